/*
 * Fills, resets and reacts to the actuator form's combo boxes and text boxes, reading the current
 * line item from MelvoLin.clsAttributeInfo.dsLineItem through the table named by
 * objGarverexActuator.sSelectionTableName. InitialiseStaticCombo blanks and disables the controls.
 * ValidateActuator can set iValveModelID, which PopUpAllStaticCombo, LoadSelectionCombo and
 * several handlers then use to decide which controls to enable or fill. The TextChanged handlers
 * form a chain: actuator type fills the dependent combos, action refills fail position, and fail
 * position refills the lock-in combo. Most handlers write their value back through
 * SaveActuatorAttributes unless bIsActDataLoading is set.
 */
using SmartSelect.Classes;
using QuaroDor;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;



namespace SmartSelect
{
    public partial class frmGarverexActuator : Form
    {
        #region Common_Functions_for_Technical_Lead
        //method to Populate All Static ComboBoxes
        public void PopUpAllStaticCombo()
        {
               // Binds the trim control and shut-off combos and sets the pups length box from the
               // end connection. It then enables controls by actuator type and valve model, and
               // last shows the order code and valve model name. Rows[0] of the selection table is
               // read directly, so a missing table or an empty row set ends in the catch below
               // with a message box.
               try
               {
                //Check and inialize global object
                if (objActuator == null)
                    clsObjectClass.clsActuator_Instance();
                if (objGarverexActuator == null)
                    clsObjectClass.clsGarverexActuator_Instance();

                DataTable dtTempControl = new DataTable();

                //Trim Control Combo
                string sWhere = objGarverexActuator.PopTrimChar();
                sWhere +=" (Ball Throttling)";

                dtTempControl = objGarverexActuator.CreateTable(sWhere, "");
                BindComboBox(ref cboTrimControl, dtTempControl);

                // A DBNull EndConnection is taken as 0, so a missing value falls
                // into the branch that locks the pups field.
                int iEnd = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["EndConnection"] == DBNull.Value ? 0 : Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["EndConnection"]);

                // The pups box is only changed while it is empty, so a length already typed
                // survives a repopulation. The actuator type handler makes the same end connection
                // test without this guard and always clears the box.
                if (txtLengthofPups.Text == "")
                {
                    // An end connection ID of 151 is the one case that opens the pups length for
                    // entry with a white background. Any other ID disables, clears and greys the
                    // box.
                    if (iEnd == 151)
                    {
                        txtLengthofPups.Enabled = true;
                        txtLengthofPups.BackColor = System.Drawing.Color.White;
                        txtLengthofPups.Text = "";
                    }
                    else
                    {
                        txtLengthofPups.Enabled = false;
                        txtLengthofPups.Text = "";
                        txtLengthofPups.BackColor = System.Drawing.Color.Gainsboro;
                    }
                }
                // PopShutOffClass rebinds cboShutOffClass to the shut-off row saved on the line
                // item before the blocks below decide whether that combo is enabled.
                PopShutOffClass();

                // Actuator type values 0 and 21 enable only the three valve selection combos here.
                // The same two values make cboActuatorType_TextChanged reset the whole form
                // instead of filling it.
                if (Convert.ToInt32(cboActuatorType.SelectedValue) == 0 || Convert.ToInt32(cboActuatorType.SelectedValue) == 21)
                {
                    cboValveSize.Enabled = true;
                    cboTrimControl.Enabled = true;
                    cboShutOffClass.Enabled = true;
                    cboShutOffClass.EditorBackColor = Color.White;
                }
                // Because && binds tighter than ||, type 19 enters this branch only for valve
                // models 22, 23 and 24, while type 20 enters it for any valve model. In this
                // branch the air supply boxes are locked and greyed, and the hydraulic pressure
                // and flow rate boxes are opened.
                if ((iValveModelID == 22 || iValveModelID == 24 || iValveModelID == 23) && Convert.ToInt32(cboActuatorType.SelectedValue) == 19 || Convert.ToInt32(cboActuatorType.SelectedValue) == 20)
                {
                    cboValveSize.Enabled = true;
                    cboTrimControl.Enabled = true;
                    cboShutOffClass.Enabled = true;
                    cboShutOffClass.EditorBackColor = Color.White;

                    lblAvailMaxAirSupply.Visible = true;
                    lblAvailMinAirSupply.Visible = true;
                    txtMaxAir.Enabled = false;
                    txtMinAir.Enabled = false;
                    txtMinAir.BackColor = Color.Gainsboro;
                    txtMaxAir.BackColor = Color.Gainsboro;
                    lblMinAirUOM.Visible = true;
                    lblMaxAirUOM.Visible = true;
                    lblHydrualicPressure.Visible = true;
                    txtHydrualicPressure.Enabled = true;
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 20)
                    {
                        lblElectricPower.Visible = true;
                        cboElectricPower.Enabled = true;
                    }
                    else
                    {
                        lblElectricPower.Visible = true;
                        cboElectricPower.Enabled = false;
                        cboElectricPower.BackColor = System.Drawing.Color.Gainsboro;
                    }


                    lblHydrualicFlowRate.Visible = true;
                    txtHydrualicFlowRate.Enabled = true;
                    lblElectricPower.Visible = true;
                    cboElectricPower.Enabled = true;
                }
                else if ((iValveModelID == 22 || iValveModelID == 23 || iValveModelID == 24) && Convert.ToInt32(cboActuatorType.SelectedValue) == 18 || Convert.ToInt32(cboActuatorType.SelectedValue) == 17)
                {
                    // The same precedence rule holds here: type 18 needs valve model 22, 23 or 24,
                    // while type 17 enters for any model. Air supply is opened, while the
                    // hydraulic fields, electric power and the other-power box are locked, and the
                    // other-power box is also sent to the back.
                    cboValveSize.Enabled = true;
                    cboTrimControl.Enabled = true;
                    cboShutOffClass.Enabled = true;
                    cboShutOffClass.EditorBackColor = Color.White;

                    lblAvailMaxAirSupply.Visible = true;
                    lblAvailMinAirSupply.Visible = true;
                    txtMaxAir.Enabled = true;
                    txtMinAir.Enabled = true;
                    lblMinAirUOM.Visible = true;
                    lblMaxAirUOM.Visible = true;
                    lblHydrualicPressure.Visible = true;
                    txtHydrualicPressure.Enabled = false;
                    txtHydrualicPressure.BackColor = System.Drawing.Color.Gainsboro;


                    lblElectricPower.Visible = true;
                    cboElectricPower.Enabled = false;
                    cboElectricPower.BackColor = System.Drawing.Color.Gainsboro;
                    txtElectricPowerOther.Enabled = false;
                    txtElectricPowerOther.SendToBack();

                    lblHydrualicFlowRate.Visible = true;
                    txtHydrualicFlowRate.Enabled = false;
                    txtHydrualicFlowRate.BackColor = System.Drawing.Color.Gainsboro;
                }
                else if (iValveModelID == 22 || iValveModelID == 23 || iValveModelID == 24)
                {
                    // For models 22, 23 and 24 with a type not matched above, only type 6 changes
                    // anything. It opens the selection combos and electric power, and locks and
                    // greys the air supply and hydraulic fields. Any other type leaves the
                    // controls as earlier code set them.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 6)
                    {
                        cboValveSize.Enabled = true;
                        cboTrimControl.Enabled = true;
                        cboShutOffClass.Enabled = true;
                        cboShutOffClass.EditorBackColor = Color.White;
                        lblAvailMaxAirSupply.Visible = true;
                        lblAvailMinAirSupply.Visible = true;
                        txtMaxAir.Enabled = false;
                        txtMinAir.Enabled = false;
                        txtMaxAir.BackColor = Color.Gainsboro;
                        txtMinAir.BackColor = Color.Gainsboro;
                        lblMinAirUOM.Visible = true;
                        lblMaxAirUOM.Visible = true;
                        lblElectricPower.Visible = true;
                        cboElectricPower.Enabled = true;
                        lblHydrualicPressure.Visible = true;
                        txtHydrualicPressure.Enabled = false;
                        txtHydrualicPressure.BackColor = System.Drawing.Color.Gainsboro;
                        lblHydrualicFlowRate.Visible = true;
                        txtHydrualicFlowRate.Enabled = false;
                        txtHydrualicFlowRate.BackColor = System.Drawing.Color.Gainsboro;
                    }
                }
                // bOrderCodeSet is cleared before txtOrderCode is overwritten with the line item's
                // OrderCode. ToString turns a DBNull order code into an empty box. The valve model
                // name comes from GetValveModel for the current iValveModelID.
                bOrderCodeSet = false;
                txtOrderCode.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["OrderCode"].ToString();
                txtValveModel.Text = clsObjectClass.objCommon.GetValveModel(iValveModelID);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "PopUpAllStaticComboForGarverex", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            Console.Write(bOrderCodeSet);
        }
        //method to populate Shut Off Class
        public void PopShutOffClass()
        {

            string strSQL = string.Empty;
            string sAttValue = string.Empty;
            DataTable dtTemp = new DataTable();

            // Binds cboShutOffClass to the ShutOff_Ref row whose ID matches the line item's
            // ShutOff attribute. The attribute is taken only when GetAttributeInfo returns neither
            // the text "null" nor an empty string. It is then parsed as an integer, so only an
            // integer's text reaches the SQL string, and a non-numeric value leaves sAttValue
            // empty.
            try
            {
                //Build Query
                if (MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objGarverexActuator.sSelectionTableName, "string", "ShutOff") != "null" && MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objGarverexActuator.sSelectionTableName, "string", "ShutOff") != "")
                    sAttValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objGarverexActuator.sSelectionTableName, "string", "ShutOff");

                int iShutOffID;
                // Example: an attribute of "3" builds the query with WHERE ShutOffID = 3. Because
                // int.TryParse accepts surrounding whitespace, " 7 " becomes "7".
                if (int.TryParse(sAttValue, out iShutOffID))
                    sAttValue = iShutOffID.ToString();
                else
                    sAttValue = "";

                strSQL = " SELECT ShutOff, ShutOffID  FROM ShutOff_Ref WHERE ShutOffID = " + sAttValue;

                dtTemp = clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                BindComboBox(ref cboShutOffClass, clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
             }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " PopShutOffClass", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // dtTemp is disposed after the catch, so it is released on both the normal and the
            // error path.
            dtTemp.Dispose();
        }
        //Method to load the data from database 
        private void LoadSelectionCombo(ref DataTable dtSelection)
        {
            // Rebinds the trim control, shut-off and valve size combos to the reference rows whose
            // IDs are stored in the first row of dtSelection. An empty dtSelection skips all three
            // lookups and only refreshes the valve model text.
            try
            {
                string sUnit = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["UOM"].ToString();

                string wherestr = string.Empty;
                // bInLoadData on objGarverexActuator is raised here and lowered only after the
                // lookups and the valve model text are done.
                objGarverexActuator.bInLoadData = true;
                string strSQL = string.Empty;

                if (dtSelection.Rows.Count > 0)
                {
                    // Each of the three lookups is skipped when the selection table is the one
                    // named by sDSHSelection. The same test is repeated before each lookup.
                    if (!(objGarverexActuator.sSelectionTableName.ToString() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection.ToString()))
                    {
                        strSQL = "";
                        wherestr = dtSelection.Rows[0]["Control"].ToString();
                        // An empty Control value leaves cboTrimControl as it was. A non-numeric
                        // value makes Convert.ToInt32 throw, and the catch reports it.
                        if (!string.IsNullOrEmpty(wherestr) && wherestr != "")
                        {
                            //Query the table with condition.
                            strSQL = " SELECT Control, ControlID  FROM Control_Ref WHERE ControlID = " + Convert.ToInt32(wherestr);
                            BindComboBox(ref cboTrimControl, clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                        }
                    }
                    if (!(objGarverexActuator.sSelectionTableName.ToString() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection.ToString()))
                    {
                        strSQL = "";
                        wherestr = dtSelection.Rows[0]["ShutOff"].ToString();
                        if (!string.IsNullOrEmpty(wherestr) && wherestr != "")
                        {
                            //Query the table with condition.
                            strSQL = " SELECT ShutOff, ShutOffID  FROM ShutOff_Ref WHERE ShutOffID = " + Convert.ToInt32(wherestr);
                            BindComboBox(ref cboShutOffClass, clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                        }
                    }

                    if (!(objGarverexActuator.sSelectionTableName.ToString() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection.ToString()))
                    {
                        strSQL = "";
                        wherestr = dtSelection.Rows[0]["ValveSize"].ToString();
                        if (!string.IsNullOrEmpty(wherestr) && wherestr != "")
                        {
                            // The unit test uses ToUpper, so "Metric" and "METRIC" both read the
                            // ValveSizeMM column. ENGLISH reads the ValveSize column, and both
                            // query the same ValveSizeID.
                            if (sUnit.ToUpper().Equals("ENGLISH"))
                                strSQL = " SELECT ValveSize, ValveSizeID  FROM ValveSize_Ref WHERE ValveSizeID = " + Convert.ToInt32(wherestr);
                            else if (sUnit.ToUpper().Equals("METRIC"))
                                strSQL = " SELECT ValveSizeMM, ValveSizeID  FROM ValveSize_Ref WHERE ValveSizeID = " + Convert.ToInt32(wherestr);
                            BindComboBox(ref cboValveSize, clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                        }
                    }
                }
                txtValveModel.Text= clsObjectClass.objCommon.GetValveModel(iValveModelID);

                objGarverexActuator.bInLoadData = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " LoadSelectionCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        //Method to inialize static combobox on form load.
        private void InitialiseStaticCombo()
        {
            // Returns the form to a blank state. Each selection combo is disabled through
            // DisableCombo and deselected with SelectedIndex -1. Each text box is emptied and
            // disabled, several also with a grey background, and the valve model text is cleared
            // first.
            try
            {
                txtValveModel.Text = "";
                //Actuator Type
                objGarverexActuator.DisableCombo(ref cboActuatorType);
                cboActuatorType.SelectedIndex = -1;

                //Actuator Manufacturer
                objGarverexActuator.DisableCombo(ref cboManufacturer);
                cboManufacturer.SelectedIndex = -1;

                //Actuator Mechanism
                objGarverexActuator.DisableCombo(ref cboActuatorMechanism);
                cboActuatorMechanism.SelectedIndex = -1;

                //Lock in the Last Position on Failure or Loss Of Input 
                objGarverexActuator.DisableCombo(ref cboLockinLastPosition);
                cboLockinLastPosition.SelectedIndex = -1;

                //Fail Position  
                objGarverexActuator.DisableCombo(ref cboFailPosition);
                cboFailPosition.SelectedIndex = -1;

                //Actuator Action 
                objGarverexActuator.DisableCombo(ref cboActuatorAction);
                cboActuatorAction.SelectedIndex = -1;

                //Shut Off Class                
                objGarverexActuator.DisableCombo(ref cboShutOffClass);
                cboShutOffClass.SelectedIndex = -1;

              //Min and Max Air Supply
                txtMinAir.Text = "";
                txtMinAir.Enabled = false;
                txtMaxAir.Text = "";
                txtMaxAir.Enabled = false;

                //Electric Power
                objGarverexActuator.DisableCombo(ref cboElectricPower);
                cboElectricPower.SelectedIndex = -1;

                //Manual Over Ride                
                objGarverexActuator.DisableCombo(ref cboManualOverRide);
                cboManualOverRide.SelectedIndex = -1;

                //Other Manufacturer
                txtManufacturer.Text = "";
                txtManufacturer.BackColor = Color.Gainsboro;
                txtManufacturer.Enabled = false;
                // SendToBack moves the box to the back of its parent's z-order, so overlapping
                // controls draw over it while it is unused. The other-power box gets the same
                // treatment below.
                txtManufacturer.SendToBack();

                //Other Electric Power
                txtElectricPowerOther.Text = "";
                txtElectricPowerOther.BackColor = Color.Gainsboro;
                txtElectricPowerOther.Enabled = false;
                txtElectricPowerOther.SendToBack();

                //Hydrulic Pressure
                txtHydrualicPressure.Text = "";
                txtHydrualicPressure.Enabled = false;

                //Hydrulic Flow Rate
                txtHydrualicFlowRate.Text = "";
                txtHydrualicFlowRate.Enabled = false;

                //Actuator Make
                txtActuatorMake.Text = "";
                txtActuatorMake.Enabled = false;
                txtActuatorMake.BackColor = Color.Gainsboro;

                //Actuator Model/Size
                txtActuatorModelSize.Text = "";
                txtActuatorModelSize.Enabled = false;
                txtActuatorModelSize.BackColor = Color.Gainsboro;

                //No Of Spring
                txtlSpringNo.Text = "";
                txtlSpringNo.Enabled = false;
                txtlSpringNo.BackColor = Color.Gainsboro;

                //Spring Range
                txtSpringRange.Text = "";
                txtSpringRange.Enabled = false;
                txtSpringRange.BackColor = Color.Gainsboro;

                //Actuator Notes
                rtxtActuatorNotes.Text = "";
                rtxtActuatorNotes.Enabled = false;

                //Length of Extended Stem
                txtLengthofExtendedStem.Text = "";
                txtLengthofExtendedStem.Enabled = false;

                //Length of Pups
                txtLengthofPups.Text = "";
                txtLengthofPups.Enabled = false;

                //Anti Static
                txtAntiStatic.Text = "";
                txtAntiStatic.Enabled = false;
                txtAntiStatic.BackColor = Color.Gainsboro;

                //Torque
                txtTorque.Text = "";
                // Torque is the only text box left enabled and white after the reset.
                txtTorque.Enabled = true;
                txtTorque.BackColor = Color.White;

                objGarverexActuator.DisableCombo(ref cboValveStemAntiBlowOut);
                cboValveStemAntiBlowOut.SelectedIndex = -1;
                    
                objGarverexActuator.DisableCombo(ref cboEmergencySeatSealInjection);
                cboEmergencySeatSealInjection.SelectedIndex = -1;

                objGarverexActuator.DisableCombo(ref cboEmergencyStemSealInjection);
                cboEmergencyStemSealInjection.SelectedIndex = -1;

                objGarverexActuator.DisableCombo(ref cboExtendedStem);
                cboExtendedStem.SelectedIndex = -1;

                objGarverexActuator.DisableCombo(ref cboValveSize);
                cboValveSize.SelectedIndex = -1;

                objGarverexActuator.DisableCombo(ref cboTrimControl);
                cboTrimControl.SelectedIndex = -1;

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " InitiliseStaticCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        //Method to refresh the valve model and set the line item status for the actuator type
        public void ValidateActuator()
        {
            try
            {
                // SetTableName runs before sSelectionTableName is read below. GetActuatorType
                // supplies the type text tested further down.
                objGarverexActuator.SetTableName();
                string sActuatorType= GetActuatorType();
                if (frmSmartSelectMain.ClickedNode != null && frmSmartSelectMain.ClickedNode.Parent != null)
                {
                    // The valve model is read only when the clicked tree node has a parent. A
                    // "null" attribute becomes 0; any other text goes through Convert.ToInt16, so
                    // a value above 32767 or a non-numeric value throws into the catch.
                    iValveModelID = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objGarverexActuator.sSelectionTableName, "int", "ValveModel") != "null" ? Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objGarverexActuator.sSelectionTableName, "int", "ValveModel")) : 0;
                }
                // When GetActuatorType reports "None" or "Other", the main form's line item status
                // is set with the arguments 2 and 1. This is the same call the actuator type
                // handler makes for types 0 and 21.
                if (sActuatorType == "None" || sActuatorType == "Other")
                {
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message+ " ValidateActuator", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        //method to calculate min and max air supply on UOM change
        private void ChangeMinMaxAirOnUOM(string sPrivUnit, string sNewUnit, int iValModID)
        {
            // Converts the max and min air supply boxes from the previous pressure unit to the new
            // one. It then rounds them, and torque as well, for the line item's unit system. Each
            // unit name is mapped to a display unit and then to a gauge unit through objActuator
            // before the two are compared.
            clsGetObjectsClass objGetObject = new clsGetObjectsClass();
            clsUnitsConversion objUnitsConversion = objGetObject.clsUnitsConversion_Instance();

            double dMinAir = 0;
            double dMinAirToBarA = 0;
            double dMaxAir = 0;
            double dMaxAirToBarA = 0;

            try
            {
                string sDispUnit = objActuator.GetDispUnit(sNewUnit);
                string sNewGuageUnit = objActuator.GetGuageNewUnit(sDispUnit);
                string sPrevDispUnit = objActuator.GetDispUnit(sPrivUnit);
                string sPrevGuageUnit = objActuator.GetGuageNewUnit(sPrevDispUnit);

                // The unit system defaults to ENGLISH when the line item's UOM is empty, and a
                // DBNull UOM also gives an empty string through ToString.
                string strUOM = "ENGLISH";
                if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    strUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                // The switch on a bool has only a false case, so the boxes are converted only when
                // the trimmed gauge units differ; equal units go straight to rounding. Each value
                // goes into BarA with the old unit and back out with the new unit.
                switch (sPrevGuageUnit.Trim() == sNewGuageUnit.Trim())
                {
                    case false:
                        if (txtMaxAir.Text != "" && txtMaxAir.Text != "0")
                        {
                            dMaxAir = Convert.ToDouble(txtMaxAir.Text);
                            dMaxAirToBarA = objUnitsConversion.convertPressureToBarA(dMaxAir, sPrevGuageUnit);
                            txtMaxAir.Text = objUnitsConversion.convertPressureFromBarA(dMaxAirToBarA, sNewGuageUnit).ToString();
                        }
                        if (txtMinAir.Text != "" && txtMinAir.Text != "0")
                        {
                            dMinAir = Convert.ToDouble(txtMinAir.Text);
                            dMinAirToBarA = objUnitsConversion.convertPressureToBarA(dMinAir, sPrevGuageUnit);
                            txtMinAir.Text = objUnitsConversion.convertPressureFromBarA(dMinAirToBarA, sNewGuageUnit).ToString();
                        }
                        break;
                }
                // English values are rounded to whole numbers and metric values to two decimals.
                // Math.Round without a MidpointRounding argument sends halves to the even
                // neighbour. For example, 7.456 becomes 7 in English and 7.46 in metric, and 2.5
                // becomes 2 in English. A UOM that is neither leaves the values unrounded.
                if (strUOM.ToUpper() == "ENGLISH")
                {
                    if (!string.IsNullOrEmpty(txtMaxAir.Text) && txtMaxAir.Text != "0")
                        txtMaxAir.Text = Math.Round(Convert.ToDouble(txtMaxAir.Text)).ToString();

                    if (!string.IsNullOrEmpty(txtMinAir.Text) && txtMinAir.Text != "0")
                        txtMinAir.Text = Math.Round(Convert.ToDouble(txtMinAir.Text)).ToString();

                    if (!string.IsNullOrEmpty(txtTorque.Text) && txtTorque.Text != "0")
                        txtTorque.Text = Math.Round(Convert.ToDouble(txtTorque.Text)).ToString();

                }
                else if (strUOM.ToUpper() == "METRIC")
                {
                    if (!string.IsNullOrEmpty(txtMaxAir.Text) && txtMaxAir.Text != "0")    
                        txtMaxAir.Text = Math.Round(Convert.ToDouble(txtMaxAir.Text), 2).ToString();

                    if (!string.IsNullOrEmpty(txtMinAir.Text) && txtMinAir.Text != "0")
                        txtMinAir.Text = Math.Round(Convert.ToDouble(txtMinAir.Text), 2).ToString();

                    if (!string.IsNullOrEmpty(txtTorque.Text) && txtTorque.Text != "0")
                        txtTorque.Text = Math.Round(Convert.ToDouble(txtTorque.Text), 2).ToString();
                }
            }
            catch (Exception e)
            {
                frmMsgBox.Show("ChangeMinMaxAirOnUOM" + e.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
        }
        //Returns True if valvemodel/Size is changed in SMART Tool - NEW dependecy relook
        private bool IquaroDorChanged(DataTable dtActuator)
        {
            try
            {
                // Returns true when the actuator data no longer matches the line item. It returns
                // false when inputs are missing or an exception is caught. It also overwrites
                // iValveModelID with the line item's ValveModel attribute through Convert.ToInt32,
                // so a "null" attribute throws, is reported, and yields false.
                int iValveModel = 0;

                // A null or empty dtActuator, or a line item without selection rows, returns false
                // before anything else is read.
                if (dtActuator == null || dtActuator.Rows.Count <= 0 || MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName] == null || MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows.Count <= 0)
                    return false;

                iValveModelID = Convert.ToInt32(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objGarverexActuator.sSelectionTableName, "int", "ValveModel"));
                // For valve models 22, 23 and 24, the line item's actuator table supplies the size
                // to compare, with an empty value read as 0. Example: an actuator table size of
                // "4" against a dtActuator size of "" compares 4 with 0 and returns true.
                if (iValveModelID == 22 || iValveModelID == 23 || iValveModelID==24)
                {
                    int iValvesize = 0;
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString()))
                        iValvesize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString());

                    int iShutoff = 0;
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Rows[0]["ShutOff"].ToString()))
                        iShutoff = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Rows[0]["ShutOff"].ToString());

                    // An empty ValveSize in dtActuator counts as 0. A change of size or of model
                    // returns true here.
                    if (Convert.ToInt32(dtActuator.Rows[0]["ValveSize"].ToString() != "" ? dtActuator.Rows[0]["ValveSize"].ToString() : "0") != iValvesize
                        || (iValveModelID != Convert.ToInt32(dtActuator.Rows[0]["ValveModel"].ToString())))
                    {
                        return true;
                    }
                }

                // Otherwise dtCopyDtActuator decides the result. A missing or empty copy sets -1
                // and returns false. A copy with a ValveModel returns true only when that model is
                // 0. A copy with an empty ValveModel writes "0" into dtActuator's ValveModel and
                // returns true.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString()))
                        iValveModel = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString());
                    else
                    {
                        dtActuator.Rows[0]["ValveModel"] = iValveModel.ToString();
                        iValveModel = 0;
                    }

                }
                else iValveModel = -1;

                if (iValveModel == 0)
                    return true;
                else return false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " IquaroDorChanged1", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }

        }
        #endregion

        #region Events or Call Backs
        private void cboValveSize_TextChanged(object sender, EventArgs e)
        {
            // bStaticComboChange is raised only around the save. G_bActuatorChanged is set on
            // every valve size change, and unlike most handlers this one does not check
            // bIsActDataLoading.
            try
            {
                bStaticComboChange = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged= true;
                SaveActuatorAttributes(cboValveSize, "ValveSize");
                bStaticComboChange = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " cboValveSize_TextChanged ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void cboShutOffClass_TextChanged(object sender, EventArgs e)
        {
            // SetTableName and the raising of bStaticComboChange sit outside the try, and the flag
            // is lowered after the catch, so it is cleared whether or not the save throws.
            // sColName is set to ShutOff before the save.
            objGarverexActuator.SetTableName();
            bStaticComboChange = true;
            try
            {
                sColName = "ShutOff";
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged= true;

                SaveActuatorAttributes(cboShutOffClass, "ShutOff");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " cboShutOffClass_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            bStaticComboChange = false;
        }
        private void cboActuatorType_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedValue skips the form update, but the code still goes on to the
                // save and the accessories refresh below.
                if (cboActuatorType.SelectedValue != null)
                {
                    // Any actuator type other than 0 and 21 fills every dependent combo for that
                    // type and valve model. It also opens the text boxes through EnableTextBoxes
                    // and turns the anti-static box into a read-only Yes. The line item's
                    // BonnetType is passed to popActExtendedStem.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) != 0 && Convert.ToInt32(cboActuatorType.SelectedValue) != 21)
                    {
                        int iBonnetType = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["BonnetType"]);
                        int iEnd = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["EndConnection"] == DBNull.Value ? 0 : Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["EndConnection"]);
                        // The pups box follows the same end connection 151 rule as
                        // PopUpAllStaticCombo, but here it is cleared whatever it held.
                        if (iEnd == 151)
                        {
                            txtLengthofPups.Enabled = true;
                            txtLengthofPups.BackColor = System.Drawing.Color.White;
                            txtLengthofPups.Text = "";
                        }
                        else
                        {
                            txtLengthofPups.Enabled = false;
                            txtLengthofPups.Text = "";
                            txtLengthofPups.BackColor = System.Drawing.Color.Gainsboro;
                        }
                        txtAntiStatic.Text = "Yes";
                        txtAntiStatic.ReadOnly = true;
                        txtAntiStatic.BackColor = System.Drawing.Color.Gainsboro;
                        
                        objGarverexActuator.popActManufacturer( ref cboManufacturer);
                        objGarverexActuator.popActMechanism(ref cboActuatorMechanism);
                        objGarverexActuator.popActAction(ref cboActuatorAction, cboActuatorType, iValveModelID);
                        objGarverexActuator.PopElectricPower(ref cboElectricPower, cboActuatorType);
                        objGarverexActuator.popManualOverRide(ref cboManualOverRide);
                        objGarverexActuator.popActExtendedStem(ref cboExtendedStem, iBonnetType);
                        objGarverexActuator.popActEmergencyStemSealInjection(ref cboEmergencyStemSealInjection);
                        objGarverexActuator.popActEmergencySeatSealInjection(ref cboEmergencySeatSealInjection);
                        objGarverexActuator.popActValveStemAntiBlowOut(ref cboValveStemAntiBlowOut);
                        EnableTextBoxes();
                    }
                    else
                    {
                        // Types 0 and 21 reset the form through InitializeForm and set the line
                        // item status with the same 2 and 1 arguments that ValidateActuator uses.
                        InitializeForm();
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                    }

                }
                // G_bIsValveModelChanged is cleared on every type change. The save is skipped
                // while bIsActDataLoading is set, so loading an existing actuator does not write
                // it back.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsValveModelChanged = false;
                if (!bIsActDataLoading)
                    SaveActuatorAttributes(cboActuatorType, "ActType");

                // Dependent accessories are refreshed only when the line item's ProductBrand
                // equals 5 and no load is in progress. ProductBrand is read from the sSelection
                // table, not sSelectionTableName. The accessories form is created through
                // frmAccessories_Instance before FillDependentAccessories is called.
                if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ProductBrand"]) == 5)
                {
                    if (!bIsActDataLoading)
                    {
                        clsObjectClass.frmAccessories_Instance();
                        clsObjectClass.objfrmAccessories.FillDependentAccessories("ActType");
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsValveModelChanged = false;
                    }
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " cboActType_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void cboElectricPower_TextChanged(object sender, EventArgs e)
        {

            // Any power entry other than 110 clears the free-text box, so a typed value is not
            // saved with a listed choice. SetOtherValue is skipped while bInLoadDataForOther is
            // set. The save passes the text box so the typed value is stored with the combo.
            if (cboElectricPower.SelectedValue != null)
            {
                if (cboElectricPower.SelectedValue.ToString() != "110")//elctricpower others
                {
                    txtElectricPowerOther.Text = "";
                }
                if (!bInLoadDataForOther)
                    SetOtherValue(cboElectricPower, txtElectricPowerOther);
                if (!bIsActDataLoading)
                    SaveActuatorAttributes(cboElectricPower, "ElectricPower", txtElectricPowerOther);
            }
        }
        private void cboActuatorAction_TextChanged(object sender, EventArgs e)
        {
            // Fail position options depend on action, actuator type and valve model, so they are
            // refilled on each action change. Clearing the action disables the fail position combo
            // instead.
            if (cboActuatorAction.SelectedValue != null)
            {
                objGarverexActuator.popFailPosition(ref cboFailPosition, cboActuatorAction, cboActuatorType, iValveModelID);
            }
            else
                objGarverexActuator.DisableCombo(ref cboFailPosition);

            if (!bIsActDataLoading)
                SaveActuatorAttributes(cboActuatorAction, "ActAction");
        }
        private void txtElectricPowerOther_TextChanged(object sender, EventArgs e)
        {
            // The typed power text is saved when a power entry is selected or the box holds text,
            // so clearing the box with no selection writes nothing.
            if (cboElectricPower.SelectedValue != null || txtElectricPowerOther.Text != "")
            {
                if (!bIsActDataLoading)
                    SaveActuatorAttributes(cboElectricPower, "ElectricPower", txtElectricPowerOther);
            }
        }
        private void cboManufacturer_TextChanged(object sender, EventArgs e)
        {
            // This follows the electric power pattern. Any manufacturer other than 107 clears the
            // manufacturer text box, SetOtherValue runs unless bInLoadDataForOther is set, and the
            // save passes the text box with the combo.
            if (cboManufacturer.SelectedValue != null)
            {
                if (cboManufacturer.SelectedValue.ToString() != "107")//others
                {
                    txtManufacturer.Text = "";
                }
                if (!bInLoadDataForOther)
                    SetOtherValue(cboManufacturer, txtManufacturer);
                if (!bIsActDataLoading)
                    SaveActuatorAttributes(cboManufacturer, "ActManufacturer", txtManufacturer);
            }
                
        }
        private void cboActuatorMechanism_TextChanged(object sender, EventArgs e)
        {

            // The mechanism save needs both a selected value and no load in progress, so a cleared
            // selection writes nothing.
            if (cboActuatorMechanism.SelectedValue != null && !bIsActDataLoading)
                SaveActuatorAttributes(cboActuatorMechanism, "ActMechanism");
        }
        private void cboLockinLastPosition_TextChanged(object sender, EventArgs e)
        {
            // The lock-in combo follows the same rule and is saved under the column name
            // ActOnIncrInputSignal.
            if(cboLockinLastPosition.SelectedValue != null && !bIsActDataLoading)
                SaveActuatorAttributes(cboLockinLastPosition, "ActOnIncrInputSignal");
        }
        private void cboFailPosition_TextChanged(object sender, EventArgs e)
        {
            if (cboFailPosition.SelectedValue != null)
            {
                // Lock-in options are refilled from the selected fail position ID and the valve
                // model. A cleared fail position disables the lock-in combo instead.
                objGarverexActuator.popIncrInputSignal(ref cboLockinLastPosition, Convert.ToInt32(cboFailPosition.SelectedValue), iValveModelID);
            }
            else
                objGarverexActuator.DisableCombo(ref cboLockinLastPosition);
            if (!bIsActDataLoading)
                SaveActuatorAttributes(cboFailPosition, "ActFailPosition");
        }
        private void cboManualOverRide_TextChanged(object sender, EventArgs e)
        {
            // The remaining combos check only the loading flag, so they are saved even when
            // nothing is selected.
            if (!bIsActDataLoading)
                SaveActuatorAttributes(cboManualOverRide, "ManualOverRide");
        }
        private void cboValveStemAntiBlowOut_TextChanged(object sender, EventArgs e)
        {
            if (!bIsActDataLoading)
                SaveActuatorAttributes(cboValveStemAntiBlowOut, "ValveStemAntiBlowOut");
        }
        private void cboEmergencySeatSealInjection_TextChanged(object sender, EventArgs e)
        {
            if (!bIsActDataLoading)
                SaveActuatorAttributes(cboEmergencySeatSealInjection, "EmergencySeatSealInjection");
        }
        private void cboEmergencyStemSealInjection_TextChanged(object sender, EventArgs e)
        {
            if (!bIsActDataLoading)
                SaveActuatorAttributes(cboEmergencyStemSealInjection, "EmergencyStemSealInjection");
        }
        private void cboExtendedStem_TextChanged(object sender, EventArgs e)
        {
            // Extended stem value 102 is the only one that opens the length box. Every change,
            // including reselecting 102, empties the box. A null SelectedValue converts to 0 and
            // greys it out.
            if (Convert.ToInt32(cboExtendedStem.SelectedValue) == 102)
            {
                txtLengthofExtendedStem.Enabled = true;
                txtLengthofExtendedStem.Text = "";
                txtLengthofExtendedStem.BackColor = System.Drawing.Color.White;
            }
            else
            {
                txtLengthofExtendedStem.Enabled = false;
                txtLengthofExtendedStem.Text = "";
                txtLengthofExtendedStem.BackColor = System.Drawing.Color.Gainsboro;
            }
            if (!bIsActDataLoading)
                SaveActuatorAttributes(cboExtendedStem, "ExtendedStem");
        }
        #endregion
    }
}
