/*
 * Rebuilds a line item's order code by replacing single characters of the stored code with values
 * taken from the actuator choices on this form. SetActCode reads the code from row 0 of the
 * selection table, pads short codes for some valve models, and turns the code into a char array.
 * It then takes one of two paths: actuator type 0 writes fixed filler characters, while any other
 * or null type maps the type, model, size, spring, handwheel, fail position and orientation combos
 * to letters and digits for each valve model. Later steps set positions 0, 3 and 4 for several
 * models, partly through the sizing screen's OrderCodeActTypeThrustCalc and its str_orderCode
 * array, and for brand 3 store position 4 as a number in clsActuator.iREactOredercodeid. The
 * result goes to txtOrderCode and str_orderCode, and for most models also to the sizing screen's
 * text box and back into row 0, so each call starts from the code the previous call left.
 */
#region "Description"

#endregion

#region "NameSpaces"

using System;
using System.ComponentModel;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Data.OleDb;
using SmartSelect.Classes;

#endregion


namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        #region "Functions"

        /// <summary>
        /// Set Actuator ActuatorCode if body type changes.
        /// </summary>
        /// <param name="iValveModId"></param>
        private void SetActCode(int iValveModId)
        {
            // Only models 9 and 25 assign these three offsets, and all of them start at 0. For
            // model 9 with a brand other than 1, 2 or 3 they stay 0. In the non-zero branch, the
            // mapping tables and overrides then write all their characters to position 0, and each
            // write replaces the one before it.
            int ActTypecharPOS = 0;
            // Model 25 sets only this offset and ActTypecharPOS, to 16 and 15. Its writes never
            // use FailPOScharPOS, which only the model 9 steps read.
            int ActModelcharPOS = 0;
            int FailPOScharPOS = 0;
            // The starting code comes from row 0 of the line item's selection table. That table
            // must have at least one row, or this line throws before the try block and no message
            // box appears.
            string strOrderCode = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["OrderCode"]);

            // Model 10 with no stored code still shows "MUL 3" on screen. It then returns with
            // nothing else changed, just as any other empty code does.
            if (strOrderCode == "" && iValveModelID == 10)
            {
                txtOrderCode.Text = "MUL 3";
            }
            // An empty stored order code means there is nothing to patch. The method leaves
            // sActCode, the sizing screen and the line item untouched.
            if (strOrderCode == "")
            {
                return;
            }

            // Short codes for model 15 are padded with three spaces once, so later index writes
            // have room. A 9-character code becomes 12 and an 8-character code becomes 11. A code
            // of 10 or more is left as is.
            if (iValveModelID == 15)
            {
                // The two length tests together mean "shorter than 10". For this model the padded
                // code is written back to row 0 at the end. A 9-character code is therefore stored
                // as 12 characters and is not padded again on the next call, and the added spaces
                // stay in the stored code unless a later step overwrites them.
                if (strOrderCode.Length != 10  && strOrderCode.Length < 10)
                {
                    // After padding, the model 15 block's 10-character check decides whether
                    // positions 0, 3 and 4 change. Worked through: a 7-character code becomes 10
                    // and passes that check. A 6-character code becomes 9 and gets none of those
                    // updates.
                    strOrderCode = strOrderCode +   "   ";
                }
            }
            // Model 16 pads the same way with a threshold of 12. An 11-character code becomes 14.
            if (iValveModelID == 16)
            {
                // The later model 16 block requires 12 characters, which is the same threshold
                // used here. Example: a 9-character code becomes 12 and passes. An 8-character
                // code becomes 11, and the model 16 updates to positions 0, 3 and 4 are skipped.
                if (strOrderCode.Length != 12 && strOrderCode.Length < 12)
                {
                    strOrderCode = strOrderCode +  "   ";
                }
            }
            // Models 17 and 18 share the model 15 rule: three spaces are added only when the code
            // is shorter than 10.
            if (iValveModelID == 17 || iValveModelID == 18)
            {
                // Models 26 and 27 share the later 10-character block with models 17 and 18, but
                // they are not padded here. Their stored code must already have 10 characters
                // before positions 0, 3 and 4 can change. Example: a 7-character model 17 code
                // becomes 10 and is updated, while the same code for model 26 is not.
                if (strOrderCode.Length != 10  && strOrderCode.Length < 10)
                {
                    strOrderCode = strOrderCode + "   ";
                }
            }

            // The array is replaced on the next line by ToCharArray, so its length always equals
            // the padded string length. Every Length check below tests that padded length.
            char[] chrOrderCode = new char[strOrderCode.Length];
            chrOrderCode = strOrderCode.ToCharArray();
            // sActCode is reset on every call. Only the model 3/4 branch fills it again from
            // txtActCode, so a value from an earlier call never leaks into position 6.
            sActCode = "";
            // A space stays in position 12 when the actuator action matches none of 1, 2 or 3.
            char chrActReturnDouble = ' ';

            try
            {
                // This read needs the accessory table to exist and to have at least one row.
                // Otherwise it throws here and the catch shows the message before any position has
                // changed, so this form, the sizing screen and the line item all keep their
                // previous code.
                string strthrust = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["Positioner_MfrModel"]);

                // Actuator type 0 takes the defaulting path. Each valve model overwrites its
                // actuator positions with fixed filler characters instead of reading the actuator
                // combos.
                if ((cboActuatorType.SelectedValue != null) && ((int)cboActuatorType.SelectedValue) == 0)
                {
                    // These checks use the iValveModId parameter, while other branches use the
                    // iValveModelID field. Which model a branch applies to depends on which of the
                    // two is tested.
                    if (iValveModId == 7 || iValveModId == 8 || iValveModId == 6)
                    {
                        // Positions 10 to 12 are only written when the code has at least 13
                        // characters. A shorter code passes through unchanged.
                        if (chrOrderCode.Length >= 13)
                        {
                            // For models 6 to 8 under type 0, positions 10 to 12 get the filler
                            // 'X'. In a code of exactly 13 characters, position 12 is the last
                            // character. In a longer code, every character after position 12 is
                            // kept as stored.
                            chrOrderCode[10] = 'X';
                            chrOrderCode[11] = 'X';
                            chrOrderCode[12] = 'X';

                        }
                        // Each model branch rebuilds strOrderCode from the array whether or not
                        // its length check passed. After an unchanged pass the text is therefore
                        // the same as before, and the array stays the working copy that later
                        // steps keep editing.
                        strOrderCode = new string(chrOrderCode);

                    }
                    else if (iValveModId == 4 || iValveModId == 3)
                    {
                        //GV, HV or HR
                        if (chrOrderCode.Length >= 7)
                        {
                            // For models 3 and 4, position 6 holds the actuator code character and
                            // is set to 'X' for type 0.
                            chrOrderCode[6] = 'X';

                        }

                        // The type test repeats the outer type-0 test, so it is always true here.
                        // Positions 11 to 13 are only written when the code has at least 14
                        // characters.
                        if (chrOrderCode.Length >= 14 && (cboActuatorType.SelectedValue != null) && ((int)cboActuatorType.SelectedValue) == 0)
                        {
                            // Type 0 puts '0' into the three positions that the non-zero branch
                            // fills from the spring and model lookup (positions 11 and 12) and
                            // from the air pressure lookup (position 13). A code of 7 to 13
                            // characters gets only the position 6 change.
                            chrOrderCode[11] = '0';
                            chrOrderCode[12] = '0';
                            chrOrderCode[13] = '0';
                        }
                        strOrderCode = new string(chrOrderCode);
                    }
                    else if (iValveModelID == 2)
                    {
                        // Model 2 uses four trailing positions: 11 is 'N', and 12 to 14 are 'Z'.
                        // The code needs at least 15 characters.
                        if (chrOrderCode.Length >= 15)
                        {
                            // These fillers match what the non-zero branch writes when nothing is
                            // chosen. It writes 'N' at position 11 for a non-rotary type with no
                            // model selected. It writes 'Z' at position 12 when no spring is
                            // selected, the type is not rotary and the other-span box is hidden.
                            // It writes 'Z' at positions 13 and 14 when no handwheel option or no
                            // orientation is selected.
                            chrOrderCode[11] = 'N';
                            chrOrderCode[12] = 'Z';
                            chrOrderCode[13] = 'Z';
                            chrOrderCode[14] = 'Z';
                        }
                        strOrderCode = new string(chrOrderCode);
                    }
                    else if (iValveModelID == 5)
                    {
                        // Under type 0, model 5 uses the same positions 10 to 12, the same 'X'
                        // filler and the same 13-character minimum as models 6 to 8.
                        if (chrOrderCode.Length >= 13)
                        {
                            chrOrderCode[10] = 'X';
                            chrOrderCode[11] = 'X';
                            chrOrderCode[12] = 'X';
                        }
                        strOrderCode = new string(chrOrderCode);
                    }
                    else if (iValveModelID == 1)
                    {
                        // The check allows a 14-character code, but position 14 is the fifteenth
                        // character, so it is only written when the code has at least 15
                        // characters.
                        if (chrOrderCode.Length >= 14)
                        {
                            // Under type 0, position 13 gets 'Y'. In the non-zero branch the same
                            // position comes from GetAeroOrderValue. The '0' at position 14 is
                            // also the character that handwheel option 3 gives in that branch.
                            chrOrderCode[13] = 'Y';
                            if (chrOrderCode.Length >= 15)
                                chrOrderCode[14] = '0';
                        }
                        strOrderCode = new string(chrOrderCode);
                    }

                    // Model 9 keeps the actuator type, model and fail-position characters at
                    // different offsets per brand. Brand 3 uses 21 to 23, and brands 1 and 2 use 9
                    // to 11. Any other brand leaves all three positions at 0.
                    if(iValveModelID == 9)
                    {
                        // The brand comes from the global settings object, not from a control on
                        // this form, so the same selections produce different positions when the
                        // brand differs. For model 9 under type 0, only brands 1, 2 and 3 change
                        // anything.
                        if(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                        {
                            ActTypecharPOS = 21;
                            ActModelcharPOS = 22;
                            FailPOScharPOS = 23;
                            // For brand 3 the code must be at least 28 characters long before
                            // positions 21 to 23 are written.
                            if (chrOrderCode.Length >= 28)
                            {
                                // Brand 3 uses 'Z', 'Z' and 'X' for the type, model and
                                // fail-position characters. Example: a 30-character code has
                                // positions 21 to 23 replaced, while a 25-character code passes
                                // through unchanged.
                                chrOrderCode[ActTypecharPOS] = 'Z';
                                chrOrderCode[ActModelcharPOS] = 'Z';
                                chrOrderCode[FailPOScharPOS] = 'X';
                            }
                        }
                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
                        {
                            ActTypecharPOS = 9;
                            ActModelcharPOS = 10;
                            FailPOScharPOS = 11;

                            // For brands 1 and 2 a 16-character minimum is required, even though
                            // the highest position written is 11.
                            if (chrOrderCode.Length >= 16)
                            {
                                // Brands 1 and 2 use the same 'Z', 'Z', 'X' pattern at positions 9
                                // to 11, so the brand groups differ only in their offsets.
                                chrOrderCode[ActTypecharPOS] = 'Z';
                                chrOrderCode[ActModelcharPOS] = 'Z';
                                chrOrderCode[FailPOScharPOS] = 'X';
                            }

                        }
                        
                    }

                    // Model 25 writes 'X' at positions 15 and 16 for type 0, so it needs at least
                    // 16 characters. In the non-zero branch the same positions are set again, but
                    // only for brand 6.
                    if (iValveModelID == 25)
                    {
                        // The offsets are set even when the length check below fails. Nothing
                        // after this point in the method reads them again.
                        ActTypecharPOS = 15;
                        ActModelcharPOS = 16;
                        if (chrOrderCode.Length >= 16)
                        {
                            chrOrderCode[ActTypecharPOS] = 'X';
                            chrOrderCode[ActModelcharPOS] = 'X';
                        }
                    }
                    // Building the string here covers the model 9 and 25 edits, which do not
                    // rebuild the string themselves.
                    strOrderCode = new string(chrOrderCode);
                }
                else
                {
                    // This path runs for any non-zero or null actuator type. A null SelectedValue
                    // also lands here, because the type-0 test above needs a non-null value.
                    if (iValveModId == 7 || iValveModId == 8 || iValveModelID == 6)
                    {
                        // txtActCode must hold exactly two characters, which go into positions 10
                        // and 11. Any other non-empty length writes 'X', 'X'. An empty box skips
                        // the whole block, so positions 10 to 12 keep their stored values.
                        if (chrOrderCode.Length >= 12 && !string.IsNullOrEmpty(txtActCode.Text))
                        {
                            // Example: txtActCode "AB" puts 'A' at position 10 and 'B' at position
                            // 11. A text of one or three characters, such as "A" or "A,B", gives
                            // 'X' at both positions.
                            char[] chrActCode = txtActCode.Text.ToCharArray();
                            if (chrActCode.Length == 2)
                            {
                                chrOrderCode[10] = chrActCode[0];
                                chrOrderCode[11] = chrActCode[1];
                            }
                            else
                            {
                                chrOrderCode[10] = 'X';
                                chrOrderCode[11] = 'X';
                            }
                            // Actuator action 1 maps to 'R', 2 to 'D' and 3 to 'X'. Any other
                            // value leaves the space character from the declaration.
                            if ((cboActuatorAction.SelectedValue != null) && (int)cboActuatorAction.SelectedValue == 1)
                            {
                                // The action is read by casting SelectedValue to int. The combo's
                                // values must therefore be boxed integers, because a cast failure
                                // lands in the catch and stops the whole update.
                                chrActReturnDouble = 'R';
                            }
                            else if ((cboActuatorAction.SelectedValue != null) && (int)cboActuatorAction.SelectedValue == 2)
                            {
                                chrActReturnDouble = 'D';
                            }
                            else if ((cboActuatorAction.SelectedValue != null) && (int)cboActuatorAction.SelectedValue == 3)
                            {
                                chrActReturnDouble = 'X';
                            }
                            // 'H' replaces 'R' only for model 7 with actuator size "24", when the
                            // spring range is one of 3, 4, 5, 8, 10 or 12 and the handwheel option
                            // is 2. Every one of these conditions must hold.
                            if ((cboActuatorAction.SelectedValue != null) && ((int)cboActuatorAction.SelectedValue) == 1)
                            {
                                // Size and spring range are compared through ToString, so the test
                                // works on the text form of whatever value each combo holds.
                                // Example: model 7, size "24", spring range "8", action 1 and
                                // handwheel option 2 give 'H'. The same choices with spring range
                                // "6" keep 'R'.
                                if ((iValveModelID == 7) && (cboActSize.SelectedValue != null) && (cboActSize.SelectedValue.ToString() == "24") && (cboSpringRange.SelectedValue != null) && ((cboSpringRange.SelectedValue.ToString() == "3") || (cboSpringRange.SelectedValue.ToString() == "4") || (cboSpringRange.SelectedValue.ToString() == "5") || (cboSpringRange.SelectedValue.ToString() == "8") || (cboSpringRange.SelectedValue.ToString() == "10") || (cboSpringRange.SelectedValue.ToString() == "12")))
                                {
                                    if ((cboHODRequired.SelectedValue != null) && ((int)cboHODRequired.SelectedValue) == 2) //Only for DA and Hand wheel
                                    {
                                        chrActReturnDouble = 'H';
                                        
                                    }
                                }
                            }

                            // This block writes position 12 on every pass, so when no action
                            // matches, the position becomes a space instead of keeping the stored
                            // character.
                            chrOrderCode[12] = chrActReturnDouble;
                        }
                        strOrderCode = new string(chrOrderCode);
                    }
                    else if (iValveModId == 4 || iValveModId == 3)
                    {
                        //GV, HV or HR 
                        if (chrOrderCode.Length >= 7)
                        {  

                            // txtActCode is expected as three characters such as "a,b", split on
                            // the comma. Handwheel option 1 takes the first part and option 2
                            // takes the second. Any other length, or a text without a comma,
                            // leaves sActCode empty.
                            if (txtActCode.Text.Trim() != "" && txtActCode.Text.Length == 3)
                            {
                                // Example: with "4,6", handwheel option 1 sets sActCode to "4" and
                                // option 2 sets it to "6". Any other option leaves sActCode empty,
                                // so position 6 becomes '0' below.
                                string[] values = txtActCode.Text.Split(',');

                                if ((cboHODRequired.SelectedValue != null) && (int)cboHODRequired.SelectedValue == 1)
                                {
                                    sActCode = values[0].ToString();

                                }

                                else if ((cboHODRequired.SelectedValue != null) && (int)cboHODRequired.SelectedValue == 2)
                                {
                                    sActCode = values[1].ToString();
                                }
                            }


                            // Actuator type 7 writes 'X' at position 6. The block after this one
                            // then overwrites it with '0' for models 3 and 4, so the final
                            // character for type 7 is '0'.
                            if ((cboActuatorType.SelectedValue != null) && (int)cboActuatorType.SelectedValue == 7)//Handwheel in actuator drop-down
                            {
                                chrOrderCode[6] = 'X';
                            }
                            else
                            {
                                // Convert.ToChar(string) needs a one-character string. The "x,y"
                                // format normally gives that, but a longer part would throw. With
                                // no actuator code the position is '0', so the 'X' an earlier
                                // type None wrote does not stay.
                                chrOrderCode[6] = string.IsNullOrEmpty(sActCode) ? '0' : System.Convert.ToChar(sActCode);
                            }
                            // This is always true inside this branch. Types 7, DIO_Rotary and
                            // INT_Rotary all end with '0' at position 6, which overrides both the
                            // 'X' above and the sActCode character.
                            if (iValveModId == 3 || iValveModId == 4)
                            {
                                // Only types 7, DIO_Rotary and INT_Rotary change position 6 here.
                                // Every other type keeps the character chosen just above.
                                if ((cboActuatorType.SelectedValue != null))
                                {
                                    if (((cboActuatorType.SelectedValue != null) && (int)cboActuatorType.SelectedValue == 7) || ((cboActuatorType.SelectedValue != null) && ((int)cboActuatorType.SelectedValue == (int)SmartSelect.Classes.clsActuator.e_ActType.DIO_Rotary) || ((cboActuatorType.SelectedValue != null) && (int)cboActuatorType.SelectedValue == (int)SmartSelect.Classes.clsActuator.e_ActType.INT_Rotary)))
                                    {
                                        chrOrderCode[6] = '0';
                                    }
                                }
                            }
                            // Positions 11 to 13 are only touched when the code is longer than 13
                            // characters.
                            if (chrOrderCode.Length > 13)
                            {
                                // A null type skips positions 11 to 13 completely, so they keep
                                // their stored characters. Position 6 was still written above.
                                if ((cboActuatorType.SelectedValue != null))
                                {

                                    // Type 7 and DIO_Rotary write "00" into positions 11 and 12,
                                    // and INT_Rotary writes "XX". Other types use the spring and
                                    // model lookup, which runs when either combo has text.
                                    if (((cboActuatorType.SelectedValue != null) && ((int)cboActuatorType.SelectedValue == 7)) || ((cboActuatorType.SelectedValue != null) && ((int)cboActuatorType.SelectedValue == (int)SmartSelect.Classes.clsActuator.e_ActType.DIO_Rotary)))
                                    {
                                        // The separate block below decides position 13 by testing
                                        // whether the type is one of the two rotary types.
                                        chrOrderCode[11] = '0';
                                        chrOrderCode[12] = '0';
                                    }
                                    else if ((cboActuatorType.SelectedValue != null) && ((int)cboActuatorType.SelectedValue == (int)SmartSelect.Classes.clsActuator.e_ActType.INT_Rotary))
                                    {
                                        chrOrderCode[11] = 'X';
                                        chrOrderCode[12] = 'X';
                                    }
                                    else if ((cboSpringNo.Text != "") || cboActuatorModel.Text != "")
                                    {

                                        // GetDBOYOrderCodeValue is expected to return two values
                                        // separated by a space. An empty first value skips both
                                        // writes. If the result has no space, element [1] does not
                                        // exist and the call throws.
                                        string[] strOrderCodeValue = GetDBOYOrderCodeValue(Convert.ToString(cboSpringNo.Text), cboActuatorModel.Text).Split(' ');
                                        // Example: a lookup result of "A B" splits into "A" and
                                        // "B", giving 'A' at position 11 and 'B' at position 12. A
                                        // result of " B" has an empty first part, so neither
                                        // position changes.
                                        if (strOrderCodeValue[0] != "")
                                        {
                                            if (!string.IsNullOrEmpty(strOrderCodeValue[0]))
                                            {
                                                chrOrderCode[11] = System.Convert.ToChar(strOrderCodeValue[0]);
                                            }
                                            if (!string.IsNullOrEmpty(strOrderCodeValue[1]))
                                            {
                                                chrOrderCode[12] = System.Convert.ToChar(strOrderCodeValue[1]);
                                            }
                                        }
                                    }

                                    // Position 13 carries the minimum air pressure character only
                                    // for types other than INT_Rotary and DIO_Rotary. The rotary
                                    // types, and a null type, get '0'.
                                    if ((cboActuatorType.SelectedValue != null) && ((int)cboActuatorType.SelectedValue != (int)SmartSelect.Classes.clsActuator.e_ActType.INT_Rotary) && ((cboActuatorType.SelectedValue != null) && (int)cboActuatorType.SelectedValue != (int)SmartSelect.Classes.clsActuator.e_ActType.DIO_Rotary))
                                    {
                                        // The test compares against the exact display text "N/A".
                                        // Any other text, including an empty box, goes through the
                                        // pressure calculation. That calculation uses the
                                        // MinReqAirPressOrderCode value, not the text in the box.
                                        if (txtMinReqAirPress.Text != "N/A")
                                        {
                                            // The value used here is read before
                                            // CalcMinReqAirPresLoading runs, so the code reflects
                                            // MinReqAirPressOrderCode as it stood on entry. Moving
                                            // the call above this line would change which pressure
                                            // is encoded.
                                            double iMinReqAirPress = Math.Ceiling(MinReqAirPressOrderCode);
                                            CalcMinReqAirPresLoading();
                                            // The pressure is rounded up to a whole number, raised
                                            // to at least 14, then rounded up to the next even
                                            // number. Examples: 9.3 becomes 10, then 14. 15.2
                                            // becomes 16 and stays 16. 17.0 stays 17, then becomes
                                            // 18.
                                            if (iMinReqAirPress < 14)
                                            {
                                                iMinReqAirPress = 14;
                                            }
                                            // Only even pressures are passed to
                                            // GetMinRequiredPressOrderCode. An odd ceiling is
                                            // bumped by one in the else branch.
                                            if (Convert.ToInt16(iMinReqAirPress % 2) == 0)
                                            {
                                                // After the floor of 14 and the odd-number step,
                                                // every value passed to the lookup is even and at
                                                // least 14. Example: a ceiling of 16 is looked up as
                                                // 16 directly.
                                                char chrMInPress = GetMinRequiredPressOrderCode(iMinReqAirPress);
                                                chrOrderCode[13] = chrMInPress;
                                            }
                                            else
                                            {
                                                // An odd ceiling is raised by one. Ceilings of 15
                                                // and 16 therefore both look up 16 and give the same
                                                // character at position 13.
                                                iMinReqAirPress = iMinReqAirPress + 1;
                                                char chrMInPress = GetMinRequiredPressOrderCode(iMinReqAirPress);
                                                chrOrderCode[13] = chrMInPress;
                                            }
                                        }
                                        else
                                        {
                                            // When the pressure box shows "N/A", zero is passed
                                            // in, so position 13 gets whatever character the
                                            // lookup returns for 0.
                                            double iMinReqAirPress = 0;
                                            char chrMInPress = GetMinRequiredPressOrderCode(iMinReqAirPress);
                                            chrOrderCode[13] = chrMInPress;
                                        }
                                    }
                                    else
                                    {
                                        chrOrderCode[13] = '0';
                                    }
                                }
                            }
                        }
                        strOrderCode = new string(chrOrderCode);
                    }
                    else if (iValveModelID == 2)
                    {
                        // For model 2, positions 11 to 14 are actuator model, spring, handwheel
                        // option and orientation, in that order. They are only filled when the
                        // code has at least 15 characters.
                        if (chrOrderCode.Length >= 15)
                        {
                            // A selected model whose text matches none of the listed DR names
                            // leaves position 11 unchanged. Rotary types with no model selected
                            // get 'X', and everything else gets 'N'.
                            if (cboActuatorModel.SelectedValue != null)
                            {
                                // Captions are matched exactly, including case and hyphens.
                                // SelectedValue is only tested for null and is never compared. The
                                // six captions map in order to 'A' to 'F', with the D and R forms
                                // of each size taking neighbouring letters.
                                if (cboActuatorModel.Text == "DR-40-D")
                                {
                                    chrOrderCode[11] = 'A';
                                }
                                else if (cboActuatorModel.Text == "DR-40-R")
                                {
                                    chrOrderCode[11] = 'B';
                                }
                                else if (cboActuatorModel.Text == "DR-55-D")
                                {
                                    chrOrderCode[11] = 'C';
                                }
                                else if (cboActuatorModel.Text == "DR-55-R")
                                {
                                    chrOrderCode[11] = 'D';
                                }
                                else if (cboActuatorModel.Text == "DR-85-D")
                                {
                                    chrOrderCode[11] = 'E';
                                }
                                else if (cboActuatorModel.Text == "DR-85-R")
                                {
                                    chrOrderCode[11] = 'F';
                                }
                                else if (cboActuatorModel.Text == "None")
                                {
                                    chrOrderCode[11] = 'N';

                                }
                            }
                            else
                                if ((cboActuatorType.SelectedValue != null) && ((int)cboActuatorType.SelectedValue == (int)SmartSelect.Classes.clsActuator.e_ActType.INT_Rotary) || ((cboActuatorType.SelectedValue != null) && ((int)cboActuatorType.SelectedValue == (int)SmartSelect.Classes.clsActuator.e_ActType.DIO_Rotary)))
                            {
                                // With no model selected, the two rotary types get 'X'. Any other
                                // type, including a null type, gets 'N'.
                                chrOrderCode[11] = 'X';
                            }
                            else
                            {
                                chrOrderCode[11] = 'N';
                            }

                            // Springs "20", "35" and "60" map to the first digit of their value.
                            // Any other selected spring keeps the stored character. With no spring
                            // selected, rotary types, or a visible "other span" box, give 'X', and
                            // otherwise 'Z' is used.
                            if (cboSpringNo.SelectedValue != null)
                            {
                                // Spring captions are compared as text. Example: "35" writes '3'
                                // at position 12, while a selected spring shown as "50" leaves the
                                // stored character.
                                if (cboSpringNo.Text == "20") { chrOrderCode[12] = '2'; }
                                else
                                    if (cboSpringNo.Text == "35") { chrOrderCode[12] = '3'; }
                                else
                                    if (cboSpringNo.Text == "60") { chrOrderCode[12] = '6'; }

                            }
                            else
                                if ((cboActuatorType.SelectedValue != null) && ((int)cboActuatorType.SelectedValue == (int)SmartSelect.Classes.clsActuator.e_ActType.INT_Rotary) || ((cboActuatorType.SelectedValue != null) && ((int)cboActuatorType.SelectedValue == (int)SmartSelect.Classes.clsActuator.e_ActType.DIO_Rotary) || ((txt_OtherSpanPnu.Visible == true))))
                            {
                                // The Visible state of the other-span box is read when this line
                                // runs. When no spring is selected for a non-rotary type, whether
                                // that box is showing at that moment decides between 'X' and 'Z'.
                                chrOrderCode[12] = 'X';
                            }
                            else
                            {
                                chrOrderCode[12] = 'Z';
                            }

                            // Handwheel options 3, 4 and 5 map to 'N', 'H' and 'J'. Other selected
                            // options keep the stored character, and no selection gives 'Z'.
                            if (cboHODRequired.SelectedValue != null)
                            {
                                if ((cboHODRequired.SelectedValue != null) && ((int)cboHODRequired.SelectedValue) == 3)
                                {
                                    chrOrderCode[13] = 'N';
                                }
                                else if ((cboHODRequired.SelectedValue != null) && ((int)cboHODRequired.SelectedValue) == 4)
                                {
                                    chrOrderCode[13] = 'H';
                                }
                                else if ((cboHODRequired.SelectedValue != null) && ((int)cboHODRequired.SelectedValue) == 5)
                                {
                                    chrOrderCode[13] = 'J';
                                }
                            }
                            else
                            {
                                // With no handwheel selection, position 13 becomes 'Z', the same
                                // filler the type 0 path writes there.
                                chrOrderCode[13] = 'Z';
                            }
                            // The orientation is matched on display text, so any change to the
                            // combo captions changes the code. "Top" and "Side" both give 'X'. An
                            // unmatched caption leaves position 14 unchanged.
                            if (cboOrientation.SelectedValue != null)
                            {

                                // These are separate if statements rather than an else chain. The
                                // captions are all different, so at most one of them matches and
                                // writes position 14.
                                if (cboOrientation.Text == "Standard")
                                {
                                    chrOrderCode[14] = 'A';
                                }
                                if (cboOrientation.Text == "90°")
                                {
                                    chrOrderCode[14] = 'B';
                                }
                                if (cboOrientation.Text == "180°")
                                {
                                    chrOrderCode[14] = 'C';
                                }
                                if (cboOrientation.Text == "270°")
                                {
                                    chrOrderCode[14] = 'D';
                                }
                                if (cboOrientation.Text == "Top")
                                {
                                    chrOrderCode[14] = 'X';
                                }
                                if (cboOrientation.Text == "Side")
                                {
                                    chrOrderCode[14] = 'X';
                                }
                            }
                            else
                            {
                                chrOrderCode[14] = 'Z';
                            }

                        }
                        strOrderCode = new string(chrOrderCode);
                    }
                    else if (iValveModelID == 5)
                    {
                        // Model 5 follows the same two-character txtActCode and action-letter rule
                        // as models 6 to 8, but without the 'H' handwheel override.
                        if (chrOrderCode.Length >= 13 && !string.IsNullOrEmpty(txtActCode.Text))
                        {
                            char[] chrActCode = txtActCode.Text.ToCharArray();
                            if (chrActCode.Length == 2)
                            {
                                chrOrderCode[10] = chrActCode[0];
                                chrOrderCode[11] = chrActCode[1];
                            }
                            else
                            {
                                chrOrderCode[10] = 'X';
                                chrOrderCode[11] = 'X';
                            }
                            if ((cboActuatorAction.SelectedValue != null) && (int)cboActuatorAction.SelectedValue == 1)
                            {
                                chrActReturnDouble = 'R';
                            }
                            else if ((cboActuatorAction.SelectedValue != null) && (int)cboActuatorAction.SelectedValue == 2)
                            {
                                chrActReturnDouble = 'D';
                            }
                            else if ((cboActuatorAction.SelectedValue != null) && (int)cboActuatorAction.SelectedValue == 3)
                            {
                                chrActReturnDouble = 'X';
                            }
                            chrOrderCode[12] = chrActReturnDouble;
                        }
                        strOrderCode = new string(chrOrderCode);
                    }
                    else if (iValveModelID == 1)
                    {
                        // Model 1 patches position 13 with the value from GetAeroOrderValue and
                        // position 14 with the position indicator. Position 14 is only written
                        // when the code has at least 15 characters.
                        if (chrOrderCode.Length >= 14)
                        {
                            // A space marks "no result". The check after the lookup compares
                            // against it before touching position 13.
                            char chrAeroOrderValue = ' ';
                            // Each combo that has no selection is passed to GetAeroOrderValue as
                            // "0".
                            string strActTypeBCD = "0";
                            string strActModelBCD = "0";
                            string strAcSizeBCD = "0";
                            string strFailPostionBCD = "0";

                            // Each SelectedValue is passed as text through Convert.ToString.
                            // Example: with only the type selected, holding 2, the lookup receives
                            // "2", "0", "0", "0".
                            if (cboActuatorType.SelectedValue != null)
                            {
                                strActTypeBCD = Convert.ToString(cboActuatorType.SelectedValue);
                            }

                            if (cboActuatorModel.SelectedValue != null)
                            {
                                strActModelBCD = Convert.ToString(cboActuatorModel.SelectedValue);
                            }

                            if (cboActSize.SelectedValue != null)
                            {
                                strAcSizeBCD = Convert.ToString(cboActSize.SelectedValue);
                            }

                            if (cboFailPosition.SelectedValue != null)
                            {
                                strFailPostionBCD = Convert.ToString(cboFailPosition.SelectedValue);
                            }

                            chrAeroOrderValue = GetAeroOrderValue(strActTypeBCD, strActModelBCD, strAcSizeBCD, strFailPostionBCD);

                            // If GetAeroOrderValue returns a space, the stored character at
                            // position 13 is kept.
                            if (chrAeroOrderValue != ' ')
                            {
                                chrOrderCode[13] = chrAeroOrderValue;
                            }


                            #region Position Indictor Change
                                
                                // Both conditions are tested together. A code of exactly 14
                                // characters therefore skips the handwheel mapping even when an
                                // option is chosen, and position 14 keeps its stored value.
                                if(cboHODRequired.SelectedValue != null && chrOrderCode.Length >= 15)
                                {
                                  
                                  // Handwheel options 2, 4 and 6 to 13 give '1'. Options 5 and 14
                                  // give '2', and option 3 gives '0'. Any other option, including
                                  // 1, keeps the stored character.
                                  if(cboHODRequired.SelectedValue.ToString()== "6" || cboHODRequired.SelectedValue.ToString() == "7" ||
                                      cboHODRequired.SelectedValue.ToString() == "8" || cboHODRequired.SelectedValue.ToString() == "9" ||
                                      cboHODRequired.SelectedValue.ToString() == "10" || cboHODRequired.SelectedValue.ToString() == "11" ||
                                      cboHODRequired.SelectedValue.ToString() == "12" || cboHODRequired.SelectedValue.ToString() == "13" ||
                                      cboHODRequired.SelectedValue.ToString() == "4")  
                                  {
                                    // Example: option "9" gives '1' and option "14" gives '2'.
                                    // Option "1" matches nothing and keeps the stored character.
                                    chrOrderCode[14] = '1';

                                  }
                                  else
                                      if(cboHODRequired.SelectedValue.ToString() == "14")
                                      {
                                          chrOrderCode[14] = '2';

                                      }
                                      else if(cboHODRequired.SelectedValue.ToString() == "3")
                                      {

                                          chrOrderCode[14] = '0';
                                      }
                                      else if (cboHODRequired.SelectedValue.ToString() == "2")
                                      {
                                          chrOrderCode[14] = '1';
                                      }
                                    else if (cboHODRequired.SelectedValue.ToString() == "5")
                                    {
                                        chrOrderCode[14] = '2';
                                    }
                                }
                                
                            #endregion
                        }
                        strOrderCode = new string(chrOrderCode);
                    }                    

                    int iActValue = 0;
                    // Convert.ToInt16 returns 0 for a null SelectedValue, so a missing type reads
                    // as 0 here.
                    iActValue = System.Convert.ToInt16(cboActuatorType.SelectedValue);

                    // The inner brand test repeats this outer one, so inside this block the
                    // offsets are always 15 and 16. Writing them requires a code of at least 17
                    // characters, because position 16 is the seventeenth character.
                    if (iValveModelID == 25 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6)
                    {
                        // Positions 15 and 16 are only set for brand 6. Other brands skip the
                        // writes below, so the stored code is kept.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6)
                        {
                            ActTypecharPOS = 15;
                            ActModelcharPOS = 16;
                        }
                        // The type letter depends on both the actuator type caption and the
                        // handwheel option. Options 1, 18 and 19 apply to the diaphragm types.
                        // Piston types only accept 1 and 19, and any other option keeps the stored
                        // character.
                        if ((cboHODRequired.SelectedValue != null) && (cboActuatorType.Text != " "))
                        {
                            // The type caption, not its value, picks the row of letters. Example:
                            // "Piston - DA" with option 19 gives 'M', and "Multi Spring &
                            // Diaphragm" with option 18 gives 'B'. A caption that is not in this
                            // list leaves the type position unchanged.
                            if (cboActuatorType.Text == "Multi Spring & Diaphragm")
                            {
                                if (cboHODRequired.SelectedValue.ToString() == "1")
                                {
                                    chrOrderCode[ActTypecharPOS] = 'A';
                                }
                                else if (cboHODRequired.SelectedValue.ToString() == "18")
                                {
                                    chrOrderCode[ActTypecharPOS] = 'B';
                                }
                                else if (cboHODRequired.SelectedValue.ToString() == "19")
                                {
                                    chrOrderCode[ActTypecharPOS] = 'C';
                                }
                            }
                            else if (cboActuatorType.Text == "Single Spring & Diaphragm")
                            {
                                if (cboHODRequired.SelectedValue.ToString() == "1")
                                {
                                    chrOrderCode[ActTypecharPOS] = 'D';
                                }
                                else if (cboHODRequired.SelectedValue.ToString() == "18")
                                {
                                    chrOrderCode[ActTypecharPOS] = 'E';
                                }
                                else if (cboHODRequired.SelectedValue.ToString() == "19")
                                {
                                    chrOrderCode[ActTypecharPOS] = 'F';
                                }
                            }
                            else if (cboActuatorType.Text == "Piston - SASR")
                            {
                                if (cboHODRequired.SelectedValue.ToString() == "1")
                                {
                                    chrOrderCode[ActTypecharPOS] = 'G';
                                }
                                else if (cboHODRequired.SelectedValue.ToString() == "19")
                                {
                                    chrOrderCode[ActTypecharPOS] = 'H';
                                }
                            }
                            else if (cboActuatorType.Text == "Piston - DASR")
                            {
                                if (cboHODRequired.SelectedValue.ToString() == "1")
                                {
                                    chrOrderCode[ActTypecharPOS] = 'J';
                                }
                                else if (cboHODRequired.SelectedValue.ToString() == "19")
                                {
                                    chrOrderCode[ActTypecharPOS] = 'K';
                                }
                            }
                            else if (cboActuatorType.Text == "Piston - DA")
                            {
                                if (cboHODRequired.SelectedValue.ToString() == "1")
                                {
                                    chrOrderCode[ActTypecharPOS] = 'L';
                                }
                                else if (cboHODRequired.SelectedValue.ToString() == "19")
                                {
                                    chrOrderCode[ActTypecharPOS] = 'M';
                                }
                            }

                            // The make is matched by caption, and the model by its SelectedValue
                            // ID. An ID that is not listed keeps the stored model character.
                            if (cboActMake.Text == "QUAMEVAN")
                            {
                                // For the first make caption, model IDs are compared as text. IDs
                                // 159 to 161 give '2' to '4', and IDs 154 to 158 give 'Q' to 'U'.
                                // Example: ID 157 gives 'T'.
                                if (cboActuatorModel.SelectedValue != null)
                                {
                                    if (cboActuatorModel.SelectedValue.ToString() == "159")
                                    {
                                        chrOrderCode[ActModelcharPOS] = '2';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "160")
                                    {
                                        chrOrderCode[ActModelcharPOS] = '3';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "161")
                                    {
                                        chrOrderCode[ActModelcharPOS] = '4';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "154")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'Q';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "155")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'R';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "156")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'S';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "157")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'T';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "158")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'U';
                                    }
                                }
                            }
                            else if (cboActMake.Text == "ENTECH")
                            {
                                // For the second make caption, IDs 164, 166, 169, 174 and 163 give
                                // the digits '5' to '9'. The remaining IDs give letters from 'A'
                                // to 'P' that skip 'I' and 'O'. Example: ID 173 gives 'J' and ID
                                // 180 gives 'P'.
                                if (cboActuatorModel.SelectedValue != null)
                                {
                                    if (cboActuatorModel.SelectedValue.ToString() == "164")///SmallSpringCyl
                                    {
                                        chrOrderCode[ActModelcharPOS] = '5';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "166")//MicroSpringCyl
                                    {
                                        chrOrderCode[ActModelcharPOS] = '6';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "169")//MediumSpringCyl
                                    {
                                        chrOrderCode[ActModelcharPOS] = '7';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "174")//QuarterTurnCyl
                                    {
                                        chrOrderCode[ActModelcharPOS] = '8';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "163")
                                    {
                                        chrOrderCode[ActModelcharPOS] = '9';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "165")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'A';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "168")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'B';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "170")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'C';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "172")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'D';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "175")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'E';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "162")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'F';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "167")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'G';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "171")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'H';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "173")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'J';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "176")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'K';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "177")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'L';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "178")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'M';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "179")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'N';
                                    }
                                    else if (cboActuatorModel.SelectedValue.ToString() == "180")
                                    {
                                        chrOrderCode[ActModelcharPOS] = 'P';
                                    }
                                }
                            }
                        }
                        // These caption checks run after the handwheel mapping and override it.
                        // Electric, Hydraulic and Electro-Hydraulic set both characters. Single
                        // Spring & Diaphragm only forces the model character to 'Z', and Manual
                        // and Other only set the type character.
                        if (cboActuatorType.Text == "Electric")
                        {
                            chrOrderCode[ActTypecharPOS] = 'N';
                            chrOrderCode[ActModelcharPOS] = 'Z';
                        }
                        else if (cboActuatorType.Text == "Single Spring & Diaphragm")
                        {
                            // This step overrides only the model position. A single-spring type
                            // keeps its type letter 'D', 'E' or 'F' from the handwheel step, while
                            // any model character from the make mapping is replaced by 'Z'.
                            chrOrderCode[ActModelcharPOS] = 'Z';
                        }
                        else if (cboActuatorType.Text == "Hydraulic")
                        {
                            // Example: "Hydraulic" always ends as 'P' and 'Z', whatever the
                            // handwheel and make steps wrote, because this step runs after them.
                            chrOrderCode[ActTypecharPOS] = 'P';
                            chrOrderCode[ActModelcharPOS] = 'Z';
                        }
                        else if (cboActuatorType.Text == "Electro-Hydraulic")
                        {
                            chrOrderCode[ActTypecharPOS] = 'Q';
                            chrOrderCode[ActModelcharPOS] = 'Z';
                        }
                        else if (cboActuatorType.Text == "Manual (Handwheel Only)")
                        {
                            chrOrderCode[ActTypecharPOS] = 'R';
                        }
                        else if (cboActuatorType.Text == "Other")
                        {
                            chrOrderCode[ActTypecharPOS] = 'Z';
                        }
                    }

                    int iActType = 0;
                    iActType = System.Convert.ToInt16(cboActuatorType.SelectedValue);
                    // Model 9 resolves the brand offsets again, because this path does not pass
                    // through the type-0 block that set them earlier.
                    if (iValveModelID == 9)
                    {

                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                        {
                            ActTypecharPOS = 21;
                            ActModelcharPOS = 22;
                            FailPOScharPOS = 23;
                        }
                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
                        {
                            ActTypecharPOS = 9;
                            ActModelcharPOS = 10;
                            FailPOScharPOS = 11;

                        }

                        // All six combos must have a selection before any mapping is done. Any
                        // missing selection leaves positions type, model and fail position as they
                        // were, apart from the overrides that follow.
                        if (chrOrderCode.Length >= 14)
                        {

                            if (cboActSize.SelectedValue != null && cboValveSize.SelectedValue != null && cboFailPosition.SelectedValue != null && cboActuatorModel.SelectedValue != null && cboHODRequired.SelectedValue != null && cboActuatorType.SelectedValue != null)
                            {
                                // Fail position and handwheel option are matched on the text of
                                // their values. A fail position other than "1" or "2", or a
                                // handwheel option other than "1" or "2", skips every table, and
                                // only the overrides at the end of this block can then change the
                                // three positions.
                                if (cboFailPosition.SelectedValue.ToString() == "1")
                                {
                                    if (cboHODRequired.SelectedValue.ToString() == "1")
                                    {
                                        // Multi-spring is chosen by caption, while the three
                                        // piston types below are chosen by comparing the numeric
                                        // value with enum members. A caption change therefore
                                        // affects only this first test.
                                        if (cboActuatorType.Text == "Multi-Spring Diaphragm Actuator")
                                        {

                                            // With fail position 1 and handwheel option 1,
                                            // multi-spring models map to a type letter plus an odd
                                            // model digit. For example, model 61 gives 'A', '3'.
                                            // Unlisted models give 'X', 'X'.
                                            switch (cboActuatorModel.SelectedValue.ToString())
                                            {
                                                // Model 30 appears only in this table. Under
                                                // handwheel option 2, or under fail position 2, the
                                                // same model falls to the default 'X', 'X'.
                                                case "30":

                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                // Models 38, 39, 40 and 42 give the same pairs as
                                                // models 63, 66, 69 and 72: 'E','1', 'G','1',
                                                // 'J','1' and 'L','1'.
                                                case "38":
                                                    chrOrderCode[ActTypecharPOS] = 'E';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "39":
                                                    chrOrderCode[ActTypecharPOS] = 'G';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "40":
                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "42":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "60":
                                                    chrOrderCode[ActTypecharPOS] = 'A';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "61":
                                                    chrOrderCode[ActTypecharPOS] = 'A';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "62":
                                                    chrOrderCode[ActTypecharPOS] = 'A';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "63":
                                                    chrOrderCode[ActTypecharPOS] = 'E';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "64":
                                                    chrOrderCode[ActTypecharPOS] = 'E';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "65":
                                                    chrOrderCode[ActTypecharPOS] = 'E';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "66":
                                                    chrOrderCode[ActTypecharPOS] = 'G';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "67":
                                                    chrOrderCode[ActTypecharPOS] = 'G';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "68":
                                                    chrOrderCode[ActTypecharPOS] = 'G';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "69":
                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "70":
                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "71":
                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "72":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "73":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "74":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "75":
                                                    chrOrderCode[ActTypecharPOS] = 'N';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "76":
                                                    chrOrderCode[ActTypecharPOS] = 'N';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "77":
                                                    chrOrderCode[ActTypecharPOS] = 'N';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                // Any model ID that is not listed gives 'X' at both
                                                // the type and model positions, replacing the stored
                                                // characters.
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;

                                            }
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_DA))
                                        {
                                            // The piston types are keyed on actuator size 30, 31
                                            // and 32 rather than on the model. Across DA, DASR and
                                            // SASR, only the model digit changes.
                                            switch (cboActSize.SelectedValue.ToString())
                                            {
                                                // Example: size 31 gives 'L', '1' for DA, while the
                                                // DASR and SASR tables give 'L', '3' and 'L', '5'
                                                // for the same size.
                                                case "30":

                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "31":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "32":
                                                    chrOrderCode[ActTypecharPOS] = 'N';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_DASR))
                                        {
                                            // Any size outside 30 to 32, such as 33, gives 'X',
                                            // 'X'. For DASR and SASR, size 33 also skips the
                                            // spring step further down.
                                            switch (cboActSize.SelectedValue.ToString())
                                            {
                                                case "30":

                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "31":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "32":
                                                    chrOrderCode[ActTypecharPOS] = 'N';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_SASR))
                                        {
                                            switch (cboActSize.SelectedValue.ToString())
                                            {
                                                case "30":

                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "31":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "32":
                                                    chrOrderCode[ActTypecharPOS] = 'N';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }
                                        // The fail-position character comes from the spring range
                                        // for the two spring-return piston types. It comes from
                                        // the model and spring for multi-spring and
                                        // Piston_Cylinders_DA.
                                        if (cboSpringRange.SelectedValue != null && (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cylinders_Double_Acting_Spring_Return) || Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cylinders_Single_Acting_Spring_Return)))
                                        {
                                            // This step tests the Piston_Cylinders_* enum members,
                                            // while the size tables above test the Piston_Cyl_*
                                            // members. Which types reach each step depends on the
                                            // values behind both sets of names.
                                            chrOrderCode[FailPOScharPOS] = GetActSpringeRangeForPiston(Convert.ToInt32(cboSpringRange.SelectedValue));
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Multi_Spring_Diaphragm_Actuator) && cboSpringNo.SelectedValue != null)
                                        {
                                            // The model and spring values are both converted with
                                            // Convert.ToInt32 before the lookup, so both combos
                                            // need values that convert to numbers.
                                            chrOrderCode[FailPOScharPOS] = GetActOrderCodeForSpring(Convert.ToInt32(cboActuatorModel.SelectedValue), Convert.ToInt32(cboSpringNo.SelectedValue));

                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cylinders_DA) && cboSpringNo.SelectedValue != null)
                                        {
                                            // Piston_Cylinders_DA uses the same spring lookup,
                                            // with the same two arguments, as the multi-spring
                                            // step above.
                                            chrOrderCode[FailPOScharPOS] = GetActOrderCodeForSpring(Convert.ToInt32(cboActuatorModel.SelectedValue), Convert.ToInt32(cboSpringNo.SelectedValue));
                                        }
                                        // This runs after the chain above, so for DASR and SASR it
                                        // wins over any earlier fail-position write. Size 33 is
                                        // left out.
                                        if (cboSpringNo.SelectedValue != null && (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_DASR) || Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_SASR)))
                                        {
                                            // The size cannot be null here, because the guard
                                            // around all the tables requires a selection. Example:
                                            // size 31 runs the lookup, while size 33 keeps the
                                            // character chosen above.
                                            if (Convert.ToInt16(cboActSize.SelectedValue) != 33)
                                                chrOrderCode[FailPOScharPOS] = GetActSpringeRangeOrderPiston(Convert.ToInt32(cboSpringNo.SelectedValue));
                                        }

                                    }
                                    else if (cboHODRequired.SelectedValue.ToString() == "2")///Only for DA and Hand wheel
                                    {
                                        // Handwheel option 2 uses the next letter in each pair (A
                                        // to B, E to F, J to K). The model digits stay the same as
                                        // for option 1.
                                        if (cboActuatorType.Text == "Multi-Spring Diaphragm Actuator")
                                        {

                                            switch (cboActuatorModel.SelectedValue.ToString())
                                            {
                                                // Example: under handwheel option 2, model 61 gives
                                                // 'B', '3', where option 1 gives 'A', '3'.
                                                case "38":
                                                    chrOrderCode[ActTypecharPOS] = 'F';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "39":
                                                    chrOrderCode[ActTypecharPOS] = 'H';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "40":
                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "42":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "60":
                                                    chrOrderCode[ActTypecharPOS] = 'B';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "61":
                                                    chrOrderCode[ActTypecharPOS] = 'B';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "62":
                                                    chrOrderCode[ActTypecharPOS] = 'B';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "63":
                                                    chrOrderCode[ActTypecharPOS] = 'F';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "64":
                                                    chrOrderCode[ActTypecharPOS] = 'F';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "65":
                                                    chrOrderCode[ActTypecharPOS] = 'F';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "66":
                                                    chrOrderCode[ActTypecharPOS] = 'H';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "67":
                                                    chrOrderCode[ActTypecharPOS] = 'H';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "68":
                                                    chrOrderCode[ActTypecharPOS] = 'H';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "69":
                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "70":
                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "71":
                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "72":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "73":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "74":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "75":
                                                    chrOrderCode[ActTypecharPOS] = 'P';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "76":
                                                    chrOrderCode[ActTypecharPOS] = 'P';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "77":
                                                    chrOrderCode[ActTypecharPOS] = 'P';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                // Model 30 is not in this table, so under option 2
                                                // it falls to 'X', 'X' here even though option 1
                                                // maps it.
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_DA))
                                        {
                                            // Example: size 32 gives 'P', '1' here. 'P' is the
                                            // letter after option 1's 'N', with 'O' skipped.
                                            switch (cboActSize.SelectedValue.ToString())
                                            {
                                                case "30":

                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "31":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                case "32":
                                                    chrOrderCode[ActTypecharPOS] = 'P';
                                                    chrOrderCode[ActModelcharPOS] = '1';
                                                    break;
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_DASR))
                                        {
                                            switch (cboActSize.SelectedValue.ToString())
                                            {
                                                case "30":

                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "31":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                case "32":
                                                    chrOrderCode[ActTypecharPOS] = 'P';
                                                    chrOrderCode[ActModelcharPOS] = '3';
                                                    break;
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_SASR))
                                        {
                                            switch (cboActSize.SelectedValue.ToString())
                                            {
                                                case "30":

                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "31":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                case "32":
                                                    chrOrderCode[ActTypecharPOS] = 'P';
                                                    chrOrderCode[ActModelcharPOS] = '5';
                                                    break;
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }
                                        // In this option 2 chain, the DASR and SASR spring step is
                                        // the last else-if. It runs only when none of the earlier
                                        // steps matched, and it does not exclude size 33. Under
                                        // option 1 the same step is a separate if with a size 33
                                        // exception.
                                        if (cboSpringRange.SelectedValue != null && (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cylinders_Double_Acting_Spring_Return) || Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cylinders_Single_Acting_Spring_Return)))
                                        {
                                            chrOrderCode[FailPOScharPOS] = GetActSpringeRangeForPiston(Convert.ToInt32(cboSpringRange.SelectedValue));
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Multi_Spring_Diaphragm_Actuator) && cboSpringNo.SelectedValue != null)
                                        {
                                            chrOrderCode[FailPOScharPOS] = GetActOrderCodeForSpring(Convert.ToInt32(cboActuatorModel.SelectedValue), Convert.ToInt32(cboSpringNo.SelectedValue));

                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cylinders_DA) && cboSpringNo.SelectedValue != null)
                                        {
                                            chrOrderCode[FailPOScharPOS] = GetActOrderCodeForSpring(Convert.ToInt32(cboActuatorModel.SelectedValue), Convert.ToInt32(cboSpringNo.SelectedValue));
                                        }
                                        else if (cboSpringNo.SelectedValue != null)
                                        {
                                            if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_DASR) || Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_SASR))
                                            {
                                                chrOrderCode[FailPOScharPOS] = GetActSpringeRangeOrderPiston(Convert.ToInt32(cboSpringNo.SelectedValue));
                                            }
                                        }

                                    }
                                }
                                else if (cboFailPosition.SelectedValue.ToString() == "2")
                                {
                                    // Fail position 2 uses even model digits (0, 2, 4) where fail
                                    // position 1 uses odd ones. It also accepts the model IDs 78
                                    // to 92.
                                    if (cboHODRequired.SelectedValue.ToString() == "1")
                                    {
                                        if (cboActuatorType.Text == "Multi-Spring Diaphragm Actuator")
                                        {

                                            switch (cboActuatorModel.SelectedValue.ToString())
                                            {
                                                // Example: model 38 gives 'E', '0' here, where fail
                                                // position 1 gives 'E', '1'.
                                                case "38":

                                                    chrOrderCode[ActTypecharPOS] = 'E';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "39":
                                                    chrOrderCode[ActTypecharPOS] = 'G';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "40":
                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "42":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "60":
                                                    chrOrderCode[ActTypecharPOS] = 'A';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "61":
                                                    chrOrderCode[ActTypecharPOS] = 'A';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "62":
                                                    chrOrderCode[ActTypecharPOS] = 'A';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                // IDs 78 to 92 come in runs of three that share a
                                                // letter and take the digits 0, 2 and 4. IDs 78 to
                                                // 80 use 'E', 81 to 83 'G', 84 to 86 'J', 87 to 89
                                                // 'L' and 90 to 92 'N'. Models 38 and 78 therefore
                                                // both give 'E', '0'.
                                                case "78":
                                                    chrOrderCode[ActTypecharPOS] = 'E';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "79":
                                                    chrOrderCode[ActTypecharPOS] = 'E';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "80":
                                                    chrOrderCode[ActTypecharPOS] = 'E';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                case "81":
                                                    chrOrderCode[ActTypecharPOS] = 'G';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "82":
                                                    chrOrderCode[ActTypecharPOS] = 'G';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "83":
                                                    chrOrderCode[ActTypecharPOS] = 'G';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                case "84":
                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "85":
                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "86":
                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                case "87":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "88":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "89":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                case "90":
                                                    chrOrderCode[ActTypecharPOS] = 'N';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "91":
                                                    chrOrderCode[ActTypecharPOS] = 'N';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "92":
                                                    chrOrderCode[ActTypecharPOS] = 'N';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                // IDs 30 and 63 to 77 are not in the fail position 2
                                                // table, so they land here as 'X', 'X'.
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;

                                            }
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_DA))
                                        {
                                            // Example: size 30 gives 'J', '0' for DA, while the
                                            // DASR and SASR tables give 'J', '2' and 'J', '4'.
                                            switch (cboActSize.SelectedValue.ToString())
                                            {
                                                case "30":

                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "31":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "32":
                                                    chrOrderCode[ActTypecharPOS] = 'N';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_DASR))
                                        {
                                            switch (cboActSize.SelectedValue.ToString())
                                            {
                                                case "30":

                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "31":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "32":
                                                    chrOrderCode[ActTypecharPOS] = 'N';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_SASR))
                                        {
                                            switch (cboActSize.SelectedValue.ToString())
                                            {
                                                case "30":

                                                    chrOrderCode[ActTypecharPOS] = 'J';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                case "31":
                                                    chrOrderCode[ActTypecharPOS] = 'L';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                case "32":
                                                    chrOrderCode[ActTypecharPOS] = 'N';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }

                                        // Under fail position 2 with option 1, the DASR and SASR
                                        // spring step is the last else-if and has no size 33
                                        // exception.
                                        if (cboSpringRange.SelectedValue != null && (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cylinders_Double_Acting_Spring_Return) || Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cylinders_Single_Acting_Spring_Return)))
                                        {
                                            chrOrderCode[FailPOScharPOS] = GetActSpringeRangeForPiston(Convert.ToInt32(cboSpringRange.SelectedValue));
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Multi_Spring_Diaphragm_Actuator) && cboSpringNo.SelectedValue != null)
                                        {
                                            chrOrderCode[FailPOScharPOS] = GetActOrderCodeForSpring(Convert.ToInt32(cboActuatorModel.SelectedValue), Convert.ToInt32(cboSpringNo.SelectedValue));

                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cylinders_DA) && cboSpringNo.SelectedValue != null)
                                        {
                                            chrOrderCode[FailPOScharPOS] = GetActOrderCodeForSpring(Convert.ToInt32(cboActuatorModel.SelectedValue), Convert.ToInt32(cboSpringNo.SelectedValue));
                                        }
                                        else if (cboSpringNo.SelectedValue != null && (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_DASR) || Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_SASR)))
                                        {
                                            chrOrderCode[FailPOScharPOS] = GetActSpringeRangeOrderPiston(Convert.ToInt32(cboSpringNo.SelectedValue));
                                        }

                                    }
                                    else if (cboHODRequired.SelectedValue.ToString() == "2")///Only for DA and Hand wheel
                                    {
                                        if (cboActuatorType.Text == "Multi-Spring Diaphragm Actuator")
                                        {

                                            switch (cboActuatorModel.SelectedValue.ToString())
                                            {
                                                case "38":
                                                    chrOrderCode[ActTypecharPOS] = 'F';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "39":
                                                    chrOrderCode[ActTypecharPOS] = 'H';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "40":
                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "42":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "60":
                                                    chrOrderCode[ActTypecharPOS] = 'B';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "61":
                                                    chrOrderCode[ActTypecharPOS] = 'B';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "62":
                                                    chrOrderCode[ActTypecharPOS] = 'B';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                // Example: model 91 gives 'P', '2' here, one letter
                                                // past option 1's 'N', '2'.
                                                case "78":
                                                    chrOrderCode[ActTypecharPOS] = 'F';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "79":
                                                    chrOrderCode[ActTypecharPOS] = 'F';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "80":
                                                    chrOrderCode[ActTypecharPOS] = 'F';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                case "81":
                                                    chrOrderCode[ActTypecharPOS] = 'H';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "82":
                                                    chrOrderCode[ActTypecharPOS] = 'H';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "83":
                                                    chrOrderCode[ActTypecharPOS] = 'H';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                case "84":
                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "85":
                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "86":
                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                case "87":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "88":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "89":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                case "90":
                                                    chrOrderCode[ActTypecharPOS] = 'P';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "91":
                                                    chrOrderCode[ActTypecharPOS] = 'P';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "92":
                                                    chrOrderCode[ActTypecharPOS] = 'P';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_DA))
                                        {
                                            switch (cboActSize.SelectedValue.ToString())
                                            {
                                                case "30":

                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "31":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                case "32":
                                                    chrOrderCode[ActTypecharPOS] = 'P';
                                                    chrOrderCode[ActModelcharPOS] = '0';
                                                    break;
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_DASR))
                                        {
                                            switch (cboActSize.SelectedValue.ToString())
                                            {
                                                case "30":

                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "31":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                case "32":
                                                    chrOrderCode[ActTypecharPOS] = 'P';
                                                    chrOrderCode[ActModelcharPOS] = '2';
                                                    break;
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_SASR))
                                        {
                                            switch (cboActSize.SelectedValue.ToString())
                                            {
                                                case "30":

                                                    chrOrderCode[ActTypecharPOS] = 'K';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                case "31":
                                                    chrOrderCode[ActTypecharPOS] = 'M';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                case "32":
                                                    chrOrderCode[ActTypecharPOS] = 'P';
                                                    chrOrderCode[ActModelcharPOS] = '4';
                                                    break;
                                                default:
                                                    chrOrderCode[ActTypecharPOS] = 'X';
                                                    chrOrderCode[ActModelcharPOS] = 'X';
                                                    break;
                                            }
                                        }
                                        // This chain works like the option 2 chain for fail
                                        // position 1: the DASR and SASR step runs only when none
                                        // of the earlier steps matched.
                                        if (cboSpringRange.SelectedValue != null && (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cylinders_Double_Acting_Spring_Return) || Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cylinders_Single_Acting_Spring_Return)))
                                        {
                                            chrOrderCode[FailPOScharPOS] = GetActSpringeRangeForPiston(Convert.ToInt32(cboSpringRange.SelectedValue));
                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Multi_Spring_Diaphragm_Actuator) && cboSpringNo.SelectedValue != null)
                                        {
                                            chrOrderCode[FailPOScharPOS] = GetActOrderCodeForSpring(Convert.ToInt32(cboActuatorModel.SelectedValue), Convert.ToInt32(cboSpringNo.SelectedValue));

                                        }
                                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cylinders_DA) && cboSpringNo.SelectedValue != null)
                                        {
                                            chrOrderCode[FailPOScharPOS] = GetActOrderCodeForSpring(Convert.ToInt32(cboActuatorModel.SelectedValue), Convert.ToInt32(cboSpringNo.SelectedValue));
                                        }
                                        else if (cboSpringNo.SelectedValue != null)
                                        {
                                            if (Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_DASR) || Convert.ToInt32(cboActuatorType.SelectedValue) == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Piston_Cyl_SASR))
                                            {
                                                chrOrderCode[FailPOScharPOS] = GetActSpringeRangeOrderPiston(Convert.ToInt32(cboSpringNo.SelectedValue));
                                            }
                                        }
                                    }
                                }
                            }


                            // These overrides run last and replace whatever the mappings above
                            // wrote. Handwheel type 7, manual type 4 with fail position 4 or size
                            // 33, and both rotary types all end as 'X', 'X', 'X'.
                            if ((cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue == 7))//Handwheel
                            {
                                // These overrides come after every table, so these types end as
                                // 'X' at all three positions whatever the tables wrote. If the
                                // overrides were placed above the tables, the tables would decide
                                // instead.
                                chrOrderCode[ActTypecharPOS] = 'X';
                                chrOrderCode[ActModelcharPOS] = 'X';
                                chrOrderCode[FailPOScharPOS] = 'X';
                            }
                            // cboFailPosition is checked for a selection before it is read.
                            if ((cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue == 4) && cboFailPosition.SelectedValue != null && cboFailPosition.SelectedValue.ToString() == "4")//Manual
                            {
                                chrOrderCode[ActTypecharPOS] = 'X';
                                chrOrderCode[ActModelcharPOS] = 'X';
                                chrOrderCode[FailPOScharPOS] = 'X';
                            }
                            // Convert.ToInt16 turns a null size into 0, so a manual type with no
                            // size selected does not match 33 here.
                            if ((cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue == 4) && cboFailPosition.SelectedValue != null && cboFailPosition.SelectedValue.ToString() != "4" && Convert.ToInt16(cboActSize.SelectedValue) == 33)//Manual
                            {
                                chrOrderCode[ActTypecharPOS] = 'X';
                                chrOrderCode[ActModelcharPOS] = 'X';
                                chrOrderCode[FailPOScharPOS] = 'X';
                            }
                            if ((cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue == (int)SmartSelect.Classes.clsActuator.e_ActType.INT_Rotary) || ((cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue == (int)SmartSelect.Classes.clsActuator.e_ActType.DIO_Rotary)))//quarter Turn
                            {
                                chrOrderCode[ActTypecharPOS] = 'X';
                                chrOrderCode[ActModelcharPOS] = 'X';
                                chrOrderCode[FailPOScharPOS] = 'X';
                            }
                        }
                    }
                }
                // Model 14 takes position 4 from the sizing screen's order code when it has one.
                // Otherwise it calls this form's own thrust calculation. Types 0, 5, 7 and 13 do
                // that a second time, and other types then map the model ID to '2', '3' or '4'.
                if (this.iValveModelID == 14)
                {
                    // The code needs nine characters, even though position 4 is the only one
                    // written here.
                    if (chrOrderCode.Length >= 9)
                    {
                        // With no model selected, position 4 keeps its stored character, and the
                        // type-based refresh below does not run either.
                        if (cboActuatorModel.SelectedValue != null)
                        {
                            #region GSP Actuator OrderCode Change
                            // str_orderCode is read through the frmSizingSelection name, while the
                            // thrust calculation runs on the clsObjectClass.objfrmSizingSelection
                            // instance. A non-empty array means the sizing screen has a code to
                            // take position 4 from.
                            if (frmSizingSelection.str_orderCode.Length != 0)
                            {
                                // OrderCodeActTypeThrustCalc on the sizing screen must run before
                                // reading str_orderCode[4], because it refreshes that array.
                                clsObjectClass.objfrmSizingSelection.OrderCodeActTypeThrustCalc();
                                // Each entry holds one character stored as text, as built at the
                                // end of this method, so [4][0] is the fifth character of the
                                // sizing code.
                                chrOrderCode[4] = frmSizingSelection.str_orderCode[4][0];
                            }
                            else
                            {
                                // When there is no sizing code, this form's own
                                // OrderCodeActTypeThrustCalc supplies the character directly.
                                chrOrderCode[4] = OrderCodeActTypeThrustCalc();
                            }
                            if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 0 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 5 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 7 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 13)
                            {
                                if (frmSizingSelection.str_orderCode.Length != 0)
                                {
                                    clsObjectClass.objfrmSizingSelection.OrderCodeActTypeThrustCalc();
                                    chrOrderCode[4] = frmSizingSelection.str_orderCode[4][0];
                                }
                                else
                                {
                                    chrOrderCode[4] = OrderCodeActTypeThrustCalc();
                                }
                                
                            }
                            else
                            {
                                // An unlisted model ID keeps the thrust character chosen just
                                // above.
                                switch (cboActuatorModel.SelectedValue.ToString())
                                {
                                    // Example: model 97 gives '2', model 105 gives '3' and model
                                    // 113 gives '4'. Unlike the tables for models 15 to 18, this
                                    // table has no '9' group.
                                    case "96":
                                    case "97":
                                    case "98":
                                        chrOrderCode[4] = '2';
                                        break;
                                    case "100":
                                    case "99":
                                    case "102":
                                    case "101":
                                    case "104":
                                    case "103":
                                    case "106":
                                    case "105":
                                    case "108":
                                    case "107":
                                    case "110":
                                    case "109":
                                    case "112":
                                    case "111":
                                        chrOrderCode[4] = '3';
                                        break;
                                    case "95":
                                    case "94":
                                    case "93":
                                    case "114":
                                    case "113":
                                        chrOrderCode[4] = '4';
                                        break;
                                }
                            }
                        }
                        #endregion
                    }

                }

                // For brand 1 only, manual type 4 with fail position 4 writes 'X' at positions 9
                // and 10. This repeats part of the model 9 override and runs after it.
                if (iValveModelID == 9 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1)
                {
                    if ((cboFailPosition.SelectedValue != null && cboActuatorType.SelectedValue != null) && (int)cboActuatorType.SelectedValue == 4 && cboFailPosition.SelectedValue.ToString() == "4")//Manual
                    {
                        chrOrderCode[9] = 'X';
                        chrOrderCode[10] = 'X';
                    }

                }
                // For brand 3, the type sets the leading letter and position 3. Types 0 and 7 give
                // 'M' and '5', and types 8 to 11 give 'P' and '6'. Position 4 comes from the
                // sizing thrust calculation, or from the model ID for other types.
                if (iValveModelID == 9 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                {
                    if ((cboActuatorType.SelectedValue != null))
                    {
                        // Types outside the two groups, and a null type, leave positions 0 and 3
                        // as stored.
                        switch (cboActuatorType.SelectedValue.ToString())
                        {
                            case "0":
                            case "7":
                                chrOrderCode[0] = 'M';
                                chrOrderCode[3] = '5';

                                break;
                            case "8":
                            case "9":
                            case "10":
                            case "11":

                                chrOrderCode[0] = 'P';
                                chrOrderCode[3] = '6';
                                break;
                        }
                    }

                    // Convert.ToInt32 turns a null type into 0. With no type selected, this branch
                    // therefore still runs and takes position 4 from the sizing screen.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 0 || Convert.ToInt32(cboActuatorType.SelectedValue) == 7)
                    {
                        clsObjectClass.objfrmSizingSelection.OrderCodeActTypeThrustCalc();
                        // Unlike the other models, this does not check that str_orderCode is
                        // non-empty, so an empty array throws here.
                        chrOrderCode[4] = frmSizingSelection.str_orderCode[4][0];
                    }
                    else if (cboValveSize.SelectedValue != null && cboFailPosition.SelectedValue != null && cboActuatorModel.SelectedValue != null && cboHODRequired.SelectedValue != null && cboActuatorType.SelectedValue != null)
                    {
                        // Unlike the earlier model 9 tables, this step does not require an
                        // actuator size. A fail position other than "1" or "2" leaves position 4
                        // as stored.
                        if (cboFailPosition.SelectedValue.ToString() == "1")
                        {
                            if (cboHODRequired.SelectedValue.ToString() == "1")
                            {
                                // Model IDs 60 and 63 to 68 map to '2', IDs 61 and 69 to 77 map to
                                // '3', and ID 62 maps to '4'. The handwheel option does not change
                                // this mapping.
                                switch (cboActuatorModel.SelectedValue.ToString())
                                {
                                    // Example: model 66 gives '2' and model 70 gives '3'. Model 80
                                    // is not listed for fail position 1, so it keeps the stored
                                    // character.
                                    case "63":
                                    case "64":
                                    case "65":
                                    case "66":
                                    case "67":
                                    case "68":
                                    case "60":
                                        chrOrderCode[4] = '2';
                                        break;
                                    case "69":
                                    case "70":
                                    case "71":
                                    case "72":
                                    case "73":
                                    case "74":
                                    case "75":
                                    case "76":
                                    case "77":
                                    case "61":
                                        chrOrderCode[4] = '3';
                                        break;
                                    case "62":
                                        chrOrderCode[4] = '4';
                                        break;
                                }
                            }

                            else if (cboHODRequired.SelectedValue.ToString() == "2")///Only for DA and Hand wheel
                            {
                                // This table gives the same results as the option 1 table above,
                                // with the cases in a different order. Handwheel options other
                                // than 1 and 2 leave position 4 unchanged.
                                switch (cboActuatorModel.SelectedValue.ToString())
                                {
                                    case "60":
                                    case "63":
                                    case "64":
                                    case "65":
                                    case "66":
                                    case "67":
                                    case "68":
                                        chrOrderCode[4] = '2';
                                        break;
                                    case "69":
                                    case "70":
                                    case "71":
                                    case "72":
                                    case "73":
                                    case "74":
                                    case "75":
                                    case "76":
                                    case "77":
                                    case "61":
                                        chrOrderCode[4] = '3';
                                        break;
                                    case "62":
                                        chrOrderCode[4] = '4';
                                        break;


                                }
                            }

                        }
                        else if (cboFailPosition.SelectedValue.ToString() == "2")
                        {
                            if (cboHODRequired.SelectedValue.ToString() == "1")
                            {
                                // For fail position 2, IDs 60 and 78 to 83 give '2', IDs 61 and 84
                                // to 92 give '3', and ID 62 gives '4'. IDs 63 to 77 are not listed
                                // and keep the stored character.
                                switch (cboActuatorModel.SelectedValue.ToString())
                                {
                                    case "60":
                                    case "78":
                                    case "79":
                                    case "80":
                                    case "81":
                                    case "82":
                                    case "83":
                                        chrOrderCode[4] = '2';
                                        break;
                                    case "84":
                                    case "85":

                                    case "86":
                                    case "87":
                                    case "88":
                                    case "89":
                                    case "90":
                                    case "91":
                                    case "92":
                                    case "61":

                                        chrOrderCode[4] = '3';
                                        break;
                                    case "62":
                                        chrOrderCode[4] = '4';
                                        break;
                                }
                            }

                            else if (cboHODRequired.SelectedValue.ToString() == "2")
                            {
                                // This is the same mapping as the table just above, so the
                                // handwheel option does not change the result.
                                switch (cboActuatorModel.SelectedValue.ToString())
                                {
                                    case "60":
                                    case "78":
                                    case "79":
                                    case "80":
                                    case "81":
                                    case "82":
                                    case "83":
                                        chrOrderCode[4] = '2';
                                        break;
                                    case "84":
                                    case "85":

                                    case "86":
                                    case "87":
                                    case "88":
                                    case "89":
                                    case "90":
                                    case "91":
                                    case "92":
                                    case "61":

                                        chrOrderCode[4] = '3';
                                        break;
                                    case "62":
                                        chrOrderCode[4] = '4';
                                        break;
                                }
                            }
                        }
                    }
                }


                if (iValveModelID == 15)
                {

                    if (chrOrderCode.Length >= 10)
                    {
                        // A null type skips positions 0 and 3 and the seeding of position 4. The
                        // test further down still runs, because Convert.ToInt32 turns a null type
                        // into 0 and sends it down the sizing path.
                        if (cboActuatorType.SelectedValue != null)
                        {
                            // Position 4 is seeded from the sizing screen before any type test.
                            // str_orderCode must hold at least five entries.
                            chrOrderCode[4] = frmSizingSelection.str_orderCode[4][0];

                            // For model 15, type 7 gives 'P' and '6', while models 16, 17, 18, 26
                            // and 27 give 'M' and '5' for the same type. Other types keep the
                            // stored positions 0 and 3.
                            switch (cboActuatorType.SelectedValue.ToString())
                            {
                                // Type 13 gives 'H' and '5' here. For models 17, 18, 26 and 27,
                                // the 'H' pair comes from type 5 and uses '6'.
                                case "13":

                                    chrOrderCode[0] = 'H';
                                    chrOrderCode[3] = '5';
                                    break;
                                case "7":
                                case "15":
                                    chrOrderCode[0] = 'P';
                                    chrOrderCode[3] = '6';
                                    break;
                            }
                        }


                        // Types 0, 5, 7 and 13 take position 4 from the sizing calculation. Other
                        // types map the model ID into '2', '3', '4' or '9', and an unlisted ID
                        // keeps the seeded value.
                        if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 0 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 5 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 7 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 13)
                        {
                            clsObjectClass.objfrmSizingSelection.OrderCodeActTypeThrustCalc();
                            chrOrderCode[4] = frmSizingSelection.str_orderCode[4][0];


                        }
                        else if (cboActuatorModel.SelectedValue != null)
                        {
                            // Example: model 150 gives '3', model 139 gives '4' and model 134
                            // gives '9'. ID 131 is not listed for this model, so it keeps the
                            // seeded sizing character.
                            switch (cboActuatorModel.SelectedValue.ToString())
                            {
                                 case "96":
                                 case "97":
                                 case "98":
                                 case "138":
                                 case "115":
                                 case "116":
                                 case "117":
                                 case "118":
                                        chrOrderCode[4] = '2';
                                        break;
                                 case "100":
                                 case "99":
                                  case "102":
                                  case "101":
                                case "104":
                                case "103":
                                case "106":
                                case "105":
                                case "108":
                                case "107":
                                case "110":
                                case "109":
                                case "112":
                                case "111":
                                case "150":
                                case "151":
                                case "119":
                                case "120":
                                case "121":
                                        chrOrderCode[4] = '3';
                                        break;
                                   case "95":
                                   case "94":
                                   case "93":
                                   case "114":
                                   case "113":
                                   case "152":
                                   case "153":
                                   case "139":
                                   case "140":
                                   case "141":
                                   case "142":
                                   case "122":
                                   case "123":
                                   case "124":
                                   case "125":
                                   case "126":
                                   case "127":
                                   case "128":
                                   case "129":
                                   case "130":
                                   case "132":
                                   case "133":
                                        chrOrderCode[4] = '4';
                                        break;
                                case "143":
                                case "144":
                                case "134":
                                case "135":
                                        chrOrderCode[4] = '9';
                                        break;

                            }
                        }

                    }
                }


                if (iValveModelID == 16)
                {
                    // This 12-character check matches the padding threshold used for model 16 at
                    // the start.
                    if (chrOrderCode.Length >= 12)
                    {
                        if (cboActuatorType.SelectedValue != null)
                        {
                            // The seed takes the sizing code as it stands, before any refresh. For
                            // types that go on to the refresh below, this value is then replaced.
                            chrOrderCode[4] = frmSizingSelection.str_orderCode[4][0];

                            // For model 16, types 0, 7, 12 and 29 all give 'M' and '5', and type
                            // 15 gives 'P' and '6'. Other types keep positions 0 and 3.
                            switch (cboActuatorType.SelectedValue.ToString())
                            {
                                // Types 0, 7, 12 and 29 give the same 'M', '5' pair through four
                                // separate cases.
                                case "0":
                                    chrOrderCode[0] = 'M';
                                    chrOrderCode[3] = '5';
                                    break;
                                case "7":
                                    chrOrderCode[0] = 'M';
                                    chrOrderCode[3] = '5';
                                    break;
                                case "12":
                                    chrOrderCode[0] = 'M';
                                    chrOrderCode[3] = '5';
                                    break;
                                case "29":
                                    chrOrderCode[0] = 'M';
                                    chrOrderCode[3] = '5';
                                    break;
                                case "15":
                                    chrOrderCode[0] = 'P';
                                    chrOrderCode[3] = '6';
                                    break;
                            }
                        }
                            // This test sits outside the null check. As for model 15, a null type
                            // converts to 0 here and takes the sizing path.
                            if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 0 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 5 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 7 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 13)
                            {
                                clsObjectClass.objfrmSizingSelection.OrderCodeActTypeThrustCalc();
                                chrOrderCode[4] = frmSizingSelection.str_orderCode[4][0];
                            }
                            else if (cboActuatorModel.SelectedValue != null)
                            {
                                // For model 16 this model table gives the same results as the one
                                // for model 15.
                                switch (cboActuatorModel.SelectedValue.ToString())
                                {
                                    case "96":
                                    case "97":
                                    case "98":
                                    case "138":
                                    case "115":
                                    case "116":
                                    case "117":
                                    case "118":
                                        chrOrderCode[4] = '2';
                                        break;
                                    case "100":
                                    case "99":
                                     case "102":
                                     case "101":
                                   case "104":
                                   case "103":
                                   case "106":
                                   case "105":
                                   case "108":
                                   case "107":
                                   case "110":
                                   case "109":
                                   case "112":
                                   case "111":
                                   case "150":
                                   case "151":
                                   case "119":
                                   case "120":
                                   case "121":
                                        chrOrderCode[4] = '3';
                                        break;
                                     case "95":
                                     case "94":
                                     case "93":
                                     case "114":
                                     case "113":
                                     case "152":
                                     case "153":
                                     case "139":
                                     case "140":
                                     case "141":
                                     case "142":
                                     case "122":
                                     case "123":
                                     case "124":
                                     case "125":
                                     case "126":
                                     case "127":
                                     case "128":
                                     case "129":
                                     case "130":
                                     case "132":
                                     case "133":
                                        chrOrderCode[4] = '4';
                                        break;
                                    case "143":
                                    case "144":
                                    case "134":
                                    case "135":
                                        chrOrderCode[4] = '9';
                                        break;

                                }
                            }

                    }
                }
                
                if (iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 26 || iValveModelID == 27)
                {

                    // Example: a 12-character code for model 26 passes this check, while the same
                    // model with an 8-character code skips the whole block.
                    if (chrOrderCode.Length >= 10)
                    {
                        if (cboActuatorType.SelectedValue != null)
                        {
                            chrOrderCode[4] = frmSizingSelection.str_orderCode[4][0];

                            // Types 0, 12, 14, 7 and 29 also refresh the sizing thrust here. Type
                            // 5 gives 'H' and '6' at positions 0 and 3.
                            switch (cboActuatorType.SelectedValue.ToString())
                            {
                                case "0":
                                case "12":
                                case "14":
                                case "7":
                                case "29":
                                    chrOrderCode[0] = 'M';
                                    chrOrderCode[3] = '5';
                                    // Types 0 and 7 are refreshed here and again in the test
                                    // below. Types 12, 14 and 29 are refreshed only here, and the
                                    // model table below can then replace position 4 again based on
                                    // the model ID.
                                    clsObjectClass.objfrmSizingSelection.OrderCodeActTypeThrustCalc();
                                    chrOrderCode[4] = frmSizingSelection.str_orderCode[4][0];
                                    break;
                                case "15":
                                case "16":
                                    chrOrderCode[0] = 'P';
                                    chrOrderCode[3] = '6';
                                    break;
                                // Type 5 is also in the sizing list below. Its position 4
                                // therefore comes from the sizing screen, while positions 0 and 3
                                // become 'H' and '6'.
                                case "5":
                                    chrOrderCode[0] = 'H';
                                    chrOrderCode[3] = '6';
                                    break;
                                   
                            }
                        }


                        // This list adds types 15 and 16 to the sizing-driven thrust types for
                        // these models.
                        if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 0 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 5 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 7 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 13 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 15 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 16)
                        {
                            // For types 15 and 16, this is the only step that refreshes position 4
                            // from the sizing side; before it, the position holds the seed from
                            // above.
                            if (frmSizingSelection.str_orderCode.Length != 0)
                            {
                                clsObjectClass.objfrmSizingSelection.OrderCodeActTypeThrustCalc();
                                chrOrderCode[4] = frmSizingSelection.str_orderCode[4][0];
                            }
                            else
                            {
                                chrOrderCode[4] = OrderCodeActTypeThrustCalc();
                            }
                        }
                        else if (cboActuatorModel.SelectedValue != null)
                        {
                            switch (cboActuatorModel.SelectedValue.ToString())
                            {
                                case "96":
                                case "97":
                                case "98":
                                case "138":
                                case "115":
                                case "116":
                                case "117":
                                case "118":
                                    chrOrderCode[4] = '2';
                                    break;
                                case "100":
                                case "99":
                                 case "102":
                                 case "101":
                                 case "104":
                                 case "103":
                                 case "106":
                                 case "105":
                                 case "108":
                                 case "107":
                                 case "110":
                                 case "109":
                                 case "112":
                                 case "111":
                                 case "150":
                                 case "151":
                                 case "119":
                                 case "120":
                                 case "121":
                                    chrOrderCode[4] = '3';
                                    break;
                                case "95":
                                case "94":
                                case "93":
                                case "114":
                                case "113":
                                case "152":
                                case "153":
                                case "139":
                                case "140":
                                case "141":
                                case "142":
                                case "122":
                                case "123":
                                case "124":
                                case "125":
                                case "126":
                                case "127":
                                case "128":
                                case "129":
                                case "130":
                                // Model 131 is mapped to '4' for these models only.
                                case "131":
                                case "132":
                                case "133":
                                    chrOrderCode[4] = '4';
                                    break;
                                case "143":
                                case "144":
                                case "134":
                                case "135":
                                    chrOrderCode[4] = '9';
                                    break;

                            }
                        }

                    }

                }


                // For brand 3, position 4 is turned into a number and stored in
                // clsActuator.iREactOredercodeid. A non-digit such as 'X' makes Convert.ToInt16
                // throw, and the stored value falls back to 0. A digit such as '3' stores 3.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                {
                    // This block runs for brand 3 on every valve model, not only model 9. It needs
                    // the code to have at least five characters.
                    string str_tmpReActthrust = chrOrderCode[4].ToString();

                    try
                    {
                        // Only whether the conversion succeeds matters here. Its result is
                        // discarded, and the text is converted again below.
                        Convert.ToInt16(str_tmpReActthrust);
                    }
                    catch (Exception)
                    {
                        str_tmpReActthrust = "0";
                    }
                    // str_tmpReActthrust is never empty at this point, because it comes from one
                    // character or from "0". So the assignment always runs for brand 3.
                    if (!string.IsNullOrEmpty(str_tmpReActthrust))
                        SmartSelect.Classes.clsActuator.iREactOredercodeid = Convert.ToInt16(str_tmpReActthrust);
                }

                // This last rebuild picks up every write made after the branch-level rebuilds.
                // That includes the edits to positions 0, 3 and 4 and the model 9 and 25 writes in
                // the non-zero branch.
                strOrderCode = new string(chrOrderCode);
				
                // This form's box is filled before the sizing screen and the line item. If a later
                // step in this try fails, the box shows a code that row 0 does not hold.
                txtOrderCode.Text = strOrderCode.ToString();
                // The sizing screen keeps the code as one string per character, so each character
                // is copied into its own entry.
                string[] orderCode = new string[chrOrderCode.Length];
                // Example: "AB C" becomes the entries "A", "B", " " and "C"; each padding space
                // becomes an entry of its own.
                for (int index = 0; index < chrOrderCode.Length; index++)
                {
                    // ToString on a char gives a one-character string, so every entry has length
                    // 1. Later reads such as str_orderCode[4][0] depend on this.
                    orderCode[index] = chrOrderCode[index].ToString();
                }

                //For setting the table name based on the combination
                clsObjectClass.objfrmSizingSelection.SetTableName();

                // The sizing screen's table name is set before the new code array is handed over,
                // so SetTableName still sees the previous array.
                frmSizingSelection.str_orderCode = orderCode;

                // Models 10 and 13 update only this form's text box. The sizing screen and the
                // stored line item keep their old code.
                if (iValveModelID != 10 && iValveModelID != 13)
                {
                    // This needs a control named "txtOrderCode" on the sizing screen. Indexing [0]
                    // on an empty result throws, and the catch below reports it.
                    TextBox txtSizingOrderCode = (TextBox)clsObjectClass.objfrmSizingSelection.Controls.Find("txtOrderCode", true)[0];
                    // Characters are only replaced and never removed, so strOrderCode keeps the
                    // non-empty length it had after the early return. This write therefore always
                    // happens.
                    if (!string.IsNullOrEmpty(strOrderCode))
                    {
                        txtSizingOrderCode.Text = strOrderCode.ToString();
                    }

                    // Writing back to row 0 means the next call starts from the code produced
                    // here, so edits build on each other across calls.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["OrderCode"] = strOrderCode.ToString();
                }
                // The characters are cleared only after every copy has been made. orderCode and
                // strOrderCode already hold their own data.
                Array.Clear(chrOrderCode, 0, chrOrderCode.Length);
            }
            catch (Exception ex)
            {
                // Any exception, including an index beyond a short code, is shown with the method
                // name appended. Writes made before the failure to this form stay in place, but
                // the line item is not updated.
                frmMsgBox.Show(ex.Message + " SetActCode", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
    }
}
