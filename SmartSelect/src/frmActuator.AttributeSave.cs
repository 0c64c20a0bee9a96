/*
 * Writes the actuator form's control values into the line-item attribute store. Each save fills
 * the shared sAttributeValues array (name, display value, display flag and value slots) and passes
 * it to SaveFormData with the actuator table name. The array is reused, so every call overwrites
 * the slots it needs before saving. Before saving, values are compared with row 0 of the actuator
 * table in dsLineItem, and the global change flags are raised when they differ.
 * SaveActuatorDetails runs the SaveActuatorAttributes overloads over every actuator field in a
 * fixed order, while the TextChanged handlers save one field as soon as its combo changes.
 */
namespace SmartSelect
{
    using Microsoft.CSharp.RuntimeBinder;
    using SmartSelect.Classes;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmActuator : Form
    {
        /// <summary>
        /// Set to true by the TextChanged handlers during their save so that the combo overloads of
        /// SaveActuatorAttributes pass their active-form check. It is reset to false at the end of
        /// the handler's try block.
        /// </summary>
        private bool bStaticComboChange;
        /// <summary>
        /// Read by SetOtherValuePnu to decide whether the free-text box is shown over its combo.
        /// </summary>
        public bool CheckPhuOther;
        private TextBox txtBenchSetRange;
        private TextBox txtMinReqAirPress;
        private TextBox txtMaxAllowAirPress;
        private TextBox txtSpan;
        private TextBox txtInitialBenchSet;
        public TextBox txtStemThrust;
        private TextBox txtFinalBenchSet;
        private TextBox txtTorque;
        /// <summary>
        /// Receives the current combo text as a tooltip after trim size and stroke changes.
        /// </summary>
        private C1.Win.C1SuperTooltip.C1SuperTooltip supValvetooltip;
        private TextBox txtShutOffDelta;
        public TextBox txtMinAir;
        public TextBox txtMaxAir;
        public TextBox txtStroke;
        private TextBox txtMaxAllowThrust;
        private TextBox txtActThrust;
        public C1.Win.C1List.C1Combo cboActMake;
        public TextBox txtSafetyFactor;
        /// <summary>
        /// Field set to "Stroke" by cboStroke_TextChanged; inside the SaveActuatorAttributes
        /// overloads the parameter of the same name hides it.
        /// </summary>
        private string sColName;

        /// <summary>
        /// Chooses which of a combo and its companion text box is visible. When CheckPhuOther is
        /// true, the box is brought in front with a pale yellow background (RGB 255,255,128). When
        /// it is false and no actuator type population is in progress (bInPopActType), the combo is
        /// brought forward and the box is hidden. When it is false during population, neither
        /// control is touched.
        /// </summary>
        public void SetOtherValuePnu(C1.Win.C1List.C1Combo cmbBox, TextBox txtBox)
        {
            try
            {
                if (this.CheckPhuOther)
                {
                    cmbBox.SendToBack();
                    txtBox.Visible = true;
                    txtBox.BackColor = Color.FromArgb(0xff, 0xff, 0x80);
                    txtBox.BringToFront();
                }
                else if (!this.CheckPhuOther && !this.objActuator.bInPopActType)
                {
                    cmbBox.BringToFront();
                    txtBox.Visible = false;
                    txtBox.SendToBack();
                }
            }
            catch (Exception exception)
            {
                // Errors are shown with the method name appended to the message and are not
                // rethrown, so callers carry on.
                frmMsgBox.Show(exception.Message + "SetOtherValuePnu", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Overload for a combo that has a companion free-text box. It acts only when
        /// G_iCurrentActiveForm is 1 or 2 or bStaticComboChange is set, and never while
        /// bInPopActType is true. It writes two records in sequence: first the combo's column, then
        /// "CustomActType" holding the box text.
        /// </summary>
        private void SaveActuatorAttributes(C1.Win.C1List.C1Combo cboCombo, string sColName, TextBox txtBox)
        {
            try
            {
                if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2) || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1) || this.bStaticComboChange)
                {
                    string str;
                    string str2 = "";
                    if (!this.objActuator.bInPopActType)
                    {
                        if (cboCombo.SelectedValue != null)
                        {
                            // Reads row 0 of the actuator table, so the table must already have a
                            // row; a missing row or column throws, and the catch below reports it.
                            string str4 = MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.objActuator.sActuatorTableName].Rows[0][sColName].ToString();
                            string str5 = MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.objActuator.sActuatorTableName].Rows[0]["CustomActType"].ToString();
                            if (str4 != cboCombo.SelectedValue.ToString())
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                            }
                            // When the stored type equals e_ActType.Other, a change in the custom
                            // text alone also counts as a change. Convert.ToInt32 throws on
                            // non-numeric stored text.
                            if (!string.IsNullOrEmpty(str4) && (Convert.ToInt32(str4) == Convert.ToInt32(clsActuator.e_ActType.Other)))
                            {
                                if (str5 != this.txtActType.Text)
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                                }
                            }
                        }
                        // The casts unbox SelectedValue as int, with null treated as 0, so a
                        // non-int value throws. Example: a SelectedValue of 22 gives str "22" and
                        // str2 = the box text. Any other selected value, say 5, gives "5" and an
                        // empty custom text. With nothing selected, both records get "0" and "".
                        if (((cboCombo.SelectedValue != null) && (((int) (cboCombo.SelectedValue ?? ((int) 0)) == 7) || ((int) (cboCombo.SelectedValue ?? ((int) 0)) == 6))) || (((int) (cboCombo.SelectedValue ?? ((int) 0)) == 22) || ((int) (cboCombo.SelectedValue ?? ((int) 0)) == 23)))
                        {
                            str = cboCombo.SelectedValue.ToString();
                            str2 = txtBox.Text;
                        }
                        else if (cboCombo.SelectedValue != null)
                        {
                            str = cboCombo.SelectedValue.ToString();
                            str2 = "";
                        }
                        else
                        {
                            str = "0";
                            str2 = "";
                        }
                        // Slot positions come from the AttributeInfo enum. Each record here is
                        // saved with display flag "false" and value "-".
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeName)] = sColName;
                        if (cboCombo.SelectedValue != null)
                        {
                            this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDispValue)] = str;
                        }
                        else
                        {
                            this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDispValue)] = "0";
                        }
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDisp)] = "false";
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeValue)] = "-";
                        // Saves the combo column first. The same array is then overwritten for the
                        // second record, so this call must come before the slots change.
                        MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sAttributeValues, this.objActuator.sActuatorTableName);
                        // The second record reuses the array under the fixed name "CustomActType".
                        // str2 is already empty unless the selection was one of the four values
                        // above.
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeName)] = "CustomActType";
                        if (cboCombo.SelectedValue != null)
                        {
                            this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDispValue)] = str2;
                        }
                        else
                        {
                            this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDispValue)] = "";
                        }
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDisp)] = "false";
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeValue)] = "-";
                        MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sAttributeValues, this.objActuator.sActuatorTableName);
                    }

                }
            }
            catch (Exception exception)
            {
                frmMsgBox.Show(exception.Message + "SaveActuatorAttributes", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Overload for plain combos, with the same active-form check as above but no bInPopActType
        /// check. The display value is the combo Text for "ActModelDesc", the SelectedValue string
        /// for other columns, and "0" when nothing is selected.
        /// </summary>
        private void SaveActuatorAttributes(C1.Win.C1List.C1Combo cboCombo, string sColName)
        {
            try
            {
                if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2) || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1) || this.bStaticComboChange)
                {
                    // Flags are raised only when a value is selected and differs from the stored
                    // one, so clearing a selection never marks a change.
                    if ((cboCombo.SelectedValue != null) && (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.objActuator.sActuatorTableName].Rows[0][sColName].ToString() != cboCombo.SelectedValue.ToString()))
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                    }
                    this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeName)] = sColName;
                    if (cboCombo.SelectedValue != null)
                    {
                        if (sColName == "ActModelDesc")
                        {
                            this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDispValue)] = cboCombo.Text;
                        }
                        else
                        {
                            this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDispValue)] = cboCombo.SelectedValue.ToString();
                        }
                    }
                    else
                    {
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDispValue)] = "0";
                    }
                    this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDisp)] = "false";
                    // The value slot gets txtActType's text for "ActType" and is empty for other
                    // columns.
                    if (sColName == "ActType")
                    {
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeValue)] = this.txtActType.Text;
                    }
                    else
                    {
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeValue)] = "";
                    }
                    // This test runs after the ActType branch, so for "Stroke" it replaces the
                    // empty value with "0".
                    if (sColName == "Stroke")
                    {
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeValue)] = "0";
                    }
                    MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sAttributeValues, this.objActuator.sActuatorTableName);
                }
            }
            catch (Exception exception)
            {
                frmMsgBox.Show(exception.Message + "SaveActuatorAttributes", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Text-box overload. It has no active-form check and always saves. It raises only
        /// G_bIsConfigurationChanged, never G_bActuatorChanged, and only for non-empty text that
        /// differs from the stored value. A column missing from the table counts as stored "", so
        /// any non-empty text flags a change.
        /// </summary>
        public void SaveActuatorAttributes(TextBox txtBox, string sColName)
        {
            try
            {
                if (this.objActuator == null)
                {
                    clsObjectClass.clsActuator_Instance();
                }
                if (txtBox.Text != "")
                {
                    string str = "";
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.objActuator.sActuatorTableName].Columns.Contains(sColName))
                    {
                        str = MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.objActuator.sActuatorTableName].Rows[0][sColName].ToString();
                    }
                    if (str != txtBox.Text.ToString())
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    }
                }
                this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeName)] = sColName;
                // DataTable.ToString returns the table name when no display expression is set. In
                // the DSHACTUATOR branch, real text sets only the display value, so the display
                // flag and value slots keep whatever the previous save left in the shared array.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.objActuator.sActuatorTableName].ToString() == "DSHACTUATOR")
                {
                    // Empty, "N/A" and "CF" all count as no value and are saved as "0". Example:
                    // "N/A" in the DSHACTUATOR table gives "0", "false" and "-".
                    if ((txtBox.Text != "") && (txtBox.Text != "N/A") && (txtBox.Text != "CF"))
                    {
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDispValue)] = txtBox.Text.ToString();
                    }
                    else
                    {
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDispValue)] = "0";
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDisp)] = "false";
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeValue)] = "-";
                    }
                }
                else
                {
                    if ((txtBox.Text != "") && (txtBox.Text != "N/A") && (txtBox.Text != "CF"))
                    {
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDispValue)] = txtBox.Text.ToString();
                    }
                    else
                    {
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDispValue)] = "0";
                    }
                    this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDisp)] = "false";
                    this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeValue)] = "-";
                }
                MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sAttributeValues, this.objActuator.sActuatorTableName);
            }
            catch (Exception exception)
            {
                frmMsgBox.Show(exception.Message + "SaveActuatorAttributes", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Saves all actuator fields in a fixed order, with some fields limited to particular
        /// iValveModelID values. The combo overloads write only when the active-form check passes,
        /// while the text-box overloads always write. G_bIsConfigurationChanged is captured here
        /// and written back at the end, so the individual saves do not change it;
        /// G_bActuatorChanged set by the combo overloads stays set.
        /// </summary>
        public void SaveActuatorDetails()
        {
            bool flag = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
            this.SaveActuatorAttributes(this.cboActuatorType, "ActType", this.txtActType);
            this.SaveActuatorAttributes(this.cboFailPosition, "ActFailPosition");
            this.SaveActuatorAttributes(this.cboActuatorAction, "ActAction");
            this.SaveActuatorAttributes(this.cboOnIncrSignal, "ActOnIncrInputSignal");
            this.SaveActuatorAttributes(this.cboActSize, "ActSize");
            this.SaveActuatorAttributes(this.cboSpringNo, "ActSpringNo");
            this.SaveActuatorAttributes(this.cboSpringRange, "ActSpringRange");
            this.SaveActuatorAttributes(this.cboHODRequired, "ActHODReq");
            this.SaveActuatorAttributes(this.cboActuatorModel, "ActModel");
            this.SaveActuatorAttributes(this.cboOrientation, "ActOrient");
            this.SaveActuatorAttributes(this.txtMaxAllowAirPress, "MaxAllowAirPress");
            this.SaveActuatorAttributes(this.txtMinReqAirPress, "MinReqAirPress");
            this.SaveActuatorAttributes(this.txtMaxAir, "MaxAir");
            this.SaveActuatorAttributes(this.txtMinAir, "MinAir");
            this.SaveActuatorAttributes(this.txtInitialBenchSet, "InitialBenchSet");
            this.SaveActuatorAttributes(this.txtFinalBenchSet, "FinalBenchSet");
            // For model 0x19, ActMake is saved here. When the make's value is not 2, it is saved
            // again below together with StemThrust.
            if (this.iValveModelID == 0x19)
            {
                this.SaveActuatorAttributes(this.cboActMake, "ActMake");
            }
            this.SaveActuatorAttributes(this.txtSafetyFactor, "SafetyFactor");
            if ((this.iValveModelID == 9) || (this.iValveModelID == 13))
            {
                this.SaveActuatorAttributes(this.txtActThrust, "ActThrust");
                this.SaveActuatorAttributes(this.txtMaxAllowThrust, "MaxAllowThrust");
            }
            if (this.iValveModelID == 10)
            {
                this.SaveActuatorAttributes(this.txtStroke, "CustomStroke");
                this.SaveActuatorAttributes(this.cboShutOffClass, "ShutOff");
            }
            // Writes SpanWithSpring straight into row 0 without going through SaveFormData. The
            // value is the spring number text before its first 'p'; for example "3p5" splits into
            // {"3","5"} and stores "3". Text without a 'p' leaves the column unchanged. The (int)
            // cast unboxes the selected actuator type.
            if ((this.iValveModelID == 1) && (this.cboActuatorType.SelectedValue != null) && ((int) this.cboActuatorType.SelectedValue != 4) && (this.txtSpan.Text != ""))
            {
                string[] strArray = this.cboSpringNo.Text.Split(new char[] { 'p' });
                if (strArray.Length > 1)
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.objActuator.sActuatorTableName].Rows[0]["SpanWithSpring"] = strArray[0];
                }
            }
            this.SaveActuatorAttributes(this.txtBenchSetRange, "BenchSetting");
            this.SaveActuatorAttributes(this.txtTorque, "Torque");
            if ((this.iValveModelID == 0x19) && (Convert.ToInt32(this.cboActMake.SelectedValue) != 2))
            {
                this.SaveActuatorAttributes(this.cboActMake, "ActMake");
                this.SaveActuatorAttributes(this.txtStemThrust, "StemThrust");
            }
            // A blank shut-off delta is replaced in the control itself, so the form shows "0"
            // after saving and the comparison in the text-box overload uses "0".
            if (this.txtShutOffDelta.Text.Trim() == "")
            {
                this.txtShutOffDelta.Text = "0";
            }
            this.SaveActuatorAttributes(this.txtShutOffDelta, "ShuttOffDeltaP");
            // Restores the configuration flag captured on entry. This line is not reached if a
            // statement outside the overloads' own catch blocks throws.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = flag;
        }

        /// <summary>
        /// Uses the column text as a format string and replaces {0} with a newline, so stored tips
        /// can mark line breaks with {0}. Unbalanced braces throw FormatException, which is caught
        /// and shown.
        /// </summary>
        private void cboHODRequired_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            try
            {
                string text = this.cboHODRequired.Columns["ActHODREq"].CellText(e.Row);
                e.CellTip = string.Format(text, Environment.NewLine);
            }
            catch (Exception exception)
            {
                frmMsgBox.Show(exception.Message + "cboHODRequired_FetchCellTips", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Saves TrimSize directly instead of through an overload. Unlike the overloads, it sets
        /// G_bIsConfigurationChanged to false when the selection matches the stored value, so it
        /// can clear an earlier change. It always sets G_bActuatorChanged.
        /// </summary>
        private void cboTrimSize_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.bStaticComboChange = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                if (this.cboTrimSize.SelectedValue != null)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.objActuator.sActuatorTableName].Rows[0]["TrimSize"].ToString() == this.cboTrimSize.SelectedValue.ToString())
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                    }
                    else
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    }
                }
                // Literal indexes 0, 2 and 3 are used here where other methods use the
                // AttributeInfo enum values.
                this.sAttributeValues[0] = "TrimSize";
                if (this.cboTrimSize.SelectedValue != null)
                {
                    this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDispValue)] = this.cboTrimSize.SelectedValue.ToString();
                }
                else
                {
                    this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.eAttributeDispValue)] = "0";
                }
                this.sAttributeValues[2] = "false";
                this.sAttributeValues[3] = "-";
                MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sAttributeValues, this.objActuator.sActuatorTableName);
                this.bStaticComboChange = false;
            }
            catch (Exception exception)
            {
                frmMsgBox.Show(exception.Message + " cboTrimSize_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Runs outside the try block, so the tooltip is refreshed even after a caught error.
            this.supValvetooltip.SetToolTip(this.cboTrimSize, this.cboTrimSize.Text);
        }

        /// <summary>
        /// Does nothing while IsCallTextchange is true. Otherwise it saves Stroke through the combo
        /// overload (bStaticComboChange lets it past the active-form check) and can repopulate the
        /// model list. It then always repopulates the stroke-time combo from the current
        /// selections.
        /// </summary>
        private void cboStroke_TextChanged(object sender, EventArgs e)
        {
            if (!this.IsCallTextchange)
            {
                try
                {
                    this.bStaticComboChange = true;
                    this.sColName = "Stroke";
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                    this.SaveActuatorAttributes(this.cboStroke, "Stroke");
                    // The model list is repopulated only when no model is selected, the valve
                    // model is 0x1a or 0x1b, and the actuator type value is 0x1d.
                    if (((this.cboActuatorModel.SelectedValue == null) && ((this.iValveModelID == 0x1a) || (this.iValveModelID == 0x1b))) && (Convert.ToInt32(this.cboActuatorType.SelectedValue) == 0x1d))
                    {
                        // The filter passed to popActModelNo is the initial condition followed by
                        // the fail-position, size and spring-number conditions, in that order.
                        string tableSpec = this.SetInitialCondition() + this.GetFailPositionCondition() + this.GetActSizeCondition() + this.GetSpringNoCondition();
                        string sActSize = this.cboActSize.Text.ToString();
                        string sActType = this.cboActuatorType.Text.ToString();
                        int iValveModel = this.iValveModelID;
                        int iModelFailPosition = (this.cboFailPosition.SelectedValue == null) ? 0 : Convert.ToInt32(this.cboFailPosition.SelectedValue);
                        int iModelIncrSignal = (this.cboOnIncrSignal.SelectedValue == null) ? 0 : Convert.ToInt32(this.cboOnIncrSignal.SelectedValue);
                        int iModelPowerSupply = (this.cboPowerSupply.SelectedValue == null) ? 0 : Convert.ToInt32(this.cboPowerSupply.SelectedValue);
                        this.objActuator.popActModelNo(ref this.cboActuatorModel, tableSpec, sActSize, sActType, iValveModel, iModelFailPosition, iModelIncrSignal, iModelPowerSupply, 0);
                    }
                    // Each selection without a value is passed to PopStrokeTime as 0.
                    int iPowerSupply = (this.cboPowerSupply.SelectedValue == null) ? 0 : Convert.ToInt32(this.cboPowerSupply.SelectedValue);
                    int iActType = (this.cboActuatorType.SelectedValue == null) ? 0 : Convert.ToInt32(this.cboActuatorType.SelectedValue);
                    int iValveModelID = this.iValveModelID;
                    int iFailPosition = (this.cboFailPosition.SelectedValue == null) ? 0 : Convert.ToInt32(this.cboFailPosition.SelectedValue);
                    int iActSize = (this.cboActSize.SelectedValue == null) ? 0 : Convert.ToInt32(this.cboActSize.SelectedValue);
                    int iActModal = (this.cboActuatorModel.SelectedValue == null) ? 0 : Convert.ToInt32(this.cboActuatorModel.SelectedValue);
                    this.objActuator.PopStrokeTime(ref this.cboActSrokeTime, "", iPowerSupply, iActType, iValveModelID, iFailPosition, iActSize, iActModal);
                    this.bStaticComboChange = false;
                }
                catch (Exception exception)
                {
                    frmMsgBox.Show(exception.Message + " cboStroke_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
                this.supValvetooltip.SetToolTip(this.cboStroke, this.cboStroke.Text);
            }
        }
    }
}
