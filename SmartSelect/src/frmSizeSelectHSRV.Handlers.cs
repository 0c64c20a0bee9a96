using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    // Members of the Hydroseal relief-valve page that its pieces and the main window call but
    // that no piece held: index enums of its value arrays, list fills, and wired handlers.
    public partial class frmSizeSelectHSRV
    {
        #region Index enums

        // Series codes of the valve (Series column).
        public enum Series { Res1500 = 101, Res2500 = 102, Res3500 = 103 }

        // Slots of s_tempOldValue / s_tempOldUnit (order as filled on load).
        private enum Values { SatTemp, RelievTemp, OperateTemp, MinDesTemp, MaxDesTemp }
        private enum Units { SatTemp, RelievTemp, OperateTemp, MinDesTemp, MaxDesTemp }

        // Slots of oldPressureValue / oldPressureUnit.
        private enum PressureStrings { AtmPress, SysMAWP, OperatePress, SetPress, OverPress, VaporPressure }

        // Slots of oldBackPressureValue / oldBackPressureUnit.
        private enum BackPressureStrings { Buildup, ConstSuper, VarSuper }

        // Slots of the warnings flag string, in the order of the warning dialog's list.
        private enum ConfigWarningIndex
        {
            BkPressGT10, BkPressGT25, BkPressGT45, Non_Code, Code2203, InletxOutletSizes,
            NoneOfSingleValveAvailable, ReducedCapacityDueToWrongInlOutSizeSelected, InvalidSeatMaterialForNACECompliance,
            InletPressDropGt3, SetPressGt10PercSysMawp
        }

        // Row of the service-condition table that holds the item's data.
        private enum ServiceConditions { DataStructure = 0 }

        #endregion

        #region Lists

        /// <summary>
        /// Units of one kind from Units_S into a list, the page's unit system first.
        /// </summary>
        private void FillUnitsCombo(string sUnitsFor, C1Combo cmb)
        {
            string sOrder = cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strMetric ? " ORDER BY UnitsType DESC, OrderId" : " ORDER BY UnitsType, OrderId";
            DataTable dt = clsParameterQuery.Fill("SELECT OrderId, UnitsDisplay, UnitsValue FROM Units_S WHERE UnitsFor = ?" + sOrder, clsGlobalVariables.objclsGlobalVariables.sInputConnString, sUnitsFor);
            cmb.DataMode = DataModeEnum.Normal;
            cmb.ClearItems();
            cmb.ColumnHeaders = false;
            cmb.DataSource = dt;
            cmb.DisplayMember = "UnitsDisplay";
            cmb.ValueMember = "UnitsValue";
            cmb.Splits[0].DisplayColumns[0].Visible = false;
            if (cmb.ListCount > 0)
                cmb.SelectedIndex = 0;
        }

        private void FillDensityCombo()
        {
            FillUnitsCombo("Density", cboDensityUnit);
            if (cboFluidType.Text == "Two-Phase")
                FillUnitsCombo("Density", cboLiquidDensityAt90PerSat);
        }

        private void FillMassFluxCombo()
        {
            FillUnitsCombo("MassFlux", cboMassFlux);
        }

        /// <summary>
        /// The two-phase sizing methods of the standard (annex C.2.1 to C.2.3), valued by their
        /// saved TwoPhaseTypeId (1 to 3).
        /// </summary>
        private void FillTwoPhaseType()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("TwoPhaseType", typeof(string));
            dt.Columns.Add("TwoPhaseTypeId", typeof(string));
            dt.Rows.Add("Mass Flux from Direct Integration (C.2.1)", "1");
            dt.Rows.Add("Flashing / Non-Flashing 2-Phase (C.2.2)", "2");
            dt.Rows.Add("Sub-cooled / Saturated Liquid (C.2.3)", "3");
            cboTwoPhaseType.DataMode = DataModeEnum.Normal;
            cboTwoPhaseType.ColumnHeaders = false;
            cboTwoPhaseType.DataSource = dt;
            cboTwoPhaseType.DisplayMember = "TwoPhaseType";
            cboTwoPhaseType.ValueMember = "TwoPhaseTypeId";
            cboTwoPhaseType.Splits[0].DisplayColumns["TwoPhaseTypeId"].Visible = false;
            if (cboTwoPhaseType.SelectedIndex < 0)
                cboTwoPhaseType.SelectedIndex = 0;
        }

        /// <summary>
        /// Fluid types of relief sizing (ids as the Kd table: 1 liquid, 2 gas, 3 steam, 4 two-phase).
        /// </summary>
        private void FillFluidType()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("FluidType", typeof(string));
            dt.Columns.Add("FluidTypeId", typeof(string));
            dt.Rows.Add("Gas", "2");
            dt.Rows.Add("Liquid", "1");
            dt.Rows.Add("Steam", "3");
            dt.Rows.Add("Two-Phase", "4");
            cboFluidType.DataMode = DataModeEnum.Normal;
            cboFluidType.ColumnHeaders = false;
            cboFluidType.DataSource = dt;
            cboFluidType.DisplayMember = "FluidType";
            cboFluidType.ValueMember = "FluidTypeId";
            cboFluidType.Splits[0].DisplayColumns["FluidTypeId"].Visible = false;
            if (cboFluidType.SelectedIndex < 0)
                cboFluidType.SelectedIndex = 0;
        }

        /// <summary>
        /// Brands the user may select, as on the control-valve page; the line item's brand is shown.
        /// </summary>
        private void FillProductBrandUOM()
        {
            clsObjectClass.objclsUserPreferences.FillBrandComboOnSelection(ref cboBrand);
            DataTable dtSel = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection];
            if (dtSel != null && dtSel.Rows.Count > 0 && dtSel.Rows[0]["ProductBrand"] != DBNull.Value)
                cboBrand.SelectedValue = dtSel.Rows[0]["ProductBrand"];
        }

        /// <summary>
        /// Styles of the page from the user's preferences.
        /// </summary>
        private void SetStyle()
        {
            BackColor = clsObjectClass.objCommon.SetFormStyleColor();
            foreach (Control c in pnlSelectionHSRV.Controls)
            {
                if (c is C1Combo)
                    ((C1Combo)c).VisualStyle = clsGlobalVariables.objclsGlobalVariables.cbovs;
            }
        }

        #endregion

        #region Selection state

        /// <summary>
        /// Models 19 and 20 with different cap-type and pressure classes are outside the code:
        /// the non-code note and the code case 2203 choice are shown.
        /// </summary>
        private void NonCodeScenario()
        {
            int iModel = Convert.ToInt32(c1Combo1.SelectedValue);
            int iMin = c1Combo8.SelectedIndex != -1 ? Convert.ToInt32(c1Combo8.SelectedValue) : 0;
            int iMax = c1Combo9.SelectedIndex != -1 ? Convert.ToInt32(c1Combo9.SelectedValue) : 0;
            bool bNonCode = (iModel == 19 || iModel == 20) && iMin != 0 && iMax != 0 && iMin != iMax;
            lblNonCode.Visible = bNonCode;
            chkCodeCase2203.Visible = bNonCode;
            if (!bNonCode)
                chkCodeCase2203.Checked = false;
        }

        /// <summary>
        /// A new valve model: the attribute values (and custom texts) of the previous model are
        /// removed from the selection row.
        /// </summary>
        private void ClearSelectionFromDataset(ref DataSet dsLineItem, int iPreviousValveModel, short iBrandID)
        {
            if (iPreviousValveModel <= 0 || !dsLineItem.Tables.Contains(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection))
                return;
            DataTable dtSel = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection];
            DataTable dtAttr = clsParameterQuery.Fill("SELECT a.AttributeColName FROM ModelConfig mc, Attributes a WHERE mc.AttributeID = a.AttributeID AND mc.ValveModelID = ?",
                clsGlobalVariables.objclsGlobalVariables.sInputConnString, iPreviousValveModel);
            foreach (DataRow dr in dtAttr.Rows)
            {
                string sCol = dr[0].ToString();
                foreach (string c in new[] { sCol, "Custom" + sCol })
                {
                    if (dtSel.Columns.Contains(c))
                        dtSel.Rows[0][c] = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// In a multi-valve set the valve is chosen through its tag; the single-valve combos are
        /// locked, as they are for a locked line item.
        /// </summary>
        public void EnableDisableHSPRVSelection()
        {
            bool bEnable = !chkMultiValve.Checked && !clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked;
            for (int i = 1; i <= 11; i++)
            {
                Control c = pnlSelectionHSRV.Controls.Find("c1Combo" + i, true).FirstOrDefault();
                if (c != null)
                    c.Enabled = bEnable;
            }
            cboValveTag.Enabled = chkMultiValve.Checked;
            btnMultivalve.Visible = chkMultiValve.Checked;
        }

        #endregion

        #region Wired handlers

        private void ShowControlTip(object sender)
        {
            Control c = (Control)sender;
            supValvetooltip.SetToolTip(c, c.Text);
        }

        private void c1Combo1_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void c1Combo2_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void c1Combo3_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void c1Combo4_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void c1Combo5_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void c1Combo6_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void c1Combo7_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void c1Combo8_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void c1Combo9_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void c1Combo10_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void cboValveTag_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void label70_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void lblHS2_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void lblHS3_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void lblHS9_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }
        private void lblHS10_MouseMove(object sender, MouseEventArgs e) { ShowControlTip(sender); }

        /// <summary>
        /// Another valve of the multi-valve set: its line item is opened from the project tree.
        /// </summary>
        private void cboValveTag_TextChanged(object sender, EventArgs e)
        {
            supValvetooltip.SetToolTip(cboValveTag, cboValveTag.Text);
            if (IsDataLoading || !cboValveTag.Enabled || cboValveTag.SelectedValue == null)
                return;
            int iLineIndexId = Convert.ToInt32(cboValveTag.SelectedValue);
            if (iLineIndexId == Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["LineIndexID"]))
                return;
            isValveTagChanged = true;
            try
            {
                clsObjectClass.objfrmSmartSelectMain.SetSelectedTreeNode(iLineIndexId, clsGlobalVariables.objclsGlobalVariables.G_iParentNodeType);
            }
            finally
            {
                isValveTagChanged = false;
            }
        }

        /// <summary>
        /// Multi-valve sizing on or off: kept with the item; the single-valve combos follow.
        /// </summary>
        private void chkMultiValve_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableHSPRVSelection();
            label43.Visible = chkMultiValve.Checked;
            txtTotalCapacity.Visible = chkMultiValve.Checked;
            if (IsDataLoading)
                return;
            DataTable dtSel = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection];
            if (dtSel != null && dtSel.Rows.Count > 0)
                dtSel.Rows[0]["IsMultiValve"] = chkMultiValve.Checked;
            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
        }

        /// <summary>
        /// Empties the service-condition boxes and the calculated area.
        /// </summary>
        private void cmdClearServiceCond_Click(object sender, EventArgs e)
        {
            if (frmMsgBox.Show("Clear all service conditions?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) != DialogResult.Yes)
                return;
            bFromClearServiceConditions = true;
            try
            {
                foreach (TextBox txt in pnlService.Controls.OfType<TextBox>())
                {
                    if (txt.Enabled && !txt.ReadOnly)
                        txt.Text = string.Empty;
                }
                ClearRequiredArea();
                txtPreliminaryArea.Text = string.Empty;
                txtPreliminaryFlow.Text = string.Empty;
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
            }
            finally
            {
                bFromClearServiceConditions = false;
            }
        }

        /// <summary>
        /// Fire-case relief load (the fire sizing dialog returns its flow to this page).
        /// </summary>
        private void btnFireSizing_Click(object sender, EventArgs e)
        {
            // The dialog's lists are refilled as loading (its Load lowers the flag), so their unit
            // handlers do not write the first units over the units saved with the line item.
            objfrmFireSize.IsDataLoading = true;
            objfrmFireSize.InitializeForm();
            objfrmFireSize.StartPosition = FormStartPosition.CenterParent;
            objfrmFireSize.ShowDialog(this);
        }

        /// <summary>
        /// A typed preliminary area is the area the multi-valve selection starts from.
        /// </summary>
        private void txtPreliminaryArea_Leave(object sender, EventArgs e)
        {
            clsObjectClass.objCommon.setDecimalText(txtPreliminaryArea);
            double dArea;
            if (double.TryParse(txtPreliminaryArea.Text, out dArea))
                CalculatedOrificeArea = dArea;
        }

        #endregion
    }
}
