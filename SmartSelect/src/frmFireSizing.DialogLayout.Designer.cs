using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using MelvoLin;


namespace SmartSelect
{
    public partial class frmFireSizing : Form
    {
       
        /// <summary>
        /// Builds the dialog; both "Required Flow Data" groups overlap, so handlers must show one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFireSizing));
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpUnwetted = new System.Windows.Forms.GroupBox();
            this.cboWallTempUOM = new C1.Win.C1List.C1Combo();
            this.label15 = new System.Windows.Forms.Label();
            this.cboUWCapacityUOM = new C1.Win.C1List.C1Combo();
            this.txtUWAdditionalCapacity = new System.Windows.Forms.TextBox();
            this.txtFireSizingFactor = new System.Windows.Forms.TextBox();
            this.lblFireSizingFactor = new System.Windows.Forms.Label();
            this.cboSurfaceAreaUOM = new C1.Win.C1List.C1Combo();
            this.txtSurfaceArea = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboPressureUOM = new C1.Win.C1List.C1Combo();
            this.txtOperatingPressure = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboTempUOM = new C1.Win.C1List.C1Combo();
            this.txtOperatingTemp = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.txtUnWettedEnvrFactor = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.chkCalculateFireFactor = new System.Windows.Forms.CheckBox();
            this.txtFlowRate = new System.Windows.Forms.TextBox();
            this.pnlCollapseTank = new OVT.CustomControls.CollapsiblePanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpEnds = new System.Windows.Forms.GroupBox();
            this.rdoHemiSpericalends = new System.Windows.Forms.RadioButton();
            this.rdoFlatEnds = new System.Windows.Forms.RadioButton();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.grpOrientation = new System.Windows.Forms.GroupBox();
            this.rdoVertical = new System.Windows.Forms.RadioButton();
            this.rdoHorizontal = new System.Windows.Forms.RadioButton();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.cboTankShape = new C1.Win.C1List.C1Combo();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pbTankImage = new System.Windows.Forms.PictureBox();
            this.grpTankData = new System.Windows.Forms.GroupBox();
            this.cboHeightUOM = new C1.Win.C1List.C1Combo();
            this.label16 = new System.Windows.Forms.Label();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.cboLengthLsUOM = new C1.Win.C1List.C1Combo();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLengthSeamToSeam = new System.Windows.Forms.TextBox();
            this.cboLengthLtUOM = new C1.Win.C1List.C1Combo();
            this.label9 = new System.Windows.Forms.Label();
            this.txtLengthEndtoEnd = new System.Windows.Forms.TextBox();
            this.cboLiquidDepthUOM = new C1.Win.C1List.C1Combo();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLiquidDepth = new System.Windows.Forms.TextBox();
            this.cboElevationUOM = new C1.Win.C1List.C1Combo();
            this.label7 = new System.Windows.Forms.Label();
            this.txtElevation = new System.Windows.Forms.TextBox();
            this.cboDiameterUOM = new C1.Win.C1List.C1Combo();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDiameter = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnReject = new C1.Win.C1Input.C1Button();
            this.btnAccept = new C1.Win.C1Input.C1Button();
            this.btnClose = new C1.Win.C1Input.C1Button();
            this.btnCalculate = new C1.Win.C1Input.C1Button();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.chk = new System.Windows.Forms.CheckBox();
            this.cboFireSizeMethod = new C1.Win.C1List.C1Combo();
            this.label1 = new System.Windows.Forms.Label();
            this.chkTankData = new System.Windows.Forms.CheckBox();
            this.grpWetted = new System.Windows.Forms.GroupBox();
            this.cboReqPressureFlowUOM = new C1.Win.C1List.C1Combo();
            this.txtReqPressureFlow = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboWCapacityUOM = new C1.Win.C1List.C1Combo();
            this.txtWAdditionalCapacity = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboWettedAreaUOM = new C1.Win.C1List.C1Combo();
            this.txtWettedArea = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboLHVaporUOM = new C1.Win.C1List.C1Combo();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtWEnvironmentFactor = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLatentHeat = new System.Windows.Forms.TextBox();
            this.lblLatHeat = new System.Windows.Forms.Label();
            this.supValvetooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.panel1.SuspendLayout();
            this.grpUnwetted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboWallTempUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUWCapacityUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSurfaceAreaUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressureUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTempUOM)).BeginInit();
            this.pnlCollapseTank.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpEnds.SuspendLayout();
            this.grpOrientation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTankShape)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTankImage)).BeginInit();
            this.grpTankData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboHeightUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLengthLsUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLengthLtUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLiquidDepthUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboElevationUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiameterUOM)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFireSizeMethod)).BeginInit();
            this.grpWetted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboReqPressureFlowUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWCapacityUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWettedAreaUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLHVaporUOM)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grpUnwetted);
            this.panel1.Controls.Add(this.txtFlowRate);
            this.panel1.Controls.Add(this.pnlCollapseTank);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.chk);
            this.panel1.Controls.Add(this.cboFireSizeMethod);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.chkTankData);
            this.panel1.Controls.Add(this.grpWetted);
            this.panel1.Location = new System.Drawing.Point(0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(576, 494);
            this.panel1.TabIndex = 0;
            // 
            // grpUnwetted
            // 
            this.grpUnwetted.Controls.Add(this.cboWallTempUOM);
            this.grpUnwetted.Controls.Add(this.label15);
            this.grpUnwetted.Controls.Add(this.cboUWCapacityUOM);
            this.grpUnwetted.Controls.Add(this.txtUWAdditionalCapacity);
            this.grpUnwetted.Controls.Add(this.txtFireSizingFactor);
            this.grpUnwetted.Controls.Add(this.lblFireSizingFactor);
            this.grpUnwetted.Controls.Add(this.cboSurfaceAreaUOM);
            this.grpUnwetted.Controls.Add(this.txtSurfaceArea);
            this.grpUnwetted.Controls.Add(this.label3);
            this.grpUnwetted.Controls.Add(this.cboPressureUOM);
            this.grpUnwetted.Controls.Add(this.txtOperatingPressure);
            this.grpUnwetted.Controls.Add(this.label4);
            this.grpUnwetted.Controls.Add(this.cboTempUOM);
            this.grpUnwetted.Controls.Add(this.txtOperatingTemp);
            this.grpUnwetted.Controls.Add(this.label5);
            this.grpUnwetted.Controls.Add(this.checkBox6);
            this.grpUnwetted.Controls.Add(this.txtUnWettedEnvrFactor);
            this.grpUnwetted.Controls.Add(this.label14);
            this.grpUnwetted.Controls.Add(this.chkCalculateFireFactor);
            this.grpUnwetted.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpUnwetted.Location = new System.Drawing.Point(4, 27);
            this.grpUnwetted.Name = "grpUnwetted";
            this.grpUnwetted.Size = new System.Drawing.Size(391, 153);
            this.grpUnwetted.TabIndex = 113;
            this.grpUnwetted.TabStop = false;
            this.grpUnwetted.Text = "Required Flow Data";
            // 
            // cboWallTempUOM
            // 
            this.cboWallTempUOM.AddItemSeparator = ';';
            this.cboWallTempUOM.Caption = "";
            this.cboWallTempUOM.CaptionHeight = 17;
            this.cboWallTempUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboWallTempUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboWallTempUOM.ColumnCaptionHeight = 17;
            this.cboWallTempUOM.ColumnFooterHeight = 17;
            this.cboWallTempUOM.ColumnHeaders = false;
            this.cboWallTempUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboWallTempUOM.ContentHeight = 16;
            this.cboWallTempUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboWallTempUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboWallTempUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWallTempUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboWallTempUOM.EditorHeight = 16;
            this.cboWallTempUOM.ExtendRightColumn = true;
            this.cboWallTempUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboWallTempUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboWallTempUOM.Images"))));
            this.cboWallTempUOM.ItemHeight = 15;
            this.cboWallTempUOM.Location = new System.Drawing.Point(284, 34);
            this.cboWallTempUOM.MatchEntryTimeout = ((long)(2000));
            this.cboWallTempUOM.MaxDropDownItems = ((short)(5));
            this.cboWallTempUOM.MaxLength = 32767;
            this.cboWallTempUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboWallTempUOM.Name = "cboWallTempUOM";
            this.cboWallTempUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboWallTempUOM.Size = new System.Drawing.Size(81, 22);
            this.cboWallTempUOM.TabIndex = 123;
            this.cboWallTempUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboWallTempUOM.TextChanged += new System.EventHandler(this.cboWallTempUOM_TextChanged);
            this.cboWallTempUOM.PropBag = resources.GetString("cboWallTempUOM.PropBag");
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(15, 121);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(136, 28);
            this.label15.TabIndex = 121;
            this.label15.Text = "Additional Capacity";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboUWCapacityUOM
            // 
            this.cboUWCapacityUOM.AddItemSeparator = ';';
            this.cboUWCapacityUOM.Caption = "";
            this.cboUWCapacityUOM.CaptionHeight = 17;
            this.cboUWCapacityUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboUWCapacityUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboUWCapacityUOM.ColumnCaptionHeight = 17;
            this.cboUWCapacityUOM.ColumnFooterHeight = 17;
            this.cboUWCapacityUOM.ColumnHeaders = false;
            this.cboUWCapacityUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboUWCapacityUOM.ContentHeight = 16;
            this.cboUWCapacityUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboUWCapacityUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboUWCapacityUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUWCapacityUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboUWCapacityUOM.EditorHeight = 16;
            this.cboUWCapacityUOM.ExtendRightColumn = true;
            this.cboUWCapacityUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboUWCapacityUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboUWCapacityUOM.Images"))));
            this.cboUWCapacityUOM.ItemHeight = 15;
            this.cboUWCapacityUOM.Location = new System.Drawing.Point(284, 127);
            this.cboUWCapacityUOM.MatchEntryTimeout = ((long)(2000));
            this.cboUWCapacityUOM.MaxDropDownItems = ((short)(5));
            this.cboUWCapacityUOM.MaxLength = 32767;
            this.cboUWCapacityUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboUWCapacityUOM.Name = "cboUWCapacityUOM";
            this.cboUWCapacityUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboUWCapacityUOM.Size = new System.Drawing.Size(81, 22);
            this.cboUWCapacityUOM.TabIndex = 120;
            this.cboUWCapacityUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboUWCapacityUOM.TextChanged += new System.EventHandler(this.cboUWCapacityUOM_TextChanged);
            this.cboUWCapacityUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboUWCapacityUOM_MouseMove);
            this.cboUWCapacityUOM.PropBag = resources.GetString("cboUWCapacityUOM.PropBag");
            // 
            // txtUWAdditionalCapacity
            // 
            this.txtUWAdditionalCapacity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUWAdditionalCapacity.Location = new System.Drawing.Point(154, 127);
            this.txtUWAdditionalCapacity.Name = "txtUWAdditionalCapacity";
            this.txtUWAdditionalCapacity.Size = new System.Drawing.Size(121, 21);
            this.txtUWAdditionalCapacity.TabIndex = 119;
            this.txtUWAdditionalCapacity.Text = "0";
            this.txtUWAdditionalCapacity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUWAdditionalCapacity_KeyPress);
            // 
            // txtFireSizingFactor
            // 
            this.txtFireSizingFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFireSizingFactor.Location = new System.Drawing.Point(154, 35);
            this.txtFireSizingFactor.Name = "txtFireSizingFactor";
            this.txtFireSizingFactor.Size = new System.Drawing.Size(121, 21);
            this.txtFireSizingFactor.TabIndex = 117;
            this.txtFireSizingFactor.Text = "0.045";
            this.txtFireSizingFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFireSizingFactor_KeyPress);
            // 
            // lblFireSizingFactor
            // 
            this.lblFireSizingFactor.AutoSize = true;
            this.lblFireSizingFactor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFireSizingFactor.Location = new System.Drawing.Point(46, 39);
            this.lblFireSizingFactor.Name = "lblFireSizingFactor";
            this.lblFireSizingFactor.Size = new System.Drawing.Size(105, 13);
            this.lblFireSizingFactor.TabIndex = 116;
            this.lblFireSizingFactor.Text = "Fire Sizing Factor";
            this.lblFireSizingFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboSurfaceAreaUOM
            // 
            this.cboSurfaceAreaUOM.AddItemSeparator = ';';
            this.cboSurfaceAreaUOM.Caption = "";
            this.cboSurfaceAreaUOM.CaptionHeight = 17;
            this.cboSurfaceAreaUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboSurfaceAreaUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSurfaceAreaUOM.ColumnCaptionHeight = 17;
            this.cboSurfaceAreaUOM.ColumnFooterHeight = 17;
            this.cboSurfaceAreaUOM.ColumnHeaders = false;
            this.cboSurfaceAreaUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSurfaceAreaUOM.ContentHeight = 16;
            this.cboSurfaceAreaUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSurfaceAreaUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSurfaceAreaUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSurfaceAreaUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSurfaceAreaUOM.EditorHeight = 16;
            this.cboSurfaceAreaUOM.ExtendRightColumn = true;
            this.cboSurfaceAreaUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboSurfaceAreaUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSurfaceAreaUOM.Images"))));
            this.cboSurfaceAreaUOM.ItemHeight = 15;
            this.cboSurfaceAreaUOM.Location = new System.Drawing.Point(284, 103);
            this.cboSurfaceAreaUOM.MatchEntryTimeout = ((long)(2000));
            this.cboSurfaceAreaUOM.MaxDropDownItems = ((short)(5));
            this.cboSurfaceAreaUOM.MaxLength = 32767;
            this.cboSurfaceAreaUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSurfaceAreaUOM.Name = "cboSurfaceAreaUOM";
            this.cboSurfaceAreaUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSurfaceAreaUOM.Size = new System.Drawing.Size(81, 22);
            this.cboSurfaceAreaUOM.TabIndex = 115;
            this.cboSurfaceAreaUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboSurfaceAreaUOM.TextChanged += new System.EventHandler(this.cboSurfaceAreaUOM_TextChanged);
            this.cboSurfaceAreaUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboSurfaceAreaUOM_MouseMove);
            this.cboSurfaceAreaUOM.PropBag = resources.GetString("cboSurfaceAreaUOM.PropBag");
            // 
            // txtSurfaceArea
            // 
            this.txtSurfaceArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSurfaceArea.Location = new System.Drawing.Point(154, 104);
            this.txtSurfaceArea.Name = "txtSurfaceArea";
            this.txtSurfaceArea.Size = new System.Drawing.Size(121, 21);
            this.txtSurfaceArea.TabIndex = 114;
            this.txtSurfaceArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSurfaceArea_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(69, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 113;
            this.label3.Text = "Surface Area";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPressureUOM
            // 
            this.cboPressureUOM.AddItemSeparator = ';';
            this.cboPressureUOM.Caption = "";
            this.cboPressureUOM.CaptionHeight = 17;
            this.cboPressureUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboPressureUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPressureUOM.ColumnCaptionHeight = 17;
            this.cboPressureUOM.ColumnFooterHeight = 17;
            this.cboPressureUOM.ColumnHeaders = false;
            this.cboPressureUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPressureUOM.ContentHeight = 16;
            this.cboPressureUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPressureUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPressureUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPressureUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPressureUOM.EditorHeight = 16;
            this.cboPressureUOM.ExtendRightColumn = true;
            this.cboPressureUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboPressureUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPressureUOM.Images"))));
            this.cboPressureUOM.ItemHeight = 15;
            this.cboPressureUOM.Location = new System.Drawing.Point(284, 80);
            this.cboPressureUOM.MatchEntryTimeout = ((long)(2000));
            this.cboPressureUOM.MaxDropDownItems = ((short)(5));
            this.cboPressureUOM.MaxLength = 32767;
            this.cboPressureUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPressureUOM.Name = "cboPressureUOM";
            this.cboPressureUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPressureUOM.Size = new System.Drawing.Size(81, 22);
            this.cboPressureUOM.TabIndex = 112;
            this.cboPressureUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboPressureUOM.TextChanged += new System.EventHandler(this.cboPressureUOM_TextChanged);
            this.cboPressureUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPressureUOM_MouseMove);
            this.cboPressureUOM.PropBag = resources.GetString("cboPressureUOM.PropBag");
            // 
            // txtOperatingPressure
            // 
            this.txtOperatingPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperatingPressure.Location = new System.Drawing.Point(154, 81);
            this.txtOperatingPressure.Name = "txtOperatingPressure";
            this.txtOperatingPressure.Size = new System.Drawing.Size(121, 21);
            this.txtOperatingPressure.TabIndex = 111;
            this.txtOperatingPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOperatingPressure_KeyPress);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(22, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 15);
            this.label4.TabIndex = 110;
            this.label4.Text = "Operating Pressure";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTempUOM
            // 
            this.cboTempUOM.AddItemSeparator = ';';
            this.cboTempUOM.Caption = "";
            this.cboTempUOM.CaptionHeight = 17;
            this.cboTempUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboTempUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTempUOM.ColumnCaptionHeight = 17;
            this.cboTempUOM.ColumnFooterHeight = 17;
            this.cboTempUOM.ColumnHeaders = false;
            this.cboTempUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboTempUOM.ContentHeight = 16;
            this.cboTempUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTempUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTempUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTempUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTempUOM.EditorHeight = 16;
            this.cboTempUOM.ExtendRightColumn = true;
            this.cboTempUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboTempUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTempUOM.Images"))));
            this.cboTempUOM.ItemHeight = 15;
            this.cboTempUOM.Location = new System.Drawing.Point(284, 57);
            this.cboTempUOM.MatchEntryTimeout = ((long)(2000));
            this.cboTempUOM.MaxDropDownItems = ((short)(5));
            this.cboTempUOM.MaxLength = 32767;
            this.cboTempUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTempUOM.Name = "cboTempUOM";
            this.cboTempUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTempUOM.Size = new System.Drawing.Size(81, 22);
            this.cboTempUOM.TabIndex = 109;
            this.cboTempUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboTempUOM.TextChanged += new System.EventHandler(this.cboTempUOM_TextChanged);
            this.cboTempUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboTempUOM_MouseMove);
            this.cboTempUOM.PropBag = resources.GetString("cboTempUOM.PropBag");
            // 
            // txtOperatingTemp
            // 
            this.txtOperatingTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperatingTemp.Location = new System.Drawing.Point(154, 58);
            this.txtOperatingTemp.Name = "txtOperatingTemp";
            this.txtOperatingTemp.Size = new System.Drawing.Size(121, 21);
            this.txtOperatingTemp.TabIndex = 108;
            this.txtOperatingTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOperatingTemp_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 13);
            this.label5.TabIndex = 107;
            this.label5.Text = "Operating Temperature";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox6.Location = new System.Drawing.Point(607, 51);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(176, 17);
            this.checkBox6.TabIndex = 98;
            this.checkBox6.Text = "Select To Enter Tank Data";
            this.checkBox6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // txtUnWettedEnvrFactor
            // 
            this.txtUnWettedEnvrFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnWettedEnvrFactor.Location = new System.Drawing.Point(154, 12);
            this.txtUnWettedEnvrFactor.Name = "txtUnWettedEnvrFactor";
            this.txtUnWettedEnvrFactor.Size = new System.Drawing.Size(121, 21);
            this.txtUnWettedEnvrFactor.TabIndex = 72;
            this.txtUnWettedEnvrFactor.Text = "1";
            this.txtUnWettedEnvrFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnWettedEnvrFactor_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(41, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(111, 13);
            this.label14.TabIndex = 71;
            this.label14.Text = "Enviroment Factor";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkCalculateFireFactor
            // 
            this.chkCalculateFireFactor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCalculateFireFactor.Location = new System.Drawing.Point(282, 7);
            this.chkCalculateFireFactor.Name = "chkCalculateFireFactor";
            this.chkCalculateFireFactor.Size = new System.Drawing.Size(105, 30);
            this.chkCalculateFireFactor.TabIndex = 122;
            this.chkCalculateFireFactor.Text = "Calculate Fire Sizing Factor?";
            this.chkCalculateFireFactor.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkCalculateFireFactor.UseVisualStyleBackColor = true;
            this.chkCalculateFireFactor.CheckedChanged += new System.EventHandler(this.chkCalculateFireFactor_CheckedChanged);
            // 
            // txtFlowRate
            // 
            this.txtFlowRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFlowRate.Location = new System.Drawing.Point(445, 3);
            this.txtFlowRate.Name = "txtFlowRate";
            this.txtFlowRate.Size = new System.Drawing.Size(121, 21);
            this.txtFlowRate.TabIndex = 120;
            this.txtFlowRate.Visible = false;
            // 
            // pnlCollapseTank
            // 
            this.pnlCollapseTank.AllowDrop = true;
            this.pnlCollapseTank.BackColor = System.Drawing.Color.Transparent;
            this.pnlCollapseTank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCollapseTank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCollapseTank.Controls.Add(this.groupBox1);
            this.pnlCollapseTank.Controls.Add(this.groupBox4);
            this.pnlCollapseTank.Controls.Add(this.grpTankData);
            this.pnlCollapseTank.HeaderFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCollapseTank.HeaderImage = null;
            this.pnlCollapseTank.HeaderLeftColor = System.Drawing.Color.SlateGray;
            this.pnlCollapseTank.HeaderRightColor = System.Drawing.Color.White;
            this.pnlCollapseTank.HeaderText = "Tank Details";
            this.pnlCollapseTank.HeaderTextColor = System.Drawing.Color.White;
            this.pnlCollapseTank.IsCollapsible = false;
            this.pnlCollapseTank.Location = new System.Drawing.Point(3, 204);
            this.pnlCollapseTank.Name = "pnlCollapseTank";
            this.pnlCollapseTank.ShowHeaderSeparator = false;
            this.pnlCollapseTank.Size = new System.Drawing.Size(571, 287);
            this.pnlCollapseTank.TabIndex = 112;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grpEnds);
            this.groupBox1.Controls.Add(this.grpOrientation);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.cboTankShape);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(4, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(279, 102);
            this.groupBox1.TabIndex = 109;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tank Shape";
            // 
            // grpEnds
            // 
            this.grpEnds.Controls.Add(this.rdoHemiSpericalends);
            this.grpEnds.Controls.Add(this.rdoFlatEnds);
            this.grpEnds.Controls.Add(this.checkBox5);
            this.grpEnds.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpEnds.Location = new System.Drawing.Point(7, 66);
            this.grpEnds.Name = "grpEnds";
            this.grpEnds.Size = new System.Drawing.Size(263, 31);
            this.grpEnds.TabIndex = 106;
            this.grpEnds.TabStop = false;
            this.grpEnds.Text = "Ends";
            // 
            // rdoHemiSpericalends
            // 
            this.rdoHemiSpericalends.AutoSize = true;
            this.rdoHemiSpericalends.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoHemiSpericalends.Location = new System.Drawing.Point(110, 12);
            this.rdoHemiSpericalends.Name = "rdoHemiSpericalends";
            this.rdoHemiSpericalends.Size = new System.Drawing.Size(136, 17);
            this.rdoHemiSpericalends.TabIndex = 100;
            this.rdoHemiSpericalends.Text = "Hemispherical Ends";
            this.rdoHemiSpericalends.UseVisualStyleBackColor = true;
            this.rdoHemiSpericalends.CheckedChanged += new System.EventHandler(this.rdoHemiSpericalends_CheckedChanged);
            // 
            // rdoFlatEnds
            // 
            this.rdoFlatEnds.AutoSize = true;
            this.rdoFlatEnds.Checked = true;
            this.rdoFlatEnds.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFlatEnds.Location = new System.Drawing.Point(13, 12);
            this.rdoFlatEnds.Name = "rdoFlatEnds";
            this.rdoFlatEnds.Size = new System.Drawing.Size(76, 17);
            this.rdoFlatEnds.TabIndex = 99;
            this.rdoFlatEnds.TabStop = true;
            this.rdoFlatEnds.Text = "Flat Ends";
            this.rdoFlatEnds.UseVisualStyleBackColor = true;
            this.rdoFlatEnds.CheckedChanged += new System.EventHandler(this.rdoFlatEnds_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox5.Location = new System.Drawing.Point(607, 51);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(176, 17);
            this.checkBox5.TabIndex = 98;
            this.checkBox5.Text = "Select To Enter Tank Data";
            this.checkBox5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // grpOrientation
            // 
            this.grpOrientation.Controls.Add(this.rdoVertical);
            this.grpOrientation.Controls.Add(this.rdoHorizontal);
            this.grpOrientation.Controls.Add(this.checkBox4);
            this.grpOrientation.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpOrientation.Location = new System.Drawing.Point(7, 35);
            this.grpOrientation.Name = "grpOrientation";
            this.grpOrientation.Size = new System.Drawing.Size(263, 32);
            this.grpOrientation.TabIndex = 105;
            this.grpOrientation.TabStop = false;
            this.grpOrientation.Text = "Orientation";
            // 
            // rdoVertical
            // 
            this.rdoVertical.AutoSize = true;
            this.rdoVertical.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoVertical.Location = new System.Drawing.Point(111, 13);
            this.rdoVertical.Name = "rdoVertical";
            this.rdoVertical.Size = new System.Drawing.Size(68, 17);
            this.rdoVertical.TabIndex = 100;
            this.rdoVertical.Text = "Vertical";
            this.rdoVertical.UseVisualStyleBackColor = true;
            this.rdoVertical.CheckedChanged += new System.EventHandler(this.rdoVertical_CheckedChanged);
            // 
            // rdoHorizontal
            // 
            this.rdoHorizontal.AutoSize = true;
            this.rdoHorizontal.Checked = true;
            this.rdoHorizontal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoHorizontal.Location = new System.Drawing.Point(14, 13);
            this.rdoHorizontal.Name = "rdoHorizontal";
            this.rdoHorizontal.Size = new System.Drawing.Size(82, 17);
            this.rdoHorizontal.TabIndex = 99;
            this.rdoHorizontal.TabStop = true;
            this.rdoHorizontal.Text = "Horizontal";
            this.rdoHorizontal.UseVisualStyleBackColor = true;
            this.rdoHorizontal.CheckedChanged += new System.EventHandler(this.rdoHorizontal_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox4.Location = new System.Drawing.Point(607, 51);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(176, 17);
            this.checkBox4.TabIndex = 98;
            this.checkBox4.Text = "Select To Enter Tank Data";
            this.checkBox4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox3.Location = new System.Drawing.Point(607, 51);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(176, 17);
            this.checkBox3.TabIndex = 98;
            this.checkBox3.Text = "Select To Enter Tank Data";
            this.checkBox3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // cboTankShape
            // 
            this.cboTankShape.AddItemSeparator = ';';
            this.cboTankShape.Caption = "";
            this.cboTankShape.CaptionHeight = 17;
            this.cboTankShape.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboTankShape.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTankShape.ColumnCaptionHeight = 17;
            this.cboTankShape.ColumnFooterHeight = 17;
            this.cboTankShape.ColumnHeaders = false;
            this.cboTankShape.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboTankShape.ContentHeight = 16;
            this.cboTankShape.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTankShape.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTankShape.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTankShape.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTankShape.EditorHeight = 16;
            this.cboTankShape.ExtendRightColumn = true;
            this.cboTankShape.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboTankShape.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTankShape.Images"))));
            this.cboTankShape.ItemHeight = 15;
            this.cboTankShape.Location = new System.Drawing.Point(86, 13);
            this.cboTankShape.MatchEntryTimeout = ((long)(2000));
            this.cboTankShape.MaxDropDownItems = ((short)(5));
            this.cboTankShape.MaxLength = 32767;
            this.cboTankShape.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTankShape.Name = "cboTankShape";
            this.cboTankShape.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTankShape.Size = new System.Drawing.Size(128, 22);
            this.cboTankShape.TabIndex = 68;
            this.cboTankShape.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboTankShape.TextChanged += new System.EventHandler(this.cboTankShape_TextChanged);
            this.cboTankShape.PropBag = resources.GetString("cboTankShape.PropBag");
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(9, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Tank Shape";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.White;
            this.groupBox4.Controls.Add(this.pbTankImage);
            this.groupBox4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(287, 17);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(280, 265);
            this.groupBox4.TabIndex = 108;
            this.groupBox4.TabStop = false;
            // 
            // pbTankImage
            // 
            this.pbTankImage.Location = new System.Drawing.Point(37, 13);
            this.pbTankImage.Name = "pbTankImage";
            this.pbTankImage.Size = new System.Drawing.Size(209, 247);
            this.pbTankImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTankImage.TabIndex = 1;
            this.pbTankImage.TabStop = false;
            // 
            // grpTankData
            // 
            this.grpTankData.Controls.Add(this.cboHeightUOM);
            this.grpTankData.Controls.Add(this.label16);
            this.grpTankData.Controls.Add(this.txtHeight);
            this.grpTankData.Controls.Add(this.cboLengthLsUOM);
            this.grpTankData.Controls.Add(this.label10);
            this.grpTankData.Controls.Add(this.txtLengthSeamToSeam);
            this.grpTankData.Controls.Add(this.cboLengthLtUOM);
            this.grpTankData.Controls.Add(this.label9);
            this.grpTankData.Controls.Add(this.txtLengthEndtoEnd);
            this.grpTankData.Controls.Add(this.cboLiquidDepthUOM);
            this.grpTankData.Controls.Add(this.label8);
            this.grpTankData.Controls.Add(this.txtLiquidDepth);
            this.grpTankData.Controls.Add(this.cboElevationUOM);
            this.grpTankData.Controls.Add(this.label7);
            this.grpTankData.Controls.Add(this.txtElevation);
            this.grpTankData.Controls.Add(this.cboDiameterUOM);
            this.grpTankData.Controls.Add(this.label6);
            this.grpTankData.Controls.Add(this.txtDiameter);
            this.grpTankData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTankData.Location = new System.Drawing.Point(3, 126);
            this.grpTankData.Name = "grpTankData";
            this.grpTankData.Size = new System.Drawing.Size(280, 156);
            this.grpTankData.TabIndex = 100;
            this.grpTankData.TabStop = false;
            this.grpTankData.Text = "Tank Data";
            // 
            // cboHeightUOM
            // 
            this.cboHeightUOM.AddItemSeparator = ';';
            this.cboHeightUOM.Caption = "";
            this.cboHeightUOM.CaptionHeight = 17;
            this.cboHeightUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboHeightUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboHeightUOM.ColumnCaptionHeight = 17;
            this.cboHeightUOM.ColumnFooterHeight = 17;
            this.cboHeightUOM.ColumnHeaders = false;
            this.cboHeightUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboHeightUOM.ContentHeight = 16;
            this.cboHeightUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboHeightUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboHeightUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHeightUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboHeightUOM.EditorHeight = 16;
            this.cboHeightUOM.ExtendRightColumn = true;
            this.cboHeightUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboHeightUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboHeightUOM.Images"))));
            this.cboHeightUOM.ItemHeight = 15;
            this.cboHeightUOM.Location = new System.Drawing.Point(222, 37);
            this.cboHeightUOM.MatchEntryTimeout = ((long)(2000));
            this.cboHeightUOM.MaxDropDownItems = ((short)(5));
            this.cboHeightUOM.MaxLength = 32767;
            this.cboHeightUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboHeightUOM.Name = "cboHeightUOM";
            this.cboHeightUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboHeightUOM.Size = new System.Drawing.Size(53, 22);
            this.cboHeightUOM.TabIndex = 117;
            this.cboHeightUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboHeightUOM.TextChanged += new System.EventHandler(this.cboHeightUOM_TextChanged);
            this.cboHeightUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboHeightUOM_MouseMove);
            this.cboHeightUOM.PropBag = resources.GetString("cboHeightUOM.PropBag");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(79, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 13);
            this.label16.TabIndex = 115;
            this.label16.Text = "Height (h)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHeight
            // 
            this.txtHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeight.Location = new System.Drawing.Point(145, 37);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(73, 21);
            this.txtHeight.TabIndex = 116;
            this.txtHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHeight_KeyPress);
            // 
            // cboLengthLsUOM
            // 
            this.cboLengthLsUOM.AddItemSeparator = ';';
            this.cboLengthLsUOM.Caption = "";
            this.cboLengthLsUOM.CaptionHeight = 17;
            this.cboLengthLsUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboLengthLsUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLengthLsUOM.ColumnCaptionHeight = 17;
            this.cboLengthLsUOM.ColumnFooterHeight = 17;
            this.cboLengthLsUOM.ColumnHeaders = false;
            this.cboLengthLsUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLengthLsUOM.ContentHeight = 16;
            this.cboLengthLsUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLengthLsUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLengthLsUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLengthLsUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLengthLsUOM.EditorHeight = 16;
            this.cboLengthLsUOM.ExtendRightColumn = true;
            this.cboLengthLsUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboLengthLsUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLengthLsUOM.Images"))));
            this.cboLengthLsUOM.ItemHeight = 15;
            this.cboLengthLsUOM.Location = new System.Drawing.Point(222, 129);
            this.cboLengthLsUOM.MatchEntryTimeout = ((long)(2000));
            this.cboLengthLsUOM.MaxDropDownItems = ((short)(5));
            this.cboLengthLsUOM.MaxLength = 32767;
            this.cboLengthLsUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLengthLsUOM.Name = "cboLengthLsUOM";
            this.cboLengthLsUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLengthLsUOM.Size = new System.Drawing.Size(53, 22);
            this.cboLengthLsUOM.TabIndex = 114;
            this.cboLengthLsUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboLengthLsUOM.TextChanged += new System.EventHandler(this.cboLengthLsUOM_TextChanged);
            this.cboLengthLsUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboLengthLsUOM_MouseMove);
            this.cboLengthLsUOM.PropBag = resources.GetString("cboLengthLsUOM.PropBag");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(0, 132);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(142, 13);
            this.label10.TabIndex = 112;
            this.label10.Text = "Length(Seam-to-Seam)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLengthSeamToSeam
            // 
            this.txtLengthSeamToSeam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLengthSeamToSeam.Location = new System.Drawing.Point(145, 129);
            this.txtLengthSeamToSeam.Name = "txtLengthSeamToSeam";
            this.txtLengthSeamToSeam.Size = new System.Drawing.Size(73, 21);
            this.txtLengthSeamToSeam.TabIndex = 113;
            this.txtLengthSeamToSeam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLengthSeamToSeam_KeyPress);
            // 
            // cboLengthLtUOM
            // 
            this.cboLengthLtUOM.AddItemSeparator = ';';
            this.cboLengthLtUOM.Caption = "";
            this.cboLengthLtUOM.CaptionHeight = 17;
            this.cboLengthLtUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboLengthLtUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLengthLtUOM.ColumnCaptionHeight = 17;
            this.cboLengthLtUOM.ColumnFooterHeight = 17;
            this.cboLengthLtUOM.ColumnHeaders = false;
            this.cboLengthLtUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLengthLtUOM.ContentHeight = 16;
            this.cboLengthLtUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLengthLtUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLengthLtUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLengthLtUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLengthLtUOM.EditorHeight = 16;
            this.cboLengthLtUOM.ExtendRightColumn = true;
            this.cboLengthLtUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboLengthLtUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLengthLtUOM.Images"))));
            this.cboLengthLtUOM.ItemHeight = 15;
            this.cboLengthLtUOM.Location = new System.Drawing.Point(222, 106);
            this.cboLengthLtUOM.MatchEntryTimeout = ((long)(2000));
            this.cboLengthLtUOM.MaxDropDownItems = ((short)(5));
            this.cboLengthLtUOM.MaxLength = 32767;
            this.cboLengthLtUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLengthLtUOM.Name = "cboLengthLtUOM";
            this.cboLengthLtUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLengthLtUOM.Size = new System.Drawing.Size(53, 22);
            this.cboLengthLtUOM.TabIndex = 111;
            this.cboLengthLtUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboLengthLtUOM.TextChanged += new System.EventHandler(this.cboLengthLtUOM_TextChanged);
            this.cboLengthLtUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboLengthLtUOM_MouseMove);
            this.cboLengthLtUOM.PropBag = resources.GetString("cboLengthLtUOM.PropBag");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(0, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(142, 13);
            this.label9.TabIndex = 109;
            this.label9.Text = "Length(End-to-End) (Lt)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLengthEndtoEnd
            // 
            this.txtLengthEndtoEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLengthEndtoEnd.Location = new System.Drawing.Point(145, 106);
            this.txtLengthEndtoEnd.Name = "txtLengthEndtoEnd";
            this.txtLengthEndtoEnd.Size = new System.Drawing.Size(73, 21);
            this.txtLengthEndtoEnd.TabIndex = 110;
            this.txtLengthEndtoEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLengthEndtoEnd_KeyPress);
            // 
            // cboLiquidDepthUOM
            // 
            this.cboLiquidDepthUOM.AddItemSeparator = ';';
            this.cboLiquidDepthUOM.Caption = "";
            this.cboLiquidDepthUOM.CaptionHeight = 17;
            this.cboLiquidDepthUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboLiquidDepthUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLiquidDepthUOM.ColumnCaptionHeight = 17;
            this.cboLiquidDepthUOM.ColumnFooterHeight = 17;
            this.cboLiquidDepthUOM.ColumnHeaders = false;
            this.cboLiquidDepthUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLiquidDepthUOM.ContentHeight = 16;
            this.cboLiquidDepthUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLiquidDepthUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLiquidDepthUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLiquidDepthUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLiquidDepthUOM.EditorHeight = 16;
            this.cboLiquidDepthUOM.ExtendRightColumn = true;
            this.cboLiquidDepthUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboLiquidDepthUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLiquidDepthUOM.Images"))));
            this.cboLiquidDepthUOM.ItemHeight = 15;
            this.cboLiquidDepthUOM.Location = new System.Drawing.Point(222, 83);
            this.cboLiquidDepthUOM.MatchEntryTimeout = ((long)(2000));
            this.cboLiquidDepthUOM.MaxDropDownItems = ((short)(5));
            this.cboLiquidDepthUOM.MaxLength = 32767;
            this.cboLiquidDepthUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLiquidDepthUOM.Name = "cboLiquidDepthUOM";
            this.cboLiquidDepthUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLiquidDepthUOM.Size = new System.Drawing.Size(53, 22);
            this.cboLiquidDepthUOM.TabIndex = 108;
            this.cboLiquidDepthUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboLiquidDepthUOM.TextChanged += new System.EventHandler(this.cboLiquidDepthUOM_TextChanged);
            this.cboLiquidDepthUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboLiquidDepthUOM_MouseMove);
            this.cboLiquidDepthUOM.PropBag = resources.GetString("cboLiquidDepthUOM.PropBag");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(50, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 13);
            this.label8.TabIndex = 106;
            this.label8.Text = "Liquid Depth(f)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLiquidDepth
            // 
            this.txtLiquidDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiquidDepth.Location = new System.Drawing.Point(145, 83);
            this.txtLiquidDepth.Name = "txtLiquidDepth";
            this.txtLiquidDepth.Size = new System.Drawing.Size(73, 21);
            this.txtLiquidDepth.TabIndex = 107;
            this.txtLiquidDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLiquidDepth_KeyPress);
            // 
            // cboElevationUOM
            // 
            this.cboElevationUOM.AddItemSeparator = ';';
            this.cboElevationUOM.Caption = "";
            this.cboElevationUOM.CaptionHeight = 17;
            this.cboElevationUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboElevationUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboElevationUOM.ColumnCaptionHeight = 17;
            this.cboElevationUOM.ColumnFooterHeight = 17;
            this.cboElevationUOM.ColumnHeaders = false;
            this.cboElevationUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboElevationUOM.ContentHeight = 16;
            this.cboElevationUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboElevationUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboElevationUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboElevationUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboElevationUOM.EditorHeight = 16;
            this.cboElevationUOM.ExtendRightColumn = true;
            this.cboElevationUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboElevationUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboElevationUOM.Images"))));
            this.cboElevationUOM.ItemHeight = 15;
            this.cboElevationUOM.Location = new System.Drawing.Point(222, 60);
            this.cboElevationUOM.MatchEntryTimeout = ((long)(2000));
            this.cboElevationUOM.MaxDropDownItems = ((short)(5));
            this.cboElevationUOM.MaxLength = 32767;
            this.cboElevationUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboElevationUOM.Name = "cboElevationUOM";
            this.cboElevationUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboElevationUOM.Size = new System.Drawing.Size(53, 22);
            this.cboElevationUOM.TabIndex = 105;
            this.cboElevationUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboElevationUOM.TextChanged += new System.EventHandler(this.cboElevationUOM_TextChanged);
            this.cboElevationUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboElevationUOM_MouseMove);
            this.cboElevationUOM.PropBag = resources.GetString("cboElevationUOM.PropBag");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(65, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 103;
            this.label7.Text = "Elevation(H)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtElevation
            // 
            this.txtElevation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtElevation.Location = new System.Drawing.Point(145, 60);
            this.txtElevation.Name = "txtElevation";
            this.txtElevation.Size = new System.Drawing.Size(73, 21);
            this.txtElevation.TabIndex = 104;
            this.txtElevation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtElevation_KeyPress);
            // 
            // cboDiameterUOM
            // 
            this.cboDiameterUOM.AddItemSeparator = ';';
            this.cboDiameterUOM.Caption = "";
            this.cboDiameterUOM.CaptionHeight = 17;
            this.cboDiameterUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboDiameterUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboDiameterUOM.ColumnCaptionHeight = 17;
            this.cboDiameterUOM.ColumnFooterHeight = 17;
            this.cboDiameterUOM.ColumnHeaders = false;
            this.cboDiameterUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboDiameterUOM.ContentHeight = 16;
            this.cboDiameterUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboDiameterUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboDiameterUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDiameterUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDiameterUOM.EditorHeight = 16;
            this.cboDiameterUOM.ExtendRightColumn = true;
            this.cboDiameterUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboDiameterUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboDiameterUOM.Images"))));
            this.cboDiameterUOM.ItemHeight = 15;
            this.cboDiameterUOM.Location = new System.Drawing.Point(222, 14);
            this.cboDiameterUOM.MatchEntryTimeout = ((long)(2000));
            this.cboDiameterUOM.MaxDropDownItems = ((short)(5));
            this.cboDiameterUOM.MaxLength = 32767;
            this.cboDiameterUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboDiameterUOM.Name = "cboDiameterUOM";
            this.cboDiameterUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboDiameterUOM.Size = new System.Drawing.Size(53, 22);
            this.cboDiameterUOM.TabIndex = 102;
            this.cboDiameterUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboDiameterUOM.TextChanged += new System.EventHandler(this.cboDiameterUOM_TextChanged);
            this.cboDiameterUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboDiameterUOM_MouseMove);
            this.cboDiameterUOM.PropBag = resources.GetString("cboDiameterUOM.PropBag");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(61, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 100;
            this.label6.Text = "Diameter (d)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiameter
            // 
            this.txtDiameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiameter.Location = new System.Drawing.Point(145, 14);
            this.txtDiameter.Name = "txtDiameter";
            this.txtDiameter.Size = new System.Drawing.Size(73, 21);
            this.txtDiameter.TabIndex = 101;
            this.txtDiameter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiameter_KeyPress);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnReject);
            this.groupBox5.Controls.Add(this.btnAccept);
            this.groupBox5.Controls.Add(this.btnClose);
            this.groupBox5.Controls.Add(this.btnCalculate);
            this.groupBox5.Controls.Add(this.checkBox8);
            this.groupBox5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(415, 27);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(110, 142);
            this.groupBox5.TabIndex = 110;
            this.groupBox5.TabStop = false;
            // 
            // btnReject
            // 
            this.btnReject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReject.Location = new System.Drawing.Point(12, 75);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(82, 25);
            this.btnReject.TabIndex = 105;
            this.btnReject.Text = "Clear Data";
            this.btnReject.UseVisualStyleBackColor = true;
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccept.Location = new System.Drawing.Point(12, 44);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(82, 25);
            this.btnAccept.TabIndex = 104;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(12, 106);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 25);
            this.btnClose.TabIndex = 103;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCalculate
            // 
            this.btnCalculate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalculate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalculate.Location = new System.Drawing.Point(12, 14);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(82, 25);
            this.btnCalculate.TabIndex = 102;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox8.Location = new System.Drawing.Point(607, 51);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(176, 17);
            this.checkBox8.TabIndex = 98;
            this.checkBox8.Text = "Select To Enter Tank Data";
            this.checkBox8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // chk
            // 
            this.chk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk.Location = new System.Drawing.Point(259, 3);
            this.chk.Name = "chk";
            this.chk.Size = new System.Drawing.Size(52, 27);
            this.chk.TabIndex = 106;
            this.chk.Text = "Prompt Fire-Fighting Efforts && Adequate Exists";
            this.chk.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chk.UseVisualStyleBackColor = true;
            this.chk.Visible = false;
            // 
            // cboFireSizeMethod
            // 
            this.cboFireSizeMethod.AddItemSeparator = ';';
            this.cboFireSizeMethod.Caption = "";
            this.cboFireSizeMethod.CaptionHeight = 17;
            this.cboFireSizeMethod.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboFireSizeMethod.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFireSizeMethod.ColumnCaptionHeight = 17;
            this.cboFireSizeMethod.ColumnFooterHeight = 17;
            this.cboFireSizeMethod.ColumnHeaders = false;
            this.cboFireSizeMethod.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboFireSizeMethod.ContentHeight = 16;
            this.cboFireSizeMethod.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFireSizeMethod.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFireSizeMethod.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFireSizeMethod.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFireSizeMethod.EditorHeight = 16;
            this.cboFireSizeMethod.ExtendRightColumn = true;
            this.cboFireSizeMethod.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboFireSizeMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFireSizeMethod.Images"))));
            this.cboFireSizeMethod.ItemHeight = 15;
            this.cboFireSizeMethod.Location = new System.Drawing.Point(125, 5);
            this.cboFireSizeMethod.MatchEntryTimeout = ((long)(2000));
            this.cboFireSizeMethod.MaxDropDownItems = ((short)(5));
            this.cboFireSizeMethod.MaxLength = 32767;
            this.cboFireSizeMethod.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFireSizeMethod.Name = "cboFireSizeMethod";
            this.cboFireSizeMethod.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFireSizeMethod.Size = new System.Drawing.Size(128, 22);
            this.cboFireSizeMethod.TabIndex = 105;
            this.cboFireSizeMethod.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboFireSizeMethod.TextChanged += new System.EventHandler(this.cboFireSizeMethod_TextChanged);
            this.cboFireSizeMethod.PropBag = resources.GetString("cboFireSizeMethod.PropBag");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 104;
            this.label1.Text = "Fire Sizing Method";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTankData
            // 
            this.chkTankData.AutoSize = true;
            this.chkTankData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTankData.Location = new System.Drawing.Point(114, 180);
            this.chkTankData.Name = "chkTankData";
            this.chkTankData.Size = new System.Drawing.Size(176, 17);
            this.chkTankData.TabIndex = 100;
            this.chkTankData.Text = "Select To Enter Tank Data";
            this.chkTankData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkTankData.UseVisualStyleBackColor = true;
            this.chkTankData.CheckedChanged += new System.EventHandler(this.chkTankData_CheckedChanged);
            // 
            // grpWetted
            // 
            this.grpWetted.Controls.Add(this.cboReqPressureFlowUOM);
            this.grpWetted.Controls.Add(this.txtReqPressureFlow);
            this.grpWetted.Controls.Add(this.label13);
            this.grpWetted.Controls.Add(this.cboWCapacityUOM);
            this.grpWetted.Controls.Add(this.txtWAdditionalCapacity);
            this.grpWetted.Controls.Add(this.label12);
            this.grpWetted.Controls.Add(this.cboWettedAreaUOM);
            this.grpWetted.Controls.Add(this.txtWettedArea);
            this.grpWetted.Controls.Add(this.label11);
            this.grpWetted.Controls.Add(this.cboLHVaporUOM);
            this.grpWetted.Controls.Add(this.checkBox1);
            this.grpWetted.Controls.Add(this.txtWEnvironmentFactor);
            this.grpWetted.Controls.Add(this.label2);
            this.grpWetted.Controls.Add(this.txtLatentHeat);
            this.grpWetted.Controls.Add(this.lblLatHeat);
            this.grpWetted.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpWetted.Location = new System.Drawing.Point(3, 28);
            this.grpWetted.Name = "grpWetted";
            this.grpWetted.Size = new System.Drawing.Size(381, 147);
            this.grpWetted.TabIndex = 98;
            this.grpWetted.TabStop = false;
            this.grpWetted.Text = "Required Flow Data";
            // 
            // cboReqPressureFlowUOM
            // 
            this.cboReqPressureFlowUOM.AddItemSeparator = ';';
            this.cboReqPressureFlowUOM.Caption = "";
            this.cboReqPressureFlowUOM.CaptionHeight = 17;
            this.cboReqPressureFlowUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboReqPressureFlowUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboReqPressureFlowUOM.ColumnCaptionHeight = 17;
            this.cboReqPressureFlowUOM.ColumnFooterHeight = 17;
            this.cboReqPressureFlowUOM.ColumnHeaders = false;
            this.cboReqPressureFlowUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboReqPressureFlowUOM.ContentHeight = 16;
            this.cboReqPressureFlowUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboReqPressureFlowUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboReqPressureFlowUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReqPressureFlowUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboReqPressureFlowUOM.EditorHeight = 16;
            this.cboReqPressureFlowUOM.ExtendRightColumn = true;
            this.cboReqPressureFlowUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboReqPressureFlowUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboReqPressureFlowUOM.Images"))));
            this.cboReqPressureFlowUOM.ItemHeight = 15;
            this.cboReqPressureFlowUOM.Location = new System.Drawing.Point(288, 116);
            this.cboReqPressureFlowUOM.MatchEntryTimeout = ((long)(2000));
            this.cboReqPressureFlowUOM.MaxDropDownItems = ((short)(5));
            this.cboReqPressureFlowUOM.MaxLength = 32767;
            this.cboReqPressureFlowUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboReqPressureFlowUOM.Name = "cboReqPressureFlowUOM";
            this.cboReqPressureFlowUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboReqPressureFlowUOM.Size = new System.Drawing.Size(81, 22);
            this.cboReqPressureFlowUOM.TabIndex = 115;
            this.cboReqPressureFlowUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboReqPressureFlowUOM.TextChanged += new System.EventHandler(this.cboReqPressureFlowUOM_TextChanged);
            this.cboReqPressureFlowUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboReqPressureFlowUOM_MouseMove);
            this.cboReqPressureFlowUOM.PropBag = resources.GetString("cboReqPressureFlowUOM.PropBag");
            // 
            // txtReqPressureFlow
            // 
            this.txtReqPressureFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReqPressureFlow.Enabled = false;
            this.txtReqPressureFlow.Location = new System.Drawing.Point(154, 116);
            this.txtReqPressureFlow.Name = "txtReqPressureFlow";
            this.txtReqPressureFlow.Size = new System.Drawing.Size(128, 21);
            this.txtReqPressureFlow.TabIndex = 114;
            this.txtReqPressureFlow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReqPressureFlow_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(39, 121);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(112, 13);
            this.label13.TabIndex = 113;
            this.label13.Text = "Required Capacity";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboWCapacityUOM
            // 
            this.cboWCapacityUOM.AddItemSeparator = ';';
            this.cboWCapacityUOM.Caption = "";
            this.cboWCapacityUOM.CaptionHeight = 17;
            this.cboWCapacityUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboWCapacityUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboWCapacityUOM.ColumnCaptionHeight = 17;
            this.cboWCapacityUOM.ColumnFooterHeight = 17;
            this.cboWCapacityUOM.ColumnHeaders = false;
            this.cboWCapacityUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboWCapacityUOM.ContentHeight = 16;
            this.cboWCapacityUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboWCapacityUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboWCapacityUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWCapacityUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboWCapacityUOM.EditorHeight = 16;
            this.cboWCapacityUOM.ExtendRightColumn = true;
            this.cboWCapacityUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboWCapacityUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboWCapacityUOM.Images"))));
            this.cboWCapacityUOM.ItemHeight = 15;
            this.cboWCapacityUOM.Location = new System.Drawing.Point(288, 92);
            this.cboWCapacityUOM.MatchEntryTimeout = ((long)(2000));
            this.cboWCapacityUOM.MaxDropDownItems = ((short)(5));
            this.cboWCapacityUOM.MaxLength = 32767;
            this.cboWCapacityUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboWCapacityUOM.Name = "cboWCapacityUOM";
            this.cboWCapacityUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboWCapacityUOM.Size = new System.Drawing.Size(81, 22);
            this.cboWCapacityUOM.TabIndex = 112;
            this.cboWCapacityUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboWCapacityUOM.TextChanged += new System.EventHandler(this.cboWCapacityUOM_TextChanged);
            this.cboWCapacityUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboWCapacityUOM_MouseMove);
            this.cboWCapacityUOM.PropBag = resources.GetString("cboWCapacityUOM.PropBag");
            // 
            // txtWAdditionalCapacity
            // 
            this.txtWAdditionalCapacity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWAdditionalCapacity.Location = new System.Drawing.Point(154, 92);
            this.txtWAdditionalCapacity.Name = "txtWAdditionalCapacity";
            this.txtWAdditionalCapacity.Size = new System.Drawing.Size(128, 21);
            this.txtWAdditionalCapacity.TabIndex = 111;
            this.txtWAdditionalCapacity.Text = "0";
            this.txtWAdditionalCapacity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWAdditionalCapacity_KeyPress);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(16, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(136, 33);
            this.label12.TabIndex = 110;
            this.label12.Text = "Additional Capacity";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboWettedAreaUOM
            // 
            this.cboWettedAreaUOM.AddItemSeparator = ';';
            this.cboWettedAreaUOM.Caption = "";
            this.cboWettedAreaUOM.CaptionHeight = 17;
            this.cboWettedAreaUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboWettedAreaUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboWettedAreaUOM.ColumnCaptionHeight = 17;
            this.cboWettedAreaUOM.ColumnFooterHeight = 17;
            this.cboWettedAreaUOM.ColumnHeaders = false;
            this.cboWettedAreaUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboWettedAreaUOM.ContentHeight = 16;
            this.cboWettedAreaUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboWettedAreaUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboWettedAreaUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWettedAreaUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboWettedAreaUOM.EditorHeight = 16;
            this.cboWettedAreaUOM.ExtendRightColumn = true;
            this.cboWettedAreaUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboWettedAreaUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboWettedAreaUOM.Images"))));
            this.cboWettedAreaUOM.ItemHeight = 15;
            this.cboWettedAreaUOM.Location = new System.Drawing.Point(288, 68);
            this.cboWettedAreaUOM.MatchEntryTimeout = ((long)(2000));
            this.cboWettedAreaUOM.MaxDropDownItems = ((short)(5));
            this.cboWettedAreaUOM.MaxLength = 32767;
            this.cboWettedAreaUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboWettedAreaUOM.Name = "cboWettedAreaUOM";
            this.cboWettedAreaUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboWettedAreaUOM.Size = new System.Drawing.Size(81, 22);
            this.cboWettedAreaUOM.TabIndex = 109;
            this.cboWettedAreaUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboWettedAreaUOM.TextChanged += new System.EventHandler(this.cboWettedAreaUOM_TextChanged);
            this.cboWettedAreaUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboWettedAreaUOM_MouseMove);
            this.cboWettedAreaUOM.PropBag = resources.GetString("cboWettedAreaUOM.PropBag");
            // 
            // txtWettedArea
            // 
            this.txtWettedArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWettedArea.Location = new System.Drawing.Point(154, 68);
            this.txtWettedArea.Name = "txtWettedArea";
            this.txtWettedArea.Size = new System.Drawing.Size(128, 21);
            this.txtWettedArea.TabIndex = 108;
            this.txtWettedArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWettedArea_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(74, 72);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 13);
            this.label11.TabIndex = 107;
            this.label11.Text = "Wetted Area";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboLHVaporUOM
            // 
            this.cboLHVaporUOM.AddItemSeparator = ';';
            this.cboLHVaporUOM.Caption = "";
            this.cboLHVaporUOM.CaptionHeight = 17;
            this.cboLHVaporUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboLHVaporUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLHVaporUOM.ColumnCaptionHeight = 17;
            this.cboLHVaporUOM.ColumnFooterHeight = 17;
            this.cboLHVaporUOM.ColumnHeaders = false;
            this.cboLHVaporUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLHVaporUOM.ContentHeight = 16;
            this.cboLHVaporUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLHVaporUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLHVaporUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLHVaporUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLHVaporUOM.EditorHeight = 16;
            this.cboLHVaporUOM.ExtendRightColumn = true;
            this.cboLHVaporUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboLHVaporUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLHVaporUOM.Images"))));
            this.cboLHVaporUOM.ItemHeight = 15;
            this.cboLHVaporUOM.Location = new System.Drawing.Point(287, 20);
            this.cboLHVaporUOM.MatchEntryTimeout = ((long)(2000));
            this.cboLHVaporUOM.MaxDropDownItems = ((short)(5));
            this.cboLHVaporUOM.MaxLength = 32767;
            this.cboLHVaporUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLHVaporUOM.Name = "cboLHVaporUOM";
            this.cboLHVaporUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLHVaporUOM.Size = new System.Drawing.Size(82, 22);
            this.cboLHVaporUOM.TabIndex = 99;
            this.cboLHVaporUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboLHVaporUOM.TextChanged += new System.EventHandler(this.cboLHVaporUOM_TextChanged);
            this.cboLHVaporUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboLHVaporUOM_MouseMove);
            this.cboLHVaporUOM.PropBag = resources.GetString("cboLHVaporUOM.PropBag");
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(607, 51);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(176, 17);
            this.checkBox1.TabIndex = 98;
            this.checkBox1.Text = "Select To Enter Tank Data";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // txtWEnvironmentFactor
            // 
            this.txtWEnvironmentFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWEnvironmentFactor.Location = new System.Drawing.Point(154, 44);
            this.txtWEnvironmentFactor.Name = "txtWEnvironmentFactor";
            this.txtWEnvironmentFactor.Size = new System.Drawing.Size(128, 21);
            this.txtWEnvironmentFactor.TabIndex = 72;
            this.txtWEnvironmentFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWEnvironmentFactor_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(41, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 71;
            this.label2.Text = "Enviroment Factor";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLatentHeat
            // 
            this.txtLatentHeat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLatentHeat.Location = new System.Drawing.Point(154, 20);
            this.txtLatentHeat.Name = "txtLatentHeat";
            this.txtLatentHeat.Size = new System.Drawing.Size(128, 21);
            this.txtLatentHeat.TabIndex = 70;
            this.txtLatentHeat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLatentHeat_KeyPress);
            // 
            // lblLatHeat
            // 
            this.lblLatHeat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLatHeat.Location = new System.Drawing.Point(62, 16);
            this.lblLatHeat.Name = "lblLatHeat";
            this.lblLatHeat.Size = new System.Drawing.Size(90, 26);
            this.lblLatHeat.TabIndex = 69;
            this.lblLatHeat.Text = "Latent Heat Of Vaporisation";
            this.lblLatHeat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // supValvetooltip
            // 
            this.supValvetooltip.BackColor = System.Drawing.Color.Transparent;
            this.supValvetooltip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("supValvetooltip.BackgroundImage")));
            this.supValvetooltip.BorderColor = System.Drawing.SystemColors.HotTrack;
            this.supValvetooltip.Font = new System.Drawing.Font("Tahoma", 8F);
            this.supValvetooltip.IsBalloon = true;
            this.supValvetooltip.Opacity = 1D;
            // 
            // frmFireSizing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(578, 498);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "frmFireSizing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "API 520 Fire Sizing Tank Data";
            this.Load += new System.EventHandler(this.frmFireSizing_Load);
            this.Activated += new System.EventHandler(this.frmFireSizing_Activated);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpUnwetted.ResumeLayout(false);
            this.grpUnwetted.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboWallTempUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUWCapacityUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSurfaceAreaUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressureUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTempUOM)).EndInit();
            this.pnlCollapseTank.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpEnds.ResumeLayout(false);
            this.grpEnds.PerformLayout();
            this.grpOrientation.ResumeLayout(false);
            this.grpOrientation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTankShape)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTankImage)).EndInit();
            this.grpTankData.ResumeLayout(false);
            this.grpTankData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboHeightUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLengthLsUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLengthLtUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLiquidDepthUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboElevationUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiameterUOM)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFireSizeMethod)).EndInit();
            this.grpWetted.ResumeLayout(false);
            this.grpWetted.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboReqPressureFlowUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWCapacityUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWettedAreaUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLHVaporUOM)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
