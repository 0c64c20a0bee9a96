/*
 * Rewrites stored valve order codes and supplies the OleDb helpers the rest of clsCommon uses to
 * read and write the project and input databases. The two order-code methods walk the selection
 * rows and split each row's OrderCode into the shared str_orderCode array, one character per slot.
 * They overwrite chosen slots from the line's cage, trim, shut-off, actuator and accessory data,
 * then join the slots and write the code back with an UPDATE through ExecuteQuery. The query
 * helpers share the class fields objOledbCon, cmd, dataAdapter and dataTable, so each call
 * replaces or disposes what the previous call left there. The FillDataTable overloads return
 * copies, which stay valid after the next call disposes the shared table. The attribute helpers
 * look up a column's source table in the Attributes table, then read the value for the line item
 * held in clsAttributeInfo.dsLineItem.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;


namespace MelvoLin
{
    public partial class clsCommon
    {
        /// <summary>
        /// Rebuilds the stored order code of every selection row, one character per array slot.
        /// Model "1" and model "9" rows get new codes; rows of any other model, and model "9" rows
        /// without an actuator or accessory row, are left as they are. iRowCount follows the row
        /// position in dtSelection.
        /// </summary>
        public void UpdateDSeriesOrderCode(DataTable dtSelection,DataTable  dtAccessories,DataTable dtActuator)
        {
            string sOrderCode = "";
            int iShutOff = 0;
            int iRowCount = 0;
            int iLineID=0;
            int iCageType=0;
            int iTrimType = 0;
            int iSRPIndex = 0;
            int iSRP_Operation = 0;
            string sPositioner ="";
            int iOrderCodeLength=0;
            string sQuery = "";

           foreach (DataRow drSelection in dtSelection.Rows)
            {
                // The slot index restarts at 0 for each row, because both branches fill a fresh
                // array from its first slot.
                iOrderCodeLength = 0;
                if (drSelection["ValveModel"].ToString() == "1")
                {
                    sOrderCode = drSelection["OrderCode"].ToString();
                    // A line saved before sizing has no cage or trim type yet; it is taken as 0.
                    iCageType = Convert.ToString(drSelection["CageType"]) != string.Empty ? Convert.ToInt32(drSelection["CageType"]) : 0;
                    iLineID = Convert.ToInt32(drSelection["LineIndexId"]);
                    iTrimType = Convert.ToString(drSelection["TrimType"]) != string.Empty ? Convert.ToInt32(drSelection["TrimType"]) : 0;
                    int iOverpressureVent = 1;

                    // The shared array is cleared and replaced by a fresh 19-slot array. Each
                    // character of the stored code takes one slot, so the stored code must be at
                    // most 19 characters to fit.
                    if (str_orderCode != null)
                        Array.Clear(str_orderCode, 0, str_orderCode.Length);
                    str_orderCode = null;
                    str_orderCode = new string[19];

                 foreach (Char c in sOrderCode)
                      {
                         str_orderCode[iOrderCodeLength] = c.ToString();
                         iOrderCodeLength++;
                      }

           // Only cage types 103 to 107 combined with trim type 110 change anything here: slot 11
           // becomes "1" and the row is passed by position to InvalidateSelectionFor231. Any other
           // cage or trim leaves the split code as it was, so the UPDATE writes the same code
           // back.
           switch(iCageType)
			       {
                    case 103:
                    case 104:
                    case 105:
                    case 106: //250 FA
                    case 107: //250 PA
                            if(iTrimType==110) //Trim Char Fully Ported 110
                            {
                                str_orderCode[11] = iOverpressureVent.ToString();//Option Overpressure Vent
                                InvalidateSelectionFor231(ref dtSelection, iRowCount);
                            }
                            break;
                    }
                    string destStr="";
                    // Slots left null add nothing when joined, so unset slots past the end of the
                    // stored code do not pad the result.
                    foreach (string strName in str_orderCode)
                    {
                        destStr = destStr + strName;
                    }

                    // Single quotes in the code are doubled so that the value stays one SQL string
                    // literal. The row is matched by its LineId.
                    sQuery= "UPDATE SELECTION SET OrderCode = '"+ destStr.Replace("'", "''") +"' WHERE LineId = "+ drSelection["LineId"].ToString();
                    ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                }
                else if (drSelection["ValveModel"].ToString() == "9" && dtActuator.Select("LineIndexId=" + drSelection["LineIndexId"].ToString()).Length > 0 && dtAccessories.Select("LineIndexId=" + drSelection["LineIndexId"].ToString()).Length > 0)
                {
                    // iAccessoriesCnt is a class field. It is reset here so that the count covers
                    // only this line's accessories.
                    iAccessoriesCnt = 0;

                    int iValveSize = 0;
                    int iPositionerMfr = 0;
                    int iLImitSwitch_MfrModel = 0;
                    int iAirset_MfrModel = 0;
                    int iSolenoid_MfrModel = 0;
                    int iLockupValve_MfrModel = 0;
                    int iVolumeBooster_MfrModel = 0;
                    int iVolumeTank_MfrModel = 0;
                    int iPosFeedBack = 0;
                    int iAirsetRange = 0;
                    int iPressController_MfrModel = 0;
                    int iActType = 0;

                    iShutOff = Convert.ToInt32(drSelection["ShutOff"]);
                    iLineID = Convert.ToInt32(drSelection["LineIndexId"]);

                    iValveSize = Convert.ToInt32(drSelection["ValveSize"]);
                    // The line has an actuator and an accessory row (checked above), so row [0]
                    // of each filter is there.
                    DataRow[] drActFilter = dtActuator.Select("LineIndexId=" + iLineID.ToString());

                    // An actuator or accessory field that is empty stays at 0. The counting below
                    // treats 0 the same as 1, and the same rule holds for every accessory field
                    // read after this one.
                    if (Convert.ToString(drActFilter[0]["ActType"]) != null && Convert.ToString(drActFilter[0]["ActType"]) != string.Empty)
                        iActType = Convert.ToInt32(drActFilter[0]["ActType"].ToString());

                    DataRow[] drAccFilter = dtAccessories.Select("LineIndexId=" + iLineID.ToString());
                    if (Convert.ToString(drAccFilter[0]["Airset_Range"]) != null && Convert.ToString(drAccFilter[0]["Airset_Range"]) != string.Empty)
                        iAirsetRange = Convert.ToInt32(drAccFilter[0]["Airset_Range"].ToString());

                    if (Convert.ToString(drAccFilter[0]["Positioner_MfrModel"]) != null && Convert.ToString(drAccFilter[0]["Positioner_MfrModel"]) != string.Empty)
                        iPositionerMfr = Convert.ToInt32(drAccFilter[0]["Positioner_MfrModel"].ToString());

                    if (Convert.ToString(drAccFilter[0]["LImitSwitch_MfrModel"]) != null && Convert.ToString(drAccFilter[0]["LImitSwitch_MfrModel"]) != string.Empty)
                        iLImitSwitch_MfrModel = Convert.ToInt32(drAccFilter[0]["LImitSwitch_MfrModel"].ToString());

                    if (Convert.ToString(drAccFilter[0]["Airset_MfrModel"]) != null && Convert.ToString(drAccFilter[0]["Airset_MfrModel"]) != string.Empty)
                        iAirset_MfrModel = Convert.ToInt32(drAccFilter[0]["Airset_MfrModel"].ToString());

                    if (Convert.ToString(drAccFilter[0]["Solenoid_MfrModel"]) != null && Convert.ToString(drAccFilter[0]["Solenoid_MfrModel"]) != string.Empty)
                        iSolenoid_MfrModel = Convert.ToInt32(drAccFilter[0]["Solenoid_MfrModel"].ToString());

                    if (Convert.ToString(drAccFilter[0]["LockupValve_MfrModel"]) != null && Convert.ToString(drAccFilter[0]["LockupValve_MfrModel"]) != string.Empty)
                        iLockupValve_MfrModel = Convert.ToInt32(drAccFilter[0]["LockupValve_MfrModel"].ToString());
                    
                     if (Convert.ToString(drAccFilter[0]["VolumeBooster_MfrModel"]) != null && Convert.ToString(drAccFilter[0]["VolumeBooster_MfrModel"]) != string.Empty)
                         iVolumeBooster_MfrModel = Convert.ToInt32(drAccFilter[0]["VolumeBooster_MfrModel"].ToString());

                     if (Convert.ToString(drAccFilter[0]["VolumeTank_MfrModel"]) != null && Convert.ToString(drAccFilter[0]["VolumeTank_MfrModel"]) != string.Empty)
                         iVolumeTank_MfrModel = Convert.ToInt32(drAccFilter[0]["VolumeTank_MfrModel"].ToString());

                     if (Convert.ToString(drAccFilter[0]["PressController_MfrModel"]) != null && Convert.ToString(drAccFilter[0]["PressController_MfrModel"]) != string.Empty)
                         iPressController_MfrModel = Convert.ToInt32(drAccFilter[0]["PressController_MfrModel"].ToString());

                    if (Convert.ToString(drAccFilter[0]["Pos_PositionFeedback"]) != null && Convert.ToString(drAccFilter[0]["Pos_PositionFeedback"]) != string.Empty)
                        iPosFeedBack = Convert.ToInt32(drAccFilter[0]["Pos_PositionFeedback"].ToString());

                    // ProductBrand 3 uses a 29-slot code, with the shut-off and positioner
                    // characters at slots 24 and 25. Any other brand uses 16 slots, with them at
                    // 12 and 13. The CE slots further down follow the same split.
                    if (Convert.ToString(drSelection["ProductBrand"]) == Convert.ToString(3)) //SAMSON Types
                    {
                        if (str_orderCode != null)
                            Array.Clear(str_orderCode, 0, str_orderCode.Length);
                        str_orderCode = null;
                        str_orderCode = new string[29];

                        iSRPIndex = 24;
                        iSRP_Operation = 25;
                    }
                    else
                    {
                        if (str_orderCode != null)
                            Array.Clear(str_orderCode, 0, str_orderCode.Length);
                        str_orderCode = null;
                        str_orderCode = new string[16];

                        iSRPIndex = 12;
                        iSRP_Operation = 13;
                    }
                    
                    // The stored code is split only after the array size is chosen, so it must fit
                    // the 29 or 16 slots of its brand.
                    sOrderCode = drSelection["OrderCode"].ToString();

                    foreach (Char c in sOrderCode)
                    {
                       str_orderCode[iOrderCodeLength] = c.ToString();
                       iOrderCodeLength++;
                    }

                  // An accessory counts when its manufacturer/model value is neither 0 nor 1.
                  // Eight fields are checked, so the count runs from 0 to 8.
                  if ((iPositionerMfr != 1) && (iPositionerMfr != 0))
                      {
                         iAccessoriesCnt = iAccessoriesCnt + 1;
                      }
                  if ((iAirset_MfrModel != 1) && (iAirset_MfrModel != 0))
                     {
                        iAccessoriesCnt = iAccessoriesCnt + 1;
                     }
                  if ((iSolenoid_MfrModel != 1) && (iSolenoid_MfrModel != 0))
                     {
                        iAccessoriesCnt = iAccessoriesCnt + 1;
                     }
                  if ((iLImitSwitch_MfrModel != 1) && (iLImitSwitch_MfrModel != 0))
                     {
                        iAccessoriesCnt = iAccessoriesCnt + 1;
                     }
                  if ((iLockupValve_MfrModel != 1) && (iLockupValve_MfrModel != 0))
                     {
                        iAccessoriesCnt = iAccessoriesCnt + 1;
                     }
                  if ((iVolumeBooster_MfrModel != 1) && (iVolumeBooster_MfrModel != 0))
                     {
                        iAccessoriesCnt = iAccessoriesCnt + 1;
                     }
                  if ((iVolumeTank_MfrModel != 1) && (iVolumeTank_MfrModel != 0))
                       {
                           iAccessoriesCnt = iAccessoriesCnt + 1;
                       }
                  if ((iPressController_MfrModel != 1) && (iPressController_MfrModel != 0))
                     {
                        iAccessoriesCnt = iAccessoriesCnt + 1;
                     }

                  // With three or more counted accessories, the positioner character is simply the
                  // count as a digit; for example, five counted accessories give "5". The finer
                  // choice below applies only to counts 0 to 2.
                  if (iAccessoriesCnt > 2)
                       {
            switch (iAccessoriesCnt)
            {
                case 0: sPositioner = "0";
                break;
                case 1: sPositioner = "1";
                    break;
                case 2: sPositioner = "2";
                    break;
                case 3: sPositioner = "3";
                    break;
                case 4: sPositioner = "4";
                    break;
                case 5: sPositioner = "5";
                    break;
                case 6: sPositioner = "6";
                    break;
                case 7: sPositioner = "7";
                    break;
                case 8: sPositioner = "8";
                    break;
                case 9: sPositioner = "9";
                    break;

            }
                        }
                  else
                        {
           // Counts 0 to 2 arrive here. A count of 0 means no accessory other than model 0 or 1
           // and gives "0".
           switch (iAccessoriesCnt)
             {			
			    case 0:
                         sPositioner = "0";
				    break;
				
				// With one counted accessory, the letter rule applies only when that accessory is
				// the positioner with model 2, 3 or 4. A counted accessory of any other kind, or a
				// positioner model above 4, gives "1".
				case 1:
					//Type G, H & J (without accessories)
                   if (!((iPositionerMfr == 1 || iPositionerMfr == 0 || iPositionerMfr == 2 || iPositionerMfr == 3 || iPositionerMfr == 4)
                       && (iAirset_MfrModel == 1 || iAirset_MfrModel == 0)
                       && (iSolenoid_MfrModel == 1 || iSolenoid_MfrModel == 0)
                       && (iLImitSwitch_MfrModel==1 || iLImitSwitch_MfrModel==0)
                       && (iLockupValve_MfrModel==1 || iLockupValve_MfrModel==0)
                       && (iVolumeBooster_MfrModel==1 || iVolumeBooster_MfrModel==0)
                       && (iPressController_MfrModel==1 || iPressController_MfrModel==0)
                       && (iVolumeTank_MfrModel==1 || iVolumeTank_MfrModel==0)
                       ))
                   {
                       sPositioner = "1";
                   }
                    else
                   {
                        // At this point the single counted accessory is the positioner, so
                        // iPositionerMfr is 2, 3 or 4.
                        if (iPositionerMfr != 0)
                        {
                        switch (iPositionerMfr)
                                    {
                                        // Models 2 and 3 get "A" or "B" only with a valve size
                                        // other than 0 and 114, an actuator type other than 0 and
                                        // 7, and position feedback 2. Model 4 drops the valve-size
                                        // test for "C". Failing any test falls back to "1".
                                        case 2: //Fisher 3582i
                                                    if (iValveSize != 0 && iValveSize != 114 && iActType != 0 && iActType != 7
                                                        && iPosFeedBack == 2)
                                                    {
                                                            sPositioner = "A";
                                                    }
                                                    else
                                                            sPositioner = "1";
                                                    break;
                                        case 3: //Fisher 3582ip
                                                    if (iValveSize != 0 && iValveSize != 114 && iActType != 0 && iActType != 7
                                                        && iPosFeedBack == 2)
                                                    {
                                                        sPositioner = "B";
                                                    }
                                                    else
                                                        sPositioner = "1";
                                                    break;
                                        case 4: //Other Fisher
                                                    if (iPosFeedBack == 2 && (iActType != 0 && iActType != 7))
                                                        sPositioner = "C";
                                                    else
                                                        sPositioner = "1";
                                                    break;
                                    }
                        }
                        else
                            sPositioner = "1";
                        }
				    break;
				
				// With two counted accessories, a letter is possible only when none of the
				// solenoid, limit switch, lockup valve, booster, pressure controller or volume
				// tank is counted. That leaves the positioner and the airset as the two.
				case 2:
                   //Type H, J & K (without accessories)
                    if (!((iSolenoid_MfrModel == 1 || iSolenoid_MfrModel == 0)
                        && (iLImitSwitch_MfrModel == 1 || iLImitSwitch_MfrModel == 0)
                        && (iLockupValve_MfrModel == 1 || iLockupValve_MfrModel == 0)
                        && (iVolumeBooster_MfrModel == 1 || iVolumeBooster_MfrModel == 0)
                        && (iPressController_MfrModel == 1 || iPressController_MfrModel == 0)
                        && (iVolumeTank_MfrModel == 1 || iVolumeTank_MfrModel == 0)
                        ))
                    {
                        sPositioner = "2";
                    }
                    else
                    {
                        // D, E or F need positioner model 2, 3 or 4, airset model 4 and airset
                        // range 5, then the same valve-size, actuator-type and feedback tests as
                        // A, B and C. Every other case gives "2". Example: positioner 3, airset 4
                        // at range 5, valve size 6, actuator type 1 and feedback 2 give "E".
                        if (iPositionerMfr == 2 || iPositionerMfr == 3 || iPositionerMfr == 4 )
                        {

                            //Check for 2nd order value
                            if (iAirset_MfrModel == 4)
                            {
                                //For AR200G types
                                if (iAirsetRange == 5)
                                {
                                    switch (iPositionerMfr)
                                    {
                                        case 2: //Fisher 3582i
                                            if (iValveSize == 0 || iValveSize == 114 || iActType == 0 || iActType == 7 || iPosFeedBack != 2)
                                                sPositioner = "2";
                                            else
                                                sPositioner = "D";
                                            break;
                                        case 3: //Fisher 3582ip
                                            if (iValveSize == 0 || iValveSize == 114 || iActType == 0 || iActType == 7 || iPosFeedBack != 2)
                                                sPositioner = "2";
                                            else
                                                sPositioner = "E";
                                            break;
                                        case 4: //Other Fisher
                                            if (iPosFeedBack == 2 && (iActType != 0 && iActType != 7))
                                                sPositioner = "F";
                                            else
                                                sPositioner = "2";
                                            break;
                                    }
                                }
                                else
                                    sPositioner = "2";
                            }
                            else
                                sPositioner = "2";
                        }
                        else
                            sPositioner = "2";
                    }
                    break;
                }
                 }
                   
          // Shut-off 102 sets the shut-off slot to "5" and shut-off 107 sets it to "4". Any other
          // value keeps the character already in the stored code.
          if(iShutOff==102)
            {
                         str_orderCode[iSRPIndex] = "5";
            }
            else if(iShutOff==107)
            {
                         str_orderCode[iSRPIndex] = "4";
            }

                // sPositioner is declared outside the row loop, but every count from 0 to 8 sets
                // it before this line, so no value carries over from an earlier row.
                str_orderCode[iSRP_Operation] = sPositioner;




            // For brand 3, slots 26 to 28 close the code with either "CE)" or ")" plus two spaces,
            // so the code keeps the same length both ways. Other brands put "CE" or two spaces in
            // slots 14 and 15.
            if (Convert.ToString(drSelection["ProductBrand"]) == Convert.ToString(3))
            {
                if (Convert.ToBoolean(drSelection["ID_IsCERequired"]))
                {
                    str_orderCode[26] = "C";
                    str_orderCode[27] = "E";
                    str_orderCode[28] = ")";
                }
                else
                {
                    str_orderCode[26] = ")";
                    str_orderCode[27] = " ";
                    str_orderCode[28] = " ";
                }
            }
            else
            {
                 if (Convert.ToBoolean(drSelection["ID_IsCERequired"]))
                {
                    str_orderCode[14] = "C";
                    str_orderCode[15] = "E";
                }
                else
                {
                    str_orderCode[14] = " ";
                    str_orderCode[15] = " ";
                }

            }




                    // Example for a brand other than 3: positioner model 2 alone, feedback 2,
                    // valve size 4, actuator type 1, shut-off 102 and CE required give slots 12 to
                    // 15 as "5ACE".
                    string destStr = "";
                    foreach (string strName in str_orderCode)
                    {
                        destStr = destStr + strName;
                    }

                    sQuery = "UPDATE SELECTION SET OrderCode = '" + destStr.Replace("'", "''") + "' WHERE LineId = " + drSelection["LineId"].ToString();
                    ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                }
                iRowCount = iRowCount + 1;
            }      

        }
         
        /// <summary>
        /// Runs a second pass over model "9" rows, and leaves rows of other models untouched. For
        /// brand 3 it first inserts a "D" into the stored code when the bracketed part has the
        /// length expected for its CE setting. It then rewrites the actuator characters from the
        /// line's actuator type and stem thrust. For other brands it sets slot 7 from the cage and
        /// trim type. Every model "9" row is written back, whether or not anything changed.
        /// </summary>
        public void UpdateDSeriesOrderCodeForActType(DataTable dtSelection, DataTable dtAccessories, DataTable dtActuator)
        {
            string sOrderCode = "";

            int iLineID = 0;
            str_orderCode = null;
            int iValveModel = 0;
            int iCageType = 0;
            int iTrimType = 0;
            double dStemThrust = 0;


            foreach (DataRow drSelection in dtSelection.Rows)
            {

                // Brand 3 rows are handled first. All other model "9" rows fall through to the
                // second branch.
                if ((drSelection["ValveModel"].ToString() == "9") && (Convert.ToString(drSelection["ProductBrand"]) == Convert.ToString(3)))
                {
                    int iOrderCodeLength = 0;
                    string sQuery = "";
                    str_orderCode = new string[29];
                    string sFinalOrderCode = "";

                    //Updation of (CE)
                    string s = Convert.ToString(drSelection["OrderCode"]);
                    // The gap between the first '(' and the first ')' decides whether the D is
                    // inserted: the gap must be 14 when CE is required and 12 when it is not.
                    int i = s.IndexOf('(');
                    int j = s.IndexOf(')');
                    if (Convert.ToBoolean(drSelection["ID_IsCERequired"]))
                    {
                        if (j - i == 14)
                        {
                            // The loop copies the code and puts "D" in front of the character at
                            // index 12, so that character and everything after it move one place
                            // right. A code shorter than 13 characters gets no D.
                            for (int n = 0; n < s.Length; n++)
                            {
                                if (n == 12)
                                {
                                    sFinalOrderCode += "D";
                                    sFinalOrderCode += s[n].ToString();
                                }
                                else sFinalOrderCode += s[n].ToString();


                            }
                            // The new code is written into drSelection itself, so the caller's
                            // table sees it as well as the UPDATE below.
                            drSelection["OrderCode"] = sFinalOrderCode;
                        }
                    }
                    else
                    {
                        if (j - i == 12)
                        {
                            for (int n = 0; n < s.Length; n++)
                            {
                                if (n == 12)
                                {
                                    sFinalOrderCode += "D";
                                    sFinalOrderCode += s[n].ToString();
                                }
                                else sFinalOrderCode += s[n].ToString();

                            }
                            // Without CE, the code also gains two trailing spaces after the D is
                            // inserted.
                            drSelection["OrderCode"] = sFinalOrderCode + "  ";
                        }
                    }

                    sOrderCode = drSelection["OrderCode"].ToString();
                    iLineID = Convert.ToInt32(drSelection["LineIndexId"]);
                    DataRow[] drActFilter = dtActuator.Select("LineIndexId=" + iLineID.ToString());
                    // The actuator's ActType is held in iValveModel, and an empty value counts as
                    // 0. The line must have an actuator row, because drActFilter[0] is read
                    // directly.
                    iValveModel = Convert.ToString(drActFilter[0]["ActType"]) != string.Empty ? Convert.ToInt32(drActFilter[0]["ActType"].ToString()) : 0;
                    dStemThrust = Convert.ToDouble(drActFilter[0]["StemThrust"].ToString());

                    // Splitting Order Code
                    foreach (Char c in sOrderCode)
                    {
                        // The brand 3 code, including any inserted D and spaces, must fit the 29
                        // slots.
                        str_orderCode[iOrderCodeLength] = c.ToString();
                        iOrderCodeLength++;
                    }

                    //Actuator Type
                    if (iValveModel == 0 || iValveModel == 7)
                    {
                        //Type of Spring & Diaphragm
                        str_orderCode[0] = "M";
                        // Type of Diaphragm Case
                        str_orderCode[3] = "5";


                        // This block runs for actuator type 0 or 7, after slots 0 and 3 are set to
                        // "M" and "5". For an English-unit line, the thrust is first multiplied by
                        // 4.44822 (newtons per pound-force) and rounded to two places before the
                        // bands apply.
                        if (Convert.ToString(drSelection["UOM"]) == clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                        {
                            dStemThrust = Math.Round(Convert.ToDouble(dStemThrust) * 4.44822, 2);
                        }

                        // Thrust bands for slot 4: up to 3000 gives "2", up to 10000 gives "3", up
                        // to 56000 gives "4", and above that gives "9". Example: 1000 in English
                        // units becomes 4448.22 and gives "3".
                        if (dStemThrust <= 3000)
                        {
                            str_orderCode[4] = "2";
                        }
                        else if (dStemThrust > 3000 && dStemThrust <= 10000)
                        {
                            str_orderCode[4] = "3";
                        }
                        else if (dStemThrust > 10000 && dStemThrust <= 56000)
                        {
                            str_orderCode[4] = "4";
                        }
                        else if (dStemThrust >= 56000)
                        {
                            str_orderCode[4] = "9";
                        }
                    }

                    // The variable is reset before joining because it still holds the code with
                    // the inserted D.
                    sFinalOrderCode = "";
                    foreach (string strName in str_orderCode)
                    {
                        sFinalOrderCode = sFinalOrderCode + strName;
                    }


                    // The code is written even when no slot changed, so the D insertion above
                    // reaches the database.
                    sQuery = "UPDATE SELECTION SET OrderCode = '" + sFinalOrderCode.Replace("'", "''") + "' WHERE LineId = " + drSelection["LineId"].ToString();
                    ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                }
                else if (drSelection["ValveModel"].ToString() == "9")
                {
                    int iOrderCodeLength = 0;
                    string sQuery = "";
                    // Other brands use 16 slots. CageType and TrimChar must both hold numbers
                    // here, because they are converted directly.
                    str_orderCode = new string[16];
                    string sFinalOrderCode = "";

                    sOrderCode = drSelection["OrderCode"].ToString();
                    iCageType = Convert.ToInt32(drSelection["CageType"].ToString());
                    iTrimType = Convert.ToInt32(drSelection["TrimChar"].ToString());

                    // Splitting Order Code
                    foreach (Char c in sOrderCode)
                    {
                        str_orderCode[iOrderCodeLength] = c.ToString();
                        iOrderCodeLength++;
                    }

                    // Cage type 101 or TrimChar 102 sets slot 7 to "B". Otherwise the code is
                    // written back as stored.
                    if ((iCageType == 101) || (iTrimType == 102))
                    {
                        str_orderCode[7] = "B";
                    }


                    foreach (string strName in str_orderCode)
                    {
                        sFinalOrderCode = sFinalOrderCode + strName;
                    }


                    sQuery = "UPDATE SELECTION SET OrderCode = '" + sFinalOrderCode.Replace("'", "''") + "' WHERE LineId = " + drSelection["LineId"].ToString();
                    ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                }
            }      

        }



        /// <summary>
        /// Runs a non-query on the caller's connection and transaction. It returns the affected row
        /// count, or -1 when the command fails after showing the error. It reuses the shared cmd
        /// field and creates it only when that field is null.
        /// </summary>
        public  int ExecuteQuery(string sSql, OleDbConnection objConnection, OleDbTransaction objOleDBTrans)
         {
            int iRowCnt = -1;
            try
            {
            if (cmd == null)
                cmd = new OleDbCommand();

                            cmd.Connection = objConnection;
                            cmd.CommandType = CommandType.Text;
                            cmd.CommandText = sSql;
                            cmd.Transaction = objOleDBTrans;
                iRowCnt = cmd.ExecuteNonQuery();
           }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
            finally
            {
                // The shared objOledbCon is closed here unless it is the connection passed in.
                if (objOledbCon != objConnection)
                    objOledbCon.Close();
                cmd.Dispose();
            }
            return iRowCnt;
        }

         /// <summary>
         /// Returns the first column of the first row, or null when the query returns no rows or
         /// fails. The shared connection from GetConnection is always reopened with conString,
         /// being closed first if it was open, so an earlier connection string never carries over.
         /// The connection is closed again afterward.
         /// </summary>
         public object GetQueryValue(string sSql,string conString)
         {
            object returnValue = null;
            try
            {
                objOledbCon = GetConnection();
                if (objOledbCon.State != ConnectionState.Open)
                {
                    objOledbCon.ConnectionString = conString;
                    objOledbCon.Open();
                }
                else
                {
                    objOledbCon.Close();

                    objOledbCon.ConnectionString = conString;
                    objOledbCon.Open();
                }
                if(cmd == null)
                    cmd = new OleDbCommand();

                cmd.Connection = objOledbCon;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sSql;
                    returnValue = cmd.ExecuteScalar();
            }
            catch(Exception ex)
            {
                MessageBox.Show("function: GetQueryValue  " + ex.Message, "Smart Select Error");
            }
            finally
            {
                cmd.Dispose();
                objOledbCon.Close();
            }
            return returnValue;
         }

         /// <summary>
         /// Application.DoEvents lets pending window messages run before the query. Unlike
         /// GetQueryValue, this method opens objOledbConCustom only when it is closed and leaves it
         /// open afterward. So conString takes effect only on the first open, or after something
         /// else closes the connection.
         /// </summary>
         public object GetQueryValuCustom(string sSql, string conString)
         {
             Application.DoEvents();
             object returnValue = null;
             try
             {
                 if (objOledbConCustom.State != ConnectionState.Open)
                 {
                     objOledbConCustom.ConnectionString = conString;
                     objOledbConCustom.Open();
                 }
                 // A new command is made on each call and replaces the shared cmd field.
                 cmd = new OleDbCommand();

                 cmd.Connection = objOledbConCustom;
                 cmd.CommandType = CommandType.Text;
                 cmd.CommandText = sSql;
                 returnValue = cmd.ExecuteScalar();
             }
             catch (Exception ex)
             {
                 MessageBox.Show("function: GetQueryValue  " + ex.Message, "Smart Select Error");
             }
             finally
             {
                 cmd.Dispose();
             }
             return returnValue;
         }
         /// <summary>
         /// Runs inside the caller's connection and transaction and neither opens nor closes the
         /// connection, so the caller owns both. Returns null on failure.
         /// </summary>
         public object GetQueryValue(string sSql, OleDbConnection conn, OleDbTransaction oleTrans)
         {
                object returnValue=null;
            try
            {
                  if(cmd ==  null)
                        cmd = new OleDbCommand();

                        cmd.Connection = conn;
                        cmd.Transaction = oleTrans;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = sSql;
                        returnValue = cmd.ExecuteScalar();
             }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Smart Select Error");
            }
            finally
            {
                cmd.Dispose();
            }

            return returnValue;
         }

         /// <summary>
         /// Fills a table through a private connection that is opened and closed within the call.
         /// The previous shared dataTable is disposed first, and a copy is returned. On failure the
         /// error is shown and an empty copy is returned, because dataTable is created before the
         /// connection opens.
         /// </summary>
         public DataTable FillDataTable(string sql, string conString,OleDbTransaction oleTrans)
         {
             OleDbConnection objLocOledbConn = new OleDbConnection(conString);
            try
            {
                DisposeFillDataTable();
                dataTable = new DataTable();
                cmd = new OleDbCommand();
                dataAdapter = new OleDbDataAdapter();
                objLocOledbConn.Open();
                    cmd.Connection = objLocOledbConn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sql;
                    cmd.Transaction = oleTrans;
                    dataAdapter.SelectCommand = cmd;
                    dataAdapter.Fill(dataTable);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
            finally
            {
                cmd.Dispose();
                dataAdapter.Dispose();
                objLocOledbConn.Close();
                objLocOledbConn.Dispose();
            }

            return dataTable.Copy();
         }

         /// <summary>
         /// Closes the shared connection if it is open, then reopens it with conString, so it
         /// always ends open on the given database.
         /// </summary>
         public void OpenConnection(string conString)
         {
             if (objOledbCon.State == ConnectionState.Open)
                 objOledbCon.Close();

            objOledbCon.ConnectionString = conString;
            objOledbCon.Open();
            
         }
         public void closeConnection()
         {
             objOledbCon.Close();
         }
         /// <summary>
         /// Returns a reader on the shared connection and opens that connection if it is closed.
         /// The connection stays open for the reader, so closing the reader and the connection, for
         /// example through closeConnection, is left to the caller. Errors show a message and
         /// return null.
         /// </summary>
         public OleDbDataReader GetDataReader(string sql,string conString)
         {
           
                try
            {
                    objOledbCon = GetConnection();

                    cmd = new OleDbCommand();
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sql;
                    cmd.Connection = objOledbCon;
                    if(objOledbCon.State != ConnectionState.Open)
                         objOledbCon.Open();

                    return cmd.ExecuteReader();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
            finally
            {
                cmd.Dispose();
               
            }

            return null;
         }

         /// <summary>
         /// Replaces the shared connection with a new one built from ConnectionString only when the
         /// current one is not open; an open connection is reused whatever its string. Setup errors
         /// go to clsException.catchErr and return null. ExecuteReader runs outside the try, so its
         /// exceptions reach the caller.
         /// </summary>
         public OleDbDataReader GetDataReaderValue(string query, string ConnectionString)
         {
             try
             {
                 if (objOledbCon.State != ConnectionState.Open )
                 {
                     objOledbCon = new OleDbConnection(ConnectionString);
                     objOledbCon.Open();
                 }

                 cmd = new OleDbCommand();
                 cmd.CommandText = query;
                 cmd.Connection = objOledbCon;

             }
             catch (Exception ex)
             {
                 clsException.catchErr(ex);
                 return null;
             }
             return cmd.ExecuteReader();
         }
         /// <summary>
         /// The adapter is given a closed connection, so Fill opens and closes it. Any error is
         /// swallowed without a message, and a copy of whatever was filled, possibly an empty
         /// table, is returned.
         /// </summary>
         public DataTable FillDataTable(string sql, string conString)
         {
             OleDbConnection objLocOledbConn = new OleDbConnection(conString);  
            try
            {
                    dataAdapter = new OleDbDataAdapter(sql, objLocOledbConn);
                DisposeFillDataTable();
                dataTable = new DataTable();
                                dataAdapter.Fill(dataTable);
            }
            catch
            {
            }
            finally
            {
                    dataAdapter.Dispose();
                    dataAdapter = null;

                    if(objLocOledbConn.State == ConnectionState.Open)
                        objLocOledbConn.Close();

                    objLocOledbConn.Dispose();
            }

            return dataTable.Copy();
         }

         /// <summary>
         /// Releases the table left by the last FillDataTable call. Callers hold copies, so their
         /// tables are not affected.
         /// </summary>
         public void DisposeFillDataTable()
         {
            if(dataTable != null)
            {
                dataTable.Dispose();
                dataTable = null;
            }
         }

         /// <summary>
         /// Counts LINEINDEX rows for node type "P" and TEMPLATE_LIBRARY rows for node type "T" in
         /// the project database. Any other type returns 0 without running a query.
         /// </summary>
         public int GetLineItemCount(string sNodeType)
         {
             int iCnt = 0;
             string sSql="";

             if (sNodeType == "P")
             {
                 sSql = "SELECT COUNT(1) FROM LINEINDEX ";
             }
             else if (sNodeType == "T")
             {
                 sSql = "SELECT COUNT(1) FROM TEMPLATE_LIBRARY ";
             }

            if(sSql != "")
                iCnt = Convert.ToInt32(GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());

            return iCnt;
         }

         /// <summary>
         /// Returns the number of rows from the FillDataTable overload that takes the shared
         /// connection.
         /// </summary>
         public int RowCount(string sql, string conString)
         {
            DataTable dtTemp;
               
            dtTemp = FillDataTable(sql, objOledbCon);
            return dtTemp.Rows.Count;
         }

         /// <summary>
         /// Returns -1 when the reference attribute table is empty, and 0 when no row has this
         /// AttributeID. Otherwise it returns the first column of the first matching row plus one;
         /// for example, a stored 4 gives 5.
         /// </summary>
         public int GetSequenceNo(int AttributeID)
         {
            int iSequenceNo = 0;//Return 0 if we have no attributes in the library
            String strFilter = "AttributeID = " + AttributeID.ToString();

            if (clsAttributeInfo.dsRef.Tables[0].Rows.Count > 0)
            {
                DataRow[] foundRow;

                foundRow = clsAttributeInfo.dsRef.Tables[0].Select(strFilter);
                if (foundRow.Length != 0)
                {
                    iSequenceNo = Convert.ToInt32(foundRow[0].ItemArray.GetValue(0).ToString()) + 1;
                }

                Array.Clear(foundRow, 0, foundRow.Length);
                foundRow = null;
            }
            else 
                iSequenceNo = -1;
            
            return iSequenceNo;
         }

         /// <summary>
         /// Returns the third column of the first row with this AttributeID. Returns an empty
         /// string when no row matches or the table is empty.
         /// </summary>
         public string GetAttributeName(int AttributeID)
         {
              string strAttributeName = "";
            String strFilter = "AttributeID = " + AttributeID.ToString() ;

            if (clsAttributeInfo.dsRef.Tables[0].Rows.Count > 0)
               {
                   DataRow[] foundRow;
                   foundRow = clsAttributeInfo.dsRef.Tables[0].Select(strFilter);
                   if (foundRow.Length != 0)
                   {
                       strAttributeName = foundRow[0].ItemArray.GetValue(2).ToString();
                   }

                   Array.Clear(foundRow, 0, foundRow.Length);
                   foundRow = null;
               }

              return strAttributeName;
         }
         /// <summary>
         /// Finds the column's source table and ID column in the Attributes table, then reads the
         /// value for the ID stored in the first row of the selection table in dsLineItem. Returns
         /// an empty string when the column name is empty, the selection table lacks the column, or
         /// the lookup gives null.
         /// </summary>
         public string GetSelectionText(string sAttriColName)
         {

             SetTableName();
             string strValue = "";

             if (sAttriColName != "")
             {
                 string sSql = " SELECT AttributeTableName, AttributeIDColName, AttributeColName FROM Attributes " +
                 " WHERE AttributeColName = '" + sAttriColName.Replace("'", "''") + "'";
                 DataTable dtTemp = FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                 if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Columns.Contains(sAttriColName))
                 {
                     // An empty stored ID is queried as 0. Attributes must hold a row for the
                     // column, because Rows[0] is read directly.
                     sSql = " SELECT " + sAttriColName + " FROM " + dtTemp.Rows[0][0].ToString() +
                     " WHERE " + dtTemp.Rows[0][1].ToString() + " = " + (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][sAttriColName].ToString() != "" ? clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][sAttriColName].ToString() : "0");
                     // GetQueryValue runs once for the null test and once more to get the text.
                     strValue = GetQueryValue(sSql,clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "";
                 }

                 dtTemp.Dispose();
                 dtTemp = null;
             }
            return strValue;
         }

         /// <summary>
         /// A non-empty value in sCustomColName on the first row takes precedence and is returned
         /// as is. Otherwise the value is resolved through Attributes, as in GetSelectionText,
         /// using table number iTableNumber of dsLineItem.
         /// </summary>
         public string GetAttributeValue(string sAttriColName, string sUOM, string sCustomColName, int iTableNumber)
         {
             string strValue = "";

             if (clsAttributeInfo.dsLineItem.Tables.Count > 0)
             {
                 if (clsAttributeInfo.dsLineItem.Tables[iTableNumber].Columns.Contains(sCustomColName))
                 {
                     if (clsAttributeInfo.dsLineItem.Tables[iTableNumber].Rows[0][sCustomColName].ToString() != "")
                         return clsAttributeInfo.dsLineItem.Tables[iTableNumber].Rows[0][sCustomColName].ToString();
                 }

                 if (clsAttributeInfo.dsLineItem.Tables[iTableNumber].Columns.Contains(sAttriColName))
                 {
                     string sSql = " SELECT AttributeTableName, AttributeIDColName, AttributeColName FROM Attributes " +
                     " WHERE AttributeColName = '" + sAttriColName.Replace("'", "''") + "'";
                     DataTable dtTemp = FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                     sSql = " SELECT " + sAttriColName + " FROM " + dtTemp.Rows[0][0].ToString() +
                     " WHERE " + dtTemp.Rows[0][1].ToString() + " = " + (clsAttributeInfo.dsLineItem.Tables[iTableNumber].Rows[0][sAttriColName].ToString() != "" ? clsAttributeInfo.dsLineItem.Tables[iTableNumber].Rows[0][sAttriColName].ToString() : "0");
                     strValue = GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "";

                     dtTemp.Dispose();
                     dtTemp = null;
                 }
             }

             return strValue;
         }


         /// <summary>
         /// Performs the same lookup as the overload above, but chooses the dsLineItem table by
         /// name.
         /// </summary>
         public string GetAttributeValue(string sAttriColName, string sUOM, string sCustomColName, string sTableName)
         {
             string strValue = "";

             if (clsAttributeInfo.dsLineItem.Tables.Count > 0)
             {
                 if (clsAttributeInfo.dsLineItem.Tables[sTableName].Columns.Contains(sCustomColName))
                 {
                     if (clsAttributeInfo.dsLineItem.Tables[sTableName].Rows[0][sCustomColName].ToString() != "")
                         return clsAttributeInfo.dsLineItem.Tables[sTableName].Rows[0][sCustomColName].ToString();
                 }

                 if (clsAttributeInfo.dsLineItem.Tables[sTableName].Columns.Contains(sAttriColName))
                 {
                     string sSql = " SELECT AttributeTableName, AttributeIDColName, AttributeColName FROM Attributes " +
                     " WHERE AttributeColName = '" + sAttriColName.Replace("'", "''") + "'";
                     DataTable dtTemp = FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                     sSql = " SELECT " + sAttriColName + " FROM " + dtTemp.Rows[0][0].ToString() +
                     " WHERE " + dtTemp.Rows[0][1].ToString() + " = " + (clsAttributeInfo.dsLineItem.Tables[sTableName].Rows[0][sAttriColName].ToString() != "" ? clsAttributeInfo.dsLineItem.Tables[sTableName].Rows[0][sAttriColName].ToString() : "0");
                     strValue = GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "";

                     dtTemp.Dispose();
                     dtTemp = null;
                 }
             }

             return strValue;
         }

    }
}
