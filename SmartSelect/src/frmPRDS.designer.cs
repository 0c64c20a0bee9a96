namespace SmartSelect
{
    public partial class frmPRDS
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPRDS));
            this.txtPRDSSWPressure4.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWPressure4.Location = new System.Drawing.Point(339, 30);
            this.txtPRDSSWPressure4.MaxLength = 13;
            this.txtPRDSSWPressure4.Name = "txtPRDSSWPressure4";
            this.txtPRDSSWPressure4.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWPressure4.TabIndex = 533;
            this.txtPRDSSWPressure4.Tag = "4";
            // 
            // txtPRDSSWTemperature3
            // 
            this.txtPRDSSWTemperature3.BackColor = System.Drawing.SystemColors.Window;
            this.txtPRDSSWTemperature3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWTemperature3.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWTemperature3.Location = new System.Drawing.Point(270, 47);
            this.txtPRDSSWTemperature3.Name = "txtPRDSSWTemperature3";
            this.txtPRDSSWTemperature3.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWTemperature3.TabIndex = 529;
            this.txtPRDSSWTemperature3.Tag = "3";
            // 
            // txtPRDSSWTemperature4
            // 
            this.txtPRDSSWTemperature4.BackColor = System.Drawing.SystemColors.Window;
            this.txtPRDSSWTemperature4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWTemperature4.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWTemperature4.Location = new System.Drawing.Point(339, 47);
            this.txtPRDSSWTemperature4.Name = "txtPRDSSWTemperature4";
            this.txtPRDSSWTemperature4.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWTemperature4.TabIndex = 534;
            this.txtPRDSSWTemperature4.Tag = "4";
            // 
            // txtPRDSSWSpGr1
            // 
            this.txtPRDSSWSpGr1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSSWSpGr1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWSpGr1.Enabled = false;
            this.txtPRDSSWSpGr1.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWSpGr1.Location = new System.Drawing.Point(132, 64);
            this.txtPRDSSWSpGr1.Name = "txtPRDSSWSpGr1";
            this.txtPRDSSWSpGr1.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWSpGr1.TabIndex = 520;
            this.txtPRDSSWSpGr1.Tag = "1";
            // 
            // txtPRDSSWSpGr2
            // 
            this.txtPRDSSWSpGr2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSSWSpGr2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWSpGr2.Enabled = false;
            this.txtPRDSSWSpGr2.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWSpGr2.Location = new System.Drawing.Point(201, 64);
            this.txtPRDSSWSpGr2.Name = "txtPRDSSWSpGr2";
            this.txtPRDSSWSpGr2.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWSpGr2.TabIndex = 525;
            this.txtPRDSSWSpGr2.Tag = "2";
            // 
            // txtPRDSSWSpGr3
            // 
            this.txtPRDSSWSpGr3.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSSWSpGr3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWSpGr3.Enabled = false;
            this.txtPRDSSWSpGr3.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWSpGr3.Location = new System.Drawing.Point(270, 64);
            this.txtPRDSSWSpGr3.Name = "txtPRDSSWSpGr3";
            this.txtPRDSSWSpGr3.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWSpGr3.TabIndex = 530;
            this.txtPRDSSWSpGr3.Tag = "3";
            // 
            // txtPRDSSWSpGr4
            // 
            this.txtPRDSSWSpGr4.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSSWSpGr4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWSpGr4.Enabled = false;
            this.txtPRDSSWSpGr4.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWSpGr4.Location = new System.Drawing.Point(339, 64);
            this.txtPRDSSWSpGr4.Name = "txtPRDSSWSpGr4";
            this.txtPRDSSWSpGr4.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWSpGr4.TabIndex = 535;
            this.txtPRDSSWSpGr4.Tag = "4";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Font = new System.Drawing.Font("Verdana", 7F);
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(35, 49);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(92, 12);
            this.label40.TabIndex = 554;
            this.label40.Text = "Temperature, T";
            // 
            // lblPRDSOutTempUOM
            // 
            this.lblPRDSOutTempUOM.AutoSize = true;
            this.lblPRDSOutTempUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblPRDSOutTempUOM.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblPRDSOutTempUOM.ForeColor = System.Drawing.Color.Black;
            this.lblPRDSOutTempUOM.Location = new System.Drawing.Point(488, 314);
            this.lblPRDSOutTempUOM.Name = "lblPRDSOutTempUOM";
            this.lblPRDSOutTempUOM.Size = new System.Drawing.Size(18, 12);
            this.lblPRDSOutTempUOM.TabIndex = 528;
            this.lblPRDSOutTempUOM.Text = "°C";
            // 
            // grpSteamOutletCond
            // 
            this.grpSteamOutletCond.Controls.Add(this.label28);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutTemperature2);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutTemperature1);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutFlowrate1);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutTemperature5);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutFlowrate5);
            this.grpSteamOutletCond.Controls.Add(this.label30);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutTempDiff5);
            this.grpSteamOutletCond.Controls.Add(this.label31);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutFlowrate2);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutFlowrate3);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutFlowrate4);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutTemperature3);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutTemperature4);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutTempDiff1);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutTempDiff2);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutTempDiff3);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutTempDiff4);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutSpVol5);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutSpVol2);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutSpVol3);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutSpVol4);
            this.grpSteamOutletCond.Controls.Add(this.txtPRDSOutSpVol1);
            this.grpSteamOutletCond.Controls.Add(this.label34);
            this.grpSteamOutletCond.Controls.Add(this.label49);
            this.grpSteamOutletCond.Location = new System.Drawing.Point(9, 282);
            this.grpSteamOutletCond.Name = "grpSteamOutletCond";
            this.grpSteamOutletCond.Size = new System.Drawing.Size(477, 86);
            this.grpSteamOutletCond.TabIndex = 517;
            this.grpSteamOutletCond.TabStop = false;
            this.grpSteamOutletCond.Text = "Steam Outlet Conditons";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Verdana", 7F);
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(38, 68);
            this.label28.Name = "label28";
            this.label28.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label28.Size = new System.Drawing.Size(92, 12);
            this.label28.TabIndex = 555;
            this.label28.Text = "Specific Volume";
            // 
            // txtPRDSOutTemperature2
            // 
            this.txtPRDSOutTemperature2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutTemperature2.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutTemperature2.Location = new System.Drawing.Point(201, 30);
            this.txtPRDSOutTemperature2.MaxLength = 13;
            this.txtPRDSOutTemperature2.Name = "txtPRDSOutTemperature2";
            this.txtPRDSOutTemperature2.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutTemperature2.TabIndex = 523;
            this.txtPRDSOutTemperature2.Tag = "2";
            // 
            // txtPRDSOutTemperature1
            // 
            this.txtPRDSOutTemperature1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutTemperature1.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutTemperature1.Location = new System.Drawing.Point(132, 30);
            this.txtPRDSOutTemperature1.MaxLength = 13;
            this.txtPRDSOutTemperature1.Name = "txtPRDSOutTemperature1";
            this.txtPRDSOutTemperature1.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutTemperature1.TabIndex = 4;
            this.txtPRDSOutTemperature1.Tag = "1";
            // 
            // txtPRDSOutFlowrate1
            // 
            this.txtPRDSOutFlowrate1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutFlowrate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutFlowrate1.Enabled = false;
            this.txtPRDSOutFlowrate1.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutFlowrate1.Location = new System.Drawing.Point(132, 13);
            this.txtPRDSOutFlowrate1.MaxLength = 13;
            this.txtPRDSOutFlowrate1.Name = "txtPRDSOutFlowrate1";
            this.txtPRDSOutFlowrate1.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutFlowrate1.TabIndex = 517;
            this.txtPRDSOutFlowrate1.Tag = "1";
            // 
            // txtPRDSOutTemperature5
            // 
            this.txtPRDSOutTemperature5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutTemperature5.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutTemperature5.Location = new System.Drawing.Point(407, 30);
            this.txtPRDSOutTemperature5.MaxLength = 13;
            this.txtPRDSOutTemperature5.Name = "txtPRDSOutTemperature5";
            this.txtPRDSOutTemperature5.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutTemperature5.TabIndex = 538;
            this.txtPRDSOutTemperature5.Tag = "5";
            // 
            // txtPRDSOutFlowrate5
            // 
            this.txtPRDSOutFlowrate5.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutFlowrate5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutFlowrate5.Enabled = false;
            this.txtPRDSOutFlowrate5.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutFlowrate5.Location = new System.Drawing.Point(407, 13);
            this.txtPRDSOutFlowrate5.MaxLength = 13;
            this.txtPRDSOutFlowrate5.Name = "txtPRDSOutFlowrate5";
            this.txtPRDSOutFlowrate5.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutFlowrate5.TabIndex = 537;
            this.txtPRDSOutFlowrate5.Tag = "5";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Verdana", 7F);
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(22, 32);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(92, 12);
            this.label30.TabIndex = 542;
            this.label30.Text = "Temperature, T";
            // 
            // txtPRDSOutTempDiff5
            // 
            this.txtPRDSOutTempDiff5.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutTempDiff5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutTempDiff5.Enabled = false;
            this.txtPRDSOutTempDiff5.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutTempDiff5.Location = new System.Drawing.Point(407, 47);
            this.txtPRDSOutTempDiff5.Name = "txtPRDSOutTempDiff5";
            this.txtPRDSOutTempDiff5.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutTempDiff5.TabIndex = 540;
            this.txtPRDSOutTempDiff5.Tag = "5";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Verdana", 7F);
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(67, 15);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(58, 12);
            this.label31.TabIndex = 545;
            this.label31.Text = "Flow Rate";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPRDSOutFlowrate2
            // 
            this.txtPRDSOutFlowrate2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutFlowrate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutFlowrate2.Enabled = false;
            this.txtPRDSOutFlowrate2.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutFlowrate2.Location = new System.Drawing.Point(201, 13);
            this.txtPRDSOutFlowrate2.MaxLength = 13;
            this.txtPRDSOutFlowrate2.Name = "txtPRDSOutFlowrate2";
            this.txtPRDSOutFlowrate2.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutFlowrate2.TabIndex = 522;
            this.txtPRDSOutFlowrate2.Tag = "2";
            // 
            // txtPRDSOutFlowrate3
            // 
            this.txtPRDSOutFlowrate3.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutFlowrate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutFlowrate3.Enabled = false;
            this.txtPRDSOutFlowrate3.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutFlowrate3.Location = new System.Drawing.Point(270, 13);
            this.txtPRDSOutFlowrate3.MaxLength = 13;
            this.txtPRDSOutFlowrate3.Name = "txtPRDSOutFlowrate3";
            this.txtPRDSOutFlowrate3.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutFlowrate3.TabIndex = 527;
            this.txtPRDSOutFlowrate3.Tag = "3";
            // 
            // txtPRDSOutFlowrate4
            // 
            this.txtPRDSOutFlowrate4.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutFlowrate4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutFlowrate4.Enabled = false;
            this.txtPRDSOutFlowrate4.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutFlowrate4.Location = new System.Drawing.Point(339, 13);
            this.txtPRDSOutFlowrate4.MaxLength = 13;
            this.txtPRDSOutFlowrate4.Name = "txtPRDSOutFlowrate4";
            this.txtPRDSOutFlowrate4.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutFlowrate4.TabIndex = 532;
            this.txtPRDSOutFlowrate4.Tag = "4";
            // 
            // txtPRDSOutTemperature3
            // 
            this.txtPRDSOutTemperature3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutTemperature3.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutTemperature3.Location = new System.Drawing.Point(270, 30);
            this.txtPRDSOutTemperature3.MaxLength = 13;
            this.txtPRDSOutTemperature3.Name = "txtPRDSOutTemperature3";
            this.txtPRDSOutTemperature3.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutTemperature3.TabIndex = 528;
            this.txtPRDSOutTemperature3.Tag = "3";
            // 
            // txtPRDSOutTemperature4
            // 
            this.txtPRDSOutTemperature4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutTemperature4.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutTemperature4.Location = new System.Drawing.Point(339, 30);
            this.txtPRDSOutTemperature4.MaxLength = 13;
            this.txtPRDSOutTemperature4.Name = "txtPRDSOutTemperature4";
            this.txtPRDSOutTemperature4.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutTemperature4.TabIndex = 533;
            this.txtPRDSOutTemperature4.Tag = "4";
            // 
            // txtPRDSOutTempDiff1
            // 
            this.txtPRDSOutTempDiff1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutTempDiff1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutTempDiff1.Enabled = false;
            this.txtPRDSOutTempDiff1.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutTempDiff1.Location = new System.Drawing.Point(132, 47);
            this.txtPRDSOutTempDiff1.Name = "txtPRDSOutTempDiff1";
            this.txtPRDSOutTempDiff1.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutTempDiff1.TabIndex = 520;
            this.txtPRDSOutTempDiff1.Tag = "1";
            // 
            // txtPRDSOutTempDiff2
            // 
            this.txtPRDSOutTempDiff2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutTempDiff2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutTempDiff2.Enabled = false;
            this.txtPRDSOutTempDiff2.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutTempDiff2.Location = new System.Drawing.Point(201, 47);
            this.txtPRDSOutTempDiff2.Name = "txtPRDSOutTempDiff2";
            this.txtPRDSOutTempDiff2.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutTempDiff2.TabIndex = 525;
            this.txtPRDSOutTempDiff2.Tag = "2";
            // 
            // txtPRDSOutTempDiff3
            // 
            this.txtPRDSOutTempDiff3.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutTempDiff3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutTempDiff3.Enabled = false;
            this.txtPRDSOutTempDiff3.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutTempDiff3.Location = new System.Drawing.Point(270, 47);
            this.txtPRDSOutTempDiff3.Name = "txtPRDSOutTempDiff3";
            this.txtPRDSOutTempDiff3.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutTempDiff3.TabIndex = 530;
            this.txtPRDSOutTempDiff3.Tag = "3";
            // 
            // txtPRDSOutTempDiff4
            // 
            this.txtPRDSOutTempDiff4.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutTempDiff4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutTempDiff4.Enabled = false;
            this.txtPRDSOutTempDiff4.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutTempDiff4.Location = new System.Drawing.Point(339, 47);
            this.txtPRDSOutTempDiff4.Name = "txtPRDSOutTempDiff4";
            this.txtPRDSOutTempDiff4.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutTempDiff4.TabIndex = 535;
            this.txtPRDSOutTempDiff4.Tag = "4";
            // 
            // txtPRDSOutSpVol5
            // 
            this.txtPRDSOutSpVol5.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutSpVol5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutSpVol5.Enabled = false;
            this.txtPRDSOutSpVol5.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutSpVol5.Location = new System.Drawing.Point(407, 64);
            this.txtPRDSOutSpVol5.Name = "txtPRDSOutSpVol5";
            this.txtPRDSOutSpVol5.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutSpVol5.TabIndex = 553;
            this.txtPRDSOutSpVol5.Tag = "5";
            // 
            // txtPRDSOutSpVol2
            // 
            this.txtPRDSOutSpVol2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutSpVol2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutSpVol2.Enabled = false;
            this.txtPRDSOutSpVol2.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutSpVol2.Location = new System.Drawing.Point(201, 64);
            this.txtPRDSOutSpVol2.Name = "txtPRDSOutSpVol2";
            this.txtPRDSOutSpVol2.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutSpVol2.TabIndex = 550;
            this.txtPRDSOutSpVol2.Tag = "2";
            // 
            // txtPRDSOutSpVol3
            // 
            this.txtPRDSOutSpVol3.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutSpVol3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutSpVol3.Enabled = false;
            this.txtPRDSOutSpVol3.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutSpVol3.Location = new System.Drawing.Point(270, 64);
            this.txtPRDSOutSpVol3.Name = "txtPRDSOutSpVol3";
            this.txtPRDSOutSpVol3.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutSpVol3.TabIndex = 551;
            this.txtPRDSOutSpVol3.Tag = "3";
            // 
            // txtPRDSOutSpVol4
            // 
            this.txtPRDSOutSpVol4.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutSpVol4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutSpVol4.Enabled = false;
            this.txtPRDSOutSpVol4.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutSpVol4.Location = new System.Drawing.Point(339, 64);
            this.txtPRDSOutSpVol4.Name = "txtPRDSOutSpVol4";
            this.txtPRDSOutSpVol4.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutSpVol4.TabIndex = 552;
            this.txtPRDSOutSpVol4.Tag = "4";
            // 
            // txtPRDSOutSpVol1
            // 
            this.txtPRDSOutSpVol1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSOutSpVol1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutSpVol1.Enabled = false;
            this.txtPRDSOutSpVol1.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutSpVol1.Location = new System.Drawing.Point(132, 64);
            this.txtPRDSOutSpVol1.Name = "txtPRDSOutSpVol1";
            this.txtPRDSOutSpVol1.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutSpVol1.TabIndex = 549;
            this.txtPRDSOutSpVol1.Tag = "1";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Verdana", 7F);
            this.label34.Location = new System.Drawing.Point(112, 36);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(12, 12);
            this.label34.TabIndex = 546;
            this.label34.Text = "2";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Font = new System.Drawing.Font("Verdana", 7F);
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(74, 51);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(60, 12);
            this.label49.TabIndex = 544;
            this.label49.Text = "T2 - Tsat.";
            // 
            // lblPRDSSWFRUOM
            // 
            this.lblPRDSSWFRUOM.AutoSize = true;
            this.lblPRDSSWFRUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblPRDSSWFRUOM.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblPRDSSWFRUOM.ForeColor = System.Drawing.Color.Black;
            this.lblPRDSSWFRUOM.Location = new System.Drawing.Point(488, 392);
            this.lblPRDSSWFRUOM.Name = "lblPRDSSWFRUOM";
            this.lblPRDSSWFRUOM.Size = new System.Drawing.Size(36, 12);
            this.lblPRDSSWFRUOM.TabIndex = 527;
            this.lblPRDSSWFRUOM.Text = "Kg/Hr";
            // 
            // lblPRDSOutFRUOM
            // 
            this.lblPRDSOutFRUOM.AutoSize = true;
            this.lblPRDSOutFRUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblPRDSOutFRUOM.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblPRDSOutFRUOM.ForeColor = System.Drawing.Color.Black;
            this.lblPRDSOutFRUOM.Location = new System.Drawing.Point(488, 297);
            this.lblPRDSOutFRUOM.Name = "lblPRDSOutFRUOM";
            this.lblPRDSOutFRUOM.Size = new System.Drawing.Size(36, 12);
            this.lblPRDSOutFRUOM.TabIndex = 526;
            this.lblPRDSOutFRUOM.Text = "Kg/Hr";
            // 
            // cboPRDSSpVolUnit
            // 
            this.cboPRDSSpVolUnit.AddItemSeparator = ';';
            this.cboPRDSSpVolUnit.AutoSize = false;
            this.cboPRDSSpVolUnit.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboPRDSSpVolUnit.CaptionHeight = 17;
            this.cboPRDSSpVolUnit.CaptionVisible = false;
            this.cboPRDSSpVolUnit.CellTips = C1.Win.C1List.CellTipEnum.WithEllipsis;
            this.cboPRDSSpVolUnit.CellTipsDelay = 10;
            this.cboPRDSSpVolUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPRDSSpVolUnit.ColumnCaptionHeight = 17;
            this.cboPRDSSpVolUnit.ColumnFooterHeight = 17;
            this.cboPRDSSpVolUnit.ColumnHeaders = false;
            this.cboPRDSSpVolUnit.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPRDSSpVolUnit.ContentHeight = 12;
            this.cboPRDSSpVolUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPRDSSpVolUnit.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPRDSSpVolUnit.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPRDSSpVolUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPRDSSpVolUnit.EditorHeight = 12;
            this.cboPRDSSpVolUnit.Enabled = false;
            this.cboPRDSSpVolUnit.ExtendRightColumn = true;
            this.cboPRDSSpVolUnit.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboPRDSSpVolUnit.Font = new System.Drawing.Font("Verdana", 7F);
            this.cboPRDSSpVolUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPRDSSpVolUnit.Images"))));
            this.cboPRDSSpVolUnit.ItemHeight = 15;
            this.cboPRDSSpVolUnit.Location = new System.Drawing.Point(486, 260);
            this.cboPRDSSpVolUnit.MatchEntryTimeout = ((long)(2000));
            this.cboPRDSSpVolUnit.MaxDropDownItems = ((short)(5));
            this.cboPRDSSpVolUnit.MaxLength = 32767;
            this.cboPRDSSpVolUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPRDSSpVolUnit.Name = "cboPRDSSpVolUnit";
            this.cboPRDSSpVolUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPRDSSpVolUnit.Size = new System.Drawing.Size(78, 18);
            this.cboPRDSSpVolUnit.TabIndex = 525;
            this.cboPRDSSpVolUnit.Text = "m3/kg";
            this.cboPRDSSpVolUnit.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboPRDSSpVolUnit.PropBag = resources.GetString("cboPRDSSpVolUnit.PropBag");
            // 
            // lblPRDSOutTempDiffUOM
            // 
            this.lblPRDSOutTempDiffUOM.AutoSize = true;
            this.lblPRDSOutTempDiffUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblPRDSOutTempDiffUOM.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblPRDSOutTempDiffUOM.ForeColor = System.Drawing.Color.Black;
            this.lblPRDSOutTempDiffUOM.Location = new System.Drawing.Point(488, 331);
            this.lblPRDSOutTempDiffUOM.Name = "lblPRDSOutTempDiffUOM";
            this.lblPRDSOutTempDiffUOM.Size = new System.Drawing.Size(18, 12);
            this.lblPRDSOutTempDiffUOM.TabIndex = 524;
            this.lblPRDSOutTempDiffUOM.Text = "°C";
            // 
            // grpSteamInletCond
            // 
            this.grpSteamInletCond.Controls.Add(this.txtPRDSOutPressure2);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSOutPressure1);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSOutPressure5);
            this.grpSteamInletCond.Controls.Add(this.label33);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSOutPressure3);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSOutPressure4);
            this.grpSteamInletCond.Controls.Add(this.label37);
            this.grpSteamInletCond.Controls.Add(this.label47);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInSpVol5);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInSpVol2);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInSpVol3);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInSpVol4);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInSpVol1);
            this.grpSteamInletCond.Controls.Add(this.lblOutletPressSubscript);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInTemperature1);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInPressure2);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInTemperature2);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInPressure1);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInFlowrate1);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInPressure5);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInFlowrate5);
            this.grpSteamInletCond.Controls.Add(this.lblFlowRate);
            this.grpSteamInletCond.Controls.Add(this.lblInletPressure);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInTemperature5);
            this.grpSteamInletCond.Controls.Add(this.lblTotalFlowRate);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInFlowrate2);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInFlowrate3);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInFlowrate4);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInPressure3);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInPressure4);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInTemperature3);
            this.grpSteamInletCond.Controls.Add(this.txtPRDSInTemperature4);
            this.grpSteamInletCond.Controls.Add(this.lblInletPressSubscript);
            this.grpSteamInletCond.Location = new System.Drawing.Point(8, 177);
            this.grpSteamInletCond.Name = "grpSteamInletCond";
            this.grpSteamInletCond.Size = new System.Drawing.Size(477, 103);
            this.grpSteamInletCond.TabIndex = 516;
            this.grpSteamInletCond.TabStop = false;
            this.grpSteamInletCond.Text = "Steam Inlet Conditons";
            // 
            // txtPRDSOutPressure2
            // 
            this.txtPRDSOutPressure2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutPressure2.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutPressure2.Location = new System.Drawing.Point(201, 48);
            this.txtPRDSOutPressure2.MaxLength = 13;
            this.txtPRDSOutPressure2.Name = "txtPRDSOutPressure2";
            this.txtPRDSOutPressure2.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutPressure2.TabIndex = 562;
            this.txtPRDSOutPressure2.Tag = "2";
            // 
            // txtPRDSOutPressure1
            // 
            this.txtPRDSOutPressure1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutPressure1.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutPressure1.Location = new System.Drawing.Point(132, 48);
            this.txtPRDSOutPressure1.MaxLength = 13;
            this.txtPRDSOutPressure1.Name = "txtPRDSOutPressure1";
            this.txtPRDSOutPressure1.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutPressure1.TabIndex = 561;
            this.txtPRDSOutPressure1.Tag = "1";
            // 
            // txtPRDSOutPressure5
            // 
            this.txtPRDSOutPressure5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutPressure5.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutPressure5.Location = new System.Drawing.Point(407, 48);
            this.txtPRDSOutPressure5.MaxLength = 13;
            this.txtPRDSOutPressure5.Name = "txtPRDSOutPressure5";
            this.txtPRDSOutPressure5.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutPressure5.TabIndex = 565;
            this.txtPRDSOutPressure5.Tag = "5";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Verdana", 7F);
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(10, 50);
            this.label33.Name = "label33";
            this.label33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label33.Size = new System.Drawing.Size(106, 12);
            this.label33.TabIndex = 566;
            this.label33.Text = "Outlet Pressure, P";
            // 
            // txtPRDSOutPressure3
            // 
            this.txtPRDSOutPressure3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutPressure3.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutPressure3.Location = new System.Drawing.Point(270, 48);
            this.txtPRDSOutPressure3.MaxLength = 13;
            this.txtPRDSOutPressure3.Name = "txtPRDSOutPressure3";
            this.txtPRDSOutPressure3.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutPressure3.TabIndex = 563;
            this.txtPRDSOutPressure3.Tag = "3";
            // 
            // txtPRDSOutPressure4
            // 
            this.txtPRDSOutPressure4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOutPressure4.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOutPressure4.Location = new System.Drawing.Point(339, 48);
            this.txtPRDSOutPressure4.MaxLength = 13;
            this.txtPRDSOutPressure4.Name = "txtPRDSOutPressure4";
            this.txtPRDSOutPressure4.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSOutPressure4.TabIndex = 564;
            this.txtPRDSOutPressure4.Tag = "4";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Verdana", 7F);
            this.label37.Location = new System.Drawing.Point(112, 54);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(12, 12);
            this.label37.TabIndex = 567;
            this.label37.Text = "2";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Font = new System.Drawing.Font("Verdana", 7F);
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(38, 85);
            this.label47.Name = "label47";
            this.label47.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label47.Size = new System.Drawing.Size(92, 12);
            this.label47.TabIndex = 555;
            this.label47.Text = "Specific Volume";
            // 
            // txtPRDSInSpVol5
            // 
            this.txtPRDSInSpVol5.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSInSpVol5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInSpVol5.Enabled = false;
            this.txtPRDSInSpVol5.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInSpVol5.Location = new System.Drawing.Point(407, 82);
            this.txtPRDSInSpVol5.Name = "txtPRDSInSpVol5";
            this.txtPRDSInSpVol5.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInSpVol5.TabIndex = 560;
            this.txtPRDSInSpVol5.Tag = "5";
            // 
            // txtPRDSInSpVol2
            // 
            this.txtPRDSInSpVol2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSInSpVol2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInSpVol2.Enabled = false;
            this.txtPRDSInSpVol2.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInSpVol2.Location = new System.Drawing.Point(201, 82);
            this.txtPRDSInSpVol2.Name = "txtPRDSInSpVol2";
            this.txtPRDSInSpVol2.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInSpVol2.TabIndex = 557;
            this.txtPRDSInSpVol2.Tag = "2";
            // 
            // txtPRDSInSpVol3
            // 
            this.txtPRDSInSpVol3.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSInSpVol3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInSpVol3.Enabled = false;
            this.txtPRDSInSpVol3.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInSpVol3.Location = new System.Drawing.Point(270, 82);
            this.txtPRDSInSpVol3.Name = "txtPRDSInSpVol3";
            this.txtPRDSInSpVol3.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInSpVol3.TabIndex = 558;
            this.txtPRDSInSpVol3.Tag = "3";
            // 
            // txtPRDSInSpVol4
            // 
            this.txtPRDSInSpVol4.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSInSpVol4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInSpVol4.Enabled = false;
            this.txtPRDSInSpVol4.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInSpVol4.Location = new System.Drawing.Point(339, 82);
            this.txtPRDSInSpVol4.Name = "txtPRDSInSpVol4";
            this.txtPRDSInSpVol4.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInSpVol4.TabIndex = 559;
            this.txtPRDSInSpVol4.Tag = "4";
            // 
            // txtPRDSInSpVol1
            // 
            this.txtPRDSInSpVol1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSInSpVol1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInSpVol1.Enabled = false;
            this.txtPRDSInSpVol1.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInSpVol1.Location = new System.Drawing.Point(132, 82);
            this.txtPRDSInSpVol1.Name = "txtPRDSInSpVol1";
            this.txtPRDSInSpVol1.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInSpVol1.TabIndex = 556;
            this.txtPRDSInSpVol1.Tag = "1";
            // 
            // lblOutletPressSubscript
            // 
            this.lblOutletPressSubscript.AccessibleDescription = "c";
            this.lblOutletPressSubscript.AutoSize = true;
            this.lblOutletPressSubscript.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblOutletPressSubscript.Location = new System.Drawing.Point(112, 71);
            this.lblOutletPressSubscript.Name = "lblOutletPressSubscript";
            this.lblOutletPressSubscript.Size = new System.Drawing.Size(12, 12);
            this.lblOutletPressSubscript.TabIndex = 548;
            this.lblOutletPressSubscript.Text = "1";
            // 
            // txtPRDSInTemperature1
            // 
            this.txtPRDSInTemperature1.BackColor = System.Drawing.SystemColors.Window;
            this.txtPRDSInTemperature1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInTemperature1.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInTemperature1.Location = new System.Drawing.Point(132, 65);
            this.txtPRDSInTemperature1.Name = "txtPRDSInTemperature1";
            this.txtPRDSInTemperature1.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInTemperature1.TabIndex = 3;
            this.txtPRDSInTemperature1.Tag = "1";
            // 
            // txtPRDSInPressure2
            // 
            this.txtPRDSInPressure2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInPressure2.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInPressure2.Location = new System.Drawing.Point(201, 31);
            this.txtPRDSInPressure2.MaxLength = 13;
            this.txtPRDSInPressure2.Name = "txtPRDSInPressure2";
            this.txtPRDSInPressure2.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInPressure2.TabIndex = 523;
            this.txtPRDSInPressure2.Tag = "2";
            // 
            // txtPRDSInTemperature2
            // 
            this.txtPRDSInTemperature2.BackColor = System.Drawing.SystemColors.Window;
            this.txtPRDSInTemperature2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInTemperature2.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInTemperature2.Location = new System.Drawing.Point(201, 65);
            this.txtPRDSInTemperature2.Name = "txtPRDSInTemperature2";
            this.txtPRDSInTemperature2.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInTemperature2.TabIndex = 524;
            this.txtPRDSInTemperature2.Tag = "2";
            // 
            // txtPRDSInPressure1
            // 
            this.txtPRDSInPressure1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInPressure1.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInPressure1.Location = new System.Drawing.Point(132, 31);
            this.txtPRDSInPressure1.MaxLength = 13;
            this.txtPRDSInPressure1.Name = "txtPRDSInPressure1";
            this.txtPRDSInPressure1.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInPressure1.TabIndex = 2;
            this.txtPRDSInPressure1.Tag = "1";
            // 
            // txtPRDSInFlowrate1
            // 
            this.txtPRDSInFlowrate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInFlowrate1.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInFlowrate1.Location = new System.Drawing.Point(132, 14);
            this.txtPRDSInFlowrate1.MaxLength = 13;
            this.txtPRDSInFlowrate1.Name = "txtPRDSInFlowrate1";
            this.txtPRDSInFlowrate1.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInFlowrate1.TabIndex = 1;
            this.txtPRDSInFlowrate1.Tag = "1";
            // 
            // txtPRDSInPressure5
            // 
            this.txtPRDSInPressure5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInPressure5.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInPressure5.Location = new System.Drawing.Point(407, 31);
            this.txtPRDSInPressure5.MaxLength = 13;
            this.txtPRDSInPressure5.Name = "txtPRDSInPressure5";
            this.txtPRDSInPressure5.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInPressure5.TabIndex = 538;
            this.txtPRDSInPressure5.Tag = "5";
            // 
            // txtPRDSInFlowrate5
            // 
            this.txtPRDSInFlowrate5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInFlowrate5.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInFlowrate5.Location = new System.Drawing.Point(407, 14);
            this.txtPRDSInFlowrate5.MaxLength = 13;
            this.txtPRDSInFlowrate5.Name = "txtPRDSInFlowrate5";
            this.txtPRDSInFlowrate5.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInFlowrate5.TabIndex = 537;
            this.txtPRDSInFlowrate5.Tag = "5";
            // 
            // lblFlowRate
            // 
            this.lblFlowRate.AutoSize = true;
            this.lblFlowRate.BackColor = System.Drawing.Color.Transparent;
            this.lblFlowRate.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblFlowRate.ForeColor = System.Drawing.Color.Black;
            this.lblFlowRate.Location = new System.Drawing.Point(18, 33);
            this.lblFlowRate.Name = "lblFlowRate";
            this.lblFlowRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFlowRate.Size = new System.Drawing.Size(98, 12);
            this.lblFlowRate.TabIndex = 542;
            this.lblFlowRate.Text = "Inlet Pressure, P";
            // 
            // lblInletPressure
            // 
            this.lblInletPressure.AutoSize = true;
            this.lblInletPressure.BackColor = System.Drawing.Color.Transparent;
            this.lblInletPressure.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblInletPressure.ForeColor = System.Drawing.Color.Black;
            this.lblInletPressure.Location = new System.Drawing.Point(22, 67);
            this.lblInletPressure.Name = "lblInletPressure";
            this.lblInletPressure.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblInletPressure.Size = new System.Drawing.Size(92, 12);
            this.lblInletPressure.TabIndex = 543;
            this.lblInletPressure.Text = "Temperature, T";
            // 
            // txtPRDSInTemperature5
            // 
            this.txtPRDSInTemperature5.BackColor = System.Drawing.SystemColors.Window;
            this.txtPRDSInTemperature5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInTemperature5.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInTemperature5.Location = new System.Drawing.Point(407, 65);
            this.txtPRDSInTemperature5.Name = "txtPRDSInTemperature5";
            this.txtPRDSInTemperature5.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInTemperature5.TabIndex = 539;
            this.txtPRDSInTemperature5.Tag = "5";
            // 
            // lblTotalFlowRate
            // 
            this.lblTotalFlowRate.AutoSize = true;
            this.lblTotalFlowRate.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalFlowRate.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblTotalFlowRate.ForeColor = System.Drawing.Color.Black;
            this.lblTotalFlowRate.Location = new System.Drawing.Point(67, 16);
            this.lblTotalFlowRate.Name = "lblTotalFlowRate";
            this.lblTotalFlowRate.Size = new System.Drawing.Size(58, 12);
            this.lblTotalFlowRate.TabIndex = 545;
            this.lblTotalFlowRate.Text = "Flow Rate";
            this.lblTotalFlowRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPRDSInFlowrate2
            // 
            this.txtPRDSInFlowrate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInFlowrate2.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInFlowrate2.Location = new System.Drawing.Point(201, 14);
            this.txtPRDSInFlowrate2.MaxLength = 13;
            this.txtPRDSInFlowrate2.Name = "txtPRDSInFlowrate2";
            this.txtPRDSInFlowrate2.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInFlowrate2.TabIndex = 522;
            this.txtPRDSInFlowrate2.Tag = "2";
            // 
            // txtPRDSInFlowrate3
            // 
            this.txtPRDSInFlowrate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInFlowrate3.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInFlowrate3.Location = new System.Drawing.Point(270, 14);
            this.txtPRDSInFlowrate3.MaxLength = 13;
            this.txtPRDSInFlowrate3.Name = "txtPRDSInFlowrate3";
            this.txtPRDSInFlowrate3.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInFlowrate3.TabIndex = 527;
            this.txtPRDSInFlowrate3.Tag = "3";
            // 
            // txtPRDSInFlowrate4
            // 
            this.txtPRDSInFlowrate4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInFlowrate4.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInFlowrate4.Location = new System.Drawing.Point(339, 14);
            this.txtPRDSInFlowrate4.MaxLength = 13;
            this.txtPRDSInFlowrate4.Name = "txtPRDSInFlowrate4";
            this.txtPRDSInFlowrate4.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInFlowrate4.TabIndex = 532;
            this.txtPRDSInFlowrate4.Tag = "4";
            // 
            // txtPRDSInPressure3
            // 
            this.txtPRDSInPressure3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInPressure3.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInPressure3.Location = new System.Drawing.Point(270, 31);
            this.txtPRDSInPressure3.MaxLength = 13;
            this.txtPRDSInPressure3.Name = "txtPRDSInPressure3";
            this.txtPRDSInPressure3.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInPressure3.TabIndex = 528;
            this.txtPRDSInPressure3.Tag = "3";
            // 
            // txtPRDSInPressure4
            // 
            this.txtPRDSInPressure4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInPressure4.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInPressure4.Location = new System.Drawing.Point(339, 31);
            this.txtPRDSInPressure4.MaxLength = 13;
            this.txtPRDSInPressure4.Name = "txtPRDSInPressure4";
            this.txtPRDSInPressure4.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInPressure4.TabIndex = 533;
            this.txtPRDSInPressure4.Tag = "4";
            // 
            // txtPRDSInTemperature3
            // 
            this.txtPRDSInTemperature3.BackColor = System.Drawing.SystemColors.Window;
            this.txtPRDSInTemperature3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInTemperature3.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInTemperature3.Location = new System.Drawing.Point(270, 65);
            this.txtPRDSInTemperature3.Name = "txtPRDSInTemperature3";
            this.txtPRDSInTemperature3.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInTemperature3.TabIndex = 529;
            this.txtPRDSInTemperature3.Tag = "3";
            // 
            // txtPRDSInTemperature4
            // 
            this.txtPRDSInTemperature4.BackColor = System.Drawing.SystemColors.Window;
            this.txtPRDSInTemperature4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSInTemperature4.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSInTemperature4.Location = new System.Drawing.Point(339, 65);
            this.txtPRDSInTemperature4.Name = "txtPRDSInTemperature4";
            this.txtPRDSInTemperature4.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSInTemperature4.TabIndex = 534;
            this.txtPRDSInTemperature4.Tag = "4";
            // 
            // lblInletPressSubscript
            // 
            this.lblInletPressSubscript.AutoSize = true;
            this.lblInletPressSubscript.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblInletPressSubscript.Location = new System.Drawing.Point(112, 37);
            this.lblInletPressSubscript.Name = "lblInletPressSubscript";
            this.lblInletPressSubscript.Size = new System.Drawing.Size(12, 12);
            this.lblInletPressSubscript.TabIndex = 546;
            this.lblInletPressSubscript.Text = "1";
            // 
            // btnPRDSCalculate
            // 
            this.btnPRDSCalculate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPRDSCalculate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPRDSCalculate.Location = new System.Drawing.Point(489, 462);
            this.btnPRDSCalculate.Name = "btnPRDSCalculate";
            this.btnPRDSCalculate.Size = new System.Drawing.Size(74, 28);
            this.btnPRDSCalculate.TabIndex = 522;
            this.btnPRDSCalculate.Text = "Calculate";
            this.btnPRDSCalculate.UseVisualStyleBackColor = true;
            // 
            // cboPRDSFlowRateUnit
            // 
            this.cboPRDSFlowRateUnit.AddItemSeparator = ';';
            this.cboPRDSFlowRateUnit.AutoSize = false;
            this.cboPRDSFlowRateUnit.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboPRDSFlowRateUnit.CaptionHeight = 17;
            this.cboPRDSFlowRateUnit.CaptionVisible = false;
            this.cboPRDSFlowRateUnit.CellTips = C1.Win.C1List.CellTipEnum.WithEllipsis;
            this.cboPRDSFlowRateUnit.CellTipsDelay = 10;
            this.cboPRDSFlowRateUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPRDSFlowRateUnit.ColumnCaptionHeight = 17;
            this.cboPRDSFlowRateUnit.ColumnFooterHeight = 17;
            this.cboPRDSFlowRateUnit.ColumnHeaders = false;
            this.cboPRDSFlowRateUnit.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPRDSFlowRateUnit.ContentHeight = 12;
            this.cboPRDSFlowRateUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPRDSFlowRateUnit.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPRDSFlowRateUnit.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPRDSFlowRateUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPRDSFlowRateUnit.EditorHeight = 12;
            this.cboPRDSFlowRateUnit.ExtendRightColumn = true;
            this.cboPRDSFlowRateUnit.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboPRDSFlowRateUnit.Font = new System.Drawing.Font("Verdana", 7F);
            this.cboPRDSFlowRateUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPRDSFlowRateUnit.Images"))));
            this.cboPRDSFlowRateUnit.ItemHeight = 15;
            this.cboPRDSFlowRateUnit.Location = new System.Drawing.Point(486, 188);
            this.cboPRDSFlowRateUnit.MatchEntryTimeout = ((long)(2000));
            this.cboPRDSFlowRateUnit.MaxDropDownItems = ((short)(5));
            this.cboPRDSFlowRateUnit.MaxLength = 32767;
            this.cboPRDSFlowRateUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPRDSFlowRateUnit.Name = "cboPRDSFlowRateUnit";
            this.cboPRDSFlowRateUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPRDSFlowRateUnit.Size = new System.Drawing.Size(78, 18);
            this.cboPRDSFlowRateUnit.TabIndex = 519;
            this.cboPRDSFlowRateUnit.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboPRDSFlowRateUnit.PropBag = resources.GetString("cboPRDSFlowRateUnit.PropBag");
            // 
            // cboPRDSPressureUnit
            // 
            this.cboPRDSPressureUnit.AddItemSeparator = ';';
            this.cboPRDSPressureUnit.AutoSize = false;
            this.cboPRDSPressureUnit.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboPRDSPressureUnit.CaptionHeight = 17;
            this.cboPRDSPressureUnit.CaptionVisible = false;
            this.cboPRDSPressureUnit.CellTips = C1.Win.C1List.CellTipEnum.WithEllipsis;
            this.cboPRDSPressureUnit.CellTipsDelay = 10;
            this.cboPRDSPressureUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPRDSPressureUnit.ColumnCaptionHeight = 17;
            this.cboPRDSPressureUnit.ColumnFooterHeight = 17;
            this.cboPRDSPressureUnit.ColumnHeaders = false;
            this.cboPRDSPressureUnit.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPRDSPressureUnit.ContentHeight = 12;
            this.cboPRDSPressureUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPRDSPressureUnit.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPRDSPressureUnit.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPRDSPressureUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPRDSPressureUnit.EditorHeight = 12;
            this.cboPRDSPressureUnit.ExtendRightColumn = true;
            this.cboPRDSPressureUnit.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboPRDSPressureUnit.Font = new System.Drawing.Font("Verdana", 7F);
            this.cboPRDSPressureUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPRDSPressureUnit.Images"))));
            this.cboPRDSPressureUnit.ItemHeight = 15;
            this.cboPRDSPressureUnit.Location = new System.Drawing.Point(486, 206);
            this.cboPRDSPressureUnit.MatchEntryTimeout = ((long)(2000));
            this.cboPRDSPressureUnit.MaxDropDownItems = ((short)(5));
            this.cboPRDSPressureUnit.MaxLength = 32767;
            this.cboPRDSPressureUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPRDSPressureUnit.Name = "cboPRDSPressureUnit";
            this.cboPRDSPressureUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPRDSPressureUnit.Size = new System.Drawing.Size(78, 18);
            this.cboPRDSPressureUnit.TabIndex = 520;
            this.cboPRDSPressureUnit.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboPRDSPressureUnit.PropBag = resources.GetString("cboPRDSPressureUnit.PropBag");
            // 
            // cboPRDSTempUnit
            // 
            this.cboPRDSTempUnit.AddItemSeparator = ';';
            this.cboPRDSTempUnit.AutoSize = false;
            this.cboPRDSTempUnit.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboPRDSTempUnit.CaptionHeight = 17;
            this.cboPRDSTempUnit.CaptionVisible = false;
            this.cboPRDSTempUnit.CellTips = C1.Win.C1List.CellTipEnum.WithEllipsis;
            this.cboPRDSTempUnit.CellTipsDelay = 10;
            this.cboPRDSTempUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPRDSTempUnit.ColumnCaptionHeight = 17;
            this.cboPRDSTempUnit.ColumnFooterHeight = 17;
            this.cboPRDSTempUnit.ColumnHeaders = false;
            this.cboPRDSTempUnit.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPRDSTempUnit.ContentHeight = 12;
            this.cboPRDSTempUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPRDSTempUnit.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPRDSTempUnit.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPRDSTempUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPRDSTempUnit.EditorHeight = 12;
            this.cboPRDSTempUnit.ExtendRightColumn = true;
        }
    }
}
