/*
 * Saves one line item's DSH selection by turning the first row of the dsLineItem table named by
 * sDSHSelection into one INSERT INTO DSHSELECTION statement and running it through cmd. Most
 * values come from that row. Status, parent line, counter, build version and the registered user
 * name and e-mail come from clsGlobalVariables, and the user name fills both CreatedBy and
 * ModifiedBy. Description, ItemStatus and the two ambient temperatures are fetched through
 * GetAttributeInfo. InsertDSHSelection reports success only when the database says exactly one row
 * was written, and it turns any exception into false. EscapeQuotes doubles single quotes for
 * values that go inside quoted SQL literals.
 */
using System;
#region Attribute object code

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
   /// <summary>
   /// Builds and runs the DSHSELECTION insert for one line item. iLineIndexId fills LineIndexId and
   /// iLineID fills Lineid, and both are written as plain decimal integers. Before the call,
   /// dsLineItem must hold a table named by sDSHSelection with at least one row that has every
   /// column read below. G_sParentLineId and G_sLineItemCounter are pasted in as they are, so they
   /// must already be valid unquoted SQL values. An empty one leaves two adjacent commas, the
   /// database rejects the statement, and the method returns false.
   /// </summary>
   private bool InsertDSHSelection(int iLineIndexId, int iLineID,string sParentNode)
        {
            // Clearing sql first matters when building the statement throws: the assignment below
            // then never completes, so the field holds an empty string instead of the previous
            // call's statement. When the failure comes from execution instead, sql still holds the
            // full statement text and can be inspected.
            sql = String.Empty;
            // One try covers both building the string and calling the database. During building,
            // Tables[...] returns null for an unknown name, which throws on .Rows. Rows[0] throws
            // IndexOutOfRangeException on an empty table, and a missing column name throws
            // ArgumentException. During execution, a syntax or constraint error from the database
            // throws too. Every one of these ends in the catch below. ItemStatus is requested as
            // int and pasted unquoted, so GetAttributeInfo must return numeric text for it.
            try
            {
                #region Insert DSHSELECTION - SQL text

                // The column list and the Values list are matched only by position. A new column
                // must be added at the same index in both, or every later value shifts into the
                // wrong column. Row fields follow a few patterns. In the null-checked ones, empty
                // text (DBNull also prints as empty) becomes an unquoted null, and anything else
                // is pasted raw, so those columns must hold numeric literals. Quoted fields double
                // each single quote, and ID_CustPartNo and ID_LeadTime turn empty into ''.
                // Example: Rating as DBNull gives ,null, Rating 150 gives ,150, and a Tag of it's
                // becomes 'it''s'.
                sql = "INSERT INTO DSHSELECTION (LineIndexId ,LineItemGUID, ConfigStatus, StatusChars,Description,Lineid,ParentLineId,LineItemCounter,Tag,OrderCode,Revision,Application,ProductBrand,"
                        + "ValveModel,Rating,StubSize,StubMaterial,StubSchedule,StubRating,TrimChar,TrimMatl,NozzleMaterial,BodyMaterial,PadPlate,PadPlateSize,PadPlateMaterial,"
                        + "RatingStd,RatedCV,Actuator,Accessory,UOM,SteamInSize,SWInSize,SWOutSize,SteamOutSize,SteamOutMatl,SWOutMatl,SWInMatl,SteamInMatl,SteamInSch,SWInSch,SWOutSch,"
                        + "SteamOutSch,SteamInOD,SWInOD,SWOutOD,SteamOutOD,SteamInWall,SWInWall,SWOutWall,SteamOutWall,FLUID_TYPE,SteamOutDesignTemp,SWInDesignTemp,SWOutDesignTemp,"
                        + "SteamInDesignTemp,ShutOff,ShutOffPressure,Travel,SWFlangeRating,SWFlangeSize, Advisories,CvCurveID,BuildVersion, CustomRating, CustomStubSize, CustomStubMaterial,"
                        + "CustomStubSchedule, CustomStubRating, CustomPadPlate, CustomPadPlateSize, CustomPadPlateMaterial, CustomRatingStd, CustomTrimChar, CustomNozzleMaterial,"
                        + " CustomTrimMatl, CustomShutOff, CustomBodyMaterial,  CustomActuator, CustomAccessory, CustomSWFlangeRating, CustomSWFlangeSize, CustomPipeInSize, CustomPipeOutSize,"
                        + " ID_Revision, ID_ProductInfo, ID_Qty, ID_Notes, Service, ID_CustRevision, ID_RevisionDate, ID_RequiredDate, ID_CreationDate, ID_ProjectDate, ID_PlateLanguageID,"
                        + " ID_PlateLanguage, ID_LineNo, ID_SerialNo, ID_UserName, ID_UserLocation, ID_UserPhone, ID_Plant, ID_Area, ID_UnitNumber, ID_RevisionComments, ID_Application,"
                        + " ID_AreaClassification, ID_LocationType, ID_LocationDesc, ID_ProtectionData, ID_IsCERequired, ServiceConditionLabel1, ServiceConditionLabel2,"
                        + " ServiceConditionLabel3, ServiceConditionLabel4, ServiceConditionLabel5, CustomApplication, IsCustomApplication, Warnings, IsLocked, TempInF, CreatedBy,"
                        + " EmailID, Pin,  ModifiedBy,DwgDimA,DwgDimB,DwgDimC,PressureUOM,IsDSHWithCV, DesignPressure,ItemStatus,MinAmbTemp, MaxAmbTemp,EndConnection,CustomEndConnection,"
                        + "  LinerSize,LinerSch,ID_CustPartNo,ID_LeadTime,IsLinerApplied,linerod,linerwallthickness,TrimType,CustomRatedCV,Certification,Model,SWDesignPress,"
                        + "CustomPipeInSch,CustomPipeOutSch,CustomSWPipeInSize,CustomSWPipeInSch,IsSCVPrivilege)"
                        + " Values(" + iLineIndexId.ToString()
                        + "," + "'" + sGuid + "'"
                        + "," + clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString()
                        + ",'" + EscapeQuotes(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus)
                        + "','" +  EscapeQuotes(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sLINEINDEX, "string", "Description")) +"'"
                        + "," + iLineID.ToString()
                        + "," + clsGlobalVariables.objclsGlobalVariables.G_sParentLineId
                        + "," + clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter
                        + ",'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Tag"].ToString().Replace("'", "''") + "'" // Tag
                        + ",'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["OrderCode"].ToString().Replace("'", "''") + "'" // OrderCode
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Revision"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Revision"].ToString().Replace("'", "''")) // Revision
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Application"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Application"].ToString()) // Application
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ProductBrand"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ProductBrand"].ToString()) // ProductBrand
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ValveModel"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ValveModel"].ToString()) // ValveModel
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Rating"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Rating"].ToString()) // Rating
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["StubSize"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["StubSize"].ToString()) // StubSize
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["StubMaterial"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["StubMaterial"].ToString()) // StubMaterial
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["StubSchedule"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["StubSchedule"].ToString()) // StubSchedule
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["StubRating"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["StubRating"].ToString()) // StubRating
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["TrimChar"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["TrimChar"].ToString()) // TrimChar
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["TrimMatl"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["TrimMatl"].ToString()) // TrimMatl
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["NozzleMaterial"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["NozzleMaterial"].ToString()) // NozzleMaterial
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["BodyMaterial"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["BodyMaterial"].ToString()) // BodyMaterial
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["PadPlate"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["PadPlate"].ToString()) // PadPlate
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["PadPlateSize"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["PadPlateSize"].ToString()) // PadPlateSize
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["PadPlateMaterial"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["PadPlateMaterial"].ToString()) // PadPlateMaterial
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["RatingStd"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["RatingStd"].ToString()) // RatingStd
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["RatedCV"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["RatedCV"].ToString()) // RatedCV
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Actuator"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Actuator"].ToString()) // Actuator
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Accessory"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Accessory"].ToString()) // Accessory
                        + ",'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["UOM"].ToString().Replace("'", "''")
                        + "'," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamInSize"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamInSize"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWInSize"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWInSize"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWOutSize"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWOutSize"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamOutSize"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamOutSize"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamOutMatl"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamOutMatl"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWOutMatl"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWOutMatl"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWInMatl"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWInMatl"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamInMatl"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamInMatl"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamInSch"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamInSch"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWInSch"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWInSch"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWOutSch"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWOutSch"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamOutSch"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamOutSch"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamInOD"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamInOD"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWInOD"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWInOD"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWOutOD"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWOutOD"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamOutOD"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamOutOD"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamInWall"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamInWall"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWInWall"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWInWall"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWOutWall"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWOutWall"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamOutWall"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamOutWall"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["FLUID_TYPE"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["FLUID_TYPE"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamOutDesignTemp"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamOutDesignTemp"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWInDesignTemp"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWInDesignTemp"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWOutDesignTemp"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWOutDesignTemp"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamInDesignTemp"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SteamInDesignTemp"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ShutOff"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ShutOff"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ShutOffPressure"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ShutOffPressure"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Travel"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Travel"].ToString()) 
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWFlangeRating"].ToString() == String.Empty ? "null" :dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWFlangeRating"].ToString())
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWFlangeSize"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWFlangeSize"].ToString())
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Advisories"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Advisories"].ToString())
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CvCurveID"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CvCurveID"].ToString())
                        + ",'" + EscapeQuotes(clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion)
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomRating"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomStubSize"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomStubMaterial"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomStubSchedule"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomStubRating"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomPadPlate"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomPadPlateSize"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomPadPlateMaterial"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomRatingStd"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomTrimChar"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomNozzleMaterial"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomTrimMatl"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomShutOff"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomBodyMaterial"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomActuator"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomAccessory"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomSWFlangeRating"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomSWFlangeSize"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomPipeInSize"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomPipeOutSize"].ToString().Replace("'", "''")

                        + "'," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_Revision"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_Revision"].ToString().Replace("'", "''"))
                        + ",'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_ProductInfo"].ToString().Replace("'", "''")
                        + "'," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_Qty"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_Qty"].ToString())
                        + ",'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_Notes"].ToString().Replace("'", "''")
                        + "'," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Service"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Service"].ToString())
                        + ",'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_CustRevision"].ToString().Replace("'", "''")
                        + "','" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_RevisionDate"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_RevisionDate"].ToString().Replace("'", "''"))
                        + "','" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_RequiredDate"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_RequiredDate"].ToString().Replace("'", "''")) 
    				    + "','" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_CreationDate"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_CreationDate"].ToString().Replace("'", "''"))
                        + "','" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_ProjectDate"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_ProjectDate"].ToString().Replace("'", "''"))
                        + "'," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_PlateLanguageID"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_PlateLanguageID"].ToString())
                        + ",'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_PlateLanguage"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_LineNo"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_SerialNo"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_UserName"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_UserLocation"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_UserPhone"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_Plant"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_Area"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_UnitNumber"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_RevisionComments"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_Application"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_AreaClassification"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_LocationType"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_LocationDesc"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_ProtectionData"].ToString().Replace("'", "''")
                        + "'," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_IsCERequired"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_IsCERequired"].ToString().Replace("'", "''"))
                        + ",'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ServiceConditionLabel1"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ServiceConditionLabel2"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ServiceConditionLabel3"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ServiceConditionLabel4"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ServiceConditionLabel5"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomApplication"].ToString().Replace("'", "''") + "'"
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["IsCustomApplication"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["IsCustomApplication"].ToString().Replace("'", "''"))
                        + ",'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Warnings"].ToString().Replace("'", "''") + "'"
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["IsLocked"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["IsLocked"].ToString().Replace("'", "''"))
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["TempInF"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["TempInF"].ToString().Replace("'", "''"))
                        + ",'" + EscapeQuotes(clsGlobalVariables.G_sRegisteredUserName)
                        + "','" + EscapeQuotes(clsGlobalVariables.G_sRegisteredEmailID)
                        + "'," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Pin"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Pin"].ToString().Replace("'", "''"))
                        + ",'" + EscapeQuotes(clsGlobalVariables.G_sRegisteredUserName)
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["DwgDimA"].ToString().Replace("'", "''") 
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["DwgDimB"].ToString().Replace("'", "''") 
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["DwgDimC"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["PressureUOM"].ToString().Replace("'", "''")
                        + "'," + clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct.ToString()
                        + ", " + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["DesignPressure"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["DesignPressure"].ToString().Replace("'", "''"))
                        + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ItemStatus")
                        + ", '" + EscapeQuotes(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "MinAmbTemp"))
                        + "', '" + EscapeQuotes(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "MaxAmbTemp"))
                        + "'," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["EndConnection"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["EndConnection"].ToString().Replace("'", "''"))
                        + " ," + "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomEndConnection"].ToString().Replace("'", "''")+ "'"
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["LinerSize"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["LinerSize"].ToString().Replace("'", "''"))
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["LinerSch"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["LinerSch"].ToString().Replace("'", "''"))
                        + ",'" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_CustPartNo"].ToString() == String.Empty ? "" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_CustPartNo"].ToString().Replace("'", "''"))
                        + "','" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_LeadTime"].ToString() == String.Empty ? "" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_LeadTime"].ToString().Replace("'", "''"))
                        + "'," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["IsLinerApplied"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["IsLinerApplied"].ToString().Replace("'", "''"))
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["linerod"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["linerod"].ToString().Replace("'", "''"))
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["linerwallthickness"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["linerwallthickness"].ToString().Replace("'", "''"))
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["TrimType"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["TrimType"].ToString().Replace("'", "''"))
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomRatedCV"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomRatedCV"].ToString().Replace("'", "''"))
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Certification"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Certification"].ToString().Replace("'", "''"))
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Model"].ToString() == String.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Model"].ToString().Replace("'", "''"))
                        + "," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWDesignPress"].ToString() == "" ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["SWDesignPress"].ToString().Replace("'", "''")) 
                        + ",'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomPipeInSch"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomPipeOutSch"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomSWPipeInSize"].ToString().Replace("'", "''")
                        + "','" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["CustomSWPipeInSch"].ToString().Replace("'", "''")
                        + "'," + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["IsSCVPrivilege"].ToString() == String.Empty? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["IsSCVPrivilege"].ToString().Replace("'", "''")) 
                        
                        + ")";
                #endregion

                // Only CommandText is set here, so cmd must already carry an open connection, and
                // any transaction it needs, when this runs. The statement uses no parameters
                // because every value is already inlined in sql. A failing statement can therefore
                // be copied out of sql and run directly against DSHSELECTION to see the database's
                // own error message.
                cmd.CommandText = sql; 
                // ExecuteNonQuery returns the number of rows affected, and a single-row VALUES
                // insert reports 1 when it succeeds. Any other count is treated as a failed save.
                // That includes -1, which ADO.NET returns when row counting is switched off on the
                // connection, even though the row may then have been written.
                if(cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch(System.Exception)
            {
                // The exception is dropped without logging or rethrowing, so callers only learn
                // that the save failed. The cause has to be found by reading sql or repeating the
                // call. Nothing is rolled back here, so finishing any transaction on cmd is left
                // to the caller.
                bSave = false;
            }
            // bSave is a class field rather than a local, so the result also stays readable to
            // other members after this returns. Every path through the try or the catch assigns it
            // before this point, so a value from an earlier call is never returned.
            return bSave;
        }

        /// <summary>
        /// Turns any value into text that can sit between single quotes in the SQL built above. It
        /// is used for the globals and for GetAttributeInfo results, while row fields call Replace
        /// directly with the same effect. It is static, takes object and touches no instance state,
        /// so strings, numbers and DBNull can all be passed in while the concatenation is being
        /// evaluated.
        /// </summary>
        private static string EscapeQuotes(object value)
        {
            // Convert.ToString yields an empty string for both null and DBNull, so those inputs
            // produce an empty literal ('') rather than an exception. Each single quote is then
            // doubled, which is how SQL writes a quote inside a literal. For example, 3/4' becomes
            // 3/4'' and lands in the statement as '3/4'''.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
#endregion
