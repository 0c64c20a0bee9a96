using System;
using System.Drawing;
using System.IO;
using System.Web.UI;
using System.Windows.Forms;
using C1.Win.C1List;


namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        #region "Declaration"

        /// <summary>
        /// Values are explicit and not contiguous, so any int stored or compared elsewhere depends
        /// on them. Give a new member its own number rather than renumbering the existing ones.
        /// </summary>
        private enum ActVariant
        {
            Parameter = 1, EC = 2, UKCA = 7, ECUKCA = 8
        };

        /// <summary>
        /// Numbering starts at 1, so default(DataTag), which is 0, is not a named member. A zero
        /// read from storage or an unset field matches none of these values.
        /// </summary>
        private enum DataTag
        {
            DataTag = 1, Catalog = 2, OtherAccesories = 3, Tubing = 4
        };
        #endregion
        #region "ComboEvents"

        #region "ActuatorType"

        #endregion
        #region "ActuatorAction"

        #endregion
        #region "On increasing signal"

        #endregion
        #region "Span"

        #endregion
        #region "Spring Range"

        private void cboSpringNo_Open(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion
        #region "Span 3100"


        #endregion
        #region "Service"

        #endregion
        #region "Fail Position"


        private void cboFailPosition_Open(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion
        #region "Shut Off Class"

        #endregion
        #region "Actuator Size"

        #endregion
        #region "Actuator Model"

        #endregion
        #region "HOD Required"


        private void HODRequired_TextChanged(object sender, EventArgs e)
        {
            try
            {
                cboHODRequired.Focus();
            }
            catch (Exception ex) { throw; }

        }

        #endregion
        #region "Stem Thrust"

        #endregion
        #region "Torque"

        #endregion
        #region "Stroke"

        #endregion
        #region "Shut Off Delta P"

        #endregion
        #region "Fact Up"

        #endregion
        #region "Fact Down"

        #endregion
        #region "Fact Min"

        #endregion
        #region "FOpen"

        #endregion
        #region "FClose"

        #endregion
        #region "FMin"

        #endregion
        #region "Act.Thrust"


        #endregion
        #region "Max. Allow. Air Pressure"

        #endregion
        #region "Min. Req. Air Pressure"

        #endregion
        #region "Initial Bench Set"

        #endregion
        #region "Final Bench Set"

        #endregion
        #region "INitial & Final Bench Set"

        #endregion
        #region "Span"

        #endregion
        #region "Actuator Stroke"

        private void txtActSizeMsg_TextChanged(object sender, EventArgs e)
        {
        }


        #endregion
        #region "Bench Range"

        #endregion
        #region "Stroke time"

        #endregion
        #region "Power Supply"

        #endregion
        #region "Shut Off Pressure"

        #endregion
        #region "Standard Spring"

        private void cboStandardSpring_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion
        #region "Emergency Closure Unit"

        #endregion
        #region "Trim Char"

        #endregion
        #region "Manual Override ECUElectrical"
        #endregion

        #endregion
        #region "Textbox Events"

        #region "ValveModel"

        #endregion
        #region "txtActType"



        #endregion
        #region "txtECUElectrical_Other"

        #endregion
        #region "Other Parts Textbox"

        #region "Other Model"

        #endregion
        #region "Other Act. Size"

        #endregion
        #region "Other Span"



        #endregion
        #region "Other Spring"

        #endregion

        #endregion
        #region "Combo Test Tag"

        #region "Test Tag 1"

        #endregion
        #region "Test Tag 2"

        #endregion

        #endregion
        #region "Combo Opening"

        #region "Actuator Stroke"

        private void cboActStroke_Open(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion
        #region "Shuttoff Class"


        private void PackingType_Open(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion

        #endregion
        #region "Misc Events"

        #region "Approval"

        private void cboApproval_TextChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex) { throw; }

        }

        #endregion
        #region "Spring Range"

        #endregion
        #region "Flow Direction "

        #endregion
        #region "Trim Char"

        #endregion
        #region "cboActMake"


        #endregion
        #region "Max. Orientation"

        #endregion
        #region "Input Signal"

        #endregion

        #region "Limit Switches"

        #endregion
        #region "Position Feedback"

        #endregion
        #region "Anti Condensation"

        #endregion
        #region "Valve size"

        #region "Max. Air Supply"

        #endregion
        #region " Min. Air Supp"

        #endregion


        #endregion
        #region "SafetyFactor"

        #endregion
        #region "4040"
        private void cboECUElectrical_MouseMove(object sender, MouseEventArgs e)
        {
        }
        #endregion

        #endregion
        #region "Button Event"

        #endregion

        #endregion
        #region "Windows Form Designer generated code"

        /// <summary>
        /// This method is generated by the Windows Forms designer, which rewrites it, so change
        /// layout through the designer. C1Combo settings, including PropBag, are applied between
        /// BeginInit and EndInit and must stay inside that pair. Several controls share a slot, so
        /// what shows there depends on their Visible settings and z-order. cboSpringRange,
        /// cboActStroke, cboActSrokeTime and txt_OtherSpringPnu sit near (169, 299). cboSpringNo,
        /// cboPowerSupply, cboAct3100Span and txt_OtherSpanPnu sit near (169, 272). txtMaxThurst
        /// and txtStemThrust both raise txtStemThrust_TextChanged. Only txtMaxThurst has a Tag
        /// ("MaxThrust"), so the sender's Tag can tell the two apart.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActuator));
            grpAct = new System.Windows.Forms.GroupBox();
            cboApproval = new C1Combo();
            cboOtherAccesory = new C1Combo();
            cboSolenoid = new C1Combo();
            cboSwitch = new C1Combo();
            cboRegulator = new C1Combo();
            cboPositioner = new C1Combo();
            cboSpring = new C1Combo();
            cboStemConn = new C1Combo();
            cboTravel = new C1Combo();
            cboAccesoryTubing = new C1Combo();
            cboActStyle = new C1Combo();
            cboActSizee = new C1Combo();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            grpActuator = new System.Windows.Forms.GroupBox();
            textPerforatedPlug = new System.Windows.Forms.TextBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            groupBox4 = new System.Windows.Forms.GroupBox();
            lblFactMinUOM = new System.Windows.Forms.Label();
            txtFact_Min = new System.Windows.Forms.TextBox();
            lblFact_Min = new System.Windows.Forms.Label();
            lblFactDownUOM = new System.Windows.Forms.Label();
            lblFactUpUOM = new System.Windows.Forms.Label();
            txtFact_Down = new System.Windows.Forms.TextBox();
            txtFact_Up = new System.Windows.Forms.TextBox();
            lblFact_Down = new System.Windows.Forms.Label();
            lblFact_Up = new System.Windows.Forms.Label();
            groupBox5 = new System.Windows.Forms.GroupBox();
            lblFMinUOM = new System.Windows.Forms.Label();
            txtFMin = new System.Windows.Forms.TextBox();
            lblFMin = new System.Windows.Forms.Label();
            lblFCloseUOM = new System.Windows.Forms.Label();
            lblFOpenUOM = new System.Windows.Forms.Label();
            txtFClose = new System.Windows.Forms.TextBox();
            txtFOpen = new System.Windows.Forms.TextBox();
            lblFClose = new System.Windows.Forms.Label();
            lblFOpen = new System.Windows.Forms.Label();
            groupBox6 = new System.Windows.Forms.GroupBox();
            txtMaxThurst = new System.Windows.Forms.TextBox();
            lblMaxThurst = new System.Windows.Forms.Label();
            lblFinalBenchSetUOM = new System.Windows.Forms.Label();
            lblinitialBenchSetUOM = new System.Windows.Forms.Label();
            txtFinalBenchSet_3100 = new System.Windows.Forms.TextBox();
            txtInitialBenchSet_3100 = new System.Windows.Forms.TextBox();
            lblFinalBenchSet_3100 = new System.Windows.Forms.Label();
            lblInitialBenchSet_3100 = new System.Windows.Forms.Label();
            btnActSizingDetails = new System.Windows.Forms.Button();
            txtPistonCF = new System.Windows.Forms.TextBox();
            txtCF = new System.Windows.Forms.TextBox();
            txtPackingId = new System.Windows.Forms.TextBox();
            txtLineId = new System.Windows.Forms.TextBox();
            txtShutoffDeltapsig = new System.Windows.Forms.TextBox();
            txtPackingNote = new System.Windows.Forms.TextBox();
            txtActSizeMsg = new System.Windows.Forms.TextBox();
            txtInvalidSelection = new System.Windows.Forms.TextBox();
            txtLockUpMsg = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            lblMaxAllowThrustUnit = new System.Windows.Forms.Label();
            lblActThrustUnit = new System.Windows.Forms.Label();
            lblMaxAllowThrust = new System.Windows.Forms.Label();
            lblActThrust = new System.Windows.Forms.Label();
            txtMaxAllowThrust = new System.Windows.Forms.TextBox();
            txtActThrust = new System.Windows.Forms.TextBox();
            txtStroke = new System.Windows.Forms.TextBox();
            lblTravel = new System.Windows.Forms.Label();
            lblTorqueUOM = new System.Windows.Forms.Label();
            lblShutOffDeltaP = new System.Windows.Forms.Label();
            txtShutOffDelta = new System.Windows.Forms.TextBox();
            lblShutOffP = new System.Windows.Forms.Label();
            txtTorque = new System.Windows.Forms.TextBox();
            lblTorque = new System.Windows.Forms.Label();
            lblStemThrustUOM = new System.Windows.Forms.Label();
            cboStroke = new C1Combo();
            txtStemThrust = new System.Windows.Forms.TextBox();
            lblStemThrust = new System.Windows.Forms.Label();
            lbltrave = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            txt_otherTrimChar = new System.Windows.Forms.TextBox();
            cboFlowDirection = new C1Combo();
            txtOrderCode = new System.Windows.Forms.TextBox();
            lblOrderCode = new System.Windows.Forms.Label();
            lblFlowDirection = new System.Windows.Forms.Label();
            cboTrimControl = new C1Combo();
            lblActTrimControl = new System.Windows.Forms.Label();
            txtValveModel = new System.Windows.Forms.TextBox();
            lblValveModel = new System.Windows.Forms.Label();
            lblValveSize = new System.Windows.Forms.Label();
            lblTrimSize = new System.Windows.Forms.Label();
            cboValveSize = new C1Combo();
            cboTrimSize = new C1Combo();
            grpReference = new System.Windows.Forms.GroupBox();
            txtSafetyFactor = new System.Windows.Forms.TextBox();
            lblSafetyFactor = new System.Windows.Forms.Label();
            cboAct3100Span = new C1Combo();
            lblspan = new System.Windows.Forms.Label();
            txtECUElectrical_Other = new System.Windows.Forms.TextBox();
            cboActStroke = new C1Combo();
            lblActStroke = new System.Windows.Forms.Label();
            cboECUElectrical = new C1Combo();
            cboActMake = new C1Combo();
            lblActMake = new System.Windows.Forms.Label();
            txt_ECUOtherElec = new System.Windows.Forms.TextBox();
            txt_OtherSpringPnu = new System.Windows.Forms.TextBox();
            txt_OtherSpanPnu = new System.Windows.Forms.TextBox();
            txt_OtherModelPnu = new System.Windows.Forms.TextBox();
            txt_OtherActSizePnu = new System.Windows.Forms.TextBox();
            cboActSrokeTime = new C1Combo();
            cboPowerSupply = new C1Combo();
            cboECU = new C1Combo();
            lblECU = new System.Windows.Forms.Label();
            txtActType = new System.Windows.Forms.TextBox();
            cboOrientation = new C1Combo();
            lblOrientation = new System.Windows.Forms.Label();
            cboSpringRange = new C1Combo();
            lblSpringRange = new System.Windows.Forms.Label();
            cboActuatorAction = new C1Combo();
            lblActuatorAction = new System.Windows.Forms.Label();
            cboOnIncrSignal = new C1Combo();
            lblLockinLastPosition = new System.Windows.Forms.Label();
            cboSpringNo = new C1Combo();
            lblSpringNo = new System.Windows.Forms.Label();
            lblMinAirUOM = new System.Windows.Forms.Label();
            cboActuatorModel = new C1Combo();
            lblMaxAirUOM = new System.Windows.Forms.Label();
            lblActuatorModelNo = new System.Windows.Forms.Label();
            cboHODRequired = new C1Combo();
            cboActSize = new C1Combo();
            cboService = new C1Combo();
            lblLeakage = new System.Windows.Forms.Label();
            cboFailPosition = new C1Combo();
            cboShutOffClass = new C1Combo();
            cboActuatorType = new C1Combo();
            lblHodRequired = new System.Windows.Forms.Label();
            lblActuatorSize = new System.Windows.Forms.Label();
            lblService = new System.Windows.Forms.Label();
            lblFailPosition = new System.Windows.Forms.Label();
            lblActuatorType = new System.Windows.Forms.Label();
            txtMaxAir = new System.Windows.Forms.TextBox();
            txtMinAir = new System.Windows.Forms.TextBox();
            lblAvailMinAirSupply = new System.Windows.Forms.Label();
            lblAvailMaxAirSupply = new System.Windows.Forms.Label();
            grpRTK = new System.Windows.Forms.GroupBox();
            cboLimitSwitches = new C1Combo();
            cboOnIncreasingSignal = new C1Combo();
            cboInputSignal = new C1Combo();
            cboAntiCondensationHeater = new C1Combo();
            cboPositionFeedback = new C1Combo();
            lblAntiCondensationHeater = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            textBox1 = new System.Windows.Forms.TextBox();
            textBox2 = new System.Windows.Forms.TextBox();
            lblLimitSwitches = new System.Windows.Forms.Label();
            lblPositionFeedback = new System.Windows.Forms.Label();
            lblOnIncreasingSignal = new System.Windows.Forms.Label();
            lblInputSignal = new System.Windows.Forms.Label();
            grpCalculations = new System.Windows.Forms.GroupBox();
            lblMinReqAirPressUOM = new System.Windows.Forms.Label();
            lblFinalBenchUOM = new System.Windows.Forms.Label();
            lblInitialBenchUOM = new System.Windows.Forms.Label();
            lblSpanUOM = new System.Windows.Forms.Label();
            lblMaxAlllowPressUOM = new System.Windows.Forms.Label();
            txtActCode = new System.Windows.Forms.TextBox();
            txtEffArea = new System.Windows.Forms.TextBox();
            txtFinalBenchSet = new System.Windows.Forms.TextBox();
            txtInitialBenchSet = new System.Windows.Forms.TextBox();
            lblFinalBenchSet = new System.Windows.Forms.Label();
            lblInitialBenchSet = new System.Windows.Forms.Label();
            txtSpan = new System.Windows.Forms.TextBox();
            label35 = new System.Windows.Forms.Label();
            txtMaxAllowAirPress = new System.Windows.Forms.TextBox();
            lblMinReqAirPress = new System.Windows.Forms.Label();
            lblMaxAllowAirPress = new System.Windows.Forms.Label();
            txtMinReqAirPress = new System.Windows.Forms.TextBox();
            txtBenchSetRange = new System.Windows.Forms.TextBox();
            label25 = new System.Windows.Forms.Label();
            btnCalcCV = new C1.Win.C1Input.C1Button();
            label16 = new System.Windows.Forms.Label();
            txtDiaPress = new System.Windows.Forms.TextBox();
            label33 = new System.Windows.Forms.Label();
            btnFileExit = new C1.Win.C1Input.C1Button();
            cboActSpringTo = new C1Combo();
            label31 = new System.Windows.Forms.Label();
            cboActDataTag = new C1Combo();
            cboActTubing = new C1Combo();
            cboActLockupValve = new C1Combo();
            cboActOverrideType = new C1Combo();
            cboActOrientation = new C1Combo();
            label30 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            txtTrimChar = new System.Windows.Forms.TextBox();
            txtInitialLoadMin = new System.Windows.Forms.TextBox();
            txtMaxData = new System.Windows.Forms.TextBox();
            txtMinData = new System.Windows.Forms.TextBox();
            txtMaxPressData = new System.Windows.Forms.TextBox();
            txtShuttoffPress = new System.Windows.Forms.TextBox();
            ActDockPanel = new C1.Win.C1Command.C1DockingTab();
            docTabActPage = new C1.Win.C1Command.C1DockingTabPage();
            supValvetooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(components);
            grpAct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboApproval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboOtherAccesory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboSolenoid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboRegulator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboPositioner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboSpring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboStemConn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboTravel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboAccesoryTubing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActSizee)).BeginInit();
            grpActuator.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboStroke)).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboFlowDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboTrimControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboValveSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboTrimSize)).BeginInit();
            grpReference.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboAct3100Span)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActStroke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboECUElectrical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActMake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActSrokeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboPowerSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboECU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboOrientation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboSpringRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActuatorAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboOnIncrSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboSpringNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActuatorModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboHODRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboFailPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboShutOffClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActuatorType)).BeginInit();
            grpRTK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboLimitSwitches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboOnIncreasingSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboInputSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboAntiCondensationHeater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboPositionFeedback)).BeginInit();
            grpCalculations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboActSpringTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActDataTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActTubing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActLockupValve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActOverrideType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboActOrientation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ActDockPanel)).BeginInit();
            ActDockPanel.SuspendLayout();
            docTabActPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAct
            // 
            grpAct.Controls.Add(cboApproval);
            grpAct.Controls.Add(cboOtherAccesory);
            grpAct.Controls.Add(cboSolenoid);
            grpAct.Controls.Add(cboSwitch);
            grpAct.Controls.Add(cboRegulator);
            grpAct.Controls.Add(cboPositioner);
            grpAct.Controls.Add(cboSpring);
            grpAct.Controls.Add(cboStemConn);
            grpAct.Controls.Add(cboTravel);
            grpAct.Controls.Add(cboAccesoryTubing);
            grpAct.Controls.Add(cboActStyle);
            grpAct.Controls.Add(cboActSizee);
            grpAct.Controls.Add(label11);
            grpAct.Controls.Add(label12);
            grpAct.Controls.Add(label13);
            grpAct.Controls.Add(label10);
            grpAct.Controls.Add(label9);
            grpAct.Controls.Add(label8);
            grpAct.Controls.Add(label7);
            grpAct.Controls.Add(label6);
            grpAct.Controls.Add(label5);
            grpAct.Controls.Add(label4);
            grpAct.Controls.Add(label3);
            grpAct.Controls.Add(label2);
            grpAct.Controls.Add(label1);
            grpAct.Location = new Point(390, 583);
            grpAct.Name = "grpAct";
            grpAct.Size = new Size(304, 47);
            grpAct.TabIndex = 0;
            grpAct.TabStop = false;
            grpAct.Text = "Actuator";
            grpAct.Visible = false;
            // 
            // cboApproval
            // 
            cboApproval.AddItemSeparator = ';';
            cboApproval.Caption = "";
            cboApproval.CharacterCasing = CharacterCasing.Normal;
            cboApproval.DeadAreaBackColor = Color.Empty;
            cboApproval.EditorBackColor = SystemColors.Window;
            cboApproval.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboApproval.EditorForeColor = SystemColors.WindowText;
            cboApproval.Images.Add(((Image)(resources.GetObject("cboApproval.Images"))));
            cboApproval.Location = new Point(212, 357);
            cboApproval.MatchEntryTimeout = 2000L;
            cboApproval.MaxDropDownItems = 5;
            cboApproval.MaxLength = 32767;
            cboApproval.MouseCursor = Cursors.Default;
            cboApproval.Name = "cboApproval";
            cboApproval.RowDivider.Style = LineStyleEnum.None;
            cboApproval.RowSubDividerColor = Color.DarkGray;
            cboApproval.Size = new Size(230, 22);
            cboApproval.TabIndex = 25;
            cboApproval.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboApproval.PropBag = resources.GetString("cboApproval.PropBag");
            // 
            // cboOtherAccesory
            // 
            cboOtherAccesory.AddItemSeparator = ';';
            cboOtherAccesory.Caption = "";
            cboOtherAccesory.CharacterCasing = CharacterCasing.Normal;
            cboOtherAccesory.DeadAreaBackColor = Color.Empty;
            cboOtherAccesory.EditorBackColor = SystemColors.Window;
            cboOtherAccesory.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboOtherAccesory.EditorForeColor = SystemColors.WindowText;
            cboOtherAccesory.Images.Add(((Image)(resources.GetObject("cboOtherAccesory.Images"))));
            cboOtherAccesory.Location = new Point(212, 329);
            cboOtherAccesory.MatchEntryTimeout = 2000L;
            cboOtherAccesory.MaxDropDownItems = 5;
            cboOtherAccesory.MaxLength = 32767;
            cboOtherAccesory.MouseCursor = Cursors.Default;
            cboOtherAccesory.Name = "cboOtherAccesory";
            cboOtherAccesory.RowDivider.Style = LineStyleEnum.None;
            cboOtherAccesory.RowSubDividerColor = Color.DarkGray;
            cboOtherAccesory.Size = new Size(230, 22);
            cboOtherAccesory.TabIndex = 24;
            cboOtherAccesory.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboOtherAccesory.PropBag = resources.GetString("cboOtherAccesory.PropBag");
            // 
            // cboSolenoid
            // 
            cboSolenoid.AddItemSeparator = ';';
            cboSolenoid.Caption = "";
            cboSolenoid.CharacterCasing = CharacterCasing.Normal;
            cboSolenoid.DeadAreaBackColor = Color.Empty;
            cboSolenoid.EditorBackColor = SystemColors.Window;
            cboSolenoid.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboSolenoid.EditorForeColor = SystemColors.WindowText;
            cboSolenoid.Images.Add(((Image)(resources.GetObject("cboSolenoid.Images"))));
            cboSolenoid.Location = new Point(212, 301);
            cboSolenoid.MatchEntryTimeout = 2000L;
            cboSolenoid.MaxDropDownItems = 5;
            cboSolenoid.MaxLength = 32767;
            cboSolenoid.MouseCursor = Cursors.Default;
            cboSolenoid.Name = "cboSolenoid";
            cboSolenoid.RowDivider.Style = LineStyleEnum.None;
            cboSolenoid.RowSubDividerColor = Color.DarkGray;
            cboSolenoid.Size = new Size(230, 22);
            cboSolenoid.TabIndex = 23;
            cboSolenoid.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboSolenoid.PropBag = resources.GetString("cboSolenoid.PropBag");
            // 
            // cboSwitch
            // 
            cboSwitch.AddItemSeparator = ';';
            cboSwitch.Caption = "";
            cboSwitch.CharacterCasing = CharacterCasing.Normal;
            cboSwitch.DeadAreaBackColor = Color.Empty;
            cboSwitch.EditorBackColor = SystemColors.Window;
            cboSwitch.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboSwitch.EditorForeColor = SystemColors.WindowText;
            cboSwitch.Images.Add(((Image)(resources.GetObject("cboSwitch.Images"))));
            cboSwitch.Location = new Point(212, 273);
            cboSwitch.MatchEntryTimeout = 2000L;
            cboSwitch.MaxDropDownItems = 5;
            cboSwitch.MaxLength = 32767;
            cboSwitch.MouseCursor = Cursors.Default;
            cboSwitch.Name = "cboSwitch";
            cboSwitch.RowDivider.Style = LineStyleEnum.None;
            cboSwitch.RowSubDividerColor = Color.DarkGray;
            cboSwitch.Size = new Size(230, 22);
            cboSwitch.TabIndex = 22;
            cboSwitch.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboSwitch.PropBag = resources.GetString("cboSwitch.PropBag");
            // 
            // cboRegulator
            // 
            cboRegulator.AddItemSeparator = ';';
            cboRegulator.Caption = "";
            cboRegulator.CharacterCasing = CharacterCasing.Normal;
            cboRegulator.DeadAreaBackColor = Color.Empty;
            cboRegulator.EditorBackColor = SystemColors.Window;
            cboRegulator.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboRegulator.EditorForeColor = SystemColors.WindowText;
            cboRegulator.Images.Add(((Image)(resources.GetObject("cboRegulator.Images"))));
            cboRegulator.Location = new Point(212, 245);
            cboRegulator.MatchEntryTimeout = 2000L;
            cboRegulator.MaxDropDownItems = 5;
            cboRegulator.MaxLength = 32767;
            cboRegulator.MouseCursor = Cursors.Default;
            cboRegulator.Name = "cboRegulator";
            cboRegulator.RowDivider.Style = LineStyleEnum.None;
            cboRegulator.RowSubDividerColor = Color.DarkGray;
            cboRegulator.Size = new Size(230, 22);
            cboRegulator.TabIndex = 21;
            cboRegulator.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboRegulator.PropBag = resources.GetString("cboRegulator.PropBag");
            // 
            // cboPositioner
            // 
            cboPositioner.AddItemSeparator = ';';
            cboPositioner.Caption = "";
            cboPositioner.CharacterCasing = CharacterCasing.Normal;
            cboPositioner.DeadAreaBackColor = Color.Empty;
            cboPositioner.EditorBackColor = SystemColors.Window;
            cboPositioner.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboPositioner.EditorForeColor = SystemColors.WindowText;
            cboPositioner.Images.Add(((Image)(resources.GetObject("cboPositioner.Images"))));
            cboPositioner.Location = new Point(212, 217);
            cboPositioner.MatchEntryTimeout = 2000L;
            cboPositioner.MaxDropDownItems = 5;
            cboPositioner.MaxLength = 32767;
            cboPositioner.MouseCursor = Cursors.Default;
            cboPositioner.Name = "cboPositioner";
            cboPositioner.RowDivider.Style = LineStyleEnum.None;
            cboPositioner.RowSubDividerColor = Color.DarkGray;
            cboPositioner.Size = new Size(230, 22);
            cboPositioner.TabIndex = 20;
            cboPositioner.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboPositioner.PropBag = resources.GetString("cboPositioner.PropBag");
            // 
            // cboSpring
            // 
            cboSpring.AddItemSeparator = ';';
            cboSpring.Caption = "";
            cboSpring.CharacterCasing = CharacterCasing.Normal;
            cboSpring.DeadAreaBackColor = Color.Empty;
            cboSpring.EditorBackColor = SystemColors.Window;
            cboSpring.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboSpring.EditorForeColor = SystemColors.WindowText;
            cboSpring.Images.Add(((Image)(resources.GetObject("cboSpring.Images"))));
            cboSpring.Location = new Point(212, 189);
            cboSpring.MatchEntryTimeout = 2000L;
            cboSpring.MaxDropDownItems = 5;
            cboSpring.MaxLength = 32767;
            cboSpring.MouseCursor = Cursors.Default;
            cboSpring.Name = "cboSpring";
            cboSpring.RowDivider.Style = LineStyleEnum.None;
            cboSpring.RowSubDividerColor = Color.DarkGray;
            cboSpring.Size = new Size(230, 22);
            cboSpring.TabIndex = 19;
            cboSpring.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboSpring.PropBag = resources.GetString("cboSpring.PropBag");
            // 
            // cboStemConn
            // 
            cboStemConn.AddItemSeparator = ';';
            cboStemConn.Caption = "";
            cboStemConn.CharacterCasing = CharacterCasing.Normal;
            cboStemConn.DeadAreaBackColor = Color.Empty;
            cboStemConn.EditorBackColor = SystemColors.Window;
            cboStemConn.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboStemConn.EditorForeColor = SystemColors.WindowText;
            cboStemConn.Images.Add(((Image)(resources.GetObject("cboStemConn.Images"))));
            cboStemConn.Location = new Point(212, 161);
            cboStemConn.MatchEntryTimeout = 2000L;
            cboStemConn.MaxDropDownItems = 5;
            cboStemConn.MaxLength = 32767;
            cboStemConn.MouseCursor = Cursors.Default;
            cboStemConn.Name = "cboStemConn";
            cboStemConn.RowDivider.Style = LineStyleEnum.None;
            cboStemConn.RowSubDividerColor = Color.DarkGray;
            cboStemConn.Size = new Size(230, 22);
            cboStemConn.TabIndex = 18;
            cboStemConn.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboStemConn.PropBag = resources.GetString("cboStemConn.PropBag");
            // 
            // cboTravel
            // 
            cboTravel.AddItemSeparator = ';';
            cboTravel.Caption = "";
            cboTravel.CharacterCasing = CharacterCasing.Normal;
            cboTravel.DeadAreaBackColor = Color.Empty;
            cboTravel.EditorBackColor = SystemColors.Window;
            cboTravel.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboTravel.EditorForeColor = SystemColors.WindowText;
            cboTravel.Images.Add(((Image)(resources.GetObject("cboTravel.Images"))));
            cboTravel.Location = new Point(212, 133);
            cboTravel.MatchEntryTimeout = 2000L;
            cboTravel.MaxDropDownItems = 5;
            cboTravel.MaxLength = 32767;
            cboTravel.MouseCursor = Cursors.Default;
            cboTravel.Name = "cboTravel";
            cboTravel.RowDivider.Style = LineStyleEnum.None;
            cboTravel.RowSubDividerColor = Color.DarkGray;
            cboTravel.Size = new Size(230, 22);
            cboTravel.TabIndex = 17;
            cboTravel.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboTravel.PropBag = resources.GetString("cboTravel.PropBag");
            // 
            // cboAccesoryTubing
            // 
            cboAccesoryTubing.AddItemSeparator = ';';
            cboAccesoryTubing.Caption = "";
            cboAccesoryTubing.CharacterCasing = CharacterCasing.Normal;
            cboAccesoryTubing.DeadAreaBackColor = Color.Empty;
            cboAccesoryTubing.EditorBackColor = SystemColors.Window;
            cboAccesoryTubing.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboAccesoryTubing.EditorForeColor = SystemColors.WindowText;
            cboAccesoryTubing.Images.Add(((Image)(resources.GetObject("cboAccesoryTubing.Images"))));
            cboAccesoryTubing.Location = new Point(212, 105);
            cboAccesoryTubing.MatchEntryTimeout = 2000L;
            cboAccesoryTubing.MaxDropDownItems = 5;
            cboAccesoryTubing.MaxLength = 32767;
            cboAccesoryTubing.MouseCursor = Cursors.Default;
            cboAccesoryTubing.Name = "cboAccesoryTubing";
            cboAccesoryTubing.RowDivider.Style = LineStyleEnum.None;
            cboAccesoryTubing.RowSubDividerColor = Color.DarkGray;
            cboAccesoryTubing.Size = new Size(230, 22);
            cboAccesoryTubing.TabIndex = 16;
            cboAccesoryTubing.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboAccesoryTubing.PropBag = resources.GetString("cboAccesoryTubing.PropBag");
            // 
            // cboActStyle
            // 
            cboActStyle.AddItemSeparator = ';';
            cboActStyle.Caption = "";
            cboActStyle.CharacterCasing = CharacterCasing.Normal;
            cboActStyle.DeadAreaBackColor = Color.Empty;
            cboActStyle.EditorBackColor = SystemColors.Window;
            cboActStyle.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActStyle.EditorForeColor = SystemColors.WindowText;
            cboActStyle.Images.Add(((Image)(resources.GetObject("cboActStyle.Images"))));
            cboActStyle.Location = new Point(212, 77);
            cboActStyle.MatchEntryTimeout = 2000L;
            cboActStyle.MaxDropDownItems = 5;
            cboActStyle.MaxLength = 32767;
            cboActStyle.MouseCursor = Cursors.Default;
            cboActStyle.Name = "cboActStyle";
            cboActStyle.RowDivider.Style = LineStyleEnum.None;
            cboActStyle.RowSubDividerColor = Color.DarkGray;
            cboActStyle.Size = new Size(230, 22);
            cboActStyle.TabIndex = 15;
            cboActStyle.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActStyle.PropBag = resources.GetString("cboActStyle.PropBag");
            // 
            // cboActSizee
            // 
            cboActSizee.AddItemSeparator = ';';
            cboActSizee.Caption = "";
            cboActSizee.CharacterCasing = CharacterCasing.Normal;
            cboActSizee.DeadAreaBackColor = Color.Empty;
            cboActSizee.EditorBackColor = SystemColors.Window;
            cboActSizee.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActSizee.EditorForeColor = SystemColors.WindowText;
            cboActSizee.Images.Add(((Image)(resources.GetObject("cboActSizee.Images"))));
            cboActSizee.Location = new Point(212, 49);
            cboActSizee.MatchEntryTimeout = 2000L;
            cboActSizee.MaxDropDownItems = 5;
            cboActSizee.MaxLength = 32767;
            cboActSizee.MouseCursor = Cursors.Default;
            cboActSizee.Name = "cboActSizee";
            cboActSizee.RowDivider.Style = LineStyleEnum.None;
            cboActSizee.RowSubDividerColor = Color.DarkGray;
            cboActSizee.Size = new Size(230, 22);
            cboActSizee.TabIndex = 14;
            cboActSizee.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActSizee.PropBag = resources.GetString("cboActSizee.PropBag");
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(53, 357);
            label11.Name = "label11";
            label11.Size = new Size(58, 13);
            label11.TabIndex = 12;
            label11.Text = "Approval";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(52, 329);
            label12.Name = "label12";
            label12.Size = new Size(101, 13);
            label12.TabIndex = 11;
            label12.Text = "Other Accessory";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(52, 301);
            label13.Name = "label13";
            label13.Size = new Size(56, 13);
            label13.TabIndex = 10;
            label13.Text = "Solenoid";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(53, 273);
            label10.Name = "label10";
            label10.Size = new Size(44, 13);
            label10.TabIndex = 9;
            label10.Text = "Switch";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(53, 245);
            label9.Name = "label9";
            label9.Size = new Size(62, 13);
            label9.TabIndex = 8;
            label9.Text = "Regulator";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(53, 217);
            label8.Name = "label8";
            label8.Size = new Size(63, 13);
            label8.TabIndex = 7;
            label8.Text = "Positioner";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(52, 189);
            label7.Name = "label7";
            label7.Size = new Size(44, 13);
            label7.TabIndex = 6;
            label7.Text = "Spring";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(52, 161);
            label6.Name = "label6";
            label6.Size = new Size(105, 13);
            label6.TabIndex = 5;
            label6.Text = "Stem Connection";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(52, 133);
            label5.Name = "label5";
            label5.Size = new Size(42, 13);
            label5.TabIndex = 4;
            label5.Text = "Travel";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(52, 105);
            label4.Name = "label4";
            label4.Size = new Size(106, 13);
            label4.TabIndex = 3;
            label4.Text = "Accessory Tubing";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(53, 77);
            label3.Name = "label3";
            label3.Size = new Size(88, 13);
            label3.TabIndex = 2;
            label3.Text = "Actuator Style";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(52, 49);
            label2.Name = "label2";
            label2.Size = new Size(83, 13);
            label2.TabIndex = 1;
            label2.Text = "Actuator Size";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(53, 17);
            label1.Name = "label1";
            label1.Size = new Size(89, 13);
            label1.TabIndex = 0;
            label1.Text = "Actuator Code";
            // 
            // grpActuator
            // 
            grpActuator.BackColor = Color.FromArgb(234, 241, 250);
            grpActuator.Controls.Add(textPerforatedPlug);
            grpActuator.Controls.Add(groupBox3);
            grpActuator.Controls.Add(btnActSizingDetails);
            grpActuator.Controls.Add(txtPistonCF);
            grpActuator.Controls.Add(txtCF);
            grpActuator.Controls.Add(txtPackingId);
            grpActuator.Controls.Add(txtLineId);
            grpActuator.Controls.Add(txtShutoffDeltapsig);
            grpActuator.Controls.Add(txtPackingNote);
            grpActuator.Controls.Add(txtActSizeMsg);
            grpActuator.Controls.Add(txtInvalidSelection);
            grpActuator.Controls.Add(txtLockUpMsg);
            grpActuator.Controls.Add(groupBox2);
            grpActuator.Controls.Add(groupBox1);
            grpActuator.Controls.Add(grpReference);
            grpActuator.Controls.Add(grpRTK);
            grpActuator.Controls.Add(grpCalculations);
            grpActuator.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            grpActuator.ForeColor = SystemColors.Desktop;
            grpActuator.Location = new Point(12, -4);
            grpActuator.Name = "grpActuator";
            grpActuator.Size = new Size(774, 554);
            grpActuator.TabIndex = 1;
            grpActuator.TabStop = false;
            // 
            // textPerforatedPlug
            // 
            textPerforatedPlug.BackColor = Color.FromArgb(234, 241, 250);
            textPerforatedPlug.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textPerforatedPlug.Location = new Point(8, 485);
            textPerforatedPlug.Multiline = true;
            textPerforatedPlug.Name = "textPerforatedPlug";
            textPerforatedPlug.ReadOnly = true;
            textPerforatedPlug.Size = new Size(504, 19);
            textPerforatedPlug.TabIndex = 61;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(groupBox4);
            groupBox3.Controls.Add(groupBox5);
            groupBox3.Controls.Add(groupBox6);
            groupBox3.Controls.Add(lblFinalBenchSetUOM);
            groupBox3.Controls.Add(lblinitialBenchSetUOM);
            groupBox3.Controls.Add(txtFinalBenchSet_3100);
            groupBox3.Controls.Add(txtInitialBenchSet_3100);
            groupBox3.Controls.Add(lblFinalBenchSet_3100);
            groupBox3.Controls.Add(lblInitialBenchSet_3100);
            groupBox3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            groupBox3.Location = new Point(383, 180);
            groupBox3.Margin = new Padding(0);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new Padding(0);
            groupBox3.Size = new Size(381, 258);
            groupBox3.TabIndex = 93;
            groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(lblFactMinUOM);
            groupBox4.Controls.Add(txtFact_Min);
            groupBox4.Controls.Add(lblFact_Min);
            groupBox4.Controls.Add(lblFactDownUOM);
            groupBox4.Controls.Add(lblFactUpUOM);
            groupBox4.Controls.Add(txtFact_Down);
            groupBox4.Controls.Add(txtFact_Up);
            groupBox4.Controls.Add(lblFact_Down);
            groupBox4.Controls.Add(lblFact_Up);
            groupBox4.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox4.Location = new Point(5, 59);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(0);
            groupBox4.Size = new Size(365, 93);
            groupBox4.TabIndex = 87;
            groupBox4.TabStop = false;
            groupBox4.Text = "Actuator Forces";
            // 
            // lblFactMinUOM
            // 
            lblFactMinUOM.AutoSize = true;
            lblFactMinUOM.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFactMinUOM.ForeColor = SystemColors.ControlText;
            lblFactMinUOM.Location = new Point(254, 67);
            lblFactMinUOM.Name = "lblFactMinUOM";
            lblFactMinUOM.Size = new Size(30, 13);
            lblFactMinUOM.TabIndex = 95;
            lblFactMinUOM.Text = "psig";
            // 
            // txtFact_Min
            // 
            txtFact_Min.BackColor = Color.Gainsboro;
            txtFact_Min.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFact_Min.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFact_Min.ForeColor = SystemColors.ControlText;
            txtFact_Min.Location = new Point(152, 65);
            txtFact_Min.Name = "txtFact_Min";
            txtFact_Min.ReadOnly = true;
            txtFact_Min.Size = new Size(81, 21);
            txtFact_Min.TabIndex = 93;
            txtFact_Min.TextChanged += new EventHandler(txtFact_Min_TextChanged);
            // 
            // lblFact_Min
            // 
            lblFact_Min.AutoSize = true;
            lblFact_Min.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFact_Min.ForeColor = SystemColors.ControlText;
            lblFact_Min.Location = new Point(4, 67);
            lblFact_Min.Name = "lblFact_Min";
            lblFact_Min.Size = new Size(145, 13);
            lblFact_Min.TabIndex = 94;
            lblFact_Min.Text = "Actuator Force Minimum";
            // 
            // lblFactDownUOM
            // 
            lblFactDownUOM.AutoSize = true;
            lblFactDownUOM.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFactDownUOM.ForeColor = SystemColors.ControlText;
            lblFactDownUOM.Location = new Point(254, 43);
            lblFactDownUOM.Name = "lblFactDownUOM";
            lblFactDownUOM.Size = new Size(30, 13);
            lblFactDownUOM.TabIndex = 92;
            lblFactDownUOM.Text = "psig";
            // 
            // lblFactUpUOM
            // 
            lblFactUpUOM.AutoSize = true;
            lblFactUpUOM.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFactUpUOM.ForeColor = SystemColors.ControlText;
            lblFactUpUOM.Location = new Point(254, 19);
            lblFactUpUOM.Name = "lblFactUpUOM";
            lblFactUpUOM.Size = new Size(30, 13);
            lblFactUpUOM.TabIndex = 91;
            lblFactUpUOM.Text = "psig";
            // 
            // txtFact_Down
            // 
            txtFact_Down.BackColor = Color.Gainsboro;
            txtFact_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFact_Down.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFact_Down.ForeColor = SystemColors.ControlText;
            txtFact_Down.Location = new Point(152, 41);
            txtFact_Down.Name = "txtFact_Down";
            txtFact_Down.ReadOnly = true;
            txtFact_Down.Size = new Size(81, 21);
            txtFact_Down.TabIndex = 88;
            txtFact_Down.TextChanged += new EventHandler(txtFact_Down_TextChanged);
            // 
            // txtFact_Up
            // 
            txtFact_Up.BackColor = Color.Gainsboro;
            txtFact_Up.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFact_Up.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFact_Up.ForeColor = SystemColors.ControlText;
            txtFact_Up.Location = new Point(152, 17);
            txtFact_Up.Name = "txtFact_Up";
            txtFact_Up.ReadOnly = true;
            txtFact_Up.Size = new Size(81, 21);
            txtFact_Up.TabIndex = 87;
            txtFact_Up.TextChanged += new EventHandler(txtFact_Up_TextChanged);
            // 
            // lblFact_Down
            // 
            lblFact_Down.AutoSize = true;
            lblFact_Down.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFact_Down.ForeColor = SystemColors.ControlText;
            lblFact_Down.Location = new Point(4, 43);
            lblFact_Down.Name = "lblFact_Down";
            lblFact_Down.Size = new Size(126, 13);
            lblFact_Down.TabIndex = 90;
            lblFact_Down.Text = "Actuator Force Down";
            // 
            // lblFact_Up
            // 
            lblFact_Up.AutoSize = true;
            lblFact_Up.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFact_Up.ForeColor = SystemColors.ControlText;
            lblFact_Up.Location = new Point(3, 19);
            lblFact_Up.Name = "lblFact_Up";
            lblFact_Up.Size = new Size(108, 13);
            lblFact_Up.TabIndex = 89;
            lblFact_Up.Text = "Actuator Force up";
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(lblFMinUOM);
            groupBox5.Controls.Add(txtFMin);
            groupBox5.Controls.Add(lblFMin);
            groupBox5.Controls.Add(lblFCloseUOM);
            groupBox5.Controls.Add(lblFOpenUOM);
            groupBox5.Controls.Add(txtFClose);
            groupBox5.Controls.Add(txtFOpen);
            groupBox5.Controls.Add(lblFClose);
            groupBox5.Controls.Add(lblFOpen);
            groupBox5.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox5.Location = new Point(5, 152);
            groupBox5.Margin = new Padding(0);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new Padding(0);
            groupBox5.Size = new Size(365, 96);
            groupBox5.TabIndex = 88;
            groupBox5.TabStop = false;
            groupBox5.Text = "Opening/Closing Forces";
            // 
            // lblFMinUOM
            // 
            lblFMinUOM.AutoSize = true;
            lblFMinUOM.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFMinUOM.ForeColor = SystemColors.ControlText;
            lblFMinUOM.Location = new Point(253, 71);
            lblFMinUOM.Name = "lblFMinUOM";
            lblFMinUOM.Size = new Size(30, 13);
            lblFMinUOM.TabIndex = 95;
            lblFMinUOM.Text = "psig";
            // 
            // txtFMin
            // 
            txtFMin.BackColor = Color.Gainsboro;
            txtFMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFMin.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFMin.ForeColor = SystemColors.ControlText;
            txtFMin.Location = new Point(151, 67);
            txtFMin.Name = "txtFMin";
            txtFMin.ReadOnly = true;
            txtFMin.Size = new Size(81, 21);
            txtFMin.TabIndex = 93;
            txtFMin.TextChanged += new EventHandler(txtFMin_TextChanged);
            // 
            // lblFMin
            // 
            lblFMin.AutoSize = true;
            lblFMin.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFMin.ForeColor = SystemColors.ControlText;
            lblFMin.Location = new Point(4, 71);
            lblFMin.Name = "lblFMin";
            lblFMin.Size = new Size(93, 13);
            lblFMin.TabIndex = 94;
            lblFMin.Text = "Minimum Force";
            // 
            // lblFCloseUOM
            // 
            lblFCloseUOM.AutoSize = true;
            lblFCloseUOM.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFCloseUOM.ForeColor = SystemColors.ControlText;
            lblFCloseUOM.Location = new Point(253, 46);
            lblFCloseUOM.Name = "lblFCloseUOM";
            lblFCloseUOM.Size = new Size(30, 13);
            lblFCloseUOM.TabIndex = 92;
            lblFCloseUOM.Text = "psig";
            // 
            // lblFOpenUOM
            // 
            lblFOpenUOM.AutoSize = true;
            lblFOpenUOM.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFOpenUOM.ForeColor = SystemColors.ControlText;
            lblFOpenUOM.Location = new Point(253, 22);
            lblFOpenUOM.Name = "lblFOpenUOM";
            lblFOpenUOM.Size = new Size(30, 13);
            lblFOpenUOM.TabIndex = 91;
            lblFOpenUOM.Text = "psig";
            // 
            // txtFClose
            // 
            txtFClose.BackColor = Color.Gainsboro;
            txtFClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFClose.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFClose.ForeColor = SystemColors.ControlText;
            txtFClose.Location = new Point(151, 42);
            txtFClose.Name = "txtFClose";
            txtFClose.ReadOnly = true;
            txtFClose.Size = new Size(81, 21);
            txtFClose.TabIndex = 88;
            txtFClose.TextChanged += new EventHandler(txtFClose_TextChanged);
            // 
            // txtFOpen
            // 
            txtFOpen.BackColor = Color.Gainsboro;
            txtFOpen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFOpen.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFOpen.ForeColor = SystemColors.ControlText;
            txtFOpen.Location = new Point(151, 18);
            txtFOpen.Name = "txtFOpen";
            txtFOpen.ReadOnly = true;
            txtFOpen.Size = new Size(81, 21);
            txtFOpen.TabIndex = 87;
            txtFOpen.TextChanged += new EventHandler(txtFOpen_TextChanged);
            // 
            // lblFClose
            // 
            lblFClose.AutoSize = true;
            lblFClose.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFClose.ForeColor = SystemColors.ControlText;
            lblFClose.Location = new Point(4, 46);
            lblFClose.Name = "lblFClose";
            lblFClose.Size = new Size(84, 13);
            lblFClose.TabIndex = 90;
            lblFClose.Text = "Closing Force";
            // 
            // lblFOpen
            // 
            lblFOpen.AutoSize = true;
            lblFOpen.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFOpen.ForeColor = SystemColors.ControlText;
            lblFOpen.Location = new Point(3, 22);
            lblFOpen.Name = "lblFOpen";
            lblFOpen.Size = new Size(89, 13);
            lblFOpen.TabIndex = 89;
            lblFOpen.Text = "Opening Force";
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(txtMaxThurst);
            groupBox6.Controls.Add(lblMaxThurst);
            groupBox6.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox6.Location = new Point(5, 156);
            groupBox6.Margin = new Padding(0);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new Padding(0);
            groupBox6.Size = new Size(365, 87);
            groupBox6.TabIndex = 96;
            groupBox6.TabStop = false;
            // 
            // txtMaxThurst
            // 
            txtMaxThurst.BackColor = Color.Gainsboro;
            txtMaxThurst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMaxThurst.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtMaxThurst.ForeColor = SystemColors.ControlText;
            txtMaxThurst.Location = new Point(152, 18);
            txtMaxThurst.Name = "txtMaxThurst";
            txtMaxThurst.ReadOnly = true;
            txtMaxThurst.Size = new Size(81, 21);
            txtMaxThurst.TabIndex = 87;
            txtMaxThurst.Tag = "MaxThrust";
            txtMaxThurst.TextChanged += new EventHandler(txtStemThrust_TextChanged);
            // 
            // lblMaxThurst
            // 
            lblMaxThurst.AutoSize = true;
            lblMaxThurst.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMaxThurst.ForeColor = SystemColors.ControlText;
            lblMaxThurst.Location = new Point(3, 22);
            lblMaxThurst.Name = "lblMaxThurst";
            lblMaxThurst.Size = new Size(92, 13);
            lblMaxThurst.TabIndex = 89;
            lblMaxThurst.Text = "Max Thurst (N)";
            // 
            // lblFinalBenchSetUOM
            // 
            lblFinalBenchSetUOM.AutoSize = true;
            lblFinalBenchSetUOM.ForeColor = SystemColors.ControlText;
            lblFinalBenchSetUOM.Location = new Point(257, 41);
            lblFinalBenchSetUOM.Name = "lblFinalBenchSetUOM";
            lblFinalBenchSetUOM.Size = new Size(30, 13);
            lblFinalBenchSetUOM.TabIndex = 86;
            lblFinalBenchSetUOM.Text = "psig";
            // 
            // lblinitialBenchSetUOM
            // 
            lblinitialBenchSetUOM.AutoSize = true;
            lblinitialBenchSetUOM.ForeColor = SystemColors.ControlText;
            lblinitialBenchSetUOM.Location = new Point(257, 17);
            lblinitialBenchSetUOM.Name = "lblinitialBenchSetUOM";
            lblinitialBenchSetUOM.Size = new Size(30, 13);
            lblinitialBenchSetUOM.TabIndex = 85;
            lblinitialBenchSetUOM.Text = "psig";
            // 
            // txtFinalBenchSet_3100
            // 
            txtFinalBenchSet_3100.BackColor = Color.Gainsboro;
            txtFinalBenchSet_3100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFinalBenchSet_3100.ForeColor = SystemColors.ControlText;
            txtFinalBenchSet_3100.Location = new Point(157, 37);
            txtFinalBenchSet_3100.Name = "txtFinalBenchSet_3100";
            txtFinalBenchSet_3100.ReadOnly = true;
            txtFinalBenchSet_3100.Size = new Size(81, 21);
            txtFinalBenchSet_3100.TabIndex = 24;
            txtFinalBenchSet_3100.TextChanged += new EventHandler(txtFinalBenchSet_3100_TextChanged);
            // 
            // txtInitialBenchSet_3100
            // 
            txtInitialBenchSet_3100.BackColor = Color.Gainsboro;
            txtInitialBenchSet_3100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInitialBenchSet_3100.ForeColor = SystemColors.ControlText;
            txtInitialBenchSet_3100.Location = new Point(157, 13);
            txtInitialBenchSet_3100.Name = "txtInitialBenchSet_3100";
            txtInitialBenchSet_3100.ReadOnly = true;
            txtInitialBenchSet_3100.Size = new Size(81, 21);
            txtInitialBenchSet_3100.TabIndex = 23;
            txtInitialBenchSet_3100.TextChanged += new EventHandler(txtInitialBenchSet_3100_TextChanged);
            // 
            // lblFinalBenchSet_3100
            // 
            lblFinalBenchSet_3100.AutoSize = true;
            lblFinalBenchSet_3100.ForeColor = SystemColors.ControlText;
            lblFinalBenchSet_3100.Location = new Point(7, 38);
            lblFinalBenchSet_3100.Name = "lblFinalBenchSet_3100";
            lblFinalBenchSet_3100.Size = new Size(99, 13);
            lblFinalBenchSet_3100.TabIndex = 75;
            lblFinalBenchSet_3100.Text = "Final Bench Set ";
            // 
            // lblInitialBenchSet_3100
            // 
            lblInitialBenchSet_3100.AutoSize = true;
            lblInitialBenchSet_3100.ForeColor = SystemColors.ControlText;
            lblInitialBenchSet_3100.Location = new Point(6, 14);
            lblInitialBenchSet_3100.Name = "lblInitialBenchSet_3100";
            lblInitialBenchSet_3100.Size = new Size(105, 13);
            lblInitialBenchSet_3100.TabIndex = 72;
            lblInitialBenchSet_3100.Text = "Initial Bench Set ";
            // 
            // btnActSizingDetails
            // 
            btnActSizingDetails.Location = new Point(362, 523);
            btnActSizingDetails.Name = "btnActSizingDetails";
            btnActSizingDetails.Size = new Size(173, 23);
            btnActSizingDetails.TabIndex = 92;
            btnActSizingDetails.Text = "Actuator Sizing Details";
            btnActSizingDetails.UseVisualStyleBackColor = true;
            btnActSizingDetails.Visible = false;
            btnActSizingDetails.Click += new EventHandler(btnActSizingDetails_Click);
            // 
            // txtPistonCF
            // 
            txtPistonCF.BackColor = Color.FromArgb(234, 241, 250);
            txtPistonCF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtPistonCF.ForeColor = Color.Red;
            txtPistonCF.Location = new Point(401, 485);
            txtPistonCF.Multiline = true;
            txtPistonCF.Name = "txtPistonCF";
            txtPistonCF.ReadOnly = true;
            txtPistonCF.Size = new Size(363, 22);
            txtPistonCF.TabIndex = 91;
            txtPistonCF.Text = "Note:- For Piston Cylinder Please Consult Factory.";
            txtPistonCF.TextAlign = HorizontalAlignment.Right;
            txtPistonCF.Visible = false;
            // 
            // txtCF
            // 
            txtCF.BackColor = Color.FromArgb(234, 241, 250);
            txtCF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtCF.ForeColor = Color.Red;
            txtCF.Location = new Point(647, 458);
            txtCF.Multiline = true;
            txtCF.Name = "txtCF";
            txtCF.ReadOnly = true;
            txtCF.Size = new Size(116, 22);
            txtCF.TabIndex = 90;
            txtCF.Text = "Consult Factory";
            txtCF.TextAlign = HorizontalAlignment.Right;
            // 
            // txtPackingId
            // 
            txtPackingId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPackingId.Location = new Point(689, 523);
            txtPackingId.Name = "txtPackingId";
            txtPackingId.Size = new Size(64, 21);
            txtPackingId.TabIndex = 89;
            txtPackingId.Visible = false;
            // 
            // txtLineId
            // 
            txtLineId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtLineId.Location = new Point(541, 523);
            txtLineId.Name = "txtLineId";
            txtLineId.Size = new Size(64, 21);
            txtLineId.TabIndex = 88;
            txtLineId.Visible = false;
            // 
            // txtShutoffDeltapsig
            // 
            txtShutoffDeltapsig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtShutoffDeltapsig.Location = new Point(617, 523);
            txtShutoffDeltapsig.Name = "txtShutoffDeltapsig";
            txtShutoffDeltapsig.Size = new Size(64, 21);
            txtShutoffDeltapsig.TabIndex = 87;
            txtShutoffDeltapsig.Visible = false;
            // 
            // txtPackingNote
            // 
            txtPackingNote.BackColor = Color.FromArgb(234, 241, 250);
            txtPackingNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtPackingNote.Location = new Point(6, 504);
            txtPackingNote.Multiline = true;
            txtPackingNote.Name = "txtPackingNote";
            txtPackingNote.ReadOnly = true;
            txtPackingNote.Size = new Size(369, 49);
            txtPackingNote.TabIndex = 61;
            // 
            // txtActSizeMsg
            // 
            txtActSizeMsg.BackColor = Color.FromArgb(234, 241, 250);
            txtActSizeMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtActSizeMsg.Location = new Point(6, 466);
            txtActSizeMsg.Multiline = true;
            txtActSizeMsg.Name = "txtActSizeMsg";
            txtActSizeMsg.ReadOnly = true;
            txtActSizeMsg.Size = new Size(369, 19);
            txtActSizeMsg.TabIndex = 60;
            txtActSizeMsg.Visible = false;
            // 
            // txtInvalidSelection
            // 
            txtInvalidSelection.BackColor = Color.FromArgb(234, 241, 250);
            txtInvalidSelection.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtInvalidSelection.ForeColor = Color.Red;
            txtInvalidSelection.Location = new Point(6, 447);
            txtInvalidSelection.Multiline = true;
            txtInvalidSelection.Name = "txtInvalidSelection";
            txtInvalidSelection.ReadOnly = true;
            txtInvalidSelection.Size = new Size(513, 22);
            txtInvalidSelection.TabIndex = 60;
            txtInvalidSelection.Text = "NOTE : The Actuator selection is invalid; please choose a different Actuator.";
            // 
            // txtLockUpMsg
            // 
            txtLockUpMsg.BackColor = Color.FromArgb(234, 241, 250);
            txtLockUpMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtLockUpMsg.Location = new Point(6, 485);
            txtLockUpMsg.Multiline = true;
            txtLockUpMsg.Name = "txtLockUpMsg";
            txtLockUpMsg.ReadOnly = true;
            txtLockUpMsg.Size = new Size(369, 19);
            txtLockUpMsg.TabIndex = 60;
            txtLockUpMsg.Text = "l";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lblMaxAllowThrustUnit);
            groupBox2.Controls.Add(lblActThrustUnit);
            groupBox2.Controls.Add(lblMaxAllowThrust);
            groupBox2.Controls.Add(lblActThrust);
            groupBox2.Controls.Add(txtMaxAllowThrust);
            groupBox2.Controls.Add(txtActThrust);
            groupBox2.Controls.Add(txtStroke);
            groupBox2.Controls.Add(lblTravel);
            groupBox2.Controls.Add(lblTorqueUOM);
            groupBox2.Controls.Add(lblShutOffDeltaP);
            groupBox2.Controls.Add(txtShutOffDelta);
            groupBox2.Controls.Add(lblShutOffP);
            groupBox2.Controls.Add(txtTorque);
            groupBox2.Controls.Add(lblTorque);
            groupBox2.Controls.Add(lblStemThrustUOM);
            groupBox2.Controls.Add(cboStroke);
            groupBox2.Controls.Add(txtStemThrust);
            groupBox2.Controls.Add(lblStemThrust);
            groupBox2.Controls.Add(lbltrave);
            groupBox2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            groupBox2.Location = new Point(384, 349);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(381, 93);
            groupBox2.TabIndex = 59;
            groupBox2.TabStop = false;
            // 
            // lblMaxAllowThrustUnit
            // 
            lblMaxAllowThrustUnit.AutoSize = true;
            lblMaxAllowThrustUnit.Location = new Point(297, 123);
            lblMaxAllowThrustUnit.Name = "lblMaxAllowThrustUnit";
            lblMaxAllowThrustUnit.Size = new Size(21, 13);
            lblMaxAllowThrustUnit.TabIndex = 110;
            lblMaxAllowThrustUnit.Text = "lbf";
            // 
            // lblActThrustUnit
            // 
            lblActThrustUnit.AutoSize = true;
            lblActThrustUnit.Location = new Point(296, 98);
            lblActThrustUnit.Name = "lblActThrustUnit";
            lblActThrustUnit.Size = new Size(21, 13);
            lblActThrustUnit.TabIndex = 109;
            lblActThrustUnit.Text = "lbf";
            // 
            // lblMaxAllowThrust
            // 
            lblMaxAllowThrust.AutoSize = true;
            lblMaxAllowThrust.ForeColor = SystemColors.ControlText;
            lblMaxAllowThrust.Location = new Point(10, 125);
            lblMaxAllowThrust.Name = "lblMaxAllowThrust";
            lblMaxAllowThrust.Size = new Size(104, 13);
            lblMaxAllowThrust.TabIndex = 108;
            lblMaxAllowThrust.Text = "Max Allow Thrust";
            // 
            // lblActThrust
            // 
            lblActThrust.AutoSize = true;
            lblActThrust.ForeColor = SystemColors.ControlText;
            lblActThrust.Location = new Point(10, 100);
            lblActThrust.Name = "lblActThrust";
            lblActThrust.Size = new Size(95, 13);
            lblActThrust.TabIndex = 107;
            lblActThrust.Text = "Actuator Thrust";
            // 
            // txtMaxAllowThrust
            // 
            txtMaxAllowThrust.BackColor = Color.Gainsboro;
            txtMaxAllowThrust.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMaxAllowThrust.ForeColor = SystemColors.ControlText;
            txtMaxAllowThrust.Location = new Point(157, 121);
            txtMaxAllowThrust.Name = "txtMaxAllowThrust";
            txtMaxAllowThrust.Size = new Size(134, 21);
            txtMaxAllowThrust.TabIndex = 106;
            txtMaxAllowThrust.TextChanged += new EventHandler(txtMaxAllowThrust_TextChanged);
            // 
            // txtActThrust
            // 
            txtActThrust.BackColor = Color.Gainsboro;
            txtActThrust.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtActThrust.ForeColor = SystemColors.ControlText;
            txtActThrust.Location = new Point(157, 96);
            txtActThrust.Name = "txtActThrust";
            txtActThrust.Size = new Size(134, 21);
            txtActThrust.TabIndex = 105;
            txtActThrust.TextChanged += new EventHandler(txtActThrust_TextChanged);
            // 
            // txtStroke
            // 
            txtStroke.BackColor = Color.Gainsboro;
            txtStroke.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtStroke.ForeColor = SystemColors.ControlText;
            txtStroke.Location = new Point(158, 39);
            txtStroke.Name = "txtStroke";
            txtStroke.Size = new Size(133, 21);
            txtStroke.TabIndex = 98;
            txtStroke.TextChanged += new EventHandler(txtStroke_TextChanged);
            txtStroke.KeyPress += new KeyPressEventHandler(txtStroke_KeyPress);
            txtStroke.Leave += new EventHandler(txtStroke_Leave);
            // 
            // lblTravel
            // 
            lblTravel.AutoSize = true;
            lblTravel.ForeColor = SystemColors.ControlText;
            lblTravel.Location = new Point(297, 44);
            lblTravel.Name = "lblTravel";
            lblTravel.Size = new Size(17, 13);
            lblTravel.TabIndex = 97;
            lblTravel.Text = "in";
            // 
            // lblTorqueUOM
            // 
            lblTorqueUOM.AutoSize = true;
            lblTorqueUOM.ForeColor = SystemColors.ControlText;
            lblTorqueUOM.Location = new Point(298, 17);
            lblTorqueUOM.Name = "lblTorqueUOM";
            lblTorqueUOM.Size = new Size(35, 13);
            lblTorqueUOM.TabIndex = 87;
            lblTorqueUOM.Text = "ft•lbf";
            lblTorqueUOM.TextChanged += new EventHandler(lblTorqueUOM_TextChanged);
            // 
            // lblShutOffDeltaP
            // 
            lblShutOffDeltaP.AutoSize = true;
            lblShutOffDeltaP.ForeColor = SystemColors.ControlText;
            lblShutOffDeltaP.Location = new Point(297, 67);
            lblShutOffDeltaP.Name = "lblShutOffDeltaP";
            lblShutOffDeltaP.Size = new Size(30, 13);
            lblShutOffDeltaP.TabIndex = 96;
            lblShutOffDeltaP.Text = "psig";
            // 
            // txtShutOffDelta
            // 
            txtShutOffDelta.BackColor = Color.Gainsboro;
            txtShutOffDelta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtShutOffDelta.ForeColor = SystemColors.ControlText;
            txtShutOffDelta.Location = new Point(157, 64);
            txtShutOffDelta.Name = "txtShutOffDelta";
            txtShutOffDelta.ReadOnly = true;
            txtShutOffDelta.Size = new Size(134, 21);
            txtShutOffDelta.TabIndex = 29;
            txtShutOffDelta.TextChanged += new EventHandler(txtShutOffDelta_TextChanged);
            // 
            // lblShutOffP
            // 
            lblShutOffP.AutoSize = true;
            lblShutOffP.ForeColor = SystemColors.ControlText;
            lblShutOffP.Location = new Point(9, 67);
            lblShutOffP.Name = "lblShutOffP";
            lblShutOffP.Size = new Size(81, 13);
            lblShutOffP.TabIndex = 94;
            lblShutOffP.Text = "Shut Off  ΔP ";
            // 
            // txtTorque
            // 
            txtTorque.BackColor = Color.Gainsboro;
            txtTorque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTorque.ForeColor = SystemColors.ControlText;
            txtTorque.Location = new Point(158, 14);
            txtTorque.Name = "txtTorque";
            txtTorque.ReadOnly = true;
            txtTorque.Size = new Size(133, 21);
            txtTorque.TabIndex = 26;
            txtTorque.TextChanged += new EventHandler(txtTorque_TextChanged);
            // 
            // lblTorque
            // 
            lblTorque.AutoSize = true;
            lblTorque.ForeColor = SystemColors.ControlText;
            lblTorque.Location = new Point(10, 17);
            lblTorque.Name = "lblTorque";
            lblTorque.Size = new Size(50, 13);
            lblTorque.TabIndex = 83;
            lblTorque.Text = "Torque ";
            // 
            // lblStemThrustUOM
            // 
            lblStemThrustUOM.AutoSize = true;
            lblStemThrustUOM.ForeColor = SystemColors.ControlText;
            lblStemThrustUOM.Location = new Point(296, 17);
            lblStemThrustUOM.Name = "lblStemThrustUOM";
            lblStemThrustUOM.Size = new Size(21, 13);
            lblStemThrustUOM.TabIndex = 93;
            lblStemThrustUOM.Text = "lbf";
            // 
            // cboStroke
            // 
            cboStroke.AddItemSeparator = ';';
            cboStroke.Caption = "";
            cboStroke.CharacterCasing = CharacterCasing.Normal;
            cboStroke.ComboStyle = ComboStyleEnum.DropdownList;
            cboStroke.DeadAreaBackColor = Color.Empty;
            cboStroke.EditorBackColor = Color.Gainsboro;
            cboStroke.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboStroke.EditorForeColor = SystemColors.WindowText;
            cboStroke.FlatStyle = FlatModeEnum.Flat;
            cboStroke.Images.Add(((Image)(resources.GetObject("cboStroke.Images"))));
            cboStroke.Location = new Point(157, 39);
            cboStroke.MatchEntryTimeout = 2000L;
            cboStroke.MaxDropDownItems = 1;
            cboStroke.MaxLength = 32767;
            cboStroke.MouseCursor = Cursors.Default;
            cboStroke.Name = "cboStroke";
            cboStroke.RowDivider.Style = LineStyleEnum.None;
            cboStroke.RowSubDividerColor = Color.DarkGray;
            cboStroke.Size = new Size(133, 22);
            cboStroke.TabIndex = 28;
            cboStroke.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboStroke.TextChanged += new EventHandler(cboStroke_TextChanged);
            cboStroke.PropBag = resources.GetString("cboStroke.PropBag");
            // 
            // txtStemThrust
            // 
            txtStemThrust.BackColor = Color.Gainsboro;
            txtStemThrust.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtStemThrust.ForeColor = SystemColors.ControlText;
            txtStemThrust.Location = new Point(157, 14);
            txtStemThrust.Name = "txtStemThrust";
            txtStemThrust.ReadOnly = true;
            txtStemThrust.Size = new Size(133, 21);
            txtStemThrust.TabIndex = 27;
            txtStemThrust.TextChanged += new EventHandler(txtStemThrust_TextChanged);
            // 
            // lblStemThrust
            // 
            lblStemThrust.AutoSize = true;
            lblStemThrust.ForeColor = SystemColors.ControlText;
            lblStemThrust.Location = new Point(9, 17);
            lblStemThrust.Name = "lblStemThrust";
            lblStemThrust.Size = new Size(81, 13);
            lblStemThrust.TabIndex = 71;
            lblStemThrust.Text = "Stem Thrust ";
            // 
            // lbltrave
            // 
            lbltrave.AutoSize = true;
            lbltrave.ForeColor = SystemColors.ControlText;
            lbltrave.Location = new Point(9, 44);
            lbltrave.Name = "lbltrave";
            lbltrave.Size = new Size(85, 13);
            lbltrave.TabIndex = 69;
            lbltrave.Text = "Travel/Stroke";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txt_otherTrimChar);
            groupBox1.Controls.Add(cboFlowDirection);
            groupBox1.Controls.Add(txtOrderCode);
            groupBox1.Controls.Add(lblOrderCode);
            groupBox1.Controls.Add(lblFlowDirection);
            groupBox1.Controls.Add(cboTrimControl);
            groupBox1.Controls.Add(lblActTrimControl);
            groupBox1.Controls.Add(txtValveModel);
            groupBox1.Controls.Add(lblValveModel);
            groupBox1.Controls.Add(lblValveSize);
            groupBox1.Controls.Add(lblTrimSize);
            groupBox1.Controls.Add(cboValveSize);
            groupBox1.Controls.Add(cboTrimSize);
            groupBox1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            groupBox1.Location = new Point(384, 9);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(381, 172);
            groupBox1.TabIndex = 57;
            groupBox1.TabStop = false;
            // 
            // txt_otherTrimChar
            // 
            txt_otherTrimChar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_otherTrimChar.Location = new Point(157, 117);
            txt_otherTrimChar.Name = "txt_otherTrimChar";
            txt_otherTrimChar.Size = new Size(197, 21);
            txt_otherTrimChar.TabIndex = 96;
            // 
            // cboFlowDirection
            // 
            cboFlowDirection.AddItemSeparator = ';';
            cboFlowDirection.Caption = "";
            cboFlowDirection.CaptionHeight = 17;
            cboFlowDirection.CharacterCasing = CharacterCasing.Normal;
            cboFlowDirection.ColumnCaptionHeight = 17;
            cboFlowDirection.ColumnFooterHeight = 17;
            cboFlowDirection.ColumnHeaders = false;
            cboFlowDirection.ComboStyle = ComboStyleEnum.DropdownList;
            cboFlowDirection.DeadAreaBackColor = Color.Empty;
            cboFlowDirection.EditorBackColor = Color.Gainsboro;
            cboFlowDirection.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboFlowDirection.EditorForeColor = SystemColors.WindowText;
            cboFlowDirection.ExtendRightColumn = true;
            cboFlowDirection.Images.Add(((Image)(resources.GetObject("cboFlowDirection.Images"))));
            cboFlowDirection.ItemHeight = 15;
            cboFlowDirection.Location = new Point(157, 143);
            cboFlowDirection.MatchEntryTimeout = 2000L;
            cboFlowDirection.MaxDropDownItems = 5;
            cboFlowDirection.MaxLength = 32767;
            cboFlowDirection.MouseCursor = Cursors.Default;
            cboFlowDirection.Name = "cboFlowDirection";
            cboFlowDirection.RowDivider.Style = LineStyleEnum.None;
            cboFlowDirection.RowSubDividerColor = Color.DarkGray;
            cboFlowDirection.Size = new Size(212, 22);
            cboFlowDirection.TabIndex = 20;
            cboFlowDirection.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboFlowDirection.TextChanged += new EventHandler(cboFlowDirection_TextChanged);
            cboFlowDirection.PropBag = resources.GetString("cboFlowDirection.PropBag");
            // 
            // txtOrderCode
            // 
            txtOrderCode.BackColor = Color.Gainsboro;
            txtOrderCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOrderCode.ForeColor = SystemColors.ControlText;
            txtOrderCode.Location = new Point(157, 14);
            txtOrderCode.Name = "txtOrderCode";
            txtOrderCode.ReadOnly = true;
            txtOrderCode.Size = new Size(212, 21);
            txtOrderCode.TabIndex = 15;
            // 
            // lblOrderCode
            // 
            lblOrderCode.AutoSize = true;
            lblOrderCode.ForeColor = SystemColors.ControlText;
            lblOrderCode.Location = new Point(7, 17);
            lblOrderCode.Name = "lblOrderCode";
            lblOrderCode.Size = new Size(74, 13);
            lblOrderCode.TabIndex = 88;
            lblOrderCode.Text = "Order Code";
            // 
            // lblFlowDirection
            // 
            lblFlowDirection.AutoSize = true;
            lblFlowDirection.ForeColor = SystemColors.ControlText;
            lblFlowDirection.Location = new Point(7, 148);
            lblFlowDirection.Name = "lblFlowDirection";
            lblFlowDirection.Size = new Size(87, 13);
            lblFlowDirection.TabIndex = 95;
            lblFlowDirection.Text = "Flow Direction";
            // 
            // cboTrimControl
            // 
            cboTrimControl.AddItemSeparator = ';';
            cboTrimControl.Caption = "";
            cboTrimControl.CaptionHeight = 17;
            cboTrimControl.CharacterCasing = CharacterCasing.Normal;
            cboTrimControl.ColumnCaptionHeight = 17;
            cboTrimControl.ColumnFooterHeight = 17;
            cboTrimControl.ColumnHeaders = false;
            cboTrimControl.ComboStyle = ComboStyleEnum.DropdownList;
            cboTrimControl.DeadAreaBackColor = Color.Empty;
            cboTrimControl.EditorBackColor = Color.Gainsboro;
            cboTrimControl.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboTrimControl.EditorForeColor = SystemColors.WindowText;
            cboTrimControl.ExtendRightColumn = true;
            cboTrimControl.Images.Add(((Image)(resources.GetObject("cboTrimControl.Images"))));
            cboTrimControl.ItemHeight = 15;
            cboTrimControl.Location = new Point(157, 116);
            cboTrimControl.MatchEntryTimeout = 2000L;
            cboTrimControl.MaxDropDownItems = 5;
            cboTrimControl.MaxLength = 32767;
            cboTrimControl.MouseCursor = Cursors.Default;
            cboTrimControl.Name = "cboTrimControl";
            cboTrimControl.RowDivider.Style = LineStyleEnum.None;
            cboTrimControl.RowSubDividerColor = Color.DarkGray;
            cboTrimControl.Size = new Size(212, 22);
            cboTrimControl.TabIndex = 19;
            cboTrimControl.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboTrimControl.TextChanged += new EventHandler(cboTrimControl_TextChanged);
            cboTrimControl.PropBag = resources.GetString("cboTrimControl.PropBag");
            // 
            // lblActTrimControl
            // 
            lblActTrimControl.AutoSize = true;
            lblActTrimControl.ForeColor = SystemColors.ControlText;
            lblActTrimControl.Location = new Point(7, 121);
            lblActTrimControl.Name = "lblActTrimControl";
            lblActTrimControl.Size = new Size(93, 13);
            lblActTrimControl.TabIndex = 92;
            lblActTrimControl.Text = "Char. (Control)";
            // 
            // txtValveModel
            // 
            txtValveModel.BackColor = Color.Gainsboro;
            txtValveModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtValveModel.ForeColor = SystemColors.ControlText;
            txtValveModel.Location = new Point(157, 38);
            txtValveModel.Name = "txtValveModel";
            txtValveModel.ReadOnly = true;
            txtValveModel.Size = new Size(212, 21);
            txtValveModel.TabIndex = 16;
            txtValveModel.TextChanged += new EventHandler(txtValveModel_TextChanged);
            // 
            // lblValveModel
            // 
            lblValveModel.AutoSize = true;
            lblValveModel.ForeColor = SystemColors.ControlText;
            lblValveModel.Location = new Point(7, 41);
            lblValveModel.Name = "lblValveModel";
            lblValveModel.Size = new Size(79, 13);
            lblValveModel.TabIndex = 92;
            lblValveModel.Text = "Valve Model ";
            // 
            // lblValveSize
            // 
            lblValveSize.AutoSize = true;
            lblValveSize.ForeColor = SystemColors.ControlText;
            lblValveSize.Location = new Point(7, 67);
            lblValveSize.Name = "lblValveSize";
            lblValveSize.Size = new Size(70, 13);
            lblValveSize.TabIndex = 90;
            lblValveSize.Text = "Valve Size ";
            // 
            // lblTrimSize
            // 
            lblTrimSize.AutoSize = true;
            lblTrimSize.ForeColor = SystemColors.ControlText;
            lblTrimSize.Location = new Point(7, 94);
            lblTrimSize.Name = "lblTrimSize";
            lblTrimSize.Size = new Size(64, 13);
            lblTrimSize.TabIndex = 86;
            lblTrimSize.Text = "Trim Size ";
            // 
            // cboValveSize
            // 
            cboValveSize.AddItemSeparator = ';';
            cboValveSize.Caption = "";
            cboValveSize.CaptionHeight = 17;
            cboValveSize.CharacterCasing = CharacterCasing.Normal;
            cboValveSize.ColumnCaptionHeight = 17;
            cboValveSize.ColumnFooterHeight = 17;
            cboValveSize.ComboStyle = ComboStyleEnum.DropdownList;
            cboValveSize.DeadAreaBackColor = Color.Empty;
            cboValveSize.EditorBackColor = Color.Gainsboro;
            cboValveSize.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboValveSize.EditorForeColor = SystemColors.WindowText;
            cboValveSize.Images.Add(((Image)(resources.GetObject("cboValveSize.Images"))));
            cboValveSize.ItemHeight = 15;
            cboValveSize.Location = new Point(157, 62);
            cboValveSize.MatchEntryTimeout = 2000L;
            cboValveSize.MaxDropDownItems = 5;
            cboValveSize.MaxLength = 32767;
            cboValveSize.MouseCursor = Cursors.Default;
            cboValveSize.Name = "cboValveSize";
            cboValveSize.RowDivider.Style = LineStyleEnum.None;
            cboValveSize.RowSubDividerColor = Color.DarkGray;
            cboValveSize.Size = new Size(212, 22);
            cboValveSize.TabIndex = 17;
            cboValveSize.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboValveSize.TextChanged += new EventHandler(cboValveSize_TextChanged);
            cboValveSize.PropBag = resources.GetString("cboValveSize.PropBag");
            // 
            // cboTrimSize
            // 
            cboTrimSize.AddItemSeparator = ';';
            cboTrimSize.Caption = "";
            cboTrimSize.CaptionHeight = 17;
            cboTrimSize.CharacterCasing = CharacterCasing.Normal;
            cboTrimSize.ColumnCaptionHeight = 17;
            cboTrimSize.ColumnFooterHeight = 17;
            cboTrimSize.ComboStyle = ComboStyleEnum.DropdownList;
            cboTrimSize.DeadAreaBackColor = Color.Empty;
            cboTrimSize.EditorBackColor = Color.Gainsboro;
            cboTrimSize.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboTrimSize.EditorForeColor = SystemColors.WindowText;
            cboTrimSize.Images.Add(((Image)(resources.GetObject("cboTrimSize.Images"))));
            cboTrimSize.ItemHeight = 15;
            cboTrimSize.Location = new Point(157, 89);
            cboTrimSize.MatchEntryTimeout = 2000L;
            cboTrimSize.MaxDropDownItems = 5;
            cboTrimSize.MaxLength = 32767;
            cboTrimSize.MouseCursor = Cursors.Default;
            cboTrimSize.Name = "cboTrimSize";
            cboTrimSize.RowDivider.Style = LineStyleEnum.None;
            cboTrimSize.RowSubDividerColor = Color.DarkGray;
            cboTrimSize.Size = new Size(212, 22);
            cboTrimSize.TabIndex = 18;
            cboTrimSize.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboTrimSize.TextChanged += new EventHandler(cboTrimSize_TextChanged);
            cboTrimSize.PropBag = resources.GetString("cboTrimSize.PropBag");
            // 
            // grpReference
            // 
            grpReference.Controls.Add(txtSafetyFactor);
            grpReference.Controls.Add(lblSafetyFactor);
            grpReference.Controls.Add(cboAct3100Span);
            grpReference.Controls.Add(lblspan);
            grpReference.Controls.Add(txtECUElectrical_Other);
            grpReference.Controls.Add(cboActStroke);
            grpReference.Controls.Add(lblActStroke);
            grpReference.Controls.Add(cboECUElectrical);
            grpReference.Controls.Add(cboActMake);
            grpReference.Controls.Add(lblActMake);
            grpReference.Controls.Add(txt_ECUOtherElec);
            grpReference.Controls.Add(txt_OtherSpringPnu);
            grpReference.Controls.Add(txt_OtherSpanPnu);
            grpReference.Controls.Add(txt_OtherModelPnu);
            grpReference.Controls.Add(txt_OtherActSizePnu);
            grpReference.Controls.Add(cboActSrokeTime);
            grpReference.Controls.Add(cboPowerSupply);
            grpReference.Controls.Add(cboECU);
            grpReference.Controls.Add(lblECU);
            grpReference.Controls.Add(txtActType);
            grpReference.Controls.Add(cboOrientation);
            grpReference.Controls.Add(lblOrientation);
            grpReference.Controls.Add(cboSpringRange);
            grpReference.Controls.Add(lblSpringRange);
            grpReference.Controls.Add(cboActuatorAction);
            grpReference.Controls.Add(lblActuatorAction);
            grpReference.Controls.Add(cboOnIncrSignal);
            grpReference.Controls.Add(lblLockinLastPosition);
            grpReference.Controls.Add(cboSpringNo);
            grpReference.Controls.Add(lblSpringNo);
            grpReference.Controls.Add(lblMinAirUOM);
            grpReference.Controls.Add(cboActuatorModel);
            grpReference.Controls.Add(lblMaxAirUOM);
            grpReference.Controls.Add(lblActuatorModelNo);
            grpReference.Controls.Add(cboHODRequired);
            grpReference.Controls.Add(cboActSize);
            grpReference.Controls.Add(cboService);
            grpReference.Controls.Add(lblLeakage);
            grpReference.Controls.Add(cboFailPosition);
            grpReference.Controls.Add(cboShutOffClass);
            grpReference.Controls.Add(cboActuatorType);
            grpReference.Controls.Add(lblHodRequired);
            grpReference.Controls.Add(lblActuatorSize);
            grpReference.Controls.Add(lblService);
            grpReference.Controls.Add(lblFailPosition);
            grpReference.Controls.Add(lblActuatorType);
            grpReference.Controls.Add(txtMaxAir);
            grpReference.Controls.Add(txtMinAir);
            grpReference.Controls.Add(lblAvailMinAirSupply);
            grpReference.Controls.Add(lblAvailMaxAirSupply);
            grpReference.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            grpReference.Location = new Point(8, 9);
            grpReference.Name = "grpReference";
            grpReference.Size = new Size(369, 434);
            grpReference.TabIndex = 56;
            grpReference.TabStop = false;
            // 
            // txtSafetyFactor
            // 
            txtSafetyFactor.BackColor = Color.White;
            txtSafetyFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSafetyFactor.ForeColor = SystemColors.ControlText;
            txtSafetyFactor.Location = new Point(168, 407);
            txtSafetyFactor.Name = "txtSafetyFactor";
            txtSafetyFactor.Size = new Size(81, 21);
            txtSafetyFactor.TabIndex = 121;
            txtSafetyFactor.TextAlign = HorizontalAlignment.Right;
            txtSafetyFactor.Visible = false;
            txtSafetyFactor.TextChanged += new EventHandler(txtSafetyFactor_TextChanged);
            txtSafetyFactor.KeyPress += new KeyPressEventHandler(txtSafetyFactor_KeyPress);
            // 
            // lblSafetyFactor
            // 
            lblSafetyFactor.AutoSize = true;
            lblSafetyFactor.ForeColor = SystemColors.ControlText;
            lblSafetyFactor.Location = new Point(4, 412);
            lblSafetyFactor.Name = "lblSafetyFactor";
            lblSafetyFactor.Size = new Size(82, 13);
            lblSafetyFactor.TabIndex = 120;
            lblSafetyFactor.Text = "Safety Factor";
            lblSafetyFactor.Visible = false;
            // 
            // cboAct3100Span
            // 
            cboAct3100Span.AddItemSeparator = ';';
            cboAct3100Span.Caption = "";
            cboAct3100Span.CaptionHeight = 17;
            cboAct3100Span.CellTipsDelay = 100;
            cboAct3100Span.CharacterCasing = CharacterCasing.Normal;
            cboAct3100Span.ColumnCaptionHeight = 17;
            cboAct3100Span.ColumnFooterHeight = 17;
            cboAct3100Span.ComboStyle = ComboStyleEnum.DropdownList;
            cboAct3100Span.DeadAreaBackColor = Color.Empty;
            cboAct3100Span.EditorBackColor = SystemColors.Window;
            cboAct3100Span.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboAct3100Span.EditorForeColor = SystemColors.WindowText;
            cboAct3100Span.ExtendRightColumn = true;
            cboAct3100Span.Images.Add(((Image)(resources.GetObject("cboAct3100Span.Images"))));
            cboAct3100Span.ItemHeight = 15;
            cboAct3100Span.Location = new Point(169, 272);
            cboAct3100Span.MatchEntryTimeout = 2000L;
            cboAct3100Span.MaxDropDownItems = 5;
            cboAct3100Span.MaxLength = 32767;
            cboAct3100Span.MouseCursor = Cursors.Default;
            cboAct3100Span.Name = "cboAct3100Span";
            cboAct3100Span.RowDivider.Style = LineStyleEnum.None;
            cboAct3100Span.RowSubDividerColor = Color.DarkGray;
            cboAct3100Span.Size = new Size(176, 22);
            cboAct3100Span.TabIndex = 119;
            cboAct3100Span.Visible = false;
            cboAct3100Span.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboAct3100Span.TextChanged += new EventHandler(cboAct3100Span_TextChanged);
            cboAct3100Span.PropBag = resources.GetString("cboAct3100Span.PropBag");
            // 
            // lblspan
            // 
            lblspan.AutoSize = true;
            lblspan.ForeColor = SystemColors.ControlText;
            lblspan.Location = new Point(4, 277);
            lblspan.Name = "lblspan";
            lblspan.Size = new Size(40, 13);
            lblspan.TabIndex = 118;
            lblspan.Text = "Span ";
            // 
            // txtECUElectrical_Other
            // 
            txtECUElectrical_Other.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtECUElectrical_Other.Location = new Point(260, 407);
            txtECUElectrical_Other.MaxLength = 70;
            txtECUElectrical_Other.Name = "txtECUElectrical_Other";
            txtECUElectrical_Other.Size = new Size(69, 21);
            txtECUElectrical_Other.TabIndex = 112;
            txtECUElectrical_Other.Visible = false;
            // 
            // cboActStroke
            // 
            cboActStroke.AddItemSeparator = ';';
            cboActStroke.Caption = "";
            cboActStroke.CaptionHeight = 17;
            cboActStroke.CharacterCasing = CharacterCasing.Normal;
            cboActStroke.ColumnCaptionHeight = 17;
            cboActStroke.ColumnFooterHeight = 17;
            cboActStroke.ColumnHeaders = false;
            cboActStroke.ComboStyle = ComboStyleEnum.DropdownList;
            cboActStroke.DeadAreaBackColor = Color.Empty;
            cboActStroke.EditorBackColor = Color.Gainsboro;
            cboActStroke.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActStroke.EditorForeColor = SystemColors.WindowText;
            cboActStroke.Enabled = false;
            cboActStroke.ExtendRightColumn = true;
            cboActStroke.Images.Add(((Image)(resources.GetObject("cboActStroke.Images"))));
            cboActStroke.ItemHeight = 15;
            cboActStroke.Location = new Point(169, 299);
            cboActStroke.MatchEntryTimeout = 2000L;
            cboActStroke.MaxDropDownItems = 15;
            cboActStroke.MaxLength = 32767;
            cboActStroke.MouseCursor = Cursors.Default;
            cboActStroke.Name = "cboActStroke";
            cboActStroke.RowDivider.Style = LineStyleEnum.None;
            cboActStroke.RowSubDividerColor = Color.DarkGray;
            cboActStroke.Size = new Size(176, 22);
            cboActStroke.TabIndex = 115;
            cboActStroke.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActStroke.Open += new OpenEventHandler(cboActStroke_Open);
            cboActStroke.TextChanged += new EventHandler(cboActStroke_TextChanged);
            cboActStroke.PropBag = resources.GetString("cboActStroke.PropBag");
            // 
            // lblActStroke
            // 
            lblActStroke.ForeColor = SystemColors.ControlText;
            lblActStroke.Location = new Point(2, 303);
            lblActStroke.Name = "lblActStroke";
            lblActStroke.Size = new Size(160, 27);
            lblActStroke.TabIndex = 114;
            lblActStroke.Text = "Actuator Stroke(mm)";
            // 
            // cboECUElectrical
            // 
            cboECUElectrical.AddItemSeparator = ';';
            cboECUElectrical.Caption = "";
            cboECUElectrical.CaptionHeight = 17;
            cboECUElectrical.CellTips = CellTipEnum.Floating;
            cboECUElectrical.CellTipsDelay = 100;
            cboECUElectrical.CharacterCasing = CharacterCasing.Normal;
            cboECUElectrical.ColumnCaptionHeight = 17;
            cboECUElectrical.ColumnFooterHeight = 17;
            cboECUElectrical.ComboStyle = ComboStyleEnum.DropdownList;
            cboECUElectrical.DeadAreaBackColor = Color.Empty;
            cboECUElectrical.EditorBackColor = SystemColors.Window;
            cboECUElectrical.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboECUElectrical.EditorForeColor = SystemColors.WindowText;
            cboECUElectrical.ExtendRightColumn = true;
            cboECUElectrical.Images.Add(((Image)(resources.GetObject("cboECUElectrical.Images"))));
            cboECUElectrical.ItemHeight = 15;
            cboECUElectrical.Location = new Point(259, 406);
            cboECUElectrical.MatchEntryTimeout = 2000L;
            cboECUElectrical.MaxDropDownItems = 5;
            cboECUElectrical.MaxLength = 32767;
            cboECUElectrical.MouseCursor = Cursors.Default;
            cboECUElectrical.Name = "cboECUElectrical";
            cboECUElectrical.RowDivider.Style = LineStyleEnum.None;
            cboECUElectrical.RowSubDividerColor = Color.DarkGray;
            cboECUElectrical.Size = new Size(86, 22);
            cboECUElectrical.TabIndex = 111;
            cboECUElectrical.Visible = false;
            cboECUElectrical.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboECUElectrical.PropBag = resources.GetString("cboECUElectrical.PropBag");
            // 
            // cboActMake
            // 
            cboActMake.AddItemSeparator = ';';
            cboActMake.Caption = "";
            cboActMake.CaptionHeight = 17;
            cboActMake.CharacterCasing = CharacterCasing.Normal;
            cboActMake.ColumnCaptionHeight = 17;
            cboActMake.ColumnFooterHeight = 17;
            cboActMake.ColumnHeaders = false;
            cboActMake.ComboStyle = ComboStyleEnum.DropdownList;
            cboActMake.DeadAreaBackColor = Color.Empty;
            cboActMake.EditorBackColor = SystemColors.Window;
            cboActMake.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActMake.EditorForeColor = SystemColors.WindowText;
            cboActMake.ExtendRightColumn = true;
            cboActMake.Images.Add(((Image)(resources.GetObject("cboActMake.Images"))));
            cboActMake.ItemHeight = 15;
            cboActMake.Location = new Point(169, 12);
            cboActMake.MatchEntryTimeout = 2000L;
            cboActMake.MaxDropDownItems = 5;
            cboActMake.MaxLength = 32767;
            cboActMake.MouseCursor = Cursors.Default;
            cboActMake.Name = "cboActMake";
            cboActMake.RowDivider.Style = LineStyleEnum.None;
            cboActMake.RowSubDividerColor = Color.DarkGray;
            cboActMake.Size = new Size(176, 22);
            cboActMake.TabIndex = 111;
            cboActMake.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActMake.TextChanged += new EventHandler(cboActMake_TextChanged);
            cboActMake.PropBag = resources.GetString("cboActMake.PropBag");
            // 
            // lblActMake
            // 
            lblActMake.AutoSize = true;
            lblActMake.ForeColor = SystemColors.ControlText;
            lblActMake.Location = new Point(2, 17);
            lblActMake.Name = "lblActMake";
            lblActMake.Size = new Size(89, 13);
            lblActMake.TabIndex = 112;
            lblActMake.Text = "Actuator Make";
            // 
            // txt_ECUOtherElec
            // 
            txt_ECUOtherElec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_ECUOtherElec.Location = new Point(169, 406);
            txt_ECUOtherElec.MaxLength = 70;
            txt_ECUOtherElec.Name = "txt_ECUOtherElec";
            txt_ECUOtherElec.Size = new Size(67, 21);
            txt_ECUOtherElec.TabIndex = 110;
            txt_ECUOtherElec.Visible = false;
            txt_ECUOtherElec.TextChanged += new EventHandler(txt_ECUOtherElec_TextChanged_1);
            // 
            // txt_OtherSpringPnu
            // 
            txt_OtherSpringPnu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_OtherSpringPnu.Location = new Point(169, 300);
            txt_OtherSpringPnu.MaxLength = 70;
            txt_OtherSpringPnu.Name = "txt_OtherSpringPnu";
            txt_OtherSpringPnu.Size = new Size(159, 21);
            txt_OtherSpringPnu.TabIndex = 106;
            txt_OtherSpringPnu.TextChanged += new EventHandler(txt_OtherSpringPnu_TextChanged_1);
            // 
            // txt_OtherSpanPnu
            // 
            txt_OtherSpanPnu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_OtherSpanPnu.Location = new Point(169, 273);
            txt_OtherSpanPnu.MaxLength = 70;
            txt_OtherSpanPnu.Name = "txt_OtherSpanPnu";
            txt_OtherSpanPnu.Size = new Size(159, 21);
            txt_OtherSpanPnu.TabIndex = 105;
            txt_OtherSpanPnu.TextChanged += new EventHandler(txt_OtherSpanPnu_TextChanged_1);
            // 
            // txt_OtherModelPnu
            // 
            txt_OtherModelPnu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_OtherModelPnu.Location = new Point(169, 381);
            txt_OtherModelPnu.MaxLength = 70;
            txt_OtherModelPnu.Name = "txt_OtherModelPnu";
            txt_OtherModelPnu.Size = new Size(159, 21);
            txt_OtherModelPnu.TabIndex = 109;
            txt_OtherModelPnu.TextChanged += new EventHandler(txt_OtherModelPnu_TextChanged_1);
            // 
            // txt_OtherActSizePnu
            // 
            txt_OtherActSizePnu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_OtherActSizePnu.Location = new Point(169, 246);
            txt_OtherActSizePnu.MaxLength = 70;
            txt_OtherActSizePnu.Name = "txt_OtherActSizePnu";
            txt_OtherActSizePnu.Size = new Size(159, 21);
            txt_OtherActSizePnu.TabIndex = 100;
            txt_OtherActSizePnu.TextChanged += new EventHandler(txt_OtherActSizePnu_TextChanged_1);
            // 
            // cboActSrokeTime
            // 
            cboActSrokeTime.AddItemSeparator = ';';
            cboActSrokeTime.Caption = "";
            cboActSrokeTime.CaptionHeight = 17;
            cboActSrokeTime.CellTipsDelay = 100;
            cboActSrokeTime.CharacterCasing = CharacterCasing.Normal;
            cboActSrokeTime.ColumnCaptionHeight = 17;
            cboActSrokeTime.ColumnFooterHeight = 17;
            cboActSrokeTime.ComboStyle = ComboStyleEnum.DropdownList;
            cboActSrokeTime.DeadAreaBackColor = Color.Empty;
            cboActSrokeTime.EditorBackColor = SystemColors.Window;
            cboActSrokeTime.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActSrokeTime.EditorForeColor = SystemColors.WindowText;
            cboActSrokeTime.ExtendRightColumn = true;
            cboActSrokeTime.Images.Add(((Image)(resources.GetObject("cboActSrokeTime.Images"))));
            cboActSrokeTime.ItemHeight = 15;
            cboActSrokeTime.Location = new Point(169, 299);
            cboActSrokeTime.MatchEntryTimeout = 2000L;
            cboActSrokeTime.MaxDropDownItems = 5;
            cboActSrokeTime.MaxLength = 32767;
            cboActSrokeTime.MouseCursor = Cursors.Default;
            cboActSrokeTime.Name = "cboActSrokeTime";
            cboActSrokeTime.RowDivider.Style = LineStyleEnum.None;
            cboActSrokeTime.RowSubDividerColor = Color.DarkGray;
            cboActSrokeTime.Size = new Size(176, 22);
            cboActSrokeTime.TabIndex = 97;
            cboActSrokeTime.Visible = false;
            cboActSrokeTime.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActSrokeTime.TextChanged += new EventHandler(cboActSrokeTime_TextChanged);
            cboActSrokeTime.PropBag = resources.GetString("cboActSrokeTime.PropBag");
            // 
            // cboPowerSupply
            // 
            cboPowerSupply.AddItemSeparator = ';';
            cboPowerSupply.Caption = "";
            cboPowerSupply.CaptionHeight = 17;
            cboPowerSupply.CellTipsDelay = 100;
            cboPowerSupply.CharacterCasing = CharacterCasing.Normal;
            cboPowerSupply.ColumnCaptionHeight = 17;
            cboPowerSupply.ColumnFooterHeight = 17;
            cboPowerSupply.ComboStyle = ComboStyleEnum.DropdownList;
            cboPowerSupply.DeadAreaBackColor = Color.Empty;
            cboPowerSupply.EditorBackColor = SystemColors.Window;
            cboPowerSupply.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboPowerSupply.EditorForeColor = SystemColors.WindowText;
            cboPowerSupply.ExtendRightColumn = true;
            cboPowerSupply.Images.Add(((Image)(resources.GetObject("cboPowerSupply.Images"))));
            cboPowerSupply.ItemHeight = 15;
            cboPowerSupply.Location = new Point(169, 272);
            cboPowerSupply.MatchEntryTimeout = 2000L;
            cboPowerSupply.MaxDropDownItems = 5;
            cboPowerSupply.MaxLength = 32767;
            cboPowerSupply.MouseCursor = Cursors.Default;
            cboPowerSupply.Name = "cboPowerSupply";
            cboPowerSupply.RowDivider.Style = LineStyleEnum.None;
            cboPowerSupply.RowSubDividerColor = Color.DarkGray;
            cboPowerSupply.Size = new Size(176, 22);
            cboPowerSupply.TabIndex = 96;
            cboPowerSupply.Visible = false;
            cboPowerSupply.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboPowerSupply.TextChanged += new EventHandler(cboPowerSupply_TextChanged);
            cboPowerSupply.PropBag = resources.GetString("cboPowerSupply.PropBag");
            // 
            // cboECU
            // 
            cboECU.AddItemSeparator = ';';
            cboECU.Caption = "";
            cboECU.CaptionHeight = 17;
            cboECU.CellTips = CellTipEnum.Floating;
            cboECU.CellTipsDelay = 100;
            cboECU.CharacterCasing = CharacterCasing.Normal;
            cboECU.ColumnCaptionHeight = 17;
            cboECU.ColumnFooterHeight = 17;
            cboECU.ComboStyle = ComboStyleEnum.DropdownList;
            cboECU.DeadAreaBackColor = Color.Empty;
            cboECU.EditorBackColor = SystemColors.Window;
            cboECU.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboECU.EditorForeColor = SystemColors.WindowText;
            cboECU.ExtendRightColumn = true;
            cboECU.Images.Add(((Image)(resources.GetObject("cboECU.Images"))));
            cboECU.ItemHeight = 15;
            cboECU.Location = new Point(169, 406);
            cboECU.MatchEntryTimeout = 2000L;
            cboECU.MaxDropDownItems = 5;
            cboECU.MaxLength = 32767;
            cboECU.MouseCursor = Cursors.Default;
            cboECU.Name = "cboECU";
            cboECU.RowDivider.Style = LineStyleEnum.None;
            cboECU.RowSubDividerColor = Color.DarkGray;
            cboECU.Size = new Size(86, 22);
            cboECU.TabIndex = 94;
            cboECU.Visible = false;
            cboECU.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboECU.TextChanged += new EventHandler(cboECU_TextChanged);
            cboECU.MouseMove += new MouseEventHandler(cboECU_MouseMove);
            cboECU.PropBag = resources.GetString("cboECU.PropBag");
            // 
            // lblECU
            // 
            lblECU.AutoSize = true;
            lblECU.ForeColor = SystemColors.ControlText;
            lblECU.Location = new Point(2, 411);
            lblECU.Name = "lblECU";
            lblECU.Size = new Size(143, 13);
            lblECU.TabIndex = 95;
            lblECU.Text = "Emergency Closing Unit";
            lblECU.Visible = false;
            // 
            // txtActType
            // 
            txtActType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtActType.Location = new Point(169, 38);
            txtActType.MaxLength = 70;
            txtActType.Name = "txtActType";
            txtActType.Size = new Size(159, 21);
            txtActType.TabIndex = 93;
            txtActType.TextChanged += new EventHandler(txtActType_TextChanged);
            txtActType.MouseMove += new MouseEventHandler(txtActType_MouseMove);
            // 
            // cboOrientation
            // 
            cboOrientation.AddItemSeparator = ';';
            cboOrientation.Caption = "";
            cboOrientation.CaptionHeight = 17;
            cboOrientation.CharacterCasing = CharacterCasing.Normal;
            cboOrientation.ColumnCaptionHeight = 17;
            cboOrientation.ColumnFooterHeight = 17;
            cboOrientation.ComboStyle = ComboStyleEnum.DropdownList;
            cboOrientation.DeadAreaBackColor = Color.Empty;
            cboOrientation.EditorBackColor = SystemColors.Window;
            cboOrientation.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboOrientation.EditorForeColor = SystemColors.WindowText;
            cboOrientation.ExtendRightColumn = true;
            cboOrientation.Images.Add(((Image)(resources.GetObject("cboOrientation.Images"))));
            cboOrientation.ItemHeight = 15;
            cboOrientation.Location = new Point(169, 353);
            cboOrientation.MatchEntryTimeout = 2000L;
            cboOrientation.MaxDropDownItems = 5;
            cboOrientation.MaxLength = 32767;
            cboOrientation.MouseCursor = Cursors.Default;
            cboOrientation.Name = "cboOrientation";
            cboOrientation.RowDivider.Style = LineStyleEnum.None;
            cboOrientation.RowSubDividerColor = Color.DarkGray;
            cboOrientation.Size = new Size(176, 22);
            cboOrientation.TabIndex = 13;
            cboOrientation.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboOrientation.TextChanged += new EventHandler(cboOrientation_TextChanged);
            cboOrientation.PropBag = resources.GetString("cboOrientation.PropBag");
            // 
            // lblOrientation
            // 
            lblOrientation.AutoSize = true;
            lblOrientation.ForeColor = SystemColors.ControlText;
            lblOrientation.Location = new Point(2, 358);
            lblOrientation.Name = "lblOrientation";
            lblOrientation.Size = new Size(70, 13);
            lblOrientation.TabIndex = 92;
            lblOrientation.Text = "Orientation";
            // 
            // cboSpringRange
            // 
            cboSpringRange.AddItemSeparator = ';';
            cboSpringRange.Caption = "";
            cboSpringRange.CharacterCasing = CharacterCasing.Normal;
            cboSpringRange.ComboStyle = ComboStyleEnum.DropdownList;
            cboSpringRange.DeadAreaBackColor = Color.Empty;
            cboSpringRange.EditorBackColor = SystemColors.Window;
            cboSpringRange.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboSpringRange.EditorForeColor = SystemColors.WindowText;
            cboSpringRange.ExtendRightColumn = true;
            cboSpringRange.Images.Add(((Image)(resources.GetObject("cboSpringRange.Images"))));
            cboSpringRange.Location = new Point(169, 299);
            cboSpringRange.MatchEntryTimeout = 2000L;
            cboSpringRange.MaxDropDownItems = 5;
            cboSpringRange.MaxLength = 32767;
            cboSpringRange.MouseCursor = Cursors.Default;
            cboSpringRange.Name = "cboSpringRange";
            cboSpringRange.RowDivider.Style = LineStyleEnum.None;
            cboSpringRange.RowSubDividerColor = Color.DarkGray;
            cboSpringRange.Size = new Size(176, 22);
            cboSpringRange.TabIndex = 11;
            cboSpringRange.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboSpringRange.TextChanged += new EventHandler(cboSpringRange_TextChanged);
            cboSpringRange.PropBag = resources.GetString("cboSpringRange.PropBag");
            // 
            // lblSpringRange
            // 
            lblSpringRange.ForeColor = SystemColors.ControlText;
            lblSpringRange.Location = new Point(2, 303);
            lblSpringRange.Name = "lblSpringRange";
            lblSpringRange.Size = new Size(160, 27);
            lblSpringRange.TabIndex = 90;
            lblSpringRange.Text = "Spring Setting (Range)";
            // 
            // cboActuatorAction
            // 
            cboActuatorAction.AddItemSeparator = ';';
            cboActuatorAction.Caption = "";
            cboActuatorAction.CaptionHeight = 17;
            cboActuatorAction.CharacterCasing = CharacterCasing.Normal;
            cboActuatorAction.ColumnCaptionHeight = 17;
            cboActuatorAction.ColumnFooterHeight = 17;
            cboActuatorAction.ColumnHeaders = false;
            cboActuatorAction.ComboStyle = ComboStyleEnum.DropdownList;
            cboActuatorAction.DeadAreaBackColor = Color.Empty;
            cboActuatorAction.EditorBackColor = SystemColors.Window;
            cboActuatorAction.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActuatorAction.EditorForeColor = SystemColors.WindowText;
            cboActuatorAction.ExtendRightColumn = true;
            cboActuatorAction.Images.Add(((Image)(resources.GetObject("cboActuatorAction.Images"))));
            cboActuatorAction.ItemHeight = 15;
            cboActuatorAction.Location = new Point(169, 64);
            cboActuatorAction.MatchEntryTimeout = 2000L;
            cboActuatorAction.MaxDropDownItems = 5;
            cboActuatorAction.MaxLength = 32767;
            cboActuatorAction.MouseCursor = Cursors.Default;
            cboActuatorAction.Name = "cboActuatorAction";
            cboActuatorAction.RowDivider.Style = LineStyleEnum.None;
            cboActuatorAction.RowSubDividerColor = Color.DarkGray;
            cboActuatorAction.Size = new Size(176, 22);
            cboActuatorAction.TabIndex = 2;
            cboActuatorAction.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActuatorAction.TextChanged += new EventHandler(cboActuatorAction_TextChanged);
            cboActuatorAction.PropBag = resources.GetString("cboActuatorAction.PropBag");
            // 
            // lblActuatorAction
            // 
            lblActuatorAction.AutoSize = true;
            lblActuatorAction.ForeColor = SystemColors.ControlText;
            lblActuatorAction.Location = new Point(2, 69);
            lblActuatorAction.Name = "lblActuatorAction";
            lblActuatorAction.Size = new Size(94, 13);
            lblActuatorAction.TabIndex = 88;
            lblActuatorAction.Text = "Actuator Action";
            // 
            // cboOnIncrSignal
            // 
            cboOnIncrSignal.AddItemSeparator = ';';
            cboOnIncrSignal.Caption = "";
            cboOnIncrSignal.CaptionHeight = 17;
            cboOnIncrSignal.CharacterCasing = CharacterCasing.Normal;
            cboOnIncrSignal.ColumnCaptionHeight = 17;
            cboOnIncrSignal.ColumnFooterHeight = 17;
            cboOnIncrSignal.ComboStyle = ComboStyleEnum.DropdownList;
            cboOnIncrSignal.DeadAreaBackColor = Color.Empty;
            cboOnIncrSignal.EditorBackColor = SystemColors.Window;
            cboOnIncrSignal.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboOnIncrSignal.EditorForeColor = SystemColors.WindowText;
            cboOnIncrSignal.ExtendRightColumn = true;
            cboOnIncrSignal.Images.Add(((Image)(resources.GetObject("cboOnIncrSignal.Images"))));
            cboOnIncrSignal.ItemHeight = 15;
            cboOnIncrSignal.Location = new Point(169, 117);
            cboOnIncrSignal.MatchEntryTimeout = 2000L;
            cboOnIncrSignal.MaxDropDownItems = 5;
            cboOnIncrSignal.MaxLength = 32767;
            cboOnIncrSignal.MouseCursor = Cursors.Default;
            cboOnIncrSignal.Name = "cboOnIncrSignal";
            cboOnIncrSignal.RowDivider.Style = LineStyleEnum.None;
            cboOnIncrSignal.RowSubDividerColor = Color.DarkGray;
            cboOnIncrSignal.Size = new Size(176, 22);
            cboOnIncrSignal.TabIndex = 4;
            cboOnIncrSignal.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboOnIncrSignal.TextChanged += new EventHandler(cboOnIncrSignal_TextChanged);
            cboOnIncrSignal.PropBag = resources.GetString("cboOnIncrSignal.PropBag");
            // 
            // lblLockinLastPosition
            // 
            lblLockinLastPosition.AutoSize = true;
            lblLockinLastPosition.ForeColor = SystemColors.ControlText;
            lblLockinLastPosition.Location = new Point(2, 120);
            lblLockinLastPosition.Name = "lblLockinLastPosition";
            lblLockinLastPosition.Size = new Size(122, 13);
            lblLockinLastPosition.TabIndex = 86;
            lblLockinLastPosition.Text = "Lock in Last Position";
            // 
            // cboSpringNo
            // 
            cboSpringNo.AddItemSeparator = ';';
            cboSpringNo.Caption = "";
            cboSpringNo.CaptionHeight = 17;
            cboSpringNo.CharacterCasing = CharacterCasing.Normal;
            cboSpringNo.ColumnCaptionHeight = 17;
            cboSpringNo.ColumnFooterHeight = 17;
            cboSpringNo.ComboStyle = ComboStyleEnum.DropdownList;
            cboSpringNo.DeadAreaBackColor = Color.Empty;
            cboSpringNo.EditorBackColor = SystemColors.Window;
            cboSpringNo.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboSpringNo.EditorForeColor = SystemColors.WindowText;
            cboSpringNo.ExtendRightColumn = true;
            cboSpringNo.FetchRowStyles = true;
            cboSpringNo.Images.Add(((Image)(resources.GetObject("cboSpringNo.Images"))));
            cboSpringNo.ItemHeight = 15;
            cboSpringNo.Location = new Point(169, 272);
            cboSpringNo.MatchEntryTimeout = 2000L;
            cboSpringNo.MaxDropDownItems = 20;
            cboSpringNo.MaxLength = 32767;
            cboSpringNo.MouseCursor = Cursors.Default;
            cboSpringNo.Name = "cboSpringNo";
            cboSpringNo.RowDivider.Style = LineStyleEnum.None;
            cboSpringNo.RowSubDividerColor = Color.DarkGray;
            cboSpringNo.Size = new Size(176, 22);
            cboSpringNo.TabIndex = 10;
            cboSpringNo.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboSpringNo.FetchRowStyle += new FetchRowStyleEventHandler(cboSpringNo_FetchRowStyle);
            cboSpringNo.Open += new OpenEventHandler(cboSpringNo_Open);
            cboSpringNo.TextChanged += new EventHandler(cboSpringNo_TextChanged);
            cboSpringNo.PropBag = resources.GetString("cboSpringNo.PropBag");
            // 
            // lblSpringNo
            // 
            lblSpringNo.AutoSize = true;
            lblSpringNo.ForeColor = SystemColors.ControlText;
            lblSpringNo.Location = new Point(2, 277);
            lblSpringNo.Name = "lblSpringNo";
            lblSpringNo.Size = new Size(110, 13);
            lblSpringNo.TabIndex = 82;
            lblSpringNo.Text = "Span (Spring No.)";
            // 
            // lblMinAirUOM
            // 
            lblMinAirUOM.AutoSize = true;
            lblMinAirUOM.ForeColor = SystemColors.ControlText;
            lblMinAirUOM.Location = new Point(258, 224);
            lblMinAirUOM.Name = "lblMinAirUOM";
            lblMinAirUOM.Size = new Size(30, 13);
            lblMinAirUOM.TabIndex = 80;
            lblMinAirUOM.Text = "psig";
            // 
            // cboActuatorModel
            // 
            cboActuatorModel.AddItemSeparator = ';';
            cboActuatorModel.Caption = "";
            cboActuatorModel.CaptionHeight = 17;
            cboActuatorModel.CellTips = CellTipEnum.Floating;
            cboActuatorModel.CellTipsDelay = 100;
            cboActuatorModel.CharacterCasing = CharacterCasing.Normal;
            cboActuatorModel.ColumnCaptionHeight = 17;
            cboActuatorModel.ColumnFooterHeight = 17;
            cboActuatorModel.ComboStyle = ComboStyleEnum.DropdownList;
            cboActuatorModel.DeadAreaBackColor = Color.Empty;
            cboActuatorModel.EditorBackColor = SystemColors.Window;
            cboActuatorModel.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActuatorModel.EditorForeColor = SystemColors.WindowText;
            cboActuatorModel.ExtendRightColumn = true;
            cboActuatorModel.FetchRowStyles = true;
            cboActuatorModel.Images.Add(((Image)(resources.GetObject("cboActuatorModel.Images"))));
            cboActuatorModel.ItemHeight = 15;
            cboActuatorModel.Location = new Point(169, 380);
            cboActuatorModel.MatchEntryTimeout = 2000L;
            cboActuatorModel.MaxDropDownItems = 5;
            cboActuatorModel.MaxLength = 32767;
            cboActuatorModel.MouseCursor = Cursors.Default;
            cboActuatorModel.Name = "cboActuatorModel";
            cboActuatorModel.RowDivider.Style = LineStyleEnum.None;
            cboActuatorModel.RowSubDividerColor = Color.DarkGray;
            cboActuatorModel.Size = new Size(176, 22);
            cboActuatorModel.TabIndex = 14;
            cboActuatorModel.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActuatorModel.FetchRowStyle += new FetchRowStyleEventHandler(cboActuatorModel_FetchRowStyle);
            cboActuatorModel.TextChanged += new EventHandler(cboActuatorModel_TextChanged);
            cboActuatorModel.PropBag = resources.GetString("cboActuatorModel.PropBag");
            // 
            // lblMaxAirUOM
            // 
            lblMaxAirUOM.AutoSize = true;
            lblMaxAirUOM.ForeColor = SystemColors.ControlText;
            lblMaxAirUOM.Location = new Point(258, 201);
            lblMaxAirUOM.Name = "lblMaxAirUOM";
            lblMaxAirUOM.Size = new Size(30, 13);
            lblMaxAirUOM.TabIndex = 79;
            lblMaxAirUOM.Text = "psig";
            // 
            // lblActuatorModelNo
            // 
            lblActuatorModelNo.AutoSize = true;
            lblActuatorModelNo.ForeColor = SystemColors.ControlText;
            lblActuatorModelNo.Location = new Point(2, 385);
            lblActuatorModelNo.Name = "lblActuatorModelNo";
            lblActuatorModelNo.Size = new Size(115, 13);
            lblActuatorModelNo.TabIndex = 78;
            lblActuatorModelNo.Text = "Actuator Model No.";
            // 
            // cboHODRequired
            // 
            cboHODRequired.AddItemSeparator = ';';
            cboHODRequired.Caption = "";
            cboHODRequired.CaptionHeight = 17;
            cboHODRequired.CellTips = CellTipEnum.Floating;
            cboHODRequired.CharacterCasing = CharacterCasing.Normal;
            cboHODRequired.ColumnCaptionHeight = 17;
            cboHODRequired.ColumnFooterHeight = 17;
            cboHODRequired.ComboStyle = ComboStyleEnum.DropdownList;
            cboHODRequired.DeadAreaBackColor = Color.Empty;
            cboHODRequired.EditorBackColor = SystemColors.Window;
            cboHODRequired.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboHODRequired.EditorForeColor = SystemColors.WindowText;
            cboHODRequired.ExtendRightColumn = true;
            cboHODRequired.Images.Add(((Image)(resources.GetObject("cboHODRequired.Images"))));
            cboHODRequired.ItemHeight = 15;
            cboHODRequired.Location = new Point(169, 326);
            cboHODRequired.MatchEntryTimeout = 2000L;
            cboHODRequired.MaxDropDownItems = 50;
            cboHODRequired.MaxLength = 32767;
            cboHODRequired.MouseCursor = Cursors.Default;
            cboHODRequired.Name = "cboHODRequired";
            cboHODRequired.RowDivider.Style = LineStyleEnum.None;
            cboHODRequired.RowSubDividerColor = Color.DarkGray;
            cboHODRequired.Size = new Size(176, 22);
            cboHODRequired.TabIndex = 12;
            cboHODRequired.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboHODRequired.FetchCellTips += new FetchCellTipsEventHandler(cboHODRequired_FetchCellTips);
            cboHODRequired.TextChanged += new EventHandler(cboHODRequired_TextChanged);
            cboHODRequired.PropBag = resources.GetString("cboHODRequired.PropBag");
            // 
            // cboActSize
            // 
            cboActSize.AddItemSeparator = ';';
            cboActSize.Caption = "";
            cboActSize.CharacterCasing = CharacterCasing.Normal;
            cboActSize.ComboStyle = ComboStyleEnum.DropdownList;
            cboActSize.DeadAreaBackColor = Color.Empty;
            cboActSize.EditorBackColor = SystemColors.Window;
            cboActSize.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActSize.EditorForeColor = SystemColors.WindowText;
            cboActSize.ExtendRightColumn = true;
            cboActSize.Images.Add(((Image)(resources.GetObject("cboActSize.Images"))));
            cboActSize.Location = new Point(169, 246);
            cboActSize.MatchEntryTimeout = 2000L;
            cboActSize.MaxDropDownItems = 5;
            cboActSize.MaxLength = 32767;
            cboActSize.MouseCursor = Cursors.Default;
            cboActSize.Name = "cboActSize";
            cboActSize.RowDivider.Style = LineStyleEnum.None;
            cboActSize.RowSubDividerColor = Color.DarkGray;
            cboActSize.Size = new Size(176, 22);
            cboActSize.TabIndex = 9;
            cboActSize.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActSize.TextChanged += new EventHandler(cboActSize_TextChanged);
            cboActSize.MouseDown += new MouseEventHandler(cboActSize_MouseDown);
            cboActSize.PropBag = resources.GetString("cboActSize.PropBag");
            // 
            // cboService
            // 
            cboService.AddItemSeparator = ';';
            cboService.Caption = "";
            cboService.CaptionHeight = 17;
            cboService.CharacterCasing = CharacterCasing.Normal;
            cboService.ColumnCaptionHeight = 17;
            cboService.ColumnFooterHeight = 17;
            cboService.ComboStyle = ComboStyleEnum.DropdownList;
            cboService.DeadAreaBackColor = Color.Empty;
            cboService.EditorBackColor = SystemColors.Window;
            cboService.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboService.EditorForeColor = SystemColors.WindowText;
            cboService.ExtendRightColumn = true;
            cboService.Images.Add(((Image)(resources.GetObject("cboService.Images"))));
            cboService.ItemHeight = 15;
            cboService.Location = new Point(169, 144);
            cboService.MatchEntryTimeout = 2000L;
            cboService.MaxDropDownItems = 5;
            cboService.MaxLength = 32767;
            cboService.MouseCursor = Cursors.Default;
            cboService.Name = "cboService";
            cboService.RowDivider.Style = LineStyleEnum.None;
            cboService.RowSubDividerColor = Color.DarkGray;
            cboService.Size = new Size(176, 22);
            cboService.TabIndex = 5;
            cboService.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboService.TextChanged += new EventHandler(cboService_TextChanged);
            cboService.PropBag = resources.GetString("cboService.PropBag");
            // 
            // lblLeakage
            // 
            lblLeakage.AutoSize = true;
            lblLeakage.ForeColor = SystemColors.ControlText;
            lblLeakage.Location = new Point(2, 176);
            lblLeakage.Name = "lblLeakage";
            lblLeakage.Size = new Size(55, 13);
            lblLeakage.TabIndex = 84;
            lblLeakage.Text = "Leakage";
            // 
            // cboFailPosition
            // 
            cboFailPosition.AddItemSeparator = ';';
            cboFailPosition.Caption = "";
            cboFailPosition.CaptionHeight = 17;
            cboFailPosition.CharacterCasing = CharacterCasing.Normal;
            cboFailPosition.ColumnCaptionHeight = 17;
            cboFailPosition.ColumnFooterHeight = 17;
            cboFailPosition.ComboStyle = ComboStyleEnum.DropdownList;
            cboFailPosition.DeadAreaBackColor = Color.Empty;
            cboFailPosition.EditorBackColor = SystemColors.Window;
            cboFailPosition.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboFailPosition.EditorForeColor = SystemColors.WindowText;
            cboFailPosition.ExtendRightColumn = true;
            cboFailPosition.Images.Add(((Image)(resources.GetObject("cboFailPosition.Images"))));
            cboFailPosition.ItemHeight = 15;
            cboFailPosition.Location = new Point(169, 90);
            cboFailPosition.MatchEntryTimeout = 2000L;
            cboFailPosition.MaxDropDownItems = 5;
            cboFailPosition.MaxLength = 32767;
            cboFailPosition.MouseCursor = Cursors.Default;
            cboFailPosition.Name = "cboFailPosition";
            cboFailPosition.RowDivider.Style = LineStyleEnum.None;
            cboFailPosition.RowSubDividerColor = Color.DarkGray;
            cboFailPosition.Size = new Size(176, 22);
            cboFailPosition.TabIndex = 3;
            cboFailPosition.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboFailPosition.Open += new OpenEventHandler(cboFailPosition_Open);
            cboFailPosition.TextChanged += new EventHandler(cboFailPosition_TextChanged);
            cboFailPosition.PropBag = resources.GetString("cboFailPosition.PropBag");
            // 
            // cboShutOffClass
            // 
            cboShutOffClass.AddItemSeparator = ';';
            cboShutOffClass.Caption = "";
            cboShutOffClass.CaptionHeight = 17;
            cboShutOffClass.CharacterCasing = CharacterCasing.Normal;
            cboShutOffClass.ColumnCaptionHeight = 17;
            cboShutOffClass.ColumnFooterHeight = 17;
            cboShutOffClass.ComboStyle = ComboStyleEnum.DropdownList;
            cboShutOffClass.DeadAreaBackColor = Color.Empty;
            cboShutOffClass.EditorBackColor = SystemColors.Window;
            cboShutOffClass.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboShutOffClass.EditorForeColor = SystemColors.WindowText;
            cboShutOffClass.Images.Add(((Image)(resources.GetObject("cboShutOffClass.Images"))));
            cboShutOffClass.ItemHeight = 15;
            cboShutOffClass.Location = new Point(169, 171);
            cboShutOffClass.MatchEntryTimeout = 2000L;
            cboShutOffClass.MaxDropDownItems = 5;
            cboShutOffClass.MaxLength = 32767;
            cboShutOffClass.MouseCursor = Cursors.Default;
            cboShutOffClass.Name = "cboShutOffClass";
            cboShutOffClass.RowDivider.Style = LineStyleEnum.None;
            cboShutOffClass.RowSubDividerColor = Color.DarkGray;
            cboShutOffClass.Size = new Size(176, 22);
            cboShutOffClass.TabIndex = 6;
            cboShutOffClass.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboShutOffClass.TextChanged += new EventHandler(cboShutOffClass_TextChanged);
            cboShutOffClass.PropBag = resources.GetString("cboShutOffClass.PropBag");
            // 
            // cboActuatorType
            // 
            cboActuatorType.AddItemSeparator = ';';
            cboActuatorType.Caption = "";
            cboActuatorType.CaptionHeight = 17;
            cboActuatorType.CellTips = CellTipEnum.Floating;
            cboActuatorType.CellTipsDelay = 100;
            cboActuatorType.CharacterCasing = CharacterCasing.Normal;
            cboActuatorType.ColumnCaptionHeight = 17;
            cboActuatorType.ColumnFooterHeight = 17;
            cboActuatorType.ColumnHeaders = false;
            cboActuatorType.ComboStyle = ComboStyleEnum.DropdownList;
            cboActuatorType.DeadAreaBackColor = Color.Empty;
            cboActuatorType.EditorBackColor = SystemColors.Window;
            cboActuatorType.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActuatorType.EditorForeColor = SystemColors.WindowText;
            cboActuatorType.ExtendRightColumn = true;
            cboActuatorType.Images.Add(((Image)(resources.GetObject("cboActuatorType.Images"))));
            cboActuatorType.ItemHeight = 15;
            cboActuatorType.Location = new Point(169, 37);
            cboActuatorType.MatchEntryTimeout = 2000L;
            cboActuatorType.MaxDropDownItems = 50;
            cboActuatorType.MaxLength = 32767;
            cboActuatorType.MouseCursor = Cursors.Default;
            cboActuatorType.Name = "cboActuatorType";
            cboActuatorType.RowDivider.Style = LineStyleEnum.None;
            cboActuatorType.RowSubDividerColor = Color.DarkGray;
            cboActuatorType.Size = new Size(176, 22);
            cboActuatorType.TabIndex = 1;
            cboActuatorType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActuatorType.SelectionChangeCommitted += new EventHandler(cboActuatorType_SelectionChangeCommitted);
            cboActuatorType.TextChanged += new EventHandler(cboActuatorType_TextChanged);
            cboActuatorType.MouseMove += new MouseEventHandler(cboActuatorType_MouseMove);
            cboActuatorType.PropBag = resources.GetString("cboActuatorType.PropBag");
            // 
            // lblHodRequired
            // 
            lblHodRequired.AutoSize = true;
            lblHodRequired.ForeColor = SystemColors.ControlText;
            lblHodRequired.Location = new Point(2, 331);
            lblHodRequired.Name = "lblHodRequired";
            lblHodRequired.Size = new Size(37, 13);
            lblHodRequired.TabIndex = 61;
            lblHodRequired.Text = "HOD ";
            // 
            // lblActuatorSize
            // 
            lblActuatorSize.AutoSize = true;
            lblActuatorSize.ForeColor = SystemColors.ControlText;
            lblActuatorSize.Location = new Point(2, 251);
            lblActuatorSize.Name = "lblActuatorSize";
            lblActuatorSize.Size = new Size(83, 13);
            lblActuatorSize.TabIndex = 60;
            lblActuatorSize.Text = "Actuator Size";
            // 
            // lblService
            // 
            lblService.AutoSize = true;
            lblService.ForeColor = SystemColors.ControlText;
            lblService.Location = new Point(2, 149);
            lblService.Name = "lblService";
            lblService.Size = new Size(50, 13);
            lblService.TabIndex = 59;
            lblService.Text = "Service";
            // 
            // lblFailPosition
            // 
            lblFailPosition.AutoSize = true;
            lblFailPosition.ForeColor = SystemColors.ControlText;
            lblFailPosition.Location = new Point(2, 95);
            lblFailPosition.Name = "lblFailPosition";
            lblFailPosition.Size = new Size(73, 13);
            lblFailPosition.TabIndex = 57;
            lblFailPosition.Text = "Fail Position";
            // 
            // lblActuatorType
            // 
            lblActuatorType.AutoSize = true;
            lblActuatorType.ForeColor = SystemColors.ControlText;
            lblActuatorType.Location = new Point(2, 42);
            lblActuatorType.Name = "lblActuatorType";
            lblActuatorType.Size = new Size(86, 13);
            lblActuatorType.TabIndex = 56;
            lblActuatorType.Text = "Actuator Type";
            // 
            // txtMaxAir
            // 
            txtMaxAir.BackColor = Color.White;
            txtMaxAir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMaxAir.ForeColor = SystemColors.ControlText;
            txtMaxAir.Location = new Point(169, 198);
            txtMaxAir.Name = "txtMaxAir";
            txtMaxAir.Size = new Size(81, 21);
            txtMaxAir.TabIndex = 7;
            txtMaxAir.TextAlign = HorizontalAlignment.Right;
            txtMaxAir.TextChanged += new EventHandler(txtMaxAir_TextChanged);
            txtMaxAir.KeyPress += new KeyPressEventHandler(txtMaxAir_KeyPress);
            txtMaxAir.Leave += new EventHandler(txtMaxAir_Leave);
            // 
            // txtMinAir
            // 
            txtMinAir.BackColor = Color.White;
            txtMinAir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMinAir.ForeColor = SystemColors.ControlText;
            txtMinAir.Location = new Point(169, 222);
            txtMinAir.Name = "txtMinAir";
            txtMinAir.Size = new Size(81, 21);
            txtMinAir.TabIndex = 8;
            txtMinAir.TextAlign = HorizontalAlignment.Right;
            txtMinAir.TextChanged += new EventHandler(txtMinAir_TextChanged);
            txtMinAir.Enter += new EventHandler(txtMinAir_Enter);
            txtMinAir.KeyPress += new KeyPressEventHandler(txtMinAir_KeyPress);
            txtMinAir.Leave += new EventHandler(txtMinAir_Leave);
            // 
            // lblAvailMinAirSupply
            // 
            lblAvailMinAirSupply.AutoSize = true;
            lblAvailMinAirSupply.ForeColor = SystemColors.ControlText;
            lblAvailMinAirSupply.Location = new Point(2, 225);
            lblAvailMinAirSupply.Name = "lblAvailMinAirSupply";
            lblAvailMinAirSupply.Size = new Size(129, 13);
            lblAvailMinAirSupply.TabIndex = 56;
            lblAvailMinAirSupply.Text = "Avail. Min Air Supply ";
            // 
            // lblAvailMaxAirSupply
            // 
            lblAvailMaxAirSupply.AutoSize = true;
            lblAvailMaxAirSupply.ForeColor = SystemColors.ControlText;
            lblAvailMaxAirSupply.Location = new Point(1, 199);
            lblAvailMaxAirSupply.Name = "lblAvailMaxAirSupply";
            lblAvailMaxAirSupply.Size = new Size(129, 13);
            lblAvailMaxAirSupply.TabIndex = 55;
            lblAvailMaxAirSupply.Text = "Avail. Max Air Supply";
            // 
            // grpRTK
            // 
            grpRTK.BackColor = Color.FromArgb(234, 241, 250);
            grpRTK.Controls.Add(cboLimitSwitches);
            grpRTK.Controls.Add(cboOnIncreasingSignal);
            grpRTK.Controls.Add(cboInputSignal);
            grpRTK.Controls.Add(cboAntiCondensationHeater);
            grpRTK.Controls.Add(cboPositionFeedback);
            grpRTK.Controls.Add(lblAntiCondensationHeater);
            grpRTK.Controls.Add(label18);
            grpRTK.Controls.Add(textBox1);
            grpRTK.Controls.Add(textBox2);
            grpRTK.Controls.Add(lblLimitSwitches);
            grpRTK.Controls.Add(lblPositionFeedback);
            grpRTK.Controls.Add(lblOnIncreasingSignal);
            grpRTK.Controls.Add(lblInputSignal);
            grpRTK.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            grpRTK.Location = new Point(384, 197);
            grpRTK.Name = "grpRTK";
            grpRTK.Size = new Size(381, 149);
            grpRTK.TabIndex = 59;
            grpRTK.TabStop = false;
            grpRTK.Visible = false;
            // 
            // cboLimitSwitches
            // 
            cboLimitSwitches.AddItemSeparator = ';';
            cboLimitSwitches.Caption = "";
            cboLimitSwitches.CaptionHeight = 17;
            cboLimitSwitches.CharacterCasing = CharacterCasing.Normal;
            cboLimitSwitches.ColumnCaptionHeight = 17;
            cboLimitSwitches.ColumnFooterHeight = 17;
            cboLimitSwitches.ComboStyle = ComboStyleEnum.DropdownList;
            cboLimitSwitches.DeadAreaBackColor = Color.Empty;
            cboLimitSwitches.EditorBackColor = SystemColors.Window;
            cboLimitSwitches.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboLimitSwitches.EditorForeColor = SystemColors.WindowText;
            cboLimitSwitches.ExtendRightColumn = true;
            cboLimitSwitches.Images.Add(((Image)(resources.GetObject("cboLimitSwitches.Images"))));
            cboLimitSwitches.ItemHeight = 15;
            cboLimitSwitches.Location = new Point(157, 93);
            cboLimitSwitches.MatchEntryTimeout = 2000L;
            cboLimitSwitches.MaxDropDownItems = 5;
            cboLimitSwitches.MaxLength = 32767;
            cboLimitSwitches.MouseCursor = Cursors.Default;
            cboLimitSwitches.Name = "cboLimitSwitches";
            cboLimitSwitches.RowDivider.Style = LineStyleEnum.None;
            cboLimitSwitches.RowSubDividerColor = Color.DarkGray;
            cboLimitSwitches.Size = new Size(212, 22);
            cboLimitSwitches.TabIndex = 95;
            cboLimitSwitches.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboLimitSwitches.TextChanged += new EventHandler(cboLimitSwitches_TextChanged);
            cboLimitSwitches.PropBag = resources.GetString("cboLimitSwitches.PropBag");
            // 
            // cboOnIncreasingSignal
            // 
            cboOnIncreasingSignal.AddItemSeparator = ';';
            cboOnIncreasingSignal.Caption = "";
            cboOnIncreasingSignal.CharacterCasing = CharacterCasing.Normal;
            cboOnIncreasingSignal.ComboStyle = ComboStyleEnum.DropdownList;
            cboOnIncreasingSignal.DeadAreaBackColor = Color.Empty;
            cboOnIncreasingSignal.EditorBackColor = SystemColors.Window;
            cboOnIncreasingSignal.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboOnIncreasingSignal.EditorForeColor = SystemColors.WindowText;
            cboOnIncreasingSignal.ExtendRightColumn = true;
            cboOnIncreasingSignal.Images.Add(((Image)(resources.GetObject("cboOnIncreasingSignal.Images"))));
            cboOnIncreasingSignal.Location = new Point(157, 39);
            cboOnIncreasingSignal.MatchEntryTimeout = 2000L;
            cboOnIncreasingSignal.MaxDropDownItems = 5;
            cboOnIncreasingSignal.MaxLength = 32767;
            cboOnIncreasingSignal.MouseCursor = Cursors.Default;
            cboOnIncreasingSignal.Name = "cboOnIncreasingSignal";
            cboOnIncreasingSignal.RowDivider.Style = LineStyleEnum.None;
            cboOnIncreasingSignal.RowSubDividerColor = Color.DarkGray;
            cboOnIncreasingSignal.Size = new Size(212, 22);
            cboOnIncreasingSignal.TabIndex = 93;
            cboOnIncreasingSignal.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboOnIncreasingSignal.TextChanged += new EventHandler(cboOnIncreasingSignal_TextChanged);
            cboOnIncreasingSignal.PropBag = resources.GetString("cboOnIncreasingSignal.PropBag");
            // 
            // cboInputSignal
            // 
            cboInputSignal.AddItemSeparator = ';';
            cboInputSignal.Caption = "";
            cboInputSignal.CaptionHeight = 17;
            cboInputSignal.CharacterCasing = CharacterCasing.Normal;
            cboInputSignal.ColumnCaptionHeight = 17;
            cboInputSignal.ColumnFooterHeight = 17;
            cboInputSignal.ComboStyle = ComboStyleEnum.DropdownList;
            cboInputSignal.DeadAreaBackColor = Color.Empty;
            cboInputSignal.EditorBackColor = SystemColors.Window;
            cboInputSignal.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboInputSignal.EditorForeColor = SystemColors.WindowText;
            cboInputSignal.ExtendRightColumn = true;
            cboInputSignal.Images.Add(((Image)(resources.GetObject("cboInputSignal.Images"))));
            cboInputSignal.ItemHeight = 15;
            cboInputSignal.Location = new Point(157, 12);
            cboInputSignal.MatchEntryTimeout = 2000L;
            cboInputSignal.MaxDropDownItems = 20;
            cboInputSignal.MaxLength = 32767;
            cboInputSignal.MouseCursor = Cursors.Default;
            cboInputSignal.Name = "cboInputSignal";
            cboInputSignal.RowDivider.Style = LineStyleEnum.None;
            cboInputSignal.RowSubDividerColor = Color.DarkGray;
            cboInputSignal.Size = new Size(212, 22);
            cboInputSignal.TabIndex = 92;
            cboInputSignal.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboInputSignal.TextChanged += new EventHandler(cboInputSignal_TextChanged);
            cboInputSignal.PropBag = resources.GetString("cboInputSignal.PropBag");
            // 
            // cboAntiCondensationHeater
            // 
            cboAntiCondensationHeater.AddItemSeparator = ';';
            cboAntiCondensationHeater.Caption = "";
            cboAntiCondensationHeater.CaptionHeight = 17;
            cboAntiCondensationHeater.CellTips = CellTipEnum.Floating;
            cboAntiCondensationHeater.CellTipsDelay = 100;
            cboAntiCondensationHeater.CharacterCasing = CharacterCasing.Normal;
            cboAntiCondensationHeater.ColumnCaptionHeight = 17;
            cboAntiCondensationHeater.ColumnFooterHeight = 17;
            cboAntiCondensationHeater.ComboStyle = ComboStyleEnum.DropdownList;
            cboAntiCondensationHeater.DeadAreaBackColor = Color.Empty;
            cboAntiCondensationHeater.EditorBackColor = SystemColors.Window;
            cboAntiCondensationHeater.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboAntiCondensationHeater.EditorForeColor = SystemColors.WindowText;
            cboAntiCondensationHeater.ExtendRightColumn = true;
            cboAntiCondensationHeater.Images.Add(((Image)(resources.GetObject("cboAntiCondensationHeater.Images"))));
            cboAntiCondensationHeater.ItemHeight = 15;
            cboAntiCondensationHeater.Location = new Point(157, 120);
            cboAntiCondensationHeater.MatchEntryTimeout = 2000L;
            cboAntiCondensationHeater.MaxDropDownItems = 5;
            cboAntiCondensationHeater.MaxLength = 32767;
            cboAntiCondensationHeater.MouseCursor = Cursors.Default;
            cboAntiCondensationHeater.Name = "cboAntiCondensationHeater";
            cboAntiCondensationHeater.RowDivider.Style = LineStyleEnum.None;
            cboAntiCondensationHeater.RowSubDividerColor = Color.DarkGray;
            cboAntiCondensationHeater.Size = new Size(212, 22);
            cboAntiCondensationHeater.TabIndex = 96;
            cboAntiCondensationHeater.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboAntiCondensationHeater.TextChanged += new EventHandler(cboAntiCondensationHeater_TextChanged);
            cboAntiCondensationHeater.PropBag = resources.GetString("cboAntiCondensationHeater.PropBag");
            // 
            // cboPositionFeedback
            // 
            cboPositionFeedback.AddItemSeparator = ';';
            cboPositionFeedback.Caption = "";
            cboPositionFeedback.CaptionHeight = 17;
            cboPositionFeedback.CellTips = CellTipEnum.Floating;
            cboPositionFeedback.CharacterCasing = CharacterCasing.Normal;
            cboPositionFeedback.ColumnCaptionHeight = 17;
            cboPositionFeedback.ColumnFooterHeight = 17;
            cboPositionFeedback.ComboStyle = ComboStyleEnum.DropdownList;
            cboPositionFeedback.DeadAreaBackColor = Color.Empty;
            cboPositionFeedback.EditorBackColor = SystemColors.Window;
            cboPositionFeedback.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboPositionFeedback.EditorForeColor = SystemColors.WindowText;
            cboPositionFeedback.ExtendRightColumn = true;
            cboPositionFeedback.Images.Add(((Image)(resources.GetObject("cboPositionFeedback.Images"))));
            cboPositionFeedback.ItemHeight = 15;
            cboPositionFeedback.Location = new Point(157, 66);
            cboPositionFeedback.MatchEntryTimeout = 2000L;
            cboPositionFeedback.MaxDropDownItems = 50;
            cboPositionFeedback.MaxLength = 32767;
            cboPositionFeedback.MouseCursor = Cursors.Default;
            cboPositionFeedback.Name = "cboPositionFeedback";
            cboPositionFeedback.RowDivider.Style = LineStyleEnum.None;
            cboPositionFeedback.RowSubDividerColor = Color.DarkGray;
            cboPositionFeedback.Size = new Size(212, 22);
            cboPositionFeedback.TabIndex = 94;
            cboPositionFeedback.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboPositionFeedback.TextChanged += new EventHandler(cboPositionFeedback_TextChanged);
            cboPositionFeedback.PropBag = resources.GetString("cboPositionFeedback.PropBag");
            // 
            // lblAntiCondensationHeater
            // 
            lblAntiCondensationHeater.AutoSize = true;
            lblAntiCondensationHeater.ForeColor = SystemColors.ControlText;
            lblAntiCondensationHeater.Location = new Point(8, 125);
            lblAntiCondensationHeater.Name = "lblAntiCondensationHeater";
            lblAntiCondensationHeater.Size = new Size(110, 13);
            lblAntiCondensationHeater.TabIndex = 91;
            lblAntiCondensationHeater.Text = "Anti-Cond. Heater";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(296, 149);
            label18.Name = "label18";
            label18.Size = new Size(23, 13);
            label18.TabIndex = 82;
            label18.Text = "psi";
            label18.Visible = false;
            // 
            // textBox1
            // 
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox1.Location = new Point(82, 251);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(87, 21);
            textBox1.TabIndex = 78;
            textBox1.Visible = false;
            // 
            // textBox2
            // 
            textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox2.Location = new Point(202, 251);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(87, 21);
            textBox2.TabIndex = 77;
            textBox2.Visible = false;
            // 
            // lblLimitSwitches
            // 
            lblLimitSwitches.AutoSize = true;
            lblLimitSwitches.ForeColor = SystemColors.ControlText;
            lblLimitSwitches.Location = new Point(8, 98);
            lblLimitSwitches.Name = "lblLimitSwitches";
            lblLimitSwitches.Size = new Size(88, 13);
            lblLimitSwitches.TabIndex = 75;
            lblLimitSwitches.Text = "Limit Switches";
            // 
            // lblPositionFeedback
            // 
            lblPositionFeedback.AutoSize = true;
            lblPositionFeedback.ForeColor = SystemColors.ControlText;
            lblPositionFeedback.Location = new Point(7, 71);
            lblPositionFeedback.Name = "lblPositionFeedback";
            lblPositionFeedback.Size = new Size(109, 13);
            lblPositionFeedback.TabIndex = 72;
            lblPositionFeedback.Text = "Position Feedback";
            // 
            // lblOnIncreasingSignal
            // 
            lblOnIncreasingSignal.AutoSize = true;
            lblOnIncreasingSignal.ForeColor = SystemColors.ControlText;
            lblOnIncreasingSignal.Location = new Point(7, 44);
            lblOnIncreasingSignal.Name = "lblOnIncreasingSignal";
            lblOnIncreasingSignal.Size = new Size(126, 13);
            lblOnIncreasingSignal.TabIndex = 53;
            lblOnIncreasingSignal.Text = "On Increasing Signal";
            // 
            // lblInputSignal
            // 
            lblInputSignal.AutoSize = true;
            lblInputSignal.ForeColor = SystemColors.ControlText;
            lblInputSignal.Location = new Point(7, 17);
            lblInputSignal.Name = "lblInputSignal";
            lblInputSignal.Size = new Size(76, 13);
            lblInputSignal.TabIndex = 52;
            lblInputSignal.Text = "Input Signal";
            // 
            // grpCalculations
            // 
            grpCalculations.Controls.Add(lblMinReqAirPressUOM);
            grpCalculations.Controls.Add(lblFinalBenchUOM);
            grpCalculations.Controls.Add(lblInitialBenchUOM);
            grpCalculations.Controls.Add(lblSpanUOM);
            grpCalculations.Controls.Add(lblMaxAlllowPressUOM);
            grpCalculations.Controls.Add(txtActCode);
            grpCalculations.Controls.Add(txtEffArea);
            grpCalculations.Controls.Add(txtFinalBenchSet);
            grpCalculations.Controls.Add(txtInitialBenchSet);
            grpCalculations.Controls.Add(lblFinalBenchSet);
            grpCalculations.Controls.Add(lblInitialBenchSet);
            grpCalculations.Controls.Add(txtSpan);
            grpCalculations.Controls.Add(label35);
            grpCalculations.Controls.Add(txtMaxAllowAirPress);
            grpCalculations.Controls.Add(lblMinReqAirPress);
            grpCalculations.Controls.Add(lblMaxAllowAirPress);
            grpCalculations.Controls.Add(txtMinReqAirPress);
            grpCalculations.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            grpCalculations.Location = new Point(386, 185);
            grpCalculations.Name = "grpCalculations";
            grpCalculations.Size = new Size(378, 147);
            grpCalculations.TabIndex = 58;
            grpCalculations.TabStop = false;
            // 
            // lblMinReqAirPressUOM
            // 
            lblMinReqAirPressUOM.AutoSize = true;
            lblMinReqAirPressUOM.ForeColor = SystemColors.ControlText;
            lblMinReqAirPressUOM.Location = new Point(298, 62);
            lblMinReqAirPressUOM.Name = "lblMinReqAirPressUOM";
            lblMinReqAirPressUOM.Size = new Size(30, 13);
            lblMinReqAirPressUOM.TabIndex = 90;
            lblMinReqAirPressUOM.Text = "psig";
            // 
            // lblFinalBenchUOM
            // 
            lblFinalBenchUOM.AutoSize = true;
            lblFinalBenchUOM.ForeColor = SystemColors.ControlText;
            lblFinalBenchUOM.Location = new Point(297, 110);
            lblFinalBenchUOM.Name = "lblFinalBenchUOM";
            lblFinalBenchUOM.Size = new Size(30, 13);
            lblFinalBenchUOM.TabIndex = 86;
            lblFinalBenchUOM.Text = "psig";
            // 
            // lblInitialBenchUOM
            // 
            lblInitialBenchUOM.AutoSize = true;
            lblInitialBenchUOM.ForeColor = SystemColors.ControlText;
            lblInitialBenchUOM.Location = new Point(297, 86);
            lblInitialBenchUOM.Name = "lblInitialBenchUOM";
            lblInitialBenchUOM.Size = new Size(30, 13);
            lblInitialBenchUOM.TabIndex = 85;
            lblInitialBenchUOM.Text = "psig";
            // 
            // lblSpanUOM
            // 
            lblSpanUOM.AutoSize = true;
            lblSpanUOM.Location = new Point(296, 149);
            lblSpanUOM.Name = "lblSpanUOM";
            lblSpanUOM.Size = new Size(23, 13);
            lblSpanUOM.TabIndex = 82;
            lblSpanUOM.Text = "psi";
            lblSpanUOM.Visible = false;
            // 
            // lblMaxAlllowPressUOM
            // 
            lblMaxAlllowPressUOM.AutoSize = true;
            lblMaxAlllowPressUOM.ForeColor = SystemColors.ControlText;
            lblMaxAlllowPressUOM.Location = new Point(298, 38);
            lblMaxAlllowPressUOM.Name = "lblMaxAlllowPressUOM";
            lblMaxAlllowPressUOM.Size = new Size(30, 13);
            lblMaxAlllowPressUOM.TabIndex = 81;
            lblMaxAlllowPressUOM.Text = "psig";
            // 
            // txtActCode
            // 
            txtActCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtActCode.Location = new Point(82, 251);
            txtActCode.Name = "txtActCode";
            txtActCode.Size = new Size(87, 21);
            txtActCode.TabIndex = 78;
            txtActCode.Visible = false;
            // 
            // txtEffArea
            // 
            txtEffArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtEffArea.Location = new Point(202, 251);
            txtEffArea.Name = "txtEffArea";
            txtEffArea.Size = new Size(87, 21);
            txtEffArea.TabIndex = 77;
            txtEffArea.Visible = false;
            // 
            // txtFinalBenchSet
            // 
            txtFinalBenchSet.BackColor = Color.Gainsboro;
            txtFinalBenchSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFinalBenchSet.ForeColor = SystemColors.ControlText;
            txtFinalBenchSet.Location = new Point(158, 107);
            txtFinalBenchSet.Name = "txtFinalBenchSet";
            txtFinalBenchSet.ReadOnly = true;
            txtFinalBenchSet.Size = new Size(133, 21);
            txtFinalBenchSet.TabIndex = 24;
            txtFinalBenchSet.TextChanged += new EventHandler(txtFinalBenchSet_TextChanged);
            // 
            // txtInitialBenchSet
            // 
            txtInitialBenchSet.BackColor = Color.Gainsboro;
            txtInitialBenchSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInitialBenchSet.ForeColor = SystemColors.ControlText;
            txtInitialBenchSet.Location = new Point(158, 83);
            txtInitialBenchSet.Name = "txtInitialBenchSet";
            txtInitialBenchSet.ReadOnly = true;
            txtInitialBenchSet.Size = new Size(133, 21);
            txtInitialBenchSet.TabIndex = 23;
            txtInitialBenchSet.TextChanged += new EventHandler(txtInitialBenchSet_TextChanged);
            // 
            // lblFinalBenchSet
            // 
            lblFinalBenchSet.AutoSize = true;
            lblFinalBenchSet.ForeColor = SystemColors.ControlText;
            lblFinalBenchSet.Location = new Point(6, 110);
            lblFinalBenchSet.Name = "lblFinalBenchSet";
            lblFinalBenchSet.Size = new Size(99, 13);
            lblFinalBenchSet.TabIndex = 75;
            lblFinalBenchSet.Text = "Final Bench Set ";
            // 
            // lblInitialBenchSet
            // 
            lblInitialBenchSet.AutoSize = true;
            lblInitialBenchSet.ForeColor = SystemColors.ControlText;
            lblInitialBenchSet.Location = new Point(5, 86);
            lblInitialBenchSet.Name = "lblInitialBenchSet";
            lblInitialBenchSet.Size = new Size(105, 13);
            lblInitialBenchSet.TabIndex = 72;
            lblInitialBenchSet.Text = "Initial Bench Set ";
            // 
            // txtSpan
            // 
            txtSpan.BackColor = Color.Gainsboro;
            txtSpan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSpan.Location = new Point(203, 147);
            txtSpan.Name = "txtSpan";
            txtSpan.ReadOnly = true;
            txtSpan.Size = new Size(87, 21);
            txtSpan.TabIndex = 67;
            txtSpan.Visible = false;
            txtSpan.TextChanged += new EventHandler(txtSpan_TextChanged);
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(9, 149);
            label35.Name = "label35";
            label35.Size = new Size(40, 13);
            label35.TabIndex = 64;
            label35.Text = "Span ";
            label35.Visible = false;
            // 
            // txtMaxAllowAirPress
            // 
            txtMaxAllowAirPress.BackColor = Color.Gainsboro;
            txtMaxAllowAirPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMaxAllowAirPress.ForeColor = SystemColors.ControlText;
            txtMaxAllowAirPress.Location = new Point(158, 35);
            txtMaxAllowAirPress.Name = "txtMaxAllowAirPress";
            txtMaxAllowAirPress.ReadOnly = true;
            txtMaxAllowAirPress.Size = new Size(134, 21);
            txtMaxAllowAirPress.TabIndex = 21;
            txtMaxAllowAirPress.TextChanged += new EventHandler(txtMaxAllowAirPress_TextChanged);
            txtMaxAllowAirPress.KeyPress += new KeyPressEventHandler(txtMaxAllowAirPress_KeyPress);
            txtMaxAllowAirPress.Leave += new EventHandler(txtMaxAllowAirPress_Leave);
            // 
            // lblMinReqAirPress
            // 
            lblMinReqAirPress.ForeColor = SystemColors.ControlText;
            lblMinReqAirPress.Location = new Point(5, 62);
            lblMinReqAirPress.Name = "lblMinReqAirPress";
            lblMinReqAirPress.Size = new Size(150, 22);
            lblMinReqAirPress.TabIndex = 53;
            lblMinReqAirPress.Text = "Min. Req'd Air Press. ";
            // 
            // lblMaxAllowAirPress
            // 
            lblMaxAllowAirPress.ForeColor = SystemColors.ControlText;
            lblMaxAllowAirPress.Location = new Point(5, 37);
            lblMaxAllowAirPress.Name = "lblMaxAllowAirPress";
            lblMaxAllowAirPress.Size = new Size(154, 22);
            lblMaxAllowAirPress.TabIndex = 52;
            lblMaxAllowAirPress.Text = "Max. Allow. Air Press. ";
            // 
            // txtMinReqAirPress
            // 
            txtMinReqAirPress.BackColor = Color.Gainsboro;
            txtMinReqAirPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMinReqAirPress.ForeColor = SystemColors.ControlText;
            txtMinReqAirPress.Location = new Point(158, 59);
            txtMinReqAirPress.Name = "txtMinReqAirPress";
            txtMinReqAirPress.ReadOnly = true;
            txtMinReqAirPress.Size = new Size(133, 21);
            txtMinReqAirPress.TabIndex = 22;
            txtMinReqAirPress.TextChanged += new EventHandler(txtMinReqAirPress_TextChanged);
            txtMinReqAirPress.KeyPress += new KeyPressEventHandler(txtMinReqAirPress_KeyPress);
            txtMinReqAirPress.Leave += new EventHandler(txtMinReqAirPress_Leave);
            // 
            // txtBenchSetRange
            // 
            txtBenchSetRange.BackColor = Color.Gainsboro;
            txtBenchSetRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBenchSetRange.Location = new Point(636, 646);
            txtBenchSetRange.Name = "txtBenchSetRange";
            txtBenchSetRange.ReadOnly = true;
            txtBenchSetRange.Size = new Size(87, 21);
            txtBenchSetRange.TabIndex = 63;
            txtBenchSetRange.Visible = false;
            txtBenchSetRange.TextChanged += new EventHandler(txtBenchSetRange_TextChanged);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(519, 648);
            label25.Name = "label25";
            label25.Size = new Size(90, 13);
            label25.TabIndex = 57;
            label25.Text = "Bench Setting ";
            label25.Visible = false;
            // 
            // btnCalcCV
            // 
            btnCalcCV.Location = new Point(370, 540);
            btnCalcCV.Name = "btnCalcCV";
            btnCalcCV.Size = new Size(119, 32);
            btnCalcCV.TabIndex = 2;
            btnCalcCV.Text = "Calculate";
            btnCalcCV.UseVisualStyleBackColor = true;
            btnCalcCV.Visible = false;
            btnCalcCV.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(397, 648);
            label16.Name = "label16";
            label16.Size = new Size(40, 13);
            label16.TabIndex = 58;
            label16.Text = "Size :";
            label16.Visible = false;
            // 
            // txtDiaPress
            // 
            txtDiaPress.BackColor = Color.White;
            txtDiaPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDiaPress.Location = new Point(25, 691);
            txtDiaPress.Name = "txtDiaPress";
            txtDiaPress.Size = new Size(34, 21);
            txtDiaPress.TabIndex = 69;
            txtDiaPress.Visible = false;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(23, 589);
            label33.Name = "label33";
            label33.Size = new Size(204, 13);
            label33.TabIndex = 66;
            label33.Text = "Diaphragm Pressure for Shut Off :";
            label33.Visible = false;
            // 
            // btnFileExit
            // 
            btnFileExit.Location = new Point(30, 653);
            btnFileExit.Name = "btnFileExit";
            btnFileExit.Size = new Size(75, 32);
            btnFileExit.TabIndex = 3;
            btnFileExit.Text = "File/Exit";
            btnFileExit.UseVisualStyleBackColor = true;
            btnFileExit.Visible = false;
            btnFileExit.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            // 
            // cboActSpringTo
            // 
            cboActSpringTo.AddItemSeparator = ';';
            cboActSpringTo.Caption = "";
            cboActSpringTo.CaptionHeight = 17;
            cboActSpringTo.CharacterCasing = CharacterCasing.Normal;
            cboActSpringTo.ColumnCaptionHeight = 17;
            cboActSpringTo.ColumnFooterHeight = 17;
            cboActSpringTo.ComboStyle = ComboStyleEnum.DropdownList;
            cboActSpringTo.DeadAreaBackColor = Color.Empty;
            cboActSpringTo.EditorBackColor = SystemColors.Window;
            cboActSpringTo.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActSpringTo.EditorForeColor = SystemColors.WindowText;
            cboActSpringTo.Images.Add(((Image)(resources.GetObject("cboActSpringTo.Images"))));
            cboActSpringTo.ItemHeight = 15;
            cboActSpringTo.Location = new Point(65, 618);
            cboActSpringTo.MatchEntryTimeout = 2000L;
            cboActSpringTo.MaxDropDownItems = 5;
            cboActSpringTo.MaxLength = 32767;
            cboActSpringTo.MouseCursor = Cursors.Default;
            cboActSpringTo.Name = "cboActSpringTo";
            cboActSpringTo.RowDivider.Style = LineStyleEnum.None;
            cboActSpringTo.RowSubDividerColor = Color.DarkGray;
            cboActSpringTo.Size = new Size(30, 22);
            cboActSpringTo.TabIndex = 80;
            cboActSpringTo.Visible = false;
            cboActSpringTo.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActSpringTo.PropBag = resources.GetString("cboActSpringTo.PropBag");
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(255, 602);
            label31.Name = "label31";
            label31.Size = new Size(70, 13);
            label31.TabIndex = 79;
            label31.Text = "Spring To :";
            label31.Visible = false;
            // 
            // cboActDataTag
            // 
            cboActDataTag.AddItemSeparator = ';';
            cboActDataTag.Caption = "";
            cboActDataTag.CaptionHeight = 17;
            cboActDataTag.CharacterCasing = CharacterCasing.Normal;
            cboActDataTag.ColumnCaptionHeight = 17;
            cboActDataTag.ColumnFooterHeight = 17;
            cboActDataTag.ComboStyle = ComboStyleEnum.DropdownList;
            cboActDataTag.DeadAreaBackColor = Color.Empty;
            cboActDataTag.EditorBackColor = SystemColors.Window;
            cboActDataTag.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActDataTag.EditorForeColor = SystemColors.WindowText;
            cboActDataTag.Images.Add(((Image)(resources.GetObject("cboActDataTag.Images"))));
            cboActDataTag.ItemHeight = 15;
            cboActDataTag.Location = new Point(26, 618);
            cboActDataTag.MatchEntryTimeout = 2000L;
            cboActDataTag.MaxDropDownItems = 5;
            cboActDataTag.MaxLength = 32767;
            cboActDataTag.MouseCursor = Cursors.Default;
            cboActDataTag.Name = "cboActDataTag";
            cboActDataTag.RowDivider.Style = LineStyleEnum.None;
            cboActDataTag.RowSubDividerColor = Color.DarkGray;
            cboActDataTag.Size = new Size(33, 22);
            cboActDataTag.TabIndex = 77;
            cboActDataTag.Visible = false;
            cboActDataTag.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActDataTag.PropBag = resources.GetString("cboActDataTag.PropBag");
            // 
            // cboActTubing
            // 
            cboActTubing.AddItemSeparator = ';';
            cboActTubing.Caption = "";
            cboActTubing.CaptionHeight = 17;
            cboActTubing.CharacterCasing = CharacterCasing.Normal;
            cboActTubing.ColumnCaptionHeight = 17;
            cboActTubing.ColumnFooterHeight = 17;
            cboActTubing.ComboStyle = ComboStyleEnum.DropdownList;
            cboActTubing.DeadAreaBackColor = Color.Empty;
            cboActTubing.EditorBackColor = SystemColors.Window;
            cboActTubing.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActTubing.EditorForeColor = SystemColors.WindowText;
            cboActTubing.Images.Add(((Image)(resources.GetObject("cboActTubing.Images"))));
            cboActTubing.ItemHeight = 15;
            cboActTubing.Location = new Point(258, 708);
            cboActTubing.MatchEntryTimeout = 2000L;
            cboActTubing.MaxDropDownItems = 5;
            cboActTubing.MaxLength = 32767;
            cboActTubing.MouseCursor = Cursors.Default;
            cboActTubing.Name = "cboActTubing";
            cboActTubing.RowDivider.Style = LineStyleEnum.None;
            cboActTubing.RowSubDividerColor = Color.DarkGray;
            cboActTubing.Size = new Size(33, 22);
            cboActTubing.TabIndex = 76;
            cboActTubing.Visible = false;
            cboActTubing.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActTubing.PropBag = resources.GetString("cboActTubing.PropBag");
            // 
            // cboActLockupValve
            // 
            cboActLockupValve.AddItemSeparator = ';';
            cboActLockupValve.Caption = "";
            cboActLockupValve.CaptionHeight = 17;
            cboActLockupValve.CharacterCasing = CharacterCasing.Normal;
            cboActLockupValve.ColumnCaptionHeight = 17;
            cboActLockupValve.ColumnFooterHeight = 17;
            cboActLockupValve.ComboStyle = ComboStyleEnum.DropdownList;
            cboActLockupValve.DeadAreaBackColor = Color.Empty;
            cboActLockupValve.EditorBackColor = SystemColors.Window;
            cboActLockupValve.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActLockupValve.EditorForeColor = SystemColors.WindowText;
            cboActLockupValve.Images.Add(((Image)(resources.GetObject("cboActLockupValve.Images"))));
            cboActLockupValve.ItemHeight = 15;
            cboActLockupValve.Location = new Point(258, 678);
            cboActLockupValve.MatchEntryTimeout = 2000L;
            cboActLockupValve.MaxDropDownItems = 5;
            cboActLockupValve.MaxLength = 32767;
            cboActLockupValve.MouseCursor = Cursors.Default;
            cboActLockupValve.Name = "cboActLockupValve";
            cboActLockupValve.RowDivider.Style = LineStyleEnum.None;
            cboActLockupValve.RowSubDividerColor = Color.DarkGray;
            cboActLockupValve.Size = new Size(33, 22);
            cboActLockupValve.TabIndex = 75;
            cboActLockupValve.Visible = false;
            cboActLockupValve.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActLockupValve.PropBag = resources.GetString("cboActLockupValve.PropBag");
            // 
            // cboActOverrideType
            // 
            cboActOverrideType.AddItemSeparator = ';';
            cboActOverrideType.Caption = "";
            cboActOverrideType.CaptionHeight = 17;
            cboActOverrideType.CharacterCasing = CharacterCasing.Normal;
            cboActOverrideType.ColumnCaptionHeight = 17;
            cboActOverrideType.ColumnFooterHeight = 17;
            cboActOverrideType.ComboStyle = ComboStyleEnum.DropdownList;
            cboActOverrideType.DeadAreaBackColor = Color.Empty;
            cboActOverrideType.EditorBackColor = SystemColors.Window;
            cboActOverrideType.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActOverrideType.EditorForeColor = SystemColors.WindowText;
            cboActOverrideType.Images.Add(((Image)(resources.GetObject("cboActOverrideType.Images"))));
            cboActOverrideType.ItemHeight = 15;
            cboActOverrideType.Location = new Point(258, 648);
            cboActOverrideType.MatchEntryTimeout = 2000L;
            cboActOverrideType.MaxDropDownItems = 5;
            cboActOverrideType.MaxLength = 32767;
            cboActOverrideType.MouseCursor = Cursors.Default;
            cboActOverrideType.Name = "cboActOverrideType";
            cboActOverrideType.RowDivider.Style = LineStyleEnum.None;
            cboActOverrideType.RowSubDividerColor = Color.DarkGray;
            cboActOverrideType.Size = new Size(33, 22);
            cboActOverrideType.TabIndex = 74;
            cboActOverrideType.Visible = false;
            cboActOverrideType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActOverrideType.PropBag = resources.GetString("cboActOverrideType.PropBag");
            // 
            // cboActOrientation
            // 
            cboActOrientation.AddItemSeparator = ';';
            cboActOrientation.Caption = "";
            cboActOrientation.CaptionHeight = 17;
            cboActOrientation.CharacterCasing = CharacterCasing.Normal;
            cboActOrientation.ColumnCaptionHeight = 17;
            cboActOrientation.ColumnFooterHeight = 17;
            cboActOrientation.ComboStyle = ComboStyleEnum.DropdownList;
            cboActOrientation.DeadAreaBackColor = Color.Empty;
            cboActOrientation.EditorBackColor = SystemColors.Window;
            cboActOrientation.EditorFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboActOrientation.EditorForeColor = SystemColors.WindowText;
            cboActOrientation.Images.Add(((Image)(resources.GetObject("cboActOrientation.Images"))));
            cboActOrientation.ItemHeight = 15;
            cboActOrientation.Location = new Point(258, 618);
            cboActOrientation.MatchEntryTimeout = 2000L;
            cboActOrientation.MaxDropDownItems = 5;
            cboActOrientation.MaxLength = 32767;
            cboActOrientation.MouseCursor = Cursors.Default;
            cboActOrientation.Name = "cboActOrientation";
            cboActOrientation.RowDivider.Style = LineStyleEnum.None;
            cboActOrientation.RowSubDividerColor = Color.DarkGray;
            cboActOrientation.Size = new Size(33, 22);
            cboActOrientation.TabIndex = 73;
            cboActOrientation.Visible = false;
            cboActOrientation.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            cboActOrientation.PropBag = resources.GetString("cboActOrientation.PropBag");
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(255, 540);
            label30.Name = "label30";
            label30.Size = new Size(91, 13);
            label30.TabIndex = 72;
            label30.Text = "Lockup Valve :";
            label30.Visible = false;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(397, 717);
            label29.Name = "label29";
            label29.Size = new Size(97, 13);
            label29.TabIndex = 71;
            label29.Text = "Override Type :";
            label29.Visible = false;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(397, 687);
            label28.Name = "label28";
            label28.Size = new Size(79, 13);
            label28.TabIndex = 70;
            label28.Text = "Orientation :";
            label28.Visible = false;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(255, 559);
            label27.Name = "label27";
            label27.Size = new Size(53, 13);
            label27.TabIndex = 69;
            label27.Text = "Tubing :";
            label27.Visible = false;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(255, 589);
            label26.Name = "label26";
            label26.Size = new Size(67, 13);
            label26.TabIndex = 68;
            label26.Text = "Data Tag :";
            label26.Visible = false;
            // 
            // txtTrimChar
            // 
            txtTrimChar.Location = new Point(30, 565);
            txtTrimChar.Name = "txtTrimChar";
            txtTrimChar.Size = new Size(64, 21);
            txtTrimChar.TabIndex = 81;
            txtTrimChar.Visible = false;
            txtTrimChar.TextChanged += new EventHandler(txtTrimChar_TextChanged);
            // 
            // txtInitialLoadMin
            // 
            txtInitialLoadMin.Location = new Point(120, 569);
            txtInitialLoadMin.Name = "txtInitialLoadMin";
            txtInitialLoadMin.Size = new Size(57, 21);
            txtInitialLoadMin.TabIndex = 82;
            txtInitialLoadMin.Visible = false;
            // 
            // txtMaxData
            // 
            txtMaxData.Location = new Point(131, 618);
            txtMaxData.Name = "txtMaxData";
            txtMaxData.Size = new Size(64, 21);
            txtMaxData.TabIndex = 83;
            txtMaxData.Visible = false;
            // 
            // txtMinData
            // 
            txtMinData.Location = new Point(131, 648);
            txtMinData.Name = "txtMinData";
            txtMinData.Size = new Size(64, 21);
            txtMinData.TabIndex = 84;
            txtMinData.Visible = false;
            // 
            // txtMaxPressData
            // 
            txtMaxPressData.Location = new Point(131, 684);
            txtMaxPressData.Name = "txtMaxPressData";
            txtMaxPressData.Size = new Size(64, 21);
            txtMaxPressData.TabIndex = 85;
            txtMaxPressData.Visible = false;
            // 
            // txtShuttoffPress
            // 
            txtShuttoffPress.Location = new Point(131, 713);
            txtShuttoffPress.Name = "txtShuttoffPress";
            txtShuttoffPress.Size = new Size(64, 21);
            txtShuttoffPress.TabIndex = 86;
            txtShuttoffPress.Visible = false;
            // 
            // ActDockPanel
            // 
            ActDockPanel.Controls.Add(docTabActPage);
            ActDockPanel.Dock = DockStyle.Fill;
            ActDockPanel.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ActDockPanel.Location = new Point(0, 0);
            ActDockPanel.Name = "ActDockPanel";
            ActDockPanel.Size = new Size(1327, 734);
            ActDockPanel.TabIndex = 88;
            ActDockPanel.TabsSpacing = 5;
            ActDockPanel.TabStyle = C1.Win.C1Command.TabStyleEnum.Default;
            ActDockPanel.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Blue;
            ActDockPanel.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // docTabActPage
            // 
            docTabActPage.Controls.Add(grpActuator);
            docTabActPage.Location = new Point(1, 25);
            docTabActPage.Name = "docTabActPage";
            docTabActPage.Size = new Size(1325, 708);
            docTabActPage.TabIndex = 0;
            docTabActPage.Text = "Actuator";
            // 
            // supValvetooltip
            // 
            supValvetooltip.BackColor = Color.Transparent;
            supValvetooltip.BackgroundImage = ((Image)(resources.GetObject("supValvetooltip.BackgroundImage")));
            supValvetooltip.BorderColor = SystemColors.HotTrack;
            supValvetooltip.Font = new Font("Tahoma", 8F);
            supValvetooltip.IsBalloon = true;
            // 
            // frmActuator
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(234, 237, 242);
            this.ClientSize = new Size(1344, 725);
            this.Controls.Add(ActDockPanel);
            this.Controls.Add(txtShuttoffPress);
            this.Controls.Add(txtMaxPressData);
            this.Controls.Add(txtMinData);
            this.Controls.Add(txtMaxData);
            this.Controls.Add(txtInitialLoadMin);
            this.Controls.Add(txtTrimChar);
            this.Controls.Add(btnCalcCV);
            this.Controls.Add(txtDiaPress);
            this.Controls.Add(grpAct);
            this.Controls.Add(label29);
            this.Controls.Add(btnFileExit);
            this.Controls.Add(label16);
            this.Controls.Add(cboActSpringTo);
            this.Controls.Add(label28);
            this.Controls.Add(label33);
            this.Controls.Add(txtBenchSetRange);
            this.Controls.Add(label31);
            this.Controls.Add(label26);
            this.Controls.Add(cboActDataTag);
            this.Controls.Add(label27);
            this.Controls.Add(label25);
            this.Controls.Add(cboActTubing);
            this.Controls.Add(cboActLockupValve);
            this.Controls.Add(label30);
            this.Controls.Add(cboActOverrideType);
            this.Controls.Add(cboActOrientation);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1022, 718);
            this.Name = "frmActuator";
            this.WindowState = FormWindowState.Maximized;
            this.Activated += new EventHandler(frmActuator_Activated);
            this.Load += new EventHandler(frmActuator_Load);
            grpAct.ResumeLayout(false);
            grpAct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cboApproval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboOtherAccesory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboSolenoid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboRegulator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboPositioner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboSpring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboStemConn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboTravel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboAccesoryTubing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActSizee)).EndInit();
            grpActuator.ResumeLayout(false);
            grpActuator.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cboStroke)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cboFlowDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboTrimControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboValveSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboTrimSize)).EndInit();
            grpReference.ResumeLayout(false);
            grpReference.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cboAct3100Span)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActStroke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboECUElectrical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActMake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActSrokeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboPowerSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboECU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboOrientation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboSpringRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActuatorAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboOnIncrSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboSpringNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActuatorModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboHODRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboFailPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboShutOffClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActuatorType)).EndInit();
            grpRTK.ResumeLayout(false);
            grpRTK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cboLimitSwitches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboOnIncreasingSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboInputSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboAntiCondensationHeater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboPositionFeedback)).EndInit();
            grpCalculations.ResumeLayout(false);
            grpCalculations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cboActSpringTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActDataTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActTubing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActLockupValve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActOverrideType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboActOrientation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ActDockPanel)).EndInit();
            ActDockPanel.ResumeLayout(false);
            docTabActPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
