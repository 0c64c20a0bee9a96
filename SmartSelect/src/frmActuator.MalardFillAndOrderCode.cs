/*
 * Fills the actuator form's result boxes for certain valve models and works out single-character
 * and full order codes from the current selections. FillTextBoxesForMalard looks up one Actuator_L
 * row matching the combo box selections and copies its area, code, bench, thrust and air-pressure
 * values into the text boxes, splitting bench values between initial and final by fail position.
 * IsSelectionValid runs a count query against the same table to check that a model 3 selection has
 * a matching actuator, then refills the boxes. GetAeroOrderValue and OrderCodeActTypeThrustCalc
 * map actuator type, size, model and computed thrust to order code letters or digits. SetActCode
 * builds the full order code from the line item data set. Each method catches its own exceptions
 * and reports them in a message box tagged with the method name.
 */
using System;
using System.Data;
using SmartSelect.Classes;
using System.Windows.Forms;
using MelvoLin;
using System.Globalization;


namespace SmartSelect
{
    public partial class frmActuator : System.Windows.Forms.Form
    {
        #region FillTexBoxes for Malard
        /// <summary>
        /// FillTextBoxesForMalard()
        /// </summary>
        private void FillTextBoxesForMalard(String sSpringRange)
        {
            try
            {
                sQuery = "";

                // The display unit is derived from the PressureUOM of the first row of the line
                // item selection table, so that row must exist before this method runs.
                string sGaugeUnit = this.GetGuageNewDispUnit(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]));
                if (iValveModelID != 9)
                {
                    //For Malard type, if not PIXI, when you select anything, it automatically fills in the Max Allowable Air Press based on pressure gauge units Added if not modelid == 9 then Max Allowable Air remains blank
                    if (sGaugeUnit == "psig")
                        txtMaxAllowAirPress.Text = "60";
                    else
                        txtMaxAllowAirPress.Text = "4";
                }

                // Stays empty when the line item has no PressureUOM; that empty value is then
                // passed on to ChangeActDataOnUOM.
                string sUOMValue = "";
                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                    sUOMValue = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();

                // Models 5 and 6 filter on TrimControlID, while models 7 and 8 filter on
                // FlowDirect and also select ActSpringNoID. Any other model leaves sQuery empty,
                // so no box is changed and bIsAllValField keeps its previous value.
                if (iValveModelID == 5)
                {
                    // A combo box with no selected value contributes 0 to its filter, which
                    // normally matches no row and so leads to the zero-filled branch below.
                    sQuery = " SELECT MinAir, MaxAir, MaxPressure, Span, EffectiveArea," +
                    "ActCode,Bench,Trust,ActFailPositionID FROM Actuator_L  WHERE   Actuator_L.ActFailPositionID = " +
                    (((cboFailPosition.SelectedValue) == null) ? "0" : (cboFailPosition.SelectedValue)) +
                    " AND    Actuator_L.TrimControlID = " + (((cboTrimControl.SelectedValue) == null) ? "0" : (cboTrimControl.SelectedValue)) +
                    " AND    Actuator_L.ActSizeID = " + (((cboActSize.SelectedValue) == null) ? "0" : (cboActSize.SelectedValue)) +
                    " AND    Actuator_L.ValveSizeID =  " + (((cboValveSize.SelectedValue) == null) ? "0" : (cboValveSize.SelectedValue)) +
                    " AND    Actuator_L.TrimSizeID =  " + (((cboTrimSize.SelectedValue) == null) ? "0" : (cboTrimSize.SelectedValue)) +
                    " AND    Actuator_L.SpringRangID = " + (((cboSpringRange.SelectedValue) == null) ? "0" : (cboSpringRange.SelectedValue)) +
                   " AND    Actuator_L.ValveModelID = " + iValveModelID.ToString();
                }

                if (iValveModelID == 7 || iValveModelID == 8)
                {
                    sQuery = " SELECT MinAir, MaxAir, MaxPressure, Span, EffectiveArea," +
                     "ActCode,Bench,Trust,ActFailPositionID,ActSpringNoID  FROM Actuator_L  WHERE   Actuator_L.ActFailPositionID = " +
                        ((cboFailPosition.SelectedValue == null) ? "0" : (cboFailPosition.SelectedValue)) +
                        " AND    Actuator_L.FlowDirect = " + ((cboFlowDirection.SelectedValue == null) ? "0" : (cboFlowDirection.SelectedValue)) +
                        " AND    Actuator_L.ActSizeID = " + ((cboActSize.SelectedValue == null) ? "0" : (cboActSize.SelectedValue)) +
                        " AND    Actuator_L.ValveSizeID =  " + ((cboValveSize.SelectedValue == null) ? "0" : (cboValveSize.SelectedValue)) +
                        " AND    Actuator_L.TrimSizeID =  " + ((cboTrimSize.SelectedValue == null) ? "0" : (cboTrimSize.SelectedValue)) +
                        " AND    Actuator_L.SpringRangID = " + ((cboSpringRange.SelectedValue == null) ? "0" : (cboSpringRange.SelectedValue)) +
                        " AND    Actuator_L.ValveModelID = " + iValveModelID.ToString();

                }

                    if (iValveModelID == 6)
                    {
                        sQuery = " SELECT MinAir, MaxAir, MaxPressure, Span, EffectiveArea," +
                       "ActCode,Bench,Trust,ActFailPositionID FROM Actuator_L  WHERE   Actuator_L.ActFailPositionID = " +
                        ((cboFailPosition.SelectedValue == null) ? "0" : (cboFailPosition.SelectedValue)) +
                        " AND    Actuator_L.TrimControlID = " + ((cboTrimControl.SelectedValue == null) ? "0" : (cboTrimControl.SelectedValue)) +
                        " AND    Actuator_L.ActSizeID = " + ((cboActSize.SelectedValue == null) ? "0" : (cboActSize.SelectedValue)) +
                        " AND    Actuator_L.TrimSizeID =  " + ((cboTrimSize.SelectedValue == null) ? "0" : (cboTrimSize.SelectedValue)) +
                        " AND    Actuator_L.ValveSizeID =  " + ((cboValveSize.SelectedValue == null) ? "0" : (cboValveSize.SelectedValue)) +
                        " AND    Actuator_L.SpringRangID = " + ((cboSpringRange.SelectedValue == null) ? "0" : (cboSpringRange.SelectedValue)) +
                       " AND    Actuator_L.ValveModelID = " + iValveModelID.ToString();

                    }

                if (sQuery != "")
                {
                    DataTable objDT = new DataTable();
                    objDT = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    // Only the first matching row is used, even if the filters match several.
                    if (objDT.Rows.Count > 0)
                    {
                        string[] sResultArr = new string[3];
                        DataRow drDataRow = objDT.Rows[0];
                        txtEffArea.Text = drDataRow["EffectiveArea"].ToString();
                        txtActCode.Text = drDataRow["ActCode"].ToString();
                        // The spring range text is split on spaces and its first token becomes the
                        // bench value not taken from the table; for example "3 15" gives "3". With
                        // an empty range the array keeps its null entries, which the IsNullOrEmpty
                        // checks below turn into "0".
                        if (!string.IsNullOrEmpty(sSpringRange))
                            sResultArr = sSpringRange.Split(' ');

                        if (iValveModelID == 5 || iValveModelID == 6)
                        {
                            // Fail position 1 puts the table's Bench in the final bench set and
                            // the spring range start in the initial one; position 2 swaps them.
                            // Any other value leaves both bench boxes as they were.
                            if (drDataRow["ActFailPositionID"].ToString() == "1")
                            {

                                txtFinalBenchSet.Text = drDataRow["Bench"].ToString();

                                if (!string.IsNullOrEmpty(sResultArr[0]))
                                    txtInitialBenchSet.Text = sResultArr[0].ToString();
                                else
                                    txtInitialBenchSet.Text = "0";
                            }
                            else if (drDataRow["ActFailPositionID"].ToString() == "2")
                            {
                                txtInitialBenchSet.Text = drDataRow["Bench"].ToString();
                                if (!string.IsNullOrEmpty(sResultArr[0]))
                                    txtFinalBenchSet.Text = sResultArr[0].ToString();
                                else
                                    txtFinalBenchSet.Text = "0";
                            }

                            // Minimum required air pressure is taken from the final bench set, so
                            // the if/else above must run first.
                            txtMinReqAirPress.Text = txtFinalBenchSet.Text;
                            // Thrust is rounded to a whole number, so 1234.6 shows as "1235". The
                            // string is parsed with the current culture.
                            txtStemThrust.Text = Math.Round(Convert.ToDouble(drDataRow["Trust"].ToString()), 0).ToString();
                            clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";

                            // Called only after every box has been filled, passing the fixed "psi
                            // g" label together with the line item's pressure unit and the model.
                            ChangeActDataOnUOM("psi g", sUOMValue, iValveModelID);

                        }
                        else if (iValveModelID == 7 || iValveModelID == 8)
                        {
                            // For models 7 and 8 the final bench set is the spring number looked
                            // up from ActSpringNoID, not a value from the spring range text.
                            string SpringNoFromID = drDataRow["ActSpringNoID"].ToString();
                            txtFinalBenchSet.Text = objActuator.GetSpringNoFromID(SpringNoFromID);
                            txtInitialBenchSet.Text = drDataRow["Bench"].ToString();
                            txtStemThrust.Text = Math.Round(Convert.ToDouble(drDataRow["Trust"].ToString()), 0).ToString();
                            // Overrides the unit-dependent value set at the top with "60",
                            // whatever the gauge unit.
                            txtMaxAllowAirPress.Text = "60";
                            txtMinReqAirPress.Text = txtFinalBenchSet.Text;
                            clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                            ChangeActDataOnUOM("psi g", sUOMValue, iValveModelID);
                        }
                      
                        // Set only when a matching row was found; the else branch clears it and
                        // zeroes the bench, thrust and air-pressure boxes.
                        bIsAllValField = true;
                    }
                    else
                    {
                        txtFinalBenchSet.Text = "0";
                        txtInitialBenchSet.Text = "0";
                        txtStemThrust.Text = "0";
                        txtMinReqAirPress.Text = "0";
                        bIsAllValField = false;
                    }
                }
                Console.Write(bIsAllValField);
            }
            catch (Exception Ex)
            {
                // On any exception the boxes keep whatever was filled before the failure.
                frmMsgBox.Show(Ex.Message + " FillTextBoxesForMalard", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        #endregion

        /// <summary>
        /// Starts as true, so a selection with a missing combo value, a model other than 3, or an
        /// exception all return true. Only a model 3 query that counts zero matching rows returns
        /// false.
        /// </summary>
        private bool IsSelectionValid(int piValveModelid)
        {
            bool bIsSelectionValid = true;
            string sQuery = "";
            try
            {
                if ((((cboService.SelectedValue) != null) &&
                      ((cboFailPosition.SelectedValue) != null) &&
                      ((cboSpringNo.SelectedValue) != null) &&
                      ((cboActSize.SelectedValue) != null) &&
                      ((cboActuatorModel.SelectedValue) != null) &&
                      ((cboTrimSize.SelectedValue) != null) &&
                      ((cboShutOffClass.SelectedValue) != null)))
                {
                  // The query runs only for model 3, and only when all seven combo boxes checked
                  // above have a selected value.
                  if (piValveModelid == 3)
                    {
                        double dShutoffDeltapsig;
                        // The shut-off class is matched as a substring of ShutOffID, with single
                        // quotes doubled so the literal stays closed. The shutoff delta text is
                        // parsed with the invariant culture; for example "150" adds MaxPressure >=
                        // 150, and text that will not parse becomes 0.
                        sQuery = "SELECT COUNT(1) FROM Actuator_L L  WHERE   L.ActFailPositionID = " +
                        ((cboFailPosition.SelectedValue == null) ? "0" : (cboFailPosition.SelectedValue)) +
                        " AND   L.TrimSizeID = " + (cboTrimSize.SelectedValue) +
                        " AND   L.ShutOffID LIKE '%" + Convert.ToString(cboShutOffClass.SelectedValue).Replace("'", "''") + "%'" +
                        " AND   L.ActServiceID = " + ((cboService.SelectedValue == null) ? "0" : (cboService.SelectedValue)) +
                        " AND   L.ActSizeID = " + ((cboActSize.SelectedValue == null) ? "0" : (cboActSize.SelectedValue)) +
                        " AND   L.MaxPressure >= " + (double.TryParse(txtShutoffDeltapsig.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out dShutoffDeltapsig) ? dShutoffDeltapsig.ToString(CultureInfo.InvariantCulture) : "0") +
                       " AND   L.ValveModelID = " + iValveModelID.ToString();

                        if (System.Convert.ToInt32((clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString))) == 0)
                            bIsSelectionValid = false;

                        // Runs after the count check whether or not a matching row was found.
                        FillTextBoxes();
                    }

                }
                else
                    bIsSelectionValid = true;
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + " IsSelectionValid", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return bIsSelectionValid;
        }

        private void SetDefaults()
        {
            try
            {
                // Only the DLO and DBOY models touch the combo-loop flag, and it is left false
                // when the method returns.
                if (iValveModelID == System.Convert.ToInt32(clsActuator.e_Model.DLO) || iValveModelID == System.Convert.ToInt32(clsActuator.e_Model.DBOY))
                {
                    clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
                    clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + " SetDefaults", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Returns a single order code character, or a space when no branch matches or an input
        /// cannot be converted. For example, type 3 with size 31 gives 'F'.
        /// </summary>
        private char GetAeroOrderValue(string sActTypeID, string sActModelID, string sActSizeID, string sActFailID)
        {
            char chOrderCode = ' ';
            try
            {

                // Each ID string is converted with Convert.ToInt32; a null string converts to 0
                // and so reaches the 'Y' branch, while non-numeric text throws and ends in the
                // catch block.
                if (Convert.ToInt32(sActTypeID) == 2)
                {
                    // Types 2, 3 and 4 map sizes 30 to 33 onto the letter runs A–D, E–H and J–M;
                    // any other size leaves the space.
                    if (Convert.ToInt32(sActSizeID) == 30)
                        chOrderCode = 'A';
                    else if (Convert.ToInt32(sActSizeID) == 31)
                        chOrderCode = 'B';
                    else if (Convert.ToInt32(sActSizeID) == 32)
                        chOrderCode = 'C';
                    else if (Convert.ToInt32(sActSizeID) == 33)
                        chOrderCode = 'D';
                }

                else if (Convert.ToInt32(sActTypeID) == 3)
                {
                    if (Convert.ToInt32(sActSizeID) == 30)
                        chOrderCode = 'E';
                    else if (Convert.ToInt32(sActSizeID) == 31)
                        chOrderCode = 'F';
                    else if (Convert.ToInt32(sActSizeID) == 32)
                        chOrderCode = 'G';
                    else if (Convert.ToInt32(sActSizeID) == 33)
                        chOrderCode = 'H';
                }
                else if (Convert.ToInt32(sActTypeID) == 4)
                {
                    if (Convert.ToInt32(sActSizeID) == 30)
                        chOrderCode = 'J';
                    else if (Convert.ToInt32(sActSizeID) == 31)
                        chOrderCode = 'K';
                    else if (Convert.ToInt32(sActSizeID) == 32)
                        chOrderCode = 'L';
                    else if (Convert.ToInt32(sActSizeID) == 33)
                        chOrderCode = 'M';
                }

                else if (Convert.ToInt32(sActTypeID) == 1)
                {
                    // For type 1 the model ID is compared as text, so it must match exactly, with
                    // no padding or leading zeros.
                    if (sActModelID == "5")
                        chOrderCode = 'N';
                    else if (sActModelID == "6")
                        chOrderCode = 'P';
                    else if (sActModelID == "13")
                        chOrderCode = 'R';
                    else if (sActModelID == "14")
                        chOrderCode = 'S';
                    else if (sActModelID == "26")
                        chOrderCode = 'T';
                    else if (sActModelID == "27")
                        chOrderCode = 'U';

                }
                else if (Convert.ToInt32(sActTypeID) == 6)
                    chOrderCode = 'W';

                else if (Convert.ToInt32(sActTypeID) == 5)
                    chOrderCode = 'V';

                else if (Convert.ToInt32(sActTypeID) == 7 || Convert.ToInt32(sActTypeID) == 23 || Convert.ToInt32(sActTypeID) == 22)
                    chOrderCode = 'X';

                else if (Convert.ToInt32(sActTypeID) == 0)
                    chOrderCode = 'Y';
            }

            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + " GetAeroOrderValue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return chOrderCode;
        }

        private void SetActCode()
        {
            try
            {

                // The valve model comes from the sizing form's combo box, not from this form's
                // iValveModelID field.
                int iValveModelId = System.Convert.ToInt32(clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedValue);
                clsObjectClass.objclsActuator.getActOrderCode(iValveModelId);
                // Read from the first row of the line item selection table after getActOrderCode
                // has been called with the model.
                string sOrderCode = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["OrderCode"].ToString();

                //Add "ZZX" in orderCode for DxT
                char[] sOrderCodeArray = sOrderCode.ToCharArray();
                // Positions 21 to 23 are zero-based, so these are the 22nd to 24th characters.
                // Shorter codes for model 9, and all codes for other models, pass through
                // unchanged.
                if (iValveModelId == 9 && sOrderCodeArray.Length >= 24)
                {
                    sOrderCodeArray[21] = 'Z';
                    sOrderCodeArray[22] = 'Z';
                    sOrderCodeArray[23] = 'X';
                }
                sOrderCode = new string(sOrderCodeArray);
                txtOrderCode.Text = sOrderCode.ToString();
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "SetActCode", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }
        /// <summary>
        /// Returns the thrust-class digit of the order code, or '\0' when an exception is caught.
        /// </summary>
        public char OrderCodeActTypeThrustCalc()
        {
            // Computed outside the try block, so an exception from the thrust calculation reaches
            // the caller instead of the message box. The value is rounded to two decimals and
            // converted through a string using the current culture.
            double dActThrust = Convert.ToDouble(Math.Round(clsObjectClass.objclsActuator.CalStemThrustForRTK(iValveModelID), 2).ToString());
            // The actuator type is read by control name from the shared frmActuator instance's
            // reference group, not from this instance.
            string ActTypeName = clsObjectClass.objfrmActuator.grpReference.Controls["cboActuatorType"].Text;
            char chOrderCode = '\0';
            try
            {
                // Thrust bands apply only to blank, none, other or manual types; every other type
                // gets '2'. For example, 12000 falls in the 10000 to 56000 band and gives '4'.
                // Exactly 56000 gives '4', so '9' is reached only above it.
                if (ActTypeName == "None" || ActTypeName == "Other" || ActTypeName == "Manual (Handwheel Only)" || ActTypeName == "Manual (Lever)" || ActTypeName == "")
                {
                    if (dActThrust <= 3000.0)
                        chOrderCode = '2';
                    else if (dActThrust > 3000.0 && dActThrust <= 10000.0)
                        chOrderCode = '3';
                    else if (dActThrust > 10000.0 && dActThrust <= 56000.0)
                        chOrderCode = '4';
                    else if (dActThrust >= 56000.0)
                        chOrderCode = '9';
                }

                else
                    chOrderCode = '2';
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "OrderCodeActTypeThrustCalc", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return chOrderCode;
        }
    }
}
