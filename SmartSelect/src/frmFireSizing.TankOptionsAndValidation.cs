/*
 * Event handlers and checks for the fire sizing form, working on the first row of the
 * HSRVSERVICECONDITION table in clsAttributeInfo.dsLineItem, on the main form
 * clsObjectClass.objfrmHSRV and on objHydroFireSizingParameters. The reject handler clears every
 * fire sizing, unwetted and tank geometry column in that row and puts the on-screen inputs back to
 * their starting values. The method combo shows either the wetted or the unwetted group and, for
 * unwetted, copies operating pressure and temperature from the main form. Tank shape, orientation
 * and end-type changes each call ManageTankImages and then ManageTankDataControls, and
 * ValidateEntry walks the required fields in a fixed order and stops at the first empty one.
 */
#region Namespace Inclusions
using System;
using System.Windows.Forms;
using QuaroDor;
using static QuaroDor.Sizing_DataStructures;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using MelvoLin;
#endregion

namespace SmartSelect
{
    public partial class frmFireSizing : Form
    {
        #region btnReject_Click
        /// <summary>
        /// Reverses fire sizing for the line item. It writes to Rows[0] of HSRVSERVICECONDITION, so
        /// that table must exist and hold at least one row; if not, the indexer throws and the
        /// catch below shows the message and logs it. ISFireSizing is set to false while every
        /// other column becomes DBNull, so later code can tell that fire sizing was turned off
        /// rather than never set.
        /// </summary>
        private void btnReject_Click(object sender, EventArgs e)
        {
            try
            {
                txtWAdditionalCapacity.Text = "0";
                txtUWAdditionalCapacity.Text = "0";
                // The ISFireSizing flag and the wetted columns (method, latent heat, environment
                // factor, area, capacity, required flow and their UOMs) come first in this block.
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISFireSizing"] = false;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["FireSizingMethod"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_LatentHeatOfVaporization"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_EnvironmentFactor"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_WettedArea"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_AdditionalCapacity"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_ReqPressureFlow"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_LatentHeatOfVaporizationUOM"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_WeetedAreaUOM"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_AdditionalCapacityUOM"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_ReqPressureFlowUOM"] = DBNull.Value;
                
                // Unwetted inputs are cleared next: the tank data and calculate-factor flags,
                // environment factor, fire sizing factor, operating temperature and pressure.
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISTankData"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_EnvironmentFactor"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["IsCalculateFireSizingFactor"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_FireSizingFactor"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_OperatingTemp"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_OperatingPressure"] = DBNull.Value;
                
                // Unwetted surface area, capacity and the unit columns that go with the unwetted
                // values.
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_SurfaceArea"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_AdditionalCapacity"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_OperatingTempUOM"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_OperatingPressureUOM"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_SurfaceAreaUOM"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_AdditionalCapacityUOM"] = DBNull.Value;
                
                // All tank geometry is cleared: shape, the orientation and end-type flags, each
                // dimension and its UOM, and the wall temperature pair. Stale dimensions therefore
                // cannot carry over into a later tank data entry.
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["TankShape"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISOrientationHorizontal"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISOrientationVertical"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISFlatEnds"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISHemispericalEnds"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["Diameter"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["Height"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["Elevation"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["LiquidDepth"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["EndtoendLength"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["SeamtoseamLength"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["DiameterUOM"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["HeightUOM"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ElevationUOM"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["LiquidDepthUOM"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["EndtoendLengthUOM"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["SeamtoseamLengthUOM"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_WallTemperature"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_WallTemperatureUOM"] = DBNull.Value;

                // The UI goes back to its defaults: environment factors of 1.0, a fire sizing
                // factor of 0.045, empty dimension boxes and both checkboxes unchecked. Unchecking
                // chkTankData raises its CheckedChanged handler, which disables the tank panel
                // again.
                txtUnWettedEnvrFactor.Text = "1.0";
                txtWEnvironmentFactor.Text = "1.0";
                txtFireSizingFactor.Text = "0.045";
                txtOperatingTemp.Text = "";
                txtOperatingPressure.Text = "";
                txtSurfaceArea.Text = "";
                txtUWAdditionalCapacity.Text = "";
                txtDiameter.Text = "";
                txtHeight.Text = "";
                txtElevation.Text = "";
                txtLiquidDepth.Text = "";
                txtLengthEndtoEnd.Text = "";
                txtLengthSeamToSeam.Text = "";
                chkTankData.Checked = false;
                chkCalculateFireFactor.Checked = false;
                // These assignments run after the defaults above. For a box set twice, such as
                // txtWEnvironmentFactor, the later assignment decides what the user sees.
                txtFlowRate.Text = "";

                txtLatentHeat.Text = "";
                txtWEnvironmentFactor.Text = "";
                txtWettedArea.Text = "";
                txtReqPressureFlow.Text = "";
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "btnAccept_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "btnAccept_Click");
            }
        }
        #endregion

        #region btnClose
        /// <summary>
        /// Only closes the form. This handler writes nothing to the dataset, so any values already
        /// stored stay as they are, apart from whatever FormClosing or FormClosed handlers do.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region cboFireSizeMethod_TextChanged

        /// <summary>
        /// Index 0 shows the wetted input group and index 1 the unwetted one. Any other index,
        /// including -1 when nothing is selected, leaves group visibility as it is but still runs
        /// the tank panel logic at the end.
        /// </summary>
        private void cboFireSizeMethod_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboFireSizeMethod.SelectedIndex == 0)
                {
                    this.grpWetted.Visible = true;
                    // BringToFront matters if the two group boxes overlap, so the visible group is
                    // drawn above the hidden one.
                    this.grpWetted.BringToFront();
                    this.grpUnwetted.Visible = false;
                }
                else if (cboFireSizeMethod.SelectedIndex == 1)
                {
                    this.grpUnwetted.Visible = true;
                    this.grpUnwetted.BringToFront();
                    this.grpWetted.Visible = false;

                    // Operating pressure and temperature are copied from the main form only when
                    // its box is non-empty, so values already typed here are not wiped by blanks.
                    // The unit combos are filled from the C1Combo SelectedValue. If that value is
                    // null, ToString throws and the catch shows the error after the pressure text
                    // has already been copied.
                    if (clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtOperatePress"].Text != "")
                    {
                        this.txtOperatingPressure.Text = clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtOperatePress"].Text;
                        this.cboPressureUOM.SelectedText = ((C1.Win.C1List.C1Combo)clsObjectClass.objfrmHSRV.grpPressureParams.Controls["cboOpPressUOM"]).SelectedValue.ToString();
                    }

                    if (clsObjectClass.objfrmHSRV.grpTempParams.Controls["txtOperateTemp"].Text != "")
                    {
                        this.txtOperatingTemp.Text = clsObjectClass.objfrmHSRV.grpTempParams.Controls["txtOperateTemp"].Text;
                        this.cboTempUOM.SelectedText = ((C1.Win.C1List.C1Combo)clsObjectClass.objfrmHSRV.grpTempParams.Controls["cboOperateUOM"]).SelectedValue.ToString();
                    }

                }

                // When tank data is on, ManageTankDataControls sets up the tank inputs for the
                // current shape. This branch does not enable pnlCollapseTank itself;
                // chkTankData_CheckedChanged does that. When tank data is off, the panel is only
                // disabled.
                if (this.chkTankData.Checked)
                {
                    ManageTankDataControls();
                }
                else
                {
                    this.pnlCollapseTank.Enabled = false;
                }
                
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboFireSizeMethod_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "cboFireSizeMethod_TextChanged");
            }
        }

        #endregion

        #region cboTankShape_TextChanged
        /// <summary>
        /// Each shape change refreshes the picture first and then the tank inputs, in the same
        /// order the orientation and end-type radios use.
        /// </summary>
        private void cboTankShape_TextChanged(object sender, EventArgs e)
        {
            try
            {
                    
                ManageTankImages();
                ManageTankDataControls();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboTankShape_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "cboTankShape_TextChanged");
            }
        }
        #endregion

        #region chkTankData_CheckedChanged
        /// <summary>
        /// When checked, the panel is enabled before ManageTankDataControls runs, so that method
        /// works on live controls.
        /// </summary>
        private void chkTankData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkTankData.Checked)
                {
                    this.pnlCollapseTank.Enabled = true;
                    ManageTankDataControls();

                }
                else
                {
                    // With tank data off, wetted area and surface area are typed in by hand again,
                    // and ValidateEntry requires them in that state. Both boxes are re-enabled
                    // here for that reason.
                    this.txtWettedArea.Enabled = true;
                    this.txtSurfaceArea.Enabled = true;
                    
                    this.pnlCollapseTank.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "chkTankData_CheckedChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "chkTankData_CheckedChanged");
            }
        }
        #endregion

        #region rdoHorizontal_CheckedChanged
        /// <summary>
        /// Unlike the combo handlers, the four radio handlers have no try/catch, so an exception
        /// from ManageTankImages or ManageTankDataControls reaches the caller. If these radios
        /// share a container, switching from one to another raises CheckedChanged on both, and the
        /// pair of calls runs twice.
        /// </summary>
        private void rdoHorizontal_CheckedChanged(object sender, EventArgs e)
        {
            ManageTankImages();
            ManageTankDataControls();
        }
        #endregion

        #region rdoVertical_CheckedChanged
        /// <summary>
        /// Same refresh as the horizontal radio, for the vertical orientation.
        /// </summary>
        private void rdoVertical_CheckedChanged(object sender, EventArgs e)
        {
            ManageTankImages();
            ManageTankDataControls();
        }
        #endregion

        #region rdoFlatEnds_CheckedChanged
        /// <summary>
        /// Same refresh, raised when the flat-ends choice changes.
        /// </summary>
        private void rdoFlatEnds_CheckedChanged(object sender, EventArgs e)
        {
            ManageTankImages();
            ManageTankDataControls();
        }
        #endregion

        #region rdoHemiSpericalends_CheckedChanged
        /// <summary>
        /// Same refresh, raised when the hemispherical-ends choice changes.
        /// </summary>
        private void rdoHemiSpericalends_CheckedChanged(object sender, EventArgs e)
        {

            ManageTankImages();
            ManageTankDataControls();
        }
        #endregion

        /// <summary>
        /// Each MouseMove resets the shared supValvetooltip text for its combo to the combo's
        /// current Text, so the tooltip follows the latest unit choice. The handlers below do the
        /// same for each unit combo on the form.
        /// </summary>
        private void cboTempUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboTempUOM, this.cboTempUOM.Text);
        }

        private void cboPressureUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboPressureUOM, this.cboPressureUOM.Text);
        }

        private void cboSurfaceAreaUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboSurfaceAreaUOM, this.cboSurfaceAreaUOM.Text);
        }

        private void cboUWCapacityUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboUWCapacityUOM, this.cboUWCapacityUOM.Text);
        }

        private void cboLHVaporUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboLHVaporUOM, this.cboLHVaporUOM.Text);
        }

        private void cboWettedAreaUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboWettedAreaUOM, this.cboWettedAreaUOM.Text);
        }

        private void cboWCapacityUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboWCapacityUOM, this.cboWCapacityUOM.Text);
        }

        private void cboReqPressureFlowUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboReqPressureFlowUOM, this.cboReqPressureFlowUOM.Text);
        }

        private void cboDiameterUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboDiameterUOM, this.cboDiameterUOM.Text);
        }

        private void cboHeightUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboHeightUOM, this.cboHeightUOM.Text);
        }

        private void cboElevationUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboElevationUOM, this.cboElevationUOM.Text);
        }

        private void cboLiquidDepthUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboLiquidDepthUOM, this.cboLiquidDepthUOM.Text);
        }

        private void cboLengthLtUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboLengthLtUOM, this.cboLengthLtUOM.Text);
        }

        private void cboLengthLsUOM_MouseMove(object sender, MouseEventArgs e)
        {
            this.supValvetooltip.SetToolTip(this.cboLengthLsUOM, this.cboLengthLsUOM.Text);
        }

        #region ValidateEntry
        /// <summary>
        /// Returns true only when every required box for the current method and tank setup holds
        /// non-blank text. Only emptiness after Trim is checked; the text is not parsed as a number
        /// here. At the first blank field it shows a message, moves focus to that box and returns
        /// false, so the order of checks decides which field the user is sent to. Any exception
        /// also yields false, with no message.
        /// </summary>
        private bool ValidateEntry()
        {
            try
            {
                // A method id of 1 checks the wetted inputs and 2 checks the unwetted ones. Any
                // other id skips both blocks and goes straight to the tank checks.
                if (objHydroFireSizingParameters.FireSizingMethodId == 1)
                {
                    if (this.txtLatentHeat.Text.Trim() == "")
                    {
                        frmMsgBox.Show("Please Enter Latent Heat Of Vaporisation.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        this.txtLatentHeat.Focus();
                        return false;
                    }

                    if (this.txtWEnvironmentFactor.Text.Trim() == "")
                    {
                        frmMsgBox.Show("Please Enter Enviroment Factor.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        this.txtWEnvironmentFactor.Focus();
                        return false;
                    }
                    
                    // Wetted area is required only when tank data is off. With tank data on, the
                    // dimension checks further down apply instead.
                    if (!this.chkTankData.Checked && this.txtWettedArea.Text.Trim() == "")
                    {
                        frmMsgBox.Show("Please Enter Wetted Area.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        this.txtWettedArea.Focus();
                        return false;
                    }

                }
                else if (objHydroFireSizingParameters.FireSizingMethodId == 2)
                {
                    if (this.txtUnWettedEnvrFactor.Text.Trim() == "")
                    {
                        frmMsgBox.Show("Please Enter Enviroment Factor.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        this.txtUnWettedEnvrFactor.Focus();
                        return false;
                    }

                    // Both branches test the same txtFireSizingFactor box; only the message
                    // changes. With chkCalculateFireFactor checked the user is asked for wall
                    // temperature, otherwise for the factor itself.
                    if (this.txtFireSizingFactor.Text.Trim() == "")
                    {
                        if(this.chkCalculateFireFactor.Checked)
                        {
                            frmMsgBox.Show("Please Enter Wall Temperature.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        }
                        else
                        {
                            frmMsgBox.Show("Please Enter Fire Sizing Factor.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        }
                        this.txtFireSizingFactor.Focus();
                        return false;
                    }

                    if (this.txtOperatingTemp.Text.Trim() == "")
                    {
                        frmMsgBox.Show("Please Enter Operating Temperature.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        this.txtOperatingTemp.Focus();
                        return false;
                    }

                    if (this.txtOperatingPressure.Text.Trim() == "")
                    {
                        frmMsgBox.Show("Please Enter Operating Pressure.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        this.txtOperatingPressure.Focus();
                        return false;
                    }

                    // Surface area follows the same rule as wetted area: it is needed only when no
                    // tank data is given.
                    if (!this.chkTankData.Checked && this.txtSurfaceArea.Text.Trim() == "")
                    {
                        frmMsgBox.Show("Please Enter Surface Area.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        this.txtSurfaceArea.Focus();
                        return false;
                    }
                }


                // Only dimension boxes that are currently Enabled are checked, so the set of
                // required dimensions follows whatever enabled state the tank controls have at
                // that moment. For example, if only diameter and height are enabled, a blank
                // elevation box does not stop validation.
                if (this.chkTankData.Checked)
                {
                    if (this.txtDiameter.Enabled)
                    {
                        if (this.txtDiameter.Text.Trim() == "")
                        {
                            frmMsgBox.Show("Please Enter Diameter.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            this.txtDiameter.Focus();
                            return false;
                        }
                    }


                    if (this.txtHeight.Enabled)
                    {
                        if (this.txtHeight.Text.Trim() == "")
                        {
                            frmMsgBox.Show("Please Enter Height.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            this.txtHeight.Focus();
                            return false;
                        }
                    }

                    if (this.txtElevation.Enabled)
                    {
                        if (this.txtElevation.Text.Trim() == "")
                        {
                            frmMsgBox.Show("Please Enter Elevation.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            this.txtElevation.Focus();
                            return false;
                        }
                    }

                    if (this.txtLiquidDepth.Enabled)
                    {
                        if (this.txtLiquidDepth.Text.Trim() == "")
                        {
                            frmMsgBox.Show("Please Enter Liquid Depth.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            this.txtLiquidDepth.Focus();
                            return false;
                        }
                    }

                    if (this.txtLengthEndtoEnd.Enabled)
                    {
                        if (this.txtLengthEndtoEnd.Text.Trim() == "")
                        {
                            frmMsgBox.Show("Please Enter Length End to End.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            this.txtLengthEndtoEnd.Focus();
                            return false;
                        }
                    }

                    if (this.txtLengthSeamToSeam.Enabled)
                    {
                        if (this.txtLengthSeamToSeam.Text.Trim() == "")
                        {
                            frmMsgBox.Show("Please Enter Length Seam To Seam.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            this.txtLengthSeamToSeam.Focus();
                            return false;
                        }
                    }
                }

                // Reached only when no required box is blank.
                return true;
            }
            catch (Exception)
            {
                // Any exception during the checks counts as a failed validation. Unlike the event
                // handlers, nothing is shown to the user and nothing is logged.
                return false;
            }
        }
        #endregion

    }
}
