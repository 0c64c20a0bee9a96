/*
 * Turns actuator selections into the single letters and short codes that make up an order code,
 * and resets the form's selection combos. Each lookup method maps one value (an air pressure, a
 * spring part number, a spring or range id) to a character or two-letter string through fixed
 * branches. Unmatched input gets a fallback: a blank, 'X', 'Z' or an empty string, depending on
 * the method. GetActOrderCodeForSpring also reads the actuator type combo and may query the
 * database. InitiliseStaticCombo clears and disables the combos on this form and on the shared
 * sizing form, then fills cboService from the stored line item.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using SmartSelect.Classes;
using Microsoft.Reporting.WinForms;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
namespace SmartSelect
{
    public partial class frmActuator : System.Windows.Forms.Form
    {
        /// <summary>
        /// Filled only by InitiliseStaticCombo, so it holds at most the single service stored on
        /// the current line item.
        /// </summary>
        public C1.Win.C1List.C1Combo cboService;

        #region Private Method 


        private char GetMinRequiredPressOrderCode(double MinReqAirPress)
        {
            // Stays a blank space for any pressure not listed, such as 15 or 62. Because the
            // comparisons are exact double equality, a computed 29.9999 also returns a blank
            // instead of 'J'.
            char sMinReqAirPress = ' ';
            try
            {
                // The checks are independent ifs rather than else-ifs, but they test distinct
                // values, so at most one of them assigns the letter.
                if (MinReqAirPress == 14)
                {
                    sMinReqAirPress = 'A';
                }
                if (MinReqAirPress == 16)
                {
                    sMinReqAirPress = 'B';
                }
                if (MinReqAirPress == 18)
                {
                    sMinReqAirPress = 'C';
                }
                if (MinReqAirPress == 20)
                {
                    sMinReqAirPress = 'D';
                }
                if (MinReqAirPress == 22)
                {
                    sMinReqAirPress = 'E';
                }
                if (MinReqAirPress == 24)
                {
                    sMinReqAirPress = 'F';
                }
                if (MinReqAirPress == 26)
                {
                    sMinReqAirPress = 'G';
                }
                if (MinReqAirPress == 28)
                {
                    sMinReqAirPress = 'H';
                }
                if (MinReqAirPress == 30)
                {
                    sMinReqAirPress = 'J';
                }
                if (MinReqAirPress == 32)
                {
                    sMinReqAirPress = 'K';
                }
                if (MinReqAirPress == 34)
                {
                    sMinReqAirPress = 'L';
                }
                if (MinReqAirPress == 36)
                {
                    sMinReqAirPress = 'M';
                }
                if (MinReqAirPress == 38)
                {
                    sMinReqAirPress = 'N';
                }
                if (MinReqAirPress == 40)
                {
                    sMinReqAirPress = 'P';
                }
                if (MinReqAirPress == 42)
                {
                    sMinReqAirPress = 'Q';
                }
                if (MinReqAirPress == 44)
                {
                    sMinReqAirPress = 'R';
                }
                if (MinReqAirPress == 46)
                {
                    sMinReqAirPress = 'S';
                }
                if (MinReqAirPress == 48)
                {
                    sMinReqAirPress = 'T';
                }
                if (MinReqAirPress == 50)
                {
                    sMinReqAirPress = 'U';
                }
                if (MinReqAirPress == 52)
                {
                    sMinReqAirPress = 'V';
                }
                if (MinReqAirPress == 54)
                {
                    sMinReqAirPress = 'W';
                }
                if (MinReqAirPress == 56)
                {
                    sMinReqAirPress = 'X';
                }
                if (MinReqAirPress == 58)
                {
                    sMinReqAirPress = 'Y';
                }
                if (MinReqAirPress == 60)
                {
                    sMinReqAirPress = 'Z';
                }
                if (MinReqAirPress == 0)
                {
                    sMinReqAirPress = '0';
                }
                return sMinReqAirPress;
            }
            catch 
            {
                return sMinReqAirPress;
            }
        }

        /// <summary>
        /// Returns a two-letter code, written with a space between the letters, for the part
        /// number(s) found inside the parentheses of SpringNo. Unknown text gives an empty string.
        /// ActModel is cleared on entry and not read afterwards.
        /// </summary>
        private string GetDBOYOrderCodeValue(string SpringNo, string ActModel)
        {
            string SpringRange = "";
            ActModel = "";
            try
            {
                // Takes everything from just after the first '(' up to, but not including, the
                // last character. For "X(24297)": IndexOf gives 1, the start is 2 and the length
                // is 8 - 1 - 2 = 5, so the result is "24297". With no '(' at all, IndexOf is -1,
                // so the start is 0 and all but the last character is kept.
                string _DBorBY = SpringNo.Substring(SpringNo.IndexOf('(') + 1, SpringNo.Length - SpringNo.IndexOf('(') - 2);

                // Matching is exact and case-sensitive, and paired part numbers such as
                // "42489/25390" must appear with the slash and no spaces. Each match overwrites
                // SpringRange, but every key is distinct, so at most one applies.
                if (_DBorBY == "38422") { SpringRange = "A A"; }
                if (_DBorBY == "24297") { SpringRange = "A B"; }
                if (_DBorBY == "24296") { SpringRange = "A C"; }
                if (_DBorBY == "23239") { SpringRange = "A D"; }
                if (_DBorBY == "41968") { SpringRange = "A E"; }
                if (_DBorBY == "24301") { SpringRange = "A F"; }
                if (_DBorBY == "24299") { SpringRange = "A G"; }
                if (_DBorBY == "35014") { SpringRange = "A H"; }
                if (_DBorBY == "23996") { SpringRange = "A J"; }
                if (_DBorBY == "42489") { SpringRange = "A K"; }
                if (_DBorBY == "42489/25390") { SpringRange = "A M"; }
                if (_DBorBY == "61264") { SpringRange = "A N"; }
                if (_DBorBY == "38204") { SpringRange = "A P"; }
                if (_DBorBY == "29860") { SpringRange = "A V"; }
                if (_DBorBY == "43078") { SpringRange = "A W"; }
                if (_DBorBY == "24300") { SpringRange = "A Y"; }
                if (_DBorBY == "24299/24481") { SpringRange = "B A"; }
                if (_DBorBY == "37719") { SpringRange = "B B"; }
                if (_DBorBY == "35014/35013") { SpringRange = "B D"; }
                if (_DBorBY == "37719/35013") { SpringRange = "B F"; }
                if (_DBorBY == "41970") { SpringRange = "B K"; }
                if (_DBorBY == "41972") { SpringRange = "B L"; }
                if (_DBorBY == "41971/25390") { SpringRange = "B N"; }
                if (_DBorBY == "24303/25389") { SpringRange = "B P"; }
                if (_DBorBY == "41971") { SpringRange = "B R"; }
                if (_DBorBY == "23996/25389") { SpringRange = "B W"; }
                if (_DBorBY == "41971/25389") { SpringRange = "B X"; }
                if (_DBorBY == "61264/61265") { SpringRange = "C A"; }
                if (_DBorBY == "39114") { SpringRange = "A S"; }
                // The literal entries "NONE" and "Other" map to "0 0" and "X X" rather than to
                // letter pairs.
                if (_DBorBY == "NONE") { SpringRange = "0 0"; }
                if (_DBorBY == "Other") { SpringRange = "X X"; }

                return SpringRange;
            }
            catch (System.Exception)
            {
                return SpringRange;
            }
        }
        /// <summary>
        /// The result depends on the actuator type currently selected in cboActuatorType, not only
        /// on the arguments. Only types 9 and 8 are handled. Any other type returns the initial
        /// blank.
        /// </summary>
        public char GetActOrderCodeForSpring(int ActModelCode, int ActSpringeNo)
        {
            char sActuatorSpringRange = ' ';
            try
            {
                // Convert.ToInt32 of a null SelectedValue gives 0, so with nothing selected
                // neither branch runs.
                if (Convert.ToInt32(cboActuatorType.SelectedValue) == 9)
                {
                    string sqlget = "";
                    // The model id is concatenated straight into the SQL text. The query reads the
                    // model name, which may contain a '.' separator.
                    sqlget = "SELECT DISTINCT R.ActModel  FROM ActModel_Ref R  WHERE R.ActModelId = " + ActModelCode.ToString();
                    object Result = Classes.clsObjectClass.objCommon.GetQueryValue(sqlget, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    // Convert.ToString turns a null query result into an empty string, which
                    // splits into one element and so takes the 'Z' path.
                    string[] ActModelArry = Convert.ToString(Result).Split('.');
                    // A model name with no '.' gives 'Z' at once. When it does contain a '.', the
                    // part after the first dot is read, and execution falls through to the return
                    // with the character still blank.
                    if (ActModelArry.Length == 1)
                    {
                        sActuatorSpringRange = 'Z';
                        return sActuatorSpringRange;
                    }
                    else
                    {
                        string _DBorBY = ActModelArry[1].ToString();
                    }
                }
                // For type 8, spring numbers 85 to 93 map to 'A' through 'J', skipping 'I', and 95
                // to 97 map to 'K' through 'M'. 94 is not listed, so it falls to the default 'Z'
                // along with any other number.
                if (Convert.ToInt32(cboActuatorType.SelectedValue) == 8)
                {
                    switch (ActSpringeNo)
                    {
                        case 85:
                            {
                                sActuatorSpringRange = 'A';
                                break;
                            }

                        case 86:
                            {
                                sActuatorSpringRange = 'B';
                                break;
                            }

                        case 87:
                            {
                                sActuatorSpringRange = 'C';
                                break;
                            }

                        case 88:
                            {
                                sActuatorSpringRange = 'D';
                                break;
                            }

                        case 89:
                            {
                                sActuatorSpringRange = 'E';
                                break;
                            }

                        case 90:
                            {
                                sActuatorSpringRange = 'F';
                                break;
                            }

                        case 91:
                            {
                                sActuatorSpringRange = 'G';
                                break;
                            }

                        case 92:
                            {
                                sActuatorSpringRange = 'H';
                                break;
                            }

                        case 93:
                            {
                                sActuatorSpringRange = 'J';
                                break;
                            }
                        case 95:
                            {
                                sActuatorSpringRange = 'K';
                                break;
                            }
                        case 96:
                            {
                                sActuatorSpringRange = 'L';
                                break;
                            }

                        case 97:
                            {
                                sActuatorSpringRange = 'M';
                                break;
                            }

                        default:
                            {
                                sActuatorSpringRange = 'Z';
                                break;
                            }
                    }
                }
            }
            catch (System.Exception Exp)
            {
                frmMsgBox.Show(Exp.Message + "GetActOrderCodeForSpring", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sActuatorSpringRange;
        }
        /// <summary>
        /// Maps spring range ids 15 to 18 to 'N', 'P', 'R' and 'S'. Every other id, including
        /// negatives and 0, gives 'X'.
        /// </summary>
        public char GetActSpringeRangeForPiston(int ActspringerangeID)
        {
            char sActuatorSpringRange = ' ';
            try
            {
                // Switches on the decimal string form of the id, so this behaves the same as
                // comparing the integers directly.
                switch (ActspringerangeID.ToString())
                {
                    case "15":
                        {
                            sActuatorSpringRange = 'N';
                            break;
                        }

                    case "16":
                        {
                            sActuatorSpringRange = 'P';
                            break;
                        }

                    case "17":
                        {
                            sActuatorSpringRange = 'R';
                            break;
                        }

                    case "18":
                        {
                            sActuatorSpringRange = 'S';
                            break;
                        }

                    default:
                        {
                            sActuatorSpringRange = 'X';
                            break;
                        }
                }
            }
            catch (System.Exception Exp)
            {
                frmMsgBox.Show(Exp.Message + "GetActSpringeRangeForPiston", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sActuatorSpringRange;
        }
        /// <summary>
        /// Maps spring range ids to digits '0' to '8'. The ids are not in ascending order of digit:
        /// 60 gives '0', 62 gives '1', 61 gives '2', and 51 gives '6'. Ids without a case, such as
        /// 52, 54 or 59, give 'X'.
        /// </summary>
        public char GetActSpringeRangeOrderPiston(int ActspringerangeID)
        {
            char sActuatorSpringRange = ' ';
            try
            {
                switch (ActspringerangeID.ToString())
                {
                    case "60":
                        {
                            sActuatorSpringRange = '0';
                            break;
                        }

                    case "62":
                        {
                            sActuatorSpringRange = '1';
                            break;
                        }

                    case "61":
                        {
                            sActuatorSpringRange = '2';
                            break;
                        }
                    case "56":
                        {
                            sActuatorSpringRange = '3';
                            break;
                        }
                    case "58":
                        {
                            sActuatorSpringRange = '4';
                            break;
                        }
                    case "57":
                        {
                            sActuatorSpringRange = '5';
                            break;
                        }
                    case "51":
                        {
                            sActuatorSpringRange = '6';
                            break;
                        }
                    case "55":
                        {
                            sActuatorSpringRange = '7';
                            break;
                        }
                    case "53":
                        {
                            sActuatorSpringRange = '8';
                            break;
                        }

                    default:
                        {
                            sActuatorSpringRange = 'X';
                            break;
                        }
                }
            }
            catch (System.Exception Exp)
            {
                frmMsgBox.Show(Exp.Message + "GetActSpringeRangeOrderPiston", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sActuatorSpringRange;
        }
        /// <summary>
        /// Puts the form into its starting state. It clears the valve model text, deselects and
        /// disables the valve, trim and actuator option combos, does the same for the matching
        /// combos on the shared sizing form, and then rebinds cboService.
        /// </summary>
        private void InitiliseStaticCombo()
        {
            try
            {
                txtValveModel.Text = "";

                // Each control is passed by ref into objActuator.DisableCombo. Its SelectedIndex
                // is set to -1 to clear any previous choice, before or after that call depending
                // on the control.
                objActuator.DisableCombo(ref cboActuatorType);
                cboActuatorType.SelectedIndex = -1;

                objActuator.DisableCombo(ref cboTrimSize);
                cboTrimSize.SelectedIndex = -1;

                objActuator.DisableCombo(ref cboValveSize);
                cboValveSize.SelectedIndex = -1;
                objActuator.DisableCombo(ref cboShutOffClass);
                cboShutOffClass.SelectedIndex = -1;
                objActuator.DisableCombo(ref cboStroke);
                cboStroke.SelectedIndex = -1;
                objActuator.DisableCombo(ref cboTrimControl);
                cboTrimControl.SelectedIndex = -1;
                objActuator.DisableCombo(ref cboFlowDirection);
                cboFlowDirection.SelectedIndex = -1;

                // The power supply and stroke time combos are reset both here and on the sizing
                // form, so the two forms do not keep different values after a reset.
                cboPowerSupply.SelectedIndex = -1;
                objActuator.DisableCombo(ref cboPowerSupply);
                clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.SelectedIndex = -1;
                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing);

                cboActSrokeTime.SelectedIndex = -1;
                objActuator.DisableCombo(ref cboActSrokeTime);
                clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.SelectedIndex = -1;
                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing);

                cboECU.SelectedIndex = -1;
                objActuator.DisableCombo(ref cboECU);

                cboInputSignal.SelectedIndex = -1;
                objActuator.DisableCombo(ref cboInputSignal);

                cboOnIncreasingSignal.SelectedIndex = -1;
                objActuator.DisableCombo(ref cboOnIncreasingSignal);

                cboPositionFeedback.SelectedIndex = -1;
                objActuator.DisableCombo(ref cboPositionFeedback);

                cboLimitSwitches.SelectedIndex = -1;
                objActuator.DisableCombo(ref cboLimitSwitches);

                cboAntiCondensationHeater.SelectedIndex = -1;
                objActuator.DisableCombo(ref cboAntiCondensationHeater);

                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing);
                clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.SelectedIndex = -1;

                txtActType.SendToBack();
                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.CmbActType);
                clsObjectClass.objfrmSizingSelection.CmbActType.SelectedIndex = -1;

                string sActService = "";
                // Reads the stored service from row 0 of the actuator table in the line item data
                // set. An empty table throws here, and the catch below reports it.
                string sActServiceId = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActService"].ToString();
                // The IsNullOrEmpty test already covers the empty case, so the second comparison
                // adds nothing. An empty id falls back to "1", which the inline note names as
                // modulating control.
                if (!string.IsNullOrEmpty(sActServiceId) && sActServiceId != "")
                {
                    sActService = sActServiceId;
                }
                else
                {
                    sActService = "1"; //// Default to Modulating Control
                }
                int iActService;
                // TryParse keeps non-numeric text out of the SQL: for example, " 2 " becomes 2,
                // but "abc" becomes 0. The query therefore returns only the row for that one id,
                // or no row at all.
                sQuery = " SELECT ActService, ActServiceID " +
                         " FROM ActService_Ref" +
                         " WHERE ActServiceID = " + (int.TryParse(sActService.Trim(), out iActService) ? iActService.ToString() : "0");

                // Binds the query result to cboService, replacing its previous items, so the combo
                // offers just the stored service.
                BindComboBox(ref cboService, Classes.clsObjectClass.objCommon.FillDataTable(sQuery,
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));

            }
            catch (System.Exception Exp)
            {
                frmMsgBox.Show(Exp.Message + " InitiliseStaticCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }



		/// <summary>
		/// Returns true only when both units are non-empty and differ. An empty string on either
		/// side returns false, so a first-time unit assignment does not count as a change. Null is
		/// not treated as empty: null and "bar" compare as different and return true.
		/// </summary>
		private bool IsUOMChanged(string sPrivUOM, string sNewUOM)
        {
            if (sPrivUOM != "" && sNewUOM != "")
            {
                if (sPrivUOM != sNewUOM)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
		#endregion

	}
}
