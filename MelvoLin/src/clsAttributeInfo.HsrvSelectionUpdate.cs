/*
 * Writes the attribute values of one HSPRVSELECTION line item back to the project database, but
 * only when no other row in LINEINDEX has the same description. UpdateHSRVSelection reads every
 * value through GetAttributeInfo, keyed by a node name held in the global settings object, a type
 * tag ("string", "int" or "boolean") and a field name. It builds each SQL statement as text. It
 * runs the duplicate check through objCommon.GetQueryValue and the update through the class's
 * shared cmd object. EscapeSqlText doubles single quotes in the string values before they are
 * placed between quotes. The outcome is left in the class fields bSave and iFailureStatus as well
 * as being returned, so callers can read it either way.
 */
using System.Data.OleDb;
#region Namespace

using System;

#endregion Namespace

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Returns true only when the description check passes and the UPDATE reports exactly one
        /// changed row. It returns false in three cases: the description is a duplicate
        /// (iFailureStatus is then 1), the UPDATE touches zero rows or more than one, or an
        /// exception is thrown. iLineIndexID selects both the row that is left out of the duplicate
        /// check and the row that gets updated. The method writes to the shared fields sql, bSave
        /// and iFailureStatus, so anything that reads them afterwards sees this call's values.
        /// </summary>
        private bool UpdateHSRVSelection(ref int iLineIndexID, string sParentNode)
        {
            // Clears the shared sql field first, so a failure before the first query is built does
            // not leave the previous statement's text in it.
            sql = "";

            try
            {
                // The description comes from the LINEINDEX attribute group, not the HSPRVSELECTION
                // group. It is the value that must be unique across line items. If
                // GetAttributeInfo returns null here, the ToUpper call on the next line throws,
                // and the catch block turns that into a false result.
                string sDescription = GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sLINEINDEX,
                    "string", "Description");
                // Counts the other line items whose description matches this one without regard to
                // case. UCASE folds the column and ToUpper folds the value, so both sides are
                // compared in upper case. The value is escaped after it is upper-cased, so a quote
                // inside it is still doubled. Example: the current id is 5 and the description is
                // "Line A". Row 5 is left out by the <> test. If row 7 holds "line a", the count
                // is 1 and the update is refused. If no other row matches, the count is 0.
                sql = "SELECT COUNT(1) FROM LINEINDEX WHERE UCASE(Description) = '" + EscapeSqlText(sDescription.ToUpper()) +
                      "' AND LineIndexId <> " + iLineIndexID;

                // The scalar result is turned into a string and compared as text below. If
                // GetQueryValue returns null, the ToString call throws, and the catch block
                // handles it as a failure.
                string sCount = objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                // Only the exact text "0" allows the save. Any other count, including 1 or more
                // duplicates, blocks it.
                if (sCount == "0")
                { bSave = true; }
                else
                {
                    // bSave is set to false here so that the early return below reports the
                    // rejection.
                    bSave = false;
                    // iFailureStatus is set to 1 only on this duplicate path. The exception path
                    // leaves it unchanged, so a caller can tell a duplicate-description rejection
                    // apart from other failures by reading this field.
                    iFailureStatus = 1;
                }

                // The UPDATE is built and run only after the uniqueness check has passed.
                // Otherwise control goes to the else branch and leaves without touching the
                // database.
                if (bSave)
                {
                    // Builds one UPDATE that sets every stored column of the line item in a single
                    // statement. Values read with the "int" or "boolean" tag are concatenated as
                    // they come, with no quotes, so GetAttributeInfo must return text the database
                    // accepts as a literal. Values read with the "string" tag are wrapped in
                    // quotes and passed through EscapeSqlText. If an escaped string value is null,
                    // C# concatenation inserts nothing, and the column is set to an empty quoted
                    // string. StatusChars, Lineid and BuildVersion come from the global settings
                    // object instead of from GetAttributeInfo. The WHERE clause matches on the
                    // same iLineIndexID that was left out of the duplicate check. When you add a
                    // column, keep the comma and quote pairs balanced, because a missing delimiter
                    // only shows up as a database error at run time.
                    sql = "UPDATE HSPRVSELECTION SET ConfigStatus = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "ConfigStatus") +
                          ", StatusChars = '" + clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus +
                          "', Description = '" + EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sLINEINDEX,
                              "string", "Description")) + "', Lineid= " +
                          clsGlobalVariables.objclsGlobalVariables.G_iLineID + ", Tag = '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "Tag")) +
                          "',OrderCode = '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "OrderCode")) +
                          "', Revision = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Revision") +
                          ", ProductBrand = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "ProductBrand") +
                          ", ValveModel = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "ValveModel") +
                          ", OrificeArea = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "OrificeArea") +
                          ", SeatMaterial = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "SeatMaterial") +
                          ", MaterialsOfConstruction = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "MaterialsOfConstruction") +
                          ", InletxOutletSizes = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "InletxOutletSizes") +
                          ", EndConnectionFacingStyle = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "EndConnectionFacingStyle") +
                          ", EndConnection = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "EndConnection") +
                          ", CapType = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "CapType") +
                          ", SpringCode = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "SpringCode") +
                          ", ServiceCode = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "ServiceCode") +
                          ", Series = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Series") +
                          ", ValveAction = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "ValveAction") +
                          ", Cap = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Cap") +
                          ", AdjustingScrew = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "AdjustingScrew") +
                          ", AdjustingNut = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "AdjustingNut") +
                          ", CapORing = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "CapORing") +
                          ", SeatORing = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "SeatORing") +
                          ", SpringPlate = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "SpringPlate") +
                          ", Stem = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Stem") +
                          ", SpringHSPRV = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "SpringHSPRV") +
                          ", StemHead = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "StemHead") +
                          ", DiscHolder = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "DiscHolder") +
                          ", DiscRetainer = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "DiscRetainer") +
                          ", Disc = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Disc") + ", Body = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Body") + ", Guide = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Guide") + ", Nozzle = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Nozzle") +
                          ", LapJointFlangeOutlet = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "LapJointFlangeOutlet") +
                          ", LapJointStubEndOutLet = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "LapJointStubEndOutLet") +
                          ", LapJointFlangeInlet = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "LapJointFlangeInlet") +
                          ", LapJointStubEndInlet = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "LapJointStubEndInlet") +
                          ", CapGasket = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "CapGasket") +
                          ", StemJointBall = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "StemJointBall") +
                          ", StemJoint = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "StemJoint") +
                          ", StemJointRetainer = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "StemJointRetainer") +
                          ", GuideGasket = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "GuideGasket") +
                          ", DrainPlug = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "DrainPlug") + ", WarnRing = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "WarnRing") +
                          ", GasketOrBodyOrNozzle = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "GasketOrBodyOrNozzle") +
                          ", Bonnet = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Bonnet") +
                          ", BonnetStud = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "BonnetStud") +
                          ", BonnetStudNuts = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "BonnetStudNuts") +
                          ", DiscRetainingRing = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "DiscRetainingRing") +
                          ", LockPinGasket = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "LockPinGasket") +
                          ", LockPin = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "LockPin") +
                          ", NamePlate = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "NamePlate") + ", Tube = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Tube") +
                          ", TubeFittingStraight = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "TubeFittingStraight") +
                          ", TubeFitting90 = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "TubeFitting90") +
                          ", Bracket = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Bracket") +
                          ", ReturnSpring = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "ReturnSpring") +
                          ", Piston = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Piston") +
                          ", ORingRetainer = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "ORingRetainer") + ", Pitot = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Pitot") +
                          ", BackflowPreventer = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "BackflowPreventer") +
                          ", Filter = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Filter") + ", LiftLever = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "LiftLever") +
                          ", Snubber = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Snubber") +
                          ", Unloader = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Unloader") +
                          ", FieldTestConnection = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "FieldTestConnection") +
                          ", PilotBonnet = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "PilotBonnet") +
                          ", TopAdapter = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "TopAdapter") +
                          ", LowerSpringPlate = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "LowerSpringPlate") +
                          ", PilotDiscGuide = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "PilotDiscGuide") +
                          ", PilotSeatCap = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "PilotSeatCap") +
                          ", PilotNozzle = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "PilotNozzle") +
                          ", PilotNozzleSeal = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "PilotNozzleSeal") +
                          ", BlowDownSeat = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "BlowDownSeat") +
                          ", BlowDownShuttle = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "BlowDownShuttle") +
                          ", BlowdownAdjustmentHousing = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int",
                              "BlowdownAdjustmentHousing") + ", BlowdownAdjustmentNut = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "BlowdownAdjustmentNut") +
                          ", LargeClampRing = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "LargeClampRing") +
                          ", UpperDiaphragm = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "UpperDiaphragm") +
                          ", InputModuleBody = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "InputModuleBody") +
                          ", StopPin = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "StopPin") +
                          ", InputSpindle = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "InputSpindle") +
                          ", LowerDiaphragm = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "LowerDiaphragm") +
                          ", SmallClampRing = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "SmallClampRing") +
                          ", BallHolder = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "BallHolder") + ", Ball = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "Ball") +
                          ", ControlModuleBody = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "ControlModuleBody") +
                          ", ControlSpindle = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "ControlSpindle") +
                          ", ControlSpring = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "ControlSpring") +
                          ", SpringNut = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "SpringNut") +
                          ", PilotBodySnapAction = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "PilotBodySnapAction") +
                          ", PilotBodyModulationgAction = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "PilotBodyModulationgAction") +
                          ", AdjustingLockNut = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "AdjustingLockNut") +
                          ", IsLocked = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "boolean", "IsLocked") +
                          ", ID_Revision = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "ID_Revision") + ", ID_Qty = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "ID_Qty") + ", ID_Notes= '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_Notes")) +
                          "', ID_CustRevision = '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_CustRevision")) +
                          "', ID_RevisionDate = '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_RevisionDate")) +
                          "', ID_CreationDate = '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_CreationDate")) +
                          "', ID_ProjectDate = '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_ProjectDate")) +
                          "', ID_LineNo = '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_LineNo")) +
                          "', ID_UnitNumber = '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_UnitNumber")) +
                          "', ID_RevisionComments = '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_RevisionComments")) +
                          "', ID_Application= '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_Application")) +
                          "', ID_AreaClassification = '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_AreaClassification")) +
                          "', ID_LocationType= '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_LocationType")) +
                          "', ID_LocationDesc = '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_LocationDesc")) +
                          "', MinAmbTemp = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "MinAmbTemp") +
                          ", MaxAmbTemp = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "MaxAmbTemp") +
                          ", ID_CustPartNo = '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_CustPartNo")) +
                          "', ID_LeadTime = '" +
                          EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "string", "ID_LeadTime")) +
                          "', ItemStatus = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "int", "ItemStatus")
                          + ", BuildVersion =  '" + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + "' " + ", IsCodeCase2203 = " +
                          GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection,
                              "boolean", "IsCodeCase2203") +
                          " WHERE LineIndexId=" + iLineIndexID;

                    // The command object is a field shared by the class. Its connection and any
                    // transaction are set up outside this method, and only CommandText is replaced
                    // here.
                    cmd.CommandText = sql;
                    // ExecuteNonQuery returns the number of rows affected. Exactly one row counts
                    // as success. Zero rows, which happens when no row has this LineIndexId, and
                    // more than one row both count as failure. No exception is thrown in either
                    // case, so the caller sees only false.
                    if (cmd.ExecuteNonQuery() == 1)
                    { bSave = true; }
                    else { bSave = false; }
                }
                else
                { 
                    // This return runs on the duplicate-description path. bSave is already false
                    // here, so the method returns before any UPDATE is built or run.
                    return bSave;
                }
            }
            catch (Exception ex)

            {
                // Every failure inside the try block ends up here, whether from a null value, a
                // failed query, or an SQL error in the built statement. The result is forced to
                // false, and iFailureStatus keeps whatever value it had before.
                bSave = false;

                // Shows the exception text to the user with "UpdateSelection" appended directly
                // after it, with no separator between the two. The message is shown before the
                // error is logged, so logging happens only after the user closes it.
                clsCommon.Show(ex.Message + "UpdateSelection", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                // Records the full exception under the class name and the label "UpdateSelection".
                // The method name itself does not appear in the log, so search for that label when
                // you trace failures from this method.
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "UpdateSelection");
            }

            // This return is reached after a successful or failed UPDATE, and after an exception.
            // The value returned is the one left in the shared bSave field.
            return bSave;
        }

        /// <summary>
        /// Doubles every single quote, so a value can sit inside a quoted SQL string literal
        /// without ending it early. Example: it's becomes it''s, which the database reads back as
        /// it's. Only quotes are changed; no other character is touched.
        /// </summary>
        private static string EscapeSqlText(string sValue)
        {
            // A null input returns null instead of throwing. The caller then concatenates it,
            // which C# treats as empty text.
            return sValue == null ? null : sValue.Replace("'", "''");
        }
    }
}
