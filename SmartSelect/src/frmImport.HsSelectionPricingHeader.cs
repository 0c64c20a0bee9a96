/*
 * Copies the pricing header and the valve selection records of selected line items from imported
 * DataTables into HSRVPRICINGHDR and HSPRVSELECTION. Both methods filter their source table by a
 * LineIndexID list and build the column text from the source table's column names. They then build
 * a positional value array in the same order, append one ? marker per value, and pass statement
 * and values to ExecuteImportInsert through the form's shared sQuery field. Source ids are
 * replaced by the new line index and line ids passed in. The selection insert also uses a new
 * description and GUID, an item counter read from LINEINDEX, and a status cleared to 0 when the
 * build version check fails.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SmartSelect.Classes;
using System.Data.OleDb;
using MelvoLin;

namespace SmartSelect
{
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Returns false only when ExecuteImportInsert returns -1 for some row; any other result
        /// counts as success and the loop goes on. When no row matches, nothing is inserted and the
        /// result is true. Only the two ids are replaced; Revision and every pricing figure are
        /// copied from the source row.
        /// </summary>
        private bool LoadHSPricingHDR(DataTable dtHSPricHDR, string sSelLItem, int iNewLineIndexId, int iNewLid)
        {
            // sSelLItem is spliced into the filter as the contents of an IN list, so it has to be
            // a comma-separated list of LineIndexID values. For example, "12,15" gives
            // "LineIndexID In(12,15)" and selects the rows for those two ids.
            foreach (DataRow drHSPricHDR in dtHSPricHDR.Select("LineIndexID In(" + sSelLItem + ")"))
            {
                // The column text is rebuilt for every row from dtHSPricHDR's own column names. A
                // name the table lacks makes Columns[...] return null, and the ColumnName access
                // then throws NullReferenceException. That exception propagates to the caller
                // instead of turning into a false result.
                string sColNames = dtHSPricHDR.Columns["LineIndexId"].ColumnName + "," + dtHSPricHDR.Columns["Lineid"].ColumnName + "," +
                    dtHSPricHDR.Columns["Revision"].ColumnName + "," + dtHSPricHDR.Columns["Discount"].ColumnName + "," +
                    dtHSPricHDR.Columns["DiscountType"].ColumnName + "," + dtHSPricHDR.Columns["DiscountApplicableOn"].ColumnName + "," +
                    dtHSPricHDR.Columns["ChargeTotal"].ColumnName + "," + dtHSPricHDR.Columns["OtherAdderTotal"].ColumnName + "," +
                    dtHSPricHDR.Columns["TotalUnitPrice"].ColumnName
                    + "," + dtHSPricHDR.Columns["DiscountAmount"].ColumnName + "," + dtHSPricHDR.Columns["DiscountedUnitPrice"].ColumnName + "," +
                    dtHSPricHDR.Columns["TotalNetPrice"].ColumnName + "," + dtHSPricHDR.Columns["ItemQty"].ColumnName + "," +
                    dtHSPricHDR.Columns["AuthRef"].ColumnName + "," + dtHSPricHDR.Columns["Version"].ColumnName + "," +
                    dtHSPricHDR.Columns["CurrencyID"].ColumnName + "," + dtHSPricHDR.Columns["CNMultiplier"].ColumnName + "," +
                    dtHSPricHDR.Columns["PricedBy"].ColumnName + "," + dtHSPricHDR.Columns["PricedByEmailID"].ColumnName + "," +
                    dtHSPricHDR.Columns["ModifiedBy"].ColumnName + "," + dtHSPricHDR.Columns["LineTotalPrice"].ColumnName + "," +
                    dtHSPricHDR.Columns["status"].ColumnName + "," + dtHSPricHDR.Columns["ConvertedTotalNetPrice"].ColumnName + "," +
                    dtHSPricHDR.Columns["ConversionFactor"].ColumnName + "," + dtHSPricHDR.Columns["Markup"].ColumnName + "," +
                    dtHSPricHDR.Columns["MarkupApplicableOn"].ColumnName;

                // Values follow the column list one for one, because the ? markers are paired with
                // values by position. LineIndexId and Lineid come from the parameters. AuthRef,
                // Version, PricedBy, PricedByEmailID, ModifiedBy and status are copied as text,
                // where a DBNull cell becomes an empty string. The remaining columns go through
                // ImportedNumber.
                object[] arrValues = {
                    iNewLineIndexId,
                    iNewLid,
                    ImportedNumber(drHSPricHDR, "Revision"),
                    ImportedNumber(drHSPricHDR, "Discount"),
                    ImportedNumber(drHSPricHDR, "DiscountType"),
                    ImportedNumber(drHSPricHDR, "DiscountApplicableOn"),
                    ImportedNumber(drHSPricHDR, "ChargeTotal"),
                    ImportedNumber(drHSPricHDR, "OtherAdderTotal"),
                    ImportedNumber(drHSPricHDR, "TotalUnitPrice"),
                    ImportedNumber(drHSPricHDR, "DiscountAmount"),
                    ImportedNumber(drHSPricHDR, "DiscountedUnitPrice"),
                    ImportedNumber(drHSPricHDR, "TotalNetPrice"),
                    ImportedNumber(drHSPricHDR, "ItemQty"),
                    drHSPricHDR["AuthRef"].ToString(),
                    drHSPricHDR["Version"].ToString(),
                    ImportedNumber(drHSPricHDR, "CurrencyID"),
                    ImportedNumber(drHSPricHDR, "CNMultiplier"),
                    drHSPricHDR["PricedBy"].ToString(),
                    drHSPricHDR["PricedByEmailID"].ToString(),
                    drHSPricHDR["ModifiedBy"].ToString(),
                    ImportedNumber(drHSPricHDR, "LineTotalPrice"),
                    drHSPricHDR["status"].ToString(),
                    ImportedNumber(drHSPricHDR, "ConvertedTotalNetPrice"),
                    ImportedNumber(drHSPricHDR, "ConversionFactor"),
                    ImportedNumber(drHSPricHDR, "Markup"),
                    ImportedNumber(drHSPricHDR, "MarkupApplicableOn")
                };
                // The marker count comes from the array length, so the 26 values here give 26
                // comma-separated ? markers. The two lists cannot differ in count, only in order,
                // and the order is kept in step by hand.
                string sValues = string.Join(",", Enumerable.Repeat("?", arrValues.Length));

                // sQuery is a shared field of the form; it is overwritten for each row and still
                // holds the last statement after the loop.
                sQuery = "INSERT INTO HSRVPRICINGHDR(" + sColNames + ") VALUES(" + sValues + ")";

                // Only a -1 result stops the loop. The method then returns false and later
                // matching rows are not inserted, while rows inserted earlier in this call are not
                // removed by this method.
                if (ExecuteImportInsert(sQuery, arrValues) == -1)
                {
                    return false;
                }
            }

            // Reached after every matching row was inserted without a -1 result, or when no row
            // matched the filter.
            return true;
        }
        /// <summary>
        /// Returns false only when an insert returns -1. The source ids are replaced by
        /// iNewLineIndexId, sLineItemGUID, sNewDescription and iNewLid. Each row also gets three
        /// derived values: a configuration status that depends on its build version, a
        /// LineItemCounter read from LINEINDEX, and a MultiValveID taken from the form's
        /// MultiValveId field when the row is a multi-valve item.
        /// </summary>
        private bool LoadHSSelection(DataTable dtHSSelection, string sSelLItem, string sNewDescription, int iNewLineIndexId, string sLineItemGUID, int iNewLid)
        {
            // Uses the same IN-list filter as the pricing header, so sSelLItem has to be a
            // comma-separated list of LineIndexID values. Matching rows are inserted one at a
            // time, in the order Select returns them.
            foreach (DataRow drHsSelection in dtHSSelection.Select("LineIndexID In(" + sSelLItem + ")"))
            {
                // Read as text so that a source status whose text is exactly "0" can be recognised
                // below and inserted as 0 without going through ImportedNumber.
                string sStatus = drHsSelection["ConfigStatus"].ToString();
                // A DBNull cell gives an empty string here, and that empty string is what
                // IsVersionMatch then receives.
                string sBuildVersion = drHsSelection["BuildVersion"].ToString();
                // objUpgrade.IsVersionMatch decides from the row's BuildVersion text whether the
                // saved status is kept. On a mismatch the status text is forced to "0", so the
                // inserted ConfigStatus is 0. The BuildVersion column itself is still copied
                // unchanged.
                if (!objUpgrade.IsVersionMatch(sBuildVersion))
                {
                    sStatus = "0";
                }

                // The counter is recomputed for every row by querying the project database rather
                // than kept as a running total. This method does not write to LINEINDEX, so all
                // rows of one call get the same value.
                int iItemCounter = 0;
                // The row count is checked first so that MAX is read only when LINEINDEX has rows.
                // On an empty table SQL MAX yields NULL, so in that case the counter starts at 1.
                if (Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(*) FROM LINEINDEX", clsGlobalVariables.objclsGlobalVariables.sProjectConnString)) == 0)
                {
                    iItemCounter = 1;
                }
                else
                {
                    // One past the largest existing LineIndexId: with ids 4 and 9 in LINEINDEX,
                    // the counter is 10. Gaps between ids are not reused.
                    iItemCounter = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue("SELECT Max(LineIndexId) FROM LINEINDEX", clsGlobalVariables.objclsGlobalVariables.sProjectConnString)) + 1; ;
                }

                // Column text comes from dtHSSelection's own column names, each paired with the
                // value at the same position in the array below. A name the table lacks throws
                // NullReferenceException before this row is inserted. The text ends by opening the
                // VALUES list, which is closed once the markers are appended.
                string sHSPRVSelection = "INSERT INTO HSPRVSELECTION(" + dtHSSelection.Columns["LineIndexID"].ColumnName + "," + dtHSSelection.Columns["LineItemGUID"].ColumnName
                    + "," + dtHSSelection.Columns["ConfigStatus"].ColumnName + "," + dtHSSelection.Columns["StatusChars"].ColumnName + "," + dtHSSelection.Columns["Description"].ColumnName + "," + dtHSSelection.Columns["LineID"].ColumnName
                    + "," + dtHSSelection.Columns["ParentLineID"].ColumnName + "," + dtHSSelection.Columns["LineItemCounter"].ColumnName
                    + "," + dtHSSelection.Columns["Tag"].ColumnName + "," + dtHSSelection.Columns["OrderCode"].ColumnName + "," + dtHSSelection.Columns["Revision"].ColumnName + "," + dtHSSelection.Columns["ProductBrand"].ColumnName
                    + "," + dtHSSelection.Columns["MultiValveID"].ColumnName + "," + dtHSSelection.Columns["IsMultiValve"].ColumnName + "," + dtHSSelection.Columns["IsHiddenForTree"].ColumnName
                    + "," + dtHSSelection.Columns["ValveModel"].ColumnName + "," + dtHSSelection.Columns["ValveType"].ColumnName
                    + "," + dtHSSelection.Columns["OrificeArea"].ColumnName + "," + dtHSSelection.Columns["SeatMaterial"].ColumnName + "," + dtHSSelection.Columns["MaterialsOfConstruction"].ColumnName
                    + "," + dtHSSelection.Columns["InletxOutletSizes"].ColumnName + "," + dtHSSelection.Columns["EndConnectionFacingStyle"].ColumnName + "," + dtHSSelection.Columns["EndConnection"].ColumnName
                    + "," + dtHSSelection.Columns["CapType"].ColumnName + "," + dtHSSelection.Columns["SpringCode"].ColumnName + "," + dtHSSelection.Columns["ServiceCode"].ColumnName
                    + "," + dtHSSelection.Columns["Series"].ColumnName + "," + dtHSSelection.Columns["ValveAction"].ColumnName
                    + "," + dtHSSelection.Columns["Cap"].ColumnName + "," + dtHSSelection.Columns["AdjustingScrew"].ColumnName + "," + dtHSSelection.Columns["AdjustingNut"].ColumnName
                    + "," + dtHSSelection.Columns["CapORing"].ColumnName + "," + dtHSSelection.Columns["SeatORing"].ColumnName + "," + dtHSSelection.Columns["SpringPlate"].ColumnName
                    + "," + dtHSSelection.Columns["Stem"].ColumnName + "," + dtHSSelection.Columns["SpringHSPRV"].ColumnName + "," + dtHSSelection.Columns["StemHead"].ColumnName
                    + "," + dtHSSelection.Columns["DiscHolder"].ColumnName + "," + dtHSSelection.Columns["DiscRetainer"].ColumnName + "," + dtHSSelection.Columns["Disc"].ColumnName
                    + "," + dtHSSelection.Columns["Body"].ColumnName + "," + dtHSSelection.Columns["Guide"].ColumnName + "," + dtHSSelection.Columns["Nozzle"].ColumnName
                    + "," + dtHSSelection.Columns["LapJointFlangeOutlet"].ColumnName + "," + dtHSSelection.Columns["LapJointStubEndOutLet"].ColumnName + "," + dtHSSelection.Columns["LapJointFlangeInlet"].ColumnName
                    + "," + dtHSSelection.Columns["LapJointStubEndInlet"].ColumnName + "," + dtHSSelection.Columns["CapGasket"].ColumnName + "," + dtHSSelection.Columns["StemJointBall"].ColumnName
                    + "," + dtHSSelection.Columns["StemJoint"].ColumnName + "," + dtHSSelection.Columns["StemJointRetainer"].ColumnName + "," + dtHSSelection.Columns["GuideGasket"].ColumnName
                    + "," + dtHSSelection.Columns["DrainPlug"].ColumnName + "," + dtHSSelection.Columns["WarnRing"].ColumnName + "," + dtHSSelection.Columns["GasketOrBodyOrNozzle"].ColumnName
                    + "," + dtHSSelection.Columns["Bonnet"].ColumnName + "," + dtHSSelection.Columns["BonnetStud"].ColumnName + "," + dtHSSelection.Columns["BonnetStudNuts"].ColumnName
                    + "," + dtHSSelection.Columns["DiscRetainingRing"].ColumnName + "," + dtHSSelection.Columns["LockPinGasket"].ColumnName + "," + dtHSSelection.Columns["LockPin"].ColumnName
                    + "," + dtHSSelection.Columns["NamePlate"].ColumnName + "," + dtHSSelection.Columns["Tube"].ColumnName + "," + dtHSSelection.Columns["TubeFittingStraight"].ColumnName
                    + "," + dtHSSelection.Columns["TubeFitting90"].ColumnName + "," + dtHSSelection.Columns["Bracket"].ColumnName + "," + dtHSSelection.Columns["ReturnSpring"].ColumnName
                    + "," + dtHSSelection.Columns["Piston"].ColumnName + "," + dtHSSelection.Columns["ORingRetainer"].ColumnName + "," + dtHSSelection.Columns["Pitot"].ColumnName
                    + "," + dtHSSelection.Columns["BackflowPreventer"].ColumnName + "," + dtHSSelection.Columns["Filter"].ColumnName + "," + dtHSSelection.Columns["LiftLever"].ColumnName
                    + "," + dtHSSelection.Columns["Snubber"].ColumnName + "," + dtHSSelection.Columns["Unloader"].ColumnName + "," + dtHSSelection.Columns["FieldTestConnection"].ColumnName
                    + "," + dtHSSelection.Columns["PilotBonnet"].ColumnName + "," + dtHSSelection.Columns["TopAdapter"].ColumnName + "," + dtHSSelection.Columns["LowerSpringPlate"].ColumnName
                    + "," + dtHSSelection.Columns["PilotDiscGuide"].ColumnName + "," + dtHSSelection.Columns["PilotSeatCap"].ColumnName + "," + dtHSSelection.Columns["PilotNozzle"].ColumnName
                    + "," + dtHSSelection.Columns["PilotNozzleSeal"].ColumnName + "," + dtHSSelection.Columns["BlowDownSeat"].ColumnName + "," + dtHSSelection.Columns["BlowDownShuttle"].ColumnName
                    + "," + dtHSSelection.Columns["BlowdownAdjustmentHousing"].ColumnName + "," + dtHSSelection.Columns["BlowdownAdjustmentNut"].ColumnName + "," + dtHSSelection.Columns["LargeClampRing"].ColumnName
                    + "," + dtHSSelection.Columns["UpperDiaphragm"].ColumnName + "," + dtHSSelection.Columns["InputModuleBody"].ColumnName + "," + dtHSSelection.Columns["StopPin"].ColumnName
                    + "," + dtHSSelection.Columns["InputSpindle"].ColumnName + "," + dtHSSelection.Columns["LowerDiaphragm"].ColumnName + "," + dtHSSelection.Columns["SmallClampRing"].ColumnName
                    + "," + dtHSSelection.Columns["BallHolder"].ColumnName + "," + dtHSSelection.Columns["Ball"].ColumnName + "," + dtHSSelection.Columns["ControlModuleBody"].ColumnName
                    + "," + dtHSSelection.Columns["ControlSpindle"].ColumnName + "," + dtHSSelection.Columns["ControlSpring"].ColumnName + "," + dtHSSelection.Columns["SpringNut"].ColumnName
                    + "," + dtHSSelection.Columns["PilotBodySnapAction"].ColumnName + "," + dtHSSelection.Columns["PilotBodyModulationgAction"].ColumnName + "," + dtHSSelection.Columns["AdjustingLockNut"].ColumnName
                    + "," + dtHSSelection.Columns["ID_Qty"].ColumnName + "," + dtHSSelection.Columns["IsLocked"].ColumnName + "," + dtHSSelection.Columns["ID_Revision"].ColumnName + "," + dtHSSelection.Columns["ID_Notes"].ColumnName
                    + "," + dtHSSelection.Columns["ID_CustRevision"].ColumnName + "," + dtHSSelection.Columns["ID_RevisionDate"].ColumnName + "," + dtHSSelection.Columns["ID_CreationDate"].ColumnName
                    + "," + dtHSSelection.Columns["ID_ProjectDate"].ColumnName + "," + dtHSSelection.Columns["ID_LineNo"].ColumnName + "," + dtHSSelection.Columns["ID_UnitNumber"].ColumnName
                    + "," + dtHSSelection.Columns["ID_RevisionComments"].ColumnName + "," + dtHSSelection.Columns["ID_Application"].ColumnName + "," + dtHSSelection.Columns["ID_AreaClassification"].ColumnName
                    + "," + dtHSSelection.Columns["ID_LocationType"].ColumnName + "," + dtHSSelection.Columns["ID_LocationDesc"].ColumnName + "," + dtHSSelection.Columns["MinAmbTemp"].ColumnName
                    + "," + dtHSSelection.Columns["MaxAmbTemp"].ColumnName + "," + dtHSSelection.Columns["ID_CustPartNo"].ColumnName + "," + dtHSSelection.Columns["ID_LeadTime"].ColumnName
                    + "," + dtHSSelection.Columns["ItemStatus"].ColumnName
                    + "," + dtHSSelection.Columns["BuildVersion"].ColumnName
                    + "," + dtHSSelection.Columns["IsCodeCase2203"].ColumnName
                    + ") VALUES(";
                // ConfigStatus becomes 0 when the version check failed or the source text was "0";
                // otherwise it is the ImportedNumber value. ParentLineID goes through
                // Convert.ToInt32, which throws InvalidCastException on a DBNull cell.
                // MultiValveID is MultiValveId only when IsMultiValve's text is "true" in any
                // letter case, as a boolean true printing "True" is; a text such as "1" gives 0.
                // The ID_ text fields, dates included, are copied as strings, with DBNull becoming
                // an empty string.
                object[] arrValues = {
                    iNewLineIndexId,
                    sLineItemGUID,
                    sStatus == "0" ? 0 : ImportedNumber(drHsSelection, "ConfigStatus"),
                    drHsSelection["StatusChars"].ToString(),
                    sNewDescription,
                    iNewLid,
                    Convert.ToInt32(drHsSelection["ParentLineID"]),
                    iItemCounter,
                    drHsSelection["Tag"].ToString(),
                    drHsSelection["OrderCode"].ToString(),
                    ImportedNumber(drHsSelection, "Revision"),
                    ImportedNumber(drHsSelection, "ProductBrand"),
                    (drHsSelection["IsMultiValve"].ToString().ToLower() == "true") ? MultiValveId : 0,
                    ImportedNumber(drHsSelection, "IsMultiValve"),
                    ImportedNumber(drHsSelection, "IsHiddenForTree"),
                    ImportedNumber(drHsSelection, "ValveModel"),
                    ImportedNumber(drHsSelection, "ValveType"),
                    ImportedNumber(drHsSelection, "OrificeArea"),
                    ImportedNumber(drHsSelection, "SeatMaterial"),
                    ImportedNumber(drHsSelection, "MaterialsOfConstruction"),
                    ImportedNumber(drHsSelection, "InletxOutletSizes"),
                    ImportedNumber(drHsSelection, "EndConnectionFacingStyle"),
                    ImportedNumber(drHsSelection, "EndConnection"),
                    ImportedNumber(drHsSelection, "CapType"),
                    ImportedNumber(drHsSelection, "SpringCode"),
                    ImportedNumber(drHsSelection, "ServiceCode"),
                    ImportedNumber(drHsSelection, "Series"),
                    ImportedNumber(drHsSelection, "ValveAction"),
                    ImportedNumber(drHsSelection, "Cap"),
                    ImportedNumber(drHsSelection, "AdjustingScrew"),
                    ImportedNumber(drHsSelection, "AdjustingNut"),
                    ImportedNumber(drHsSelection, "CapORing"),
                    ImportedNumber(drHsSelection, "SeatORing"),
                    ImportedNumber(drHsSelection, "SpringPlate"),
                    ImportedNumber(drHsSelection, "Stem"),
                    ImportedNumber(drHsSelection, "SpringHSPRV"),
                    ImportedNumber(drHsSelection, "StemHead"),
                    ImportedNumber(drHsSelection, "DiscHolder"),
                    ImportedNumber(drHsSelection, "DiscRetainer"),
                    ImportedNumber(drHsSelection, "Disc"),
                    ImportedNumber(drHsSelection, "Body"),
                    ImportedNumber(drHsSelection, "Guide"),
                    ImportedNumber(drHsSelection, "Nozzle"),
                    ImportedNumber(drHsSelection, "LapJointFlangeOutlet"),
                    ImportedNumber(drHsSelection, "LapJointStubEndOutLet"),
                    ImportedNumber(drHsSelection, "LapJointFlangeInlet"),
                    ImportedNumber(drHsSelection, "LapJointStubEndInlet"),
                    ImportedNumber(drHsSelection, "CapGasket"),
                    ImportedNumber(drHsSelection, "StemJointBall"),
                    ImportedNumber(drHsSelection, "StemJoint"),
                    ImportedNumber(drHsSelection, "StemJointRetainer"),
                    ImportedNumber(drHsSelection, "GuideGasket"),
                    ImportedNumber(drHsSelection, "DrainPlug"),
                    ImportedNumber(drHsSelection, "WarnRing"),
                    ImportedNumber(drHsSelection, "GasketOrBodyOrNozzle"),
                    ImportedNumber(drHsSelection, "Bonnet"),
                    ImportedNumber(drHsSelection, "BonnetStud"),
                    ImportedNumber(drHsSelection, "BonnetStudNuts"),
                    ImportedNumber(drHsSelection, "DiscRetainingRing"),
                    ImportedNumber(drHsSelection, "LockPinGasket"),
                    ImportedNumber(drHsSelection, "LockPin"),
                    ImportedNumber(drHsSelection, "NamePlate"),
                    ImportedNumber(drHsSelection, "Tube"),
                    ImportedNumber(drHsSelection, "TubeFittingStraight"),
                    ImportedNumber(drHsSelection, "TubeFitting90"),
                    ImportedNumber(drHsSelection, "Bracket"),
                    ImportedNumber(drHsSelection, "ReturnSpring"),
                    ImportedNumber(drHsSelection, "Piston"),
                    ImportedNumber(drHsSelection, "ORingRetainer"),
                    ImportedNumber(drHsSelection, "Pitot"),
                    ImportedNumber(drHsSelection, "BackflowPreventer"),
                    ImportedNumber(drHsSelection, "Filter"),
                    ImportedNumber(drHsSelection, "LiftLever"),
                    ImportedNumber(drHsSelection, "Snubber"),
                    ImportedNumber(drHsSelection, "Unloader"),
                    ImportedNumber(drHsSelection, "FieldTestConnection"),
                    ImportedNumber(drHsSelection, "PilotBonnet"),
                    ImportedNumber(drHsSelection, "TopAdapter"),
                    ImportedNumber(drHsSelection, "LowerSpringPlate"),
                    ImportedNumber(drHsSelection, "PilotDiscGuide"),
                    ImportedNumber(drHsSelection, "PilotSeatCap"),
                    ImportedNumber(drHsSelection, "PilotNozzle"),
                    ImportedNumber(drHsSelection, "PilotNozzleSeal"),
                    ImportedNumber(drHsSelection, "BlowDownSeat"),
                    ImportedNumber(drHsSelection, "BlowDownShuttle"),
                    ImportedNumber(drHsSelection, "BlowdownAdjustmentHousing"),
                    ImportedNumber(drHsSelection, "BlowdownAdjustmentNut"),
                    ImportedNumber(drHsSelection, "LargeClampRing"),
                    ImportedNumber(drHsSelection, "UpperDiaphragm"),
                    ImportedNumber(drHsSelection, "InputModuleBody"),
                    ImportedNumber(drHsSelection, "StopPin"),
                    ImportedNumber(drHsSelection, "InputSpindle"),
                    ImportedNumber(drHsSelection, "LowerDiaphragm"),
                    ImportedNumber(drHsSelection, "SmallClampRing"),
                    ImportedNumber(drHsSelection, "BallHolder"),
                    ImportedNumber(drHsSelection, "Ball"),
                    ImportedNumber(drHsSelection, "ControlModuleBody"),
                    ImportedNumber(drHsSelection, "ControlSpindle"),
                    ImportedNumber(drHsSelection, "ControlSpring"),
                    ImportedNumber(drHsSelection, "SpringNut"),
                    ImportedNumber(drHsSelection, "PilotBodySnapAction"),
                    ImportedNumber(drHsSelection, "PilotBodyModulationgAction"),
                    ImportedNumber(drHsSelection, "AdjustingLockNut"),
                    ImportedNumber(drHsSelection, "ID_Qty"),
                    ImportedNumber(drHsSelection, "IsLocked"),
                    ImportedNumber(drHsSelection, "ID_Revision"),
                    drHsSelection["ID_Notes"].ToString(),
                    drHsSelection["ID_CustRevision"].ToString(),
                    drHsSelection["ID_RevisionDate"].ToString(),
                    drHsSelection["ID_CreationDate"].ToString(),
                    drHsSelection["ID_ProjectDate"].ToString(),
                    drHsSelection["ID_LineNo"].ToString(),
                    drHsSelection["ID_UnitNumber"].ToString(),
                    drHsSelection["ID_RevisionComments"].ToString(),
                    drHsSelection["ID_Application"].ToString(),
                    drHsSelection["ID_AreaClassification"].ToString(),
                    drHsSelection["ID_LocationType"].ToString(),
                    drHsSelection["ID_LocationDesc"].ToString(),
                    ImportedNumber(drHsSelection, "MinAmbTemp"),
                    ImportedNumber(drHsSelection, "MaxAmbTemp"),
                    drHsSelection["ID_CustPartNo"].ToString(),
                    drHsSelection["ID_LeadTime"].ToString(),
                    ImportedNumber(drHsSelection, "ItemStatus"),
                    drHsSelection["BuildVersion"].ToString(),
                    ImportedNumber(drHsSelection, "IsCodeCase2203")
                };
                // Appends one ? per value, counted from the array length, followed by the closing
                // parenthesis. Adding a column means adding its name above and its value at the
                // same position in the array.
                sHSPRVSelection += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";
                // Stored in the shared sQuery field, which still holds the last statement after
                // the loop.
                sQuery = sHSPRVSelection;

                // A -1 result returns false at once and skips the remaining rows; any other result
                // is treated as success. Rows already inserted by this call stay as
                // ExecuteImportInsert left them.
                if (ExecuteImportInsert(sQuery, arrValues) == -1)
                {
                    return false;
                }
            }

            // Reached when every matching row was inserted without a -1 result, or when no row
            // matched the filter.
            return true;
        }
    }
}
