/*
 * Checks the accessory choices on the accessories form before a line item is saved, and returns
 * false with a user message in the ref string when a rule fails. It reads row 0 of the accessories
 * and selection tables in the shared line-item dataset, and it reads, clears, colours and focuses
 * controls on this form. The checks run in stages: empty custom entries, then the lock-up valve
 * set pressure, then accessory quantities. The first two stages return as soon as they fail; the
 * quantity stage gathers every failing accessory into one message. Nothing is checked while data
 * is loading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;

#region Namespace Confidential
namespace SmartSelect
{
	public partial class frmAccessories : System.Windows.Forms.Form
	{
		#region "ValidateAccesssoriesOnSave"
		/// <summary>
		/// This method is used to validate specific controls only that are left null when custom line item has been selected and 
		/// will be saved by the user.
		/// </summary>
		public bool ValidateAccesssoriesOnSave(ref string sMessage)
		{
			// The try covers every Convert call and every indexed read of row 0 of the accessories
			// table. A missing row, a missing column or unconvertible text therefore ends up in
			// the catch below.
			try
			{
				// When IsDataLoading is true, no check runs and control falls through to return
				// true.
				if (IsDataLoading == false)
				{
					//Positioner
					if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_MfrModel].ToString() == ""
								|| (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_InputSignal].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_InputSignal].ToString() == "")
								//Airset
								|| (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_MfrModel].ToString() == "")
								|| (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_Range].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_Range].ToString() == "" && System.Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel]) != 27)
								//Solenoid
								|| (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_MfrModel].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomSolenoid_MfrModel].ToString() == "")
								|| (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_Voltage].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomSolenoid_Voltage].ToString() == "")
								//Limit Switch
								|| (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_MfrModel].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_MfrModel].ToString() == "")
								|| (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_ContactsRating].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_ContactsRating].ToString() == "")
								|| (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_Type].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_Type].ToString() == "")
								//Volume Tank
								|| (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeTank_MfrModel].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomVolumeTank_MfrModel].ToString() == "")
								//Booster
								|| (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeBooster_MfrModel].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomVolumeBooster_MfrModel].ToString() == "")
								//LockUp Valve
								|| (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLockupValve_MfrModel].ToString() == "")
								//Tubing
								|| (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomTubing_MfrModel].ToString() == "" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_Fittings_Matl].ToString() == System.Convert.ToString(100) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomTubing_Fittings_Matl].ToString() == ""))
									{
										// Any one pair whose selection field holds 100 while its
										// Custom counterpart is empty stops the save here, before
										// the lock-up and quantity stages, with one generic
										// message that does not name the field. The airset range
										// pair also converts Airset_MfrModel to Int32 and skips
										// itself when that value is 27. The conversion only runs
										// after the range pair has already matched, and it throws
										// into the catch if the value is not numeric.
										sMessage = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPleaseEnterOtherValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
										return false;
									}

					//PERFORM SPECIFIC REQUIRED FIELD VALIDATIONS
					//IF A LOCK-UP VALVE IS SELECTED, THE SET PRESSURE HAS TO BE ENTERED AND LIE IN THE VALID RANGE
					if(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel]) != "100" && System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel]) != "1" && System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel]) != "")
					{
						//IF SET PRESSURE VALUE IS NOT ENTERED.
						//REQUIRED FIELD VALIDATION SHOULD BE FIRED
						if(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim() == "")
						{
							// The range is matched on the exact Text of the combo. If the
							// text matches none of these four literals, sMessage stays empty and a
							// blank set pressure does not block the save.
							if(cboLockupValve_Range.Text == "30-60 psig")
							{
								// Each range branch joins the same two resource strings and then
								// appends a fixed English hint; only the hint differs between
								// branches. The set pressure box is cleared and given focus so the
								// user's next input goes there.
								sMessage = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAirsetSetPress, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + 
									string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.rescannotbeblank, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol)
									+ ". \nEnter Set Pressure in valid range between " + "\n30 - 60 psig (2 - 4 barg).";
								txtLockupValve_SetPressure.Text = "";
								txtLockupValve_SetPressure.Focus();
							}
							else if(cboLockupValve_Range.Text == "15-60 psig")
							{
								sMessage = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAirsetSetPress, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + 
									string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.rescannotbeblank, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol)
									+ ". \nEnter Set Pressure in valid range between " + "\n15 - 60 psig (1 - 4 barg).";
								txtLockupValve_SetPressure.Text = "";
								txtLockupValve_SetPressure.Focus();
							}
							else if (cboLockupValve_Range.Text == "40-100 psig")
							{
								sMessage = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAirsetSetPress, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + 
									string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.rescannotbeblank, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol)
									+ ". \nEnter Set Pressure in valid range between " + "\n40 - 100 psig (2.7 - 7 barg).";
								txtLockupValve_SetPressure.Text = "";
								txtLockupValve_SetPressure.Focus();
							}
							else if (cboLockupValve_Range.Text == "1.4-7 barg")
							{
								// This is the only metric range text matched here. Its hint quotes
								// the psig bounds next to the 1.4 - 7 barg limits.
								sMessage = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAirsetSetPress, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + 
									string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.rescannotbeblank, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol)
									+ ". \nEnter Set Pressure in valid range between " + "\n20.31 - 101 psig (1.4 - 7 barg).";
								txtLockupValve_SetPressure.Text = "";
								txtLockupValve_SetPressure.Focus();
							}
						}


						//IF SET PRESSURE IS ENTERED THEN VALIDATIONS SHOULD BE COMPUTED FOR THE VALUES ENTERED
						//ACCORDING TO SET PRESSURE RANGE CONDITIONS
						if(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim() != "")
						{
							//IF UNIT OF MEASURE IS ENGLISH,
							//AND IF SET PRESSURE VALUE IS "-" OR LESS THAN 30 OR GREATER THAN 60 THEN PRESENT VALIDATION TO USER
							if(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["UOM"])==MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
							{
								if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim().Equals("-") || !((System.Convert.ToDouble(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim()) >= System.Convert.ToDouble(30)) && (System.Convert.ToDouble(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim()) <= System.Convert.ToDouble(60))))
								{
                                    // Only a message assigned in one of these inner branches
                                    // reaches the check at the end of the lock-up block. An
                                    // English value that fails the 30-60 test is rejected for a
                                    // dash or by the chosen range, as the set pressure box checks it.
                                    if ((System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim().Equals("-")) || cboLockupValve_Range.Text == "30-60 psig") 
                                        {
										sMessage = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSetPressureIsLimitedForRange30To60, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
										txtLockupValve_SetPressure.Text = "";
										txtLockupValve_SetPressure.Focus();
									}
									else if (cboLockupValve_Range.Text == "40-100 psig" && !((System.Convert.ToDouble(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim()) >= System.Convert.ToDouble(40)) && (System.Convert.ToDouble(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim()) <= System.Convert.ToDouble(100)))) 
									{
										// A value outside 30-60 under any other range text matches
										// neither branch and is accepted. Example: 20 with 15-60
										// psig passes.
										sMessage = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSetPressureIsLimitedForRange40To100, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
										txtLockupValve_SetPressure.Text = "";
										txtLockupValve_SetPressure.Focus();
									}
								}
							}
							else
							{
								//IF UNIT OF MEASURE IS METRIC AND SET PRESSURE VALUE IS LESS THAN 2 BARG OR GREATER THAN 4 BARG THEN PRESENT VALIDATION TO USER
								if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim().Equals("-") || !((System.Convert.ToDouble(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim()) >= System.Convert.ToDouble(2)) && (System.Convert.ToDouble(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim()) <= System.Convert.ToDouble(4))))
								{ 
						       //AIRSET RANGE CAN ALSO BE 1.4 - 7 BARG
						       //SO VALIDATIONS TO BE FIRED FOR BOTH OF THE RANGES 
								if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim().Equals("-") || !((System.Convert.ToDouble(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim()) >= System.Convert.ToDouble(1.4)) && (System.Convert.ToDouble(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim()) <= System.Convert.ToDouble(7))))
								{
									// The three nested tests together reject only a dash, or a
									// value outside all three windows, which means below 1 or
									// above 7 barg. Example: 1.2 fails 2-4 and 1.4-7 but lies
									// within 1-4, so it passes. 5 passes at the 1.4-7 test. 8
									// fails all three and gets the message. The range combo is not
									// read in this branch.
									if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim().Equals("-") || !((System.Convert.ToDouble(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim()) >= System.Convert.ToDouble(1)) && (System.Convert.ToDouble(System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_SetPressure]).Trim()) <= System.Convert.ToDouble(4))))
									{		
										
										// Unlike the other messages, this one is a literal string
										// rather than a resource lookup.
										sMessage = "Set Pressure is limited for Range = 2 - 4 barg";
										txtLockupValve_SetPressure.Text = "";
										txtLockupValve_SetPressure.Focus();
							        	}
						         	}
					         	}
                            }
						}

						// sMessage is a ref parameter and is never reset in this method, so this
						// test also sees whatever the caller passed in. The caller must pass an
						// empty string: a non-empty one returns false here, and a null one throws
						// on Trim into the catch. Returning here keeps lock-up errors out of the
						// quantity list below.
						if(sMessage.Trim() != string.Empty)
						{
							return false;
						}
					}
					
					//SOLENOID
					if(cboSolenoid_MfrModel.DataSource != null && System.Convert.ToString(cboSolenoid_MfrModel.SelectedValue) != System.Convert.ToString(1))
					{
						// The quantity checks read the form controls, not the dataset row. A combo
						// with no DataSource is skipped; otherwise any selected value other than 1
						// needs a non-zero quantity. Convert.ToString of a null SelectedValue
						// gives an empty string, which differs from "1", so a combo with nothing
						// selected still needs a quantity. Non-numeric quantity text throws
						// FormatException into the catch.
						if(txtSolenoidQty.Text.Trim() == "" || System.Convert.ToDouble(txtSolenoidQty.Text.Trim()) == 0)
						{
							// Failing accessories build up one list: the first name carries a
							// leading space and later names a comma prefix. Example: missing
							// solenoid and positioner quantities give " Solenoid, Positioner".
							if (sMessage.Trim() != "")
							{
								sMessage = sMessage + ", Solenoid";
							}
							else
							{
								sMessage = " Solenoid";
							}
							// Each failing block colours its label, clears its box and takes
							// focus. Focus therefore ends on the last failing box in the order
							// these blocks run, and the positioner is checked last.
							lblQty.ForeColor = System.Drawing.Color.Red;
							txtSolenoidQty.Text = "";
							txtSolenoidQty.Focus();
						}
					}
					
					//AIRSET
					if(cboAirset_MfrModel.DataSource != null && System.Convert.ToString(cboAirset_MfrModel.SelectedValue) != System.Convert.ToString(1) && cboAirset_MfrModel.SelectedValue != null)
					{
						// This guard alone also needs SelectedValue to be non-null, so an airset
						// combo with nothing selected is not checked for quantity.
						if(txtAirSetQty.Text.Trim() == "" || System.Convert.ToDouble(txtAirSetQty.Text.Trim()) == 0)
						{
							if (sMessage.Trim() != "")
							{
								sMessage = sMessage + ", Airset";
							}
							else
							{
								sMessage = " Airset";
							}
							lblAirSetQty.ForeColor = System.Drawing.Color.Red;
							txtAirSetQty.Text = "";
							txtAirSetQty.Focus();
						}
					}
					
					//LIMIT SWITCH
					if(cboLimitSwitch_MfrModel.DataSource != null && System.Convert.ToString(cboLimitSwitch_MfrModel.SelectedValue) != System.Convert.ToString(1))
					{
						if(txtLimitSwitchQty.Text.Trim() == "" || System.Convert.ToDouble(txtLimitSwitchQty.Text.Trim()) == 0)
						{
							if (sMessage.Trim() != "")
							{
								sMessage = sMessage + ", Limit Switch";
							}
							else
							{
								sMessage = " Limit Switch";
							}
							lblLimitSwitch_Qty.ForeColor = System.Drawing.Color.Red;
							txtLimitSwitchQty.Text = "";
							txtLimitSwitchQty.Focus();
						}
					}
					
					//LOCKUP VALVE
					if(cboLockupValve_MfrModel.DataSource != null && System.Convert.ToString(cboLockupValve_MfrModel.SelectedValue) != System.Convert.ToString(1))
					{
						if(txtLockupQty.Text.Trim() == "" || System.Convert.ToDouble(txtLockupQty.Text.Trim()) == 0)
						{
							if (sMessage.Trim() != "")
							{
								sMessage = sMessage + ", Lock Up Valve";
							}
							else
							{
								sMessage = " Lock Up Valve";
							}
							lblLockupQty.ForeColor = System.Drawing.Color.Red;
							txtLockupQty.Text = "";
							txtLockupQty.Focus();
						}
					}

					//VOLUME BOOSTER
					if(cboVolumeBooster_MfrModel.DataSource != null && System.Convert.ToString(cboVolumeBooster_MfrModel.SelectedValue) != System.Convert.ToString(1))
					{
						if(txtVolBoosterQty.Text.Trim() == "" || System.Convert.ToDouble(txtVolBoosterQty.Text.Trim()) == 0)
						{
							if (sMessage.Trim() != "")
							{
								sMessage = sMessage + ", Volume Booster";
							}
							else
							{
								sMessage = " Volume Booster";
							}
							lblVolBoosterQty.ForeColor = System.Drawing.Color.Red;
							txtVolBoosterQty.Text = "";
							txtVolBoosterQty.Focus();
						}
					}
					
					//VOLUME TANK
					if(cboVolumeTank_MfrModel.DataSource != null && System.Convert.ToString(cboVolumeTank_MfrModel.SelectedValue) != System.Convert.ToString(1))
					{
						if(txtVolTankQty.Text.Trim() == "" || System.Convert.ToDouble(txtVolTankQty.Text.Trim()) == 0)
						{
							if (sMessage.Trim() != "")
							{
								sMessage = sMessage + ", Volume Tank";
							}
							else
							{
								sMessage = " Volume Tank";
							}
							lblVolTankQty.ForeColor = System.Drawing.Color.Red;
							txtVolTankQty.Text = "";
							txtVolTankQty.Focus();
						}
					}
					
					//PRESSURE CONTROLLER
					if(cboPressController_MfrModel.DataSource != null && System.Convert.ToString(cboPressController_MfrModel.SelectedValue) != System.Convert.ToString(1))
					{
						if(txtPressControllerQty.Text.Trim() == "" || System.Convert.ToDouble(txtPressControllerQty.Text.Trim()) == 0)
						{
							if (sMessage.Trim() != "")
							{
								sMessage = sMessage + ", Pressure Controller";
							}
							else
							{
								sMessage = " Pressure Controller";
							}
							lblPressControllerQty.ForeColor = System.Drawing.Color.Red;
							txtPressControllerQty.Text = "";
							txtPressControllerQty.Focus();
						}
					}

					//POSITIONER
					if(cboPositioner_MfrModel.DataSource != null && System.Convert.ToString(cboPositioner_MfrModel.SelectedValue) != System.Convert.ToString(1))
					{
						if(txtPositionerQty.Text.Trim() == "" || System.Convert.ToDouble(txtPositionerQty.Text.Trim()) == 0)
						{
							if (sMessage.Trim() != "")
							{
								sMessage = sMessage + ", Positioner";
							}
							else
							{
								sMessage = " Positioner";
							}
							lblPos_Quantity.ForeColor = System.Drawing.Color.Red;
							txtPositionerQty.Text = "";
							txtPositionerQty.Focus();
						}
					}
					
					// This is reached only when no earlier stage returned, so every missing
					// quantity is reported together rather than only the first.
					if(sMessage.Trim() != string.Empty)
					{
						// The same resource text opens the message whatever accessories it lists.
						// Example: it becomes that text, then " for ", then " Solenoid,
						// Positioner", which leaves two spaces after "for".
						sMessage = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSolenoidQuantityCanNotBeBlankorZero, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " for " + sMessage;
						return false;
					}
				}
			}
			catch(Exception fx)
			{
				// Any exception, including the conversion failures noted above, is shown straight
				// away in a message box with the method name appended. This false return can
				// therefore come with sMessage empty or only partly built.
				frmMsgBox.Show(fx.Message + " : Accessories - ValidateAccesssoriesOnSave", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				return false;
			}
			// True means either data was loading or every check passed; sMessage is then left as
			// the caller passed it.
			return true;
		}
		#endregion
    }
}
#endregion
