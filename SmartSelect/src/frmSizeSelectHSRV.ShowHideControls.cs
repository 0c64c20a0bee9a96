/*
 * Rearranges the sizing form's fluid-input area to match the fluid type chosen in cboFluidType,
 * and for "Two-Phase" also the method chosen in cboTwoPhaseType. It shows, hides, moves, resizes,
 * enables and relabels controls. It marks required inputs whose text box is empty with a leading
 * "* " and red text. A few shared labels are reused with a different caption per fluid type. Any
 * exception is shown in a message box and written to the error log instead of being thrown.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace SmartSelect
{
   public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {

        /// <summary>
        /// Only sets control properties; it computes no sizing values and returns nothing. It can
        /// be called again after the fluid type, the two-phase method or a required text box
        /// changes, because each branch first writes the unmarked caption and colour and then adds
        /// the red marker if the field is still empty. Controls that only some branches show, such
        /// as chkSaturatedSteam, grpShow or the extra flow rows, are not hidden by the other
        /// branches. Their visibility therefore carries over from earlier calls.
        /// </summary>
        public void ShowHideFormControls()
        {
            // Every property change below runs inside this try, so a failure partway leaves the
            // earlier changes in place and shows the error instead.
            try
            {
                // Reset both reused labels to black before any branch runs, so a red marker from
                // an earlier fluid type does not stay. If the fluid type text matches no branch,
                // these two resets are all the method does.
                lblMolecularWeight.ForeColor = Color.Black;
                label29.ForeColor = Color.Black;
                // The fluid-type tests are exact, case-sensitive string comparisons against the
                // combo's displayed text, so a caption with different spelling or spacing falls
                // through every branch.
                if (cboFluidType.Text == "Gas")
                {
                    // Single-phase fluids take the required capacity from the user, so the field
                    // is enabled here. The Two-Phase branch disables it except for the sub-cooled
                    // method.
                    txtPreliminaryFlow.Enabled = true;
                    // The single-phase layout puts labels on the left and inputs in a column
                    // starting at x=130. The two-phase layout shrinks these combos to width 78 and
                    // moves that column to x=76, so they are resized back here.
                    cboFluidName.Size = new Size(120, 22);
                    txtFluidNameOther.Size = new Size(104, 21);
                    cboFluidType.Size = new Size(120, 22);
                    lblFluidType.Location = new Point(60, 16);
                    cboFluidType.Location = new Point(130, 11);
                    lblFluidName.Location = new Point(57, 40);
                    cboFluidName.Location = new Point(130, 35);
                    // txtFluidNameOther sits at the same point as cboFluidName, so the two overlap
                    // and only one is meant to show at a time.
                    txtFluidNameOther.Location = new Point(130, 35);

                    // For gas, lblMolecularWeight and label29 caption the molecular-weight and k
                    // (Cp/Cv) boxes. Other fluid types give the same two labels other captions.
                    txtKCpCv.Visible = true;

                    // The label is placed at x=14, left of the input column at x=130. Rows step
                    // down about 24 pixels: 60, 83, then 106 for compressibility.
                    lblMolecularWeight.Text = "Molecular Weight";
                    lblMolecularWeight.Location = new Point(14, 64);
                    lblMolecularWeight.ForeColor = Color.Black;
                    lblMolecularWeight.Visible = true;
                    txtMolWeight.Visible = true;
                    txtMolWeight.Location = new Point(130, 60);
                    txtMolWeight.Size = new Size(78, 21);
                    label29.Text = "k (Cp/Cv)";
                    label29.Visible = true;
                    label29.Location = new Point(47, 88);
                    txtKCpCv.Size = new Size(78, 21);
                    txtKCpCv.Location = new Point(130, 83);

                    // lblCompressibility is also reused; the two-phase methods caption it as
                    // specific gravity.
                    lblCompressibility.Text = "Compressibility";
                    lblCompressibility.ForeColor = Color.Black;
                    lblCompressibility.Visible = true;
                    lblCompressibility.Location = new Point(27, 109);
                    txtCompress.Visible = true;
                    txtCompress.Size = new Size(78, 21);
                    txtCompress.Location = new Point(130, 106);

                    lblCompressibility.Visible = true;
                    txtCompress.Visible = true;
                    lblCompressibility.Text = "Compressibility";
                    lblCompressibility.ForeColor = Color.Black;
                    // Required-field rule used throughout: write the plain caption in black, then,
                    // only if the matching text box is empty, prefix "* " and turn it red. For gas
                    // this applies to compressibility; the Steam branch shows compressibility
                    // without this marker.
                    if (txtCompress.Text == string.Empty)
                    {
                        lblCompressibility.ForeColor = Color.Red;
                        lblCompressibility.Text = "* Compressibility";
                    }

                    // The required-capacity label follows the same empty-means-red rule for gas,
                    // liquid, steam and the sub-cooled two-phase method. The other two-phase
                    // methods leave it as it is.
                    lblFlowCapacity1.Text = "Req. Capacity";
                    lblFlowCapacity1.ForeColor = Color.Black;
                    if (txtPreliminaryFlow.Text == string.Empty)
                    {
                        lblFlowCapacity1.Text = "* Req. Capacity";
                        lblFlowCapacity1.ForeColor = Color.Red;
                    }
                    // Steam-only and two-phase-only inputs are hidden for gas: the saturated-steam
                    // temperature row, the viscosity correction factor row and the lblKd label.
                    // chkPRVInstalled is hidden as well.
                    lblTemperature1.Visible = false;
                    txtSatSteam.Visible = false;
                    cboSatSteamUOM.Visible = false;
                    chkPRVInstalled.Visible = false;
                    lblKd.Visible = false;
                    lblViscosityCorrectionFactorKv.Visible = false;
                    txtViscosityCorrectionFactorKv.Visible = false;

                    // The groups stack vertically. Fluid parameters are 145 high. Flow capacity
                    // starts at y=211 and is 48 high, so it ends at 259. Pressure parameters start
                    // at 273 and are 164 high, so they end at 437. The calculated-parameters group
                    // then starts at 438.
                    grpFluidParams.Size = new Size(279, 145);
                    grpFlowCapacity.Location = new Point(2, 211);
                    grpFlowCapacity.Size = new Size(279, 48);
                    grpPressureParams.Location = new Point(3, 273);
                    grpPressureParams.Size = new Size(279, 164);

                    // Single-phase position of the model selector row. Two-phase moves the label
                    // to x=421 and the combo to x=650.
                    lblModelForConfiguration.Location = new Point(191, 489);
                    cboModel.Location = new Point(421, 485);

                    // With the calculated-parameters group shown at x=3 and 279 wide (ending near
                    // x=282), the required-orifice-area box is placed to its right at x=284.
                    gpboxRequiredOrificeArea.Location = new Point(284, 438);
                    grpCalculatedParams.Visible = true;
                    // BringToFront puts the calculated-parameters group above any sibling controls
                    // it overlaps at this position.
                    grpCalculatedParams.BringToFront();
                    grpCalculatedParams.Location = new Point(3, 438);
                    grpCalculatedParams.Size = new Size(279, 89);
                    // The reaction-force row is shown for gas and steam but not set for liquid,
                    // where its whole group is hidden.
                    txtReactionForce.Visible = true;
                    lblReactionForce.Visible = true;
                    lblReactionForceUnit.Visible = true;
                }

                else if (cboFluidType.Text == "Liquid")
                {
                    // The liquid branch repeats the single-phase header layout. Its text-box
                    // heights are 22 rather than the 21 used for gas.
                    txtPreliminaryFlow.Enabled = true;
                    cboFluidName.Size = new Size(120, 22);
                    txtFluidNameOther.Size = new Size(104, 22);
                    cboFluidType.Size = new Size(120, 22);
                    lblFluidType.Location = new Point(60, 16);
                    cboFluidType.Location = new Point(130, 11);
                    lblFluidName.Location = new Point(57, 40);
                    cboFluidName.Location = new Point(130, 35);
                    txtFluidNameOther.Location = new Point(130, 35);

                    // For liquid, lblMolecularWeight captions the specific-gravity box, and the
                    // red marker depends on txtSpecificGravity instead of the molecular-weight
                    // box.
                    lblMolecularWeight.Visible = true;
                    lblMolecularWeight.Text = "Specific Gravity";
                    lblMolecularWeight.Location = new Point(15, 66);
                    lblMolecularWeight.ForeColor = Color.Black;
                    // The check uses the text as it is when this runs. A value typed later does
                    // not clear the marker until this method runs again.
                    if (txtSpecificGravity.Text == string.Empty)
                    {
                        lblMolecularWeight.Text = "* Specific Gravity";
                        lblMolecularWeight.ForeColor = Color.Red;
                    }
                    txtSpecificGravity.Visible = true;
                    txtSpecificGravity.Size = new Size(78, 22);
                    txtSpecificGravity.Location = new Point(130, 62);
                    txtSpecificGravity.Enabled = true;


                    // For liquid, label29 captions the viscosity box, and the viscosity unit combo
                    // sits to its right at x=212.
                    label29.Text = "Viscosity";
                    label29.Visible = true;
                    label29.Location = new Point(60, 90);
                    txtViscosity.Visible = true;
                    txtViscosity.Size = new Size(78, 22);
                    txtViscosity.Location = new Point(130, 86);
                    // The viscosity unit combo is only made visible here; no branch in this method
                    // hides it again.
                    cboViscosity.Visible = true;
                    cboViscosity.Location = new Point(212, 85);


                    // Liquid hides the same steam and two-phase rows as gas.
                    lblTemperature1.Visible = false;
                    txtSatSteam.Visible = false;
                    cboSatSteamUOM.Visible = false;
                    chkPRVInstalled.Visible = false;
                    lblKd.Visible = false;
                    lblViscosityCorrectionFactorKv.Visible = false;
                    txtViscosityCorrectionFactorKv.Visible = false;
                    lblFlowCapacity1.Text = "Req. Capacity";
                    lblFlowCapacity1.ForeColor = Color.Black;
                    if (txtPreliminaryFlow.Text == string.Empty)
                    {
                        lblFlowCapacity1.Text = "* Req. Capacity";
                        lblFlowCapacity1.ForeColor = Color.Red;
                    }

                    // The liquid groups are 276 wide instead of 279 but have the same heights and
                    // y positions as gas, so the stack still ends at y=437.
                    grpFluidParams.Size = new Size(276, 145);
                    grpFlowCapacity.Location = new Point(2, 211);
                    grpFlowCapacity.Size = new Size(276, 48);
                    grpPressureParams.Location = new Point(3, 273);
                    grpPressureParams.Size = new Size(276, 164);

                    lblModelForConfiguration.Location = new Point(191, 489);
                    cboModel.Location = new Point(421, 485);
                    // With the calculated-parameters group hidden, the required-orifice-area box
                    // moves left to x=162 instead of x=284.
                    gpboxRequiredOrificeArea.Location = new Point(162, 438);
                    // Liquid sizing shows no calculated parameters, so the whole group, including
                    // the reaction-force row, is hidden.
                    grpCalculatedParams.Visible = false;
                    grpCalculatedParams.Location = new Point(3, 438);
                }
                else if (cboFluidType.Text == "Steam")
                {
                    // Steam does not resize or move txtFluidNameOther, so it keeps whatever size
                    // and position the last branch gave it.
                    txtPreliminaryFlow.Enabled = true;
                    cboFluidName.Size = new Size(120, 22);
                    cboFluidType.Size = new Size(120, 22);
                    lblFluidType.Location = new Point(60, 16);
                    cboFluidType.Location = new Point(130, 11);
                    lblFluidName.Location = new Point(57, 40);
                    cboFluidName.Location = new Point(130, 35);

                    // Steam uses the same molecular weight, k (Cp/Cv) and compressibility rows as
                    // gas. Only the label x position differs (20 instead of 14).
                    txtKCpCv.Visible = true;

                    lblMolecularWeight.Text = "Molecular Weight";
                    lblMolecularWeight.Location = new Point(20, 64);
                    lblMolecularWeight.ForeColor = Color.Black;
                    lblMolecularWeight.Visible = true;
                    txtMolWeight.Visible = true;
                    txtMolWeight.Location = new Point(130, 60);
                    txtMolWeight.Size = new Size(78, 21);
                    label29.Text = "k (Cp/Cv)";
                    label29.Visible = true;
                    label29.Location = new Point(47, 88);
                    txtKCpCv.Size = new Size(78, 21);
                    txtKCpCv.Location = new Point(130, 83);

                    // Unlike gas, the steam branch writes the compressibility caption in black
                    // with no check for an empty box.
                    lblCompressibility.Text = "Compressibility";
                    lblCompressibility.ForeColor = Color.Black;
                    lblCompressibility.Visible = true;
                    lblCompressibility.Location = new Point(27, 109);
                    txtCompress.Visible = true;
                    txtCompress.Size = new Size(78, 22);
                    txtCompress.Location = new Point(130, 106);

                    // The saturated-steam check box sits below the compressibility row at y=127,
                    // inside the fluid-parameter area.
                    chkSaturatedSteam.Visible = true;
                    chkSaturatedSteam.Location = new Point(100, 127);

                    lblFlowCapacity1.Text = "Req. Capacity";
                    lblFlowCapacity1.ForeColor = Color.Black;
                    if (txtPreliminaryFlow.Text == string.Empty)
                    {
                        lblFlowCapacity1.Text = "* Req. Capacity";
                        lblFlowCapacity1.ForeColor = Color.Red;
                    }
                    // Only steam shows the saturated-steam temperature row; every other branch
                    // hides these three controls.
                    lblTemperature1.Visible = true;
                    txtSatSteam.Visible = true;
                    cboSatSteamUOM.Visible = true;
                    chkPRVInstalled.Visible = false;
                    lblKd.Visible = false;
                    lblViscosityCorrectionFactorKv.Visible = false;
                    txtViscosityCorrectionFactorKv.Visible = false;

                    // Same model-row position as gas and liquid.
                    lblModelForConfiguration.Location = new Point(191, 489);
                    cboModel.Location = new Point(421, 485);

                    // The fluid-parameter group is set twice; the later height of 147 is the one
                    // in effect after this branch.
                    grpFluidParams.Size = new Size(276, 160);

                    grpFluidParams.Size = new Size(276, 147);
                    grpFlowCapacity.Location = new Point(2, 211);
                    grpFlowCapacity.Size = new Size(276, 48);
                    grpPressureParams.Location = new Point(3, 273);
                    grpPressureParams.Size = new Size(276, 164);

                    // As for gas, the orifice box sits right of the visible calculated-parameters
                    // group and the reaction-force row is shown.
                    gpboxRequiredOrificeArea.Location = new Point(284, 438);
                    grpCalculatedParams.Visible = true;
                    grpCalculatedParams.Location = new Point(3, 438);
                    txtReactionForce.Visible = true;
                    lblReactionForce.Visible = true;
                    lblReactionForceUnit.Visible = true;

                }

                else if (cboFluidType.Text == "Two-Phase")
                {
                    // Two-phase disables the required-capacity box. Only the sub-cooled method
                    // below enables it again.
                    txtPreliminaryFlow.Enabled = false;
                    // These three helpers run before the layout changes on every call with
                    // "Two-Phase", whichever method is selected. They fill the density, mass-flux
                    // and specific-volume unit combos.
                    FillDensityCombo();
                    FillMassFluxCombo();
                    FillSpecificeVolume();

                    // The two-phase header is narrower so the method combo fits beside the fluid
                    // type. Fluid type moves to x=76 at width 78, and cboTwoPhaseType goes to
                    // x=155 at width 115.
                    cboTwoPhaseType.Location = new Point(155, 13);
                    cboFluidName.Size = new Size(78, 22);
                    txtFluidNameOther.Size = new Size(62, 22);
                    cboFluidType.Size = new Size(78, 22);
                    // Labels move to x=5 to match the narrower input column starting at x=76.
                    lblFluidType.Location = new Point(5, 18);
                    cboFluidType.Location = new Point(76, 13);
                    cboTwoPhaseType.Visible = true;
                    cboTwoPhaseType.Size = new Size(115, 22);
                    lblFluidName.Location = new Point(5, 44);
                    cboFluidName.Location = new Point(76, 38);
                    txtFluidNameOther.Location = new Point(76, 38);

                    // Shared two-phase visibility: the steam temperature row is hidden and the
                    // viscosity correction factor row is shown. Each of those two controls is set
                    // visible twice with the same value.
                    lblTemperature1.Visible = false;
                    txtSatSteam.Visible = false;
                    cboSatSteamUOM.Visible = false;
                    lblViscosityCorrectionFactorKv.Visible = true;
                    txtViscosityCorrectionFactorKv.Visible = true;
                    chkPRVInstalled.Visible = false;
                    lblKd.Visible = false;
                    lblViscosityCorrectionFactorKv.Visible = true;
                    txtViscosityCorrectionFactorKv.Visible = true;
                    // The calculated-parameters group is hidden for every two-phase method, but
                    // the orifice box stays at x=284.
                    gpboxRequiredOrificeArea.Location = new Point(284, 438);
                    grpCalculatedParams.Visible = false;
                    // The model row shifts right for two-phase: the label goes to x=421 and the
                    // combo to x=650.
                    lblModelForConfiguration.Location = new Point(421, 490);
                    cboModel.Location = new Point(650, 485);

                    // The method tests compare the combo's full displayed caption exactly, section
                    // reference included. Any other text skips all three layouts and leaves only
                    // the shared settings above and below.
                    if (cboTwoPhaseType.Text == "Mass Flux from Direct Integration (C.2.1)")
                    {
                        // The liquid-at-inlet check box is placed beside the fluid name, at y=40,
                        // only for this method.
                        chkLiquidAtInlet.Visible = true;
                        chkLiquidAtInlet.Location = new Point(154, 40);
                        lblFluidPropertiesTwoPhaseGas.Visible = true;
                        lblFluidPropertiesTwoPhaseLiquid.Visible = true;
                        // Column headers for the gas and liquid values. Each property row below
                        // has a gas box at x=90 and a liquid box at x=153, with a unit combo at
                        // x=215.
                        lblFluidPropertiesTwoPhaseGas.Location = new Point(90, 60);
                        lblFluidPropertiesTwoPhaseLiquid.Location = new Point(160, 60);
                        label29.Text = "k (Cp/Cv)";
                        label29.Location = new Point(5, 78);
                        txtKCpCv.Visible = true;
                        txtKCpCv.Size = new Size(60, 21);
                        txtKCpCv.Location = new Point(90, 76);
                        // Density
                        rdoDensity.Visible = true;
                        // Density and specific volume are offered as radio choices on rows y=100
                        // and y=123, each with a gas value, a liquid value and a unit.
                        rdoDensity.Location = new Point(5, 100);
                        txtDensity1.Visible = true;
                        txtDensity1.Location = new Point(90, 100);
                        txtDensity1.Size = new Size(60, 21);
                        txtDensity2.Visible = true;
                        txtDensity2.Size = new Size(60, 21);
                        txtDensity2.Location = new Point(153, 100);
                        cboDensityUnit.Size = new Size(52, 21);
                        cboDensityUnit.Visible = true;
                        cboDensityUnit.Location = new Point(215, 100);
                        // Density is preselected and both specific-volume boxes are disabled, so
                        // only the density pair can be typed.
                        rdoDensity.Checked = true;
                        txtSpecificVolume1.Enabled = false;
                        txtSpecificVolume2.Enabled = false;
                        rdoDensity.Checked = true;
                        // Specific Volume
                        rdoSpecificVolume.Visible = true;
                        rdoSpecificVolume.Location = new Point(5, 123);
                        // For this method the specific-volume radio button itself is disabled, so
                        // the user cannot switch away from density. The Flashing method leaves it
                        // as it is.
                        rdoSpecificVolume.Enabled = false;
                        txtSpecificVolume1.Visible = true;
                        txtSpecificVolume1.Location = new Point(90, 123);
                        txtSpecificVolume1.Size = new Size(60, 21);
                        txtSpecificVolume2.Visible = true;
                        txtSpecificVolume2.Size = new Size(60, 21);
                        txtSpecificVolume2.Location = new Point(153, 123);
                        cboSpecificVolume.Size = new Size(52, 21);
                        cboSpecificVolume.Visible = true;
                        cboSpecificVolume.Location = new Point(215, 123);
                        //Specific gravity
                        lblCompressibility.Text = "Specific gravity";
                        lblCompressibility.ForeColor = Color.Black;
                        lblCompressibility.Location = new Point(3, 150);
                        txtSpecificGravity.Visible = true;
                        txtSpecificGravity.Location = new Point(153, 146);
                        txtSpecificGravity.Size = new Size(60, 21);

                        //Mass Flux
                        lblMolecularWeight.Text = "Mass Flux";
                        lblMolecularWeight.ForeColor = Color.Black;
                        // For this method lblMolecularWeight captions the mass-flux box and turns
                        // red when txtMassFluxTwoPhase is empty.
                        if (txtMassFluxTwoPhase.Text == string.Empty)
                        {
                            lblMolecularWeight.Text = "* Mass Flux";
                            lblMolecularWeight.ForeColor = Color.Red;
                        }
                        lblMolecularWeight.Visible = true;
                        lblMolecularWeight.Location = new Point(30, 182);
                        txtMassFluxTwoPhase.Visible = true;
                        txtMassFluxTwoPhase.Size = new Size(80, 21);
                        txtMassFluxTwoPhase.Location = new Point(120, 182);
                        cboMassFlux.Size = new Size(65, 21);
                        cboMassFlux.Visible = true;
                        cboMassFlux.Location = new Point(205, 182);

                        // Two-phase stack: fluid parameters are 209 high. Flow capacity starts at
                        // y=275 and is 85 high (ending at 360) to hold three capacity rows.
                        // Pressure parameters start at y=370.
                        grpFluidParams.Size = new Size(276, 209);
                        grpFlowCapacity.Location = new Point(3, 275);
                        grpFlowCapacity.Size = new Size(276, 85);
                        grpPressureParams.Location = new Point(3, 370);
                        grpPressureParams.Size = new Size(276, 163);

                        // The second and third required-capacity rows are shown for the
                        // direct-integration and flashing methods. Nothing in this method hides
                        // them again.
                        lblFlowCapacity2.Visible = true;
                        txtReqPressFlow2.Visible = true;
                        cboReqPFlowUOM2.Visible = true;
                        lblFlowCapacity3.Visible = true;
                        txtReqPressFlow3.Visible = true;
                        cboReqPFlowUOM3.Visible = true;
                        // grpShow is moved here and made visible after the method tests, for every
                        // two-phase method.
                        grpShow.Location = new Point(10, 166);
                    }
                    else if (cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                    {
                        // The flashing method reuses the density and specific-volume rows of
                        // direct integration. It neither preselects density nor disables the
                        // specific-volume controls.
                        lblFluidPropertiesTwoPhaseGas.Visible = true;
                        lblFluidPropertiesTwoPhaseLiquid.Visible = true;
                        lblFluidPropertiesTwoPhaseGas.Location = new Point(90, 60);
                        lblFluidPropertiesTwoPhaseLiquid.Location = new Point(160, 60);
                        label29.Text = "k (Cp/Cv)";
                        label29.Location = new Point(5, 78);
                        txtKCpCv.Visible = true;
                        txtKCpCv.Size = new Size(60, 21);
                        txtKCpCv.Location = new Point(90, 76);
                        // Density
                        rdoDensity.Visible = true;
                        rdoDensity.Location = new Point(5, 100);
                        txtDensity1.Visible = true;
                        txtDensity1.Location = new Point(90, 100);
                        txtDensity1.Size = new Size(60, 21);
                        txtDensity2.Visible = true;
                        txtDensity2.Size = new Size(60, 21);
                        txtDensity2.Location = new Point(153, 100);
                        cboDensityUnit.Size = new Size(52, 21);
                        cboDensityUnit.Visible = true;
                        cboDensityUnit.Location = new Point(215, 100);
                        // Specific Volume
                        rdoSpecificVolume.Visible = true;
                        rdoSpecificVolume.Location = new Point(5, 123);
                        // The specific-volume boxes are shown here, but their Enabled state is not
                        // set in this branch and stays as the last call left it.
                        txtSpecificVolume1.Visible = true;
                        txtSpecificVolume1.Location = new Point(90, 123);
                        txtSpecificVolume1.Size = new Size(60, 21);
                        txtSpecificVolume2.Visible = true;
                        txtSpecificVolume2.Size = new Size(60, 21);
                        txtSpecificVolume2.Location = new Point(153, 123);
                        cboSpecificVolume.Size = new Size(52, 21);
                        cboSpecificVolume.Visible = true;
                        cboSpecificVolume.Location = new Point(215, 123);
                        //Specific gravity
                        lblCompressibility.Visible = true;
                        lblCompressibility.Location = new Point(3, 150);
                        lblCompressibility.ForeColor = Color.Black;
                        lblCompressibility.Text = "Sp. gravity";
                        if (txtSpecificGravity.Text == string.Empty)
                        {
                            lblCompressibility.ForeColor = Color.Red;
                            lblCompressibility.Text = "* Sp. gravity";
                        }
                        txtSpecificGravity.Visible = true;
                        txtSpecificGravity.Size = new Size(60, 21);
                        txtSpecificGravity.Location = new Point(90, 147);
                        //Combined Sp.Vol.
                        lblMolecularWeight.Visible = true;
                        lblMolecularWeight.Text = "Combined Sp.Vol@90% P1";
                        lblMolecularWeight.ForeColor = Color.Black;
                        if (txtCombinedSpvol90P1.Text == string.Empty)
                        {
                            lblMolecularWeight.ForeColor = Color.Red;
                            lblMolecularWeight.Text = "*Combined Sp.Vol@90% P1";
                        }
                        lblMolecularWeight.Location = new Point(2, 177);
                        txtCombinedSpvol90P1.Visible = true;
                        txtCombinedSpvol90P1.Location = new Point(165, 177);
                        txtCombinedSpvol90P1.Size = new Size(60, 21);
                        cboCombinedSpVol90P1.Visible = true;
                        cboCombinedSpVol90P1.Location = new Point(227, 177);
                        cboCombinedSpVol90P1.Size = new Size(45, 21);

                        // A second combined specific-volume row at the inlet sits at y=200, 23
                        // pixels below the 90% row.
                        lblCombinedSpVolAtInlet.Visible = true;
                        lblCombinedSpVolAtInlet.Location = new Point(2, 200);
                        txtCombinedSpvolInlet.Visible = true;
                        txtCombinedSpvolInlet.Location = new Point(165, 200);
                        txtCombinedSpvolInlet.Size = new Size(60, 21);
                        cbocombinedspvolInlet.Visible = true;
                        cbocombinedspvolInlet.Location = new Point(227, 200);
                        cbocombinedspvolInlet.Size = new Size(45, 21);
                        // The inlet row's unit combo is disabled, so only its value box accepts
                        // input.
                        cbocombinedspvolInlet.Enabled = false;

                        lblFlowCapacity2.Visible = true;
                        txtReqPressFlow2.Visible = true;
                        cboReqPFlowUOM2.Visible = true;
                        lblFlowCapacity3.Visible = true;
                        txtReqPressFlow3.Visible = true;
                        cboReqPFlowUOM3.Visible = true;

                        // The fluid group grows to 227 to fit the two combined-volume rows. Flow
                        // capacity moves down to y=285 (ending at 370), and pressure parameters
                        // also start at y=370 with height 160.
                        grpFluidParams.Size = new Size(276, 227);
                        grpFlowCapacity.Location = new Point(3, 285);
                        grpFlowCapacity.Size = new Size(276, 85);
                        grpPressureParams.Location = new Point(3, 370);
                        grpPressureParams.Size = new Size(276, 160);
                        grpShow.Location = new Point(10, 164);
                    }
                    else if (cboTwoPhaseType.Text == "Sub-cooled / Saturated Liquid (C.2.3)")
                    {
                        // The sub-cooled method re-enables the required capacity that the shared
                        // two-phase setup disabled, and it shows only the single capacity row.
                        txtPreliminaryFlow.Enabled = true;
                        label29.Text = "k (Cp/Cv)";
                        label29.Location = new Point(45, 67);
                        txtKCpCv.Visible = true;
                        txtKCpCv.Location = new Point(140, 65);
                        txtKCpCv.Size = new Size(78, 22);

                        // lblMolecularWeight captions vapor pressure here and is marked red when
                        // txtVaporPressure is empty. Inputs use a wider column at x=140 with units
                        // at x=220.
                        lblMolecularWeight.Visible = true;
                        lblMolecularWeight.Text = "Vapor Pressure";
                        lblMolecularWeight.ForeColor = Color.Black;
                        if (txtVaporPressure.Text == string.Empty)
                        {
                            lblMolecularWeight.Text = "* Vapor Pressure";
                            lblMolecularWeight.ForeColor = Color.Red;
                        }
                        lblMolecularWeight.Location = new Point(30, 94);
                        txtVaporPressure.Visible = true;
                        txtVaporPressure.Size = new Size(78, 21);
                        txtVaporPressure.Location = new Point(140, 91);
                        cboVaporPressureTwoPhase.Visible = true;
                        cboVaporPressureTwoPhase.Size = new Size(50, 21);
                        cboVaporPressureTwoPhase.Location = new Point(220, 91);

                        // The inlet liquid-density radio is preselected and carries its own red
                        // marker, based on txtLiquidDensityTwoPhaseSubCooled being empty.
                        rdoLiqDnstAtInlet.Text = "Liq.Dnst. @Inlet";
                        rdoLiqDnstAtInlet.Checked = true;
                        rdoLiqDnstAtInlet.ForeColor = Color.Black;
                        if (txtLiquidDensityTwoPhaseSubCooled.Text == string.Empty)
                        {
                            rdoLiqDnstAtInlet.Text = "* Liq.Dnst. @Inlet";
                            rdoLiqDnstAtInlet.ForeColor = Color.Red;
                        }
                        rdoLiqDnstAtInlet.Visible = true;
                        txtLiquidDensityTwoPhaseSubCooled.Visible = true;
                        cboDensityUnit.Visible = true;
                        txtLiquidDensityTwoPhaseSubCooled.Location = new Point(140, 117);
                        txtLiquidDensityTwoPhaseSubCooled.Size = new Size(78, 21);
                        cboDensityUnit.Size = new Size(50, 21);
                        cboDensityUnit.Location = new Point(220, 120);

                        // The liquid specific-volume alternative is shown but disabled: its box,
                        // its radio button and cboSoVolAt90PerSat. Only the density inputs stay
                        // editable.
                        txtLiquidSpecifiVolumeTPSC.Enabled = false;
                        cboSoVolAt90PerSat.Enabled = false;
                        rdoLiquidSpecificVolume.Visible = true;
                        rdoLiquidSpecificVolume.Enabled = false;
                        txtLiquidSpecifiVolumeTPSC.Visible = true;
                        txtLiquidSpecifiVolumeTPSC.Size = new Size(78, 21);
                        txtLiquidSpecifiVolumeTPSC.Location = new Point(140, 142);
                        cboSpecificVolume.Visible = true;
                        cboSpecificVolume.Size = new Size(50, 21);
                        cboSpecificVolume.Location = new Point(220, 145);

                        lblCompressibility.Visible = true;
                        lblCompressibility.Text = "Specific gravity";
                        lblCompressibility.ForeColor = Color.Black;
                        if (txtSpecificGravity.Text == string.Empty)
                        {
                            lblCompressibility.Text = "* Sp. gravity";
                            lblCompressibility.ForeColor = Color.Red;
                        }
                        lblCompressibility.Location = new Point(30, 170);
                        txtSpecificGravity.Visible = true;
                        txtSpecificGravity.Location = new Point(140, 167);
                        txtSpecificGravity.Size = new Size(78, 21);

                        // The liquid density at 90% saturation is preselected and placed at x=155
                        // at y=200, inside the sub-cooled group shown below.
                        rdoTwoPLiqDensity90Sat.Visible = true;
                        rdoTwoPLiqDensity90Sat.Checked = true;
                        txtTwoPLiqDensity90Sat.Visible = true;
                        txtTwoPLiqDensity90Sat.Location = new Point(155, 200);
                        txtTwoPLiqDensity90Sat.Size = new Size(63, 21);
                        cboLiquidDensityAt90PerSat.Visible = true;
                        cboLiquidDensityAt90PerSat.Size = new Size(50, 21);
                        cboLiquidDensityAt90PerSat.Location = new Point(220, 200);

                        // The specific volume at 90% saturation is shown with its box and radio
                        // button disabled.
                        txtTwoPSpVol90Sat.Enabled = false;
                        rdoTwoPSpVol90Sat.Visible = true;
                        rdoTwoPSpVol90Sat.Enabled = false;
                        txtTwoPSpVol90Sat.Visible = true;
                        txtTwoPSpVol90Sat.Location = new Point(155, 224);
                        txtTwoPSpVol90Sat.Size = new Size(63, 21);
                        cboSoVolAt90PerSat.Visible = true;
                        cboSoVolAt90PerSat.Size = new Size(50, 21);
                        cboSoVolAt90PerSat.Location = new Point(220, 224);

                        // The sub-cooled method applies the required-capacity marker itself,
                        // because it uses the single capacity row like the single-phase types.
                        lblFlowCapacity1.Text = "Req. Capacity";
                        lblFlowCapacity1.ForeColor = Color.Black;
                        if (txtPreliminaryFlow.Text == string.Empty)
                        {
                            lblFlowCapacity1.Text = "* Req. Capacity";
                            lblFlowCapacity1.ForeColor = Color.Red;
                        }
                        // The fluid group is 250 high. Flow capacity starts at y=320 with height
                        // 40, so it ends at 360. Pressure parameters start at y=370.
                        grpFluidParams.Size = new Size(276, 250);
                        grpFlowCapacity.Location = new Point(3, 320);
                        grpFlowCapacity.Size = new Size(276, 40);
                        grpShow.Location = new Point(10, 183);
                        // grpTwoPhaseSubCooled is shown at y=195 to hold the 90%-saturation rows.
                        // It is only made visible here and is not hidden by other branches.
                        grpTwoPhaseSubCooled.Visible = true;
                        grpTwoPhaseSubCooled.Location = new Point(3, 195);
                        grpPressureParams.Location = new Point(3, 370);
                        grpPressureParams.Size = new Size(276, 163);

                        // grpTwoPhaserdo is shown at y=110, behind the inlet density and
                        // specific-volume rows.
                        grpTwoPhaserdo.Visible = true;
                        grpTwoPhaserdo.Location = new Point(5, 110);


                    }


                    // These run for every two-phase call after the method-specific layout, even
                    // when the method text matches none of the three branches.
                    grpShow.Visible = true;
                    label29.Visible = true;
                    lblCompressibility.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown with the method name appended straight after it.
                frmMsgBox.Show(ex.Message + "ShowHideFormControls", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                // The exception is also written to the error log with the form and method names,
                // so a failed layout does not leave the form's event handler.
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "ShowHideFormControls");
            }

        }
   }
}
