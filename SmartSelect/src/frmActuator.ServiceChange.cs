/*
 * Reacts to a change of service on the actuator form by refreshing the actuator choices that
 * depend on it and then storing the new service. It reads the valve type from the selection table.
 * For some valve type and model combinations it builds filter strings from the condition helpers
 * and refills the combos in a set order: fail position, actuator size, then spring number or
 * spring range. The spring filter adds GetActSizeCondition only after popActSize has refilled
 * cboActSize. Finally the service value is written with Save and SaveFormData, and the combo's
 * tooltip is updated.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using SmartSelect.Classes;
using C1.Win.C1List;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        #region CONTROL EVENTS
        private void cboService_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // When IsCallTextchange is set, the method returns from inside the try block, so
                // nothing is refreshed or saved and even the tooltip update at the end is skipped.
                if (IsCallTextchange == true)
                {
                    return;
                }
                bool bTempLoad;
                // The load-change flag is kept here and written back once the combos have been
                // refilled, because the populate calls in between may change it.
                bTempLoad = MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange;
                int iValveTypeID;
                // Without a clicked tree node that has a parent, nothing is refreshed or saved;
                // only the tooltip is updated.
                if (frmSmartSelectMain.ClickedNode != null && frmSmartSelectMain.ClickedNode.Parent != null)
                {
                    // GetAttributeInfo returns a string, and the text "null" maps to 0. Any other
                    // value goes through Convert.ToInt32, so text that is not a number throws and
                    // ends in the catch message.
                    iValveTypeID = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo
                        (objActuator.sSelectionTableName, "int", "ValveModel") == "null" ? 0 :
                        Convert.ToInt32(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo
                        (objActuator.sSelectionTableName, "int", "ValveModel"));

                    // A valve type of 0 skips all combo refreshing, but the service value below is
                    // still saved.
                    if (iValveTypeID > 0)
                    {
                        // Model 18 with actuator type 14 only refreshes the size list, using the
                        // full initial, fail position and service filter. The broad refresh below
                        // excludes model 18.
                        if (!objActuator.bIsDataLoad && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized == false && iValveModelID == 18)
                        {
                            if (cboActuatorType.SelectedValue != null && Convert.ToInt32(cboActuatorType.SelectedValue) == 14)
                            {
                                string sCondition = "";
                                sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition();
                                objActuator.popActSize(ref cboActSize, sCondition, iValveModelID, Convert.ToInt32(cboActuatorType.SelectedValue), ref cboActuatorType, Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                            }
                        }
                        // The full refresh runs only outside data loading and sizing-form loading.
                        // It is skipped for valve types 5 to 8, for the listed valve models, and
                        // when the actuator type is unset, 0 or 7.
                        if (!objActuator.bIsDataLoad && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized == false && iValveTypeID != 6 && iValveTypeID != 5 && iValveTypeID != 7 && iValveTypeID != 8 && iValveModelID != 2
                            && cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue != 7
                            && (int)cboActuatorType.SelectedValue != 0 && SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading == false
                            && iValveModelID != 9 && iValveModelID != 13
                            && iValveModelID != 14 && iValveModelID != 16 && iValveModelID != 15
                            && iValveModelID != 17
                             && iValveModelID != 18 && iValveModelID != 25
                              && iValveModelID != 26 && iValveModelID != 27)
                        {
                            // Fail position is refilled before any filter is built, so
                            // GetFailPositionCondition sees the refreshed selection; only types 1
                            // to 4 do this.
                            if (iValveTypeID == 4 || iValveTypeID == 3 || iValveTypeID == 2 || iValveTypeID == 1)
                            {
                                objActuator.popFailPosition(ref cboFailPosition, SetInitialCondition(), false, cboActuatorAction.SelectedValue != null ? (int)cboActuatorAction.SelectedValue : 0, cboActuatorType, iValveModelID);
                            }
                            if (cboActuatorType.SelectedValue != null && Convert.ToInt32(cboActuatorType.SelectedValue) != 0)
                            {
                                string sAeroFlowCondition = "";
                                // The aero flow filter applies to type 1 only; an empty actuator
                                // type or fail position is passed as "0".
                                if (iValveTypeID == 1)
                                {
                                    sAeroFlowCondition = SetAeroFlowCondition(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());
                                }
                                sCondition = "";
                                // Types other than 1, 3 and 4 leave sCondition empty. Type 2, for
                                // example, calls popActSize with an empty filter.
                                if (iValveTypeID == 4 || iValveTypeID == 3)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition();
                                }
                                else if (iValveTypeID == 1)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + sAeroFlowCondition;
                                }
                                // bInAeroCondition suppresses the size refill, so the spring
                                // filter then uses whatever size is already selected.
                                if (!objActuator.bIsDataLoad && !bInAeroCondition)
                                {
                                    objActuator.popActSize(ref cboActSize, sCondition, iValveModelID, Convert.ToInt32(cboActuatorType.SelectedValue), ref cboActuatorType, Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                }
                                sCondition = "";

                                // Runs on the size list just refilled, before the size is read
                                // into the spring filter.
                                Chk5500Condition(cboActSize);

                                string sCondition2 = "";
                                // Type 25 gets the same filter as types 3 and 4, without the aero
                                // part. Other types such as 2 keep an empty sCondition2.
                                if (iValveTypeID == 4 || iValveTypeID == 3)
                                {
                                    sCondition2 = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition();
                                }
                                else if (iValveTypeID == 1)
                                {
                                    sCondition2 = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + sAeroFlowCondition;
                                }
                                else if (iValveTypeID == 25)
                                {
                                    sCondition2 = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition();
                                }
                                // After a brand change, the spring lists are left untouched.
                                if (!SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.isBrandChanged)
                                {
                                    if (iValveTypeID == 3 || iValveTypeID == 4)
                                    {
                                        if (!objActuator.bIsDataLoad && !bInAeroCondition)
                                        {
                                            objActuator.popActSpringNo(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition2, iValveModelID, cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                        }
                                    }
                                    // The 25/1/else chain is separate from the block above. Types
                                    // 3 and 4 therefore fill the spring number list and then fall
                                    // into the else, which also fills the spring range list. Type
                                    // 2 only fills the spring range, with an empty filter.
                                    if (iValveTypeID == 25 && !objActuator.bIsDataLoad)
                                    {
                                        objActuator.popActSpringNo(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition2, iValveModelID, cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                    }
                                    else if (iValveTypeID == 1 && !objActuator.bIsDataLoad && !bInAeroCondition)
                                    {
                                        objActuator.popActSpringNoAero(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition2);
                                    }
                                    else
                                    {
                                        if (!objActuator.bIsDataLoad)
                                        {
                                            objActuator.popActSpringRange(ref cboSpringRange, sCondition2, "", "", iValveModelID, ref cboActuatorType);
                                        }
                                    }
                                }

                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = bTempLoad;

                            }
                        }
                    }
                    // The four slots are the attribute name, its value, "false" and "-". An empty
                    // selection is saved as "0".
                    if (cboService.SelectedValue != null)
                    {
                        sAttributeValues[1] = cboService.SelectedValue.ToString();
                    }
                    else
                    {
                        sAttributeValues[1] = "0";
                    }
                    sAttributeValues[0] = "ActService";
                    sAttributeValues[2] = "false";
                    sAttributeValues[3] = "-";

                    // Save runs before this record is written to the actuator table.
                    Save();
                    MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, objActuator.sActuatorTableName);
                }
            }
            catch (Exception _exception)
            {
                // The handler name is appended so the message shows where the failure happened. No
                // saving is done after an exception.
                frmMsgBox.Show(_exception.Message + " cboService_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Runs after a caught exception too, keeping the tooltip in step with the text shown.
            supValvetooltip.SetToolTip(cboService, cboService.Text);
        }
        #endregion
    }
}
