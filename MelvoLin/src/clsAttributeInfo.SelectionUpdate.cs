/*
 * Saves a line item's full selection record into the SELECTION table after checking that its
 * description is not used by another line. UpdateSelection reads the description from the
 * sLINEINDEX section through GetAttributeInfo and counts other LINEINDEX rows with the same
 * upper-cased text. When any exist, it stops with false and iFailureStatus = 1. Otherwise it
 * writes the sSelection attributes in three UPDATE statements on the shared command cmd, all
 * filtered by the same LineIndexId, mixing in global values for status characters, line and parent
 * IDs, build version and the registered user name. Only the third statement's row count sets the
 * result, and any exception is shown, logged and turned into false.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Returns true only when the description is unique and the last of the three updates
        /// changes exactly one row. bSave, iFailureStatus, sql and cmd are shared class state, so
        /// the values this method leaves in them stay visible to the rest of the class after the
        /// call. The three statements are not wrapped in anything here that would undo the earlier
        /// ones if a later one fails.
        /// </summary>
        private bool UpdateSelection(ref int iLineIndexID, string sParentNode)
        {
            // If GetAttributeInfo throws before the count query is built, sql stays empty rather
            // than holding a statement from an earlier call.
            sql = "";
            // The try covers the uniqueness query as well as the writes, so a database error
            // during the check ends the same way as a failed save: message, log entry and false.
            try
            {
                // The uniqueness test uses the description from the sLINEINDEX section, while the
                // SELECTION row later receives the description read from the sSelection section.
                // The two are read separately, so they can differ if the sections hold different
                // text.
                string sLinei = GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sLINEINDEX, "string", "Description");
                // The comparison ignores case, since UCASE is applied to the stored value and
                // ToUpper to the new one, so "Valve a" and "VALVE A" collide. The current line is
                // excluded through LineIndexId <> iLineIndexID, so saving a line again under its
                // own description passes.
                sql = "SELECT COUNT(1) FROM LINEINDEX WHERE UCASE(Description) = '" + sLinei.ToUpper() + "' AND LineIndexId <> " + iLineIndexID.ToString();
                // The count is read back as text and tested against "0" below, not parsed as a
                // number.
                string sLineCount = objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                // Any count other than "0" fails the check. For example, "2" means two other lines
                // already use the description.
                if (sLineCount == "0")//Unique ID Validation
                {
                    bSave = true;
                }
                else
                {
                    // Setting bSave to false both records the rejection and makes the test below
                    // skip every write.
                    bSave = false;
                    // Only this branch sets iFailureStatus. The catch path returns false without
                    // touching it, so after a database error the field may still hold a value from
                    // an earlier call.
                    iFailureStatus = 1;
                }
                // When the check fails, no SELECTION column is written and the method returns
                // false through the else branch.
                if (bSave)
                {
                    // First of three updates on the same row, covering status, description, IDs
                    // and the numeric configuration codes. Values requested as "int" are inlined
                    // bare and "string" ones inside single quotes, so each returned text must be
                    // valid in that position. StatusChars is replaced whole by
                    // G_sLineItemFormStatus; its ninth character is what UpdateProjectTotalCost
                    // tests and UpdateChildItemInfo resets to "0". Lineid and ParentLineId come
                    // from the globals G_iLineID and G_sParentLineId, so both must be set for this
                    // line before the call.
                    sql = "UPDATE SELECTION SET ConfigStatus = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ConfigStatus") +
                ", StatusChars = " + "'" + clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus + "'" +
                ", Description = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "Description") + "'" +
                ", Lineid= " + clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString() +
                ", Tag = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "Tag") + "'" +
                ",OrderCode = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "OrderCode") + "'" +
                ", Revision = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Revision") +
                ", ProductBrand = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ProductBrand") +
                ", ValveModel = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel") +
                ", FlowPath = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "FlowPath") +
                ", ValveType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveType") +
                ", BodyForm = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "BodyForm") +
                ", Rating = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Rating") +
                ", ValveSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveSize") +
                ", EndConnSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "EndConnSize") +
                ", EndConnection = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "EndConnection") +
                ", Material = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Material") +
                ", CageType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "CageType") +
                ", TrimType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimType") +
                ", TrimChar = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimChar") +
                ", TrimMatl = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimMatl") +
                ", ShutOff = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ShutOff") +
                ", PercentCV = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PercentCV") +
                ", Packing = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Packing") +
                ", BodyMaterial = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "BodyMaterial") +
                ", RatingStd = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "RatingStd") +
                ", BonnetType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "BonnetType") +
                ", SeatRing = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "SeatRing") +
                ", RedExpRequired = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "RedExpRequired") +
                ", RatedCV = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "RatedCV") +
                ", StemMaterial = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "StemMaterial") +
                ", PlugMaterial = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PlugMaterial") +
                ", SeatRingMaterial = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "SeatRingMaterial") +
                ", CageMaterial = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "CageMaterial") +
                ", GuideBushing = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "GuideBushing") +
                ", BodyStuds = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "BodyStuds") +
                ", BodyNuts = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "BodyNuts") +
                ", BodyGasket = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "BodyGasket") +
                ", SeatGasket = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "SeatGasket") +
                ", PackingStuds = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PackingStuds") +
                ", PackingNuts = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PackingNuts") +
                ", Stroke = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Stroke") +
                ", PackingFollower = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PackingFollower") +
                ", PlugType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PlugType") +
                ", SeatType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "SeatType") +
                ", ShaftMaterial = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ShaftMaterial") +
                ", BearingMaterial = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "BearingMaterial") +
                ", TrimForm = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimForm") +
                ", SeatRingGasket = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "SeatRingGasket") +
                ", PackingPlug = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PackingPlug") +
                ", Other = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Other") +
                ", TrimFactor = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimFactor") +
                ", FlowDirect = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "FlowDirect") +
                ", Actuator = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Actuator") +
                ", Spring = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Spring") +
                ", HOD = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "HOD") +
                ", ActOrient = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ActOrient") +
                ", Accessory = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Accessory") +
                ", TrimSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimSize") +
                ", Yoke = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Yoke") +
                ", SeatMaterial = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "SeatMaterial") +                
                ", RefNumber = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "RefNumber") +
                ", Control = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Control") +
                ", BodyStyle = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "BodyStyle") +
                ", UOM = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "UOM") + "'" +
                ", PipeLineInsulation = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PipeLineInsulation") +
                ", Thickness = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "Thickness") + "'" +
                ", PipeInSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PipeInSize") +
                ", PipeOutSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PipeOutSize") +
                ", PipeInSch = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PipeInSch") +
                ", PipeOutSch = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PipeOutSch") +
                ", PipeInOD = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PipeInOD") +
                ", PipeOutOD = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PipeOutOD") +
                ", PipeInWall = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PipeInWall") +
                ", PipeOutWall = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PipeOutWall") +
                ", FLUID_TYPE = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "FLUID_TYPE") +
                ", FluidOtherName = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "FluidOtherName") + "'" +
                ", FluidName = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "FluidName") +
                ", ParentLineId = " + clsGlobalVariables.objclsGlobalVariables.G_sParentLineId +
                ", MinTemp = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "MinTemp") + "'" +
                ", ItemStatus=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ItemStatus") +
                ", PlugSeal=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PlugSeal") +
                " , CustomPipeInSize = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPipeInSize") + "'" +
                ", CustomPipeOutSize = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPipeOutSize") + "'" +
                " WHERE LineIndexId = " + iLineIndexID.ToString();
                    // The row count of this first statement is not checked; even zero affected
                    // rows lets the next two statements run.
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();

                    // Second update on the same row, covering temperatures, pressures, connection
                    // and part codes, advisory text, IsCavitation, the ambient temperatures,
                    // BuildVersion from the global G_sBuildVersion, and the first part of the
                    // Custom text columns. IsCavitation is requested as "boolean" and inlined
                    // without quotes, so its returned text must be a boolean literal the database
                    // accepts. Every Custom column here is written as quoted text.
                    sql = "UPDATE SELECTION SET MinTempUOM = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "MinTempUOM") + "'" +
                        ", ShutOffTemp = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ShutOffTemp") +
                        ", MaxDesignTemp = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "MaxDesignTemp") +
                        ", MaxTempUOM = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "MaxTempUOM") + "'" +
                        ", ShutOffPressure = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ShutOffPressure") +
                        ", DesignPressure = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "DesignPressure") +
                        ", PressureUOM = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "PressureUOM") + "'" +
                        ", AllowableSPL = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "AllowableSPL") +
                        ", Service = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Service") +
                        ", InletConnectionSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "InletConnectionSize") +
                        ", InletConnectionType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "InletConnectionType") +
                        ", OutletConnectionSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "OutletConnectionSize") +
                        ", OutletConnectionType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "OutletConnectionType") +
                        ", Travel = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Travel") +
                        ", PackingFlange = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PackingFlange") +
                        ", LoadRing = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "LoadRing") +
                        ", LoadScrews = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "LoadScrews") +
                        ", PistonRing = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PistonRing") +
                        ", RetainingRing = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "RetainingRing") +
                        ", SealRetainer = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "SealRetainer") +
                        ", Seal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Seal") +
                        ", SeatSeal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "SeatSeal") +
                        ", SeatSealSystem = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "SeatSealSystem") +
                        ", PilotPlug = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PilotPlug") +
                        ", PilotPlate = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PilotPlate") +
                        ", SocketHeadCapScrew = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "SocketHeadCapScrew") +
                        ", FlangeFaceFinish = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "FlangeFaceFinish") +
                        ", MatlConstn = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "MatlConstn") +
                        ", BonnetMaterial = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "BonnetMaterial") +
                        ", ActHousing = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ActHousing") +
                        ", Diaphragm = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Diaphragm") +
                        ", HammerNut = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "HammerNut") +
                        ", MinControlCv = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "MinControlCv") +
                        ", DBAReduction = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "DBAReduction") +
                        ", Advisories = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "Advisories") + "'" +
                        ", MaxKc = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "MaxKc") +
                        ", MaxDeltaP = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "MaxDeltaP") +
                        ", MaxDeltaPByP1 = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "MaxDeltaPByP1") +
                        ", CvCurveID = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "CvCurveID") +
                        ", IsCavitation = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "boolean", "IsCavitation") +
                        ", MinAmbTemp = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "MinAmbTemp") + "'" +
                        ", MaxAmbTemp = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "MaxAmbTemp") + "'" +
                        ", Category = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "Category") + "'" +
                        ", BuildVersion = " + "'" + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + "'" +
                        ", CustomFlowPath = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomFlowPath") + "'" +
                        ", CustomBodyForm = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomBodyForm") + "'" +
                        ", CustomRating = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomRating") + "'" +
                        ", CustomValveSize = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomValveSize") + "'" +
                        ", CustomEndConnSize = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomEndConnSize") + "'" +
                        ", CustomEndConnection = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomEndConnection") + "'" +
                        ", CustomMaterial = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomMaterial") + "'" +
                        ", CustomRatingStd = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomRatingStd") + "'" +
                        ", CustomCageType = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomCageType") + "'" +
                        ", CustomTrimType = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomTrimType") + "'" +
                        ", CustomTrimChar = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomTrimChar") + "'" +
                        ", CustomTrimMatl = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomTrimMatl") + "'" +
                        ", CustomShutOff = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomShutOff") + "'" +
                        ", CustomPercentCV = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPercentCV") + "'" +
                        ", CustomPacking = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPacking") + "'" +
                        ", CustomBodyMaterial = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomBodyMaterial") + "'" +
                        ", CustomBonnetType = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomBonnetType") + "'" +
                        ", CustomSeatRing = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomSeatRing") + "'" +
                        ", CustomRatedCV = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomRatedCV") + "'" +
                        ", CustomStemMaterial = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomStemMaterial") + "'" +
                        ", CustomPlugMaterial = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPlugMaterial") + "'" +
                        ", CustomSeatRingMaterial = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomSeatRingMaterial") + "'" +
                        ", CustomCageMaterial = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomCageMaterial") + "'" +
                        ", CustomGuideBushing = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomGuideBushing") + "'" +
                        ", CustomBodyStuds = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomBodyStuds") + "'" +
                        ", CustomBodyNuts = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomBodyNuts") + "'" +
                        ", CustomBodyGasket = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomBodyGasket") + "'" +
                        ", CustomSeatGasket = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomSeatGasket") + "'" +
                        ", CustomPackingStuds = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPackingStuds") + "'" +
                        ", CustomPackingNuts = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPackingNuts") + "'" +
                        ", CustomStroke = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomStroke") + "'" +
                        ", CustomPackingFollower = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPackingFollower") + "'" +
                        ", CustomPlugType = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPlugType") + "'" +
                        ", CustomSeatType = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomSeatType") + "'" +
                        ", CustomShaftMaterial = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomShaftMaterial") + "'" +
                        ", CustomBearingMaterial = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomBearingMaterial") + "'" +
                        ", CustomTrimForm = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomTrimForm") + "'" +
                        ", CustomSeatRingGasket = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomSeatRingGasket") + "'" +
                        ", CustomOther = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomOther") + "'" +
                        ", CustomTrimFactor = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomTrimFactor") + "'" +
                        ", CustomFlowDirect = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomFlowDirect") + "'" +
                        ", CustomActuator = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomActuator") + "'" +
                        ", CustomSpring = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomSpring") + "'" +
                        ", CustomHOD = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomHOD") + "'" +
                        ", CustomActOrient = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomActOrient") + "'" +
                        ", CustomAccessory = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomAccessory") + "'" +
                        ", CustomTrimSize = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomTrimSize") + "' WHERE LineIndexId = " + iLineIndexID.ToString();
                    cmd.CommandText = sql;
                    // If this statement throws, the first update has already been applied and
                    // stays in place; the catch only reports the error.
                    cmd.ExecuteNonQuery();

                    // Third update, covering the remaining Custom columns, the ID_ item fields,
                    // the five service condition labels and the last codes. ModifiedBy is the only
                    // value passed as a "?" parameter instead of being inlined. OleDb binds
                    // parameters by position, so it must stay the only "?" in this text.
                    // CustomPipeInSize and CustomPipeOutSize, already set by the first statement,
                    // receive the same attribute values again. ID_Qty, ID_UnitNumber, ID_LineNo,
                    // ID_LocationType, MinAmbTemp and MaxAmbTemp are also the SELECTION columns
                    // that UpdateChildItemInfo writes onto child lines.
                    sql = "UPDATE SELECTION SET CustomYoke = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomYoke") + "'" +
                    ", CustomSeatMaterial = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomSeatMaterial") + "'" +
                    ", CustomRefNumber = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomRefNumber") + "'" +
                    ", CustomControl = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomControl") + "'" +
                    ", CustomBodyStyle = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomBodyStyle") + "'" +
                    ", CustomInletConnectionSize = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomInletConnectionSize") + "'" +
                    ", CustomInletConnectionType = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomInletConnectionType") + "'" +
                    ", CustomOutletConnectionSize = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomOutletConnectionSize") + "'" +
                    ", CustomOutletConnectionType = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomOutletConnectionType") + "'" +
                    ", CustomTravel = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomTravel") + "'" +
                    ", CustomPackingFlange = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPackingFlange") + "'" +
                    ", CustomLoadRing = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomLoadRing") + "'" +
                    ", CustomLoadScrews = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomLoadScrews") + "'" +
                    ", CustomPistonRing = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPistonRing") + "'" +
                    ", CustomRetainingRing = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomRetainingRing") + "'" +
                    ", CustomSealRetainer = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomSealRetainer") + "'" +
                    ", CustomSeal = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomSeal") + "'" +
                    ", CustomSeatSeal = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomSeatSeal") + "'" +
                    ", CustomSeatSealSystem = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomSeatSealSystem") + "'" +
                    ", CustomPilotPlug = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPilotPlug") + "'" +
                    ", CustomPilotPlate = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPilotPlate") + "'" +
                    ", CustomSocketHeadCapScrew = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomSocketHeadCapScrew") + "'" +
                    ", CustomFlangeFaceFinish = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomFlangeFaceFinish") + "'" +
                    ", CustomMatlConstn = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomMatlConstn") + "'" +
                    ", CustomBonnetMaterial = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomBonnetMaterial") + "'" +
                    ", CustomActHousing = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomActHousing") + "'" +
                    ", CustomDiaphragm = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomDiaphragm") + "'" +
                    ", CustomHammerNut = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomHammerNut") + "'" +
                    ", CustomPipeInSize = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPipeInSize") + "'" +
                    ", CustomPipeOutSize = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPipeOutSize") + "'" +
                    ", CustomPackingPlug = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPackingPlug") + "'" +
                    ", CustomRedExpRequired = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomRedExpRequired") + "'" +
                     ", ID_Qty = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ID_Qty") +
                    ", ID_Notes = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_Notes") + "'" +
                    ", ID_CustRevision = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_CustRevision") + "'" +
                    ", ID_RevisionDate = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_RevisionDate") + "'" +
                    ", ID_CreationDate = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_CreationDate") + "'" +
                    ", ID_ProjectDate = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_ProjectDate") + "'" +
                    ", ID_LineNo = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_LineNo") + "'" +
                    ", ID_UnitNumber = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_UnitNumber") + "'" +
                    ", ID_RevisionComments = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_RevisionComments") + "'" +
                    ", ID_Application = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_Application") + "'" +
                    ", ID_AreaClassification = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_AreaClassification") + "'" +
                    ", ID_LocationType = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_LocationType") + "'" +
                    ", ID_LocationDesc = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_LocationDesc") + "'" +
                    ", ID_IsCERequired = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "boolean", "ID_IsCERequired") +
                    ", ServiceConditionLabel1 = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ServiceConditionLabel1") + "', ServiceConditionLabel2 = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ServiceConditionLabel2") + "', ServiceConditionLabel3 = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ServiceConditionLabel3") + "', ServiceConditionLabel4 = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ServiceConditionLabel4") + "', ServiceConditionLabel5 = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ServiceConditionLabel5") + "'" +
                    ", CustomApplication = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomApplication") + "'" +
                    ", IsCustomApplication = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "boolean", "IsCustomApplication") +
                    ", SeatRingRetainer = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "SeatRingRetainer") +
                    ", CustomSeatRingRetainer = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "boolean", "CustomSeatRingRetainer") + "'" +
                    ", ModifiedBy = ?" +
                   ", ID_CustPartNo = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_CustPartNo") + "'" +
                   ", ID_LeadTime = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "ID_LeadTime") + "'" +
                   ", RecirculationFlowKvs=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "RecirculationFlowKvs") + " , CustomRecirculationFlowKvs = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomRecirculationFlowKvs") + "'" +
                    ", SamplingValve=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "SamplingValve") +
                    " , BWESchedule=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "BWESchedule") +
                    " , CustomBWESchedule = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomBWESchedule") + "'" +
                     ", Ball=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Ball") +
                    " , PupsMaterial=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PupsMaterial") +
                    " , CustomPupsMaterial = " + "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "CustomPupsMaterial") + "'" +
                    " WHERE LineIndexId = " + iLineIndexID.ToString();

                    cmd.CommandText = sql;
                    // Parameters left on the shared cmd by earlier use are removed first, so the
                    // single "?" binds to the user name and not to a stale value.
                    cmd.Parameters.Clear();
                    // G_sRegisteredUserName is read from clsGlobalVariables itself, not from the
                    // objclsGlobalVariables instance used for the other globals. The "?" name
                    // given to AddWithValue plays no part in binding; position alone decides.
                    cmd.Parameters.AddWithValue("?", clsGlobalVariables.G_sRegisteredUserName);
                    // All three statements share the WHERE clause, so a missing SELECTION row
                    // shows up here as 0 affected rows and a false result, even though the first
                    // two ran without error. Exactly one affected row gives true.
                    if (cmd.ExecuteNonQuery() == 1)
                        bSave = true;
                    else
                        bSave = false;
                    // If ExecuteNonQuery throws, this line is skipped and the user-name parameter
                    // stays on cmd until the next Clear, such as the one before this same
                    // statement on the next call.
                    cmd.Parameters.Clear();
                }
                else
                    return bSave;
            }
            catch (Exception ex)
            {
                // Any exception ends with false, whether it came from the duplicate query, an
                // attribute lookup or one of the three updates. Statements that ran before the
                // failure keep their effect.
                bSave = false;
                // The error is both shown in a message box and, on the next line, written to the
                // error log with class and method names, whereas the pricing writers only show it.
                clsCommon.Show(ex.Message + "UpdateSelection", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "UpdateSelection");
            }
            // Reached after the third update or after the catch; the duplicate-description case
            // has already returned through the else branch.
            return bSave;
        }
    }
}
