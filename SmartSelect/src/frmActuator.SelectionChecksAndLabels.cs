/*
 * Checks and label setup for the actuator form. Two pressure checks compare the form's
 * air-pressure text boxes for a fixed set of valve model IDs, and ValidateActTypeVal uses one of
 * them to block an invalid selection. Other methods read and write row 0 of the line item's
 * selection table in clsAttributeInfo.dsLineItem, rebuild the HOD and shut-off class combos, set
 * label text from language resources, and show or hide AERO-only notes. Shared form state
 * (iValveModelID, the loading flags, objActuator's table names and sMesg) decides which branch
 * runs. Each method catches its own exceptions, shows them through frmMsgBox and falls back to a
 * default result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EDP =SmartSelect.Classes;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using C1.Win.C1List;
using SmartSelect.Classes;
using System.Data.SqlClient;
using System.Data.OleDb;
using MelvoLin;

namespace SmartSelect
{
    /// <summary>
    /// Description of frmActuator.
    /// </summary>
    public partial class frmActuator : Form
    {
        #region  Local Functions

        #region Validate Function

        /// <summary>
        /// Returns true only when the valve model is in the listed set, both pressure boxes hold
        /// real numbers, and Max Allowable Air Pressure is lower than Min Required Air Pressure.
        /// For example, min required "30" and max allowable "25" gives 25 &lt; 30, so the result is
        /// true. With "25" and "30" the result is false. A blank, "0", "N/A" or "CF" in either box
        /// also gives false. If a box holds non-numeric text, the conversion throws, the error is
        /// shown, and false is returned.
        /// </summary>
        private bool IsMinReqAirIsGrtThanMaxAll()
        {
            // Stays false unless every condition in the model and value checks below passes.
            bool bValReturn = false;
            try
            {
                // Only these valve model IDs, plus AERO, are checked. Any other model always
                // returns false, without reading the text boxes.
                if ((iValveModelID == 9 || iValveModelID == 13 || iValveModelID == 16 || iValveModelID == 15 || iValveModelID == 18 || iValveModelID == 17 || iValveModelID == (int)enuValveModels.AERO || iValveModelID == 26 || iValveModelID == 27))
                {
                    if (!string.IsNullOrEmpty(txtMinReqAirPress.Text) && txtMinReqAirPress.Text != "0" && txtMinReqAirPress.Text != "N/A"
                        && txtMinReqAirPress.Text.ToUpper() != "CF" && !string.IsNullOrEmpty(txtMaxAllowAirPress.Text) && txtMaxAllowAirPress.Text != "N/A"
                        && txtMaxAllowAirPress.Text != "0" && txtMaxAllowAirPress.Text.ToUpper() != "CF"
                        && Convert.ToDouble(txtMaxAllowAirPress.Text) < Convert.ToDouble(txtMinReqAirPress.Text))
                    {
                        // Reached only when the converted max allowable value is strictly below
                        // the min required value; equal values leave the result false.
                        bValReturn = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the check with the error shown and false returned, so a parse
                // failure is treated the same as "no conflict".
                frmMsgBox.Show(ex.Message + " IsMinAirSupLesMinReqAir", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return bValReturn;
        }

        /// <summary>
        /// Returns true when Avail. Min Air Supply is lower than Min Required Air Pressure for the
        /// listed valve models, which add IDs 2, 3 and 4 to the set used by
        /// IsMinReqAirIsGrtThanMaxAll. For example, min air "20" and min required "35" gives 20
        /// &lt; 35, so the result is true. ValidateActTypeVal uses a true result to reject the
        /// selection.
        /// </summary>
        private bool IsMinAirSupLesMinReqAir()
        {
            bool bValReturn = false;

            // An exact upper-case "CF" in Min Required Air Pressure skips the comparison entirely,
            // before the try block.
            if (txtMinReqAirPress.Text == "CF")
            {
                return false;
            }

            try
            {
                if (iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 2 || iValveModelID == 9 || iValveModelID == 13 || iValveModelID == 16 || iValveModelID == 15
                    || iValveModelID == 18 || iValveModelID == 17 || iValveModelID == (int)enuValveModels.AERO || iValveModelID == 26 || iValveModelID == 27)
                {
                    // Min air is rejected both as the literal "0" and as any text that converts to
                    // zero, such as "0.00". Min required is only checked against the literal "0"
                    // and "N/A". Strict < means equal values are not reported.
                    if (!string.IsNullOrEmpty(txtMinAir.Text) && txtMinAir.Text != "0" && txtMinAir.Text != "N/A" && Convert.ToDouble(txtMinAir.Text) != 0 && !string.IsNullOrEmpty(txtMinReqAirPress.Text) && txtMinReqAirPress.Text != "N/A"
                            && txtMinReqAirPress.Text != "0" && Convert.ToDouble(txtMinAir.Text) < Convert.ToDouble(txtMinReqAirPress.Text))
                    {
                        bValReturn = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // On a conversion failure the error is shown and false is returned, so
                // ValidateActTypeVal lets the selection pass.
                frmMsgBox.Show(ex.Message + " IsMinAirSupLesMinReqAir", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return bValReturn;
        }

        #endregion

        #region SetStatusChars 30-04-2008

        /// <summary>
        /// Replaces the character at index 1 of the StatusChars string in the selection row with
        /// iStatus. For example, "1311" with iStatus 2 becomes "111" after Remove and then "1211"
        /// after Insert. A multi-digit iStatus inserts every digit, which lengthens the string. The
        /// row is written only when the update branch runs.
        /// </summary>
        private void SetStatusChars(int iStatus)
        {
            try
            {
                // Reads from row 0 of the table named by objActuator.sSelectionTableName, so that
                // name must already be set.
                string sStatusChars = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["StatusChars"].ToString();
                if (sStatusChars == "")
                {
                    // An empty stored value falls back to the global form status string. That
                    // fallback is saved to the row only if the condition below also passes.
                    sStatusChars = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
                }

                // The search for "3" starts at index 1, so a "3" anywhere after the first
                // character qualifies, not only at index 1. The update is skipped while the
                // actuator size combo is shown in red.
                if (sStatusChars != "" && sStatusChars.IndexOf("3", 1) >= 0 && cboActSize.EditorBackColor != Color.Red)
                {
                    sStatusChars = sStatusChars.Remove(1, 1);
                    sStatusChars = sStatusChars.Insert(1, iStatus.ToString());
                    clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["StatusChars"] = sStatusChars;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "SetStatusChars", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {

            }
        }

        #endregion

        #region Enabling Disabling Section

        /// <summary>
        /// Filters the HOD Required list for valve model 7. Option ID "2" is kept only when action
        /// is "1", actuator size is "24" and spring range is 3, 4, 5, 8, 10 or 12. In every other
        /// case, rows with ActHODReqID "2" are removed from the combo's current DataSource table.
        /// The combo is then disabled if nothing is left, or rebound to a copy with the first item
        /// selected. Nothing changes unless the action, size and spring range combos all have a
        /// selected value.
        /// </summary>
        private void popHODFor5400(ref C1.Win.C1List.C1Combo cboHODRequired)
        {
            try
            {
                bool blnActSizeIs24 = false;
                // The cast takes the table already bound to the combo, so rows are removed from
                // that same table before it is rebound.
                DataTable dtHODReq = (DataTable)cboHODRequired.DataSource;


                if (cboActuatorAction.SelectedValue != null && cboActSize.SelectedValue != null && cboSpringRange.SelectedValue != null)
                {

                    // Model, action and size are compared as strings of SelectedValue. Any
                    // mismatch leaves the flag false, which leads to the removal of ID "2".
                    if (iValveModelID == 7 && (cboActuatorAction.SelectedValue).ToString() == "1"
                        && (cboActSize.SelectedValue).ToString() == "24")
                    {
                        if ((cboSpringRange.SelectedValue).ToString() == "3" || (cboSpringRange.SelectedValue).ToString() == "5"
                            || (cboSpringRange.SelectedValue).ToString() == "4" || (cboSpringRange.SelectedValue).ToString() == "8"
                            || (cboSpringRange.SelectedValue).ToString() == "10" || (cboSpringRange.SelectedValue).ToString() == "12")
                        {
                            blnActSizeIs24 = true;
                        }
                    }
                    else
                    {
                        blnActSizeIs24 = false;
                    }

                    for (int i = 0; i < dtHODReq.Rows.Count; i++)
                    {
                        if (dtHODReq.Rows[i]["ActHODReqID"].ToString() == "2" && !blnActSizeIs24)
                        {
                            dtHODReq.Rows.RemoveAt(i);
                        }
                    }

                    // With no rows left, the combo is handed to objActuator.DisableCombo instead
                    // of being rebound.
                    if (dtHODReq.Rows.Count <= 0)
                    {
                        objActuator.DisableCombo(ref cboHODRequired);
                    }
                    else
                    {
                        cboHODRequired.Enabled = true;
                        cboHODRequired.ClearItems();
                        cboHODRequired.DataSource = null;//For bug id ssPM Bug 8733
                        cboHODRequired.EditorBackColor = Color.White;
                        // The combo is bound to a copy, so it holds no reference to dtHODReq,
                        // which is disposed after this block.
                        cboHODRequired.DataSource = dtHODReq.Copy();
                        cboHODRequired.DisplayMember = "ActHODREq";
                        cboHODRequired.ValueMember = "ActHODReqId";
                        cboHODRequired.ColumnHeaders = false;

                        // Selects the first entry whenever the list has items and the selection is
                        // not already on it.
                        if (cboHODRequired.ListCount > 0 && cboHODRequired.SelectedIndex != 0)
                        {
                            cboHODRequired.SelectedIndex = 0;
                        }

                        // The single column is widened to the full combo width because column
                        // headers are hidden above.
                        cboHODRequired.ColumnWidth = cboHODRequired.Width;
                        cboHODRequired.ExtendRightColumn = true;
                    }
                    dtHODReq.Dispose();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClassChangeForAeroFlow", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        #region Language & Multi UOM Settings for UI

        /// <summary>
        /// Sets every label on the form, and several on the sizing form, from LanguageResources
        /// strings. Each string is formatted with the global culture info and passed the culture
        /// symbol as its only argument. Brand 3 and valve models 18, 26 and 27 then overwrite some
        /// labels with fixed English text, depending on the selected actuator type. The method
        /// should run after iValveModelID and cboActuatorType are set, or those overrides do not
        /// apply.
        /// </summary>
        private void SetUILanguage()
        {
            try
            {
                lblActuatorType.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resActuatorType, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblActuatorAction.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resActuatorAction, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblFailPosition.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFailPosition, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblLockinLastPosition.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLockinLastPosition, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblService.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resService, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblLeakage.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLeakage, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblAvailMaxAirSupply.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAvailMaxAirSupply, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblAvailMinAirSupply.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAvailMinAirSupply, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblActuatorSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resActuatorSize, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblSpringNo.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSpanSpringNo, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblSpringRange.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSpringSettingRange, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblHodRequired.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resHOD, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblOrientation.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resOrientation, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblActuatorModelNo.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resActuatorModelNo, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblOrderCode.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resOrderCodeOne, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblValveModel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resValveModel, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });

                // The sizing form's spring labels use the same resources as this form's
                // lblSpringNo and lblSpringRange. Those two are updated here, before any brand or
                // model overrides are applied below.
                clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSpanSpringNo, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                clsObjectClass.objfrmSizingSelection.lblSpringRange_Sizing.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSpringSettingRange, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });

                // Brand 3 uses the seat-size resources for lblTrimSize, while other brands use the
                // trim-size resources. In both cases the inch or millimetre variant is chosen from
                // the unit type below.
                if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                {
                    if (cboActuatorType.SelectedValue != null)
                    {
                        // Both overrides apply only to valve model 18. Actuator type 29 relabels
                        // three fields, while type 15 relabels only the lock-in label.
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 29 && iValveModelID == 18)
                        {
                            lblLockinLastPosition.Text = "Signal Loss/Sprg Actn";
                            lblSpringNo.Text = "Power Supply";
                            lblSpringRange.Text = "Actu. Stroke Time(sec.)";
                        }
                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15 && iValveModelID == 18)
                        {
                            lblLockinLastPosition.Text = "Signal Loss/Sprg Actn";
                        }
                    }

                    // Any unit type other than "ENGLISH", compared case-insensitively, gets the
                    // millimetre resource.
                    if (clsGlobalVariables.objclsGlobalVariables.G_sUOMType.ToUpper() == "ENGLISH")
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSeatSizeIn, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                    }
                    else
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSeatSizeMM, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                    }
                }
                else
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_sUOMType.ToUpper() == "ENGLISH")
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resTrimSizeIn, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                    }
                    else
                    {
                        lblTrimSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resTrimSizeMM, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                    }
                }

                lblActTrimControl.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCharControl, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblFlowDirection.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFlowDirection, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblMaxAllowAirPress.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMaxAllowAirPress, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblMinReqAirPress.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMinReqdAirPress, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblInitialBenchSet.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resInitialBenchSet, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblFinalBenchSet.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFinalBenchSet, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblStemThrust.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resStemThrust, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lbltrave.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resTravel, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                // The pressure, torque and travel unit labels always use the psig, ft-lbf and inch
                // resources here, whatever G_sUOMType holds.
                lblMaxAirUOM.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.respsig, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblMinAirUOM.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.respsig, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblMaxAlllowPressUOM.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.respsig, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblMinReqAirPressUOM.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.respsig, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblInitialBenchUOM.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.respsig, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblFinalBenchUOM.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.respsig, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblShutOffDeltaP.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.respsig, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblTorqueUOM.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resftlbf, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblTravel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resin, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                lblShutOffP.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resShutOffΔP, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });

                clsObjectClass.objfrmSizingSelection.lblMinAirUOM_Sizing.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.respsig, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });

                // These fixed texts are set last, so they replace the resource text assigned above
                // for models 26 and 27. Convert.ToInt32 returns 0 for a null SelectedValue, so
                // with no actuator type selected only the characteristics label changes.
                if (iValveModelID == 27 || iValveModelID == 26)
                {
                    lblActTrimControl.Text = "Characteristics";

                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                    {
                        lblSpringNo.Text = "Span (Spring No.)";
                        lblSpringRange.Text = "Spring Setting (Range)";
                    }
                    else if (Convert.ToInt32(cboActuatorType.SelectedValue) == 29)
                    {
                        lblSpringNo.Text = "Power Supply";
                        lblSpringRange.Text = "Actu. Stroke Time(sec.)";
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmActuator:SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        #region Message Display Sections

        /// <summary>
        /// For AERO valves, flags the selection as invalid when neither the spring number nor the
        /// actuator size combo has a data source. It writes a message into sMesg but does not show
        /// it. The method also zeroes the four pressure boxes, reports status 0 through
        /// SetLineItemStatusForForm(2, …) and shows txtInvalidSelection. When either combo has a
        /// source, it reports 1 and hides that box.
        /// </summary>
        private void MsgForAeroFlowInvalidSelection()
        {
            // sMesg is cleared first, so it stays empty whenever the checks below do not produce a
            // message.
            sMesg = string.Empty;

            try
            {
                // Skips actuator types 0, 5, 6 and 7, and skips while this form or the sizing form
                // is loading. A null SelectedValue converts to 0 and is therefore skipped too.
                if (iValveModelID == (int)enuValveModels.AERO && !bInLoadData && Convert.ToInt32(cboActuatorType.SelectedValue) != 6 &&
                    Convert.ToInt32(cboActuatorType.SelectedValue) != 7 && Convert.ToInt32(cboActuatorType.SelectedValue) != 0 &&
                    Convert.ToInt32(cboActuatorType.SelectedValue) != 5 && !clsObjectClass.objfrmSizingSelection.IsDataLoading)
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2
                        || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                    {
                        // Both data sources being null is the only condition treated as invalid.
                        // One populated combo is enough to count as valid.
                        if (cboSpringNo.DataSource == null && cboActSize.DataSource == null)  //29-10-2008
                        {

                            // While saved data is loading, the message and combo greying are
                            // skipped. The pressure boxes are still zeroed and the status is still
                            // set below.
                            if (!binLoadSaveData)
                            {
                                string sActTypeValue = "0";
                                if (cboActuatorType.SelectedValue != null)
                                    sActTypeValue = cboActuatorType.SelectedValue.ToString();

                                if (!string.IsNullOrEmpty(sActTypeValue))
                                {
                                    // Type 1 gets the piston-cylinder suggestion, types 2, 3 and 4
                                    // get the "does not meet requirements" text, and any other
                                    // type gets the generic invalid-selection text.
                                    if (Convert.ToInt32(sActTypeValue) == 1)
                                    {
                                        sMesg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resTryUsingPistonCylinder, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                                    }
                                    else if (Convert.ToInt32(sActTypeValue) == 4 || Convert.ToInt32(sActTypeValue) == 2 || Convert.ToInt32(sActTypeValue) == 3)
                                    {
                                        sMesg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelActNotMeetReq, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                                    }
                                    else
                                    {
                                        sMesg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resInvalidSelection, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                                    }
                                }

                                cboSpringNo.EditorBackColor = Color.Gainsboro;
                                clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = Color.Gainsboro;
                                objActuator.DisableCombo(ref cboActuatorModel);
                                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                            }

                            // The four pressure values are reset to "0".
                            // IsMinReqAirIsGrtThanMaxAll treats "0" as no value, so it returns
                            // false while the selection stays invalid.
                            txtMaxAllowAirPress.Text = "0";
                            txtMinReqAirPress.Text = "0";
                            txtInitialBenchSet.Text = "0";
                            txtFinalBenchSet.Text = "0";

                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                            txtInvalidSelection.Visible = true;
                        }
                        else
                        {
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2
                                || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            }
                            txtInvalidSelection.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "MsgForAeroFlowInvalidSelection", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Public check that returns false, and shows a message unless saved data is loading, in
        /// two cases. The first is actuator type 7 with an empty txtActType. The second is
        /// IsMinAirSupLesMinReqAir reporting that min air supply is below min required pressure.
        /// Otherwise it returns true. Any exception also yields false.
        /// </summary>
        public bool ValidateActTypeVal()
        {
            try
            {
                // SelectedValue is unboxed directly to int, with 0 used when it is null. A
                // selected value of any other type throws here and ends in the catch, which
                // returns false.
                if ((int)(cboActuatorType.SelectedValue == null ? (object)0 : cboActuatorType.SelectedValue) == 7 && txtActType.Text == "")
                {
                    if (!binLoadSaveData)
                    {
                        sMesg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPleaseenterActuatorTypevalue + ".", new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                        frmMsgBox.Show(sMesg, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    }
                    return false;
                }

                if (IsMinAirSupLesMinReqAir())
                {
                    if (!binLoadSaveData)
                    {
                        // Models 13 and 9 get a fixed English text that asks for another actuator
                        // model. All other models get the resource message.
                        if (iValveModelID != 13 && iValveModelID != 9)
                        {
                            sMesg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAvailMinAirSup, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                        }
                        else
                        {
                            sMesg = "Avail. Min Air Supply should not be less than Min Required Air Pressure. Please select another valid Actuator model.";
                        }

                        frmMsgBox.Show(sMesg, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    }
                    // The selection is rejected even when the message is suppressed during a
                    // save-data load.
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ValidateActTypeVal", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }
        }

        #endregion

        #region Get Shut off Pressure Value

        /// <summary>
        /// Returns the stored shut-off pressure converted to "psi g" as a string, or "0" when the
        /// selection row holds none or an exception occurs. If PressureUOM is empty, or the
        /// conversion returns an empty string, the stored value is returned unconverted.
        /// </summary>
        public string GetShutOfPressVal()
        {
            string sShutOffPress = "0";
            string sPressureUOM = "";
            string sRes = "";

            try
            {
                // Also read from the sizing page before this page has loaded and named its tables.
                objActuator.SetTableName();
                // Only the first row of the selection table is read. An empty ShutOffPressure
                // leaves the default "0".
                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString()))
                {
                    sShutOffPress = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString();
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                    {
                        sPressureUOM = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                        // ChangeShutOffPressureOnUnit receives the source unit, the target unit
                        // "psi g" and the value, in that order.
                        sRes = objActuator.ChangeShutOffPressureOnUnit(sPressureUOM, "psi g", sShutOffPress);
                        if (!string.IsNullOrEmpty(sRes))
                        {
                            sShutOffPress = sRes;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetShutOfPressVal", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {

            }
            return sShutOffPress;
        }

        #endregion

        #region Set Packing Msg

        /// <summary>
        /// Shows txtPackingNote only for AERO valves whose Packing value on the selection row is
        /// 108. Every other case clears and hides the note. The method returns at once while
        /// bInInitialiseForm is set.
        /// </summary>
        private void SetPackingMsgForAero()
        {
            if (bInInitialiseForm)
                return;

            try
            {
                if (iValveModelID == (int)enuValveModels.AERO)
                {
                    // Reads the table named by the global sSelection, not
                    // objActuator.sSelectionTableName as the other methods in this file do.
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Packing"].ToString()))
                    {
                        // A non-numeric Packing value throws here. The catch shows the error and
                        // leaves the note as it was.
                        if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Packing"]) == 108)
                        {
                            txtPackingNote.Visible = true;
                            txtPackingNote.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNoteLgpckvaluesforact, new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                        }
                        else
                        {
                            txtPackingNote.Text = "";
                            txtPackingNote.Visible = false;
                        }
                    }
                    else
                    {
                        txtPackingNote.Text = "";
                        txtPackingNote.Visible = false;
                    }
                }
                else
                {
                    txtPackingNote.Text = "";
                    txtPackingNote.Visible = false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " SetPackingMsgForAero", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        #region ChangeForAeroFlow

        /// <summary>
        /// Fills cboShutOffClass with the single ShutOff_Ref row whose ID matches the line item's
        /// ShutOff attribute. For valve model 10, a missing attribute is looked up in the project
        /// file's actuator table by line index, and falls back to "101" when that lookup also finds
        /// nothing. If the final value is not an integer, as when other models have no attribute,
        /// the combo is left unchanged.
        /// </summary>
        private void PopShutOffClass()
        {
            string sValue = string.Empty;
            DataTable dtActionValue = new DataTable();
            try
            {
                // The attribute lookup can return the literal text "null", which is treated the
                // same as an empty string.
                if (clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "string", "ShutOff") != "null" && clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "string", "ShutOff") != "")
                {
                    sValue = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "string", "ShutOff");
                }

                if (sValue == "" && iValveModelID == 10)
                {
                    DataTable dtHODSel = new DataTable();
                    // The actuator table is read from the project file by line index, while the
                    // ShutOff_Ref query below runs against the input connection string.
                    string sSelQuery = "SELECT * FROM " + objActuator.sActuatorTableName.ToString() + " WHERE LineIndexID = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                    dtHODSel = EDP.clsObjectClass.objCommon.FillDataTable(sSelQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    if (dtHODSel.Rows.Count > 0)
                    {
                        sValue = dtHODSel.Rows[0]["ShutOff"].ToString();
                    }

                    if (sValue == "")
                    {
                        sValue = "101";
                    }
                }

                int iShutOffID;
                // Only a parsed integer is placed into the query text, so a non-numeric value
                // never reaches the SQL.
                if (int.TryParse(sValue, out iShutOffID))
                {
                    sQuery = " SELECT ShutOff, ShutOffID  FROM ShutOff_Ref WHERE ShutOffID = " + iShutOffID.ToString();
                    dtActionValue = EDP.clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    if (dtActionValue.Rows.Count > 0)
                    {
                        // BindComboBox gets a second result of the same query, separate from
                        // dtActionValue. That first result is used only for the row count and is
                        // disposed after the try block.
                        BindComboBox(ref cboShutOffClass, EDP.clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " PopShutOffClass", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            dtActionValue.Dispose();
        }

        #endregion

        #endregion
    }//Class End
}//Namespace End
