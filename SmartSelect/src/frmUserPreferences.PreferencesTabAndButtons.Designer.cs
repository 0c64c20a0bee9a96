namespace SmartSelect
{
    partial class frmUserPreferences
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserPreferences));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Project");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Project");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Project");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Project");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Project");
            this.grpDefaultSC.TabStop = false;
            this.grpDefaultSC.Text = "Default Service Conditions";
            // 
            // txtFifthHeading
            // 
            this.txtFifthHeading.BackColor = System.Drawing.Color.White;
            this.txtFifthHeading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFifthHeading.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFifthHeading.Location = new System.Drawing.Point(172, 116);
            this.txtFifthHeading.MaxLength = 100;
            this.txtFifthHeading.Name = "txtFifthHeading";
            this.txtFifthHeading.Size = new System.Drawing.Size(101, 21);
            this.txtFifthHeading.TabIndex = 113;
            this.txtFifthHeading.TextChanged += new System.EventHandler(this.txtFifthHeading_TextChanged);
            this.txtFifthHeading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFifthHeading_KeyPress);
            // 
            // lblFifthHeading
            // 
            this.lblFifthHeading.AutoSize = true;
            this.lblFifthHeading.BackColor = System.Drawing.Color.Transparent;
            this.lblFifthHeading.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFifthHeading.ForeColor = System.Drawing.Color.Black;
            this.lblFifthHeading.Location = new System.Drawing.Point(6, 116);
            this.lblFifthHeading.Name = "lblFifthHeading";
            this.lblFifthHeading.Size = new System.Drawing.Size(81, 13);
            this.lblFifthHeading.TabIndex = 402;
            this.lblFifthHeading.Text = "Fifth Heading";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txtMaxAirSupplyPress);
            this.groupBox8.Controls.Add(this.txtMinAirSupplyPress);
            this.groupBox8.Controls.Add(this.lblMaxAirSupplyPressureUnit);
            this.groupBox8.Controls.Add(this.lblMinAirSupplyPressureUnit);
            this.groupBox8.Controls.Add(this.label32);
            this.groupBox8.Controls.Add(this.label33);
            this.groupBox8.Location = new System.Drawing.Point(279, 77);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(324, 81);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Instrument Air Supply Pressure";
            this.groupBox8.Visible = false;
            // 
            // txtMaxAirSupplyPress
            // 
            this.txtMaxAirSupplyPress.BackColor = System.Drawing.Color.White;
            this.txtMaxAirSupplyPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxAirSupplyPress.Location = new System.Drawing.Point(58, 48);
            this.txtMaxAirSupplyPress.Name = "txtMaxAirSupplyPress";
            this.txtMaxAirSupplyPress.Size = new System.Drawing.Size(67, 21);
            this.txtMaxAirSupplyPress.TabIndex = 398;
            this.txtMaxAirSupplyPress.TextChanged += new System.EventHandler(this.txtMaxAirSupplyPress_TextChanged);
            this.txtMaxAirSupplyPress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxAirSupplyPress_KeyPress);
            // 
            // txtMinAirSupplyPress
            // 
            this.txtMinAirSupplyPress.BackColor = System.Drawing.Color.White;
            this.txtMinAirSupplyPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinAirSupplyPress.Location = new System.Drawing.Point(58, 25);
            this.txtMinAirSupplyPress.Name = "txtMinAirSupplyPress";
            this.txtMinAirSupplyPress.Size = new System.Drawing.Size(67, 21);
            this.txtMinAirSupplyPress.TabIndex = 397;
            this.txtMinAirSupplyPress.TextChanged += new System.EventHandler(this.txtMinAirSupplyPress_TextChanged);
            this.txtMinAirSupplyPress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinAirSupplyPress_KeyPress);
            // 
            // lblMaxAirSupplyPressureUnit
            // 
            this.lblMaxAirSupplyPressureUnit.AutoSize = true;
            this.lblMaxAirSupplyPressureUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxAirSupplyPressureUnit.ForeColor = System.Drawing.Color.Black;
            this.lblMaxAirSupplyPressureUnit.Location = new System.Drawing.Point(147, 52);
            this.lblMaxAirSupplyPressureUnit.Name = "lblMaxAirSupplyPressureUnit";
            this.lblMaxAirSupplyPressureUnit.Size = new System.Drawing.Size(200, 13);
            this.lblMaxAirSupplyPressureUnit.TabIndex = 375;
            this.lblMaxAirSupplyPressureUnit.Text = "kpa (for Accessory selection)";
            // 
            // lblMinAirSupplyPressureUnit
            // 
            this.lblMinAirSupplyPressureUnit.AutoSize = true;
            this.lblMinAirSupplyPressureUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblMinAirSupplyPressureUnit.ForeColor = System.Drawing.Color.Black;
            this.lblMinAirSupplyPressureUnit.Location = new System.Drawing.Point(147, 29);
            this.lblMinAirSupplyPressureUnit.Name = "lblMinAirSupplyPressureUnit";
            this.lblMinAirSupplyPressureUnit.Size = new System.Drawing.Size(168, 13);
            this.lblMinAirSupplyPressureUnit.TabIndex = 373;
            this.lblMinAirSupplyPressureUnit.Text = "kpa (for Actuator sizing)";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(10, 52);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(33, 13);
            this.label32.TabIndex = 371;
            this.label32.Text = "Max";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(10, 29);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 13);
            this.label33.TabIndex = 369;
            this.label33.Text = "Min";
            // 
            // txtMaxDesignTemperature
            // 
            this.txtMaxDesignTemperature.BackColor = System.Drawing.Color.White;
            this.txtMaxDesignTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxDesignTemperature.Location = new System.Drawing.Point(408, 43);
            this.txtMaxDesignTemperature.Name = "txtMaxDesignTemperature";
            this.txtMaxDesignTemperature.Size = new System.Drawing.Size(58, 21);
            this.txtMaxDesignTemperature.TabIndex = 401;
            this.txtMaxDesignTemperature.Visible = false;
            this.txtMaxDesignTemperature.TextChanged += new System.EventHandler(this.txtMaxDesignTemperature_TextChanged);
            this.txtMaxDesignTemperature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxDesignTemperature_KeyPress);
            // 
            // txtMinDesignTemperature
            // 
            this.txtMinDesignTemperature.BackColor = System.Drawing.Color.White;
            this.txtMinDesignTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinDesignTemperature.Location = new System.Drawing.Point(408, 42);
            this.txtMinDesignTemperature.Name = "txtMinDesignTemperature";
            this.txtMinDesignTemperature.Size = new System.Drawing.Size(58, 21);
            this.txtMinDesignTemperature.TabIndex = 400;
            this.txtMinDesignTemperature.Visible = false;
            this.txtMinDesignTemperature.TextChanged += new System.EventHandler(this.txtMinDesignTemperature_TextChanged);
            this.txtMinDesignTemperature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinDesignTemperature_KeyPress);
            // 
            // txtDesignPressure
            // 
            this.txtDesignPressure.BackColor = System.Drawing.Color.White;
            this.txtDesignPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesignPressure.Location = new System.Drawing.Point(408, 20);
            this.txtDesignPressure.Name = "txtDesignPressure";
            this.txtDesignPressure.Size = new System.Drawing.Size(58, 21);
            this.txtDesignPressure.TabIndex = 399;
            this.txtDesignPressure.Visible = false;
            this.txtDesignPressure.TextChanged += new System.EventHandler(this.txtDesignPressure_TextChanged);
            this.txtDesignPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDesignPressure_KeyPress);
            // 
            // txtFourthHeading
            // 
            this.txtFourthHeading.BackColor = System.Drawing.Color.White;
            this.txtFourthHeading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFourthHeading.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFourthHeading.Location = new System.Drawing.Point(172, 93);
            this.txtFourthHeading.MaxLength = 100;
            this.txtFourthHeading.Name = "txtFourthHeading";
            this.txtFourthHeading.Size = new System.Drawing.Size(101, 21);
            this.txtFourthHeading.TabIndex = 112;
            this.txtFourthHeading.TextChanged += new System.EventHandler(this.txtFourthHeading_TextChanged);
            this.txtFourthHeading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFourthHeading_KeyPress);
            // 
            // txtThirdHeading
            // 
            this.txtThirdHeading.BackColor = System.Drawing.Color.White;
            this.txtThirdHeading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtThirdHeading.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtThirdHeading.Location = new System.Drawing.Point(172, 69);
            this.txtThirdHeading.MaxLength = 100;
            this.txtThirdHeading.Name = "txtThirdHeading";
            this.txtThirdHeading.Size = new System.Drawing.Size(101, 21);
            this.txtThirdHeading.TabIndex = 111;
            this.txtThirdHeading.TextChanged += new System.EventHandler(this.txtThirdHeading_TextChanged);
            this.txtThirdHeading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThirdHeading_KeyPress);
            // 
            // txtSecondHeading
            // 
            this.txtSecondHeading.BackColor = System.Drawing.Color.White;
            this.txtSecondHeading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSecondHeading.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSecondHeading.Location = new System.Drawing.Point(172, 46);
            this.txtSecondHeading.MaxLength = 100;
            this.txtSecondHeading.Name = "txtSecondHeading";
            this.txtSecondHeading.Size = new System.Drawing.Size(101, 21);
            this.txtSecondHeading.TabIndex = 110;
            this.txtSecondHeading.TextChanged += new System.EventHandler(this.txtSecondHeading_TextChanged);
            this.txtSecondHeading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSecondHeading_KeyPress);
            // 
            // txtFirstHeading
            // 
            this.txtFirstHeading.BackColor = System.Drawing.Color.White;
            this.txtFirstHeading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFirstHeading.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstHeading.Location = new System.Drawing.Point(172, 23);
            this.txtFirstHeading.MaxLength = 100;
            this.txtFirstHeading.Name = "txtFirstHeading";
            this.txtFirstHeading.Size = new System.Drawing.Size(101, 21);
            this.txtFirstHeading.TabIndex = 109;
            this.txtFirstHeading.TextChanged += new System.EventHandler(this.txtFirstHeading_TextChanged);
            this.txtFirstHeading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFirstHeading_KeyPress);
            // 
            // lblDesignPressureUnit
            // 
            this.lblDesignPressureUnit.AutoSize = true;
            this.lblDesignPressureUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblDesignPressureUnit.ForeColor = System.Drawing.Color.Black;
            this.lblDesignPressureUnit.Location = new System.Drawing.Point(469, 21);
            this.lblDesignPressureUnit.Name = "lblDesignPressureUnit";
            this.lblDesignPressureUnit.Size = new System.Drawing.Size(38, 13);
            this.lblDesignPressureUnit.TabIndex = 378;
            this.lblDesignPressureUnit.Text = "psi a";
            this.lblDesignPressureUnit.Visible = false;
            // 
            // lblDesignTempUnit
            // 
            this.lblDesignTempUnit.AutoSize = true;
            this.lblDesignTempUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblDesignTempUnit.ForeColor = System.Drawing.Color.Black;
            this.lblDesignTempUnit.Location = new System.Drawing.Point(469, 47);
            this.lblDesignTempUnit.Name = "lblDesignTempUnit";
            this.lblDesignTempUnit.Size = new System.Drawing.Size(43, 13);
            this.lblDesignTempUnit.TabIndex = 377;
            this.lblDesignTempUnit.Text = "deg F";
            this.lblDesignTempUnit.Visible = false;
            // 
            // lblSecondHeading
            // 
            this.lblSecondHeading.AutoSize = true;
            this.lblSecondHeading.BackColor = System.Drawing.Color.Transparent;
            this.lblSecondHeading.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondHeading.ForeColor = System.Drawing.Color.Black;
            this.lblSecondHeading.Location = new System.Drawing.Point(6, 46);
            this.lblSecondHeading.Name = "lblSecondHeading";
            this.lblSecondHeading.Size = new System.Drawing.Size(99, 13);
            this.lblSecondHeading.TabIndex = 371;
            this.lblSecondHeading.Text = "Second Heading";
            // 
            // lblFirstHeading
            // 
            this.lblFirstHeading.AutoSize = true;
            this.lblFirstHeading.BackColor = System.Drawing.Color.Transparent;
            this.lblFirstHeading.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstHeading.ForeColor = System.Drawing.Color.Black;
            this.lblFirstHeading.Location = new System.Drawing.Point(6, 23);
            this.lblFirstHeading.Name = "lblFirstHeading";
            this.lblFirstHeading.Size = new System.Drawing.Size(81, 13);
            this.lblFirstHeading.TabIndex = 369;
            this.lblFirstHeading.Text = "First Heading";
            // 
            // lblFourthHeading
            // 
            this.lblFourthHeading.AutoSize = true;
            this.lblFourthHeading.BackColor = System.Drawing.Color.Transparent;
            this.lblFourthHeading.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFourthHeading.ForeColor = System.Drawing.Color.Black;
            this.lblFourthHeading.Location = new System.Drawing.Point(6, 93);
            this.lblFourthHeading.Name = "lblFourthHeading";
            this.lblFourthHeading.Size = new System.Drawing.Size(93, 13);
            this.lblFourthHeading.TabIndex = 363;
            this.lblFourthHeading.Text = "Fourth Heading";
            // 
            // lblThirdHeading
            // 
            this.lblThirdHeading.AutoSize = true;
            this.lblThirdHeading.BackColor = System.Drawing.Color.Transparent;
            this.lblThirdHeading.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThirdHeading.ForeColor = System.Drawing.Color.Black;
            this.lblThirdHeading.Location = new System.Drawing.Point(6, 69);
            this.lblThirdHeading.Name = "lblThirdHeading";
            this.lblThirdHeading.Size = new System.Drawing.Size(86, 13);
            this.lblThirdHeading.TabIndex = 361;
            this.lblThirdHeading.Text = "Third Heading";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(469, 46);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(43, 13);
            this.label34.TabIndex = 379;
            this.label34.Text = "deg F";
            this.label34.Visible = false;
            // 
            // supMandatoryTltp
            // 
            this.supMandatoryTltp.Font = new System.Drawing.Font("Tahoma", 8F);
            this.supMandatoryTltp.IsBalloon = true;
            this.supMandatoryTltp.Opacity = 1D;
            // 
            // dockTabPrefernces
            // 
            this.dockTabPrefernces.AcceptsCtrlTab = false;
            this.dockTabPrefernces.Animate = false;
            this.dockTabPrefernces.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dockTabPrefernces.Controls.Add(this.dockTabPagePreferences);
            this.dockTabPrefernces.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockTabPrefernces.KeepClosedPages = false;
            this.dockTabPrefernces.Location = new System.Drawing.Point(0, 4);
            this.dockTabPrefernces.Name = "dockTabPrefernces";
            this.dockTabPrefernces.Size = new System.Drawing.Size(902, 521);
            this.dockTabPrefernces.TabIndex = 372;
            this.dockTabPrefernces.TabsCanFocus = false;
            this.dockTabPrefernces.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.FitToText;
            this.dockTabPrefernces.TabsSpacing = 5;
            this.dockTabPrefernces.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2003;
            this.dockTabPrefernces.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.dockTabPrefernces.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // dockTabPagePreferences
            // 
            this.dockTabPagePreferences.Controls.Add(this.panel1);
            this.dockTabPagePreferences.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockTabPagePreferences.Location = new System.Drawing.Point(0, 25);
            this.dockTabPagePreferences.Name = "dockTabPagePreferences";
            this.dockTabPagePreferences.Size = new System.Drawing.Size(902, 496);
            this.dockTabPagePreferences.TabIndex = 0;
            this.dockTabPagePreferences.Text = "Preferences";
            // 
            // grpPreferences
            // 
            this.grpPreferences.Controls.Add(this.btnClose);
            this.grpPreferences.Controls.Add(this.btnCancel);
            this.grpPreferences.Controls.Add(this.btnApply);
            this.grpPreferences.Controls.Add(this.btnDelete);
            this.grpPreferences.Controls.Add(this.btnSaveAs);
            this.grpPreferences.Controls.Add(this.btnSave);
            this.grpPreferences.Controls.Add(this.lblProfile);
            this.grpPreferences.Controls.Add(this.cboProfile);
            this.grpPreferences.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPreferences.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpPreferences.Location = new System.Drawing.Point(15, 526);
            this.grpPreferences.Name = "grpPreferences";
            this.grpPreferences.Size = new System.Drawing.Size(840, 45);
            this.grpPreferences.TabIndex = 127;
            this.grpPreferences.TabStop = false;
            this.grpPreferences.Text = "Preferences";
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(733, 14);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 23);
            this.btnClose.TabIndex = 364;
            this.btnClose.Text = "Exit";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Visible = false;
            this.btnClose.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(640, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 23);
            this.btnCancel.TabIndex = 129;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(546, 14);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(87, 23);
            this.btnApply.TabIndex = 128;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(451, 14);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(87, 23);
            this.btnDelete.TabIndex = 127;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveAs.Location = new System.Drawing.Point(357, 14);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(87, 23);
            this.btnSaveAs.TabIndex = 126;
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(262, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.TabIndex = 125;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblProfile
            // 
            this.lblProfile.AutoSize = true;
            this.lblProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblProfile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfile.ForeColor = System.Drawing.Color.Black;
            this.lblProfile.Location = new System.Drawing.Point(22, 14);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(43, 13);
            this.lblProfile.TabIndex = 350;
            this.lblProfile.Text = "Profile";
            // 
            // cboProfile
            // 
            this.cboProfile.AddItemSeparator = ';';
            this.cboProfile.Caption = "";
            this.cboProfile.CaptionHeight = 17;
            this.cboProfile.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboProfile.ColumnCaptionHeight = 17;
            this.cboProfile.ColumnFooterHeight = 17;
            this.cboProfile.ColumnHeaders = false;
            this.cboProfile.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboProfile.ContentHeight = 16;
            this.cboProfile.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboProfile.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboProfile.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProfile.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboProfile.EditorHeight = 16;
            this.cboProfile.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboProfile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProfile.Images.Add(((System.Drawing.Image)(resources.GetObject("cboProfile.Images"))));
            this.cboProfile.ItemHeight = 15;
            this.cboProfile.Location = new System.Drawing.Point(71, 14);
            this.cboProfile.MatchEntryTimeout = ((long)(2000));
            this.cboProfile.MaxDropDownItems = ((short)(5));
            this.cboProfile.MaxLength = 32767;
            this.cboProfile.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboProfile.Name = "cboProfile";
            this.cboProfile.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboProfile.Size = new System.Drawing.Size(183, 22);
            this.cboProfile.TabIndex = 130;
            this.cboProfile.VisualStyle = C1.Win.C1List.VisualStyle.Office2010Silver;
            this.cboProfile.TextChanged += new System.EventHandler(this.cboProfile_TextChanged);
            this.cboProfile.Click += new System.EventHandler(this.cboProfile_Click);
            this.cboProfile.SelectedValueChanged += new System.EventHandler(this.cboProfile_SelectedValueChanged);
            this.cboProfile.PropBag = resources.GetString("cboProfile.PropBag");
            // 
            // pnlHideTree
            // 
            this.pnlHideTree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.pnlHideTree.Controls.Add(this.lblLoading);
            this.pnlHideTree.Location = new System.Drawing.Point(3, 38);
            this.pnlHideTree.Name = "pnlHideTree";
            this.pnlHideTree.Size = new System.Drawing.Size(180, 410);
            this.pnlHideTree.TabIndex = 1;
            // 
            // lblLoading
            // 
            this.lblLoading.AutoSize = true;
            this.lblLoading.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoading.Location = new System.Drawing.Point(48, 9);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(80, 18);
            this.lblLoading.TabIndex = 0;
            this.lblLoading.Text = "Loading...";
            // 
            // trvProject
            // 
            this.trvProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.trvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvProject.HideSelection = false;
            this.trvProject.LineColor = System.Drawing.Color.Empty;
            this.trvProject.Location = new System.Drawing.Point(0, 20);
            this.trvProject.Name = "trvProject";
            treeNode1.ImageKey = "folder1.png";
            treeNode1.Name = "tvwitemProject";
            treeNode1.Text = "Project";
            this.trvProject.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.trvProject.ShowNodeToolTips = true;
            this.trvProject.Size = new System.Drawing.Size(186, 426);
            this.trvProject.TabIndex = 0;
            this.trvProject.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.panel2.Controls.Add(this.label37);
            this.panel2.Location = new System.Drawing.Point(3, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(180, 410);
            this.panel2.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(48, 9);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(80, 18);
            this.label37.TabIndex = 0;
            this.label37.Text = "Loading...";
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.LineColor = System.Drawing.Color.Empty;
            this.treeView1.Location = new System.Drawing.Point(0, 20);
            this.treeView1.Name = "treeView1";
            treeNode2.ImageKey = "folder1.png";
            treeNode2.Name = "tvwitemProject";
            treeNode2.Text = "Project";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.Size = new System.Drawing.Size(186, 426);
            this.treeView1.TabIndex = 0;
            this.treeView1.TabStop = false;
            // 
            // docProjectTabPage
            // 
            this.docProjectTabPage.Controls.Add(this.panel3);
            this.docProjectTabPage.Controls.Add(this.treeView2);
            this.docProjectTabPage.Location = new System.Drawing.Point(0, 1);
            this.docProjectTabPage.Name = "docProjectTabPage";
            this.docProjectTabPage.Size = new System.Drawing.Size(189, 446);
            this.docProjectTabPage.TabIndex = 0;
            this.docProjectTabPage.Text = "Project";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.panel3.Controls.Add(this.label38);
            this.panel3.Location = new System.Drawing.Point(3, 38);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(180, 410);
            this.panel3.TabIndex = 1;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(48, 9);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(80, 18);
            this.label38.TabIndex = 0;
            this.label38.Text = "Loading...";
            // 
            // treeView2
            // 
            this.treeView2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.treeView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView2.HideSelection = false;
            this.treeView2.Location = new System.Drawing.Point(0, 0);
            this.treeView2.Name = "treeView2";
            treeNode3.ImageKey = "folder1.png";
            treeNode3.Name = "tvwitemProject";
            treeNode3.Text = "Project";
            this.treeView2.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.treeView2.ShowNodeToolTips = true;
            this.treeView2.Size = new System.Drawing.Size(189, 446);
            this.treeView2.TabIndex = 0;
            this.treeView2.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.panel4.Controls.Add(this.label39);
            this.panel4.Location = new System.Drawing.Point(3, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(180, 410);
            this.panel4.TabIndex = 1;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(48, 9);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(80, 18);
            this.label39.TabIndex = 0;
            this.label39.Text = "Loading...";
            // 
            // treeView3
            // 
            this.treeView3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.treeView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView3.HideSelection = false;
            this.treeView3.LineColor = System.Drawing.Color.Empty;
            this.treeView3.Location = new System.Drawing.Point(0, 20);
            this.treeView3.Name = "treeView3";
            treeNode4.ImageKey = "folder1.png";
            treeNode4.Name = "tvwitemProject";
            treeNode4.Text = "Project";
            this.treeView3.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4});
            this.treeView3.ShowNodeToolTips = true;
            this.treeView3.Size = new System.Drawing.Size(186, 426);
            this.treeView3.TabIndex = 0;
            this.treeView3.TabStop = false;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.panel5);
            this.c1DockingTabPage1.Controls.Add(this.treeView4);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(0, 1);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(189, 446);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Project";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.panel5.Controls.Add(this.label40);
            this.panel5.Location = new System.Drawing.Point(3, 38);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(180, 410);
            this.panel5.TabIndex = 1;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(48, 9);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(80, 18);
            this.label40.TabIndex = 0;
            this.label40.Text = "Loading...";
            // 
            // treeView4
            // 
            this.treeView4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.treeView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView4.HideSelection = false;
            this.treeView4.Location = new System.Drawing.Point(0, 0);
            this.treeView4.Name = "treeView4";
            treeNode5.ImageKey = "folder1.png";
            treeNode5.Name = "tvwitemProject";
            treeNode5.Text = "Project";
            this.treeView4.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5});
            this.treeView4.ShowNodeToolTips = true;
            this.treeView4.Size = new System.Drawing.Size(189, 446);
            this.treeView4.TabIndex = 0;
            this.treeView4.TabStop = false;
            // 
            // frmUserPreferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(897, 642);
            this.ControlBox = false;
            this.Controls.Add(this.grpPreferences);
            this.Controls.Add(this.dockTabPrefernces);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserPreferences";
            this.Load += new System.EventHandler(this.frmUserPreferences_Load);
            this.Activated += new System.EventHandler(this.frmUserPreferences_Activated);
            this.Leave += new System.EventHandler(this.frmUserPreferences_Leave);
            this.panel1.ResumeLayout(false);
            this.grpCurrencyExchangeRate.ResumeLayout(false);
            this.grpCurrencyExchangeRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxExchangeRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpPricingSet.ResumeLayout(false);
            this.grpPricingSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLiquidVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTwoPhaseGD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxPricingGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocTabUserPreferencesDefaultUOM)).EndInit();
            this.DocTabUserPreferencesDefaultUOM.ResumeLayout(false);
            this.c1DockingTabPage2.ResumeLayout(false);
            this.panelDefaultUOM.ResumeLayout(false);
            this.grpUOM.ResumeLayout(false);
            this.grpUOM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTwoPhasePartialFR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWaterFR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInletPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTwoPhaseFR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSteamFR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGasFR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViscosity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLiquidFR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemperature)).EndInit();
            this.c1DockingTabPage3.ResumeLayout(false);
            this.panelHydrosealUOM.ResumeLayout(false);
            this.panelHydrosealUOM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboHasRuptureDisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSteamCapacityUnitHSPRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLiquidCapacityUnitHSPRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNoiseUnitHSPRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVesselLengthUnitHSPRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSurfaceAreaUnitHSPRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrificeAreaUnitHSPRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViscosityUnitHSPRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDensityUnitHSPRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpVolumeUnitHSPRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGasCapacityUnitHSPRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemperatureUnitHSPRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAtmPressureUnitHSPRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressureUnitHSPRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnitTypeHSPRV)).EndInit();
            this.grpPrintoption.ResumeLayout(false);
            this.grpPrintoption.PerformLayout();
            this.grpUserInfo.ResumeLayout(false);
            this.grpUserInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboUserCountry)).EndInit();
            this.grpCalculation.ResumeLayout(false);
            this.grpCalculation.PerformLayout();
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRUFCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultConfigurator)).EndInit();
            this.grpDefaultSC.ResumeLayout(false);
            this.grpDefaultSC.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockTabPrefernces)).EndInit();
            this.dockTabPrefernces.ResumeLayout(false);
            this.dockTabPagePreferences.ResumeLayout(false);
            this.grpPreferences.ResumeLayout(false);
            this.grpPreferences.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProfile)).EndInit();
            this.pnlHideTree.ResumeLayout(false);
            this.pnlHideTree.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.docProjectTabPage.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.c1DockingTabPage1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
