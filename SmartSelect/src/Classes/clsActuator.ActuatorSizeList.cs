/*
 * Fills the actuator size combo on the actuator form, and its twin on the sizing selection form,
 * with the sizes that fit a valve model, actuator type and fail position. popActSize builds a SQL
 * query that joins ActSize_Ref to one lookup table, chosen by valve model ID and actuator type. It
 * reads stroke, valve size, trim size, unit, packing and trim type from the first row of the line
 * item's selection table, and narrows the rows by the stem thrust from CalStemThrustForRTK and by
 * valve-size condition IDs. The rows land in the shared field dt. When dt is empty both combos are
 * disabled and some models switch to free-text other-value boxes; otherwise each combo gets its
 * own copy and the first row is selected.
 */
using System;
using C1.Win.C1List;
using SmartSelect;
using System.Windows.Forms;
using MelvoLin;
using System.Drawing;

namespace SmartSelect.Classes
{
    partial class clsActuator
    {

        #region General Functions

        /// <summary>
        /// Function to populate ActSize for given FailPosition and ActType
        /// </summary>
        /// <param name="iValveModelID">ValveModelID</param>
        /// <param name="iActType">ActTypeID</param>
        public void popActSize(ref C1.Win.C1List.C1Combo cmbBox, string sFilterStmt, Int32 iValveModelID, Int32 iActType,ref C1.Win.C1List.C1Combo cmbActType,Int32 iFailPos,Int32 iSignalLoss)
        {
            // Every exception raised below is caught at the end and shown in a message box with
            // the method name appended, instead of reaching the caller. This covers failed
            // queries, conversions of empty or non-numeric cells, and missing tables or columns.
            try
            {
            // dt is a class field shared across calls, so the previous run's rows are cleared
            // before any branch refills it. A branch that builds no query then leaves an empty
            // table, and the empty-result handling below runs instead of showing old sizes.
            if (dt != null)
            {
                dt.Clear();
                
            }
            // ThrustValue stays 0 unless a thrust-based branch computes it. The model 26
            // other-value check near the end compares it with 19000 and 30000, so on other paths
            // that check sees 0.
            double ThrustValue = 0;
            sQuery = "";

            // The caller's fail position is saved before the model 18 rule below may rewrite it,
            // because the actuator type 14 case puts 6 or 7 back for its own query.
            int iFailPostionForElectricActuator = iFailPos;
            // For valve model 18 with actuator type 12 or 14, fail positions 6 and 7 are folded
            // into 1. For example, iFailPos 7 becomes 1, so every later fail-position filter uses
            // 1 unless the type 14 case restores 7.
            if (iValveModelID == 18)
            {
                if (iActType == 12 || iActType == 14)
                {
                        if (iFailPos == 6 || iFailPos == 7)
                        {
                            iFailPos = 1;
                        }
                }
            }
            // A non-empty filter clause selects the query-building path. The clause is appended
            // straight after the join condition, so it has to start with a connective such as AND.
            // A null or empty clause goes to the final else, which fills dt only for the models
            // handled by PopActSizeForCGSV.
            if (!string.IsNullOrEmpty(sFilterStmt))
            {
                // Generic case: a model outside this excluded list, with an actuator type other
                // than 8, reads sizes through Actuator_L. Models 10 and 14 are not excluded. Model
                // 10 is later overwritten by PopActSizeForCGSV, and model 14 is requeried by the
                // thrust block below.
                if (iValveModelID != 13 && iValveModelID != 9 && iActType != 8
                    && iValveModelID != 15 && iValveModelID != 16 && iValveModelID != 17 && iValveModelID != 18
                    && iValveModelID != 25 && iValveModelID != 26 && iValveModelID != 27)
                {
             // DISTINCT keeps one row per size, ID and rank, and ordering by Rank sets the order
             // the combo shows.
             sQuery = "SELECT DISTINCT R.ActSize,R.ActSizeId,R.Rank FROM ActSize_Ref R, Actuator_L L  WHERE R.ActSizeId = L.ActSizeId "
                        + sFilterStmt + " ORDER BY R.Rank";
                 // FillDataTable replaces the field dt with a new table read through the input
                 // connection string.
                 dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                }
            else if (iValveModelID == 25)
                {
                            // Model 25 reads the stroke ID from the first selection row. Unlike
                            // the later paths, an empty cell is not defaulted to 0, so
                            // Convert.ToInt32 throws and the catch at the end reports it.
                            int iStroke = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][QuaroDorEnum.VM.STROKE]);
                            // This query is built before the custom check but runs only in the
                            // else branch below.
                            sQuery = " SELECT StrokeMM from Stroke_Ref where StrokeID =" + iStroke.ToString();
                            // A custom stroke has no Stroke_Ref length to compare, so no size
                            // query runs. Instead, yellow free-text boxes for size and model are
                            // put in front of their combos. dt stays empty, so the empty-result
                            // handling below also runs for this case.
                            if (iStroke == (int)QuaroDorEnum.StrokeStandard.CUSTOM)
                            {
                                // SendToBack on the combo and BringToFront on the text box change
                                // the drawing order, so the visible text box is drawn over the
                                // combo.
                                clsObjectClass.objfrmActuator.cboActSize.SendToBack();
                                clsObjectClass.objfrmActuator.txt_OtherActSizePnu.Visible = true;
                                clsObjectClass.objfrmActuator.txt_OtherActSizePnu.BackColor = Color.FromArgb(255, 255, 128);
                                clsObjectClass.objfrmActuator.txt_OtherActSizePnu.BringToFront();
                                clsObjectClass.objfrmActuator.cboActuatorModel.SendToBack();
                                clsObjectClass.objfrmActuator.txt_OtherModelPnu.Visible = true;
                                clsObjectClass.objfrmActuator.txt_OtherModelPnu.BackColor = Color.FromArgb(255, 255, 128);
                                clsObjectClass.objfrmActuator.txt_OtherModelPnu.BringToFront();
                            }
                            else
                            {
                                double stroke;
                                // GetQueryValue returns the single StrokeMM value, which becomes
                                // the lower bound for ActStroke.
                                stroke = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString)); //fetch stroke value
                                // A size qualifies when its ActStroke reaches the valve stroke,
                                // and rows with ActStroke -1 are kept for any stroke. For example,
                                // a stroke of 20 keeps rows with ActStroke 25, 20 or -1 and drops
                                // 15.
                                sQuery = "SELECT DISTINCT R.ActSize,R.ActSizeId,R.Rank FROM ActSize_Ref R, "+
                                        "Act3100_SpringRng_Diapragm_Piston_Area L  "+
                                        "WHERE R.ActSizeId = L.ActSizeID " + sFilterStmt +" AND (ActStroke >= "+ stroke +
                                        " OR ActStroke = -1) ORDER BY R.Rank";

                                dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                            }
                   
                }
                else if (iValveModelID == 9)
                {
                    // Model 9 runs the Actuator_L query only for actuator types 2, 3 and 4. For
                    // other types dt stays empty here, and type 8 is filled by PopActSizeForCGSV
                    // further down.
                    if (iActType == 2 || iActType == 3 || iActType == 4)
                    {
                    sQuery = "SELECT DISTINCT R.ActSize,R.ActSizeId,R.Rank FROM ActSize_Ref R, Actuator_L L  WHERE R.ActSizeId = L.ActSizeId "
                    + sFilterStmt + " ORDER BY R.Rank";
                    dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    }
                }
                // This test stands apart from the if/else chain above. For models 14 to 18, for
                // 27, and for 26 with a trim type other than PH or PH_SR, its query replaces
                // whatever dt the chain produced; model 14 goes through both.
                if (iValveModelID == 15
                    || iValveModelID == 14
                    || iValveModelID == 16
                    || iValveModelID == 17
                    || iValveModelID == 18
                    || (iValveModelID == 26
                    && clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.TRIM_TYPE].ToString() != ((int)clsTrimOpt.SpritBodyTrimType.PH).ToString()
                    && clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.TRIM_TYPE].ToString() != ((int)clsTrimOpt.SpritBodyTrimType.PH_SR).ToString())
                    || iValveModelID == 27)
                {
                // Everything in this block reads the selection table. When the data set has no
                // table named by sSelection, the block is skipped and dt keeps what the chain
                // above set.
                if (clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection))
                {
                    // The computed stem thrust is the value a size must exceed in the MaxThrust
                    // and FiniMax filters. It also feeds the FfinMin bound and the choice of
                    // dMaxActId1.
                    ThrustValue = CalStemThrustForRTK(iValveModelID);
                    // An empty stroke cell becomes ID 0 instead of throwing. PopValue then maps
                    // the ID to the stroke text compared with ValveStroke and ActStroke.
                    int iStroke = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][QuaroDorEnum.VM.STROKE].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][QuaroDorEnum.VM.STROKE].ToString());
                    String sStroke = this.PopValue(iStroke, "", QuaroDorEnum.VM.STROKE,iActType);
                    if (iStroke == (int)QuaroDorEnum.StrokeStandard.CUSTOM)
                    { // If other Value selected from Valve Stroke then SERVER_BE1 calculation done on_CustomStroke column data. 
                        sStroke = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["CustomStroke"].ToString();
                    }


                    //Fetch Valve Size
                    int iValveSize;
                    double dValveSize;
                    // Valve size and trim size are stored as IDs. PopValue turns each one into a
                    // numeric size, and an empty ID becomes 0 first.
                    iValveSize = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString());
                    dValveSize = Convert.ToDouble(this.PopValue((int)iValveSize, "", "ValveSize", 0));
                    //Fetch Trim Size
                    int TrimSizeID = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimSize"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimSize"].ToString());
                    // dTrimSize is used only in the fail position 2 filter, where the FfinMin
                    // bound is the thrust minus ten times the trim size.
                    double dTrimSize = Convert.ToDouble(PopValue((int)TrimSizeID, "", "TrimSize", 0));

                        // sUOM must equal exactly English for types 15 and 16 to get the
                        // inch-labelled size query.
                        string sUOM = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.U_O_M].ToString();

                    //-------- Find MinActuator Sizes
                    double dMaxActId1 = 360;
                        // dMaxActId1 is the FiniMin lower bound in the fail position 2 filter.
                        // Without PTFE packing it starts at 360, becomes 960 above the LT_10000
                        // thrust and 1800 above GT_56000. With PTFE the steps are 1200, 3200 and
                        // 6000. The two ifs run in order, so a thrust above both limits ends with
                        // the second, larger value.
                        if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.PACKING].ToString() != ((int)clsTrimOpt.clsMoreOptPacking.cPTFE).ToString())
                        {
                                if (ThrustValue > (Int32)QuaroDorEnum.Thrust.LT_10000)
                                {
                                    dMaxActId1 = 960;
                                }
                                if (ThrustValue > (Int32)QuaroDorEnum.Thrust.GT_56000)
                                {
                                    dMaxActId1 = 1800;
                                }
                        }
                        else if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.PACKING].ToString() == ((int)clsTrimOpt.clsMoreOptPacking.cPTFE).ToString())
                        {
                            dMaxActId1 = 1200;
                                if (ThrustValue > (Int32)QuaroDorEnum.Thrust.LT_10000)
                                {
                                    dMaxActId1 = 3200;
                                }
                                if (ThrustValue > (Int32)QuaroDorEnum.Thrust.GT_56000)
                                {
                                    dMaxActId1 = 6000;
                                }
                        }
                    //-------------- End

                int cond1 = 0;
                // Each condN stays 0 unless the valve size passes its test. The OR list then
                // matches rows whose ValveSizeCondID equals any passed condition, and also rows
                // with ValveSizeCondID 0.
                int cond2 = 0;
                int cond3 = 0;
                int cond4 = 0;
                int cond5 = 0;
                int cond6 = 0;
                int cond7 = 0;
                int cond8 = 0;



                // For example, dValveSize 50 sets cond1 (at most 100), cond2 (at most 150), cond3
                // (at least 40) and cond8 (40, 50 or 32), and leaves cond4 to cond7 at 0.
                if (dValveSize <= 100) { cond1 = (Int32)QuaroDorEnum.Condition.LTE_100; }                                     //4
                if (dValveSize <= 150) { cond2 = (Int32)QuaroDorEnum.Condition.LT_150; }                                       //5
                if (dValveSize >= 40) { cond3 = (Int32)QuaroDorEnum.Condition.GTE_40; }                                        //6
                if (dValveSize <= 40) { cond4 = (Int32)QuaroDorEnum.Condition.LTE_40; }                                         //7
                if (dValveSize == 25) { cond5 = (Int32)QuaroDorEnum.Condition.EQ_25; }                                          //8
                if (dValveSize == 65) { cond6 = (Int32)QuaroDorEnum.Condition.EQ_65; }                                          //9
                if (dValveSize == 80) { cond7 = (Int32)QuaroDorEnum.Condition.EQ_80; }                                          //10
                if (dValveSize == 40 || dValveSize == 50 || dValveSize == 32) { cond8 = (Int32)QuaroDorEnum.Condition.EQ_40_50; }  //11


                if (dValveSize <= 100) { cond1 = (Int32)QuaroDorEnum.Condition.LTE_100; }                                     //4
                if (dValveSize <= 150) { cond2 = (Int32)QuaroDorEnum.Condition.LT_150; }                                       //5
                if (dValveSize >= 40) { cond3 = (Int32)QuaroDorEnum.Condition.GTE_40; }                                        //6
		

                // The actuator type sets the base query on ActFliterRTK_L. The stroke and thrust
                // filters appended after the switch are added to every case.
                switch (iActType)
                    {
                        case 14:
                            {
                                // Type 14 groups the service ID. IDs 1, 2 and 3 become group 1,
                                // and anything else becomes group 2, including an empty cell read
                                // as 0.
                                int iServiceGroup = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Service"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Service"].ToString());
                                if (iServiceGroup == 1 || iServiceGroup == 2 || iServiceGroup == 3)
                                {
                                    iServiceGroup = 1;
                                }
                                else
                                {
                                    iServiceGroup = 2;
                                    
                                }
                                // The caller's fail position 6 or 7, folded to 1 for model 18
                                // above, is restored so type 14 filters on it. For example, model
                                // 18 with fail position 7 queries ActFailPositionID 7.
                                if (iFailPostionForElectricActuator == 6 || iFailPostionForElectricActuator == 7)
                                {
                                    iFailPos = iFailPostionForElectricActuator;
                                }
                                sQuery = "SELECT DISTINCT R.ActSize,R.ActSizeId,R.Rank FROM ActSize_Ref R, ActFliterRTK_L L  WHERE R.ActSizeId = L.ActSizeID  " + sFilterStmt;
                                sQuery = sQuery + " AND Service = " + iServiceGroup + " AND ActFailPositionID = " + iFailPos;
                                sQuery = sQuery + " AND ( ValveSizeCondID = " + cond1 + " OR ValveSizeCondID = " + cond2 + " OR ValveSizeCondID = " + cond3 + 
                                   "OR ValveSizeCondID = " + cond4 + " OR ValveSizeCondID = " + cond5 + " OR ValveSizeCondID = " + cond6 +
                                   " OR ValveSizeCondID = " + cond7 + " OR ValveSizeCondID = " + cond8 +" ) ";                              
                            }
                            break;

                        // Type 12 filters by fail position and requires MaxThrust above the
                        // computed thrust. The code after the switch appends a MaxThrust bound
                        // again, together with an ActStroke bound.
                        case 12:
                            {
                                sQuery = "SELECT DISTINCT R.ActSize,R.ActSizeId,R.Rank FROM ActSize_Ref R, ActFliterRTK_L L  WHERE R.ActSizeId = L.ActSizeID  " + sFilterStmt;
                                sQuery = sQuery + " AND ( ValveSizeCondID = " + cond1 + " OR ValveSizeCondID = " + cond2 + " OR ValveSizeCondID = " + cond3 +
                                   "OR ValveSizeCondID = " + cond4 + " OR ValveSizeCondID = " + cond5 + " OR ValveSizeCondID = " + cond6 +
                                   " OR ValveSizeCondID = " + cond7 + " OR ValveSizeCondID = " + cond8 + " ) ";                               
                                sQuery = sQuery + " AND L.ActFailPositionId =" + iFailPos;
                                sQuery = sQuery + " AND L.MaxThrust > " + ThrustValue;
                            }
                         break;
                        // Type 29 uses the same filters as type 12: fail position, the valve-size
                        // conditions and MaxThrust above the thrust.
                        case 29:
                         {
                             sQuery = "SELECT DISTINCT R.ActSize,R.ActSizeId,R.Rank FROM ActSize_Ref R, ActFliterRTK_L L  WHERE R.ActSizeId = L.ActSizeID  " + sFilterStmt;
                             sQuery = sQuery + " AND ( ValveSizeCondID = " + cond1 + " OR ValveSizeCondID = " + cond2 + " OR ValveSizeCondID = " + cond3 +
                                "OR ValveSizeCondID = " + cond4 + " OR ValveSizeCondID = " + cond5 + " OR ValveSizeCondID = " + cond6 +
                                " OR ValveSizeCondID = " + cond7 + " OR ValveSizeCondID = " + cond8 + " ) ";
                             sQuery = sQuery + " AND L.ActFailPositionId =" + iFailPos;
                             sQuery = sQuery + " AND L.MaxThrust > " + ThrustValue;
                         }
                         break;
                        default:
                    // In English units, types 15 and 16 on models 26 or 27 select ActSizeIn with a
                    // sq inch suffix as the ActSize column, so the combo shows inch area text.
                    // This query ignores sFilterStmt and filters actuator type, valve model, exact
                    // stroke and conditions 1 to 3 directly.
                    if ((iActType == 15 || iActType == 16) && sUOM == "English")
                    {
                        if (iValveModelID == 26 || iValveModelID == 27)
                        {
                            sQuery = "SELECT DISTINCT R.ActSizeIn &  \" ( \" & 'sq inch' & \" )\"  as ActSize,R.ActSizeId,R.Rank FROM ActSize_Ref R, ActFliterRTK_L L  WHERE R.ActSizeId = L.ActSizeID  AND L.ActTypeID = "
                                        + iActType + " AND L.ValveModelID =" + iValveModelID + " AND L.ValveStroke =" + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke) + 
                                        " AND ( ValveSizeCondID = " + cond1 + " OR ValveSizeCondID = " + cond2 + " OR ValveSizeCondID = " + cond3  + " ) ";
                        }
                        else
                        {
                            // Other models in English units fall back to the join plus the
                            // caller's filter clause.
                            sQuery = "SELECT DISTINCT R.ActSize,R.ActSizeId,R.Rank FROM ActSize_Ref R, ActFliterRTK_L L  WHERE R.ActSizeId = L.ActSizeID  "
                                       + sFilterStmt;
                        }
                    }
                    else if (iActType == 15 && (iValveModelID == 26 || iValveModelID == 27))
                    {
                        // Type 15 on models 26 or 27 in other units uses the same direct filters,
                        // but keeps the plain ActSize text.
                        sQuery = "SELECT DISTINCT R.ActSize,R.ActSizeId,R.Rank FROM ActSize_Ref R, ActFliterRTK_L L  WHERE R.ActSizeId = L.ActSizeID  AND L.ActTypeID = "
                                    + iActType + " AND L.ValveModelID =" + iValveModelID + " AND L.ValveStroke =" + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke) +
                                    " AND ( ValveSizeCondID = " + cond1 + " OR ValveSizeCondID = " + cond2 + " OR ValveSizeCondID = " + cond3 + " ) ";
                    }
                    else
                    {
                        // Every remaining type relies on the caller's filter clause alone before
                        // the filters below are appended.
                        sQuery = "SELECT DISTINCT R.ActSize,R.ActSizeId,R.Rank FROM ActSize_Ref R, ActFliterRTK_L L  WHERE R.ActSizeId = L.ActSizeID  "
                                   + sFilterStmt;
                    }
                            break;
                    }

                // Type 15 filters depend on the model. Model 18 adds an exact stroke and FiniMax
                // above the thrust. Models other than 15 and 18 add stroke, conditions 1 to 3 and
                // a thrust filter chosen by fail position. Model 15 adds only FiniMax.
                if (iActType == 15)
                {
                        if (iValveModelID == 18)
                        {
                            sQuery = sQuery + " AND L.ValveStroke =" + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke);
                            sQuery = sQuery + " AND L.FiniMax > " + ThrustValue;
                        }
                        else if (iValveModelID != 15)
                        {
                            sQuery = sQuery + " AND L.ValveStroke = " + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke);
                            sQuery = sQuery + " AND ( ValveSizeCondID = " + cond1 + " OR ValveSizeCondID = " + cond2 + " OR ValveSizeCondID = " + cond3  + " ) ";
                            if (iValveModelID != 18)
                            {
                                // Fail position 1, or 5 with signal loss 3, needs FiniMax above
                                // the thrust. Fail position 2, or 5 with signal loss 4, needs
                                // FiniMin above dMaxActId1 and FfinMin above the thrust minus ten
                                // times the trim size. For example, thrust 8000 and trim size 40
                                // give FfinMin above 7600. Other pairs add no thrust filter.
                                if ((iFailPos == 1)
                                    || (iFailPos == 5 && iSignalLoss == 3))
                                {
                                    sQuery = sQuery + " AND L.FiniMax > " + ThrustValue;
                                }
                                else if ((iFailPos == 2)
                                    || (iFailPos == 5 && iSignalLoss == 4))
                                {
                                    sQuery = sQuery + " AND  L.FiniMin > " + dMaxActId1 + " AND L.FfinMin > " + (ThrustValue - (10 * dTrimSize));

                                }
                            }

                        }
                        else
                        {
                            sQuery = sQuery + " AND L.FiniMax > " + ThrustValue;
                        }
                }
                else if (iActType == 16)
                {
                    // Type 16 uses ValveStroke at least the valve stroke, so longer-stroke sizes
                    // also qualify. It adds no thrust filter.
                    sQuery = sQuery + " AND L.ValveStroke >= " + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke);
                    sQuery = sQuery + " AND ( ValveSizeCondID = " + cond1 + " OR ValveSizeCondID = " + cond2 + " OR ValveSizeCondID = " + cond3 + " ) ";
                }
                else if (iValveModelID == 14)
                    {
                        sQuery = sQuery + " AND L.MaxThrust > " + ThrustValue;
                        sQuery = sQuery + " AND L.ActStroke > " + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke);
    
                    }
                else
                {
                    sQuery = sQuery + " AND L.MaxThrust > " + ThrustValue;
                    sQuery = sQuery + " AND L.ActStroke > " + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke);
                }
                if (iActType == 15)
                {
                    sQuery += " ORDER BY R.Rank";
                }
                else
                {
                    sQuery += " ORDER BY R.Rank";
                }
                // The completed query replaces dt.
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
            }
                }

           else if (iValveModelID == 26 && 
               (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.TRIM_TYPE].ToString() == ((int)clsTrimOpt.SpritBodyTrimType.PH).ToString()
                || clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.TRIM_TYPE].ToString() == ((int)clsTrimOpt.SpritBodyTrimType.PH_SR).ToString()))
            {
                // Model 26 with PH or PH_SR trim comes here instead of the block above. It also
                // needs the selection table, and it builds filters for types 29 and 15.
                if (clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection))
                {

                    // Thrust, stroke, valve size, trim size and unit are read the same way as in
                    // the block above, including the CustomStroke override and the 0 default for
                    // empty cells.
                    ThrustValue = CalStemThrustForRTK(iValveModelID);
                    int iStroke = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][QuaroDorEnum.VM.STROKE].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][QuaroDorEnum.VM.STROKE].ToString());
                    String sStroke = this.PopValue(iStroke, "", QuaroDorEnum.VM.STROKE, iActType);
                    if (iStroke == (int)QuaroDorEnum.StrokeStandard.CUSTOM)
                    { // If other Value selected from Valve Stroke then SERVER_BE1 calculation done on Custom_Stroke column data. 
                        sStroke = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["CustomStroke"].ToString();
                    }


                    //Fetch Valve Size
                    int iValveSize;
                    double dValveSize;
                    iValveSize = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString());
                    dValveSize = Convert.ToDouble(this.PopValue((int)iValveSize, "", "ValveSize", 0));
                    //Fetch Trim Size
                    int TrimSizeID = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimSize"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimSize"].ToString());
                    double dTrimSize = Convert.ToDouble(PopValue((int)TrimSizeID, "", "TrimSize", 0));

                    string sUOM = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.U_O_M].ToString();

                    //-------- Find MinActuator Sizes
                    double dMaxActId1 = 360;
                    // Same dMaxActId1 steps as above: 360, 960 and 1800 without PTFE packing, and
                    // 1200, 3200 and 6000 with it, chosen by thrust.
                    if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.PACKING].ToString() != ((int)clsTrimOpt.clsMoreOptPacking.cPTFE).ToString())
                    {
                        if (ThrustValue > (Int32)QuaroDorEnum.Thrust.LT_10000)
                        {
                            dMaxActId1 = 960;
                        }
                        if (ThrustValue > (Int32)QuaroDorEnum.Thrust.GT_56000)
                        {
                            dMaxActId1 = 1800;
                        }
                    }
                    else if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.PACKING].ToString() == ((int)clsTrimOpt.clsMoreOptPacking.cPTFE).ToString())
                    {
                        dMaxActId1 = 1200;
                        if (ThrustValue > (Int32)QuaroDorEnum.Thrust.LT_10000)
                        {
                            dMaxActId1 = 3200;
                        }
                        if (ThrustValue > (Int32)QuaroDorEnum.Thrust.GT_56000)
                        {
                            dMaxActId1 = 6000;
                        }
                    }
                    //-------------- End

                    int cond1 = 0;
                    int cond2 = 0;
                    int cond3 = 0;
                    int cond4 = 0;
                    int cond5 = 0;
                    int cond6 = 0;
                    int cond7 = 0;
                    int cond8 = 0;



                    if (dValveSize <= 100) { cond1 = (Int32)QuaroDorEnum.Condition.LTE_100; }                                     //4
                    if (dValveSize <= 150) { cond2 = (Int32)QuaroDorEnum.Condition.LT_150; }                                       //5
                    if (dValveSize >= 40) { cond3 = (Int32)QuaroDorEnum.Condition.GTE_40; }                                        //6
                    if (dValveSize <= 40) { cond4 = (Int32)QuaroDorEnum.Condition.LTE_40; }                                         //7
                    if (dValveSize == 25) { cond5 = (Int32)QuaroDorEnum.Condition.EQ_25; }                                          //8
                    if (dValveSize == 65) { cond6 = (Int32)QuaroDorEnum.Condition.EQ_65; }                                          //9
                    if (dValveSize == 80) { cond7 = (Int32)QuaroDorEnum.Condition.EQ_80; }                                          //10
                    if (dValveSize == 40 || dValveSize == 50 || dValveSize == 32) { cond8 = (Int32)QuaroDorEnum.Condition.EQ_40_50; }  //11


                    if (dValveSize <= 100) { cond1 = (Int32)QuaroDorEnum.Condition.LTE_100; }                                     //4
                    if (dValveSize <= 150) { cond2 = (Int32)QuaroDorEnum.Condition.LT_150; }                                       //5
                    if (dValveSize >= 40) { cond3 = (Int32)QuaroDorEnum.Condition.GTE_40; }                                        //6



                    // Type 29 adds the fail position, the trim type ID and a thrust window.
                    // MaxThrust must be at least the thrust and MinThrust at most the thrust. For
                    // example, thrust 12000 keeps a row with MinThrust 10000 and MaxThrust 15000.
                    if (iActType == 29)
                    {
                                sQuery = "SELECT DISTINCT R.ActSize,R.ActSizeId,R.Rank FROM ActSize_Ref R, ActFliterRTK_L L  WHERE R.ActSizeId = L.ActSizeID  " + sFilterStmt;
                                sQuery = sQuery + " AND ( ValveSizeCondID = " + cond1 + " OR ValveSizeCondID = " + cond2 + " OR ValveSizeCondID = " + cond3 +
                                   " OR ValveSizeCondID = " + cond4 + " OR ValveSizeCondID = " + cond5 + " OR ValveSizeCondID = " + cond6 +
                                   " OR ValveSizeCondID = " + cond7 + " OR ValveSizeCondID = " + cond8 + " ) ";
                                sQuery = sQuery + " AND L.ActFailPositionId = " + iFailPos;
                                if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.TRIM_TYPE].ToString() == ((int)clsTrimOpt.SpritBodyTrimType.PH).ToString()
                                    || clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.TRIM_TYPE].ToString() == ((int)clsTrimOpt.SpritBodyTrimType.PH_SR).ToString())
                                {
                                    // The TrimType cell is converted with Convert.ToInt32, so an
                                    // empty or non-numeric cell throws into the catch at the end.
                                    sQuery = sQuery + " AND L.TrimTypeID= "
                                        + Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimType"]).ToString()
                                        + "  And L.MaxThrust >= " + ThrustValue + " AND L.MinThrust <= " + ThrustValue;


                                }
                    }
                    else if (iActType == 15)
                    {
                            // Both unit branches filter the same way. English units change only
                            // the displayed text, to ActSizeIn with a sq inch suffix.
                            if (sUOM == "English")
                            {
                                sQuery = "SELECT DISTINCT R.ActSizeIn &  \" ( \" & 'sq inch' & \" )\"  as ActSize,R.ActSizeId,R.Rank FROM ActSize_Ref R, ActFliterRTK_L L  WHERE R.ActSizeId = L.ActSizeID  AND L.ActTypeID = "
                                            + iActType + " AND L.ValveModelID =" + iValveModelID + " AND L.ValveStroke =" + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke) +
                                            " AND ( ValveSizeCondID = " + cond1 + " OR ValveSizeCondID = " + cond2 + " OR ValveSizeCondID = " + cond3 + " ) ";
                            }
                            else
                            {
                                sQuery = "SELECT DISTINCT R.ActSize,R.ActSizeId,R.Rank FROM ActSize_Ref R, ActFliterRTK_L L  WHERE R.ActSizeId = L.ActSizeID  AND L.ActTypeID = "
                                            + iActType + " AND L.ValveModelID =" + iValveModelID + " AND L.ValveStroke =" + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke) +
                                            " AND ( ValveSizeCondID = " + cond1 + " OR ValveSizeCondID = " + cond2 + " OR ValveSizeCondID = " + cond3 + " ) ";
                            }

                            // Unlike the block above, these bounds are inclusive (>=). Only fail
                            // positions 1 and 2 add them, and signal loss is not consulted.
                            if ((iFailPos == 1))
                            {
                                sQuery = sQuery + " AND L.FiniMax  >=" + ThrustValue ;
                            }
                            if ((iFailPos == 2))
                            {
                                sQuery = sQuery + " AND  L.FiniMin >= " + dMaxActId1 +" AND L.FfinMin >= " + (ThrustValue - (10 * dTrimSize));

                            }
                                
                        // OrderCode follows thrust bands. Below 5500 gives 3, from 5500 to below
                        // 19000 gives 4, and 19000 or more gives 9. For example, thrust 19000
                        // selects OrderCode 9.
                        if (ThrustValue < 5500)
                            sQuery += " AND L.OrderCode=3";
                        else if (ThrustValue < 19000 && ThrustValue >= 5500)
                            sQuery += " AND L.OrderCode=4";
                        else if (ThrustValue >= 19000)
                            sQuery += " AND L.OrderCode=9";
                    }
                    // Both actuator types end the query with the Rank order.
                    sQuery += " ORDER BY R.Rank";

                    // The query replaces dt through the input connection string.
                    dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                }
            }
                
            // Model 9 with type 8, or model 13 or 10 with any type, overwrites dt with
            // PopActSizeForCGSV, whatever the query branches produced.
            if ((iValveModelID == 9 && iActType == 8)
                || (iValveModelID == 13 || iValveModelID == 10))
            {
                dt = PopActSizeForCGSV(iValveModelID, iActType, iFailPos);
            }

            // For a null or empty result, the index is reset first so no old size stays selected.
            // Both the actuator and sizing combos are then disabled through DisableCombo.
            if (dt == null || dt.Rows.Count <= 0)
            {

                cmbBox.SelectedIndex = -1;
                DisableCombo(ref cmbBox);
                DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSize_Sizing);

                // For model 25 with type 6, 20 or 19, and only while the combo has no data source,
                // the size and model combos on both forms switch to their other-value text boxes.
                // CheckPhuOther is true only during the SetOtherValuePnu calls.
                if (iValveModelID == 25)
                {
                    if (iActType == 6 || iActType == 20
                        || iActType == 19)
                    {
                        if (cmbBox.DataSource == null)
                        {
                            clsObjectClass.objfrmActuator.CheckPhuOther = true;
                            clsObjectClass.objfrmActuator.SetOtherValuePnu(cmbBox, clsObjectClass.objfrmActuator.txt_OtherActSizePnu);
                            clsObjectClass.objfrmActuator.SetOtherValuePnu(clsObjectClass.objfrmSizingSelection.cboActSize_Sizing, clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing);
                            clsObjectClass.objfrmActuator.SetOtherValuePnu(clsObjectClass.objfrmActuator.cboActuatorModel, clsObjectClass.objfrmActuator.txt_OtherModelPnu);
                            clsObjectClass.objfrmActuator.SetOtherValuePnu(clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing, clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing);
                            clsObjectClass.objfrmActuator.CheckPhuOther = false;
                        }
                    }
                }
                // Model 26 with trim type 120 switches to other-value boxes when thrust exceeds
                // 19000 for type 15 or 30000 for type 29. For example, type 15 at 20000 switches.
                // Here the spring number and spring range combos switch too, and the spring text
                // is cleared.
                if (iValveModelID == 26 && clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0][Arg.TRIM_TYPE].ToString() == "120")
                {
                        if ((iActType == 15  && ThrustValue >19000) || (iActType == 29 && ThrustValue >30000))
                        {
                             if (cmbBox.DataSource == null)
                            {
                                clsObjectClass.objfrmActuator.CheckPhuOther = true;
                                clsObjectClass.objfrmActuator.SetOtherValuePnu(cmbBox, clsObjectClass.objfrmActuator.txt_OtherActSizePnu);
                                clsObjectClass.objfrmActuator.SetOtherValuePnu(clsObjectClass.objfrmSizingSelection.cboActSize_Sizing, clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing);
                                clsObjectClass.objfrmActuator.SetOtherValuePnu(clsObjectClass.objfrmActuator.cboActuatorModel, clsObjectClass.objfrmActuator.txt_OtherModelPnu);
                                clsObjectClass.objfrmActuator.SetOtherValuePnu(clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing, clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing);
                                clsObjectClass.objfrmActuator.SetOtherValuePnu(clsObjectClass.objfrmActuator.cboSpringNo, clsObjectClass.objfrmActuator.txt_OtherSpanPnu);
                                clsObjectClass.objfrmActuator.SetOtherValuePnu(clsObjectClass.objfrmActuator.cboSpringRange, clsObjectClass.objfrmActuator.txt_OtherSpringPnu);
                                clsObjectClass.objfrmActuator.txt_OtherSpringPnu.Text = "";
                                clsObjectClass.objfrmActuator.CheckPhuOther = false;
                            }

                        }
                } 


                // Models 9 and 13 run a minimum-air check unless the actuator type is 7, the call
                // comes from an actuator type or fail change, or the sizing form's related-field
                // flag is set.
                if ((iValveModelID == 9 || iValveModelID == 13)
                    && iActType != 7 && clsObjectClass.objfrmActuator.bFromActTypeFailChange == false
                    && clsObjectClass.objfrmSizingSelection.binIsActRelField == false)
                {
                    if ((bIsDataLoad == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 1)
                        && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized == false
                        && clsObjectClass.objfrmSizingSelection.IsDataLoading == false && clsObjectClass.objfrmActuator.bIsActDataLoading == false
                        && iActType == 23
                        && iActType == 22)
                    {
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                        clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                    }

                    // MinAir comes from the actuator table and is converted by ChangeValOnUOM from
                    // the selection's pressure unit to psi g. An empty unit cell is passed as 0.
                    string strMinAirPressure = Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sActuatorTableName].Rows[0]["MinAir"]);
                    string sPressureUOM = 
                        ((clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.PRESSURE_UOM].ToString() == "") ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.PRESSURE_UOM].ToString());

                    if (sPressureUOM != "psi g" || sPressureUOM != "psig")
                    {
                        strMinAirPressure = clsObjectClass.objfrmActuator.ChangeValOnUOM(sPressureUOM, "psi g", strMinAirPressure).ToString();
                    }
                    // An empty converted value reads as 0.
                    double iMinAirPressure = Convert.ToDouble(strMinAirPressure == "" ? "0" : strMinAirPressure);

                    // A nonzero minimum air below 14 marks the line item through
                    // SetLineItemStatusForForm(2, 0) and shows the invalid-selection text. For
                    // example, 12 is flagged, while 0 and 20 are not.
                    if (iMinAirPressure != 0 && iMinAirPressure < 14)
                    {
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                        clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                    }

                }

                }
            else
            {

            // GetAttributeInfo for the ACTSIZE attribute of the actuator table runs before the
            // combos are rebound.
            MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuatorTableName, "int", QuaroDorEnum.ACT.ACTSIZE);
            
            // IsCallTextchange stays true while both combos are rebound. It is cleared before the
            // first row is selected, so that selection change sees it false.
            clsObjectClass.objfrmActuator.IsCallTextchange = true;

                cmbBox.Enabled = true;
                // Clearing the items and nulling DataSource first makes the combo rebind from
                // scratch. Each combo gets its own Copy, so neither holds the field dt, which is
                // disposed below and refilled by later calls.
                cmbBox.ClearItems();
                cmbBox.DataSource = null;
                cmbBox.EditorBackColor = Color.White;
                cmbBox.DataSource = dt.Copy();
                cmbBox.Rebind();
                // The display and value members name the ActSize and ActSizeId columns that the
                // queries here select.
                cmbBox.DisplayMember = "ActSize";
                cmbBox.ValueMember = "ActSizeId";
                cmbBox.ColumnHeaders = false;

                //SizingSelection
                clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.Enabled = true;
                // The sizing form's combo is rebound the same way, so both forms list the same
                // sizes.
                clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.ClearItems();
                clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.DataSource = null;
                clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.EditorBackColor = Color.White;
                clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.DataSource = dt.Copy();
                clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.Rebind();
                clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.DisplayMember = "ActSize";
                clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.ValueMember = "ActSizeId";
                clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.ColumnHeaders = false;
                clsObjectClass.objfrmActuator.IsCallTextchange = false;
                // The first row, the lowest Rank for the queried paths, is selected on both
                // combos. If the actuator combo already sits at index 0, neither index is set.
                if (cmbBox.SelectedIndex != 0)
                {
                      cmbBox.SelectedIndex = 0;
                    clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.SelectedIndex = 0;
    }

                // A successful fill clears any earlier size message.
                clsObjectClass.objfrmActuator.txtActSizeMsg.Text = "";

                // The single column is widened to the combo's width, so the size text fills the
                // dropdown.
                cmbBox.ColumnWidth = cmbBox.Width;
                cmbBox.ExtendRightColumn = true;

            
            //SizingSelection
                clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.ColumnWidth = cmbBox.Width;
                clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.ExtendRightColumn = true;

            // The combo is brought in front, over an other-value text box that an earlier call may
            // have put in front of it.
            cmbBox.BringToFront();
            }
            // The field is disposed only after both combos hold their own copies.
            if (dt != null)
            {
                dt.Dispose();
            }
            }


            else
            {
                // Without a filter clause, only model 9 with type 8 and models 13 and 10 get rows.
                // For every other model dt stays as cleared at the start, so the combos are
                // disabled.
                if ((iValveModelID == 9 && iActType == 8) || (iValveModelID == 13 || iValveModelID == 10))
                {
                    dt = PopActSizeForCGSV(iValveModelID, iActType, iFailPos);
                }

                // An empty result disables both combos and runs the same minimum-air check as the
                // filtered path. It does not reset SelectedIndex or switch to the other-value
                // boxes.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSize_Sizing);

                    if ((iValveModelID == 9 || iValveModelID == 13)
                        && iActType != 7 && clsObjectClass.objfrmActuator.bFromActTypeFailChange == false
                        && clsObjectClass.objfrmSizingSelection.binIsActRelField == false)
                    {
                        if ((bIsDataLoad == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 1)
                            && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized == false
                            && clsObjectClass.objfrmSizingSelection.IsDataLoading == false && clsObjectClass.objfrmActuator.bIsActDataLoading == false
                            && iActType == 23
                            && iActType == 22)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                            clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                        }
                        // MinAir is converted to psi g, and a nonzero value below 14 flags the
                        // line item as invalid, exactly as in the filtered path.
                        string strMinAirPressure = Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sActuatorTableName].Rows[0]["MinAir"]);
                        string sPressureUOM = 
                            (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.PRESSURE_UOM].ToString() == "") ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][Arg.PRESSURE_UOM].ToString();

                        if (sPressureUOM != "psi g" || sPressureUOM != "psig")
                        {
                            strMinAirPressure = clsObjectClass.objfrmActuator.ChangeValOnUOM(sPressureUOM, "psi g", strMinAirPressure).ToString();
                        }
                        double iMinAirPressure = Convert.ToDouble(strMinAirPressure == "" ? "0" : strMinAirPressure);

                        if (iMinAirPressure != 0 && iMinAirPressure < 14)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                            clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;

                        }

                    }

                }
                else
                {
                    // The attribute is looked up here by the literal name "ActSize", where the
                    // filtered path uses QuaroDorEnum.ACT.ACTSIZE.
                    MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuatorTableName, "int", "ActSize");

                    // The binding repeats the filtered path: IsCallTextchange is true while
                    // rebinding, each combo gets its own copy, and the first row is then selected.
                    // Unlike that path, the combo is not brought to the front at the end.
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;

                        cmbBox.Enabled = true;
                        cmbBox.ClearItems();
                        cmbBox.DataSource = null;
                        cmbBox.EditorBackColor = Color.White;
                        cmbBox.DataSource = dt.Copy();
                        cmbBox.Rebind();
                        cmbBox.DisplayMember = "ActSize";
                        cmbBox.ValueMember = "ActSizeId";
                        cmbBox.ColumnHeaders = false;

                        //SizingSelection
                        clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.Enabled = true;
                        clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.ClearItems();
                        clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.DataSource = null;
                        clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.EditorBackColor = Color.White;
                        clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.DataSource = dt.Copy();
                        clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.Rebind();
                        clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.DisplayMember = "ActSize";
                        clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.ValueMember = "ActSizeId";
                        clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.ColumnHeaders = false;
                        clsObjectClass.objfrmActuator.IsCallTextchange = false;
                        if (cmbBox.SelectedIndex != 0)
                {
                            cmbBox.SelectedIndex = 0;
                            clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.SelectedIndex = 0;
                    }

                        clsObjectClass.objfrmActuator.txtActSizeMsg.Text = "";

                        cmbBox.ColumnWidth = cmbBox.Width;
                        cmbBox.ExtendRightColumn = true;
                        //SizingSelection
                        clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.ColumnWidth = cmbBox.Width;
                clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.ExtendRightColumn = true;
                }
            // The field is disposed once both combos hold their copies.
            if (dt != null)
            {
                dt.Dispose();
                }
            }

            }
            catch (Exception ex)
            {
                // The exception message is shown with popActSize appended, so the message box
                // names the method that failed.
                frmMsgBox.Show(ex.Message + " popActSize", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion
    }
}
