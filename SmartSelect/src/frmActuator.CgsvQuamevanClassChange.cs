/*
 * Refreshes the actuator selection form after the valve class changes, in one method for the CGSV
 * valve models and one for the QUAMEVAN variant. Both first compute a stem thrust for the current
 * valve model and show it in the line item's unit. Then, when no data load is in progress and an
 * actuator type is chosen on an actuator selection form, they refill the dependent combos in a
 * fixed chain: fail position, input signal, size, then spring number or range, HOD required and
 * model. Each step builds its filter string from the selections left by the steps before it, so
 * the order of the fills matters. The saved fail position and size in the line item's actuator
 * table are reselected after their combos are refilled.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1List;
using SmartSelect.Classes;
using SmartSelect.Properties;
using Globals = MelvoLin;

namespace SmartSelect
{
	/// <summary>
	/// Summary description for frmActuator.
	/// </summary>
	public partial class frmActuator : Form
	{
		/// <summary>
		/// Used to Actuator specific functionality 
		/// </summary>
		private void ClassChangeForCGSV()
		{
			// Any exception thrown in the body ends up in the catch at the bottom. Examples are
			// Rows[0] on a table with no rows, or an unboxing cast on a combo value that is not an
			// int.
			try
			{
				// While objActuator reports a data load in progress, neither the thrust display
				// nor any combo is touched.
				if (objActuator.bIsDataLoad == false)
				{
					// Stays 0 for any model other than the three handled below, so the box then
					// shows "0".
					double dblSTThrust = 0;
					string strUOM = string.Empty;
					#region "Stem Thrust Chages"

					if (iValveModelID == (int)Globals.ValveTypes.PorousMetalVCone)
					{
						// The result is rounded to two places here and to a whole number for
						// display, so rounding happens twice. For example, 1234.496 becomes 1234.5
						// and then 1234, because Math.Round without a mode rounds a midpoint to
						// the even neighbour.
						dblSTThrust =
							Math.Round(objActuator.CalculateThrustForCGSV(iValveModelID), 2);
					}

					//For 3 Way
					if (iValveModelID == (int)Globals.ValveTypes.CVG3Way)
					{
						// The 3 way model uses the calculation named for 300. Like the CGSV
						// result, the value is treated as English and converted further down only
						// for a Metric line item.
						dblSTThrust = Math.Round(objActuator.CalculateThrustFor300(iValveModelID), 2);
					}
					if (iValveModelID == (int)Globals.ValveTypes.VCTTypeK)
					{
						// Unlike the other two models, the RTK result is treated as Metric. It is
						// converted to English for an English line item and kept as is otherwise,
						// which is why the Metric conversion further down skips this model.
						double dblTemp = Math.Round(objActuator.CalStemThrustForRTK(iValveModelID),
							2);
						// An empty or DBNull UOM cell leaves strUOM empty, and an empty unit takes
						// the else branch, so the RTK value is then shown unconverted.
						if (!string.IsNullOrEmpty(
							Globals.clsAttributeInfo.dsLineItem.Tables[
								objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
						{
							strUOM =
								Globals.clsAttributeInfo.dsLineItem.Tables[
									objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
						}

						if (strUOM == "English")
						{
							dblSTThrust =
								Convert.ToDouble(ConvertStemThrust("Metric", strUOM, dblTemp.ToString()));
						}
						else
						{
							dblSTThrust = dblTemp;
						}
					}
					// The display is rounded to a whole number, for example 1234.56 becomes
					// "1235". A Metric line item for models other than the RTK one overwrites it
					// just below.
					txtStemThrust.Text = Math.Round(dblSTThrust, 0).ToString();

					// UOM is read again because strUOM was only filled above for the RTK model. An
					// empty cell keeps whatever strUOM already held.
					if (!string.IsNullOrEmpty(
						Globals.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].
							ToString()))
					{
						strUOM =
							Globals.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].
								ToString();
					}

					// For Metric line items of models other than the RTK one, the shown thrust is
					// the result of converting dblSTThrust from "English" to the line item's unit,
					// rounded to a whole number.
					if (strUOM == "Metric" && iValveModelID != (int)Globals.ValveTypes.VCTTypeK)
					{
						txtStemThrust.Text =
							Math.Round(Convert.ToDouble(ConvertStemThrust("English", strUOM, dblSTThrust.ToString())), 0).ToString();
					}
					#endregion

					if (objActuator.bIsDataLoad == false)
					{
						// The refill chain needs a chosen, non-zero actuator type and one of the
						// two actuator selection forms as the active form. Otherwise only the
						// thrust display changes.
						if (cboActuatorType.SelectedValue != null &&
							Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) != 0)
						{
							if (Globals.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm ==
								(int) Globals.FormEnum.ActuatorSelectionPlug ||
								Globals.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm ==
								(int) Globals.FormEnum.ActuatorSelection)
							{
								// bAUO is never changed in this method; it is passed to
								// popFailPosition as false.
								string sIniCond = "";
								bool bAUO = false;
								sIniCond = SetInitialCondition();
								// bFromActTypeFailChange is set just before the fail position
								// refill and reset to false right after it, so it is true only
								// while popFailPosition and FindInCombo run for that combo.
								bFromActTypeFailChange = true;
								// Row 0 of the actuator table holds the saved fail position and
								// size. These are reselected after their combos are refilled. A
								// table without rows throws into the catch.
								String sFailPos = Globals.clsAttributeInfo.dsLineItem.Tables[
									objActuator.sActuatorTableName].Rows[0]["ActFailPosition"].ToString();
								String sSize = Globals.clsAttributeInfo.dsLineItem.Tables[
									objActuator.sActuatorTableName].Rows[0]["ActSize"].ToString();
								//if combo is empty populate the fail position
								if ((iValveModelID == (int) Globals.ValveTypes.CVG3Way &&
									cboFailPosition.SelectedValue == null) ||
									cboActSize.SelectedValue == null)
								{
									// The action combo value is unboxed with (int), so it must
									// hold an int, and 0 is passed when no action is selected.
									// This fill runs when the 3 way model has no fail position, or
									// when no size is selected for any model.
									objActuator.popFailPosition(ref cboFailPosition, sIniCond, bAUO,
										(int)
											(cboActuatorAction.SelectedValue == null
												? 0
												: cboActuatorAction.SelectedValue), cboActuatorType, iValveModelID);
								}
								//set the user selected failposition in the DB sizing to the failposition combo for CGSV
								if (string.IsNullOrEmpty(sFailPos) == false && sFailPos != "")
								{
									// With a saved fail position the combo is filled again, even
									// if it was just filled above. FindInCombo then supplies the
									// index that selects the saved entry.
									objActuator.popFailPosition(ref cboFailPosition, sIniCond, bAUO,
										(int)
											(cboActuatorAction.SelectedValue == null
												? 0
												: cboActuatorAction.SelectedValue), cboActuatorType, iValveModelID);
									cboFailPosition.SelectedIndex = objActuator.FindInCombo(cboFailPosition,
										sFailPos, true);
								}

								bFromActTypeFailChange = false;

								// The input signal list is filtered by the initial and fail
								// position conditions, so it needs both a type and a fail
								// position. Without a fail position, the combo keeps its previous
								// items and enabled state.
								if (cboActuatorType.SelectedValue != null && cboFailPosition.SelectedValue != null)
								{
									cboOnIncrSignal.Enabled = true;
									objActuator.popIncrInputSignal(ref cboOnIncrSignal, iValveModelID,
										SetInitialCondition() + GetFailPositionCondition());
									if (Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) ==
										(int) clsActuator.e_ActType.EN ||
										Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) ==
										(int) clsActuator.e_ActType.EA_EAM)
									{
										// For the EN and EA_EAM types, an UP or DN fail position
										// disables the input signal combo right after it is
										// filled.
										if (Convert.ToInt32(cboFailPosition.SelectedValue.ToString()) ==
											(int) clsActuator.e_FailPosition.UP ||
											Convert.ToInt32(cboFailPosition.SelectedValue.ToString()) ==
											(int) clsActuator.e_FailPosition.DN)
										{
											cboOnIncrSignal.Enabled = false;
										}
									}
								}

								// sHOD is the filter for the size fills and, extended, for the
								// spring fills. It stays empty except for PorousMetalVCone with
								// the ES, EN, ED or EA types.
								string sHOD = "";
								if (iValveModelID == (int) Globals.ValveTypes.PorousMetalVCone &&
									Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()) ==
									(int) clsActuator.e_ActType.ES)
								{
									// For ES the filter comes from objActuator, built from the
									// model, type and fail position, with 0 passed for an empty
									// combo.
									sHOD = objActuator.SetIniConForCGSV(iValveModelID,
										cboActuatorType.SelectedValue == null
											? 0
											: Convert.ToInt32((object)cboActuatorType.SelectedValue),
										cboFailPosition.SelectedValue == null
											? 0
											: Convert.ToInt32((object)cboFailPosition.SelectedValue));
								}

								if (iValveModelID == (int) Globals.ValveTypes.PorousMetalVCone)
								{
									if (Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()) ==
										(int) clsActuator.e_ActType.EN ||
										Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()) ==
										(int) clsActuator.e_ActType.ED ||
										Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()) ==
										(int) clsActuator.e_ActType.EA)
									{
										// sAeroCond is not a local. It is rebuilt here and again
										// in the spring and model steps, each time from the
										// current type and fail position, with "0" for an empty
										// combo.
										sAeroCond =
											SetAeroFlowCondition(
												cboActuatorType.SelectedValue == null
													? "0"
													: ((object)cboActuatorType.SelectedValue).ToString(),
												cboFailPosition.SelectedValue == null
													? "0"
													: ((object)cboFailPosition.SelectedValue).ToString());
										// For these types, the size filter joins the initial, fail
										// position and service conditions with the aero flow
										// condition. The size condition is added only in the
										// spring step below, after a size is chosen.
										sHOD = SetInitialCondition() + GetFailPositionCondition() +
											   GetServiceCondition() +
											   sAeroCond;
									}
								}

								// && binds tighter than ||, so this reads as "CVG3Way with a fail
								// position" or "no size selected, for any model". When no fail
								// position is selected, Convert.ToInt32 of the null value passes
								// 0.
								if (iValveModelID == (int) Globals.ValveTypes.CVG3Way &&
									cboFailPosition.SelectedValue != null || cboActSize.SelectedValue == null)
								{
									objActuator.popActSize(ref cboActSize, sHOD, iValveModelID,
										Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()),
										ref cboActuatorType, Convert.ToInt32(cboFailPosition.SelectedValue),
										(cboOnIncrSignal.SelectedValue == null)
											? 0
											: Convert.ToInt32(((object)cboOnIncrSignal.SelectedValue).ToString()));
								}

								// For models other than CVG3Way, with a type that is neither None
								// nor Other and a chosen fail position, sizes are filled here.
								// When no size was selected, both this fill and the one above run
								// in a row.
								if (cboActuatorType.SelectedValue != null && Convert.ToInt32(cboActuatorType.SelectedValue) !=
									(int) clsActuator.e_ActType.None &&
									Convert.ToInt32(cboActuatorType.SelectedValue) !=
									(int)clsActuator.e_ActType.Other && iValveModelID !=
									(int) Globals.ValveTypes.CVG3Way &&
									cboFailPosition.SelectedValue != null)
								{
									objActuator.popActSize(ref cboActSize, sHOD, iValveModelID,
										Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()),
										ref cboActuatorType, Convert.ToInt32(cboFailPosition.SelectedValue),
										(cboOnIncrSignal.SelectedValue == null)
											? 0
											: Convert.ToInt32(((object)cboOnIncrSignal.SelectedValue).ToString()));
								}
								//set the usr selected act size to the combo
								if (string.IsNullOrEmpty(sSize) == false && sSize != "")
								{
									// The index from FindInCombo becomes the selection of the just
									// filled size combo, restoring the saved size.
									cboActSize.SelectedIndex = objActuator.FindInCombo(cboActSize, sSize, true);
								}

								// Spring combos are handled only for PorousMetalVCone and CVG3Way.
								// For other models they are left as they are.
								if (iValveModelID == (int) Globals.ValveTypes.PorousMetalVCone ||
									iValveModelID == (int) Globals.ValveTypes.CVG3Way)
								{
									if (iValveModelID == (int) Globals.ValveTypes.PorousMetalVCone)
									{
										if (Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()) ==
											(int) clsActuator.e_ActType.EN ||
											Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()) ==
											(int) clsActuator.e_ActType.ED ||
											Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()) ==
											(int) clsActuator.e_ActType.EA)
										{
											sAeroCond =
												SetAeroFlowCondition(
													cboActuatorType.SelectedValue == null
														? "0"
														: ((object)cboActuatorType.SelectedValue).ToString(),
													cboFailPosition.SelectedValue == null
														? "0"
														: ((object)cboFailPosition.SelectedValue).ToString());
											// Unlike the size filter, this one includes the size
											// condition, so the spring numbers follow the size
											// just selected.
											sHOD = SetInitialCondition() + GetFailPositionCondition() +
												   GetServiceCondition() +
												   GetActSizeCondition() + sAeroCond;
											objActuator.popActSpringNoAero(ref cboSpringNo, ref cboFailPosition,
												ref cboActSize, ref cboActuatorType, sHOD);
										}
										else
										{
											// Disables the spring number combo on this form and
											// its counterpart on the sizing selection form, which
											// is reached through clsObjectClass.
											objActuator.DisableCombo(ref cboSpringNo);
											objActuator.DisableCombo(
												ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection
													.cboSpringNo_Sizing);
										}
									}
									else
									{
										objActuator.DisableCombo(ref cboSpringNo);
										objActuator.DisableCombo(
											ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection
												.cboSpringNo_Sizing);
									}

									// This type check runs for both models, whatever the branch
									// above did. ES fills spring numbers, PN or PL_P fill spring
									// ranges, and any other type disables both spring range
									// combos.
									if ((Convert.ToInt32(cboActuatorType.SelectedValue) ==
										(int) clsActuator.e_ActType.ES))
									{
										// The fail position and size conditions are appended to
										// whatever sHOD holds. For PorousMetalVCone with ES, that
										// is the condition from SetIniConForCGSV; for CVG3Way,
										// sHOD is still empty.
										sHOD = sHOD + GetFailPositionCondition() + GetActSizeCondition();
										objActuator.popActSpringNo(ref cboSpringNo, ref cboFailPosition,
											ref cboActSize, ref cboActuatorType, sHOD, iValveModelID,
											(cboOnIncrSignal.SelectedValue == null)
												? 0
												: Convert.ToInt32(((object)cboOnIncrSignal.SelectedValue).ToString()));
									}
									else if ((Convert.ToInt32(cboActuatorType.SelectedValue) ==
										(int) clsActuator.e_ActType.PN) ||
											 (Convert.ToInt32(cboActuatorType.SelectedValue) ==
										(int) clsActuator.e_ActType.PL_P))
									{
										// The same appending rule applies. Both CVG3Way and
										// PorousMetalVCone with PN or PL_P reach this with an
										// empty sHOD, so the range filter holds only the fail
										// position and size conditions.
										sHOD = sHOD + GetFailPositionCondition() + GetActSizeCondition();
										objActuator.popActSpringRange(ref cboSpringRange, sHOD, "", "",
											iValveModelID, ref cboActuatorType);
									}
									else
									{
										objActuator.DisableCombo(ref cboSpringRange);
										objActuator.DisableCombo(
											ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection
												.cboSpringRange_Sizing);
									}
								}

								// Convert.ToInt32 of a null value gives 0, so this also skips when
								// no type is selected.
								if (Convert.ToInt32((object)cboActuatorType.SelectedValue) != 0)
								{
									// HOD required is filled for every model with a type. The
									// model fill below additionally needs a selected size and
									// skips HighPerformanceValves.
									objActuator.popHOD(ref cboHODRequired, "", iValveModelID,
										(cboActuatorType.SelectedValue == null)
											? 0
											: Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()));
									if (cboActSize.SelectedValue != null && iValveModelID !=
										(int) Globals.ValveTypes.HighPerformanceValves)
									{
										// The HOD value is unboxed with (int), so that combo must
										// hold int values. A No answer takes this branch, which
										// ends by narrowing the models with PopModelOnHOD.
										if (cboHODRequired.SelectedValue != null && ((int) cboHODRequired.SelectedValue) == ((int) clsActuator.e_HODRequired.No))
										{
											// Models other than CVG3Way and PorousMetalVCone are
											// filtered by initial, fail position, service, size
											// and spring number conditions. 0 is passed for an
											// empty fail position or input signal.
											if (iValveModelID != (int) Globals.ValveTypes.CVG3Way &&
												iValveModelID != (int) Globals.ValveTypes.PorousMetalVCone)
											{
												objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() +
																								GetFailPositionCondition() +
																								GetServiceCondition() +
																								GetActSizeCondition() +
																								GetSpringNoCondition(),
													cboActSize.Text, cboActuatorType.Text, iValveModelID,
													(cboFailPosition.SelectedValue == null)
														? 0
														: Convert.ToInt32(((object) cboFailPosition.SelectedValue)),
													(cboOnIncrSignal.SelectedValue == null)
														? 0
														: Convert.ToInt32(((object) cboOnIncrSignal.SelectedValue)),
													0, 0);
											}

											// The parentheses group the three type checks, so the
											// PorousMetalVCone test applies to each of them.
											if (iValveModelID == (int) Globals.ValveTypes.PorousMetalVCone &&
												(Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()) ==
												(int) clsActuator.e_ActType.EN ||
												Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()) ==
												(int) clsActuator.e_ActType.ED ||
												Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()) ==
												(int) clsActuator.e_ActType.EA))
											{
												sAeroCond =
													SetAeroFlowCondition(cboActuatorType.SelectedValue == null
																			 ? "0"
																			 : ((object)cboActuatorType.SelectedValue).ToString(),
																		 cboFailPosition.SelectedValue == null
																			 ? "0"
																			 : ((object)cboFailPosition.SelectedValue).ToString());
												// The model filter is the spring filter with the
												// spring number condition added before the aero flow
												// condition.
												sHOD = SetInitialCondition() +
													   GetFailPositionCondition() +
													   GetServiceCondition() +
													   GetActSizeCondition() +
													   GetSpringNoCondition() + sAeroCond;
												objActuator.popActModelNo(ref cboActuatorModel, sHOD,
													cboActSize.Text, cboActuatorType.Text,
													iValveModelID,
													(cboFailPosition.SelectedValue == null)
														? 0
														: Convert.ToInt32(((object)cboFailPosition.SelectedValue)),
													(cboOnIncrSignal.SelectedValue == null)
														? 0
														: Convert.ToInt32(((object)cboOnIncrSignal.SelectedValue)),
													0, 0);
											}
											else
											{
												// Every case except PorousMetalVCone with EN, ED or
												// EA lands here, including CVG3Way and the models
												// filled just above. Those models therefore get a
												// second popActModelNo call, filtered by the
												// SetIniConForCGSV condition plus the size
												// condition.
												objActuator.popActModelNo(ref cboActuatorModel,
													objActuator.SetIniConForCGSV(iValveModelID,
														cboActuatorType.SelectedValue == null
															? 0
															: Convert.ToInt32(
																((object)cboActuatorType.SelectedValue).ToString()),
														cboFailPosition.SelectedValue == null
															? 0
															: Convert.ToInt32(
																((object)cboFailPosition.SelectedValue).ToString())) +
													GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text,
													iValveModelID,
													(cboFailPosition.SelectedValue == null)
														? 0
														: Convert.ToInt32(((object)cboFailPosition.SelectedValue)),
													(cboOnIncrSignal.SelectedValue == null)
														? 0
														: Convert.ToInt32(((object)cboOnIncrSignal.SelectedValue)),
													0, 0);
											}
											// Runs after the model combo is filled, using the HOD
											// text, and only on the No branch.
											objActuator.PopModelOnHOD(ref cboActuatorModel, cboHODRequired.Text,
												iValveModelID);
										}
										else
										{
											// Any other HOD answer repeats the same model fills
											// without the PopModelOnHOD step.
											if (iValveModelID != (int) Globals.ValveTypes.CVG3Way &&
												iValveModelID != (int) Globals.ValveTypes.PorousMetalVCone)
											{
												objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() +
																								GetFailPositionCondition() +
																								GetServiceCondition() +
																								GetActSizeCondition() +
																								GetSpringNoCondition(),
													cboActSize.Text, cboActuatorType.Text, iValveModelID,
													(cboFailPosition.SelectedValue == null)
														? 0
														: Convert.ToInt32(((object) cboFailPosition.SelectedValue)),
													(cboOnIncrSignal.SelectedValue == null)
														? 0
														: Convert.ToInt32(((object) cboOnIncrSignal.SelectedValue)),
													0, 0);
											}

											if (iValveModelID == (int) Globals.ValveTypes.PorousMetalVCone &&
												(Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()) ==
												(int) clsActuator.e_ActType.EN ||
												Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()) ==
												(int) clsActuator.e_ActType.ED ||
												Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()) ==
												(int) clsActuator.e_ActType.EA))
											{
												sAeroCond =
													SetAeroFlowCondition(cboActuatorType.SelectedValue == null
																			 ? "0"
																			 : ((object)cboActuatorType.SelectedValue).ToString(),
																		 cboFailPosition.SelectedValue == null
																			 ? "0"
																			 : ((object)cboFailPosition.SelectedValue).ToString());
												sHOD = SetInitialCondition() +
													   GetFailPositionCondition() +
													   GetServiceCondition() +
													   GetActSizeCondition() +
													   GetSpringNoCondition() + sAeroCond;
												objActuator.popActModelNo(ref cboActuatorModel, sHOD,
													cboActSize.Text, cboActuatorType.Text,
													iValveModelID,
													(cboFailPosition.SelectedValue == null)
														? 0
														: Convert.ToInt32(((object)cboFailPosition.SelectedValue)),
													(cboOnIncrSignal.SelectedValue == null)
														? 0
														: Convert.ToInt32(((object)cboOnIncrSignal.SelectedValue)),
													0, 0);
											}
											else
											{
												objActuator.popActModelNo(ref cboActuatorModel,
													objActuator.SetIniConForCGSV(iValveModelID,
														cboActuatorType.SelectedValue == null
															? 0
															: Convert.ToInt32(
																((object)cboActuatorType.SelectedValue).ToString()),
														cboFailPosition.SelectedValue == null
															? 0
															: Convert.ToInt32(
																((object)cboFailPosition.SelectedValue).ToString())) +
													GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text,
													iValveModelID,
													(cboFailPosition.SelectedValue == null)
														? 0
														: Convert.ToInt32(((object)cboFailPosition.SelectedValue)),
													(cboOnIncrSignal.SelectedValue == null)
														? 0
														: Convert.ToInt32(((object)cboOnIncrSignal.SelectedValue)),
													0, 0);
											}
										}
									}

									// Checked after all fills. With no size, the HOD, model and
									// sizing form model combos are disabled, even though HOD
									// required was filled just above.
									if (cboActSize.SelectedValue == null)
									{
										objActuator.DisableCombo(ref cboHODRequired);
										objActuator.DisableCombo(ref cboActuatorModel);
										objActuator.DisableCombo(
											ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection
												.cboActuatorModel_Sizing);
									}
								}
							}
						}
					}
				}
			}
			catch (Exception er)
			{
				// The exception text is shown with a fixed suffix, and the method returns with the
				// combos left as far as they were filled.
				frmMsgBox.Show(er.Message + " ClassChangeForAeroFlow", frmMsgBox.Buttons.OK,
					frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Used to Actuator QUAMEVAN specific changes 
		/// </summary>
		private void ClassChangeForQUAMEVAN()
		{
			// QUAMEVAN variant of the refresh. It computes the stem thrust the same way, then fills
			// fail position, input signal and size only.
			try
			{
				// Applies the same data load gate and stem thrust steps as the CGSV method, as
				// separate copies, so a change to one copy is not seen by the other.
				if (objActuator.bIsDataLoad == false)
				{
					double dblSTThrust = 0;
					string strUOM = string.Empty;
					#region "Stem Thrust Chages"

					if (iValveModelID == (int)Globals.ValveTypes.PorousMetalVCone)
					{
						dblSTThrust =
							Math.Round(objActuator.CalculateThrustForCGSV(iValveModelID), 2);
					}

					//For 3 Way
					if (iValveModelID == (int)Globals.ValveTypes.CVG3Way)
					{
						dblSTThrust = Math.Round(objActuator.CalculateThrustFor300(iValveModelID), 2);
					}
					if (iValveModelID == (int)Globals.ValveTypes.VCTTypeK)
					{
						double dblTemp = Math.Round(objActuator.CalStemThrustForRTK(iValveModelID),
							2);
						if (!string.IsNullOrEmpty(
							Globals.clsAttributeInfo.dsLineItem.Tables[
								objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
						{
							strUOM =
								Globals.clsAttributeInfo.dsLineItem.Tables[
									objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
						}

						if (strUOM == "English")
						{
							dblSTThrust =
								Convert.ToDouble(ConvertStemThrust("Metric", strUOM, dblTemp.ToString()));
						}
						else
						{
							dblSTThrust = dblTemp;
						}
					}
					// The same two-step rounding applies here, and for a Metric line item the
					// value is overwritten below for every model but the RTK one.
					txtStemThrust.Text = Math.Round(dblSTThrust, 0).ToString();

					if (!string.IsNullOrEmpty(
						Globals.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].
							ToString()))
					{
						strUOM =
							Globals.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].
								ToString();
					}

					if (strUOM == "Metric" && iValveModelID != (int)Globals.ValveTypes.VCTTypeK)
					{
						txtStemThrust.Text =
							Math.Round(Convert.ToDouble(ConvertStemThrust("English", strUOM, dblSTThrust.ToString())), 0).ToString();
					}
					#endregion

					if (objActuator.bIsDataLoad == false)
					{
						// As in the CGSV method, the refill needs a non-zero actuator type and one
						// of the two actuator selection forms as the active form.
						if (cboActuatorType.SelectedValue != null &&
							Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) != 0)
						{
							if (Globals.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm ==
								(int) Globals.FormEnum.ActuatorSelectionPlug ||
								Globals.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm ==
								(int) Globals.FormEnum.ActuatorSelection)
							{
								string sIniCond = "";
								bool bAUO = false;
								sIniCond = SetInitialCondition();
								bFromActTypeFailChange = true;
								String sFailPos = Globals.clsAttributeInfo.dsLineItem.Tables[
									objActuator.sActuatorTableName].Rows[0]["ActFailPosition"].ToString();
								String sSize = Globals.clsAttributeInfo.dsLineItem.Tables[
									objActuator.sActuatorTableName].Rows[0]["ActSize"].ToString();
								//if combo is empty populate the fail position
								if ((iValveModelID == (int)Globals.ValveTypes.CVG3WayQUAMEVAN &&
									cboFailPosition.SelectedValue == null) ||
									cboActSize.SelectedValue == null || cboActuatorAction == null)
								{
									// popFailPosition runs only when the fail position combo
									// already has a data source. An unbound combo is left
									// unfilled.
									if (cboFailPosition.DataSource != null)
									{
										objActuator.popFailPosition(ref cboFailPosition, sIniCond, bAUO,
											(int)
												(cboActuatorAction.SelectedValue == null
													? 0
													: cboActuatorAction.SelectedValue), cboActuatorType, iValveModelID);
									}
								}
								//set the user selected failposition in the DB sizing to the failposition combo for CGSV
								if (string.IsNullOrEmpty(sFailPos) == false && sFailPos != "")
								{
									// The same data source guard applies before the saved fail
									// position is reselected, so an unbound combo keeps its
									// current selection.
									if (cboFailPosition.DataSource != null)
									{
										objActuator.popFailPosition(ref cboFailPosition, sIniCond, bAUO,
											(int)
												(cboActuatorAction.SelectedValue == null
													? 0
													: cboActuatorAction.SelectedValue), cboActuatorType, iValveModelID);
										cboFailPosition.SelectedIndex = objActuator.FindInCombo(cboFailPosition,
											sFailPos, true);
									}
								}
								bFromActTypeFailChange = false;

								// The input signal fill, and its disabling for EN or EA_EAM with
								// an UP or DN fail position, follow the same rules as the CGSV
								// method.
								if (cboActuatorType.SelectedValue != null && cboFailPosition.SelectedValue != null)
								{
									cboOnIncrSignal.Enabled = true;
									objActuator.popIncrInputSignal(ref cboOnIncrSignal, iValveModelID,
										SetInitialCondition() + GetFailPositionCondition());
									if (Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) ==
										(int) clsActuator.e_ActType.EN ||
										Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) ==
										(int) clsActuator.e_ActType.EA_EAM)
									{
										if (Convert.ToInt32(cboFailPosition.SelectedValue.ToString()) ==
											(int) clsActuator.e_FailPosition.UP ||
											Convert.ToInt32(cboFailPosition.SelectedValue.ToString()) ==
											(int) clsActuator.e_FailPosition.DN)
										{
											cboOnIncrSignal.Enabled = false;
										}
									}
								}
								string sHOD = "";
								// The QUAMEVAN 3 way model filters sizes by the initial and fail
								// position conditions. For other models sHOD stays empty.
								if (iValveModelID == (int)Globals.ValveTypes.CVG3WayQUAMEVAN)
								{
									sHOD = SetInitialCondition() + GetFailPositionCondition();
								}
								// Only CVG3Way is excluded, so the QUAMEVAN 3 way model gets its
								// sizes filled here.
								if (cboActuatorType.SelectedValue != null && Convert.ToInt32(cboActuatorType.SelectedValue) !=
										(int) clsActuator.e_ActType.None &&
										Convert.ToInt32(cboActuatorType.SelectedValue) !=
										(int)clsActuator.e_ActType.Other && iValveModelID !=
										(int) Globals.ValveTypes.CVG3Way &&
										cboFailPosition.SelectedValue != null)
								{
									// The type must be neither None nor Other and a fail position
									// must be chosen. Unlike the CGSV method, there is no separate
									// fill for a missing size, and no spring, HOD or model fill
									// follows.
									objActuator.popActSize(ref cboActSize, sHOD, iValveModelID,
										Convert.ToInt32(((object)cboActuatorType.SelectedValue).ToString()),
										ref cboActuatorType, Convert.ToInt32(cboFailPosition.SelectedValue),
										(cboOnIncrSignal.SelectedValue == null)
											? 0
											: Convert.ToInt32(((object)cboOnIncrSignal.SelectedValue).ToString()));
								}
								//set the usr selected act size to the combo
								if (string.IsNullOrEmpty(sSize) == false && sSize != "")
								{
									// The saved size is reselected even when the size fill above
									// was skipped, against whatever items the combo already holds.
									cboActSize.SelectedIndex = objActuator.FindInCombo(cboActSize, sSize, true);
								}
							}
						}
					}
				}
			}
			catch (Exception er)
			{
				// As in the CGSV method, the exception text is shown with the same fixed suffix
				// and the method returns with the combos as far as they got.
				frmMsgBox.Show(er.Message + " ClassChangeForAeroFlow", frmMsgBox.Buttons.OK,
					frmMsgBox.Icons.Error);
			}

		}
	}
}
