using System;
using System.Data;
using System.Windows.Forms;
using SmartSelect.Classes;
using System.Data.OleDb;
using MelvoLin;

namespace SmartSelect
{
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
    {
        private bool LoadHSPricingHDR(DataTable dtHSPricHDR, string sSelLItem, int iNewLineIndexId, int iNewLid)
        {
            foreach (DataRow drHSPricHDR in dtHSPricHDR.Select("LineIndexID In(" + sSelLItem + ")"))
            {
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

                string sValues = iNewLineIndexId.ToString() + "," + iNewLid.ToString() + "," +
                    (drHSPricHDR["Revision"].ToString() != "" ? drHSPricHDR["Revision"].ToString() : "null") + "," +
                    (drHSPricHDR["Discount"].ToString() != "" ? drHSPricHDR["Discount"].ToString() : "null") + "," +
                    (drHSPricHDR["DiscountType"].ToString() != "" ? drHSPricHDR["DiscountType"].ToString() : "null") + "," +
                    (drHSPricHDR["DiscountApplicableOn"].ToString() != "" ? drHSPricHDR["DiscountApplicableOn"].ToString() : "null") + "," +
                    (drHSPricHDR["ChargeTotal"].ToString() != "" ? drHSPricHDR["ChargeTotal"].ToString() : "null") + "," +
                    (drHSPricHDR["OtherAdderTotal"].ToString() != "" ? drHSPricHDR["OtherAdderTotal"].ToString() : "null") + "," +
                    (drHSPricHDR["TotalUnitPrice"].ToString() != "" ? drHSPricHDR["TotalUnitPrice"].ToString() : "null") + "," +
                    (drHSPricHDR["DiscountAmount"].ToString() != "" ? drHSPricHDR["DiscountAmount"].ToString() : "null") + "," +
                    (drHSPricHDR["DiscountedUnitPrice"].ToString() != "" ? drHSPricHDR["DiscountedUnitPrice"].ToString() : "null") + "," +
                    (drHSPricHDR["TotalNetPrice"].ToString() != "" ? drHSPricHDR["TotalNetPrice"].ToString() : "null") + "," +
                    (drHSPricHDR["ItemQty"].ToString() != "" ? drHSPricHDR["ItemQty"].ToString() : "null") + "," +
                    "'" + (drHSPricHDR["AuthRef"].ToString() != "" ? drHSPricHDR["AuthRef"].ToString().Replace("'", "''") : "") + "'," +
                    "'" + (drHSPricHDR["Version"].ToString() != "" ? drHSPricHDR["Version"].ToString().Replace("'", "''") : "") + "'," +
                    (drHSPricHDR["CurrencyID"].ToString() != "" ? drHSPricHDR["CurrencyID"].ToString() : "null") + "," +
                    (drHSPricHDR["CNMultiplier"].ToString() != "" ? drHSPricHDR["CNMultiplier"].ToString() : "null") + "," +
                    "'" + (drHSPricHDR["PricedBy"].ToString() != "" ? drHSPricHDR["PricedBy"].ToString().Replace("'", "''") : "") + "'," +
                    "'" + (drHSPricHDR["PricedByEmailID"].ToString() != "" ? drHSPricHDR["PricedByEmailID"].ToString().Replace("'", "''") : "") + "'," +
                    "'" + (drHSPricHDR["ModifiedBy"].ToString() != "" ? drHSPricHDR["ModifiedBy"].ToString().Replace("'", "''") : "") + "'," +
                    (drHSPricHDR["LineTotalPrice"].ToString() != "" ? drHSPricHDR["LineTotalPrice"].ToString() : "null") + "," +
                    "'" + (drHSPricHDR["status"].ToString() != "" ? drHSPricHDR["status"].ToString().Replace("'", "''") : "") + "'," +
                    (drHSPricHDR["ConvertedTotalNetPrice"].ToString() != "" ? drHSPricHDR["ConvertedTotalNetPrice"].ToString() : "null") + "," +
                    (drHSPricHDR["ConversionFactor"].ToString() != "" ? drHSPricHDR["ConversionFactor"].ToString() : "null") + "," +
                    (drHSPricHDR["Markup"].ToString() != "" ? drHSPricHDR["Markup"].ToString() : "null") + "," +
                    (drHSPricHDR["MarkupApplicableOn"].ToString() != "" ? drHSPricHDR["MarkupApplicableOn"].ToString() : "null");

                sQuery = "INSERT INTO HSRVPRICINGHDR(" + sColNames + ") VALUES(" + sValues + ")";

                if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
                {
                    return false;
                }
            }

            return true;
        }
        private bool LoadHSSelection(DataTable dtHSSelection, string sSelLItem, string sNewDescription, int iNewLineIndexId, string sLineItemGUID, int iNewLid)
        {
            foreach (DataRow drHsSelection in dtHSSelection.Select("LineIndexID In(" + sSelLItem + ")"))
            {
                string sStatus = drHsSelection["ConfigStatus"].ToString();
                string sBuildVersion = drHsSelection["BuildVersion"].ToString();
                if (!objUpgrade.IsVersionMatch(sBuildVersion))
                {
                    sStatus = "0";
                }

                int iItemCounter = 0;
                if (Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(*) FROM LINEINDEX", clsGlobalVariables.objclsGlobalVariables.sProjectConnString)) == 0)
                {
                    iItemCounter = 1;
                }
                else
                {
                    iItemCounter = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue("SELECT Max(LineIndexId) FROM LINEINDEX", clsGlobalVariables.objclsGlobalVariables.sProjectConnString)) + 1; ;
                }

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
                    + ") VALUES(" + iNewLineIndexId.ToString() + ",'" + sLineItemGUID + "'," + sStatus + ",'"
                    + (drHsSelection["StatusChars"].ToString() != "" ? drHsSelection["StatusChars"].ToString().Replace("'", "''") : "") + "','" + sNewDescription + "',"
                    + iNewLid.ToString() + "," + Convert.ToInt32(drHsSelection["ParentLineID"]).ToString() + "," + iItemCounter.ToString()
                    + ",'" + (drHsSelection["Tag"].ToString() != "" ? drHsSelection["Tag"].ToString().Replace("'", "''") : "")
                    + "','" + (drHsSelection["OrderCode"].ToString() != "" ? drHsSelection["OrderCode"].ToString().Replace("'", "''") : "") + "',"
                    + (drHsSelection["Revision"].ToString() != "" ? drHsSelection["Revision"].ToString() : "null") + "," + (drHsSelection["ProductBrand"].ToString() != "" ? drHsSelection["ProductBrand"].ToString() : "null") + ","
                    + ((drHsSelection["IsMultiValve"].ToString().ToLower() == "true") ? MultiValveId : 0) + "," + drHsSelection["IsMultiValve"].ToString() + "," + drHsSelection["IsHiddenForTree"].ToString()
                    + "," + (drHsSelection["ValveModel"].ToString() != "" ? drHsSelection["ValveModel"].ToString() : "null") + ","
                    + (drHsSelection["ValveType"].ToString() != "" ? drHsSelection["ValveType"].ToString() : "null")
                    + "," + (drHsSelection["OrificeArea"].ToString() != "" ? drHsSelection["OrificeArea"].ToString() : "null") + "," + (drHsSelection["SeatMaterial"].ToString() != "" ? drHsSelection["SeatMaterial"].ToString() : "null") + "," + (drHsSelection["MaterialsOfConstruction"].ToString() != "" ? drHsSelection["MaterialsOfConstruction"].ToString() : "null")
                    + "," + (drHsSelection["InletxOutletSizes"].ToString() != "" ? drHsSelection["InletxOutletSizes"].ToString() : "null") + "," + (drHsSelection["EndConnectionFacingStyle"].ToString() != "" ? drHsSelection["EndConnectionFacingStyle"].ToString() : "null") + "," + (drHsSelection["EndConnection"].ToString() != "" ? drHsSelection["EndConnection"].ToString() : "null")
                    + "," + (drHsSelection["CapType"].ToString() != "" ? drHsSelection["CapType"].ToString() : "null") + "," + (drHsSelection["SpringCode"].ToString() != "" ? drHsSelection["SpringCode"].ToString() : "null") + "," + (drHsSelection["ServiceCode"].ToString() != "" ? drHsSelection["ServiceCode"].ToString() : "null")
                    + "," + (drHsSelection["Series"].ToString() != "" ? drHsSelection["Series"].ToString() : "null") + "," + (drHsSelection["ValveAction"].ToString() != "" ? drHsSelection["ValveAction"].ToString() : "null")
                    + "," + (drHsSelection["Cap"].ToString() != "" ? drHsSelection["Cap"].ToString() : "null") + "," + (drHsSelection["AdjustingScrew"].ToString() != "" ? drHsSelection["AdjustingScrew"].ToString() : "null") + "," + (drHsSelection["AdjustingNut"].ToString() != "" ? drHsSelection["AdjustingNut"].ToString() : "null")
                    + "," + (drHsSelection["CapORing"].ToString() != "" ? drHsSelection["CapORing"].ToString() : "null") + "," + (drHsSelection["SeatORing"].ToString() != "" ? drHsSelection["SeatORing"].ToString() : "null") + "," + (drHsSelection["SpringPlate"].ToString() != "" ? drHsSelection["SpringPlate"].ToString() : "null")
                    + "," + (drHsSelection["Stem"].ToString() != "" ? drHsSelection["Stem"].ToString() : "null") + "," + (drHsSelection["SpringHSPRV"].ToString() != "" ? drHsSelection["SpringHSPRV"].ToString() : "null") + "," + (drHsSelection["StemHead"].ToString() != "" ? drHsSelection["StemHead"].ToString() : "null")
                    + "," + (drHsSelection["DiscHolder"].ToString() != "" ? drHsSelection["DiscHolder"].ToString() : "null") + "," + (drHsSelection["DiscRetainer"].ToString() != "" ? drHsSelection["DiscRetainer"].ToString() : "null") + "," + (drHsSelection["Disc"].ToString() != "" ? drHsSelection["Disc"].ToString() : "null")
                    + "," + (drHsSelection["Body"].ToString() != "" ? drHsSelection["Body"].ToString() : "null") + "," + (drHsSelection["Guide"].ToString() != "" ? drHsSelection["Guide"].ToString() : "null") + "," + (drHsSelection["Nozzle"].ToString() != "" ? drHsSelection["Nozzle"].ToString() : "null")
                    + "," + (drHsSelection["LapJointFlangeOutlet"].ToString() != "" ? drHsSelection["LapJointFlangeOutlet"].ToString() : "null") + "," + (drHsSelection["LapJointStubEndOutLet"].ToString() != "" ? drHsSelection["LapJointStubEndOutLet"].ToString() : "null") + "," + (drHsSelection["LapJointFlangeInlet"].ToString() != "" ? drHsSelection["LapJointFlangeInlet"].ToString() : "null")
                    + "," + (drHsSelection["LapJointStubEndInlet"].ToString() != "" ? drHsSelection["LapJointStubEndInlet"].ToString() : "null") + "," + (drHsSelection["CapGasket"].ToString() != "" ? drHsSelection["CapGasket"].ToString() : "null") + "," + (drHsSelection["StemJointBall"].ToString() != "" ? drHsSelection["StemJointBall"].ToString() : "null")
                    + "," + (drHsSelection["StemJoint"].ToString() != "" ? drHsSelection["StemJoint"].ToString() : "null") + "," + (drHsSelection["StemJointRetainer"].ToString() != "" ? drHsSelection["StemJointRetainer"].ToString() : "null") + "," + (drHsSelection["GuideGasket"].ToString() != "" ? drHsSelection["GuideGasket"].ToString() : "null")
                    + "," + (drHsSelection["DrainPlug"].ToString() != "" ? drHsSelection["DrainPlug"].ToString() : "null") + "," + (drHsSelection["WarnRing"].ToString() != "" ? drHsSelection["WarnRing"].ToString() : "null") + "," + (drHsSelection["GasketOrBodyOrNozzle"].ToString() != "" ? drHsSelection["GasketOrBodyOrNozzle"].ToString() : "null")
                    + "," + (drHsSelection["Bonnet"].ToString() != "" ? drHsSelection["Bonnet"].ToString() : "null") + "," + (drHsSelection["BonnetStud"].ToString() != "" ? drHsSelection["BonnetStud"].ToString() : "null") + "," + (drHsSelection["BonnetStudNuts"].ToString() != "" ? drHsSelection["BonnetStudNuts"].ToString() : "null")
                    + "," + (drHsSelection["DiscRetainingRing"].ToString() != "" ? drHsSelection["DiscRetainingRing"].ToString() : "null") + "," + (drHsSelection["LockPinGasket"].ToString() != "" ? drHsSelection["LockPinGasket"].ToString() : "null") + "," + (drHsSelection["LockPin"].ToString() != "" ? drHsSelection["LockPin"].ToString() : "null")
                    + "," + (drHsSelection["NamePlate"].ToString() != "" ? drHsSelection["NamePlate"].ToString() : "null") + "," + (drHsSelection["Tube"].ToString() != "" ? drHsSelection["Tube"].ToString() : "null") + "," + (drHsSelection["TubeFittingStraight"].ToString() != "" ? drHsSelection["TubeFittingStraight"].ToString() : "null")
                    + "," + (drHsSelection["TubeFitting90"].ToString() != "" ? drHsSelection["TubeFitting90"].ToString() : "null") + "," + (drHsSelection["Bracket"].ToString() != "" ? drHsSelection["Bracket"].ToString() : "null") + "," + (drHsSelection["ReturnSpring"].ToString() != "" ? drHsSelection["ReturnSpring"].ToString() : "null")
                    + "," + (drHsSelection["Piston"].ToString() != "" ? drHsSelection["Piston"].ToString() : "null") + "," + (drHsSelection["ORingRetainer"].ToString() != "" ? drHsSelection["ORingRetainer"].ToString() : "null") + "," + (drHsSelection["Pitot"].ToString() != "" ? drHsSelection["Pitot"].ToString() : "null")
                    + "," + (drHsSelection["BackflowPreventer"].ToString() != "" ? drHsSelection["BackflowPreventer"].ToString() : "null") + "," + (drHsSelection["Filter"].ToString() != "" ? drHsSelection["Filter"].ToString() : "null") + "," + (drHsSelection["LiftLever"].ToString() != "" ? drHsSelection["LiftLever"].ToString() : "null")
                    + "," + (drHsSelection["Snubber"].ToString() != "" ? drHsSelection["Snubber"].ToString() : "null") + "," + (drHsSelection["Unloader"].ToString() != "" ? drHsSelection["Unloader"].ToString() : "null") + "," + (drHsSelection["FieldTestConnection"].ToString() != "" ? drHsSelection["FieldTestConnection"].ToString() : "null")
                    + "," + (drHsSelection["PilotBonnet"].ToString() != "" ? drHsSelection["PilotBonnet"].ToString() : "null") + "," + (drHsSelection["TopAdapter"].ToString() != "" ? drHsSelection["TopAdapter"].ToString() : "null") + "," + (drHsSelection["LowerSpringPlate"].ToString() != "" ? drHsSelection["LowerSpringPlate"].ToString() : "null")
                    + "," + (drHsSelection["PilotDiscGuide"].ToString() != "" ? drHsSelection["PilotDiscGuide"].ToString() : "null") + "," + (drHsSelection["PilotSeatCap"].ToString() != "" ? drHsSelection["PilotSeatCap"].ToString() : "null") + "," + (drHsSelection["PilotNozzle"].ToString() != "" ? drHsSelection["PilotNozzle"].ToString() : "null")
                    + "," + (drHsSelection["PilotNozzleSeal"].ToString() != "" ? drHsSelection["PilotNozzleSeal"].ToString() : "null") + "," + (drHsSelection["BlowDownSeat"].ToString() != "" ? drHsSelection["BlowDownSeat"].ToString() : "null") + "," + (drHsSelection["BlowDownShuttle"].ToString() != "" ? drHsSelection["BlowDownShuttle"].ToString() : "null")
                    + "," + (drHsSelection["BlowdownAdjustmentHousing"].ToString() != "" ? drHsSelection["BlowdownAdjustmentHousing"].ToString() : "null") + "," + (drHsSelection["BlowdownAdjustmentNut"].ToString() != "" ? drHsSelection["BlowdownAdjustmentNut"].ToString() : "null") + "," + (drHsSelection["LargeClampRing"].ToString() != "" ? drHsSelection["LargeClampRing"].ToString() : "null")
                    + "," + (drHsSelection["UpperDiaphragm"].ToString() != "" ? drHsSelection["UpperDiaphragm"].ToString() : "null") + "," + (drHsSelection["InputModuleBody"].ToString() != "" ? drHsSelection["InputModuleBody"].ToString() : "null") + "," + (drHsSelection["StopPin"].ToString() != "" ? drHsSelection["StopPin"].ToString() : "null")
                    + "," + (drHsSelection["InputSpindle"].ToString() != "" ? drHsSelection["InputSpindle"].ToString() : "null") + "," + (drHsSelection["LowerDiaphragm"].ToString() != "" ? drHsSelection["LowerDiaphragm"].ToString() : "null") + "," + (drHsSelection["SmallClampRing"].ToString() != "" ? drHsSelection["SmallClampRing"].ToString() : "null")
                    + "," + (drHsSelection["BallHolder"].ToString() != "" ? drHsSelection["BallHolder"].ToString() : "null") + "," + (drHsSelection["Ball"].ToString() != "" ? drHsSelection["Ball"].ToString() : "null") + "," + (drHsSelection["ControlModuleBody"].ToString() != "" ? drHsSelection["ControlModuleBody"].ToString() : "null")
                    + "," + (drHsSelection["ControlSpindle"].ToString() != "" ? drHsSelection["ControlSpindle"].ToString() : "null") + "," + (drHsSelection["ControlSpring"].ToString() != "" ? drHsSelection["ControlSpring"].ToString() : "null") + "," + (drHsSelection["SpringNut"].ToString() != "" ? drHsSelection["SpringNut"].ToString() : "null")
                    + "," + (drHsSelection["PilotBodySnapAction"].ToString() != "" ? drHsSelection["PilotBodySnapAction"].ToString() : "null") + "," + (drHsSelection["PilotBodyModulationgAction"].ToString() != "" ? drHsSelection["PilotBodyModulationgAction"].ToString() : "null") + "," + (drHsSelection["AdjustingLockNut"].ToString() != "" ? drHsSelection["AdjustingLockNut"].ToString() : "null")
                    + "," + (drHsSelection["ID_Qty"].ToString() != "" ? drHsSelection["ID_Qty"].ToString() : "null") + "," + drHsSelection["IsLocked"].ToString() + "," + (drHsSelection["ID_Revision"].ToString() != "" ? drHsSelection["ID_Revision"].ToString() : "null") + ",'" + (drHsSelection["ID_Notes"].ToString() != "" ? drHsSelection["ID_Notes"].ToString().Replace("'", "''") : "")
                    + "','" + (drHsSelection["ID_CustRevision"].ToString() != "" ? drHsSelection["ID_CustRevision"].ToString().Replace("'", "''") : "") + "','" + (drHsSelection["ID_RevisionDate"].ToString() != "" ? drHsSelection["ID_RevisionDate"].ToString().Replace("'", "''") : "") + "','" + (drHsSelection["ID_CreationDate"].ToString() != "" ? drHsSelection["ID_CreationDate"].ToString().Replace("'", "''") : "")
                    + "','" + (drHsSelection["ID_ProjectDate"].ToString() != "" ? drHsSelection["ID_ProjectDate"].ToString().Replace("'", "''") : "") + "','" + (drHsSelection["ID_LineNo"].ToString() != "" ? drHsSelection["ID_LineNo"].ToString().Replace("'", "''") : "") + "','" + (drHsSelection["ID_UnitNumber"].ToString() != "" ? drHsSelection["ID_UnitNumber"].ToString().Replace("'", "''") : "")
                    + "','" + (drHsSelection["ID_RevisionComments"].ToString() != "" ? drHsSelection["ID_RevisionComments"].ToString().Replace("'", "''") : "") + "','" + (drHsSelection["ID_Application"].ToString() != "" ? drHsSelection["ID_Application"].ToString().Replace("'", "''") : "") + "','" + (drHsSelection["ID_AreaClassification"].ToString() != "" ? drHsSelection["ID_AreaClassification"].ToString().Replace("'", "''") : "")
                    + "','" + (drHsSelection["ID_LocationType"].ToString() != "" ? drHsSelection["ID_LocationType"].ToString().Replace("'", "''") : "") + "','" + (drHsSelection["ID_LocationDesc"].ToString() != "" ? drHsSelection["ID_LocationDesc"].ToString().Replace("'", "''") : "")
                    + "'," + (drHsSelection["MinAmbTemp"].ToString() != "" ? drHsSelection["MinAmbTemp"].ToString() : "null") + "," + (drHsSelection["MaxAmbTemp"].ToString() != "" ? drHsSelection["MaxAmbTemp"].ToString() : "null")
                    + ",'" + (drHsSelection["ID_CustPartNo"].ToString() != "" ? drHsSelection["ID_CustPartNo"].ToString().Replace("'", "''") : "") + "','" + (drHsSelection["ID_LeadTime"].ToString() != "" ? drHsSelection["ID_LeadTime"].ToString().Replace("'", "''") : "") + "'"
                    + "," + (drHsSelection["ItemStatus"].ToString() != "" ? drHsSelection["ItemStatus"].ToString() : "null") + ",'" + (drHsSelection["BuildVersion"].ToString() != "" ? drHsSelection["BuildVersion"].ToString().Replace("'", "''") : "") + "'," + drHsSelection["IsCodeCase2203"].ToString() + ")";
                sQuery = sHSPRVSelection;

                if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
