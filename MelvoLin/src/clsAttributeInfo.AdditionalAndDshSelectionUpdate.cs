/*
 * Saves the edited state of one line item back to the project database by rewriting its row in
 * either Selection_Additional or DSHSELECTION, keyed by LineIndexId. Both routines follow the same
 * path. They read the item's description through GetAttributeInfo and refuse the save if any other
 * LINEINDEX row already carries that description, ignoring case. Otherwise they build UPDATE text
 * from attribute values and run it on the shared cmd. They also share the class fields sql, bSave
 * and iFailureStatus, so each outcome is left in bSave as well as returned. Exceptions are shown
 * to the user and logged, then reported as false rather than rethrown.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Writes the Selection_Additional columns for the line item iLineIndexID after checking
        /// that its description is unique. Returns true only when the update touches exactly one
        /// row. Returns false on a duplicate description, on zero or several affected rows, or on
        /// any exception.
        /// </summary>
        private bool UpdateSelection_Additional(ref int iLineIndexID, string sParentNode)
        {
            // sql is a class field, so it is cleared first; until the count query is built, the
            // catch block and the error log never see the previous routine's statement text.
            sql = string.Empty;
            // Every failure inside this block, including database errors, is turned into a false
            // result by the catch below rather than propagated to the caller.
            try
            {
                // The description to test is taken from the attribute set named by sLINEINDEX. The
                // columns written further down come from the sSelection set instead.
                string sDescription = GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sLINEINDEX, "string", "Description");
                // UCASE on the stored column and ToUpper on the new value make the match
                // case-insensitive, and LineIndexId <> excludes the item itself. For example, if
                // another row holds "Line A" and this item's description is "line a", the count is
                // 1; renaming the item to its own current description gives 0.
                sql = "SELECT COUNT(1) FROM LINEINDEX WHERE UCASE(Description) = '" + sDescription.ToUpper() + "' AND LineIndexId <> " + iLineIndexID.ToString();
                // The scalar is turned into text, so the next line compares against the string "0"
                // rather than a number.
                string sCount = objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                // Zero matches means the description is free, and bSave doubles as the go-ahead
                // flag for the update block.
                if (sCount == "0") bSave = true;
                else
                {
                    // A description already in use elsewhere blocks the save before any UPDATE is
                    // built or run.
                    bSave = false;
                    // iFailureStatus is a class field set to 1 only on this duplicate-description
                    // path. Neither routine resets it here, so whatever reads it after a
                    // successful save may still see a 1 left by an earlier duplicate rejection.
                    iFailureStatus = 1;
                }
                // Only a unique description reaches the UPDATE. The else branch returns the false
                // already in bSave without touching the database.
                if (bSave)
                {
                    // All eleven columns are read as "int" from the sSelection attribute set and
                    // spliced in bare, without quotes, so each value must already be numeric text
                    // for the statement to parse. The WHERE clause limits the write to the single
                    // row of this line item.
                    sql = "UPDATE Selection_Additional SET "
                        + "Compliance = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Compliance")
                        + ", End_Ext_Special = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "End_Ext_Special")
                        + ", GuidingRing = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "GuidingRing")
                        + ", GuideBush = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "GuideBush")
                        + ",  GlandBush_LanternRing = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "GlandBush_LanternRing")
                        + ",  Bonnet_SeatGasket= " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Bonnet_SeatGasket")
                        + ",  DiscStackStud= " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "DiscStackStud")
                        + ",  DiscStackNut= " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "DiscStackNut")
                        + ",  GlandPacking= " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "GlandPacking")
                        + ", PostGuideBush = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PostGuideBush")
                        + ", CapNut = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "CapNut")
                        + " WHERE LineIndexId = " + iLineIndexID.ToString();

                    // Only CommandText is replaced on the shared cmd, so the connection and any
                    // transaction it runs under are whatever was attached to cmd before this call.
                    cmd.CommandText = sql;
                    // The affected-row count must be exactly 1. A missing Selection_Additional row
                    // for this LineIndexId gives 0 and therefore false, even though nothing threw.
                    if (cmd.ExecuteNonQuery() == 1) bSave = true;
                    else bSave = false;
                }
                else return bSave;
            }
            catch (Exception objException)
            {
                // The flag is forced to false so the return value reflects the failure regardless
                // of how far the try block got.
                bSave = false;
                // The method name is appended straight after the exception text with no separator,
                // so the dialog shows the two run together.
                clsCommon.Show(objException.Message + "UpdateSelection_Additional", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                // The same exception is also written to the error log under class and method
                // names, so it is recorded even after the dialog is dismissed.
                clsException.WriteErrorLog(objException, "clsAttributeInfo", "UpdateSelection_Additional");
            }
            // On the success path bSave carries the result of the row-count test. After the catch
            // it is false.
            return bSave;
        }

        /// <summary>
        /// updates the selection of DSH
        /// </summary>
        private bool UpdateDSHSelection(int iLineIndexID, string sParentNode)
        {
            // As in the routine above, the shared sql field is cleared first so no earlier
            // statement text lingers in it.
            sql = string.Empty;
            // A failure in the count query or in either UPDATE statement below lands in the catch,
            // which turns it into a false return.
            try
            {
                // Here the description comes from the sDSHSelection attribute set, the same set
                // that supplies every column written below.
                string sDescription = GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "Description");
                // This is the same case-insensitive uniqueness test against LINEINDEX used for
                // Selection_Additional, again excluding this item's own LineIndexId.
                sql = "SELECT COUNT(1) FROM LINEINDEX WHERE UCASE(Description) = '" + sDescription.ToUpper() + "' AND LineIndexId <> " + iLineIndexID.ToString();
                // The count is compared as text, so only the exact string "0" counts as unique.
                string sCount = objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                // A unique description lets the two UPDATE statements run. Otherwise bSave stays
                // false and the method falls through to the final return without touching
                // DSHSELECTION.
                if (sCount == "0") bSave = true;
                else
                {
                    // A duplicate description is reported through the return value and
                    // iFailureStatus, not through a message box.
                    bSave = false;
                    // The failure code 1 matches the one set in the Selection_Additional routine,
                    // so a reader of iFailureStatus cannot tell from it which routine rejected the
                    // save.
                    iFailureStatus = 1;
                }
                // There is no else branch here; a rejected description simply skips this block and
                // reaches return bSave with false.
                if (bSave)
                {
                    // The first of two UPDATE statements on the same DSHSELECTION row. Values
                    // fetched as "string" are wrapped in single quotes, while "int" and "boolean"
                    // values are inserted bare. ParentLineId and BuildVersion come from global
                    // variables rather than the attribute set. A bare value that is empty text
                    // leaves a gap such as "Rating=," and makes the statement fail, which the
                    // catch then reports.
                    sql = "Update DSHSELECTION Set " +
                           " ConfigStatus=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ConfigStatus") + "," +
                           "  StatusChars='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "StatusChars") + "'," +
                           "  Description='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "Description") + "'," +
                           "  ParentLineId=" + clsGlobalVariables.objclsGlobalVariables.G_sParentLineId + "," +
                           "  Tag='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "Tag") + "'," +
                           "  OrderCode='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "OrderCode") + "'," +
                           "  Revision=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "Revision") + "," +
                           "  Application=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "Application") + "," +
                           "  ProductBrand=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ProductBrand") + "," +
                           "  ValveModel=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ValveModel") + "," +
                           "  Rating=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "Rating") + "," +
                           "  StubSize=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "StubSize") + "," +
                           "  StubMaterial=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "StubMaterial") + "," +
                           "  StubSchedule=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "StubSchedule") + "," +
                           "  StubRating=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "StubRating") + "," +
                           "  TrimChar=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "TrimChar") + "," +
                           "  TrimMatl=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "TrimMatl") + "," +
                           "  NozzleMaterial=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "NozzleMaterial") + "," +
                           "  BodyMaterial=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "BodyMaterial") + "," +
                           "  PadPlate=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "PadPlate") + "," +
                           "  PadPlateSize=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "PadPlateSize") + "," +
                           "  PadPlateMaterial=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "PadPlateMaterial") + "," +
                           "  RatingStd=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "RatingStd") + "," +
                           "  RatedCV=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "RatedCV") + "," +
                           "  Actuator=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "Actuator") + "," +
                           "  Accessory=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "Accessory") + "," +
                           "  UOM='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "UOM") + "'," +
                           "  SteamInSize=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SteamInSize") + "," +
                           "  SWInSize=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWInSize") + "," +
                           "  SWOutSize=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWOutSize") + "," +
                           "  SteamOutSize=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SteamOutSize") + "," +
                           "  SteamOutMatl=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SteamOutMatl") + "," +
                           "  SWOutMatl=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWOutMatl") + "," +
                           "  SWInMatl=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWInMatl") + "," +
                           "  SteamInMatl=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SteamInMatl") + "," +
                           "  SteamInSch=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SteamInSch") + "," +
                           "  SWInSch=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWInSch") + "," +
                           "  SWOutSch=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWOutSch") + "," +
                           "  SteamOutSch=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SteamOutSch") + "," +
                           "  SteamInOD=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SteamInOD") + "," +
                           "  SWInOD=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWInOD") + "," +
                           "  SWOutOD=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWOutOD") + "," +
                           "  SteamOutOD=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SteamOutOD") + "," +
                           "  SteamInWall=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SteamInWall") + "," +
                           "  SWInWall=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWInWall") + "," +
                           "  SWOutWall=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWOutWall") + "," +
                           "  SteamOutWall=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SteamOutWall") + "," +
                           "  FLUID_TYPE=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "FLUID_TYPE") + "," +
                           "  SteamOutDesignTemp=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SteamOutDesignTemp") + "," +
                           "  SWInDesignTemp=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWInDesignTemp") + "," +
                           "  SWOutDesignTemp=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWOutDesignTemp") + "," +
                           "  SteamInDesignTemp=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SteamInDesignTemp") + "," +
                           "  ShutOff=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ShutOff") + "," +
                           "  ShutOffPressure=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ShutOffPressure") + "," +
                           "  Travel=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "Travel") + "," +
                           "  SWFlangeRating=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWFlangeRating") + "," +
                           "  SWFlangeSize=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWFlangeSize") + "," +
                           "  Advisories=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "Advisories") + "," +
                           "  CvCurveID=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "CvCurveID") + "," +
                           "  BuildVersion='" + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + "'," +
                           "  CustomRating='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomRating") + "'," +
                           "  CustomStubSize='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomStubSize") + "'," +
                           "  CustomStubMaterial='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomStubMaterial") + "'," +
                           "  CustomStubSchedule='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomStubSchedule") + "'," +
                           "  CustomStubRating='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomStubRating") + "'," +
                           "  CustomPadPlate='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomPadPlate") + "'," +
                           "  CustomPadPlateSize='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomPadPlateSize") + "'," +
                           "  CustomPadPlateMaterial='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomPadPlateMaterial") + "'," +
                           "  CustomRatingStd='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomRatingStd") + "'," +
                           "  CustomTrimChar='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomTrimChar") + "'," +
                           "  CustomNozzleMaterial='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomNozzleMaterial") + "'," +
                           "  CustomTrimMatl='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomTrimMatl") + "'," +
                           "  CustomBodyMaterial='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomBodyMaterial") + "'," +
                           "  CustomActuator='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomActuator") + "'," +
                           "  CustomAccessory='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomAccessory") + "'," +
                           "  CustomSWFlangeRating='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomSWFlangeRating") + "'," +
                           "  CustomSWFlangeSize='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomSWFlangeSize") + "'," +
                           "  CustomPipeOutSize='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomPipeOutSize") + "'," +
                           "  ID_Revision=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ID_Revision") + "," +
                           "  ID_ProductInfo='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_ProductInfo") + "'," +
                           "  ID_Qty=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ID_Qty") + "," +
                           "  ID_Notes='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_Notes") + "'," +
                           "  Service=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "Service") + "," +
                           "  ID_CustRevision='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_CustRevision") + "'," +
                           "  ID_RevisionDate='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_RevisionDate") + "'," +
                           "  ID_RequiredDate='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_RequiredDate") + "'," +
                           "  ID_CreationDate='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_CreationDate") + "'," +
                           "  ID_ProjectDate='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_ProjectDate") + "'," +
                           "  ID_PlateLanguageID=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ID_PlateLanguageID") + "," +
                           "  ID_PlateLanguage='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_PlateLanguage") + "'," +
                           "  ID_LineNo='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_LineNo") + "'," +
                           "  ID_SerialNo='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_SerialNo") + "'," +
                           "  ID_UserName='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_UserName") + "'," +
                           "  ID_UserLocation='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_UserLocation") + "'," +
                           "  ID_UserPhone='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_UserPhone") + "'," +
                           "  ID_Plant='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_Plant") + "'," +
                           "  ID_Area='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_Area") + "'," +
                           "  ID_UnitNumber='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_UnitNumber") + "'," +
                           "  ID_RevisionComments='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_RevisionComments") + "'," +
                           "  ID_Application='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_Application") + "'," +
                           "  ID_AreaClassification='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_AreaClassification") + "'," +
                           "  ID_LocationType='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_LocationType") + "'," +
                           "  ID_LocationDesc='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_LocationDesc") + "'," +
                           "  ID_ProtectionData='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_ProtectionData") + "'," +
                           "  ID_IsCERequired=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "boolean", "ID_IsCERequired") + "," +
                           "  ServiceConditionLabel1='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ServiceConditionLabel1") + "'," +
                           "  ServiceConditionLabel2='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ServiceConditionLabel2") + "'," +
                           "  ServiceConditionLabel3='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ServiceConditionLabel3") + "'," +
                           "  ServiceConditionLabel4='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ServiceConditionLabel4") + "'," +
                           "  ServiceConditionLabel5='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ServiceConditionLabel5") + "'," +
                           "  CustomApplication='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomApplication") + "'," +
                           "  IsCustomApplication=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "boolean", "IsCustomApplication") + " " +
                           " ,  IsSCVPrivilege=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "boolean", "IsSCVPrivilege") + " " +
                           " WHERE LineIndexId = " + iLineIndexID.ToString();

                    // The statement text is loaded into the shared command just like the second
                    // statement below.
                    cmd.CommandText = sql;
                    // The affected-row count of this first statement is ignored. Only the second
                    // statement decides the result, and a row missing here shows up there as 0
                    // rows.
                    cmd.ExecuteNonQuery();

                    // The second UPDATE writes the remaining DSHSELECTION columns to the same row,
                    // and it writes IsSCVPrivilege again with the same attribute value.
                    // IsDSHWithCV is concatenated from a C# bool, which yields True or False.
                    // EndConnection and CustomEndConnection are read directly from the first row
                    // of dsLineItem's sDSHSelection table: an empty EndConnection becomes SQL null
                    // and "3" becomes "EndConnection= 3". CustomEndConnection has each single
                    // quote doubled, so O'Ring is written as 'O''Ring'.
                    sql = "Update DSHSELECTION Set " +
                           "  Warnings='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "Warnings") + "'," +
                           "  IsLocked=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "boolean", "IsLocked") + "," +
                           "  TempInF=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "TempInF") + "," +
                           "  CreatedBy='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CreatedBy") + "'," +
                           "  EmailID='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "EmailID") + "'," +
                           "  Pin=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "Pin") + "," +
                           "  ModifiedBy='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ModifiedBy") + "', " +
                           "  DwgDimA='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "DwgDimA") + "'," +
                           "  DwgDimB='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "DwgDimB") + "'," +
                           "  DwgDimC='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "DwgDimC") + "'," +
                            "  PressureUOM='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "PressureUOM") + "'," +
                            "  IsDSHWithCV=" + clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct + " , DesignPressure=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "DesignPressure") + " , ItemStatus=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ItemStatus") + " "
                            + " , MinAmbTemp = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "MinAmbTemp") + "', " +
                            "  EndConnection= " + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["EndConnection"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["EndConnection"].ToString()) + "," +
                            "  CustomEndConnection= '" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomEndConnection"].ToString().Replace("'", "''") + "'," +
                            "  LinerSize=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "LinerSize") + " , " +
                            "LinerSch=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "LinerSch") + " , " +
                            "ID_CustPartNo = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_CustPartNo") + "', " +
                            "ID_LeadTime = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "ID_LeadTime") + "', " +
                            "MaxAmbTemp = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "MaxAmbTemp") + "', " +
                            "IsLinerApplied = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "boolean", "IsLinerApplied") + ", " +
                            "LinerOD =" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "LinerOD") + ", " +
                            "LinerWallThickness =" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "LinerWallThickness") + ", " +
                            "TrimType =" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "TrimType") + ", " +
                            "CustomRatedCV =" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "CustomRatedCV") + ", " +
                            "Certification =" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "Certification") + ", " +
                            "Model =" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "Model") + ", " +
                            "SWDesignPress =" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "SWDesignPress") + ", " +
                            "CustomPipeInSch = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomPipeInSch") + "', " +
                            "CustomPipeOutSch = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomPipeOutSch") + "', " +
                            "CustomSWPipeInSize = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomSWPipeInSize") + "', " +
                            "CustomSWPipeInSch = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "CustomSWPipeInSch") + "', " +
                            "IsSCVPrivilege=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "boolean", "IsSCVPrivilege") + " "
                            + " WHERE LineIndexId = " + iLineIndexID.ToString();

                    // The second statement replaces the first in the shared command. If this
                    // statement fails, the first one's changes are not undone by anything in this
                    // method.
                    cmd.CommandText = sql;
                    // As in the Selection_Additional routine, exactly one affected row means
                    // success. Zero rows, for example when no DSHSELECTION row has this
                    // LineIndexId, gives false even though both statements ran without error.
                    if (cmd.ExecuteNonQuery() == 1) bSave = true;
                    else bSave = false;
                }
            }
            catch (Exception objException)
            {
                // Any exception, whether from the count query or from either UPDATE, ends the save
                // as false here.
                bSave = false;
                // The dialog text is the exception message followed immediately by the method
                // name.
                clsCommon.Show(objException.Message + "UpdateDSHSelection", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                // The failure is also written to the error log under this class and method name.
                clsException.WriteErrorLog(objException, "clsAttributeInfo", "UpdateDSHSelection");
            }
            // The caller sees the second UPDATE's row-count result, false after a duplicate
            // description, or false after an exception.
            return bSave;
        }
    }
}
