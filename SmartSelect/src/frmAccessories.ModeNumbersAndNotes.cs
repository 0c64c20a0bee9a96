/*
 * Handles events for the accessories part of the form: model-number and special-note text boxes,
 * "other" free-text boxes, the limit-switch voltage and airset range combo boxes, and the
 * maker/model combo boxes. Most change handlers share one guard: when IsDataLoading is not true,
 * they raise the shared G_bIsConfigurationChanged and G_bAccessoriesChanged flags and pass the
 * edited control to SaveAccessoriesAttributes with a column or attribute name. The "other"
 * handlers first compare the box against row 0 of the accessories table in
 * MelvoLin.clsAttributeInfo.dsLineItem, so they act only when the text differs from the stored
 * value. The tooltip handlers pick a combo box's text by the sender's Tag.
 * ClearAccessoryOnBrandChange resets combos to their first entry and blanks text boxes, and the
 * SelectionChangeCommitted handlers blank dependent fields when a combo's first entry is chosen.
 */
using System;

namespace SmartSelect
{
	partial class frmAccessories
	{
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is null when the designer added no components, so the check avoids a
			// NullReferenceException; base.Dispose is still called on both the disposing and the
			// finalizer path.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The sender is cast to TextBox, so attaching this to any other control type throws
		/// InvalidCastException. The Tag null check comes first, which keeps ToString from throwing
		/// on an untagged box. The comparison is exact and case-sensitive: Tag "Vol" shows
		/// cboVolumeBooster_MfrModel's text, while a tag such as "vol" or any unlisted value leaves
		/// the current tooltip as it was.
		/// </summary>
		private void txtPositionerModel_MouseHover(object sender, System.EventArgs e)
		{
			if (((System.Windows.Forms.TextBox) sender).Tag != null && ((System.Windows.Forms.TextBox) sender).Tag.ToString() == "Pos")
			{
				this.supValvetooltip.SetToolTip(((System.Windows.Forms.Control) ((System.Windows.Forms.TextBox) sender)), this.cboPositioner_MfrModel.Text);
			}
			else if (((System.Windows.Forms.TextBox) sender).Tag != null && ((System.Windows.Forms.TextBox) sender).Tag.ToString() == "Airset")
			{
				this.supValvetooltip.SetToolTip(((System.Windows.Forms.Control) ((System.Windows.Forms.TextBox) sender)), this.cboAirset_MfrModel.Text);
			}
			else if (((System.Windows.Forms.TextBox) sender).Tag != null && ((System.Windows.Forms.TextBox) sender).Tag.ToString() == "Vol")
			{
				this.supValvetooltip.SetToolTip(((System.Windows.Forms.Control) ((System.Windows.Forms.TextBox) sender)), this.cboVolumeBooster_MfrModel.Text);
			}
			else if (((System.Windows.Forms.TextBox) sender).Tag != null && ((System.Windows.Forms.TextBox) sender).Tag.ToString() == "LockUp")
			{
				this.supValvetooltip.SetToolTip(((System.Windows.Forms.Control) ((System.Windows.Forms.TextBox) sender)), this.cboLockupValve_MfrModel.Text);
			}
			else if (((System.Windows.Forms.TextBox) sender).Tag != null && ((System.Windows.Forms.TextBox) sender).Tag.ToString() == "LimitSwitch")
			{
				this.supValvetooltip.SetToolTip(((System.Windows.Forms.Control) ((System.Windows.Forms.TextBox) sender)), this.cboLimitSwitch_MfrModel.Text);
			}
			else if (((System.Windows.Forms.TextBox) sender).Tag != null && ((System.Windows.Forms.TextBox) sender).Tag.ToString() == "Solenoid")
			{
				this.supValvetooltip.SetToolTip(((System.Windows.Forms.Control) ((System.Windows.Forms.TextBox) sender)), this.cboSolenoid_MfrModel.Text);
			}
		}

		/// <summary>
		/// The IsDataLoading guard keeps text filled in during loading from counting as a user
		/// edit. Only a real edit raises both shared flags and passes the box by reference with the
		/// key "PositionerModeNumber". The five handlers below follow the same pattern, each with
		/// its own box and key.
		/// </summary>
		private void txtPositionerModeNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txtPositionerModeNumber, "PositionerModeNumber");
			}

		}

		/// <summary>
		/// Same guard and flags as the positioner handler; the key passed is "AirsetModeNumber".
		/// </summary>
		private void txtAirsetModeNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txtAirsetModeNumber, "AirsetModeNumber");
			}

		}

		/// <summary>
		/// Same pattern; the key passed is "VolBoosterModeNumber".
		/// </summary>
		private void txtVolBoosterModeNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txtVolBoosterModeNumber, "VolBoosterModeNumber");
			}

		}

		/// <summary>
		/// Same pattern; the key passed is "LockUpModeNumber".
		/// </summary>
		private void txtLockUpModeNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txtLockUpModeNumber, "LockUpModeNumber");
			}

		}

		/// <summary>
		/// Same pattern; the key passed is "LimitSwitchModeNumber".
		/// </summary>
		private void txtLimitSwitchModeNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txtLimitSwitchModeNumber, "LimitSwitchModeNumber");
			}

		}

		/// <summary>
		/// Same pattern; the key passed is "SolenoidModeNumber".
		/// </summary>
		private void txtSolenoidModeNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txtSolenoidModeNumber, "SolenoidModeNumber");
			}

		}

		/// <summary>
		/// The eight special-note handlers differ only in the box and in the key "SpecialNote1"
		/// through "SpecialNote8". Any keystroke outside loading raises both flags, and there is no
		/// comparison with the stored value.
		/// </summary>
		private void txbSpecialNote1_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txbSpecialNote1, "SpecialNote1");
			}

		}

		private void txbSpecialNote2_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txbSpecialNote2, "SpecialNote2");
			}

		}

		private void txbSpecialNote3_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txbSpecialNote3, "SpecialNote3");
			}

		}

		private void txbSpecialNote4_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txbSpecialNote4, "SpecialNote4");
			}

		}

		private void txbSpecialNote5_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txbSpecialNote5, "SpecialNote5");
			}

		}

		private void txbSpecialNote6_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txbSpecialNote6, "SpecialNote6");
			}

		}

		private void txbSpecialNote7_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txbSpecialNote7, "SpecialNote7");
			}

		}

		private void txbSpecialNote8_TextChanged(object sender, System.EventArgs e)
		{
			if (this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.txbSpecialNote8, "SpecialNote8");
			}

		}

		/// <summary>
		/// Uses the same Tag-to-combo mapping as the MouseHover handler, but it reassigns the
		/// tooltip on every mouse move. A combo selection changed while the pointer rests on the
		/// box therefore shows up without leaving and re-entering.
		/// </summary>
		private void txtPositionerModel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (((System.Windows.Forms.TextBox) sender).Tag != null && ((System.Windows.Forms.TextBox) sender).Tag.ToString() == "Pos")
			{
				this.supValvetooltip.SetToolTip(((System.Windows.Forms.Control) ((System.Windows.Forms.TextBox) sender)), this.cboPositioner_MfrModel.Text);
			}
			else if (((System.Windows.Forms.TextBox) sender).Tag != null && ((System.Windows.Forms.TextBox) sender).Tag.ToString() == "Airset")
			{
				this.supValvetooltip.SetToolTip(((System.Windows.Forms.Control) ((System.Windows.Forms.TextBox) sender)), this.cboAirset_MfrModel.Text);
			}
			else if (((System.Windows.Forms.TextBox) sender).Tag != null && ((System.Windows.Forms.TextBox) sender).Tag.ToString() == "Vol")
			{
				this.supValvetooltip.SetToolTip(((System.Windows.Forms.Control) ((System.Windows.Forms.TextBox) sender)), this.cboVolumeBooster_MfrModel.Text);
			}
			else if (((System.Windows.Forms.TextBox) sender).Tag != null && ((System.Windows.Forms.TextBox) sender).Tag.ToString() == "LockUp")
			{
				this.supValvetooltip.SetToolTip(((System.Windows.Forms.Control) ((System.Windows.Forms.TextBox) sender)), this.cboLockupValve_MfrModel.Text);
			}
			else if (((System.Windows.Forms.TextBox) sender).Tag != null && ((System.Windows.Forms.TextBox) sender).Tag.ToString() == "LimitSwitch")
			{
				this.supValvetooltip.SetToolTip(((System.Windows.Forms.Control) ((System.Windows.Forms.TextBox) sender)), this.cboLimitSwitch_MfrModel.Text);
			}
			else if (((System.Windows.Forms.TextBox) sender).Tag != null && ((System.Windows.Forms.TextBox) sender).Tag.ToString() == "Solenoid")
			{
				this.supValvetooltip.SetToolTip(((System.Windows.Forms.Control) ((System.Windows.Forms.TextBox) sender)), this.cboSolenoid_MfrModel.Text);
			}
		}

		/// <summary>
		/// The stored CustomPositioner_Feedback value is read before IsDataLoading is checked, so
		/// Rows[0] is accessed even during loading and throws if the table has no rows.
		/// Convert.ToString turns DBNull into "", so an empty box matching a null column counts as
		/// unchanged and nothing is saved.
		/// </summary>
		private void txtPos_feedback_Other_TextChanged(object sender, System.EventArgs e)
		{
			if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0]["CustomPositioner_Feedback"]) != this.txtPos_feedback_Other.Text && this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.cboPos_PositionFeedback, this.objAccAttributes.CustomPositioner_Feedback, this.txtPos_feedback_Other);
			}

		}

		/// <summary>
		/// Same compare-then-save pattern, using the stored CustomAirset_Filter column. The call
		/// passes the airset filter combo, the attribute name and this text box together.
		/// </summary>
		private void txtAirsetFilterOther_TextChanged(object sender, System.EventArgs e)
		{
			if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0]["CustomAirset_Filter"]) != this.txtAirsetFilterOther.Text && this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.cboAirset_Filter, this.objAccAttributes.Airset_Filter, this.txtAirsetFilterOther);
			}

		}

		/// <summary>
		/// Same pattern against CustomLockupValve_Connection. Retyping the exact stored text is a
		/// no-op, because the comparison against the stored value fails first.
		/// </summary>
		private void txtLockupValve_OtherConnection_TextChanged(object sender, System.EventArgs e)
		{
			if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0]["CustomLockupValve_Connection"]) != this.txtLockupValve_OtherConnection.Text && this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.cboLockupValve_Connections, this.objAccAttributes.CustomLockupValve_Connection, this.txtLockupValve_OtherConnection);
			}

		}

		/// <summary>
		/// Same pattern against the stored CustomDataTag_Material value, with cboDataTag_Material
		/// passed as the paired combo.
		/// </summary>
		private void txtDataTag_MaterialOther_TextChanged(object sender, System.EventArgs e)
		{
			if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0]["CustomDataTag_Material"]) != this.txtDataTag_MaterialOther.Text && this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.cboDataTag_Material, this.objAccAttributes.DataTag_Material, this.txtDataTag_MaterialOther);
			}

		}

		/// <summary>
		/// Same pattern against CustomLimitSwitch_Voltage. Each change that passes the check raises
		/// the flags, whatever the state of cboLimitSwitch_Voltage.
		/// </summary>
		private void txtCustomLimitSwitchVoltage_TextChanged(object sender, System.EventArgs e)
		{
			if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0]["CustomLimitSwitch_Voltage"]) != this.txtCustomLimitSwitchVoltage.Text && this.IsDataLoading != true)
			{
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
				SaveAccessoriesAttributes(ref this.cboLimitSwitch_Voltage, this.objAccAttributes.LimitSwitch_Voltage, this.txtCustomLimitSwitchVoltage);
			}

		}

		private void cboLimitSwitch_Voltage_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// With no list item selected and a custom voltage already typed, the handler stops
				// here. A typed value then leaves the flags and the stored attributes untouched on
				// this path, and focus is not moved, because the return skips the Focus call after
				// the try.
				if (this.cboLimitSwitch_Voltage.SelectedIndex == -1 && !string.IsNullOrEmpty(this.txtCustomLimitSwitchVoltage.Text))
				{
					return;
				}

				sAccessoriesValue = new string[4];
				if (this.IsDataLoading != true)
				{
					// The change flags are raised only for a user change, not while the form is loading.
					MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
					MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
					// The editor background is set to white only once a list value is selected; a
					// null SelectedValue leaves the colour unchanged.
					if (this.cboLimitSwitch_Voltage.SelectedValue != null)
					{
						this.cboLimitSwitch_Voltage.EditorBackColor = System.Drawing.Color.White;
					}

					// Convert.ToInt32 on a DBNull ProductBrand throws InvalidCastException, which
					// the catch below turns into a message box. The SelectedValue test is checked
					// first and short-circuits that conversion when nothing is selected.
					if (this.cboLimitSwitch_Voltage.SelectedValue != null && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ProductBrand"]) == 6)
					{
						this.cboLimitSwitch_Voltage.Enabled = true;
					}

					// When both the stored custom voltage and the box are empty, SetOtherValue
					// gets the label overload. Otherwise it gets the stored custom string. For
					// example, a stored "48" with an empty box takes the second branch and passes
					// "48".
					if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_Voltage]) == "" && this.txtCustomLimitSwitchVoltage.Text == "")
					{
						SetOtherValue(ref this.cboLimitSwitch_Voltage, ref this.txtCustomLimitSwitchVoltage, this.lblLimitSwitchVoltage);
					}
					else
					{
						SetOtherValue(ref this.cboLimitSwitch_Voltage, ref this.txtCustomLimitSwitchVoltage, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0]["CustomLimitSwitch_Voltage"]));
					}

					// Runs after SetOtherValue, so the save sees the combo and custom box in
					// whatever state that call left them.
					SaveAccessoriesAttributes(ref this.cboLimitSwitch_Voltage, objAccAttributes.LimitSwitch_Voltage, this.txtCustomLimitSwitchVoltage);
				}
				else if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ProductBrand"].ToString() != "" && this.cboLimitSwitch_Voltage.SelectedValue != null && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ProductBrand"]) == 5)
				{
					this.cboLimitSwitch_Voltage.SelectedValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0][this.objAccAttributes.LimitSwitch_Voltage];
				}
			}
			catch (System.Exception expLockUp)
			{
				// The exception message is shown and swallowed, so a failure part way through can
				// leave the flags raised without the save having run.
				frmMsgBox.Show(expLockUp.Message + " Accessories : cboDataTag_Material_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
			// Outside the try, so focus moves to the tab control after both success and a caught
			// error.
			this.docTabAccessories.Focus();
		}

		private void cboAirset_Range_TextChanged(object sender, System.EventArgs e)
		{
			// Without a selected item, the handler does nothing at all: no flags, no save, no
			// validation.
			if (this.cboAirset_Range.SelectedIndex == -1)
			{
				return;
			}

			if (this.cboAirset_Range.SelectedIndex != -1)
			{
				this.cboAirset_Range.EditorBackColor = System.Drawing.Color.White;
			}
			try
			{
				if (this.IsDataLoading != true)
				{
					MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
					MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
					// Same choice as for the limit switch: with both the stored CustomAirset_Range
					// and the box empty, the label overload is used; otherwise the stored custom
					// text is passed.
					if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_Range]) == "" && this.txtAirsetRangeOther.Text == "")
					{
						SetOtherValue(ref this.cboAirset_Range, ref this.txtAirsetRangeOther, this.lblAirSet_Range);
					}
					else
					{
						SetOtherValue(ref this.cboAirset_Range, ref this.txtAirsetRangeOther, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0]["CustomAirset_Range"]));
					}

					SaveAccessoriesAttributes(ref this.cboAirset_Range, objAccAttributes.Airset_Range, this.txtAirsetRangeOther);
				}

				// When not loading, this branch runs after the block above whenever the combo text
				// is non-empty, so SaveAccessoriesAttributes is reached again with the same
				// arguments.
				if (this.IsDataLoading != true && this.cboAirset_Range.Text != "")
				{
					SaveAccessoriesAttributes(ref this.cboAirset_Range, objAccAttributes.Airset_Range, this.txtAirsetRangeOther);
				}
				else if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0]["BrandId"]) != Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ProductBrand"]))
				{
					SaveDefaultAccessoriesAttributes(this.cboAirset_Range, objAccAttributes.Airset_Range);
				}

				// Runs on every pass that gets past the first check, loading or not, unless an
				// earlier step threw.
				ValidateAccessories(ref sMessage);
				this.docTabAccessories.Focus();
			}
			catch (System.Exception expLockUp)
			{
				frmMsgBox.Show(expLockUp.Message + "  Accessories : cboAirSet_Gauge_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}

		}

		/// <summary>
		/// Public, so other code can call it when the product brand changes. Combos with a
		/// selection go back to index 0, while combos at -1 are left unselected. Blanking a box
		/// that held text raises its TextChanged event, so if the handlers above are attached, the
		/// IsDataLoading state at call time decides whether those clears raise the change flags.
		/// </summary>
		public void ClearAccessoryOnBrandChange()
		{
			if (this.cboPositioner_MfrModel.SelectedIndex != -1)
			{
				this.cboPositioner_MfrModel.SelectedIndex = 0;
			}
			if (this.cboAirset_MfrModel.SelectedIndex != -1)
			{
				this.cboAirset_MfrModel.SelectedIndex = 0;
			}
			if (this.cboAirset_MfrModel.SelectedIndex != -1)
			{
				this.cboAirset_MfrModel.SelectedIndex = 0;
			}
			if (this.cboTubing_MfrModel.SelectedIndex != -1)
			{
				this.cboTubing_MfrModel.SelectedIndex = 0;
			}
			if (this.cboDataTag_Material.SelectedIndex != -1)
			{
				this.cboDataTag_Material.SelectedIndex = 0;
			}
			if (this.cboSolenoid_MfrModel.SelectedIndex != -1)
			{
				this.cboSolenoid_MfrModel.SelectedIndex = 0;
			}
			if (this.cboSolenoid_Voltage.SelectedIndex != -1)
			{
				this.cboSolenoid_Voltage.SelectedIndex = 0;
			}
			if (this.cboLimitSwitch_MfrModel.SelectedIndex != -1)
			{
				this.cboLimitSwitch_MfrModel.SelectedIndex = 0;
			}
			if (this.cboLockupValve_MfrModel.SelectedIndex != -1)
			{
				this.cboLockupValve_MfrModel.SelectedIndex = 0;
			}
			if (this.cboVolumeBooster_MfrModel.SelectedIndex != -1)
			{
				this.cboVolumeBooster_MfrModel.SelectedIndex = 0;
			}
			if (this.cboVolumeTank_MfrModel.SelectedIndex != -1)
			{
				this.cboVolumeTank_MfrModel.SelectedIndex = 0;
			}
			this.txtPositionerModeNumber.Text = string.Empty;
			this.txtAirsetModeNumber.Text = string.Empty;
			this.txtVolBoosterModeNumber.Text = string.Empty;
			this.txtLockUpModeNumber.Text = string.Empty;
			this.txtLimitSwitchModeNumber.Text = string.Empty;
			this.txtSolenoidModeNumber.Text = string.Empty;
			this.txbSpecialNote1.Text = string.Empty;
			this.txbSpecialNote2.Text = string.Empty;
			this.txbSpecialNote3.Text = string.Empty;
			this.txbSpecialNote4.Text = string.Empty;
			this.txbSpecialNote5.Text = string.Empty;
			this.txbSpecialNote6.Text = string.Empty;
			this.txbSpecialNote7.Text = string.Empty;
			this.txbSpecialNote8.Text = string.Empty;
			// Only these five "other" boxes are blanked. txtPos_feedback_Other,
			// txtLockupValve_OtherConnection and txtCustomLimitSwitchVoltage keep their text.
			this.txtAirsetRangeOther.Text = string.Empty;
			this.txtAirSetMfrModelOther.Text = string.Empty;
			this.txtAirsetFilterOther.Text = string.Empty;
			this.txtVolTankMfrModelOther.Text = string.Empty;
			this.txtDataTag_MaterialOther.Text = string.Empty;
		}

		/// <summary>
		/// SelectionChangeCommitted is raised for a user's choice in the list, not for
		/// SelectedIndex assignments in code. So ClearAccessoryOnBrandChange setting index 0 does
		/// not trigger this handler.
		/// </summary>
		private void cboAirset_MfrModel_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Choosing the first entry blanks the airset range and filter "other" boxes. When
			// those boxes held text, their TextChanged events follow.
			if (this.cboAirset_MfrModel.SelectedIndex == 0)
			{
				this.txtAirsetRangeOther.Text = string.Empty;
				this.txtAirsetFilterOther.Text = string.Empty;
			}
		}

		/// <summary>
		/// Choosing the first solenoid entry resets the voltage combo and nulls both voltage
		/// columns in row 0 directly on the table, with no call to SaveAccessoriesAttributes and no
		/// flags raised here.
		/// </summary>
		private void cboSolenoid_MfrModel_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if (this.cboSolenoid_MfrModel.SelectedIndex == 0)
			{
				if (this.cboSolenoid_Voltage.SelectedIndex != -1)
				{
					this.cboSolenoid_Voltage.SelectedIndex = 0;
				}
				// The test reads the column through objAccAttributes.CustomSolenoid_Voltage, but
				// the write uses the literal column name. Convert.ToString maps DBNull to "", so a
				// column that is already empty is left as it is.
				if (!String.IsNullOrEmpty(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0][objAccAttributes.CustomSolenoid_Voltage])))
				{
					MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0]["CustomSolenoid_Voltage"] = DBNull.Value;
				}
				if (!String.IsNullOrEmpty(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_Voltage])))
				{
					MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0]["Solenoid_Voltage"] = DBNull.Value;
				}

			}

		}

		private void cboLimitSwitch_MfrModel_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Same reset as the solenoid handler, applied to the limit-switch voltage combo and
			// the CustomLimitSwitch_Voltage and LimitSwitch_Voltage columns of row 0.
			if (this.cboLimitSwitch_MfrModel.SelectedIndex == 0)
			{
				if (this.cboLimitSwitch_Voltage.SelectedIndex != -1)
				{
					this.cboLimitSwitch_Voltage.SelectedIndex = 0;
				}

				// Only a non-empty stored value is replaced with DBNull.Value; a null or "" column
				// is skipped.
				if (!String.IsNullOrEmpty(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_Voltage])))
				{
					MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0]["CustomLimitSwitch_Voltage"] = DBNull.Value;
				}
				if (!String.IsNullOrEmpty(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_Voltage])))
				{
					MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sAccessoriesTableName].Rows[0]["LimitSwitch_Voltage"] = DBNull.Value;
				}
			}

		}
	}
}
