/*
 * Lays out the unit-of-measure dropdowns, labels and the hydroseal tab, and wires their change
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmUserPreferences : System.Windows.Forms.Form
    {
        /// <summary>
        /// Images and PropBag strings are read from frmUserPreferences's resource file.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserPreferences));
            // 
            // lblTwoPhaseFR
            // 
            this.lblTwoPhaseFR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTwoPhaseFR.ForeColor = System.Drawing.Color.Black;
            this.lblTwoPhaseFR.Location = new System.Drawing.Point(15, 141);
            this.lblTwoPhaseFR.Name = "lblTwoPhaseFR";
            this.lblTwoPhaseFR.Size = new System.Drawing.Size(112, 13);
            this.lblTwoPhaseFR.TabIndex = 356;
            this.lblTwoPhaseFR.Text = "2-Phase Flow Rate";
            // 
            // cboTwoPhaseFR
            // 
            this.cboTwoPhaseFR.AddItemSeparator = ';';
            this.cboTwoPhaseFR.Caption = "";
            this.cboTwoPhaseFR.CaptionHeight = 17;
            this.cboTwoPhaseFR.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTwoPhaseFR.ColumnCaptionHeight = 17;
            this.cboTwoPhaseFR.ColumnFooterHeight = 17;
            this.cboTwoPhaseFR.ColumnHeaders = false;
            this.cboTwoPhaseFR.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboTwoPhaseFR.ContentHeight = 16;
            this.cboTwoPhaseFR.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTwoPhaseFR.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTwoPhaseFR.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTwoPhaseFR.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTwoPhaseFR.EditorHeight = 16;
            this.cboTwoPhaseFR.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboTwoPhaseFR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTwoPhaseFR.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTwoPhaseFR.Images"))));
            this.cboTwoPhaseFR.ItemHeight = 15;
            this.cboTwoPhaseFR.Location = new System.Drawing.Point(160, 140);
            this.cboTwoPhaseFR.MatchEntryTimeout = ((long)(2000));
            this.cboTwoPhaseFR.MaxDropDownItems = ((short)(5));
            this.cboTwoPhaseFR.MaxLength = 32767;
            this.cboTwoPhaseFR.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTwoPhaseFR.Name = "cboTwoPhaseFR";
            this.cboTwoPhaseFR.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTwoPhaseFR.Size = new System.Drawing.Size(129, 22);
            this.cboTwoPhaseFR.TabIndex = 120;
            this.cboTwoPhaseFR.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboTwoPhaseFR.TextChanged += new System.EventHandler(this.cboTwoPhaseFR_TextChanged);
            this.cboTwoPhaseFR.PropBag = resources.GetString("cboTwoPhaseFR.PropBag");
            // 
            // lblSteamFR
            // 
            this.lblSteamFR.AutoSize = true;
            this.lblSteamFR.BackColor = System.Drawing.Color.Transparent;
            this.lblSteamFR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSteamFR.ForeColor = System.Drawing.Color.Black;
            this.lblSteamFR.Location = new System.Drawing.Point(15, 41);
            this.lblSteamFR.Name = "lblSteamFR";
            this.lblSteamFR.Size = new System.Drawing.Size(103, 13);
            this.lblSteamFR.TabIndex = 354;
            this.lblSteamFR.Text = "Steam Flow Rate";
            // 
            // cboSteamFR
            // 
            this.cboSteamFR.AddItemSeparator = ';';
            this.cboSteamFR.Caption = "";
            this.cboSteamFR.CaptionHeight = 17;
            this.cboSteamFR.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSteamFR.ColumnCaptionHeight = 17;
            this.cboSteamFR.ColumnFooterHeight = 17;
            this.cboSteamFR.ColumnHeaders = false;
            this.cboSteamFR.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSteamFR.ContentHeight = 16;
            this.cboSteamFR.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSteamFR.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSteamFR.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSteamFR.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSteamFR.EditorHeight = 16;
            this.cboSteamFR.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboSteamFR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSteamFR.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSteamFR.Images"))));
            this.cboSteamFR.ItemHeight = 15;
            this.cboSteamFR.Location = new System.Drawing.Point(160, 40);
            this.cboSteamFR.MatchEntryTimeout = ((long)(2000));
            this.cboSteamFR.MaxDropDownItems = ((short)(5));
            this.cboSteamFR.MaxLength = 32767;
            this.cboSteamFR.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSteamFR.Name = "cboSteamFR";
            this.cboSteamFR.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSteamFR.Size = new System.Drawing.Size(129, 22);
            this.cboSteamFR.TabIndex = 116;
            this.cboSteamFR.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboSteamFR.TextChanged += new System.EventHandler(this.cboSteamFR_TextChanged);
            this.cboSteamFR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboSteamFR_MouseMove);
            this.cboSteamFR.PropBag = resources.GetString("cboSteamFR.PropBag");
            // 
            // lblGasFR
            // 
            this.lblGasFR.AutoSize = true;
            this.lblGasFR.BackColor = System.Drawing.Color.Transparent;
            this.lblGasFR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGasFR.ForeColor = System.Drawing.Color.Black;
            this.lblGasFR.Location = new System.Drawing.Point(15, 90);
            this.lblGasFR.Name = "lblGasFR";
            this.lblGasFR.Size = new System.Drawing.Size(88, 13);
            this.lblGasFR.TabIndex = 352;
            this.lblGasFR.Text = "Gas Flow Rate";
            // 
            // cboGasFR
            // 
            this.cboGasFR.AddItemSeparator = ';';
            this.cboGasFR.Caption = "";
            this.cboGasFR.CaptionHeight = 17;
            this.cboGasFR.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboGasFR.ColumnCaptionHeight = 17;
            this.cboGasFR.ColumnFooterHeight = 17;
            this.cboGasFR.ColumnHeaders = false;
            this.cboGasFR.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboGasFR.ContentHeight = 16;
            this.cboGasFR.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboGasFR.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboGasFR.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGasFR.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboGasFR.EditorHeight = 16;
            this.cboGasFR.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboGasFR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGasFR.Images.Add(((System.Drawing.Image)(resources.GetObject("cboGasFR.Images"))));
            this.cboGasFR.ItemHeight = 15;
            this.cboGasFR.Location = new System.Drawing.Point(160, 90);
            this.cboGasFR.MatchEntryTimeout = ((long)(2000));
            this.cboGasFR.MaxDropDownItems = ((short)(5));
            this.cboGasFR.MaxLength = 32767;
            this.cboGasFR.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboGasFR.Name = "cboGasFR";
            this.cboGasFR.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboGasFR.Size = new System.Drawing.Size(129, 22);
            this.cboGasFR.TabIndex = 118;
            this.cboGasFR.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboGasFR.TextChanged += new System.EventHandler(this.cboGasFR_TextChanged);
            this.cboGasFR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboGasFR_MouseMove);
            this.cboGasFR.PropBag = resources.GetString("cboGasFR.PropBag");
            // 
            // lblLiquidFR
            // 
            this.lblLiquidFR.AutoSize = true;
            this.lblLiquidFR.BackColor = System.Drawing.Color.Transparent;
            this.lblLiquidFR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiquidFR.ForeColor = System.Drawing.Color.Black;
            this.lblLiquidFR.Location = new System.Drawing.Point(15, 115);
            this.lblLiquidFR.Name = "lblLiquidFR";
            this.lblLiquidFR.Size = new System.Drawing.Size(99, 13);
            this.lblLiquidFR.TabIndex = 350;
            this.lblLiquidFR.Text = "Liquid Flow Rate";
            // 
            // cboViscosity
            // 
            this.cboViscosity.AddItemSeparator = ';';
            this.cboViscosity.Caption = "";
            this.cboViscosity.CaptionHeight = 17;
            this.cboViscosity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboViscosity.ColumnCaptionHeight = 17;
            this.cboViscosity.ColumnFooterHeight = 17;
            this.cboViscosity.ColumnHeaders = false;
            this.cboViscosity.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboViscosity.ContentHeight = 16;
            this.cboViscosity.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboViscosity.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboViscosity.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboViscosity.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboViscosity.EditorHeight = 16;
            this.cboViscosity.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboViscosity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboViscosity.Images.Add(((System.Drawing.Image)(resources.GetObject("cboViscosity.Images"))));
            this.cboViscosity.ItemHeight = 15;
            this.cboViscosity.Location = new System.Drawing.Point(159, 242);
            this.cboViscosity.MatchEntryTimeout = ((long)(2000));
            this.cboViscosity.MaxDropDownItems = ((short)(5));
            this.cboViscosity.MaxLength = 32767;
            this.cboViscosity.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboViscosity.Name = "cboViscosity";
            this.cboViscosity.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboViscosity.Size = new System.Drawing.Size(129, 22);
            this.cboViscosity.TabIndex = 124;
            this.cboViscosity.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboViscosity.TextChanged += new System.EventHandler(this.cboViscosity_TextChanged);
            this.cboViscosity.PropBag = resources.GetString("cboViscosity.PropBag");
            // 
            // cboLiquidFR
            // 
            this.cboLiquidFR.AddItemSeparator = ';';
            this.cboLiquidFR.Caption = "";
            this.cboLiquidFR.CaptionHeight = 17;
            this.cboLiquidFR.CaptionVisible = false;
            this.cboLiquidFR.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLiquidFR.ColumnCaptionHeight = 17;
            this.cboLiquidFR.ColumnFooterHeight = 17;
            this.cboLiquidFR.ColumnHeaders = false;
            this.cboLiquidFR.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLiquidFR.ContentHeight = 16;
            this.cboLiquidFR.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLiquidFR.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLiquidFR.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLiquidFR.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLiquidFR.EditorHeight = 16;
            this.cboLiquidFR.ExtendRightColumn = true;
            this.cboLiquidFR.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboLiquidFR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLiquidFR.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLiquidFR.Images"))));
            this.cboLiquidFR.ItemHeight = 15;
            this.cboLiquidFR.Location = new System.Drawing.Point(160, 115);
            this.cboLiquidFR.MatchEntryTimeout = ((long)(2000));
            this.cboLiquidFR.MaxDropDownItems = ((short)(5));
            this.cboLiquidFR.MaxLength = 32767;
            this.cboLiquidFR.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLiquidFR.Name = "cboLiquidFR";
            this.cboLiquidFR.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLiquidFR.Size = new System.Drawing.Size(129, 22);
            this.cboLiquidFR.TabIndex = 119;
            this.cboLiquidFR.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboLiquidFR.TextChanged += new System.EventHandler(this.cboLiquidFR_TextChanged);
            this.cboLiquidFR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboLiquidFR_MouseMove);
            this.cboLiquidFR.PropBag = resources.GetString("cboLiquidFR.PropBag");
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.BackColor = System.Drawing.Color.Transparent;
            this.lblTemperature.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature.ForeColor = System.Drawing.Color.Black;
            this.lblTemperature.Location = new System.Drawing.Point(15, 221);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(81, 13);
            this.lblTemperature.TabIndex = 362;
            this.lblTemperature.Text = "Temperature";
            // 
            // cboTemperature
            // 
            this.cboTemperature.AddItemSeparator = ';';
            this.cboTemperature.Caption = "";
            this.cboTemperature.CaptionHeight = 17;
            this.cboTemperature.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTemperature.ColumnCaptionHeight = 17;
            this.cboTemperature.ColumnFooterHeight = 17;
            this.cboTemperature.ColumnHeaders = false;
            this.cboTemperature.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboTemperature.ContentHeight = 16;
            this.cboTemperature.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTemperature.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTemperature.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTemperature.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTemperature.EditorHeight = 16;
            this.cboTemperature.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboTemperature.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTemperature.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTemperature.Images"))));
            this.cboTemperature.ItemHeight = 15;
            this.cboTemperature.Location = new System.Drawing.Point(159, 217);
            this.cboTemperature.MatchEntryTimeout = ((long)(2000));
            this.cboTemperature.MaxDropDownItems = ((short)(5));
            this.cboTemperature.MaxLength = 32767;
            this.cboTemperature.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTemperature.Name = "cboTemperature";
            this.cboTemperature.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTemperature.Size = new System.Drawing.Size(129, 22);
            this.cboTemperature.TabIndex = 123;
            this.cboTemperature.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboTemperature.TextChanged += new System.EventHandler(this.cboTemperature_TextChanged);
            this.cboTemperature.PropBag = resources.GetString("cboTemperature.PropBag");
            // 
            // lblViscosityUOM
            // 
            this.lblViscosityUOM.AutoSize = true;
            this.lblViscosityUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblViscosityUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViscosityUOM.ForeColor = System.Drawing.Color.Black;
            this.lblViscosityUOM.Location = new System.Drawing.Point(15, 243);
            this.lblViscosityUOM.Name = "lblViscosityUOM";
            this.lblViscosityUOM.Size = new System.Drawing.Size(57, 13);
            this.lblViscosityUOM.TabIndex = 370;
            this.lblViscosityUOM.Text = "Viscosity";
            // 
            // lblLiquidVelocity
            // 
            this.lblLiquidVelocity.AutoSize = true;
            this.lblLiquidVelocity.BackColor = System.Drawing.Color.Transparent;
            this.lblLiquidVelocity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiquidVelocity.ForeColor = System.Drawing.Color.Black;
            this.lblLiquidVelocity.Location = new System.Drawing.Point(10, 359);
            this.lblLiquidVelocity.Name = "lblLiquidVelocity";
            this.lblLiquidVelocity.Size = new System.Drawing.Size(89, 13);
            this.lblLiquidVelocity.TabIndex = 364;
            this.lblLiquidVelocity.Text = "Liquid Velocity";
            this.lblLiquidVelocity.Visible = false;
            // 
            // c1DockingTabPage3
            // 
            this.c1DockingTabPage3.Controls.Add(this.panelHydrosealUOM);
            this.c1DockingTabPage3.Location = new System.Drawing.Point(1, 25);
            this.c1DockingTabPage3.Name = "c1DockingTabPage3";
            this.c1DockingTabPage3.Size = new System.Drawing.Size(308, 459);
            this.c1DockingTabPage3.TabIndex = 1;
            this.c1DockingTabPage3.Text = "Default Hydroseal UOM";
            // 
            // panelHydrosealUOM
            // 
            this.panelHydrosealUOM.Controls.Add(this.label31);
            this.panelHydrosealUOM.Controls.Add(this.cboHasRuptureDisk);
            this.panelHydrosealUOM.Controls.Add(this.label28);
            this.panelHydrosealUOM.Controls.Add(this.cboSteamCapacityUnitHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.label25);
            this.panelHydrosealUOM.Controls.Add(this.cboLiquidCapacityUnitHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.lblHasRuptureDisk);
            this.panelHydrosealUOM.Controls.Add(this.label36);
            this.panelHydrosealUOM.Controls.Add(this.txtNoiseLevelCalDistanceHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.txtAtmPressureValueHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.label35);
            this.panelHydrosealUOM.Controls.Add(this.cboNoiseUnitHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.cboVesselLengthUnitHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.label30);
            this.panelHydrosealUOM.Controls.Add(this.cboSurfaceAreaUnitHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.label29);
            this.panelHydrosealUOM.Controls.Add(this.label27);
            this.panelHydrosealUOM.Controls.Add(this.cboOrificeAreaUnitHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.cboViscosityUnitHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.label26);
            this.panelHydrosealUOM.Controls.Add(this.label24);
            this.panelHydrosealUOM.Controls.Add(this.cboDensityUnitHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.label23);
            this.panelHydrosealUOM.Controls.Add(this.cboSpVolumeUnitHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.label22);
            this.panelHydrosealUOM.Controls.Add(this.cboGasCapacityUnitHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.label21);
            this.panelHydrosealUOM.Controls.Add(this.cboTemperatureUnitHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.label20);
            this.panelHydrosealUOM.Controls.Add(this.label19);
            this.panelHydrosealUOM.Controls.Add(this.cboAtmPressureUnitHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.label18);
            this.panelHydrosealUOM.Controls.Add(this.cboPressureUnitHSPRV);
            this.panelHydrosealUOM.Controls.Add(this.label17);
            this.panelHydrosealUOM.Controls.Add(this.cboUnitTypeHSPRV);
            this.panelHydrosealUOM.Location = new System.Drawing.Point(5, 1);
            this.panelHydrosealUOM.Name = "panelHydrosealUOM";
            this.panelHydrosealUOM.Size = new System.Drawing.Size(297, 453);
            this.panelHydrosealUOM.TabIndex = 408;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(4, 284);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(151, 39);
            this.label31.TabIndex = 393;
            this.label31.Text = "Will  a rupture disk be \r\ninstalled \r\nbeneath this relief valve?";
            // 
            // cboHasRuptureDisk
            // 
            this.cboHasRuptureDisk.AddItemSeparator = ';';
            this.cboHasRuptureDisk.Caption = "";
            this.cboHasRuptureDisk.CaptionHeight = 17;
            this.cboHasRuptureDisk.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboHasRuptureDisk.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboHasRuptureDisk.ColumnCaptionHeight = 17;
            this.cboHasRuptureDisk.ColumnFooterHeight = 17;
            this.cboHasRuptureDisk.ColumnHeaders = false;
            this.cboHasRuptureDisk.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboHasRuptureDisk.ContentHeight = 16;
            this.cboHasRuptureDisk.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboHasRuptureDisk.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboHasRuptureDisk.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHasRuptureDisk.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboHasRuptureDisk.EditorHeight = 16;
            this.cboHasRuptureDisk.ExtendRightColumn = true;
            this.cboHasRuptureDisk.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboHasRuptureDisk.Images.Add(((System.Drawing.Image)(resources.GetObject("cboHasRuptureDisk.Images"))));
            this.cboHasRuptureDisk.ItemHeight = 15;
            this.cboHasRuptureDisk.Location = new System.Drawing.Point(161, 292);
            this.cboHasRuptureDisk.MatchEntryTimeout = ((long)(2000));
            this.cboHasRuptureDisk.MaxDropDownItems = ((short)(5));
            this.cboHasRuptureDisk.MaxLength = 32767;
            this.cboHasRuptureDisk.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboHasRuptureDisk.Name = "cboHasRuptureDisk";
            this.cboHasRuptureDisk.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboHasRuptureDisk.Size = new System.Drawing.Size(44, 22);
            this.cboHasRuptureDisk.TabIndex = 391;
            this.cboHasRuptureDisk.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboHasRuptureDisk.TextChanged += new System.EventHandler(this.cboHasRuptureDisk_TextChanged);
            this.cboHasRuptureDisk.PropBag = resources.GetString("cboHasRuptureDisk.PropBag");
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(4, 184);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(130, 13);
            this.label28.TabIndex = 390;
            this.label28.Text = "Steam Capacity Units";
            // 
            // cboSteamCapacityUnitHSPRV
            // 
            this.cboSteamCapacityUnitHSPRV.AddItemSeparator = ';';
            this.cboSteamCapacityUnitHSPRV.Caption = "";
            this.cboSteamCapacityUnitHSPRV.CaptionHeight = 17;
            this.cboSteamCapacityUnitHSPRV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSteamCapacityUnitHSPRV.ColumnCaptionHeight = 17;
            this.cboSteamCapacityUnitHSPRV.ColumnFooterHeight = 17;
            this.cboSteamCapacityUnitHSPRV.ColumnHeaders = false;
            this.cboSteamCapacityUnitHSPRV.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSteamCapacityUnitHSPRV.ContentHeight = 16;
            this.cboSteamCapacityUnitHSPRV.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSteamCapacityUnitHSPRV.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSteamCapacityUnitHSPRV.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSteamCapacityUnitHSPRV.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSteamCapacityUnitHSPRV.EditorHeight = 16;
            this.cboSteamCapacityUnitHSPRV.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboSteamCapacityUnitHSPRV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSteamCapacityUnitHSPRV.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSteamCapacityUnitHSPRV.Images"))));
            this.cboSteamCapacityUnitHSPRV.ItemHeight = 15;
            this.cboSteamCapacityUnitHSPRV.Location = new System.Drawing.Point(160, 180);
            this.cboSteamCapacityUnitHSPRV.MatchEntryTimeout = ((long)(2000));
            this.cboSteamCapacityUnitHSPRV.MaxDropDownItems = ((short)(5));
            this.cboSteamCapacityUnitHSPRV.MaxLength = 32767;
            this.cboSteamCapacityUnitHSPRV.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSteamCapacityUnitHSPRV.Name = "cboSteamCapacityUnitHSPRV";
            this.cboSteamCapacityUnitHSPRV.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSteamCapacityUnitHSPRV.Size = new System.Drawing.Size(129, 22);
            this.cboSteamCapacityUnitHSPRV.TabIndex = 389;
            this.cboSteamCapacityUnitHSPRV.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboSteamCapacityUnitHSPRV.TextChanged += new System.EventHandler(this.cboSteamCapacityUnitHSPRV_TextChanged);
            this.cboSteamCapacityUnitHSPRV.PropBag = resources.GetString("cboSteamCapacityUnitHSPRV.PropBag");
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(4, 159);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(126, 13);
            this.label25.TabIndex = 388;
            this.label25.Text = "Liquid Capacity Units";
            // 
            // cboLiquidCapacityUnitHSPRV
            // 
            this.cboLiquidCapacityUnitHSPRV.AddItemSeparator = ';';
            this.cboLiquidCapacityUnitHSPRV.Caption = "";
            this.cboLiquidCapacityUnitHSPRV.CaptionHeight = 17;
            this.cboLiquidCapacityUnitHSPRV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLiquidCapacityUnitHSPRV.ColumnCaptionHeight = 17;
            this.cboLiquidCapacityUnitHSPRV.ColumnFooterHeight = 17;
            this.cboLiquidCapacityUnitHSPRV.ColumnHeaders = false;
            this.cboLiquidCapacityUnitHSPRV.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLiquidCapacityUnitHSPRV.ContentHeight = 16;
            this.cboLiquidCapacityUnitHSPRV.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLiquidCapacityUnitHSPRV.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLiquidCapacityUnitHSPRV.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLiquidCapacityUnitHSPRV.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLiquidCapacityUnitHSPRV.EditorHeight = 16;
            this.cboLiquidCapacityUnitHSPRV.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboLiquidCapacityUnitHSPRV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLiquidCapacityUnitHSPRV.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLiquidCapacityUnitHSPRV.Images"))));
            this.cboLiquidCapacityUnitHSPRV.ItemHeight = 15;
            this.cboLiquidCapacityUnitHSPRV.Location = new System.Drawing.Point(159, 155);
            this.cboLiquidCapacityUnitHSPRV.MatchEntryTimeout = ((long)(2000));
            this.cboLiquidCapacityUnitHSPRV.MaxDropDownItems = ((short)(5));
            this.cboLiquidCapacityUnitHSPRV.MaxLength = 32767;
            this.cboLiquidCapacityUnitHSPRV.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLiquidCapacityUnitHSPRV.Name = "cboLiquidCapacityUnitHSPRV";
            this.cboLiquidCapacityUnitHSPRV.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLiquidCapacityUnitHSPRV.Size = new System.Drawing.Size(129, 22);
            this.cboLiquidCapacityUnitHSPRV.TabIndex = 387;
            this.cboLiquidCapacityUnitHSPRV.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboLiquidCapacityUnitHSPRV.TextChanged += new System.EventHandler(this.cboLiquidCapacityUnitHSPRV_TextChanged);
            this.cboLiquidCapacityUnitHSPRV.PropBag = resources.GetString("cboLiquidCapacityUnitHSPRV.PropBag");
            // 
            // lblHasRuptureDisk
            // 
            this.lblHasRuptureDisk.AutoSize = true;
            this.lblHasRuptureDisk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHasRuptureDisk.Location = new System.Drawing.Point(229, 298);
            this.lblHasRuptureDisk.Name = "lblHasRuptureDisk";
            this.lblHasRuptureDisk.Size = new System.Drawing.Size(56, 13);
            this.lblHasRuptureDisk.TabIndex = 386;
            this.lblHasRuptureDisk.Text = "Kc = 1.0";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(4, 433);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(70, 13);
            this.label36.TabIndex = 384;
            this.label36.Text = "Noise Units";
            // 
            // txtNoiseLevelCalDistanceHSPRV
            // 
            this.txtNoiseLevelCalDistanceHSPRV.BackColor = System.Drawing.Color.White;
            this.txtNoiseLevelCalDistanceHSPRV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoiseLevelCalDistanceHSPRV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoiseLevelCalDistanceHSPRV.Location = new System.Drawing.Point(162, 405);
            this.txtNoiseLevelCalDistanceHSPRV.MaxLength = 100;
            this.txtNoiseLevelCalDistanceHSPRV.Name = "txtNoiseLevelCalDistanceHSPRV";
            this.txtNoiseLevelCalDistanceHSPRV.Size = new System.Drawing.Size(129, 21);
            this.txtNoiseLevelCalDistanceHSPRV.TabIndex = 383;
            this.txtNoiseLevelCalDistanceHSPRV.TextChanged += new System.EventHandler(this.txtNoiseLevelCalDistanceHSPRV_TextChanged);
            // 
            // txtAtmPressureValueHSPRV
            // 
            this.txtAtmPressureValueHSPRV.BackColor = System.Drawing.Color.White;
            this.txtAtmPressureValueHSPRV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtmPressureValueHSPRV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAtmPressureValueHSPRV.Location = new System.Drawing.Point(159, 81);
            this.txtAtmPressureValueHSPRV.MaxLength = 100;
            this.txtAtmPressureValueHSPRV.Name = "txtAtmPressureValueHSPRV";
            this.txtAtmPressureValueHSPRV.Size = new System.Drawing.Size(129, 21);
            this.txtAtmPressureValueHSPRV.TabIndex = 382;
            this.txtAtmPressureValueHSPRV.TextChanged += new System.EventHandler(this.txtAtmPressureValueHSPRV_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(4, 409);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(141, 13);
            this.label35.TabIndex = 381;
            this.label35.Text = "Noise Level Distance, ft";
            // 
            // cboNoiseUnitHSPRV
            // 
            this.cboNoiseUnitHSPRV.AddItemSeparator = ';';
            this.cboNoiseUnitHSPRV.Caption = "";
            this.cboNoiseUnitHSPRV.CaptionHeight = 17;
            this.cboNoiseUnitHSPRV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboNoiseUnitHSPRV.ColumnCaptionHeight = 17;
            this.cboNoiseUnitHSPRV.ColumnFooterHeight = 17;
            this.cboNoiseUnitHSPRV.ColumnHeaders = false;
            this.cboNoiseUnitHSPRV.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboNoiseUnitHSPRV.ContentHeight = 16;
            this.cboNoiseUnitHSPRV.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboNoiseUnitHSPRV.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboNoiseUnitHSPRV.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNoiseUnitHSPRV.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboNoiseUnitHSPRV.EditorHeight = 16;
            this.cboNoiseUnitHSPRV.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboNoiseUnitHSPRV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNoiseUnitHSPRV.Images.Add(((System.Drawing.Image)(resources.GetObject("cboNoiseUnitHSPRV.Images"))));
            this.cboNoiseUnitHSPRV.ItemHeight = 15;
            this.cboNoiseUnitHSPRV.Location = new System.Drawing.Point(163, 429);
            this.cboNoiseUnitHSPRV.MatchEntryTimeout = ((long)(2000));
            this.cboNoiseUnitHSPRV.MaxDropDownItems = ((short)(5));
            this.cboNoiseUnitHSPRV.MaxLength = 32767;
            this.cboNoiseUnitHSPRV.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboNoiseUnitHSPRV.Name = "cboNoiseUnitHSPRV";
            this.cboNoiseUnitHSPRV.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboNoiseUnitHSPRV.Size = new System.Drawing.Size(129, 22);
            this.cboNoiseUnitHSPRV.TabIndex = 380;
            this.cboNoiseUnitHSPRV.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboNoiseUnitHSPRV.TextChanged += new System.EventHandler(this.cboNoiseUnitHSPRV_TextChanged);
            this.cboNoiseUnitHSPRV.PropBag = resources.GetString("cboNoiseUnitHSPRV.PropBag");
            // 
            // cboVesselLengthUnitHSPRV
            // 
            this.cboVesselLengthUnitHSPRV.AddItemSeparator = ';';
            this.cboVesselLengthUnitHSPRV.Caption = "";
            this.cboVesselLengthUnitHSPRV.CaptionHeight = 17;
            this.cboVesselLengthUnitHSPRV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboVesselLengthUnitHSPRV.ColumnCaptionHeight = 17;
            this.cboVesselLengthUnitHSPRV.ColumnFooterHeight = 17;
            this.cboVesselLengthUnitHSPRV.ColumnHeaders = false;
            this.cboVesselLengthUnitHSPRV.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboVesselLengthUnitHSPRV.ContentHeight = 16;
            this.cboVesselLengthUnitHSPRV.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboVesselLengthUnitHSPRV.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboVesselLengthUnitHSPRV.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVesselLengthUnitHSPRV.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboVesselLengthUnitHSPRV.EditorHeight = 16;
            this.cboVesselLengthUnitHSPRV.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboVesselLengthUnitHSPRV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVesselLengthUnitHSPRV.Images.Add(((System.Drawing.Image)(resources.GetObject("cboVesselLengthUnitHSPRV.Images"))));
            this.cboVesselLengthUnitHSPRV.ItemHeight = 15;
            this.cboVesselLengthUnitHSPRV.Location = new System.Drawing.Point(161, 257);
            this.cboVesselLengthUnitHSPRV.MatchEntryTimeout = ((long)(2000));
            this.cboVesselLengthUnitHSPRV.MaxDropDownItems = ((short)(5));
            this.cboVesselLengthUnitHSPRV.MaxLength = 32767;
            this.cboVesselLengthUnitHSPRV.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboVesselLengthUnitHSPRV.Name = "cboVesselLengthUnitHSPRV";
            this.cboVesselLengthUnitHSPRV.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboVesselLengthUnitHSPRV.Size = new System.Drawing.Size(129, 22);
            this.cboVesselLengthUnitHSPRV.TabIndex = 378;
            this.cboVesselLengthUnitHSPRV.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboVesselLengthUnitHSPRV.TextChanged += new System.EventHandler(this.cboVesselLengthUnitHSPRV_TextChanged);
            this.cboVesselLengthUnitHSPRV.PropBag = resources.GetString("cboVesselLengthUnitHSPRV.PropBag");
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(4, 261);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(118, 13);
            this.label30.TabIndex = 377;
            this.label30.Text = "Vessel Length Units";
            // 
            // cboSurfaceAreaUnitHSPRV
            // 
            this.cboSurfaceAreaUnitHSPRV.AddItemSeparator = ';';
            this.cboSurfaceAreaUnitHSPRV.Caption = "";
            this.cboSurfaceAreaUnitHSPRV.CaptionHeight = 17;
            this.cboSurfaceAreaUnitHSPRV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSurfaceAreaUnitHSPRV.ColumnCaptionHeight = 17;
            this.cboSurfaceAreaUnitHSPRV.ColumnFooterHeight = 17;
            this.cboSurfaceAreaUnitHSPRV.ColumnHeaders = false;
            this.cboSurfaceAreaUnitHSPRV.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSurfaceAreaUnitHSPRV.ContentHeight = 16;
            this.cboSurfaceAreaUnitHSPRV.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSurfaceAreaUnitHSPRV.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSurfaceAreaUnitHSPRV.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSurfaceAreaUnitHSPRV.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSurfaceAreaUnitHSPRV.EditorHeight = 16;
            this.cboSurfaceAreaUnitHSPRV.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboSurfaceAreaUnitHSPRV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSurfaceAreaUnitHSPRV.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSurfaceAreaUnitHSPRV.Images"))));
            this.cboSurfaceAreaUnitHSPRV.ItemHeight = 15;
            this.cboSurfaceAreaUnitHSPRV.Location = new System.Drawing.Point(161, 232);
            this.cboSurfaceAreaUnitHSPRV.MatchEntryTimeout = ((long)(2000));
            this.cboSurfaceAreaUnitHSPRV.MaxDropDownItems = ((short)(5));
            this.cboSurfaceAreaUnitHSPRV.MaxLength = 32767;
            this.cboSurfaceAreaUnitHSPRV.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSurfaceAreaUnitHSPRV.Name = "cboSurfaceAreaUnitHSPRV";
            this.cboSurfaceAreaUnitHSPRV.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSurfaceAreaUnitHSPRV.Size = new System.Drawing.Size(129, 22);
            this.cboSurfaceAreaUnitHSPRV.TabIndex = 376;
            this.cboSurfaceAreaUnitHSPRV.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboSurfaceAreaUnitHSPRV.TextChanged += new System.EventHandler(this.cboSurfaceAreaUnitHSPRV_TextChanged);
            this.cboSurfaceAreaUnitHSPRV.PropBag = resources.GetString("cboSurfaceAreaUnitHSPRV.PropBag");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(4, 236);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(114, 13);
            this.label29.TabIndex = 375;
            this.label29.Text = "Surface Area Units";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(4, 211);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(101, 13);
            this.label27.TabIndex = 373;
            this.label27.Text = "Orifice Area Unit";
            // 
            // cboOrificeAreaUnitHSPRV
            // 
            this.cboOrificeAreaUnitHSPRV.AddItemSeparator = ';';
            this.cboOrificeAreaUnitHSPRV.Caption = "";
            this.cboOrificeAreaUnitHSPRV.CaptionHeight = 17;
            this.cboOrificeAreaUnitHSPRV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboOrificeAreaUnitHSPRV.ColumnCaptionHeight = 17;
            this.cboOrificeAreaUnitHSPRV.ColumnFooterHeight = 17;
            this.cboOrificeAreaUnitHSPRV.ColumnHeaders = false;
            this.cboOrificeAreaUnitHSPRV.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboOrificeAreaUnitHSPRV.ContentHeight = 16;
            this.cboOrificeAreaUnitHSPRV.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboOrificeAreaUnitHSPRV.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboOrificeAreaUnitHSPRV.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOrificeAreaUnitHSPRV.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboOrificeAreaUnitHSPRV.EditorHeight = 16;
            this.cboOrificeAreaUnitHSPRV.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboOrificeAreaUnitHSPRV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOrificeAreaUnitHSPRV.Images.Add(((System.Drawing.Image)(resources.GetObject("cboOrificeAreaUnitHSPRV.Images"))));
            this.cboOrificeAreaUnitHSPRV.ItemHeight = 15;
            this.cboOrificeAreaUnitHSPRV.Location = new System.Drawing.Point(160, 207);
            this.cboOrificeAreaUnitHSPRV.MatchEntryTimeout = ((long)(2000));
            this.cboOrificeAreaUnitHSPRV.MaxDropDownItems = ((short)(5));
            this.cboOrificeAreaUnitHSPRV.MaxLength = 32767;
            this.cboOrificeAreaUnitHSPRV.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboOrificeAreaUnitHSPRV.Name = "cboOrificeAreaUnitHSPRV";
            this.cboOrificeAreaUnitHSPRV.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboOrificeAreaUnitHSPRV.Size = new System.Drawing.Size(129, 22);
            this.cboOrificeAreaUnitHSPRV.TabIndex = 372;
            this.cboOrificeAreaUnitHSPRV.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboOrificeAreaUnitHSPRV.TextChanged += new System.EventHandler(this.cboOrificeAreaUnitHSPRV_TextChanged);
            this.cboOrificeAreaUnitHSPRV.PropBag = resources.GetString("cboOrificeAreaUnitHSPRV.PropBag");
            // 
            // cboViscosityUnitHSPRV
            // 
            this.cboViscosityUnitHSPRV.AddItemSeparator = ';';
            this.cboViscosityUnitHSPRV.Caption = "";
            this.cboViscosityUnitHSPRV.CaptionHeight = 17;
            this.cboViscosityUnitHSPRV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboViscosityUnitHSPRV.ColumnCaptionHeight = 17;
            this.cboViscosityUnitHSPRV.ColumnFooterHeight = 17;
            this.cboViscosityUnitHSPRV.ColumnHeaders = false;
            this.cboViscosityUnitHSPRV.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboViscosityUnitHSPRV.ContentHeight = 16;
            this.cboViscosityUnitHSPRV.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboViscosityUnitHSPRV.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboViscosityUnitHSPRV.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboViscosityUnitHSPRV.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboViscosityUnitHSPRV.EditorHeight = 16;
            this.cboViscosityUnitHSPRV.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboViscosityUnitHSPRV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboViscosityUnitHSPRV.Images.Add(((System.Drawing.Image)(resources.GetObject("cboViscosityUnitHSPRV.Images"))));
            this.cboViscosityUnitHSPRV.ItemHeight = 15;
            this.cboViscosityUnitHSPRV.Location = new System.Drawing.Point(160, 380);
            this.cboViscosityUnitHSPRV.MatchEntryTimeout = ((long)(2000));
            this.cboViscosityUnitHSPRV.MaxDropDownItems = ((short)(5));
            this.cboViscosityUnitHSPRV.MaxLength = 32767;
            this.cboViscosityUnitHSPRV.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboViscosityUnitHSPRV.Name = "cboViscosityUnitHSPRV";
            this.cboViscosityUnitHSPRV.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboViscosityUnitHSPRV.Size = new System.Drawing.Size(129, 22);
            this.cboViscosityUnitHSPRV.TabIndex = 371;
            this.cboViscosityUnitHSPRV.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboViscosityUnitHSPRV.TextChanged += new System.EventHandler(this.cboViscosityUnitHSPRV_TextChanged);
            this.cboViscosityUnitHSPRV.PropBag = resources.GetString("cboViscosityUnitHSPRV.PropBag");
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(4, 384);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 13);
            this.label26.TabIndex = 370;
            this.label26.Text = "Viscosity Units";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(4, 359);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(82, 13);
            this.label24.TabIndex = 368;
            this.label24.Text = "Density Units";
            // 
            // cboDensityUnitHSPRV
            // 
            this.cboDensityUnitHSPRV.AddItemSeparator = ';';
            this.cboDensityUnitHSPRV.Caption = "";
            this.cboDensityUnitHSPRV.CaptionHeight = 17;
            this.cboDensityUnitHSPRV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboDensityUnitHSPRV.ColumnCaptionHeight = 17;
            this.cboDensityUnitHSPRV.ColumnFooterHeight = 17;
            this.cboDensityUnitHSPRV.ColumnHeaders = false;
            this.cboDensityUnitHSPRV.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboDensityUnitHSPRV.ContentHeight = 16;
            this.cboDensityUnitHSPRV.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboDensityUnitHSPRV.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboDensityUnitHSPRV.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDensityUnitHSPRV.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDensityUnitHSPRV.EditorHeight = 16;
            this.cboDensityUnitHSPRV.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboDensityUnitHSPRV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDensityUnitHSPRV.Images.Add(((System.Drawing.Image)(resources.GetObject("cboDensityUnitHSPRV.Images"))));
            this.cboDensityUnitHSPRV.ItemHeight = 15;
            this.cboDensityUnitHSPRV.Location = new System.Drawing.Point(160, 355);
            this.cboDensityUnitHSPRV.MatchEntryTimeout = ((long)(2000));
            this.cboDensityUnitHSPRV.MaxDropDownItems = ((short)(5));
            this.cboDensityUnitHSPRV.MaxLength = 32767;
            this.cboDensityUnitHSPRV.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboDensityUnitHSPRV.Name = "cboDensityUnitHSPRV";
            this.cboDensityUnitHSPRV.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboDensityUnitHSPRV.Size = new System.Drawing.Size(129, 22);
            this.cboDensityUnitHSPRV.TabIndex = 367;
            this.cboDensityUnitHSPRV.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboDensityUnitHSPRV.TextChanged += new System.EventHandler(this.cboDensityUnitHSPRV_TextChanged);
            this.cboDensityUnitHSPRV.PropBag = resources.GetString("cboDensityUnitHSPRV.PropBag");
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(4, 334);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 13);
            this.label23.TabIndex = 366;
            this.label23.Text = "Sp. Vol.Units";
            // 
            // cboSpVolumeUnitHSPRV
            // 
            this.cboSpVolumeUnitHSPRV.AddItemSeparator = ';';
            this.cboSpVolumeUnitHSPRV.Caption = "";
            this.cboSpVolumeUnitHSPRV.CaptionHeight = 17;
            this.cboSpVolumeUnitHSPRV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSpVolumeUnitHSPRV.ColumnCaptionHeight = 17;
            this.cboSpVolumeUnitHSPRV.ColumnFooterHeight = 17;
            this.cboSpVolumeUnitHSPRV.ColumnHeaders = false;
            this.cboSpVolumeUnitHSPRV.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSpVolumeUnitHSPRV.ContentHeight = 16;
            this.cboSpVolumeUnitHSPRV.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSpVolumeUnitHSPRV.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSpVolumeUnitHSPRV.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSpVolumeUnitHSPRV.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSpVolumeUnitHSPRV.EditorHeight = 16;
            this.cboSpVolumeUnitHSPRV.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboSpVolumeUnitHSPRV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSpVolumeUnitHSPRV.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSpVolumeUnitHSPRV.Images"))));
            this.cboSpVolumeUnitHSPRV.ItemHeight = 15;
            this.cboSpVolumeUnitHSPRV.Location = new System.Drawing.Point(160, 330);
            this.cboSpVolumeUnitHSPRV.MatchEntryTimeout = ((long)(2000));
            this.cboSpVolumeUnitHSPRV.MaxDropDownItems = ((short)(5));
            this.cboSpVolumeUnitHSPRV.MaxLength = 32767;
            this.cboSpVolumeUnitHSPRV.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSpVolumeUnitHSPRV.Name = "cboSpVolumeUnitHSPRV";
            this.cboSpVolumeUnitHSPRV.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSpVolumeUnitHSPRV.Size = new System.Drawing.Size(129, 22);
            this.cboSpVolumeUnitHSPRV.TabIndex = 365;
            this.cboSpVolumeUnitHSPRV.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboSpVolumeUnitHSPRV.TextChanged += new System.EventHandler(this.cboSpVolumeUnitHSPRV_TextChanged);
            this.cboSpVolumeUnitHSPRV.PropBag = resources.GetString("cboSpVolumeUnitHSPRV.PropBag");
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(4, 134);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(115, 13);
            this.label22.TabIndex = 364;
            this.label22.Text = "Gas Capacity Units";
            // 
            // cboGasCapacityUnitHSPRV
            // 
            this.cboGasCapacityUnitHSPRV.AddItemSeparator = ';';
            this.cboGasCapacityUnitHSPRV.Caption = "";
            this.cboGasCapacityUnitHSPRV.CaptionHeight = 17;
            this.cboGasCapacityUnitHSPRV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboGasCapacityUnitHSPRV.ColumnCaptionHeight = 17;
            this.cboGasCapacityUnitHSPRV.ColumnFooterHeight = 17;
            this.cboGasCapacityUnitHSPRV.ColumnHeaders = false;
            this.cboGasCapacityUnitHSPRV.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboGasCapacityUnitHSPRV.ContentHeight = 16;
            this.cboGasCapacityUnitHSPRV.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboGasCapacityUnitHSPRV.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboGasCapacityUnitHSPRV.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGasCapacityUnitHSPRV.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboGasCapacityUnitHSPRV.EditorHeight = 16;
            this.cboGasCapacityUnitHSPRV.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboGasCapacityUnitHSPRV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGasCapacityUnitHSPRV.Images.Add(((System.Drawing.Image)(resources.GetObject("cboGasCapacityUnitHSPRV.Images"))));
            this.cboGasCapacityUnitHSPRV.ItemHeight = 15;
            this.cboGasCapacityUnitHSPRV.Location = new System.Drawing.Point(160, 130);
            this.cboGasCapacityUnitHSPRV.MatchEntryTimeout = ((long)(2000));
            this.cboGasCapacityUnitHSPRV.MaxDropDownItems = ((short)(5));
            this.cboGasCapacityUnitHSPRV.MaxLength = 32767;
            this.cboGasCapacityUnitHSPRV.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboGasCapacityUnitHSPRV.Name = "cboGasCapacityUnitHSPRV";
        }
    }
}
