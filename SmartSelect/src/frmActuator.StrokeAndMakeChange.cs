/*
 * Handles text changes on the actuator stroke and make combos, and returns at once from either
 * while IsCallTextchange is set. The stroke handler raises a global size/spring/stroke flag for
 * valve model 25 and refreshes the span list. Outside a data load it saves the stroke and copies
 * it into row 0 of dtCopyDtActuator, then runs QUAMEVAN sizing and clears the flag. The make
 * handler saves the make and rebuilds the actuator type list outside a load, then switches the
 * size, span and spring controls according to whether the make value is 2.
 */
#region using

using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using MelvoLin;
using SmartSelect.Classes;
using QuaroDor;

#endregion

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        #region Events

        #region Text_Change Events

        /// <summary>
        /// This funtion check  for  the stroke combo changed  index and then 
        /// change the sizing
        /// </summary> 
        public void cboActStroke_TextChanged(object sender, EventArgs e)
        {
            // While reloading an opened sheet via code, wrong values were loaded to unit and magnitude combos.
            if (IsCallTextchange)
            {
                // Returning here skips saving and sizing as well, so nothing is written while the
                // flag is set.
                return;
            }
            try
            {
                // The flag is raised only when none of the load, type or fail-position flags are
                // set, so a stroke change caused by those changes is not marked as a size, spring
                // or stroke change.
                if (iValveModelID == 25)
                {
                    // CR-712: 3100 and C2200 - for correct unit selection.
                    if (!clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime &&
                        !clsGlobalVariables.objclsGlobalVariables.G_ActTypeFailPostionValueChanged &&
                        !clsGlobalVariables.objclsGlobalVariables.G_ActFailPostionValueChanged)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged = true;
                    }

                    // TT#845 Correct Actuator Size is not getting selected.
                    if (iValveModelID == 25 && (cboActMake.SelectedValue != null && cboActuatorType.SelectedValue != null && cboFailPosition.SelectedValue != null && Convert.ToInt32(cboActMake.SelectedValue) == 2))
                        {
                            // The span list is rebuilt only when make, type and fail position all
                            // have selections and the make value is 2.
                            objActuator.popActSpan_Psig(ref cboAct3100Span, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition, iValveModelID);
                        }

                }

                // The stroke is saved only outside a load, so loaded data is not written back mid-load.
                if (bIsActDataLoading == false)
                {
                    // The combo is saved under the "Stroke" column, and the same value is mirrored
                    // into row 0 of the copy table. The guards cover a null selection, a null
                    // table and a table with no rows.
                    SaveActuatorAttributes(cboActStroke, "Stroke");
                    if (cboActStroke.SelectedValue != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                    {
                        clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["Stroke"] = cboActStroke.SelectedValue;
                    }
                }

                // QUAMEVAN integration - TT-378
                if (_IsActSavedDataLoadingForQUAMEVAN == false)
                {
                    if (iValveModelID == 25)
                    {
                        // Convert.ToInt32 turns a null selection into 0, so an empty combo counts
                        // as unset and blocks full sizing.
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) != 0 && Convert.ToInt32(cboActSize.SelectedValue) != 0 && Convert.ToInt32(cboFailPosition.SelectedValue) != 0)
                        {
                            if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                                objActuator.QUAMEVANActuatorSizing(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                        }
                        else if ((int)(cboActMake.SelectedValue ?? 0) == 2 && Convert.ToInt32(cboActuatorType.SelectedValue) != 0 && Convert.ToInt32(cboFailPosition.SelectedValue) != 0)
                        {
                            // This branch covers make 2, where the make handler disables and
                            // clears the size combo, so sizing runs without a size. Unlike the
                            // check above, this one ignores the fail-position flag.
                            if (!clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime &&
                                !clsGlobalVariables.objclsGlobalVariables.G_ActTypeFailPostionValueChanged)
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged = true;
                            }
                            IsValueChangingStroke = false;
                            if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                                objActuator.QUAMEVANActuatorSizing(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                        }
                    }
                }
                // The flag is cleared after the sizing calls so it does not carry over into later
                // events.
                if (iValveModelID == 25 && clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged)
                {
                    //Reset the flag G_ActSizeSpringStrokeValueChanged. 
                    clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged = false;
                }
            }
            catch (Exception ex)
            {
                // The exception is shown with the handler name and not rethrown, so any remaining
                // steps of the handler are skipped.
                frmMsgBox.Show(ex.Message + " cboActStroke_TextChanged", frmMsgBox.Buttons.OK,
                    frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// This funtion check  for  the Actuator Make combo changed  index and then 
        /// change the Span list.
        /// </summary>
        public void cboActMake_TextChanged(object sender, EventArgs e)
        {
            // While reloading an opened sheet via code, wrong values were loaded to unit and magnitude combos.
            if (IsCallTextchange)
            {
                return;
            }

            try
            {
                // During a load, saving and the type-list rebuild are skipped, but the control
                // switching below still runs so a loaded make sets the layout.
                if (bIsActDataLoading == false)
                {
                    SaveActuatorAttributes(cboActMake, "ActMake");
                    if (cboActMake.SelectedValue != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                    {
                        clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ActMake"] = cboActMake.SelectedValue;
                    }
                    // The type list is rebuilt for the current model only after the make has been
                    // saved.
                    objActuator.popActType(ref cboActuatorType, iValveModelID);
                }

                // For 3100/2500 Actuator Type
                if (Convert.ToInt32(cboActMake.SelectedValue) == 2)
                {
                    cboActSize.Enabled = false;
                    // With make 2 the size is cleared and locked, and the span combo is shown in
                    // its place.
                    cboActSize.Text = "";
                    cboAct3100Span.Visible = true;
                    lblspan.Visible = true;
                    lblSpringNo.Visible = false;
                    lblSafetyFactor.Visible = true;
                    txtSafetyFactor.Visible = true;

                    // For types 6, 19 and 20 the spring-number label replaces the span label,
                    // while the span combo stays visible.
                    if (cboActuatorType.SelectedValue != null && (Convert.ToInt32(cboActuatorType.SelectedValue) == 6 || Convert.ToInt32(cboActuatorType.SelectedValue) == 19 || Convert.ToInt32(cboActuatorType.SelectedValue) == 20))
                    {
                        lblspan.Visible = false;
                        lblSpringNo.Visible = true;
                    }
                }
                else
                {
                    // These steps undo every change made in the make 2 branch, so switching away
                    // from make 2 restores the size combo and hides the span combo.
                    cboActSize.Enabled = true;
                    cboAct3100Span.Visible = false;
                    lblspan.Visible = false;
                    lblSpringNo.Visible = true;
                    lblSafetyFactor.Visible = true;
                    txtSafetyFactor.Visible = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " cboActMake_TextChanged", frmMsgBox.Buttons.OK,
                    frmMsgBox.Icons.Error);
            }
        }
        #endregion //Text_Change Events

        #endregion

    }
}
