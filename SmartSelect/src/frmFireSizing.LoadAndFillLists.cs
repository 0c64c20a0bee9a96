/*
 * Loads the lists and values of the fire sizing form. The Fill methods run queries against Units_S
 * and two reference tables through a shared OLE DB connection and a shared DataTable, bind a copy
 * of each result to a C1Combo, and then set the combo's display and value columns.
 * FetchDataFromDataSetToForm then copies row 0 of the HSRVSERVICECONDITION table in the shared
 * line item DataSet into the form's text boxes, check boxes, radio buttons and combos. It uses
 * FindInCombo to turn each stored unit or key into a list index, so the combos must be filled and
 * their ValueMember set before it runs. ManageTankImages and ManageTankDataControls choose a tank
 * picture and enable or disable the tank inputs from the selected method, shape, orientation and
 * end type.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SmartSelect.Classes;
using Microsoft.Win32;
using C1.Win.C1Command;
using C1.Win.C1List;

namespace SmartSelect
{
    public partial class frmFireSizing : Form
    {
        /// <summary>
        /// Copies the stored service condition into the controls. Every value comes from row 0 of
        /// HSRVSERVICECONDITION, so the method throws if that table has no rows. For each unit
        /// combo it also records the value now selected in the matching old unit field.
        /// </summary>
        public void FetchDataFromDataSetToForm()
        {
            try
            {

                // Marks the condition as fire sizing before anything is read. This write goes into
                // the shared DataSet, not only into the form.
                MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISFireSizing"] = true;
                // FindInCombo returns -1 when no row's value matches. A DBNull column gives an
                // empty search string, which matches only a row whose trimmed value is also empty.
                cboFireSizeMethod.SelectedIndex = FindInCombo(ref cboFireSizeMethod, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["FireSizingMethod"].ToString());
                // Text boxes take the column's ToString, so a DBNull shows as an empty box.
                txtLatentHeat.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_LatentHeatOfVaporization"].ToString();
                txtWEnvironmentFactor.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_EnvironmentFactor"].ToString();
                txtWettedArea.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_WettedArea"].ToString();
                txtWAdditionalCapacity.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_AdditionalCapacity"].ToString();
                txtReqPressureFlow.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_ReqPressureFlow"].ToString();

                cboLHVaporUOM.SelectedIndex = FindInCombo(ref cboLHVaporUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_LatentHeatOfVaporizationUOM"].ToString());

                // SelectedValue is null when the stored unit was not found. The old unit field
                // then keeps whatever it held before this call.
                if (cboLHVaporUOM.SelectedValue != null)
                {
                    oldLHVaporUOM = cboLHVaporUOM.SelectedValue.ToString();
                }
                cboWettedAreaUOM.SelectedIndex = FindInCombo(ref cboWettedAreaUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_WeetedAreaUOM"].ToString());
                if (cboWettedAreaUOM.SelectedValue != null)
                {
                    oldWettedAreaUOM = cboWettedAreaUOM.SelectedValue.ToString();
                }
                cboWCapacityUOM.SelectedIndex = FindInCombo(ref cboWCapacityUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_AdditionalCapacityUOM"].ToString());
                if (cboWCapacityUOM.SelectedValue != null)
                {
                    oldWCapacityUOM = cboWCapacityUOM.SelectedValue.ToString();
                }
                cboReqPressureFlowUOM.SelectedIndex = FindInCombo(ref cboReqPressureFlowUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_ReqPressureFlowUOM"].ToString());
                if (cboReqPressureFlowUOM.SelectedValue != null)
                {
                    oldReqPressureFlowUOM = cboReqPressureFlowUOM.SelectedValue.ToString();
                }



                // Convert.ToBoolean throws InvalidCastException on DBNull. The catch below
                // rethrows it, so the load stops here and the controls set earlier stay filled.
                chkTankData.Checked = Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISTankData"]);
                // With tank data on, wetted and surface area are not typed in, so both boxes are
                // locked. With it off, both boxes are unlocked.
                if (chkTankData.Checked)
                {
                    txtWettedArea.Enabled = false;
                    txtSurfaceArea.Enabled = false;
                }
                else
                {
                    txtWettedArea.Enabled = true;
                    txtSurfaceArea.Enabled = true;
                }
                txtUnWettedEnvrFactor.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_EnvironmentFactor"].ToString();
                // This flag goes through Convert.ToBoolean as well, so a null column stops the
                // load in the same way.
                chkCalculateFireFactor.Checked = Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["IsCalculateFireSizingFactor"]);
                txtFireSizingFactor.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_FireSizingFactor"].ToString();
                txtOperatingTemp.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_OperatingTemp"].ToString();
                txtOperatingPressure.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_OperatingPressure"].ToString();
                txtSurfaceArea.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_SurfaceArea"].ToString();
                txtUWAdditionalCapacity.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_AdditionalCapacity"].ToString();

                cboTempUOM.SelectedIndex = FindInCombo(ref cboTempUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_OperatingTempUOM"].ToString());
                cboPressureUOM.SelectedIndex = FindInCombo(ref cboPressureUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_OperatingPressureUOM"].ToString());
                if (cboPressureUOM.SelectedValue != null)
                {
                    oldPressureUOM = cboPressureUOM.SelectedValue.ToString();
                }

                cboSurfaceAreaUOM.SelectedIndex = FindInCombo(ref cboSurfaceAreaUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_SurfaceAreaUOM"].ToString());
                if (cboSurfaceAreaUOM.SelectedValue != null)
                {
                    oldSurfaceAreaUOM = cboSurfaceAreaUOM.SelectedValue.ToString();
                }

                cboUWCapacityUOM.SelectedIndex = FindInCombo(ref cboUWCapacityUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_AdditionalCapacityUOM"].ToString());
                if (cboUWCapacityUOM.SelectedValue != null)
                {
                    oldUWCapacityUOM = cboUWCapacityUOM.SelectedValue.ToString();
                }
                // The stored TankShape must equal the ShapeId text of a row, because FillTankShape
                // sets ShapeId as the value column.
                cboTankShape.SelectedIndex = FindInCombo(ref cboTankShape, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["TankShape"].ToString());
                // Each flag is assigned in turn. If two radio buttons in one group both read true,
                // the later assignment is the one left checked, because checking a radio button
                // clears the others in its group.
                rdoHorizontal.Checked = Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISOrientationHorizontal"]);
                rdoVertical.Checked = Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISOrientationVertical"]);
                rdoFlatEnds.Checked = Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISFlatEnds"]);
                rdoHemiSpericalends.Checked = Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISHemispericalEnds"]);
                txtDiameter.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["Diameter"].ToString();
                txtHeight.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["Height"].ToString();
                txtElevation.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["Elevation"].ToString();
                txtLiquidDepth.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["LiquidDepth"].ToString();
                txtLengthEndtoEnd.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["EndtoendLength"].ToString();
                txtLengthSeamToSeam.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["SeamtoseamLength"].ToString();
                cboDiameterUOM.SelectedIndex = FindInCombo(ref cboDiameterUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["DiameterUOM"].ToString());
                if (cboDiameterUOM.SelectedValue != null)
                {
                    oldDiameterUOM = cboDiameterUOM.SelectedValue.ToString();
                }
                cboHeightUOM.SelectedIndex = FindInCombo(ref cboHeightUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["HeightUOM"].ToString());
                if (cboHeightUOM.SelectedValue != null)
                {
                    oldHeightUOM = cboHeightUOM.SelectedValue.ToString();
                }
                cboElevationUOM.SelectedIndex = FindInCombo(ref cboElevationUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ElevationUOM"].ToString());
                if (cboElevationUOM.SelectedValue != null)
                {
                    oldElevationUOM = cboElevationUOM.SelectedValue.ToString();
                }
                cboLiquidDepthUOM.SelectedIndex = FindInCombo(ref cboLiquidDepthUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["LiquidDepthUOM"].ToString());
                if (cboLiquidDepthUOM.SelectedValue != null)
                {
                    oldLiquidDepthUOM = cboLiquidDepthUOM.SelectedValue.ToString();
                }
                cboLengthLtUOM.SelectedIndex = FindInCombo(ref cboLengthLtUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["EndtoendLengthUOM"].ToString());
                if (cboLengthLtUOM.SelectedValue != null)
                {
                    oldLengthLtUOM = cboLengthLtUOM.SelectedValue.ToString();
                }
                cboLengthLsUOM.SelectedIndex = FindInCombo(ref cboLengthLsUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["SeamtoseamLengthUOM"].ToString());
                if (cboLengthLsUOM.SelectedValue != null)
                {
                    oldLengthLsUOM = cboLengthLsUOM.SelectedValue.ToString();
                }
                txtFireSizingFactor.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_WallTemperature"].ToString();
                cboWallTempUOM.SelectedIndex = FindInCombo(ref cboWallTempUOM, MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_WallTemperatureUOM"].ToString());
                if (cboWallTempUOM.SelectedValue != null)
                {
                    oldWallTempUOM = cboWallTempUOM.SelectedValue.ToString();
                }

                // Processes pending window messages so the newly set controls repaint before the
                // method returns.
                System.Windows.Forms.Application.DoEvents();

            }
            catch (Exception)
            {
                // Rethrows unchanged, so the caller handles the first failing column or
                // conversion.
                throw;
            }
        }
        /// <summary>
        /// Scans the combo's ValueMember column for the first row whose trimmed text equals the
        /// trimmed search value, and returns that row's index or -1. Example: with values "1", "2",
        /// "3" and a search of " 2 ", the loop stops at icnt 1 and returns 1. The combo needs
        /// DataSource and ValueMember set first.
        /// </summary>
        public int FindInCombo(ref C1.Win.C1List.C1Combo cmb, string searchvalue)
        {
            int icmbIndex = -1;
            try
            {
                // ListCount is read before the DataSource check. With no source bound, the loop is
                // skipped and -1 is returned.
                int icount = cmb.ListCount;
                if (cmb.DataSource != null)
                {
                    for (int icnt = 0; icnt < icount; icnt++)
                    {
                        // Text comparison is exact after trimming, so case and inner spaces must
                        // match. A null search value throws here and ends in the catch.
                        if (cmb.Columns[cmb.ValueMember].CellValue(icnt).ToString().Trim() == searchvalue.Trim())
                        {
                            icmbIndex = icnt;
                            break;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // Errors are shown in a message box rather than thrown, and the caller receives
                // -1.
                frmMsgBox.Show(er.Message + " FindInCombo ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return icmbIndex;

        }
        /// <summary>
        /// Selects the row whose second column, read as a 16-bit integer, equals iSearchId and
        /// returns true. If no row matches, it selects row 0 and returns false. Unlike the string
        /// overload, it sets the selection itself instead of returning an index.
        /// </summary>
        public bool FindInCombo(ref C1.Win.C1List.C1Combo cmb, int iSearchId)
        {
            bool isFind = false;
            try
            {
                // An unbound combo returns false and its selection is not touched.
                if (cmb.DataSource == null) { return isFind; }
                System.Data.DataTable dtData = new System.Data.DataTable();
                dtData = cmb.DataSource as DataTable;
                // The source may be a DataTable or a DataView; a view is copied to a table for the
                // scan. Any other source type makes the cast throw, which the catch reports before
                // returning false.
                if (dtData == null) { dtData = ((System.Data.DataView)cmb.DataSource).ToTable(); }
                foreach (System.Data.DataRow item in dtData.Rows)
                {
                    // Column 1 is the value column because the Fill queries list the display
                    // column first and the ID second. Convert.ToInt16 throws on DBNull or on a
                    // value outside -32768 to 32767, so such a row ends the search in the catch.
                    if (Convert.ToInt16(item[1]) == iSearchId)
                    {
                        cmb.SelectedValue = iSearchId;
                        isFind = true;
                        break;
                    }
                }
                // Falling back to index 0 means an ID that is not in the list still leaves the
                // first entry selected.
                if (!isFind) { cmb.SelectedIndex = 0; }
                return isFind;
            }
            catch (Exception er)
            {
                frmMsgBox.Show(er.Message + " FindInCombo ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return isFind;

        }
        /// <summary>
        /// Loads the fire sizing methods into cboFireSizeMethod. The query has no ORDER BY, so the
        /// order the database returns decides which method sits at index 0 and which at index 1.
        /// Those two indexes are what ManageTankDataControls branches on.
        /// </summary>
        public void FillSizingMethod()
        {
            try
            {
              
                string sQuery = "SELECT Methodname, MethodID From HydroFireSizingMethod_Ref";
                FillCombo(sQuery, cboFireSizeMethod);
                // The members are set after FillCombo has bound the new table. The string
                // FindInCombo reads values through this ValueMember column name.
                cboFireSizeMethod.ValueMember = "MethodID";
                cboFireSizeMethod.DisplayMember = "Methodname";
            }
            catch (Exception er)
            {
                frmMsgBox.Show(er.Message + "FillSizingMethod", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(er, "frmFireSizing", "FillSizingMethod");
            }
        }
        /// <summary>
        /// Loads the tank shapes into cboTankShape. ManageTankImages and ManageTankDataControls
        /// treat index 0 as the spherical case and index 1 as the cylinder case, so the returned
        /// row order decides which shape gets which behavior.
        /// </summary>
        public void FillTankShape()
        {
            try
            {
              
                string sQuery = "SELECT Shapedescription, ShapeId From HydroTankShape_Ref";
                FillCombo(sQuery, cboTankShape);
                cboTankShape.ValueMember = "ShapeId";
                cboTankShape.DisplayMember = "Shapedescription";
            }
            catch (Exception er)
            {
                frmMsgBox.Show(er.Message + "FillTankShape", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(er, "frmFireSizing", "FillTankShape");
            }
        }
        /// <summary>
        /// Runs a query into the shared dtCombo and binds a copy of the result to the given combo.
        /// The caller then sets the display and value members. Errors are shown and logged here and
        /// never reach the caller.
        /// </summary>
        public void FillCombo(string Query, C1.Win.C1List.C1Combo cboUnit)
        {
            try
            {
                // Columns are cleared as well as rows, so a previous query's schema does not mix
                // with this one when the adapter adds its own columns.
                dtCombo.Columns.Clear();
                dtCombo.Rows.Clear();
                dtCombo.Clear();
                // The connection is opened only if it is closed, and it is closed again after the
                // fill, so a successful call leaves it closed.
                if (objOleDbConnection.State == ConnectionState.Closed)
                {
                    objOleDbConnection.Open();
                }
                objOleDbDataAdapter = new OleDbDataAdapter(Query, objOleDbConnection);
                objOleDbDataAdapter.Fill(dtCombo);
                // Normal data mode with column headers off makes the combo show the bound table as
                // a plain list.
                cboUnit.DataMode = DataModeEnum.Normal;
                cboUnit.ClearItems();
                cboUnit.ColumnHeaders = false;
                // The combo gets a copy because dtCombo is cleared and refilled by the next Fill
                // call. Binding dtCombo itself would let that later call change this combo's list.
                cboUnit.DataSource = dtCombo.Copy();
                objOleDbConnection.Close();
            }
            catch (Exception er)
            {
                frmMsgBox.Show(er.Message + "FillCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(er, "SizingSelectionHSRV", "FillCombo");
            }
        }

        /// <summary>
        /// Shows the tank picture for the selected shape. For shape index 1, the orientation and
        /// end radio buttons choose among four cylinder images, one for each pairing. Any other
        /// shape index, or index 1 with neither button of a pair checked, leaves the current image
        /// in place.
        /// </summary>
        private void ManageTankImages()
        {

            try
            {
                if (cboTankShape.SelectedIndex == 0)
                {
                    // Images load from the Images folder under the startup path. A missing or
                    // unreadable file makes Image.FromFile throw, and the catch below passes that
                    // on to the caller.
                    pbTankImage.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Images", "Hyd_Spherical.jpg"));
                }
                else if (cboTankShape.SelectedIndex == 1)
                {
                    if (rdoHorizontal.Checked)
                    {
                        if (rdoFlatEnds.Checked)
                        {
                            pbTankImage.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Images", "Hyd_HCwithflatends.jpg"));
                        }
                        else if (rdoHemiSpericalends.Checked)
                        {
                            pbTankImage.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Images", "Hyd_HCwithhemisphericalends.jpg"));
                        }
                    }
                    else if (rdoVertical.Checked)
                    {
                        if (rdoFlatEnds.Checked)
                        {
                            pbTankImage.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Images", "Hyd_VCwithflatends.jpg"));
                        }
                        else if (rdoHemiSpericalends.Checked)
                        {
                            pbTankImage.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Images", "Hyd_VCwithhemisphericalends.jpg"));
                        }
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Enables the tank inputs by fire sizing method index (0 or 1) and tank shape index (0 or
        /// 1). Nothing changes while pnlCollapseTank is disabled, and any other method or shape
        /// index leaves every control's state as it is.
        /// </summary>
        private void ManageTankDataControls()
        {
            try
            {
                if (pnlCollapseTank.Enabled)
                {
                    // Method 0 uses elevation and liquid depth and locks wetted area. The
                    // dimension fields then follow the shape and the end type.
                    if (cboFireSizeMethod.SelectedIndex == 0)
                    {
                        txtElevation.Enabled = true;
                        cboElevationUOM.Enabled = true;
                        txtLiquidDepth.Enabled = true;
                        cboLiquidDepthUOM.Enabled = true;

                        txtWettedArea.Enabled = false;
                        if (cboTankShape.SelectedIndex == 1)
                        {
                            grpOrientation.Enabled = true;
                            grpEnds.Enabled = true;
                            // With flat ends, a horizontal tank is measured by end-to-end length
                            // and a vertical tank by height. Seam-to-seam length is off in both
                            // cases.
                            if (rdoFlatEnds.Checked)
                            {
                                if (rdoHorizontal.Checked)
                                {
                                    txtHeight.Enabled = false;
                                    cboHeightUOM.Enabled = false;
                                    txtLengthEndtoEnd.Enabled = true;
                                    cboLengthLtUOM.Enabled = true;
                                }
                                else if (rdoVertical.Checked)
                                {
                                    txtHeight.Enabled = true;
                                    cboHeightUOM.Enabled = true;
                                    txtLengthEndtoEnd.Enabled = false;
                                    cboLengthLtUOM.Enabled = false;
                                }
                                txtLengthSeamToSeam.Enabled = false;
                                cboLengthLsUOM.Enabled = false;
                            }
                            else if (rdoHemiSpericalends.Checked)
                            {
                                // Hemispherical ends take both lengths and no height, whatever the
                                // orientation.
                                txtHeight.Enabled = false;
                                cboHeightUOM.Enabled = false;
                                txtLengthEndtoEnd.Enabled = true;
                                cboLengthLtUOM.Enabled = true;
                                txtLengthSeamToSeam.Enabled = true;
                                cboLengthLsUOM.Enabled = true;
                            }
                        }
                        else if (cboTankShape.SelectedIndex == 0)
                        {
                            // Shape index 0 has no orientation, ends or lengths, so all of them
                            // are locked.
                            grpOrientation.Enabled = false;
                            grpEnds.Enabled = false;
                            txtHeight.Enabled = false;
                            cboHeightUOM.Enabled = false;
                            txtLengthEndtoEnd.Enabled = false;
                            cboLengthLtUOM.Enabled = false;
                            txtLengthSeamToSeam.Enabled = false;
                            cboLengthLsUOM.Enabled = false;
                        }
                    }
                    else if (cboFireSizeMethod.SelectedIndex == 1)
                    {
                        // Method 1 locks height, elevation, liquid depth and surface area, so only
                        // the lengths stay in use for shape 1. Example: method 1 with shape 1 and
                        // hemispherical ends enables both length fields and leaves height
                        // disabled.
                        txtHeight.Enabled = false;
                        cboHeightUOM.Enabled = false;
                        txtElevation.Enabled = false;
                        cboElevationUOM.Enabled = false;
                        txtLiquidDepth.Enabled = false;
                        cboLiquidDepthUOM.Enabled = false;
                        txtSurfaceArea.Enabled = false;

                        if (cboTankShape.SelectedIndex == 1)
                        {
                            grpOrientation.Enabled = true;
                            grpEnds.Enabled = true;
                            txtLengthEndtoEnd.Enabled = true;
                            cboLengthLtUOM.Enabled = true;
                            // End-to-end length is always on for a shape 1 tank here. Only the end
                            // type decides whether seam-to-seam length is enabled.
                            if (rdoFlatEnds.Checked)
                            {
                                txtLengthSeamToSeam.Enabled = false;
                                cboLengthLsUOM.Enabled = false;
                            }
                            else if (rdoHemiSpericalends.Checked)
                            {
                                txtLengthSeamToSeam.Enabled = true;
                                cboLengthLsUOM.Enabled = true;
                            }
                        }
                        else if (cboTankShape.SelectedIndex == 0)
                        {
                            grpOrientation.Enabled = false;
                            grpEnds.Enabled = false;
                            txtLengthEndtoEnd.Enabled = false;
                            cboLengthLtUOM.Enabled = false;
                            txtLengthSeamToSeam.Enabled = false;
                            cboLengthLsUOM.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                frmMsgBox.Show(er.Message + "ManageTankDataControls", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(er, "frmFireSizing", "ManageTankDataControls");
            }

        }
        /// <summary>
        /// Binds the Temperature units from Units_S, in orderid order, to both the operating
        /// temperature and wall temperature combos, and selects the first unit in each. FillCombo
        /// runs once per combo, so each combo holds its own copy of the result.
        /// </summary>
        public void FillTempUOM(string cboSizeUOM)
        {

            try
            {
                string sCriteria = "Select Units_S.UnitsDisplay ,Units_S.UnitsValue From Units_S Where  Units_S.UnitsFor='Temperature'  Order by orderid";

                // FillCombo repeats these settings. Here they reset the list before it is
                // refilled.
                cboTempUOM.DataMode = DataModeEnum.Normal;
                cboTempUOM.ClearItems();
                cboTempUOM.ColumnHeaders = false;
                FillCombo(sCriteria, cboTempUOM);
                cboTempUOM.DisplayMember = "UnitsDisplay";
                cboTempUOM.ValueMember = "UnitsValue";
                cboTempUOM.SelectedIndex = 0;


                cboWallTempUOM.DataMode = DataModeEnum.Normal;
                cboWallTempUOM.ClearItems();
                cboWallTempUOM.ColumnHeaders = false;

                FillCombo(sCriteria, cboWallTempUOM);
                cboWallTempUOM.DisplayMember = "UnitsDisplay";
                cboWallTempUOM.ValueMember = "UnitsValue";
                cboWallTempUOM.SelectedIndex = 0;

            }
            catch (Exception er)
            {
                frmMsgBox.Show(er.Message + "FillTempUOM", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(er, "FireSizing", "FillTempUOM");
            }


        }
        /// <summary>
        /// Binds only the pressure units whose value ends with "g". Those rows are copied into a
        /// new two-column table named Display and Value, so a value such as "psig" is kept and
        /// "psia" is dropped. Because ValueMember is "Value" here, the string FindInCombo compares
        /// against that column for this combo.
        /// </summary>
        public void FillPressureUOM(string cboSizeUOM)
        {
            try
            {
                string sCriteria = "SELECT UnitsDisplay ,UnitsValue  From Units_S WHERE  Units_S.UnitsFor='Pressure' Order by orderid";
                DataTable dtPress = FillPressure(sCriteria);
                DataTable dtPre = new DataTable();
                dtPre.Columns.Add("Display", typeof(string));
                dtPre.Columns.Add("Value", typeof(string));
                foreach (DataRow drPress in dtPress.Rows)
                {

                    // An empty value makes Substring get -1 and throw. The catch reports the error
                    // and leaves the combo as it was before this call.
                    if (drPress[1].ToString().Substring(drPress[1].ToString().Length - 1) == "g")
                    {
                        dtPre.Rows.Add(new object[] { drPress[0].ToString(), drPress[1].ToString() });
                    }
                }
                cboPressureUOM.DataSource = dtPre.Copy();
                cboPressureUOM.DisplayMember = "Display";
                cboPressureUOM.ValueMember = "Value";
                cboPressureUOM.SelectedIndex = 0;
            }
            catch (Exception er)
            {
                frmMsgBox.Show(er.Message + "FillPressureUOM", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(er, "frmFireSizing", "FillPressureUOM");
            }
        }
        /// <summary>
        /// Runs the same query steps as FillCombo but binds nothing and returns a copy of dtCombo.
        /// On failure the error is shown and logged, and the copy is still returned, holding
        /// whatever the cleared table had by then, possibly nothing.
        /// </summary>
        public DataTable FillPressure(string Query)
        {
            try
            {
                dtCombo.Columns.Clear();
                dtCombo.Rows.Clear();
                dtCombo.Clear();
                if (objOleDbConnection.State == ConnectionState.Closed)
                {
                    objOleDbConnection.Open();
                }
                objOleDbDataAdapter = new OleDbDataAdapter(Query, objOleDbConnection);
                objOleDbDataAdapter.Fill(dtCombo);

                objOleDbConnection.Close();
            }
            catch (Exception er)
            {
                frmMsgBox.Show(er.Message + "FillDataTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(er, "SizingSelectionHSRV", "FillDataTable");
            }
            return dtCombo.Copy();
        }
        /// <summary>
        /// Fills whichever pressure combo is passed in, from the sQueryPressureUnitCommon query,
        /// and selects its first entry. Unlike FillPressureUOM, it keeps every row the query
        /// returns.
        /// </summary>
        public void FillPressureUOMCommon(C1.Win.C1List.C1Combo cboPressureUOMCommon)
        {
            try
            {
                cboPressureUOMCommon.DataMode = DataModeEnum.Normal;
                cboPressureUOMCommon.ClearItems();
                cboPressureUOMCommon.ColumnHeaders = false;
                FillCombo(sQueryPressureUnitCommon, cboPressureUOMCommon);
                cboPressureUOMCommon.DisplayMember = "UnitsDisplay";
                cboPressureUOMCommon.ValueMember = "UnitsValue";
                cboPressureUOMCommon.SelectedIndex = 0;
            }
            catch (Exception er)
            {
                frmMsgBox.Show(er.Message + "FillPressureUWCapacityUOM", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(er, "FireSizing", "FillPressureUWCapacityUOM");
            }
        }
        /// <summary>
        /// Loads the flow units for one fluid type into the wetted capacity, unwetted capacity and
        /// required pressure flow combos. The unit category is the fluid type followed by "Flow",
        /// so "Gas" queries UnitsFor='GasFlow'. If either argument is null or empty, nothing is
        /// loaded, but the wetted capacity and required pressure flow lists are still cleared
        /// first.
        /// </summary>
        public void FillCapacityUOMFireSizing(string SizeUOM, string FluidType)
        {

            try
            {
                string sCriteria = string.Empty;
                cboWCapacityUOM.ClearItems();
                cboReqPressureFlowUOM.ClearItems();

                if (!string.IsNullOrEmpty(SizeUOM) && !string.IsNullOrEmpty(FluidType))
                {
                    // Single quotes in the fluid type are doubled, so a type written O'X appears
                    // in the query text as 'O''XFlow'.
                    sCriteria = "SELECT UnitsDisplay,UnitsValue FROM Units_S WHERE UnitsFor='" + FluidType.Replace("'", "''") + "Flow' Order by orderid";
                    cboWCapacityUOM.DataMode = DataModeEnum.Normal;
                    cboWCapacityUOM.ColumnHeaders = false;
                    FillCombo(sCriteria, cboWCapacityUOM);
                    cboWCapacityUOM.DisplayMember = "UnitsDisplay";
                    cboWCapacityUOM.ValueMember = "UnitsValue";
                    cboWCapacityUOM.SelectedIndex = 0;

                    // The unwetted capacity combo gets its own query run and its own copy of the
                    // same unit list.
                    cboUWCapacityUOM.DataMode = DataModeEnum.Normal;
                    cboUWCapacityUOM.ColumnHeaders = false;
                    FillCombo(sCriteria, cboUWCapacityUOM);
                    cboUWCapacityUOM.DisplayMember = "UnitsDisplay";
                    cboUWCapacityUOM.ValueMember = "UnitsValue";
                    cboUWCapacityUOM.SelectedIndex = 0;

                    cboReqPressureFlowUOM.DataMode = DataModeEnum.Normal;
                    cboReqPressureFlowUOM.ColumnHeaders = false;
                    FillCombo(sCriteria, cboReqPressureFlowUOM);
                    cboReqPressureFlowUOM.DisplayMember = "UnitsDisplay";
                    cboReqPressureFlowUOM.ValueMember = "UnitsValue";
                    cboReqPressureFlowUOM.SelectedIndex = 0;

                    cboReqPressureFlowUOM.DataMode = DataModeEnum.Normal;
                    cboReqPressureFlowUOM.ColumnHeaders = false;
                    FillCombo(sCriteria, cboReqPressureFlowUOM);
                    cboReqPressureFlowUOM.DisplayMember = "UnitsDisplay";
                    cboReqPressureFlowUOM.ValueMember = "UnitsValue";
                    cboReqPressureFlowUOM.SelectedIndex = 0;
                }
            }
            catch (Exception er)
            {
                frmMsgBox.Show(er.Message + "FillCapacityUOMFireSizing", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(er, "frmFireSizing", "FillCapacityUOMFireSizing");
            }

        }
        /// <summary>
        /// Picks the flow unit category from the two-phase method name, matched as an exact string.
        /// The C.2.1 and C.2.2 names use GasFlow and the C.2.3 name uses LiquidFlow. Any other
        /// name, or an empty SizeUOM, leaves both capacity combos untouched. The required pressure
        /// flow combo is not changed here.
        /// </summary>
        public void FillCapacityUOMTwoPhaseFireSizing(string SizeUOM, string TwoPhaseType)
        {

            string sCriteria = string.Empty;
            // This method has no catch of its own. Only errors inside FillCombo are reported
            // there; a failure while setting the members or the index reaches the caller.
            if (!string.IsNullOrEmpty(SizeUOM) && !string.IsNullOrEmpty(TwoPhaseType))
            {
                if (TwoPhaseType == "Mass Flux from Direct Integration (C.2.1)" || TwoPhaseType == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                {
                    sCriteria = "SELECT UnitsDisplay,UnitsValue FROM Units_S WHERE UnitsFor='GasFlow' Order by orderid";
                    cboWCapacityUOM.DataMode = DataModeEnum.Normal;
                    cboWCapacityUOM.ColumnHeaders = false;
                    FillCombo(sCriteria, cboWCapacityUOM);
                    cboWCapacityUOM.DisplayMember = "UnitsDisplay";
                    cboWCapacityUOM.ValueMember = "UnitsValue";
                    cboWCapacityUOM.SelectedIndex = 0;

                    cboUWCapacityUOM.DataMode = DataModeEnum.Normal;
                    cboUWCapacityUOM.ColumnHeaders = false;
                    FillCombo(sCriteria, cboUWCapacityUOM);
                    cboUWCapacityUOM.DisplayMember = "UnitsDisplay";
                    cboUWCapacityUOM.ValueMember = "UnitsValue";
                    cboUWCapacityUOM.SelectedIndex = 0;
                }
                else if (TwoPhaseType == "Sub-cooled / Saturated Liquid (C.2.3)")
                {
                    sCriteria = "SELECT UnitsDisplay,UnitsValue FROM Units_S WHERE  UnitsFor='LiquidFlow' Order by orderid";
                    cboWCapacityUOM.DataMode = DataModeEnum.Normal;
                    cboWCapacityUOM.ColumnHeaders = false;
                    FillCombo(sCriteria, cboWCapacityUOM);
                    cboWCapacityUOM.DisplayMember = "UnitsDisplay";
                    cboWCapacityUOM.ValueMember = "UnitsValue";
                    cboWCapacityUOM.SelectedIndex = 0;

                    cboUWCapacityUOM.DataMode = DataModeEnum.Normal;
                    cboUWCapacityUOM.ColumnHeaders = false;
                    FillCombo(sCriteria, cboUWCapacityUOM);
                    cboUWCapacityUOM.DisplayMember = "UnitsDisplay";
                    cboUWCapacityUOM.ValueMember = "UnitsValue";
                    cboUWCapacityUOM.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Binds the Enthalpy units to the latent heat unit combo and selects the first one.
        /// FetchDataFromDataSetToForm later moves the selection to the stored unit.
        /// </summary>
        public void FillLHOfVaporisationUOM(string cboSizeUOM)
        {

            try
            {
                string sCriteria = "Select Units_S.UnitsDisplay ,Units_S.UnitsValue From Units_S Where  Units_S.UnitsFor='Enthalpy' Order by orderid";

                cboLHVaporUOM.DataMode = DataModeEnum.Normal;
                cboLHVaporUOM.ClearItems();
                cboLHVaporUOM.ColumnHeaders = false;
                FillCombo(sCriteria, cboLHVaporUOM);
                cboLHVaporUOM.DisplayMember = "UnitsDisplay";
                cboLHVaporUOM.ValueMember = "UnitsValue";
                // Index 0 is the lowest orderid unit, given that the query sorts by orderid.
                cboLHVaporUOM.SelectedIndex = 0;

            }
            catch (Exception er)
            {
                frmMsgBox.Show(er.Message + "FillLHOfVaporisationUOM", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(er, "FireSizing", "FillLHOfVaporisationUOM");
            }

        }
    }
}
