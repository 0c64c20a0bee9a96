namespace SmartSelect
{
    partial class frmSizingSelection
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSizingSelection));
            this.txtInletPressure4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInletPressure4.Location = new System.Drawing.Point(341, 60);
            this.txtInletPressure4.Name = "txtInletPressure4";
            this.txtInletPressure4.Size = new System.Drawing.Size(66, 21);
            this.txtInletPressure4.TabIndex = 56;
            this.txtInletPressure4.TextChanged += new System.EventHandler(this.txtInletPressure4_TextChanged);
            this.txtInletPressure4.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtInletPressure4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInletPressure4_KeyPress);
            this.txtInletPressure4.Leave += new System.EventHandler(this.txtInletPressure4_Leave);
            // 
            // lblCalc
            // 
            this.lblCalc.AutoSize = true;
            this.lblCalc.BackColor = System.Drawing.Color.Transparent;
            this.lblCalc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalc.ForeColor = System.Drawing.Color.Black;
            this.lblCalc.Location = new System.Drawing.Point(18, 4);
            this.lblCalc.Name = "lblCalc";
            this.lblCalc.Size = new System.Drawing.Size(32, 13);
            this.lblCalc.TabIndex = 357;
            this.lblCalc.Text = "Calc";
            // 
            // txtInletPressure3
            // 
            this.txtInletPressure3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInletPressure3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInletPressure3.Location = new System.Drawing.Point(272, 60);
            this.txtInletPressure3.Name = "txtInletPressure3";
            this.txtInletPressure3.Size = new System.Drawing.Size(66, 21);
            this.txtInletPressure3.TabIndex = 45;
            this.txtInletPressure3.TextChanged += new System.EventHandler(this.txtInletPressure3_TextChanged);
            this.txtInletPressure3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtInletPressure3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInletPressure3_KeyPress);
            this.txtInletPressure3.Leave += new System.EventHandler(this.txtInletPressure3_Leave);
            // 
            // txtInletPressure2
            // 
            this.txtInletPressure2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInletPressure2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInletPressure2.Location = new System.Drawing.Point(203, 60);
            this.txtInletPressure2.Name = "txtInletPressure2";
            this.txtInletPressure2.Size = new System.Drawing.Size(66, 21);
            this.txtInletPressure2.TabIndex = 34;
            this.txtInletPressure2.TextChanged += new System.EventHandler(this.txtInletPressure2_TextChanged);
            this.txtInletPressure2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtInletPressure2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInletPressure2_KeyPress);
            this.txtInletPressure2.Leave += new System.EventHandler(this.txtInletPressure2_Leave);
            // 
            // txtInletPressure1
            // 
            this.txtInletPressure1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInletPressure1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInletPressure1.Location = new System.Drawing.Point(134, 60);
            this.txtInletPressure1.Name = "txtInletPressure1";
            this.txtInletPressure1.Size = new System.Drawing.Size(66, 21);
            this.txtInletPressure1.TabIndex = 23;
            this.txtInletPressure1.TextChanged += new System.EventHandler(this.txtInletPressure1_TextChanged);
            this.txtInletPressure1.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtInletPressure1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInletPressure1_KeyPress);
            this.txtInletPressure1.Leave += new System.EventHandler(this.txtInletPressure1_Leave);
            // 
            // txtFlowrate4
            // 
            this.txtFlowrate4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFlowrate4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlowrate4.Location = new System.Drawing.Point(341, 40);
            this.txtFlowrate4.MaxLength = 13;
            this.txtFlowrate4.Name = "txtFlowrate4";
            this.txtFlowrate4.Size = new System.Drawing.Size(66, 21);
            this.txtFlowrate4.TabIndex = 55;
            this.txtFlowrate4.TextChanged += new System.EventHandler(this.txtFlowrate4_TextChanged);
            this.txtFlowrate4.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtFlowrate4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFlowrate4_KeyPress);
            this.txtFlowrate4.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            this.txtFlowrate4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtFlowrate_MouseMove);
            // 
            // txtFlowrate3
            // 
            this.txtFlowrate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFlowrate3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlowrate3.Location = new System.Drawing.Point(272, 40);
            this.txtFlowrate3.MaxLength = 13;
            this.txtFlowrate3.Name = "txtFlowrate3";
            this.txtFlowrate3.Size = new System.Drawing.Size(66, 21);
            this.txtFlowrate3.TabIndex = 44;
            this.txtFlowrate3.TextChanged += new System.EventHandler(this.txtFlowrate3_TextChanged);
            this.txtFlowrate3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtFlowrate3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFlowrate3_KeyPress);
            this.txtFlowrate3.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            this.txtFlowrate3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtFlowrate_MouseMove);
            // 
            // txtFlowrate2
            // 
            this.txtFlowrate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFlowrate2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlowrate2.Location = new System.Drawing.Point(203, 40);
            this.txtFlowrate2.MaxLength = 13;
            this.txtFlowrate2.Name = "txtFlowrate2";
            this.txtFlowrate2.Size = new System.Drawing.Size(66, 21);
            this.txtFlowrate2.TabIndex = 33;
            this.txtFlowrate2.TextChanged += new System.EventHandler(this.txtFlowrate2_TextChanged);
            this.txtFlowrate2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtFlowrate2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFlowrate2_KeyPress);
            this.txtFlowrate2.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            this.txtFlowrate2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtFlowrate_MouseMove);
            // 
            // txtFlowrate1
            // 
            this.txtFlowrate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFlowrate1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlowrate1.Location = new System.Drawing.Point(134, 40);
            this.txtFlowrate1.MaxLength = 13;
            this.txtFlowrate1.Name = "txtFlowrate1";
            this.txtFlowrate1.Size = new System.Drawing.Size(66, 21);
            this.txtFlowrate1.TabIndex = 22;
            this.txtFlowrate1.TextChanged += new System.EventHandler(this.txtFlowrate1_TextChanged);
            this.txtFlowrate1.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtFlowrate1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFlowrate1_KeyPress);
            this.txtFlowrate1.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            this.txtFlowrate1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdCopyService3_MouseMove);
            // 
            // txtTotalFlowrate4
            // 
            this.txtTotalFlowrate4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalFlowrate4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFlowrate4.Location = new System.Drawing.Point(341, 20);
            this.txtTotalFlowrate4.MaxLength = 13;
            this.txtTotalFlowrate4.Name = "txtTotalFlowrate4";
            this.txtTotalFlowrate4.Size = new System.Drawing.Size(66, 21);
            this.txtTotalFlowrate4.TabIndex = 54;
            this.txtTotalFlowrate4.Visible = false;
            this.txtTotalFlowrate4.TextChanged += new System.EventHandler(this.txtTotalFlowrate4_TextChanged);
            this.txtTotalFlowrate4.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtTotalFlowrate4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalFlowrate4_KeyPress);
            this.txtTotalFlowrate4.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            this.txtTotalFlowrate4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtFlowrate_MouseMove);
            // 
            // txtTotalFlowrate3
            // 
            this.txtTotalFlowrate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalFlowrate3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFlowrate3.Location = new System.Drawing.Point(272, 20);
            this.txtTotalFlowrate3.MaxLength = 13;
            this.txtTotalFlowrate3.Name = "txtTotalFlowrate3";
            this.txtTotalFlowrate3.Size = new System.Drawing.Size(66, 21);
            this.txtTotalFlowrate3.TabIndex = 43;
            this.txtTotalFlowrate3.Visible = false;
            this.txtTotalFlowrate3.TextChanged += new System.EventHandler(this.txtTotalFlowrate3_TextChanged);
            this.txtTotalFlowrate3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtTotalFlowrate3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalFlowrate3_KeyPress);
            this.txtTotalFlowrate3.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            this.txtTotalFlowrate3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtFlowrate_MouseMove);
            // 
            // txtTotalFlowrate2
            // 
            this.txtTotalFlowrate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalFlowrate2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFlowrate2.Location = new System.Drawing.Point(203, 20);
            this.txtTotalFlowrate2.MaxLength = 13;
            this.txtTotalFlowrate2.Name = "txtTotalFlowrate2";
            this.txtTotalFlowrate2.Size = new System.Drawing.Size(66, 21);
            this.txtTotalFlowrate2.TabIndex = 32;
            this.txtTotalFlowrate2.Visible = false;
            this.txtTotalFlowrate2.TextChanged += new System.EventHandler(this.txtTotalFlowrate2_TextChanged);
            this.txtTotalFlowrate2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtTotalFlowrate2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalFlowrate2_KeyPress);
            this.txtTotalFlowrate2.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            this.txtTotalFlowrate2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtFlowrate_MouseMove);
            // 
            // txtTotalFlowrate1
            // 
            this.txtTotalFlowrate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalFlowrate1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFlowrate1.Location = new System.Drawing.Point(134, 20);
            this.txtTotalFlowrate1.MaxLength = 13;
            this.txtTotalFlowrate1.Name = "txtTotalFlowrate1";
            this.txtTotalFlowrate1.Size = new System.Drawing.Size(66, 21);
            this.txtTotalFlowrate1.TabIndex = 21;
            this.txtTotalFlowrate1.Visible = false;
            this.txtTotalFlowrate1.TextChanged += new System.EventHandler(this.txtTotalFlowrate1_TextChanged);
            this.txtTotalFlowrate1.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtTotalFlowrate1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalFlowrate1_KeyPress);
            this.txtTotalFlowrate1.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            this.txtTotalFlowrate1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtFlowrate_MouseMove);
            // 
            // lblTotalFlowRate
            // 
            this.lblTotalFlowRate.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalFlowRate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalFlowRate.ForeColor = System.Drawing.Color.Black;
            this.lblTotalFlowRate.Location = new System.Drawing.Point(-1, 26);
            this.lblTotalFlowRate.Name = "lblTotalFlowRate";
            this.lblTotalFlowRate.Size = new System.Drawing.Size(132, 15);
            this.lblTotalFlowRate.TabIndex = 389;
            this.lblTotalFlowRate.Text = "Total Flow Rate";
            this.lblTotalFlowRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalFlowRate.Visible = false;
            // 
            // lblKCompressFactor
            // 
            this.lblKCompressFactor.AutoSize = true;
            this.lblKCompressFactor.BackColor = System.Drawing.Color.Transparent;
            this.lblKCompressFactor.Font = new System.Drawing.Font("Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblKCompressFactor.ForeColor = System.Drawing.Color.Black;
            this.lblKCompressFactor.Location = new System.Drawing.Point(122, 220);
            this.lblKCompressFactor.Name = "lblKCompressFactor";
            this.lblKCompressFactor.Size = new System.Drawing.Size(12, 15);
            this.lblKCompressFactor.TabIndex = 385;
            this.lblKCompressFactor.Text = "g";
            this.lblKCompressFactor.Visible = false;
            this.lblKCompressFactor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblKCompressFactor_MouseMove);
            // 
            // rbPressureDrop
            // 
            this.rbPressureDrop.BackColor = System.Drawing.Color.Transparent;
            this.rbPressureDrop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPressureDrop.ForeColor = System.Drawing.Color.Black;
            this.rbPressureDrop.Location = new System.Drawing.Point(0, 102);
            this.rbPressureDrop.Name = "rbPressureDrop";
            this.rbPressureDrop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbPressureDrop.Size = new System.Drawing.Size(132, 17);
            this.rbPressureDrop.TabIndex = 0;
            this.rbPressureDrop.Text = "Diff. Pressure,  ΔP";
            this.rbPressureDrop.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbPressureDrop.UseVisualStyleBackColor = false;
            // 
            // lblSpecficGravity
            // 
            this.lblSpecficGravity.BackColor = System.Drawing.Color.Transparent;
            this.lblSpecficGravity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecficGravity.ForeColor = System.Drawing.Color.Black;
            this.lblSpecficGravity.Location = new System.Drawing.Point(17, 203);
            this.lblSpecficGravity.Name = "lblSpecficGravity";
            this.lblSpecficGravity.Size = new System.Drawing.Size(91, 19);
            this.lblSpecficGravity.TabIndex = 344;
            this.lblSpecficGravity.Text = "Rel. Density";
            this.lblSpecficGravity.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblSpecficGravity_MouseMove);
            // 
            // lblCriticalPressOrZ
            // 
            this.lblCriticalPressOrZ.BackColor = System.Drawing.Color.Transparent;
            this.lblCriticalPressOrZ.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriticalPressOrZ.ForeColor = System.Drawing.Color.Black;
            this.lblCriticalPressOrZ.Location = new System.Drawing.Point(-4, 163);
            this.lblCriticalPressOrZ.Name = "lblCriticalPressOrZ";
            this.lblCriticalPressOrZ.Size = new System.Drawing.Size(126, 16);
            this.lblCriticalPressOrZ.TabIndex = 342;
            this.lblCriticalPressOrZ.Text = "Choke drop ∆";
            this.lblCriticalPressOrZ.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCriticalPressOrZ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCriticalPressOrZ_MouseMove);
            // 
            // lblVapourPressure
            // 
            this.lblVapourPressure.BackColor = System.Drawing.Color.Transparent;
            this.lblVapourPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVapourPressure.ForeColor = System.Drawing.Color.Black;
            this.lblVapourPressure.Location = new System.Drawing.Point(-2, 142);
            this.lblVapourPressure.Name = "lblVapourPressure";
            this.lblVapourPressure.Size = new System.Drawing.Size(125, 18);
            this.lblVapourPressure.TabIndex = 341;
            this.lblVapourPressure.Text = "Vapor Pressure, P";
            this.lblVapourPressure.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblInletTemperature
            // 
            this.lblInletTemperature.BackColor = System.Drawing.Color.Transparent;
            this.lblInletTemperature.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletTemperature.ForeColor = System.Drawing.Color.Black;
            this.lblInletTemperature.Location = new System.Drawing.Point(-1, 124);
            this.lblInletTemperature.Name = "lblInletTemperature";
            this.lblInletTemperature.Size = new System.Drawing.Size(129, 13);
            this.lblInletTemperature.TabIndex = 340;
            this.lblInletTemperature.Text = "Inlet Temperature, T";
            // 
            // lblInletPressure
            // 
            this.lblInletPressure.BackColor = System.Drawing.Color.Transparent;
            this.lblInletPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletPressure.ForeColor = System.Drawing.Color.Black;
            this.lblInletPressure.Location = new System.Drawing.Point(3, 64);
            this.lblInletPressure.Name = "lblInletPressure";
            this.lblInletPressure.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblInletPressure.Size = new System.Drawing.Size(121, 13);
            this.lblInletPressure.TabIndex = 339;
            this.lblInletPressure.Text = "Inlet Pressure, P";
            // 
            // lblFlowRate
            // 
            this.lblFlowRate.BackColor = System.Drawing.Color.Transparent;
            this.lblFlowRate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowRate.ForeColor = System.Drawing.Color.Black;
            this.lblFlowRate.Location = new System.Drawing.Point(50, 44);
            this.lblFlowRate.Name = "lblFlowRate";
            this.lblFlowRate.Size = new System.Drawing.Size(89, 13);
            this.lblFlowRate.TabIndex = 338;
            this.lblFlowRate.Text = "Flow Rate";
            // 
            // grpLine1
            // 
            this.grpLine1.Location = new System.Drawing.Point(148, 184);
            this.grpLine1.Name = "grpLine1";
            this.grpLine1.Size = new System.Drawing.Size(412, 7);
            this.grpLine1.TabIndex = 120;
            this.grpLine1.TabStop = false;
            // 
            // cboFluidName
            // 
            this.cboFluidName.AddItemSeparator = ';';
            this.cboFluidName.Caption = "";
            this.cboFluidName.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboFluidName.CellTipsDelay = 10;
            this.cboFluidName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFluidName.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboFluidName.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFluidName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFluidName.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFluidName.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFluidName.ExtendRightColumn = true;
            this.cboFluidName.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboFluidName.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFluidName.Images"))));
            this.cboFluidName.Location = new System.Drawing.Point(3, 135);
            this.cboFluidName.MatchEntryTimeout = ((long)(2000));
            this.cboFluidName.MaxDropDownItems = ((short)(5));
            this.cboFluidName.MaxLength = 32767;
            this.cboFluidName.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFluidName.Name = "cboFluidName";
            this.cboFluidName.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboFluidName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFluidName.Size = new System.Drawing.Size(96, 22);
            this.cboFluidName.TabIndex = 8;
            this.cboFluidName.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboFluidName.TextChanged += new System.EventHandler(this.cboFluidName_TextChanged);
            this.cboFluidName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboFluidName_MouseMove);
            this.cboFluidName.PropBag = resources.GetString("cboFluidName.PropBag");
            // 
            // cboFluidType
            // 
            this.cboFluidType.AddItemSeparator = ';';
            this.cboFluidType.Caption = "";
            this.cboFluidType.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboFluidType.CellTipsDelay = 10;
            this.cboFluidType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFluidType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboFluidType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFluidType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFluidType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFluidType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFluidType.ExtendRightColumn = true;
            this.cboFluidType.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboFluidType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFluidType.Images"))));
            this.cboFluidType.Location = new System.Drawing.Point(3, 96);
            this.cboFluidType.MatchEntryTimeout = ((long)(2000));
            this.cboFluidType.MaxDropDownItems = ((short)(5));
            this.cboFluidType.MaxLength = 32767;
            this.cboFluidType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFluidType.Name = "cboFluidType";
            this.cboFluidType.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboFluidType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFluidType.Size = new System.Drawing.Size(96, 22);
            this.cboFluidType.TabIndex = 7;
            this.cboFluidType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboFluidType.TextChanged += new System.EventHandler(this.cboFluidType_TextChanged);
            this.cboFluidType.PropBag = resources.GetString("cboFluidType.PropBag");
            // 
            // lblFluidName
            // 
            this.lblFluidName.AutoSize = true;
            this.lblFluidName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluidName.ForeColor = System.Drawing.Color.Black;
            this.lblFluidName.Location = new System.Drawing.Point(3, 120);
            this.lblFluidName.Name = "lblFluidName";
            this.lblFluidName.Size = new System.Drawing.Size(70, 13);
            this.lblFluidName.TabIndex = 116;
            this.lblFluidName.Text = "Fluid Name";
            // 
            // lblFluidType
            // 
            this.lblFluidType.AutoSize = true;
            this.lblFluidType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluidType.ForeColor = System.Drawing.Color.Black;
            this.lblFluidType.Location = new System.Drawing.Point(3, 80);
            this.lblFluidType.Name = "lblFluidType";
            this.lblFluidType.Size = new System.Drawing.Size(64, 13);
            this.lblFluidType.TabIndex = 115;
            this.lblFluidType.Text = "Fluid Type";
            // 
            // grpLine2
            // 
            this.grpLine2.Location = new System.Drawing.Point(1, 436);
            this.grpLine2.Name = "grpLine2";
            this.grpLine2.Size = new System.Drawing.Size(559, 7);
            this.grpLine2.TabIndex = 114;
            this.grpLine2.TabStop = false;
            // 
            // grpValve
            // 
            this.grpValve.Controls.Add(this.txtMaxTemperature);
            this.grpValve.Controls.Add(this.cboService);
            this.grpValve.Controls.Add(this.lblService);
            this.grpValve.Controls.Add(this.lblShutOff);
            this.grpValve.Controls.Add(this.lblDesign);
            this.grpValve.Controls.Add(this.txtShuttOffTemp);
            this.grpValve.Controls.Add(this.txtShuttOffPress);
            this.grpValve.Controls.Add(this.grpValveLine2);
            this.grpValve.Controls.Add(this.lblAllowSPLUOM);
            this.grpValve.Controls.Add(this.grpValveLine1);
            this.grpValve.Controls.Add(this.txtAllowableSPL);
            this.grpValve.Controls.Add(this.lblMinTempUOM);
            this.grpValve.Controls.Add(this.txtMaxDesignPressure);
            this.grpValve.Controls.Add(this.txtMinTemperature);
            this.grpValve.Controls.Add(this.lblMinTemp);
            this.grpValve.Controls.Add(this.lblPressure);
            this.grpValve.Controls.Add(this.lblMaxTemp);
            this.grpValve.Controls.Add(this.lblAllowableSPL);
            this.grpValve.Controls.Add(this.lblMaxTempUOM);
            this.grpValve.Controls.Add(this.lblPressureUOM);
            this.grpValve.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValve.Location = new System.Drawing.Point(370, 54);
            this.grpValve.Name = "grpValve";
            this.grpValve.Size = new System.Drawing.Size(188, 128);
            this.grpValve.TabIndex = 20;
            this.grpValve.TabStop = false;
            this.grpValve.Text = "Valve Conditions";
            // 
            // txtMaxTemperature
            // 
            this.txtMaxTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxTemperature.Location = new System.Drawing.Point(80, 50);
            this.txtMaxTemperature.Name = "txtMaxTemperature";
            this.txtMaxTemperature.Size = new System.Drawing.Size(40, 21);
            this.txtMaxTemperature.TabIndex = 79;
            this.txtMaxTemperature.TextChanged += new System.EventHandler(this.txtMaxTemperature_TextChanged);
            this.txtMaxTemperature.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtMaxTemperature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxTemperature_KeyPress);
            this.txtMaxTemperature.Leave += new System.EventHandler(this.txtMaxTemperature_Leave);
            // 
            // cboService
            // 
            this.cboService.AddItemSeparator = ';';
            this.cboService.Caption = "";
            this.cboService.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboService.CellTipsDelay = 10;
            this.cboService.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboService.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboService.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboService.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboService.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboService.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboService.ExtendRightColumn = true;
            this.cboService.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboService.Images.Add(((System.Drawing.Image)(resources.GetObject("cboService.Images"))));
            this.cboService.Location = new System.Drawing.Point(54, 102);
            this.cboService.MatchEntryTimeout = ((long)(2000));
            this.cboService.MaxDropDownItems = ((short)(5));
            this.cboService.MaxLength = 32767;
            this.cboService.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboService.Name = "cboService";
            this.cboService.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboService.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboService.Size = new System.Drawing.Size(121, 22);
            this.cboService.TabIndex = 81;
            this.cboService.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboService.TextChanged += new System.EventHandler(this.cboService_TextChanged);
            this.cboService.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboService_MouseMove);
            this.cboService.PropBag = resources.GetString("cboService.PropBag");
            // 
            // lblService
            // 
            this.lblService.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblService.Location = new System.Drawing.Point(1, 107);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(53, 13);
            this.lblService.TabIndex = 476;
            this.lblService.Text = "Service";
            // 
            // lblShutOff
            // 
            this.lblShutOff.BackColor = System.Drawing.Color.Transparent;
            this.lblShutOff.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShutOff.ForeColor = System.Drawing.Color.Black;
            this.lblShutOff.Location = new System.Drawing.Point(2, 14);
            this.lblShutOff.Name = "lblShutOff";
            this.lblShutOff.Size = new System.Drawing.Size(82, 14);
            this.lblShutOff.TabIndex = 475;
            this.lblShutOff.Text = "ShutOff";
            this.lblShutOff.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDesign
            // 
            this.lblDesign.AutoSize = true;
            this.lblDesign.BackColor = System.Drawing.Color.Transparent;
            this.lblDesign.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesign.ForeColor = System.Drawing.Color.Black;
            this.lblDesign.Location = new System.Drawing.Point(80, 14);
            this.lblDesign.Name = "lblDesign";
            this.lblDesign.Size = new System.Drawing.Size(46, 13);
            this.lblDesign.TabIndex = 474;
            this.lblDesign.Text = "Design";
            // 
            // txtShuttOffTemp
            // 
            this.txtShuttOffTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShuttOffTemp.Location = new System.Drawing.Point(38, 50);
            this.txtShuttOffTemp.Name = "txtShuttOffTemp";
            this.txtShuttOffTemp.Size = new System.Drawing.Size(40, 21);
            this.txtShuttOffTemp.TabIndex = 77;
            this.txtShuttOffTemp.TextChanged += new System.EventHandler(this.txtShuttOffTemp_TextChanged);
            this.txtShuttOffTemp.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtShuttOffTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShuttOffTemp_KeyPress);
            this.txtShuttOffTemp.Leave += new System.EventHandler(this.txtShuttOffTemp_Leave);
            // 
            // txtShuttOffPress
            // 
            this.txtShuttOffPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShuttOffPress.Location = new System.Drawing.Point(38, 28);
            this.txtShuttOffPress.Name = "txtShuttOffPress";
            this.txtShuttOffPress.Size = new System.Drawing.Size(40, 21);
            this.txtShuttOffPress.TabIndex = 76;
            this.txtShuttOffPress.TextChanged += new System.EventHandler(this.txtShuttOffPress_TextChanged);
            this.txtShuttOffPress.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtShuttOffPress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShuttOffPress_KeyPress);
            this.txtShuttOffPress.Leave += new System.EventHandler(this.txtShuttOffPress_Leave);
            // 
            // grpValveLine2
            // 
            this.grpValveLine2.Location = new System.Drawing.Point(1, 97);
            this.grpValveLine2.Name = "grpValveLine2";
            this.grpValveLine2.Size = new System.Drawing.Size(185, 4);
            this.grpValveLine2.TabIndex = 439;
            this.grpValveLine2.TabStop = false;
            this.grpValveLine2.Text = "groupBox5";
            // 
            // lblAllowSPLUOM
            // 
            this.lblAllowSPLUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowSPLUOM.Location = new System.Drawing.Point(122, 78);
            this.lblAllowSPLUOM.Name = "lblAllowSPLUOM";
            this.lblAllowSPLUOM.Size = new System.Drawing.Size(40, 13);
            this.lblAllowSPLUOM.TabIndex = 471;
            this.lblAllowSPLUOM.Text = "dBA";
            // 
            // grpValveLine1
            // 
            this.grpValveLine1.Location = new System.Drawing.Point(1, 71);
            this.grpValveLine1.Name = "grpValveLine1";
            this.grpValveLine1.Size = new System.Drawing.Size(185, 4);
            this.grpValveLine1.TabIndex = 398;
            this.grpValveLine1.TabStop = false;
            this.grpValveLine1.Text = "groupBox3";
            // 
            // txtAllowableSPL
            // 
            this.txtAllowableSPL.AcceptsTab = true;
            this.txtAllowableSPL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAllowableSPL.Location = new System.Drawing.Point(81, 76);
            this.txtAllowableSPL.Name = "txtAllowableSPL";
            this.txtAllowableSPL.Size = new System.Drawing.Size(40, 21);
            this.txtAllowableSPL.TabIndex = 80;
            this.txtAllowableSPL.TextChanged += new System.EventHandler(this.txtAllowableSPL_TextChanged);
            this.txtAllowableSPL.Enter += new System.EventHandler(this.txtAllowableSPL_Enter);
            this.txtAllowableSPL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAllowableSPL_KeyPress);
            this.txtAllowableSPL.Leave += new System.EventHandler(this.txtAllowableSPL_Leave);
            // 
            // lblMinTempUOM
            // 
            this.lblMinTempUOM.AutoSize = true;
            this.lblMinTempUOM.Location = new System.Drawing.Point(123, 101);
            this.lblMinTempUOM.Name = "lblMinTempUOM";
            this.lblMinTempUOM.Size = new System.Drawing.Size(0, 13);
            this.lblMinTempUOM.TabIndex = 395;
            // 
            // txtMaxDesignPressure
            // 
            this.txtMaxDesignPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxDesignPressure.Location = new System.Drawing.Point(80, 28);
            this.txtMaxDesignPressure.Name = "txtMaxDesignPressure";
            this.txtMaxDesignPressure.Size = new System.Drawing.Size(40, 21);
            this.txtMaxDesignPressure.TabIndex = 78;
            this.txtMaxDesignPressure.Click += new System.EventHandler(this.txtMaxDesignPressure_Click);
            this.txtMaxDesignPressure.TextChanged += new System.EventHandler(this.txtMaxDesignPressure_TextChanged);
            this.txtMaxDesignPressure.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtMaxDesignPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxDesignPressure_KeyPress);
            this.txtMaxDesignPressure.Leave += new System.EventHandler(this.txtMaxDesignPressure_Leave);
            // 
            // txtMinTemperature
            // 
            this.txtMinTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinTemperature.Location = new System.Drawing.Point(136, 10);
            this.txtMinTemperature.Name = "txtMinTemperature";
            this.txtMinTemperature.Size = new System.Drawing.Size(41, 21);
            this.txtMinTemperature.TabIndex = 8;
            this.txtMinTemperature.Visible = false;
            this.txtMinTemperature.TextChanged += new System.EventHandler(this.txtMinTemperature_TextChanged);
            // 
            // lblMinTemp
            // 
            this.lblMinTemp.AutoSize = true;
            this.lblMinTemp.BackColor = System.Drawing.Color.Transparent;
            this.lblMinTemp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinTemp.ForeColor = System.Drawing.Color.Black;
            this.lblMinTemp.Location = new System.Drawing.Point(15, 109);
            this.lblMinTemp.Name = "lblMinTemp";
            this.lblMinTemp.Size = new System.Drawing.Size(61, 13);
            this.lblMinTemp.TabIndex = 77;
            this.lblMinTemp.Text = "Min Temp";
            this.lblMinTemp.Visible = false;
            // 
            // lblPressure
            // 
            this.lblPressure.AutoSize = true;
            this.lblPressure.BackColor = System.Drawing.Color.Transparent;
            this.lblPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressure.ForeColor = System.Drawing.Color.Black;
            this.lblPressure.Location = new System.Drawing.Point(0, 31);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Size = new System.Drawing.Size(42, 13);
            this.lblPressure.TabIndex = 81;
            this.lblPressure.Text = "Press.";
            // 
            // lblMaxTemp
            // 
            this.lblMaxTemp.AutoSize = true;
            this.lblMaxTemp.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxTemp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxTemp.ForeColor = System.Drawing.Color.Black;
            this.lblMaxTemp.Location = new System.Drawing.Point(0, 52);
            this.lblMaxTemp.Name = "lblMaxTemp";
            this.lblMaxTemp.Size = new System.Drawing.Size(42, 13);
            this.lblMaxTemp.TabIndex = 82;
            this.lblMaxTemp.Text = "Temp.";
            // 
            // lblAllowableSPL
            // 
            this.lblAllowableSPL.AutoSize = true;
            this.lblAllowableSPL.BackColor = System.Drawing.Color.Transparent;
            this.lblAllowableSPL.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowableSPL.Location = new System.Drawing.Point(1, 79);
            this.lblAllowableSPL.Name = "lblAllowableSPL";
            this.lblAllowableSPL.Size = new System.Drawing.Size(66, 13);
            this.lblAllowableSPL.TabIndex = 1;
            this.lblAllowableSPL.Text = "Allow. SPL";
            // 
            // lblMaxTempUOM
            // 
            this.lblMaxTempUOM.AutoSize = true;
            this.lblMaxTempUOM.Location = new System.Drawing.Point(120, 53);
            this.lblMaxTempUOM.Name = "lblMaxTempUOM";
            this.lblMaxTempUOM.Size = new System.Drawing.Size(38, 13);
            this.lblMaxTempUOM.TabIndex = 396;
            this.lblMaxTempUOM.Text = "Temp";
            this.lblMaxTempUOM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPressureUOM
            // 
            this.lblPressureUOM.AutoSize = true;
            this.lblPressureUOM.Location = new System.Drawing.Point(119, 30);
            this.lblPressureUOM.Name = "lblPressureUOM";
            this.lblPressureUOM.Size = new System.Drawing.Size(38, 13);
            this.lblPressureUOM.TabIndex = 397;
            this.lblPressureUOM.Text = "Press";
            // 
            // lblOutletPressUOM
            // 
            this.lblOutletPressUOM.AutoSize = true;
            this.lblOutletPressUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblOutletPressUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutletPressUOM.ForeColor = System.Drawing.Color.Black;
            this.lblOutletPressUOM.Location = new System.Drawing.Point(480, 278);
            this.lblOutletPressUOM.Name = "lblOutletPressUOM";
            this.lblOutletPressUOM.Size = new System.Drawing.Size(34, 13);
            this.lblOutletPressUOM.TabIndex = 352;
            this.lblOutletPressUOM.Text = "psi a";
            this.lblOutletPressUOM.TextChanged += new System.EventHandler(this.lblOutletPressUOM_TextChanged);
            // 
            // lblDiffPressureUOM
            // 
            this.lblDiffPressureUOM.AutoSize = true;
            this.lblDiffPressureUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblDiffPressureUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiffPressureUOM.ForeColor = System.Drawing.Color.Black;
            this.lblDiffPressureUOM.Location = new System.Drawing.Point(480, 298);
            this.lblDiffPressureUOM.Name = "lblDiffPressureUOM";
            this.lblDiffPressureUOM.Size = new System.Drawing.Size(23, 13);
            this.lblDiffPressureUOM.TabIndex = 353;
            this.lblDiffPressureUOM.Text = "psi";
            this.lblDiffPressureUOM.TextChanged += new System.EventHandler(this.lblDiffPressureUOM_TextChanged);
            // 
            // lblCriticalPressureUnit
            // 
            this.lblCriticalPressureUnit.AutoSize = true;
            this.lblCriticalPressureUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblCriticalPressureUnit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriticalPressureUnit.ForeColor = System.Drawing.Color.Black;
            this.lblCriticalPressureUnit.Location = new System.Drawing.Point(479, 355);
            this.lblCriticalPressureUnit.Name = "lblCriticalPressureUnit";
            this.lblCriticalPressureUnit.Size = new System.Drawing.Size(34, 13);
            this.lblCriticalPressureUnit.TabIndex = 354;
            this.lblCriticalPressureUnit.Text = "psi a";
            this.lblCriticalPressureUnit.TextChanged += new System.EventHandler(this.lblCriticalPressureUnit_TextChanged);
            // 
            // lblvapourPressureunit
            // 
            this.lblvapourPressureunit.AutoSize = true;
            this.lblvapourPressureunit.BackColor = System.Drawing.Color.Transparent;
            this.lblvapourPressureunit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblvapourPressureunit.ForeColor = System.Drawing.Color.Black;
            this.lblvapourPressureunit.Location = new System.Drawing.Point(479, 336);
            this.lblvapourPressureunit.Name = "lblvapourPressureunit";
            this.lblvapourPressureunit.Size = new System.Drawing.Size(34, 13);
            this.lblvapourPressureunit.TabIndex = 355;
            this.lblvapourPressureunit.Text = "psi a";
            this.lblvapourPressureunit.TextChanged += new System.EventHandler(this.lblvapourPressureunit_TextChanged);
            // 
            // cboTempUnit
            // 
            this.cboTempUnit.AddItemSeparator = ';';
            this.cboTempUnit.Caption = "";
            this.cboTempUnit.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboTempUnit.CellTipsDelay = 10;
            this.cboTempUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTempUnit.ColumnHeaders = false;
            this.cboTempUnit.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboTempUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTempUnit.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTempUnit.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTempUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTempUnit.ExtendRightColumn = true;
            this.cboTempUnit.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboTempUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTempUnit.Images"))));
            this.cboTempUnit.Location = new System.Drawing.Point(481, 315);
            this.cboTempUnit.MatchEntryTimeout = ((long)(2000));
            this.cboTempUnit.MaxDropDownItems = ((short)(5));
            this.cboTempUnit.MaxLength = 32767;
            this.cboTempUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTempUnit.Name = "cboTempUnit";
            this.cboTempUnit.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTempUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTempUnit.Size = new System.Drawing.Size(78, 22);
            this.cboTempUnit.TabIndex = 86;
            this.cboTempUnit.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboTempUnit.TextChanged += new System.EventHandler(this.cboTempUnit_TextChanged);
            this.cboTempUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboTempUnit_KeyDown);
            this.cboTempUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboTempUnit_KeyUp);
            this.cboTempUnit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboTempUnit_MouseMove);
            this.cboTempUnit.PropBag = resources.GetString("cboTempUnit.PropBag");
            // 
            // cboInletPressureUnit
            // 
            this.cboInletPressureUnit.AddItemSeparator = ';';
            this.cboInletPressureUnit.Caption = "";
            this.cboInletPressureUnit.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboInletPressureUnit.CellTipsDelay = 10;
            this.cboInletPressureUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboInletPressureUnit.ColumnHeaders = false;
            this.cboInletPressureUnit.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboInletPressureUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboInletPressureUnit.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboInletPressureUnit.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInletPressureUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboInletPressureUnit.ExtendRightColumn = true;
            this.cboInletPressureUnit.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboInletPressureUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cboInletPressureUnit.Images"))));
            this.cboInletPressureUnit.Location = new System.Drawing.Point(481, 254);
            this.cboInletPressureUnit.MatchEntryTimeout = ((long)(2000));
            this.cboInletPressureUnit.MaxDropDownItems = ((short)(5));
            this.cboInletPressureUnit.MaxLength = 32767;
            this.cboInletPressureUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboInletPressureUnit.Name = "cboInletPressureUnit";
            this.cboInletPressureUnit.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboInletPressureUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboInletPressureUnit.Size = new System.Drawing.Size(78, 22);
            this.cboInletPressureUnit.TabIndex = 85;
            this.cboInletPressureUnit.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboInletPressureUnit.TextChanged += new System.EventHandler(this.cboInletPressureUnit_TextChanged);
            this.cboInletPressureUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboInletPressureUnit_KeyDown);
            this.cboInletPressureUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboInletPressureUnit_KeyUp);
            this.cboInletPressureUnit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboInletPressureUnit_MouseMove);
            this.cboInletPressureUnit.PropBag = resources.GetString("cboInletPressureUnit.PropBag");
            // 
            // cboGasDensity
            // 
            this.cboGasDensity.AddItemSeparator = ';';
            this.cboGasDensity.Caption = "";
            this.cboGasDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboGasDensity.ColumnHeaders = false;
            this.cboGasDensity.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboGasDensity.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboGasDensity.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboGasDensity.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGasDensity.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboGasDensity.ExtendRightColumn = true;
            this.cboGasDensity.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboGasDensity.Images.Add(((System.Drawing.Image)(resources.GetObject("cboGasDensity.Images"))));
            this.cboGasDensity.Location = new System.Drawing.Point(481, 380);
            this.cboGasDensity.MatchEntryTimeout = ((long)(2000));
            this.cboGasDensity.MaxDropDownItems = ((short)(5));
            this.cboGasDensity.MaxLength = 32767;
            this.cboGasDensity.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboGasDensity.Name = "cboGasDensity";
            this.cboGasDensity.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboGasDensity.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboGasDensity.Size = new System.Drawing.Size(76, 22);
            this.cboGasDensity.TabIndex = 387;
            this.cboGasDensity.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboGasDensity.TextChanged += new System.EventHandler(this.cboGasDensity_TextChanged);
            this.cboGasDensity.PropBag = resources.GetString("cboGasDensity.PropBag");
            // 
            // cboGasPropertiesUOM
            // 
            this.cboGasPropertiesUOM.AddItemSeparator = ';';
            this.cboGasPropertiesUOM.Caption = "";
            this.cboGasPropertiesUOM.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboGasPropertiesUOM.CellTipsDelay = 10;
            this.cboGasPropertiesUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboGasPropertiesUOM.ColumnHeaders = false;
            this.cboGasPropertiesUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboGasPropertiesUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboGasPropertiesUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboGasPropertiesUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGasPropertiesUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboGasPropertiesUOM.ExtendRightColumn = true;
            this.cboGasPropertiesUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboGasPropertiesUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboGasPropertiesUOM.Images"))));
            this.cboGasPropertiesUOM.Location = new System.Drawing.Point(481, 352);
            this.cboGasPropertiesUOM.MatchEntryTimeout = ((long)(2000));
            this.cboGasPropertiesUOM.MaxDropDownItems = ((short)(5));
            this.cboGasPropertiesUOM.MaxLength = 32767;
            this.cboGasPropertiesUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboGasPropertiesUOM.Name = "cboGasPropertiesUOM";
            this.cboGasPropertiesUOM.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboGasPropertiesUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboGasPropertiesUOM.Size = new System.Drawing.Size(78, 22);
            this.cboGasPropertiesUOM.TabIndex = 87;
            this.cboGasPropertiesUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboGasPropertiesUOM.TextChanged += new System.EventHandler(this.cboMW_TextChanged);
            this.cboGasPropertiesUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboGasPropertiesUOM_MouseMove);
            this.cboGasPropertiesUOM.PropBag = resources.GetString("cboGasPropertiesUOM.PropBag");
            // 
            // grpPipe
            // 
            this.grpPipe.Controls.Add(this.textBox1);
            this.grpPipe.Controls.Add(this.txtOtherPipeOutSch);
            this.grpPipe.Controls.Add(this.lblCritPressUom);
            this.grpPipe.Controls.Add(this.txtOtherPipeInSch);
            this.grpPipe.Controls.Add(this.txtCriticalPressure);
            this.grpPipe.Controls.Add(this.lblcriticalpressure);
            this.grpPipe.Controls.Add(this.txtOtherPipeOutSize);
            this.grpPipe.Controls.Add(this.cboThickness);
            this.grpPipe.Controls.Add(this.lblPipeUOM);
            this.grpPipe.Controls.Add(this.cboPipeInSize);
            this.grpPipe.Controls.Add(this.txtPipeOutWall);
            this.grpPipe.Controls.Add(this.lblPipeIn);
            this.grpPipe.Controls.Add(this.txtPipeInWall);
            this.grpPipe.Controls.Add(this.cboPipeInsulation);
            this.grpPipe.Controls.Add(this.lblpipeOD);
            this.grpPipe.Controls.Add(this.txtPipeOutOD);
            this.grpPipe.Controls.Add(this.lblpipewallthickness);
            this.grpPipe.Controls.Add(this.txtPipeInOD);
            this.grpPipe.Controls.Add(this.lblPipeOut);
            this.grpPipe.Controls.Add(this.cboPipeOutSize);
            this.grpPipe.Controls.Add(this.lblpipesch);
            this.grpPipe.Controls.Add(this.cboPipeOutSch);
            this.grpPipe.Controls.Add(this.cboPipeInSch);
            this.grpPipe.Controls.Add(this.lblsize);
            this.grpPipe.Controls.Add(this.lblPipeThickness);
            this.grpPipe.Controls.Add(this.lblPipeInsulation);
            this.grpPipe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPipe.Location = new System.Drawing.Point(104, 54);
            this.grpPipe.Name = "grpPipe";
            this.grpPipe.Size = new System.Drawing.Size(263, 128);
            this.grpPipe.TabIndex = 10;
            this.grpPipe.TabStop = false;
            this.grpPipe.Text = "Pipe Line Data";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.ContextMenuStrip = this.cntMenu;
            this.textBox1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(26, 76);
            this.textBox1.MaxLength = 50;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(40, 18);
            this.textBox1.TabIndex = 524;
            this.textBox1.TextChanged += new System.EventHandler(this.txtOtherPipeInSize_TextChanged);
            // 
            // cntMenu
            // 
            this.cntMenu.AutoSize = false;
            this.cntMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem, this.clearToolStripMenuItem, this.pasteToolStripMenuItem});
            this.cntMenu.Name = "cntMenu";
            this.cntMenu.Size = new System.Drawing.Size(80, 80);
            this.cntMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cntMenu_ItemClicked);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("clearToolStripMenuItem.Image")));
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem.Image")));
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            // 
            // txtOtherPipeOutSch
            // 
            this.txtOtherPipeOutSch.BackColor = System.Drawing.Color.White;
            this.txtOtherPipeOutSch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherPipeOutSch.ContextMenuStrip = this.cntMenu;
            this.txtOtherPipeOutSch.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherPipeOutSch.Location = new System.Drawing.Point(85, 101);
            this.txtOtherPipeOutSch.MaxLength = 50;
            this.txtOtherPipeOutSch.Name = "txtOtherPipeOutSch";
            this.txtOtherPipeOutSch.Size = new System.Drawing.Size(40, 18);
            this.txtOtherPipeOutSch.TabIndex = 457;
            this.txtOtherPipeOutSch.TextChanged += new System.EventHandler(this.txtOtherPipeOutSch_TextChanged);
            // 
            // lblCritPressUom
            // 
            this.lblCritPressUom.AutoSize = true;
            this.lblCritPressUom.BackColor = System.Drawing.Color.Transparent;
            this.lblCritPressUom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCritPressUom.ForeColor = System.Drawing.Color.Black;
            this.lblCritPressUom.Location = new System.Drawing.Point(188, 14);
            this.lblCritPressUom.Name = "lblCritPressUom";
            this.lblCritPressUom.Size = new System.Drawing.Size(34, 13);
            this.lblCritPressUom.TabIndex = 523;
            this.lblCritPressUom.Text = "psi a";
            // 
            // txtOtherPipeInSch
            // 
            this.txtOtherPipeInSch.BackColor = System.Drawing.Color.White;
            this.txtOtherPipeInSch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherPipeInSch.ContextMenuStrip = this.cntMenu;
            this.txtOtherPipeInSch.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherPipeInSch.Location = new System.Drawing.Point(85, 77);
            this.txtOtherPipeInSch.MaxLength = 50;
            this.txtOtherPipeInSch.Name = "txtOtherPipeInSch";
            this.txtOtherPipeInSch.Size = new System.Drawing.Size(40, 18);
            this.txtOtherPipeInSch.TabIndex = 456;
            this.txtOtherPipeInSch.TextChanged += new System.EventHandler(this.txtOtherPipeInSch_TextChanged);
            // 
            // txtCriticalPressure
            // 
            this.txtCriticalPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCriticalPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriticalPressure.Location = new System.Drawing.Point(116, 10);
            this.txtCriticalPressure.Name = "txtCriticalPressure";
            this.txtCriticalPressure.Size = new System.Drawing.Size(66, 21);
            this.txtCriticalPressure.TabIndex = 454;
            this.txtCriticalPressure.TextChanged += new System.EventHandler(this.txtCriticalPressure_TextChanged_1);
            this.txtCriticalPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCriticalPressure_KeyPress_1);
            // 
            // lblcriticalpressure
            // 
            this.lblcriticalpressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcriticalpressure.Location = new System.Drawing.Point(12, 13);
            this.lblcriticalpressure.Name = "lblcriticalpressure";
            this.lblcriticalpressure.Size = new System.Drawing.Size(110, 13);
            this.lblcriticalpressure.TabIndex = 455;
            this.lblcriticalpressure.Text = "Critical Pressure";
            // 
            // txtOtherPipeOutSize
            // 
            this.txtOtherPipeOutSize.BackColor = System.Drawing.Color.White;
            this.txtOtherPipeOutSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherPipeOutSize.ContextMenuStrip = this.cntMenu;
            this.txtOtherPipeOutSize.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherPipeOutSize.Location = new System.Drawing.Point(27, 100);
            this.txtOtherPipeOutSize.MaxLength = 50;
            this.txtOtherPipeOutSize.Name = "txtOtherPipeOutSize";
            this.txtOtherPipeOutSize.Size = new System.Drawing.Size(40, 18);
            this.txtOtherPipeOutSize.TabIndex = 14;
            this.txtOtherPipeOutSize.TextChanged += new System.EventHandler(this.txtOtherPipeOutSize_TextChanged);
            // 
            // cboThickness
            // 
            this.cboThickness.AddItemSeparator = ';';
            this.cboThickness.Caption = "";
            this.cboThickness.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboThickness.ColumnHeaders = false;
            this.cboThickness.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboThickness.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboThickness.EditorBackColor = System.Drawing.SystemColors.Window;
        }
    }
}
