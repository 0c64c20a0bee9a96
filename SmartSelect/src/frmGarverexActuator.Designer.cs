namespace SmartSelect
{
    partial class frmGarverexActuator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGarverexActuator));
            this.ActGarverexDocpanel = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.txtLineId = new System.Windows.Forms.TextBox();
            this.grpGarverexActuator = new System.Windows.Forms.GroupBox();
            this.grpReferences = new System.Windows.Forms.GroupBox();
            this.txtManufacturer = new System.Windows.Forms.TextBox();
            this.cboActuatorType = new C1.Win.C1List.C1Combo();
            this.cboManufacturer = new C1.Win.C1List.C1Combo();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.rtxtActuatorNotes = new System.Windows.Forms.RichTextBox();
            this.txtElectricPowerOther = new System.Windows.Forms.TextBox();
            this.lblActuatorNotes = new System.Windows.Forms.Label();
            this.lblAvailMaxAirSupply = new System.Windows.Forms.Label();
            this.txtMaxAir = new System.Windows.Forms.TextBox();
            this.lblManualOverRide = new System.Windows.Forms.Label();
            this.lblMaxAirUOM = new System.Windows.Forms.Label();
            this.txtSpringRange = new System.Windows.Forms.TextBox();
            this.txtlSpringNo = new System.Windows.Forms.TextBox();
            this.lblSpringRange = new System.Windows.Forms.Label();
            this.txtActuatorModelSize = new System.Windows.Forms.TextBox();
            this.txtActuatorMake = new System.Windows.Forms.TextBox();
            this.txtHydrualicFlowRate = new System.Windows.Forms.TextBox();
            this.txtHydrualicPressure = new System.Windows.Forms.TextBox();
            this.lblActuatorModelSize = new System.Windows.Forms.Label();
            this.cboManualOverRide = new C1.Win.C1List.C1Combo();
            this.lblHydrualicFlowRate = new System.Windows.Forms.Label();
            this.cboActuatorMechanism = new C1.Win.C1List.C1Combo();
            this.lblActuatorAction = new System.Windows.Forms.Label();
            this.cboFailPosition = new C1.Win.C1List.C1Combo();
            this.lblLockinLastPosition = new System.Windows.Forms.Label();
            this.cboElectricPower = new C1.Win.C1List.C1Combo();
            this.lblElectricPower = new System.Windows.Forms.Label();
            this.lblMinAirUOM = new System.Windows.Forms.Label();
            this.lblSpringNo = new System.Windows.Forms.Label();
            this.cboLockinLastPosition = new C1.Win.C1List.C1Combo();
            this.lblLeakage = new System.Windows.Forms.Label();
            this.cboActuatorAction = new C1.Win.C1List.C1Combo();
            this.cboShutOffClass = new C1.Win.C1List.C1Combo();
            this.lblActuatorMake = new System.Windows.Forms.Label();
            this.lblHydrualicPressure = new System.Windows.Forms.Label();
            this.lblActuatorMechanism = new System.Windows.Forms.Label();
            this.lblFailPosition = new System.Windows.Forms.Label();
            this.lblActuatorType = new System.Windows.Forms.Label();
            this.txtMinAir = new System.Windows.Forms.TextBox();
            this.lblAvailMinAirSupply = new System.Windows.Forms.Label();
            this.txtActuatorNotes = new System.Windows.Forms.TextBox();
            this.grpSelectionData = new System.Windows.Forms.GroupBox();
            this.cboTrimControl = new C1.Win.C1List.C1Combo();
            this.lblOrderCode = new System.Windows.Forms.Label();
            this.txtOrderCode = new System.Windows.Forms.TextBox();
            this.lblActTrimControl = new System.Windows.Forms.Label();
            this.txtValveModel = new System.Windows.Forms.TextBox();
            this.lblValveModel = new System.Windows.Forms.Label();
            this.lblValveSize = new System.Windows.Forms.Label();
            this.cboValveSize = new C1.Win.C1List.C1Combo();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.cboEmergencyStemSealInjection = new C1.Win.C1List.C1Combo();
            this.cboExtendedStem = new C1.Win.C1List.C1Combo();
            this.cboEmergencySeatSealInjection = new C1.Win.C1List.C1Combo();
            this.cboValveStemAntiBlowOut = new C1.Win.C1List.C1Combo();
            this.lblTorqueUOM = new System.Windows.Forms.Label();
            this.lblTorque = new System.Windows.Forms.Label();
            this.txtTorque = new System.Windows.Forms.TextBox();
            this.lblLengthofPups = new System.Windows.Forms.Label();
            this.lblLengthofExtendedStem = new System.Windows.Forms.Label();
            this.txtLengthofPups = new System.Windows.Forms.TextBox();
            this.txtLengthofExtendedStem = new System.Windows.Forms.TextBox();
            this.lblExtendedStem = new System.Windows.Forms.Label();
            this.lblAntiStatic = new System.Windows.Forms.Label();
            this.lblValveStemAntiBlowOut = new System.Windows.Forms.Label();
            this.txtAntiStatic = new System.Windows.Forms.TextBox();
            this.lblEmergencyStemSealInjection = new System.Windows.Forms.Label();
            this.lblEmergencySeatSealInjection = new System.Windows.Forms.Label();
            this.ActTooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ActGarverexDocpanel)).BeginInit();
            this.ActGarverexDocpanel.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            this.grpGarverexActuator.SuspendLayout();
            this.grpReferences.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboActuatorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboManualOverRide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActuatorMechanism)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFailPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboElectricPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLockinLastPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActuatorAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShutOffClass)).BeginInit();
            this.grpSelectionData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTrimControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveSize)).BeginInit();
            this.grpOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmergencyStemSealInjection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboExtendedStem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmergencySeatSealInjection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveStemAntiBlowOut)).BeginInit();
            this.SuspendLayout();
            // 
            // ActGarverexDocpanel
            // 
            this.ActGarverexDocpanel.Controls.Add(this.c1DockingTabPage1);
            this.ActGarverexDocpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActGarverexDocpanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ActGarverexDocpanel.Location = new System.Drawing.Point(0, 0);
            this.ActGarverexDocpanel.Name = "ActGarverexDocpanel";
            this.ActGarverexDocpanel.Size = new System.Drawing.Size(1092, 708);
            this.ActGarverexDocpanel.TabIndex = 0;
            this.ActGarverexDocpanel.TabsSpacing = 5;
            this.ActGarverexDocpanel.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.ActGarverexDocpanel.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.ActGarverexDocpanel.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.c1DockingTabPage1.Controls.Add(this.txtLineId);
            this.c1DockingTabPage1.Controls.Add(this.grpGarverexActuator);
            this.c1DockingTabPage1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 25);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(1090, 682);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = " Garverex  Actuator";
            // 
            // txtLineId
            // 
            this.txtLineId.Location = new System.Drawing.Point(13, 634);
            this.txtLineId.Name = "txtLineId";
            this.txtLineId.Size = new System.Drawing.Size(100, 21);
            this.txtLineId.TabIndex = 102;
            this.txtLineId.Visible = false;
            // 
            // grpGarverexActuator
            // 
            this.grpGarverexActuator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.grpGarverexActuator.Controls.Add(this.grpReferences);
            this.grpGarverexActuator.Controls.Add(this.txtActuatorNotes);
            this.grpGarverexActuator.Controls.Add(this.grpSelectionData);
            this.grpGarverexActuator.Controls.Add(this.grpOptions);
            this.grpGarverexActuator.Location = new System.Drawing.Point(13, 5);
            this.grpGarverexActuator.Name = "grpGarverexActuator";
            this.grpGarverexActuator.Size = new System.Drawing.Size(1041, 609);
            this.grpGarverexActuator.TabIndex = 101;
            this.grpGarverexActuator.TabStop = false;
            // 
            // grpReferences
            // 
            this.grpReferences.Controls.Add(this.txtManufacturer);
            this.grpReferences.Controls.Add(this.cboActuatorType);
            this.grpReferences.Controls.Add(this.cboManufacturer);
            this.grpReferences.Controls.Add(this.lblManufacturer);
            this.grpReferences.Controls.Add(this.rtxtActuatorNotes);
            this.grpReferences.Controls.Add(this.txtElectricPowerOther);
            this.grpReferences.Controls.Add(this.lblActuatorNotes);
            this.grpReferences.Controls.Add(this.lblAvailMaxAirSupply);
            this.grpReferences.Controls.Add(this.txtMaxAir);
            this.grpReferences.Controls.Add(this.lblManualOverRide);
            this.grpReferences.Controls.Add(this.lblMaxAirUOM);
            this.grpReferences.Controls.Add(this.txtSpringRange);
            this.grpReferences.Controls.Add(this.txtlSpringNo);
            this.grpReferences.Controls.Add(this.lblSpringRange);
            this.grpReferences.Controls.Add(this.txtActuatorModelSize);
            this.grpReferences.Controls.Add(this.txtActuatorMake);
            this.grpReferences.Controls.Add(this.txtHydrualicFlowRate);
            this.grpReferences.Controls.Add(this.txtHydrualicPressure);
            this.grpReferences.Controls.Add(this.lblActuatorModelSize);
            this.grpReferences.Controls.Add(this.cboManualOverRide);
            this.grpReferences.Controls.Add(this.lblHydrualicFlowRate);
            this.grpReferences.Controls.Add(this.cboActuatorMechanism);
            this.grpReferences.Controls.Add(this.lblActuatorAction);
            this.grpReferences.Controls.Add(this.cboFailPosition);
            this.grpReferences.Controls.Add(this.lblLockinLastPosition);
            this.grpReferences.Controls.Add(this.cboElectricPower);
            this.grpReferences.Controls.Add(this.lblElectricPower);
            this.grpReferences.Controls.Add(this.lblMinAirUOM);
            this.grpReferences.Controls.Add(this.lblSpringNo);
            this.grpReferences.Controls.Add(this.cboLockinLastPosition);
            this.grpReferences.Controls.Add(this.lblLeakage);
            this.grpReferences.Controls.Add(this.cboActuatorAction);
            this.grpReferences.Controls.Add(this.cboShutOffClass);
            this.grpReferences.Controls.Add(this.lblActuatorMake);
            this.grpReferences.Controls.Add(this.lblHydrualicPressure);
            this.grpReferences.Controls.Add(this.lblActuatorMechanism);
            this.grpReferences.Controls.Add(this.lblFailPosition);
            this.grpReferences.Controls.Add(this.lblActuatorType);
            this.grpReferences.Controls.Add(this.txtMinAir);
            this.grpReferences.Controls.Add(this.lblAvailMinAirSupply);
            this.grpReferences.Location = new System.Drawing.Point(17, 12);
            this.grpReferences.Name = "grpReferences";
            this.grpReferences.Size = new System.Drawing.Size(434, 567);
            this.grpReferences.TabIndex = 0;
            this.grpReferences.TabStop = false;
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtManufacturer.Location = new System.Drawing.Point(204, 59);
            this.txtManufacturer.MaxLength = 70;
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Size = new System.Drawing.Size(188, 21);
            this.txtManufacturer.TabIndex = 102;
            this.txtManufacturer.TextChanged += new System.EventHandler(this.txtManufacturer_TextChanged);
            // 
            // cboActuatorType
            // 
            this.cboActuatorType.AddItemSeparator = ';';
            this.cboActuatorType.Caption = "";
            this.cboActuatorType.CaptionHeight = 17;
            this.cboActuatorType.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboActuatorType.CellTipsDelay = 100;
            this.cboActuatorType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboActuatorType.ColumnCaptionHeight = 17;
            this.cboActuatorType.ColumnFooterHeight = 17;
            this.cboActuatorType.ColumnHeaders = false;
            this.cboActuatorType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboActuatorType.ContentHeight = 16;
            this.cboActuatorType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboActuatorType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboActuatorType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboActuatorType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboActuatorType.EditorHeight = 16;
            this.cboActuatorType.ExtendRightColumn = true;
            this.cboActuatorType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboActuatorType.Images"))));
            this.cboActuatorType.ItemHeight = 15;
            this.cboActuatorType.Location = new System.Drawing.Point(203, 30);
            this.cboActuatorType.MatchEntryTimeout = ((long)(2000));
            this.cboActuatorType.MaxDropDownItems = ((short)(50));
            this.cboActuatorType.MaxLength = 32767;
            this.cboActuatorType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboActuatorType.Name = "cboActuatorType";
            this.cboActuatorType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboActuatorType.Size = new System.Drawing.Size(205, 22);
            this.cboActuatorType.TabIndex = 101;
            this.cboActuatorType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboActuatorType.TextChanged += new System.EventHandler(this.cboActuatorType_TextChanged);
            this.cboActuatorType.PropBag = resources.GetString("cboActuatorType.PropBag");
            // 
            // cboManufacturer
            // 
            this.cboManufacturer.AddItemSeparator = ';';
            this.cboManufacturer.Caption = "";
            this.cboManufacturer.CaptionHeight = 17;
            this.cboManufacturer.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboManufacturer.CellTipsDelay = 100;
            this.cboManufacturer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboManufacturer.ColumnCaptionHeight = 17;
            this.cboManufacturer.ColumnFooterHeight = 17;
            this.cboManufacturer.ColumnHeaders = false;
            this.cboManufacturer.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboManufacturer.ContentHeight = 16;
            this.cboManufacturer.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboManufacturer.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboManufacturer.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboManufacturer.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboManufacturer.EditorHeight = 16;
            this.cboManufacturer.ExtendRightColumn = true;
            this.cboManufacturer.Images.Add(((System.Drawing.Image)(resources.GetObject("cboManufacturer.Images"))));
            this.cboManufacturer.ItemHeight = 15;
            this.cboManufacturer.Location = new System.Drawing.Point(203, 58);
            this.cboManufacturer.MatchEntryTimeout = ((long)(2000));
            this.cboManufacturer.MaxDropDownItems = ((short)(50));
            this.cboManufacturer.MaxLength = 32767;
            this.cboManufacturer.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboManufacturer.Size = new System.Drawing.Size(205, 22);
            this.cboManufacturer.TabIndex = 138;
            this.cboManufacturer.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboManufacturer.TextChanged += new System.EventHandler(this.cboManufacturer_TextChanged);
            this.cboManufacturer.PropBag = resources.GetString("cboManufacturer.PropBag");
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblManufacturer.Location = new System.Drawing.Point(14, 63);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(82, 13);
            this.lblManufacturer.TabIndex = 139;
            this.lblManufacturer.Text = "Manufacturer";
            // 
            // rtxtActuatorNotes
            // 
            this.rtxtActuatorNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxtActuatorNotes.Location = new System.Drawing.Point(202, 485);
            this.rtxtActuatorNotes.Name = "rtxtActuatorNotes";
            this.rtxtActuatorNotes.Size = new System.Drawing.Size(205, 55);
            this.rtxtActuatorNotes.TabIndex = 118;
            this.rtxtActuatorNotes.Text = "";
            this.rtxtActuatorNotes.TextChanged += new System.EventHandler(this.rtxtActuatorNotes_TextChanged);
            // 
            // txtElectricPowerOther
            // 
            this.txtElectricPowerOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtElectricPowerOther.Location = new System.Drawing.Point(202, 296);
            this.txtElectricPowerOther.Name = "txtElectricPowerOther";
            this.txtElectricPowerOther.Size = new System.Drawing.Size(189, 21);
            this.txtElectricPowerOther.TabIndex = 111;
            this.txtElectricPowerOther.TextChanged += new System.EventHandler(this.txtElectricPowerOther_TextChanged);
            // 
            // lblActuatorNotes
            // 
            this.lblActuatorNotes.AutoSize = true;
            this.lblActuatorNotes.Location = new System.Drawing.Point(12, 485);
            this.lblActuatorNotes.Name = "lblActuatorNotes";
            this.lblActuatorNotes.Size = new System.Drawing.Size(91, 13);
            this.lblActuatorNotes.TabIndex = 132;
            this.lblActuatorNotes.Text = "Actuator Notes";
            // 
            // lblAvailMaxAirSupply
            // 
            this.lblAvailMaxAirSupply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAvailMaxAirSupply.Location = new System.Drawing.Point(12, 247);
            this.lblAvailMaxAirSupply.Name = "lblAvailMaxAirSupply";
            this.lblAvailMaxAirSupply.Size = new System.Drawing.Size(188, 21);
            this.lblAvailMaxAirSupply.TabIndex = 108;
            this.lblAvailMaxAirSupply.Text = "Avail. Max. Air Supply";
            // 
            // txtMaxAir
            // 
            this.txtMaxAir.BackColor = System.Drawing.Color.White;
            this.txtMaxAir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxAir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMaxAir.Location = new System.Drawing.Point(202, 245);
            this.txtMaxAir.Name = "txtMaxAir";
            this.txtMaxAir.Size = new System.Drawing.Size(94, 21);
            this.txtMaxAir.TabIndex = 109;
            this.txtMaxAir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxAir.TextChanged += new System.EventHandler(this.txtMaxAir_TextChanged);
            this.txtMaxAir.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxAir_KeyPress);
            // 
            // lblManualOverRide
            // 
            this.lblManualOverRide.AutoSize = true;
            this.lblManualOverRide.Location = new System.Drawing.Point(12, 458);
            this.lblManualOverRide.Name = "lblManualOverRide";
            this.lblManualOverRide.Size = new System.Drawing.Size(109, 13);
            this.lblManualOverRide.TabIndex = 131;
            this.lblManualOverRide.Text = "Manual Over-Ride";
            // 
            // lblMaxAirUOM
            // 
            this.lblMaxAirUOM.AutoSize = true;
            this.lblMaxAirUOM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMaxAirUOM.Location = new System.Drawing.Point(306, 248);
            this.lblMaxAirUOM.Name = "lblMaxAirUOM";
            this.lblMaxAirUOM.Size = new System.Drawing.Size(30, 13);
            this.lblMaxAirUOM.TabIndex = 116;
            this.lblMaxAirUOM.Text = "psig";
            // 
            // txtSpringRange
            // 
            this.txtSpringRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpringRange.Location = new System.Drawing.Point(202, 427);
            this.txtSpringRange.Name = "txtSpringRange";
            this.txtSpringRange.Size = new System.Drawing.Size(205, 21);
            this.txtSpringRange.TabIndex = 116;
            this.txtSpringRange.TextChanged += new System.EventHandler(this.txtSpringRange_TextChanged);
            // 
            // txtlSpringNo
            // 
            this.txtlSpringNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlSpringNo.Location = new System.Drawing.Point(202, 400);
            this.txtlSpringNo.Name = "txtlSpringNo";
            this.txtlSpringNo.Size = new System.Drawing.Size(205, 21);
            this.txtlSpringNo.TabIndex = 115;
            this.txtlSpringNo.TextChanged += new System.EventHandler(this.txtlSpringNo_TextChanged);
            // 
            // lblSpringRange
            // 
            this.lblSpringRange.AutoSize = true;
            this.lblSpringRange.Location = new System.Drawing.Point(13, 431);
            this.lblSpringRange.Name = "lblSpringRange";
            this.lblSpringRange.Size = new System.Drawing.Size(84, 13);
            this.lblSpringRange.TabIndex = 128;
            this.lblSpringRange.Text = "Spring Range";
            // 
            // txtActuatorModelSize
            // 
            this.txtActuatorModelSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtActuatorModelSize.Location = new System.Drawing.Point(202, 373);
            this.txtActuatorModelSize.Name = "txtActuatorModelSize";
            this.txtActuatorModelSize.Size = new System.Drawing.Size(205, 21);
            this.txtActuatorModelSize.TabIndex = 114;
            this.txtActuatorModelSize.TextChanged += new System.EventHandler(this.txtActuatorModelSize_TextChanged);
            // 
            // txtActuatorMake
            // 
            this.txtActuatorMake.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtActuatorMake.Location = new System.Drawing.Point(202, 348);
            this.txtActuatorMake.Name = "txtActuatorMake";
            this.txtActuatorMake.Size = new System.Drawing.Size(205, 21);
            this.txtActuatorMake.TabIndex = 113;
            this.txtActuatorMake.TextChanged += new System.EventHandler(this.txtActuatorMake_TextChanged);
            // 
            // txtHydrualicFlowRate
            // 
            this.txtHydrualicFlowRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHydrualicFlowRate.Location = new System.Drawing.Point(202, 323);
            this.txtHydrualicFlowRate.Name = "txtHydrualicFlowRate";
            this.txtHydrualicFlowRate.Size = new System.Drawing.Size(205, 21);
            this.txtHydrualicFlowRate.TabIndex = 112;
            this.txtHydrualicFlowRate.TextChanged += new System.EventHandler(this.txtHydrualicFlowRate_TextChanged);
            // 
            // txtHydrualicPressure
            // 
            this.txtHydrualicPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHydrualicPressure.Location = new System.Drawing.Point(202, 269);
            this.txtHydrualicPressure.Name = "txtHydrualicPressure";
            this.txtHydrualicPressure.Size = new System.Drawing.Size(205, 21);
            this.txtHydrualicPressure.TabIndex = 110;
            this.txtHydrualicPressure.TextChanged += new System.EventHandler(this.txtHydrualicPressure_TextChanged);
            // 
            // lblActuatorModelSize
            // 
            this.lblActuatorModelSize.AutoSize = true;
            this.lblActuatorModelSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblActuatorModelSize.Location = new System.Drawing.Point(13, 376);
            this.lblActuatorModelSize.Name = "lblActuatorModelSize";
            this.lblActuatorModelSize.Size = new System.Drawing.Size(121, 13);
            this.lblActuatorModelSize.TabIndex = 123;
            this.lblActuatorModelSize.Text = "Actuator Model/Size";
            // 
            // cboManualOverRide
            // 
            this.cboManualOverRide.AddItemSeparator = ';';
            this.cboManualOverRide.Caption = "";
            this.cboManualOverRide.CaptionHeight = 17;
            this.cboManualOverRide.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboManualOverRide.ColumnCaptionHeight = 17;
            this.cboManualOverRide.ColumnFooterHeight = 17;
            this.cboManualOverRide.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboManualOverRide.ContentHeight = 16;
            this.cboManualOverRide.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboManualOverRide.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboManualOverRide.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboManualOverRide.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboManualOverRide.EditorHeight = 16;
            this.cboManualOverRide.ExtendRightColumn = true;
            this.cboManualOverRide.Images.Add(((System.Drawing.Image)(resources.GetObject("cboManualOverRide.Images"))));
            this.cboManualOverRide.ItemHeight = 15;
            this.cboManualOverRide.Location = new System.Drawing.Point(202, 453);
            this.cboManualOverRide.MatchEntryTimeout = ((long)(2000));
            this.cboManualOverRide.MaxDropDownItems = ((short)(5));
            this.cboManualOverRide.MaxLength = 32767;
            this.cboManualOverRide.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboManualOverRide.Name = "cboManualOverRide";
            this.cboManualOverRide.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboManualOverRide.Size = new System.Drawing.Size(205, 22);
            this.cboManualOverRide.TabIndex = 117;
            this.cboManualOverRide.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboManualOverRide.TextChanged += new System.EventHandler(this.cboManualOverRide_TextChanged);
            this.cboManualOverRide.PropBag = resources.GetString("cboManualOverRide.PropBag");
            // 
            // lblHydrualicFlowRate
            // 
            this.lblHydrualicFlowRate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHydrualicFlowRate.Location = new System.Drawing.Point(13, 326);
            this.lblHydrualicFlowRate.Name = "lblHydrualicFlowRate";
            this.lblHydrualicFlowRate.Size = new System.Drawing.Size(187, 27);
            this.lblHydrualicFlowRate.TabIndex = 122;
            this.lblHydrualicFlowRate.Text = "Hydraulic Flow Rate";
            // 
            // cboActuatorMechanism
            // 
            this.cboActuatorMechanism.AddItemSeparator = ';';
            this.cboActuatorMechanism.Caption = "";
            this.cboActuatorMechanism.CaptionHeight = 17;
            this.cboActuatorMechanism.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboActuatorMechanism.ColumnCaptionHeight = 17;
            this.cboActuatorMechanism.ColumnFooterHeight = 17;
            this.cboActuatorMechanism.ColumnHeaders = false;
            this.cboActuatorMechanism.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboActuatorMechanism.ContentHeight = 16;
            this.cboActuatorMechanism.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboActuatorMechanism.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboActuatorMechanism.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboActuatorMechanism.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboActuatorMechanism.EditorHeight = 16;
            this.cboActuatorMechanism.ExtendRightColumn = true;
            this.cboActuatorMechanism.Images.Add(((System.Drawing.Image)(resources.GetObject("cboActuatorMechanism.Images"))));
            this.cboActuatorMechanism.ItemHeight = 15;
            this.cboActuatorMechanism.Location = new System.Drawing.Point(202, 86);
            this.cboActuatorMechanism.MatchEntryTimeout = ((long)(2000));
            this.cboActuatorMechanism.MaxDropDownItems = ((short)(5));
            this.cboActuatorMechanism.MaxLength = 32767;
            this.cboActuatorMechanism.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboActuatorMechanism.Name = "cboActuatorMechanism";
            this.cboActuatorMechanism.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboActuatorMechanism.Size = new System.Drawing.Size(205, 22);
            this.cboActuatorMechanism.TabIndex = 103;
            this.cboActuatorMechanism.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboActuatorMechanism.TextChanged += new System.EventHandler(this.cboActuatorMechanism_TextChanged);
            this.cboActuatorMechanism.PropBag = resources.GetString("cboActuatorMechanism.PropBag");
            // 
            // lblActuatorAction
            // 
            this.lblActuatorAction.AutoSize = true;
            this.lblActuatorAction.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblActuatorAction.Location = new System.Drawing.Point(13, 119);
            this.lblActuatorAction.Name = "lblActuatorAction";
            this.lblActuatorAction.Size = new System.Drawing.Size(94, 13);
            this.lblActuatorAction.TabIndex = 121;
            this.lblActuatorAction.Text = "Actuator Action";
            // 
            // cboFailPosition
            // 
            this.cboFailPosition.AddItemSeparator = ';';
            this.cboFailPosition.Caption = "";
            this.cboFailPosition.CaptionHeight = 17;
            this.cboFailPosition.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFailPosition.ColumnCaptionHeight = 17;
            this.cboFailPosition.ColumnFooterHeight = 17;
            this.cboFailPosition.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboFailPosition.ContentHeight = 16;
            this.cboFailPosition.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFailPosition.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFailPosition.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFailPosition.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFailPosition.EditorHeight = 16;
            this.cboFailPosition.ExtendRightColumn = true;
            this.cboFailPosition.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFailPosition.Images"))));
            this.cboFailPosition.ItemHeight = 15;
            this.cboFailPosition.Location = new System.Drawing.Point(202, 140);
            this.cboFailPosition.MatchEntryTimeout = ((long)(2000));
            this.cboFailPosition.MaxDropDownItems = ((short)(5));
            this.cboFailPosition.MaxLength = 32767;
            this.cboFailPosition.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFailPosition.Name = "cboFailPosition";
            this.cboFailPosition.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFailPosition.Size = new System.Drawing.Size(205, 22);
            this.cboFailPosition.TabIndex = 105;
            this.cboFailPosition.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboFailPosition.TextChanged += new System.EventHandler(this.cboFailPosition_TextChanged);
            this.cboFailPosition.PropBag = resources.GetString("cboFailPosition.PropBag");
            // 
            // lblLockinLastPosition
            // 
            this.lblLockinLastPosition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLockinLastPosition.Location = new System.Drawing.Point(13, 169);
            this.lblLockinLastPosition.Name = "lblLockinLastPosition";
            this.lblLockinLastPosition.Size = new System.Drawing.Size(187, 23);
            this.lblLockinLastPosition.TabIndex = 120;
            this.lblLockinLastPosition.Text = "Lock in Last Position";
            // 
            // cboElectricPower
            // 
            this.cboElectricPower.AddItemSeparator = ';';
            this.cboElectricPower.Caption = "";
            this.cboElectricPower.CaptionHeight = 17;
            this.cboElectricPower.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboElectricPower.ColumnCaptionHeight = 17;
            this.cboElectricPower.ColumnFooterHeight = 17;
            this.cboElectricPower.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboElectricPower.ContentHeight = 16;
            this.cboElectricPower.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboElectricPower.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboElectricPower.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboElectricPower.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboElectricPower.EditorHeight = 16;
            this.cboElectricPower.ExtendRightColumn = true;
            this.cboElectricPower.Images.Add(((System.Drawing.Image)(resources.GetObject("cboElectricPower.Images"))));
            this.cboElectricPower.ItemHeight = 15;
            this.cboElectricPower.Location = new System.Drawing.Point(202, 295);
            this.cboElectricPower.MatchEntryTimeout = ((long)(2000));
            this.cboElectricPower.MaxDropDownItems = ((short)(20));
            this.cboElectricPower.MaxLength = 32767;
            this.cboElectricPower.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboElectricPower.Name = "cboElectricPower";
            this.cboElectricPower.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboElectricPower.Size = new System.Drawing.Size(205, 22);
            this.cboElectricPower.TabIndex = 103;
            this.cboElectricPower.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboElectricPower.TextChanged += new System.EventHandler(this.cboElectricPower_TextChanged);
            this.cboElectricPower.PropBag = resources.GetString("cboElectricPower.PropBag");
            // 
            // lblElectricPower
            // 
            this.lblElectricPower.AutoSize = true;
            this.lblElectricPower.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblElectricPower.Location = new System.Drawing.Point(14, 299);
            this.lblElectricPower.Name = "lblElectricPower";
            this.lblElectricPower.Size = new System.Drawing.Size(87, 13);
            this.lblElectricPower.TabIndex = 118;
            this.lblElectricPower.Text = "Electric Power";
            // 
            // lblMinAirUOM
            // 
            this.lblMinAirUOM.AutoSize = true;
            this.lblMinAirUOM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMinAirUOM.Location = new System.Drawing.Point(306, 222);
            this.lblMinAirUOM.Name = "lblMinAirUOM";
            this.lblMinAirUOM.Size = new System.Drawing.Size(30, 13);
            this.lblMinAirUOM.TabIndex = 117;
            this.lblMinAirUOM.Text = "psig";
            // 
            // lblSpringNo
            // 
            this.lblSpringNo.AutoSize = true;
            this.lblSpringNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSpringNo.Location = new System.Drawing.Point(13, 403);
            this.lblSpringNo.Name = "lblSpringNo";
            this.lblSpringNo.Size = new System.Drawing.Size(67, 13);
            this.lblSpringNo.TabIndex = 115;
            this.lblSpringNo.Text = "Spring No.";
            // 
            // cboLockinLastPosition
            // 
            this.cboLockinLastPosition.AddItemSeparator = ';';
            this.cboLockinLastPosition.Caption = "";
            this.cboLockinLastPosition.CaptionHeight = 17;
            this.cboLockinLastPosition.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLockinLastPosition.ColumnCaptionHeight = 17;
            this.cboLockinLastPosition.ColumnFooterHeight = 17;
            this.cboLockinLastPosition.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLockinLastPosition.ContentHeight = 16;
            this.cboLockinLastPosition.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLockinLastPosition.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLockinLastPosition.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLockinLastPosition.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLockinLastPosition.EditorHeight = 16;
            this.cboLockinLastPosition.ExtendRightColumn = true;
            this.cboLockinLastPosition.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLockinLastPosition.Images"))));
            this.cboLockinLastPosition.ItemHeight = 15;
            this.cboLockinLastPosition.Location = new System.Drawing.Point(202, 167);
            this.cboLockinLastPosition.MatchEntryTimeout = ((long)(2000));
            this.cboLockinLastPosition.MaxDropDownItems = ((short)(5));
            this.cboLockinLastPosition.MaxLength = 32767;
            this.cboLockinLastPosition.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLockinLastPosition.Name = "cboLockinLastPosition";
            this.cboLockinLastPosition.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLockinLastPosition.Size = new System.Drawing.Size(205, 22);
            this.cboLockinLastPosition.TabIndex = 106;
            this.cboLockinLastPosition.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboLockinLastPosition.TextChanged += new System.EventHandler(this.cboLockinLastPosition_TextChanged);
            this.cboLockinLastPosition.PropBag = resources.GetString("cboLockinLastPosition.PropBag");
            // 
            // lblLeakage
            // 
            this.lblLeakage.AutoSize = true;
            this.lblLeakage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLeakage.Location = new System.Drawing.Point(13, 196);
            this.lblLeakage.Name = "lblLeakage";
            this.lblLeakage.Size = new System.Drawing.Size(55, 13);
            this.lblLeakage.TabIndex = 119;
            this.lblLeakage.Text = "Leakage";
            // 
            // cboActuatorAction
            // 
            this.cboActuatorAction.AddItemSeparator = ';';
            this.cboActuatorAction.Caption = "";
            this.cboActuatorAction.CaptionHeight = 17;
            this.cboActuatorAction.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboActuatorAction.ColumnCaptionHeight = 17;
            this.cboActuatorAction.ColumnFooterHeight = 17;
            this.cboActuatorAction.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboActuatorAction.ContentHeight = 16;
            this.cboActuatorAction.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboActuatorAction.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboActuatorAction.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboActuatorAction.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboActuatorAction.EditorHeight = 16;
            this.cboActuatorAction.ExtendRightColumn = true;
            this.cboActuatorAction.Images.Add(((System.Drawing.Image)(resources.GetObject("cboActuatorAction.Images"))));
            this.cboActuatorAction.ItemHeight = 15;
            this.cboActuatorAction.Location = new System.Drawing.Point(202, 113);
            this.cboActuatorAction.MatchEntryTimeout = ((long)(2000));
            this.cboActuatorAction.MaxDropDownItems = ((short)(5));
            this.cboActuatorAction.MaxLength = 32767;
            this.cboActuatorAction.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboActuatorAction.Name = "cboActuatorAction";
            this.cboActuatorAction.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboActuatorAction.Size = new System.Drawing.Size(205, 22);
            this.cboActuatorAction.TabIndex = 104;
            this.cboActuatorAction.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboActuatorAction.TextChanged += new System.EventHandler(this.cboActuatorAction_TextChanged);
            this.cboActuatorAction.PropBag = resources.GetString("cboActuatorAction.PropBag");
            // 
            // cboShutOffClass
            // 
            this.cboShutOffClass.AddItemSeparator = ';';
            this.cboShutOffClass.Caption = "";
            this.cboShutOffClass.CaptionHeight = 17;
            this.cboShutOffClass.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboShutOffClass.ColumnCaptionHeight = 17;
            this.cboShutOffClass.ColumnFooterHeight = 17;
            this.cboShutOffClass.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboShutOffClass.ContentHeight = 16;
            this.cboShutOffClass.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboShutOffClass.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboShutOffClass.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboShutOffClass.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboShutOffClass.EditorHeight = 16;
            this.cboShutOffClass.Images.Add(((System.Drawing.Image)(resources.GetObject("cboShutOffClass.Images"))));
            this.cboShutOffClass.ItemHeight = 15;
            this.cboShutOffClass.Location = new System.Drawing.Point(202, 194);
            this.cboShutOffClass.MatchEntryTimeout = ((long)(2000));
            this.cboShutOffClass.MaxDropDownItems = ((short)(5));
            this.cboShutOffClass.MaxLength = 32767;
            this.cboShutOffClass.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboShutOffClass.Name = "cboShutOffClass";
            this.cboShutOffClass.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboShutOffClass.Size = new System.Drawing.Size(205, 22);
            this.cboShutOffClass.TabIndex = 107;
            this.cboShutOffClass.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboShutOffClass.TextChanged += new System.EventHandler(this.cboShutOffClass_TextChanged);
            this.cboShutOffClass.PropBag = resources.GetString("cboShutOffClass.PropBag");
            // 
            // lblActuatorMake
            // 
            this.lblActuatorMake.AutoSize = true;
            this.lblActuatorMake.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblActuatorMake.Location = new System.Drawing.Point(13, 353);
            this.lblActuatorMake.Name = "lblActuatorMake";
            this.lblActuatorMake.Size = new System.Drawing.Size(89, 13);
            this.lblActuatorMake.TabIndex = 114;
            this.lblActuatorMake.Text = "Actuator Make";
            // 
            // lblHydrualicPressure
            // 
            this.lblHydrualicPressure.AutoSize = true;
            this.lblHydrualicPressure.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHydrualicPressure.Location = new System.Drawing.Point(13, 272);
            this.lblHydrualicPressure.Name = "lblHydrualicPressure";
            this.lblHydrualicPressure.Size = new System.Drawing.Size(114, 13);
            this.lblHydrualicPressure.TabIndex = 113;
            this.lblHydrualicPressure.Text = "Hydraulic Pressure";
            // 
            // lblActuatorMechanism
            // 
            this.lblActuatorMechanism.AutoSize = true;
            this.lblActuatorMechanism.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblActuatorMechanism.Location = new System.Drawing.Point(13, 90);
            this.lblActuatorMechanism.Name = "lblActuatorMechanism";
            this.lblActuatorMechanism.Size = new System.Drawing.Size(122, 13);
            this.lblActuatorMechanism.TabIndex = 112;
            this.lblActuatorMechanism.Text = "Actuator Mechanism";
            // 
            // lblFailPosition
            // 
            this.lblFailPosition.AutoSize = true;
            this.lblFailPosition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFailPosition.Location = new System.Drawing.Point(13, 146);
            this.lblFailPosition.Name = "lblFailPosition";
            this.lblFailPosition.Size = new System.Drawing.Size(74, 13);
            this.lblFailPosition.TabIndex = 111;
            this.lblFailPosition.Text = "Fail Position";
            // 
            // lblActuatorType
            // 
            this.lblActuatorType.AutoSize = true;
            this.lblActuatorType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblActuatorType.Location = new System.Drawing.Point(13, 35);
            this.lblActuatorType.Name = "lblActuatorType";
            this.lblActuatorType.Size = new System.Drawing.Size(87, 13);
            this.lblActuatorType.TabIndex = 110;
            this.lblActuatorType.Text = "Actuator Type";
            // 
            // txtMinAir
            // 
            this.txtMinAir.BackColor = System.Drawing.Color.White;
            this.txtMinAir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinAir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMinAir.Location = new System.Drawing.Point(202, 220);
            this.txtMinAir.Name = "txtMinAir";
            this.txtMinAir.Size = new System.Drawing.Size(94, 21);
            this.txtMinAir.TabIndex = 108;
            this.txtMinAir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinAir.TextChanged += new System.EventHandler(this.txtMinAir_TextChanged);
            this.txtMinAir.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinAir_KeyPress);
            // 
            // lblAvailMinAirSupply
            // 
            this.lblAvailMinAirSupply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAvailMinAirSupply.Location = new System.Drawing.Point(13, 222);
            this.lblAvailMinAirSupply.Name = "lblAvailMinAirSupply";
            this.lblAvailMinAirSupply.Size = new System.Drawing.Size(187, 21);
            this.lblAvailMinAirSupply.TabIndex = 109;
            this.lblAvailMinAirSupply.Text = "Avail. Min. Air Supply ";
            // 
            // txtActuatorNotes
            // 
            this.txtActuatorNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtActuatorNotes.Location = new System.Drawing.Point(590, 476);
            this.txtActuatorNotes.Multiline = true;
            this.txtActuatorNotes.Name = "txtActuatorNotes";
            this.txtActuatorNotes.Size = new System.Drawing.Size(205, 21);
            this.txtActuatorNotes.TabIndex = 135;
            this.txtActuatorNotes.Visible = false;
            // 
            // grpSelectionData
            // 
            this.grpSelectionData.Controls.Add(this.cboTrimControl);
            this.grpSelectionData.Controls.Add(this.lblOrderCode);
            this.grpSelectionData.Controls.Add(this.txtOrderCode);
            this.grpSelectionData.Controls.Add(this.lblActTrimControl);
            this.grpSelectionData.Controls.Add(this.txtValveModel);
            this.grpSelectionData.Controls.Add(this.lblValveModel);
            this.grpSelectionData.Controls.Add(this.lblValveSize);
            this.grpSelectionData.Controls.Add(this.cboValveSize);
            this.grpSelectionData.Location = new System.Drawing.Point(467, 13);
            this.grpSelectionData.Name = "grpSelectionData";
            this.grpSelectionData.Size = new System.Drawing.Size(503, 147);
            this.grpSelectionData.TabIndex = 1;
            this.grpSelectionData.TabStop = false;
            // 
            // cboTrimControl
            // 
            this.cboTrimControl.AddItemSeparator = ';';
            this.cboTrimControl.Caption = "";
            this.cboTrimControl.CaptionHeight = 17;
            this.cboTrimControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTrimControl.ColumnCaptionHeight = 17;
            this.cboTrimControl.ColumnFooterHeight = 17;
            this.cboTrimControl.ColumnHeaders = false;
            this.cboTrimControl.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboTrimControl.ContentHeight = 16;
            this.cboTrimControl.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTrimControl.EditorBackColor = System.Drawing.Color.Gainsboro;
            this.cboTrimControl.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTrimControl.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTrimControl.EditorHeight = 16;
            this.cboTrimControl.ExtendRightColumn = true;
            this.cboTrimControl.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTrimControl.Images"))));
            this.cboTrimControl.ItemHeight = 15;
            this.cboTrimControl.Location = new System.Drawing.Point(234, 107);
            this.cboTrimControl.MatchEntryTimeout = ((long)(2000));
            this.cboTrimControl.MaxDropDownItems = ((short)(5));
            this.cboTrimControl.MaxLength = 32767;
            this.cboTrimControl.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTrimControl.Name = "cboTrimControl";
            this.cboTrimControl.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTrimControl.Size = new System.Drawing.Size(247, 22);
            this.cboTrimControl.TabIndex = 97;
            this.cboTrimControl.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboTrimControl.TextChanged += new System.EventHandler(this.cboTrimControl_TextChanged);
            this.cboTrimControl.PropBag = resources.GetString("cboTrimControl.PropBag");
            // 
            // lblOrderCode
            // 
            this.lblOrderCode.AutoSize = true;
            this.lblOrderCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrderCode.Location = new System.Drawing.Point(8, 35);
            this.lblOrderCode.Name = "lblOrderCode";
            this.lblOrderCode.Size = new System.Drawing.Size(74, 13);
            this.lblOrderCode.TabIndex = 100;
            this.lblOrderCode.Text = "Order Code";
            // 
            // txtOrderCode
            // 
            this.txtOrderCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtOrderCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtOrderCode.Location = new System.Drawing.Point(234, 31);
            this.txtOrderCode.Name = "txtOrderCode";
            this.txtOrderCode.ReadOnly = true;
            this.txtOrderCode.Size = new System.Drawing.Size(247, 21);
            this.txtOrderCode.TabIndex = 93;
            // 
            // lblActTrimControl
            // 
            this.lblActTrimControl.AutoSize = true;
            this.lblActTrimControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblActTrimControl.Location = new System.Drawing.Point(9, 112);
            this.lblActTrimControl.Name = "lblActTrimControl";
            this.lblActTrimControl.Size = new System.Drawing.Size(95, 13);
            this.lblActTrimControl.TabIndex = 102;
            this.lblActTrimControl.Text = "Char. (Control)";
            // 
            // txtValveModel
            // 
            this.txtValveModel.BackColor = System.Drawing.Color.Gainsboro;
            this.txtValveModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValveModel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtValveModel.Location = new System.Drawing.Point(234, 56);
            this.txtValveModel.Name = "txtValveModel";
            this.txtValveModel.ReadOnly = true;
            this.txtValveModel.Size = new System.Drawing.Size(247, 21);
            this.txtValveModel.TabIndex = 94;
            // 
            // lblValveModel
            // 
            this.lblValveModel.AutoSize = true;
            this.lblValveModel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValveModel.Location = new System.Drawing.Point(9, 59);
            this.lblValveModel.Name = "lblValveModel";
            this.lblValveModel.Size = new System.Drawing.Size(80, 13);
            this.lblValveModel.TabIndex = 103;
            this.lblValveModel.Text = "Valve Model ";
            // 
            // lblValveSize
            // 
            this.lblValveSize.AutoSize = true;
            this.lblValveSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValveSize.Location = new System.Drawing.Point(9, 85);
            this.lblValveSize.Name = "lblValveSize";
            this.lblValveSize.Size = new System.Drawing.Size(71, 13);
            this.lblValveSize.TabIndex = 101;
            this.lblValveSize.Text = "Valve Size ";
            // 
            // cboValveSize
            // 
            this.cboValveSize.AddItemSeparator = ';';
            this.cboValveSize.Caption = "";
            this.cboValveSize.CaptionHeight = 17;
            this.cboValveSize.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboValveSize.ColumnCaptionHeight = 17;
            this.cboValveSize.ColumnFooterHeight = 17;
            this.cboValveSize.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboValveSize.ContentHeight = 16;
            this.cboValveSize.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboValveSize.EditorBackColor = System.Drawing.Color.Gainsboro;
            this.cboValveSize.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboValveSize.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboValveSize.EditorHeight = 16;
            this.cboValveSize.Images.Add(((System.Drawing.Image)(resources.GetObject("cboValveSize.Images"))));
            this.cboValveSize.ItemHeight = 15;
            this.cboValveSize.Location = new System.Drawing.Point(234, 80);
            this.cboValveSize.MatchEntryTimeout = ((long)(2000));
            this.cboValveSize.MaxDropDownItems = ((short)(5));
            this.cboValveSize.MaxLength = 32767;
            this.cboValveSize.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboValveSize.Name = "cboValveSize";
            this.cboValveSize.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboValveSize.Size = new System.Drawing.Size(247, 22);
            this.cboValveSize.TabIndex = 95;
            this.cboValveSize.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboValveSize.TextChanged += new System.EventHandler(this.cboValveSize_TextChanged);
            this.cboValveSize.PropBag = resources.GetString("cboValveSize.PropBag");
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.lblTorqueUOM);
            this.grpOptions.Controls.Add(this.lblTorque);
            this.grpOptions.Controls.Add(this.txtTorque);
            this.grpOptions.Controls.Add(this.lblLengthofPups);
            this.grpOptions.Controls.Add(this.lblLengthofExtendedStem);
            this.grpOptions.Controls.Add(this.txtLengthofPups);
            this.grpOptions.Controls.Add(this.txtLengthofExtendedStem);
            this.grpOptions.Controls.Add(this.lblExtendedStem);
            this.grpOptions.Controls.Add(this.lblAntiStatic);
            this.grpOptions.Controls.Add(this.lblValveStemAntiBlowOut);
            this.grpOptions.Controls.Add(this.txtAntiStatic);
            this.grpOptions.Controls.Add(this.lblEmergencyStemSealInjection);
            this.grpOptions.Controls.Add(this.cboValveStemAntiBlowOut);
            this.grpOptions.Controls.Add(this.cboEmergencySeatSealInjection);
            this.grpOptions.Controls.Add(this.lblEmergencySeatSealInjection);
            this.grpOptions.Controls.Add(this.cboExtendedStem);
            this.grpOptions.Controls.Add(this.cboEmergencyStemSealInjection);
            this.grpOptions.Location = new System.Drawing.Point(467, 174);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(503, 259);
            this.grpOptions.TabIndex = 2;
            this.grpOptions.TabStop = false;
            // 
            // cboEmergencyStemSealInjection
            // 
            this.cboEmergencyStemSealInjection.AddItemSeparator = ';';
            this.cboEmergencyStemSealInjection.Caption = "";
            this.cboEmergencyStemSealInjection.CaptionHeight = 17;
            this.cboEmergencyStemSealInjection.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboEmergencyStemSealInjection.ColumnCaptionHeight = 17;
            this.cboEmergencyStemSealInjection.ColumnFooterHeight = 17;
            this.cboEmergencyStemSealInjection.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboEmergencyStemSealInjection.ContentHeight = 16;
            this.cboEmergencyStemSealInjection.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboEmergencyStemSealInjection.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboEmergencyStemSealInjection.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmergencyStemSealInjection.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboEmergencyStemSealInjection.EditorHeight = 16;
            this.cboEmergencyStemSealInjection.ExtendRightColumn = true;
            this.cboEmergencyStemSealInjection.Images.Add(((System.Drawing.Image)(resources.GetObject("cboEmergencyStemSealInjection.Images"))));
            this.cboEmergencyStemSealInjection.ItemHeight = 15;
            this.cboEmergencyStemSealInjection.Location = new System.Drawing.Point(234, 82);
            this.cboEmergencyStemSealInjection.MatchEntryTimeout = ((long)(2000));
            this.cboEmergencyStemSealInjection.MaxDropDownItems = ((short)(5));
            this.cboEmergencyStemSealInjection.MaxLength = 32767;
            this.cboEmergencyStemSealInjection.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboEmergencyStemSealInjection.Name = "cboEmergencyStemSealInjection";
            this.cboEmergencyStemSealInjection.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboEmergencyStemSealInjection.Size = new System.Drawing.Size(205, 22);
            this.cboEmergencyStemSealInjection.TabIndex = 121;
            this.cboEmergencyStemSealInjection.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboEmergencyStemSealInjection.TextChanged += new System.EventHandler(this.cboEmergencyStemSealInjection_TextChanged);
            this.cboEmergencyStemSealInjection.PropBag = resources.GetString("cboEmergencyStemSealInjection.PropBag");
            // 
            // cboExtendedStem
            // 
            this.cboExtendedStem.AddItemSeparator = ';';
            this.cboExtendedStem.Caption = "";
            this.cboExtendedStem.CaptionHeight = 17;
            this.cboExtendedStem.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboExtendedStem.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboExtendedStem.ColumnCaptionHeight = 17;
            this.cboExtendedStem.ColumnFooterHeight = 17;
            this.cboExtendedStem.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboExtendedStem.ContentHeight = 16;
            this.cboExtendedStem.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboExtendedStem.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboExtendedStem.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboExtendedStem.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboExtendedStem.EditorHeight = 16;
            this.cboExtendedStem.ExtendRightColumn = true;
            this.cboExtendedStem.Images.Add(((System.Drawing.Image)(resources.GetObject("cboExtendedStem.Images"))));
            this.cboExtendedStem.ItemHeight = 15;
            this.cboExtendedStem.Location = new System.Drawing.Point(234, 135);
            this.cboExtendedStem.MatchEntryTimeout = ((long)(2000));
            this.cboExtendedStem.MaxDropDownItems = ((short)(50));
            this.cboExtendedStem.MaxLength = 32767;
            this.cboExtendedStem.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboExtendedStem.Name = "cboExtendedStem";
            this.cboExtendedStem.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboExtendedStem.Size = new System.Drawing.Size(205, 22);
            this.cboExtendedStem.TabIndex = 123;
            this.cboExtendedStem.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboExtendedStem.TextChanged += new System.EventHandler(this.cboExtendedStem_TextChanged);
            this.cboExtendedStem.PropBag = resources.GetString("cboExtendedStem.PropBag");
            // 
            // cboEmergencySeatSealInjection
            // 
            this.cboEmergencySeatSealInjection.AddItemSeparator = ';';
            this.cboEmergencySeatSealInjection.Caption = "";
            this.cboEmergencySeatSealInjection.CaptionHeight = 17;
            this.cboEmergencySeatSealInjection.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboEmergencySeatSealInjection.CellTipsDelay = 100;
            this.cboEmergencySeatSealInjection.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboEmergencySeatSealInjection.ColumnCaptionHeight = 17;
            this.cboEmergencySeatSealInjection.ColumnFooterHeight = 17;
            this.cboEmergencySeatSealInjection.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboEmergencySeatSealInjection.ContentHeight = 16;
            this.cboEmergencySeatSealInjection.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboEmergencySeatSealInjection.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboEmergencySeatSealInjection.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmergencySeatSealInjection.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboEmergencySeatSealInjection.EditorHeight = 16;
            this.cboEmergencySeatSealInjection.ExtendRightColumn = true;
            this.cboEmergencySeatSealInjection.Images.Add(((System.Drawing.Image)(resources.GetObject("cboEmergencySeatSealInjection.Images"))));
            this.cboEmergencySeatSealInjection.ItemHeight = 15;
            this.cboEmergencySeatSealInjection.Location = new System.Drawing.Point(234, 54);
            this.cboEmergencySeatSealInjection.MatchEntryTimeout = ((long)(2000));
            this.cboEmergencySeatSealInjection.MaxDropDownItems = ((short)(5));
            this.cboEmergencySeatSealInjection.MaxLength = 32767;
            this.cboEmergencySeatSealInjection.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboEmergencySeatSealInjection.Name = "cboEmergencySeatSealInjection";
            this.cboEmergencySeatSealInjection.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboEmergencySeatSealInjection.Size = new System.Drawing.Size(205, 22);
            this.cboEmergencySeatSealInjection.TabIndex = 120;
            this.cboEmergencySeatSealInjection.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboEmergencySeatSealInjection.TextChanged += new System.EventHandler(this.cboEmergencySeatSealInjection_TextChanged);
            this.cboEmergencySeatSealInjection.PropBag = resources.GetString("cboEmergencySeatSealInjection.PropBag");
            // 
            // cboValveStemAntiBlowOut
            // 
            this.cboValveStemAntiBlowOut.AddItemSeparator = ';';
            this.cboValveStemAntiBlowOut.Caption = "";
            this.cboValveStemAntiBlowOut.CaptionHeight = 17;
            this.cboValveStemAntiBlowOut.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboValveStemAntiBlowOut.ColumnCaptionHeight = 17;
            this.cboValveStemAntiBlowOut.ColumnFooterHeight = 17;
            this.cboValveStemAntiBlowOut.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboValveStemAntiBlowOut.ContentHeight = 16;
            this.cboValveStemAntiBlowOut.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboValveStemAntiBlowOut.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboValveStemAntiBlowOut.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboValveStemAntiBlowOut.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboValveStemAntiBlowOut.EditorHeight = 16;
            this.cboValveStemAntiBlowOut.ExtendRightColumn = true;
            this.cboValveStemAntiBlowOut.Images.Add(((System.Drawing.Image)(resources.GetObject("cboValveStemAntiBlowOut.Images"))));
            this.cboValveStemAntiBlowOut.ItemHeight = 15;
            this.cboValveStemAntiBlowOut.Location = new System.Drawing.Point(234, 25);
            this.cboValveStemAntiBlowOut.MatchEntryTimeout = ((long)(2000));
            this.cboValveStemAntiBlowOut.MaxDropDownItems = ((short)(5));
            this.cboValveStemAntiBlowOut.MaxLength = 32767;
            this.cboValveStemAntiBlowOut.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboValveStemAntiBlowOut.Name = "cboValveStemAntiBlowOut";
            this.cboValveStemAntiBlowOut.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboValveStemAntiBlowOut.Size = new System.Drawing.Size(205, 22);
            this.cboValveStemAntiBlowOut.TabIndex = 119;
            this.cboValveStemAntiBlowOut.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboValveStemAntiBlowOut.TextChanged += new System.EventHandler(this.cboValveStemAntiBlowOut_TextChanged);
            this.cboValveStemAntiBlowOut.PropBag = resources.GetString("cboValveStemAntiBlowOut.PropBag");
            // 
            // lblTorqueUOM
            // 
            this.lblTorqueUOM.AutoSize = true;
            this.lblTorqueUOM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTorqueUOM.Location = new System.Drawing.Point(447, 229);
            this.lblTorqueUOM.Name = "lblTorqueUOM";
            this.lblTorqueUOM.Size = new System.Drawing.Size(0, 13);
            this.lblTorqueUOM.TabIndex = 143;
            // 
            // lblTorque
            // 
            this.lblTorque.AutoSize = true;
            this.lblTorque.Location = new System.Drawing.Point(7, 221);
            this.lblTorque.Name = "lblTorque";
            this.lblTorque.Size = new System.Drawing.Size(102, 13);
            this.lblTorque.TabIndex = 142;
            this.lblTorque.Text = "Required Torque";
            // 
            // txtTorque
            // 
            this.txtTorque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTorque.Location = new System.Drawing.Point(234, 219);
            this.txtTorque.Name = "txtTorque";
            this.txtTorque.Size = new System.Drawing.Size(205, 21);
            this.txtTorque.TabIndex = 126;
            this.txtTorque.TextChanged += new System.EventHandler(this.txtTorque_TextChanged);
            this.txtTorque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTorque_KeyPress);
            // 
            // lblLengthofPups
            // 
            this.lblLengthofPups.AutoSize = true;
            this.lblLengthofPups.Location = new System.Drawing.Point(8, 193);
            this.lblLengthofPups.Name = "lblLengthofPups";
            this.lblLengthofPups.Size = new System.Drawing.Size(91, 13);
            this.lblLengthofPups.TabIndex = 140;
            this.lblLengthofPups.Text = "Length of Pups";
            // 
            // lblLengthofExtendedStem
            // 
            this.lblLengthofExtendedStem.AutoSize = true;
            this.lblLengthofExtendedStem.Location = new System.Drawing.Point(8, 169);
            this.lblLengthofExtendedStem.Name = "lblLengthofExtendedStem";
            this.lblLengthofExtendedStem.Size = new System.Drawing.Size(151, 13);
            this.lblLengthofExtendedStem.TabIndex = 139;
            this.lblLengthofExtendedStem.Text = "Length of Extended Stem";
            // 
            // txtLengthofPups
            // 
            this.txtLengthofPups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLengthofPups.Location = new System.Drawing.Point(234, 190);
            this.txtLengthofPups.Name = "txtLengthofPups";
            this.txtLengthofPups.Size = new System.Drawing.Size(205, 21);
            this.txtLengthofPups.TabIndex = 125;
            this.txtLengthofPups.TextChanged += new System.EventHandler(this.txtLengthofPups_TextChanged);
            // 
            // txtLengthofExtendedStem
            // 
            this.txtLengthofExtendedStem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLengthofExtendedStem.Location = new System.Drawing.Point(234, 164);
            this.txtLengthofExtendedStem.Name = "txtLengthofExtendedStem";
            this.txtLengthofExtendedStem.Size = new System.Drawing.Size(205, 21);
            this.txtLengthofExtendedStem.TabIndex = 124;
            this.txtLengthofExtendedStem.TextChanged += new System.EventHandler(this.txtLengthofExtendedStem_TextChanged);
            // 
            // lblExtendedStem
            // 
            this.lblExtendedStem.AutoSize = true;
            this.lblExtendedStem.Location = new System.Drawing.Point(7, 142);
            this.lblExtendedStem.Name = "lblExtendedStem";
            this.lblExtendedStem.Size = new System.Drawing.Size(94, 13);
            this.lblExtendedStem.TabIndex = 136;
            this.lblExtendedStem.Text = "Extended Stem";
            // 
            // lblAntiStatic
            // 
            this.lblAntiStatic.AutoSize = true;
            this.lblAntiStatic.Location = new System.Drawing.Point(7, 115);
            this.lblAntiStatic.Name = "lblAntiStatic";
            this.lblAntiStatic.Size = new System.Drawing.Size(66, 13);
            this.lblAntiStatic.TabIndex = 135;
            this.lblAntiStatic.Text = "Anti-Static";
            // 
            // lblValveStemAntiBlowOut
            // 
            this.lblValveStemAntiBlowOut.AutoSize = true;
            this.lblValveStemAntiBlowOut.Location = new System.Drawing.Point(7, 32);
            this.lblValveStemAntiBlowOut.Name = "lblValveStemAntiBlowOut";
            this.lblValveStemAntiBlowOut.Size = new System.Drawing.Size(155, 13);
            this.lblValveStemAntiBlowOut.TabIndex = 109;
            this.lblValveStemAntiBlowOut.Text = "Valve Stem Anti-Blow Out";
            // 
            // txtAntiStatic
            // 
            this.txtAntiStatic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAntiStatic.Enabled = false;
            this.txtAntiStatic.Location = new System.Drawing.Point(234, 110);
            this.txtAntiStatic.Name = "txtAntiStatic";
            this.txtAntiStatic.Size = new System.Drawing.Size(205, 21);
            this.txtAntiStatic.TabIndex = 122;
            this.txtAntiStatic.TextChanged += new System.EventHandler(this.txtAntiStatic_TextChanged);
            // 
            // lblEmergencyStemSealInjection
            // 
            this.lblEmergencyStemSealInjection.AutoSize = true;
            this.lblEmergencyStemSealInjection.Location = new System.Drawing.Point(7, 86);
            this.lblEmergencyStemSealInjection.Name = "lblEmergencyStemSealInjection";
            this.lblEmergencyStemSealInjection.Size = new System.Drawing.Size(188, 13);
            this.lblEmergencyStemSealInjection.TabIndex = 134;
            this.lblEmergencyStemSealInjection.Text = "Emergency Stem Seal Injection";
            // 
            // lblEmergencySeatSealInjection
            // 
            this.lblEmergencySeatSealInjection.AutoSize = true;
            this.lblEmergencySeatSealInjection.Location = new System.Drawing.Point(7, 59);
            this.lblEmergencySeatSealInjection.Name = "lblEmergencySeatSealInjection";
            this.lblEmergencySeatSealInjection.Size = new System.Drawing.Size(184, 13);
            this.lblEmergencySeatSealInjection.TabIndex = 133;
            this.lblEmergencySeatSealInjection.Text = "Emergency Seat Seal Injection";
            // 
            // ActTooltip
            // 
            this.ActTooltip.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ActTooltip.Opacity = 1D;
            // 
            // frmGarverexActuator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(1092, 708);
            this.Controls.Add(this.ActGarverexDocpanel);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "frmGarverexActuator";
            this.Activated += new System.EventHandler(this.frmGarverexActuator_Activated);
            this.Load += new System.EventHandler(this.frmGarverexActuator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ActGarverexDocpanel)).EndInit();
            this.ActGarverexDocpanel.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            this.c1DockingTabPage1.PerformLayout();
            this.grpGarverexActuator.ResumeLayout(false);
            this.grpGarverexActuator.PerformLayout();
            this.grpReferences.ResumeLayout(false);
            this.grpReferences.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboActuatorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboManualOverRide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActuatorMechanism)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFailPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboElectricPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLockinLastPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActuatorAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShutOffClass)).EndInit();
            this.grpSelectionData.ResumeLayout(false);
            this.grpSelectionData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTrimControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveSize)).EndInit();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveStemAntiBlowOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmergencySeatSealInjection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboExtendedStem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmergencyStemSealInjection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
