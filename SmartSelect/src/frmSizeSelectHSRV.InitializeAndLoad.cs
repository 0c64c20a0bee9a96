/*
 * Sets up and drives the relief-valve sizing form: Load makes sure the shared helper objects exist
 * and then calls InitializeForm, which fills the selection combos, resets the inputs and writes
 * default service values into row 0 of the shared line-item dataset. IsDataLoading copies the
 * global saved-item flag, and while it is true the default values, default fluids, initial
 * calculation and most dataset writes are skipped, so a loaded item keeps its stored values.
 * Activated either hands focus to another form or docks this one and refreshes the tag. Changing
 * the fluid type text lays the controls out again, refills the lists that depend on it and, for
 * steam, works out the saturation temperature. The Calculate button sets flags around
 * Calculate_Area and always clears the unit-change flag afterwards.
 */
using System;
using System.Web;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using MelvoLin;
using QuaroDor;
using SmartSelect.Classes;
using C1.Win.C1List;

namespace SmartSelect
{
    /// <summary>
    /// Description :   For Snapshot Selection
    //                  Contains the sizing controls
    //                  This is a common form for both PRV and remaining products
    /// </summary>
    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {

        #region "Initialize Form"
        /// <summary>
        /// Initializes the form controls default values
        /// </summary>
        public void InitializeForm()
        {
            
            // The work is split into two try blocks. If control setup throws, its message is shown
            // and the second block still runs, so the order-code reset, the initial calculation
            // and the global flag updates still take place.
            try
            {

                // When an existing item is being opened, IsDataLoading is true. The later steps
                // that apply defaults or write to the dataset check it and leave the stored values
                // alone.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    IsDataLoading = true;
                }
                else
                {
                    IsDataLoading = false;
                }
              
                SetTableName();
                this.c1Combo1.DataSource = null;

                // This flag stays false through the whole setup and is set true only at the end of
                // the second try block, so it is still false if that block throws before then.
                iquaroDorSelectionInitialize = false;

                FillProductBrandUOM();

                txtTag.Text = string.Empty;
                //Size UOm
                cboSizeUOM.DataMode = DataModeEnum.AddItem;
                cboSizeUOM.ColumnHeaders = false;
                cboSizeUOM.ClearItems();
                cboSizeUOM.AddItem("English");
                cboSizeUOM.AddItem("Metric");
                cboSizeUOM.SelectedIndex = 0;

                //Rupture Disk
                cboHasRuptureDisk.DataMode = DataModeEnum.AddItem;
                cboHasRuptureDisk.ColumnHeaders = false;
                cboHasRuptureDisk.ClearItems();
                cboHasRuptureDisk.AddItem("No");
                cboHasRuptureDisk.AddItem("Yes");
                cboHasRuptureDisk.SelectedIndex = 0;

                //Standard Type
                cboStandard.DataMode = DataModeEnum.AddItem;
                cboStandard.ColumnHeaders = false;
                cboStandard.ClearItems();

                FillApplicationCombo();
                cboApplication.SelectedIndex = 0;
                txtApplicationOtherName.Text = "";
                // If the first application entry has value 17, the free-text name box is
                // highlighted yellow and placed in front of the combo, and the combo is sent
                // behind it.
                if (Convert.ToInt32(cboApplication.SelectedValue) == 17)
                {
                    txtApplicationOtherName.BringToFront();
                    txtApplicationOtherName.BackColor = Color.FromArgb(255, 255, 128);
                    txtApplicationOtherName.Visible = true;
                    cboApplication.SendToBack();
                }
                FillSizingStandard();
                cboStandard.SelectedIndex = 0;
                // Size Basis
                cboSizeBasis.DataMode = DataModeEnum.AddItem;
                cboSizeBasis.ColumnHeaders = false;
                cboSizeBasis.ClearItems();
                FillSizingBasis();

                cboSizeBasis.SelectedIndex = 0;

                FillFluidType();

                //Added for NoServiceConditions

                this.chkNoServiceConditions.Visible = true;
                // The checkbox is shown and pinned at the top-left corner of its container.
                this.chkNoServiceConditions.Location = new System.Drawing.Point(5, 5);

                //End

                //Added for SU TP and PISTON valves
                if (cboFluidType.Text == "Two-Phase")
                {
                    FillTwoPhaseType();
                }

                // Gas, Liquid and Steam share one capacity UOM list, and Two-Phase uses the
                // two-phase liquid list. Any other text fills neither list.
                if ((cboFluidType.Text == "Gas") || (cboFluidType.Text == "Liquid") || (cboFluidType.Text == "Steam"))
                {
                    FillCapacityUOM();
                }
                else if (cboFluidType.Text == "Two-Phase")
                {
                    FillCapacityUOMTwoPhaseLiquid();
                }

                // For a new item both unit systems get the default fluid name. English then gets
                // SetDefaultValue, while Metric gets SetIndexRequiredCapacity.
                if (!IsDataLoading)
                {
                    if (cboSizeUOM.Text == "English")
                    {
                        SetDefaultFluidName();
                        SetDefaultValue();
                    }
                    else if (cboSizeUOM.Text == "Metric")
                    {
                        SetDefaultFluidName();
                        SetIndexRequiredCapacity();
                    }
                }

                // Writes zero back-pressure and inlet-loss values into the service-condition row.
                // That method rethrows, so a missing table or row ends up in this block's catch.
                InitializeBackPressureValue();

                //Enable overpressure for service conditions
                if (!chkNoServiceConditions.Checked)
                {
                    rdo10.Enabled = true;
                }

                // rdo10 is checked whether or not the step above enabled it.
                rdo10.Checked = true;

                // The free-text fluid name box is hidden, cleared and sent back, and the fluid
                // name combo is brought to the front, so the combo is what the user sees.
                this.txtFluidNameOther.SendToBack();
                this.txtFluidNameOther.BackColor = Color.White;
                this.txtFluidNameOther.Text = "";
                this.txtFluidNameOther.Visible = false;
                this.cboFluidName.BringToFront();

                this.cboReqPFlowUOM.SelectedValue = "lb/h";

                // The same hide-then-show pair runs when the fluid type text changes, so the
                // layout always follows the fluid type selected at that point.
                HideFormControls();
                ShowHideFormControls();

                //Fill Temp UOM
                FillTempUOM();

                //Fill Pressure
                FillPressureCombo();

                //Fill FluidName
                FillFluidName();
                //Viscosity

                FillViscosityCombo();

                FillRequiredAreaCombo();
                txtRelievTemp.Enabled = true;
                chkSaturatedSteam.Checked = false;

                txtCombinedSpvol90P1.Text = "";
                txtCombinedSpvolInlet.Text = "";


                // Only Gas gets a compressibility of 1 here. The fluid type handler also gives
                // Steam a value of 1.
                if (cboFluidType.Text == "Gas")
                {
                    txtCompress.Text = "1";
                }
                else
                {
                    txtCompress.Text = "";
                }

                txtDensity1.Text = "";
                txtDensity2.Text = "";
                txtLiquidSpecifiVolumeTPSC.Text = "";
                txtVaporPressure.Text = "";
                txtMassFluxTwoPhase.Text = "";
                txtViscosity.Text = "";
                txtSpecificVolume1.Text = "";
                txtSpecificVolume2.Text = "";
                txtSpecificGravity.Text = "";

                txtSpecificeGravityTwoPMassFlux.Text = "";
                txtViscosityCorrectionFactorKv.Text = "";

                txtInletLoss.Text = "";
                txtTotalCapacity.Text = "";
                //Initial Backpressure Values

                this.txtBuildup.Text = "0";
                this.txtConstSuper.Text = "0";
                this.txtVarSuper.Text = "0";
                this.txtTotalBackPress.Text = "0";
                this.txtInletLossPer.Text = "0";
                this.txtInletLoss.Text = "0";
                this.cboReqPFlowUOM.Text = "lb/hr";
                txtSatSteam.Enabled = false;
                txtLiquidDensityTwoPhaseSubCooled.Text = "";
                txtSetPress.Text = "";

                //For Worth Noise Calculations
                txtNoise.Text = "";
                txtNoise100.Text = "";

                txtReactionForce.Text = "";

                lblWarning.Visible = false;
                btnWarningDetails.Visible = false;
                //End of Woerth Noise Calculations

                if (chkSaturatedSteam.Checked && Convert.ToInt32(cboFluidType.SelectedValue) == 3)
                {
                    txtRelievTemp.Enabled = false;
                }
                else
                {
                    txtRelievTemp.Enabled = true;
                }


                // check accessories controls
                //1. BackFlow Preventer check box
                if (chkBackflowPreventer.Checked)
                {
                    chkBackflowPreventer.Checked = false;
                }

                //2. Filter Check Box
                if (chkFilter.Checked)
                {
                    chkFilter.Checked = false;
                }

                //3.Lift Lever Check Box

                if (chkLiftLever.Checked)
                {
                    chkLiftLever.Checked = false;
                }

                //4. Snubber

                if (chkSnubber.Checked)
                {
                    chkSnubber.Checked = false;
                }

                //5. FieldTestConnection

                if (chkFieldTestConnection.Checked)
                {
                    chkFieldTestConnection.Checked = false;
                }

                //6. Unloader

                if (chkUnloader.Checked)
                {
                    chkUnloader.Checked = false;
                }

                grpSelectedAreaCapacity.Enabled = true;
                grpBoxAccessories.Enabled = true;
                txtOrderCodeDisplay.Enabled = true;
                // Clears the accessory part of the order code to match the accessory boxes
                // unchecked above.
                sAccessoriesOrderCode = "";

                // New item only: the multivalve controls are hidden and reset, and the
                // no-service-data flag is stored. This write uses the fixed table name
                // HSRVSERVICECONDITION instead of sServiceConditionTableName, and it needs row 0
                // to exist.
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    chkNoServiceConditions.Checked = false;
                    btnMultivalve.Visible = false;
                    chkMultiValve.Checked = false;
                    chkMultiValve.Visible = false;
                    label43.Visible = false;
                    txtTotalCapacity.Visible = false;
                    rdo10.Checked = true;
                    rdoMultivalve16.Enabled = false;
                    txtTotalCapacity.Text = "";

                    if (chkNoServiceConditions.Checked)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["bNoServiceData"] = chkNoServiceConditions.Checked;
                    }
                    else
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["bNoServiceData"] = chkNoServiceConditions.Checked;

                    }
                }

                // The PRV-installed box, the Kd label text and the sizing object's install flag
                // are set together so that they agree.
                chkPRVInstalled.Checked = true;
                lblKd.Text = "Kd = 0.878";
                objSizing_HydroPRV.b_isPRVInstall = true;

                if (!IsDataLoading)
                {
                    SetDefaultFluidName();
                    SetDefaultValue();
                }

                lblRequiredArea.Text = "Required Area";
                rdoMultivalve16.Enabled = false;
                rdoFireCase21.Enabled = false;
                chkCodeCase2203.Checked = false;

                if (rdo10.Enabled)
                {
                    if (!IsDataLoading)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OverPressurePercent"] = Convert.ToDouble(rdo10.Text);
                    }
                }

                // The fire sizing button is shown only when the size basis value is 3.
                if (Convert.ToInt32(cboSizeBasis.SelectedValue) == 3)
                {
                    btnFireSizing.Visible = true;
                }
                else
                {
                    btnFireSizing.Visible = false;
                }
                if (cboFluidType.Text == "Liquid")
                {
                    txtSpecificGravity.Text = "1";
                }
                // For two-phase fluids each radio pair decides which of its two inputs can be
                // edited: density or specific volume at the inlet, at 90 percent saturation, and
                // for the two state points. In each pair exactly one input is enabled.
                if (cboFluidType.Text == "Two-Phase")
                {
                    if (rdoLiqDnstAtInlet.Checked == true)
                    {
                        this.txtLiquidSpecifiVolumeTPSC.Enabled = false;
                        this.txtLiquidDensityTwoPhaseSubCooled.Enabled = true;
                    }
                    else
                    {
                        this.txtLiquidSpecifiVolumeTPSC.Enabled = true;
                        this.txtLiquidDensityTwoPhaseSubCooled.Enabled = false;
                    }
                    if (this.rdoTwoPLiqDensity90Sat.Checked == true)
                    {
                        this.txtTwoPSpVol90Sat.Enabled = false;
                        this.txtTwoPLiqDensity90Sat.Enabled = true;
                    }
                    else
                    {
                        this.txtTwoPSpVol90Sat.Enabled = true;
                        this.txtTwoPLiqDensity90Sat.Enabled = false;
                    }
                    if (this.rdoDensity.Checked == true)
                    {
                        this.txtSpecificVolume1.Enabled = false;
                        this.txtSpecificVolume2.Enabled = false;
                        this.txtDensity1.Enabled = true;
                        this.txtDensity2.Enabled = true;
                    }
                    else
                    {
                        this.txtSpecificVolume1.Enabled = true;
                        this.txtSpecificVolume2.Enabled = true;
                        this.txtDensity1.Enabled = false;
                        this.txtDensity2.Enabled = false;
                    }
                }

                // This runs last in the block, so for a new item the user's preferred UOM and
                // preference defaults override the defaults set above.
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    cboSizeUOM.Text = clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                    SetDefaultValueFromUserPreferences();
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "InitializeForm", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            try
            {
                // Unless the configuration has changed, all eleven order-code combos lose their
                // data source and text, and combos 2 to 11 and their lblHS labels are hidden.
                // Combo 1 stays visible.
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                {
                    txtOrderCode.Text = string.Empty;
                    txtOrderCodeDisplay.Text = string.Empty;
                    c1Combo2.Visible = false;
                    c1Combo3.Visible = false;
                    c1Combo4.Visible = false;
                    c1Combo5.Visible = false;
                    c1Combo6.Visible = false;
                    c1Combo7.Visible = false;
                    c1Combo8.Visible = false;
                    c1Combo9.Visible = false;
                    c1Combo10.Visible = false;
                    c1Combo11.Visible = false;
                    this.c1Combo1.DataSource = null;
                    this.c1Combo2.DataSource = null;
                    this.c1Combo3.DataSource = null;
                    this.c1Combo4.DataSource = null;
                    this.c1Combo5.DataSource = null;
                    this.c1Combo6.DataSource = null;
                    this.c1Combo7.DataSource = null;
                    this.c1Combo8.DataSource = null;
                    this.c1Combo9.DataSource = null;
                    this.c1Combo10.DataSource = null;
                    this.c1Combo11.DataSource = null;
                    // Processes pending window messages after the data sources are detached and
                    // before the combo texts are cleared.
                    Application.DoEvents();

                    if (!IsDataLoading)
                    {
                        IsDataLoading = false;
                    }
                    c1Combo1.Text = string.Empty;
                    c1Combo2.Text = string.Empty;
                    c1Combo3.Text = string.Empty;
                    c1Combo4.Text = string.Empty;
                    c1Combo5.Text = string.Empty;
                    c1Combo6.Text = string.Empty;
                    c1Combo7.Text = string.Empty;
                    c1Combo8.Text = string.Empty;
                    c1Combo9.Text = string.Empty;
                    c1Combo10.Text = string.Empty;
                    c1Combo11.Text = string.Empty;

                    lblHS2.Visible = false;
                    lblHS3.Visible = false;
                    lblHS4.Visible = false;
                    lblHS5.Visible = false;
                    lblHS6.Visible = false;
                    lblHS7.Visible = false;
                    lblHS8.Visible = false;
                    lblHS9.Visible = false;
                    lblHS10.Visible = false;
                    lblHS11.Visible = false;
                }
                // A brand value of 4 loads the logo image from the Images folder under the
                // application's startup path.
                if (Convert.ToInt32(cboBrand.SelectedValue) == 4)
                {
                    picLogoHSPRV.ImageLocation = System.Windows.Forms.Application.StartupPath + "\\Images\\Mivazo_Logo.jpg";
                }
                // The initial calculation runs only for a new item. A loaded item keeps its stored
                // results.
                if (!IsDataLoading)
                {
                    InitialCalculation();
                }
                // The main form's material menu is enabled only when combo 1 shows something other
                // than "Initial Calculation" or an empty string.
                if (c1Combo1.Text == "Initial Calculation" || c1Combo1.Text == "")
                {
                    clsObjectClass.objfrmSmartSelectMain.mnuMaterial.Enabled = false;
                }
                else
                {
                    clsObjectClass.objfrmSmartSelectMain.mnuMaterial.Enabled = true;
                }
                // New-item layout: the multivalve and valve-tag controls are hidden and the
                // order-code label and text box are moved up to the top rows.
                if (!IsDataLoading)
                {

                    chkMultiValve.Visible = false;
                    rdo10.Checked = true;
                    rdoMultivalve16.Enabled = false;
                    txtTotalCapacity.Text = "";
                    chkMultiValve.Checked = false;
                    btnMultivalve.Visible = false;
                    label43.Visible = false;
                    txtTotalCapacity.Visible = false;
                    lblValveTagSelection.Visible = false;
                    cboValveTag.Visible = false;
                    labelOrderCode.Location = new Point(5, 35);
                    txtOrderCodeDisplay.Location = new Point(97, 32);

                }

                iquaroDorSelectionInitialize = true;

                // The global initialized flag is cleared and the brand id is set to 4 on every
                // run, whatever cboBrand shows.
                clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized = false;

                clsGlobalVariables.objclsGlobalVariables.G_iBrandID = 4;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "InitializeForm", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Puts "0" in the six back-pressure and inlet-loss boxes, then parses those boxes back as
        /// doubles into row 0 of the service-condition table, so the screen and the dataset start
        /// from the same zeros. It needs that row to exist, and any exception is rethrown to the
        /// caller.
        /// </summary>
        private void InitializeBackPressureValue()
        {
            try
            {

                this.txtBuildup.Text = "0";
                this.txtConstSuper.Text = "0";
                this.txtVarSuper.Text = "0";
                this.txtTotalBackPress.Text = "0";

                this.txtInletLossPer.Text = "0";
                this.txtInletLoss.Text = "0";

                //For service
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["BuiltUpBackPressure"] = Convert.ToDouble(this.txtBuildup.Text);
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["ConstSuperimposedPress"] = Convert.ToDouble(this.txtConstSuper.Text);
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["VarSuperimposedPress"] = Convert.ToDouble(this.txtVarSuper.Text);
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["TotalBackPress"] = Convert.ToDouble(this.txtTotalBackPress.Text);
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["InletLossPercent"] = Convert.ToDouble(this.txtInletLossPer.Text);
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["InletLoss"] = Convert.ToDouble(this.txtInletLoss.Text);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region "MivaZo PRV Events"

        /// <summary>
        /// To set the style depending on the Focus of the parent form
        /// </summary>
        private void frmSizeSelectHSRV_Activated(object sender, EventArgs e)
        {
            // For product type 106 the item-info form is focused instead, and for 102 the
            // desuperheater form. Either form is created first if it is null, and the method
            // returns before any restyling.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
            {
                if (SmartSelect.Classes.clsObjectClass.objfrmItemInfo == null)
                {
                    SmartSelect.Classes.clsObjectClass.frmItemInfo_Instance();
                }
                SmartSelect.Classes.clsObjectClass.objfrmItemInfo.Focus();
                return;
            }

            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
            {
                if (SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater == null)
                {
                    SmartSelect.Classes.clsObjectClass.frmDeSuperHeater_Instance();
                }
                SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.Focus();
                return;
            }

            // For every other product type the selection tabs are shown and the form is made
            // borderless, without scrollbars or a control box, and docked to fill its parent
            // before SetStyle runs.
            this.docTabHSPRVSelection.Visible = true;
            
            this.FormBorderStyle = FormBorderStyle.None;
            this.Dock = DockStyle.Fill; 
             HScroll = false;
             VScroll = false;
            ControlBox = false;
            MinimizeBox = false;
            this.Dock = DockStyle.Fill;
            SetStyle();
            // The stored tag is HTML-decoded and compared with the text box. If they differ, the
            // box takes the decoded value with doubled single quotes collapsed, so a''b becomes
            // a'b. The comparison is made before that replacement, so a stored value containing ''
            // never equals the box and is reassigned on every activation.
            if (HttpUtility.HtmlDecode(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, "String", "Tag")) != txtTag.Text)
            {
                txtTag.Text = HttpUtility.HtmlDecode(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, "String", "Tag"));
                txtTag.Text = txtTag.Text.Replace("''", "'");
            }
        }

        private void frmSizeSelectHSRV_Load(object sender, System.EventArgs e)
        {
            try
            {
                // IsDataLoading is set before InitializeForm runs, because the steps there check
                // it.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    IsDataLoading = true;
                }
                else
                {
                    IsDataLoading = false;
                }
                // The global, thermodynamic, common and main helper objects are created only when
                // missing, so a later Load reuses the instances that already exist.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables == null)
                {
                    MelvoLin.clsGlobalVariables.GetclsGlobalVariablesInstance();
                }

                if (objCalculateThermoDynamic == null)
                {
                    objCalculateThermoDynamic = new Sizing_CalculateThermoDynamicProperties();
                }
                if (SmartSelect.Classes.clsObjectClass.objCommon == null)
                {
                    SmartSelect.Classes.clsObjectClass.clsCommon_Instance();
                }
                if (SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain == null)
                {
                    SmartSelect.Classes.clsObjectClass.clsSmartSelectMain_Instance();
                }

                // The valve-tag combo starts disabled before the rest of the form is initialized.
                this.cboValveTag.Enabled = false;
                InitializeForm();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FormLoading", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #region "Fluid Type"
        private void cboFluidType_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // isFromFluidType is true while this handler runs, so code reached from it can
                // tell that a fluid type change set off the call.
                isFromFluidType = true;
                // For a new item, changing the fluid type clears the three required flows and the
                // required area. A loaded item keeps them.
                if (!IsDataLoading)
                {
                    txtReqPressFlow.Text = "";
                    txtReqPressFlow2.Text = "";
                    txtReqPressFlow3.Text = "";


                    ClearRequiredArea();
                }
                HideFormControls();
                ShowHideFormControls();
                if (!IsDataLoading)
                {
                    // Compressibility, specific gravity and viscosity are cleared for a new item
                    // before the defaults below are applied.
                    ClearCompressibilitySpGravityViscosity();
                }

                // Gas and Steam start with a compressibility of 1, and Liquid starts with a
                // specific gravity of 1.
                if (cboFluidType.Text == "Gas" || cboFluidType.Text == "Steam")
                {
                    txtCompress.Text = "1";
                }
                else if (cboFluidType.Text == "Liquid")
                {
                    txtSpecificGravity.Text = "1";
                }

                // Two-phase selects the first two-phase type and the first size basis and hides
                // fire sizing.
                if (cboFluidType.Text == "Two-Phase")
                {
                    FillTwoPhaseType();
                    cboTwoPhaseType.SelectedIndex = 0;
                    cboSizeBasis.SelectedIndex = 0;
                    btnFireSizing.Visible = false;
                    // Preliminary flow is the sum of the second and third flows, for example 100
                    // and 50 give "150". For a new item those boxes were just cleared, so this sum
                    // only runs while loading.
                    if (txtReqPressFlow2.Text != "" && txtReqPressFlow3.Text != "")
                    {
                        txtPreliminaryFlow.Text = (Convert.ToDouble(txtReqPressFlow2.Text) + Convert.ToDouble(txtReqPressFlow3.Text)).ToString();
                    }

                    // For the third two-phase type or later, the specific gravity label is marked
                    // red with an asterisk while its box is empty, and is shown in black once it
                    // has a value.
                    if (cboFluidType.Text == "Two-Phase" && cboTwoPhaseType.SelectedIndex > 1)
                    {
                        if (txtSpecificGravity.Text != "")
                        {
                            lblCompressibility.ForeColor = Color.Black;
                            lblCompressibility.Text = "Sp. Gravity";
                        }
                        else
                        {
                            lblCompressibility.Text = "* Sp. Gravity";
                            lblCompressibility.ForeColor = Color.Red;
                        }
                    }
                }
                if (cboFluidType.Text == "Gas" || cboFluidType.Text == "Liquid" || cboFluidType.Text == "Steam" || cboFluidType.Text == "Two-Phase")
                {
                    FillFluidName();
                }

                //Added for SU TP and PISTON valves
                if (cboFluidType.Text == "Gas" || cboFluidType.Text == "Liquid" || cboFluidType.Text == "Steam")
                {
                    // Single-phase types have no second or third flow component, so those boxes
                    // are blanked before the single-phase capacity UOM list is loaded.
                    txtReqPressFlow2.Text = "";
                    txtReqPressFlow3.Text = "";
                    FillCapacityUOM();
                }
                else if (cboFluidType.Text == "Two-Phase")
                {
                    FillCapacityUOMTwoPhaseLiquid();
                }
                if (!IsDataLoading)
                {
                    if (cboSizeUOM.Text == "English")
                    {
                        SetDefaultFluidName();
                        SetDefaultValue();
                    }
                    else if (cboSizeUOM.Text == "Metric")
                    {
                        SetDefaultFluidName();
                        SetIndexRequiredCapacity();
                    }
                }
                // The two-phase fluid name list is used only when the type text matches this exact
                // string.
                if (cboFluidType.Text == "Two-Phase" && cboTwoPhaseType.Text == "Sub-cooled / Saturated Liquid (C.2.3)")
                {
                    FillFluidNameTwoPhase();
                }
                //Change Request 19thJun2015
                if (!(cboFluidType.SelectedValue == null) && !IsDataLoading)
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FluidTypeId"] = cboFluidType.SelectedValue;
                }
                //End
                //Added on OrderCode Change Request on 13thNov2014
                if (Convert.ToInt32(cboStandard.SelectedValue) == 1)
                {
                    string sOrderCode = "";

                    if (c1Combo1.SelectedIndex != -1)
                    {
                        if ((Convert.ToInt32(c1Combo1.SelectedValue) == 20) && (!(this.c1Combo1.DataSource == null)))
                        {
                            OrderCodeServiceCode();

                            if (!(str_orderCode == null))
                            {
                                foreach (string sOrder in str_orderCode)
                                {
                                    sOrderCode += sOrder;
                                }
                            }
                            this.txtOrderCode.Text = sOrderCode;
                            if (this.txtOrderCode.Text.Contains('#'))
                            {
                                int i = this.txtOrderCode.Text.IndexOf('#');
                                this.txtOrderCodeDisplay.Text = this.txtOrderCode.Text.Remove(i, 1);
                            }
                            else
                            {
                                this.txtOrderCodeDisplay.Text = this.txtOrderCode.Text;
                            }
                        }
                    }
                }
                // This can only show the fire sizing button. Hiding it for two-phase fluids is
                // done above.
                if (Convert.ToInt32(cboSizeBasis.SelectedValue) == 3)
                {
                    btnFireSizing.Visible = true;
                }
                // For steam the relieving temperature is editable only while saturated steam is
                // unchecked. Every other fluid type always leaves it editable.
                if (cboFluidType.Text == "Steam")
                {
                    if (chkSaturatedSteam.Checked)
                    {
                        txtRelievTemp.Enabled = false;
                    }
                    else
                    {
                        txtRelievTemp.Enabled = true;
                    }

                    if (txtSetPress.Text != "")
                    {
                        double dCalcSaturatedTemp = 0;
                        // The set pressure plus the atmospheric pressure gives the absolute
                        // pressure, for example 100 and 1 in the same unit give 101. It is
                        // converted to bar a and then to MPa a before the saturation lookup.
                        double dAbsPress = objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA((Convert.ToDouble(txtSetPress.Text) + Convert.ToDouble(txtAtmPress.Text)), cboSetPUOM.SelectedValue.ToString()), "MPa a");
                        // TBP returns the saturation temperature in kelvin, or -99999 when it
                        // cannot give one. In that case the temperature boxes are left unchanged.
                        double dSaturatedTemp = clsGlobalVariables.TBP(ref dAbsPress);
                        if (dSaturatedTemp != -99999)
                        {
                            // The saturation temperature is shown in the saturated-steam unit,
                            // rounded to three decimals. When saturated steam is checked it also
                            // replaces the relieving temperature, converted to the relieving unit.
                            dCalcSaturatedTemp = objclsUnitsConversion.convertTemperatureFromDegK(dSaturatedTemp, cboSatSteamUOM.SelectedValue.ToString());
                            txtSatSteam.Text = Math.Round(dCalcSaturatedTemp, 3).ToString();

                            if (chkSaturatedSteam.Checked)
                            {
                                dCalcSaturatedTemp = objclsUnitsConversion.convertTemperatureFromDegK(dSaturatedTemp, cboRelievUOM.SelectedValue.ToString());
                                txtRelievTemp.Text = Math.Round(dCalcSaturatedTemp, 3).ToString();
                            }
                            else if (txtRelievTemp.Text.Trim() != "")
                            {
                                // A relieving temperature below the saturation value, in the
                                // relieving unit, is raised to that value.
                                dCalcSaturatedTemp = objclsUnitsConversion.convertTemperatureFromDegK(dSaturatedTemp, cboRelievUOM.SelectedValue.ToString());
                                if (Convert.ToDouble(txtRelievTemp.Text) < dCalcSaturatedTemp)
                                {
                                    txtRelievTemp.Text = Math.Round(dCalcSaturatedTemp, 3).ToString();
                                }
                            }
                        }
                    }



                }
                else
                {
                    txtRelievTemp.Enabled = true;
                }
                // For a new item the user's preferences are applied after the type defaults, so
                // they take precedence.
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    SetDefaultValueFromUserPreferences();
                }
                isFromFluidType = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboFluidType_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboFluidType_TextChanged");
            }
        }

        #endregion

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {

                // The unit-change flag is always cleared in finally, even if the calculation
                // throws. isValidate is left set.
                iquaroDorDataChanging_basesOnUnit = true;
                isFromCalculateArea = true;
                isValidate = true;
                // isFromCalculateArea is true only while Calculate_Area runs. It is reset before
                // ChangeFormStatus updates the menus.
                Calculate_Area();
                isFromCalculateArea = false;
                //Added for Third Menu Enabling
                ChangeFormStatus();

                //End
            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "btnCalculate_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "btnCalculate_Click");
            }
            finally
            {
                iquaroDorDataChanging_basesOnUnit = false;
            }
             
        }

        #endregion

    }
}
