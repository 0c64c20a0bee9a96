/*
 * Writes edits made on the actuator form into the actuator table of the shared line-item data set.
 * Every text or selection change ends in one of four SaveActuatorAttributes overloads (combo,
 * combo with companion text box, text box, rich text box). Each overload fills the shared
 * sAttributeValues array with a column name, a new value and flags, then hands it to SaveFormData
 * with the actuator table name. Handlers set G_bActuatorChanged and wrap combo saves in
 * bStaticComboChange so that the combo overloads' active-form guard lets them through. KeyPress
 * handlers filter numeric input, and SaveActuatorDetails replays every field save in one pass.
 */
using QuaroDor;
using MelvoLin;
using SmartSelect.Classes;
using System;
using System.Windows.Forms;

namespace SmartSelect
{
	public partial class frmGarverexActuator : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets bStaticComboChange only for the duration of the save. If the target is a combo
		/// overload, this lets the write pass that overload's guard even when form 15 is not the
		/// active form. Clearing the flag afterward keeps later combo saves guarded.
		/// </summary>
		private void cboTrimControl_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.bStaticComboChange = true;
				clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				this.SaveActuatorAttributes(this.cboTrimControl, "Control");
				this.bStaticComboChange = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + " cboTrimControl_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Saves only when the combo has a selection or the custom text is non-empty, and not while
		/// actuator data is loading. The three-argument overload writes both the manufacturer
		/// column and its custom-text column.
		/// </summary>
		private void txtManufacturer_TextChanged(object sender, EventArgs e)
		{
			if (this.cboManufacturer.SelectedValue != null || this.txtManufacturer.Text != "")
			{
				if (!this.bIsActDataLoading)
				{
					this.SaveActuatorAttributes(this.cboManufacturer, "ActManufacturer", this.txtManufacturer);
				}
			}
		}
		/// <summary>
		/// A lone "." in either air field is not a number yet, so the save is skipped. Because the
		/// check covers both fields, a lone "." in MaxAir also holds back MinAir saves.
		/// </summary>
		private void txtMinAir_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.objGarverexActuator.SetTableName();
				if (this.txtMaxAir.Text.Trim() != "." && this.txtMinAir.Text.Trim() != ".")
				{
					clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = true;
					this.sColName = "MinAir";
					clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
					this.SaveActuatorAttributes(this.txtMinAir, this.sColName);
					if (!this.bIsActDataLoading && this.txtMinAir.Text != "" && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
					{
						clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["MinAir"] = System.Convert.ToDouble(this.txtMinAir.Text);
					}
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtMinAir_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Mirrors txtMinAir_TextChanged for the MaxAir column and the MaxAir cell of the copy
		/// table.
		/// </summary>
		private void txtMaxAir_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.objGarverexActuator.SetTableName();
				if (this.txtMaxAir.Text.Trim() != "." && this.txtMinAir.Text.Trim() != ".")
				{
					clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = true;
					this.sColName = "MaxAir";
					clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
					this.SaveActuatorAttributes(this.txtMaxAir, this.sColName);
					if (!this.bIsActDataLoading && this.txtMaxAir.Text != "" && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
					{
						clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["MaxAir"] = System.Convert.ToDouble(this.txtMaxAir.Text);
					}
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtMaxAir_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// The ValveModel id is looked up only when the clicked tree node has a parent; otherwise
		/// the last iValveModelID is written again.
		/// </summary>
		private void txtValveModel_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (frmSmartSelectMain.ClickedNode.Parent != null)
				{
					// GetAttributeInfo returns text, and the literal "null" maps to 0. Any other
					// value is parsed with Convert.ToInt16, which throws if the text is outside
					// the short range.
					this.iValveModelID = ((clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.objGarverexActuator.sSelectionTableName, "int", "ValveModel") == "null") ? 0 : Convert.ToInt16(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.objGarverexActuator.sSelectionTableName, "int", "ValveModel")));
				}
				// Fills slots 0–3 by position rather than through the AttributeInfo indices, then
				// Save() writes whatever the array holds.
				this.sAttributeValues[1] = this.iValveModelID.ToString();
				this.sAttributeValues[0] = "ValveModel";
				this.sAttributeValues[2] = "false";
				this.sAttributeValues[3] = "-";
				this.Save();
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtValveModel_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Same save pattern as the trim control: flag around the save, column "HydraulicPressure".
		/// </summary>
		private void txtHydrualicPressure_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.bStaticComboChange = true;
				clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				this.SaveActuatorAttributes(this.txtHydrualicPressure, "HydraulicPressure");
				this.bStaticComboChange = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtHydrualicPressure_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		private void txtHydrualicFlowRate_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.bStaticComboChange = true;
				clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				this.SaveActuatorAttributes(this.txtHydrualicFlowRate, "HydraulicFlowRate");
				this.bStaticComboChange = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtHydrualicFlowRate_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Text saves go through the TextBox overload, which has no active-form guard, so the value
		/// is written on every change.
		/// </summary>
		private void txtActuatorMake_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.bStaticComboChange = true;
				clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				this.SaveActuatorAttributes(this.txtActuatorMake, "ActMake");
				this.bStaticComboChange = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtActuatorMake_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		private void txtActuatorModelSize_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.bStaticComboChange = true;
				clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				this.SaveActuatorAttributes(this.txtActuatorModelSize, "ActModelSize");
				this.bStaticComboChange = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtActuatorModelSize_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		private void txtlSpringNo_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.bStaticComboChange = true;
				clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				this.SaveActuatorAttributes(this.txtlSpringNo, "SpringNo");
				this.bStaticComboChange = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtlSpringNo_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		private void txtSpringRange_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.bStaticComboChange = true;
				clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				this.SaveActuatorAttributes(this.txtSpringRange, "SpringRange");
				this.bStaticComboChange = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtSpringRange_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// MaxLength limits typing into the box but does not cut text that is assigned in code. The
		/// notes are saved to ActNotes on every change.
		/// </summary>
		private void rtxtActuatorNotes_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.rtxtActuatorNotes.MaxLength = 200;
				this.bStaticComboChange = true;
				clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				this.SaveActuatorAttributes(this.rtxtActuatorNotes, "ActNotes");
				this.bStaticComboChange = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "rtxtActuatorNotes_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		private void txtAntiStatic_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.bStaticComboChange = true;
				clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				this.SaveActuatorAttributes(this.txtAntiStatic, "AntiStatic");
				this.bStaticComboChange = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtAntiStatic_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		private void txtLengthofExtendedStem_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.bStaticComboChange = true;
				clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				this.SaveActuatorAttributes(this.txtLengthofExtendedStem, "LengthOfExtendedStem");
				this.bStaticComboChange = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtLengthofExtendedStem_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		private void txtLengthofPups_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.bStaticComboChange = true;
				clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				this.SaveActuatorAttributes(this.txtLengthofPups, "LengthOfPups");
				this.bStaticComboChange = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtLengthofPups_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Builds the text the field would hold if the keystroke were accepted: the key replaces
		/// the selected text when there is a selection, otherwise it is inserted at the caret.
		/// validateDecimal judges that candidate, and a true result sets Handled, which rejects the
		/// key.
		/// </summary>
		private void txtMinAir_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				int iKeyCode = Convert.ToInt32(e.KeyChar);
				string sNewText;
				if (this.txtMinAir.SelectionLength > 0)
				{
					sNewText = this.txtMinAir.Text.Replace(this.txtMinAir.SelectedText, e.KeyChar.ToString());
				}
				else
				{
					sNewText = this.txtMinAir.Text.Insert(this.txtMinAir.SelectionStart, e.KeyChar.ToString());
				}
				e.Handled = clsObjectClass.objCommon.validateDecimal(sNewText, this.txtMinAir.Text, this.txtMinAir.SelectionStart, 3, 2, (int)e.KeyChar, false);
				// Key code 46 is '.'; a dot typed into an empty field (or one holding only spaces)
				// is always rejected, so the value cannot begin with a bare dot.
				if (iKeyCode == 46 && this.txtMinAir.Text.Trim() == "")
				{
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtMinAir_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Same filter as txtMinAir_KeyPress, applied to txtMaxAir.
		/// </summary>
		private void txtMaxAir_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				int iKeyCode = Convert.ToInt32(e.KeyChar);
				string sNewText;
				if (this.txtMaxAir.SelectionLength > 0)
				{
					sNewText = this.txtMaxAir.Text.Replace(this.txtMaxAir.SelectedText, e.KeyChar.ToString());
				}
				else
				{
					sNewText = this.txtMaxAir.Text.Insert(this.txtMaxAir.SelectionStart, e.KeyChar.ToString());
				}
				e.Handled = clsObjectClass.objCommon.validateDecimal(sNewText, this.txtMaxAir.Text, this.txtMaxAir.SelectionStart, 3, 2, (int)e.KeyChar, false);
				if (iKeyCode == 46 && this.txtMaxAir.Text.Trim() == "")
				{
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtMaxAir_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		private void txtTorque_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.bStaticComboChange = true;
				clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				this.SaveActuatorAttributes(this.txtTorque, "Torque");
				this.bStaticComboChange = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtTorque_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Same filter and same validateDecimal arguments as the air fields, applied to torque.
		/// </summary>
		private void txtTorque_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				int iKeyCode = Convert.ToInt32(e.KeyChar);
				string sNewText;
				if (this.txtTorque.SelectionLength > 0)
				{
					sNewText = this.txtTorque.Text.Replace(this.txtTorque.SelectedText, e.KeyChar.ToString());
				}
				else
				{
					sNewText = this.txtTorque.Text.Insert(this.txtTorque.SelectionStart, e.KeyChar.ToString());
				}
				e.Handled = clsObjectClass.objCommon.validateDecimal(sNewText, this.txtTorque.Text, this.txtTorque.SelectionStart, 3, 2, (int)e.KeyChar, false);
				if (iKeyCode == 46 && this.txtTorque.Text.Trim() == "")
				{
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "txtTorque_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		public string ConvertTorque(string sPrivUOM, string sNewUOM, string sTorque)
		{
			double dResult = 0.0;
			if (sTorque != "" && sTorque != null)
			{
				double dTorque = Convert.ToDouble(sTorque);
				if (sPrivUOM == "English" && sNewUOM == "Metric")
				{
					dResult = dTorque * 1.355818;
				}
				else if (sPrivUOM == "Metric" && sNewUOM == "English")
				{
					dResult = dTorque * 0.7375621;
				}
			}
			return System.Math.Round(dResult, 4).ToString();
		}
		/// <summary>
		/// Re-rounds the air and torque boxes to suit the line item's unit system. The GetDispUnit
		/// and GetGuageNewUnit calls run first, but their gauge results are not kept.
		/// </summary>
		private void ChangeActDataOnUOM(string sPrivUnit, string sNewUnit, int iValModID)
		{
			new clsGetObjectsClass().clsUnitsConversion_Instance();
			try
			{
				string sNewDispUnit = this.objActuator.GetDispUnit(sNewUnit);
				this.objActuator.GetGuageNewUnit(sNewDispUnit);
				string sPrivDispUnit = this.objActuator.GetDispUnit(sPrivUnit);
				this.objActuator.GetGuageNewUnit(sPrivDispUnit);
				string sUOM = "ENGLISH";
				// Reads UOM from row 0 of the selection table and falls back to "ENGLISH" when it
				// is empty. A missing table or row throws into the catch below.
				if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[this.objGarverexActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
				{
					sUOM = clsAttributeInfo.dsLineItem.Tables[this.objGarverexActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
				}
				// English rounds air to 2 decimals; Metric rounds air to 1 (for example, "12.345"
				// → "12.3"). Torque gets 2 decimals in both. Empty and "0" values are left
				// untouched. Assigning a changed Text raises that box's TextChanged handler, which
				// saves the rounded value.
				if (sUOM.ToUpper() == "ENGLISH")
				{
					if (!string.IsNullOrEmpty(this.txtMaxAir.Text) && this.txtMaxAir.Text != "0")
					{
						this.txtMaxAir.Text = System.Math.Round(System.Convert.ToDouble(this.txtMaxAir.Text), 2).ToString();
					}
					if (!string.IsNullOrEmpty(this.txtMinAir.Text) && this.txtMinAir.Text != "0")
					{
						this.txtMinAir.Text = System.Math.Round(System.Convert.ToDouble(this.txtMinAir.Text), 2).ToString();
					}
					if (!string.IsNullOrEmpty(this.txtTorque.Text) && this.txtTorque.Text != "0")
					{
						this.txtTorque.Text = System.Math.Round(System.Convert.ToDouble(this.txtTorque.Text), 2).ToString();
					}
				}
				else if (sUOM.ToUpper() == "METRIC")
				{
					if (!string.IsNullOrEmpty(this.txtMaxAir.Text) && this.txtMaxAir.Text != "0")
					{
						this.txtMaxAir.Text = System.Math.Round(System.Convert.ToDouble(this.txtMaxAir.Text), 1).ToString();
					}
					if (!string.IsNullOrEmpty(this.txtMinAir.Text) && this.txtMinAir.Text != "0")
					{
						this.txtMinAir.Text = System.Math.Round(System.Convert.ToDouble(this.txtMinAir.Text), 1).ToString();
					}
					if (!string.IsNullOrEmpty(this.txtTorque.Text) && this.txtTorque.Text != "0")
					{
						this.txtTorque.Text = System.Math.Round(System.Convert.ToDouble(this.txtTorque.Text), 2).ToString();
					}
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show("ChangeActDataOnUOM -frmGarverexActuator : " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Combo overload: returns early unless form 15 is active or bStaticComboChange is set.
		/// Both change flags are raised only when the stored cell and the selected value differ as
		/// strings. A null selection is written as "0". The PriceChange slot is not written here,
		/// so it keeps whatever an earlier save left in the shared array.
		/// </summary>
		private void SaveActuatorAttributes(C1.Win.C1List.C1Combo cboCombo, string sColName)
		{
			if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 15 && !this.bStaticComboChange)
			{
				return;
			}
			if (cboCombo.SelectedValue != null && System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[this.objGarverexActuator.sActuatorTableName].Rows[0][sColName]) != System.Convert.ToString(cboCombo.SelectedValue))
			{
				clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
			}
			this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.ColumnName)] = sColName;
			if (cboCombo.SelectedValue != null)
			{
				this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.NewValue)] = System.Convert.ToString(cboCombo.SelectedValue);
			}
			else
			{
				this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.NewValue)] = "0";
			}
			this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.IsSpecial)] = "false";
			clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sAttributeValues, this.objGarverexActuator.sActuatorTableName);
		}
		/// <summary>
		/// TextBox overload, with no active-form guard. G_bIsConfigurationChanged is raised only
		/// for non-empty text that differs from the stored cell, so clearing a field writes ""
		/// without raising it. G_bActuatorChanged is left to the callers.
		/// </summary>
		public void SaveActuatorAttributes(TextBox txtBox, string sColName)
		{
			if (this.objGarverexActuator == null)
			{
				clsObjectClass.clsGarverexActuator_Instance();
			}
			if (txtBox.Text != "" && System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[this.objGarverexActuator.sActuatorTableName].Rows[0][sColName]) != System.Convert.ToString(txtBox.Text))
			{
				clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
			}
			this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.ColumnName)] = sColName;
			if (txtBox.Text != "")
			{
				this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.NewValue)] = System.Convert.ToString(txtBox.Text);
			}
			else
			{
				this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.NewValue)] = "";
			}
			this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.IsSpecial)] = "false";
			this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.PriceChange)] = "-";
			clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sAttributeValues, this.objGarverexActuator.sActuatorTableName);
		}
		/// <summary>
		/// Combo-with-text overload, guarded like the plain combo overload. It performs two
		/// SaveFormData calls: the selected value goes into sColName, then the text box content
		/// goes into the custom column chosen by the combo's DisplayMember ("ActManufacturer" or
		/// "ElectricPower").
		/// </summary>
		private void SaveActuatorAttributes(C1.Win.C1List.C1Combo cboCombo, string sColName, TextBox txtBox)
		{
			if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 15 && !this.bStaticComboChange)
			{
				return;
			}
			string sNewValue = "";
			string sCustomValue = "";
			string displayMember = cboCombo.DisplayMember;
			string sSavedCustomValue = "";
			string sCustomText = "";
			sCustomText = txtBox.Text;
			if (cboCombo.SelectedValue != null)
			{
				// The stored main value and stored custom text are read before anything is
				// written, so the comparisons below see the values saved before this change.
				string sSavedValue = System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[this.objGarverexActuator.sActuatorTableName].Rows[0][sColName]);
				if (displayMember == "ActManufacturer")
				{
					sSavedCustomValue = System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[this.objGarverexActuator.sActuatorTableName].Rows[0]["CustomActManufacturer"]);
				}
				else if (displayMember == "ElectricPower")
				{
					sSavedCustomValue = System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[this.objGarverexActuator.sActuatorTableName].Rows[0]["CustomElectricPower"]);
				}
				if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[this.objGarverexActuator.sActuatorTableName].Rows[0][sColName]) != System.Convert.ToString(cboCombo.SelectedValue))
				{
					clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
					clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				}
				// The custom text alone can mark a change. For example, with stored value "3",
				// stored custom text "" and box text "Other", both flags are set even if the
				// selection is still 3. If nothing is stored yet in sColName, this check is
				// skipped.
				if (!string.IsNullOrEmpty(sSavedValue) && sSavedCustomValue != sCustomText)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
					clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				}
			}
			// With no selection, the main column gets "0" and the custom column gets "", whatever
			// the text box holds.
			if (cboCombo.SelectedValue != null)
			{
				sNewValue = System.Convert.ToString(cboCombo.SelectedValue);
				sCustomValue = txtBox.Text;
			}
			else
			{
				sNewValue = "0";
				sCustomValue = "";
			}
			this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.ColumnName)] = sColName;
			if (cboCombo.SelectedValue != null)
			{
				this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.NewValue)] = sNewValue;
			}
			else
			{
				this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.NewValue)] = "0";
			}
			this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.IsSpecial)] = "false";
			this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.PriceChange)] = "-";
			// The first save must finish before the column-name slot is overwritten, because both
			// saves reuse the same sAttributeValues array.
			clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sAttributeValues, this.objGarverexActuator.sActuatorTableName);
			if (displayMember == "ActManufacturer")
			{
				this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.ColumnName)] = "CustomActManufacturer";
			}
			else if (displayMember == "ElectricPower")
			{
				this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.ColumnName)] = "CustomElectricPower";
			}
			if (cboCombo.SelectedValue != null)
			{
				this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.NewValue)] = sCustomValue;
			}
			else
			{
				this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.NewValue)] = "";
			}
			this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.IsSpecial)] = "false";
			this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.PriceChange)] = "-";
			clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sAttributeValues, this.objGarverexActuator.sActuatorTableName);
		}
		/// <summary>
		/// RichTextBox overload; same rules as the TextBox overload: no guard, and
		/// G_bIsConfigurationChanged is raised only for non-empty text that differs from the stored
		/// cell.
		/// </summary>
		public void SaveActuatorAttributes(RichTextBox txtBox, string sColName)
		{
			if (txtBox.Text != "" && System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[this.objGarverexActuator.sActuatorTableName].Rows[0][sColName]) != System.Convert.ToString(txtBox.Text))
			{
				clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
			}
			this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.ColumnName)] = sColName;
			if (txtBox.Text != "")
			{
				this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.NewValue)] = System.Convert.ToString(txtBox.Text);
			}
			else
			{
				this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.NewValue)] = "";
			}
			this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.IsSpecial)] = "false";
			this.sAttributeValues[System.Convert.ToInt32(clsGlobalVariables.AttributeInfo.PriceChange)] = "-";
			clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sAttributeValues, this.objGarverexActuator.sActuatorTableName);
		}
		/// <summary>
		/// Writes every actuator field in one pass and then restores G_bIsConfigurationChanged to
		/// its value on entry, so the replay leaves that flag as it found it. G_bActuatorChanged is
		/// not restored. The combo saves are skipped unless form 15 is active or bStaticComboChange
		/// is already set.
		/// </summary>
		public void SaveActuatorDetails()
		{
			bool bConfigurationChanged = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
			this.SaveActuatorAttributes(this.cboActuatorType, "ActType");
			this.SaveActuatorAttributes(this.cboActuatorMechanism, "ActMechanism");
			this.SaveActuatorAttributes(this.cboManufacturer, "ActManufacturer", this.txtManufacturer);
			this.SaveActuatorAttributes(this.cboActuatorAction, "ActAction");
			this.SaveActuatorAttributes(this.cboFailPosition, "ActFailPosition");
			this.SaveActuatorAttributes(this.cboLockinLastPosition, "ActOnIncrInputSignal");
			this.SaveActuatorAttributes(this.cboShutOffClass, "ShutOff");
			this.SaveActuatorAttributes(this.txtHydrualicPressure, "HydraulicPressure");
			this.SaveActuatorAttributes(this.cboElectricPower, "ElectricPower", this.txtElectricPowerOther);
			this.SaveActuatorAttributes(this.cboValveStemAntiBlowOut, "ValveStemAntiBlowOut");
			this.SaveActuatorAttributes(this.cboEmergencySeatSealInjection, "EmergencySeatSealInjection");
			this.SaveActuatorAttributes(this.cboEmergencyStemSealInjection, "EmergencyStemSealInjection");
			this.SaveActuatorAttributes(this.cboManualOverRide, "ManualOverRide");
			this.SaveActuatorAttributes(this.cboExtendedStem, "ExtendedStem");
			this.SaveActuatorAttributes(this.txtHydrualicFlowRate, "HydraulicFlowRate");
			this.SaveActuatorAttributes(this.txtActuatorMake, "ActMake");
			this.SaveActuatorAttributes(this.txtActuatorModelSize, "ActModelSize");
			this.SaveActuatorAttributes(this.txtlSpringNo, "SpringNo");
			this.SaveActuatorAttributes(this.txtSpringRange, "SpringRange");
			this.SaveActuatorAttributes(this.rtxtActuatorNotes, "ActNotes");
			this.SaveActuatorAttributes(this.txtAntiStatic, "AntiStatic");
			this.SaveActuatorAttributes(this.txtLengthofExtendedStem, "LengthOfExtendedStem");
			this.SaveActuatorAttributes(this.txtLengthofPups, "LengthOfPups");
			this.SaveActuatorAttributes(this.txtMaxAir, "MaxAir");
			this.SaveActuatorAttributes(this.txtMinAir, "MinAir");
			this.SaveActuatorAttributes(this.txtTorque, "Torque");
			clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bConfigurationChanged;
		}
		/// <summary>
		/// Records the parent node's text in sParenNode, or the node's own text when it has no
		/// parent. It then writes sAttributeValues exactly as the caller left it, so the caller
		/// must fill the array first.
		/// </summary>
		public void Save()
		{
			try
			{
				if (frmSmartSelectMain.ClickedNode != null)
				{
					if (frmSmartSelectMain.ClickedNode.Parent != null)
					{
						clsGlobalVariables.objclsGlobalVariables.sParenNode = frmSmartSelectMain.ClickedNode.Parent.ToString();
					}
					else
					{
						clsGlobalVariables.objclsGlobalVariables.sParenNode = frmSmartSelectMain.ClickedNode.ToString();
					}
				}
				clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sAttributeValues, this.objGarverexActuator.sActuatorTableName);
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + " Save", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
	}
}
