/*
 * Reads one row of the SERVICECONDITION table into the sizing form's text boxes and into the
 * shared array strarrGridvalues, whose rows 0 to 4 stand for the Max, Norm, Min, Other and ShutOff
 * cases. The steps run in a fixed order: reset and cursor, IsDataLoading set, label and unit
 * setup, query, box fill, grid-array fill, then choke drop and grid sizing from a temporary grid
 * source. The box fill is driven by three form fields, sPrefix, sSCTextboxes and sScPrefix, which
 * the fluid-type switch sets and the loop reads by index. Three values (the no-data flag, the
 * flow-rate type and the gas-properties type) are also written back into the shared dsLineItem
 * tables so they match the controls. IsDataLoading and G_bIsConfigurationChanged are cleared only
 * after the fill, so the status checks at the end see a settled form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Resources;
using System.Web;
using C1.Win.C1Input;
using QuaroDor;
using C1.Win.C1SuperTooltip;
using MelvoLin;
using System.Net.NetworkInformation;
using SmartSelect.Classes;
using System.Xml.Serialization;
using C1.Win.C1TrueDBGrid;


namespace SmartSelect
{
    public partial class frmSizingSelection : Form
    {
        #region ServiceConditions
        /// <summary>
        /// Reloads the saved service conditions of the current line item, or of its parent, into
        /// the sizing screen. It fills the per-case textboxes for the selected fluid type and the
        /// grid text for warnings, required and rated Cv, velocity and Mach, and recommendations,
        /// then decides whether the sizing must be recalculated. The whole sequence depends on
        /// cboFluidType, cboBrand and cboSizeUOM already holding the item's values.
        /// </summary>
        public void PopServiceConditions()
        {
            // Everything below runs inside one try block, so an exception at any step skips every
            // later step, including the normal-path cursor reset and the clearing of
            // IsDataLoading; the catch at the end performs those two itself.
            try
            {
                // Only the first 30 entries of arrServicePara are cleared, so the array must hold
                // at least 30 or this throws.
                Array.Clear(this.arrServicePara, 0, 30);
                // Runs ahead of every fill, so whatever colours or label states it resets are in
                // place before any stored value arrives.
                this.resetBackcolor();

                /////CHANGE THE CURSOR IN HOURGLASS
                if (this.Cursor != Cursors.WaitCursor)
                {
                    // The check avoids reassigning a cursor that is already showing; the same
                    // pattern is used each time the cursor is put back to Default.
                    this.Cursor = Cursors.WaitCursor;
                }

                // IsDataLoading is raised only for an existing item. This lets handlers that check
                // it skip their work while the boxes are filled programmatically. For a new child
                // item, those handlers run as normal.
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_isNewChildItem)
                {
                    IsDataLoading = true;
                }
                else
                {
                    // Set to false explicitly, so a true value left by an earlier load does not
                    // carry into the load of a new child item.
                    IsDataLoading = false;
                }
                // Lets the wait cursor and any pending repaint show before the long fill runs on
                // the UI thread.
                Application.DoEvents();

                // Created once per load and used only by the SOLRERIA velocity paths below, which
                // convert the stored metric velocities to ft/s.
                clsUnitsConversion objclsUnitsConversion = new clsUnitsConversion();

                // Runs before the query so that the travel label matches the item before the
                // inputs are shown.
                this.SetTravelLabel();

                // A DBNull ParentLineId becomes 0. The value is also used near the end of the
                // method, where only LineId > 0 allows the recalculate prompt to be raised.
                int LineId = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ParentLineId"] == DBNull.Value ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ParentLineId"].ToString());

                // The parent line's conditions are read only when this line has no ID of its own
                // (G_iLineID == 0) and a parent exists. If both are 0, the query asks for LineID =
                // 0.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
                {
                    if (LineId == 0)
                    {
                        this.sql = "SELECT * FROM SERVICECONDITION WHERE LineID = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString();
                    }
                    else
                    {
                        // Here the parent's ID takes the place of the line's own zero ID, so the
                        // form is filled from the parent's row of SERVICECONDITION.
                        this.sql = "SELECT * FROM SERVICECONDITION WHERE LineID = " + LineId.ToString();
                    }
                }
                else
                {
                    // A line with its own non-zero ID always reads its own row, even when
                    // ParentLineId is also set.
                    this.sql = "SELECT * FROM SERVICECONDITION WHERE LineID = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString();
                }

                // Unit labels are set before any box text is written, so the values appear
                // alongside the units they are stored in.
                this.SetUnitsInLineItem();

                // Holds the case-qualified column name built inside the loop, such as
                // "MaxFlowRate", and is overwritten on every pass that reaches a fluid branch.
                string controlName = "";

                // The query runs against the project file given by GetProjectFilePath. Every later
                // read uses row 0 only, so if several rows share the same LineID, the rest are
                // ignored.
                System.Data.DataTable dt = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(this.sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // Row 0 is read here only when the query returned rows. With no rows, the check
                // box and the flow-rate type are left as they were.
                if (dt.Rows.Count != 0)
                {
                    // Convert.ToBoolean accepts the text "True" or "False"; a DBNull column gives
                    // "" through ToString, which throws and sends the whole load to the outer
                    // catch.
                    this.chkNoServiceConditions.Checked = Convert.ToBoolean(dt.Rows[0]["bNoServiceData"].ToString());
                    // The dataset copy is kept in step with the check box and the flow-rate type,
                    // because code elsewhere reads the dataset rather than the controls.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0]["bNoServiceData"] = Convert.ToBoolean(dt.Rows[0]["bNoServiceData"]);

                    this.cboFlowRateType.Text = dt.Rows[0]["FlowRateType"].ToString();
                    // The stored text is written to the dataset as it is, whatever item the combo
                    // ends up showing after its Text is assigned.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0]["FlowRateType"] = dt.Rows[0]["FlowRateType"].ToString();
                }

                #region LabelSetting forKvCv related to RatingStd
                // A bad or missing RatingStd must not stop the load. Any failure here only leaves
                // the Kv/Cv labels as they were.
                try
                {
                    // The Contains check only covers a missing selection table; a missing row 0 or
                    // RatingStd column still throws, and the empty catch below absorbs that.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection))
                    {
                        // An empty RatingStd is skipped so that Convert.ToInt32 is only given a
                        // value it can parse.
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.RatingStd].ToString() != "")
                        {
                            // Convert.ToInt32 on the raw column object throws for non-numeric
                            // text, which the empty catch also absorbs, leaving the labels
                            // unchanged.
                            this.SetLabelforKvCv(Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.RatingStd]));
                        }

                    }
                }
                catch (Exception)
                {

                }
                #endregion

                // This second row test guards every read of dt.Rows[0] below. With no row, the
                // boxes and the grid array keep their prior values, and the method moves straight
                // on to releasing dt and the choke-drop step.
                if (dt.Rows.Count != 0)
                {
                    // The switch only picks which textbox prefixes (sPrefix) pair with which table
                    // columns (sSCTextboxes). The two arrays are read by the same index i, so they
                    // must stay the same length and in the same order. For example, in case 2,
                    // "txtVapourPressure" is paired with column "SpecificHeat". Any other fluid
                    // value leaves the arrays set by whatever ran earlier.
                    switch (Convert.ToInt32(this.cboFluidType.SelectedValue))
                    {
                        // Liquid pairs ten boxes with ten columns, ending with LiquidGF.
                        case 1:  //Liquid
                            this.sPrefix = new string[] { "txtTotalFlowrate", "txtFlowrate", "txtInletPressure", "txtOutletPressure", "txtPressureDrop", "txtTemperature", "txtVapourPressure", "txtCriticalPressure", "txtViscosity", "txtLiquidGF" };
                            this.sSCTextboxes = new string[] { "FlowRateTotal", "FlowRate", "InletPress", "OutletPress", "PressDrop", "ServiceTemp", "VapourPress", "CriticalPress", "Viscosity", "LiquidGF" };
                            this.sScPrefix = new string[] { "", "Max", "Norm", "Min", "Other", "ShutOff" };
                            break;
                        case 2:
                            // In the gas case, the vapour-pressure, critical-pressure and
                            // viscosity boxes are reused to show SpecificHeat, MolecularWt and
                            // CompressFactor. The filter at the gas branch below only excludes the
                            // liquid column names, so these reused boxes are filled.
                            this.sPrefix = new string[] { "txtTotalFlowrate", "txtFlowrate", "txtInletPressure", "txtOutletPressure", "txtPressureDrop", "txtTemperature", "txtVapourPressure", "txtCriticalPressure", "txtViscosity" };
                            this.sSCTextboxes = new string[] { "FlowRateTotal", "FlowRate", "InletPress", "OutletPress", "PressDrop", "ServiceTemp", "SpecificHeat", "MolecularWt", "CompressFactor" };
                            this.sScPrefix = new string[] { "", "Max", "Norm", "Min", "Other", "ShutOff" };
                            break;
                        // Case 3 pairs only the six flow, pressure and temperature fields, so no
                        // property boxes are filled for it.
                        case 3:
                            this.sPrefix = new string[] { "txtTotalFlowrate", "txtFlowrate", "txtInletPressure", "txtOutletPressure", "txtPressureDrop", "txtTemperature" };
                            this.sSCTextboxes = new string[] { "FlowRateTotal", "FlowRate", "InletPress", "OutletPress", "PressDrop", "ServiceTemp" };
                            this.sScPrefix = new string[] { "", "Max", "Norm", "Min", "Other", "ShutOff" };
                            break;
                        // Two-phase pairs eleven fields: the liquid set plus txtSpecificHeat with
                        // column SpecificHeat.
                        case 4:  //TwoPhase
                            this.sPrefix = new string[] { "txtTotalFlowrate", "txtFlowrate", "txtInletPressure", "txtOutletPressure", "txtPressureDrop", "txtTemperature", "txtVapourPressure", "txtCriticalPressure", "txtViscosity", "txtLiquidGF", "txtSpecificHeat" };
                            this.sSCTextboxes = new string[] { "FlowRateTotal", "FlowRate", "InletPress", "OutletPress", "PressDrop", "ServiceTemp", "VapourPress", "CriticalPress", "Viscosity", "LiquidGF", "SpecificHeat" };
                            this.sScPrefix = new string[] { "", "Max", "Norm", "Min", "Other", "ShutOff" };
                            break;
                        // Case 5 uses the same ten pairs as liquid.
                        case 5:
                            this.sPrefix = new string[] { "txtTotalFlowrate", "txtFlowrate", "txtInletPressure", "txtOutletPressure", "txtPressureDrop", "txtTemperature", "txtVapourPressure", "txtCriticalPressure", "txtViscosity", "txtLiquidGF" };
                            this.sSCTextboxes = new string[] { "FlowRateTotal", "FlowRate", "InletPress", "OutletPress", "PressDrop", "ServiceTemp", "VapourPress", "CriticalPress", "Viscosity", "LiquidGF" };
                            this.sScPrefix = new string[] { "", "Max", "Norm", "Min", "Other", "ShutOff" };
                            break;
                    }

                    // i walks the paired arrays. With six to eleven entries and five cases each,
                    // one load visits between 30 boxes (case 3, 6 × 5) and 55 boxes (two-phase, 11
                    // × 5).
                    for (int i = 0; i < this.sPrefix.Length; i++)
                    {
                        // j runs 1..5 and is used two ways: as the suffix of the textbox name (for
                        // example "txtFlowrate3") and as the index into sScPrefix. Slot 0 of
                        // sScPrefix is an empty string, so j = 3 reads column "Min" + "FlowRate" =
                        // "MinFlowRate". Box 1 is Max, 2 Norm, 3 Min, 4 Other and 5 ShutOff. The
                        // same 0..4 order is used for the rows of strarrGridvalues.
                        for (byte j = 1; j <= 5; j++)
                        {
                            // The cast assumes every name built from sPrefix plus j exists in
                            // pnlServiceCondition. Control lookup by key returns null when a name
                            // is missing, and the first property access on txt then throws. That
                            // throw is caught by the outer handler, which stops the whole load
                            // part way through.
                            TextBox txt = (TextBox)this.pnlServiceCondition.Controls[this.sPrefix[i] + j.ToString()];

                            #region ServiceConditionDeklaration
                            // Temperature boxes are kept out of the per-fluid branches below and
                            // go to the else branch, which runs OnInletPressureLeave for case j
                            // before it writes the temperature text. Any handling that step
                            // applies to the temperature box therefore happens before the saved
                            // value lands, so the saved value is the one that ends up shown.
                            if (this.sPrefix[i] + j.ToString() != "txtTemperature1" && this.sPrefix[i] + j.ToString() != "txtTemperature2" && this.sPrefix[i] + j.ToString() != "txtTemperature3" && this.sPrefix[i] + j.ToString() != "txtTemperature4" && this.sPrefix[i] + j.ToString() != "txtTemperature5")
                            {
                                // Fluid 5 is tested first, then 2 and 3 in one else-if chain; 1
                                // and 4 are separate ifs further down.
                                if (Convert.ToInt32(this.cboFluidType.SelectedValue) == 5)
                                {
                                    // For example, i = 8 and j = 2 give "Norm" + "Viscosity" =
                                    // "NormViscosity", which is both the name tested by the filter
                                    // below and the column read from row 0.
                                    controlName = this.sScPrefix[j] + this.sSCTextboxes[i].ToString();
                                    // The fluid-5 filter lists the specific-heat names twice.
                                    // Because sSCTextboxes for case 5 contains none of these
                                    // gas-only columns, every name passes and all ten boxes are
                                    // filled.
                                    if (controlName != "MinSpecificHeat" && controlName != "NormSpecificHeat" && controlName != "MaxSpecificHeat" && controlName != "OtherSpecificHeat" && controlName != "ShutOffSpecificHeat" && controlName != "MinMolecularWt" && controlName != "NormMolecularWt" && controlName != "MaxMolecularWt" && controlName != "OtherMolecularWt" && controlName != "ShutOffMolecularWt" && controlName != "MinCompressFactor" && controlName != "NormCompressFactor" && controlName != "MaxCompressFactor" && controlName != "OtherCompressFactor" && controlName != "ShutOffCompressFactor" && controlName != "MaxSpecificHeat" && controlName != "NormSpecificHeat" && controlName != "MinSpecificHeat" && controlName != "OtherSpecificHeat" && controlName != "ShutOffSpecificHeat")
                                    {

                                        // Each of the three branches assigns the same column text.
                                        // The result is that a stored "0" is shown as "0", not
                                        // blanked, for pressures and for every other field.
                                        if (dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString() != "0")
                                        {
                                            // Fluid 5 only copies the column text; unlike liquid,
                                            // it checks no IsCustom flags and hides no lblCust
                                            // labels.
                                            txt.Text = dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString();
                                        }
                                        else if (txt.Name == "txtInletPressure1" || txt.Name == "txtInletPressure2" || txt.Name == "txtInletPressure3" || txt.Name == "txtInletPressure4" || txt.Name == "txtInletPressure5" || txt.Name == "txtOutletPressure1" || txt.Name == "txtOutletPressure2" || txt.Name == "txtOutletPressure3" || txt.Name == "txtOutletPressure4" || txt.Name == "txtOutletPressure5")
                                        {
                                            txt.Text = dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString();
                                        }
                                        else
                                        {
                                            txt.Text = dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString();
                                        }


                                    }

                                }
                                #region Gas
                                else if (Convert.ToInt32(this.cboFluidType.SelectedValue) == 2)
                                {
                                    // The same name serves the filter and, for non-zero values,
                                    // the CompressFactor test that decides whether a label is
                                    // hidden.
                                    controlName = this.sScPrefix[j] + this.sSCTextboxes[i].ToString();
                                    if (controlName != "MinVapourPress" && controlName != "NormVapourPress" && controlName != "MaxVapourPress" && controlName != "OtherVapourPress" && controlName != "ShutOffVapourPress" && controlName != "MinCriticalPress" && controlName != "NormCriticalPress" && controlName != "MaxCriticalPress" && controlName != "OtherCriticalPress" && controlName != "ShutOffCriticalPress" && controlName != "MinViscosity" && controlName != "NormViscosity" && controlName != "MaxViscosity" && controlName != "OtherViscosity" && controlName != "ShutOffViscosity")
                                    {
                                        // A CompressFactor value is checked against its "IsCustom"
                                        // flag column only when it is non-zero. A zero factor
                                        // leaves the matching lblCustVisc label in whatever state
                                        // resetBackcolor or earlier code left it.
                                        if (dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString() != "0")
                                        {
                                            // The text is written before the CompressFactor test,
                                            // which changes only label visibility and never the
                                            // box text.
                                            txt.Text = dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString();
                                            // Matching on the five objAttributes CompressFactor
                                            // names keeps the custom check away from the
                                            // SpecificHeat and MolecularWt boxes, so those never
                                            // hide a label.
                                            if (controlName == objAttributes.MaxCompressFactor || controlName == objAttributes.NormCompressFactor || controlName == objAttributes.MinCompressFactor || controlName == objAttributes.OtherCompressFactor || controlName == objAttributes.ShutOffCompressFactor)
                                            {
                                                string IsControlName = "";
                                                IsControlName = "IsCustom" + controlName;
                                                // The flag column name is "IsCustom" plus the
                                                // case-qualified name. For example,
                                                // "NormCompressFactor" becomes
                                                // "IsCustomNormCompressFactor". The comparison is
                                                // against the literal text "True", which is what a
                                                // boolean column gives through ToString.
                                                if (dt.Rows[0][IsControlName].ToString() == "True")
                                                {


                                                    // Re-assigning the three arrays here replaces them
                                                    // with the same contents the switch already set for
                                                    // this fluid. Because the values match, the loop
                                                    // bounds and the i/j indices in progress stay valid.
                                                    // If the contents ever differ from the switch case,
                                                    // later iterations of this loop would read the new
                                                    // arrays part way through.
                                                    this.sPrefix = new string[] { "txtTotalFlowrate", "txtFlowrate", "txtInletPressure", "txtOutletPressure", "txtPressureDrop", "txtTemperature", "txtVapourPressure", "txtCriticalPressure", "txtViscosity" };
                                                    this.sSCTextboxes = new string[] { "FlowRateTotal", "FlowRate", "InletPress", "OutletPress", "PressDrop", "ServiceTemp", "SpecificHeat", "MolecularWt", "CompressFactor" };
                                                    this.sScPrefix = new string[] { "", "Max", "Norm", "Min", "Other", "ShutOff" };


                                                    // For gas, the lblCustVisc labels sit beside the box
                                                    // that shows CompressFactor, so a custom factor
                                                    // hides them. Label suffix 1..5 follows the same
                                                    // Max..ShutOff order as j.
                                                    if (IsControlName == objAttributes.IsCustomMaxCompressFactor)
                                                    {
                                                        // Each test compares the flag column name with a
                                                        // single objAttributes name, so at most one label is
                                                        // hidden per pass. A flag that is not "True" leaves
                                                        // every label as it was.
                                                        this.lblCustVisc1.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomNormCompressFactor)
                                                    {
                                                        this.lblCustVisc2.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomMinCompressFactor)
                                                    {
                                                        this.lblCustVisc3.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomOtherCompressFactor)
                                                    {
                                                        this.lblCustVisc4.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomShutOffCompressFactor)
                                                    {
                                                        this.lblCustVisc5.Visible = false;
                                                    }


                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A stored "0" still fills the box with "0" but skips
                                            // the CompressFactor flag check.
                                            txt.Text = dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString();
                                        }
                                    }
                                    // This block runs once per textbox inside the loop, so the
                                    // gas-properties selection is written repeatedly during one
                                    // load. Only the last write matters.
                                    if (this.cboFluidName.Text.ToLower() == MelvoLin.clsGlobalVariables.G_sOtherDesc.ToLower())
                                    {
                                        // For the "other" fluid name, stored type "2" maps to
                                        // index 1 and "3" maps to index 2. Any other stored value
                                        // leaves both the combo and the dataset unchanged.
                                        if (dt.Rows[0]["GasPropertiesType"].ToString() == "2")
                                        {
                                            // SelectedIndex is set by position, so this depends on
                                            // the order of the items in cboGasProperties rather
                                            // than on their values.
                                            this.cboGasProperties.SelectedIndex = 1;
                                            // The dataset keeps the stored text, not the index, so
                                            // "2" stays "2" even though the combo shows index 1.
                                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0]["GasPropertiesType"] = dt.Rows[0]["GasPropertiesType"].ToString();
                                        }
                                        else if (dt.Rows[0]["GasPropertiesType"].ToString() == "3")
                                        {
                                            this.cboGasProperties.SelectedIndex = 2;
                                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0]["GasPropertiesType"] = dt.Rows[0]["GasPropertiesType"].ToString();
                                        }
                                    }
                                    else if (this.cboFluidType.SelectedValue.ToString() == "2" && dt.Rows[0]["GasPropertiesType"].ToString() != string.Empty)
                                    {
                                        // Outside the "other" fluid name, the stored type is
                                        // matched by SelectedValue, so it has to equal one of the
                                        // combo's values. An empty stored type skips both writes.
                                        this.cboGasProperties.SelectedValue = dt.Rows[0]["GasPropertiesType"].ToString();
                                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0]["GasPropertiesType"] = dt.Rows[0]["GasPropertiesType"].ToString();
                                    }
                                }
                                #endregion
                                else if (Convert.ToInt32(this.cboFluidType.SelectedValue) == 3)
                                {
                                    // Case 3 builds names the same way, but its sSCTextboxes holds
                                    // only the six flow, pressure and temperature columns.
                                    controlName = this.sScPrefix[j] + this.sSCTextboxes[i].ToString();
                                    // This filter adds the specific-heat names to the gas list.
                                    // None of them is among case 3's six columns, so every
                                    // non-temperature box for case 3 passes.
                                    if (controlName != "MinVapourPress" && controlName != "NormVapourPress" && controlName != "MaxVapourPress" && controlName != "OtherVapourPress" && controlName != "ShutOffVapourPress" && controlName != "MinCriticalPress" && controlName != "NormCriticalPress" && controlName != "MaxCriticalPress" && controlName != "OtherCriticalPress" && controlName != "ShutOffCriticalPress" && controlName != "MinViscosity" && controlName != "NormViscosity" && controlName != "MaxViscosity" && controlName != "OtherViscosity" && controlName != "ShutOffViscosity" && controlName != "MaxSpecificHeat" && controlName != "NormSpecificHeat" && controlName != "MinSpecificHeat" && controlName != "OtherSpecificHeat" && controlName != "ShutOffSpecificHeat")
                                    {
                                        if (dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString() != "0")
                                        {
                                            txt.Text = dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString();
                                        }
                                        else
                                        {
                                            txt.Text = dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString();
                                        }
                                    }
                                }

                                #region Liquid
                                // This is a separate if, not part of the else-if chain above.
                                // Because fluid values are exclusive, at most one of the branches
                                // fills a given box on each pass.
                                if (Convert.ToInt32(this.cboFluidType.SelectedValue) == 1)
                                {
                                    controlName = this.sScPrefix[j] + this.sSCTextboxes[i].ToString();
                                    // The gas-only names excluded here never occur among liquid's
                                    // ten columns, so every non-temperature liquid box passes.
                                    if (controlName != "MinSpecificHeat" && controlName != "NormSpecificHeat" && controlName != "MaxSpecificHeat" && controlName != "OtherSpecificHeat" && controlName != "ShutOffSpecificHeat" && controlName != "MinMolecularWt" && controlName != "NormMolecularWt" && controlName != "MaxMolecularWt" && controlName != "OtherMolecularWt" && controlName != "ShutOffMolecularWt" && controlName != "MinCompressFactor" && controlName != "NormCompressFactor" && controlName != "MaxCompressFactor" && controlName != "OtherCompressFactor" && controlName != "ShutOffCompressFactor" && controlName != "MaxSpecificHeat" && controlName != "NormSpecificHeat" && controlName != "MinSpecificHeat" && controlName != "OtherSpecificHeat" && controlName != "ShutOffSpecificHeat")
                                    {
                                        if (dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString() != "0")
                                        {
                                            // The custom flag is checked only after a non-zero
                                            // value is shown; a stored "0" takes the else branch
                                            // and leaves the labels untouched.
                                            txt.Text = dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString();

                                            // Only vapour pressure, viscosity and liquid GF carry
                                            // an IsCustom flag for liquid. Each one that is
                                            // flagged hides its own label (lblCustVPress,
                                            // lblCustVisc or lblCustSpG), and the label suffix
                                            // equals the case number j.
                                            if (controlName == objAttributes.MaxVapourPress || controlName == objAttributes.NormVapourPress || controlName == objAttributes.MinVapourPress || controlName == objAttributes.OtherVapourPress || controlName == objAttributes.ShutOffVapourPress || controlName == objAttributes.MaxViscosity || controlName == objAttributes.NormViscosity || controlName == objAttributes.MinViscosity || controlName == objAttributes.OtherViscosity || controlName == objAttributes.ShutOffViscosity || controlName == objAttributes.MaxLiquidGF || controlName == objAttributes.NormLiquidGF || controlName == objAttributes.MinLiquidGF || controlName == objAttributes.OtherLiquidGF || controlName == objAttributes.ShutOffLiquidGF)
                                            {
                                                string IsControlName = "";
                                                IsControlName = "IsCustom" + controlName;
                                                // Same naming rule as for gas: "MaxViscosity"
                                                // becomes "IsCustomMaxViscosity". If the flag column
                                                // does not exist, the row indexer throws and the
                                                // load ends in the outer catch.
                                                if (dt.Rows[0][IsControlName].ToString() == "True")
                                                {


                                                    // This re-assignment matches the liquid case of the
                                                    // switch, so the loop in progress keeps the same i/j
                                                    // mapping. Any change here has to be mirrored there.
                                                    this.sPrefix = new string[] { "txtTotalFlowrate", "txtFlowrate", "txtInletPressure", "txtOutletPressure", "txtPressureDrop", "txtTemperature", "txtVapourPressure", "txtCriticalPressure", "txtViscosity", "txtLiquidGF" };
                                                    this.sSCTextboxes = new string[] { "FlowRateTotal", "FlowRate", "InletPress", "OutletPress", "PressDrop", "ServiceTemp", "VapourPress", "CriticalPress", "Viscosity", "LiquidGF" };
                                                    this.sScPrefix = new string[] { "", "Max", "Norm", "Min", "Other", "ShutOff" };


                                                    // Fifteen single-name tests follow, five per
                                                    // property, and all are evaluated on every flagged
                                                    // pass although at most one matches.
                                                    if (IsControlName == objAttributes.IsCustomMaxVapourPress)
                                                    {
                                                        this.lblCustVPress1.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomNormVapourPress)
                                                    {
                                                        this.lblCustVPress2.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomMinVapourPress)
                                                    {
                                                        this.lblCustVPress3.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomOtherVapourPress)
                                                    {
                                                        this.lblCustVPress4.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomShutOffVapourPress)
                                                    {
                                                        this.lblCustVPress5.Visible = false;
                                                    }




                                                    // Viscosity flags drive the lblCustVisc labels, the
                                                    // same set the gas branch uses for CompressFactor.
                                                    if (IsControlName == objAttributes.IsCustomMaxViscosity)
                                                    {
                                                        this.lblCustVisc1.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomNormViscosity)
                                                    {
                                                        this.lblCustVisc2.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomMinViscosity)
                                                    {
                                                        this.lblCustVisc3.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomOtherViscosity)
                                                    {
                                                        this.lblCustVisc4.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomShutOffViscosity)
                                                    {
                                                        this.lblCustVisc5.Visible = false;
                                                    }



                                                    // The lblCustSpG labels are changed only here, by
                                                    // the liquid branch.
                                                    if (IsControlName == objAttributes.IsCustomMaxLiquidGF)
                                                    {
                                                        this.lblCustSpG1.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomNormLiquidGF)
                                                    {
                                                        this.lblCustSpG2.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomMinLiquidGF)
                                                    {
                                                        this.lblCustSpG3.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomOtherLiquidGF)
                                                    {
                                                        this.lblCustSpG4.Visible = false;
                                                    }
                                                    if (IsControlName == objAttributes.IsCustomShutOffLiquidGF)
                                                    {
                                                        this.lblCustSpG5.Visible = false;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A zero value still fills the box and skips every
                                            // flag check.
                                            txt.Text = dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString();
                                        }
                                    }
                                }
                                #endregion
                                #region TwoPhase
                                // Two-phase checks no IsCustom flags, so its boxes never change
                                // any lblCust label.
                                if (Convert.ToInt32(this.cboFluidType.SelectedValue) == 4)
                                {
                                    controlName = this.sScPrefix[j] + this.sSCTextboxes[i].ToString();
                                    // Only the MolecularWt and CompressFactor names are excluded;
                                    // SpecificHeat passes, matching the txtSpecificHeat boxes that
                                    // two-phase adds.
                                    if (controlName != "MinMolecularWt" && controlName != "NormMolecularWt" && controlName != "MaxMolecularWt" && controlName != "OtherMolecularWt" && controlName != "ShutOffMolecularWt" && controlName != "MinCompressFactor" && controlName != "NormCompressFactor" && controlName != "MaxCompressFactor" && controlName != "OtherCompressFactor" && controlName != "ShutOffCompressFactor")
                                    {
                                        // Two-phase is the only branch that tests for an empty
                                        // string instead of "0". A DBNull column gives "" through
                                        // ToString, so it clears the box.
                                        if (dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString() != string.Empty)
                                        {
                                            txt.Text = dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString();
                                        }
                                        else
                                        {
                                            txt.Text = "";
                                        }
                                    }
                                }
                                #endregion
                                #endregion
                            }

                            #region Temperature
                            else
                            {
                                // OnInletPressureLeave receives the case number j, 1 to 5, which
                                // is the same suffix as the temperature box about to be filled.
                                OnInletPressureLeave(j);

                                // The temperature column follows the same name rule (j = 1 gives
                                // "MaxServiceTemp"), and no fluid filter or zero test applies to
                                // it.
                                txt.Text = dt.Rows[0][this.sScPrefix[j] + this.sSCTextboxes[i]].ToString();

                            }
                            #endregion
                        }
                    }


                    // The Org* outlet pressures go to separate boxes. They come from their own
                    // columns, not from the OutletPress columns used by the loop.
                    this.txtOutPress1.Text = dt.Rows[0]["OrgMaxOutletPress"].ToString();
                    this.txtOutPress2.Text = dt.Rows[0]["OrgNormOutletPress"].ToString();
                    this.txtOutPress3.Text = dt.Rows[0]["OrgMinOutletPress"].ToString();
                    this.txtOutPress4.Text = dt.Rows[0]["OrgOtherOutletPress"].ToString();
                    this.txtOutPress5.Text = dt.Rows[0]["OrgShutOffOutletPress"].ToString();


                    // Column 8 is the warning cell, with Warning1 in row 0 (Max) through Warning5
                    // in row 4 (ShutOff). Convert.ToString turns a DBNull column into an empty
                    // string, so a missing warning gives an empty cell.
                    this.strarrGridvalues[0, 8] = Convert.ToString(dt.Rows[0][objAttributes.Warning1]);
                    // Commas in the stored warning text become "<br>" line breaks for the grid
                    // tooltip. The result is then passed through string.Format, so a "{" or "}" in
                    // the text makes Format throw, and that is caught by the outer handler. For
                    // example, "A,B" becomes "A<br>B".
                    this.strarrGridvalues[0, 8] = string.Format(this.strarrGridvalues[0, 8].Replace(",", "<br>"), Environment.NewLine);

                    // Every warning gets the same two steps, replace and then Format. The
                    // Environment.NewLine argument appears only where the stored text holds a {0}
                    // placeholder.
                    this.strarrGridvalues[1, 8] = Convert.ToString(dt.Rows[0][objAttributes.Warning2]);
                    this.strarrGridvalues[1, 8] = string.Format(this.strarrGridvalues[1, 8].Replace(",", "<br>"), Environment.NewLine);
                    this.strarrGridvalues[2, 8] = Convert.ToString(dt.Rows[0][objAttributes.Warning3]);
                    this.strarrGridvalues[2, 8] = string.Format(this.strarrGridvalues[2, 8].Replace(",", "<br>"), Environment.NewLine);
                    this.strarrGridvalues[3, 8] = Convert.ToString(dt.Rows[0][objAttributes.Warning4]);
                    this.strarrGridvalues[3, 8] = string.Format(this.strarrGridvalues[3, 8].Replace(",", "<br>"), Environment.NewLine);
                    this.strarrGridvalues[4, 8] = Convert.ToString(dt.Rows[0][objAttributes.Warning5]);
                    this.strarrGridvalues[4, 8] = string.Format(this.strarrGridvalues[4, 8].Replace(",", "<br>"), Environment.NewLine);

                    // isKv chooses whether column 0 of the grid shows the required KV columns or
                    // the required CV columns. A DBNull value makes Convert.ToBoolean throw.
                    this.isKv = Convert.ToBoolean(dt.Rows[0][objAttributes.isKv]);

                    // Column 0 takes either the five KV columns or the five CV columns, never a
                    // mix, so the grid shows one kind of required coefficient per item.
                    if (this.isKv == true)
                    {
                        this.strarrGridvalues[0, 0] = Convert.ToString(dt.Rows[0][objAttributes.MaxRequiredKV]);
                        this.strarrGridvalues[1, 0] = Convert.ToString(dt.Rows[0][objAttributes.NormRequiredKV]);
                        this.strarrGridvalues[2, 0] = Convert.ToString(dt.Rows[0][objAttributes.MinRequiredKV]);
                        this.strarrGridvalues[3, 0] = Convert.ToString(dt.Rows[0][objAttributes.OtherRequiredKV]);
                        this.strarrGridvalues[4, 0] = Convert.ToString(dt.Rows[0][objAttributes.ShutOffRequiredKV]);
                    }
                    else if (this.isKv == false)
                    {
                        this.strarrGridvalues[0, 0] = Convert.ToString(dt.Rows[0][objAttributes.MaxRequiredCV]);
                        this.strarrGridvalues[1, 0] = Convert.ToString(dt.Rows[0][objAttributes.NormRequiredCV]);
                        this.strarrGridvalues[2, 0] = Convert.ToString(dt.Rows[0][objAttributes.MinRequiredCV]);
                        this.strarrGridvalues[3, 0] = Convert.ToString(dt.Rows[0][objAttributes.OtherRequiredCV]);
                        this.strarrGridvalues[4, 0] = Convert.ToString(dt.Rows[0][objAttributes.ShutOffRequiredCV]);
                    }


                    // Column 1 of the grid always takes the rated Cv columns, whatever isKv says.
                    this.strarrGridvalues[0, 1] = Convert.ToString(dt.Rows[0][objAttributes.MaxRatedCv]);
                    this.strarrGridvalues[1, 1] = Convert.ToString(dt.Rows[0][objAttributes.NormRatedCv]);
                    this.strarrGridvalues[2, 1] = Convert.ToString(dt.Rows[0][objAttributes.MinRatedCv]);
                    this.strarrGridvalues[3, 1] = Convert.ToString(dt.Rows[0][objAttributes.OtherRatedCv]);
                    this.strarrGridvalues[4, 1] = Convert.ToString(dt.Rows[0][objAttributes.ShutOffRatedCv]);

                    // split starts as a three-slot array, but each Split call replaces it, so its
                    // length always comes from the stored text.
                    string[] split = new string[3];
                    // The three Mach strings are shared by all five cases. Each case overwrites
                    // them only when its own MachNo text has at least three parts.
                    string sInletMach = "";
                    string sBodyMach = "";
                    string sOutletMach = "";

                    //Fill Inlet velocity and Outlet Velocity
                    try
                    {
                        // Fluid types 2 and 3 share one layout with Mach tags on every velocity
                        // line. Fluid 5 has its own layout below, and any other type falls to the
                        // two layouts at the end, which show no Mach.
                        if (Convert.ToInt32(this.cboFluidType.SelectedValue) == 2 || Convert.ToInt32(this.cboFluidType.SelectedValue) == 3)
                        {

                            // The Mach text is expected as three ';'-separated parts, in the order
                            // inlet, body, outlet: split[0] goes to sInletMach, split[1] to sBodyMach and
                            // split[2] to sOutletMach. For example, "0.2;0.3;0.25" gives sInletMach = "0.2", sBodyMach
                            // = "0.3" and sOutletMach = "0.25". With fewer than three parts, that case's
                            // velocity cell is left unchanged.
                            split = dt.Rows[0][objAttributes.MaxMachNo].ToString().Split(';');
                            // Count() is the LINQ call and equals split.Length. An empty or DBNull
                            // MachNo gives one part ("" split on ';'), so that case's cell is
                            // skipped.
                            if (split.Count() >= 3)
                            {
                                sInletMach = split[0];
                                sBodyMach = split[1];
                                sOutletMach = split[2];
                                // getMachValues may rewrite all three strings by reference. They
                                // are HTML-encoded afterwards, because the cell text is rendered
                                // as markup with <br> breaks.
                                getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                // The brand SOLRERIA layout shows inlet and outlet velocity but no
                                // body velocity, and its limit is given in velocity units. The
                                // other layout adds a body line and gives the limit as a Mach
                                // number.
                                if (Convert.ToInt32(this.cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.SOLRERIA))
                                {
                                    // For SOLRERIA, only unit index 0 converts. A brand other than
                                    // SOLRERIA shows the stored numbers whatever the unit index
                                    // is.
                                    if (this.cboSizeUOM.SelectedIndex == 0)
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.MaxInletVelocity].ToString()))
                                        {
                                            // The target unit is passed as the text "ft/s". x, y
                                            // and z are later shown through Convert.ToString
                                            // without rounding.
                                            double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MaxInletVelocity]), "ft/s");
                                            double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MaxOutletVelocity]), "ft/s");
                                            double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MaxVelocityLimit]), "ft/s");
                                            // Only the Mach strings are HTML-encoded; the velocity
                                            // numbers and the VelocityUOM text are concatenated as
                                            // they are.
                                            this.strarrGridvalues[0, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(z) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]);
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.MaxInletVelocity].ToString()))
                                    {
                                        // At other unit indexes, the stored velocities appear
                                        // unconverted but still in the layout whose limit carries
                                        // a velocity unit.
                                        this.strarrGridvalues[0, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.MaxVelocityLimit]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]);
                                    }
                                }
                                else
                                {
                                    // This layout adds a body line, writes no unit after the
                                    // limit, and has no empty-inlet test, so the cell is written
                                    // even when the velocity columns are empty and show blank
                                    // numbers.
                                    this.strarrGridvalues[0, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sBodyMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: Mach " + Convert.ToString(dt.Rows[0][objAttributes.MaxVelocityLimit]);

                                }
                            }

                            split = new string[3];
                            // Norm fills row 1 under the same rules as Max.
                            split = dt.Rows[0][objAttributes.NormMachNo].ToString().Split(';');
                            if (split.Count() >= 3)
                            {
                                sInletMach = split[0];
                                sBodyMach = split[1];
                                sOutletMach = split[2];
                                getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                if (Convert.ToInt32(this.cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.SOLRERIA))
                                {
                                    if (this.cboSizeUOM.SelectedIndex == 0)
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.NormInletVelocity].ToString()))
                                        {
                                            double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.NormInletVelocity]), "ft/s");
                                            double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.NormOutletVelocity]), "ft/s");
                                            double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.NormVelocityLimit]), "ft/s");
                                            this.strarrGridvalues[1, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(z) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]);
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.NormInletVelocity].ToString()))
                                    {
                                        this.strarrGridvalues[1, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.NormVelocityLimit]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]);
                                    }
                                }
                                else
                                {
                                    this.strarrGridvalues[1, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sBodyMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: Mach " + Convert.ToString(dt.Rows[0][objAttributes.NormVelocityLimit]);
                                }
                            }

                            // Min fills row 2; only the form of its inner unit test differs,
                            // written as a nested if and else.
                            split = dt.Rows[0][objAttributes.MinMachNo].ToString().Split(';');
                            if (split.Count() >= 3)
                            {
                                sInletMach = split[0];
                                sBodyMach = split[1];
                                sOutletMach = split[2];
                                getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                if (Convert.ToInt32(this.cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.SOLRERIA))
                                {
                                    // With cboSizeUOM at index 0, the SOLRERIA path converts the
                                    // stored metric velocities to ft/s before showing them. The
                                    // unit label still comes from the VelocityUOM column. The Max
                                    // and Norm cases in this gas branch do the same.
                                    if (this.cboSizeUOM.SelectedIndex == 0)
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.MinInletVelocity].ToString()))
                                        {
                                            double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MinInletVelocity]), "ft/s");
                                            double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MinOutletVelocity]), "ft/s");
                                            double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MinVelocityLimit]), "ft/s");
                                            this.strarrGridvalues[2, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(z) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]);
                                        }
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.MinInletVelocity].ToString()))
                                        {
                                            this.strarrGridvalues[2, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.MinVelocityLimit]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]);
                                        }
                                    }
                                }
                                else
                                {
                                    this.strarrGridvalues[2, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sBodyMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: Mach " + Convert.ToString(dt.Rows[0][objAttributes.MinVelocityLimit]);
                                }
                            }

                            // Other fills row 3 under the same rules.
                            split = dt.Rows[0][objAttributes.OtherMachNo].ToString().Split(';');
                            if (split.Count() >= 3)
                            {
                                sInletMach = split[0];
                                sBodyMach = split[1];
                                sOutletMach = split[2];
                                getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                if (Convert.ToInt32(this.cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.SOLRERIA))
                                {
                                    if (this.cboSizeUOM.SelectedIndex == 0)
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.OtherInletVelocity].ToString()))
                                        {
                                            double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.OtherInletVelocity]), "ft/s");
                                            double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.OtherOutletVelocity]), "ft/s");
                                            double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.OtherVelocityLimit]), "ft/s");

                                            this.strarrGridvalues[3, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(z) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]);
                                        }
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.OtherInletVelocity].ToString()))
                                        {
                                            this.strarrGridvalues[3, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.OtherVelocityLimit]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]);
                                        }
                                    }
                                }
                                else
                                {
                                    this.strarrGridvalues[3, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sBodyMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: Mach " + Convert.ToString(dt.Rows[0][objAttributes.OtherVelocityLimit]);
                                }
                            }

                            // ShutOff fills row 4, the last case.
                            split = dt.Rows[0][objAttributes.ShutOffMachNo].ToString().Split(';');
                            if (split.Count() >= 3)
                            {
                                sInletMach = split[0];
                                sBodyMach = split[1];
                                sOutletMach = split[2];
                                getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                if (Convert.ToInt32(this.cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.SOLRERIA))
                                {
                                    if (this.cboSizeUOM.SelectedIndex == 0)
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.ShutOffInletVelocity].ToString()))
                                        {
                                            double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.ShutOffInletVelocity]), "ft/s");
                                            double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.ShutOffOutletVelocity]), "ft/s");
                                            double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.ShutOffVelocityLimit]), "ft/s");
                                            this.strarrGridvalues[4, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(z) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]);
                                        }
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.ShutOffInletVelocity].ToString()))
                                        {
                                            this.strarrGridvalues[4, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffVelocityLimit]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]);
                                        }
                                    }
                                }
                                else
                                {
                                    this.strarrGridvalues[4, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sInletMach) + "]" + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sBodyMach) + "]" + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: Mach " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffVelocityLimit]);
                                }
                            }
                        }
                        else if (Convert.ToInt32(this.cboFluidType.SelectedValue) == 5)
                        {
                            // Fluid 5 reads the same MachNo columns, but only the outlet line ever
                            // carries a Mach tag. The inlet and body lines never do.
                            split = dt.Rows[0][objAttributes.MaxMachNo].ToString().Split(';');
                            if (split.Count() >= 3)
                            {
                                sInletMach = split[0];
                                sBodyMach = split[1];
                                sOutletMach = split[2];
                                // For fluid 5, a zero outlet Mach (the third part) means the Mach
                                // tag is left out of the line. A non-numeric third part throws
                                // here and ends all remaining velocity cells through the catch.
                                if (Convert.ToDouble(sOutletMach.Trim()) != 0)
                                {
                                    // getMachValues runs in both arms, but only sOutletMach is
                                    // used afterwards.
                                    getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                    // Max nests the brand and unit tests. A SOLRERIA brand at
                                    // another unit index takes the unconverted two-line layout
                                    // here, whereas Norm to ShutOff send that combination to the
                                    // body layout.
                                    if (Convert.ToInt32(this.cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.SOLRERIA))
                                    {
                                        if (this.cboSizeUOM.SelectedIndex == 0)
                                        {
                                            if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.MaxInletVelocity].ToString()))
                                            {
                                                double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MaxInletVelocity]), "ft/s");
                                                double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MaxOutletVelocity]), "ft/s");
                                                double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MaxVelocityLimit]), "ft/s");
                                                this.strarrGridvalues[0, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(z.ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                                            }
                                        }
                                        else
                                        {
                                            if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.MaxInletVelocity].ToString()))
                                            {
                                                this.strarrGridvalues[0, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.MaxVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // This arm has no empty test, so it writes the cell even
                                        // when the velocity columns are empty.
                                        this.strarrGridvalues[0, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.MaxVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                                    }

                                }
                                else
                                {
                                    // With a zero outlet Mach, Max always takes the body layout
                                    // without a Mach tag, whatever the brand and unit.
                                    getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                    this.strarrGridvalues[0, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.MaxVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));

                                }

                            }

                            split = new string[3];
                            split = dt.Rows[0][objAttributes.NormMachNo].ToString().Split(';');
                            if (split.Count() >= 3)
                            {
                                sInletMach = split[0];
                                sBodyMach = split[1];
                                sOutletMach = split[2];
                                if (Convert.ToDouble(sOutletMach.Trim()) != 0)
                                {
                                    getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                    // Norm, Min, Other and ShutOff combine the brand and unit
                                    // tests in a single condition. A non-SOLRERIA brand, or
                                    // another size unit, falls to the layout that includes a body
                                    // velocity.
                                    if (Convert.ToInt32(this.cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.SOLRERIA) && this.cboSizeUOM.SelectedIndex == 0)
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.NormInletVelocity].ToString()))
                                        {
                                            double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.NormInletVelocity]), "ft/s");
                                            double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.NormOutletVelocity]), "ft/s");
                                            double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.NormVelocityLimit]), "ft/s");
                                            // Norm converts for SOLRERIA only at unit index 0, and
                                            // tags only the outlet line.
                                            this.strarrGridvalues[1, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(z.ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.NormInletVelocity].ToString()))
                                    {
                                        // Unlike the Min and Other fallbacks, this one tests the
                                        // inlet column, so an empty Norm inlet leaves row 1
                                        // unchanged.
                                        this.strarrGridvalues[1, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.NormVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                                    }
                                }
                                else
                                {
                                    // Norm and ShutOff are the only cases whose zero-Mach path
                                    // still branches on brand and unit. Max, Min and Other go
                                    // straight to the body layout.
                                    getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                    if (Convert.ToInt32(this.cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.SOLRERIA))
                                    {
                                        if (this.cboSizeUOM.SelectedIndex == 0)
                                        {
                                            if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.NormInletVelocity].ToString()))
                                            {
                                                double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.NormInletVelocity]), "ft/s");
                                                double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.NormBodyVelocity]), "ft/s");
                                                double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.NormVelocityLimit]), "ft/s");
                                                // This is the only cell that rounds. Round(x, 5) is
                                                // then cut to one digit after the decimal point, at
                                                // the position of "." in the unrounded x. For
                                                // example, x = 12.3456 gives "12.3". If x has no
                                                // ".", IndexOf returns -1 and Substring(0, 1) keeps
                                                // just the first character. Note that y here is read
                                                // from NormBodyVelocity but labelled as outlet.
                                                this.strarrGridvalues[1, 10] = "Inlet Velocity: " + Math.Round(x, 5).ToString().Substring(0, x.ToString().IndexOf(".") + 2) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocity: " + Math.Round(y, 5).ToString().Substring(0, y.ToString().IndexOf(".") + 2) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocity Limit: " + Math.Round(z, 2).ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]);
                                            }
                                        }
                                        else
                                        {
                                            if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.NormInletVelocity].ToString()))
                                            {
                                                // At other unit indexes, the stored numbers are
                                                // shown unconverted in the two-line layout with no
                                                // Mach tag.
                                                this.strarrGridvalues[1, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.NormVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                                            }
                                        }
                                    }
                                    else
                                    {

                                        this.strarrGridvalues[1, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.NormVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));

                                    }

                                }



                            }


                            // Min uses the combined brand and unit test; its fallback body layout
                            // runs without any empty test.
                            split = dt.Rows[0][objAttributes.MinMachNo].ToString().Split(';');
                            if (split.Count() >= 3)
                            {
                                sInletMach = split[0];
                                sBodyMach = split[1];
                                sOutletMach = split[2];
                                if (Convert.ToDouble(sOutletMach.Trim()) != 0)
                                {
                                    getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                    if (Convert.ToInt32(this.cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.SOLRERIA) && this.cboSizeUOM.SelectedIndex == 0)
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.MinInletVelocity].ToString()))
                                        {
                                            double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MinInletVelocity]), "ft/s");
                                            double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MinOutletVelocity]), "ft/s");
                                            double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MinVelocityLimit]), "ft/s");
                                            this.strarrGridvalues[2, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(z.ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                                        }
                                    }
                                    else
                                    {
                                        this.strarrGridvalues[2, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.MinVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                                    }

                                }
                                else
                                {
                                    getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                    this.strarrGridvalues[2, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.MinVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));

                                }

                            }


                            // Other repeats the Min pattern on row 3.
                            split = dt.Rows[0][objAttributes.OtherMachNo].ToString().Split(';');
                            if (split.Count() >= 3)
                            {
                                sInletMach = split[0];
                                sBodyMach = split[1];
                                sOutletMach = split[2];
                                if (Convert.ToDouble(sOutletMach.Trim()) != 0)
                                {
                                    getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                    if (Convert.ToInt32(this.cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.SOLRERIA) && this.cboSizeUOM.SelectedIndex == 0)
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.OtherInletVelocity].ToString()))
                                        {
                                            double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.OtherInletVelocity]), "ft/s");
                                            double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.OtherOutletVelocity]), "ft/s");
                                            double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.OtherVelocityLimit]), "ft/s");
                                            this.strarrGridvalues[3, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(z.ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));

                                        }
                                    }
                                    else
                                    {
                                        this.strarrGridvalues[3, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.OtherVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                                    }

                                }
                                else
                                {
                                    getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                    this.strarrGridvalues[3, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.OtherVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));

                                }

                            }

                            // ShutOff repeats the pattern on row 4, with a different zero-Mach arm
                            // below.
                            split = dt.Rows[0][objAttributes.ShutOffMachNo].ToString().Split(';');
                            if (split.Count() >= 3)
                            {
                                sInletMach = split[0];
                                sBodyMach = split[1];
                                sOutletMach = split[2];
                                if (Convert.ToDouble(sOutletMach.Trim()) != 0)
                                {
                                    getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                    if (Convert.ToInt32(this.cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.SOLRERIA) && this.cboSizeUOM.SelectedIndex == 0)
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.ShutOffInletVelocity].ToString()))
                                        {
                                            double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.ShutOffInletVelocity]), "ft/s");
                                            double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.ShutOffOutletVelocity]), "ft/s");
                                            double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.ShutOffVelocityLimit]), "ft/s");
                                            this.strarrGridvalues[4, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(z.ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                                        }
                                    }
                                    else
                                    {
                                        this.strarrGridvalues[4, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + " [Mach " + HttpUtility.HtmlEncode(sOutletMach) + "]" + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));

                                    }

                                }
                                else
                                {
                                    // At zero outlet Mach, ShutOff still converts to ft/s for
                                    // SOLRERIA at unit index 0, but without a Mach tag.
                                    getMachValues(ref sInletMach, ref sBodyMach, ref sOutletMach);
                                    if (Convert.ToInt32(this.cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.SOLRERIA) && this.cboSizeUOM.SelectedIndex == 0)
                                    {

                                        if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.ShutOffInletVelocity].ToString()))
                                        {
                                            double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.ShutOffInletVelocity]), "ft/s");
                                            double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.ShutOffOutletVelocity]), "ft/s");
                                            double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.ShutOffVelocityLimit]), "ft/s");
                                            this.strarrGridvalues[4, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(z.ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                                        }
                                    }
                                    else
                                    {
                                        this.strarrGridvalues[4, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));

                                    }

                                }
                            }
                        }
                        else if (Convert.ToInt32(this.cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.SOLRERIA) && this.cboSizeUOM.SelectedIndex == 0)
                        {
                            // This branch serves fluid types other than 2, 3 and 5 for SOLRERIA at
                            // unit index 0. Each case block tests only its own inlet column, then
                            // converts all three values and shows no Mach and no body line.
                            if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.MaxInletVelocity].ToString()))
                            {
                                double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MaxInletVelocity]), "ft/s");
                                double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MaxOutletVelocity]), "ft/s");
                                double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MaxVelocityLimit]), "ft/s");
                                this.strarrGridvalues[0, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(z.ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                            }

                            #region Normal Limit
                            if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.NormInletVelocity].ToString()))
                            {
                                double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.NormInletVelocity]), "ft/s");
                                double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.NormOutletVelocity]), "ft/s");
                                double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.NormVelocityLimit]), "ft/s");
                                this.strarrGridvalues[1, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(z.ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                            }
                            #endregion



                            #region Min Limit
                            if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.MinInletVelocity].ToString()))
                            {
                                double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MinInletVelocity]), "ft/s");
                                double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MinOutletVelocity]), "ft/s");
                                double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.MinVelocityLimit]), "ft/s");
                                this.strarrGridvalues[2, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(z.ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                            }
                            #endregion


                            #region Other Limit
                            if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.OtherInletVelocity].ToString()))
                            {
                                double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.OtherInletVelocity]), "ft/s");
                                double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.OtherOutletVelocity]), "ft/s");
                                double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.OtherVelocityLimit]), "ft/s");
                                this.strarrGridvalues[3, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(z.ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                            }
                            #endregion


                            #region Shut Off Limit
                            if (!string.IsNullOrEmpty(dt.Rows[0][objAttributes.ShutOffInletVelocity].ToString()))
                            {
                                double x = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.ShutOffInletVelocity]), "ft/s");
                                double y = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.ShutOffOutletVelocity]), "ft/s");
                                double z = objclsUnitsConversion.convertVelocityFromMetric(Convert.ToDouble(dt.Rows[0][objAttributes.ShutOffVelocityLimit]), "ft/s");
                                this.strarrGridvalues[4, 10] = "Inlet Velocty: " + Convert.ToString(x) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(y) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(z.ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                            }
                            #endregion


                        }

                        else
                        {
                            // The last fallback writes all five rows without any test, with a body
                            // line and no Mach, so empty columns produce lines with blank numbers.
                            this.strarrGridvalues[0, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MaxOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.MaxVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                            this.strarrGridvalues[1, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.NormOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.NormVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));

                            this.strarrGridvalues[2, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.MinOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.MinVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                            this.strarrGridvalues[3, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.OtherOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.OtherVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));
                            this.strarrGridvalues[4, 10] = "Inlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffInletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Body Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffBodyVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Outlet Velocty: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffOutletVelocity]) + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]) + "<br>" + "Velocty Limit: " + Convert.ToString(dt.Rows[0][objAttributes.ShutOffVelocityLimit].ToString() + " " + Convert.ToString(dt.Rows[0][objAttributes.VelocityUOM]));

                        }
                    }
                    catch
                    {

                    }



                    // Commas become "<Br>" breaks in the recommendation cells. No string.Format is
                    // applied here, unlike the warnings.
                    this.strarrGridvalues[0, 11] = Convert.ToString(dt.Rows[0][objAttributes.Recommendation1]).Replace(",", "<Br>");
                    this.strarrGridvalues[1, 11] = Convert.ToString(dt.Rows[0][objAttributes.Recommendation2]).Replace(",", "<Br>");
                    this.strarrGridvalues[2, 11] = Convert.ToString(dt.Rows[0][objAttributes.Recommendation3]).Replace(",", "<Br>");
                    this.strarrGridvalues[3, 11] = Convert.ToString(dt.Rows[0][objAttributes.Recommendation4]).Replace(",", "<Br>");
                    this.strarrGridvalues[4, 11] = Convert.ToString(dt.Rows[0][objAttributes.Recommendation5]).Replace(",", "<Br>");
                }

                // dt is released and set to null here, so anything later in this method that
                // receives dt gets null.
                dt.Clear();
                dt.Dispose();
                dt = null;



                // It takes no arguments and cannot reach the local query table, so it works from
                // the filled controls and shared state.
                this.IsBackPressureUsed();



                // The five choke-drop boxes are greyed before CalculateChokeDrop runs, so that a
                // case it does not fill keeps the grey look.
                this.txtchokedrop1.BackColor = Color.Gainsboro;
                this.txtchokedrop2.BackColor = Color.Gainsboro;
                this.txtchokedrop3.BackColor = Color.Gainsboro;
                this.txtchokedrop4.BackColor = Color.Gainsboro;
                this.txtchokedrop5.BackColor = Color.Gainsboro;

                // The grid source built here is needed both by the choke-drop step and by the grid
                // sizing, and it is released near the end of the method.
                System.Data.DataTable dtTemp = this.GetGridSource(false);

                // CalculateChokeDrop runs before SetGridDimensions, and both read the same dtTemp
                // instance.
                this.CalculateChokeDrop(dtTemp, dt);
                this.SetGridDimensions(dtTemp);

                // The configuration is marked unchanged after loading, because filling the boxes
                // may have set the flag through change handlers. The status checks below can set
                // it back to true.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;

                // This second DoEvents runs while IsDataLoading is still set, so any queued
                // messages are handled as part of loading.
                Application.DoEvents();

                // Loading is cleared before IsServiceConditionEntered and the recalculate checks
                // run, so any handlers they trigger behave as for user edits.
                IsDataLoading = false;

                if (this.Cursor != Cursors.Default)
                {
                    this.Cursor = Cursors.Default;
                }


                // When service conditions are present, the recalculate prompt applies only for a
                // ConfigStatus of "3" and ValveModel other than 1 or 2. The button turns red, its
                // text is switched, and the engineering-details menu is disabled until the sizing
                // is validated again.
                if (this.IsServiceConditionEntered())
                {
                    // isCalculate records whether service conditions are present: true here, false
                    // in the else.
                    this.isCalculate = true;
                    // ConfigStatus is compared as text, so only exactly "3" counts.
                    bool flag1 = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ConfigStatus"].ToString() == "3";
                    // ValveModel must be a numeric string, or Convert.ToInt16 throws and the outer
                    // handler ends the load. The value is re-read at the ValveModel block below
                    // the grid-source release.
                    int num = Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString());
                    // The first prompt is limited to child lines that have a parent (LineId > 0).
                    // The second check, below, applies to any line.
                    if (LineId > 0 && dtTemp != null)
                    {
                        // ValveModel 1 and 2 never get the red button or the disabled menu from
                        // this test, whatever the status.
                        if (flag1 && num != 1 && num != 2)
                        {
                            // The text comes from the resReCalc resource, formatted with the
                            // culture info and culture symbol held in the globals.
                            this.btnCalculate.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, global::SmartSelect.LanguageResources.Resource.resReCalc, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                            this.btnCalculate.VisualStyle = C1.Win.C1Input.VisualStyle.System;
                            this.btnCalculate.UseVisualStyleBackColor = false;
                            this.btnCalculate.BackColor = Color.Red;
                            this.btnCalculate.UseVisualStyleBackColor = false;
                            this.btnCalculate.BackColor = Color.Red;
                            // Both flags are raised here, after the load cleared
                            // G_bIsConfigurationChanged above.
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = true;
                            // The menu belongs to the main form reached through clsObjectClass, so
                            // this step also changes that window.
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.mnuEngDetails.Enabled = false;
                        }
                    }

                    // With ConfigStatus "3", the change and validation flags are set even when
                    // StatusChars or the valve model does not call for the red button.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ConfigStatus"].ToString() == "3")
                    {
                        // StartsWith("3") tests only the first character of StatusChars, so for
                        // example "31" passes and "13" does not.
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["StatusChars"].ToString().StartsWith("3") && num != 1 && num != 2)
                        {
                            // The grid is refilled here before the button changes, and can be
                            // refilled again by the ValveModel and gas checks below, so one load
                            // may call FillSizingGrid several times.
                            this.FillSizingGrid();
                            this.btnCalculate.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, global::SmartSelect.LanguageResources.Resource.resReCalc, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                            this.btnCalculate.VisualStyle = C1.Win.C1Input.VisualStyle.System;
                            this.btnCalculate.UseVisualStyleBackColor = false;
                            this.btnCalculate.BackColor = Color.Red;
                            this.btnCalculate.UseVisualStyleBackColor = false;
                            this.btnCalculate.BackColor = Color.Red;
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.mnuEngDetails.Enabled = false;
                        }
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = true;
                    }
                }
                else
                {
                    this.isCalculate = false;
                }




                // The asterisk tip is shown or hidden from the final state of the filled boxes, so
                // it has to come after all the fills and grid updates above.
                this.lblAstericTip.Visible = this.showAstericTip();

                // dtTemp is released only after the recalculate checks, which test it for null.
                if (dtTemp != null)
                {
                    dtTemp.Clear();
                    dtTemp.Dispose();
                    dtTemp = null;
                }


                // For ValveModel 1 with CageType "102" and an empty or zero RatedCv, initial
                // sizing data is rebuilt for the current fluid and the grid is refilled. The null
                // sender and event args are passed because these handlers are called directly
                // here, not raised by a control.
                if (Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString()) == 1)
                {
                    // CageType and RatedCv are compared as text, so "0" matches but "0.0" does
                    // not.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["CageType"].ToString() == "102")
                    {
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["RatedCv"].ToString() == "" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["RatedCv"].ToString() == "0")
                        {
                            object sender = null;
                            EventArgs e = null;
                            // Types 1 and 5 share the liquid routine, 2 and 3 the gas routine, and
                            // 4 the two-phase routine. Any other value rebuilds nothing but still
                            // refills the grid and sets the validation flag.
                            if (this.cboFluidType.SelectedValue.ToString() == "1" || this.cboFluidType.SelectedValue.ToString() == "5")
                            {
                                GetInitialDataForLiquidCalculation(sender, e);
                            }
                            else if (this.cboFluidType.SelectedValue.ToString() == "3" || this.cboFluidType.SelectedValue.ToString() == "2")
                            {
                                GetInitialDataForGasCalculation(sender, e);
                            }
                            else if (this.cboFluidType.SelectedValue.ToString() == "4")
                            {
                                GetInitialDataForTwoPhaseCalculation(sender, e);
                            }
                            // The sizing grid is refilled after the initial data is rebuilt, and
                            // validation is then required before the item is accepted.
                            this.FillSizingGrid();
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = true;
                        }
                    }
                }

                // For ValveModel 1 with one of these trim types, a RatedCV of "583" and
                // ConfigStatus "3", the rated-CV box located by its sequence number is shown in
                // yellow and brought to the front. A missing box is skipped.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString() == (1).ToString() && MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() != "")
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "107" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "108" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "109" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "110")
                    {
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["RatedCV"].ToString() != "" && MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["RatedCV"].ToString() == "583" && MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ConfigStatus"].ToString() == "3")
                        {
                            this.FillSizingGrid();
                            // GetSequenceNo gives the number that completes the box name; for
                            // example, a sequence number of 12 gives "txtother12".
                            int SeqNo = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.RatedCV);
                            // Find searches nested controls as well (the second argument is true),
                            // because the box may sit inside child panels of pnlSelection.
                            Control[] cntRatedCV = this.pnlSelection.Controls.Find("txtother" + SeqNo.ToString(), true);
                            if (cntRatedCV.Length > 0)
                            {
                                // The box is also made visible, so it shows even if earlier code
                                // hid it.
                                cntRatedCV[0].Visible = true;
                                cntRatedCV[0].BackColor = Color.FromArgb(255, 255, 128);
                                cntRatedCV[0].BringToFront();
                            }
                        }
                    }
                }

                // For the "other" gas with gas-properties index 1, a required Cv of "0" in any
                // case refills the sizing grid. Errors here are ignored so that the orifice and
                // cursor reset that follows still runs.
                try
                {
                    // The fluid test here uses the combo's display text "Gas", while the rest of
                    // the method tests SelectedValue.
                    if (this.cboFluidType.Text == "Gas" && this.cboFluidName.Text.ToLower() == MelvoLin.clsGlobalVariables.G_sOtherDesc.ToLower() && this.cboGasProperties.SelectedIndex == 1)
                    {
                        // The required Cv values are read from the shared dataset, not from the
                        // released query table, so they reflect any changes made during the load.
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0]["MinRequiredCv"].ToString() == "0" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0]["NormRequiredCv"].ToString() == "0" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0]["MaxRequiredCv"].ToString() == "0" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0]["OtherRequiredCv"].ToString() == "0" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0]["ShutOffRequiredCv"].ToString() == "0")
                        {
                            this.FillSizingGrid();
                        }
                    }
                }
                catch
                {

                }

                // The orifice indicator is always hidden after a load, whatever the stored data
                // holds.
                lblIsOrificeApplied.Visible = false;
                pbOrifice.Visible = false;
                pnlOrificeImgBorder.Visible = false;

                // The cursor is reset a second time because the steps after the first reset can be
                // slow. The catch below also resets it after an error.
                if (this.Cursor != Cursors.Default)
                {
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // The loading flag is cleared first, so a failed load does not leave handlers that
                // check it still skipping their work.
                IsDataLoading = false;
                if (this.Cursor != Cursors.Default)
                {
                    this.Cursor = Cursors.Default;
                }
                // All errors end up here. The message names the method, and the same exception is
                // written to the error log.
                frmMsgBox.Show(ex.Message + "frmSizingSelection - PopServiceConditions", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelection", "PopServiceConditions");
            }
        }
        #endregion
    }
}
