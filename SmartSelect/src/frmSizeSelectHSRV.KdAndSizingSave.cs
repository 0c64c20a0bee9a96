/*
 * Keeps row 0 of the service-condition table in the shared line-item dataset in step with the
 * sizing form. It sets a fixed discharge coefficient by fluid type, sums the three back-pressure
 * parts, and clears computed sizing results when inputs change. It also copies entered values,
 * units and computed parameters into that row. Every write goes to Rows[0] of the table named by
 * sServiceConditionTableName, so that table needs at least one row before any of these methods
 * runs. SetKdValue writes a fixed Kd, and SaveSizingDataToDsLineItem later replaces it with the
 * parameter object's value when the fluid type matches exactly. Three of the four methods catch
 * every exception, show its message with the method name appended, and log it; ClearRequiredArea
 * has no handler.
 */
namespace SmartSelect
{
    using C1.Win.C1Chart;
    using C1.Win.C1Command;
    using C1.Win.C1Input;
    using C1.Win.C1List;
    using C1.Win.C1SuperTooltip;
    using C1.Win.C1TrueDBGrid;
    using FarPoint.Win.Spread;
    using MelvoLin;
    using SmartSelect.Classes;
    using clsException = SmartSelect.Classes.clsException;
    using QuaroDor;
    using static QuaroDor.Sizing_DataStructures;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmSizeSelectHSRV : Form
    {
        /// <summary>
        /// Stamps a fixed Kd onto the label, the PRV flag and the row, chosen by fluid type. Gas
        /// and steam are matched ignoring case and get 0.878. Liquid matches only the exact text
        /// "Liquid" and gets 0.65. Any other text, such as "Two-Phase", leaves the label, flag and
        /// row unchanged.
        /// </summary>
        public void SetKdValue()
        {
            try
            {
                if (cboFluidType.Text.ToUpper() == "GAS" || cboFluidType.Text.ToUpper() == "STEAM")
                {
                    this.objSizing_HydroPRV.b_isPRVInstall = true;
                    this.lblKd.Text = "Kd = 0.878";
                    // Kd and the install flag stay in the row until SaveSizingDataToDsLineItem
                    // overwrites Kd from objHydroPRVParameters for a matching fluid type.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Kd"] = 0.878;
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsPRVInstalled"] = true;

                }
                else if (cboFluidType.Text == "Liquid")
                {
                    this.objSizing_HydroPRV.b_isPRVInstall = true;
                    this.lblKd.Text = "Kd = 0.65";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Kd"] = 0.65;
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsPRVInstalled"] = true;
                }

            }
            catch (Exception ex)
            {
                // The exception text and the method name are joined with no separator. The method
                // then returns normally, so a caller cannot tell that the write failed.
                frmMsgBox.Show(ex.Message + "SetKdValue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "SetKdValue");
            }
        }

        /// <summary>
        /// Total back pressure is the plain sum of built-up, constant superimposed and variable
        /// superimposed. For example, 10, 5 and 2.5 give "17.5". The three numbers are added as
        /// typed, and their unit boxes are not consulted.
        /// </summary>
        public void CalculateTotalBackPressure()
        {
            try
            {
                // If any of the three boxes is empty, nothing changes: the total keeps its old
                // text and its enabled state.
                if (!string.IsNullOrEmpty(txtBuildup.Text) && !string.IsNullOrEmpty(txtConstSuper.Text) && !string.IsNullOrEmpty(txtVarSuper.Text))
                {
                    txtTotalBackPress.Text = (Convert.ToDouble(txtBuildup.Text) + Convert.ToDouble(txtConstSuper.Text) + Convert.ToDouble(txtVarSuper.Text)).ToString();
                    // The box is disabled once it holds a derived value so it cannot be typed
                    // over; nothing in this method enables it again.
                    txtTotalBackPress.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "CalculateTotalBackPressure", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "CalculateTotalBackPressure");
            }
        }

        /// <summary>
        /// Discards results of an earlier sizing. It runs only when data is not loading, the call
        /// is not from the clear-service-conditions path, the preliminary area is not blank and the
        /// selection is initialized. Because it empties the preliminary area, a repeat call does
        /// nothing until a new area is filled in. There is no try/catch, so errors reach the
        /// caller.
        /// </summary>
        public void ClearRequiredArea()
        {
            if (!this.IsDataLoading && !this.bFromClearServiceConditions &&  (this.txtPreliminaryArea.Text.Trim() != "" && this.iquaroDorSelectionInitialize))
            {
                this.txtRequiredArea.Text = "";
                this.txtPreliminaryArea.Text = "";
                this.txtNoise.Text = "";
                this.txtNoise100.Text = "";
                this.txtReactionForce.Text = "";
                // The multi-valve box is unchecked only when it is checked.
                if (chkMultiValve.Checked)
                {
                    chkMultiValve.Checked = false;
                }
            }
        }
 

        /// <summary>
        /// Copies form state into row 0. One try covers the whole method, so if a parse fails
        /// partway, the columns before that line are already updated and the later ones keep their
        /// old values.
        /// </summary>
        public void SaveSizingDataToDsLineItem()
        {
            try
            {
                // A blank numeric box is stored as 0, not DBNull; for example, an empty
                // compressibility box gives 0.0. Non-numeric text throws and stops the copy here.
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Compressibility"] = Convert.ToDouble(this.txtCompress.Text == "" ? "0" : this.txtCompress.Text);
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["AtmPress"] = Convert.ToDouble(this.txtAtmPress.Text == "" ? "0" : this.txtAtmPress.Text);
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MolecularWt"] = Convert.ToDouble(this.txtMolWeight.Text == "" ? "0" : this.txtMolWeight.Text);
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["K"] = Convert.ToDouble(this.txtKCpCv.Text == "" ? "0" : this.txtKCpCv.Text);
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SpecificGravity"] = Convert.ToDouble(this.txtSpecificGravity.Text == "" ? "0" : this.txtSpecificGravity.Text);
                // Unit columns take each combo box's SelectedValue as it is, not its displayed
                // text.
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["AtmPressUOM"] = this.cboAtmPressUOM.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SystemMAWPUOM"] = this.cboSysMAWPUOM.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OperatingPressUOM"] = this.cboOpPressUOM.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SetPressUOM"] = this.cboSetPUOM.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OverPressUOM"] = this.cboOverPUOM.SelectedValue;
                // Inlet pressure and its unit come from objHydroPRVParameters rather than a text
                // box, so they hold whatever that object last received.
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["InletPress"] = this.objHydroPRVParameters.P1;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["InletPressUOM"] = this.objHydroPRVParameters.P1Unit;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SatTempUOM"] = this.cboSatSteamUOM.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["RelievingTempUOM"] = this.cboRelievUOM.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OperatingTempUOM"] = this.cboOperateUOM.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MinDesignTempUOM"] = this.cboMinDesUOM.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MaxDesignTempUOM"] = this.cboMaxDesUOM.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["BuiltUpBackPressureUOM"] = this.cboBuiltUp.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["ConstSuperimposedPressUOM"] = this.cboConstSuper.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["VarSuperimposedPressUOM"] = this.cboVarSuper.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["TotalBackPressUOM"] = this.cboTotalBackP.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["InletLossUOM"] = this.cboInletLossPer.SelectedValue;
                // Required and preliminary areas are written from their boxes. After
                // ClearRequiredArea empties them, the row stores DBNull for them.
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["RequiredArea"] = string.IsNullOrEmpty(this.txtRequiredArea.Text) ? (object)DBNull.Value : Convert.ToDouble(txtRequiredArea.Text);
               
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["PreliminaryArea"] = string.IsNullOrEmpty(txtPreliminaryArea.Text) ? (object)DBNull.Value : Convert.ToDouble(txtPreliminaryArea.Text);

                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["RequiredAreaUOM"] = this.cboRequiredArea.SelectedValue;
                // A blank box leaves the stored preliminary flow untouched. A value that parses to
                // infinity is stored as 0, and so is the literal "NaN"; otherwise the parsed
                // number is stored, for example "12.5" gives 12.5.
                if (!string.IsNullOrEmpty(this.txtPreliminaryFlow.Text))
                {
                    if (double.IsInfinity(Convert.ToDouble(this.txtPreliminaryFlow.Text.Trim())) && this.txtPreliminaryFlow.Text.Trim() != string.Empty)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["PreliminaryFlow"] = 0;

                    }
                    else
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["PreliminaryFlow"] = txtPreliminaryFlow.Text == "NaN" ? 0 : Convert.ToDouble(this.txtPreliminaryFlow.Text);
                    }
                }
                // The else pairs with the inner if, so both branches run only when the box has
                // text. Trimmed "Infinity" or "NaN" in any case stores DBNull, whereas preliminary
                // flow stores 0 for the same inputs.
                if(!string.IsNullOrEmpty(this.txtReqPressFlow.Text))
                    if (this.txtReqPressFlow.Text.Trim() =="Infinity" || this.txtReqPressFlow.Text.ToUpper() =="NAN")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FlowRate"] =DBNull.Value;
                    }
                    else
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FlowRate"] = Convert.ToDouble(this.txtReqPressFlow.Text);
                    }
                

                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FlowRateUOM"] = this.cboReqPFlowUOM.SelectedValue;
                // Correction factors, reaction force and noise are read from the parameter object,
                // so they reflect its last calculation rather than the text boxes.
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Kc"] = this.objHydroPRVParameters.Kc;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Kb"] = this.objHydroPRVParameters.Kb;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Kv"] = this.objHydroPRVParameters.Kv;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Kw"] = this.objHydroPRVParameters.Kw;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["ReactionForce"] = this.objHydroPRVParameters.F;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["ReactionForceUOM"] = this.objHydroPRVParameters.FUOM;
                // A noise value whose text form is "NaN" is stored as 0.
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Noise"] = this.objHydroPRVParameters.Lp.ToString() == "NaN" ? 0 : this.objHydroPRVParameters.Lp;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["NoiseUOM"] = this.objHydroPRVParameters.LpUOM;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Noise100ft"] = this.objHydroPRVParameters.L100.ToString()== "NaN" ? 0 : this.objHydroPRVParameters.L100;
                // Fluid type is compared exactly and case-sensitively here. Each match replaces
                // the fixed Kd that SetKdValue wrote; any other text leaves the row's Kd as it
                // was.
                if (this.cboFluidType.Text == "Gas")
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Kd"] = this.objHydroPRVParameters.Kd_Gas;
                else if (this.cboFluidType.Text == "Liquid")
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Kd"] = this.objHydroPRVParameters.Kd_Liquid;
                else if (this.cboFluidType.Text == "Steam")
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Kd"] = this.objHydroPRVParameters.Kd_Steam;
                else if (this.cboFluidType.Text == "Two-Phase")
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Kd"] = this.objHydroPRVParameters.Kd_TwoPhase;
                }
                    
                // Two-phase unit columns are written whatever the fluid type is.
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["CombinedSpecVolAt90PerP1UOM_Tphase"] = this.cboCombinedSpVol90P1.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["CombinedSpecVolAtInletUOM_Tphase"] = this.cbocombinedspvolInlet.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["VaporPressureUOM_Tphase"] = this.cboVaporPressureTwoPhase.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MassFluxUOM"] = this.cboMassFlux.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["LiqDensityAt90PerSatUOM_Tphase"] = this.cboLiquidDensityAt90PerSat.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SpecVolAt90PerSatUOM_Tphase"] = this.cboSoVolAt90PerSat.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["LiqDensityAtInletUOM_Tphase"] = this.cboDensityUnit.SelectedValue;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["LiqSpecVolumeUOM_Tphase"] = this.cboSpecificVolume.SelectedValue;
            }
            catch (Exception exception1)
            {
                // As in the other handlers, the row may already be partly updated when this runs.
                frmMsgBox.Show(exception1.Message + "SaveSizingDataToDsLineItem", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exception1, "SizingSelectionHSRV", "SaveSizingDataToDsLineItem");
            }
        }
    }
}
