/*
 * Copies the rows of a saved DSH selection into a target table as new line items, one
 * parameterised INSERT per row. The source DataTable is filtered to the requested LineIndexId
 * values. Each matching row then gets a description, a parent line id and a counter, taken from
 * the passed-in values or from helpers in other parts of the form. It is written through
 * ExecuteImportInsert. Several values are kept in form-level fields rather than locals:
 * iNewLineId, sInsert and sQuery, plus objUpgrade for the version check. The method returns false
 * on the first failed insert or exception and true otherwise.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Command;
using SmartSelect;
using C1.Win.C1FlexGrid;
using SmartSelect.Classes;
using C1.Win.C1Input;
using clsObjects = SmartSelect.Classes.clsObjectClass;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Web;
using System.Management;

namespace SmartSelect
{
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Methods
        #region Methods to Import Old Selection

        #region Method to Load DSH Selection
        /// <summary>
        /// Method To Load DSH Old Selection
        /// </summary>
        private bool LoadDSHSELECTION(DataTable dtDshSelection, string sSelLineItem, Int32 iResGuid, Int32 iNewLid, string sTableName, string sNewDescription, Int32 iNewLineIndexId, string sLineItemGUID)
        {
            // Holds the source rows chosen by the LineIndexId filter. These are the only rows this
            // method inserts.
            DataRow[] drow;
            // Stays 0 and is written into the Revision column for every row, so each imported line
            // item starts at revision 0 whatever the source row held.
            int iDimA = 0;
            // Recomputed for each row by GetNewLineIdCounter from that row's remapped parent id.
            // The value is written into the LineItemCounter column.
            int iLineItemCounter = 0;            
            // sSelLineItem is spliced in as a raw comma-separated list. For example, "3,7"
            // produces the DataTable filter expression LineIndexid in(3,7). Only rows whose
            // LineIndexId is in that list are imported.
            string sDSHFilter = "LineIndexid" + " in(" + sSelLineItem + ")";
            // Starts empty. When iResGuid is nonzero the loop never assigns it, so those rows are
            // inserted with an empty description.
            string sDescription = "";
            // Select runs before the try block. If the filter expression cannot be parsed, the
            // exception goes to the caller rather than to the message box in the catch below.
            drow = dtDshSelection.Select(sDSHFilter);            

            // Any exception inside the loop, including a missing column name in the INSERT
            // builder, is reported once and turns the result into false.
            try
            {
                // Each matched row becomes one INSERT. An empty match list skips the loop, and the
                // method returns true without writing anything.
                foreach (DataRow dRow in drow)
                {
                    // The description and the new line id are assigned only when iResGuid is 0.
                    // Otherwise sDescription keeps its empty start value and the field iNewLineId
                    // keeps whatever it held before this call.
                    if (iResGuid == 0)
                    {
                        // A non-blank caller-supplied description overrides the one stored on
                        // every row. A description of only spaces counts as blank, so the row's
                        // own value is used.
                        if (sNewDescription.Trim() != "")
                        {
                            // The untrimmed caller value is stored, so leading and trailing spaces
                            // survive into the new row.
                            sDescription = sNewDescription;
                        }
                        else
                        {
                            // Falls back to the row's own Description. A DBNull value turns into
                            // an empty string through ToString.
                            sDescription = dRow["Description"].ToString() != "" ? dRow["Description"].ToString() : "";
                        }
                        // iNewLineId is a form-level field. Setting it here lets the value array
                        // below pick up the caller's new line id for the LineId column.
                        iNewLineId = iNewLid;
                    }
                    // Kept as a string so it can be forced to "0" below when the saved build
                    // version does not match.
                    string sConfigStatus = dRow["ConfigStatus"].ToString();
                    string sStatusChars = dRow["StatusChars"].ToString();
                    // The build version stored with the row decides whether its configured state
                    // can be trusted in this build.
                    string sBuildVersion = dRow["BuildVersion"].ToString();
                    // When objUpgrade reports a version mismatch, the status is reset to "0". The
                    // value array then writes 0 for ConfigStatus instead of the imported number.
                    if (!objUpgrade.IsVersionMatch(sBuildVersion))
                        sConfigStatus = "0";
                    // A top-level row keeps "0" as its parent. Any other value is replaced by a
                    // parent id resolved for the new copy.
                    string sParentLineId = "0";
                    // This is a string comparison. A DBNull ParentLineId gives "" rather than "0",
                    // so such a row goes to GetChildParentId as if it were a child.
                    if (dRow["ParentLineId"].ToString() == "0")
                    {
                        sParentLineId = "0";
                    }
                    else
                    {
                        // Child rows need their parent reference resolved, so the inserted item
                        // points at a parent id worked out for the new import rather than the
                        // source parent id.
                        sParentLineId = GetChildParentId(dRow);
                    }
                    // The counter depends on the resolved parent id, which is why sParentLineId
                    // must be settled before this call.
                    iLineItemCounter = GetNewLineIdCounter("LineItemCounter", sParentLineId, dRow);                    
                    // Encoding happens just before the INSERT, so the stored description is
                    // HTML-encoded. For example, "A & B" is written as "A &amp; B". An empty
                    // description stays empty.
                    sDescription = HttpUtility.HtmlEncode(sDescription);

                    // sInsert is a form-level field reassigned with = on every row. Because of
                    // that, the placeholder list added below never carries over from the previous
                    // row. Each column name is read back from the DataTable, so the text uses the
                    // table's own spelling. A column missing from the table gives a null lookup
                    // and an exception, which the catch turns into false.
                    sInsert = @"INSERT INTO " + sTableName + "(" + 
                        dtDshSelection.Columns["LineIndexId"].ColumnName + "," +
                        dtDshSelection.Columns["LineItemGUID"].ColumnName + "," +
                        dtDshSelection.Columns["ConfigStatus"].ColumnName + "," +
                        dtDshSelection.Columns["StatusChars"].ColumnName + "," +
                        dtDshSelection.Columns["Description"].ColumnName + "," +
                        dtDshSelection.Columns["LineId"].ColumnName + "," +
                        dtDshSelection.Columns["ParentLineId"].ColumnName + "," +
                        dtDshSelection.Columns["LineItemCounter"].ColumnName + "," +
                        dtDshSelection.Columns["Tag"].ColumnName + "," +
                        dtDshSelection.Columns["OrderCode"].ColumnName + "," +
                        dtDshSelection.Columns["Revision"].ColumnName + "," +
                        dtDshSelection.Columns["Application"].ColumnName + "," +
                        dtDshSelection.Columns["ProductBrand"].ColumnName + "," +
                        dtDshSelection.Columns["ValveModel"].ColumnName + "," +
                        dtDshSelection.Columns["Rating"].ColumnName + "," +
                        dtDshSelection.Columns["StubSize"].ColumnName + "," +
                        dtDshSelection.Columns["StubMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["StubSchedule"].ColumnName + "," +
                        dtDshSelection.Columns["StubRating"].ColumnName + "," +
                        dtDshSelection.Columns["TrimChar"].ColumnName + "," +
                        dtDshSelection.Columns["TrimMatl"].ColumnName + "," +
                        dtDshSelection.Columns["NozzleMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["BodyMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["PadPlate"].ColumnName + "," +
                        dtDshSelection.Columns["PadPlateSize"].ColumnName + "," +
                        dtDshSelection.Columns["PadPlateMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["RatingStd"].ColumnName + "," +
                        dtDshSelection.Columns["RatedCV"].ColumnName + "," +
                        dtDshSelection.Columns["Actuator"].ColumnName + "," +
                        dtDshSelection.Columns["Accessory"].ColumnName + "," +
                        dtDshSelection.Columns["UOM"].ColumnName + "," +
                        dtDshSelection.Columns["SteamInSize"].ColumnName + "," +
                        dtDshSelection.Columns["SWInSize"].ColumnName + "," +
                        dtDshSelection.Columns["SWOutSize"].ColumnName + "," +
                        dtDshSelection.Columns["SteamOutSize"].ColumnName + "," +
                        dtDshSelection.Columns["SteamOutMatl"].ColumnName + "," +
                        dtDshSelection.Columns["SWOutMatl"].ColumnName + "," +
                        dtDshSelection.Columns["SWInMatl"].ColumnName + "," +
                        dtDshSelection.Columns["SteamInMatl"].ColumnName + "," +
                        dtDshSelection.Columns["SteamInSch"].ColumnName + "," +
                        dtDshSelection.Columns["SWInSch"].ColumnName + "," +
                        dtDshSelection.Columns["SWOutSch"].ColumnName + "," +
                        dtDshSelection.Columns["SteamOutSch"].ColumnName + "," +
                        dtDshSelection.Columns["SteamInOD"].ColumnName + "," +
                        dtDshSelection.Columns["SWInOD"].ColumnName + "," +
                        dtDshSelection.Columns["SWOutOD"].ColumnName + "," +
                        dtDshSelection.Columns["SteamOutOD"].ColumnName + "," +
                        dtDshSelection.Columns["SteamInWall"].ColumnName + "," +
                        dtDshSelection.Columns["SWInWall"].ColumnName + "," +
                        dtDshSelection.Columns["SWOutWall"].ColumnName + "," +
                        dtDshSelection.Columns["SteamOutWall"].ColumnName + "," +
                        dtDshSelection.Columns["FLUID_TYPE"].ColumnName + "," +
                        dtDshSelection.Columns["SteamOutDesignTemp"].ColumnName + "," +
                        dtDshSelection.Columns["SWInDesignTemp"].ColumnName + "," +
                        dtDshSelection.Columns["SWOutDesignTemp"].ColumnName + "," +
                        dtDshSelection.Columns["SteamInDesignTemp"].ColumnName + "," +
                        dtDshSelection.Columns["ShutOff"].ColumnName + "," +
                        dtDshSelection.Columns["ShutOffPressure"].ColumnName + "," +
                        dtDshSelection.Columns["Travel"].ColumnName + "," +
                        dtDshSelection.Columns["SWFlangeRating"].ColumnName + "," +
                        dtDshSelection.Columns["SWFlangeSize"].ColumnName + "," +
                        dtDshSelection.Columns["Advisories"].ColumnName + "," +
                        dtDshSelection.Columns["CvCurveID"].ColumnName + "," +
                        dtDshSelection.Columns["BuildVersion"].ColumnName + "," +
                        dtDshSelection.Columns["CustomRating"].ColumnName + "," +
                        dtDshSelection.Columns["CustomStubSize"].ColumnName + "," +
                        dtDshSelection.Columns["CustomStubMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["CustomStubSchedule"].ColumnName + "," +
                        dtDshSelection.Columns["CustomStubRating"].ColumnName + "," +
                        dtDshSelection.Columns["CustomPadPlate"].ColumnName + "," +
                        dtDshSelection.Columns["CustomPadPlateSize"].ColumnName + "," +
                        dtDshSelection.Columns["CustomPadPlateMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["CustomRatingStd"].ColumnName + "," +
                        dtDshSelection.Columns["CustomTrimChar"].ColumnName + "," +
                        dtDshSelection.Columns["CustomNozzleMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["CustomTrimMatl"].ColumnName + "," +
                        dtDshSelection.Columns["CustomShutOff"].ColumnName + "," +
                        dtDshSelection.Columns["CustomBodyMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["CustomActuator"].ColumnName + "," +
                        dtDshSelection.Columns["CustomAccessory"].ColumnName + "," +
                        dtDshSelection.Columns["CustomSWFlangeRating"].ColumnName + "," +
                        dtDshSelection.Columns["CustomSWFlangeSize"].ColumnName + "," +
                        dtDshSelection.Columns["CustomPipeInSize"].ColumnName + "," +
                        dtDshSelection.Columns["CustomPipeOutSize"].ColumnName + "," +
                        dtDshSelection.Columns["ID_Revision"].ColumnName + "," +
                        dtDshSelection.Columns["ID_ProductInfo"].ColumnName + "," +
                        dtDshSelection.Columns["ID_Qty"].ColumnName + "," +
                        dtDshSelection.Columns["ID_Notes"].ColumnName + "," +
                        dtDshSelection.Columns["Service"].ColumnName + "," +
                        dtDshSelection.Columns["ID_CustRevision"].ColumnName + "," +
                        dtDshSelection.Columns["ID_RevisionDate"].ColumnName + "," +
                        dtDshSelection.Columns["ID_RequiredDate"].ColumnName + "," +
                        dtDshSelection.Columns["ID_CreationDate"].ColumnName + "," +
                        dtDshSelection.Columns["ID_ProjectDate"].ColumnName + "," +
                        dtDshSelection.Columns["ID_PlateLanguageID"].ColumnName + "," +
                        dtDshSelection.Columns["ID_PlateLanguage"].ColumnName + "," +
                        dtDshSelection.Columns["ID_LineNo"].ColumnName + "," +
                        dtDshSelection.Columns["ID_SerialNo"].ColumnName + "," +
                        dtDshSelection.Columns["ID_UserName"].ColumnName + "," +
                        dtDshSelection.Columns["ID_UserLocation"].ColumnName + "," +
                        dtDshSelection.Columns["ID_UserPhone"].ColumnName + "," +
                        dtDshSelection.Columns["ID_Plant"].ColumnName + "," +
                        dtDshSelection.Columns["ID_Area"].ColumnName + "," +
                        dtDshSelection.Columns["ID_UnitNumber"].ColumnName + "," +
                        dtDshSelection.Columns["ID_RevisionComments"].ColumnName + "," +
                        dtDshSelection.Columns["ID_Application"].ColumnName + "," +
                        dtDshSelection.Columns["ID_AreaClassification"].ColumnName + "," +
                        dtDshSelection.Columns["ID_LocationType"].ColumnName + "," +
                        dtDshSelection.Columns["ID_LocationDesc"].ColumnName + "," +
                        dtDshSelection.Columns["ID_ProtectionData"].ColumnName + "," +
                        dtDshSelection.Columns["ID_IsCERequired"].ColumnName + "," +
                        dtDshSelection.Columns["ServiceConditionLabel1"].ColumnName + "," +
                        dtDshSelection.Columns["ServiceConditionLabel2"].ColumnName + "," +
                        dtDshSelection.Columns["ServiceConditionLabel3"].ColumnName + "," +
                        dtDshSelection.Columns["ServiceConditionLabel4"].ColumnName + "," +
                        dtDshSelection.Columns["ServiceConditionLabel5"].ColumnName + "," +
                        dtDshSelection.Columns["CustomApplication"].ColumnName + "," +
                        dtDshSelection.Columns["IsCustomApplication"].ColumnName + "," +
                        dtDshSelection.Columns["Warnings"].ColumnName + "," +
                        dtDshSelection.Columns["IsLocked"].ColumnName + "," +
                        dtDshSelection.Columns["TempInF"].ColumnName + "," +
                        dtDshSelection.Columns["CreatedBy"].ColumnName + "," +
                        dtDshSelection.Columns["EmailID"].ColumnName + "," +
                        dtDshSelection.Columns["Pin"].ColumnName + "," +
                        dtDshSelection.Columns["ModifiedBy"].ColumnName + "," +
                        dtDshSelection.Columns["DwgDimA"].ColumnName + "," +
                        dtDshSelection.Columns["DwgDimB"].ColumnName + "," +
                        dtDshSelection.Columns["DwgDimC"].ColumnName + "," +
                        dtDshSelection.Columns["PressureUOM"].ColumnName + "," +
                        dtDshSelection.Columns["MinAmbTemp"].ColumnName + "," +
                        dtDshSelection.Columns["MaxAmbTemp"].ColumnName + "," +
                        dtDshSelection.Columns["IsDSHWithCV"].ColumnName + "," +
                        dtDshSelection.Columns["MinAmbientTemp"].ColumnName + "," +
                        dtDshSelection.Columns["MaxAmbientTemp"].ColumnName + "," +
                        dtDshSelection.Columns["DesignPressure"].ColumnName + "," +
                        dtDshSelection.Columns["EndConnection"].ColumnName + "," +
                        dtDshSelection.Columns["CustomEndConnection"].ColumnName + "," +
                        dtDshSelection.Columns["ItemStatus"].ColumnName + "," +
                        dtDshSelection.Columns["ID_CustPartNo"].ColumnName + "," +
                        dtDshSelection.Columns["ID_LeadTime"].ColumnName + "," +
                        dtDshSelection.Columns["LinerSize"].ColumnName + "," +
                        dtDshSelection.Columns["LinerSch"].ColumnName + "," +
                        dtDshSelection.Columns["IsLinerApplied"].ColumnName + "," +
                        dtDshSelection.Columns["LinerOD"].ColumnName + "," +
                        dtDshSelection.Columns["LinerWallThickness"].ColumnName + "," +
                        dtDshSelection.Columns["TrimType"].ColumnName + "," +
                        dtDshSelection.Columns["CustomRatedCV"].ColumnName + "," +
                        dtDshSelection.Columns["Certification"].ColumnName + "," +
                        dtDshSelection.Columns["Model"].ColumnName + "," +
                        dtDshSelection.Columns["SWDesignPress"].ColumnName +
                        ") values (";
                    // The values must line up position by position with the column list above.
                    // Adding, removing or reordering a column means the same change here, or
                    // values land in the wrong columns. iNewLineIndexId and sLineItemGUID come
                    // from the caller and are the same for every matched row. ConfigStatus is 0
                    // whenever the version check reset it.
                    object[] arrValues = {
                        iNewLineIndexId,
                        sLineItemGUID,
                        sConfigStatus == "0" ? 0 : ImportedNumber(dRow, "ConfigStatus"),
                        dRow["StatusChars"].ToString(),
                        sDescription,
                        iNewLineId,
                        sParentLineId,
                        iLineItemCounter,
                        dRow["Tag"].ToString(),
                        dRow["OrderCode"].ToString(),
                        iDimA,
                        ImportedNumber(dRow, "Application"),
                        ImportedNumber(dRow, "ProductBrand"),
                        ImportedNumber(dRow, "ValveModel"),
                        ImportedNumber(dRow, "Rating"),
                        ImportedNumber(dRow, "StubSize"),
                        ImportedNumber(dRow, "StubMaterial"),
                        ImportedNumber(dRow, "StubSchedule"),
                        ImportedNumber(dRow, "StubRating"),
                        ImportedNumber(dRow, "TrimChar"),
                        ImportedNumber(dRow, "TrimMatl"),
                        ImportedNumber(dRow, "NozzleMaterial"),
                        ImportedNumber(dRow, "BodyMaterial"),
                        ImportedNumber(dRow, "PadPlate"),
                        ImportedNumber(dRow, "PadPlateSize"),
                        ImportedNumber(dRow, "PadPlateMaterial"),
                        ImportedNumber(dRow, "RatingStd"),
                        ImportedNumber(dRow, "RatedCV"),
                        ImportedNumber(dRow, "Actuator"),
                        ImportedNumber(dRow, "Accessory"),
                        dRow["UOM"].ToString(),
                        ImportedNumber(dRow, "SteamInSize"),
                        ImportedNumber(dRow, "SWInSize"),
                        ImportedNumber(dRow, "SWOutSize"),
                        ImportedNumber(dRow, "SteamOutSize"),
                        ImportedNumber(dRow, "SteamOutMatl"),
                        ImportedNumber(dRow, "SWOutMatl"),
                        ImportedNumber(dRow, "SWInMatl"),
                        ImportedNumber(dRow, "SteamInMatl"),
                        ImportedNumber(dRow, "SteamInSch"),
                        ImportedNumber(dRow, "SWInSch"),
                        ImportedNumber(dRow, "SWOutSch"),
                        ImportedNumber(dRow, "SteamOutSch"),
                        ImportedNumber(dRow, "SteamInOD"),
                        ImportedNumber(dRow, "SWInOD"),
                        ImportedNumber(dRow, "SWOutOD"),
                        ImportedNumber(dRow, "SteamOutOD"),
                        ImportedNumber(dRow, "SteamInWall"),
                        ImportedNumber(dRow, "SWInWall"),
                        ImportedNumber(dRow, "SWOutWall"),
                        ImportedNumber(dRow, "SteamOutWall"),
                        ImportedNumber(dRow, "FLUID_TYPE"),
                        ImportedNumber(dRow, "SteamOutDesignTemp"),
                        ImportedNumber(dRow, "SWInDesignTemp"),
                        ImportedNumber(dRow, "SWOutDesignTemp"),
                        ImportedNumber(dRow, "SteamInDesignTemp"),
                        ImportedNumber(dRow, "ShutOff"),
                        ImportedNumber(dRow, "ShutOffPressure"),
                        ImportedNumber(dRow, "Travel"),
                        ImportedNumber(dRow, "SWFlangeRating"),
                        ImportedNumber(dRow, "SWFlangeSize"),
                        dRow["Advisories"].ToString(),
                        ImportedNumber(dRow, "CvCurveID"),
                        dRow["BuildVersion"].ToString(),
                        dRow["CustomRating"].ToString(),
                        dRow["CustomStubSize"].ToString(),
                        dRow["CustomStubMaterial"].ToString(),
                        dRow["CustomStubSchedule"].ToString(),
                        dRow["CustomStubRating"].ToString(),
                        dRow["CustomPadPlate"].ToString(),
                        dRow["CustomPadPlateSize"].ToString(),
                        dRow["CustomPadPlateMaterial"].ToString(),
                        dRow["CustomRatingStd"].ToString(),
                        dRow["CustomTrimChar"].ToString(),
                        dRow["CustomNozzleMaterial"].ToString(),
                        dRow["CustomTrimMatl"].ToString(),
                        dRow["CustomShutOff"].ToString(),
                        dRow["CustomBodyMaterial"].ToString(),
                        dRow["CustomActuator"].ToString(),
                        dRow["CustomAccessory"].ToString(),
                        dRow["CustomSWFlangeRating"].ToString(),
                        dRow["CustomSWFlangeSize"].ToString(),
                        dRow["CustomPipeInSize"].ToString(),
                        dRow["CustomPipeOutSize"].ToString(),
                        ImportedNumber(dRow, "ID_Revision"),
                        dRow["ID_ProductInfo"].ToString(),
                        ImportedNumber(dRow, "ID_Qty"),
                        dRow["ID_Notes"].ToString(),
                        ImportedNumber(dRow, "Service"),
                        dRow["ID_CustRevision"].ToString(),
                        dRow["ID_RevisionDate"].ToString(),
                        dRow["ID_RequiredDate"].ToString(),
                        dRow["ID_CreationDate"].ToString(),
                        dRow["ID_ProjectDate"].ToString(),
                        ImportedNumber(dRow, "ID_PlateLanguageID"),
                        dRow["ID_PlateLanguage"].ToString(),
                        dRow["ID_LineNo"].ToString(),
                        dRow["ID_SerialNo"].ToString(),
                        dRow["ID_UserName"].ToString(),
                        dRow["ID_UserLocation"].ToString(),
                        dRow["ID_UserPhone"].ToString(),
                        dRow["ID_Plant"].ToString(),
                        dRow["ID_Area"].ToString(),
                        dRow["ID_UnitNumber"].ToString(),
                        dRow["ID_RevisionComments"].ToString(),
                        dRow["ID_Application"].ToString(),
                        dRow["ID_AreaClassification"].ToString(),
                        dRow["ID_LocationType"].ToString(),
                        dRow["ID_LocationDesc"].ToString(),
                        dRow["ID_ProtectionData"].ToString(),
                        ImportedNumber(dRow, "ID_IsCERequired"),
                        dRow["ServiceConditionLabel1"].ToString(),
                        dRow["ServiceConditionLabel2"].ToString(),
                        dRow["ServiceConditionLabel3"].ToString(),
                        dRow["ServiceConditionLabel4"].ToString(),
                        dRow["ServiceConditionLabel5"].ToString(),
                        dRow["CustomApplication"].ToString(),
                        ImportedNumber(dRow, "IsCustomApplication"),
                        dRow["Warnings"].ToString(),
                        ImportedNumber(dRow, "IsLocked"),
                        ImportedNumber(dRow, "TempInF"),
                        dRow["CreatedBy"].ToString(),
                        dRow["EmailID"].ToString(),
                        ImportedNumber(dRow, "Pin"),
                        dRow["ModifiedBy"].ToString(),
                        dRow["DwgDimA"].ToString(),
                        dRow["DwgDimB"].ToString(),
                        dRow["DwgDimC"].ToString(),
                        dRow["PressureUOM"].ToString(),
                        dRow["MinAmbTemp"].ToString(),
                        dRow["MaxAmbTemp"].ToString(),
                        ImportedNumber(dRow, "IsDSHWithCV"),
                        ImportedNumber(dRow, "MinAmbientTemp"),
                        ImportedNumber(dRow, "MaxAmbientTemp"),
                        ImportedNumber(dRow, "DesignPressure"),
                        ImportedNumber(dRow, "EndConnection"),
                        dRow["CustomEndConnection"].ToString(),
                        ImportedNumber(dRow, "ItemStatus"),
                        dRow["ID_CustPartNo"].ToString(),
                        dRow["ID_LeadTime"].ToString(),
                        ImportedNumber(dRow, "LinerSize"),
                        ImportedNumber(dRow, "LinerSch"),
                        dRow["IsLinerApplied"].ToString() != "" ? ImportedNumber(dRow, "IsLinerApplied") : false,
                        ImportedNumber(dRow, "LinerOD"),
                        ImportedNumber(dRow, "LinerWallThickness"),
                        ImportedNumber(dRow, "TrimType"),
                        dRow["CustomRatedCV"].ToString(),
                        ImportedNumber(dRow, "Certification"),
                        ImportedNumber(dRow, "Model"),
                        ImportedNumber(dRow, "SWDesignPress")
                    };
                    // One "?" is added per value, so the marker count always equals
                    // arrValues.Length. For example, three values would end the statement with
                    // values (?,?,?). The markers carry no names, so the match to columns rests
                    // only on order.
                    sInsert += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";
                    // The finished statement is also kept in the form-level field sQuery. That
                    // field is what is handed to the executor.
                    sQuery = sInsert;
                    // The statement and its values are passed separately, so row data is never
                    // pasted into the SQL text. A return of -1 is the only result treated as a
                    // failure.
                    if (ExecuteImportInsert(sQuery, arrValues) == -1)
                    {
                        // The import stops at the first failed row. Rows already inserted earlier
                        // in this loop are not removed by this method.
                        return false;
                    }
                }
            }
            catch (Exception exLoadDshSelection)
            {
                // The method name is appended to the exception text so the message box shows where
                // the failure came from. The exception itself is not rethrown.
                frmMsgBox.Show(exLoadDshSelection.Message + " LoadDshSelection", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                // A caught exception gives the same false as a failed insert, so the caller cannot
                // tell the two apart from the return value.
                return false;
            }
            // Reached only when every matched row was inserted, or when the filter matched no rows
            // at all.
            return true;
        }
        #endregion

        #endregion
        #endregion
    }
}
