/*
 * Builds the preferences form's controls, nests them in group boxes and docking tabs, and wires
 * their event handlers.
 */
namespace SmartSelect
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using C1.Win.C1Command;
	using C1.Win.C1Input;
	using C1.Win.C1List;
	using C1.Win.C1SuperTooltip;
	using C1.Win.C1FlexGrid;



	public partial class frmUserPreferences : System.Windows.Forms.Form
	{
        #region Control definition

		/// <summary>
		/// Layout is suspended here, and the Part2 to Part4 calls carry on the setup in that order.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserPreferences));
			this.panel1 = new System.Windows.Forms.Panel();
			this.grpCurrencyExchangeRate = new System.Windows.Forms.GroupBox();
			this.chkAllowFirstOfMultipleSelection = new System.Windows.Forms.CheckBox();
			this.flxExchangeRate = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.lblCurrency = new System.Windows.Forms.Label();
			this.cboCurrency = new C1.Win.C1List.C1Combo();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtSpWaterContin = new System.Windows.Forms.TextBox();
			this.lblSprayWaterContin = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.grpPricingSet = new System.Windows.Forms.GroupBox();
			this.chkAllowSingularDropDownEntries = new System.Windows.Forms.CheckBox();
			this.cboLiquidVelocity = new C1.Win.C1List.C1Combo();
			this.cboTwoPhaseGD = new C1.Win.C1List.C1Combo();
			this.cboLength = new C1.Win.C1List.C1Combo();
			this.flxPricingGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.DocTabUserPreferencesDefaultUOM = new C1.Win.C1Command.C1DockingTab();
			this.c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
			this.panelDefaultUOM = new System.Windows.Forms.Panel();
			this.grpUOM = new System.Windows.Forms.GroupBox();
			this.cboTwoPhasePartialFR = new C1.Win.C1List.C1Combo();
			this.lblTwoPhasePartialFR = new System.Windows.Forms.Label();
			this.lblWaterFR = new System.Windows.Forms.Label();
			this.cboWaterFR = new C1.Win.C1List.C1Combo();
			this.lblUnitSystem = new System.Windows.Forms.Label();
			this.cboUnitType = new C1.Win.C1List.C1Combo();
			this.lblInletPressure = new System.Windows.Forms.Label();
			this.cboInletPressure = new C1.Win.C1List.C1Combo();
			this.lblTwoPhaseFR = new System.Windows.Forms.Label();
			this.cboTwoPhaseFR = new C1.Win.C1List.C1Combo();
			this.lblSteamFR = new System.Windows.Forms.Label();
			this.cboSteamFR = new C1.Win.C1List.C1Combo();
			this.lblGasFR = new System.Windows.Forms.Label();
			this.cboGasFR = new C1.Win.C1List.C1Combo();
			this.lblLiquidFR = new System.Windows.Forms.Label();
			this.cboViscosity = new C1.Win.C1List.C1Combo();
			this.cboLiquidFR = new C1.Win.C1List.C1Combo();
			this.lblTemperature = new System.Windows.Forms.Label();
			this.cboTemperature = new C1.Win.C1List.C1Combo();
			this.lblViscosityUOM = new System.Windows.Forms.Label();
			this.lblLiquidVelocity = new System.Windows.Forms.Label();
			this.c1DockingTabPage3 = new C1.Win.C1Command.C1DockingTabPage();
			this.panelHydrosealUOM = new System.Windows.Forms.Panel();
			this.label31 = new System.Windows.Forms.Label();
			this.cboHasRuptureDisk = new C1.Win.C1List.C1Combo();
			this.label28 = new System.Windows.Forms.Label();
			this.cboSteamCapacityUnitHSPRV = new C1.Win.C1List.C1Combo();
			this.label25 = new System.Windows.Forms.Label();
			this.cboLiquidCapacityUnitHSPRV = new C1.Win.C1List.C1Combo();
			this.lblHasRuptureDisk = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.txtNoiseLevelCalDistanceHSPRV = new System.Windows.Forms.TextBox();
			this.txtAtmPressureValueHSPRV = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.cboNoiseUnitHSPRV = new C1.Win.C1List.C1Combo();
			this.cboVesselLengthUnitHSPRV = new C1.Win.C1List.C1Combo();
			this.label30 = new System.Windows.Forms.Label();
			this.cboSurfaceAreaUnitHSPRV = new C1.Win.C1List.C1Combo();
			this.label29 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.cboOrificeAreaUnitHSPRV = new C1.Win.C1List.C1Combo();
			this.cboViscosityUnitHSPRV = new C1.Win.C1List.C1Combo();
			this.label26 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.cboDensityUnitHSPRV = new C1.Win.C1List.C1Combo();
			this.label23 = new System.Windows.Forms.Label();
			this.cboSpVolumeUnitHSPRV = new C1.Win.C1List.C1Combo();
			this.label22 = new System.Windows.Forms.Label();
			this.cboGasCapacityUnitHSPRV = new C1.Win.C1List.C1Combo();
			this.label21 = new System.Windows.Forms.Label();
			this.cboTemperatureUnitHSPRV = new C1.Win.C1List.C1Combo();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.cboAtmPressureUnitHSPRV = new C1.Win.C1List.C1Combo();
			this.label18 = new System.Windows.Forms.Label();
			this.cboPressureUnitHSPRV = new C1.Win.C1List.C1Combo();
			this.label17 = new System.Windows.Forms.Label();
			this.cboUnitTypeHSPRV = new C1.Win.C1List.C1Combo();
			this.grpPrintoption = new System.Windows.Forms.GroupBox();
			this.chkAdvisories = new System.Windows.Forms.CheckBox();
			this.chkActualCavitationNo = new System.Windows.Forms.CheckBox();
			this.chkActualVelocityNo = new System.Windows.Forms.CheckBox();
			this.c1TextBox2 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.grpUserInfo = new System.Windows.Forms.GroupBox();
			this.txtUserCountry = new System.Windows.Forms.TextBox();
			this.cboUserCountry = new C1.Win.C1List.C1Combo();
			this.label1 = new System.Windows.Forms.Label();
			this.lblUserPhone = new System.Windows.Forms.Label();
			this.txtUserEmail = new System.Windows.Forms.TextBox();
			this.lblUserName = new System.Windows.Forms.Label();
			this.txtUserPhone = new System.Windows.Forms.TextBox();
			this.lblCompanyName = new System.Windows.Forms.Label();
			this.txtUserLocation = new System.Windows.Forms.TextBox();
			this.lblUserEmail = new System.Windows.Forms.Label();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.grpCalculation = new System.Windows.Forms.GroupBox();
			this.lblAllowSPLUnit = new System.Windows.Forms.Label();
			this.txtMaxSoundLevel = new System.Windows.Forms.TextBox();
			this.txtCVOversizeFactor = new System.Windows.Forms.TextBox();
			this.txtMaxVelocityLiquid = new System.Windows.Forms.TextBox();
			this.lblMaxSoundLevel = new System.Windows.Forms.Label();
			this.lblCVOversizeFactor = new System.Windows.Forms.Label();
			this.lblMaxVelocityLiquid = new System.Windows.Forms.Label();
			this.lblDesignPressure = new System.Windows.Forms.Label();
			this.lblMaxDesignTemperature = new System.Windows.Forms.Label();
			this.lblMinDesignTemperature = new System.Windows.Forms.Label();
			this.grpGeneral = new System.Windows.Forms.GroupBox();
			this.cboStyle = new C1.Win.C1List.C1Combo();
			this.lblStyle = new System.Windows.Forms.Label();
			this.chkDeleteConfirmation = new System.Windows.Forms.CheckBox();
			this.cboDefaultLanguage = new C1.Win.C1List.C1Combo();
			this.lblProductBrand = new System.Windows.Forms.Label();
			this.cboBrand = new C1.Win.C1List.C1Combo();
			this.cboRUFCount = new C1.Win.C1List.C1Combo();
			this.lblRUFCount = new System.Windows.Forms.Label();
			this.lblDefaultLanguage = new System.Windows.Forms.Label();
			this.lblDefaultConfigurator = new System.Windows.Forms.Label();
			this.cboDefaultConfigurator = new C1.Win.C1List.C1Combo();
			this.grpDefaultSC = new System.Windows.Forms.GroupBox();
			this.txtFifthHeading = new System.Windows.Forms.TextBox();
			this.lblFifthHeading = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.txtMaxAirSupplyPress = new System.Windows.Forms.TextBox();
			this.txtMinAirSupplyPress = new System.Windows.Forms.TextBox();
			this.lblMaxAirSupplyPressureUnit = new System.Windows.Forms.Label();
			this.lblMinAirSupplyPressureUnit = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.txtMaxDesignTemperature = new System.Windows.Forms.TextBox();
			this.txtMinDesignTemperature = new System.Windows.Forms.TextBox();
			this.txtDesignPressure = new System.Windows.Forms.TextBox();
			this.txtFourthHeading = new System.Windows.Forms.TextBox();
			this.txtThirdHeading = new System.Windows.Forms.TextBox();
			this.txtSecondHeading = new System.Windows.Forms.TextBox();
			this.txtFirstHeading = new System.Windows.Forms.TextBox();
			this.lblDesignPressureUnit = new System.Windows.Forms.Label();
			this.lblDesignTempUnit = new System.Windows.Forms.Label();
			this.lblSecondHeading = new System.Windows.Forms.Label();
			this.lblFirstHeading = new System.Windows.Forms.Label();
			this.lblFourthHeading = new System.Windows.Forms.Label();
			this.lblThirdHeading = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.supMandatoryTltp = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
			this.dockTabPrefernces = new C1.Win.C1Command.C1DockingTab();
			this.dockTabPagePreferences = new C1.Win.C1Command.C1DockingTabPage();
			this.grpPreferences = new System.Windows.Forms.GroupBox();
			this.btnClose = new C1.Win.C1Input.C1Button();
			this.btnCancel = new C1.Win.C1Input.C1Button();
			this.btnApply = new C1.Win.C1Input.C1Button();
			this.btnDelete = new C1.Win.C1Input.C1Button();
			this.btnSaveAs = new C1.Win.C1Input.C1Button();
			this.btnSave = new C1.Win.C1Input.C1Button();
			this.lblProfile = new System.Windows.Forms.Label();
			this.cboProfile = new C1.Win.C1List.C1Combo();
			this.pnlHideTree = new System.Windows.Forms.Panel();
			this.lblLoading = new System.Windows.Forms.Label();
			this.trvProject = new System.Windows.Forms.TreeView();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label37 = new System.Windows.Forms.Label();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.docProjectTabPage = new C1.Win.C1Command.C1DockingTabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label38 = new System.Windows.Forms.Label();
			this.treeView2 = new System.Windows.Forms.TreeView();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label39 = new System.Windows.Forms.Label();
			this.treeView3 = new System.Windows.Forms.TreeView();
			this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label40 = new System.Windows.Forms.Label();
			this.treeView4 = new System.Windows.Forms.TreeView();
			this.panel1.SuspendLayout();
			this.grpCurrencyExchangeRate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flxExchangeRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.grpPricingSet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboLiquidVelocity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTwoPhaseGD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.flxPricingGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DocTabUserPreferencesDefaultUOM)).BeginInit();
			this.DocTabUserPreferencesDefaultUOM.SuspendLayout();
			this.c1DockingTabPage2.SuspendLayout();
			this.panelDefaultUOM.SuspendLayout();
			this.grpUOM.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboTwoPhasePartialFR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboWaterFR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboUnitType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboInletPressure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTwoPhaseFR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSteamFR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboGasFR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboViscosity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboLiquidFR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTemperature)).BeginInit();
			this.c1DockingTabPage3.SuspendLayout();
			this.panelHydrosealUOM.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboHasRuptureDisk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSteamCapacityUnitHSPRV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboLiquidCapacityUnitHSPRV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboNoiseUnitHSPRV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboVesselLengthUnitHSPRV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSurfaceAreaUnitHSPRV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboOrificeAreaUnitHSPRV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboViscosityUnitHSPRV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDensityUnitHSPRV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSpVolumeUnitHSPRV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboGasCapacityUnitHSPRV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTemperatureUnitHSPRV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboAtmPressureUnitHSPRV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPressureUnitHSPRV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboUnitTypeHSPRV)).BeginInit();
			this.grpPrintoption.SuspendLayout();
			this.grpUserInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboUserCountry)).BeginInit();
			this.grpCalculation.SuspendLayout();
			this.grpGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDefaultLanguage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboBrand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboRUFCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDefaultConfigurator)).BeginInit();
			this.grpDefaultSC.SuspendLayout();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dockTabPrefernces)).BeginInit();
			this.dockTabPrefernces.SuspendLayout();
			this.dockTabPagePreferences.SuspendLayout();
			this.grpPreferences.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboProfile)).BeginInit();
			this.pnlHideTree.SuspendLayout();
			this.panel2.SuspendLayout();
			this.docProjectTabPage.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.c1DockingTabPage1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
			this.panel1.Controls.Add(this.grpCurrencyExchangeRate);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Controls.Add(this.grpPricingSet);
			this.panel1.Controls.Add(this.DocTabUserPreferencesDefaultUOM);
			this.panel1.Controls.Add(this.grpPrintoption);
			this.panel1.Controls.Add(this.grpUserInfo);
			this.panel1.Controls.Add(this.grpCalculation);
			this.panel1.Controls.Add(this.grpGeneral);
			this.panel1.Controls.Add(this.grpDefaultSC);
			this.panel1.Location = new System.Drawing.Point(8, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(859, 494);
			this.panel1.TabIndex = 0;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// grpCurrencyExchangeRate
			// 
			this.grpCurrencyExchangeRate.Controls.Add(this.chkAllowFirstOfMultipleSelection);
			this.grpCurrencyExchangeRate.Controls.Add(this.flxExchangeRate);
			this.grpCurrencyExchangeRate.Controls.Add(this.lblCurrency);
			this.grpCurrencyExchangeRate.Controls.Add(this.cboCurrency);
			this.grpCurrencyExchangeRate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpCurrencyExchangeRate.Location = new System.Drawing.Point(287, 341);
			this.grpCurrencyExchangeRate.Name = "grpCurrencyExchangeRate";
			this.grpCurrencyExchangeRate.Size = new System.Drawing.Size(250, 90);
			this.grpCurrencyExchangeRate.TabIndex = 397;
			this.grpCurrencyExchangeRate.TabStop = false;
			this.grpCurrencyExchangeRate.Text = "Currency Exchange Rate";
			// 
			// chkAllowFirstOfMultipleSelection
			// 
			this.chkAllowFirstOfMultipleSelection.AutoSize = true;
			this.chkAllowFirstOfMultipleSelection.Location = new System.Drawing.Point(-283, 59);
			this.chkAllowFirstOfMultipleSelection.Name = "chkAllowFirstOfMultipleSelection";
			this.chkAllowFirstOfMultipleSelection.Size = new System.Drawing.Size(446, 17);
			this.chkAllowFirstOfMultipleSelection.TabIndex = 418;
			this.chkAllowFirstOfMultipleSelection.Text = "Allow SMART SELECT to select first of multiple drop down entries";
			this.chkAllowFirstOfMultipleSelection.UseVisualStyleBackColor = true;
			this.chkAllowFirstOfMultipleSelection.Visible = false;
			// 
			// flxExchangeRate
			// 
			this.flxExchangeRate.ColumnInfo = "10,1,0,0,0,90,Columns:0{Width:1;}\t1{Width:71;}\t2{Width:57;}\t3{Width:88;}\t";
			this.flxExchangeRate.ExtendLastCol = true;
			this.flxExchangeRate.Location = new System.Drawing.Point(4, 43);
			this.flxExchangeRate.Name = "flxExchangeRate";
			this.flxExchangeRate.Rows.DefaultSize = 18;
			this.flxExchangeRate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.flxExchangeRate.Size = new System.Drawing.Size(240, 41);
			this.flxExchangeRate.StyleInfo = resources.GetString("flxExchangeRate.StyleInfo");
			this.flxExchangeRate.TabIndex = 460;
			this.flxExchangeRate.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
			this.flxExchangeRate.LeaveEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxExchangeRate_LeaveEdit);
			this.flxExchangeRate.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.flxExchangeRate_KeyPressEdit);
			// 
			// lblCurrency
			// 
			this.lblCurrency.AutoSize = true;
			this.lblCurrency.BackColor = System.Drawing.Color.Transparent;
			this.lblCurrency.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrency.ForeColor = System.Drawing.Color.Black;
			this.lblCurrency.Location = new System.Drawing.Point(6, 21);
			this.lblCurrency.Name = "lblCurrency";
			this.lblCurrency.Size = new System.Drawing.Size(122, 13);
			this.lblCurrency.TabIndex = 459;
			this.lblCurrency.Text = "Currency for Quote ";
			// 
			// cboCurrency
			// 
			this.cboCurrency.AddItemSeparator = ';';
			this.cboCurrency.Caption = "";
			this.cboCurrency.CaptionHeight = 17;
			this.cboCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboCurrency.ColumnCaptionHeight = 17;
			this.cboCurrency.ColumnFooterHeight = 17;
			this.cboCurrency.ColumnHeaders = false;
			this.cboCurrency.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboCurrency.ContentHeight = 16;
			this.cboCurrency.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboCurrency.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboCurrency.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCurrency.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboCurrency.EditorHeight = 16;
			this.cboCurrency.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
			this.cboCurrency.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCurrency.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCurrency.Images"))));
			this.cboCurrency.ItemHeight = 15;
			this.cboCurrency.Location = new System.Drawing.Point(136, 17);
			this.cboCurrency.MatchEntryTimeout = ((long)(2000));
			this.cboCurrency.MaxDropDownItems = ((short)(5));
			this.cboCurrency.MaxLength = 32767;
			this.cboCurrency.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboCurrency.Name = "cboCurrency";
			this.cboCurrency.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboCurrency.Size = new System.Drawing.Size(108, 22);
			this.cboCurrency.TabIndex = 458;
			this.cboCurrency.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
			this.cboCurrency.TextChanged += new System.EventHandler(this.cboCurrency_TextChanged);
			this.cboCurrency.PropBag = resources.GetString("cboCurrency.PropBag");
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtSpWaterContin);
			this.groupBox1.Controls.Add(this.lblSprayWaterContin);
			this.groupBox1.Controls.Add(this.textBox1);
			this.groupBox1.Controls.Add(this.textBox4);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.ForeColor = System.Drawing.SystemColors.Desktop;
			this.groupBox1.Location = new System.Drawing.Point(6, 438);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(295, 45);
			this.groupBox1.TabIndex = 396;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "DSH-SW Contingency";
			// 
			// txtSpWaterContin
			// 
			this.txtSpWaterContin.BackColor = System.Drawing.Color.White;
			this.txtSpWaterContin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSpWaterContin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSpWaterContin.Location = new System.Drawing.Point(218, 16);
			this.txtSpWaterContin.MaxLength = 100;
			this.txtSpWaterContin.Name = "txtSpWaterContin";
			this.txtSpWaterContin.Size = new System.Drawing.Size(66, 21);
			this.txtSpWaterContin.TabIndex = 393;
			this.txtSpWaterContin.TextChanged += new System.EventHandler(this.txtSpWaterContin_TextChanged);
			this.txtSpWaterContin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpWaterContin_KeyPress);
			// 
			// lblSprayWaterContin
			// 
			this.lblSprayWaterContin.AutoSize = true;
			this.lblSprayWaterContin.BackColor = System.Drawing.Color.Transparent;
			this.lblSprayWaterContin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSprayWaterContin.ForeColor = System.Drawing.Color.Black;
			this.lblSprayWaterContin.Location = new System.Drawing.Point(15, 20);
			this.lblSprayWaterContin.Name = "lblSprayWaterContin";
			this.lblSprayWaterContin.Size = new System.Drawing.Size(176, 13);
			this.lblSprayWaterContin.TabIndex = 394;
			this.lblSprayWaterContin.Text = "Spray Water Contingency(%)";
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.White;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox1.Location = new System.Drawing.Point(174, 102);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(87, 21);
			this.textBox1.TabIndex = 392;
			this.textBox1.Visible = false;
			// 
			// textBox4
			// 
			this.textBox4.BackColor = System.Drawing.Color.White;
			this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox4.Location = new System.Drawing.Point(174, 95);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(87, 21);
			this.textBox4.TabIndex = 391;
			this.textBox4.Visible = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(4, 107);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(130, 13);
			this.label2.TabIndex = 352;
			this.label2.Text = "CV Oversize Factor";
			this.label2.Visible = false;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Location = new System.Drawing.Point(4, 113);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(207, 13);
			this.label8.TabIndex = 350;
			this.label8.Text = "Liquid Body Velocity Limitation";
			this.label8.Visible = false;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.Location = new System.Drawing.Point(21, 103);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(113, 13);
			this.label14.TabIndex = 373;
			this.label14.Text = "Design Pressure";
			this.label14.Visible = false;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.ForeColor = System.Drawing.Color.Black;
			this.label15.Location = new System.Drawing.Point(21, 98);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(140, 13);
			this.label15.TabIndex = 365;
			this.label15.Text = "Design Temperature";
			this.label15.Visible = false;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.ForeColor = System.Drawing.Color.Black;
			this.label16.Location = new System.Drawing.Point(21, 98);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(166, 13);
			this.label16.TabIndex = 375;
			this.label16.Text = "Min Design Temperature";
			this.label16.Visible = false;
			// 
			// grpPricingSet
			// 
			this.grpPricingSet.Controls.Add(this.chkAllowSingularDropDownEntries);
			this.grpPricingSet.Controls.Add(this.cboLiquidVelocity);
			this.grpPricingSet.Controls.Add(this.cboTwoPhaseGD);
			this.grpPricingSet.Controls.Add(this.cboLength);
			this.grpPricingSet.Controls.Add(this.flxPricingGrid);
			this.grpPricingSet.Controls.Add(this.textBox2);
			this.grpPricingSet.Controls.Add(this.label9);
			this.grpPricingSet.Controls.Add(this.label10);
			this.grpPricingSet.Controls.Add(this.label11);
			this.grpPricingSet.Controls.Add(this.label12);
			this.grpPricingSet.Controls.Add(this.label13);
			this.grpPricingSet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpPricingSet.ForeColor = System.Drawing.SystemColors.Desktop;
			this.grpPricingSet.Location = new System.Drawing.Point(4, 341);
			this.grpPricingSet.Name = "grpPricingSet";
			this.grpPricingSet.Size = new System.Drawing.Size(280, 90);
			this.grpPricingSet.TabIndex = 395;
			this.grpPricingSet.TabStop = false;
			this.grpPricingSet.Text = "Pricing Setting";
			// 
			// chkAllowSingularDropDownEntries
			// 
			this.chkAllowSingularDropDownEntries.AutoSize = true;
			this.chkAllowSingularDropDownEntries.Location = new System.Drawing.Point(-59, 37);
			this.chkAllowSingularDropDownEntries.Name = "chkAllowSingularDropDownEntries";
			this.chkAllowSingularDropDownEntries.Size = new System.Drawing.Size(398, 17);
			this.chkAllowSingularDropDownEntries.TabIndex = 417;
			this.chkAllowSingularDropDownEntries.Text = "Allow SMART SELECT to select singular drop down entries";
			this.chkAllowSingularDropDownEntries.UseVisualStyleBackColor = true;
			this.chkAllowSingularDropDownEntries.Visible = false;
			// 
			// cboLiquidVelocity
			// 
			this.cboLiquidVelocity.AddItemSeparator = ';';
			this.cboLiquidVelocity.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.cboLiquidVelocity.CaptionHeight = 17;
			this.cboLiquidVelocity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboLiquidVelocity.ColumnCaptionHeight = 17;
			this.cboLiquidVelocity.ColumnFooterHeight = 17;
			this.cboLiquidVelocity.ColumnHeaders = false;
			this.cboLiquidVelocity.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboLiquidVelocity.ContentHeight = 16;
			this.cboLiquidVelocity.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboLiquidVelocity.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboLiquidVelocity.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboLiquidVelocity.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboLiquidVelocity.EditorHeight = 16;
			this.cboLiquidVelocity.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
			this.cboLiquidVelocity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboLiquidVelocity.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLiquidVelocity.Images"))));
			this.cboLiquidVelocity.ItemHeight = 15;
			this.cboLiquidVelocity.Location = new System.Drawing.Point(84, 12);
			this.cboLiquidVelocity.MatchEntryTimeout = ((long)(2000));
			this.cboLiquidVelocity.MaxDropDownItems = ((short)(5));
			this.cboLiquidVelocity.MaxLength = 32767;
			this.cboLiquidVelocity.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboLiquidVelocity.Name = "cboLiquidVelocity";
			this.cboLiquidVelocity.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboLiquidVelocity.Size = new System.Drawing.Size(129, 22);
			this.cboLiquidVelocity.TabIndex = 416;
			this.cboLiquidVelocity.Visible = false;
			this.cboLiquidVelocity.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
			this.cboLiquidVelocity.PropBag = resources.GetString("cboLiquidVelocity.PropBag");
			// 
			// cboTwoPhaseGD
			// 
			this.cboTwoPhaseGD.AddItemSeparator = ';';
			this.cboTwoPhaseGD.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.cboTwoPhaseGD.CaptionHeight = 17;
			this.cboTwoPhaseGD.CaptionVisible = false;
			this.cboTwoPhaseGD.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboTwoPhaseGD.ColumnCaptionHeight = 17;
			this.cboTwoPhaseGD.ColumnFooterHeight = 17;
			this.cboTwoPhaseGD.ColumnHeaders = false;
			this.cboTwoPhaseGD.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboTwoPhaseGD.ContentHeight = 16;
			this.cboTwoPhaseGD.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboTwoPhaseGD.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboTwoPhaseGD.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboTwoPhaseGD.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboTwoPhaseGD.EditorHeight = 16;
			this.cboTwoPhaseGD.ExtendRightColumn = true;
			this.cboTwoPhaseGD.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
			this.cboTwoPhaseGD.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboTwoPhaseGD.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTwoPhaseGD.Images"))));
			this.cboTwoPhaseGD.ItemHeight = 15;
			this.cboTwoPhaseGD.Location = new System.Drawing.Point(45, 10);
			this.cboTwoPhaseGD.MatchEntryTimeout = ((long)(2000));
			this.cboTwoPhaseGD.MaxDropDownItems = ((short)(5));
			this.cboTwoPhaseGD.MaxLength = 32767;
			this.cboTwoPhaseGD.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboTwoPhaseGD.Name = "cboTwoPhaseGD";
			this.cboTwoPhaseGD.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboTwoPhaseGD.Size = new System.Drawing.Size(129, 22);
			this.cboTwoPhaseGD.TabIndex = 415;
			this.cboTwoPhaseGD.Visible = false;
			this.cboTwoPhaseGD.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
			this.cboTwoPhaseGD.PropBag = resources.GetString("cboTwoPhaseGD.PropBag");
			// 
			// cboLength
			// 
			this.cboLength.AddItemSeparator = ';';
			this.cboLength.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.cboLength.CaptionHeight = 17;
			this.cboLength.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboLength.ColumnCaptionHeight = 17;
			this.cboLength.ColumnFooterHeight = 17;
			this.cboLength.ColumnHeaders = false;
			this.cboLength.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboLength.ContentHeight = 16;
			this.cboLength.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboLength.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboLength.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboLength.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboLength.EditorHeight = 16;
			this.cboLength.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
			this.cboLength.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboLength.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLength.Images"))));
			this.cboLength.ItemHeight = 15;
			this.cboLength.Location = new System.Drawing.Point(82, 10);
			this.cboLength.MatchEntryTimeout = ((long)(2000));
			this.cboLength.MaxDropDownItems = ((short)(5));
			this.cboLength.MaxLength = 32767;
			this.cboLength.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboLength.Name = "cboLength";
			this.cboLength.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboLength.Size = new System.Drawing.Size(129, 22);
			this.cboLength.TabIndex = 414;
			this.cboLength.Visible = false;
			this.cboLength.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
			this.cboLength.PropBag = resources.GetString("cboLength.PropBag");
			// 
			// flxPricingGrid
			// 
			this.flxPricingGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.flxPricingGrid.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.flxPricingGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.flxPricingGrid.ColumnInfo = resources.GetString("flxPricingGrid.ColumnInfo");
			this.flxPricingGrid.ExtendLastCol = true;
			this.flxPricingGrid.Location = new System.Drawing.Point(18, 35);
			this.flxPricingGrid.Name = "flxPricingGrid";
			this.flxPricingGrid.Rows.DefaultSize = 18;
			this.flxPricingGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.flxPricingGrid.ShowSort = false;
			this.flxPricingGrid.Size = new System.Drawing.Size(243, 41);
			this.flxPricingGrid.StyleInfo = resources.GetString("flxPricingGrid.StyleInfo");
			this.flxPricingGrid.TabIndex = 413;
			this.flxPricingGrid.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
			this.flxPricingGrid.LeaveEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxPricingGrid_LeaveEdit);
			this.flxPricingGrid.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.flxPricingGrid_KeyPressEdit);
			// 
			// textBox2
			// 
			this.textBox2.BackColor = System.Drawing.Color.White;
			this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox2.Location = new System.Drawing.Point(174, 102);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(87, 21);
			this.textBox2.TabIndex = 392;
			this.textBox2.Visible = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.Location = new System.Drawing.Point(4, 107);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(130, 13);
			this.label9.TabIndex = 352;
			this.label9.Text = "CV Oversize Factor";
			this.label9.Visible = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.ForeColor = System.Drawing.Color.Black;
			this.label10.Location = new System.Drawing.Point(4, 113);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(207, 13);
			this.label10.TabIndex = 350;
			this.label10.Text = "Liquid Body Velocity Limitation";
			this.label10.Visible = false;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.ForeColor = System.Drawing.Color.Black;
			this.label11.Location = new System.Drawing.Point(21, 103);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(113, 13);
			this.label11.TabIndex = 373;
			this.label11.Text = "Design Pressure";
			this.label11.Visible = false;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.ForeColor = System.Drawing.Color.Black;
			this.label12.Location = new System.Drawing.Point(21, 98);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(140, 13);
			this.label12.TabIndex = 365;
			this.label12.Text = "Design Temperature";
			this.label12.Visible = false;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.ForeColor = System.Drawing.Color.Black;
			this.label13.Location = new System.Drawing.Point(21, 98);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(166, 13);
			this.label13.TabIndex = 375;
			this.label13.Text = "Min Design Temperature";
			this.label13.Visible = false;
			// 
			// DocTabUserPreferencesDefaultUOM
			// 
			this.DocTabUserPreferencesDefaultUOM.Controls.Add(this.c1DockingTabPage2);
			this.DocTabUserPreferencesDefaultUOM.Controls.Add(this.c1DockingTabPage3);
			this.DocTabUserPreferencesDefaultUOM.Location = new System.Drawing.Point(545, 5);
			this.DocTabUserPreferencesDefaultUOM.Name = "DocTabUserPreferencesDefaultUOM";
			this.DocTabUserPreferencesDefaultUOM.Size = new System.Drawing.Size(310, 485);
			this.DocTabUserPreferencesDefaultUOM.TabIndex = 396;
			this.DocTabUserPreferencesDefaultUOM.TabsSpacing = 5;
			this.DocTabUserPreferencesDefaultUOM.TabStyle = C1.Win.C1Command.TabStyleEnum.VS2005Tabbed;
			this.DocTabUserPreferencesDefaultUOM.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
			this.DocTabUserPreferencesDefaultUOM.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
			// 
			// c1DockingTabPage2
			// 
			this.c1DockingTabPage2.Controls.Add(this.panelDefaultUOM);
			this.c1DockingTabPage2.Location = new System.Drawing.Point(1, 25);
			this.c1DockingTabPage2.Name = "c1DockingTabPage2";
			this.c1DockingTabPage2.Size = new System.Drawing.Size(308, 459);
			this.c1DockingTabPage2.TabIndex = 0;
			this.c1DockingTabPage2.Text = "Default CV UOM";
			// 
			// panelDefaultUOM
			// 
			this.panelDefaultUOM.Controls.Add(this.grpUOM);
			this.panelDefaultUOM.Location = new System.Drawing.Point(3, 0);
			this.panelDefaultUOM.Name = "panelDefaultUOM";
			this.panelDefaultUOM.Size = new System.Drawing.Size(299, 455);
			this.panelDefaultUOM.TabIndex = 372;
			// 
			// grpUOM
			// 
			this.grpUOM.Controls.Add(this.cboTwoPhasePartialFR);
			this.grpUOM.Controls.Add(this.lblTwoPhasePartialFR);
			this.grpUOM.Controls.Add(this.lblWaterFR);
			this.grpUOM.Controls.Add(this.cboWaterFR);
			this.grpUOM.Controls.Add(this.lblUnitSystem);
			this.grpUOM.Controls.Add(this.cboUnitType);
			this.grpUOM.Controls.Add(this.lblInletPressure);
			this.grpUOM.Controls.Add(this.cboInletPressure);
			this.grpUOM.Controls.Add(this.lblTwoPhaseFR);
			this.grpUOM.Controls.Add(this.cboTwoPhaseFR);
			this.grpUOM.Controls.Add(this.lblSteamFR);
			this.grpUOM.Controls.Add(this.cboSteamFR);
			this.grpUOM.Controls.Add(this.lblGasFR);
			this.grpUOM.Controls.Add(this.cboGasFR);
			this.grpUOM.Controls.Add(this.lblLiquidFR);
			this.grpUOM.Controls.Add(this.cboViscosity);
			this.grpUOM.Controls.Add(this.cboLiquidFR);
			this.grpUOM.Controls.Add(this.lblTemperature);
			this.grpUOM.Controls.Add(this.cboTemperature);
			this.grpUOM.Controls.Add(this.lblViscosityUOM);
			this.grpUOM.Controls.Add(this.lblLiquidVelocity);
			this.grpUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpUOM.ForeColor = System.Drawing.SystemColors.Desktop;
			this.grpUOM.Location = new System.Drawing.Point(1, 0);
			this.grpUOM.Name = "grpUOM";
			this.grpUOM.Size = new System.Drawing.Size(296, 276);
			this.grpUOM.TabIndex = 116;
			this.grpUOM.TabStop = false;
			this.grpUOM.Text = "Default UOM Selection";
			// 
			// cboTwoPhasePartialFR
			// 
			this.cboTwoPhasePartialFR.AddItemSeparator = ';';
			this.cboTwoPhasePartialFR.Caption = "";
			this.cboTwoPhasePartialFR.CaptionHeight = 17;
			this.cboTwoPhasePartialFR.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboTwoPhasePartialFR.ColumnCaptionHeight = 17;
			this.cboTwoPhasePartialFR.ColumnFooterHeight = 17;
			this.cboTwoPhasePartialFR.ColumnHeaders = false;
			this.cboTwoPhasePartialFR.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboTwoPhasePartialFR.ContentHeight = 16;
			this.cboTwoPhasePartialFR.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboTwoPhasePartialFR.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboTwoPhasePartialFR.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboTwoPhasePartialFR.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboTwoPhasePartialFR.EditorHeight = 16;
			this.cboTwoPhasePartialFR.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
			this.cboTwoPhasePartialFR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboTwoPhasePartialFR.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTwoPhasePartialFR.Images"))));
			this.cboTwoPhasePartialFR.ItemHeight = 15;
			this.cboTwoPhasePartialFR.Location = new System.Drawing.Point(160, 165);
			this.cboTwoPhasePartialFR.MatchEntryTimeout = ((long)(2000));
			this.cboTwoPhasePartialFR.MaxDropDownItems = ((short)(5));
			this.cboTwoPhasePartialFR.MaxLength = 32767;
			this.cboTwoPhasePartialFR.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboTwoPhasePartialFR.Name = "cboTwoPhasePartialFR";
			this.cboTwoPhasePartialFR.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboTwoPhasePartialFR.Size = new System.Drawing.Size(129, 22);
			this.cboTwoPhasePartialFR.TabIndex = 121;
			this.cboTwoPhasePartialFR.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
			this.cboTwoPhasePartialFR.TextChanged += new System.EventHandler(this.cboTwoPhasePartialFR_TextChanged);
			this.cboTwoPhasePartialFR.PropBag = resources.GetString("cboTwoPhasePartialFR.PropBag");
			// 
			// lblTwoPhasePartialFR
			// 
			this.lblTwoPhasePartialFR.AutoSize = true;
			this.lblTwoPhasePartialFR.BackColor = System.Drawing.Color.Transparent;
			this.lblTwoPhasePartialFR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTwoPhasePartialFR.ForeColor = System.Drawing.Color.Black;
			this.lblTwoPhasePartialFR.Location = new System.Drawing.Point(15, 165);
			this.lblTwoPhasePartialFR.Name = "lblTwoPhasePartialFR";
			this.lblTwoPhasePartialFR.Size = new System.Drawing.Size(152, 13);
			this.lblTwoPhasePartialFR.TabIndex = 371;
			this.lblTwoPhasePartialFR.Text = "2-Phase Partial Flow Rate";
			// 
			// lblWaterFR
			// 
			this.lblWaterFR.AutoSize = true;
			this.lblWaterFR.BackColor = System.Drawing.Color.Transparent;
			this.lblWaterFR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWaterFR.ForeColor = System.Drawing.Color.Black;
			this.lblWaterFR.Location = new System.Drawing.Point(15, 65);
			this.lblWaterFR.Name = "lblWaterFR";
			this.lblWaterFR.Size = new System.Drawing.Size(100, 13);
			this.lblWaterFR.TabIndex = 368;
			this.lblWaterFR.Text = "Water Flow Rate";
			// 
			// cboWaterFR
			// 
			this.cboWaterFR.AddItemSeparator = ';';
			this.cboWaterFR.Caption = "";
			this.cboWaterFR.CaptionHeight = 17;
			this.cboWaterFR.CaptionVisible = false;
			this.cboWaterFR.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboWaterFR.ColumnCaptionHeight = 17;
			this.cboWaterFR.ColumnFooterHeight = 17;
			this.cboWaterFR.ColumnHeaders = false;
			this.cboWaterFR.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboWaterFR.ContentHeight = 16;
			this.cboWaterFR.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboWaterFR.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboWaterFR.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboWaterFR.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboWaterFR.EditorHeight = 16;
			this.cboWaterFR.ExtendRightColumn = true;
			this.cboWaterFR.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
			this.cboWaterFR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboWaterFR.Images.Add(((System.Drawing.Image)(resources.GetObject("cboWaterFR.Images"))));
			this.cboWaterFR.ItemHeight = 15;
			this.cboWaterFR.Location = new System.Drawing.Point(160, 65);
			this.cboWaterFR.MatchEntryTimeout = ((long)(2000));
			this.cboWaterFR.MaxDropDownItems = ((short)(5));
			this.cboWaterFR.MaxLength = 32767;
			this.cboWaterFR.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboWaterFR.Name = "cboWaterFR";
			this.cboWaterFR.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboWaterFR.Size = new System.Drawing.Size(129, 22);
			this.cboWaterFR.TabIndex = 117;
			this.cboWaterFR.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
			this.cboWaterFR.TextChanged += new System.EventHandler(this.cboWaterFR_TextChanged);
			this.cboWaterFR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboWaterFR_MouseMove);
			this.cboWaterFR.PropBag = resources.GetString("cboWaterFR.PropBag");
			// 
			// lblUnitSystem
			// 
			this.lblUnitSystem.AutoSize = true;
			this.lblUnitSystem.BackColor = System.Drawing.Color.Transparent;
			this.lblUnitSystem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUnitSystem.ForeColor = System.Drawing.Color.Black;
			this.lblUnitSystem.Location = new System.Drawing.Point(15, 19);
			this.lblUnitSystem.Name = "lblUnitSystem";
			this.lblUnitSystem.Size = new System.Drawing.Size(76, 13);
			this.lblUnitSystem.TabIndex = 352;
			this.lblUnitSystem.Text = "Unit System";
			// 
			// cboUnitType
			// 
			this.cboUnitType.AddItemSeparator = ';';
			this.cboUnitType.Caption = "";
			this.cboUnitType.CaptionHeight = 17;
			this.cboUnitType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboUnitType.ColumnCaptionHeight = 17;
			this.cboUnitType.ColumnFooterHeight = 17;
			this.cboUnitType.ColumnHeaders = false;
			this.cboUnitType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboUnitType.ContentHeight = 16;
			this.cboUnitType.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboUnitType.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboUnitType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboUnitType.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboUnitType.EditorHeight = 16;
			this.cboUnitType.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
			this.cboUnitType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboUnitType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboUnitType.Images"))));
			this.cboUnitType.ItemHeight = 15;
			this.cboUnitType.Location = new System.Drawing.Point(160, 15);
			this.cboUnitType.MatchEntryTimeout = ((long)(2000));
			this.cboUnitType.MaxDropDownItems = ((short)(5));
			this.cboUnitType.MaxLength = 32767;
			this.cboUnitType.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboUnitType.Name = "cboUnitType";
			this.cboUnitType.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboUnitType.Size = new System.Drawing.Size(129, 22);
			this.cboUnitType.TabIndex = 115;
			this.cboUnitType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
			this.cboUnitType.TextChanged += new System.EventHandler(this.cboUnitType_TextChanged);
			this.cboUnitType.PropBag = resources.GetString("cboUnitType.PropBag");
			// 
			// lblInletPressure
			// 
			this.lblInletPressure.AutoSize = true;
			this.lblInletPressure.BackColor = System.Drawing.Color.Transparent;
			this.lblInletPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInletPressure.ForeColor = System.Drawing.Color.Black;
			this.lblInletPressure.Location = new System.Drawing.Point(15, 196);
			this.lblInletPressure.Name = "lblInletPressure";
			this.lblInletPressure.Size = new System.Drawing.Size(57, 13);
			this.lblInletPressure.TabIndex = 360;
			this.lblInletPressure.Text = "Pressure";
			// 
			// cboInletPressure
			// 
			this.cboInletPressure.AddItemSeparator = ';';
			this.cboInletPressure.Caption = "";
			this.cboInletPressure.CaptionHeight = 17;
			this.cboInletPressure.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboInletPressure.ColumnCaptionHeight = 17;
			this.cboInletPressure.ColumnFooterHeight = 17;
			this.cboInletPressure.ColumnHeaders = false;
			this.cboInletPressure.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboInletPressure.ContentHeight = 16;
			this.cboInletPressure.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboInletPressure.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboInletPressure.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboInletPressure.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboInletPressure.EditorHeight = 16;
			this.cboInletPressure.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
			this.cboInletPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboInletPressure.Images.Add(((System.Drawing.Image)(resources.GetObject("cboInletPressure.Images"))));
			this.cboInletPressure.ItemHeight = 15;
			this.cboInletPressure.Location = new System.Drawing.Point(160, 192);
			this.cboInletPressure.MatchEntryTimeout = ((long)(2000));
			this.cboInletPressure.MaxDropDownItems = ((short)(5));
			this.cboInletPressure.MaxLength = 32767;
			this.cboInletPressure.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboInletPressure.Name = "cboInletPressure";
			this.cboInletPressure.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboInletPressure.Size = new System.Drawing.Size(129, 22);
			this.cboInletPressure.TabIndex = 122;
			this.cboInletPressure.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
			this.cboInletPressure.TextChanged += new System.EventHandler(this.cboInletPressure_TextChanged);
			this.cboInletPressure.PropBag = resources.GetString("cboInletPressure.PropBag");
			// 
			// lblTwoPhaseFR
			// 
			this.lblTwoPhaseFR.AutoSize = true;
			this.lblTwoPhaseFR.BackColor = System.Drawing.Color.Transparent;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}

		#endregion
	}
}
