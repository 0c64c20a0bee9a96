/*
 * Works out the accessories character of a product order code and fills the data-tag material and
 * tubing drop-downs on the accessories form. GenerateOrderCodeAccessories reads the first row of
 * the SELECTION, ACTUATOR and ACCESSORIES tables in the shared line-item DataSet. It counts the
 * chosen accessories into the iAccessoriesCnt field and picks a one-character code from that count
 * or from certain positioner, air-set and feedback combinations. It then splices that code into
 * the order code at a brand-dependent index and shows the result on the sizing, actuator and
 * item-info forms. FillDataTagMatl and the FillTubingCombo overloads build SQL against reference
 * and link tables, run it through objCommon.FillDataTable or PopulateCombo, and bind the rows to
 * combos. Each method catches its own exceptions and shows them in a message box instead of
 * passing them to the caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SmartSelect
{
    public partial class frmAccessories : Form
    {
        #region METHOD TO GENERATE ORDER COE FOR ACCESSORIES

        /// <summary>
        /// Computes the accessories code and writes it into the order code. Apart from resetting
        /// iAccessoriesCnt, it changes nothing unless ValveModel is 9 or 25. Any read or conversion
        /// failure, such as a missing table or row or a non-numeric field, ends in the catch block
        /// with a message box.
        /// </summary>
        public void GenerateOrderCodeAccessories()
        {
            try
            {
                // The count is a form field, so it is reset on each call and a previous run's
                // total is not carried over. It stays 0 when the valve model is not 9 or 25.
                iAccessoriesCnt = 0;

                // Stays empty unless a switch case below assigns it. Its text is what gets spliced
                // into the order code at position.
                string strGen_Code = "";

                int iValveSize = 0;
                int iActType = 0;
                // Zero-based index of the order-code character this method replaces; it is set
                // from the brand below and stays 0 only on the path that skips the update.
                int position = 0;

                // Each accessory variable holds a selection ID read below. 0 means nothing was
                // read, and 1 is treated the same as 0 by the counting tests further down.
                int iPositioner = 0;
                int iAirSetAcc = 0;
                int iSolenoidAcc = 0;
                int iLimitSwitch = 0;
                int iLockupAcc = 0;
                int iVolBoosterAcc = 0;
                int iPositionFeedback = 0;
                int iVolTankAcc = 0;
                int iPressController = 0;
                int iAirsetRange = 0;

                // Called before any dsLineItem table is read in this method.
                SmartSelect.Classes.clsObjectClass.clsAttributeInfo_Instance();

                // An empty or DBNull ValveSize gives "" from Convert.ToString and leaves
                // iValveSize at 0. Non-numeric text, or a number outside the Int16 range, throws
                // and is reported by the catch block.
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveSize"]) != "")
                {
                    iValveSize = Convert.ToInt16(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveSize"]));
                }

                // ValveModel is compared as text, so only the stored values "9" and "25" enter the
                // block. Every other value, including empty, skips the counting and the whole
                // order-code update.
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveModel"]) != "")
                {
                    if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveModel"]) == System.Convert.ToString(9) ||
                        System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveModel"]) == System.Convert.ToString(25))
                    {
                        // ActType 0 (empty, so not read) and 7 are treated alike later: both
                        // suppress the lettered feedback codes.
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACTUATOR"].Rows[0]["ActType"]) != "")
                        {
                            iActType = Convert.ToInt16(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACTUATOR"].Rows[0]["ActType"]));
                        }

                        // Brand 3 puts the accessory character at index 25, brand 6 at index 17,
                        // and any other brand, including an empty one, at index 13.
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ProductBrand"]) == Convert.ToString(3))
                        {
                            position = 25;
                        }
                        else if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ProductBrand"]) == Convert.ToString(6))
                        {
                            position = 17;
                        }
                        else
                        {
                            position = 13;
                        }

                        // Every read in this run follows one pattern: an empty or DBNull value
                        // leaves the variable at 0, while non-numeric text throws FormatException
                        // into the catch block.
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Airset_Range"]) != null && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Airset_Range"]) != string.Empty)
                        {
                            iAirsetRange = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Airset_Range"]));
                        }

                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Positioner_MfrModel"]) != null && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Positioner_MfrModel"]) != string.Empty)
                        {
                            iPositioner = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Positioner_MfrModel"]));
                        }

                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LImitSwitch_MfrModel"]) != null && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LImitSwitch_MfrModel"]) != string.Empty)
                        {
                            iLimitSwitch = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LImitSwitch_MfrModel"]));
                        }

                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Airset_MfrModel"]) != null && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Airset_MfrModel"]) != string.Empty)
                        {
                            iAirSetAcc = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Airset_MfrModel"]));
                        }

                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Solenoid_MfrModel"]) != null && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Solenoid_MfrModel"]) != string.Empty)
                        {
                            iSolenoidAcc = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Solenoid_MfrModel"]));
                        }

                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LockupValve_MfrModel"]) != null && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LockupValve_MfrModel"]) != string.Empty)
                        {
                            iLockupAcc = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LockupValve_MfrModel"]));
                        }

                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["VolumeBooster_MfrModel"]) != null && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["VolumeBooster_MfrModel"]) != string.Empty)
                        {
                            iVolBoosterAcc = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["VolumeBooster_MfrModel"]));
                        }

                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["VolumeTank_MfrModel"]) != null && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["VolumeTank_MfrModel"]) != string.Empty)
                        {
                            iVolTankAcc = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["VolumeTank_MfrModel"]));
                        }

                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["PressController_MfrModel"]) != null && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["PressController_MfrModel"]) != string.Empty)
                        {
                            iPressController = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["PressController_MfrModel"]));
                        }

                        // Position feedback is read but not counted as an accessory. It only
                        // chooses between a numeric and a lettered code, and only the value 2
                        // selects a letter.
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Pos_PositionFeedback"]) != null && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Pos_PositionFeedback"]) != string.Empty)
                        {
                            iPositionFeedback = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Pos_PositionFeedback"]));
                        }

                        // Eight accessories are counted, and any ID other than 0 or 1 counts once.
                        // Example: positioner 2, air set 4 and every other value 0 or 1 gives
                        // iAccessoriesCnt = 2.
                        if (iPositioner != 1 && iPositioner != 0) /// SELECTED AND NOT NONE
                        {
                            iAccessoriesCnt = iAccessoriesCnt + 1; /// COUNT THE SELECTION
                        }
                        if (iAirSetAcc != 1 && iAirSetAcc != 0)  /// SELECTED AND NOT NONE
                        {
                            iAccessoriesCnt = iAccessoriesCnt + 1; /// COUNT THE SELECTION
                        }
                        if (iSolenoidAcc != 1 && iSolenoidAcc != 0)  /// SELECTED AND NOT NONE
                        {
                            iAccessoriesCnt = iAccessoriesCnt + 1; /// COUNT THE SELECTION
                        }
                        if (iLimitSwitch != 1 && iLimitSwitch != 0)  /// SELECTED AND NOT NONE
                        {
                            iAccessoriesCnt = iAccessoriesCnt + 1; /// COUNT THE SELECTION
                        }
                        if (iLockupAcc != 1 && iLockupAcc != 0)  /// SELECTED AND NOT NONE
                        {
                            iAccessoriesCnt = iAccessoriesCnt + 1; /// COUNT THE SELECTION
                        }
                        if (iVolBoosterAcc != 1 && iVolBoosterAcc != 0)  /// SELECTED AND NOT NONE
                        {
                            iAccessoriesCnt = iAccessoriesCnt + 1; /// COUNT THE SELECTION
                        }
                        if (iVolTankAcc != 1 && iVolTankAcc != 0)   /// SELECTED AND NOT NONE
                        {
                            iAccessoriesCnt = iAccessoriesCnt + 1; /// COUNT THE SELECTION
                        }
                        if (iPressController != 1 && iPressController != 0)  /// SELECTED AND NOT NONE
                        {
                            iAccessoriesCnt = iAccessoriesCnt + 1; /// COUNT THE SELECTION
                        }


                        // With three or more accessories, the code is just the count as a digit;
                        // for example, 5 selections give "5". The count can reach at most 8, since
                        // eight accessories are tested.
                        if (iAccessoriesCnt > 2) /// ASSIGN ORDER CODE BASED ON COUNT
                        {
                            switch (iAccessoriesCnt)
                            {
                                case 0:
                                    strGen_Code = System.Convert.ToString(0);
                                    break;
                                case 1:
                                    strGen_Code = System.Convert.ToString(1);
                                    break;
                                case 2:
                                    strGen_Code = System.Convert.ToString(2);
                                    break;
                                case 3:
                                    strGen_Code = System.Convert.ToString(3);
                                    break;
                                case 4:
                                    strGen_Code = System.Convert.ToString(4);
                                    break;
                                case 5:
                                    strGen_Code = System.Convert.ToString(5);
                                    break;
                                case 6:
                                    strGen_Code = System.Convert.ToString(6);
                                    break;
                                case 7:
                                    strGen_Code = System.Convert.ToString(7);
                                    break;
                                case 8:
                                    strGen_Code = System.Convert.ToString(8);
                                    break;
                                case 9:
                                    strGen_Code = System.Convert.ToString(9);
                                    break;
                            }
                        }
                        else ///ASSIGN ORDER CODE BASED ON COUNT AND COMBINATION
                        {
                            // For 0, 1 or 2 selections, the code is the count as a digit unless a
                            // positioner of type 2, 3 or 4 passes the size, actuator and feedback
                            // tests that give a letter.
                            switch (iAccessoriesCnt)
                            {
                                case 0:
                                    strGen_Code = System.Convert.ToString(0);
                                    break;

                                case 1:
                                    // This holds only when the one counted accessory is the
                                    // positioner, because every other accessory must be 0 or 1.
                                    // The positioner's value of 2, 3 or 4 then picks the branch.
                                    if ((iPositioner == 1 || iPositioner == 0 || iPositioner == 2 || iPositioner == 3 || iPositioner == 4) &&
                                        (iAirSetAcc == 1 || iAirSetAcc == 0) &&
                                        (iSolenoidAcc == 1 || iSolenoidAcc == 0) &&
                                        (iLimitSwitch == 1 || iLimitSwitch == 0) &&
                                        (iLockupAcc == 1 || iLockupAcc == 0) &&
                                        (iVolBoosterAcc == 1 || iVolBoosterAcc == 0) &&
                                        (iPressController == 1 || iPressController == 0) &&
                                        (iVolTankAcc == 1 || iVolTankAcc == 0))
                                        {
                                            if (iPositioner != 0)
                                            {
                                                // Positioners 2 and 3 need a valve size other than 0
                                                // or 114 and an ActType other than 0 or 7 before
                                                // feedback 2 gives "A" or "B". Positioner 4 gives
                                                // "C" without checking the valve size. Any failed
                                                // test falls back to "1".
                                                switch (iPositioner)
                                                {
                                                    case 2:

                                                        // Example: ValveSize 50, ActType 3 and feedback 2
                                                        // give "A". The same inputs with ValveSize 114 give
                                                        // "1", and with ActType 7 they also give "1".
                                                        if (iValveSize != 0 && iValveSize != 114)
                                                        {
                                                            if (iActType == 0 || iActType == 7)
                                                            {
                                                                strGen_Code = System.Convert.ToString(1);
                                                                break;
                                                            }
                                                            if ((iPositionFeedback != 0) && (iPositionFeedback == 2))
                                                            {
                                                                strGen_Code = System.Convert.ToString("A");
                                                                break;
                                                            }
                                                            else
                                                            {
                                                                strGen_Code = System.Convert.ToString(1);
                                                                break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            strGen_Code = System.Convert.ToString(1);
                                                            break;
                                                        }

                                                    case 3:

                                                        if (iValveSize != 0 && iValveSize != 114)
                                                        {
                                                            // Same tests as positioner 2 in the same order, but
                                                            // a passing set of inputs yields "B".
                                                            if (iActType == 0 || iActType == 7)
                                                            {
                                                                strGen_Code = System.Convert.ToString(1);
                                                                break;
                                                            }
                                                            else if ((iPositionFeedback != 0) && (iPositionFeedback == 2))
                                                            {
                                                                strGen_Code = System.Convert.ToString("B");
                                                                break;
                                                            }
                                                            else
                                                            {
                                                                strGen_Code = System.Convert.ToString(1);
                                                                break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            strGen_Code = System.Convert.ToString(1);
                                                            break;
                                                        }

                                                    case 4:

                                                        // Unlike positioners 2 and 3, this case does not
                                                        // look at iValveSize, so a size of 0 or 114 can
                                                        // still give "C".
                                                        if ((iPositionFeedback != 0) && (iPositionFeedback == 2))
                                                        {
                                                            if (iActType != 0 && iActType != 7)
                                                            {
                                                                strGen_Code = System.Convert.ToString("C");
                                                                break;
                                                            }
                                                            else
                                                            {
                                                                strGen_Code = System.Convert.ToString(1);
                                                                break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            strGen_Code = System.Convert.ToString(1);
                                                            break;
                                                        }

                                                }
                                            }
                                            else
                                            {
                                                // A counted positioner whose value is not 2, 3 or 4
                                                // has already been routed to the outer else; this
                                                // branch also gives "1".
                                                strGen_Code = System.Convert.ToString(1);
                                                break;
                                            }
                                            
                                        }
                                    else
                                        {
                                            // Any other single accessory, for example a solenoid
                                            // alone or a positioner above 4, gives "1".
                                            strGen_Code = System.Convert.ToString(1);
                                            break;
                                        }
                                    break;

                                case 2:

                                    // Two selections can earn a letter only when none of the six
                                    // other accessories is chosen. That leaves the positioner and
                                    // the air set as the counted pair.
                                    if ((iSolenoidAcc == 1 || iSolenoidAcc == 0) &&
                                        (iLimitSwitch == 1 || iLimitSwitch == 0) &&
                                        (iLockupAcc == 1 || iLockupAcc == 0) &&
                                        (iVolBoosterAcc == 1 || iVolBoosterAcc == 0) &&
                                        (iPressController == 1 || iPressController == 0) &&
                                        (iVolTankAcc == 1 || iVolTankAcc == 0))
                                    {
                                        // A positioner of 2, 3 or 4 must be paired with air set 4
                                        // whose range is 5. The nested switch then repeats the
                                        // single-positioner tests but gives "D", "E" or "F"
                                        // instead of "A", "B" or "C", and "2" on any failed test.
                                        switch (iPositioner)
                                        {
                                            case 2:
                                            case 3:
                                            case 4:
                                                if (iAirSetAcc == 4)
                                                {
                                                    // Example: positioner 3, air set 4, range 5,
                                                    // ValveSize 80, ActType 2 and feedback 2 give "E".
                                                    // Changing the range to 4, or the air set to 3,
                                                    // gives "2".
                                                    if ((iAirsetRange != 0) && (iAirsetRange == 5))
                                                    {
                                                        if (iPositioner != 0)
                                                        {
                                                            switch (iPositioner)
                                                            {
                                                                case 2:

                                                                    // As in the single-positioner case, valve size 0 or
                                                                    // 114, or ActType 0 or 7, blocks the letter and
                                                                    // leaves "2".
                                                                    if (iValveSize != 0 && iValveSize != 114)
                                                                    {

                                                                        if (iActType == 0 || iActType == 7)
                                                                        {
                                                                            strGen_Code = System.Convert.ToString(2);
                                                                            break;
                                                                        }
                                                                        if ((iPositionFeedback != 0) && (iPositionFeedback == 2))
                                                                        {
                                                                            strGen_Code = System.Convert.ToString("D");
                                                                            break;
                                                                        }
                                                                        else
                                                                        {
                                                                            strGen_Code = System.Convert.ToString(2);
                                                                            break;
                                                                        }

                                                                    }
                                                                    else
                                                                    {
                                                                        strGen_Code = System.Convert.ToString(2);
                                                                        break;
                                                                    }

                                                                case 3:

                                                                    if (iValveSize != 0 && iValveSize != 114)
                                                                    {

                                                                        if (iActType == 0 || iActType == 7)
                                                                        {
                                                                            strGen_Code = System.Convert.ToString(2);
                                                                            break;
                                                                        }
                                                                        if ((iPositionFeedback != 0) && (iPositionFeedback == 2))
                                                                        {
                                                                            strGen_Code = System.Convert.ToString("E");
                                                                            break;
                                                                        }
                                                                        else
                                                                        {
                                                                            strGen_Code = System.Convert.ToString(2);
                                                                            break;
                                                                        }


                                                                    }
                                                                    else
                                                                    {
                                                                        strGen_Code = System.Convert.ToString(2);
                                                                        break;
                                                                    }

                                                                case 4:

                                                                    // Positioner 4 again skips the valve-size test, so
                                                                    // only feedback 2 and an ActType other than 0 or 7
                                                                    // give "F".
                                                                    if ((iPositionFeedback != 0) &&
                                                                        (iPositionFeedback == 2))
                                                                    {
                                                                        if ((iActType != 0) && (iActType != 7))
                                                                        {
                                                                            strGen_Code = System.Convert.ToString("F");
                                                                            break;
                                                                        }
                                                                        else
                                                                        {
                                                                            strGen_Code = System.Convert.ToString(2);
                                                                            break;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        strGen_Code = System.Convert.ToString(2);
                                                                        break;
                                                                    }

                                                            }

                                                        }
                                                        else
                                                        {
                                                            strGen_Code = System.Convert.ToString(2);
                                                            break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        strGen_Code = System.Convert.ToString(2);
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    strGen_Code = System.Convert.ToString(2);
                                                    break;
                                                }
                                                break;

                                            // A counted positioner outside 2 to 4, paired with the
                                            // air set, gives "2".
                                            default:
                                                strGen_Code = System.Convert.ToString(2);
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Any pair that includes one of the other six accessories
                                        // gives a plain "2".
                                        strGen_Code = System.Convert.ToString(2);
                                        break;
                                    }
                                    break;

                            }
                        }

                        /// CREATE ORDER CODE FOR ACCESSORY
                        if (SmartSelect.Classes.clsObjectClass.objfrmItemInfo == null)
                        {
                            SmartSelect.Classes.clsObjectClass.frmItemInfo_Instance();
                        }



                        // There are three ways to write the code. If str_orderCode is null or
                        // shorter than position, the character is spliced into the stored
                        // OrderCode text. If the array's length matches that text, the same splice
                        // is done and the array is kept in step. Otherwise only the array is
                        // changed and then joined for display.
                        if ((frmSizingSelection.str_orderCode?.Length ?? 0) < position)
                        {
                            string strCode = "";

                            // Copies OrderCode one character at a time and replaces the character
                            // at position. Example: OrderCode "ABCDEFGHIJKLMNOPQ", position 13 and
                            // code "2" give "ABCDEFGHIJKLM2OPQ". If OrderCode is not longer than
                            // position, the loop never reaches that index and the text is copied
                            // unchanged.
                            for (int i = 0; i < System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"]).Length; i++)
                            {
                                if (i == position)
                                {
                                    strCode = strCode + strGen_Code;
                                    // Guarded because in this branch the array may be null or
                                    // shorter than OrderCode, so index i may not exist in it.
                                    if (i < (frmSizingSelection.str_orderCode?.Length ?? 0))
                                    {
                                        frmSizingSelection.str_orderCode[i] = strGen_Code;
                                    }
                                }
                                else
                                {
                                    strCode = strCode + System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"]).Substring(i, 1);
                                }
                            }

                            // The rebuilt text is stored back in the SELECTION row, so the next
                            // call splices into the updated code.
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"] = strCode;

                            // The sizing form is made available before its order-code text box is
                            // set.
                            SmartSelect.Classes.clsObjectClass.frmSizingSelection_Instance();
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.Text = strCode;
                            // This branch updates the sizing and actuator forms but leaves the
                            // item-info part number as it was.
                            SmartSelect.Classes.clsObjectClass.objfrmActuator.txtOrderCode.Text = strCode;
                        }

                        else if (frmSizingSelection.str_orderCode.Length == System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"]).Length)
                        {
                            string strCode = "";

                            for (int i = 0; i < System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"]).Length; i++)
                            {
                                if (i == position)
                                {
                                    strCode = strCode + strGen_Code;
                                    // With matching lengths, any index inside the text is also
                                    // inside the array, so no bounds check is needed here.
                                    frmSizingSelection.str_orderCode[i] = strGen_Code;
                                }
                                else
                                {
                                    strCode = strCode + System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"]).Substring(i, 1);
                                }
                            }

                            // As in the first branch, the row receives the rebuilt text so that it
                            // stays in step with str_orderCode.
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"] = strCode;
                            SmartSelect.Classes.clsObjectClass.frmSizingSelection_Instance();

                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.Text = strCode;
                            SmartSelect.Classes.clsObjectClass.objfrmActuator.txtOrderCode.Text = strCode;
                            // Unlike the first branch, this one also writes the rebuilt code to
                            // the part number on the item-info form.
                            SmartSelect.Classes.clsObjectClass.objfrmItemInfo.txtPartNo.Text = strCode;
                        }
                        else
                        {
                            // Reached when the array is at least position long but its length
                            // differs from OrderCode's. Only the array element changes; the
                            // SELECTION row's OrderCode is not rewritten here.
                            frmSizingSelection.str_orderCode[position] = strGen_Code;
                            string Str_OrderCodeGen = "";

                            // Elements are joined in array order with no separator, and the result
                            // is what the three text boxes show.
                            foreach (var item in frmSizingSelection.str_orderCode)
                            {
                                Str_OrderCodeGen = Str_OrderCodeGen + item;

                            }
                            SmartSelect.Classes.clsObjectClass.frmSizingSelection_Instance();
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.Text = (Str_OrderCodeGen);
                            SmartSelect.Classes.clsObjectClass.objfrmActuator.txtOrderCode.Text = (Str_OrderCodeGen);
                            SmartSelect.Classes.clsObjectClass.objfrmItemInfo.txtPartNo.Text = (Str_OrderCodeGen);

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are reported by message only; the method returns normally and the
                // caller gets no sign that it failed.
                frmMsgBox.Show(ex.Message + " : Accessories - GenerateOrderCodeAccessories()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        #region DATA TAGS

        /// <summary>
        /// Fills cboDataTag_Material with the data-tag materials that match the current brand and
        /// valve model. Column names come from objAccAttributes. The reference table name is fixed,
        /// and the link table name is the material column name plus "_L". Each call replaces the
        /// combo's data source with the new query result.
        /// </summary>
        public void FillDataTagMatl()
        {
            try
            {
                string strSel_DT_Mat = objAccAttributes.DataTag_Material;
                string strSel_DT_Mat_ID = objAccAttributes.DataTag_MaterialID;
                string strSel_DT_Mat_Ref = "DataTag_Material_Ref";
                string strSel_DT_Mat_L = strSel_DT_Mat + "_L";
                string strSel_TubF = objAccAttributes.Tubing_Fittings_MatlID;

                int iBrandID = 0;
                // TryParse leaves 0 for an empty or non-numeric brand or model, and those zeros go
                // into the SQL filters below.
                int.TryParse(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]), out iBrandID);
                int iValveModelID = 0;
                int.TryParse(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]), out iValveModelID);

                // Brand 6 matches link rows whose tubing-fittings column is -1, while every other
                // brand matches 1. The subquery's opening parenthesis stays open until the
                // LanguageID clause is appended.
                if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == (6).ToString())
                {
                    sql = "SELECT " + strSel_DT_Mat + ", " + strSel_DT_Mat_Ref + "." + strSel_DT_Mat_ID +
                                " FROM " + strSel_DT_Mat_Ref +
                                " WHERE " + strSel_DT_Mat_ID + " in (SELECT " + strSel_DT_Mat_ID +
                                " FROM " + strSel_DT_Mat_L + " WHERE " + strSel_DT_Mat_L + "." + strSel_DT_Mat_ID + " = " + strSel_DT_Mat_Ref + "." + strSel_DT_Mat_ID +
                                " AND " + strSel_TubF + " = -1 ";
                }
                else
                {
                    sql = "SELECT " + strSel_DT_Mat + ", " + strSel_DT_Mat_Ref + "." + strSel_DT_Mat_ID +
                               " FROM " + strSel_DT_Mat_Ref +
                               " WHERE " + strSel_DT_Mat_ID + " in (SELECT " + strSel_DT_Mat_ID +
                               " FROM " + strSel_DT_Mat_L + " WHERE " + strSel_DT_Mat_L + "." + strSel_DT_Mat_ID + " = " + strSel_DT_Mat_Ref + "." + strSel_DT_Mat_ID +
                               " AND " + strSel_TubF + " = 1 ";
                }

                // Brand 3 with valve model 9 filters link rows on BrandId 1 rather than 3. Every
                // other case uses the parsed brand ID, which is 0 if the brand could not be
                // parsed.
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == Convert.ToString(3) && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString(9))
                {
                    sql = sql + " AND BrandId = " + 1 + " ";
                }
                else
                {
                    sql = sql + " AND BrandId = " + iBrandID + " ";
                }

                // The order of these tests matters. A model of "0" is handled first, giving 0 for
                // brand 3 and -1 otherwise. Next, brand 3 or model 9, then brand 6 or model 25,
                // use the real model ID, and everything else uses -1. Example: brand 6 with model
                // 25 gives BrandId = 6 and ValvemodelId = 25, while brand 2 with model 4 gives
                // ValvemodelId = -1.
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) == "0" && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == Convert.ToString(3))
                {
                    sql = sql + " AND ValvemodelId = " + 0;
                }
                else if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) == "0")
                {
                    sql = sql + " AND ValvemodelId = " + -1;
                }
                else if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == Convert.ToString(3) || Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString(9))
                {
                    sql = sql + " AND ValvemodelId = " + iValveModelID;
                }
                else if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == Convert.ToString(6) || Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString(25))
                {
                    sql = sql + " AND ValvemodelId = " + iValveModelID;
                }
                else
                {
                    sql = sql + " AND ValvemodelId = " + -1;
                }
                // Closes the subquery. The language comes from the global settings, and Rank sets
                // the order of the list.
                sql = sql + ") AND LanguageID = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID + " ORDER BY Rank";

                DataTable dsDataTagMatl = null;
                // The query runs against the input connection string held in the global settings.
                dsDataTagMatl = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // Clearing DataSource and Text first drops the old list and any typed text before
                // the new table is bound.
                cboDataTag_Material.DataSource = null;
                cboDataTag_Material.Text = "";
                cboDataTag_Material.DataSource = dsDataTagMatl;

                // The combo shows the material column, keeps the ID column as its value, and sizes
                // its single column to the control's width.
                cboDataTag_Material.DataMember = strSel_DT_Mat;
                cboDataTag_Material.ValueMember = strSel_DT_Mat_ID;
                cboDataTag_Material.ColumnHeaders = false;
                cboDataTag_Material.ColumnWidth = cboDataTag_Material.Width;

                // Nothing is selected when the query returns no rows.
                if (dsDataTagMatl.Rows.Count > 0)
                {
                    // The first row is selected for brand 3 with any model except 9. Otherwise it
                    // is selected only when the combo has rows and its editor is not coloured red,
                    // so a combo marked red keeps its current selection.
                    if ((Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == (3).ToString() &&
                        Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) != (9).ToString()))
                    {
                        cboDataTag_Material.SelectedIndex = 0;
                    }
                    else if (cboDataTag_Material.ListCount > 0 && cboDataTag_Material.EditorBackColor != System.Drawing.Color.Red)
                    {
                        cboDataTag_Material.SelectedIndex = 0;
                    }
                }

                // Only the local reference is cleared; the combo still holds the bound table.
                dsDataTagMatl = null;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - FillDataTagMatl()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        #region TUBING TYPE

        /// <summary>
        /// Loads the tubing manufacturer/model combo for the current product brand through
        /// PopulateCombo, after setting the form-level attribute fields that call uses.
        /// </summary>
        public void FillTubingCombo()
        {
            try
            {
                // SetTableName runs first. The fields assigned after it hold the column, ID
                // column, reference table and link table names (the tubing column name plus "_L")
                // in effect when PopulateCombo runs.
                SetTableName();
                sAttributeColName = objAccAttributes.Tubing_MfrModel;
                sAttributeIDColName = objAccAttributes.Tubing_MfrModelID;
                sAttributeTableName = "Tubing_MfrModel_Ref";
                sAttributeLinkTable = sAttributeColName + "_L";
                sAccMfrModel = "Brandid";
                iAttributeDependency = 0;

                // An empty or DBNull ProductBrand falls back to the global brand ID. Otherwise the
                // value is unboxed with (int), which throws InvalidCastException unless the column
                // holds an int; the catch block reports that.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "")
                {
                    PopulateCombo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID, ref this.cboTubing_MfrModel);
                }
                else
                {
                    PopulateCombo((int)MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"], ref this.cboTubing_MfrModel);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - FillTubingCombo()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Loads the tubing combo from a fixed query: valve model 1, brand 1 or -1, actuator type
        /// and size 0 or -1, language 1, ordered by Rank. The SQL text is the same on every call.
        /// </summary>
        public void FillTubingCombo(int iActType)
        {
            try
            {
                SetTableName();
                sql = " SELECT Tubing_MfrModel, Tubing_MfrModel_Ref.Tubing_MfrModelID " +
                        " FROM Tubing_MfrModel_Ref " +
                        " WHERE Tubing_MfrModelID in " +
                        "   (SELECT Tubing_MfrModelID " +
                        "     FROM Tubing_MfrModel_L " +
                        "    WHERE Tubing_MfrModel_L.Tubing_MfrModelID = Tubing_MfrModel_Ref.Tubing_MfrModelID " +
                        "    AND ValveModelID = 1" +
                        "    AND (ActTypeID = 0 OR ActTypeID = -1 )" +
                        " AND (ActSizeID = 0 OR ActSizeID = -1 )" +
                        "     AND (BrandId = 1 OR BrandId = -1 )" +
                        "    ) AND LanguageID = 1" +
                        " ORDER BY Rank";

                // An empty or null result leaves the combo's existing list and selection as they
                // were.
                DataTable dt = new DataTable();
                dt = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt != null && dt.Rows.Count != 0)
                {
                    cboTubing_MfrModel.DataSource = null;
                    cboTubing_MfrModel.Text = "";
                    // A copy is bound, so setting dt to null afterwards does not take the rows
                    // away from the combo.
                    cboTubing_MfrModel.DataSource = dt.Copy();
                    // Display and data member use the tubing column and the value member uses its
                    // ID column, both named by objAccAttributes.
                    cboTubing_MfrModel.DataMember = objAccAttributes.Tubing_MfrModel;
                    cboTubing_MfrModel.DisplayMember = objAccAttributes.Tubing_MfrModel;
                    cboTubing_MfrModel.ValueMember = objAccAttributes.Tubing_MfrModelID;
                    cboTubing_MfrModel.ColumnHeaders = false;
                    cboTubing_MfrModel.ColumnWidth = cboTubing_MfrModel.Width;
                    // Index 0 exists because the row count was checked above.
                    cboTubing_MfrModel.SelectedIndex = 0;
                }
                // Processes pending window messages so the combo can repaint before the method
                // returns.
                Application.DoEvents();
                dt = null;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - FillTubingCombo()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

    }
}
