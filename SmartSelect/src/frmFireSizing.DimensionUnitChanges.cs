/*
 * Keeps the fire sizing form's measured values consistent when the user picks a new unit of
 * measure in one of the unit combo boxes. Each handler first stores the chosen unit in row 0 of
 * the service-condition table of the shared line item dataset. It then rewrites the paired textbox
 * in the new unit. Flow rates go through ConvertFlowRate, and lengths go through inches with
 * objclsUnitsConversion and are rounded to two decimals. Each handler keeps an "old unit" field,
 * which is the source unit for the next conversion, and that field is updated even while
 * IsDataLoading is true, so later user changes convert from the loaded unit.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using MelvoLin;


namespace SmartSelect
{
    public partial class frmFireSizing : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles a unit change for the additional capacity flow value and stores it in the
        /// W_AdditionalCapacityUOM column.
        /// </summary>
        private void cboWCapacityUOM_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The dataset is written only outside data loading, and only row 0 is used, so the
                // service-condition table must already hold a row; if it is empty the indexer
                // throws and the catch block reports it.
                if (cboWCapacityUOM.SelectedValue != null)
                {
                    if (!IsDataLoading)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["W_AdditionalCapacityUOM"] = cboWCapacityUOM.SelectedValue;
                    }
                }

                if (cboWCapacityUOM.SelectedValue != null)
                {
                    // Empty text and the exact text "0" are skipped, since there is nothing to
                    // convert; text such as "0.0" still goes through conversion.
                    if (!(txtWAdditionalCapacity.Text == string.Empty || txtWAdditionalCapacity.Text == "0"))
                    {
                        oldWCapacityValue = Convert.ToDouble(txtWAdditionalCapacity.Text);
                        if (IsDataLoading == false)
                        {
                            // The old unit must still hold the previous selection here, because it
                            // is the source unit of the conversion; the flow result is written
                            // unrounded, unlike the length fields.
                            txtWAdditionalCapacity.Text = ConvertFlowRate(Convert.ToDouble(txtWAdditionalCapacity.Text), oldWCapacityUOM, cboWCapacityUOM.SelectedValue.ToString()).ToString();
                        }
                    }
                    // Updated after converting, and also during loading, so the next user change
                    // converts from whatever unit is now shown.
                    oldWCapacityUOM = cboWCapacityUOM.SelectedValue.ToString();
                }


            }
            catch (Exception Ex)
            {
                // The handler name is appended directly to the exception message so the message
                // box shows where the failure happened.
                frmMsgBox.Show(Ex.Message + "cboWCapacityUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                // Logs the same exception with the form and handler names.
                clsException.WriteErrorLog(Ex, "frmFireSizing", "cboWCapacityUOM_TextChanged");
            }
        }

        /// <summary>
        /// Same pattern as the capacity handler for the required-pressure flow value, stored in
        /// W_ReqPressureFlowUOM.
        /// </summary>
        private void cboReqPressureFlowUOM_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboReqPressureFlowUOM.SelectedValue != null)
                {
                    if (!IsDataLoading)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["W_ReqPressureFlowUOM"] = cboReqPressureFlowUOM.SelectedValue;
                    }
                }

                if (cboReqPressureFlowUOM.SelectedValue != null)
                {

                    // Unlike the capacity handler, only empty text is skipped, so "0" is converted
                    // too and stays zero.
                    if (txtReqPressureFlow.Text != string.Empty)
                    {

                        oldReqPressureFlowValue = Convert.ToDouble(txtReqPressureFlow.Text);

                        if (IsDataLoading == false)
                        {
                            // Converts from the unit recorded before this change to the newly
                            // selected unit.
                            txtReqPressureFlow.Text = ConvertFlowRate(Convert.ToDouble(txtReqPressureFlow.Text), oldReqPressureFlowUOM, cboReqPressureFlowUOM.SelectedValue.ToString()).ToString();
                        }


                    }
                    // Keeps the current unit as the source for the next conversion.
                    oldReqPressureFlowUOM = cboReqPressureFlowUOM.SelectedValue.ToString();
                }

            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "cboReqPressureFlowUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Ex, "frmFireSizing", "cboReqPressureFlowUOM_TextChanged");
            }
        }

        /// <summary>
        /// Handles a unit change for the diameter and stores it in the DiameterUOM column, then
        /// converts the textbox value through inches.
        /// </summary>
        private void cboDiameterUOM_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboDiameterUOM.SelectedValue != null)
                {
                    if (!IsDataLoading)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["DiameterUOM"] = cboDiameterUOM.SelectedValue;
                    }
                }

                if (cboDiameterUOM.SelectedValue != null)
                {
                    if (txtDiameter.Text != string.Empty)
                    {

                        oldDiameterValue = Convert.ToDouble(txtDiameter.Text);

                        if (IsDataLoading == false)
                        {
                            // Inches act as the common unit, so any pair of length units needs
                            // only a to-inches and a from-inches conversion.
                            double valueInches = objclsUnitsConversion.ConvertLengthToInches(Convert.ToDouble(txtDiameter.Text), oldDiameterUOM);

                            // If ConvertLengthToInches maps 10 of the old unit to 120 inches and
                            // ConvertLengthFromInches maps that to 3.048, the box shows 3.05.
                            // Rounding happens on every switch, so switching back and forth need
                            // not restore the first text.
                            txtDiameter.Text = Math.Round(objclsUnitsConversion.ConvertLengthFromInches(valueInches, cboDiameterUOM.SelectedValue.ToString()), 2).ToString();
                        }
                    }
                    // Must follow the conversion, because the old unit is the source unit of the
                    // conversion above.
                    oldDiameterUOM = cboDiameterUOM.SelectedValue.ToString();

                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "cboDiameterUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Ex, "frmFireSizing", "cboDiameterUOM_TextChanged");
            }
        }

        /// <summary>
        /// Same conversion as the diameter handler for the height value, stored in the HeightUOM
        /// column.
        /// </summary>
        private void cboHeightUOM_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboHeightUOM.SelectedValue != null)
                {
                    if (!IsDataLoading)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["HeightUOM"] = cboHeightUOM.SelectedValue;
                    }
                }

                if (cboHeightUOM.SelectedValue != null)
                {
                    if (txtHeight.Text != string.Empty)
                    {

                        oldHeightValue = Convert.ToDouble(txtHeight.Text);

                        if (IsDataLoading == false)
                        {
                            // Converts the height from the previously recorded unit into inches.
                            double valueInches = objclsUnitsConversion.ConvertLengthToInches(Convert.ToDouble(txtHeight.Text), oldHeightUOM);

                            // Converts from inches into the new unit and rounds to two decimals.
                            txtHeight.Text = Math.Round(objclsUnitsConversion.ConvertLengthFromInches(valueInches, cboHeightUOM.SelectedValue.ToString()), 2).ToString();
                        }
                    }
                    // Records the current unit for the next height conversion, including during
                    // data loading.
                    oldHeightUOM = cboHeightUOM.SelectedValue.ToString();

                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "cboHeightUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Ex, "frmFireSizing", "cboHeightUOM_TextChanged");
            }
        }

        /// <summary>
        /// Same conversion as the diameter handler for the elevation value, stored in the
        /// ElevationUOM column.
        /// </summary>
        private void cboElevationUOM_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboElevationUOM.SelectedValue != null)
                {
                    if (!IsDataLoading)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["ElevationUOM"] = cboElevationUOM.SelectedValue;
                    }
                }

                if (cboElevationUOM.SelectedValue != null)
                {
                    if (txtElevation.Text != string.Empty)
                    {

                        oldElevationValue = Convert.ToDouble(txtElevation.Text);

                        if (IsDataLoading == false)
                        {
                            // Converts the elevation from the previously recorded unit into
                            // inches.
                            double valueInches = objclsUnitsConversion.ConvertLengthToInches(Convert.ToDouble(txtElevation.Text), oldElevationUOM);

                            // Converts from inches into the new unit and rounds to two decimals.
                            txtElevation.Text = Math.Round(objclsUnitsConversion.ConvertLengthFromInches(valueInches, cboElevationUOM.SelectedValue.ToString()), 2).ToString();
                        }
                    }
                    // Records the current unit for the next elevation conversion.
                    oldElevationUOM = cboElevationUOM.SelectedValue.ToString();

                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "cboElevationUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Ex, "frmFireSizing", "cboElevationUOM_TextChanged");
            }
        }

        /// <summary>
        /// Same conversion as the diameter handler for the liquid depth value, stored in the
        /// LiquidDepthUOM column.
        /// </summary>
        private void cboLiquidDepthUOM_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboLiquidDepthUOM.SelectedValue != null)
                {
                    if (!IsDataLoading)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["LiquidDepthUOM"] = cboLiquidDepthUOM.SelectedValue;
                    }
                }
                if (cboLiquidDepthUOM.SelectedValue != null)
                {
                    if (txtLiquidDepth.Text != string.Empty)
                    {

                        oldLiquidDepthValue = Convert.ToDouble(txtLiquidDepth.Text);

                        if (IsDataLoading == false)
                        {
                            // Converts the liquid depth from the previously recorded unit into
                            // inches.
                            double valueInches = objclsUnitsConversion.ConvertLengthToInches(Convert.ToDouble(txtLiquidDepth.Text), oldLiquidDepthUOM);

                            // Converts from inches into the new unit and rounds to two decimals.
                            txtLiquidDepth.Text = Math.Round(objclsUnitsConversion.ConvertLengthFromInches(valueInches, cboLiquidDepthUOM.SelectedValue.ToString()), 2).ToString();
                        }
                    }
                    // Records the current unit for the next liquid depth conversion.
                    oldLiquidDepthUOM = cboLiquidDepthUOM.SelectedValue.ToString();

                }

            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "cboLiquidDepthUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Ex, "frmFireSizing", "cboLiquidDepthUOM_TextChanged");
            }
        }

        /// <summary>
        /// Handles the unit of the end-to-end length box; note the dataset column is
        /// EndtoendLengthUOM while the controls use the Lt name.
        /// </summary>
        private void cboLengthLtUOM_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboLengthLtUOM.SelectedValue != null)
                {
                    if (!IsDataLoading)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["EndtoendLengthUOM"] = cboLengthLtUOM.SelectedValue;
                    }
                }
                if (cboLengthLtUOM.SelectedValue != null)
                {
                    if (txtLengthEndtoEnd.Text != string.Empty)
                    {

                        oldLengthLtValue = Convert.ToDouble(txtLengthEndtoEnd.Text);

                        if (IsDataLoading == false)
                        {
                            // Converts the end-to-end length from the previously recorded unit
                            // into inches.
                            double valueInches = objclsUnitsConversion.ConvertLengthToInches(Convert.ToDouble(txtLengthEndtoEnd.Text), oldLengthLtUOM);

                            // Converts from inches into the new unit and rounds to two decimals.
                            txtLengthEndtoEnd.Text = Math.Round(objclsUnitsConversion.ConvertLengthFromInches(valueInches, cboLengthLtUOM.SelectedValue.ToString()), 2).ToString();
                        }
                    }
                    // Records the current unit for the next end-to-end length conversion.
                    oldLengthLtUOM = cboLengthLtUOM.SelectedValue.ToString();

                }

            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "cboLengthLtUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Ex, "frmFireSizing", "cboLengthLtUOM_TextChanged");
            }
        }

        /// <summary>
        /// Handles the unit of the seam-to-seam length box; the dataset column is
        /// SeamtoseamLengthUOM while the controls use the Ls name.
        /// </summary>
        private void cboLengthLsUOM_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboLengthLsUOM.SelectedValue != null)
                {
                    if (!IsDataLoading)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SeamtoseamLengthUOM"] = cboLengthLsUOM.SelectedValue;
                    }
                }
                if (cboLengthLsUOM.SelectedValue != null)
                {
                    if (txtLengthSeamToSeam.Text != string.Empty)
                    {

                        oldLengthLsValue = Convert.ToDouble(txtLengthSeamToSeam.Text);

                        if (IsDataLoading == false)
                        {
                            // Converts the seam-to-seam length from the previously recorded unit
                            // into inches.
                            double valueInches = objclsUnitsConversion.ConvertLengthToInches(Convert.ToDouble(txtLengthSeamToSeam.Text), oldLengthLsUOM);

                            // Converts from inches into the new unit and rounds to two decimals.
                            txtLengthSeamToSeam.Text = Math.Round(objclsUnitsConversion.ConvertLengthFromInches(valueInches, cboLengthLsUOM.SelectedValue.ToString()), 2).ToString();
                        }
                    }
                    // Records the current unit for the next seam-to-seam length conversion.
                    oldLengthLsUOM = cboLengthLsUOM.SelectedValue.ToString();

                }

            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "cboLengthLsUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Ex, "frmFireSizing", "cboLengthLsUOM_TextChanged");
            }
        }

        /// <summary>
        /// Standard Windows Forms dispose: the components container is released only on an explicit
        /// dispose (disposing is true) and only if it was created, then the base form releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
