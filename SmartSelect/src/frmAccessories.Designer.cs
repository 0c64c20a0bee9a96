using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Input;

namespace SmartSelect
{
    public partial class frmAccessories : System.Windows.Forms.Form
    {
        /// <summary>
        /// Creates the form's controls, holds their layout and initialisation while the designer
        /// parts set them up, then runs the parts in order; the last part resumes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpLimitSwitch = new System.Windows.Forms.GroupBox();
            this.grpAirset = new System.Windows.Forms.GroupBox();
            this.grpSolenoid = new System.Windows.Forms.GroupBox();
            this.grpAirFailueValve = new System.Windows.Forms.GroupBox();
            this.lblPos_Model = new System.Windows.Forms.Label();
            this.lblPos_InputSignal = new System.Windows.Forms.Label();
            this.lblPos_Type = new System.Windows.Forms.Label();
            this.lblPos_OnIncSignalOutput = new System.Windows.Forms.Label();
            this.lblPos_Gauges = new System.Windows.Forms.Label();
            this.lblPos_Bypass = new System.Windows.Forms.Label();
            this.lblPos_CamChar = new System.Windows.Forms.Label();
            this.cboPositioner_InputSignal = new C1.Win.C1List.C1Combo();
            this.cboPos_CamChar = new C1.Win.C1List.C1Combo();
            this.cboPos_Bypass = new C1.Win.C1List.C1Combo();
            this.cboPos_Gauges = new C1.Win.C1List.C1Combo();
            this.cboPos_OnIncSignal = new C1.Win.C1List.C1Combo();
            this.cboPositioner_Type = new C1.Win.C1List.C1Combo();
            this.grpPositioner = new System.Windows.Forms.GroupBox();
            this.cboLimitSwitch_ContactsRating = new C1.Win.C1List.C1Combo();
            this.cboLimitSwitch_Type = new C1.Win.C1List.C1Combo();
            this.lblLimitSwitch_Type = new System.Windows.Forms.Label();
            this.lblLimitSwitch_Model = new System.Windows.Forms.Label();
            this.lblLimitSwitch_Contact = new System.Windows.Forms.Label();
            this.lblLimitSwitch_ActuationPoint = new System.Windows.Forms.Label();
            this.cboLimitSwitch_ActuationPoints = new C1.Win.C1List.C1Combo();
            this.cboAirfail_MfrModel = new C1.Win.C1List.C1Combo();
            this.cboAirset_Gauge = new C1.Win.C1List.C1Combo();
            this.cboAirset_Filter = new C1.Win.C1List.C1Combo();
            this.lblAirSet_Filter = new System.Windows.Forms.Label();
            this.lblAirSet_Model = new System.Windows.Forms.Label();
            this.lblAirSet_Gauge = new System.Windows.Forms.Label();
            this.lblAirSet_Range = new System.Windows.Forms.Label();
            this.cboAirset_Range = new C1.Win.C1List.C1Combo();
            this.lblPos_Feedback = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPartNo = new System.Windows.Forms.Label();
            this.grpTubing = new System.Windows.Forms.GroupBox();
            this.lblTubing_Size = new System.Windows.Forms.Label();
            this.cboSolenoid_Voltage = new C1.Win.C1List.C1Combo();
            this.lblSol_Voltage = new System.Windows.Forms.Label();
            this.lblSol_Model = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.c1Combo3 = new C1.Win.C1List.C1Combo();
            this.lblDeEngergizedQty = new System.Windows.Forms.Label();
            this.c1Combo4 = new C1.Win.C1List.C1Combo();
            this.lblEngergizedQty = new System.Windows.Forms.Label();
            this.c1Combo5 = new C1.Win.C1List.C1Combo();
            this.grpLockupValve = new System.Windows.Forms.GroupBox();
            this.lblLockup_Model = new System.Windows.Forms.Label();
            this.lblLockupValve_Range = new System.Windows.Forms.Label();
            this.cboLockupValve_Range = new C1.Win.C1List.C1Combo();
            this.lblLockupValve_Connection = new System.Windows.Forms.Label();
            this.cboLockupValve_Connections = new C1.Win.C1List.C1Combo();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.c1Combo9 = new C1.Win.C1List.C1Combo();
            this.label21 = new System.Windows.Forms.Label();
            this.grpVolumeBooster = new System.Windows.Forms.GroupBox();
            this.lblVolBooster_Model = new System.Windows.Forms.Label();
            this.grpVolumeTank = new System.Windows.Forms.GroupBox();
            this.lblVolTank_Model = new System.Windows.Forms.Label();
            this.grpDataTag = new System.Windows.Forms.GroupBox();
            this.lblDataPlate_Matl = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtPartNo = new System.Windows.Forms.TextBox();
            this.txtMfrModel = new System.Windows.Forms.TextBox();
            this.txtVolManufacturereCode = new System.Windows.Forms.TextBox();
            this.cboPos_PositionFeedback = new C1.Win.C1List.C1Combo();
            this.txtSolenoidQty = new System.Windows.Forms.TextBox();
            this.txtSolenoidEnergizedQty = new System.Windows.Forms.TextBox();
            this.txtSolenoidDeEnergizedQty = new System.Windows.Forms.TextBox();
            this.txtDataTag_Information = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtPosMfrModelOther = new System.Windows.Forms.TextBox();
            this.txtAirSetMfrModelOther = new System.Windows.Forms.TextBox();
            this.txtSwitchTypeOther = new System.Windows.Forms.TextBox();
            this.txtSwitchContactOther = new System.Windows.Forms.TextBox();
            this.txtSwitchMfrModelOther = new System.Windows.Forms.TextBox();
            this.txtAirsetRangeOther = new System.Windows.Forms.TextBox();
            this.txtLockupValveMfrModelOther = new System.Windows.Forms.TextBox();
            this.txtVolBoosterMfrModelOther = new System.Windows.Forms.TextBox();
            this.txtVolTankMfrModelOther = new System.Windows.Forms.TextBox();
            this.txtSolenoidVoltageOther = new System.Windows.Forms.TextBox();
            this.txtSolenoidMfrModelOther = new System.Windows.Forms.TextBox();
            this.txtPosInputSignalOther = new System.Windows.Forms.TextBox();
            this.cboPositioner_MfrModel = new C1.Win.C1List.C1Combo();
            this.cboLimitSwitch_MfrModel = new C1.Win.C1List.C1Combo();
            this.cboSolenoid_MfrModel = new C1.Win.C1List.C1Combo();
            this.cboAirset_MfrModel = new C1.Win.C1List.C1Combo();
            this.cboTubing_MfrModel = new C1.Win.C1List.C1Combo();
            this.cboVolumeBooster_MfrModel = new C1.Win.C1List.C1Combo();
            this.cboVolumeTank_MfrModel = new C1.Win.C1List.C1Combo();
            this.cboDataTag_Material = new C1.Win.C1List.C1Combo();
            this.grpPressController = new System.Windows.Forms.GroupBox();
            this.cboPressController_MfrModel = new C1.Win.C1List.C1Combo();
            this.cboPressController_Mode = new C1.Win.C1List.C1Combo();
            this.lblPressCtrl_Mode = new System.Windows.Forms.Label();
            this.lblPressCtrl_MfrModel = new System.Windows.Forms.Label();
            this.lblPressCtrl_Action = new System.Windows.Forms.Label();
            this.lblPressCtrl_Output = new System.Windows.Forms.Label();
            this.lblPressCtrl_Range = new System.Windows.Forms.Label();
            this.lblPressCtrl_Options = new System.Windows.Forms.Label();
            this.cboPressController_Action = new C1.Win.C1List.C1Combo();
            this.cboPressController_Output = new C1.Win.C1List.C1Combo();
            this.cboPressController_InputSignal = new C1.Win.C1List.C1Combo();
            this.cboPressController_Options = new C1.Win.C1List.C1Combo();
            this.lblPressCtrl_Mounting = new System.Windows.Forms.Label();
            this.cboPressController_Mounting = new C1.Win.C1List.C1Combo();
            this.supValvetooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.txtPressContrOrderCode = new System.Windows.Forms.TextBox();
            this.lblPressCtrl_OrderCode = new System.Windows.Forms.Label();
            this.cboTubing_Fittings_Matl = new C1.Win.C1List.C1Combo();
            this.lblTubing_Fittings = new System.Windows.Forms.Label();
            this.lblSetPressure = new System.Windows.Forms.Label();
            this.lblSetPressUnit = new System.Windows.Forms.Label();
            this.txtLineId = new System.Windows.Forms.TextBox();
            this.txtLimitSwitchQty = new System.Windows.Forms.TextBox();
            this.lblLimitSwitch_Qty = new System.Windows.Forms.Label();
            this.txtPositionerQty = new System.Windows.Forms.TextBox();
            this.lblPos_Quantity = new System.Windows.Forms.Label();
            this.txtAirSetQty = new System.Windows.Forms.TextBox();
            this.lblAirSetQty = new System.Windows.Forms.Label();
            this.txtLockupQty = new System.Windows.Forms.TextBox();
            this.lblLockupQty = new System.Windows.Forms.Label();
            this.txtPositioner_Type = new System.Windows.Forms.TextBox();
            this.txtVolBoosterQty = new System.Windows.Forms.TextBox();
            this.lblVolBoosterQty = new System.Windows.Forms.Label();
            this.txtVolTankQty = new System.Windows.Forms.TextBox();
            this.lblVolTankQty = new System.Windows.Forms.Label();
            this.txtPressControllerQty = new System.Windows.Forms.TextBox();
            this.lblPressControllerQty = new System.Windows.Forms.Label();
            this.docTabPageAccessories = new C1.Win.C1Command.C1DockingTabPage();
            this.docTabAccessories = new C1.Win.C1Command.C1DockingTab();
            this.txtLockupValve_SetPressure = new System.Windows.Forms.TextBox();
            this.cboLockupValve_MfrModel = new C1.Win.C1List.C1Combo();
            this.txtTubingFittingMatl = new System.Windows.Forms.TextBox();
            this.txtTubingOther = new System.Windows.Forms.TextBox();
            this.grpModeNumber = new System.Windows.Forms.GroupBox();
            this.txtSolenoidModel = new System.Windows.Forms.TextBox();
            this.txtLimitSwitchModel = new System.Windows.Forms.TextBox();
            this.txtLockUpValveModel = new System.Windows.Forms.TextBox();
            this.txtVolBoosterModel = new System.Windows.Forms.TextBox();
            this.txtAirselModel = new System.Windows.Forms.TextBox();
            this.txtPositionerModel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSolenoidModeNumber = new System.Windows.Forms.TextBox();
            this.txtLimitSwitchModeNumber = new System.Windows.Forms.TextBox();
            this.txtLockUpModeNumber = new System.Windows.Forms.TextBox();
            this.txtVolBoosterModeNumber = new System.Windows.Forms.TextBox();
            this.txtAirsetModeNumber = new System.Windows.Forms.TextBox();
            this.txtPositionerModeNumber = new System.Windows.Forms.TextBox();
            this.lblLimitSwitchVoltage = new System.Windows.Forms.Label();
            this.cboLimitSwitch_Voltage = new C1.Win.C1List.C1Combo();
            this.txtPos_feedback_Other = new System.Windows.Forms.TextBox();
            this.txtAirsetFilterOther = new System.Windows.Forms.TextBox();
            this.txtLockupValve_OtherConnection = new System.Windows.Forms.TextBox();
            this.groupBox_SpecialNotes = new System.Windows.Forms.GroupBox();
            this.lbl_SpecialNote8 = new System.Windows.Forms.Label();
            this.lbl_SpecialNote7 = new System.Windows.Forms.Label();
            this.txbSpecialNote8 = new System.Windows.Forms.TextBox();
            this.txbSpecialNote7 = new System.Windows.Forms.TextBox();
            this.txbSpecialNote6 = new System.Windows.Forms.TextBox();
            this.txbSpecialNote5 = new System.Windows.Forms.TextBox();
            this.txbSpecialNote4 = new System.Windows.Forms.TextBox();
            this.txbSpecialNote3 = new System.Windows.Forms.TextBox();
            this.txbSpecialNote2 = new System.Windows.Forms.TextBox();
            this.txbSpecialNote1 = new System.Windows.Forms.TextBox();
            this.lbl_SpecialNote1 = new System.Windows.Forms.Label();
            this.lbl_SpecialNote3 = new System.Windows.Forms.Label();
            this.lbl_SpecialNote2 = new System.Windows.Forms.Label();
            this.lbl_SpecialNote5 = new System.Windows.Forms.Label();
            this.lbl_SpecialNote6 = new System.Windows.Forms.Label();
            this.lbl_SpecialNote4 = new System.Windows.Forms.Label();
            this.txtDataTag_MaterialOther = new System.Windows.Forms.TextBox();
            this.txtCustomLimitSwitchVoltage = new System.Windows.Forms.TextBox();
            this.grpLimitSwitch.SuspendLayout();
            this.grpAirset.SuspendLayout();
            this.grpSolenoid.SuspendLayout();
            this.grpAirFailueValve.SuspendLayout();
            this.grpPositioner.SuspendLayout();
            this.grpTubing.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.grpLockupValve.SuspendLayout();
            this.grpVolumeBooster.SuspendLayout();
            this.grpVolumeTank.SuspendLayout();
            this.grpDataTag.SuspendLayout();
            this.grpPressController.SuspendLayout();
            this.docTabAccessories.SuspendLayout();
            this.docTabPageAccessories.SuspendLayout();
            this.groupBox_SpecialNotes.SuspendLayout();
            this.grpModeNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLimitSwitch_Voltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLimitSwitch_ContactsRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLimitSwitch_MfrModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLimitSwitch_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLimitSwitch_ActuationPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAirset_Gauge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAirset_Filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAirset_MfrModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAirset_Range)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSolenoid_Voltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSolenoid_MfrModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAirfail_MfrModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPositioner_InputSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPositioner_MfrModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPos_CamChar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPos_Bypass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPos_Gauges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPos_OnIncSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPositioner_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPos_PositionFeedback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTubing_Fittings_Matl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTubing_MfrModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLockupValve_Connections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLockupValve_Range)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLockupValve_MfrModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVolumeBooster_MfrModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVolumeTank_MfrModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataTag_Material)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_MfrModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_Mode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_Action)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_Output)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_InputSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_Options)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_Mounting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabAccessories)).BeginInit();
            this.SuspendLayout();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart5();
            this.InitializeComponentPart4();
        }

		/// <summary>
		///InitializeComponentPart2 method contains code that auto-generated by forms designer.
		///This method can not be edited in code editor.
		/// </summary>
		private void InitializeComponentPart2()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccessories));

			this.grpSolenoid.Controls.Add(this.lblDeEngergizedQty);
			this.grpSolenoid.Controls.Add(this.lblEngergizedQty);
			this.grpSolenoid.Controls.Add(this.lblQty);
			this.grpSolenoid.Controls.Add(this.cboSolenoid_Voltage);
			this.grpSolenoid.Controls.Add(this.lblSol_Voltage);
			this.grpSolenoid.Controls.Add(this.lblSol_Model);
			this.grpSolenoid.Controls.Add(this.cboSolenoid_MfrModel);
			this.grpSolenoid.Controls.Add(this.txtSolenoidMfrModelOther);
			this.grpSolenoid.Controls.Add(this.txtSolenoidVoltageOther);
			this.grpSolenoid.Controls.Add(this.txtSolenoidQty);
			this.grpSolenoid.Controls.Add(this.txtSolenoidEnergizedQty);
			this.grpSolenoid.Controls.Add(this.txtSolenoidDeEnergizedQty);
            this.grpSolenoid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.grpSolenoid.ForeColor = System.Drawing.SystemColors.Desktop;
			this.grpSolenoid.Location = new System.Drawing.Point(301, 3);
			this.grpSolenoid.Name = "grpSolenoid";
			this.grpSolenoid.Size = new System.Drawing.Size(246, 111);
			this.grpSolenoid.TabIndex = 5;
			this.grpSolenoid.TabStop = false;
			this.grpSolenoid.Text = "Solenoid";

            txtSolenoidVoltageOther.BackColor = System.Drawing.Color.White;
            txtSolenoidVoltageOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSolenoidVoltageOther.Location = new System.Drawing.Point(112, 41);
            txtSolenoidVoltageOther.MaxLength = 70;
            txtSolenoidVoltageOther.Name = "txtSolenoidVoltageOther";
            txtSolenoidVoltageOther.Size = new System.Drawing.Size(107, 21);
            txtSolenoidVoltageOther.TabIndex = 408;
            txtSolenoidVoltageOther.TextChanged += new System.EventHandler(this.txtSolenoidVoltageOther_TextChanged);

            txtSolenoidMfrModelOther.BackColor = System.Drawing.Color.White;
            txtSolenoidMfrModelOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSolenoidMfrModelOther.Location = new System.Drawing.Point(112, 16);
            txtSolenoidMfrModelOther.MaxLength = 70;
            txtSolenoidMfrModelOther.Name = "txtSolenoidMfrModelOther";
            txtSolenoidMfrModelOther.Size = new System.Drawing.Size(108, 21);
            txtSolenoidMfrModelOther.TabIndex = 407;
            txtSolenoidMfrModelOther.TextChanged += new System.EventHandler(this.txtSolenoidMfrModelOther_TextChanged);
            
            this.txtSolenoidQty.BackColor = System.Drawing.Color.White;
			this.txtSolenoidQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSolenoidQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.txtSolenoidQty.Location = new System.Drawing.Point(111, 65);
			this.txtSolenoidQty.MaxLength = 4;
			this.txtSolenoidQty.Name = "txtSolenoidQty";
			this.txtSolenoidQty.Size = new System.Drawing.Size(60, 21);
			this.txtSolenoidQty.TabIndex = 29;
			this.txtSolenoidQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSolenoidQty.TextChanged += new System.EventHandler(this.txtSolenoidQty_TextChanged);
            this.txtSolenoidQty.KeyPress += new KeyPressEventHandler(txtSolenoidQty_KeyPress);
			this.txtSolenoidQty.Leave += new System.EventHandler(this.txtSolenoidQty_Leave);
			// 
			// txtSolenoidEnergizedQty
			// 
			this.txtSolenoidEnergizedQty.BackColor = System.Drawing.Color.White;
			this.txtSolenoidEnergizedQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSolenoidEnergizedQty.Location = new System.Drawing.Point(111, 91);
			this.txtSolenoidEnergizedQty.Name = "txtSolenoidEnergizedQty";
			this.txtSolenoidEnergizedQty.Size = new System.Drawing.Size(100, 21);
			this.txtSolenoidEnergizedQty.TabIndex = 30;
			this.txtSolenoidEnergizedQty.Visible = false;
            this.txtSolenoidEnergizedQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtSolenoidEnergizedQty_KeyPress);
            
			// 
			// txtSolenoidDeEnergizedQty
			// 
			this.txtSolenoidDeEnergizedQty.BackColor = System.Drawing.Color.White;
			this.txtSolenoidDeEnergizedQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSolenoidDeEnergizedQty.Location = new System.Drawing.Point(111, 116);
			this.txtSolenoidDeEnergizedQty.Name = "txtSolenoidDeEnergizedQty";
			this.txtSolenoidDeEnergizedQty.Size = new System.Drawing.Size(100, 21);
			this.txtSolenoidDeEnergizedQty.TabIndex = 31;
			this.txtSolenoidDeEnergizedQty.Visible = false;
            this.txtSolenoidDeEnergizedQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtSolenoidDeEnergizedQty_KeyPress);
            

			this.lblDeEngergizedQty.AutoSize = true;
            this.lblDeEngergizedQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.lblDeEngergizedQty.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDeEngergizedQty.Location = new System.Drawing.Point(6, 120);
			this.lblDeEngergizedQty.Name = "lblDeEngergizedQty";
			this.lblDeEngergizedQty.Size = new System.Drawing.Size(108, 13);
			this.lblDeEngergizedQty.TabIndex = 27;
			this.lblDeEngergizedQty.Text = "De-Energized Qty";
			this.lblDeEngergizedQty.Visible = false;
			// 
			// lblEngergizedQty
			// 
			this.lblEngergizedQty.AutoSize = true;
            this.lblEngergizedQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.lblEngergizedQty.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblEngergizedQty.Location = new System.Drawing.Point(6, 95);
			this.lblEngergizedQty.Name = "lblEngergizedQty";
			this.lblEngergizedQty.Size = new System.Drawing.Size(87, 13);
			this.lblEngergizedQty.TabIndex = 25;
			this.lblEngergizedQty.Text = "Energized Qty";
			this.lblEngergizedQty.Visible = false;
            
			
			// 
			// lblQty
			// 
			this.lblQty.AutoSize = true;
            this.lblQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.lblQty.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblQty.Location = new System.Drawing.Point(6, 67);
			this.lblQty.Name = "lblQty";
			this.lblQty.Size = new System.Drawing.Size(55, 13);
			this.lblQty.TabIndex = 23;
			this.lblQty.Text = "Quantity";
			// 
			// cboSolenoid_Voltage
			// 
			this.cboSolenoid_Voltage.AddItemSeparator = ';';
			this.cboSolenoid_Voltage.Caption = "";
			this.cboSolenoid_Voltage.CaptionHeight = 17;
			this.cboSolenoid_Voltage.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboSolenoid_Voltage.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboSolenoid_Voltage.ColumnCaptionHeight = 17;
			this.cboSolenoid_Voltage.ColumnFooterHeight = 17;
			this.cboSolenoid_Voltage.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboSolenoid_Voltage.ContentHeight = 16;
			this.cboSolenoid_Voltage.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboSolenoid_Voltage.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboSolenoid_Voltage.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.cboSolenoid_Voltage.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboSolenoid_Voltage.EditorHeight = 16;
            this.cboSolenoid_Voltage.Enabled = false;
			this.cboSolenoid_Voltage.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSolenoid_Voltage.Images"))));
			this.cboSolenoid_Voltage.ItemHeight = 15;
			this.cboSolenoid_Voltage.Location = new System.Drawing.Point(111, 40);
			this.cboSolenoid_Voltage.MatchEntryTimeout = ((long)(2000));
			this.cboSolenoid_Voltage.MaxDropDownItems = ((short)(5));
			this.cboSolenoid_Voltage.MaxLength = 32767;
			this.cboSolenoid_Voltage.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboSolenoid_Voltage.Name = "cboSolenoid_Voltage";
			this.cboSolenoid_Voltage.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboSolenoid_Voltage.Size = new System.Drawing.Size(123, 22);
			this.cboSolenoid_Voltage.TabIndex = 22;
			this.cboSolenoid_Voltage.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.cboSolenoid_Voltage.TextChanged += new System.EventHandler(this.cboSolenoid_Voltage_TextChanged);
            this.cboSolenoid_Voltage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboSolenoid_Voltage_MouseMove);
			this.cboSolenoid_Voltage.PropBag = resources.GetString("cboSolenoid_Voltage.PropBag");
			// 
			// lblSol_Voltage
			// 
			this.lblSol_Voltage.AutoSize = true;
            this.lblSol_Voltage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.lblSol_Voltage.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSol_Voltage.Location = new System.Drawing.Point(6, 43);
			this.lblSol_Voltage.Name = "lblSol_Voltage";
			this.lblSol_Voltage.Size = new System.Drawing.Size(50, 13);
			this.lblSol_Voltage.TabIndex = 21;
			this.lblSol_Voltage.Text = "Voltage";
			// 
			// lblSol_Model
			// 
			this.lblSol_Model.AutoSize = true;
            this.lblSol_Model.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.lblSol_Model.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSol_Model.Location = new System.Drawing.Point(6, 20);
			this.lblSol_Model.Name = "lblSol_Model";
			this.lblSol_Model.Size = new System.Drawing.Size(93, 13);
			this.lblSol_Model.TabIndex = 20;
			this.lblSol_Model.Text = "Mfg. and Model";
			// 
			// cboSolenoid_MfrModel
			// 
			this.cboSolenoid_MfrModel.AddItemSeparator = ';';
			this.cboSolenoid_MfrModel.Caption = "";
			this.cboSolenoid_MfrModel.CaptionHeight = 17;
			this.cboSolenoid_MfrModel.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboSolenoid_MfrModel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboSolenoid_MfrModel.ColumnCaptionHeight = 17;
			this.cboSolenoid_MfrModel.ColumnFooterHeight = 17;
			this.cboSolenoid_MfrModel.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboSolenoid_MfrModel.ContentHeight = 16;
			this.cboSolenoid_MfrModel.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboSolenoid_MfrModel.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboSolenoid_MfrModel.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.cboSolenoid_MfrModel.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboSolenoid_MfrModel.EditorHeight = 16;
            this.cboSolenoid_MfrModel.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSolenoid_MfrModel.Images"))));
			this.cboSolenoid_MfrModel.ItemHeight = 15;
			this.cboSolenoid_MfrModel.Location = new System.Drawing.Point(111, 15);
			this.cboSolenoid_MfrModel.MatchEntryTimeout = ((long)(2000));
			this.cboSolenoid_MfrModel.MaxDropDownItems = ((short)(5));
			this.cboSolenoid_MfrModel.MaxLength = 32767;
			this.cboSolenoid_MfrModel.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboSolenoid_MfrModel.Name = "cboSolenoid_MfrModel";
			this.cboSolenoid_MfrModel.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboSolenoid_MfrModel.Size = new System.Drawing.Size(123, 22);
			this.cboSolenoid_MfrModel.TabIndex = 16;
			this.cboSolenoid_MfrModel.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.cboSolenoid_MfrModel.TextChanged += new System.EventHandler(this.cboSolenoid_TextChanged);
            this.cboSolenoid_MfrModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboSolenoid_MfrModel_MouseMove);

			this.cboSolenoid_MfrModel.PropBag = resources.GetString("cboSolenoid_MfrModel.PropBag");
			// 
			// c1Combo5
			// 
			this.c1Combo5.AddItemSeparator = ';';
			this.c1Combo5.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.c1Combo5.CaptionHeight = 17;
			this.c1Combo5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Combo5.ColumnCaptionHeight = 17;
			this.c1Combo5.ColumnFooterHeight = 17;
			this.c1Combo5.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.c1Combo5.ContentHeight = 15;
			this.c1Combo5.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Combo5.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Combo5.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.c1Combo5.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Combo5.EditorHeight = 15;
		    this.c1Combo5.Enabled = false;
			this.c1Combo5.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo5.Images"))));
			this.c1Combo5.ItemHeight = 15;
			this.c1Combo5.Location = new System.Drawing.Point(565, 500);
			this.c1Combo5.MatchEntryTimeout = ((long)(2000));
			this.c1Combo5.MaxDropDownItems = ((short)(5));
			this.c1Combo5.MaxLength = 32767;
			this.c1Combo5.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Combo5.Name = "c1Combo5";
			this.c1Combo5.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Combo5.Size = new System.Drawing.Size(30, 21);
			this.c1Combo5.TabIndex = 28;
			this.c1Combo5.Visible = false;
			this.c1Combo5.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.c1Combo5.PropBag = resources.GetString("c1Combo5.PropBag");
			// 
			// c1Combo4
			// 
			this.c1Combo4.AddItemSeparator = ';';
			this.c1Combo4.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.c1Combo4.CaptionHeight = 17;
			this.c1Combo4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Combo4.ColumnCaptionHeight = 17;
			this.c1Combo4.ColumnFooterHeight = 17;
			this.c1Combo4.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.c1Combo4.ContentHeight = 15;
			this.c1Combo4.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Combo4.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Combo4.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.c1Combo4.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Combo4.EditorHeight = 15;
		    this.c1Combo4.Enabled = false;
			this.c1Combo4.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo4.Images"))));
			this.c1Combo4.ItemHeight = 15;
			this.c1Combo4.Location = new System.Drawing.Point(565, 475);
			this.c1Combo4.MatchEntryTimeout = ((long)(2000));
			this.c1Combo4.MaxDropDownItems = ((short)(5));
			this.c1Combo4.MaxLength = 32767;
			this.c1Combo4.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Combo4.Name = "c1Combo4";
			this.c1Combo4.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Combo4.Size = new System.Drawing.Size(30, 21);
			this.c1Combo4.TabIndex = 26;
			this.c1Combo4.Visible = false;
			this.c1Combo4.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.c1Combo4.PropBag = resources.GetString("c1Combo4.PropBag");
			// 
			// c1Combo3
			// 
			this.c1Combo3.AddItemSeparator = ';';
			this.c1Combo3.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.c1Combo3.CaptionHeight = 17;
			this.c1Combo3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Combo3.ColumnCaptionHeight = 17;
			this.c1Combo3.ColumnFooterHeight = 17;
			this.c1Combo3.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.c1Combo3.ContentHeight = 15;
			this.c1Combo3.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Combo3.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Combo3.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.c1Combo3.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Combo3.EditorHeight = 15;
		    this.c1Combo3.Enabled = false;
			this.c1Combo3.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo3.Images"))));
			this.c1Combo3.ItemHeight = 15;
			this.c1Combo3.Location = new System.Drawing.Point(565, 448);
			this.c1Combo3.MatchEntryTimeout = ((long)(2000));
			this.c1Combo3.MaxDropDownItems = ((short)(5));
			this.c1Combo3.MaxLength = 32767;
			this.c1Combo3.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Combo3.Name = "c1Combo3";
			this.c1Combo3.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Combo3.Size = new System.Drawing.Size(30, 21);
			this.c1Combo3.TabIndex = 24;
			this.c1Combo3.Visible = false;
			this.c1Combo3.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.c1Combo3.PropBag = resources.GetString("c1Combo3.PropBag");
			// 
			// grpAirFailueValve
			// 
			this.grpAirFailueValve.Controls.Add(this.cboAirfail_MfrModel);
            this.grpAirFailueValve.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.grpAirFailueValve.Location = new System.Drawing.Point(565, 309);
			this.grpAirFailueValve.Name = "grpAirFailueValve";
			this.grpAirFailueValve.Size = new System.Drawing.Size(60, 121);
			this.grpAirFailueValve.TabIndex = 4;
			this.grpAirFailueValve.TabStop = false;
			this.grpAirFailueValve.Text = "AIR FAILURE VALVE";
            this.grpAirFailueValve.Visible = false;
			// 
			// cboAirfail_MfrModel
			// 
			this.cboAirfail_MfrModel.AddItemSeparator = ';';
			this.cboAirfail_MfrModel.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.cboAirfail_MfrModel.CaptionHeight = 17;
			this.cboAirfail_MfrModel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboAirfail_MfrModel.ColumnCaptionHeight = 17;
			this.cboAirfail_MfrModel.ColumnFooterHeight = 17;
			this.cboAirfail_MfrModel.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboAirfail_MfrModel.ContentHeight = 15;
			this.cboAirfail_MfrModel.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboAirfail_MfrModel.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboAirfail_MfrModel.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.cboAirfail_MfrModel.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboAirfail_MfrModel.EditorHeight = 15;
			this.cboAirfail_MfrModel.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAirfail_MfrModel.Images"))));
			this.cboAirfail_MfrModel.ItemHeight = 15;
			this.cboAirfail_MfrModel.Location = new System.Drawing.Point(13, 85);
			this.cboAirfail_MfrModel.MatchEntryTimeout = ((long)(2000));
			this.cboAirfail_MfrModel.MaxDropDownItems = ((short)(5));
			this.cboAirfail_MfrModel.MaxLength = 32767;
			this.cboAirfail_MfrModel.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboAirfail_MfrModel.Name = "cboAirfail_MfrModel";
			this.cboAirfail_MfrModel.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboAirfail_MfrModel.Size = new System.Drawing.Size(24, 21);
			this.cboAirfail_MfrModel.TabIndex = 15;
			this.cboAirfail_MfrModel.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.cboAirfail_MfrModel.PropBag = resources.GetString("cboAirfail_MfrModel.PropBag");
			// 
			// cboPositioner_InputSignal
			// 
			this.cboPositioner_InputSignal.AddItemSeparator = ';';
			this.cboPositioner_InputSignal.Caption = "";
			this.cboPositioner_InputSignal.CaptionHeight = 17;
			this.cboPositioner_InputSignal.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboPositioner_InputSignal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPositioner_InputSignal.ColumnCaptionHeight = 17;
			this.cboPositioner_InputSignal.ColumnFooterHeight = 17;
			this.cboPositioner_InputSignal.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboPositioner_InputSignal.ContentHeight = 16;
			this.cboPositioner_InputSignal.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPositioner_InputSignal.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPositioner_InputSignal.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.cboPositioner_InputSignal.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPositioner_InputSignal.EditorHeight = 16;
			this.cboPositioner_InputSignal.ExtendRightColumn = true;
			this.cboPositioner_InputSignal.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPositioner_InputSignal.Images"))));
			this.cboPositioner_InputSignal.ItemHeight = 15;
			this.cboPositioner_InputSignal.Location = new System.Drawing.Point(153, 39);
			this.cboPositioner_InputSignal.MatchEntryTimeout = ((long)(2000));
			this.cboPositioner_InputSignal.MaxDropDownItems = ((short)(5));
			this.cboPositioner_InputSignal.MaxLength = 32767;
			this.cboPositioner_InputSignal.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPositioner_InputSignal.Name = "cboPositioner_InputSignal";
			this.cboPositioner_InputSignal.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPositioner_InputSignal.Size = new System.Drawing.Size(123, 22);
			this.cboPositioner_InputSignal.TabIndex = 15;
			this.cboPositioner_InputSignal.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.cboPositioner_InputSignal.TextChanged += new System.EventHandler(this.cboPos_InputSignal_TextChanged);
            this.cboPositioner_InputSignal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPositioner_InputSignal_MouseMove);
			this.cboPositioner_InputSignal.PropBag = resources.GetString("cboPositioner_InputSignal.PropBag");
			// 
			// cboPositioner_MfrModel
			// 
			this.cboPositioner_MfrModel.AddItemSeparator = ';';
			this.cboPositioner_MfrModel.Caption = "";
			this.cboPositioner_MfrModel.CaptionHeight = 17;
			this.cboPositioner_MfrModel.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboPositioner_MfrModel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPositioner_MfrModel.ColumnCaptionHeight = 17;
			this.cboPositioner_MfrModel.ColumnFooterHeight = 17;
			this.cboPositioner_MfrModel.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboPositioner_MfrModel.ContentHeight = 16;
			this.cboPositioner_MfrModel.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPositioner_MfrModel.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPositioner_MfrModel.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.cboPositioner_MfrModel.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPositioner_MfrModel.EditorHeight = 16;
			this.cboPositioner_MfrModel.FetchRowStyles = true;
			this.cboPositioner_MfrModel.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPositioner_MfrModel.Images"))));
			this.cboPositioner_MfrModel.ItemHeight = 15;
			this.cboPositioner_MfrModel.Location = new System.Drawing.Point(153, 14);
			this.cboPositioner_MfrModel.MatchEntryTimeout = ((long)(2000));
			this.cboPositioner_MfrModel.MaxDropDownItems = ((short)(5));
			this.cboPositioner_MfrModel.MaxLength = 32767;
			this.cboPositioner_MfrModel.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPositioner_MfrModel.Name = "cboPositioner_MfrModel";
			this.cboPositioner_MfrModel.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPositioner_MfrModel.Size = new System.Drawing.Size(123, 22);
			this.cboPositioner_MfrModel.TabIndex = 14;
			this.cboPositioner_MfrModel.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.cboPositioner_MfrModel.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.cboPositioner_MfrModel_FetchRowStyle);
			this.cboPositioner_MfrModel.TextChanged += new System.EventHandler(this.cboPos_Model_TextChanged);
            this.cboPositioner_MfrModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPositioner_MfrModel_MouseMove);
			this.cboPositioner_MfrModel.PropBag = resources.GetString("cboPositioner_MfrModel.PropBag");
			// 
			// cboPos_CamChar
			// 
			this.cboPos_CamChar.AddItemSeparator = ';';
			this.cboPos_CamChar.Caption = "";
			this.cboPos_CamChar.CaptionHeight = 17;
			this.cboPos_CamChar.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboPos_CamChar.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPos_CamChar.ColumnCaptionHeight = 17;
			this.cboPos_CamChar.ColumnFooterHeight = 17;
			this.cboPos_CamChar.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboPos_CamChar.ContentHeight = 16;
			this.cboPos_CamChar.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPos_CamChar.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPos_CamChar.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.cboPos_CamChar.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPos_CamChar.EditorHeight = 16;
			this.cboPos_CamChar.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPos_CamChar.Images"))));
			this.cboPos_CamChar.ItemHeight = 15;
			this.cboPos_CamChar.Location = new System.Drawing.Point(153, 167);
			this.cboPos_CamChar.MatchEntryTimeout = ((long)(2000));
			this.cboPos_CamChar.MaxDropDownItems = ((short)(5));
			this.cboPos_CamChar.MaxLength = 32767;
			this.cboPos_CamChar.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPos_CamChar.Name = "cboPos_CamChar";
			this.cboPos_CamChar.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPos_CamChar.Size = new System.Drawing.Size(123, 22);
			this.cboPos_CamChar.TabIndex = 20;
			this.cboPos_CamChar.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.cboPos_CamChar.TextChanged += new System.EventHandler(this.cboPos_CamChar_TextChanged);
            this.cboPos_CamChar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPos_CamChar_MouseMove);

			this.cboPos_CamChar.PropBag = resources.GetString("cboPos_CamChar.PropBag");
			// 
			// cboPos_Bypass
			// 
			this.cboPos_Bypass.AddItemSeparator = ';';
			this.cboPos_Bypass.Caption = "";
			this.cboPos_Bypass.CaptionHeight = 17;
			this.cboPos_Bypass.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboPos_Bypass.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPos_Bypass.ColumnCaptionHeight = 17;
			this.cboPos_Bypass.ColumnFooterHeight = 17;
			this.cboPos_Bypass.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboPos_Bypass.ContentHeight = 16;
			this.cboPos_Bypass.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPos_Bypass.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPos_Bypass.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.cboPos_Bypass.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPos_Bypass.EditorHeight = 16;
			this.cboPos_Bypass.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPos_Bypass.Images"))));
			this.cboPos_Bypass.ItemHeight = 15;
			this.cboPos_Bypass.Location = new System.Drawing.Point(153, 141);
			this.cboPos_Bypass.MatchEntryTimeout = ((long)(2000));
			this.cboPos_Bypass.MaxDropDownItems = ((short)(5));
			this.cboPos_Bypass.MaxLength = 32767;
			this.cboPos_Bypass.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPos_Bypass.Name = "cboPos_Bypass";
			this.cboPos_Bypass.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPos_Bypass.Size = new System.Drawing.Size(123, 22);
			this.cboPos_Bypass.TabIndex = 19;
			this.cboPos_Bypass.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.cboPos_Bypass.TextChanged += new System.EventHandler(this.cboPos_Bypass_TextChanged);
            this.cboPos_Bypass.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPos_Bypass_MouseMove);
			this.cboPos_Bypass.PropBag = resources.GetString("cboPos_Bypass.PropBag");
			// 
			// cboPos_Gauges
			// 
			this.cboPos_Gauges.AddItemSeparator = ';';
			this.cboPos_Gauges.Caption = "";
			this.cboPos_Gauges.CaptionHeight = 17;
			this.cboPos_Gauges.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboPos_Gauges.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPos_Gauges.ColumnCaptionHeight = 17;
			this.cboPos_Gauges.ColumnFooterHeight = 17;
			this.cboPos_Gauges.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboPos_Gauges.ContentHeight = 16;
			this.cboPos_Gauges.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPos_Gauges.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPos_Gauges.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.cboPos_Gauges.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPos_Gauges.EditorHeight = 16;
			this.cboPos_Gauges.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPos_Gauges.Images"))));
			this.cboPos_Gauges.ItemHeight = 15;
			this.cboPos_Gauges.Location = new System.Drawing.Point(153, 116);
			this.cboPos_Gauges.MatchEntryTimeout = ((long)(2000));
			this.cboPos_Gauges.MaxDropDownItems = ((short)(5));
			this.cboPos_Gauges.MaxLength = 32767;
			this.cboPos_Gauges.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPos_Gauges.Name = "cboPos_Gauges";
			this.cboPos_Gauges.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPos_Gauges.Size = new System.Drawing.Size(123, 22);
			this.cboPos_Gauges.TabIndex = 18;
			this.cboPos_Gauges.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.cboPos_Gauges.TextChanged += new System.EventHandler(this.cboPos_Gauges_TextChanged);
            this.cboPos_Gauges.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPos_Gauges_MouseMove);
			this.cboPos_Gauges.PropBag = resources.GetString("cboPos_Gauges.PropBag");
			// 
			// cboPos_OnIncSignal
			// 
			this.cboPos_OnIncSignal.AddItemSeparator = ';';
			this.cboPos_OnIncSignal.Caption = "";
			this.cboPos_OnIncSignal.CaptionHeight = 17;
			this.cboPos_OnIncSignal.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboPos_OnIncSignal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPos_OnIncSignal.ColumnCaptionHeight = 17;
			this.cboPos_OnIncSignal.ColumnFooterHeight = 17;
			this.cboPos_OnIncSignal.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboPos_OnIncSignal.ContentHeight = 16;
			this.cboPos_OnIncSignal.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPos_OnIncSignal.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPos_OnIncSignal.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.cboPos_OnIncSignal.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPos_OnIncSignal.EditorHeight = 16;
			this.cboPos_OnIncSignal.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPos_OnIncSignal.Images"))));
			this.cboPos_OnIncSignal.ItemHeight = 15;
			this.cboPos_OnIncSignal.Location = new System.Drawing.Point(153, 64);
			this.cboPos_OnIncSignal.MatchEntryTimeout = ((long)(2000));
			this.cboPos_OnIncSignal.MaxDropDownItems = ((short)(5));
			this.cboPos_OnIncSignal.MaxLength = 32767;
			this.cboPos_OnIncSignal.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPos_OnIncSignal.Name = "cboPos_OnIncSignal";
			this.cboPos_OnIncSignal.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPos_OnIncSignal.Size = new System.Drawing.Size(123, 22);
			this.cboPos_OnIncSignal.TabIndex = 17;
			this.cboPos_OnIncSignal.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.cboPos_OnIncSignal.TextChanged += new System.EventHandler(this.cboPos_OnIncSignalOutput_TextChanged);
            this.cboPos_OnIncSignal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPos_OnIncSignal_MouseMove);
			this.cboPos_OnIncSignal.PropBag = resources.GetString("cboPos_OnIncSignal.PropBag");
			// 
			// cboPositioner_Type
			// 
			this.cboPositioner_Type.AddItemSeparator = ';';
			this.cboPositioner_Type.Caption = "";
			this.cboPositioner_Type.CaptionHeight = 17;
			this.cboPositioner_Type.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboPositioner_Type.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPositioner_Type.ColumnCaptionHeight = 17;
			this.cboPositioner_Type.ColumnFooterHeight = 17;
			this.cboPositioner_Type.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboPositioner_Type.ContentHeight = 16;
			this.cboPositioner_Type.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPositioner_Type.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPositioner_Type.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.cboPositioner_Type.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPositioner_Type.EditorHeight = 16;
			this.cboPositioner_Type.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPositioner_Type.Images"))));
			this.cboPositioner_Type.ItemHeight = 15;
			this.cboPositioner_Type.Location = new System.Drawing.Point(153, 90);
			this.cboPositioner_Type.MatchEntryTimeout = ((long)(2000));
			this.cboPositioner_Type.MaxDropDownItems = ((short)(5));
			this.cboPositioner_Type.MaxLength = 32767;
			this.cboPositioner_Type.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPositioner_Type.Name = "cboPositioner_Type";
			this.cboPositioner_Type.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPositioner_Type.Size = new System.Drawing.Size(123, 22);
			this.cboPositioner_Type.TabIndex = 16;
			this.cboPositioner_Type.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.cboPositioner_Type.TextChanged += new System.EventHandler(this.cboPos_Type_TextChanged);
			this.cboPositioner_Type.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPositioner_Type_MouseMove);
			this.cboPositioner_Type.PropBag = resources.GetString("cboPositioner_Type.PropBag");
			// 
			// grpPositioner
			// 
			this.grpPositioner.Controls.Add(this.txtPos_feedback_Other);
            this.grpPositioner.Controls.Add(this.txtPositionerQty);
            this.grpPositioner.Controls.Add(this.lblPos_Quantity);
            this.grpPositioner.Controls.Add(this.txtPosInputSignalOther);
			this.grpPositioner.Controls.Add(this.txtPosMfrModelOther);
			this.grpPositioner.Controls.Add(this.cboPos_PositionFeedback);
			this.grpPositioner.Controls.Add(this.txtPartNo);
			this.grpPositioner.Controls.Add(this.lblPartNo);
			this.grpPositioner.Controls.Add(this.lblPos_Feedback);
			this.grpPositioner.Controls.Add(this.cboPositioner_MfrModel);
			this.grpPositioner.Controls.Add(this.cboPositioner_InputSignal);
			this.grpPositioner.Controls.Add(this.lblPos_InputSignal);
			this.grpPositioner.Controls.Add(this.lblPos_Model);
			this.grpPositioner.Controls.Add(this.lblPos_Type);
			this.grpPositioner.Controls.Add(this.lblPos_Gauges);
			this.grpPositioner.Controls.Add(this.lblPos_OnIncSignalOutput);
			this.grpPositioner.Controls.Add(this.lblPos_Bypass);
			this.grpPositioner.Controls.Add(this.cboPositioner_Type);
			this.grpPositioner.Controls.Add(this.cboPos_Gauges);
			this.grpPositioner.Controls.Add(this.cboPos_OnIncSignal);
			this.grpPositioner.Controls.Add(this.cboPos_Bypass);
			this.grpPositioner.Controls.Add(this.lblPos_CamChar);
            this.grpPositioner.Controls.Add(this.txtPositioner_Type);
			this.grpPositioner.Controls.Add(this.cboPos_CamChar);
			this.grpPositioner.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.grpPositioner.ForeColor = System.Drawing.SystemColors.Desktop;
			this.grpPositioner.Location = new System.Drawing.Point(8, 3);
			this.grpPositioner.Name = "grpPositioner";
			this.grpPositioner.Size = new System.Drawing.Size(287, 294);
			this.grpPositioner.TabIndex = 1;
			this.grpPositioner.TabStop = false;
			this.grpPositioner.Text = "Positioner";

            txtPos_feedback_Other.BackColor = System.Drawing.Color.White;
            txtPos_feedback_Other.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPos_feedback_Other.Location = new System.Drawing.Point(153, 193);
            txtPos_feedback_Other.MaxLength = 70;
            txtPos_feedback_Other.Name = "txtPos_feedback_Other";
            txtPos_feedback_Other.Size = new System.Drawing.Size(108, 21);
            txtPos_feedback_Other.TabIndex = 410;
            txtPos_feedback_Other.TextChanged += new System.EventHandler(this.txtPos_feedback_Other_TextChanged);
            
          
            txtPositionerQty.BackColor = System.Drawing.Color.White;
            txtPositionerQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPositionerQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            txtPositionerQty.Location = new System.Drawing.Point(153, 218);
            txtPositionerQty.MaxLength = 4;
            txtPositionerQty.Name = "txtPositionerQty";
            txtPositionerQty.Size = new System.Drawing.Size(60, 21);
            txtPositionerQty.TabIndex = 408;
            txtPositionerQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPositionerQty.TextChanged += new System.EventHandler(this.txtPositionerQty_TextChanged);
            txtPositionerQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSolenoidQty_KeyPress);
            txtPositionerQty.Leave += new System.EventHandler(this.txtPositionerQty_Leave);


            lblPos_Quantity.AutoSize = true;
            lblPos_Quantity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            lblPos_Quantity.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPos_Quantity.Location = new System.Drawing.Point(3, 223);
            lblPos_Quantity.Name = "lblPos_Quantity";
            lblPos_Quantity.Size = new System.Drawing.Size(55, 13);
            lblPos_Quantity.TabIndex = 407;
            lblPos_Quantity.Text = "Quantity";


            txtPosInputSignalOther.BackColor = System.Drawing.Color.White;
            txtPosInputSignalOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPosInputSignalOther.Location = new System.Drawing.Point(154, 40);
            txtPosInputSignalOther.MaxLength = 70;
            txtPosInputSignalOther.Name = "txtPosInputSignalOther";
            txtPosInputSignalOther.Size = new System.Drawing.Size(108, 21);
            txtPosInputSignalOther.TabIndex = 406;
            txtPosInputSignalOther.TextChanged += new System.EventHandler(this.txtPosInputSignalOther_TextChanged);

            txtPosMfrModelOther.BackColor = System.Drawing.Color.White;
            txtPosMfrModelOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPosMfrModelOther.Location = new System.Drawing.Point(154, 15);
            txtPosMfrModelOther.MaxLength = 70;
            txtPosMfrModelOther.Name = "txtPosMfrModelOther";
            txtPosMfrModelOther.Size = new System.Drawing.Size(108, 21);
            txtPosMfrModelOther.TabIndex = 398;
            txtPosMfrModelOther.TextChanged += new System.EventHandler(this.txtPosMfrModelOther_TextChanged);
            // 
            // cboPos_PositionFeedback
            // 
            this.cboPos_PositionFeedback.AddItemSeparator = ';';
            this.cboPos_PositionFeedback.Caption = "";
            this.cboPos_PositionFeedback.CaptionHeight = 17;
            this.cboPos_PositionFeedback.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPos_PositionFeedback.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPos_PositionFeedback.ColumnCaptionHeight = 17;
            this.cboPos_PositionFeedback.ColumnFooterHeight = 17;
            this.cboPos_PositionFeedback.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPos_PositionFeedback.ContentHeight = 16;
            this.cboPos_PositionFeedback.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPos_PositionFeedback.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPos_PositionFeedback.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.cboPos_PositionFeedback.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPos_PositionFeedback.EditorHeight = 16;
            this.cboPos_PositionFeedback.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPos_PositionFeedback.Images"))));
            this.cboPos_PositionFeedback.ItemHeight = 15;
            this.cboPos_PositionFeedback.Location = new System.Drawing.Point(153, 193);
            this.cboPos_PositionFeedback.MatchEntryTimeout = ((long)(2000));
            this.cboPos_PositionFeedback.MaxDropDownItems = ((short)(5));
            this.cboPos_PositionFeedback.MaxLength = 32767;
            this.cboPos_PositionFeedback.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPos_PositionFeedback.Name = "cboPos_PositionFeedback";
            this.cboPos_PositionFeedback.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPos_PositionFeedback.Size = new System.Drawing.Size(123, 22);
            this.cboPos_PositionFeedback.TabIndex = 397;
            this.cboPos_PositionFeedback.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
            this.cboPos_PositionFeedback.TextChanged += new System.EventHandler(this.cboPos_PositionFeedback_TextChanged);
            this.cboPos_PositionFeedback.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPos_PositionFeedback_MouseMove);
            this.cboPos_PositionFeedback.PropBag = resources.GetString("cboPos_PositionFeedback.PropBag");
            // 
            // txtPartNo
            // 
            this.txtPartNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartNo.Location = new System.Drawing.Point(153, 243);
            this.txtPartNo.Name = "txtPartNo";
            this.txtPartNo.ReadOnly = true;
            this.txtPartNo.Size = new System.Drawing.Size(124, 21);
            this.txtPartNo.TabIndex = 396;
            this.txtPartNo.Visible = false;
            this.txtPartNo.TextChanged += new System.EventHandler(this.txtPartNo_TextChanged);
            this.txtPartNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPartNo_KeyUp);
            // 
            // lblPartNo
            // 
            this.lblPartNo.AutoSize = true;
            this.lblPartNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblPartNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPartNo.Location = new System.Drawing.Point(3, 247);
            this.lblPartNo.Name = "lblPartNo";
            this.lblPartNo.Size = new System.Drawing.Size(89, 13);
            this.lblPartNo.TabIndex = 26;
            this.lblPartNo.Text = "Vellatra Part No.";
            this.lblPartNo.Visible = false;
            // 
            // lblPos_Feedback
            // 
            this.lblPos_Feedback.AutoSize = true;
            this.lblPos_Feedback.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblPos_Feedback.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPos_Feedback.Location = new System.Drawing.Point(3, 198);
            this.lblPos_Feedback.Name = "lblPos_Feedback";
            this.lblPos_Feedback.Size = new System.Drawing.Size(109, 13);
            this.lblPos_Feedback.TabIndex = 21;
            this.lblPos_Feedback.Text = "Position Feedback";

            txtPositioner_Type.BackColor = System.Drawing.Color.White;
            txtPositioner_Type.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPositioner_Type.Location = new System.Drawing.Point(154, 91);
            txtPositioner_Type.MaxLength = 70;
            txtPositioner_Type.Name = "txtPositioner_Type";
            txtPositioner_Type.Size = new System.Drawing.Size(108, 21);
            txtPositioner_Type.TabIndex = 409;
            txtPositioner_Type.TextChanged += new System.EventHandler(this.txtPositioner_Type_TextChanged);
            // 
            // txtMfrModel
            // 
            this.txtMfrModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMfrModel.Location = new System.Drawing.Point(184, 622);
            this.txtMfrModel.Name = "txtMfrModel";
            this.txtMfrModel.ReadOnly = true;
            this.txtMfrModel.Size = new System.Drawing.Size(191, 21);
            this.txtMfrModel.TabIndex = 395;
            this.txtMfrModel.Visible = false;
            this.txtMfrModel.TextChanged += new System.EventHandler(this.txtMfrModel_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.label11.Location = new System.Drawing.Point(13, 628);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(116, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Manufacturer Code";
            this.label11.Visible = false;
			// 
			// grpTubing
			// 
			this.grpTubing.Controls.Add(this.txtTubingFittingMatl);
			this.grpTubing.Controls.Add(this.txtTubingOther);
			this.grpTubing.Controls.Add(this.cboTubing_Fittings_Matl);
			this.grpTubing.Controls.Add(this.lblTubing_Fittings);
			this.grpTubing.Controls.Add(this.groupBox10);
			this.grpTubing.Controls.Add(this.cboTubing_MfrModel);
			this.grpTubing.Controls.Add(this.lblTubing_Size);
            this.grpTubing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.grpTubing.ForeColor = System.Drawing.SystemColors.Desktop;
			this.grpTubing.Location = new System.Drawing.Point(8, 448);
			this.grpTubing.Name = "grpTubing";
			this.grpTubing.Size = new System.Drawing.Size(287, 77);
			this.grpTubing.TabIndex = 3;
			this.grpTubing.TabStop = false;
			this.grpTubing.Text = "Tubing/Fittings";

			// txtTubingFittingMatl
			// 
			this.txtTubingFittingMatl.Location = new System.Drawing.Point(154, 47);
			this.txtTubingFittingMatl.Name = "txtTubingFittingMatl";
			this.txtTubingFittingMatl.Size = new System.Drawing.Size(108, 21);
			this.txtTubingFittingMatl.TabIndex = 40;
            this.txtTubingFittingMatl.TextChanged += new System.EventHandler(this.txtTubingFittingMatl_TextChanged);

			// 
			// txtTubingOther
			// 
			this.txtTubingOther.Location = new System.Drawing.Point(154, 19);
			this.txtTubingOther.Name = "txtTubingOther";
			this.txtTubingOther.Size = new System.Drawing.Size(108, 21);
			this.txtTubingOther.TabIndex = 39;
            this.txtTubingOther.TextChanged += new System.EventHandler(this.txtTubingOther_TextChanged);
			// 
			// cboTubing_Fittings_Matl
			// 
			this.cboTubing_Fittings_Matl.AddItemSeparator = ';';
			this.cboTubing_Fittings_Matl.Caption = "";
			this.cboTubing_Fittings_Matl.CaptionHeight = 17;
			this.cboTubing_Fittings_Matl.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboTubing_Fittings_Matl.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboTubing_Fittings_Matl.ColumnCaptionHeight = 17;
			this.cboTubing_Fittings_Matl.ColumnFooterHeight = 17;
			this.cboTubing_Fittings_Matl.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboTubing_Fittings_Matl.ContentHeight = 16;
			this.cboTubing_Fittings_Matl.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboTubing_Fittings_Matl.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboTubing_Fittings_Matl.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.cboTubing_Fittings_Matl.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboTubing_Fittings_Matl.EditorHeight = 16;
			this.cboTubing_Fittings_Matl.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTubing_Fittings_Matl.Images"))));
			this.cboTubing_Fittings_Matl.ItemHeight = 15;
			this.cboTubing_Fittings_Matl.Location = new System.Drawing.Point(153, 47);
			this.cboTubing_Fittings_Matl.MatchEntryTimeout = ((long)(2000));
			this.cboTubing_Fittings_Matl.MaxDropDownItems = ((short)(5));
			this.cboTubing_Fittings_Matl.MaxLength = 32767;
			this.cboTubing_Fittings_Matl.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboTubing_Fittings_Matl.Name = "cboTubing_Fittings_Matl";
			this.cboTubing_Fittings_Matl.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboTubing_Fittings_Matl.Size = new System.Drawing.Size(123, 22);
			this.cboTubing_Fittings_Matl.TabIndex = 38;
			this.cboTubing_Fittings_Matl.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.cboTubing_Fittings_Matl.TextChanged += new System.EventHandler(this.cboTubing_Fittings_Matl_TextChanged);
			this.cboTubing_Fittings_Matl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboTubing_Fittings_Matl_MouseMove);
			this.cboTubing_Fittings_Matl.PropBag = resources.GetString("cboTubing_Fittings_Matl.PropBag");
			// 
			// lblTubing_Fittings
			// 
			this.lblTubing_Fittings.AutoSize = true;
            this.lblTubing_Fittings.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.lblTubing_Fittings.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTubing_Fittings.Location = new System.Drawing.Point(3, 52);
			this.lblTubing_Fittings.Name = "lblTubing_Fittings";
			this.lblTubing_Fittings.Size = new System.Drawing.Size(77, 13);
			this.lblTubing_Fittings.TabIndex = 37;
			this.lblTubing_Fittings.Text = "Fittings Mat\'l";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.c1Combo9);
			this.groupBox10.Controls.Add(this.label21);
            this.groupBox10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.groupBox10.Location = new System.Drawing.Point(396, 0);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(390, 80);
			this.groupBox10.TabIndex = 24;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "TUBING";
			// 
			// c1Combo9
			// 
			this.c1Combo9.AddItemSeparator = ';';
			this.c1Combo9.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.c1Combo9.CaptionHeight = 17;
			this.c1Combo9.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Combo9.ColumnCaptionHeight = 17;
			this.c1Combo9.ColumnFooterHeight = 17;
			this.c1Combo9.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.c1Combo9.ContentHeight = 15;
			this.c1Combo9.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Combo9.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Combo9.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.c1Combo9.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Combo9.EditorHeight = 15;
			this.c1Combo9.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo9.Images"))));
			this.c1Combo9.ItemHeight = 15;
			this.c1Combo9.Location = new System.Drawing.Point(182, 29);
			this.c1Combo9.MatchEntryTimeout = ((long)(2000));
			this.c1Combo9.MaxDropDownItems = ((short)(5));
			this.c1Combo9.MaxLength = 32767;
			this.c1Combo9.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Combo9.Name = "c1Combo9";
			this.c1Combo9.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Combo9.Size = new System.Drawing.Size(181, 21);
			this.c1Combo9.TabIndex = 36;
			this.c1Combo9.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
			this.c1Combo9.PropBag = resources.GetString("c1Combo9.PropBag");
			// 
			// label21
			// 
			this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.label21.Location = new System.Drawing.Point(10, 37);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(144, 13);
			this.label21.TabIndex = 0;
			this.label21.Text = "Manufacturer and Model";
			// 
			// cboTubing_MfrModel
			// 
			this.cboTubing_MfrModel.AddItemSeparator = ';';
			this.cboTubing_MfrModel.Caption = "";
			this.cboTubing_MfrModel.CaptionHeight = 17;
			this.cboTubing_MfrModel.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboTubing_MfrModel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboTubing_MfrModel.ColumnCaptionHeight = 17;
			this.cboTubing_MfrModel.ColumnFooterHeight = 17;
			this.cboTubing_MfrModel.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboTubing_MfrModel.ContentHeight = 16;
			this.cboTubing_MfrModel.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboTubing_MfrModel.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboTubing_MfrModel.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.cboTubing_MfrModel.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboTubing_MfrModel.EditorHeight = 16;
			this.cboTubing_MfrModel.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTubing_MfrModel.Images"))));
			this.cboTubing_MfrModel.ItemHeight = 15;
			this.cboTubing_MfrModel.Location = new System.Drawing.Point(153, 19);
			this.cboTubing_MfrModel.MatchEntryTimeout = ((long)(2000));
			this.cboTubing_MfrModel.MaxDropDownItems = ((short)(5));
			this.cboTubing_MfrModel.MaxLength = 32767;
			this.cboTubing_MfrModel.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboTubing_MfrModel.Name = "cboTubing_MfrModel";
			this.cboTubing_MfrModel.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboTubing_MfrModel.Size = new System.Drawing.Size(123, 22);
			this.cboTubing_MfrModel.TabIndex = 36;
			this.cboTubing_MfrModel.VisualStyle = C1.Win.C1List.VisualStyle.Office2003;
		}
	}
}
