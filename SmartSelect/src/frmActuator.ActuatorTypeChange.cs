/*
 * Reacts to a new actuator type on the actuator form by rebuilding the lists that depend on it and
 * saving the choice. After mirroring the type to the sizing form, it refills the action,
 * fail-position, increasing-signal, size, spring or power-supply, HOD, model and orientation lists
 * in that order. The order matters because each later list is filtered through condition strings
 * built from the selections the earlier ones produce. The valve model in iValveModelID, the brand
 * and the numeric type value choose which branches run, and form fields and global flags are
 * raised around particular calls and lowered after them. It then updates the line-item tables, a
 * snapshot of the actuator table, dependent accessories, status, price and validation, and ends
 * with brand- and model-specific layout fixes, with the main window disabled for the whole run and
 * re-enabled in a finally block.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace SmartSelect
{
	public partial class frmActuator : System.Windows.Forms.Form
	{
		/// <summary>
		/// Has the standard event-handler signature and is public, so other code can also call it
		/// directly. Work runs top-down: mirroring, dependent-list rebuilding, persistence,
		/// accessories, status and final layout. Any exception outside the accessories block jumps
		/// to the outer catch, which reports it; the steps after the failing one are then skipped
		/// for this change, while the finally still re-enables the main window.
		/// </summary>
		public void cboActuatorType_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// IsCallTextchange lets other code suppress this handler completely. The return comes
			// before the main window is disabled, so nothing has to be undone on this path, and
			// the tooltip at the end is not refreshed either.
			if (IsCallTextchange)
				return;

			// Restarts the piston counter at 0 for each change that gets past the guard, before
			// any branch runs. The reset branch for None and similar types sets it to 0 again
			// after clearing the 'other' type text.
			iCountForPiston = 0;

			// Captures the ActType stored in the actuator table before anything below writes to
			// it. The accessories step compares the combo value against this entry value, which is
			// one of its ways to detect a real change. Reading Rows[0] means the actuator table
			// must already hold a row when the handler runs.
			string LMActCmbVal = System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActType"]);
			// For QUAMEVAN, outside the first change during load, the size/spring/stroke flag is
			// cleared and the type/fail-position flag is raised. That flag is cleared again at
			// 1309 once the refresh completes.
			if (iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN)
			{
				if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime)
				{
					MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged = false;
					MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActTypeFailPostionValueChanged = true;
				}
			}
			else
			{
				// The safety-factor field is shown only for QUAMEVAN, so every other valve model
				// hides it here.
				lblSafetyFactor.Visible = false;
				txtSafetyFactor.Visible = false;
			}
			// Disables the main window before the try, so the finally can re-enable it whatever
			// happens inside. The early return above comes before this call, so that path needs no
			// matching re-enable.
			SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(false);
			try
			{
				// Pricing is switched off while the actuator data is being rebuilt, before any
				// list is touched.
				SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.mnuPricing.Enabled = false;
				// Mirrors the new value onto the sizing form. Non-SPL brands write to
				// cboActuatorType_Sizing when it has a DataSource. Otherwise, when the brand is
				// SPL or that combo is unbound, CmbActType receives the value if it is bound. With
				// no selection here, nothing is mirrored.
				if ((object)cboActuatorType.SelectedValue != null)
				{
					if ((object)SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.DataSource != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != (short)MelvoLin.clsGlobalVariables.e_ProductBrand.SPL)
					{
						SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.SelectedValue = cboActuatorType.SelectedValue;
					}
					else if ((object)SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CmbActType.DataSource != null)
					{
						SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CmbActType.SelectedValue = cboActuatorType.SelectedValue;
					}
				}

				// bInLoadDataForOther is cleared once the first-load change has passed and a type
				// other than 7 is chosen. For type 7, during the first load, or with no selection
				// it keeps its prior value, and that value decides whether the 'other' text
				// copying and Pnu layout below run.
				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime == false && (object)cboActuatorType.SelectedValue != null && System.Convert.ToInt32(cboActuatorType.SelectedValue) != 7)
				{
					bInLoadDataForOther = false;
				}
				// When objActuator marks the type invalid, the rebuild, save and accessory block
				// is skipped. Only the trailing checks after it run: the CF flow check, status,
				// stored type, sizing, validation and layout fixes.
				if (!objActuator.bInActypeInvalid)
				{
					// Gates only the 'other' text copying and the Pnu text-box layout that follow.
					// The list rebuild after this block runs either way, as long as the type is
					// not marked invalid.
					if (!objActuator.InFindInCombo && !bInLoadDataForOther)
					{
						// bCheckIsCanceled is a one-shot flag. When it is set, this change skips
						// copying the 'other' type text and the flag is consumed, so the next
						// change copies it normally.
						if (!bCheckIsCanceled)
						{
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime == false)
							{
								// SetOtherValue pairs this form's type combo and text box with a
								// sizing-form pair. The pair follows the brand, as in the
								// mirroring above: the sizing type combo for non-SPL brands,
								// CmbActType and txtOtherActType for SPL. The copy is skipped
								// during the first-load change.
								if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != (short)MelvoLin.clsGlobalVariables.e_ProductBrand.SPL)
								{
									SetOtherValue(cboActuatorType, txtActType, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtActTypeSizing);
								}
								else
								{
									SetOtherValue(cboActuatorType, txtActType, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CmbActType, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOtherActType);
								}
							}
						}
						else
						{
							bCheckIsCanceled = false;
						}
						// The cast unboxes SelectedValue, so it needs a boxed int, and null maps
						// to 0, which falls to the generic branch at the end of this chain. Type
						// 22 fills size, span and spring 'other' boxes on both forms, then hides
						// the spring text box so the stroke-time combo sits on top.
						if ((int)(cboActuatorType.SelectedValue ?? 0) == 22)
						{
							// CheckPhuOther is raised only around the SetOtherValuePnu calls and
							// lowered right after them, so those calls see it set while the rest
							// of this handler does not.
							CheckPhuOther = true;
							SetOtherValuePnu(cboActSize, txt_OtherActSizePnu);
							SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSize_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing);
							// Three-argument overload: the orientation combo feeds this form's
							// span box and the sizing form's span box in one call.
							SetOtherValuePnu(cboOrientation, txt_OtherSpanPnu, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing);
							SetOtherValuePnu(cboActuatorModel, txt_OtherSpringPnu);
							SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng);
							// The ECU combo is hidden for type 22 before the z-order swaps below.
							cboECU.Visible = false;
							CheckPhuOther = false;
							txt_OtherSpringPnu.Visible = false;
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng.Visible = false;
							// SendToBack and BringToFront decide which of two overlapping controls
							// is seen. Here the stroke-time combo is placed over the hidden spring
							// text box on both forms, so the slot shows stroke time.
							txt_OtherSpringPnu.SendToBack();
							cboActSrokeTime.BringToFront();
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng.SendToBack();
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.BringToFront();
						}
						else if ((int)(cboActuatorType.SelectedValue ?? 0) == 23)
						{
							// Type 23 depends on the make. Pneumatic fills the size, stroke-time,
							// span and spring 'other' boxes, and Electrical fills only the spring
							// and model ones. A make matching neither, including no selection read
							// as 0, leaves the boxes untouched.
							if ((int)(cboActMake.SelectedValue ?? 0) == (int)MelvoLin.clsGlobalVariables.e_QUAMEVAN5300ActMake.Pneumatic)
							{
								CheckPhuOther = true;
								SetOtherValuePnu(cboActSize, txt_OtherActSizePnu);
								SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSize_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing);
								SetOtherValuePnu(cboActSrokeTime, txt_OtherModelPnu);
								SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing);
								SetOtherValuePnu(cboOrientation, txt_OtherSpanPnu, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing);
								SetOtherValuePnu(cboActuatorModel, txt_OtherSpringPnu);
								SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng);
								CheckPhuOther = false;
								// The span text box goes behind the power-supply combo and is
								// hidden on both forms, so the power supply takes that slot for
								// pneumatic type 23.
								txt_OtherSpanPnu.SendToBack();
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing.SendToBack();
								cboPowerSupply.BringToFront();
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.BringToFront();
								txt_OtherSpanPnu.Visible = false;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing.Visible = false;
							}
							else if ((int)(cboActMake.SelectedValue ?? 0) == (int)MelvoLin.clsGlobalVariables.e_QUAMEVAN5300ActMake.Electrical)
							{
								CheckPhuOther = true;
								SetOtherValuePnu(cboActuatorModel, txt_OtherSpringPnu);
								// For Electrical, the model text box and the sizing model combo
								// are forced visible and the size text box is hidden, since only
								// model details are copied.
								txt_OtherModelPnu.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Visible = true;
								SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng);
								txt_OtherActSizePnu.Visible = false;
								CheckPhuOther = false;
							}
						}
						else if ((int)(cboActuatorType.SelectedValue ?? 0) == 25 || (int)(cboActuatorType.SelectedValue ?? 0) == 19 || (int)(cboActuatorType.SelectedValue ?? 0) == 20 || (int)(cboActuatorType.SelectedValue ?? 0) == 6)
						{
							// Types 25, 19, 20 and 6 use the same make split as type 23. Pneumatic
							// maps size, spring number and model onto the size, span and model
							// 'other' boxes. Electrical maps only the model and shows the model
							// controls.
							if ((int)(cboActMake.SelectedValue ?? 0) == (int)MelvoLin.clsGlobalVariables.e_QUAMEVAN5300ActMake.Pneumatic)
							{
								CheckPhuOther = true;
								SetOtherValuePnu(cboActSize, txt_OtherActSizePnu);
								SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSize_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing);
								SetOtherValue(cboSpringNo, txt_OtherSpanPnu);
								SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing);
								SetOtherValuePnu(cboActuatorModel, txt_OtherModelPnu);
								SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing);
								CheckPhuOther = false;
							}
							else if ((int)(cboActMake.SelectedValue ?? 0) == (int)MelvoLin.clsGlobalVariables.e_QUAMEVAN5300ActMake.Electrical)
							{
								CheckPhuOther = true;
								SetOtherValuePnu(cboActuatorModel, txt_OtherModelPnu);
								txt_OtherModelPnu.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Visible = true;
								SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing);
								txt_OtherActSizePnu.Visible = false;
								CheckPhuOther = false;
							}
						}
						else
						{
							// Generic branch for any other type value, including no selection. It
							// fills the 'other' boxes, hides the ECU controls, then shows power
							// supply and the electrical ECU only for types 12 and 29. Example:
							// type 14 hides power supply but still enables the RTK group.
							SetOtherValuePnu(cboActSize, txt_OtherActSizePnu);
							SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSize_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing);
							SetOtherValuePnu(cboActSrokeTime, txt_OtherModelPnu);
							SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing);
							SetOtherValuePnu(cboOrientation, txt_OtherSpanPnu, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing);
							SetOtherValuePnu(cboActuatorModel, txt_OtherSpringPnu);
							SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing, SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng);
							cboECU.Visible = false;
							lblECU.Visible = false;
							cboECUElectrical.Visible = false;
							// Convert.ToInt32 returns 0 for null, so an empty selection lands in
							// the else branch and hides the power supply on both forms.
							if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 12 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 29)
							{
								// Types 12 and 29 show power supply on both forms and the
								// electrical ECU with its label, and enable the RTK group.
								cboPowerSupply.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.Visible = true;
								cboECUElectrical.Visible = true;
								lblECU.Visible = true;
								grpRTK.Enabled = true;
							}
							else
							{
								cboPowerSupply.Visible = false;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.Visible = false;
							}
							if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 14)
							{
								grpRTK.Enabled = true;
							}
						}
					}
					// && binds tighter than ||. The long list (not None, empty, Other, Electric,
					// Other Electric, Other Pneumatic, Manual, not value 13, and a valve model is
					// set) forms one alternative. QUAMEVAN with "Electric" is the other alternative
					// and passes even though Electric is excluded in the first. Every other type
					// goes to the reset branch at 842.
					if (cboActuatorType.Text != "None" && cboActuatorType.Text != "" && cboActuatorType.Text != "Other" && cboActuatorType.Text != "Electric" && cboActuatorType.Text != "Other Electric" && cboActuatorType.Text != "Other Pneumatic" && cboActuatorType.Text != "Manual (Handwheel Only)" && System.Convert.ToInt32(cboActuatorType.SelectedValue) != 13 && iValveModelID > 0 || ((iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN) && cboActuatorType.Text == "Electric"))
					{
						// Local condition string for the fail-position list. It hides the form
						// field of the same name, which the span call further down reaches
						// explicitly through this.sCondition.
						string sCondition = "";

						// The action combos on both forms start disabled. Only models 5 to 8 and
						// QUAMEVAN re-enable and fill them, and bActActionflag records which case
						// happened, so popFailPosition knows whether a chosen action applies.
						objActuator.DisableCombo(ref cboActuatorAction);
						objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing);
						bool bActActionflag = false;

						if (iValveModelID == 5 || iValveModelID == 7 || iValveModelID == 8 || iValveModelID == 6 || iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN)
						{
							// The current minimum air text is kept in sMinAir before any list is
							// rebuilt, because later branches for some models clear or reset
							// txtMinAir.
							sMinAir = txtMinAir.Text;
							cboActuatorAction.Enabled = true;
							if (iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN)
							{
								// QUAMEVAN uses its own action list, which depends on the selected
								// actuator type. Other models use the generic list.
								objActuator.popActActionForQUAMEVAN3100(ref cboActuatorAction, ref cboActuatorType);
							}
							else
							{
								objActuator.popActAction(ref cboActuatorAction);
							}
							bActActionflag = true;
							// The sizing action combo is only enabled here, not filled. Its list
							// comes from elsewhere.
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.Enabled = true;
						}
						else if (iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 2)
						{
							// Models 2 to 4 keep both action combos disabled, repeating the
							// disable above, and pass false to popFailPosition.
							objActuator.DisableCombo(ref cboActuatorAction);

							bActActionflag = false;
							objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing);
						}
						// cntmsgChk restarts at 0 for this change. The aero spring-number
						// colouring further down paints red only when it is at least 1.
						cntmsgChk = 0;
						// Types 8 and 16 also restart the RTK message counter.
						if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 8 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 16)
						{
							msgCountRTK = 0;
						}

						// Base filter for the fail-position list. It has no fail-position part,
						// because that list is the one being rebuilt.
						sCondition = SetInitialCondition();
						// bFromActTypeFailChange brackets popFailPosition. It is raised only when
						// saved data is not loading, and it is cleared right after the call in
						// every case, so it is visible only during that call.
						if (!bIsActDataLoading)
						{
							bFromActTypeFailChange = true;
						}
						// Rebuilds the fail-position list from the base filter, the action flag,
						// the selected action (0 when none), the type combo and the valve model.
						// The increasing-signal, size and spring steps below read the new
						// selection through GetFailPositionCondition.
						objActuator.popFailPosition(ref cboFailPosition, sCondition, bActActionflag, (int)(cboActuatorAction.SelectedValue ?? 0), cboActuatorType, iValveModelID);
						bFromActTypeFailChange = false;
						// Input-signal handling needs both a type and a fail position. Without
						// either, the increasing-signal combo is disabled.
						if ((object)cboActuatorType.SelectedValue != null && (object)cboFailPosition.SelectedValue != null)
						{
							if (iValveModelID == 13 || iValveModelID == 9 || iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 2 || iValveModelID == 1 || iValveModelID == 10 || iValveModelID == 15 || iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN)
							{
								// Type value 0 leaves the increasing-signal combo as it was. Any
								// other type enables and refills it for the listed valve models.
								if (System.Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) != 0)
								{
									cboOnIncrSignal.Enabled = true;
									// The filter joins the base condition with the fail position
									// just chosen, which is why this call has to follow
									// popFailPosition.
									objActuator.popIncrInputSignal(ref cboOnIncrSignal, iValveModelID, SetInitialCondition() + GetFailPositionCondition());
									if (System.Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == 4 || System.Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == 9)
									{
										//Lock in last position
										if (System.Convert.ToInt32(cboFailPosition.SelectedValue.ToString()) == 1 || System.Convert.ToInt32(cboFailPosition.SelectedValue.ToString()) == 2)
										{
											cboOnIncrSignal.Enabled = false;
										}
										//Actuator does not move
										else if (System.Convert.ToInt32(cboFailPosition.SelectedValue.ToString()) == 4)
										{
											cboOnIncrSignal.Enabled = false;
											// Fail position 4 also forces the increasing-signal
											// selection to 2 after the list was filled, replacing
											// whatever popIncrInputSignal selected.
											cboOnIncrSignal.SelectedValue = 2;
										}
									}
								}
							}

							// Type 29 relabels the spring-number and stroke slots. Outside model
							// 18 it also disables HOD and increasing signal; model 18 keeps the
							// increasing signal and only loses HOD.
							if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 29 && iValveModelID != 18)
							{
								lblLockinLastPosition.Text = "Lock In Last Position";
								lblSpringNo.Text = "Power Supply";
								lblActStroke.Text = "Actu. Stroke Time(sec.)";
								objActuator.DisableCombo(ref cboHODRequired);
								objActuator.DisableCombo(ref cboOnIncrSignal);
							}
							else if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 29)
							{
								lblActStroke.Text = "Actu. Stroke Time(sec.)";
								objActuator.DisableCombo(ref cboHODRequired);
							}
						}
						else
						{
							objActuator.DisableCombo(ref cboOnIncrSignal);
						}

						// sCondition1 becomes the size filter. sAeroCond is reset on each change,
						// so an aero part built for models 1 and 9 does not carry over to another
						// model.
						string sCondition1 = "";
						sAeroCond = "";

						if (iValveModelID == 1 || iValveModelID == 9)
						{
							// The aero part is built from type and fail position, each passed as
							// "0" when unselected.
							sAeroCond = SetAeroFlowCondition((object)cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), (object)cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());
						}

						// Size filter per model, where the first match wins. && binds tighter than
						// ||, so the models 1/9 test means model 1 with any type, or model 9 with
						// type 2, 3 or 4. Models 2 to 4 add service, 5 and 6 add trim control, and
						// 7 and 8 add flow direction.
						if (iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 2)
						{
							sCondition1 = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition();
						}
						else if (iValveModelID == 5 || iValveModelID == 6)
						{
							sCondition1 = SetInitialCondition() + GetFailPositionCondition() + GetTrimControl();
						}
						else if (iValveModelID == 7 || iValveModelID == 8)
						{
							sCondition1 = SetInitialCondition() + GetFailPositionCondition() + GetFlowDirectionCondition();
						}
						else if (iValveModelID == 1 || iValveModelID == 9 && (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 3))
						{
							sCondition1 = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + sAeroCond;
						}
						else if (iValveModelID == 15)
						{
							sCondition1 = SetInitialCondition() + GetFailPositionCondition();
						}
						else if ((iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 14 || iValveModelID == 26 || iValveModelID == 27) && (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 12 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 29 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 14 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 15))
						{
							sCondition1 = SetInitialCondition();
						}
						else if (iValveModelID == 17 || iValveModelID == 18 && System.Convert.ToInt32(cboActuatorType.SelectedValue) == 16)
						{
							sCondition1 = SetInitialCondition();
						}
						else if (iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN)
						{
							sCondition1 = SetInitialCondition();
						}

						// The size list is rebuilt only when the type differs from None, compared
						// through Convert.ToInt32 on both sides.
						if (System.Convert.ToInt32(cboActuatorType.SelectedValue) != System.Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.None))
						{
							// Models 26 and 27, and QUAMEVAN, override the condition built above
							// with base plus fail position.
							if (iValveModelID == 26 || iValveModelID == 27)
							{
								sCondition1 = SetInitialCondition() + GetFailPositionCondition();
							}
							if (iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN)
							{
								sCondition1 = SetInitialCondition() + GetFailPositionCondition();
							}
							// popActSize gets the filter plus the type, fail position and
							// increasing-signal values, with no increasing signal passed as 0. The
							// spring and model steps below filter on its new selection through
							// GetActSizeCondition.
							objActuator.popActSize(ref cboActSize, sCondition1, iValveModelID, System.Convert.ToInt32(cboActuatorType.SelectedValue), ref cboActuatorType, System.Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue));
						}
						// Chk5500Condition works on the rebuilt size list before the spring filter
						// is built from it.
						Chk5500Condition(cboActSize);
						// The filter is rebuilt from scratch for the spring lists, now with the
						// size part added to each model's terms.
						sCondition1 = "";
						if (iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 2)
						{
							sCondition1 = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition();
						}
						else if (iValveModelID == 5 || iValveModelID == 6)
						{
							// Models 5 to 8 also add the minimum available air supply, keyed by
							// the fail position ("0" when none).
							sCondition1 = SetInitialCondition() + GetFailPositionCondition() + GetTrimControl() + GetActSizeCondition() + GetMinAvailAirSuply((object)cboFailPosition.SelectedValue != null ? cboFailPosition.SelectedValue.ToString() : "0");
						}
						else if (iValveModelID == 7 || iValveModelID == 8)
						{
							sCondition1 = SetInitialCondition() + GetFailPositionCondition() + GetFlowDirectionCondition() + GetActSizeCondition() + GetMinAvailAirSuply((object)cboFailPosition.SelectedValue != null ? cboFailPosition.SelectedValue.ToString() : "0");
						}
						else if (iValveModelID == 1 || iValveModelID == 9 && (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 3))
						{
							// Same precedence as the size filter: model 1 with any type, or model
							// 9 with types 2 to 4. The aero part built earlier is appended.
							sCondition1 = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + sAeroCond;
						}
						else if (iValveModelID == 15)
						{
							sCondition1 = SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition();
						}
						else if ((iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18) && System.Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
						{
							sCondition1 = SetInitialCondition() + GetActSizeCondition();
						}
						else if (iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN)
						{
							sCondition1 = SetInitialCondition() + GetActSizeCondition() + GetFailPositionCondition();
						}

						// Models 2–4 and QUAMEVAN non-electrical use the spring-number list. Spring
						// range stays disabled until a spring number is chosen.
						if ((iValveModelID == 3 || iValveModelID == 2 || iValveModelID == 4) && System.Convert.ToInt32(cboActuatorType.SelectedValue) != System.Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.None))
						{
							// Spring-number list for models 2 to 4. The labels are set back
							// because electric branches rename these slots to Power Supply and
							// stroke time.
							objActuator.popActSpringNo(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition1, iValveModelID, cboOnIncrSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue));
							objActuator.DisableCombo(ref cboSpringRange);
							objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
							cboSpringNo.Visible = true;
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = true;
							lblLockinLastPosition.Text = "Lock in Last Position";
							lblSpringNo.Text = "Span (Spring No.)";
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
							lblSpringRange.Text = "Spring Setting (Range)";
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringRange_Sizing.Text = "Spring Setting (Range)";
						}
						else if (iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN && System.Convert.ToInt32(cboActuatorType.SelectedValue) != System.Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.None) && System.Convert.ToInt32(cboActuatorType.SelectedValue) != 25 && System.Convert.ToInt32(cboActuatorType.SelectedValue) != 6 && System.Convert.ToInt32(cboActMake.SelectedValue) != (int)MelvoLin.clsGlobalVariables.e_QUAMEVAN5300ActMake.Electrical)
						{
							// QUAMEVAN with a make other than Electrical, and with types other
							// than None, 25 and 6, uses the same spring-number setup. It then
							// brings the stroke combo and its label to the front.
							objActuator.popActSpringNo(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition1, iValveModelID, cboOnIncrSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue));
							objActuator.DisableCombo(ref cboSpringRange);
							objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
							cboSpringNo.Visible = true;
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = true;
							lblLockinLastPosition.Text = "Lock in Last Position";
							lblSpringNo.Text = "Span (Spring No.)";
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
							lblSpringRange.Text = "Spring Setting (Range)";
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringRange_Sizing.Text = "Spring Setting (Range)";
							cboActStroke.BringToFront();
							lblActStroke.BringToFront();
						}
						else if (iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN && System.Convert.ToInt32(cboActMake.SelectedValue) == (int)MelvoLin.clsGlobalVariables.e_QUAMEVAN5300ActMake.Electrical)
						{
							// Electrical QUAMEVAN fills the 3100 span combo instead of a spring
							// list. It is passed the form field sCondition, not the filter built
							// in this block.
							objActuator.popActSpan_Psig(ref cboAct3100Span, ref cboFailPosition, ref cboActSize, ref cboActuatorType, this.sCondition, iValveModelID);
						}
						else if (iValveModelID == 1 || iValveModelID == 9 && (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 3))
						{
							// Keeps the current editor colour so the fallback case can restore it.
							System.Drawing.Color oColour = cboSpringNo.EditorBackColor;
							objActuator.popActSpringNoAero(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition1);
							cboSpringNo.Visible = true;
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = true;
							// Pressures are parsed as floats, with "N/A", "CF" and empty text read
							// as 0. Red needs cntmsgChk of at least 1, a non-empty list and min
							// above max. White needs min below max and a non-empty list, and an
							// empty list turns grey. Example: min 60 and max 45 with cntmsgChk 0
							// and items listed gives the saved colour, not red.
							if (cntmsgChk >= 1 && cboSpringNo.ListCount > 0 && System.Convert.ToSingle(txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" || txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text) > System.Convert.ToSingle(txtMaxAllowAirPress.Text == "N/A" || txtMaxAllowAirPress.Text == "CF" || txtMaxAllowAirPress.Text == "" ? "0" : txtMaxAllowAirPress.Text))
							{
								cboSpringNo.EditorBackColor = System.Drawing.Color.Red;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.Red;
							}
							else if (System.Convert.ToSingle(txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" || txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text) < System.Convert.ToSingle(txtMaxAllowAirPress.Text == "N/A" || txtMaxAllowAirPress.Text == "CF" || txtMaxAllowAirPress.Text == "" ? "0" : txtMaxAllowAirPress.Text) && cboSpringNo.ListCount > 0)
							{
								cboSpringNo.EditorBackColor = System.Drawing.Color.White;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.White;
							}
							else if (cboSpringNo.ListCount == 0)
							{
								cboSpringNo.EditorBackColor = System.Drawing.Color.Gainsboro;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.Gainsboro;
							}
							else
							{
								cboSpringNo.EditorBackColor = oColour;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = oColour;
							}
							// Labels are set back on both forms, since another type may have
							// renamed these slots.
							lblLockinLastPosition.Text = "Lock in Last Position";
							lblSpringNo.Text = "Span (Spring No.)";
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
							lblSpringRange.Text = "Spring Setting (Range)";
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringRange_Sizing.Text = "Spring Setting (Range)";
							lblLockinLastPosition.Text = "Lock in Last Position";
						}
						else if (iValveModelID == 9 || iValveModelID == 13 || iValveModelID == 10)
						{
							// Models 9 (types other than 2 to 4, which were taken above), 13 and
							// 10. Spring number is disabled unless the type is 8, in which case
							// spring range is disabled instead.
							if (System.Convert.ToInt32(cboActuatorType.SelectedValue) != 8)
							{
								objActuator.DisableCombo(ref cboSpringNo);
								cboSpringNo.Visible = true;
								objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = true;
							}
							else
							{
								objActuator.DisableCombo(ref cboSpringRange);
								objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
							}
							cboSpringNo.Visible = true;
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = true;
							lblLockinLastPosition.Text = "Lock in Last Position";
							lblSpringNo.Text = "Span (Spring No.)";
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
							lblSpringRange.Text = "Spring Setting (Range)";
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringRange_Sizing.Text = "Spring Setting (Range)";
							// Both air boxes are emptied and enabled for new entry on this form.
							// The sizing form has only a minimum air box.
							txtMaxAir.Text = "";
							txtMinAir.Text = "";
							txtMaxAir.Enabled = true;
							txtMinAir.Enabled = true;
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "";
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Enabled = true;
						}
						else if (iValveModelID == 14)
						{
							// Model 14 with types 12 and 29 switches to the electric layout: power
							// supply and stroke time take the spring slots, and the air inputs are
							// cleared and greyed out. Other types show the spring combos but
							// disabled.
							if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 12 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 29)
							{
								lblSpringNo.Text = "Power Supply";
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Power Supply";
								lblSpringRange.Text = "Actu. Stroke Time (sec.)";
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringRange_Sizing.Text = "Actu. Stroke Time (sec.)";
								txtMaxAir.Text = "";
								txtMinAir.Text = "";
								txtMinAir.Enabled = false;
								txtMaxAir.Enabled = false;
								txtMinAir.BackColor = System.Drawing.Color.Gainsboro;
								txtMaxAir.BackColor = System.Drawing.Color.Gainsboro;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "";
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Enabled = false;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.Gainsboro;
								cboSpringRange.Visible = false;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.Visible = false;
								cboSpringNo.Visible = false;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = false;
								objActuator.DisableCombo(ref cboSpringNo);
								objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
								objActuator.DisableCombo(ref cboSpringRange);
								objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
								// Order matters: the on-increasing and feedback lists take the
								// input signal just selected (0 when none), so popActInputSignal
								// has to run first. Limit switches depend only on the type.
								objActuator.popActInputSignal(ref cboInputSignal, "");
								objActuator.popActOnIncreasingSignal(ref cboOnIncreasingSignal, cboInputSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboInputSignal.SelectedValue), iValveModelID);
								objActuator.popActPositionFeedback(ref cboPositionFeedback, cboInputSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboInputSignal.SelectedValue), cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue), iValveModelID);
								objActuator.popActLimitSwitches(ref cboLimitSwitches, cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue));
								objActuator.popActAntiCondHeater(ref cboAntiCondensationHeater, "");
							}
							else
							{
								cboSpringNo.Visible = true;
								cboSpringRange.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.Visible = true;
								objActuator.DisableCombo(ref cboSpringNo);
								objActuator.DisableCombo(ref cboSpringRange);
								objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
								objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
							}
						}
						else if (iValveModelID == 15)
						{
							// Model 15 with type 13 disables both spring combos. Any other type
							// fills spring number from the size-aware filter and leaves spring
							// range disabled until a number is chosen.
							if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 13)
							{
								objActuator.DisableCombo(ref cboSpringNo);
								objActuator.DisableCombo(ref cboSpringRange);
								objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
								objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
							}
							else
							{
								cboSpringNo.Visible = true;
								cboSpringRange.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.Visible = true;
								objActuator.popActSpringNo(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition1, iValveModelID, cboOnIncrSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue));
								objActuator.DisableCombo(ref cboSpringRange);
								objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
							}
						}
						else if (iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 26 || iValveModelID == 27 || iValveModelID == 14)
						{
							// Models 16, 17, 18, 26 and 27 hide the span label. The type then
							// picks an electric layout (12, 14, 29), a pneumatic type 15 layout,
							// or a generic one.
							lblspan.Visible = false;
							if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 12 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 14 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 29)
							{
								// Electric types unlock the valve-size, trim, trim-control and
								// shut-off combos and lock the stroke combo. The RTK group
								// replaces the calculations group.
								cboTrimSize.Enabled = true;
								cboValveSize.Enabled = true;
								cboStroke.Enabled = false;
								cboTrimControl.Enabled = true;
								cboShutOffClass.Enabled = true;
								cboShutOffClass.EditorBackColor = System.Drawing.Color.White;
								grpRTK.Visible = true;
								grpCalculations.Visible = false;
								cboPowerSupply.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.Visible = true;
								cboActSrokeTime.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.Visible = true;
								// Power supply, stroke time and ECU are disabled only when neither
								// power supply nor ECU has a list yet. If either is bound, they
								// are left as they are.
								if ((object)cboPowerSupply.DataSource == null && (object)cboECU.DataSource == null)
								{
									objActuator.DisableCombo(ref cboPowerSupply);
									objActuator.DisableCombo(ref cboActSrokeTime);
									objActuator.DisableCombo(ref cboECU);
									objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing);
									objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing);
								}
								lblSpringNo.Text = "Power Supply";
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Power Supply";
								lblSpringRange.Text = "Actu. Stroke Time (sec.)";
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringRange_Sizing.Text = "Actu. Stroke Time (sec.)";
								// Air supply does not apply to these types, so both boxes are
								// cleared, disabled and greyed, matching the sizing form below.
								txtMaxAir.Text = "";
								txtMinAir.Text = "";
								txtMinAir.Enabled = false;
								txtMaxAir.Enabled = false;
								txtMinAir.BackColor = System.Drawing.Color.Gainsboro;
								txtMaxAir.BackColor = System.Drawing.Color.Gainsboro;
								if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 14)
								{
									lblLockinLastPosition.Text = "Signal Loss/Sprg Actn";
								}
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "";
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Enabled = false;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.Gainsboro;
								cboSpringRange.Visible = false;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.Visible = false;
								cboSpringNo.Visible = false;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = false;
								objActuator.DisableCombo(ref cboSpringNo);
								objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
								objActuator.DisableCombo(ref cboSpringRange);
								objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
								// Same dependency order as for model 14: the input signal is
								// filled first, because the on-increasing and feedback lists read
								// its selection.
								objActuator.popActInputSignal(ref cboInputSignal, "");
								objActuator.popActOnIncreasingSignal(ref cboOnIncreasingSignal, cboInputSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboInputSignal.SelectedValue), iValveModelID);
								objActuator.popActPositionFeedback(ref cboPositionFeedback, cboInputSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboInputSignal.SelectedValue), cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue), iValveModelID);
								objActuator.popActLimitSwitches(ref cboLimitSwitches, cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue));
								objActuator.popActAntiCondHeater(ref cboAntiCondensationHeater, "");

								//linear and rotary setup
								if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 29)
								{
									// Type 29 brings the ECU combos, with their label, and the
									// size, model and ECU combos forward and enabled on this form.
									// It also puts the stroke-time combo in front, with the span
									// text box behind it on both forms.
									txt_OtherSpanPnu.SendToBack();
									SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing.SendToBack();
									lblSpringNo.Text = "Power Supply";
									lblActStroke.Text = "Actu. Stroke Time(sec.)";
									lblSpringRange.Text = "Actu. Stroke Time(sec.)";
									lblECU.Visible = true;
									lblECU.Text = "ECU Mechanical/Electrical";
									cboActSrokeTime.BringToFront();
									lblECU.Visible = true;
									cboECU.Enabled = true;
									cboECU.Visible = true;
									cboECUElectrical.Enabled = true;
									cboECUElectrical.Visible = true;
									cboSpringRange.SendToBack();
									cboActSize.Visible = true;
									cboActSize.Enabled = true;
									cboActSize.BringToFront();
									SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.Visible = true;
									SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.Enabled = true;
									SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.BringToFront();
									cboActuatorModel.Visible = true;
									cboActuatorModel.Enabled = true;
									cboActuatorModel.BringToFront();
									SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Visible = true;
									SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Enabled = true;
									SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.BringToFront();
									cboECU.Visible = true;
									cboECU.Enabled = true;
									cboECU.BringToFront();
								}
							}
							else if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
							{
								// Type 15 restores the pneumatic layout. The air inputs are set to
								// 0 and enabled, and the spring labels are set back. ECU and
								// spring range stay disabled until a spring number is picked.
								grpRTK.Visible = false;
								grpCalculations.Visible = true;
								lblECU.Visible = false;
								cboECU.Visible = false;
								cboPowerSupply.Visible = false;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.Visible = false;
								cboActSrokeTime.Visible = false;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.Visible = false;
								lblAvailMaxAirSupply.Text = "Avail. Max Air Supply";
								lblAvailMinAirSupply.Text = "Avail. Min Air Supply ";
								txtMinAir.Visible = true;
								txtMaxAir.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Visible = true;
								lblLockinLastPosition.Text = "Signal Loss/Sprg Actn";
								cboSpringNo.Visible = true;
								cboSpringRange.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.Visible = true;
								txtMinAir.BackColor = System.Drawing.Color.White;
								txtMaxAir.BackColor = System.Drawing.Color.White;
								txtMinAir.Enabled = true;
								txtMaxAir.Enabled = true;
								txtMinAir.Text = "0";
								txtMaxAir.Text = "0";
								lblSpringNo.Text = "Span (Spring No.)";
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
								lblSpringRange.Text = "Spring Setting (Range)";
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringRange_Sizing.Text = "Spring Setting (Range)";
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.White;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Enabled = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "0";
								objActuator.DisableCombo(ref cboSpringRange);
								objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
								objActuator.DisableCombo(ref cboECU);
							}
							else
							{
								// Any other type brings back the calculations group. Models 26 and
								// 27 keep ECU and power supply visible, while the rest hide them;
								// the sizing power supply and stroke time are hidden in both
								// cases.
								grpRTK.Visible = false;
								grpCalculations.Visible = true;
								if (iValveModelID != 26 && iValveModelID != 27)
								{
									lblECU.Visible = false;
									cboECU.Visible = false;
									cboPowerSupply.Visible = false;
								}
								else
								{
									lblECU.Visible = true;
									cboECU.Visible = true;
									cboPowerSupply.Visible = true;
								}
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.Visible = false;
								cboActSrokeTime.Visible = false;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.Visible = false;
								lblAvailMaxAirSupply.Text = "Avail. Max Air Supply";
								lblAvailMinAirSupply.Text = "Avail. Min Air Supply ";
								// Air inputs are reset to 0 on both forms and made visible. Unlike
								// the type 15 branch, this does not re-enable them or set their
								// colour.
								txtMaxAir.Text = "0";
								txtMinAir.Text = "0";
								txtMinAir.Visible = true;
								txtMaxAir.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "0";
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Visible = true;
								if (iValveModelID != 26 && iValveModelID != 27 && System.Convert.ToInt32(cboActuatorType.SelectedValue) == 29)
								{
									cboOnIncrSignal.Enabled = false;
									objActuator.DisableCombo(ref cboECU);
								}
								else
								{
									lblLockinLastPosition.Text = "Signal Loss/Spring Action";
								}
								cboSpringNo.Visible = true;
								cboSpringRange.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = true;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.Visible = true;
							}
						}
						else
						{
							//All Pneumatic
							objActuator.popActSpringRange(ref cboSpringRange, sCondition1, "", "", iValveModelID, ref cboActuatorType);
							// Every model not matched above fills spring range directly from the
							// size-aware filter. Spring number is then disabled on both forms.
							objActuator.DisableCombo(ref cboSpringNo);
							objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
						}

						if ((object)cboActuatorType.SelectedValue != null && iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN)
						{
							// On QUAMEVAN, types 6, 19 and 20 show and fill the power supply in the
							// spring-number slot. This needs the fail position and size chosen
							// above, or 0 when unset.
							if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 6 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 19 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 20)
							{
								// The power-supply combo is enabled and moved in front of the
								// spring-number slot before being filled. The fill uses type,
								// model, fail position and size, each read as 0 when unselected.
								lblSpringNo.Text = "Power Supply";
								cboPowerSupply.Visible = true;
								cboPowerSupply.Enabled = true;
								cboPowerSupply.BringToFront();
								objActuator.popPowerSupply(ref cboPowerSupply, cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue), iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), cboActSize.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActSize.SelectedValue));
							}
							else
							{
								// Other QUAMEVAN types get the spring label back, replacing a
								// Power Supply label left by an earlier change.
								lblSpringNo.Text = "Span (Spring No.)";
							}
						}

						// These are unboxing casts with no null check, so this block needs
						// SelectedValue to hold an int. Types 0 and 13 skip HOD and the model
						// list.
						if ((int)cboActuatorType.SelectedValue != 0 && (int)cboActuatorType.SelectedValue != 13)
						{
							// HOD is disabled until both the fail-position and size lists are
							// bound. For type 29 it is not refilled here, so it keeps the state
							// set earlier in this handler.
							if ((object)cboFailPosition.DataSource == null || (object)cboActSize.DataSource == null)
							{
								SmartSelect.Classes.clsObjectClass.objclsActuator.DisableCombo(ref cboHODRequired);
							}
							else if (System.Convert.ToInt32(cboActuatorType.SelectedValue) != 29)
							{
								objActuator.popHOD(ref cboHODRequired, "", iValveModelID, cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue));
							}
							// Electrical QUAMEVAN checks only the fail-position list, so HOD can
							// be filled even without a bound size list.
							if (iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN)
							{
								if ((int)(cboActMake.SelectedValue ?? 0) == (int)MelvoLin.clsGlobalVariables.e_QUAMEVAN5300ActMake.Electrical)
								{
									if ((object)cboFailPosition.DataSource == null)
									{
										SmartSelect.Classes.clsObjectClass.objclsActuator.DisableCombo(ref cboHODRequired);
									}
									else if (System.Convert.ToInt32(cboActuatorType.SelectedValue) != 29)
									{
										objActuator.popHOD(ref cboHODRequired, "", iValveModelID, cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue));
									}
								}
							}
							if (iValveModelID == 7 || iValveModelID == 8)
							{
								// Models 7 and 8 get a further HOD pass after the generic one.
								popHODFor5400(ref cboHODRequired);
							}
							// Precedence: either a size is selected on a model other than 1, or
							// model 9 has type 2, 3 or 4. Example: model 1 never enters, and model
							// 9 with type 2 enters even with no size selected.
							if ((object)cboActSize.SelectedValue != null && iValveModelID != 1 || iValveModelID == 9 && (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 3))
							{
								// HOD values 2 and 17 take this path. The model list is built for
								// the valve model, then narrowed by PopModelOnHOD using the HOD
								// text. Models 16 to 18 get no new list here before that
								// narrowing.
								if ((object)cboHODRequired.SelectedValue != null && ((int)cboHODRequired.SelectedValue == 2 || (int)cboHODRequired.SelectedValue == 17))
								{
									if (iValveModelID != 13 && iValveModelID != 9 && iValveModelID != 15 && iValveModelID != 16 && iValveModelID != 17 && iValveModelID != 18)
									{
										objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), 0, 0, 0);
									}
									else if (iValveModelID == 13 || iValveModelID == 9)
									{
										// Models 13 and 9 build the filter with SetIniConForCGSV
										// from type and fail position instead of
										// SetInitialCondition, then add the size part.
										objActuator.popActModelNo(ref cboActuatorModel, objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), 0, 0, 0);
									}
									else if (iValveModelID == 15)
									{
										objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue), 0, 0);
									}
									// Model 3 with actuator model 5 or 6 applies the DLO-specific
									// condition after the list is rebuilt.
									if ((object)cboActuatorModel.SelectedValue != null && iValveModelID == 3)
									{
										if (cboActuatorModel.SelectedValue.ToString() == "5" || cboActuatorModel.SelectedValue.ToString() == "6")
										{
											ActModelConditionForDLO();
										}
									}
									objActuator.PopModelOnHOD(ref cboActuatorModel, cboHODRequired.Text, iValveModelID);
								}
								else
								{
									// Without a HOD match, the generic call covers models not
									// listed. QUAMEVAN leaves out the fail-position part. Model 9
									// with types 2 to 4 is taken before the plain 13/9 branch, so
									// that branch gets model 9's other types. Models 14 and 16 to
									// 18 get no list here.
									if (iValveModelID != 13 && iValveModelID != 9 && iValveModelID != 10 && iValveModelID != 15 && iValveModelID != 16 && iValveModelID != 17 && iValveModelID != 18 && iValveModelID != 14 && iValveModelID != (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN && iValveModelID != 26 && iValveModelID != 27)
									{
										objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), 0, cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue), 0);
									}
									else if (iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN)
									{
										objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetServiceCondition() + GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), 0, 0, 0);
									}
									else if (iValveModelID == 9 && (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 3))
									{
										objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue), 0, 0);
									}
									else if (iValveModelID == 10)
									{
										// Model 10 passes an empty filter and relies on the size
										// and type text and the numeric arguments.
										objActuator.popActModelNo(ref cboActuatorModel, "", cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue), 0, 0);
									}
									else if (iValveModelID == 13 || iValveModelID == 9)
									{
										objActuator.popActModelNo(ref cboActuatorModel, objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), 0, 0, 0);
									}
									else if (iValveModelID == 15)
									{
										objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue), 0, 0);
									}
									else if (iValveModelID == 26 || iValveModelID == 27)
									{
										// Models 26 and 27 skip type 15. Other types enable the
										// model combo and also pass power supply and type, each 0
										// when unselected.
										if (System.Convert.ToInt32(cboActuatorType.SelectedValue) != 15)
										{
											cboActuatorModel.Enabled = true;
											objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue), cboPowerSupply.SelectedValue == null ? 0 : System.Convert.ToInt32(cboPowerSupply.SelectedValue), cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue));
										}
									}
									if ((object)cboActuatorModel.SelectedValue != null && iValveModelID == 3)
									{
										if (cboActuatorModel.SelectedValue.ToString() == "5" || cboActuatorModel.SelectedValue.ToString() == "6")
										{
											ActModelConditionForDLO();
										}
									}
								}
							}
						}

						// Orientation list: model 2 uses set "1", model 10 gets none, and any
						// other model uses set "2". Types 0 and 13 get none.
						if (iValveModelID == 2 && (int)cboActuatorType.SelectedValue != 0 && System.Convert.ToInt32(cboActuatorType.SelectedValue) != 13)
						{
							objActuator.popOrientation(ref cboOrientation, "1");
						}
						else if (iValveModelID != 2 && iValveModelID != 10 && (int)cboActuatorType.SelectedValue != 0 && System.Convert.ToInt32(cboActuatorType.SelectedValue) != 13)
						{
							objActuator.popOrientation(ref cboOrientation, "2");
						}
						if (iValveModelID == 15 && System.Convert.ToInt32(cboActuatorType.SelectedValue) == 13)
						{
							objActuator.DisableCombo(ref cboOrientation);
							objActuator.DisableCombo(ref cboHODRequired);
						}
						// QUAMEVAN repopulates the model with the final size and spring condition,
						// replacing any earlier list for the Pneumatic and Electrical makes.
						if (iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN)
						{
							// The call is the same for both makes. A make matching neither leaves
							// the model list as built above.
							if ((int)(cboActMake.SelectedValue ?? 0) == (int)MelvoLin.clsGlobalVariables.e_QUAMEVAN5300ActMake.Pneumatic)
							{
								objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue), 0, 0);
							}
							else if ((int)(cboActMake.SelectedValue ?? 0) == (int)MelvoLin.clsGlobalVariables.e_QUAMEVAN5300ActMake.Electrical)
							{
								objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue), 0, 0);
							}
						}

						// bIsInComboloop is raised only around SetDefaults and lowered straight
						// after.
						MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
						SetDefaults();
						MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
						// Precedence: a control valve with a product, or EasyLube, triggers the
						// actuator code for the valve model.
						if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)MelvoLin.clsGlobalVariables.e_ProductTypes.Control_Valve && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.e_ProductType.EasyLube)
						{
							SetActCode(iValveModelID);
						}
						// Precedence: type 29 on brand SPL, or type 15 on any brand. The
						// fail-position list is rebuilt after SetDefaults, with the same flag
						// bracketing as before, and the local sCondition is overwritten with the
						// base filter.
						if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (short)MelvoLin.clsGlobalVariables.e_ProductBrand.SPL && (int)cboActuatorType.SelectedValue == 29 || (int)cboActuatorType.SelectedValue == 15)
						{
							sCondition = SetInitialCondition();
							if (!bIsActDataLoading)
							{
								bFromActTypeFailChange = true;
							}
							objActuator.popFailPosition(ref cboFailPosition, sCondition, bActActionflag, (int)(cboActuatorAction.SelectedValue ?? 0), cboActuatorType, iValveModelID);
							bFromActTypeFailChange = false;
						}
					}
					else
					{
						// Reset path for None, empty text, Other, the electric and manual names,
						// type 13, or no valve model. Static combos are refilled when the
						// selection table exists, then the form is reinitialised.
						if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection))
						{
							PopUpAllStaticCombo();
						}
						// iActCmbSelVal is zeroed before InitializeForm. bIsInComboloop stays
						// raised through InitializeForm, the code and the aero packing message.
						iActCmbSelVal = 0;
						MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
						InitializeForm();
						// For type 0, the 'other' type text is cleared on this form and on the
						// brand's sizing box, unless the type list is itself being populated. The
						// ECU controls are hidden.
						if ((object)cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue == 0 && !objActuator.bInPopActType)
						{
							txtActType.Text = "";
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != (short)MelvoLin.clsGlobalVariables.e_ProductBrand.SPL)
							{
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtActTypeSizing.Text = "";
							}
							else
							{
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOtherActType.Text = "";
							}
							iCountForPiston = 0;

							lblECU.Visible = false;
							cboECU.Visible = false;
							cboECUElectrical.Visible = false;
						}
						// Other, Electric and Manual get orientation set "2" when a valve model is
						// known, with ECU controls hidden. Other Electric and Other Pneumatic get
						// set "3".
						if (cboActuatorType.Text == "Other" || cboActuatorType.Text == "Electric" || cboActuatorType.Text == "Manual (Handwheel Only)")
						{
							if (iValveModelID > 0)
							{
								objActuator.popOrientation(ref cboOrientation, "2");
								cboECU.Visible = false;
								lblECU.Visible = false;
								cboECUElectrical.Visible = false;
							}
						}
						if ((cboActuatorType.Text == "Other Electric") || (cboActuatorType.Text == "Other Pneumatic"))
						{
							objActuator.popOrientation(ref cboOrientation, "3");
						}
						if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)MelvoLin.clsGlobalVariables.e_ProductTypes.Control_Valve && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.e_ProductType.EasyLube)
						{
							SetActCode(iValveModelID);
						}
						SetPackingMsgForAero();
						MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
						// The DLO class V flag is kept only for type 7 or no selection.
						if ((object)cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue != 7)
						{
							bDLOClassV = false;
						}
						//Valve size constraints
						if (iValveModelID == 1 && ChkValveSizeCondition() == false)
						{
							// bInAeroCondition is raised only around the invalid-type rebuild. A
							// type list of two or fewer items is left alone. A larger one is
							// replaced on both forms, stem thrust is set to CF, and the actuator
							// is marked invalid with the invalid text hidden.
							bInAeroCondition = true;
							if (cboActuatorType.ListCount > 2)
							{
								objActuator.popActTypeForInValid(ref cboActuatorType, iValveModelID);
								objActuator.popActTypeForInValid(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing, iValveModelID);
								txtStemThrust.Text = "CF";

								SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((short)MelvoLin.clsGlobalVariables.e_LineItemStatus.Actuator, (short)MelvoLin.clsGlobalVariables.e_RationalizationStatus.Invalid);
								txtInvalidSelection.Visible = false;
							}
							bInAeroCondition = false;
						}

					}
					// The changed flag is set on both the rebuild and the reset path.
					MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
					bStaticComboChange = false;
					//Accessories
					try
					{
						// Accessory updates have their own catch, so an error here is reported and
						// the save, snapshot and validation steps after it still run.
						bool bChangeFlag = false;
						string sOldActType = string.Empty;
						// The old type comes from the snapshot taken on an earlier change, or
						// stays empty without one. It has to be read before the snapshot is
						// refreshed just below.
						if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
						{
							sOldActType = System.Convert.ToString(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ActType"]);
						}
						// The snapshot is refreshed only outside size repopulation, form
						// initialisation and population from the selection.
						if (!bInPopActSizeForIssizChanged)
						{
							if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInitializingActiveForms)
							{
								if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bPopFromSelection)
								{
									MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
								}
							}
						}
						// Creates the accessories form on demand, because the checks below read
						// its line id.
						if (SmartSelect.Classes.clsObjectClass.objfrmAccessories == null)
						{
							SmartSelect.Classes.clsObjectClass.frmAccessories_Instance();
						}
						// Precedence: this form has a line id while the accessories form is at
						// "-1", or data is not loading, or the second character of the status
						// string is "1".
						if (txtLineId.Text != "-1" && SmartSelect.Classes.clsObjectClass.objfrmAccessories.txtLineId.Text == "-1" || bIsActDataLoading == false || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.Substring(2 - 1, 1) == "1")
						{
							// A change is seen when the snapshot type differs from the stored
							// type, or differs from the combo, or the combo differs from the value
							// captured on entry. Example: snapshot "3", stored "3" and combo 5
							// count as a change through the second test.
							if (sOldActType != System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActType"]) || (cboActuatorType.SelectedValue != null && sOldActType != cboActuatorType.SelectedValue.ToString() || cboActuatorType.SelectedValue != null && System.Convert.ToString(cboActuatorType.SelectedValue) != LMActCmbVal))
							{
								// Uses the literal SELECTION table name, while other checks use
								// the sSelection name.
								if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("SELECTION"))
								{
									if (!bInInitialiseForm)
									{
										SaveActuatorAttributes(cboActuatorType, "ActType", txtActType);
									}
									// Precedence: not populating the type list and not loading, or
									// the valve size is invalid, or the valve model changed, or
									// objActuator reports no type change.
									if (objActuator.bInPopActType == false && bIsActDataLoading == false || ChkValveSizeCondition() == false || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsValveModelChanged || objActuator.bActTypeChanged == false)
									{
										if (cboActuatorType.SelectedValue != null && !bInInitialiseForm)
										{
											// Stores the type as a string here. Unless a new item
											// or project is being created, it is rewritten below
											// as an Int16, with empty text read as 0.
											MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActType"] = (System.Convert.ToString(cboActuatorType.SelectedValue)).ToString();
										}
										// bChangeFlag is set for brand SPL when the fourth status
										// character is "0". After the accessory refresh, the
										// accessories status is then set to NoChange.
										if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ProductBrand"].ToString() != "" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ProductBrand"]) == (short)MelvoLin.clsGlobalVariables.e_ProductBrand.SPL && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.Substring(4 - 1, 1) == (0).ToString())
										{
											bChangeFlag = true;
										}
										if (bIsActDataLoading == true)
										{
											SaveActuatorAttributes(cboActSize, "ActSize");
										}
										if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsNewItemAdded && !SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsNewProjectCreated)
										{
											MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActType"] = Convert.ToInt16(Convert.ToString(cboActuatorType.SelectedValue) == "" ? "0" : Convert.ToString(cboActuatorType.SelectedValue));
										}
										// G_bIsTubingChangeImplicitly is raised only while
										// dependent accessories are refilled for the type, and
										// lowered straight after.
										MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = true;
										SmartSelect.Classes.clsObjectClass.objfrmAccessories.FillDependentAccessories("ActType");
										MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = false;
										// The valve-model-changed flag is consumed here, so a
										// later type change does not take this path because of it.
										MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsValveModelChanged = false;
										SmartSelect.Classes.clsObjectClass.objfrmAccessories.DisplayPressureController();
										if (bChangeFlag)
										{
											SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((short)MelvoLin.clsGlobalVariables.e_LineItemStatus.Accessories, (short)MelvoLin.clsGlobalVariables.e_RationalizationStatus.NoChange);
										}
									}
									else
									{
										// When the update condition fails, SPL with types 0 and 7
										// still refreshes accessories outside data loading. UC
										// brand during loading saves the size and refills only the
										// tubing list.
										if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ProductBrand"]) == (short)MelvoLin.clsGlobalVariables.e_ProductBrand.SPL)
										{
											if (Convert.ToUInt32(cboActuatorType.SelectedValue) == 0 || Convert.ToUInt32(cboActuatorType.SelectedValue) == 7)
											{
												if (!bIsActDataLoading)
												{
													MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = true;
													SmartSelect.Classes.clsObjectClass.objfrmAccessories.FillDependentAccessories("ActType");
													MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = false;
													MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsValveModelChanged = false;
												}
											}
										}
										if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ProductBrand"]) == (short)MelvoLin.clsGlobalVariables.e_ProductBrand.UC && bIsActDataLoading == true)
										{
											SaveActuatorAttributes(cboActSize, "ActSize");
											MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = true;
											SmartSelect.Classes.clsObjectClass.objfrmAccessories.FillTubingCombo();
											MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = false;
										}
									}
								}
							}
						}
					}
					catch (System.Exception ex)
					{
						// The message names the accessories step, so it can be told apart from the
						// handler's outer catch.
						frmMsgBox.Show(ex.Message + " - Accessories : cboActuatorType_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
					}
					if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsNewItemAdded && !SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsNewProjectCreated)
					{
						// The type and its text are saved again outside the accessories block,
						// except for a new item or project.
						SaveActuatorAttributes(cboActuatorType, "ActType", txtActType);
					}
					// Outside loading, the snapshot is refreshed after saving, so the next change
					// compares against this type. The actuator is then validated.
					if (bIsActDataLoading == false)
					{
						if (!bInPopActSizeForIssizChanged)
						{
							if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInitializingActiveForms)
							{
								if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bPopFromSelection)
								{
									MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
								}
							}
						}
						ValidateActuator();
					}
				}
				// Skipped when the actuator's selection table is the DSH selection.
				if (!(objActuator.sSelectionTableName.ToString() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection.ToString()))
				{
					//Inclined rack with this flow direction is invalid
					if (iValveModelID == 1
						&& (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "104" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "105")
						&& !(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"] == System.DBNull.Value) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"].ToString() == "102"
						&& (int)(cboActuatorType.SelectedValue ?? 0) != 5
						&& (int)(cboActuatorType.SelectedValue ?? 0) != 6
						&& (int)(cboActuatorType.SelectedValue ?? 0) != 7)
					{
						// CF is shown and the actuator marked invalid for model 1 with trim 104 or
						// 105 and flow direction 102, unless the type is 5, 6 or 7. The status
						// characters are refreshed and the general invalid text hidden, so only CF
						// shows.
						txtCF.Visible = true;
						SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((short)MelvoLin.clsGlobalVariables.e_LineItemStatus.Actuator, (short)MelvoLin.clsGlobalVariables.e_RationalizationStatus.Invalid);
						SetStatusChars((short)MelvoLin.clsGlobalVariables.e_LineItemStatus.Actuator);
						txtInvalidSelection.Visible = false;
					}
					else
					{
						txtCF.Visible = false;
					}
				}
				// Outside loading, the line item is marked dirty and its total price is
				// recalculated.
				if (bIsActDataLoading == false)
				{
					SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((short)MelvoLin.clsGlobalVariables.e_LineItemStatus.LineItem, (short)MelvoLin.clsGlobalVariables.e_RationalizationStatus.Dirty);
					SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
				}
				//Accessories Act Type
				if ((object)cboActuatorType.SelectedValue != null && SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.bBrandAccessoriesChange == false && !SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsNewItemAdded && !SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsNewProjectCreated)
				{
					// Writes the type string again unless the sizing form is in a
					// brand-accessories change or a new item or project is being created. Model 9
					// then regenerates the accessory order codes, with an empty ValveModel read as
					// 0.
					MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActType"] = cboActuatorType.SelectedValue.ToString();
					if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection))
					{
						string valveModel = System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"]);
						if (Convert.ToInt32(valveModel == "" ? "0" : valveModel) == 9)
						{
							SmartSelect.Classes.clsObjectClass.frmAccessories_Instance();
							SmartSelect.Classes.clsObjectClass.objfrmAccessories.GenerateOrderCodeAccessories();
						}
					}
				}
				// QUAMEVAN sizing runs only when type, fail position and stroke are all non-zero, a
				// snapshot exists, and no saved data is loading.
				if (!bIsActDataLoading && !_IsActSavedDataLoadingForQUAMEVAN && iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN && System.Convert.ToInt32(cboActuatorType.SelectedValue) != 0 && System.Convert.ToInt32(cboFailPosition.SelectedValue) != 0 && System.Convert.ToInt32(cboActStroke.SelectedValue) != 0 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
				{
					// Sizing reads the selection and actuator tables directly.
					objActuator.QUAMEVANActuatorSizing(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName]);
				}
				// An invalid valve size shows CF for stem thrust even when the type was marked
				// invalid above.
				if (!ChkValveSizeCondition())
				{
					txtStemThrust.Text = "CF";
				}
				// Validation runs here on every path past the guard, so outside loading it can run
				// twice for one change.
				ValidateActuator();
				if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("SELECTION") && (object)cboActuatorType.DataSource != null)
				{
					// For model 9 with brand 1 or 2, slots 13 and 14 of sQDAttributes follow None
					// ("1") and Other ("0"), and other types leave them. The order-code colour is
					// black if any slot holds "0", else DodgerBlue if any holds "2", else blue.
					if (MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveModel"].ToString() == "9")
					{
						if (MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ProductBrand"].ToString() == "1" || MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ProductBrand"].ToString() == "2")
						{
							if (cboActuatorType.Text == "None")
							{
								MelvoLin.clsGlobalVariables.sQDAttributes[13] = "1";
								MelvoLin.clsGlobalVariables.sQDAttributes[14] = "1";
							}
							if (cboActuatorType.Text == "Other")
							{
								MelvoLin.clsGlobalVariables.sQDAttributes[13] = "0";
								MelvoLin.clsGlobalVariables.sQDAttributes[14] = "0";
							}
							if (MelvoLin.clsGlobalVariables.sQDAttributes.Contains("0"))
							{
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = System.Drawing.Color.Black;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = System.Drawing.Color.Gainsboro;
							}
							else if (MelvoLin.clsGlobalVariables.sQDAttributes.Contains("2"))
							{
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = System.Drawing.Color.DodgerBlue;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = System.Drawing.Color.Gainsboro;
							}
							else
							{
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = System.Drawing.Color.Blue;
								SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = System.Drawing.Color.Gainsboro;
							}
						}
					}
				}
				if (iValveModelID == 9)
				{
					// Model 9 resets both air inputs to 0 on both forms. They stay editable except
					// for Other Electric, which greys them out.
					if (cboActuatorType.Text != "Other Electric")
					{
						txtMinAir.BackColor = System.Drawing.Color.White;
						txtMaxAir.BackColor = System.Drawing.Color.White;
						txtMinAir.Enabled = true;
						txtMaxAir.Enabled = true;
						txtMinAir.Text = "0";
						txtMaxAir.Text = "0";
						SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.White;
						SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Enabled = true;
						SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "0";
					}
					else
					{
						txtMinAir.BackColor = System.Drawing.Color.Gainsboro;
						txtMaxAir.BackColor = System.Drawing.Color.Gainsboro;
						txtMinAir.Enabled = false;
						txtMaxAir.Enabled = false;
						txtMinAir.Text = "0";
						txtMaxAir.Text = "0";
						SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.Gainsboro;
						SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Enabled = false;
						SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "0";
					}
				}
				// QUAMEVAN always locks the action combo at this point, whatever was enabled
				// earlier.
				if (iValveModelID == (int)MelvoLin.clsGlobalVariables.e_ValveModels.QUAMEVAN && (object)cboActMake.SelectedValue != null)
				{
					cboActuatorAction.Enabled = false;
					cboActuatorAction.EditorBackColor = System.Drawing.Color.Gainsboro;
					// The electrical make puts the span combo and label in front of the spring
					// number and power supply. Types 6, 19 and 20 are excluded from this.
					if (System.Convert.ToInt32(cboActMake.SelectedValue) == (int)MelvoLin.clsGlobalVariables.e_QUAMEVAN5300ActMake.Electrical)
					{
						// Except for types 6, 19 and 20, electrical QUAMEVAN shows the 3100 span
						// combo in place of the spring number.
						if (System.Convert.ToInt32(cboActuatorType.SelectedValue) != 6 && System.Convert.ToInt32(cboActuatorType.SelectedValue) != 19 && System.Convert.ToInt32(cboActuatorType.SelectedValue) != 20)
						{
							cboSpringNo.SendToBack();
							cboAct3100Span.BringToFront();
							cboPowerSupply.SendToBack();
							lblspan.BringToFront();
							lblspan.Visible = true;
						}
						// Type 0 disables the span and action combos, and types 7 and 5 disable
						// the span.
						if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 0)
						{
							objActuator.DisableCombo(ref cboAct3100Span);
							objActuator.DisableCombo(ref cboActuatorAction);
						}
						if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 7 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 5)
						{
							objActuator.DisableCombo(ref cboAct3100Span);
						}
						// Type 5 rebuilds the model list with the full size and spring condition.
						if ((object)cboActuatorType.SelectedValue != null && System.Convert.ToInt32(cboActuatorType.SelectedValue) == 5)
						{
							objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue), 0, 0);
						}
						if ((object)cboActuatorType.SelectedValue != null)
						{
							// Types 6, 19 and 20 hide the span label and put the model text box
							// over the model combo, with a highlighted background.
							if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == 6 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 19 || System.Convert.ToInt32(cboActuatorType.SelectedValue) == 20)
							{
								lblspan.Visible = false;
								lblSpringNo.Visible = true;
								cboActuatorModel.SendToBack();
								txt_OtherModelPnu.BringToFront();
								txt_OtherModelPnu.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
							}
						}
						// The stroke combo and label are shown on top. If the selection row has
						// rated CV 583, trim char 113, cage type 116 or stroke 138, the stroke
						// combo is locked and the actuator is marked invalid with CF shown.
						cboActStroke.BringToFront();
						cboActStroke.Enabled = true;
						cboActStroke.Visible = true;
						lblActStroke.Visible = true;
						lblActStroke.BringToFront();
						lblActStroke.Text = "Actuator Stroke(mm)";
						if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["RatedCV"].ToString() == "583" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimChar"].ToString() == "113" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["CageType"].ToString() == "116" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Stroke"].ToString() == "138")
						{
							cboActStroke.Enabled = false;
							txtCF.Visible = true;
							SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((short)MelvoLin.clsGlobalVariables.e_LineItemStatus.Actuator, (short)MelvoLin.clsGlobalVariables.e_RationalizationStatus.Invalid);
							SetStatusChars((short)MelvoLin.clsGlobalVariables.e_LineItemStatus.Actuator);
							txtInvalidSelection.Visible = false;
						}
					}
					else if (System.Convert.ToInt32(cboActMake.SelectedValue) == (int)MelvoLin.clsGlobalVariables.e_QUAMEVAN5300ActMake.Pneumatic)
					{
						// Pneumatic make brings spring number back over the span and power-supply
						// combos and hides the span, except for types 6, 19 and 20.
						if (System.Convert.ToInt32(cboActuatorType.SelectedValue) != 6 && System.Convert.ToInt32(cboActuatorType.SelectedValue) != 19 && System.Convert.ToInt32(cboActuatorType.SelectedValue) != 20)
						{
							cboSpringNo.BringToFront();
							cboAct3100Span.SendToBack();
							cboPowerSupply.SendToBack();
							lblspan.SendToBack();
							cboAct3100Span.Visible = false;
							lblspan.Visible = false;
							lblSpringNo.Visible = true;
						}
						cboActStroke.BringToFront();
						cboActStroke.Enabled = true;
						cboActStroke.Visible = true;
						lblActStroke.Visible = true;
						lblActStroke.BringToFront();
						lblActStroke.Text = "Actuator Stroke(mm)";
						if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["RatedCV"].ToString() == "583" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimChar"].ToString() == "113" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["CageType"].ToString() == "116" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Stroke"].ToString() == "138")
						{
							cboActStroke.Enabled = false;
							txtCF.Visible = true;
							SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((short)MelvoLin.clsGlobalVariables.e_LineItemStatus.Actuator, (short)MelvoLin.clsGlobalVariables.e_RationalizationStatus.Invalid);
							SetStatusChars((short)MelvoLin.clsGlobalVariables.e_LineItemStatus.Actuator);
							txtInvalidSelection.Visible = false;
						}
						// Pneumatic make with type 0 disables the action combos on both forms.
						if ((object)cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue == 0)
						{
							objActuator.DisableCombo(ref cboActuatorAction);
							objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing);
						}
					}
				}
				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)MelvoLin.clsGlobalVariables.e_ProductBrand.SPL && (object)cboActuatorType.SelectedValue != null && cboActuatorType.ListCount > 0)
				{
					// Model 26 with trim 121: type 29 clears and refills the model and spring
					// 'other' boxes, and type 15 clears and refills four boxes. Model 26 with trim
					// 120 and type 15 is left as it is. Elsewhere, type 15 sets back the
					// spring-number layout.
					if (iValveModelID == 26 && MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString() == "121" && System.Convert.ToInt16(cboActuatorType.SelectedValue) == 29)
					{
						CheckPhuOther = true;
						txt_OtherModelPnu.Text = "";
						txt_OtherSpringPnu.Text = "";
						SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmActuator.cboActuatorModel, SmartSelect.Classes.clsObjectClass.objfrmActuator.txt_OtherModelPnu);
						SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmActuator.cboActSrokeTime, SmartSelect.Classes.clsObjectClass.objfrmActuator.txt_OtherSpringPnu);
						CheckPhuOther = false;
					}
					else if (iValveModelID == 26 && MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString() == "121" && System.Convert.ToInt16(cboActuatorType.SelectedValue) == 15)
					{
						CheckPhuOther = true;
						txt_OtherModelPnu.Text = "";
						txt_OtherSpringPnu.Text = "";
						txt_OtherActSizePnu.Text = "";
						txt_OtherSpanPnu.Text = "";
						SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmActuator.cboActSize, SmartSelect.Classes.clsObjectClass.objfrmActuator.txt_OtherActSizePnu);
						SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmActuator.cboActuatorModel, SmartSelect.Classes.clsObjectClass.objfrmActuator.txt_OtherModelPnu);
						SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmActuator.cboSpringNo, SmartSelect.Classes.clsObjectClass.objfrmActuator.txt_OtherSpanPnu);
						SetOtherValuePnu(SmartSelect.Classes.clsObjectClass.objfrmActuator.cboSpringRange, SmartSelect.Classes.clsObjectClass.objfrmActuator.txt_OtherSpringPnu);
						CheckPhuOther = false;
					}
					else if (!(iValveModelID == 26 && MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString() == "120" && System.Convert.ToInt16(cboActuatorType.SelectedValue) == 15))
					{
						if (System.Convert.ToInt16(cboActuatorType.SelectedValue) == 15)
						{
							cboSpringNo.BringToFront();
							cboAct3100Span.SendToBack();
							lblSpringNo.Visible = true;
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Visible = true;
							lblSpringNo.Text = "Span (Spring No.)";
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
							objActuator.DisableCombo(ref cboSpringRange);
							// The sizing spring range is deselected before it is disabled.
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.SelectedIndex = -1;
							objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
							// Models 26 and 27 show the spring text box on top, and other models
							// show the range combo.
							if (iValveModelID == 26 || iValveModelID == 27)
							{
								txt_OtherSpringPnu.BringToFront();
							}
							else
							{
								cboSpringRange.BringToFront();
								txt_OtherSpringPnu.SendToBack();
							}
						}
					}
					// Types 0, 5 and 7 disable the span combo.
					if (System.Convert.ToInt16(cboActuatorType.SelectedValue) == 0 || System.Convert.ToInt16(cboActuatorType.SelectedValue) == 5 || System.Convert.ToInt16(cboActuatorType.SelectedValue) == 7)
					{
						objActuator.DisableCombo(ref cboAct3100Span);
					}
					// This condition is the negation of model 26 with trim 120 or 121 and type 15.
					// Outside that case, type 15 with no sizes and the invalid text showing puts
					// the range combo on top.
					if (iValveModelID != 26 || (!(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString() == "120") && !(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString() == "121") || System.Convert.ToInt16(cboActuatorType.SelectedValue) != 15))
					{
						if (cboActSize.ListCount == 0 && txtInvalidSelection.Visible && System.Convert.ToInt16(cboActuatorType.SelectedValue) == 15)
						{
							cboSpringRange.BringToFront();
							txt_OtherSpringPnu.SendToBack();
						}
					}
					// Type 29 makes the spring label visible and brings it forward.
					if (System.Convert.ToInt16(cboActuatorType.SelectedValue) == 29)
					{
						lblSpringNo.Visible = true;
						lblSpringNo.BringToFront();
					}
				}
				// For BW3, the spring label and text are set back on both forms for any selected
				// type. Types 8 and 1 also move spring number over the span combo, and type 9
				// disables the span.
				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)MelvoLin.clsGlobalVariables.e_ProductBrand.BW3)
				{
					if ((object)cboActuatorType.SelectedValue != null)
					{
						if (System.Convert.ToInt16(cboActuatorType.SelectedValue) == 8 || System.Convert.ToInt16(cboActuatorType.SelectedValue) == 1)
						{
							cboSpringNo.BringToFront();
							cboAct3100Span.SendToBack();
							lblSpringNo.Visible = true;
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Visible = true;
							lblSpringNo.Text = "Span (Spring No.)";
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
						}
						else
						{
							lblSpringNo.Visible = true;
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Visible = true;
							lblSpringNo.Text = "Span (Spring No.)";
							SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No.)";
						}
						if (System.Convert.ToInt16(cboActuatorType.SelectedValue) == 9)
						{
							objActuator.DisableCombo(ref cboAct3100Span);
						}
					}
				}
				// Lowered for any model once it has been raised. An exception earlier in the try
				// skips this step and leaves the flag raised.
				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActTypeFailPostionValueChanged == true)
				{
					MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActTypeFailPostionValueChanged = false;
				}
			}
			catch (System.Exception ex)
			{
				// Any error outside the accessories block ends processing of this change, and the
				// message names the handler.
				frmMsgBox.Show(ex.Message + " cboActuatorType_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
			finally
			{
				// Runs on success and after a reported error. It re-enables the dock panel and the
				// main window disabled before the try.
				ActDockPanel.Enabled = true;
				SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
			}
			// The tooltip shows the full type text. It runs after the finally, so also after a
			// reported error, but not after the early return.
			supValvetooltip.SetToolTip(cboActuatorType, cboActuatorType.Text);
		}
	}
}
