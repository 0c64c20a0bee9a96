/*
 * Drives the flow curve form of one line item. On load it reads the selection row's IDs, decides
 * whether the trim is custom, binds the combos and, for a custom trim, restores the saved inputs.
 * It then lets SetCurveSource write the shared sql, con and sCVCurvedID fields, fills the grids
 * and plots. GetCurvePoints runs whatever query those fields hold, so they must be set before any
 * grid or the chart is filled. "Generate Graph" builds a point table, stores it through
 * SaveCustomCurve, points the fields at CUSTOMGRAPH and redraws; IsDataLoading silences the change
 * handlers while code fills controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using C1.Win.C1Chart;
using SmartSelect.Classes;

namespace SmartSelect
{
    /// <summary>
    /// Flow curve of the current line item: the inherent characteristic (Cv % against travel %)
    /// with the service conditions plotted on it. A standard trim reads its curve from
    /// TravelPercentForGraph_C; a custom trim (rated Cv "Other") builds its curve from the inputs on
    /// the left ("Generate Graph") and keeps it in CUSTOMGRAPH and CUSTOMTRIM, and its actuator
    /// inputs in ACTUATOR.
    /// </summary>
    public partial class frmGraph : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Variables

        /// <summary>
        /// Set true only when frmGraph_Load reaches its end without an exception, and set back to
        /// false as the form closes.
        /// </summary>
        public bool IsGraphFormLoaded = false;
        /// <summary>
        /// Name of the dsLineItem table whose first row holds the selected valve IDs; SetTableName
        /// fills it before any row is read.
        /// </summary>
        protected internal string sSelectionTableName;
        /// <summary>
        /// Name of the dsLineItem table whose first row holds the service condition travels that
        /// PlotPoint marks.
        /// </summary>
        protected internal string sServiceCondTableName;
        // Curve points (Travel %, Cv %) in SrNo order, and the connection string they are read with.
        private string sql = string.Empty;
        private string con = string.Empty;
        /// <summary>
        /// Used only by FillCombos, for the cage type query.
        /// </summary>
        private string sQuery = string.Empty;
        /// <summary>
        /// The five IDs below come from the selection row through ToInt, so a missing or
        /// non-integer column leaves 0.
        /// </summary>
        private int iValveModelID;
        private int ivalveSizeID;
        private int iTrimCharID;
        private int iRatedCvID;
        private int iValveTypeID;
        // Curve of the sizing data, or "-1" when the curve is the custom one held in the grids.
        private string sCVCurvedID = "0";
        /// <summary>
        /// True when sizing opened the custom trim or the rated Cv is "Other". It is fixed at load
        /// and read by IsCustomCharacteristic and SetCurveSource.
        /// </summary>
        private bool bIsCustomTrim;
        /// <summary>
        /// True while code, not the user, fills controls. Handlers check it so loading neither
        /// clears text boxes nor shows the Save button.
        /// </summary>
        private bool IsDataLoading;
        /// <summary>
        /// Trim char ID of a custom characteristic. It is compared with iTrimCharID and, as text,
        /// with the trim char combo's value.
        /// </summary>
        private const int iCustomTrimChar = 105;

        #endregion

        #region Form events

        /// <summary>
        /// The order of the steps matters. The IDs must be read before the combos and curve lookups
        /// use them. The combos must be bound before saved values are selected in them. The curve
        /// source must be set before the grids and the chart read it.
        /// </summary>
        private void frmGraph_Load(object sender, EventArgs e)
        {
            // Set first, so handlers raised while controls are filled keep their text and leave
            // the Save button hidden.
            IsDataLoading = true;
            try
            {
                this.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.vs;
                docTabGraphInfo.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs;
                this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
                SetTableName();
                SetUILanguage();

                // Row 0 of the selection table. If the table is empty this throws; the catch shows
                // the message and IsGraphFormLoaded stays false.
                DataRow drSelection = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0];
                iValveModelID = ToInt(drSelection, "ValveModel");
                ivalveSizeID = ToInt(drSelection, "ValveSize");
                iTrimCharID = ToInt(drSelection, "TrimChar");
                iRatedCvID = ToInt(drSelection, "RatedCV");
                iValveTypeID = ToInt(drSelection, "ValveType");
                LoadSelectionData(iValveModelID, ivalveSizeID, iTrimCharID, iValveTypeID);

                // A custom trim enables the left inputs, restores saved inputs and always takes
                // the custom grid path below.
                bIsCustomTrim = MelvoLin.clsGlobalVariables.IsCustomTrimOpenFromSizing || iRatedCvID == MelvoLin.clsGlobalVariables.RatedCvOther;
                // Runs before LoadCustomInputs because that method sets saved SimilarToo, Stage
                // and TravelUOM as SelectedValue on these combos.
                FillCombos();
                if (bIsCustomTrim)
                {
                    LoadCustomInputs();
                }
                EnableCustomInputs(bIsCustomTrim);
                // Runs after LoadCustomInputs because it reads chksimilarto and cmbSimilarToo,
                // which may hold saved values.
                SetCurveSource();

                // SetCurveSource sets "-1" for every custom trim, whether or not a custom curve
                // was saved.
                if (sCVCurvedID == "-1")
                {
                    LoadGridForCustom();
                }
                else
                {
                    LoadGrid();
                }
                // Plotted after the grids because, for a custom curve, PlotGraph reads its points
                // from CurveDGrid.DataSource.
                PlotGraph();
                IsGraphFormLoaded = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // Cleared even after a failed load, so later edits are handled normally.
                IsDataLoading = false;
            }
        }

        private void frmGraph_FormClosing(object sender, FormClosingEventArgs e)
        {
            IsGraphFormLoaded = false;
        }

        private void frmGraph_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form even for a standard trim, where btnclose is hidden.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void frmGraph_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape is handled in frmGraph_KeyDown.
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void docTabGraphInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each page carries its own controls (the legend sits on the flow curve page), so
            // nothing has to be switched here.
        }

        #endregion

        #region Curve inputs

        /// <summary>
        /// Builds the custom curve from the inputs, keeps it for the line item and plots it.
        /// </summary>
        private void btngenerateGraph_Click(object sender, EventArgs e)
        {
            try
            {
                double dTravel, dRatedCv;
                // Travel and rated Cv must both parse as numbers above zero. ReadPositive shows
                // the message and moves focus to the failing box, and nothing is saved.
                if (!ReadPositive(txttravel, lblTravel.Text, out dTravel) || !ReadPositive(txtratedCV, lblratedCv.Text, out dRatedCv))
                {
                    return;
                }
                double dRangeability;
                // When the box is ticked, rangeability must also be a positive number. An unticked
                // box skips the check.
                if (chkrangability.Checked && !ReadPositive(txtRangabilty, chkrangability.Text.Trim(), out dRangeability))
                {
                    return;
                }

                // Points of the curve, travel % against Cv %.
                DataTable dtPoints = new DataTable();
                // The column names "Travel" and "Cv" are the ones CvPercentAt, SaveCustomCurve and
                // PlotGraph read.
                dtPoints.Columns.Add("Travel", typeof(double));
                dtPoints.Columns.Add("Cv", typeof(double));
                // The Cv % row typed into the curve grid is used only for a custom characteristic
                // that is not set "similar to" another char.
                if (iTrimCharID == iCustomTrimChar && !chksimilarto.Checked)
                {
                    // A custom characteristic: the Cv % row of the curve grid as entered.
                    DataTable dtCurve = (DataTable)CurveDGrid.DataSource;
                    // Starts at (0, 0) so the curve rises from closed. With column "10" holding 5
                    // the points are (0,0), (10,5).
                    dtPoints.Rows.Add(0.0, 0.0);
                    for (int j = 1; j < dtCurve.Columns.Count; j++)
                    {
                        // Columns whose header does not parse come out as 0 and are validated
                        // below, but then skipped.
                        double dPercent = HeaderPercent(dtCurve.Columns[j].ColumnName);
                        double dCv;
                        // Row 1 is the Cv % row laid down by FillCurveRows. An empty, non-numeric,
                        // negative or over-100 cell stops the whole generation, and the message
                        // names that column's header.
                        if (!double.TryParse(Convert.ToString(dtCurve.Rows[1][j]), out dCv) || dCv < 0 || dCv > 100)
                        {
                            frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resEnterValue + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " (Cv % " + dtCurve.Columns[j].ColumnName + ")", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                            return;
                        }
                        // Only columns with a positive travel become points, so the (0, 0) start
                        // is not doubled.
                        if (dPercent > 0)
                        {
                            dtPoints.Rows.Add(dPercent, dCv);
                        }
                    }
                }
                else
                {
                    // The characteristic of the trim char, or of the one it is similar to.
                    int iCharID = (chksimilarto.Checked && cmbSimilarToo.SelectedValue != null) ? Convert.ToInt32(cmbSimilarToo.SelectedValue) : iTrimCharID;
                    string sCurveID = GetCvCurveId(iCharID);
                    // Points come back in SrNo order, which CvPercentAt relies on. ToLong turns a
                    // non-numeric curve ID into 0.
                    DataTable dtCurve = clsObjectClass.objCommon.FillDataTable("SELECT Cv, Travel FROM TravelPercentForGraph_C WHERE CvCurveID = " + ToLong(sCurveID) + " ORDER BY SrNo", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    // With no database curve nothing is saved and the previous source and chart
                    // stay as they were.
                    if (dtCurve.Rows.Count == 0)
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFlowCurveNotAvailable, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        return;
                    }
                    foreach (DataRow dr in dtCurve.Rows)
                    {
                        dtPoints.Rows.Add(Convert.ToDouble(dr["Travel"]), Convert.ToDouble(dr["Cv"]));
                    }
                }

                // Saved first, then the source is repointed at CUSTOMGRAPH, so the grid and chart
                // below show what was just stored.
                SaveCustomCurve(dtPoints);
                sql = "SELECT Cv, Travel FROM CUSTOMGRAPH WHERE LineIndexId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId + " ORDER BY SrNo";
                con = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString;
                sCVCurvedID = "-1";
                // The grid reload is done with handlers quiet, as at load.
                IsDataLoading = true;
                LoadGridForCustom();
                IsDataLoading = false;
                PlotGraph();
                // Marks the project configuration as changed after a successful generation.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
            }
            catch (Exception ex)
            {
                // Reset here too, because an exception can leave it true after the
                // LoadGridForCustom call.
                IsDataLoading = false;
                frmMsgBox.Show(ex.Message + " frmGraph : btngenerateGraph_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void chkrangability_CheckedChanged(object sender, EventArgs e)
        {
            txtRangabilty.Visible = chkrangability.Checked;
            // While loading, the text is kept, so restoring the saved check state cannot wipe a
            // saved rangeability.
            if (!chkrangability.Checked && !IsDataLoading)
            {
                txtRangabilty.Text = "";
            }
        }

        private void chksimilarto_CheckedChanged(object sender, EventArgs e)
        {
            cmbSimilarToo.Visible = chksimilarto.Checked;
            // Ticking the box selects the first char when nothing is selected yet. An empty list
            // is left without a selection.
            if (chksimilarto.Checked && cmbSimilarToo.SelectedIndex < 0 && cmbSimilarToo.ListCount > 0)
            {
                cmbSimilarToo.SelectedIndex = 0;
            }
        }

        private void cmbTrimChar_TextChanged(object sender, EventArgs e)
        {
            // The custom characteristic is named in txtTrimChar.
            bool bCustomChar = cmbTrimChar.SelectedValue != null && Convert.ToString(cmbTrimChar.SelectedValue) == iCustomTrimChar.ToString();
            lblCustomChar.Visible = bCustomChar;
            txtTrimChar.Visible = bCustomChar;
        }

        private void cmbStages_TextChanged(object sender, EventArgs e)
        {
            // A low noise (multi-stage) cage takes its number of stages.
            bool bStages = cmbStages.Text.ToUpper().Contains("NOISE") || cmbStages.Text.ToUpper().Contains("STAGE");
            txtNoOfStages.Visible = bStages;
            // Leaving a multi-stage cage clears the stage count, except while loading.
            if (!bStages && !IsDataLoading)
            {
                txtNoOfStages.Text = "";
            }
        }

        private void c1CmbTravelUOM_TextChanged(object sender, EventArgs e)
        {
            // The unit label copies the combo text and is hidden when that text is empty.
            lbl_Unit.Text = c1CmbTravelUOM.Text;
            lbl_Unit.Visible = c1CmbTravelUOM.Text != "";
        }

        private void cmbSimilarToo_TextChanged(object sender, EventArgs e)
        {
        }

        // A change to an input takes effect with the next "Generate Graph".
        private void txttravel_TextChanged(object sender, EventArgs e) { }
        private void txtratedCV_TextChanged(object sender, EventArgs e) { }
        private void txtRangabilty_TextChanged(object sender, EventArgs e) { }
        private void txtCavitation_TextChanged(object sender, EventArgs e) { }
        private void txtNoOfStages_TextChanged(object sender, EventArgs e) { }
        private void txtTrimChar_TextChanged(object sender, EventArgs e) { }
        private void txtcn_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// The two numbers are the limits handed to validateDecimal as iPrefix and iSuffix; for
        /// travel they are 5 and 3.
        /// </summary>
        private void txttravel_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txttravel, e, 5, 3); }
        private void txtratedCV_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtratedCV, e, 6, 3); }
        private void txtMinCtrlCV_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtMinCtrlCV, e, 6, 3); }
        private void txtRangabilty_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtRangabilty, e, 4, 2); }
        private void txtCavitation_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtCavitation, e, 4, 3); }
        private void txtcn_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtcn, e, 4, 3); }
        /// <summary>
        /// A stage count takes a suffix limit of 0.
        /// </summary>
        private void txtNoOfStages_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtNoOfStages, e, 2, 0); }

        private void txtTrimChar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The name goes into SQL text elsewhere; quotes are kept out.
            e.Handled = e.KeyChar == '\'' || e.KeyChar == '"';
        }

        /// <summary>
        /// Leaving a box checks it at once. An empty box passes, and the stricter check comes at
        /// "Generate Graph".
        /// </summary>
        private void txttravel_Leave(object sender, EventArgs e) { CheckPositive(txttravel, lblTravel.Text); }
        private void txtratedCV_Leave(object sender, EventArgs e) { CheckPositive(txtratedCV, lblratedCv.Text); }
        private void txtRangabilty_Leave(object sender, EventArgs e) { CheckPositive(txtRangabilty, chkrangability.Text.Trim()); }
        private void txtCavitation_Leave(object sender, EventArgs e) { CheckPositive(txtCavitation, lblCavitation.Text); }

        private void txtMinCtrlCV_Leave(object sender, EventArgs e)
        {
            // The minimum controllable Cv must lie below the rated Cv.
            double dMin, dRated;
            // The check needs both boxes to parse and the rated Cv to be above zero. An equal
            // value also fails: min 40 with rated 40 shows the message and returns focus.
            if (CheckPositive(txtMinCtrlCV, lblminCtrlCV.Text) && double.TryParse(txtMinCtrlCV.Text, out dMin)
                && double.TryParse(txtratedCV.Text, out dRated) && dRated > 0 && dMin >= dRated)
            {
                frmMsgBox.Show(lblminCtrlCV.Text + " < " + lblratedCv.Text, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                txtMinCtrlCV.Focus();
            }
        }

        #endregion

        #region Actuator inputs

        /// <summary>
        /// Writes the actuator inputs of the custom trim to the line item's ACTUATOR row.
        /// </summary>
        private void btnSaveInputs_Click(object sender, EventArgs e)
        {
            try
            {
                // The positional parameters follow the order of the ? marks: the fourteen trimmed
                // texts, then LineIndexId for the WHERE. The statement only updates, so a line
                // item without an ACTUATOR row gets 0 rows.
                int iRows = ExecuteProjectCommand("UPDATE ACTUATOR SET CustomCageDia = ?, CustomSeatDia = ?, CustomStemDia = ?, CustomPackingLoad = ?, CustomMaxStemThrust = ?, CustomPilotSpring = ?, CustomPilotSeat = ?, CustomLeakage = ?, CustomRingSize = ?, CustomBalancedCageDia = ?, CustomPBSealFriction = ?, CustomPlugSealFriction = ?, CustomPlugWeight = ?, CustomUpperPlugODDia = ? WHERE LineIndexId = ?",
                    txtCageDia.Text.Trim(), txtSeatDia.Text.Trim(), txtSteamDia.Text.Trim(), txtPackingLoad.Text.Trim(), txtmaxstemthrust.Text.Trim(), txtPilotSpring.Text.Trim(), txtPilotSeat.Text.Trim(),
                    txtleakage.Text.Trim(), txtRingSize.Text.Trim(), txtBalancedCageDia.Text.Trim(), txtPBSealFriction.Text.Trim(), txtPlugSealFriction.Text.Trim(), txtPlugWeight.Text.Trim(), txtUpperPlugODDia.Text.Trim(),
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                // On success the Save button hides again until an input changes.
                if (iRows > 0)
                {
                    btnSaveInputs.Visible = false;
                }
                else
                {
                    // No row was updated, so nothing was stored for this line item.
                    frmMsgBox.Show("Please save the line item first.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph : btnSaveInputs_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        // An edited actuator input shows the Save button.
        private void ActuatorInputChanged()
        {
            // Filling from saved data during load does not count as an edit.
            if (!IsDataLoading)
            {
                btnSaveInputs.Visible = true;
            }
        }

        /// <summary>
        /// These seven boxes report edits through TextChanged. The seven below report them from
        /// KeyPress, only when DecimalKeyPress accepted the key.
        /// </summary>
        private void txtmaxstemthrust_TextChanged(object sender, EventArgs e) { ActuatorInputChanged(); }
        private void txtSteamDia_TextChanged(object sender, EventArgs e) { ActuatorInputChanged(); }
        private void txtPackingLoad_TextChanged(object sender, EventArgs e) { ActuatorInputChanged(); }
        private void txtPilotSpring_TextChanged(object sender, EventArgs e) { ActuatorInputChanged(); }
        private void txtPilotSeat_TextChanged(object sender, EventArgs e) { ActuatorInputChanged(); }
        private void txtSeatDia_TextChanged(object sender, EventArgs e) { ActuatorInputChanged(); }
        private void txtCageDia_TextChanged(object sender, EventArgs e) { ActuatorInputChanged(); }

        private void txtmaxstemthrust_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtmaxstemthrust, e, 8, 3); }
        private void txtSteamDia_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtSteamDia, e, 5, 3); }
        private void txtPackingLoad_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtPackingLoad, e, 8, 3); }
        private void txtPilotSpring_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtPilotSpring, e, 8, 3); }
        private void txtPilotSeat_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtPilotSeat, e, 5, 3); }
        private void txtSeatDia_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtSeatDia, e, 5, 3); }
        private void txtCageDia_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtCageDia, e, 5, 3); }
        /// <summary>
        /// Handled false means validateDecimal let the key through, so the edit counts.
        /// </summary>
        private void txtleakage_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtleakage, e, 8, 3); if (!e.Handled) ActuatorInputChanged(); }
        private void txtRingSize_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtRingSize, e, 5, 3); if (!e.Handled) ActuatorInputChanged(); }
        private void txtUpperPlugODDia_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtUpperPlugODDia, e, 5, 3); if (!e.Handled) ActuatorInputChanged(); }
        private void txtPBSealFriction_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtPBSealFriction, e, 8, 3); if (!e.Handled) ActuatorInputChanged(); }
        private void txtBalancedCageDia_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtBalancedCageDia, e, 5, 3); if (!e.Handled) ActuatorInputChanged(); }
        private void txtPlugSealFriction_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtPlugSealFriction, e, 8, 3); if (!e.Handled) ActuatorInputChanged(); }
        private void txtPlugWeight_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtPlugWeight, e, 8, 3); if (!e.Handled) ActuatorInputChanged(); }

        #endregion

        #region Grids

        // The Cv % grid shows the curve; it is not edited.
        private void c1GrdCurv_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        /// <summary>
        /// The c1GrdCurv and CurveDGrid handlers with empty bodies do nothing when raised.
        /// </summary>
        private void c1GrdCurv_AfterColUpdate(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e) { }
        private void c1GrdCurv_MouseClick(object sender, MouseEventArgs e) { }
        private void c1GrdCurv_MouseDoubleClick(object sender, MouseEventArgs e) { }

        /// <summary>
        /// Only the Cv % row of a custom characteristic is typed in (numbers only).
        /// </summary>
        private void CurveDGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Outside the one editable area every key is dropped, which keeps the caption column
            // and the travel and Cv rows fixed.
            if (!IsCurveCellEditable())
            {
                e.Handled = true;
                return;
            }
            // Inside it, only digits, control keys such as Backspace and the current culture's
            // decimal separator pass. A minus sign is refused, so negative values cannot be typed.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
        }

        private void CurveDGrid_ColEdit(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e) { }

        private void CurveDGrid_AfterColEdit(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // A Cv % above 100 is cut back to 100.
            double dValue;
            // For example, "120" becomes "100". Values that do not parse are left for
            // btngenerateGraph_Click to reject.
            if (IsCurveCellEditable() && double.TryParse(Convert.ToString(e.Column.Text), out dValue) && dValue > 100)
            {
                e.Column.Text = "100";
            }
        }

        private void CurveDGrid_RowColChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            // The caption column and the travel row stay read-only.
            CurveDGrid.Splits[0].DisplayColumns[Math.Max(CurveDGrid.Col, 0)].Locked = !IsCurveCellEditable();
        }

        private void CurveDGrid_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            // The row typed in stands out from the computed rows.
            e.CellStyle.BackColor = (e.Row == 1 && IsCustomCharacteristic()) ? Color.White : Color.Gainsboro;
        }

        private void CurveDGrid_KeyUp(object sender, KeyEventArgs e) { }
        private void CurveDGrid_MouseClick(object sender, MouseEventArgs e) { }
        private void CurveDGrid_MouseDoubleClick(object sender, MouseEventArgs e) { }

        private bool IsCustomCharacteristic()
        {
            // All three must hold. A "similar to" char takes its curve from the database, so its
            // grid is not typed in.
            return bIsCustomTrim && iTrimCharID == iCustomTrimChar && !chksimilarto.Checked;
        }

        private bool IsCurveCellEditable()
        {
            // Row 1 is the Cv % row, and column 0 holds the row captions.
            return IsCustomCharacteristic() && CurveDGrid.Row == 1 && CurveDGrid.Col > 0;
        }

        /// <summary>
        /// Binds a curve table to a grid: a grey caption column, then one narrow column per travel.
        /// Only the custom characteristic's curve grid is left open for typing.
        /// </summary>
        private void CreatDataGrid(DataTable dtLItem, C1.Win.C1TrueDBGrid.C1TrueDBGrid grd)
        {
            try
            {
                grd.DataSource = dtLItem;
                // Only CurveDGrid can be editable, and only for a custom characteristic; any other
                // grid passed in stays locked.
                bool bEditable = grd == CurveDGrid && IsCustomCharacteristic();
                // Column 0 holds the captions and stays 80 wide, grey and locked; the travel
                // columns that follow are 65 wide.
                grd.Splits[0].DisplayColumns[0].Width = 80;
                grd.Splits[0].DisplayColumns[0].Locked = true;
                grd.Splits[0].DisplayColumns[0].AllowSizing = false;
                grd.Splits[0].DisplayColumns[0].Style.BackColor = Color.Gainsboro;
                grd.Splits[0].DisplayColumns[0].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                grd.Splits[0].DisplayColumns[0].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                // The loop walks the table's columns and indexes DisplayColumns by the same
                // position after binding.
                for (int i = 1; i < dtLItem.Columns.Count; i++)
                {
                    grd.Splits[0].DisplayColumns[i].Width = 65;
                    grd.Splits[0].DisplayColumns[i].AllowSizing = false;
                    grd.Splits[0].DisplayColumns[i].Locked = !bEditable;
                    grd.Splits[0].DisplayColumns[i].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grd.Splits[0].DisplayColumns[i].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : CreatDataGrid", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Cv % grid with fixed travel columns 10 to 100, for a custom characteristic that has no
        /// curve in the database.
        /// </summary>
        private DataTable CreateGrid()
        {
            // Eleven columns: the caption column "Travel %" and "10" through "100". HeaderPercent
            // reads the header "30" as 30.
            DataTable dtLGrid = new DataTable();
            dtLGrid.Columns.Add("Travel %", typeof(string));
            for (int i = 10; i <= 100; i = i + 10)
            {
                dtLGrid.Columns.Add(i.ToString(), typeof(string));
            }
            return dtLGrid;
        }

        /// <summary>
        /// Fills the single "Cv %" row of the Cv % grid, one value per travel column.
        /// </summary>
        private void FillGrid(DataTable dtGrid)
        {
            try
            {
                // The points come from whatever sql and con hold at the time, so the curve source
                // must already be set.
                DataTable dtPoints = GetCurvePoints();
                DataRow drCv = dtGrid.NewRow();
                drCv[0] = "Cv %";
                for (int j = 1; j < dtGrid.Columns.Count; j++)
                {
                    // Example: with points (0,0) and (20,10), column "10" gets "5".
                    drCv[j] = CvPercentAt(dtPoints, HeaderPercent(dtGrid.Columns[j].ColumnName));
                }
                dtGrid.Rows.Add(drCv);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : FillGrid", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Fills the curve grid of a standard trim: travel, Cv % and, when the rated values are
        /// known, travel and Cv in units.
        /// </summary>
        private void FillCurveGrid(DataTable dtCurve)
        {
            // Standard trims always pass points, so the Cv % row is filled wherever the curve has
            // points.
            FillCurveRows(dtCurve, GetCurvePoints());
        }

        /// <summary>
        /// Fills the curve grid of a custom trim from its saved curve; with none saved yet the
        /// characteristic of its trim char is shown (a custom characteristic starts empty).
        /// </summary>
        private void FillCurveGridForCutom(DataTable dtCurve)
        {
            DataTable dtPoints = GetCurvePoints();
            // A custom characteristic with no saved curve gets a blank Cv % row to type into,
            // instead of a database curve.
            if (dtPoints.Rows.Count == 0 && iTrimCharID == iCustomTrimChar)
            {
                dtPoints = null;
            }
            FillCurveRows(dtCurve, dtPoints);
        }

        /// <summary>
        /// Row 0 travel (in the travel unit when the rated travel is entered, else %), row 1 Cv %,
        /// row 2 Cv when the rated Cv is known. InterPolateCV reads rows 0 and 1.
        /// </summary>
        private void FillCurveRows(DataTable dtCurve, DataTable dtPoints)
        {
            try
            {
                double dTravel, dRatedCv;
                // The rated travel and rated Cv count only when they parse as numbers above zero;
                // otherwise the travel row stays in % and no Cv row is added.
                bool bTravel = double.TryParse(txttravel.Text, out dTravel) && dTravel > 0;
                bool bRatedCv = double.TryParse(txtratedCV.Text, out dRatedCv) && dRatedCv > 0;
                DataRow drTravel = dtCurve.NewRow();
                DataRow drCvPercent = dtCurve.NewRow();
                DataRow drCv = dtCurve.NewRow();
                // The caption names the travel unit in brackets when the unit combo has text, and
                // uses "%" when no rated travel is known.
                drTravel[0] = bTravel ? FormatResource(LanguageResources.Resource.resTravel) + (c1CmbTravelUOM.Text != "" ? " (" + c1CmbTravelUOM.Text + ")" : "") : FormatResource(LanguageResources.Resource.resTravel) + " %";
                drCvPercent[0] = "Cv %";
                drCv[0] = "Cv";
                for (int j = 1; j < dtCurve.Columns.Count; j++)
                {
                    double dPercent = HeaderPercent(dtCurve.Columns[j].ColumnName);
                    // Travel in units is percent times rated travel over 100, rounded to 3 places.
                    // For example, 50 % of a 2 in travel shows 1.
                    drTravel[j] = bTravel ? Math.Round(dPercent * dTravel / 100, 3).ToString() : dPercent.ToString();
                    // A null point table leaves the Cv % row blank for typing.
                    string sCvPercent = dtPoints == null ? "" : CvPercentAt(dtPoints, dPercent);
                    drCvPercent[j] = sCvPercent;
                    // Cv is Cv % times rated Cv over 100, rounded to 3 places: 40 % of 150 shows
                    // 60. A blank Cv % leaves the cell blank.
                    drCv[j] = (bRatedCv && sCvPercent != "") ? Math.Round(Convert.ToDouble(sCvPercent) * dRatedCv / 100, 3).ToString() : "";
                }
                dtCurve.Rows.Add(drTravel);
                dtCurve.Rows.Add(drCvPercent);
                // The table therefore has 2 rows without a rated Cv and 3 with one. Row 1 is Cv %
                // either way, which is what the grid editing code and PlotGraph expect.
                if (bRatedCv)
                {
                    dtCurve.Rows.Add(drCv);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : FillCurveGrid", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        #region Curve data

        /// <summary>
        /// Picks where the curve comes from: the sizing data's Cv curve for a standard trim; for a
        /// custom trim the curve saved with "Generate Graph", else the characteristic of its trim
        /// char (or the one it is similar to).
        /// </summary>
        private void SetCurveSource()
        {
            // Defaults to the input database; only a saved custom curve switches it to the project
            // database.
            con = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString;
            // "Similar to" is honoured only for a custom trim, because the check box is not set
            // for a standard one.
            int iCharID = (bIsCustomTrim && chksimilarto.Checked && cmbSimilarToo.SelectedValue != null) ? Convert.ToInt32(cmbSimilarToo.SelectedValue) : iTrimCharID;
            sCVCurvedID = GetCvCurveId(iCharID);
            sql = "SELECT Cv, Travel FROM TravelPercentForGraph_C WHERE CvCurveID = " + ToLong(sCVCurvedID) + " ORDER BY SrNo";
            // Hidden first, so only a standard trim without a curve shows the notice.
            txtConsultfactory.Visible = false;
            if (bIsCustomTrim)
            {
                string sCustomSql = "SELECT Cv, Travel FROM CUSTOMGRAPH WHERE LineIndexId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId + " ORDER BY SrNo";
                // A saved custom curve replaces the database characteristic. Without one, the
                // characteristic query above stays in use.
                if (clsObjectClass.objCommon.FillDataTable(sCustomSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString).Rows.Count > 0)
                {
                    sql = sCustomSql;
                    con = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString;
                }
                // Set for every custom trim, which sends the load down the LoadGridForCustom path
                // even when no curve was saved.
                sCVCurvedID = "-1";
            }
            else if (ToLong(sCVCurvedID) <= 0)
            {
                txtConsultfactory.Text = FormatResource(LanguageResources.Resource.resFlowCurveNotAvailable);
                txtConsultfactory.Visible = true;
            }
        }

        /// <summary>
        /// Cv curve of the line item's sizing data, with trimCharID for its trim char (the same
        /// lookup as the alternate-solution comparison).
        /// </summary>
        private string GetCvCurveId(int trimCharID)
        {
            // "0" is returned when no link row exists, the link is empty, or the lookup throws.
            string sCurveID = "0";
            try
            {
                DataRow dr = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0];
                // The sizing data ID is looked up from the selection row with trimCharID in the
                // trim char position. Columns that are absent or not integers go in as 0.
                double dSizingDataID = new QuaroDor.Sizing_GetDataFromDatabase().GetSizingDataCodeID_FromDatabase(iValveModelID, ToInt(dr, "TrimType"), ToInt(dr, "FlowDirect"), ivalveSizeID,
                    trimCharID, ToInt(dr, "TrimForm"), ToInt(dr, "TrimSize"), ToInt(dr, "CageType"), iValveTypeID, ToInt(dr, "Rating"), ToInt(dr, "PlugType"), ToInt(dr, "RatingStd"), ToInt(dr, "Stroke"));
                // The invariant culture keeps a "." decimal point in the SQL text whatever the UI
                // culture is.
                object oCurve = clsObjectClass.objCommon.GetQueryValue("SELECT cvcurveid FROM sizingdatalinks_c WHERE sizingdata_id = " + dSizingDataID.ToString(CultureInfo.InvariantCulture), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (oCurve != null && Convert.ToString(oCurve) != "")
                {
                    sCurveID = Convert.ToString(oCurve);
                }
                // For valve model 25 with rated Cv "Other", trim chars 110, 101 and 113 get fixed
                // curve IDs that replace the looked-up one.
                if (iValveModelID == 25 && iRatedCvID == MelvoLin.clsGlobalVariables.RatedCvOther && trimCharID == 110)
                {
                    sCurveID = "9999";
                }
                else if (iValveModelID == 25 && iRatedCvID == MelvoLin.clsGlobalVariables.RatedCvOther && (trimCharID == 101 || trimCharID == 113))
                {
                    sCurveID = "1";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph : GetCvCurveId", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sCurveID;
        }

        private DataTable GetCurvePoints()
        {
            // An empty query gives an empty table with no columns. CvPercentAt then returns "" and
            // PlotGraph draws no points.
            if (string.IsNullOrEmpty(sql))
            {
                return new DataTable();
            }
            return clsObjectClass.objCommon.FillDataTable(sql, con);
        }

        /// <summary>
        /// Cv % at a travel %, straight-line between the curve points (Travel, Cv); "" when the
        /// curve has no points.
        /// </summary>
        private static string CvPercentAt(DataTable dtPoints, double dPercent)
        {
            // Assumes the points ascend in travel, as the SrNo ordering gives. Worked example with
            // points (0,0), (20,10), (40,30) and travel 30: the first point at or above 30 is
            // (40,30), and 10 + (30−10) × (30−20) / (40−20) = 20.
            double dLastTravel = 0, dLastCv = 0;
            for (int i = 0; i < dtPoints.Rows.Count; i++)
            {
                double dTravel = Convert.ToDouble(dtPoints.Rows[i]["Travel"]);
                double dCv = Convert.ToDouble(dtPoints.Rows[i]["Cv"]);
                if (dTravel >= dPercent)
                {
                    // A travel at or before the first point takes that point's Cv, with no
                    // extrapolation. A repeated travel takes the later Cv, which avoids dividing
                    // by zero.
                    if (i == 0 || dTravel == dLastTravel)
                    {
                        return Math.Round(dCv, 2).ToString();
                    }
                    return Math.Round(dLastCv + (dCv - dLastCv) * (dPercent - dLastTravel) / (dTravel - dLastTravel), 2).ToString();
                }
                dLastTravel = dTravel;
                dLastCv = dCv;
            }
            // A travel past the last point takes the last Cv. Results are rounded to 2 places and
            // formatted in the current culture.
            return dtPoints.Rows.Count > 0 ? Math.Round(dLastCv, 2).ToString() : "";
        }

        private static double HeaderPercent(string sHeader)
        {
            double dPercent;
            // A trailing "%" is stripped, so "50%" reads 50. TryParse leaves 0 for text such as
            // "Travel %", so caption columns come out as 0.
            double.TryParse(sHeader.Trim().TrimEnd('%'), out dPercent);
            return dPercent;
        }

        /// <summary>
        /// Keeps the custom curve (CUSTOMGRAPH) and the inputs it was made from (CUSTOMTRIM, Cv %
        /// at each tenth of travel) for the line item.
        /// </summary>
        private void SaveCustomCurve(DataTable dtPoints)
        {
            int iLineIndexId = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
            // Delete then insert replaces the line item's whole curve. SrNo numbers the points
            // from 1 in table order, the order they are read back in.
            ExecuteProjectCommand("DELETE FROM CUSTOMGRAPH WHERE LineIndexId = ?", iLineIndexId);
            for (int i = 0; i < dtPoints.Rows.Count; i++)
            {
                ExecuteProjectCommand("INSERT INTO CUSTOMGRAPH (LineIndexId, SrNo, Travel, Cv) VALUES (?, ?, ?, ?)", iLineIndexId, i + 1, dtPoints.Rows[i]["Travel"], dtPoints.Rows[i]["Cv"]);
            }

            // The 23 values follow the order of the ? marks in both the UPDATE SET list and the
            // INSERT column list. LineIndexId comes last for both the WHERE and the final column.
            object[] arrValues = new object[23];
            arrValues[0] = txttravel.Text.Trim();
            arrValues[1] = txtratedCV.Text.Trim();
            arrValues[2] = txtTrimChar.Text.Trim();
            arrValues[3] = txtCavitation.Text.Trim();
            // Stored in the IsICEChecked column, which LoadCustomInputs reads back into
            // chkrangability.
            arrValues[4] = chkrangability.Checked;
            int iRangeability;
            // Rangeability is kept only if it parses as a whole number. "2.5" or an empty box
            // stores DBNull.
            arrValues[5] = int.TryParse(txtRangabilty.Text, out iRangeability) ? (object)iRangeability : DBNull.Value;
            // Holds the chosen char ID as text, or "" when "similar to" is off. LoadCustomInputs
            // uses the non-empty value to tick the box again.
            arrValues[6] = (chksimilarto.Checked && cmbSimilarToo.SelectedValue != null) ? Convert.ToString(cmbSimilarToo.SelectedValue) : "";
            arrValues[7] = txtMinCtrlCV.Text.Trim();
            arrValues[8] = cmbStages.SelectedValue != null ? Convert.ToString(cmbStages.SelectedValue) : "";
            arrValues[9] = txtNoOfStages.Text.Trim();
            arrValues[10] = c1CmbTravelUOM.Text;
            arrValues[11] = txtcn.Text.Trim();
            // Fills indices 12 to 21 with Cv % at 10 to 100 travel. For example, i = 3 stores
            // CvPercentAt at 30 in index 14. A curve with no points stores DBNull.
            for (int i = 1; i <= 10; i++)
            {
                string sCv = CvPercentAt(dtPoints, i * 10);
                arrValues[11 + i] = sCv == "" ? (object)DBNull.Value : Convert.ToDouble(sCv);
            }
            arrValues[22] = iLineIndexId;
            string sSet = "CustomTravel = ?, CustomRatedCV = ?, TrimType = ?, Kc = ?, IsICEChecked = ?, Rangability = ?, SimilarToo = ?, MinCtrlCV = ?, Stage = ?, NoOfStages = ?, TravelUOM = ?, Cn = ?, "
                + "Cv_10PERC = ?, Cv_20PERC = ?, Cv_30PERC = ?, Cv_40PERC = ?, Cv_50PERC = ?, Cv_60PERC = ?, Cv_70PERC = ?, Cv_80PERC = ?, Cv_90PERC = ?, Cv_100PERC = ?";
            // Inserts only when the update changed no row, so an existing row for the line item is
            // overwritten instead of doubled.
            if (ExecuteProjectCommand("UPDATE CUSTOMTRIM SET " + sSet + " WHERE LineIndexId = ?", arrValues) == 0)
            {
                ExecuteProjectCommand("INSERT INTO CUSTOMTRIM (CustomTravel, CustomRatedCV, TrimType, Kc, IsICEChecked, Rangability, SimilarToo, MinCtrlCV, Stage, NoOfStages, TravelUOM, Cn, "
                    + "Cv_10PERC, Cv_20PERC, Cv_30PERC, Cv_40PERC, Cv_50PERC, Cv_60PERC, Cv_70PERC, Cv_80PERC, Cv_90PERC, Cv_100PERC, LineIndexId) "
                    + "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", arrValues);
            }
        }

        private int ExecuteProjectCommand(string sCommandText, params object[] arrValues)
        {
            // Runs against the project file. Callers treat the returned int as the number of rows
            // changed.
            return clsParameterQuery.Execute(sCommandText, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), arrValues);
        }

        #endregion

        #region Chart

        /// <summary>
        /// Draws the curve (Cv % against travel %) and the service conditions on it.
        /// </summary>
        private void PlotGraph()
        {
            try
            {
                // Clears earlier series and labels so a redraw after "Generate Graph" does not
                // stack curves.
                c1Chart1.ChartGroups[0].ChartData.SeriesList.Clear();
                c1Chart1.ChartLabels.LabelsCollection.Clear();
                DataTable dtPoints = GetCurvePoints();
                // A custom curve is drawn from the grid's Cv % row instead of the query, so the
                // chart matches the grid, including a blank typed row.
                if (sCVCurvedID == "-1" && CurveDGrid.DataSource != null)
                {
                    // The custom curve as shown in the curve grid (row 1 is Cv %).
                    DataTable dtCurve = (DataTable)CurveDGrid.DataSource;
                    dtPoints = new DataTable();
                    dtPoints.Columns.Add("Travel", typeof(double));
                    dtPoints.Columns.Add("Cv", typeof(double));
                    if (dtCurve.Rows.Count > 1)
                    {
                        // Prepends (0, 0) when the first travel column is above zero, for example
                        // "10".
                        if (HeaderPercent(dtCurve.Columns[1].ColumnName) > 0)
                            dtPoints.Rows.Add(0.0, 0.0);
                        for (int j = 1; j < dtCurve.Columns.Count; j++)
                        {
                            double dCv;
                            // Blank or non-numeric cells are skipped, so a half-typed row plots
                            // only its filled columns.
                            if (double.TryParse(Convert.ToString(dtCurve.Rows[1][j]), out dCv))
                                dtPoints.Rows.Add(HeaderPercent(dtCurve.Columns[j].ColumnName), dCv);
                        }
                    }
                }

                double[] arrTravel = new double[dtPoints.Rows.Count];
                double[] arrCv = new double[dtPoints.Rows.Count];
                for (int i = 0; i < dtPoints.Rows.Count; i++)
                {
                    arrTravel[i] = Convert.ToDouble(dtPoints.Rows[i]["Travel"]);
                    arrCv[i] = Convert.ToDouble(dtPoints.Rows[i]["Cv"]);
                }
                // The first series is the curve. PlotPoint adds the markers as a later series.
                ChartDataSeries dataSeries = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                dataSeries.X.CopyDataIn(arrTravel);
                dataSeries.Y.CopyDataIn(arrCv);
                dataSeries.LineStyle.Color = Color.Red;
                dataSeries.LineStyle.Pattern = LinePatternEnum.Solid;
                dataSeries.LineStyle.Thickness = 2;
                dataSeries.SymbolStyle.Shape = SymbolShapeEnum.None;
                c1Chart1.ChartGroups[0].ChartType = Chart2DTypeEnum.XYPlot;
                if (iValveModelID == 18)
                {
                    // A three-way valve: the second port closes as the first opens.
                    double[] arrTravelB = new double[arrTravel.Length];
                    for (int i = 0; i < arrTravel.Length; i++)
                        arrTravelB[i] = 100 - arrTravel[i];
                    ChartDataSeries dataSeriesB = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                    dataSeriesB.X.CopyDataIn(arrTravelB);
                    dataSeriesB.Y.CopyDataIn(arrCv);
                    dataSeriesB.LineStyle.Color = Color.Red;
                    dataSeriesB.LineStyle.Pattern = LinePatternEnum.ShortDash;
                    dataSeriesB.LineStyle.Thickness = 2;
                    dataSeriesB.SymbolStyle.Shape = SymbolShapeEnum.None;
                }

                Font axisFont = new Font("Arial", 10, FontStyle.Bold);
                c1Chart1.ChartArea.AxisX.Font = axisFont;
                c1Chart1.ChartArea.AxisX.Text = FormatResource(LanguageResources.Resource.resTravel) + "%";
                c1Chart1.ChartArea.AxisX.GridMajor.Visible = true;
                // Both axes are fixed at 0 to 100 with major steps of 10, whatever the data range.
                c1Chart1.ChartArea.AxisX.Min = 0;
                c1Chart1.ChartArea.AxisX.Max = 100;
                c1Chart1.ChartArea.AxisX.GridMajor.Spacing = 10;
                c1Chart1.ChartArea.AxisX.UnitMajor = 10;
                c1Chart1.ChartArea.AxisY.Font = axisFont;
                c1Chart1.ChartArea.AxisY.Text = "Cv%";
                c1Chart1.ChartArea.AxisY.GridMajor.Visible = true;
                c1Chart1.ChartArea.AxisY.Min = 0;
                c1Chart1.ChartArea.AxisY.Max = 100;
                c1Chart1.ChartArea.AxisY.GridMajor.Spacing = 10;
                c1Chart1.ChartArea.AxisY.UnitMajor = 10;
                c1Chart1.ChartArea.PlotArea.BackColor = Color.White;

                // Fewer than two points cannot form a curve, so the service conditions are not
                // marked and the legend is hidden.
                if (dtPoints.Rows.Count < 2)
                {
                    // No curve yet (a custom characteristic not entered): nothing to mark on it.
                    grp_legends.Visible = false;
                    return;
                }
                if (iValveModelID == 18)
                {
                    // The mixing variant is chosen when the valve type label contains "MIX", in
                    // any case.
                    if (lblValveTypeDisplay.Text.ToUpper().Contains("MIX"))
                        PlotPoint3wayMixing();
                    else
                        PlotPoint3way();
                }
                else
                {
                    PlotPoint();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph : PlotGraph", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Marks the five service conditions of a two-way valve on the curve (labels 1 to 5) and
        /// lists them in the legend with their names.
        /// </summary>
        private void PlotPoint()
        {
            // All legend controls are hidden first; only the conditions actually plotted are shown
            // again.
            foreach (Control c in grp_legends.Controls)
            {
                c.Visible = false;
            }
            // The columns and legend labels pair up by index, so condition i gets chart label i +
            // 1 and ReturnServiceName(i + 1).
            string[] arrColumns = { "MaxTravel", "NormTravel", "MinTravel", "OtherTravel", "ShutOffTravel" };
            System.Windows.Forms.Label[] arrLegends = { lblCond1, lblCond2, lblCond3, lblCond4, lblCond5 };
            DataRow drService = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceCondTableName].Rows[0];
            // A single marker series holds every plotted condition. It is drawn as diamonds with
            // no line.
            ChartDataSeries dataSeries = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
            System.Collections.Generic.List<double> lstTravel = new System.Collections.Generic.List<double>();
            System.Collections.Generic.List<double> lstCv = new System.Collections.Generic.List<double>();
            for (int i = 0; i < arrColumns.Length; i++)
            {
                double dTravel;
                string sTravel = Convert.ToString(drService[arrColumns[i]]);
                // A travel containing "CF" or not a number is skipped, and its legend stays
                // hidden. Numbering keeps the gaps: with only max and min present, the labels read
                // 1 and 3.
                if (sTravel.Contains("CF") || !double.TryParse(sTravel, out dTravel))
                {
                    continue;
                }
                // InterPolateCV is given the travel as text, and the result is rounded to 2 places
                // for the label and the legend.
                double dCv = Math.Round(InterPolateCV(dTravel.ToString()), 2);
                lstTravel.Add(dTravel);
                lstCv.Add(dCv);
                C1.Win.C1Chart.Label label = c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                label.Text = (i + 1).ToString();
                label.AttachMethod = AttachMethodEnum.DataCoordinate;
                label.AttachMethodData.GroupIndex = 0;
                label.AttachMethodData.X = dTravel;
                label.AttachMethodData.Y = dCv;
                label.Offset = 15;
                label.Compass = LabelCompassEnum.NorthWest;
                label.Connected = true;
                label.Visible = true;
                arrLegends[i].Text = (i + 1).ToString() + ": " + ReturnServiceName(i + 1) + " (" + dTravel.ToString() + ", " + dCv.ToString() + ")";
                arrLegends[i].Visible = true;
            }
            dataSeries.X.CopyDataIn(lstTravel.ToArray());
            dataSeries.Y.CopyDataIn(lstCv.ToArray());
            dataSeries.LineStyle.Pattern = LinePatternEnum.None;
            dataSeries.SymbolStyle.Shape = SymbolShapeEnum.Diamond;
            dataSeries.SymbolStyle.Color = Color.Black;
            dataSeries.SymbolStyle.Size = 6;
            c1Chart1.ChartLabels.DefaultLabelStyle.Border.BorderStyle = BorderStyleEnum.Solid;
            c1Chart1.ChartLabels.DefaultLabelStyle.ForeColor = Color.Black;
            c1Chart1.ChartLabels.DefaultLabelStyle.BackColor = Color.LightBlue;
            // The caption and legend show only when at least one condition was plotted.
            lblCond.Visible = lstTravel.Count > 0;
            grp_legends.Visible = lstTravel.Count > 0;
        }

        #endregion

        #region Loading

        /// <summary>
        /// Trim char (shown only), the chars a custom one may be similar to, cage types and travel
        /// units.
        /// </summary>
        private void FillCombos()
        {
            // Both trim char combos show the name and carry the trim char ID as their value.
            BindCombo(cmbTrimChar, GetTrimCharValveSieOther(iTrimCharID), "TrimChar", "TrimCharID");
            BindCombo(cmbSimilarToo, GetTrimCharSimilarTo(), "TrimChar", "TrimCharID");
            // Cage types follow the current language and are sorted by their Rank column.
            sQuery = "SELECT CageType, CageTypeID FROM CageType_Ref WHERE languageid = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID.ToString() + " ORDER BY Rank";
            BindCombo(cmbStages, clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString), "CageType", "CageTypeID");
            // Both the shown text and the value of a travel unit are the unit itself, "in" or
            // "mm".
            DataTable dtUOM = new DataTable();
            dtUOM.Columns.Add("TravelUOM", typeof(string));
            dtUOM.Rows.Add("in");
            dtUOM.Rows.Add("mm");
            BindCombo(c1CmbTravelUOM, dtUOM, "TravelUOM", "TravelUOM");
            // A selection table without a UOM column gives "". Only "METRIC", in any case, selects
            // mm; anything else selects in. LoadCustomInputs may later replace this with the saved
            // unit.
            string sUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Columns.Contains("UOM") ? Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["UOM"]) : "";
            c1CmbTravelUOM.SelectedValue = sUOM.ToUpper() == "METRIC" ? "mm" : "in";
        }

        private static void BindCombo(C1.Win.C1List.C1Combo cbo, DataTable dt, string sDisplay, string sValue)
        {
            cbo.DataSource = null;
            cbo.DataSource = dt;
            cbo.DisplayMember = sDisplay;
            cbo.ValueMember = sValue;
            cbo.ColumnHeaders = false;
            // When the value column differs from the display column, column 1 is hidden. Every
            // query here lists the display column first and the value second.
            if (sDisplay != sValue && dt.Columns.Count > 1)
            {
                cbo.Splits[0].DisplayColumns[1].Visible = false;
            }
            // Selects the first row, so a bound combo never starts with no selection unless its
            // list is empty.
            if (dt.Rows.Count > 0)
            {
                cbo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The saved custom trim inputs and actuator inputs of the line item.
        /// </summary>
        private void LoadCustomInputs()
        {
            // An empty table leaves every custom input at its default.
            DataTable dtCustom = GetKcAndOtherCustomSavedValue();
            if (dtCustom.Rows.Count > 0)
            {
                DataRow dr = dtCustom.Rows[0];
                txttravel.Text = Convert.ToString(dr["CustomTravel"]);
                txtratedCV.Text = Convert.ToString(dr["CustomRatedCV"]);
                txtTrimChar.Text = Convert.ToString(dr["TrimType"]);
                txtCavitation.Text = Convert.ToString(dr["Kc"]);
                // An empty IsICEChecked reads as unticked; otherwise the stored value is converted
                // to a bool.
                chkrangability.Checked = Convert.ToString(dr["IsICEChecked"]) != "" && Convert.ToBoolean(dr["IsICEChecked"]);
                txtRangabilty.Text = Convert.ToString(dr["Rangability"]);
                // Ticking the box makes chksimilarto_CheckedChanged select the first char. The
                // next line then replaces it with the saved one.
                if (Convert.ToString(dr["SimilarToo"]) != "")
                {
                    chksimilarto.Checked = true;
                    cmbSimilarToo.SelectedValue = Convert.ToInt32(dr["SimilarToo"]);
                }
                txtMinCtrlCV.Text = Convert.ToString(dr["MinCtrlCV"]);
                if (Convert.ToString(dr["Stage"]) != "")
                {
                    cmbStages.SelectedValue = Convert.ToInt32(dr["Stage"]);
                }
                txtNoOfStages.Text = Convert.ToString(dr["NoOfStages"]);
                if (Convert.ToString(dr["TravelUOM"]) != "")
                {
                    c1CmbTravelUOM.SelectedValue = Convert.ToString(dr["TravelUOM"]);
                }
                txtcn.Text = Convert.ToString(dr["Cn"]);
            }
            // Setting these texts raises TextChanged, and IsDataLoading keeps the Save button
            // hidden during load.
            DataTable dtActuator = GetActuatorCustomInputs();
            if (dtActuator.Rows.Count > 0)
            {
                DataRow dr = dtActuator.Rows[0];
                txtCageDia.Text = Convert.ToString(dr["CustomCageDia"]);
                txtSeatDia.Text = Convert.ToString(dr["CustomSeatDia"]);
                txtSteamDia.Text = Convert.ToString(dr["CustomStemDia"]);
                txtPackingLoad.Text = Convert.ToString(dr["CustomPackingLoad"]);
                txtmaxstemthrust.Text = Convert.ToString(dr["CustomMaxStemThrust"]);
                txtPilotSpring.Text = Convert.ToString(dr["CustomPilotSpring"]);
                txtPilotSeat.Text = Convert.ToString(dr["CustomPilotSeat"]);
                txtleakage.Text = Convert.ToString(dr["CustomLeakage"]);
                txtRingSize.Text = Convert.ToString(dr["CustomRingSize"]);
                txtBalancedCageDia.Text = Convert.ToString(dr["CustomBalancedCageDia"]);
                txtPBSealFriction.Text = Convert.ToString(dr["CustomPBSealFriction"]);
                txtPlugSealFriction.Text = Convert.ToString(dr["CustomPlugSealFriction"]);
                txtPlugWeight.Text = Convert.ToString(dr["CustomPlugWeight"]);
                txtUpperPlugODDia.Text = Convert.ToString(dr["CustomUpperPlugODDia"]);
            }
        }

        /// <summary>
        /// The inputs on the left and the actuator inputs apply to a custom trim only.
        /// </summary>
        private void EnableCustomInputs(bool bEnable)
        {
            // For a standard trim all these inputs are disabled, so the curve comes only from the
            // database.
            Control[] arrInputs = { txttravel, txtratedCV, txtMinCtrlCV, txtCavitation, txtcn, txtTrimChar, txtRangabilty, txtNoOfStages, chksimilarto, cmbSimilarToo, cmbStages, c1CmbTravelUOM, panel2 };
            foreach (Control ctl in arrInputs)
            {
                ctl.Enabled = bEnable;
            }
            // The rangeability box, "Generate Graph" and the close button are shown only for a
            // custom trim.
            chkrangability.Visible = bEnable;
            btngenerateGraph.Visible = bEnable;
            btnclose.Visible = bEnable;
        }

        #endregion

        #region Helpers

        private static int ToInt(DataRow dr, string sColumn)
        {
            int iValue;
            // A missing column, DBNull or non-integer text such as "2.0" all give 0.
            if (!dr.Table.Columns.Contains(sColumn) || !int.TryParse(Convert.ToString(dr[sColumn]), out iValue))
                return 0;
            return iValue;
        }

        private static long ToLong(string sValue)
        {
            long lValue;
            // Text that does not parse gives 0, which callers treat as "no curve".
            long.TryParse(sValue, out lValue);
            return lValue;
        }

        private static string FormatResource(string sResource)
        {
            // Formats a resource string with the culture symbol as its {0} argument, using the
            // global culture.
            return string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, sResource, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
        }

        private void DecimalKeyPress(TextBox txt, KeyPressEventArgs e, int iPrefix, int iSuffix)
        {
            string sVal;
            // Builds the text as it would read after the key. A selection is replaced by the key;
            // otherwise the key is inserted at the caret, so "12" with the caret at the end and
            // "3" typed gives "123".
            if (txt.SelectionLength > 0)
                sVal = txt.Text.Remove(txt.SelectionStart, txt.SelectionLength).Insert(txt.SelectionStart, e.KeyChar.ToString());
            else
                sVal = txt.Text.Insert(txt.SelectionStart, e.KeyChar.ToString());
            // The key is dropped when validateDecimal returns true.
            e.Handled = clsObjectClass.objCommon.validateDecimal(sVal, txt.Text, txt.SelectionStart, iPrefix, iSuffix, e.KeyChar, false);
        }

        /// <summary>
        /// An entered value must be a number above zero; an empty box is left alone.
        /// </summary>
        private bool CheckPositive(TextBox txt, string sName)
        {
            double dValue;
            // An empty box passes here; only a non-empty box that is not a number above zero
            // fails.
            if (txt.Text.Trim() == "" || (double.TryParse(txt.Text, out dValue) && dValue > 0))
                return true;
            frmMsgBox.Show(FormatResource(LanguageResources.Resource.resEnterValue) + ": " + sName, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
            txt.Focus();
            return false;
        }

        private bool ReadPositive(TextBox txt, string sName, out double dValue)
        {
            // Unlike CheckPositive, an empty box fails here, because "Generate Graph" needs an
            // actual value.
            if (double.TryParse(txt.Text, out dValue) && dValue > 0)
                return true;
            frmMsgBox.Show(FormatResource(LanguageResources.Resource.resEnterValue) + ": " + sName, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
            txt.Focus();
            return false;
        }

        #endregion
    }
}
