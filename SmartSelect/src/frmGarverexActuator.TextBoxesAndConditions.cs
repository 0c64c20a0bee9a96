/*
 * Configures the actuator form's input controls and builds the pieces its lookups rely on.
 * EnableTextBoxes turns the air, hydraulic and electric fields on or off by valve model and
 * actuator type. SetUnit and SetUILanguage fill the labels. The two SetOtherValue overloads swap a
 * combo box for its free-text box when an "Other" entry is chosen or restored. Several methods
 * return SQL fragments beginning with " AND", built from combo selections and the valve model, for
 * appending to a query that already has a WHERE clause; ValidateActTypeVal, BindComboBox and
 * SetUILanguage catch exceptions and show them in frmMsgBox rather than throwing.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using C1.Win.C1List;

#endregion

namespace SmartSelect
{
    public partial class frmGarverexActuator
    {
        /// <summary>
        /// Chooses one of three layouts from iValveModelID and the actuator type's value, then
        /// always resets the common actuator fields. A field that is disabled is also cleared and
        /// greyed (Gainsboro), and an enabled one is set white, so its colour matches its state.
        /// When no branch matches, the air, hydraulic and electric controls keep whatever state
        /// they already had.
        /// </summary>
        public void EnableTextBoxes()
        {
            // Taken when the type is 20 for any model, or when the model is 22, 23 or 24 and the
            // type is 19. Air supply is closed and cleared, while hydraulic pressure and flow rate
            // are opened and cleared.
            if (((iValveModelID == 22) || (iValveModelID == 24) || (iValveModelID == 23)) && (Convert.ToInt32(cboActuatorType.SelectedValue) == 19) || (Convert.ToInt32(cboActuatorType.SelectedValue) == 20))
            {
                //Hydraulic / Hydraulic- Negative
                lblAvailMaxAirSupply.Visible = true;
                lblAvailMinAirSupply.Visible = true;

                txtMaxAir.Enabled = false;
                txtMinAir.Enabled = false;

                txtMinAir.Text = "";
                txtMaxAir.Text = "";

                txtMinAir.BackColor = System.Drawing.Color.Gainsboro;
                txtMaxAir.BackColor = System.Drawing.Color.Gainsboro;

                lblMinAirUOM.Visible = true;
                lblMaxAirUOM.Visible = true;

                lblHydrualicPressure.Visible = true;
                txtHydrualicPressure.Enabled = true;
                txtHydrualicPressure.Text = "";
                txtHydrualicPressure.BackColor = System.Drawing.Color.White;
                // Only type 20 also opens electric power. For type 19 the combo is greyed and its
                // Other text box is sent to the back, as SetOtherValue does when the combo itself
                // is to be shown.
                if (Convert.ToInt32(cboActuatorType.SelectedValue) == 20)
                {
                    lblElectricPower.Visible = true;
                    cboElectricPower.Enabled = true;
                    txtElectricPowerOther.Enabled = true;
                }
                else
                {
                    lblElectricPower.Visible = true;
                    cboElectricPower.Enabled = false;
                    cboElectricPower.BackColor = System.Drawing.Color.Gainsboro;
                    txtElectricPowerOther.Enabled = false;
                    txtElectricPowerOther.SendToBack();
                }

                lblHydrualicFlowRate.Visible = true;
                txtHydrualicFlowRate.Enabled = true;
                txtHydrualicFlowRate.Text = "";
                txtHydrualicFlowRate.BackColor = System.Drawing.Color.White;
            }
            else if (((iValveModelID == 22) || (iValveModelID == 23) || (iValveModelID == 24)) && Convert.ToInt32(cboActuatorType.SelectedValue) == 18 || (Convert.ToInt32(cboActuatorType.SelectedValue) == 17))
            {
                //Air&Electric

                lblAvailMaxAirSupply.Visible = true;
                lblAvailMinAirSupply.Visible = true;

                // Reached when the type is 17 for any model, or when the model is 22, 23 or 24
                // with type 18. Air supply is the only group opened here; hydraulic and electric
                // inputs are closed.
                txtMaxAir.Enabled = true;
                txtMinAir.Enabled = true;

                // Air values are cleared only when G_iLineID is 0. For any other value, text
                // already in the boxes is kept.
                if (clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
                {
                    txtMaxAir.Text = "";
                    txtMinAir.Text = "";
                }

                txtMaxAir.BackColor = System.Drawing.Color.White;
                txtMinAir.BackColor = System.Drawing.Color.White;

                lblMinAirUOM.Visible = true;
                lblMaxAirUOM.Visible = true;

                lblHydrualicPressure.Visible = true;
                txtHydrualicPressure.Enabled = false;
                txtHydrualicPressure.Text = "";
                txtHydrualicPressure.BackColor = System.Drawing.Color.Gainsboro;

                lblElectricPower.Visible = true;
                cboElectricPower.Enabled = false;
                cboElectricPower.BackColor = System.Drawing.Color.Gainsboro;
                txtElectricPowerOther.Enabled = false;
                txtElectricPowerOther.SendToBack();

                lblHydrualicFlowRate.Visible = true;
                txtHydrualicFlowRate.Enabled = false;
                txtHydrualicFlowRate.Text = "";
                txtHydrualicFlowRate.BackColor = System.Drawing.Color.Gainsboro;
            }
            else if ((iValveModelID == 22) || (iValveModelID == 23) || (iValveModelID == 24))
            {
                // Within models 22 to 24, only type 6 changes anything here; other types leave the
                // air, electric and hydraulic controls untouched. Air and hydraulic fields are
                // closed and cleared, while electric power is opened.
                if ((Convert.ToInt32(cboActuatorType.SelectedValue) == 6))
                {
                    //Pneumatic
                    lblAvailMaxAirSupply.Visible = true;
                    lblAvailMinAirSupply.Visible = true;

                    txtMaxAir.Enabled = false;
                    txtMinAir.Enabled = false;

                    txtMinAir.Text = "";
                    txtMaxAir.Text = "";
                    txtMaxAir.BackColor = System.Drawing.Color.Gainsboro;
                    txtMinAir.BackColor = System.Drawing.Color.Gainsboro;

                    lblMinAirUOM.Visible = true;
                    lblMaxAirUOM.Visible = true;

                    lblElectricPower.Visible = true;
                    cboElectricPower.Enabled = true;
                    txtElectricPowerOther.Enabled = true;

                    lblHydrualicPressure.Visible = true;
                    txtHydrualicPressure.Enabled = false;
                    txtHydrualicPressure.Text = "";
                    txtHydrualicPressure.BackColor = System.Drawing.Color.Gainsboro;

                    lblHydrualicFlowRate.Visible = true;
                    txtHydrualicFlowRate.Enabled = false;
                    txtHydrualicFlowRate.Text = "";
                    txtHydrualicFlowRate.BackColor = System.Drawing.Color.Gainsboro;
                }
            }

            // Runs for every model and type. Make, model size, spring fields and notes are opened
            // and cleared. The anti-static box only gets its colour, and the torque box is opened
            // without clearing its text.
            txtActuatorMake.Enabled = true;
            txtActuatorMake.BackColor = System.Drawing.Color.White;
            txtActuatorMake.Text = "";

            txtActuatorModelSize.Enabled = true;
            txtActuatorModelSize.BackColor = System.Drawing.Color.White;
            txtActuatorModelSize.Text = "";

            txtlSpringNo.Enabled = true;
            txtlSpringNo.BackColor = System.Drawing.Color.White;
            txtlSpringNo.Text = "";

            txtSpringRange.Enabled = true;
            txtSpringRange.BackColor = System.Drawing.Color.White;
            txtSpringRange.Text = "";

            rtxtActuatorNotes.Enabled = true;
            rtxtActuatorNotes.BackColor = System.Drawing.Color.White;
            rtxtActuatorNotes.Text = "";
            txtAntiStatic.BackColor = System.Drawing.Color.White;

            txtTorque.Enabled = true;
            txtTorque.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Returns a filter fragment for models 22, 23 and 24, and an empty string for any other
        /// model. A null actuator type becomes 0. For example, model 23 with nothing selected gives
        /// " AND L.ActTypeID = 0 AND L.ValveModelID = 23", and type 18 gives " AND L.ActTypeID = 18
        /// AND L.ValveModelID = 23".
        /// </summary>
        private string SetInitialCondition()
        {
            var sWhereClause = "";
            //Air / Hydraulic Actuators
            if ((iValveModelID == 22) || (iValveModelID == 23) || (iValveModelID == 24))
            {
                sWhereClause = " AND L.ActTypeID = " + ((cboActuatorType.SelectedValue == null) ? "0" : cboActuatorType.SelectedValue) +
                               " AND L.ValveModelID = " + iValveModelID;
            }
            return sWhereClause;
        }

        /// <summary>
        /// Copies MaxAir and MinAir from the first row into the air boxes. The table needs at least
        /// one row, or Rows[0] throws. An empty or DBNull cell converts to an empty string and
        /// leaves the box's current text. The ref parameter is only read.
        /// </summary>
        private void SetDBTextValues(ref DataTable CopyDtAct)
        {
            string sVal = "";

            sVal = CopyDtAct.Rows[0]["MaxAir"].ToString();
            if (!String.IsNullOrEmpty(sVal))
            {
                txtMaxAir.Text = sVal;
            }

            sVal = CopyDtAct.Rows[0]["MinAir"].ToString();
            if (!String.IsNullOrEmpty(sVal))
            {
                txtMinAir.Text = sVal;
            }
        }

        private void SetUnit()
        {

            string sCustVal = "";
            string sSel = "";

            // The selection table name is read from objGarverexActuator, which BindComboBox fills
            // through SetTableName. The table needs a first row.
            sSel = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
            // Two steps: GetDispUnit normalises the stored unit against Units_S, then
            // GetGuageNewDispUnit reduces it to psig or barg, so "kPa a" ends as "barg". Both air
            // labels show the same unit.
            var sDispUnit = GetDispUnit(sSel);
            sCustVal = GetGuageNewDispUnit(sDispUnit);

            lblMaxAirUOM.Text = sCustVal;
            lblMinAirUOM.Text = sCustVal;

            string sUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
            // The comparison is case-insensitive through ToUpper. Any other value leaves the
            // torque label with its earlier text, such as the ft•lbf resource set by
            // SetUILanguage.
            if (sUOM.ToUpper().Equals("ENGLISH"))
            {
                lblTorqueUOM.Text = "ft•lbf";
            }
            else if (sUOM.ToUpper().Equals("METRIC"))
            {
                lblTorqueUOM.Text = "N•m";
            }
        }

        private void SetActCode()
        {
        }

        /// <summary>
        /// Returns false when electric power or manufacturer has value 7 and its matching text box
        /// is empty, and true otherwise. The message is suppressed while binLoadSaveData is set,
        /// but the result is still false.
        /// </summary>
        public bool ValidateActTypeVal()
        {
            try
            {
                // A null selection becomes 0 before the cast. The cast unboxes to int, so a
                // SelectedValue holding any other type throws InvalidCastException, which the
                // catch turns into an error message and a false result.
                if (((int)(cboElectricPower.SelectedValue == null ? 0 : cboElectricPower.SelectedValue) == 7) || ((int)(cboManufacturer.SelectedValue == null ? 0 : cboManufacturer.SelectedValue) == 7))
                {
                    if ((((int)(cboElectricPower.SelectedValue == null ? 0 : cboElectricPower.SelectedValue) == 7) && (txtElectricPowerOther.Text == "")) || (((int)(cboManufacturer.SelectedValue == null ? 0 : cboManufacturer.SelectedValue) == 7) && (txtManufacturer.Text == "")))
                    {
                        if (!binLoadSaveData)
                        {
                            sMesg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPleaseEnterValue + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                            frmMsgBox.Show(sMesg, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        }
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ValidateActTypeVal", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when both units are non-empty and differ under case-sensitive ordinal
        /// Equals. "psig" to "barg" gives true, while "" to "barg" and "barg" to "barg" give false.
        /// A null first argument passes the != "" test and then throws on Equals.
        /// </summary>
        private bool IsUOMChanged(string sPrivUOM, string sNewUOM)
        {
            if ((sPrivUOM != "") && (sNewUOM != ""))
            {
                if (!(sPrivUOM.Equals(sNewUOM)))
                {
                    //UOM has changed. Do the necessary changes.
                    return true;
                }

                return false;
            }
            return false;
        }

        /// <summary>
        /// Binds a copy of dtTable and then disposes dtTable, so the caller must not use that table
        /// afterwards; the combo keeps only the copy. The first row is selected when there is at
        /// least one row. A table with fewer than two columns throws, and the error is shown in a
        /// message box.
        /// </summary>
        public void BindComboBox(ref C1.Win.C1List.C1Combo cmbBox, DataTable dtTable)
        {
            try
            {
                // The table names are set first, since other code in this form reads them from
                // objGarverexActuator.
                objGarverexActuator.SetTableName();
                cmbBox.DataSource = null;
                cmbBox.DataSource = dtTable.Copy();
                // Column captions, not column names, become DisplayMember and ValueMember. The
                // first SetOtherValue overload later tells combos apart by this DisplayMember, for
                // example "ActManufacturer".
                cmbBox.DisplayMember = dtTable.Columns[0].Caption;
                cmbBox.ValueMember = dtTable.Columns[1].Caption;
                if ((cmbBox.ListCount > 0) && dtTable.Rows.Count > 0)
                {
                    cmbBox.SelectedIndex = 0;
                }
                // The single column spans the full combo width and headers are hidden, so the
                // dropdown reads as a plain list.
                cmbBox.ColumnWidth = cmbBox.Width;
                cmbBox.ColumnHeaders = false;
                if (dtTable != null) dtTable.Dispose();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " BindComboBox", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Fills each label from its resource string, formatted with the current culture and with
        /// sCultureSymbol as argument {0}. lblTorqueUOM is set to the ft•lbf resource here, so
        /// running this after SetUnit replaces a metric torque unit. A failure on any label skips
        /// all the labels after it and shows an error.
        /// </summary>
        public void SetUILanguage()
        {
            try
            {
                lblActuatorType.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resActuatorType, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblManufacturer.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resActManufacturer, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblActuatorMechanism.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resActMechanism, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblActuatorAction.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resActuatorAction, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblFailPosition.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFailPosition, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblLockinLastPosition.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLockinLastPosition, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblLeakage.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLeakage, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblAvailMaxAirSupply.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resAvailMaxAirSupply, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblAvailMinAirSupply.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resAvailMinAirSupply, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblHydrualicPressure.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resHydraulicPressure, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblElectricPower.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resElectricPower, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblHydrualicFlowRate.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resHydraulicFlowRate, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblActuatorMake.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resActMake, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblActuatorModelSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resActModelSize, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblSpringNo.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSpanSpringNo, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblSpringRange.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSpringSettingRange, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblManualOverRide.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resManualOverride, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblActuatorNotes.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resActNotes, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblValveStemAntiBlowOut.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resValveStemAntiBlowout, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblEmergencySeatSealInjection.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEmergencySeatSealInjection, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblEmergencyStemSealInjection.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEmergencyStemSealInjection, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblAntiStatic.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resAntiStatic, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblExtendedStem.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resExtendedStem, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblLengthofExtendedStem.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLengthOfExtendedStem, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblLengthofPups.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLengthOfPups, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblTorqueUOM.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resftlbf, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblOrderCode.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resOrderCodeOne, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblValveModel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resValveModel, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblActTrimControl.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCharControl, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmActuator:SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Handles a change on the manufacturer or electric power combo, told apart by its
        /// DisplayMember. Value 107 for ActManufacturer, or 110 for ElectricPower, asks the user
        /// for free text that then replaces the combo with txtBox. Nothing happens while the combo
        /// has no selection.
        /// </summary>
        public void SetOtherValue(C1.Win.C1List.C1Combo cmbBox, TextBox txtBox)
        {
            var sDisValue = string.Empty;

            sDisValue = cmbBox.DisplayMember;

            if (cmbBox.SelectedValue != null)
            {
                if (((sDisValue == "ActManufacturer") && (Convert.ToInt32(cmbBox.SelectedValue) == 107))
                    || ((sDisValue == "ElectricPower") && (Convert.ToInt32(cmbBox.SelectedValue) == 110)))
                {
                    cmbBox.Focus();
                    var sDef = "";
                    string sCustVal = "";

                    if (sDisValue == "ActManufacturer")
                    {
                        sCustVal = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnterManufacturer, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else if (sDisValue == "ElectricPower")
                    {
                        sCustVal = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnterElectricPower, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    // InputBox writes the typed text back through sDef and returns OK or another
                    // result for cancel.
                    var drMsg = clsCommon.InputBox(clsGlobalVariables.G_sAppTitle, sCustVal, ref sDef);
                    if (drMsg == DialogResult.OK)
                    {
                        // A blank entry shows a message and calls this method again, so the prompt
                        // repeats until text is entered or the box is cancelled. Each retry adds a
                        // stack frame.
                        if (sDef.Trim() == "")
                        {
                            sMesg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnterValue + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                            frmMsgBox.Show(sMesg, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                            this.SetOtherValue(cmbBox, txtBox);
                            return;
                        }
                        // The text box goes in front of the combo, pale yellow (255, 255, 128),
                        // holding the typed value. bActOnLoadChange is set, and the line item
                        // status is set with (2, 2), the same pair used below while either combo
                        // still holds its Other value.
                        cmbBox.SendToBack();
                        txtBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                        txtBox.Enabled = true;
                        txtBox.BringToFront();
                        txtBox.Focus();
                        txtBox.Text = sDef;

                        clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = true;
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                    }
                    else
                    {
                        // On cancel, the combo goes back to the value saved in the actuator
                        // table's first row, chosen by control name, and the status becomes (2,
                        // 1).
                        if (cmbBox.SelectedValue == null)
                        {
                            cmbBox.SelectedIndex = 0;
                        }

                        if (cmbBox.Name == "cboManufacturer")
                        {
                            cmbBox.SelectedValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Rows[0]["ActManufacturer"].ToString();
                        }

                        if (cmbBox.Name == "cboElectricPower")
                        {
                            cmbBox.SelectedValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sActuatorTableName].Rows[0]["ElectricPower"].ToString();
                        }
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                    }
                }
                else
                {
                    // Any non-Other pick brings the combo forward and hides the text box. The
                    // status is (2, 1) only when neither combo holds its Other value and (2, 2)
                    // while either still does. Convert.ToInt16 turns a null selection into 0.
                    if ((Convert.ToInt16(cboManufacturer.SelectedValue) != 107) && (Convert.ToInt16(cboElectricPower.SelectedValue) != 110))
                    {
                        cmbBox.BringToFront();
                        txtBox.SendToBack();

                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                    }
                    else
                    {
                        cmbBox.BringToFront();
                        txtBox.SendToBack();

                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                    }
                }
            }
        }

        /// <summary>
        /// Restores a saved custom entry without prompting. When the combo's text is "Other", the
        /// entry for sActValueID is selected through objActuator.FindInCombo1, and txtBox shows
        /// sCustomVal in the same pale yellow. Any other text brings the combo to the front. Unlike
        /// the two-argument overload, it leaves the line item status alone.
        /// </summary>
        public void SetOtherValue(ref C1.Win.C1List.C1Combo cmbBox, ref TextBox txtBox, string sCustomVal, string sActValueID)
        {
            if (cmbBox.Text == "Other")
            {
                var sDef = sCustomVal;

                cmbBox.SendToBack();
                cmbBox.SelectedIndex = objActuator.FindInCombo1(cmbBox, sActValueID, true);
                txtBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                txtBox.Enabled = true;
                txtBox.BringToFront();
                txtBox.Text = sDef;
            }
            else
            {
                cmbBox.BringToFront();
                txtBox.SendToBack();
            }
        }

        /// <summary>
        /// Looks the unit up in Units_S, first by its display text and, when no row matches, by its
        /// stored value. Returns UnitsValue from the first matching row, or an empty string when
        /// neither query matches. Null input is treated as empty.
        /// </summary>
        public string GetDispUnit(string sValUnit)
        {
            //Gets the display unit based on value.
            string sUOM = "";
            // Single quotes are doubled before the text goes into the SQL literal, so O'x becomes
            // O''x.
            string sSafeUnit = (sValUnit ?? "").Replace("'", "''");
            string sSQLCond = "SELECT UnitsValue FROM Units_S WHERE UnitsDisplay = " + "'" + sSafeUnit + "'";
            DataTable dtTmp = new DataTable();
            dtTmp = clsObjectClass.objCommon.FillDataTable(sSQLCond, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
            if ((dtTmp != null) && (dtTmp.Rows.Count > 0))
            {
                sUOM = dtTmp.Rows[0]["UnitsValue"].ToString();
            }
            else
            {
                sSQLCond = "SELECT UnitsValue FROM Units_S WHERE UnitsValue = " + "'" + sSafeUnit + "'";
                dtTmp = clsObjectClass.objCommon.FillDataTable(sSQLCond, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if ((dtTmp != null) && (dtTmp.Rows.Count > 0))
                {
                    sUOM = dtTmp.Rows[0]["UnitsValue"].ToString();
                }
            }
            if (dtTmp != null) dtTmp.Dispose();
            return sUOM;
        }

        /// <summary>
        /// Maps a pressure unit, absolute or gauge, to the gauge unit used on the air labels: psi
        /// and atm go to psig, while kgf/cm2, kPa, MPa and bar go to barg. Matching is
        /// case-sensitive apart from the two spellings of atm. Any unlisted value, including an
        /// empty string from GetDispUnit, falls to psig.
        /// </summary>
        public string GetGuageNewDispUnit(string sUnit)
        {
            //Gets the new dispay unit based on the incoming unit
            var sRetUnit = "";

            switch (sUnit)
            {
                case "psi a":
                    sRetUnit = "psig";
                    break;
                case "kgf/cm2 a":
                    sRetUnit = "barg";
                    break;
                case "Atm":
                case "atm":
                    sRetUnit = "psig";
                    break;
                case "kPa a":
                    sRetUnit = "barg";
                    break;
                case "MPa a":
                    sRetUnit = "barg";
                    break;
                case "bar a":
                    sRetUnit = "barg";
                    break;
                case "psi g":
                    sRetUnit = "psig";
                    break;
                case "kgf/cm2 g":
                    sRetUnit = "barg";
                    break;
                case "kPa g":
                    sRetUnit = "barg";
                    break;
                case "MPa g":
                    sRetUnit = "barg";
                    break;
                case "bar g":
                    sRetUnit = "barg";
                    break;
                default:
                    sRetUnit = "psig";
                    break;
            }

            return sRetUnit;
        }

        /// <summary>
        /// Reads the stored actuator type and returns its ActType name from ActType_Ref, or an
        /// empty string when the query result is null. When the first result is not null, the query
        /// runs a second time to read the text.
        /// </summary>
        private string GetActuatorType()
        {
            var sValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objGarverexActuator.sActuatorTableName, "int", "ActType").ToString();
            int iActTypeID;
            // An empty, "NULL" (any case) or non-integer value is replaced by 0, so only an
            // integer is placed into the SQL text.
            if ((sValue == "") || sValue.ToUpper().Equals("NULL") || !int.TryParse(sValue, out iActTypeID))
            {
                sValue = "0";
            }

            var sSQL = " SELECT ActType FROM ActType_Ref WHERE ActTypeID =" + sValue;

            return (clsObjectClass.objCommon.GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString) == null)
                       ? ""
                       : clsObjectClass.objCommon.GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
        }

        /// <summary>
        /// Each of these three builders writes the shared field sCondString and returns it, so a
        /// caller must use or copy the result before calling the next one. With no selection the
        /// result is an empty string. With value 3 it is " AND  L.ActFailPositionID = 3", with two
        /// spaces after AND.
        /// </summary>
        private string GetFailPositionCondition()
        {
            sCondString = "";
            if (cboFailPosition.SelectedValue != null)
            {
                sCondString = " AND  L.ActFailPositionID = " + ((cboFailPosition.SelectedValue == null) ? "0" : cboFailPosition.SelectedValue);
            }
            return sCondString;
        }

        /// <summary>
        /// Same pattern as GetFailPositionCondition, filtering on L.ActIncrInputSignalID from the
        /// lock-in-last-position combo.
        /// </summary>
        private string GetLockInLastCondition()
        {
            sCondString = "";
            if (cboLockinLastPosition.SelectedValue != null)
            {
                sCondString = " AND  L.ActIncrInputSignalID = " + ((cboLockinLastPosition.SelectedValue == null) ? "0" : cboLockinLastPosition.SelectedValue);
            }
            return sCondString;
        }

        /// <summary>
        /// Same pattern, adding an L.TrimControlID filter from cboTrimControl, or returning an
        /// empty string when nothing is selected.
        /// </summary>
        private string GetTrimControl()
        {
            sCondString = "";
            if (cboTrimControl.SelectedValue != null)
            {
                sCondString = " AND  L.TrimControlID = " + ((cboTrimControl.SelectedValue == null) ? "0" : cboTrimControl.SelectedValue);
            }
            return sCondString;
        }
    }
}
