namespace SmartSelect
{
    public partial class frmMaterial : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaterial));
            this.grpTrimPack = new System.Windows.Forms.GroupBox();
            this.txtCapNut = new System.Windows.Forms.TextBox();
            this.cboCapNut = new C1.Win.C1List.C1Combo();
            this.lblCapNut = new System.Windows.Forms.Label();
            this.lblGlandBush_LanternRing = new System.Windows.Forms.Label();
            this.lblPostGuideBush = new System.Windows.Forms.Label();
            this.lblGuidingRing = new System.Windows.Forms.Label();
            this.lblDiscStackNut = new System.Windows.Forms.Label();
            this.lblDiscStackStud = new System.Windows.Forms.Label();
            this.lblBonnet_SeatGasket = new System.Windows.Forms.Label();
            this.lblGuideBush = new System.Windows.Forms.Label();
            this.txtBonnet_SeatGasket = new System.Windows.Forms.TextBox();
            this.txtGuideBush = new System.Windows.Forms.TextBox();
            this.txtGlandBush_LanternRing = new System.Windows.Forms.TextBox();
            this.txtPostGuideBush = new System.Windows.Forms.TextBox();
            this.txtGuidingRing = new System.Windows.Forms.TextBox();
            this.txtDiscStackNut = new System.Windows.Forms.TextBox();
            this.txtDiscStackStud = new System.Windows.Forms.TextBox();
            this.cboGuideBush = new C1.Win.C1List.C1Combo();
            this.cboBonnet_SeatGasket = new C1.Win.C1List.C1Combo();
            this.cboGlandBush_LanternRing = new C1.Win.C1List.C1Combo();
            this.cboPostGuideBush = new C1.Win.C1List.C1Combo();
            this.cboGuidingRing = new C1.Win.C1List.C1Combo();
            this.cboDiscStackNut = new C1.Win.C1List.C1Combo();
            this.cboDiscStackStud = new C1.Win.C1List.C1Combo();
            this.cboCageGasket = new C1.Win.C1List.C1Combo();
            this.lblCageGasket = new System.Windows.Forms.Label();
            this.cboYoke = new C1.Win.C1List.C1Combo();
            this.cboSeatRingRetainer = new C1.Win.C1List.C1Combo();
            this.cboLoadRing = new C1.Win.C1List.C1Combo();
            this.cboPlugMaterial = new C1.Win.C1List.C1Combo();
            this.cboSocketHeadCapScrew = new C1.Win.C1List.C1Combo();
            this.cboSeatMaterial = new C1.Win.C1List.C1Combo();
            this.cboPilotPlate = new C1.Win.C1List.C1Combo();
            this.cboSeatGasket = new C1.Win.C1List.C1Combo();
            this.cboPilotPlug = new C1.Win.C1List.C1Combo();
            this.cboShaftMaterial = new C1.Win.C1List.C1Combo();
            this.cboSeal = new C1.Win.C1List.C1Combo();
            this.cboGuideBushing = new C1.Win.C1List.C1Combo();
            this.cboPistonRing = new C1.Win.C1List.C1Combo();
            this.cboSealRetainer = new C1.Win.C1List.C1Combo();
            this.cboLoadScrews = new C1.Win.C1List.C1Combo();
            this.cboSeatRingGasket = new C1.Win.C1List.C1Combo();
            this.cboBearingMaterial = new C1.Win.C1List.C1Combo();
            this.cboCageMaterial = new C1.Win.C1List.C1Combo();
            this.cboSpring = new C1.Win.C1List.C1Combo();
            this.lblYoke = new System.Windows.Forms.Label();
            this.cboSeatRingMaterial = new C1.Win.C1List.C1Combo();
            this.lblLoadRing = new System.Windows.Forms.Label();
            this.cboStemMaterial = new C1.Win.C1List.C1Combo();
            this.lblSocketHeadCapScrew = new System.Windows.Forms.Label();
            this.txtSeatRingRetainer = new System.Windows.Forms.TextBox();
            this.lblPilotPlate = new System.Windows.Forms.Label();
            this.lblSeatRingRetainer = new System.Windows.Forms.Label();
            this.lblPilotPlug = new System.Windows.Forms.Label();
            this.lblSeat = new System.Windows.Forms.Label();
            this.lblSeal = new System.Windows.Forms.Label();
            this.lblSeatGasket = new System.Windows.Forms.Label();
            this.lblPistonRing = new System.Windows.Forms.Label();
            this.lblShaft = new System.Windows.Forms.Label();
            this.lblLoadScrews = new System.Windows.Forms.Label();
            this.lblGuideBushing = new System.Windows.Forms.Label();
            this.lblBearing = new System.Windows.Forms.Label();
            this.lblSealRetainer = new System.Windows.Forms.Label();
            this.lblSpring = new System.Windows.Forms.Label();
            this.lblSeatRing = new System.Windows.Forms.Label();
            this.txtYoke = new System.Windows.Forms.TextBox();
            this.lblCage = new System.Windows.Forms.Label();
            this.txtSocketHeadCapScrew = new System.Windows.Forms.TextBox();
            this.lblSeatRingGasket = new System.Windows.Forms.Label();
            this.txtPilotPlate = new System.Windows.Forms.TextBox();
            this.lblPlug = new System.Windows.Forms.Label();
            this.txtPilotPlug = new System.Windows.Forms.TextBox();
            this.lblStem = new System.Windows.Forms.Label();
            this.txtSeal = new System.Windows.Forms.TextBox();
            this.txtSeatMaterial = new System.Windows.Forms.TextBox();
            this.txtPistonRing = new System.Windows.Forms.TextBox();
            this.txtSeatGasket = new System.Windows.Forms.TextBox();
            this.txtLoadRing = new System.Windows.Forms.TextBox();
            this.txtShaftMaterial = new System.Windows.Forms.TextBox();
            this.txtLoadScrews = new System.Windows.Forms.TextBox();
            this.txtGuideBushing = new System.Windows.Forms.TextBox();
            this.txtBearingMaterial = new System.Windows.Forms.TextBox();
            this.txtSealRetainer = new System.Windows.Forms.TextBox();
            this.txtSpring = new System.Windows.Forms.TextBox();
            this.txtSeatRingGasket = new System.Windows.Forms.TextBox();
            this.txtCageMaterial = new System.Windows.Forms.TextBox();
            this.txtSeatRingMaterial = new System.Windows.Forms.TextBox();
            this.txtPlugMaterial = new System.Windows.Forms.TextBox();
            this.txtStemMaterial = new System.Windows.Forms.TextBox();
            this.txtCageGasket = new System.Windows.Forms.TextBox();
            this.cboPin = new C1.Win.C1List.C1Combo();
            this.lblPin = new System.Windows.Forms.Label();
            this.cboPlugSeal = new C1.Win.C1List.C1Combo();
            this.lblPlugSeal = new System.Windows.Forms.Label();
            this.txtPlugSeal = new System.Windows.Forms.TextBox();
            this.txtPin = new System.Windows.Forms.TextBox();
            this.grpPackingPack = new System.Windows.Forms.GroupBox();
            this.txtPackingGland = new System.Windows.Forms.TextBox();
            this.cboPackingGland = new C1.Win.C1List.C1Combo();
            this.txtPackingBonnet = new System.Windows.Forms.TextBox();
            this.cboPackingBonnet = new C1.Win.C1List.C1Combo();
            this.txtPackingSeat = new System.Windows.Forms.TextBox();
            this.cboPackingSeat = new C1.Win.C1List.C1Combo();
            this.lblPackingGland = new System.Windows.Forms.Label();
            this.lblPackingBonnet = new System.Windows.Forms.Label();
            this.lblPackingSeat = new System.Windows.Forms.Label();
            this.cboPackingPlug = new C1.Win.C1List.C1Combo();
            this.cboRetainingRing = new C1.Win.C1List.C1Combo();
            this.cboPackingNuts = new C1.Win.C1List.C1Combo();
            this.cboPackingStuds = new C1.Win.C1List.C1Combo();
            this.cboPackingFlange = new C1.Win.C1List.C1Combo();
            this.cboPackingFollower = new C1.Win.C1List.C1Combo();
            this.cboPacking = new C1.Win.C1List.C1Combo();
            this.lblPackingPlug = new System.Windows.Forms.Label();
            this.txtPackingPlug = new System.Windows.Forms.TextBox();
            this.lblRetainingRing = new System.Windows.Forms.Label();
            this.lblPackingNuts = new System.Windows.Forms.Label();
            this.lblPackingStuds = new System.Windows.Forms.Label();
            this.lblPackingFlange = new System.Windows.Forms.Label();
            this.lblPackingFollower = new System.Windows.Forms.Label();
            this.lblPacking = new System.Windows.Forms.Label();
            this.txtPacking = new System.Windows.Forms.TextBox();
            this.txtPackingFollower = new System.Windows.Forms.TextBox();
            this.txtRetainingRing = new System.Windows.Forms.TextBox();
            this.txtPackingNuts = new System.Windows.Forms.TextBox();
            this.txtPackingStuds = new System.Windows.Forms.TextBox();
            this.txtPackingFlange = new System.Windows.Forms.TextBox();
            this.grpCtrlValve = new System.Windows.Forms.GroupBox();
            this.cboBodyMaterial = new C1.Win.C1List.C1Combo();
            this.lblBodyBonnetMaterial = new System.Windows.Forms.Label();
            this.txtBodyMaterial = new System.Windows.Forms.TextBox();
            this.lblBodyStuds = new System.Windows.Forms.Label();
            this.lblBodyNuts = new System.Windows.Forms.Label();
            this.lblBodyGasket = new System.Windows.Forms.Label();
            this.cboBodyNuts = new C1.Win.C1List.C1Combo();
            this.cboBodyGasket = new C1.Win.C1List.C1Combo();
            this.grpBoltingPack = new System.Windows.Forms.GroupBox();
            this.cboBodyStuds = new C1.Win.C1List.C1Combo();
            this.txtBodyStuds = new System.Windows.Forms.TextBox();
            this.txtBodyNuts = new System.Windows.Forms.TextBox();
            this.txtBodyGasket = new System.Windows.Forms.TextBox();
            this.grpBonnetMaterial = new System.Windows.Forms.GroupBox();
            this.cboBonnetGasket = new C1.Win.C1List.C1Combo();
            this.cboBonnetNuts = new C1.Win.C1List.C1Combo();
            this.cboBonnetStuds = new C1.Win.C1List.C1Combo();
            this.lblBonnetGasket = new System.Windows.Forms.Label();
            this.lblBonnetNuts = new System.Windows.Forms.Label();
            this.lblBonnetStuds = new System.Windows.Forms.Label();
            this.txtBonnet_Studs = new System.Windows.Forms.TextBox();
            this.txtBonnetStuds = new System.Windows.Forms.TextBox();
            this.txtBonnetNuts = new System.Windows.Forms.TextBox();
            this.txtBonnetGaset = new System.Windows.Forms.TextBox();
            this.supMaterialtooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.grpMisc = new System.Windows.Forms.GroupBox();
            this.lblDiaphragm = new System.Windows.Forms.Label();
            this.lblHammerNut = new System.Windows.Forms.Label();
            this.lblActuatorHousing = new System.Windows.Forms.Label();
            this.cboDiaphragm = new C1.Win.C1List.C1Combo();
            this.cboHammerNut = new C1.Win.C1List.C1Combo();
            this.cboActHousing = new C1.Win.C1List.C1Combo();
            this.txtActHousing = new System.Windows.Forms.TextBox();
            this.txtHammerNut = new System.Windows.Forms.TextBox();
            this.txtDiaphragm = new System.Windows.Forms.TextBox();
            this.docTabMaterial = new C1.Win.C1Command.C1DockingTab();
            this.docTabPageMaterial = new C1.Win.C1Command.C1DockingTabPage();
            this.grpTrimPack1 = new System.Windows.Forms.GroupBox();
            this.grpBallMaterial = new System.Windows.Forms.GroupBox();
            this.cboPupsMaterial = new C1.Win.C1List.C1Combo();
            this.txtPupsMaterial = new System.Windows.Forms.TextBox();
            this.cboBall = new C1.Win.C1List.C1Combo();
            this.lblPups = new System.Windows.Forms.Label();
            this.txtBall = new System.Windows.Forms.TextBox();
            this.lblBall = new System.Windows.Forms.Label();
            this.txtLineId = new System.Windows.Forms.TextBox();
            this.grpTrimPack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCapNut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGuideBush)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBonnet_SeatGasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGlandBush_LanternRing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPostGuideBush)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGuidingRing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiscStackNut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiscStackStud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCageGasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYoke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeatRingRetainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLoadRing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlugMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSocketHeadCapScrew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeatMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPilotPlate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeatGasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPilotPlug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShaftMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGuideBushing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPistonRing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSealRetainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLoadScrews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeatRingGasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBearingMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCageMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeatRingMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStemMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlugSeal)).BeginInit();
            this.grpPackingPack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPackingGland)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPackingBonnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPackingSeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPackingPlug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRetainingRing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPackingNuts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPackingStuds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPackingFlange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPackingFollower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPacking)).BeginInit();
            this.grpCtrlValve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBodyMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBodyNuts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBodyGasket)).BeginInit();
            this.grpBoltingPack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBodyStuds)).BeginInit();
            this.grpBonnetMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBonnetGasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBonnetNuts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBonnetStuds)).BeginInit();
            this.grpMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiaphragm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHammerNut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActHousing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabMaterial)).BeginInit();
            this.docTabMaterial.SuspendLayout();
            this.docTabPageMaterial.SuspendLayout();
            this.grpTrimPack1.SuspendLayout();
            this.grpBallMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPupsMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBall)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTrimPack
            // 
            this.grpTrimPack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.grpTrimPack.Controls.Add(this.txtCapNut);
            this.grpTrimPack.Controls.Add(this.cboCapNut);
            this.grpTrimPack.Controls.Add(this.lblCapNut);
            this.grpTrimPack.Controls.Add(this.lblGlandBush_LanternRing);
            this.grpTrimPack.Controls.Add(this.lblPostGuideBush);
            this.grpTrimPack.Controls.Add(this.lblGuidingRing);
            this.grpTrimPack.Controls.Add(this.lblDiscStackNut);
            this.grpTrimPack.Controls.Add(this.lblDiscStackStud);
            this.grpTrimPack.Controls.Add(this.lblBonnet_SeatGasket);
            this.grpTrimPack.Controls.Add(this.lblGuideBush);
            this.grpTrimPack.Controls.Add(this.txtBonnet_SeatGasket);
            this.grpTrimPack.Controls.Add(this.txtGuideBush);
            this.grpTrimPack.Controls.Add(this.txtGlandBush_LanternRing);
            this.grpTrimPack.Controls.Add(this.txtPostGuideBush);
            this.grpTrimPack.Controls.Add(this.txtGuidingRing);
            this.grpTrimPack.Controls.Add(this.txtDiscStackNut);
            this.grpTrimPack.Controls.Add(this.txtDiscStackStud);
            this.grpTrimPack.Controls.Add(this.cboGuideBush);
            this.grpTrimPack.Controls.Add(this.cboBonnet_SeatGasket);
            this.grpTrimPack.Controls.Add(this.cboGlandBush_LanternRing);
            this.grpTrimPack.Controls.Add(this.cboPostGuideBush);
            this.grpTrimPack.Controls.Add(this.cboGuidingRing);
            this.grpTrimPack.Controls.Add(this.cboDiscStackNut);
            this.grpTrimPack.Controls.Add(this.cboDiscStackStud);
            this.grpTrimPack.Controls.Add(this.cboCageGasket);
            this.grpTrimPack.Controls.Add(this.lblCageGasket);
            this.grpTrimPack.Controls.Add(this.cboYoke);
            this.grpTrimPack.Controls.Add(this.cboSeatRingRetainer);
            this.grpTrimPack.Controls.Add(this.cboLoadRing);
            this.grpTrimPack.Controls.Add(this.cboPlugMaterial);
            this.grpTrimPack.Controls.Add(this.cboSocketHeadCapScrew);
            this.grpTrimPack.Controls.Add(this.cboSeatMaterial);
            this.grpTrimPack.Controls.Add(this.cboPilotPlate);
            this.grpTrimPack.Controls.Add(this.cboSeatGasket);
            this.grpTrimPack.Controls.Add(this.cboPilotPlug);
            this.grpTrimPack.Controls.Add(this.cboShaftMaterial);
            this.grpTrimPack.Controls.Add(this.cboSeal);
            this.grpTrimPack.Controls.Add(this.cboGuideBushing);
            this.grpTrimPack.Controls.Add(this.cboPistonRing);
            this.grpTrimPack.Controls.Add(this.cboSealRetainer);
            this.grpTrimPack.Controls.Add(this.cboLoadScrews);
            this.grpTrimPack.Controls.Add(this.cboSeatRingGasket);
            this.grpTrimPack.Controls.Add(this.cboBearingMaterial);
            this.grpTrimPack.Controls.Add(this.cboCageMaterial);
            this.grpTrimPack.Controls.Add(this.cboSpring);
            this.grpTrimPack.Controls.Add(this.lblYoke);
            this.grpTrimPack.Controls.Add(this.cboSeatRingMaterial);
            this.grpTrimPack.Controls.Add(this.lblLoadRing);
            this.grpTrimPack.Controls.Add(this.cboStemMaterial);
            this.grpTrimPack.Controls.Add(this.lblSocketHeadCapScrew);
            this.grpTrimPack.Controls.Add(this.txtSeatRingRetainer);
            this.grpTrimPack.Controls.Add(this.lblPilotPlate);
            this.grpTrimPack.Controls.Add(this.lblSeatRingRetainer);
            this.grpTrimPack.Controls.Add(this.lblPilotPlug);
            this.grpTrimPack.Controls.Add(this.lblSeat);
            this.grpTrimPack.Controls.Add(this.lblSeal);
            this.grpTrimPack.Controls.Add(this.lblSeatGasket);
            this.grpTrimPack.Controls.Add(this.lblPistonRing);
            this.grpTrimPack.Controls.Add(this.lblShaft);
            this.grpTrimPack.Controls.Add(this.lblLoadScrews);
            this.grpTrimPack.Controls.Add(this.lblGuideBushing);
            this.grpTrimPack.Controls.Add(this.lblBearing);
            this.grpTrimPack.Controls.Add(this.lblSealRetainer);
            this.grpTrimPack.Controls.Add(this.lblSpring);
            this.grpTrimPack.Controls.Add(this.lblSeatRing);
            this.grpTrimPack.Controls.Add(this.txtYoke);
            this.grpTrimPack.Controls.Add(this.lblCage);
            this.grpTrimPack.Controls.Add(this.txtSocketHeadCapScrew);
            this.grpTrimPack.Controls.Add(this.lblSeatRingGasket);
            this.grpTrimPack.Controls.Add(this.txtPilotPlate);
            this.grpTrimPack.Controls.Add(this.lblPlug);
            this.grpTrimPack.Controls.Add(this.txtPilotPlug);
            this.grpTrimPack.Controls.Add(this.lblStem);
            this.grpTrimPack.Controls.Add(this.txtSeal);
            this.grpTrimPack.Controls.Add(this.txtSeatMaterial);
            this.grpTrimPack.Controls.Add(this.txtPistonRing);
            this.grpTrimPack.Controls.Add(this.txtSeatGasket);
            this.grpTrimPack.Controls.Add(this.txtLoadRing);
            this.grpTrimPack.Controls.Add(this.txtShaftMaterial);
            this.grpTrimPack.Controls.Add(this.txtLoadScrews);
            this.grpTrimPack.Controls.Add(this.txtGuideBushing);
            this.grpTrimPack.Controls.Add(this.txtBearingMaterial);
            this.grpTrimPack.Controls.Add(this.txtSealRetainer);
            this.grpTrimPack.Controls.Add(this.txtSpring);
            this.grpTrimPack.Controls.Add(this.txtSeatRingGasket);
            this.grpTrimPack.Controls.Add(this.txtCageMaterial);
            this.grpTrimPack.Controls.Add(this.txtSeatRingMaterial);
            this.grpTrimPack.Controls.Add(this.txtPlugMaterial);
            this.grpTrimPack.Controls.Add(this.txtStemMaterial);
            this.grpTrimPack.Controls.Add(this.txtCageGasket);
            this.grpTrimPack.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTrimPack.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpTrimPack.Location = new System.Drawing.Point(11, 2);
            this.grpTrimPack.Name = "grpTrimPack";
            this.grpTrimPack.Size = new System.Drawing.Size(379, 615);
            this.grpTrimPack.TabIndex = 0;
            this.grpTrimPack.TabStop = false;
            this.grpTrimPack.Text = "Trim Package";
            // 
            // txtCapNut
            // 
            this.txtCapNut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCapNut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCapNut.Location = new System.Drawing.Point(164, 587);
            this.txtCapNut.MaxLength = 70;
            this.txtCapNut.Name = "txtCapNut";
            this.txtCapNut.Size = new System.Drawing.Size(193, 21);
            this.txtCapNut.TabIndex = 115;
            this.txtCapNut.Visible = false;
            // 
            // cboCapNut
            // 
            this.cboCapNut.AddItemSeparator = ';';
            this.cboCapNut.Caption = "";
            this.cboCapNut.CaptionHeight = 17;
            this.cboCapNut.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboCapNut.CellTipsDelay = 10;
            this.cboCapNut.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCapNut.ColumnCaptionHeight = 17;
            this.cboCapNut.ColumnFooterHeight = 17;
            this.cboCapNut.ColumnHeaders = false;
            this.cboCapNut.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCapNut.ContentHeight = 16;
            this.cboCapNut.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCapNut.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCapNut.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCapNut.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCapNut.EditorHeight = 16;
            this.cboCapNut.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCapNut.Images"))));
            this.cboCapNut.ItemHeight = 15;
            this.cboCapNut.Location = new System.Drawing.Point(162, 585);
            this.cboCapNut.MatchEntryTimeout = ((long)(2000));
            this.cboCapNut.MaxDropDownItems = ((short)(5));
            this.cboCapNut.MaxLength = 32767;
            this.cboCapNut.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCapNut.Name = "cboCapNut";
            this.cboCapNut.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCapNut.Size = new System.Drawing.Size(211, 22);
            this.cboCapNut.TabIndex = 114;
            this.cboCapNut.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboCapNut.TextChanged += new System.EventHandler(this.cboCapNut_TextChanged);
            this.cboCapNut.PropBag = resources.GetString("cboCapNut.PropBag");
            // 
            // lblCapNut
            // 
            this.lblCapNut.AutoSize = true;
            this.lblCapNut.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapNut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCapNut.Location = new System.Drawing.Point(10, 590);
            this.lblCapNut.Name = "lblCapNut";
            this.lblCapNut.Size = new System.Drawing.Size(53, 13);
            this.lblCapNut.TabIndex = 113;
            this.lblCapNut.Text = "Cap Nut";
            // 
            // lblGlandBush_LanternRing
            // 
            this.lblGlandBush_LanternRing.AutoSize = true;
            this.lblGlandBush_LanternRing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGlandBush_LanternRing.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGlandBush_LanternRing.Location = new System.Drawing.Point(11, 541);
            this.lblGlandBush_LanternRing.Name = "lblGlandBush_LanternRing";
            this.lblGlandBush_LanternRing.Size = new System.Drawing.Size(144, 13);
            this.lblGlandBush_LanternRing.TabIndex = 112;
            this.lblGlandBush_LanternRing.Text = "Gland Bush LanternRing";
            this.lblGlandBush_LanternRing.Visible = false;
            // 
            // lblPostGuideBush
            // 
            this.lblPostGuideBush.AutoSize = true;
            this.lblPostGuideBush.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostGuideBush.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPostGuideBush.Location = new System.Drawing.Point(12, 515);
            this.lblPostGuideBush.Name = "lblPostGuideBush";
            this.lblPostGuideBush.Size = new System.Drawing.Size(100, 13);
            this.lblPostGuideBush.TabIndex = 111;
            this.lblPostGuideBush.Text = "Post Guide Bush";
            this.lblPostGuideBush.Visible = false;
            // 
            // lblGuidingRing
            // 
            this.lblGuidingRing.AutoSize = true;
            this.lblGuidingRing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuidingRing.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGuidingRing.Location = new System.Drawing.Point(12, 490);
            this.lblGuidingRing.Name = "lblGuidingRing";
            this.lblGuidingRing.Size = new System.Drawing.Size(79, 13);
            this.lblGuidingRing.TabIndex = 110;
            this.lblGuidingRing.Text = "Guiding Ring";
            this.lblGuidingRing.Visible = false;
            // 
            // lblDiscStackNut
            // 
            this.lblDiscStackNut.AutoSize = true;
            this.lblDiscStackNut.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscStackNut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDiscStackNut.Location = new System.Drawing.Point(12, 463);
            this.lblDiscStackNut.Name = "lblDiscStackNut";
            this.lblDiscStackNut.Size = new System.Drawing.Size(90, 13);
            this.lblDiscStackNut.TabIndex = 109;
            this.lblDiscStackNut.Text = "Disc Stack Nut";
            this.lblDiscStackNut.Visible = false;
            // 
            // lblDiscStackStud
            // 
            this.lblDiscStackStud.AutoSize = true;
            this.lblDiscStackStud.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscStackStud.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDiscStackStud.Location = new System.Drawing.Point(12, 437);
            this.lblDiscStackStud.Name = "lblDiscStackStud";
            this.lblDiscStackStud.Size = new System.Drawing.Size(97, 13);
            this.lblDiscStackStud.TabIndex = 108;
            this.lblDiscStackStud.Text = "Disc Stack Stud";
            this.lblDiscStackStud.Visible = false;
            // 
            // lblBonnet_SeatGasket
            // 
            this.lblBonnet_SeatGasket.AutoSize = true;
            this.lblBonnet_SeatGasket.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBonnet_SeatGasket.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBonnet_SeatGasket.Location = new System.Drawing.Point(11, 229);
            this.lblBonnet_SeatGasket.Name = "lblBonnet_SeatGasket";
            this.lblBonnet_SeatGasket.Size = new System.Drawing.Size(121, 13);
            this.lblBonnet_SeatGasket.TabIndex = 107;
            this.lblBonnet_SeatGasket.Text = "Bonnet Seat Gasket";
            this.lblBonnet_SeatGasket.Visible = false;
            // 
            // lblGuideBush
            // 
            this.lblGuideBush.AutoSize = true;
            this.lblGuideBush.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuideBush.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGuideBush.Location = new System.Drawing.Point(11, 177);
            this.lblGuideBush.Name = "lblGuideBush";
            this.lblGuideBush.Size = new System.Drawing.Size(72, 13);
            this.lblGuideBush.TabIndex = 106;
            this.lblGuideBush.Text = "Guide Bush";
            this.lblGuideBush.Visible = false;
            // 
            // txtBonnet_SeatGasket
            // 
            this.txtBonnet_SeatGasket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtBonnet_SeatGasket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBonnet_SeatGasket.Location = new System.Drawing.Point(162, 224);
            this.txtBonnet_SeatGasket.MaxLength = 70;
            this.txtBonnet_SeatGasket.Name = "txtBonnet_SeatGasket";
            this.txtBonnet_SeatGasket.Size = new System.Drawing.Size(193, 21);
            this.txtBonnet_SeatGasket.TabIndex = 105;
            this.txtBonnet_SeatGasket.Visible = false;
            // 
            // txtGuideBush
            // 
            this.txtGuideBush.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtGuideBush.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGuideBush.Location = new System.Drawing.Point(164, 173);
            this.txtGuideBush.MaxLength = 70;
            this.txtGuideBush.Name = "txtGuideBush";
            this.txtGuideBush.Size = new System.Drawing.Size(193, 21);
            this.txtGuideBush.TabIndex = 103;
            this.txtGuideBush.Visible = false;
            // 
            // txtGlandBush_LanternRing
            // 
            this.txtGlandBush_LanternRing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtGlandBush_LanternRing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGlandBush_LanternRing.Location = new System.Drawing.Point(164, 537);
            this.txtGlandBush_LanternRing.MaxLength = 70;
            this.txtGlandBush_LanternRing.Name = "txtGlandBush_LanternRing";
            this.txtGlandBush_LanternRing.Size = new System.Drawing.Size(193, 21);
            this.txtGlandBush_LanternRing.TabIndex = 104;
            this.txtGlandBush_LanternRing.Visible = false;
            // 
            // txtPostGuideBush
            // 
            this.txtPostGuideBush.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPostGuideBush.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPostGuideBush.Location = new System.Drawing.Point(164, 509);
            this.txtPostGuideBush.MaxLength = 70;
            this.txtPostGuideBush.Name = "txtPostGuideBush";
            this.txtPostGuideBush.Size = new System.Drawing.Size(193, 21);
            this.txtPostGuideBush.TabIndex = 102;
            this.txtPostGuideBush.Visible = false;
            // 
            // txtGuidingRing
            // 
            this.txtGuidingRing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtGuidingRing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGuidingRing.Location = new System.Drawing.Point(164, 484);
            this.txtGuidingRing.MaxLength = 70;
            this.txtGuidingRing.Name = "txtGuidingRing";
            this.txtGuidingRing.Size = new System.Drawing.Size(193, 21);
            this.txtGuidingRing.TabIndex = 102;
            this.txtGuidingRing.Visible = false;
            // 
            // txtDiscStackNut
            // 
            this.txtDiscStackNut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtDiscStackNut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscStackNut.Location = new System.Drawing.Point(164, 459);
            this.txtDiscStackNut.MaxLength = 70;
            this.txtDiscStackNut.Name = "txtDiscStackNut";
            this.txtDiscStackNut.Size = new System.Drawing.Size(193, 21);
            this.txtDiscStackNut.TabIndex = 103;
            this.txtDiscStackNut.Visible = false;
            // 
            // txtDiscStackStud
            // 
            this.txtDiscStackStud.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtDiscStackStud.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscStackStud.Location = new System.Drawing.Point(163, 432);
            this.txtDiscStackStud.MaxLength = 70;
            this.txtDiscStackStud.Name = "txtDiscStackStud";
            this.txtDiscStackStud.Size = new System.Drawing.Size(193, 21);
            this.txtDiscStackStud.TabIndex = 101;
            this.txtDiscStackStud.Visible = false;
            // 
            // cboGuideBush
            // 
            this.cboGuideBush.AddItemSeparator = ';';
            this.cboGuideBush.Caption = "";
            this.cboGuideBush.CaptionHeight = 17;
            this.cboGuideBush.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboGuideBush.CellTipsDelay = 10;
            this.cboGuideBush.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboGuideBush.ColumnCaptionHeight = 17;
            this.cboGuideBush.ColumnFooterHeight = 17;
            this.cboGuideBush.ColumnHeaders = false;
            this.cboGuideBush.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboGuideBush.ContentHeight = 16;
            this.cboGuideBush.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboGuideBush.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboGuideBush.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGuideBush.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboGuideBush.EditorHeight = 16;
            this.cboGuideBush.Images.Add(((System.Drawing.Image)(resources.GetObject("cboGuideBush.Images"))));
            this.cboGuideBush.ItemHeight = 15;
            this.cboGuideBush.Location = new System.Drawing.Point(162, 172);
            this.cboGuideBush.MatchEntryTimeout = ((long)(2000));
            this.cboGuideBush.MaxDropDownItems = ((short)(5));
            this.cboGuideBush.MaxLength = 32767;
            this.cboGuideBush.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboGuideBush.Name = "cboGuideBush";
            this.cboGuideBush.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboGuideBush.Size = new System.Drawing.Size(211, 22);
            this.cboGuideBush.TabIndex = 102;
            this.cboGuideBush.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboGuideBush.TextChanged += new System.EventHandler(this.cboGuideBush_TextChanged);
            this.cboGuideBush.PropBag = resources.GetString("cboGuideBush.PropBag");
            // 
            // cboBonnet_SeatGasket
            // 
            this.cboBonnet_SeatGasket.AddItemSeparator = ';';
            this.cboBonnet_SeatGasket.Caption = "";
            this.cboBonnet_SeatGasket.CaptionHeight = 17;
            this.cboBonnet_SeatGasket.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboBonnet_SeatGasket.CellTipsDelay = 10;
            this.cboBonnet_SeatGasket.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboBonnet_SeatGasket.ColumnCaptionHeight = 17;
            this.cboBonnet_SeatGasket.ColumnFooterHeight = 17;
            this.cboBonnet_SeatGasket.ColumnHeaders = false;
            this.cboBonnet_SeatGasket.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboBonnet_SeatGasket.ContentHeight = 16;
            this.cboBonnet_SeatGasket.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboBonnet_SeatGasket.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboBonnet_SeatGasket.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBonnet_SeatGasket.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboBonnet_SeatGasket.EditorHeight = 16;
            this.cboBonnet_SeatGasket.Images.Add(((System.Drawing.Image)(resources.GetObject("cboBonnet_SeatGasket.Images"))));
            this.cboBonnet_SeatGasket.ItemHeight = 15;
            this.cboBonnet_SeatGasket.Location = new System.Drawing.Point(162, 224);
            this.cboBonnet_SeatGasket.MatchEntryTimeout = ((long)(2000));
            this.cboBonnet_SeatGasket.MaxDropDownItems = ((short)(5));
            this.cboBonnet_SeatGasket.MaxLength = 32767;
            this.cboBonnet_SeatGasket.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboBonnet_SeatGasket.Name = "cboBonnet_SeatGasket";
            this.cboBonnet_SeatGasket.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboBonnet_SeatGasket.Size = new System.Drawing.Size(211, 22);
            this.cboBonnet_SeatGasket.TabIndex = 101;
            this.cboBonnet_SeatGasket.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboBonnet_SeatGasket.TextChanged += new System.EventHandler(this.cboBonnet_SeatGasket_TextChanged);
            this.cboBonnet_SeatGasket.PropBag = resources.GetString("cboBonnet_SeatGasket.PropBag");
            // 
            // cboGlandBush_LanternRing
            // 
            this.cboGlandBush_LanternRing.AddItemSeparator = ';';
            this.cboGlandBush_LanternRing.Caption = "";
            this.cboGlandBush_LanternRing.CaptionHeight = 17;
            this.cboGlandBush_LanternRing.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboGlandBush_LanternRing.CellTipsDelay = 10;
            this.cboGlandBush_LanternRing.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboGlandBush_LanternRing.ColumnCaptionHeight = 17;
            this.cboGlandBush_LanternRing.ColumnFooterHeight = 17;
            this.cboGlandBush_LanternRing.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboGlandBush_LanternRing.ContentHeight = 16;
            this.cboGlandBush_LanternRing.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboGlandBush_LanternRing.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboGlandBush_LanternRing.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGlandBush_LanternRing.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboGlandBush_LanternRing.EditorHeight = 16;
            this.cboGlandBush_LanternRing.Images.Add(((System.Drawing.Image)(resources.GetObject("cboGlandBush_LanternRing.Images"))));
            this.cboGlandBush_LanternRing.ItemHeight = 15;
            this.cboGlandBush_LanternRing.Location = new System.Drawing.Point(163, 536);
            this.cboGlandBush_LanternRing.MatchEntryTimeout = ((long)(2000));
            this.cboGlandBush_LanternRing.MaxDropDownItems = ((short)(5));
            this.cboGlandBush_LanternRing.MaxLength = 32767;
            this.cboGlandBush_LanternRing.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboGlandBush_LanternRing.Name = "cboGlandBush_LanternRing";
            this.cboGlandBush_LanternRing.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboGlandBush_LanternRing.Size = new System.Drawing.Size(211, 22);
            this.cboGlandBush_LanternRing.TabIndex = 100;
            this.cboGlandBush_LanternRing.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboGlandBush_LanternRing.TextChanged += new System.EventHandler(this.cboGlandBush_LanternRing_TextChanged);
            this.cboGlandBush_LanternRing.PropBag = resources.GetString("cboGlandBush_LanternRing.PropBag");
            // 
            // cboPostGuideBush
            // 
            this.cboPostGuideBush.AddItemSeparator = ';';
            this.cboPostGuideBush.Caption = "";
            this.cboPostGuideBush.CaptionHeight = 17;
            this.cboPostGuideBush.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPostGuideBush.CellTipsDelay = 10;
            this.cboPostGuideBush.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPostGuideBush.ColumnCaptionHeight = 17;
            this.cboPostGuideBush.ColumnFooterHeight = 17;
            this.cboPostGuideBush.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPostGuideBush.ContentHeight = 16;
            this.cboPostGuideBush.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPostGuideBush.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPostGuideBush.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPostGuideBush.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPostGuideBush.EditorHeight = 16;
            this.cboPostGuideBush.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPostGuideBush.Images"))));
            this.cboPostGuideBush.ItemHeight = 15;
            this.cboPostGuideBush.Location = new System.Drawing.Point(163, 510);
            this.cboPostGuideBush.MatchEntryTimeout = ((long)(2000));
            this.cboPostGuideBush.MaxDropDownItems = ((short)(5));
            this.cboPostGuideBush.MaxLength = 32767;
            this.cboPostGuideBush.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPostGuideBush.Name = "cboPostGuideBush";
            this.cboPostGuideBush.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPostGuideBush.Size = new System.Drawing.Size(211, 22);
            this.cboPostGuideBush.TabIndex = 99;
            this.cboPostGuideBush.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboPostGuideBush.TextChanged += new System.EventHandler(this.cboPostGuideBush_TextChanged);
            this.cboPostGuideBush.PropBag = resources.GetString("cboPostGuideBush.PropBag");
            // 
            // cboGuidingRing
            // 
            this.cboGuidingRing.AddItemSeparator = ';';
            this.cboGuidingRing.Caption = "";
            this.cboGuidingRing.CaptionHeight = 17;
            this.cboGuidingRing.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboGuidingRing.CellTipsDelay = 10;
            this.cboGuidingRing.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboGuidingRing.ColumnCaptionHeight = 17;
            this.cboGuidingRing.ColumnFooterHeight = 17;
            this.cboGuidingRing.ColumnHeaders = false;
            this.cboGuidingRing.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboGuidingRing.ContentHeight = 16;
            this.cboGuidingRing.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboGuidingRing.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboGuidingRing.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGuidingRing.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboGuidingRing.EditorHeight = 16;
            this.cboGuidingRing.Images.Add(((System.Drawing.Image)(resources.GetObject("cboGuidingRing.Images"))));
            this.cboGuidingRing.ItemHeight = 15;
            this.cboGuidingRing.Location = new System.Drawing.Point(163, 484);
            this.cboGuidingRing.MatchEntryTimeout = ((long)(2000));
            this.cboGuidingRing.MaxDropDownItems = ((short)(5));
            this.cboGuidingRing.MaxLength = 32767;
            this.cboGuidingRing.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboGuidingRing.Name = "cboGuidingRing";
            this.cboGuidingRing.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboGuidingRing.Size = new System.Drawing.Size(211, 22);
            this.cboGuidingRing.TabIndex = 98;
            this.cboGuidingRing.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboGuidingRing.TextChanged += new System.EventHandler(this.cboGuidingRing_TextChanged);
            this.cboGuidingRing.PropBag = resources.GetString("cboGuidingRing.PropBag");
            // 
            // cboDiscStackNut
            // 
            this.cboDiscStackNut.AddItemSeparator = ';';
            this.cboDiscStackNut.Caption = "";
            this.cboDiscStackNut.CaptionHeight = 17;
            this.cboDiscStackNut.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboDiscStackNut.CellTipsDelay = 10;
            this.cboDiscStackNut.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboDiscStackNut.ColumnCaptionHeight = 17;
            this.cboDiscStackNut.ColumnFooterHeight = 17;
            this.cboDiscStackNut.ColumnHeaders = false;
            this.cboDiscStackNut.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboDiscStackNut.ContentHeight = 16;
            this.cboDiscStackNut.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboDiscStackNut.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboDiscStackNut.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDiscStackNut.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDiscStackNut.EditorHeight = 16;
            this.cboDiscStackNut.Images.Add(((System.Drawing.Image)(resources.GetObject("cboDiscStackNut.Images"))));
            this.cboDiscStackNut.ItemHeight = 15;
            this.cboDiscStackNut.Location = new System.Drawing.Point(163, 458);
            this.cboDiscStackNut.MatchEntryTimeout = ((long)(2000));
            this.cboDiscStackNut.MaxDropDownItems = ((short)(5));
            this.cboDiscStackNut.MaxLength = 32767;
            this.cboDiscStackNut.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboDiscStackNut.Name = "cboDiscStackNut";
            this.cboDiscStackNut.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboDiscStackNut.Size = new System.Drawing.Size(211, 22);
            this.cboDiscStackNut.TabIndex = 96;
            this.cboDiscStackNut.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboDiscStackNut.TextChanged += new System.EventHandler(this.cboDiscStackNut_TextChanged);
            this.cboDiscStackNut.PropBag = resources.GetString("cboDiscStackNut.PropBag");
            // 
            // cboDiscStackStud
            // 
            this.cboDiscStackStud.AddItemSeparator = ';';
            this.cboDiscStackStud.Caption = "";
            this.cboDiscStackStud.CaptionHeight = 17;
            this.cboDiscStackStud.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboDiscStackStud.CellTipsDelay = 10;
            this.cboDiscStackStud.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboDiscStackStud.ColumnCaptionHeight = 17;
            this.cboDiscStackStud.ColumnFooterHeight = 17;
            this.cboDiscStackStud.ColumnHeaders = false;
            this.cboDiscStackStud.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboDiscStackStud.ContentHeight = 16;
            this.cboDiscStackStud.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboDiscStackStud.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboDiscStackStud.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDiscStackStud.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDiscStackStud.EditorHeight = 16;
            this.cboDiscStackStud.Images.Add(((System.Drawing.Image)(resources.GetObject("cboDiscStackStud.Images"))));
            this.cboDiscStackStud.ItemHeight = 15;
            this.cboDiscStackStud.Location = new System.Drawing.Point(163, 432);
            this.cboDiscStackStud.MatchEntryTimeout = ((long)(2000));
            this.cboDiscStackStud.MaxDropDownItems = ((short)(5));
            this.cboDiscStackStud.MaxLength = 32767;
            this.cboDiscStackStud.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboDiscStackStud.Name = "cboDiscStackStud";
            this.cboDiscStackStud.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboDiscStackStud.Size = new System.Drawing.Size(211, 22);
            this.cboDiscStackStud.TabIndex = 96;
            this.cboDiscStackStud.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboDiscStackStud.TextChanged += new System.EventHandler(this.cboDiscStackStud_TextChanged);
            this.cboDiscStackStud.PropBag = resources.GetString("cboDiscStackStud.PropBag");
            // 
            // cboCageGasket
            // 
            this.cboCageGasket.AddItemSeparator = ';';
            this.cboCageGasket.Caption = "";
            this.cboCageGasket.CaptionHeight = 17;
            this.cboCageGasket.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboCageGasket.CellTipsDelay = 10;
            this.cboCageGasket.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCageGasket.ColumnCaptionHeight = 17;
            this.cboCageGasket.ColumnFooterHeight = 17;
            this.cboCageGasket.ColumnHeaders = false;
            this.cboCageGasket.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCageGasket.ContentHeight = 16;
            this.cboCageGasket.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCageGasket.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCageGasket.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCageGasket.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCageGasket.EditorHeight = 16;
            this.cboCageGasket.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCageGasket.Images"))));
            this.cboCageGasket.ItemHeight = 15;
            this.cboCageGasket.Location = new System.Drawing.Point(162, 560);
            this.cboCageGasket.MatchEntryTimeout = ((long)(2000));
            this.cboCageGasket.MaxDropDownItems = ((short)(5));
            this.cboCageGasket.MaxLength = 32767;
            this.cboCageGasket.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCageGasket.Name = "cboCageGasket";
            this.cboCageGasket.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCageGasket.Size = new System.Drawing.Size(211, 22);
            this.cboCageGasket.TabIndex = 90;
            this.cboCageGasket.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboCageGasket.PropBag = resources.GetString("cboCageGasket.PropBag");
            // 
            // lblCageGasket
            // 
            this.lblCageGasket.AutoSize = true;
            this.lblCageGasket.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCageGasket.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCageGasket.Location = new System.Drawing.Point(11, 565);
            this.lblCageGasket.Name = "lblCageGasket";
            this.lblCageGasket.Size = new System.Drawing.Size(77, 13);
            this.lblCageGasket.TabIndex = 89;
            this.lblCageGasket.Text = "CageGasket";
            // 
            // cboYoke
            // 
            this.cboYoke.AddItemSeparator = ';';
            this.cboYoke.Caption = "";
            this.cboYoke.CaptionHeight = 17;
            this.cboYoke.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboYoke.CellTipsDelay = 10;
            this.cboYoke.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboYoke.ColumnCaptionHeight = 17;
            this.cboYoke.ColumnFooterHeight = 17;
            this.cboYoke.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboYoke.ContentHeight = 16;
            this.cboYoke.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboYoke.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboYoke.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboYoke.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboYoke.EditorHeight = 16;
            this.cboYoke.Images.Add(((System.Drawing.Image)(resources.GetObject("cboYoke.Images"))));
            this.cboYoke.ItemHeight = 15;
            this.cboYoke.Location = new System.Drawing.Point(163, 536);
            this.cboYoke.MatchEntryTimeout = ((long)(2000));
            this.cboYoke.MaxDropDownItems = ((short)(5));
            this.cboYoke.MaxLength = 32767;
            this.cboYoke.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboYoke.Name = "cboYoke";
            this.cboYoke.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboYoke.Size = new System.Drawing.Size(211, 22);
            this.cboYoke.TabIndex = 76;
            this.cboYoke.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboYoke.TextChanged += new System.EventHandler(this.cboYoke_TextChanged);
            this.cboYoke.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboYoke_MouseMove);
            this.cboYoke.PropBag = resources.GetString("cboYoke.PropBag");
            // 
            // cboSeatRingRetainer
            // 
            this.cboSeatRingRetainer.AddItemSeparator = ';';
            this.cboSeatRingRetainer.Caption = "";
            this.cboSeatRingRetainer.CaptionHeight = 17;
            this.cboSeatRingRetainer.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboSeatRingRetainer.CellTipsDelay = 10;
            this.cboSeatRingRetainer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSeatRingRetainer.ColumnCaptionHeight = 17;
            this.cboSeatRingRetainer.ColumnFooterHeight = 17;
            this.cboSeatRingRetainer.ColumnHeaders = false;
            this.cboSeatRingRetainer.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSeatRingRetainer.ContentHeight = 16;
            this.cboSeatRingRetainer.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSeatRingRetainer.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSeatRingRetainer.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSeatRingRetainer.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSeatRingRetainer.EditorHeight = 16;
            this.cboSeatRingRetainer.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSeatRingRetainer.Images"))));
            this.cboSeatRingRetainer.ItemHeight = 15;
            this.cboSeatRingRetainer.Location = new System.Drawing.Point(162, 276);
            this.cboSeatRingRetainer.MatchEntryTimeout = ((long)(2000));
            this.cboSeatRingRetainer.MaxDropDownItems = ((short)(5));
            this.cboSeatRingRetainer.MaxLength = 32767;
            this.cboSeatRingRetainer.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSeatRingRetainer.Name = "cboSeatRingRetainer";
            this.cboSeatRingRetainer.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSeatRingRetainer.Size = new System.Drawing.Size(211, 22);
            this.cboSeatRingRetainer.TabIndex = 11;
            this.cboSeatRingRetainer.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboSeatRingRetainer.Close += new C1.Win.C1List.CloseEventHandler(this.cboSeatRingRetainer_Close);
            this.cboSeatRingRetainer.TextChanged += new System.EventHandler(this.cboSeatRingRetainer_TextChanged);
            this.cboSeatRingRetainer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboSeatRingRetainer_MouseMove);
            this.cboSeatRingRetainer.PropBag = resources.GetString("cboSeatRingRetainer.PropBag");
            // 
            // cboLoadRing
            // 
            this.cboLoadRing.AddItemSeparator = ';';
            this.cboLoadRing.Caption = "";
            this.cboLoadRing.CaptionHeight = 17;
            this.cboLoadRing.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboLoadRing.CellTipsDelay = 10;
            
            
            this.InitializeComponentPart2();InitializeComponentPart3();InitializeComponentPart4();
        }
    }
}
