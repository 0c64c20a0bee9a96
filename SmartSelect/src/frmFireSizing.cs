/*
 * Gathers fire-sizing inputs for a tank: a sizing method, a tank shape, the tank's dimensions,
 * wetted and unwetted surface data, and a unit combo beside each measured value. Load raises
 * IsDataLoading and calls InitializeForm, which fills the combos, copies operating pressure and
 * temperature from the main HSRV form and resets the text boxes. Load then either restores stored
 * values through FetchDataFromDataSetToForm, when the HSRVSERVICECONDITION row flags fire sizing,
 * or picks default units from global settings and from the main form's combos. The old*UOM fields
 * record the unit each combo showed at the end of InitializeForm. Every activation reapplies the
 * colour and visual styles through SetStyle.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using QuaroDor;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using static QuaroDor.Sizing_DataStructures;

namespace SmartSelect
{
    public partial class frmFireSizing : Form
    {
        Sizing_HydroPRV objSizing_HydroPRV = new Sizing_HydroPRV();
        /// <summary>
        /// Declared without a value; nothing shown here assigns it, so it stays null until other
        /// code sets it.
        /// </summary>
        private OleDbDataAdapter objOleDbDataAdapter;

        clsUnitsConversion objclsUnitsConversion = new clsUnitsConversion();
        private HydroPRVParameters objHydroPRVParameters;
        /// <summary>
        /// The connection object is built when the form is constructed, using sConStringSidh; this
        /// code never opens it.
        /// </summary>
        OleDbConnection objOleDbConnection = new OleDbConnection(sConStringSidh);
        private HydroFireSizingParameters objHydroFireSizingParameters;

        DataTable dtCombo = new DataTable();
        Sizing_CalculateThermoDynamicProperties objCalculateThermoDynamic = new Sizing_CalculateThermoDynamicProperties();
        /// <summary>
        /// Each query text is assigned in InitializeForm, and only before the Fill*UOM calls run.
        /// Until then it is an empty string.
        /// </summary>
        string sQueryDistanceUnit = string.Empty;
        string sQueryPressureUnitCommon = string.Empty;
        string sQueryArea = string.Empty;
        /// <summary>
        /// Public and true only while Load fills and selects the combos, so handlers can tell a
        /// programmatic change from a user edit.
        /// </summary>
        public bool IsDataLoading = false;
        /// <summary>
        /// Each old*Value field pairs with the old*UOM field of the same name. The values start at
        /// zero, and nothing shown here writes to them.
        /// </summary>
        double oldWallTempValue = 0;
        double oldTempValue = 0;
        double oldPressureValue = 0;
        double oldSurfaceAreaValue = 0;
        double oldUWCapacityValue = 0;
        double oldLHVaporValue = 0;
        double oldWettedAreaValue = 0;
        double oldWCapacityValue = 0;
        double oldReqPressureFlowValue = 0;
        double oldDiameterValue = 0;
        double oldHeightValue = 0;
        double oldElevationValue = 0;
        double oldLiquidDepthValue = 0;
        double oldLengthLtValue = 0;
        double oldLengthLsValue = 0;
        /// <summary>
        /// The UOM snapshots start empty. One stays empty if its combo has no selection when
        /// InitializeForm finishes.
        /// </summary>
        string oldWallTempUOM = string.Empty;
        string oldTempUOM = string.Empty;
        string oldPressureUOM = string.Empty;
        string oldSurfaceAreaUOM = string.Empty;
        string oldUWCapacityUOM = string.Empty;
        string oldLHVaporUOM = string.Empty;
        string oldWettedAreaUOM = string.Empty;
        string oldWCapacityUOM = string.Empty;
        string oldReqPressureFlowUOM = string.Empty;
        string oldDiameterUOM = string.Empty;
        string oldHeightUOM = string.Empty;
        string oldElevationUOM = string.Empty;
        string oldLiquidDepthUOM = string.Empty;
        string oldLengthLtUOM = string.Empty;
        string oldLengthLsUOM = string.Empty;

        /// <summary>
        /// Designer-created controls. In each measured field a text box holds the number and a
        /// C1Combo named cbo...UOM holds its unit; SetStyle relies on these name patterns.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grpWetted;
        public System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox txtWEnvironmentFactor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLatentHeat;
        private System.Windows.Forms.Label lblLatHeat;
        private C1.Win.C1List.C1Combo cboLHVaporUOM;
        public System.Windows.Forms.CheckBox chkTankData;
        private C1.Win.C1List.C1Combo cboReqPressureFlowUOM;
        private System.Windows.Forms.TextBox txtReqPressureFlow;
        private System.Windows.Forms.Label label13;
        private C1.Win.C1List.C1Combo cboWCapacityUOM;
        private System.Windows.Forms.TextBox txtWAdditionalCapacity;
        private System.Windows.Forms.Label label12;
        private C1.Win.C1List.C1Combo cboWettedAreaUOM;
        private System.Windows.Forms.TextBox txtWettedArea;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.CheckBox chk;
        private C1.Win.C1List.C1Combo cboFireSizeMethod;
        private System.Windows.Forms.Label label1;
        private OVT.CustomControls.CollapsiblePanel pnlCollapseTank;
        private System.Windows.Forms.GroupBox grpTankData;
        private C1.Win.C1List.C1Combo cboLengthLsUOM;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtLengthSeamToSeam;
        private C1.Win.C1List.C1Combo cboLengthLtUOM;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtLengthEndtoEnd;
        private C1.Win.C1List.C1Combo cboLiquidDepthUOM;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtLiquidDepth;
        private C1.Win.C1List.C1Combo cboElevationUOM;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtElevation;
        private C1.Win.C1List.C1Combo cboDiameterUOM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDiameter;
        private System.Windows.Forms.GroupBox groupBox5;
        private C1.Win.C1Input.C1Button btnAccept;
        private C1.Win.C1Input.C1Button btnClose;
        private C1.Win.C1Input.C1Button btnCalculate;
        public System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpEnds;
        private System.Windows.Forms.RadioButton rdoHemiSpericalends;
        private System.Windows.Forms.RadioButton rdoFlatEnds;
        public System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.GroupBox grpOrientation;
        private System.Windows.Forms.RadioButton rdoVertical;
        private System.Windows.Forms.RadioButton rdoHorizontal;
        public System.Windows.Forms.CheckBox checkBox4;
        public System.Windows.Forms.CheckBox checkBox3;
        private C1.Win.C1List.C1Combo cboTankShape;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox grpUnwetted;
        private C1.Win.C1List.C1Combo cboSurfaceAreaUOM;
        private System.Windows.Forms.TextBox txtSurfaceArea;
        private System.Windows.Forms.Label label3;
        private C1.Win.C1List.C1Combo cboPressureUOM;
        private System.Windows.Forms.TextBox txtOperatingPressure;
        private System.Windows.Forms.Label label4;
        private C1.Win.C1List.C1Combo cboTempUOM;
        private System.Windows.Forms.TextBox txtOperatingTemp;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.TextBox txtUnWettedEnvrFactor;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtFireSizingFactor;
        private System.Windows.Forms.Label lblFireSizingFactor;
        private System.Windows.Forms.Label label15;
        private C1.Win.C1List.C1Combo cboUWCapacityUOM;
        private System.Windows.Forms.TextBox txtUWAdditionalCapacity;
        private C1.Win.C1List.C1Combo cboHeightUOM;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtHeight;
        private C1.Win.C1Input.C1Button btnReject;
        private C1.Win.C1SuperTooltip.C1SuperTooltip supValvetooltip;
        public System.Windows.Forms.CheckBox chkCalculateFireFactor;
        private C1.Win.C1List.C1Combo cboWallTempUOM;
        private System.Windows.Forms.TextBox txtFlowRate;
        private System.Windows.Forms.PictureBox pbTankImage;

        /// <summary>
        /// Only builds the controls. Combo lists and default values come later, from
        /// InitializeForm, which Load calls.
        /// </summary>
        public frmFireSizing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: each combo gets its list before its selection is set, and the UOM
        /// snapshots at the end read whatever the earlier steps selected. Any exception stops the
        /// remaining steps, shows a message box and is logged, so the caller carries on with a
        /// partly filled form.
        /// </summary>
        public void InitializeForm()
        {
            try
            {
                FillSizingMethod();
                // Index 0 is the first item FillSizingMethod put in the list; FillTankShape and
                // cboTankShape below work the same way.
                cboFireSizeMethod.SelectedIndex = 0;
                FillTankShape();
                cboTankShape.SelectedIndex = 0;
                string strSelectedUOM = null, strFluid = null, strTwoPhase = null;
                // The main form's controls are found by key. A missing key gives a null control,
                // so .Text throws a NullReferenceException, which the catch handles.
                strSelectedUOM = SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpSize.Controls["cboSizeUOM"].Text;
                strFluid = SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpFluidParams.Controls["cboFluidType"].Text;
                strTwoPhase = SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpFluidParams.Controls["cboTwoPhaseType"].Text;
                // Units_S rows are filtered by their UnitsFor category and sorted by orderid, so
                // the lists keep the table's order rather than alphabetical order.
                sQueryDistanceUnit = "Select Units_S.UnitsDisplay, Units_S.UnitsValue From Units_S Where  Units_S.UnitsFor='Distance' Order by orderid";
                sQueryPressureUnitCommon = "SELECT UnitsDisplay, UnitsValue  From Units_S WHERE Units_S.UnitsFor='Pressure' Order by orderid";
                sQueryArea = "Select Units_S.UnitsDisplay ,Units_S.UnitsValue From Units_S Where  Units_S.UnitsFor='Area' Order by orderid";
                FillTempUOM(strSelectedUOM);
                FillPressureUOM(strSelectedUOM);
                FillLHOfVaporisationUOM(strSelectedUOM);
                // The capacity unit list depends on the fluid. For "Two-Phase" the list is keyed
                // by the main form's two-phase type, and for any other fluid text by the fluid
                // itself.
                if (strFluid != "Two-Phase")
                {
                    FillCapacityUOMFireSizing(strSelectedUOM, strFluid);
                }
                else if (strFluid == "Two-Phase")
                {
                    FillCapacityUOMTwoPhaseFireSizing(strSelectedUOM, strTwoPhase);
                }
                FillDistanceUOM(strSelectedUOM);
                // The same area unit list fills both the unwetted surface area combo and the
                // wetted area combo.
                FillAreaUOM(cboSurfaceAreaUOM);
                FillAreaUOM(cboWettedAreaUOM);
                txtOperatingTemp.Text = "";
                txtOperatingPressure.Text = "";
                // The operating pressure is copied only when the main form has one. Its unit is
                // taken from that form's cboOpPressUOM, so the number and its unit stay together.
                // A null SelectedValue there throws on ToString and ends up in the catch.
                if (SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtOperatePress"].Text != "")
                {
                    txtOperatingPressure.Text = SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtOperatePress"].Text;
                    cboPressureUOM.SelectedText = ((C1.Win.C1List.C1Combo)SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpPressureParams.Controls["cboOpPressUOM"]).SelectedValue.ToString();
                }
                // The operating temperature is handled the same way as the pressure, with its unit
                // taken from the main form's cboOperateUOM.
                if (SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpTempParams.Controls["txtOperateTemp"].Text != "")
                {
                    txtOperatingTemp.Text = SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpTempParams.Controls["txtOperateTemp"].Text;
                    cboTempUOM.SelectedText = ((C1.Win.C1List.C1Combo)SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpTempParams.Controls["cboOperateUOM"]).SelectedValue.ToString();
                }
                // Starting factors: 1.0 for both environment factors and 0.045 for the fire-sizing
                // factor. The user can overwrite them.
                txtUnWettedEnvrFactor.Text = "1.0";
                txtWEnvironmentFactor.Text = "1.0";
                txtFireSizingFactor.Text = "0.045";
                txtSurfaceArea.Text = "";
                txtUWAdditionalCapacity.Text = "";
                txtDiameter.Text = "";
                txtHeight.Text = "";
                txtElevation.Text = "";
                txtLiquidDepth.Text = "";
                txtLengthEndtoEnd.Text = "";
                txtLengthSeamToSeam.Text = "";
                // Both check boxes start cleared on every initialization, whatever state they had
                // before.
                chkTankData.Checked = false;
                chkCalculateFireFactor.Checked = false;
                txtFlowRate.Text = "";
                txtLatentHeat.Text = "";
                txtWEnvironmentFactor.Text = "";
                txtWettedArea.Text = "";
                txtReqPressureFlow.Text = "";
                txtWAdditionalCapacity.Text = "";
                // The wall temperature unit combo is hidden, but its selection is still set in
                // Load and recorded in oldWallTempUOM below.
                cboWallTempUOM.Visible = false;
                // Each snapshot is taken only if its combo has a selection. Otherwise the field
                // keeps its earlier value, which on first load is an empty string. This stops a
                // null SelectedValue from throwing on ToString.
                if (cboWallTempUOM.SelectedValue != null)
                {
                    oldWallTempUOM = cboWallTempUOM.SelectedValue.ToString();
                }
                if (cboTempUOM.SelectedValue != null)
                {
                    oldTempUOM = cboTempUOM.SelectedValue.ToString();
                }
                if (cboPressureUOM.SelectedValue != null)
                {
                    oldPressureUOM = cboPressureUOM.SelectedValue.ToString();
                }
                if (cboSurfaceAreaUOM.SelectedValue != null)
                {
                    oldSurfaceAreaUOM = cboSurfaceAreaUOM.SelectedValue.ToString();
                }
                if (cboUWCapacityUOM.SelectedValue != null)
                {
                    oldUWCapacityUOM = cboUWCapacityUOM.SelectedValue.ToString();
                }
                if (cboLHVaporUOM.SelectedValue != null)
                {
                    oldLHVaporUOM = cboLHVaporUOM.SelectedValue.ToString();
                }
                if (cboWettedAreaUOM.SelectedValue != null)
                {
                    oldWettedAreaUOM = cboWettedAreaUOM.SelectedValue.ToString();
                }
                if (cboWCapacityUOM.SelectedValue != null)
                {
                    oldWCapacityUOM = cboWCapacityUOM.SelectedValue.ToString();
                }
                if (cboReqPressureFlowUOM.SelectedValue != null)
                {
                    oldReqPressureFlowUOM = cboReqPressureFlowUOM.SelectedValue.ToString();
                }
                if (cboDiameterUOM.SelectedValue != null)
                {
                    oldDiameterUOM = cboDiameterUOM.SelectedValue.ToString();
                }
                if (cboHeightUOM.SelectedValue != null)
                {
                    oldHeightUOM = cboHeightUOM.SelectedValue.ToString();
                }
                if (cboElevationUOM.SelectedValue != null)
                {
                    oldElevationUOM = cboElevationUOM.SelectedValue.ToString();
                }
                if (cboLiquidDepthUOM.SelectedValue != null)
                {
                    oldLiquidDepthUOM = cboLiquidDepthUOM.SelectedValue.ToString();
                }
                if (cboLengthLtUOM.SelectedValue != null)
                {
                    oldLengthLtUOM = cboLengthLtUOM.SelectedValue.ToString();
                }
                if (cboLengthLsUOM.SelectedValue != null)
                {
                    oldLengthLsUOM = cboLengthLsUOM.SelectedValue.ToString();
                }
            }
            catch (Exception ex)
            {
                // The method name is appended to the exception text shown to the user, and the
                // same name is passed to the error log.
                frmMsgBox.Show(ex.Message + "InitializeForm", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "InitializeForm");
            }
        }
        private void frmFireSizing_Load(object sender, EventArgs e)
        {
            try
            {
                // The flag is raised before any combo is filled or selected and lowered only at
                // the end. If anything in between throws, the catch logs it and lowers
                // IsDataLoading.
                IsDataLoading = true;
                // InitializeForm runs before the stored-or-default choice, so the combos already
                // have lists to match when a selection is set.
                InitializeForm();
                // The tooltip starts off here, and Activated turns it off again each time.
                supValvetooltip.Active = false;
                // Rows[0] is read only when the HSRVSERVICECONDITION table has at least one row.
                // An empty table takes the defaults branch. A DBNull ISFireSizing falls through to
                // the defaults branch.
                if (MelvoLin.clsAttributeInfo.dsLineItem != null && MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("HSRVSERVICECONDITION") &&
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows.Count > 0 &&
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISFireSizing"] != DBNull.Value &&
                    Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISFireSizing"]))
                {
                    //Fetch earlier Data from HSRVSERVICECONDITION
                    FetchDataFromDataSetToForm();
                }
                else
                {
                    //Set Default UOM for Combos
                    cboSurfaceAreaUOM.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSurfaceAreaUomHSPRV;
                    // One vessel-length unit is used for all six length combos: diameter, height,
                    // elevation, liquid depth, and the two lengths.
                    string sLengthUOM = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sVesselLengthUomHSPRV;
                    cboDiameterUOM.SelectedText = sLengthUOM;
                    cboHeightUOM.SelectedText = sLengthUOM;
                    cboElevationUOM.SelectedText = sLengthUOM;
                    cboLiquidDepthUOM.SelectedText = sLengthUOM;
                    cboLengthLtUOM.SelectedText = sLengthUOM;
                    cboLengthLsUOM.SelectedText = sLengthUOM;
                    // Both the wall temperature unit and the operating temperature unit come from
                    // the main form's relieving temperature combo. In this branch that replaces
                    // the unit InitializeForm copied from cboOperateUOM.
                    cboWallTempUOM.SelectedValue = ((C1.Win.C1List.C1Combo)SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpTempParams.Controls["cboRelievUOM"]).SelectedValue;
                    cboTempUOM.SelectedValue = ((C1.Win.C1List.C1Combo)SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpTempParams.Controls["cboRelievUOM"]).SelectedValue;
                    // The pressure unit now follows the main form's set pressure combo, replacing
                    // the operating pressure unit copied in InitializeForm. The old*UOM snapshots
                    // were taken before these changes.
                    cboPressureUOM.SelectedValue = ((C1.Win.C1List.C1Combo)SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpPressureParams.Controls["cboSetPUOM"]).SelectedValue;
                    // All three capacity and flow combos use the main form's required flow unit.
                    cboUWCapacityUOM.SelectedValue = ((C1.Win.C1List.C1Combo)SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpFlowCapacity.Controls["cboReqPFlowUOM"]).SelectedValue;
                    // The wetted area unit comes from the main form's required orifice area combo,
                    // not from the global surface area setting used for cboSurfaceAreaUOM.
                    cboWettedAreaUOM.SelectedValue = ((C1.Win.C1List.C1Combo)SmartSelect.Classes.clsObjectClass.objfrmHSRV.gpboxRequiredOrificeArea.Controls["cboRequiredArea"]).SelectedValue;
                    cboWCapacityUOM.SelectedValue = ((C1.Win.C1List.C1Combo)SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpFlowCapacity.Controls["cboReqPFlowUOM"]).SelectedValue;
                    cboReqPressureFlowUOM.SelectedValue = ((C1.Win.C1List.C1Combo)SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpFlowCapacity.Controls["cboReqPFlowUOM"]).SelectedValue;
                }
                IsDataLoading = false;
            }
            catch (Exception ex)
            {
                IsDataLoading = false;
                // Unlike InitializeForm, this catch shows no message box and only writes the error
                // log.
                clsException.WriteErrorLog(ex, "frmFireSizing", "frmFireSizing_Load");
            }
        }
        /// <summary>
        /// This handler runs on every activation, not only the first, so the border settings and
        /// styles are reapplied each time the form gains focus.
        /// </summary>
        private void frmFireSizing_Activated(object sender, EventArgs e)
        {
            supValvetooltip.Active = false;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ControlBox = true;
            this.HScroll = false;
            this.VScroll = false;
            ControlBox = false;
            MinimizeBox = false;
            // Styles are read from the global visual style settings as they are at activation, so
            // a change to those globals shows up the next time the form is activated.
            SetStyle();
        }
        /// <summary>
        /// Only the direct children of the five listed containers are visited. A control inside a
        /// nested group box is styled only if its own container is one of the five.
        /// </summary>
        private void SetStyle()
        {
            try
            {
                // The form background colour comes from the shared common object. A null objCommon
                // would throw here and be rethrown.
                BackColor = SmartSelect.Classes.clsObjectClass.objCommon.SetFormStyleColor();
                foreach (Control c in panel1.Controls)
                {
                    // The control is chosen by name, not by type. A control whose name contains
                    // "cbo" or "ComboBox" but is not a C1Combo fails the cast and throws
                    // InvalidCastException.
                    if (c.Name.Contains("ComboBox") || c.Name.Contains("cbo"))
                    {
                        ((C1.Win.C1List.ComboBoxContainer)((C1.Win.C1List.C1Combo)c)).VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cbovs;
                    }
                    // Names containing "cmd" or "btn" are cast to C1Button and take the input
                    // visual style. Any other control type with such a name throws.
                    if (c.Name.Contains("cmd") || c.Name.Contains("btn"))
                    {
                        ((C1.Win.C1Input.C1Button)c).VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs;
                    }
                }
                // groupBox5 gets the same name-based styling. The later loops repeat this for the
                // unwetted group, the wetted group and the collapsible tank panel.
                foreach (Control c in groupBox5.Controls)
                {
                    if (c.Name.Contains("ComboBox") || c.Name.Contains("cbo"))
                    {
                        ((C1.Win.C1List.ComboBoxContainer)((C1.Win.C1List.C1Combo)c)).VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cbovs;
                    }
                    if (c.Name.Contains("cmd") || c.Name.Contains("btn"))
                    {
                        ((C1.Win.C1Input.C1Button)c).VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs;
                    }
                }
                foreach (Control c in grpUnwetted.Controls)
                {
                    if (c.Name.Contains("ComboBox") || c.Name.Contains("cbo"))
                    {
                        ((C1.Win.C1List.ComboBoxContainer)((C1.Win.C1List.C1Combo)c)).VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cbovs;
                    }
                    if (c.Name.Contains("cmd") || c.Name.Contains("btn"))
                    {
                        ((C1.Win.C1Input.C1Button)c).VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs;
                    }
                }
                foreach (Control c in grpWetted.Controls)
                {
                    if (c.Name.Contains("ComboBox") || c.Name.Contains("cbo"))
                    {
                        ((C1.Win.C1List.ComboBoxContainer)((C1.Win.C1List.C1Combo)c)).VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cbovs;
                    }
                    if (c.Name.Contains("cmd") || c.Name.Contains("btn"))
                    {
                        ((C1.Win.C1Input.C1Button)c).VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs;
                    }
                }
                foreach (Control c in pnlCollapseTank.Controls)
                {
                    if (c.Name.Contains("ComboBox") || c.Name.Contains("cbo"))
                    {
                        ((C1.Win.C1List.ComboBoxContainer)((C1.Win.C1List.C1Combo)c)).VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cbovs;
                    }
                    if (c.Name.Contains("cmd") || c.Name.Contains("btn"))
                    {
                        ((C1.Win.C1Input.C1Button)c).VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs;
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace. Activated has no catch, so the
                // exception leaves that event handler.
                throw;
            }
        }
    }
}
