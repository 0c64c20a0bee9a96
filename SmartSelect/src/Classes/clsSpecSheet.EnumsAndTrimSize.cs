/*
 * Holds enums and instance fields shared across the spec-sheet class, plus a lookup that returns
 * the rated-CV percentage text for the QUAMEVAN3100 model. The lookup builds its SQL in the shared
 * sQuery field and runs it against the input database through the common GetQueryValue helper. On
 * error it shows a message box and returns an empty string. The English and Metric captions are
 * formatted once, when an instance is built, from the global culture settings.
 */
using System;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.LanguageResources;
using QuaroDor;
using System.Data.OleDb;

namespace SmartSelect.Classes
{
    partial class clsSpecSheet
    {
        enum e_ActType 
        {
            None, SpringDiaphragm, DASR, SASR, DA,
            Manual, Electric, Other
        }
        enum e_AttrSequence
        {
            /// <summary>
            /// Members without a value take the previous one plus one, so SteamPipeOut is 11,
            /// SWPipeOut 16, VolTank 36 and PosInputSignal 58.
            /// </summary>
            EndConnection = 30, PressureClass = 21, SteamPipeIn = 10, SteamPipeOut, SWPipeIn = 15, 
            SWPipeOut, VolBooster = 35, VolTank, AreaClassification = 39, LockupValve = 53,
            PosMfrModel = 57, PosInputSignal, AirSetMfrModel = 64, AirSetRange = 65,
            SolMfrModel = 68, SolVoltage = 70, LimitSwitchMfrModel = 71, LimitSwitchContactRating = 72,
            LimitSwitchType = 73
        }

        enum e_ConfigStatus {Invalid, Valid, Other}
        enum e_Drawing {srno, modelid, Dimesion, Position_X, Position_Y, Value1, dwgdimid, AttributeIDColName, AttributeColName}
        /// <summary>
        /// Starts at 1, so Gas is 2 and so on up to Water at 5.
        /// </summary>
        enum e_FluidType { Liquid = 1, Gas, Steam, TwoPhase, Water }
        public enum e_LogoBrand { Vellatra = 1, Mallard, PRIVEVIO, Mivazo, garverex, Other = 100 }
        /// <summary>
        /// Numbered from 101, so EQ is 102 and AntiCavitation 109.
        /// </summary>
        enum e_TrimChar { Linear = 101, EQ, MicroTaper, ModifiedLinear, C3, QO, NoiseAbatement, ModifiedPercent, AntiCavitation }

        string sQuery = "";
        string sValue = "";
        /// <summary>
        /// Built at construction, so a culture change made later does not reach an existing
        /// instance.
        /// </summary>
        string sEnglish = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnglish, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
        string sMetric = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resMetric, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
        string sProjectConnString = "";

        clsGlobalVariables.Attributes objAttributes = new clsGlobalVariables.Attributes();
        clsUnitsConversion objClsUnitsConversion = new clsUnitsConversion();
        clsActuator objActuator = new clsActuator();

        OleDbConnection objCon = new OleDbConnection();

        Sizing_GetDataFromDatabase objGetDataFromDatabase = new Sizing_GetDataFromDatabase();

        public int iPriceSheet = 1;
        public int iLanguageId = 1;

        /// <summary>
        /// A column holding -1 matches any ID, so for ValveSizeID 4 the filter accepts rows with 4
        /// or -1. The same holds for TrimCharID, CageTypeID and TrimTypeID. ValvemodelID must match
        /// exactly. The &amp; operator joins CV_Perc and a percent sign inside the SQL, so a stored
        /// 80 comes back as 80%.
        /// </summary>
        public string GetTrimSizeForQUAMEVAN3100(int RatedCVID, int ValveSizeID, int TrimCharID, int CageTypeID, int TrimTypeID,int ValvemodelID)
        {
            try
            {
                sQuery = " SELECT Distinct CV_Perc &'%' As CV_Perc ,RatedCVID FROM RatedCV_L" +
                " WHERE RatedCVID = " + Convert.ToInt32(RatedCVID) + " AND (ValveSizeID = -1 " +
                " OR ValveSizeID = " + ValveSizeID + " ) AND (TrimCharID = -1 " +
                " OR TrimCharID =" + TrimCharID + ") AND (CageTypeID = -1 " +
                " OR CageTypeID = " + CageTypeID + ") AND (TrimTypeID = -1 " +
                " OR TrimTypeID = " + TrimTypeID + ") AND ValvemodelID =" + ValvemodelID;
            // Convert.ToString turns a null or DBNull result into an empty string.
            return Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));                
        }
            catch (Exception ex)
            {
                frmMsgBox.Show("clsSpecSheet : GetTrimSizeForQUAMEVAN3100()" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return "";
        }

        /// <summary>
        /// Five column captions in a fixed order: Max, Norm, Min, Other, ShutOff.
        /// </summary>
        public string[] arrColHeaders = new string[] { "Max", "Norm", "Min", "Other", "ShutOff" }; 
    }
}
