/*
 * Shows the user-preferences form, either as a centred borderless window when the application is
 * loaded for the first time or filling its host otherwise, and fills its combos, pricing grid and
 * exchange-rate grid from the applied profile. Each constructor builds the controls and makes sure
 * the shared MelvoLin global-variables instance exists before the Load handler reads it. Load gets
 * connections, fills lists, selects the applied profile and currency, then loads the grids and
 * applies the style. Leave reloads the applied profile's defaults and restyles the main form. The
 * pricing grid's built table is kept in dtCNMult for later use by the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using SmartSelect.Classes;
using System.Resources;

namespace SmartSelect
{
    public partial class frmUserPreferences : System.Windows.Forms.Form
    {
        /// <summary>
        /// Public flags that callers can read; Load sets IsDataChanged to true while it changes
        /// selections, then clears it so the loading itself does not count as a user edit.
        /// </summary>
        public bool IsProfileChanged = false;
        public bool IsDataChanged = false;
        private frmSplashScreen objfrmSplashScreen;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grpUOM;
        private System.Windows.Forms.Label lblLiquidVelocity;
        private System.Windows.Forms.Label lblTemperature;
        private C1.Win.C1List.C1Combo cboTemperature;
        private System.Windows.Forms.Label lblInletPressure;
        private C1.Win.C1List.C1Combo cboInletPressure;
        private System.Windows.Forms.Label lblTwoPhaseFR;
        private C1.Win.C1List.C1Combo cboTwoPhaseFR;
        private System.Windows.Forms.Label lblSteamFR;
        private C1.Win.C1List.C1Combo cboSteamFR;
        private System.Windows.Forms.Label lblGasFR;
        private C1.Win.C1List.C1Combo cboGasFR;
        private System.Windows.Forms.Label lblLiquidFR;
        private C1.Win.C1List.C1Combo cboLiquidFR;
        private System.Windows.Forms.GroupBox grpCalculation;
        private System.Windows.Forms.Label lblCVOversizeFactor;
        private System.Windows.Forms.Label lblMaxVelocityLiquid;
        private System.Windows.Forms.Label lblMaxSoundLevel;
        private System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.Label lblRUFCount;
        private System.Windows.Forms.Label lblDefaultLanguage;
        private System.Windows.Forms.Label lblDefaultConfigurator;
        private C1.Win.C1List.C1Combo cboDefaultConfigurator;
        private System.Windows.Forms.GroupBox grpDefaultSC;
        private System.Windows.Forms.Label lblMinDesignTemperature;
        private System.Windows.Forms.Label lblDesignPressure;
        private System.Windows.Forms.Label lblSecondHeading;
        private System.Windows.Forms.Label lblFirstHeading;
        private System.Windows.Forms.Label lblMaxDesignTemperature;
        private System.Windows.Forms.Label lblFourthHeading;
        private System.Windows.Forms.Label lblThirdHeading;
        private System.Windows.Forms.Label lblUserEmail;
        private System.Windows.Forms.Label lblUserPhone;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lblMaxAirSupplyPressureUnit;
        private System.Windows.Forms.Label lblMinAirSupplyPressureUnit;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblDesignPressureUnit;
        private System.Windows.Forms.Label lblDesignTempUnit;
        private System.Windows.Forms.TextBox txtMaxSoundLevel;
        private System.Windows.Forms.TextBox txtCVOversizeFactor;
        private System.Windows.Forms.TextBox txtMaxVelocityLiquid;
        private System.Windows.Forms.TextBox txtUserLocation;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtUserEmail;
        private System.Windows.Forms.TextBox txtUserPhone;
        private System.Windows.Forms.TextBox txtMaxAirSupplyPress;
        private System.Windows.Forms.TextBox txtMinAirSupplyPress;
        private System.Windows.Forms.TextBox txtMaxDesignTemperature;
        private System.Windows.Forms.TextBox txtMinDesignTemperature;
        private System.Windows.Forms.TextBox txtDesignPressure;
        private System.Windows.Forms.TextBox txtFourthHeading;
        private System.Windows.Forms.TextBox txtThirdHeading;
        private System.Windows.Forms.TextBox txtSecondHeading;
        private System.Windows.Forms.TextBox txtFirstHeading;
        private C1.Win.C1List.C1Combo cboRUFCount;
        private System.Windows.Forms.Label lblUnitSystem;
        private C1.Win.C1List.C1Combo cboUnitType;
        private System.Windows.Forms.GroupBox grpUserInfo;
        private System.Windows.Forms.Label lblProductBrand;
        private C1.Win.C1List.C1Combo cboBrand;
        private C1.Win.C1List.C1Combo cboDefaultLanguage;
        private System.Windows.Forms.Label lblAllowSPLUnit;
        private System.Windows.Forms.CheckBox chkDeleteConfirmation;
        private System.Windows.Forms.Label lblWaterFR;
        private C1.Win.C1List.C1Combo cboWaterFR;
        private System.Windows.Forms.Label lblViscosityUOM;
        private C1.Win.C1List.C1Combo cboViscosity;
        private C1.Win.C1List.C1Combo cboStyle;
        private System.Windows.Forms.Label lblStyle;
        private C1.Win.C1SuperTooltip.C1SuperTooltip supMandatoryTltp;
        private C1.Win.C1List.C1Combo cboTwoPhasePartialFR;
        private System.Windows.Forms.Label lblTwoPhasePartialFR;
        private System.Windows.Forms.TextBox txtFifthHeading;
        private System.Windows.Forms.Label lblFifthHeading;
        private System.Windows.Forms.GroupBox grpPrintoption;
        private System.Windows.Forms.CheckBox chkActualCavitationNo;
        private System.Windows.Forms.CheckBox chkActualVelocityNo;
        private System.Windows.Forms.TextBox c1TextBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkAdvisories;
        private C1.Win.C1List.C1Combo cboUserCountry;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUserCountry;
        public C1.Win.C1Command.C1DockingTabPage dockTabPagePreferences;
        public C1.Win.C1Command.C1DockingTab dockTabPrefernces;
        private System.Windows.Forms.GroupBox grpPreferences;
        private C1.Win.C1Input.C1Button btnClose;
        private C1.Win.C1Input.C1Button btnCancel;
        private C1.Win.C1Input.C1Button btnApply;
        private C1.Win.C1Input.C1Button btnDelete;
        private C1.Win.C1Input.C1Button btnSaveAs;
        private C1.Win.C1Input.C1Button btnSave;
        private System.Windows.Forms.Label lblProfile;
        private C1.Win.C1List.C1Combo cboProfile;
        private System.Windows.Forms.GroupBox grpPricingSet;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private C1.Win.C1FlexGrid.C1FlexGrid flxPricingGrid;
        private System.Windows.Forms.TextBox txtCnMul;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtSpWaterContin;
        private System.Windows.Forms.Label lblSprayWaterContin;
        private System.Windows.Forms.GroupBox grpCurrencyExchangeRate;
        private C1.Win.C1FlexGrid.C1FlexGrid flxExchangeRate;
        private System.Windows.Forms.Label lblCurrency;
        public C1.Win.C1List.C1Combo cboCurrency;
        private System.Windows.Forms.Panel panelHydrosealUOM;
        private System.Windows.Forms.Label label21;
        private C1.Win.C1List.C1Combo cboTemperatureUnitHSPRV;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label24;
        private C1.Win.C1List.C1Combo cboDensityUnitHSPRV;
        private System.Windows.Forms.Label label23;
        private C1.Win.C1List.C1Combo cboSpVolumeUnitHSPRV;
        private System.Windows.Forms.Label label22;
        private C1.Win.C1List.C1Combo cboGasCapacityUnitHSPRV;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private C1.Win.C1List.C1Combo cboOrificeAreaUnitHSPRV;
        private C1.Win.C1List.C1Combo cboViscosityUnitHSPRV;
        private C1.Win.C1List.C1Combo cboVesselLengthUnitHSPRV;
        private System.Windows.Forms.Label label30;
        private C1.Win.C1List.C1Combo cboSurfaceAreaUnitHSPRV;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtNoiseLevelCalDistanceHSPRV;
        private System.Windows.Forms.TextBox txtAtmPressureValueHSPRV;
        private System.Windows.Forms.Label label35;
        private C1.Win.C1List.C1Combo cboNoiseUnitHSPRV;
        private System.Windows.Forms.Label lblHasRuptureDisk;
        private System.Windows.Forms.Panel pnlHideTree;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.TreeView trvProject;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TreeView treeView1;
        private C1.Win.C1Command.C1DockingTabPage docProjectTabPage;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TreeView treeView2;
        public C1.Win.C1List.C1Combo cboAtmPressureUnitHSPRV;
        public C1.Win.C1List.C1Combo cboPressureUnitHSPRV;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TreeView treeView3;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TreeView treeView4;
        private System.Windows.Forms.Panel panelDefaultUOM;
        private C1.Win.C1Command.C1DockingTab DocTabUserPreferencesDefaultUOM;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage2;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage3;
        private System.Windows.Forms.Label label28;
        private C1.Win.C1List.C1Combo cboSteamCapacityUnitHSPRV;
        private System.Windows.Forms.Label label25;
        private C1.Win.C1List.C1Combo cboLiquidCapacityUnitHSPRV;
        private C1.Win.C1List.C1Combo cboLength;
        private C1.Win.C1List.C1Combo cboTwoPhaseGD;
        private C1.Win.C1List.C1Combo cboLiquidVelocity;
        private System.Windows.Forms.CheckBox chkAllowSingularDropDownEntries;
        private System.Windows.Forms.CheckBox chkAllowFirstOfMultipleSelection;
        public C1.Win.C1List.C1Combo cboUnitTypeHSPRV;
        private C1.Win.C1List.C1Combo cboHasRuptureDisk;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Unit types copied from the globals in Load, holding the values that were in force when
        /// the form opened.
        /// </summary>
        private string sUnitTypeInProfile = string.Empty;
        private string sUnitTypeInProfileHSPRV = string.Empty;
        private string sStyle = string.Empty;
        /// <summary>
        /// Copy of the table last bound to the pricing grid, with CompanyID, Brand, CNMultiplier
        /// and PricingPrivileges columns; it is assigned in LoadflxPricingGrid's finally block, so
        /// it is set even when loading fails part way.
        /// </summary>
        private DataTable dtCNMult = new DataTable();
        string sPriviousValue = string.Empty;
        string sPriviousCurrencyValue = string.Empty;
        private string oldAtmPressureUnit = string.Empty;
        private clsMruMenu objclsMruMenu = new clsMruMenu();
        private clsRegistration objclsRegistration = clsObjectClass.getclsRegistration_Instance();


        /// <summary>
        /// Constructor
        /// </summary>
        public frmUserPreferences()
        {
            // Creating the shared instance here when it is null lets the Load handler read
            // objclsGlobalVariables without its own null check.
            InitializeComponent();

            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables == null)
                MelvoLin.clsGlobalVariables.GetclsGlobalVariablesInstance();

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj"></param>
        public frmUserPreferences(frmSplashScreen obj)
        {
            InitializeComponent();
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables == null)
                MelvoLin.clsGlobalVariables.GetclsGlobalVariablesInstance();
            // The splash screen is kept only so that Load can hide it once the form is ready.
            objfrmSplashScreen = obj;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj"></param>
        public frmUserPreferences(frmSmartSelectMain obj)
        {
            InitializeComponent();
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables == null)
                MelvoLin.clsGlobalVariables.GetclsGlobalVariablesInstance();

            // The main form is stored in the shared object class, where the Leave handler later
            // reaches it to apply the chosen style.
            clsObjectClass.objfrmSmartSelectMain = obj;
        }

        /// <summary>
        /// Load event handler of the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmUserPreferences_Load(object sender, EventArgs e)
        {
            // Load can be raised from a thread other than the one that owns the controls, so the
            // handler re-enters itself on the UI thread and returns without doing the work twice.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(frmUserPreferences_Load), new object[] { sender, e });
                return;
            }
            clsObjectClass.objCommon.GetConnectionForInput();
            // On first run the form stays hidden while its lists are filled and is shown only
            // further down, once setup is complete.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime)
                this.Hide();

            if (clsObjectClass.objclsSmartSelectMain == null)
                clsObjectClass.clsSmartSelectMain_Instance();
            clsObjectClass.objclsSmartSelectMain.SetLibraryConnection();
            // The RUF count combo is filled here, before the profile is selected, so its items are
            // already in place when the profile's values are applied.
            AddItemsInRUFCount();
            if (clsObjectClass.objclsUserPreferences == null)
                clsObjectClass.clsUserPreferences_Instance();
            // The profile list has to be filled before cboProfile.SelectedValue is set below;
            // selecting a value in an empty list would select nothing.
            clsObjectClass.objclsUserPreferences.PopUserPreferencesHeaders(ref cboProfile);
            clsObjectClass.objclsUserPreferences.FillUnitTypeCombo(ref cboUnitType);
            clsObjectClass.objclsUserPreferences.FillUnitTypeCombo(ref cboUnitTypeHSPRV);

            clsObjectClass.objclsUserPreferences.FillStyleCombo(ref cboStyle);

            if (clsObjectClass.objclsProjectInfo == null)
                clsObjectClass.clsProjectInfo_Instance();



            // When the application is not loading for the first time, the form is embedded
            // borderless and docked to fill its host, so its own Close button is hidden.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime == false)
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
                btnClose.Visible = false;
                this.Dock = DockStyle.Fill;
            }
            else
            {
                // First-run path: the form is placed by hand in the centre of the primary screen,
                // e.g. a 1920-pixel-wide screen and a 1000-pixel-wide form give a left edge of
                // (1920 - 1000) / 2 = 460.
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                //The Location is set to the left of the primary desktop 
                int screenWidth = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
                //The Location is set to the top of the primary desktop 
                int screenHeight = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
                //To set the Location
                this.SetBounds(screenWidth, screenHeight, this.Width, this.Height);
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                btnClose.Visible = true;
                // Save As is disabled on first run because there is no stored profile yet to copy
                // from.
                btnSaveAs.Enabled = false;
                this.Focus();
            }
            sUnitTypeInProfile = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
            sUnitTypeInProfileHSPRV = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
            // The applied profile id is read once, kept in the globals and selected in the profile
            // combo; the exchange-rate grid and pricing grid below are both loaded for this same
            // id.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId = clsObjectClass.objclsUserPreferences.GetAppliedProfileId();
            cboProfile.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId;
            IsDataChanged = true;


            // G_IsLoading is true only while the currency combo is being filled, and is cleared
            // straight afterwards.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_IsLoading = true;
            SmartSelect.Classes.clsObjectClass.objclsProjectInfo.PopCurrency(ref cboCurrency);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_IsLoading = false;

                    // The currency is chosen only once a brand list is bound. Index 1 is used when
                    // the registered brand flag is "1" or the selected brand text matches the
                    // literal shown; otherwise the project currency id is used, and
                    // Convert.ToInt32 throws on non-numeric text.
                    if (cboBrand.DataSource != null)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand == "1")
                        {
                            cboCurrency.SelectedIndex = 1;
                        }
                        else if (cboBrand.SelectedText == "RTK")
                        {
                            cboCurrency.SelectedIndex = 1;
                        }
                        else
                        {
                            cboCurrency.SelectedValue = System.Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sProjectCurrency);
                        }
                    }
                      // Selections made during loading are not user edits, so the changed flag is
                      // cleared before the grids are loaded.
                      IsDataChanged = false;
                        
                      LoadExchangeRateGrid(Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId));

            sStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle;
            // The style from the globals is stored in sStyle and applied both to the shared style
            // settings and to this form's controls.
            SetStyleGlobals(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle);
            SetThisFormStyle(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle);

            this.Dock = DockStyle.Fill;

            if (objfrmSplashScreen != null)
            {
                // Pending window messages are processed before the splash screen is hidden so that
                // the form can repaint first.
                Application.DoEvents();
                objfrmSplashScreen.Hide();
            }
            // On first run only Save is left enabled, and the language is fixed to the system
            // language id so that the first profile saved uses it.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime)
            {
                btnApply.Enabled = false;
                btnCancel.Enabled = false;
                btnDelete.Enabled = false;
                btnSaveAs.Enabled = false;
                btnSave.Enabled = true;
                cboDefaultLanguage.SelectedValue = GetSystemLanguageId();
                cboDefaultLanguage.Enabled = false;

                IsDataChanged = false;
            }
            this.Show();

            // The welcome screen is shown as a modal dialog at most once; the flag is set before
            // showing it so that it is not shown again.
            if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsWelcomeScreenVisited)
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsWelcomeScreenVisited = true;
                frmWelcomeScreen objfrmWelcomeScreen = new frmWelcomeScreen();
                objfrmWelcomeScreen.ShowDialog();
            }
            lblProductBrand.SendToBack();
            // An empty culture name is passed to SetCultureInfo once all controls are filled.
            this.SetCultureInfo("");



            #region "Changes for TFS82"

            // The pricing grid is built for the applied profile; if the local privileges text is
            // empty or contains no "1", the pricing grid and both the pricing and exchange-rate
            // group boxes are hidden.
            LoadflxPricingGrid(Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId));
            if (clsGlobalVariables.G_sLocalPrivilegesStatus.Length == 0 || clsGlobalVariables.G_sLocalPrivilegesStatus == "" ||
                !(clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1")))
            {
                flxPricingGrid.Visible = false;
                grpPricingSet.Visible = false;
                grpCurrencyExchangeRate.Visible = false;
            }

            #endregion
        }

        /// <summary>
        ///  Event called when activated
        /// </summary>
        private void frmUserPreferences_Activated(object sender, EventArgs e)
        {
            // The current active form index is set to -1 each time this form is activated; the
            // style is reapplied only in embedded mode, because on first run it follows the style
            // combo (see the Leave handler).
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = -1;
            if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime)
            {
                SetThisFormStyle(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle);
            }
        }
        /// <summary>
        /// User preferences leaves, when left this event is raised
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmUserPreferences_Leave(object sender, EventArgs e)
        {
            // Leaving the form reloads the applied profile's stored defaults, which drops unsaved
            // edits from the globals before the style is reapplied.
            clsObjectClass.objclsUserPreferences.readDefaultFile(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId);
            if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime)
            {
                // Embedded mode restyles from the global style; on first run the main form and
                // this form take the text currently in the style combo, since no profile has been
                // applied yet.
                SetStyleGlobals(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle);
                clsObjectClass.objfrmSmartSelectMain.SetStyle(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle);
                SetThisFormStyle(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle);

            }
            else
            {
                clsObjectClass.objfrmSmartSelectMain.SetStyle(this.cboStyle.Text);
                SetThisFormStyle(this.cboStyle.Text);
            }
        }

        /// <summary>
        /// This method is to load flxPricingGrid
        /// </summary>
        /// <param name="iProfileID"></param>
        private void LoadflxPricingGrid(int iProfileID)
        {
            #region "Changes for TFS82"

            // Builds one grid row per pricing-privilege character and fills each row with a brand
            // id, its name and its CN multiplier, read from the profile's comma-separated
            // "id,multiplier,id,multiplier" value.
            DataTable dtData = new DataTable();
            try
            {

                string sCompID = string.Empty;
                string sPricing = string.Empty;
                string sBrandMultipliers = string.Empty;
				string[] sCompMultipliers;

                string sQuery = "";
                // The profile id is concatenated into the SQL text; it is an int, so the text is
                // only digits.
                sQuery = "SELECT AttributeValue   FROM UserPreferences WHERE AttributeName='UP_CNMultiplier' AND ProfileId=" + iProfileID.ToString();
                sCompID = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
                // With no stored multiplier text, a default is built from every brand in
                // Brands_Ref with a multiplier of 1, e.g. brands 1, 2, 3 give "1,1,2,1,3,1"; the
                // last brand gets no trailing comma so Split yields no empty entry.
                if (sCompID.Length != 0)
                {
                    sCompMultipliers = sCompID.Split(',');
                }

                else
                {
                    DataTable dt = new DataTable();
                    sQuery = "SELECT BrandId FROM Brands_Ref";
                    dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        if (i != dt.Rows.Count - 1)
                        {
                            sBrandMultipliers += dt.Rows[i]["BrandId"].ToString() + ",1,";                           
                        }
                        else
                        {
                            sBrandMultipliers += dt.Rows[i]["BrandId"].ToString() + ",1";
                        }
                    }
                    sCompMultipliers = sBrandMultipliers.Split(',');
                }

                // sPricing takes the privilege characters at positions 1 and 3 (the loop runs for
                // i = 1 and i = 3), e.g. "0110" gives "11"; a non-empty status shorter than four
                // characters throws IndexOutOfRangeException, which the catch below reports.
                if (clsGlobalVariables.G_sLocalPrivilegesStatus != "")
                {
                    for (int i = 1; i < 4; i = i + 2)
                    {
                        sPricing += clsGlobalVariables.G_sLocalPrivilegesStatus[i].ToString();
                    }
                }
                DataColumn myCol = new DataColumn("CompanyID", typeof(string));
                dtData.Columns.Add(myCol);
                myCol = new DataColumn("Brand", typeof(string));
                dtData.Columns.Add(myCol);
                myCol = new DataColumn("CNMultiplier", typeof(string));
                dtData.Columns.Add(myCol);
                myCol = new DataColumn("PricingPrivileges", typeof(string));
                dtData.Columns.Add(myCol);
                // One empty row is added per privilege character, and row i keeps character i in
                // PricingPrivileges; an empty sPricing builds no rows and skips the fill loop.
                for (int i = 0; i < sPricing.Length; i++)
                {
                    dtData.Rows.Add("", "", "", "");
                    if (dtData.Rows.Count > 0)
                    {
                        dtData.Rows[i]["PricingPrivileges"] = sPricing[i];
                    }
                }

                // k runs 0 and 2, so each pass reads the first two id/multiplier pairs: e.g.
                // "1,1.2,2,0.9" gives row 0 brand 1 with 1.2 and row 1 brand 2 with 0.9. j moves
                // forward after every pair, and the brand name is looked up by id.
                int j = 0;
                while (j < sPricing.Length)
                {
                    for (int k = 0; k < 4; k = k + 2)
                    {
                        dtData.Rows[j]["CompanyID"] = sCompMultipliers[k];
                        dtData.Rows[j]["CNMultiplier"] = sCompMultipliers[k + 1];
                        sQuery = "SELECT BrandName FROM Brands_Ref WHERE BrandId=" + Convert.ToInt32(sCompMultipliers[k]).ToString();
                        dtData.Rows[j]["Brand"] = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                        if (k % 2 == 0)
                        {
                            j++;
                        }
                    }
                }

                // The grid is bound to a copy of the table. Grid column 0 and row 0 are the fixed
                // header column and row, so data column n is grid column n + 1: CompanyID (grid
                // column 1) and PricingPrivileges (grid column 4) are hidden.
                this.flxPricingGrid.DataSource = dtData.Copy();
                this.flxPricingGrid.Cols[1].Visible = false;
                this.flxPricingGrid.Cols[4].Visible = false;

                flxPricingGrid.Cols[2].Caption = "Brand";
                flxPricingGrid.Cols[2].Width = 110;
                // Brand names are read-only and greyed; only the CN Multiplier column uses the
                // standard editable style.
                flxPricingGrid.Cols[2].AllowEditing = false;
                flxPricingGrid.Cols[2].Style.BackColor = System.Drawing.Color.Gainsboro;
                flxPricingGrid.Cols[2].Style.WordWrap = true;
                flxPricingGrid.Cols[3].Caption = "CN Multiplier";
                flxPricingGrid.Cols[3].Width = 90;
                flxPricingGrid.Cols[3].Style = flxPricingGrid.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Standard];
                flxPricingGrid.Cols[3].Style.WordWrap = true;

                // A brand whose privilege character is "0" has its row hidden; grid row i + 1
                // matches table row i because of the fixed header row.
                for (int i = 0; i < dtData.Rows.Count; i++)
                {
                    if (dtData.Rows[i]["PricingPrivileges"].ToString() == "0")
                    {
                       this.flxPricingGrid.Rows[i + 1].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user with the method name appended and then swallowed,
                // so Load goes on and the grid keeps whatever it had before.
                frmMsgBox.Show(ex.Message + "frmUserPreferences:LoadflxPricingGrid", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return;
            }
            finally
            {
                // This runs after success or failure, so dtCNMult always receives the table as far
                // as it was built, before the local table is disposed.
                dtCNMult = dtData.Copy();
                dtData.Dispose();
            }

            #endregion
        }

        /// <summary>
        /// This method is to add items in RUFCount combo
        /// </summary>
        private void AddItemsInRUFCount()
        {
            // Adds the nine counts "0" to "8" as text; it is called once from Load, and a second
            // call would add the same entries again.
            int sCount = 0;

            for (sCount = 0; sCount <= 8; sCount++)
            {
                cboRUFCount.AddItem(sCount.ToString());
            }
        }
    }
}
