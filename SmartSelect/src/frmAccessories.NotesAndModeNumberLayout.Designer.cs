namespace SmartSelect
{
    public partial class frmAccessories : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccessories));
            this.cboPressController_Options.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPressController_Options.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPressController_Options.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPressController_Options.EditorHeight = 16;
            this.cboPressController_Options.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPressController_Options.Images"))));
            this.cboPressController_Options.ItemHeight = 15;
            this.cboPressController_Options.Location = new System.Drawing.Point(108, 188);
            this.cboPressController_Options.MatchEntryTimeout = ((long)(2000));
            this.cboPressController_Options.MaxDropDownItems = ((short)(5));
            this.cboPressController_Options.MaxLength = 32767;
            this.cboPressController_Options.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPressController_Options.Name = "cboPressController_Options";
            this.cboPressController_Options.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPressController_Options.Size = new System.Drawing.Size(133, 22);
            this.cboPressController_Options.TabIndex = 19;
            this.cboPressController_Options.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboPressController_Options.TextChanged += new System.EventHandler(this.cboPressController_Options_TextChanged);
            this.cboPressController_Options.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPressController_Options_MouseMove);
            this.cboPressController_Options.PropBag = resources.GetString("cboPressController_Options.PropBag");
            // 
            // lblPressCtrl_Mounting
            // 
            this.lblPressCtrl_Mounting.AutoSize = true;
            this.lblPressCtrl_Mounting.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressCtrl_Mounting.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPressCtrl_Mounting.Location = new System.Drawing.Point(2, 222);
            this.lblPressCtrl_Mounting.Name = "lblPressCtrl_Mounting";
            this.lblPressCtrl_Mounting.Size = new System.Drawing.Size(58, 13);
            this.lblPressCtrl_Mounting.TabIndex = 10;
            this.lblPressCtrl_Mounting.Text = "Mounting";
            // 
            // cboPressController_Mounting
            // 
            this.cboPressController_Mounting.AddItemSeparator = ';';
            this.cboPressController_Mounting.Caption = "";
            this.cboPressController_Mounting.CaptionHeight = 17;
            this.cboPressController_Mounting.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPressController_Mounting.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPressController_Mounting.ColumnCaptionHeight = 17;
            this.cboPressController_Mounting.ColumnFooterHeight = 17;
            this.cboPressController_Mounting.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPressController_Mounting.ContentHeight = 16;
            this.cboPressController_Mounting.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPressController_Mounting.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPressController_Mounting.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPressController_Mounting.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPressController_Mounting.EditorHeight = 16;
            this.cboPressController_Mounting.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPressController_Mounting.Images"))));
            this.cboPressController_Mounting.ItemHeight = 15;
            this.cboPressController_Mounting.Location = new System.Drawing.Point(108, 217);
            this.cboPressController_Mounting.MatchEntryTimeout = ((long)(2000));
            this.cboPressController_Mounting.MaxDropDownItems = ((short)(5));
            this.cboPressController_Mounting.MaxLength = 32767;
            this.cboPressController_Mounting.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPressController_Mounting.Name = "cboPressController_Mounting";
            this.cboPressController_Mounting.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPressController_Mounting.Size = new System.Drawing.Size(133, 22);
            this.cboPressController_Mounting.TabIndex = 20;
            this.cboPressController_Mounting.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboPressController_Mounting.TextChanged += new System.EventHandler(this.cboPressController_Mounting_TextChanged);
            this.cboPressController_Mounting.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPressController_Mounting_MouseMove);
            this.cboPressController_Mounting.PropBag = resources.GetString("cboPressController_Mounting.PropBag");
            // 
            // supValvetooltip
            // 
            this.supValvetooltip.BackColor = System.Drawing.Color.Transparent;
            this.supValvetooltip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("supValvetooltip.BackgroundImage")));
            this.supValvetooltip.BorderColor = System.Drawing.SystemColors.HotTrack;
            this.supValvetooltip.Font = new System.Drawing.Font("Tahoma", 8F);
            this.supValvetooltip.IsBalloon = true;
            this.supValvetooltip.Opacity = 1D;
            this.supValvetooltip.ShowAlways = true;
            // 
            // docTabAccessories
            // 
            this.docTabAccessories.Controls.Add(this.docTabPageAccessories);
            this.docTabAccessories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docTabAccessories.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.docTabAccessories.Location = new System.Drawing.Point(0, 0);
            this.docTabAccessories.Name = "docTabAccessories";
            this.docTabAccessories.Size = new System.Drawing.Size(1028, 764);
            this.docTabAccessories.TabIndex = 397;
            this.docTabAccessories.TabsSpacing = 5;
            this.docTabAccessories.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.docTabAccessories.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.docTabAccessories.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // docTabPageAccessories
            // 
            this.docTabPageAccessories.Controls.Add(this.groupBox_SpecialNotes);
            this.docTabPageAccessories.Controls.Add(this.grpModeNumber);
            this.docTabPageAccessories.Controls.Add(this.txtLineId);
            this.docTabPageAccessories.Controls.Add(this.grpPositioner);
            this.docTabPageAccessories.Controls.Add(this.grpPressController);
            this.docTabPageAccessories.Controls.Add(this.grpAirset);
            this.docTabPageAccessories.Controls.Add(this.grpSolenoid);
            this.docTabPageAccessories.Controls.Add(this.grpLimitSwitch);
            this.docTabPageAccessories.Controls.Add(this.c1Combo5);
            this.docTabPageAccessories.Controls.Add(this.grpAirFailueValve);
            this.docTabPageAccessories.Controls.Add(this.grpDataTag);
            this.docTabPageAccessories.Controls.Add(this.grpTubing);
            this.docTabPageAccessories.Controls.Add(this.grpVolumeTank);
            this.docTabPageAccessories.Controls.Add(this.c1Combo3);
            this.docTabPageAccessories.Controls.Add(this.c1Combo4);
            this.docTabPageAccessories.Controls.Add(this.grpLockupValve);
            this.docTabPageAccessories.Controls.Add(this.grpVolumeBooster);
            this.docTabPageAccessories.Location = new System.Drawing.Point(1, 25);
            this.docTabPageAccessories.Name = "docTabPageAccessories";
            this.docTabPageAccessories.Size = new System.Drawing.Size(1026, 738);
            this.docTabPageAccessories.TabIndex = 0;
            this.docTabPageAccessories.Text = "Accessories";
            // 
            // groupBox_SpecialNotes
            // 
            this.groupBox_SpecialNotes.Controls.Add(this.lbl_SpecialNote8);
            this.groupBox_SpecialNotes.Controls.Add(this.lbl_SpecialNote7);
            this.groupBox_SpecialNotes.Controls.Add(this.txbSpecialNote8);
            this.groupBox_SpecialNotes.Controls.Add(this.txbSpecialNote7);
            this.groupBox_SpecialNotes.Controls.Add(this.txbSpecialNote6);
            this.groupBox_SpecialNotes.Controls.Add(this.txbSpecialNote5);
            this.groupBox_SpecialNotes.Controls.Add(this.txbSpecialNote4);
            this.groupBox_SpecialNotes.Controls.Add(this.txbSpecialNote3);
            this.groupBox_SpecialNotes.Controls.Add(this.txbSpecialNote2);
            this.groupBox_SpecialNotes.Controls.Add(this.txbSpecialNote1);
            this.groupBox_SpecialNotes.Controls.Add(this.lbl_SpecialNote1);
            this.groupBox_SpecialNotes.Controls.Add(this.lbl_SpecialNote3);
            this.groupBox_SpecialNotes.Controls.Add(this.lbl_SpecialNote2);
            this.groupBox_SpecialNotes.Controls.Add(this.lbl_SpecialNote5);
            this.groupBox_SpecialNotes.Controls.Add(this.lbl_SpecialNote6);
            this.groupBox_SpecialNotes.Controls.Add(this.lbl_SpecialNote4);
            this.groupBox_SpecialNotes.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_SpecialNotes.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox_SpecialNotes.Location = new System.Drawing.Point(552, 189);
            this.groupBox_SpecialNotes.Name = "groupBox_SpecialNotes";
            this.groupBox_SpecialNotes.Size = new System.Drawing.Size(249, 226);
            this.groupBox_SpecialNotes.TabIndex = 415;
            this.groupBox_SpecialNotes.TabStop = false;
            this.groupBox_SpecialNotes.Text = "Special Notes";
            // 
            // lbl_SpecialNote8
            // 
            this.lbl_SpecialNote8.AutoSize = true;
            this.lbl_SpecialNote8.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SpecialNote8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_SpecialNote8.Location = new System.Drawing.Point(3, 194);
            this.lbl_SpecialNote8.Name = "lbl_SpecialNote8";
            this.lbl_SpecialNote8.Size = new System.Drawing.Size(44, 13);
            this.lbl_SpecialNote8.TabIndex = 429;
            this.lbl_SpecialNote8.Text = "Note 8";
            // 
            // lbl_SpecialNote7
            // 
            this.lbl_SpecialNote7.AutoSize = true;
            this.lbl_SpecialNote7.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SpecialNote7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_SpecialNote7.Location = new System.Drawing.Point(3, 169);
            this.lbl_SpecialNote7.Name = "lbl_SpecialNote7";
            this.lbl_SpecialNote7.Size = new System.Drawing.Size(44, 13);
            this.lbl_SpecialNote7.TabIndex = 428;
            this.lbl_SpecialNote7.Text = "Note 7";
            // 
            // txbSpecialNote8
            // 
            this.txbSpecialNote8.BackColor = System.Drawing.Color.White;
            this.txbSpecialNote8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbSpecialNote8.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbSpecialNote8.Location = new System.Drawing.Point(90, 192);
            this.txbSpecialNote8.MaxLength = 40;
            this.txbSpecialNote8.Name = "txbSpecialNote8";
            this.txbSpecialNote8.Size = new System.Drawing.Size(153, 21);
            this.txbSpecialNote8.TabIndex = 427;
            this.txbSpecialNote8.TextChanged += new System.EventHandler(this.txbSpecialNote8_TextChanged);
            // 
            // txbSpecialNote7
            // 
            this.txbSpecialNote7.BackColor = System.Drawing.Color.White;
            this.txbSpecialNote7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbSpecialNote7.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbSpecialNote7.Location = new System.Drawing.Point(90, 167);
            this.txbSpecialNote7.MaxLength = 40;
            this.txbSpecialNote7.Name = "txbSpecialNote7";
            this.txbSpecialNote7.Size = new System.Drawing.Size(153, 21);
            this.txbSpecialNote7.TabIndex = 426;
            this.txbSpecialNote7.TextChanged += new System.EventHandler(this.txbSpecialNote7_TextChanged);
            // 
            // txbSpecialNote6
            // 
            this.txbSpecialNote6.BackColor = System.Drawing.Color.White;
            this.txbSpecialNote6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbSpecialNote6.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbSpecialNote6.Location = new System.Drawing.Point(89, 142);
            this.txbSpecialNote6.MaxLength = 40;
            this.txbSpecialNote6.Name = "txbSpecialNote6";
            this.txbSpecialNote6.Size = new System.Drawing.Size(153, 21);
            this.txbSpecialNote6.TabIndex = 425;
            this.txbSpecialNote6.TextChanged += new System.EventHandler(this.txbSpecialNote6_TextChanged);
            // 
            // txbSpecialNote5
            // 
            this.txbSpecialNote5.BackColor = System.Drawing.Color.White;
            this.txbSpecialNote5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbSpecialNote5.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbSpecialNote5.Location = new System.Drawing.Point(89, 117);
            this.txbSpecialNote5.MaxLength = 40;
            this.txbSpecialNote5.Name = "txbSpecialNote5";
            this.txbSpecialNote5.Size = new System.Drawing.Size(153, 21);
            this.txbSpecialNote5.TabIndex = 424;
            this.txbSpecialNote5.TextChanged += new System.EventHandler(this.txbSpecialNote5_TextChanged);
            // 
            // txbSpecialNote4
            // 
            this.txbSpecialNote4.BackColor = System.Drawing.Color.White;
            this.txbSpecialNote4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbSpecialNote4.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbSpecialNote4.Location = new System.Drawing.Point(89, 92);
            this.txbSpecialNote4.MaxLength = 40;
            this.txbSpecialNote4.Name = "txbSpecialNote4";
            this.txbSpecialNote4.Size = new System.Drawing.Size(153, 21);
            this.txbSpecialNote4.TabIndex = 423;
            this.txbSpecialNote4.TextChanged += new System.EventHandler(this.txbSpecialNote4_TextChanged);
            // 
            // txbSpecialNote3
            // 
            this.txbSpecialNote3.BackColor = System.Drawing.Color.White;
            this.txbSpecialNote3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbSpecialNote3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbSpecialNote3.Location = new System.Drawing.Point(89, 67);
            this.txbSpecialNote3.MaxLength = 40;
            this.txbSpecialNote3.Name = "txbSpecialNote3";
            this.txbSpecialNote3.Size = new System.Drawing.Size(153, 21);
            this.txbSpecialNote3.TabIndex = 422;
            this.txbSpecialNote3.TextChanged += new System.EventHandler(this.txbSpecialNote3_TextChanged);
            // 
            // txbSpecialNote2
            // 
            this.txbSpecialNote2.BackColor = System.Drawing.Color.White;
            this.txbSpecialNote2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbSpecialNote2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbSpecialNote2.Location = new System.Drawing.Point(89, 42);
            this.txbSpecialNote2.MaxLength = 40;
            this.txbSpecialNote2.Name = "txbSpecialNote2";
            this.txbSpecialNote2.Size = new System.Drawing.Size(153, 21);
            this.txbSpecialNote2.TabIndex = 421;
            this.txbSpecialNote2.TextChanged += new System.EventHandler(this.txbSpecialNote2_TextChanged);
            // 
            // txbSpecialNote1
            // 
            this.txbSpecialNote1.BackColor = System.Drawing.Color.White;
            this.txbSpecialNote1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbSpecialNote1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbSpecialNote1.Location = new System.Drawing.Point(89, 17);
            this.txbSpecialNote1.MaxLength = 40;
            this.txbSpecialNote1.Name = "txbSpecialNote1";
            this.txbSpecialNote1.Size = new System.Drawing.Size(153, 21);
            this.txbSpecialNote1.TabIndex = 420;
            this.txbSpecialNote1.TextChanged += new System.EventHandler(this.txbSpecialNote1_TextChanged);
            // 
            // lbl_SpecialNote1
            // 
            this.lbl_SpecialNote1.AutoSize = true;
            this.lbl_SpecialNote1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SpecialNote1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_SpecialNote1.Location = new System.Drawing.Point(2, 21);
            this.lbl_SpecialNote1.Name = "lbl_SpecialNote1";
            this.lbl_SpecialNote1.Size = new System.Drawing.Size(44, 13);
            this.lbl_SpecialNote1.TabIndex = 21;
            this.lbl_SpecialNote1.Text = "Note 1";
            // 
            // lbl_SpecialNote3
            // 
            this.lbl_SpecialNote3.AutoSize = true;
            this.lbl_SpecialNote3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SpecialNote3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_SpecialNote3.Location = new System.Drawing.Point(2, 71);
            this.lbl_SpecialNote3.Name = "lbl_SpecialNote3";
            this.lbl_SpecialNote3.Size = new System.Drawing.Size(44, 13);
            this.lbl_SpecialNote3.TabIndex = 2;
            this.lbl_SpecialNote3.Text = "Note 3";
            // 
            // lbl_SpecialNote2
            // 
            this.lbl_SpecialNote2.AutoSize = true;
            this.lbl_SpecialNote2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SpecialNote2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_SpecialNote2.Location = new System.Drawing.Point(2, 46);
            this.lbl_SpecialNote2.Name = "lbl_SpecialNote2";
            this.lbl_SpecialNote2.Size = new System.Drawing.Size(44, 13);
            this.lbl_SpecialNote2.TabIndex = 0;
            this.lbl_SpecialNote2.Text = "Note 2";
            // 
            // lbl_SpecialNote5
            // 
            this.lbl_SpecialNote5.AutoSize = true;
            this.lbl_SpecialNote5.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SpecialNote5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_SpecialNote5.Location = new System.Drawing.Point(2, 121);
            this.lbl_SpecialNote5.Name = "lbl_SpecialNote5";
            this.lbl_SpecialNote5.Size = new System.Drawing.Size(44, 13);
            this.lbl_SpecialNote5.TabIndex = 4;
            this.lbl_SpecialNote5.Text = "Note 5";
            // 
            // lbl_SpecialNote6
            // 
            this.lbl_SpecialNote6.AutoSize = true;
            this.lbl_SpecialNote6.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SpecialNote6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_SpecialNote6.Location = new System.Drawing.Point(2, 146);
            this.lbl_SpecialNote6.Name = "lbl_SpecialNote6";
            this.lbl_SpecialNote6.Size = new System.Drawing.Size(44, 13);
            this.lbl_SpecialNote6.TabIndex = 8;
            this.lbl_SpecialNote6.Text = "Note 6";
            // 
            // lbl_SpecialNote4
            // 
            this.lbl_SpecialNote4.AutoSize = true;
            this.lbl_SpecialNote4.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SpecialNote4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_SpecialNote4.Location = new System.Drawing.Point(2, 96);
            this.lbl_SpecialNote4.Name = "lbl_SpecialNote4";
            this.lbl_SpecialNote4.Size = new System.Drawing.Size(44, 13);
            this.lbl_SpecialNote4.TabIndex = 6;
            this.lbl_SpecialNote4.Text = "Note 4";
            // 
            // grpModeNumber
            // 
            this.grpModeNumber.Controls.Add(this.txtSolenoidModeNumber);
            this.grpModeNumber.Controls.Add(this.txtLimitSwitchModeNumber);
            this.grpModeNumber.Controls.Add(this.txtLockUpModeNumber);
            this.grpModeNumber.Controls.Add(this.txtVolBoosterModeNumber);
            this.grpModeNumber.Controls.Add(this.txtAirsetModeNumber);
            this.grpModeNumber.Controls.Add(this.txtPositionerModeNumber);
            this.grpModeNumber.Controls.Add(this.txtSolenoidModel);
            this.grpModeNumber.Controls.Add(this.txtLimitSwitchModel);
            this.grpModeNumber.Controls.Add(this.txtLockUpValveModel);
            this.grpModeNumber.Controls.Add(this.txtVolBoosterModel);
            this.grpModeNumber.Controls.Add(this.txtAirselModel);
            this.grpModeNumber.Controls.Add(this.txtPositionerModel);
            this.grpModeNumber.Controls.Add(this.label2);
            this.grpModeNumber.Controls.Add(this.label3);
            this.grpModeNumber.Controls.Add(this.label4);
            this.grpModeNumber.Controls.Add(this.label5);
            this.grpModeNumber.Controls.Add(this.label6);
            this.grpModeNumber.Controls.Add(this.label7);
            this.grpModeNumber.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpModeNumber.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpModeNumber.Location = new System.Drawing.Point(552, 3);
            this.grpModeNumber.Name = "grpModeNumber";
            this.grpModeNumber.Size = new System.Drawing.Size(249, 181);
            this.grpModeNumber.TabIndex = 91;
            this.grpModeNumber.TabStop = false;
            this.grpModeNumber.Text = "Mode Number";
            // 
            // txtSolenoidModeNumber
            // 
            this.txtSolenoidModeNumber.BackColor = System.Drawing.Color.White;
            this.txtSolenoidModeNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSolenoidModeNumber.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSolenoidModeNumber.Location = new System.Drawing.Point(155, 142);
            this.txtSolenoidModeNumber.MaxLength = 15;
            this.txtSolenoidModeNumber.Name = "txtSolenoidModeNumber";
            this.txtSolenoidModeNumber.Size = new System.Drawing.Size(87, 21);
            this.txtSolenoidModeNumber.TabIndex = 425;
            this.txtSolenoidModeNumber.TextChanged += new System.EventHandler(this.txtSolenoidModeNumber_TextChanged);
            // 
            // txtLimitSwitchModeNumber
            // 
            this.txtLimitSwitchModeNumber.BackColor = System.Drawing.Color.White;
            this.txtLimitSwitchModeNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLimitSwitchModeNumber.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLimitSwitchModeNumber.Location = new System.Drawing.Point(155, 117);
            this.txtLimitSwitchModeNumber.MaxLength = 15;
            this.txtLimitSwitchModeNumber.Name = "txtLimitSwitchModeNumber";
            this.txtLimitSwitchModeNumber.Size = new System.Drawing.Size(87, 21);
            this.txtLimitSwitchModeNumber.TabIndex = 424;
            this.txtLimitSwitchModeNumber.TextChanged += new System.EventHandler(this.txtLimitSwitchModeNumber_TextChanged);
            // 
            // txtLockUpModeNumber
            // 
            this.txtLockUpModeNumber.BackColor = System.Drawing.Color.White;
            this.txtLockUpModeNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLockUpModeNumber.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLockUpModeNumber.Location = new System.Drawing.Point(155, 92);
            this.txtLockUpModeNumber.MaxLength = 15;
            this.txtLockUpModeNumber.Name = "txtLockUpModeNumber";
            this.txtLockUpModeNumber.Size = new System.Drawing.Size(87, 21);
            this.txtLockUpModeNumber.TabIndex = 423;
            this.txtLockUpModeNumber.TextChanged += new System.EventHandler(this.txtLockUpModeNumber_TextChanged);
            // 
            // txtVolBoosterModeNumber
            // 
            this.txtVolBoosterModeNumber.BackColor = System.Drawing.Color.White;
            this.txtVolBoosterModeNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVolBoosterModeNumber.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVolBoosterModeNumber.Location = new System.Drawing.Point(155, 67);
            this.txtVolBoosterModeNumber.MaxLength = 15;
            this.txtVolBoosterModeNumber.Name = "txtVolBoosterModeNumber";
            this.txtVolBoosterModeNumber.Size = new System.Drawing.Size(87, 21);
            this.txtVolBoosterModeNumber.TabIndex = 422;
            this.txtVolBoosterModeNumber.TextChanged += new System.EventHandler(this.txtVolBoosterModeNumber_TextChanged);
            // 
            // txtAirsetModeNumber
            // 
            this.txtAirsetModeNumber.BackColor = System.Drawing.Color.White;
            this.txtAirsetModeNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAirsetModeNumber.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAirsetModeNumber.Location = new System.Drawing.Point(155, 42);
            this.txtAirsetModeNumber.MaxLength = 15;
            this.txtAirsetModeNumber.Name = "txtAirsetModeNumber";
            this.txtAirsetModeNumber.Size = new System.Drawing.Size(87, 21);
            this.txtAirsetModeNumber.TabIndex = 421;
            this.txtAirsetModeNumber.TextChanged += new System.EventHandler(this.txtAirsetModeNumber_TextChanged);
            // 
            // txtPositionerModeNumber
            // 
            this.txtPositionerModeNumber.BackColor = System.Drawing.Color.White;
            this.txtPositionerModeNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPositionerModeNumber.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionerModeNumber.Location = new System.Drawing.Point(155, 17);
            this.txtPositionerModeNumber.MaxLength = 15;
            this.txtPositionerModeNumber.Name = "txtPositionerModeNumber";
            this.txtPositionerModeNumber.Size = new System.Drawing.Size(87, 21);
            this.txtPositionerModeNumber.TabIndex = 420;
            this.txtPositionerModeNumber.TextChanged += new System.EventHandler(this.txtPositionerModeNumber_TextChanged);
            // 
            // txtSolenoidModel
            // 
            this.txtSolenoidModel.BackColor = System.Drawing.Color.LightGray;
            this.txtSolenoidModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSolenoidModel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSolenoidModel.Location = new System.Drawing.Point(89, 142);
            this.txtSolenoidModel.MaxLength = 4;
            this.txtSolenoidModel.Name = "txtSolenoidModel";
            this.txtSolenoidModel.ReadOnly = true;
            this.txtSolenoidModel.Size = new System.Drawing.Size(63, 21);
            this.txtSolenoidModel.TabIndex = 419;
            this.txtSolenoidModel.Tag = "Solenoid";
            this.txtSolenoidModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSolenoidModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtPositionerModel_MouseMove);
            // 
            // txtLimitSwitchModel
            // 
            this.txtLimitSwitchModel.BackColor = System.Drawing.Color.LightGray;
            this.txtLimitSwitchModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLimitSwitchModel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLimitSwitchModel.Location = new System.Drawing.Point(89, 117);
            this.txtLimitSwitchModel.MaxLength = 4;
            this.txtLimitSwitchModel.Name = "txtLimitSwitchModel";
            this.txtLimitSwitchModel.ReadOnly = true;
            this.txtLimitSwitchModel.Size = new System.Drawing.Size(63, 21);
            this.txtLimitSwitchModel.TabIndex = 418;
            this.txtLimitSwitchModel.Tag = "LimitSwitch";
            this.txtLimitSwitchModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLimitSwitchModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtPositionerModel_MouseMove);
            // 
            // txtLockUpValveModel
            // 
            this.txtLockUpValveModel.BackColor = System.Drawing.Color.LightGray;
            this.txtLockUpValveModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLockUpValveModel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLockUpValveModel.Location = new System.Drawing.Point(89, 92);
            this.txtLockUpValveModel.MaxLength = 4;
            this.txtLockUpValveModel.Name = "txtLockUpValveModel";
            this.txtLockUpValveModel.ReadOnly = true;
            this.txtLockUpValveModel.Size = new System.Drawing.Size(63, 21);
            this.txtLockUpValveModel.TabIndex = 417;
            this.txtLockUpValveModel.Tag = "LockUp";
            this.txtLockUpValveModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLockUpValveModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtPositionerModel_MouseMove);
            // 
            // txtVolBoosterModel
            // 
            this.txtVolBoosterModel.BackColor = System.Drawing.Color.LightGray;
            this.txtVolBoosterModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVolBoosterModel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVolBoosterModel.Location = new System.Drawing.Point(89, 67);
            this.txtVolBoosterModel.MaxLength = 4;
            this.txtVolBoosterModel.Name = "txtVolBoosterModel";
            this.txtVolBoosterModel.ReadOnly = true;
            this.txtVolBoosterModel.Size = new System.Drawing.Size(63, 21);
            this.txtVolBoosterModel.TabIndex = 416;
            this.txtVolBoosterModel.Tag = "Vol";
            this.txtVolBoosterModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolBoosterModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtPositionerModel_MouseMove);
            // 
            // txtAirselModel
            // 
            this.txtAirselModel.BackColor = System.Drawing.Color.LightGray;
            this.txtAirselModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAirselModel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAirselModel.Location = new System.Drawing.Point(89, 42);
            this.txtAirselModel.MaxLength = 4;
            this.txtAirselModel.Name = "txtAirselModel";
            this.txtAirselModel.ReadOnly = true;
            this.txtAirselModel.Size = new System.Drawing.Size(63, 21);
            this.txtAirselModel.TabIndex = 415;
            this.txtAirselModel.Tag = "Airset";
            this.txtAirselModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAirselModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtPositionerModel_MouseMove);
            // 
            // txtPositionerModel
            // 
            this.txtPositionerModel.BackColor = System.Drawing.Color.LightGray;
            this.txtPositionerModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPositionerModel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionerModel.Location = new System.Drawing.Point(89, 17);
            this.txtPositionerModel.MaxLength = 4;
            this.txtPositionerModel.Name = "txtPositionerModel";
            this.txtPositionerModel.ReadOnly = true;
            this.txtPositionerModel.Size = new System.Drawing.Size(63, 21);
            this.txtPositionerModel.TabIndex = 414;
            this.txtPositionerModel.Tag = "Pos";
            this.txtPositionerModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPositionerModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtPositionerModel_MouseMove);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(2, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Positioner";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(2, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Vol. Booster";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(2, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Airset";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(2, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Limit Switch";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(2, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Solenoid";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(2, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Lockup Valve";
            // 
            // txtLineId
            // 
            this.txtLineId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLineId.Location = new System.Drawing.Point(807, 22);
            this.txtLineId.Name = "txtLineId";
            this.txtLineId.Size = new System.Drawing.Size(64, 21);
            this.txtLineId.TabIndex = 90;
            this.txtLineId.Visible = false;
            // 
            // frmAccessories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(1028, 764);
            this.ControlBox = false;
            this.Controls.Add(this.docTabAccessories);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtVolManufacturereCode);
            this.Controls.Add(this.txtMfrModel);
            this.Controls.Add(this.label11);
            this.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "frmAccessories";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmAccessories_Activated);
            this.Load += new System.EventHandler(this.frmAccessories_Load);
            this.Leave += new System.EventHandler(this.frmAccessories_Leave);
            this.Resize += new System.EventHandler(this.frmAccessories_Resize);
            this.grpLimitSwitch.ResumeLayout(false);
            this.grpLimitSwitch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLimitSwitch_Voltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLimitSwitch_ContactsRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLimitSwitch_MfrModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLimitSwitch_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLimitSwitch_ActuationPoints)).EndInit();
            this.grpAirset.ResumeLayout(false);
            this.grpAirset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAirset_Gauge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAirset_Filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAirset_MfrModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAirset_Range)).EndInit();
            this.grpSolenoid.ResumeLayout(false);
            this.grpSolenoid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSolenoid_Voltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSolenoid_MfrModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo3)).EndInit();
            this.grpAirFailueValve.ResumeLayout(false);
            this.grpAirFailueValve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAirfail_MfrModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPositioner_InputSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPositioner_MfrModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPos_CamChar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPos_Bypass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPos_Gauges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPos_OnIncSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPositioner_Type)).EndInit();
            this.grpPositioner.ResumeLayout(false);
            this.grpPositioner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPos_PositionFeedback)).EndInit();
            this.grpTubing.ResumeLayout(false);
            this.grpTubing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTubing_Fittings_Matl)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTubing_MfrModel)).EndInit();
            this.grpLockupValve.ResumeLayout(false);
            this.grpLockupValve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLockupValve_Connections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLockupValve_Range)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLockupValve_MfrModel)).EndInit();
            this.grpVolumeBooster.ResumeLayout(false);
            this.grpVolumeBooster.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboVolumeBooster_MfrModel)).EndInit();
            this.grpVolumeTank.ResumeLayout(false);
            this.grpVolumeTank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboVolumeTank_MfrModel)).EndInit();
            this.grpDataTag.ResumeLayout(false);
            this.grpDataTag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataTag_Material)).EndInit();
            this.grpPressController.ResumeLayout(false);
            this.grpPressController.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_MfrModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_Mode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_Action)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_Output)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_InputSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_Options)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressController_Mounting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabAccessories)).EndInit();
            this.docTabAccessories.ResumeLayout(false);
            this.docTabPageAccessories.ResumeLayout(false);
            this.docTabPageAccessories.PerformLayout();
			this.groupBox_SpecialNotes.ResumeLayout(false);
			this.groupBox_SpecialNotes.PerformLayout();
            this.grpModeNumber.ResumeLayout(false);
            this.grpModeNumber.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
