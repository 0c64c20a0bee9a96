using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        private bool InsertNCSelection(ref int iLineIndexId, ref int iLineID, string sParentNode)
        {
            //Insert Row into Line Item Table
            try
            {
                //Initialize Variables
                sql = "";



                sql = " INSERT INTO NCSELECTION ( LineIndexId, LineItemGUID, ConfigStatus, StatusChars, Description, Lineid,  " +

                        " ParentLineId, LineItemCounter, Tag, OrderCode, Revision, ProductBrand, MinAmbTemp,  MaxAmbTemp, BuildVersion, " +

                        " ID_Revision,ID_ProductInfo,ID_Qty,ID_Notes,ID_CustRevision,  ID_RevisionDate, ID_CreationDate,ID_ProjectDate," +
                        " ID_PlateLanguageID,ID_PlateLanguage,ID_LineNo,  ID_SerialNo,ID_UserName,ID_UserLocation,ID_UserPhone,ID_Plant,ID_Area ," +
                        " ID_UnitNumber,  ID_RevisionComments,ID_Application,ID_AreaClassification, ID_LocationType,ID_LocationDesc,  ID_ProtectionData, " +
                        " ID_IsCERequired,Warnings,IsLocked,CreatedBy,EmailID,ModifiedBy,ItemStatus,  ID_CustPartNo,ID_LeadTime,ValveModel,TempUOM ) Values  " +

                        " ( " + iLineIndexId.ToString() + ",'" + sGuid + "'," +
                        clmelvoLinVariables.objclmelvoLinVariables.G_iLineItemStatus.ToString() + ",'" + clmelvoLinVariables.objclmelvoLinVariables.G_sLineItemFormStatus + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["Description"].ToString().Replace("'", "''") + "'," + iLineID.ToString() + "," +
                        clmelvoLinVariables.objclmelvoLinVariables.G_sParentLineId + "," + clmelvoLinVariables.objclmelvoLinVariables.G_sLineItemCounter + "," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["Tag"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["OrderCode"].ToString().Replace("'", "''") + "'," +
                        "" + (dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["Revision"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["Revision"].ToString().Replace("'", "''")) + "," +
                        "" + (dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ProductBrand"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ProductBrand"].ToString().Replace("'", "''")) + "," +
                        "'" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "MinAmbTemp") + "'," +
                        "'" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "MaxAmbTemp") + "'," +
                        "'" + clmelvoLinVariables.objclmelvoLinVariables.G_sBuildVersion + "'," +
                        "" + ( dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_Revision"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_Revision"].ToString().Replace("'", "''")) + "," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_ProductInfo"].ToString().Replace("'", "''") + "'," +
                        "" + (dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_Qty"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_Qty"].ToString().Replace("'", "''")) + "," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_Notes"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_CustRevision"].ToString().Replace("'", "''") + "'," +
                        "'" + (dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_RevisionDate"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_RevisionDate"].ToString().Replace("'", "''")) + "'," +
                       "'" + (dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_CreationDate"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_CreationDate"].ToString().Replace("'", "''")) + "'," +
                        "'" + (dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_ProjectDate"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_ProjectDate"].ToString().Replace("'", "''")) + "'," +
                       "" + (dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_PlateLanguageID"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_PlateLanguageID"].ToString().Replace("'", "''")) + "," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_PlateLanguage"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_LineNo"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_SerialNo"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_UserName"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_UserLocation"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_UserPhone"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_Plant"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_Area"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_UnitNumber"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_RevisionComments"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_Application"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_AreaClassification"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_LocationType"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_LocationDesc"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_ProtectionData"].ToString().Replace("'", "''") + "'," +
                        "" + (dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_IsCERequired"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["ID_IsCERequired"].ToString().Replace("'", "''")) + "," +
                        "'" + dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["Warnings"].ToString().Replace("'", "''") + "'," +
                        "" + (dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["IsLocked"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["IsLocked"].ToString()) + "," +
                        "'" + clmelvoLinVariables.G_sRegisteredUserName + "', '" + clmelvoLinVariables.G_sRegisteredEmailID + "', '" + clmelvoLinVariables.G_sRegisteredUserName + "'," +
                        "" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "int", "ItemStatus") + "," +
                        "'" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_CustPartNo") + "'," +
                        "'" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_LeadTime") + "'," +
                        "'" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ValveModel") + "'," +
                        "'" + (dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["TempUOM"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION].Rows[0]["TempUOM"].ToString().Replace("'", "''")) + "')";

                cmd.CommandText = sql;
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception ex)
            {
                bSave = false;
                clsCommon.Show(ex.Message + "InsertNCSelection", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertNCSelection");
            }

            return bSave;
        }

        private bool UpdateNCSelection(int iLineIndexId, int iLineID, string sParentNode)
        {
            try
            {
                //Update Existing Parent Node


                sql = "";

                string StrDescTest = GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "Description");

                sql = "SELECT COUNT(1) FROM LINEINDEX WHERE UCASE(Description) = '" + StrDescTest.ToUpper() + "' AND LineIndexId <> " + iLineIndexId.ToString();

                string strDuplicateValues = objCommon.GetQueryValue(sql, clmelvoLinVariables.objclmelvoLinVariables.GetProjectFilePath()).ToString();


                if (strDuplicateValues=="0")
                    bSave = true;
                else
                {
                    bSave = false;
                    iFailureStatus = 1;
                };

                if (bSave)
                {

                    sql = "Update NCSELECTION Set " +
                            " ConfigStatus=" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "int", "ConfigStatus") + "," +
                            " StatusChars='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "StatusChars") + "'," +
                            " Description='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "Description") + "'," +
                            " ParentLineId=" + clmelvoLinVariables.objclmelvoLinVariables.G_sParentLineId + "," +
                            " Tag='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "Tag") + "'," +
                            " OrderCode='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "OrderCode") + "'," +
                            " Revision=" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "int", "Revision") + "," +
                            " ProductBrand=" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "int", "ProductBrand") + "," +
                            " MinAmbTemp = '" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "MinAmbTemp") + "'," +
                            " MaxAmbTemp = '" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "MaxAmbTemp") + "'," +
                            " BuildVersion='" + clmelvoLinVariables.objclmelvoLinVariables.G_sBuildVersion + "'," +
                            " ID_Revision=" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "int", "ID_Revision") + "," +
                            " ID_ProductInfo='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_ProductInfo") + "'," +
                            " ID_Qty=" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "int", "ID_Qty") + "," +
                            " ID_Notes='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_Notes") + "'," +
                            " ID_CustRevision='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_CustRevision") + "'," +
                            " ID_RevisionDate='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_RevisionDate") + "'," +
                            " ID_CreationDate='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_CreationDate") + "'," +
                            " ID_ProjectDate='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_ProjectDate") + "'," +
                            " ID_PlateLanguageID=" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "int", "ID_PlateLanguageID") + "," +
                            " ID_PlateLanguage='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_PlateLanguage") + "'," +
                            " ID_LineNo='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_LineNo") + "'," +
                            " ID_SerialNo='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_SerialNo") + "'," +
                            " ID_UserName='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_UserName") + "'," +
                            " ID_UserLocation='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_UserLocation") + "'," +
                            " ID_UserPhone='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_UserPhone") + "'," +
                            " ID_Plant='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_Plant") + "'," +
                            " ID_Area='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_Area") + "'," +
                            " ID_UnitNumber='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_UnitNumber") + "'," +
                            " ID_RevisionComments='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_RevisionComments") + "'," +
                            " ID_Application='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_Application") + "'," +
                            " ID_AreaClassification='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_AreaClassification") + "'," +
                            " ID_LocationType='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_LocationType") + "'," +
                            " ID_LocationDesc='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_LocationDesc") + "'," +
                            " ID_ProtectionData='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_ProtectionData") + "'," +
                            " ID_IsCERequired=" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "boolean", "ID_IsCERequired") + "," +
                            " Warnings='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "Warnings") + "'," +
                            " IsLocked=" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "boolean", "IsLocked") + "," +
                            " CreatedBy='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "CreatedBy") + "'," +
                            " EmailID='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "EmailID") + "'," +
                            " ModifiedBy='" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ModifiedBy") + "'," +
                            " ItemStatus=" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "int", "ItemStatus") + ", " +
                            " ID_CustPartNo = '" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_CustPartNo") + "', " +
                            " ID_LeadTime = '" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ID_LeadTime") + "', " +
                            " ValveModel = '" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "ValveModel") + "', " +
                            " TempUOM = '" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCSELECTION, "string", "TempUOM") +

                            "' WHERE LineIndexId = " + iLineIndexId.ToString();

                    cmd.CommandText = sql;
                    if (cmd.ExecuteNonQuery() == 1)
                        bSave = true;
                    else
                        bSave = false;
                }
            }
            catch (Exception ex)
            {
                bSave = false;
                clsCommon.Show(ex.Message + "UpdateNCSelection", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "UpdateNCSelection");
            }
            return bSave;
        }

        private bool InsertNCPricing(ref int iLineIndexId, ref int iLineID)
        {
            //Insert Charge into Line Item Charges Table
            bool bReturn = true;
            try
            {
                //Delete all existing Rows
                sql = " DELETE * " +
                        " FROM NCPRICING WHERE LineIndexId = " + iLineID.ToString();

                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                foreach (DataRow dr in dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCPRICING].Rows)
                {
                    sql = "";

                    if (GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICING, "int", "ChargeId", dr).ToString().Trim() != "null")
                    {
                        sql = "INSERT INTO NCPRICING " +
                                 " ( LineIndexId, LineID, Revision, " +
                                "  ChargeId, ListPrice, " +
                                " CNPrice ,Discount,NetPrice,CustomAdders,Rank)" +
                                "VALUES (" + iLineIndexId.ToString() + "," + iLineID.ToString() + ",0, " +
                                " " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICING, "int", "ChargeId", dr) + ", " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICING, "int", "ListPrice", dr) + ", " +
                                "" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICING, "int", "CNPrice", dr) + ", " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICING, "int", "Discount", dr) + ", " +
                                "" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICING, "int", "NetPrice", dr) + ", '" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICING, "string", "CustomAdders", dr) +
                                "' , " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICING, "int", "Rank", dr) + " )";
                    }
                    int iReturn = -1;

                    if (!string.IsNullOrEmpty(sql))
                    {
                        cmd.CommandText = sql;
                        iReturn = cmd.ExecuteNonQuery();
                    }

                    if (iReturn == 1 || iReturn == 0 || GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICING, "int", "ChargeId", dr).ToString().Trim() == "null")
                        bReturn = true;
                    else
                        bReturn = false;
                }
            }
            catch (Exception ex)
            {
                bReturn = false;
                clsCommon.Show(ex.Message + "InsertNCPricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertNCPricing");
            }
            if (dsLineItem.Tables[clmelvoLinVariables.objclmelvoLinVariables.sNCPRICING].Rows.Count == 0)
                bReturn = true;
            return bReturn;
        }

        private bool InsertNCPricingHDR(ref int iLineIndexId, ref int iLineID, string sParentNode)
        {
            try
            {
                //Get Current Pricing Version from DB
                clmelvoLinVariables.objclmelvoLinVariables.G_sPricingVersion = objCommon.GetPricingVersion();

                //Insert Config Price into New Table

                sql = "INSERT INTO NCPRICINGHDR ( LineIndexId , Lineid , Revision, " +
                          " Discount , DiscountType , DiscountApplicableOn , ChargeTotal , " +
                          " OtherAdderTotal , TotalUnitPrice , DiscountAmount , DiscountedUnitPrice , TotalNetPrice , " +
                          " ItemQty , AuthRef , Version ,CurrencyID ,CNMultiplier,PricedBy,PricedByEmailID,LineTotalPrice,ConvertedTotalNetPrice," +
                            " ConversionFactor,status)  " +
                          " VALUES (" + iLineIndexId.ToString() + ", " + iLineID.ToString() + ",0 , " +
                           GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "Discount") + ", " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "DiscountType") + ", " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "DiscountApplicableOn") + ", " +
                           GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "ChargeTotal") + ", " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "OtherAdderTotal") + ", " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "TotalUnitPrice") + ", " +
                           GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "DiscountAmount") + ", " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "DiscountedUnitPrice") + ", " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "TotalNetPrice") + ", " +
                           GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "ItemQty") + ", '" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "string", "AuthRef") + "', '" + clmelvoLinVariables.objclmelvoLinVariables.G_sPricingVersion + "', " +
                           GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "CurrencyID") + ", " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "CNMultiplier") + ", " +
                           "'" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "string", "PricedBy") + "', '" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "string", "PricedByEmailID") + "', " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "LineTotalPrice") + ", " +
                           GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "ConvertedTotalNetPrice") + ", " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "ConversionFactor") + ", '" +
                           "" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "string", "status") + "')";

                cmd.CommandText = sql;
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;

            }
            catch (Exception ex)
            {
                bSave = false;
                clsCommon.Show(ex.Message + "InsertNCPricingHDR", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertNCPricingHDR");
            }
            return bSave;
        }

        private bool UpdateNCPricingHDR(ref int iLineIndexID, string sParentNode)
        {
            try
            {
                //Get Current Pricing Version from DB
                clmelvoLinVariables.objclmelvoLinVariables.G_sPricingVersion = objCommon.GetPricingVersion();

                sql = "Update NCPRICINGHDR " +
                        "SET Discount = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "Discount") + ", " +
                        "DiscountType = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "DiscountType") + ", " +
                        "DiscountApplicableOn = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "DiscountApplicableOn") + ", " +
                        "ChargeTotal = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "ChargeTotal") + ", " +
                        "OtherAdderTotal = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "OtherAdderTotal") + ", " +
                        "TotalUnitPrice = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "TotalUnitPrice") + ", " +
                        "DiscountAmount = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "DiscountAmount") + ", " +
                        "DiscountedUnitPrice = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "DiscountedUnitPrice") + ", " +
                        "TotalNetPrice = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "TotalNetPrice") + ", " +
                        "ItemQty = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "ItemQty") + ", " +
                        "AuthRef = '" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "string", "AuthRef") + "' ," +
                        "Version = '" + clmelvoLinVariables.objclmelvoLinVariables.G_sPricingVersion + "' , " +
                        "CurrencyID = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "CurrencyID") + ", " +
                        "CNMultiplier = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "CNMultiplier") + ", " +
                        "PricedBy = '" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "string", "PricedBy") + "' , " +
                        "PricedByEmailID = '" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "string", "PricedByEmailID") + "'," +
                        "LineTotalPrice = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "LineTotalPrice") + ", " +
                        "ConvertedTotalNetPrice = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "ConvertedTotalNetPrice") + ", " +
                        "ConversionFactor = " + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "int", "ConversionFactor") + ", " +
                        "status = '" + GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sNCPRICINGHDR, "string", "status") + "' " +
                        " WHERE LineIndexId = " + iLineIndexID.ToString();

                cmd.CommandText = sql;
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;

            }
            catch (Exception ex)
            {
                bSave = false;
                clsCommon.Show(ex.Message + "UpdateNCPricingHDR", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }

            return bSave;
        }
    }

}
