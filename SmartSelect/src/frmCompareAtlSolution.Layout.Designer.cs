using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using Microsoft.Reporting.WinForms;
using C1.Win.C1FlexGrid;


namespace SmartSelect
{
    public partial class frmCompareAtlSolution : C1.Win.C1Ribbon.C1RibbonForm 
    {
        /// <summary>
        /// Designer layout for both tabs; every grid, combo and text box here is read-only, so this
        /// form only displays values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompareAtlSolution));
            this.docTabSizing = new C1.Win.C1Command.C1DockingTab();
            this.docTabPageSizing = new C1.Win.C1Command.C1DockingTabPage();
            this.lnkToggle = new System.Windows.Forms.LinkLabel();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.lstAttributesToCompare = new System.Windows.Forms.CheckedListBox();
            this.flxSingleDataView = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.flxAllDataView = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmdExport = new C1.Win.C1Input.C1Button();
            this.cboScHeaders = new C1.Win.C1List.C1Combo();
            this.cboViewType = new C1.Win.C1List.C1Combo();
            this.lblViewType = new System.Windows.Forms.Label();
            this.lblSelectAttr = new System.Windows.Forms.Label();
            this.pnlSelected = new System.Windows.Forms.Panel();
            this.txtOtherFluidName = new System.Windows.Forms.TextBox();
            this.cboFluidName = new C1.Win.C1List.C1Combo();
            this.cboFluidType = new C1.Win.C1List.C1Combo();
            this.cboSizeUOM = new C1.Win.C1List.C1Combo();
            this.lblFluidName = new System.Windows.Forms.Label();
            this.txtTag = new System.Windows.Forms.TextBox();
            this.lblTag = new System.Windows.Forms.Label();
            this.grpPipe = new System.Windows.Forms.GroupBox();
            this.cboThickness = new C1.Win.C1List.C1Combo();
            this.lblPipeThickness = new System.Windows.Forms.Label();
            this.cboPipeInsulation = new C1.Win.C1List.C1Combo();
            this.cboPipeInSize = new C1.Win.C1List.C1Combo();
            this.txtPipeOutWall = new System.Windows.Forms.TextBox();
            this.txtPipeInWall = new System.Windows.Forms.TextBox();
            this.txtPipeOutOD = new System.Windows.Forms.TextBox();
            this.txtPipeInOD = new System.Windows.Forms.TextBox();
            this.cboPipeOutSize = new C1.Win.C1List.C1Combo();
            this.cboPipeOutSch = new C1.Win.C1List.C1Combo();
            this.cboPipeInSch = new C1.Win.C1List.C1Combo();
            this.lblPipeInsulation = new System.Windows.Forms.Label();
            this.lblPipeUOM = new System.Windows.Forms.Label();
            this.lblPipeIn = new System.Windows.Forms.Label();
            this.lblPipeOD = new System.Windows.Forms.Label();
            this.lblPipeWallthickness = new System.Windows.Forms.Label();
            this.lblPipeOut = new System.Windows.Forms.Label();
            this.lblPipeSch = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblFluidType = new System.Windows.Forms.Label();
            this.lblSizeUOM = new System.Windows.Forms.Label();
            this.grpValve = new System.Windows.Forms.GroupBox();
            this.cboService = new C1.Win.C1List.C1Combo();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMaxTemperature = new System.Windows.Forms.TextBox();
            this.lblShutOff = new System.Windows.Forms.Label();
            this.lblDesign = new System.Windows.Forms.Label();
            this.txtShuttOffTemp = new System.Windows.Forms.TextBox();
            this.txtShuttOffPress = new System.Windows.Forms.TextBox();
            this.lblAllowSPLUOM = new System.Windows.Forms.Label();
            this.grpValveLine1 = new System.Windows.Forms.GroupBox();
            this.txtAllowableSPL = new System.Windows.Forms.TextBox();
            this.lblMinTempUOM = new System.Windows.Forms.Label();
            this.txtMaxDesignPressure = new System.Windows.Forms.TextBox();
            this.lblPressure = new System.Windows.Forms.Label();
            this.lblMaxTemp = new System.Windows.Forms.Label();
            this.lblAllowableSPL = new System.Windows.Forms.Label();
            this.lblMaxTempUOM = new System.Windows.Forms.Label();
            this.lblPressureUOM = new System.Windows.Forms.Label();
            this.pnlServiceCondition = new System.Windows.Forms.Panel();
            this.cmdCond5 = new C1.Win.C1Input.C1Button();
            this.cmdCond4 = new C1.Win.C1Input.C1Button();
            this.cmdMin = new C1.Win.C1Input.C1Button();
            this.cmdNormal = new C1.Win.C1Input.C1Button();
            this.ddcAttributes = new C1.Win.C1Input.C1DropDownControl();
            this.cmdMax = new C1.Win.C1Input.C1Button();
            this.lblKCompressFactor = new System.Windows.Forms.Label();
            this.lblOutletPressSubscript = new System.Windows.Forms.Label();
            this.lblPressureDrop = new System.Windows.Forms.Label();
            this.lblOutletPressure = new System.Windows.Forms.Label();
            this.lblGasProperties = new System.Windows.Forms.Label();
            this.lblGasDensity = new System.Windows.Forms.Label();
            this.lblViscosityUOM = new System.Windows.Forms.Label();
            this.lblServiceCond = new System.Windows.Forms.Label();
            this.lblGasPropertiesUOM = new System.Windows.Forms.Label();
            this.lblTempUnit = new System.Windows.Forms.Label();
            this.lblInletPressureUnit = new System.Windows.Forms.Label();
            this.lblFlowRateUnit = new System.Windows.Forms.Label();
            this.lblTotalFlowRateUOM = new System.Windows.Forms.Label();
            this.lblvapourPressureunit = new System.Windows.Forms.Label();
            this.lblCriticalPressureUnit = new System.Windows.Forms.Label();
            this.lblDiffPressureUOM = new System.Windows.Forms.Label();
            this.lblOutletPressUOM = new System.Windows.Forms.Label();
            this.txtInletPressure1 = new System.Windows.Forms.TextBox();
            this.txtFlowrate2 = new System.Windows.Forms.TextBox();
            this.txtInletPressure2 = new System.Windows.Forms.TextBox();
            this.txtFlowrate1 = new System.Windows.Forms.TextBox();
            this.txtTotalFlowrate1 = new System.Windows.Forms.TextBox();
            this.lblCriticalPressureSubscript = new System.Windows.Forms.Label();
            this.lblVapourPressure = new System.Windows.Forms.Label();
            this.lblBackPress5 = new System.Windows.Forms.Label();
            this.lblBackPress4 = new System.Windows.Forms.Label();
            this.lblBackPress3 = new System.Windows.Forms.Label();
            this.lblBackPress2 = new System.Windows.Forms.Label();
            this.lblBackPress1 = new System.Windows.Forms.Label();
            this.lblSpeHeatRatio = new System.Windows.Forms.Label();
            this.lblCustSpG5 = new System.Windows.Forms.Label();
            this.lblCustSpG4 = new System.Windows.Forms.Label();
            this.lblCustSpG3 = new System.Windows.Forms.Label();
            this.lblCustSpG2 = new System.Windows.Forms.Label();
            this.lblCustSpG1 = new System.Windows.Forms.Label();
            this.lblInletTempSubScript = new System.Windows.Forms.Label();
            this.lblInletPressSubscript = new System.Windows.Forms.Label();
            this.lblCustVisc5 = new System.Windows.Forms.Label();
            this.lblCustVPress5 = new System.Windows.Forms.Label();
            this.lblCustVisc4 = new System.Windows.Forms.Label();
            this.lblCustVPress4 = new System.Windows.Forms.Label();
            this.lblCustVisc3 = new System.Windows.Forms.Label();
            this.lblCustVPress3 = new System.Windows.Forms.Label();
            this.lblCustVisc2 = new System.Windows.Forms.Label();
            this.lblCustVPress2 = new System.Windows.Forms.Label();
            this.lblCustVisc1 = new System.Windows.Forms.Label();
            this.lblCustVPress1 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtSpecificHeat5 = new System.Windows.Forms.TextBox();
            this.txtLiquidGF5 = new System.Windows.Forms.TextBox();
            this.txtViscosity5 = new System.Windows.Forms.TextBox();
            this.txtCriticalPressure5 = new System.Windows.Forms.TextBox();
            this.txtVapourPressure5 = new System.Windows.Forms.TextBox();
            this.txtPressureDrop5 = new System.Windows.Forms.TextBox();
            this.txtFlowrate5 = new System.Windows.Forms.TextBox();
            this.txtTotalFlowrate5 = new System.Windows.Forms.TextBox();
            this.lblGamma = new System.Windows.Forms.Label();
            this.lblGFSubScript = new System.Windows.Forms.Label();
            this.lblFlowRate = new System.Windows.Forms.Label();
            this.lblInletPressure = new System.Windows.Forms.Label();
            this.lblInletTemperature = new System.Windows.Forms.Label();
            this.lblCriticalPressOrZ = new System.Windows.Forms.Label();
            this.txtTemperature5 = new System.Windows.Forms.TextBox();
            this.lblSpecficGravity = new System.Windows.Forms.Label();
            this.txtOutletPressure5 = new System.Windows.Forms.TextBox();
            this.txtInletPressure5 = new System.Windows.Forms.TextBox();
            this.txtSpecificHeat4 = new System.Windows.Forms.TextBox();
            this.lblTotalFlowRate = new System.Windows.Forms.Label();
            this.txtSpecificHeat3 = new System.Windows.Forms.TextBox();
            this.txtSpecificHeat2 = new System.Windows.Forms.TextBox();
            this.txtTotalFlowrate2 = new System.Windows.Forms.TextBox();
            this.txtSpecificHeat1 = new System.Windows.Forms.TextBox();
            this.txtTotalFlowrate3 = new System.Windows.Forms.TextBox();
            this.txtLiquidGF4 = new System.Windows.Forms.TextBox();
            this.txtTotalFlowrate4 = new System.Windows.Forms.TextBox();
            this.txtLiquidGF3 = new System.Windows.Forms.TextBox();
            this.txtLiquidGF2 = new System.Windows.Forms.TextBox();
            this.txtLiquidGF1 = new System.Windows.Forms.TextBox();
            this.txtFlowrate3 = new System.Windows.Forms.TextBox();
            this.txtViscosity4 = new System.Windows.Forms.TextBox();
            this.txtFlowrate4 = new System.Windows.Forms.TextBox();
            this.txtViscosity3 = new System.Windows.Forms.TextBox();
            this.txtViscosity2 = new System.Windows.Forms.TextBox();
            this.txtViscosity1 = new System.Windows.Forms.TextBox();
            this.txtInletPressure3 = new System.Windows.Forms.TextBox();
            this.txtCriticalPressure4 = new System.Windows.Forms.TextBox();
            this.txtCriticalPressure3 = new System.Windows.Forms.TextBox();
            this.txtInletPressure4 = new System.Windows.Forms.TextBox();
            this.txtCriticalPressure2 = new System.Windows.Forms.TextBox();
            this.txtOutletPressure1 = new System.Windows.Forms.TextBox();
            this.txtCriticalPressure1 = new System.Windows.Forms.TextBox();
            this.txtOutletPressure2 = new System.Windows.Forms.TextBox();
            this.txtVapourPressure4 = new System.Windows.Forms.TextBox();
            this.txtOutletPressure3 = new System.Windows.Forms.TextBox();
            this.txtVapourPressure3 = new System.Windows.Forms.TextBox();
            this.txtOutletPressure4 = new System.Windows.Forms.TextBox();
            this.txtVapourPressure2 = new System.Windows.Forms.TextBox();
            this.txtPressureDrop1 = new System.Windows.Forms.TextBox();
            this.txtVapourPressure1 = new System.Windows.Forms.TextBox();
            this.txtPressureDrop2 = new System.Windows.Forms.TextBox();
            this.txtTemperature4 = new System.Windows.Forms.TextBox();
            this.txtPressureDrop3 = new System.Windows.Forms.TextBox();
            this.txtTemperature3 = new System.Windows.Forms.TextBox();
            this.txtPressureDrop4 = new System.Windows.Forms.TextBox();
            this.txtTemperature2 = new System.Windows.Forms.TextBox();
            this.txtTemperature1 = new System.Windows.Forms.TextBox();
            this.lblViscosity = new System.Windows.Forms.Label();
            this.txtNormal = new System.Windows.Forms.TextBox();
            this.txtMin = new System.Windows.Forms.TextBox();
            this.txtOther = new System.Windows.Forms.TextBox();
            this.txtShutOff = new System.Windows.Forms.TextBox();
            this.txtMax = new System.Windows.Forms.TextBox();
            this.lblFlowRateType = new System.Windows.Forms.Label();
            this.docTabPageCompareGraphs = new C1.Win.C1Command.C1DockingTabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.docTabSizing)).BeginInit();
            this.docTabSizing.SuspendLayout();
            this.docTabPageSizing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxSingleDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxAllDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboScHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViewType)).BeginInit();
            this.pnlSelected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFluidName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFluidType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSizeUOM)).BeginInit();
            this.grpPipe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeInsulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeInSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeOutSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeOutSch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeInSch)).BeginInit();
            this.grpValve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboService)).BeginInit();
            this.pnlServiceCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddcAttributes)).BeginInit();
            this.docTabPageCompareGraphs.SuspendLayout();
            this.SuspendLayout();
            // 
            // docTabSizing
            // 
            this.docTabSizing.Controls.Add(this.docTabPageSizing);
            this.docTabSizing.Controls.Add(this.docTabPageCompareGraphs);
            this.docTabSizing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docTabSizing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.docTabSizing.Location = new System.Drawing.Point(0, 0);
            this.docTabSizing.Name = "docTabSizing";
            this.docTabSizing.Size = new System.Drawing.Size(1028, 665);
            this.docTabSizing.TabIndex = 118;
            this.docTabSizing.TabsSpacing = 5;
            this.docTabSizing.TabStyle = C1.Win.C1Command.TabStyleEnum.Composite;
            this.docTabSizing.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.docTabSizing.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // docTabPageSizing
            // 
            this.docTabPageSizing.Controls.Add(this.lnkToggle);
            this.docTabPageSizing.Controls.Add(this.chkSelectAll);
            this.docTabPageSizing.Controls.Add(this.lstAttributesToCompare);
            this.docTabPageSizing.Controls.Add(this.flxSingleDataView);
            this.docTabPageSizing.Controls.Add(this.flxAllDataView);
            this.docTabPageSizing.Controls.Add(this.cmdExport);
            this.docTabPageSizing.Controls.Add(this.cboScHeaders);
            this.docTabPageSizing.Controls.Add(this.cboViewType);
            this.docTabPageSizing.Controls.Add(this.lblViewType);
            this.docTabPageSizing.Controls.Add(this.lblSelectAttr);
            this.docTabPageSizing.Controls.Add(this.pnlSelected);
            this.docTabPageSizing.Controls.Add(this.pnlServiceCondition);
            this.docTabPageSizing.Location = new System.Drawing.Point(1, 25);
            this.docTabPageSizing.Name = "docTabPageSizing";
            this.docTabPageSizing.Size = new System.Drawing.Size(1026, 639);
            this.docTabPageSizing.TabIndex = 0;
            this.docTabPageSizing.Text = "Compare Alternate Solutions";
            this.docTabPageSizing.Click += new System.EventHandler(this.docTabPageSizing_Click);
            // 
            // lnkToggle
            // 
            this.lnkToggle.AutoSize = true;
            this.lnkToggle.BackColor = System.Drawing.Color.Transparent;
            this.lnkToggle.Location = new System.Drawing.Point(8, 316);
            this.lnkToggle.Name = "lnkToggle";
            this.lnkToggle.Size = new System.Drawing.Size(184, 13);
            this.lnkToggle.TabIndex = 471;
            this.lnkToggle.TabStop = true;
            this.lnkToggle.Text = "Hide Attributes to Compare";
            this.lnkToggle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkToggle_LinkClicked);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.chkSelectAll.Location = new System.Drawing.Point(9, 336);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(87, 17);
            this.chkSelectAll.TabIndex = 470;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = false;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // lstAttributesToCompare
            // 
            this.lstAttributesToCompare.BackColor = System.Drawing.Color.White;
            this.lstAttributesToCompare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstAttributesToCompare.CheckOnClick = true;
            this.lstAttributesToCompare.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAttributesToCompare.FormattingEnabled = true;
            this.lstAttributesToCompare.Location = new System.Drawing.Point(9, 357);
            this.lstAttributesToCompare.Name = "lstAttributesToCompare";
            this.lstAttributesToCompare.Size = new System.Drawing.Size(224, 274);
            this.lstAttributesToCompare.TabIndex = 469;
            this.lstAttributesToCompare.ThreeDCheckBoxes = true;
            this.lstAttributesToCompare.SelectedIndexChanged += new System.EventHandler(this.lstAttributesToCompare_SelectedIndexChanged);
            this.lstAttributesToCompare.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstAttributesToCompare_ItemCheck);
            this.lstAttributesToCompare.SelectedValueChanged += new System.EventHandler(this.lstAttributesToCompare_SelectedValueChanged);
            // 
            // flxSingleDataView
            // 
            this.flxSingleDataView.AllowEditing = false;
            this.flxSingleDataView.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.flxSingleDataView.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.flxSingleDataView.ColumnInfo = resources.GetString("flxSingleDataView.ColumnInfo");
            this.flxSingleDataView.EditOptions = C1.Win.C1FlexGrid.EditFlags.None;
            this.flxSingleDataView.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxSingleDataView.Location = new System.Drawing.Point(247, 316);
            this.flxSingleDataView.Name = "flxSingleDataView";
            this.flxSingleDataView.Rows.Count = 1;
            this.flxSingleDataView.Rows.DefaultSize = 17;
            this.flxSingleDataView.ShowCellLabels = true;
            this.flxSingleDataView.Size = new System.Drawing.Size(776, 318);
            this.flxSingleDataView.StyleInfo = resources.GetString("flxSingleDataView.StyleInfo");
            this.flxSingleDataView.TabIndex = 468;
            this.flxSingleDataView.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            // 
            // flxAllDataView
            // 
            this.flxAllDataView.AllowEditing = false;
            this.flxAllDataView.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.flxAllDataView.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.flxAllDataView.ColumnInfo = "10,1,0,0,0,85,Columns:0{Width:25;}\t";
            this.flxAllDataView.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxAllDataView.Location = new System.Drawing.Point(245, 316);
            this.flxAllDataView.Name = "flxAllDataView";
            this.flxAllDataView.Rows.DefaultSize = 17;
            this.flxAllDataView.ShowCellLabels = true;
            this.flxAllDataView.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.Rows;
            this.flxAllDataView.Size = new System.Drawing.Size(772, 318);
            this.flxAllDataView.StyleInfo = resources.GetString("flxAllDataView.StyleInfo");
            this.flxAllDataView.TabIndex = 467;
            this.flxAllDataView.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            // 
            // cmdExport
            // 
            this.cmdExport.Image = ((System.Drawing.Image)(resources.GetObject("cmdExport.Image")));
            this.cmdExport.Location = new System.Drawing.Point(289, 2);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(89, 23);
            this.cmdExport.TabIndex = 466;
            this.cmdExport.Text = "Export";
            this.cmdExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdExport.UseVisualStyleBackColor = true;
            this.cmdExport.Visible = false;
            this.cmdExport.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // cboScHeaders
            // 
            this.cboScHeaders.AddItemSeparator = ';';
            this.cboScHeaders.Caption = "";
            this.cboScHeaders.CaptionHeight = 0;
            this.cboScHeaders.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboScHeaders.CellTipsDelay = 10;
            this.cboScHeaders.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboScHeaders.ColumnCaptionHeight = 17;
            this.cboScHeaders.ColumnFooterHeight = 17;
            this.cboScHeaders.ColumnHeaders = false;
            this.cboScHeaders.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboScHeaders.ContentHeight = 16;
            this.cboScHeaders.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboScHeaders.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboScHeaders.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboScHeaders.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboScHeaders.EditorHeight = 16;
            this.cboScHeaders.ExtendRightColumn = true;
            this.cboScHeaders.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboScHeaders.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboScHeaders.Images.Add(((System.Drawing.Image)(resources.GetObject("cboScHeaders.Images"))));
            this.cboScHeaders.ItemHeight = 15;
            this.cboScHeaders.Location = new System.Drawing.Point(456, 3);
            this.cboScHeaders.MatchEntryTimeout = ((long)(2000));
            this.cboScHeaders.MaxDropDownItems = ((short)(5));
            this.cboScHeaders.MaxLength = 32767;
            this.cboScHeaders.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboScHeaders.Name = "cboScHeaders";
            this.cboScHeaders.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboScHeaders.Size = new System.Drawing.Size(95, 22);
            this.cboScHeaders.TabIndex = 464;
            this.cboScHeaders.Visible = false;
            this.cboScHeaders.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboScHeaders.TextChanged += new System.EventHandler(this.cboScHeaders_TextChanged);
            this.cboScHeaders.PropBag = resources.GetString("cboScHeaders.PropBag");
            // 
            // cboViewType
            // 
            this.cboViewType.AddItemSeparator = ';';
            this.cboViewType.Caption = "";
            this.cboViewType.CaptionHeight = 0;
            this.cboViewType.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboViewType.CellTipsDelay = 10;
            this.cboViewType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboViewType.ColumnCaptionHeight = 17;
            this.cboViewType.ColumnFooterHeight = 17;
            this.cboViewType.ColumnHeaders = false;
            this.cboViewType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboViewType.ContentHeight = 16;
            this.cboViewType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboViewType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboViewType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboViewType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboViewType.EditorHeight = 16;
            this.cboViewType.ExtendRightColumn = true;
            this.cboViewType.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboViewType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboViewType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboViewType.Images"))));
            this.cboViewType.ItemHeight = 15;
            this.cboViewType.Location = new System.Drawing.Point(121, 3);
            this.cboViewType.MatchEntryTimeout = ((long)(2000));
            this.cboViewType.MaxDropDownItems = ((short)(5));
            this.cboViewType.MaxLength = 32767;
            this.cboViewType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboViewType.Name = "cboViewType";
            this.cboViewType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboViewType.Size = new System.Drawing.Size(164, 22);
            this.cboViewType.TabIndex = 462;
            this.cboViewType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboViewType.TextChanged += new System.EventHandler(this.cboViewType_TextChanged);
            this.cboViewType.PropBag = resources.GetString("cboViewType.PropBag");
            // 
            // lblViewType
            // 
            this.lblViewType.AutoSize = true;
            this.lblViewType.BackColor = System.Drawing.Color.Transparent;
            this.lblViewType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViewType.ForeColor = System.Drawing.Color.Black;
            this.lblViewType.Location = new System.Drawing.Point(6, 4);
            this.lblViewType.Name = "lblViewType";
            this.lblViewType.Size = new System.Drawing.Size(117, 13);
            this.lblViewType.TabIndex = 441;
            this.lblViewType.Text = "Select View Type";
            // 
            // lblSelectAttr
            // 
            this.lblSelectAttr.AutoSize = true;
            this.lblSelectAttr.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectAttr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectAttr.ForeColor = System.Drawing.Color.Black;
            this.lblSelectAttr.Location = new System.Drawing.Point(127, 337);
            this.lblSelectAttr.Name = "lblSelectAttr";
            this.lblSelectAttr.Size = new System.Drawing.Size(86, 13);
            this.lblSelectAttr.TabIndex = 390;
            this.lblSelectAttr.Text = " to Compare";
            this.lblSelectAttr.Visible = false;
            // 
            // pnlSelected
            // 
            this.pnlSelected.BackColor = System.Drawing.Color.Transparent;
            this.pnlSelected.Controls.Add(this.txtOtherFluidName);
            this.pnlSelected.Controls.Add(this.cboFluidName);
            this.pnlSelected.Controls.Add(this.cboFluidType);
            this.pnlSelected.Controls.Add(this.cboSizeUOM);
            this.pnlSelected.Controls.Add(this.lblFluidName);
            this.pnlSelected.Controls.Add(this.txtTag);
            this.pnlSelected.Controls.Add(this.lblTag);
            this.pnlSelected.Controls.Add(this.grpPipe);
            this.pnlSelected.Controls.Add(this.lblFluidType);
            this.pnlSelected.Controls.Add(this.lblSizeUOM);
            this.pnlSelected.Controls.Add(this.grpValve);
            this.pnlSelected.Location = new System.Drawing.Point(9, 30);
            this.pnlSelected.Name = "pnlSelected";
            this.pnlSelected.Size = new System.Drawing.Size(452, 280);
            this.pnlSelected.TabIndex = 123;
            // 
            // txtOtherFluidName
            // 
            this.txtOtherFluidName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtOtherFluidName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherFluidName.Enabled = false;
            this.txtOtherFluidName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherFluidName.Location = new System.Drawing.Point(85, 78);
            this.txtOtherFluidName.Name = "txtOtherFluidName";
            this.txtOtherFluidName.ReadOnly = true;
            this.txtOtherFluidName.Size = new System.Drawing.Size(124, 21);
            this.txtOtherFluidName.TabIndex = 484;
            this.txtOtherFluidName.Visible = false;
            // 
            // cboFluidName
            // 
            this.cboFluidName.AddItemSeparator = ';';
            this.cboFluidName.Caption = "";
            this.cboFluidName.CaptionHeight = 17;
            this.cboFluidName.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboFluidName.CellTipsDelay = 10;
            this.cboFluidName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFluidName.ColumnCaptionHeight = 17;
            this.cboFluidName.ColumnFooterHeight = 17;
            this.cboFluidName.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboFluidName.ContentHeight = 16;
            this.cboFluidName.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFluidName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFluidName.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFluidName.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFluidName.EditorHeight = 16;
            this.cboFluidName.Enabled = false;
            this.cboFluidName.ExtendRightColumn = true;
            this.cboFluidName.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboFluidName.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFluidName.Images"))));
            this.cboFluidName.ItemHeight = 15;
            this.cboFluidName.Location = new System.Drawing.Point(84, 53);
            this.cboFluidName.MatchEntryTimeout = ((long)(2000));
            this.cboFluidName.MaxDropDownItems = ((short)(5));
            this.cboFluidName.MaxLength = 32767;
            this.cboFluidName.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFluidName.Name = "cboFluidName";
            this.cboFluidName.ReadOnly = true;
            this.cboFluidName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFluidName.Size = new System.Drawing.Size(125, 22);
            this.cboFluidName.TabIndex = 483;
            this.cboFluidName.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboFluidName.PropBag = resources.GetString("cboFluidName.PropBag");
            // 
            // cboFluidType
            // 
            this.cboFluidType.AddItemSeparator = ';';
            this.cboFluidType.Caption = "";
            this.cboFluidType.CaptionHeight = 17;
            this.cboFluidType.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboFluidType.CellTipsDelay = 10;
            this.cboFluidType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFluidType.ColumnCaptionHeight = 17;
            this.cboFluidType.ColumnFooterHeight = 17;
            this.cboFluidType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboFluidType.ContentHeight = 16;
            this.cboFluidType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFluidType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFluidType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFluidType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFluidType.EditorHeight = 16;
            this.cboFluidType.Enabled = false;
            this.cboFluidType.ExtendRightColumn = true;
            this.cboFluidType.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboFluidType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFluidType.Images"))));
            this.cboFluidType.ItemHeight = 15;
            this.cboFluidType.Location = new System.Drawing.Point(85, 28);
            this.cboFluidType.MatchEntryTimeout = ((long)(2000));
            this.cboFluidType.MaxDropDownItems = ((short)(5));
            this.cboFluidType.MaxLength = 32767;
            this.cboFluidType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFluidType.Name = "cboFluidType";
            this.cboFluidType.ReadOnly = true;
            this.cboFluidType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFluidType.Size = new System.Drawing.Size(124, 22);
            this.cboFluidType.TabIndex = 482;
            this.cboFluidType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboFluidType.PropBag = resources.GetString("cboFluidType.PropBag");
            // 
            // cboSizeUOM
            // 
            this.cboSizeUOM.AddItemSeparator = ';';
            this.cboSizeUOM.Caption = "";
            this.cboSizeUOM.CaptionHeight = 17;
            this.cboSizeUOM.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboSizeUOM.CellTipsDelay = 10;
            this.cboSizeUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSizeUOM.ColumnCaptionHeight = 17;
            this.cboSizeUOM.ColumnFooterHeight = 17;
            this.cboSizeUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSizeUOM.ContentHeight = 16;
            this.cboSizeUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSizeUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSizeUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSizeUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSizeUOM.EditorHeight = 16;
            this.cboSizeUOM.Enabled = false;
            this.cboSizeUOM.ExtendRightColumn = true;
            this.cboSizeUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboSizeUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSizeUOM.Images"))));
            this.cboSizeUOM.ItemHeight = 15;
            this.cboSizeUOM.Location = new System.Drawing.Point(85, 3);
            this.cboSizeUOM.MatchEntryTimeout = ((long)(2000));
            this.cboSizeUOM.MaxDropDownItems = ((short)(5));
            this.cboSizeUOM.MaxLength = 32767;
            this.cboSizeUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSizeUOM.Name = "cboSizeUOM";
            this.cboSizeUOM.ReadOnly = true;
            this.cboSizeUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSizeUOM.Size = new System.Drawing.Size(124, 22);
            this.cboSizeUOM.TabIndex = 481;
            this.cboSizeUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboSizeUOM.PropBag = resources.GetString("cboSizeUOM.PropBag");
            // 
            // lblFluidName
            // 
            this.lblFluidName.AutoSize = true;
            this.lblFluidName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluidName.ForeColor = System.Drawing.Color.Black;
            this.lblFluidName.Location = new System.Drawing.Point(1, 58);
            this.lblFluidName.Name = "lblFluidName";
            this.lblFluidName.Size = new System.Drawing.Size(70, 13);
            this.lblFluidName.TabIndex = 460;
            this.lblFluidName.Text = "Fluid Name";
            // 
            // txtTag
            // 
            this.txtTag.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTag.Location = new System.Drawing.Point(85, 102);
            this.txtTag.MaxLength = 150;
            this.txtTag.Name = "txtTag";
            this.txtTag.ReadOnly = true;
            this.txtTag.Size = new System.Drawing.Size(124, 21);
            this.txtTag.TabIndex = 456;
            this.txtTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // lblTag
            // 
            this.lblTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTag.Location = new System.Drawing.Point(1, 106);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(80, 13);
            this.lblTag.TabIndex = 458;
            this.lblTag.Text = "Tag No.";
            // 
            // grpPipe
            // 
            this.grpPipe.Controls.Add(this.cboThickness);
            this.grpPipe.Controls.Add(this.lblPipeThickness);
            this.grpPipe.Controls.Add(this.cboPipeInsulation);
            this.grpPipe.Controls.Add(this.cboPipeInSize);
            this.grpPipe.Controls.Add(this.txtPipeOutWall);
            this.grpPipe.Controls.Add(this.txtPipeInWall);
            this.grpPipe.Controls.Add(this.txtPipeOutOD);
            this.grpPipe.Controls.Add(this.txtPipeInOD);
            this.grpPipe.Controls.Add(this.cboPipeOutSize);
            this.grpPipe.Controls.Add(this.cboPipeOutSch);
            this.grpPipe.Controls.Add(this.cboPipeInSch);
            this.grpPipe.Controls.Add(this.lblPipeInsulation);
            this.grpPipe.Controls.Add(this.lblPipeUOM);
            this.grpPipe.Controls.Add(this.lblPipeIn);
            this.grpPipe.Controls.Add(this.lblPipeOD);
            this.grpPipe.Controls.Add(this.lblPipeWallthickness);
            this.grpPipe.Controls.Add(this.lblPipeOut);
            this.grpPipe.Controls.Add(this.lblPipeSch);
            this.grpPipe.Controls.Add(this.lblSize);
            this.grpPipe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPipe.Location = new System.Drawing.Point(6, 146);
            this.grpPipe.Name = "grpPipe";
            this.grpPipe.Size = new System.Drawing.Size(441, 126);
            this.grpPipe.TabIndex = 452;
            this.grpPipe.TabStop = false;
            this.grpPipe.Text = "Pipe Line Data";
            // 
            // cboThickness
            // 
            this.cboThickness.AddItemSeparator = ';';
            this.cboThickness.Caption = "";
            this.cboThickness.CaptionHeight = 17;
            this.cboThickness.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboThickness.ColumnCaptionHeight = 17;
            this.cboThickness.ColumnFooterHeight = 17;
            this.cboThickness.ColumnHeaders = false;
            this.cboThickness.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboThickness.ContentHeight = 16;
            this.cboThickness.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboThickness.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboThickness.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboThickness.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboThickness.EditorHeight = 16;
            this.cboThickness.Enabled = false;
            this.cboThickness.ExtendRightColumn = true;
            this.cboThickness.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboThickness.Images.Add(((System.Drawing.Image)(resources.GetObject("cboThickness.Images"))));
            this.cboThickness.ItemHeight = 15;
            this.cboThickness.Location = new System.Drawing.Point(336, 18);
            this.cboThickness.MatchEntryTimeout = ((long)(2000));
            this.cboThickness.MaxDropDownItems = ((short)(5));
            this.cboThickness.MaxLength = 32767;
            this.cboThickness.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboThickness.Name = "cboThickness";
            this.cboThickness.ReadOnly = true;
            this.cboThickness.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboThickness.Size = new System.Drawing.Size(57, 22);
            this.cboThickness.TabIndex = 471;
            this.cboThickness.VisualStyle = C1.Win.C1List.VisualStyle.Office2013;
            this.cboThickness.PropBag = resources.GetString("cboThickness.PropBag");
            // 
            // lblPipeThickness
            // 
            this.lblPipeThickness.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPipeThickness.Location = new System.Drawing.Point(289, 23);
            this.lblPipeThickness.Name = "lblPipeThickness";
            this.lblPipeThickness.Size = new System.Drawing.Size(38, 12);
            this.lblPipeThickness.TabIndex = 472;
            this.lblPipeThickness.Text = "Thck.";
            // 
            // cboPipeInsulation
            // 
            this.cboPipeInsulation.AddItemSeparator = ';';
            this.cboPipeInsulation.Caption = "";
            this.cboPipeInsulation.CaptionHeight = 17;
            this.cboPipeInsulation.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPipeInsulation.CellTipsDelay = 10;
            this.cboPipeInsulation.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPipeInsulation.ColumnCaptionHeight = 17;
            this.cboPipeInsulation.ColumnFooterHeight = 17;
            this.cboPipeInsulation.ColumnHeaders = false;
            this.cboPipeInsulation.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPipeInsulation.ContentHeight = 16;
            this.cboPipeInsulation.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPipeInsulation.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPipeInsulation.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPipeInsulation.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPipeInsulation.EditorHeight = 16;
            this.cboPipeInsulation.Enabled = false;
            this.cboPipeInsulation.ExtendRightColumn = true;
            this.cboPipeInsulation.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboPipeInsulation.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPipeInsulation.Images"))));
            this.cboPipeInsulation.ItemHeight = 15;
            this.cboPipeInsulation.Location = new System.Drawing.Point(82, 20);
            this.cboPipeInsulation.MatchEntryTimeout = ((long)(2000));
            this.cboPipeInsulation.MaxDropDownItems = ((short)(5));
            this.cboPipeInsulation.MaxLength = 32767;
            this.cboPipeInsulation.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPipeInsulation.Name = "cboPipeInsulation";
            this.cboPipeInsulation.ReadOnly = true;
            this.cboPipeInsulation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPipeInsulation.Size = new System.Drawing.Size(185, 22);
            this.cboPipeInsulation.TabIndex = 470;
            this.cboPipeInsulation.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboPipeInsulation.PropBag = resources.GetString("cboPipeInsulation.PropBag");
            // 
            // cboPipeInSize
            // 
            this.cboPipeInSize.AddItemSeparator = ';';
            this.cboPipeInSize.Caption = "";
            this.cboPipeInSize.CaptionHeight = 17;
            this.cboPipeInSize.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPipeInSize.ColumnCaptionHeight = 17;
            this.cboPipeInSize.ColumnFooterHeight = 17;
            this.cboPipeInSize.ColumnHeaders = false;
            this.cboPipeInSize.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPipeInSize.ContentHeight = 16;
            this.cboPipeInSize.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPipeInSize.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPipeInSize.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPipeInSize.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPipeInSize.EditorHeight = 16;
            this.cboPipeInSize.Enabled = false;
            this.cboPipeInSize.ExtendRightColumn = true;
            this.cboPipeInSize.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboPipeInSize.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPipeInSize.Images"))));
            this.cboPipeInSize.ItemHeight = 15;
            this.cboPipeInSize.Location = new System.Drawing.Point(82, 70);
            this.cboPipeInSize.MatchEntryTimeout = ((long)(2000));
            this.cboPipeInSize.MaxDropDownItems = ((short)(5));
            this.cboPipeInSize.MaxLength = 32767;
            this.cboPipeInSize.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPipeInSize.Name = "cboPipeInSize";
            this.cboPipeInSize.ReadOnly = true;
            this.cboPipeInSize.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPipeInSize.Size = new System.Drawing.Size(86, 22);
            this.cboPipeInSize.TabIndex = 460;
            this.cboPipeInSize.Tag = "Pipe In Size";
            this.cboPipeInSize.VisualStyle = C1.Win.C1List.VisualStyle.Office2013;
            this.cboPipeInSize.PropBag = resources.GetString("cboPipeInSize.PropBag");
            // 
            // txtPipeOutWall
            // 
            this.txtPipeOutWall.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPipeOutWall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPipeOutWall.Location = new System.Drawing.Point(329, 95);
            this.txtPipeOutWall.Name = "txtPipeOutWall";
            this.txtPipeOutWall.ReadOnly = true;
            this.txtPipeOutWall.Size = new System.Drawing.Size(65, 21);
            this.txtPipeOutWall.TabIndex = 469;
            // 
            // txtPipeInWall
            // 
            this.txtPipeInWall.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPipeInWall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPipeInWall.Location = new System.Drawing.Point(329, 71);
            this.txtPipeInWall.Name = "txtPipeInWall";
            this.txtPipeInWall.ReadOnly = true;
            this.txtPipeInWall.Size = new System.Drawing.Size(65, 21);
            this.txtPipeInWall.TabIndex = 468;
            // 
            // txtPipeOutOD
            // 
            this.txtPipeOutOD.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPipeOutOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPipeOutOD.Location = new System.Drawing.Point(261, 95);
            this.txtPipeOutOD.Name = "txtPipeOutOD";
            this.txtPipeOutOD.ReadOnly = true;
            this.txtPipeOutOD.Size = new System.Drawing.Size(65, 21);
            this.txtPipeOutOD.TabIndex = 467;
            // 
            // txtPipeInOD
            // 
            this.txtPipeInOD.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPipeInOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPipeInOD.Location = new System.Drawing.Point(261, 71);
            this.txtPipeInOD.Name = "txtPipeInOD";
            this.txtPipeInOD.ReadOnly = true;
            this.txtPipeInOD.Size = new System.Drawing.Size(65, 21);
            this.txtPipeInOD.TabIndex = 466;
            // 
            // cboPipeOutSize
            // 
            this.cboPipeOutSize.AddItemSeparator = ';';
            this.cboPipeOutSize.Caption = "";
            this.cboPipeOutSize.CaptionHeight = 17;
            this.cboPipeOutSize.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPipeOutSize.ColumnCaptionHeight = 17;
            this.cboPipeOutSize.ColumnFooterHeight = 17;
            this.cboPipeOutSize.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPipeOutSize.ContentHeight = 16;
            this.cboPipeOutSize.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPipeOutSize.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPipeOutSize.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPipeOutSize.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPipeOutSize.EditorHeight = 16;
            this.cboPipeOutSize.Enabled = false;
            this.cboPipeOutSize.ExtendRightColumn = true;
            this.cboPipeOutSize.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboPipeOutSize.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPipeOutSize.Images"))));
            this.cboPipeOutSize.ItemHeight = 15;
            this.cboPipeOutSize.Location = new System.Drawing.Point(82, 94);
            this.cboPipeOutSize.MatchEntryTimeout = ((long)(2000));
            this.cboPipeOutSize.MaxDropDownItems = ((short)(5));
            this.cboPipeOutSize.MaxLength = 32767;
            this.cboPipeOutSize.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPipeOutSize.Name = "cboPipeOutSize";
            this.cboPipeOutSize.ReadOnly = true;
            this.cboPipeOutSize.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPipeOutSize.Size = new System.Drawing.Size(86, 22);
            this.cboPipeOutSize.TabIndex = 465;
            this.cboPipeOutSize.Tag = "Pipe Out Size";
            this.cboPipeOutSize.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboPipeOutSize.PropBag = resources.GetString("cboPipeOutSize.PropBag");
            // 
            // cboPipeOutSch
            // 
            this.cboPipeOutSch.AddItemSeparator = ';';
            this.cboPipeOutSch.Caption = "";
            this.cboPipeOutSch.CaptionHeight = 17;
            this.cboPipeOutSch.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboPipeOutSch.CellTipsDelay = 100;
            this.cboPipeOutSch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPipeOutSch.ColumnCaptionHeight = 17;
            this.cboPipeOutSch.ColumnFooterHeight = 17;
            this.cboPipeOutSch.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPipeOutSch.ContentHeight = 16;
            this.cboPipeOutSch.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPipeOutSch.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPipeOutSch.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPipeOutSch.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPipeOutSch.EditorHeight = 16;
            this.cboPipeOutSch.Enabled = false;
            this.cboPipeOutSch.ExtendRightColumn = true;
            this.cboPipeOutSch.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboPipeOutSch.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPipeOutSch.Images"))));
            this.cboPipeOutSch.ItemHeight = 15;
            this.cboPipeOutSch.Location = new System.Drawing.Point(171, 94);
            this.cboPipeOutSch.MatchEntryTimeout = ((long)(2000));
            this.cboPipeOutSch.MaxDropDownItems = ((short)(5));
            this.cboPipeOutSch.MaxLength = 32767;
            this.cboPipeOutSch.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPipeOutSch.Name = "cboPipeOutSch";
            this.cboPipeOutSch.ReadOnly = true;
            this.cboPipeOutSch.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPipeOutSch.Size = new System.Drawing.Size(84, 22);
            this.cboPipeOutSch.TabIndex = 464;
            this.cboPipeOutSch.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboPipeOutSch.PropBag = resources.GetString("cboPipeOutSch.PropBag");
            // 
            // cboPipeInSch
            // 
            this.cboPipeInSch.AddItemSeparator = ';';
            this.cboPipeInSch.Caption = "";
            this.cboPipeInSch.CaptionHeight = 17;
            this.cboPipeInSch.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboPipeInSch.CellTipsDelay = 100;
            this.cboPipeInSch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPipeInSch.ColumnCaptionHeight = 17;
            this.cboPipeInSch.ColumnFooterHeight = 17;
            this.cboPipeInSch.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPipeInSch.ContentHeight = 16;
            this.cboPipeInSch.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPipeInSch.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPipeInSch.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPipeInSch.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPipeInSch.EditorHeight = 16;
            this.cboPipeInSch.Enabled = false;
            this.cboPipeInSch.ExtendRightColumn = true;
            this.cboPipeInSch.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboPipeInSch.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPipeInSch.Images"))));
            this.cboPipeInSch.ItemHeight = 15;
            this.cboPipeInSch.Location = new System.Drawing.Point(171, 70);
            this.cboPipeInSch.MatchEntryTimeout = ((long)(2000));
            this.cboPipeInSch.MaxDropDownItems = ((short)(5));
            this.cboPipeInSch.MaxLength = 32767;
            this.cboPipeInSch.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPipeInSch.Name = "cboPipeInSch";
            this.cboPipeInSch.ReadOnly = true;
            this.cboPipeInSch.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPipeInSch.Size = new System.Drawing.Size(84, 22);
            this.cboPipeInSch.TabIndex = 463;
            this.cboPipeInSch.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboPipeInSch.PropBag = resources.GetString("cboPipeInSch.PropBag");
            // 
            // lblPipeInsulation
            // 
            this.lblPipeInsulation.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPipeInsulation.Location = new System.Drawing.Point(1, 22);
            this.lblPipeInsulation.Name = "lblPipeInsulation";
            this.lblPipeInsulation.Size = new System.Drawing.Size(70, 13);
            this.lblPipeInsulation.TabIndex = 459;
            this.lblPipeInsulation.Text = "Insulation";
            // 
            // lblPipeUOM
            // 
            this.lblPipeUOM.AutoSize = true;
            this.lblPipeUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblPipeUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPipeUOM.ForeColor = System.Drawing.Color.Black;
            this.lblPipeUOM.Location = new System.Drawing.Point(115, 54);
            this.lblPipeUOM.Name = "lblPipeUOM";
            this.lblPipeUOM.Size = new System.Drawing.Size(40, 13);
            this.lblPipeUOM.TabIndex = 447;
            this.lblPipeUOM.Text = "(NPS)";
            this.lblPipeUOM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPipeIn
            // 
            this.lblPipeIn.AutoSize = true;
            this.lblPipeIn.BackColor = System.Drawing.Color.Transparent;
            this.lblPipeIn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPipeIn.ForeColor = System.Drawing.Color.Black;
            this.lblPipeIn.Location = new System.Drawing.Point(1, 73);
            this.lblPipeIn.Name = "lblPipeIn";
            this.lblPipeIn.Size = new System.Drawing.Size(19, 13);
            this.lblPipeIn.TabIndex = 442;
            this.lblPipeIn.Text = "In";
            // 
            // lblPipeOD
            // 
            this.lblPipeOD.AutoSize = true;
            this.lblPipeOD.BackColor = System.Drawing.Color.Transparent;
            this.lblPipeOD.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPipeOD.ForeColor = System.Drawing.Color.Black;
            this.lblPipeOD.Location = new System.Drawing.Point(261, 55);
            this.lblPipeOD.Name = "lblPipeOD";
            this.lblPipeOD.Size = new System.Drawing.Size(33, 13);
            this.lblPipeOD.TabIndex = 443;
            this.lblPipeOD.Text = "O.D.";
            // 
            // lblPipeWallthickness
            // 
            this.lblPipeWallthickness.AutoSize = true;
            this.lblPipeWallthickness.BackColor = System.Drawing.Color.Transparent;
            this.lblPipeWallthickness.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPipeWallthickness.ForeColor = System.Drawing.Color.Black;
            this.lblPipeWallthickness.Location = new System.Drawing.Point(327, 55);
            this.lblPipeWallthickness.Name = "lblPipeWallthickness";
            this.lblPipeWallthickness.Size = new System.Drawing.Size(66, 13);
            this.lblPipeWallthickness.TabIndex = 444;
            this.lblPipeWallthickness.Text = "Wall Thck.";
            // 
            // lblPipeOut
            // 
            this.lblPipeOut.BackColor = System.Drawing.Color.Transparent;
            this.lblPipeOut.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPipeOut.ForeColor = System.Drawing.Color.Black;
            this.lblPipeOut.Location = new System.Drawing.Point(0, 97);
            this.lblPipeOut.Name = "lblPipeOut";
            this.lblPipeOut.Size = new System.Drawing.Size(27, 13);
            this.lblPipeOut.TabIndex = 445;
            this.lblPipeOut.Text = "Out";
            // 
            // lblPipeSch
            // 
            this.lblPipeSch.AutoSize = true;
            this.lblPipeSch.BackColor = System.Drawing.Color.Transparent;
            this.lblPipeSch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPipeSch.ForeColor = System.Drawing.Color.Black;
            this.lblPipeSch.Location = new System.Drawing.Point(172, 54);
            this.lblPipeSch.Name = "lblPipeSch";
            this.lblPipeSch.Size = new System.Drawing.Size(28, 13);
            this.lblPipeSch.TabIndex = 446;
            this.lblPipeSch.Text = "Sch";
            // 
            // lblSize
            // 
            this.lblSize.BackColor = System.Drawing.Color.Transparent;
            this.lblSize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSize.ForeColor = System.Drawing.Color.Black;
            this.lblSize.Location = new System.Drawing.Point(82, 54);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(32, 13);
            this.lblSize.TabIndex = 98;
            this.lblSize.Text = "Size";
            // 
            // lblFluidType
            // 
            this.lblFluidType.AutoSize = true;
            this.lblFluidType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluidType.ForeColor = System.Drawing.Color.Black;
            this.lblFluidType.Location = new System.Drawing.Point(1, 33);
            this.lblFluidType.Name = "lblFluidType";
            this.lblFluidType.Size = new System.Drawing.Size(65, 13);
            this.lblFluidType.TabIndex = 453;
            this.lblFluidType.Text = "Fluid Type";
            // 
            // lblSizeUOM
            // 
            this.lblSizeUOM.AutoSize = true;
            this.lblSizeUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSizeUOM.Location = new System.Drawing.Point(1, 8);
            this.lblSizeUOM.Name = "lblSizeUOM";
            this.lblSizeUOM.Size = new System.Drawing.Size(33, 13);
            this.lblSizeUOM.TabIndex = 454;
            this.lblSizeUOM.Text = "UOM";
            // 
            // grpValve
            // 
            this.grpValve.Controls.Add(this.cboService);
            this.grpValve.Controls.Add(this.label1);
            this.grpValve.Controls.Add(this.groupBox1);
            this.grpValve.Controls.Add(this.txtMaxTemperature);
            this.grpValve.Controls.Add(this.lblShutOff);
            this.grpValve.Controls.Add(this.lblDesign);
            this.grpValve.Controls.Add(this.txtShuttOffTemp);
            this.grpValve.Controls.Add(this.txtShuttOffPress);
            this.grpValve.Controls.Add(this.lblAllowSPLUOM);
            this.grpValve.Controls.Add(this.grpValveLine1);
            this.grpValve.Controls.Add(this.txtAllowableSPL);
            this.grpValve.Controls.Add(this.lblMinTempUOM);
            this.grpValve.Controls.Add(this.txtMaxDesignPressure);
            this.grpValve.Controls.Add(this.lblPressure);
            this.grpValve.Controls.Add(this.lblMaxTemp);
            this.grpValve.Controls.Add(this.lblAllowableSPL);
            this.grpValve.Controls.Add(this.lblMaxTempUOM);
            this.grpValve.Controls.Add(this.lblPressureUOM);
            this.grpValve.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValve.Location = new System.Drawing.Point(219, -2);
            this.grpValve.Name = "grpValve";
            this.grpValve.Size = new System.Drawing.Size(230, 147);
            this.grpValve.TabIndex = 21;
            this.grpValve.TabStop = false;
            this.grpValve.Text = "Valve Conditions";
            this.grpValve.Enter += new System.EventHandler(this.grpValve_Enter);
            // 
            // cboService
            // 
            this.cboService.AddItemSeparator = ';';
            this.cboService.Caption = "";
            this.cboService.CaptionHeight = 17;
            this.cboService.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboService.CellTipsDelay = 10;
            this.cboService.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboService.ColumnCaptionHeight = 17;
            this.cboService.ColumnFooterHeight = 17;
            this.cboService.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboService.ContentHeight = 16;
            this.cboService.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboService.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboService.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboService.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboService.EditorHeight = 16;
            this.cboService.Enabled = false;
            this.cboService.ExtendRightColumn = true;
            this.cboService.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboService.Images.Add(((System.Drawing.Image)(resources.GetObject("cboService.Images"))));
            this.cboService.ItemHeight = 15;
            this.cboService.Location = new System.Drawing.Point(55, 117);
            this.cboService.MatchEntryTimeout = ((long)(2000));
            this.cboService.MaxDropDownItems = ((short)(5));
            this.cboService.MaxLength = 32767;
            this.cboService.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboService.Name = "cboService";
            this.cboService.ReadOnly = true;
            this.cboService.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboService.Size = new System.Drawing.Size(169, 22);
            this.cboService.TabIndex = 477;
            this.cboService.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboService.PropBag = resources.GetString("cboService.PropBag");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 20);
            this.label1.TabIndex = 478;
            this.label1.Text = "Service";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(1, 109);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(233, 4);
            this.groupBox1.TabIndex = 476;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox3";
            // 
            // txtMaxTemperature
            // 
            this.txtMaxTemperature.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMaxTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxTemperature.Location = new System.Drawing.Point(109, 55);
            this.txtMaxTemperature.Name = "txtMaxTemperature";
            this.txtMaxTemperature.ReadOnly = true;
            this.txtMaxTemperature.Size = new System.Drawing.Size(61, 21);
            this.txtMaxTemperature.TabIndex = 79;
            this.txtMaxTemperature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // lblShutOff
            // 
            this.lblShutOff.AutoSize = true;
            this.lblShutOff.BackColor = System.Drawing.Color.Transparent;
            this.lblShutOff.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShutOff.ForeColor = System.Drawing.Color.Black;
            this.lblShutOff.Location = new System.Drawing.Point(49, 18);
            this.lblShutOff.Name = "lblShutOff";
            this.lblShutOff.Size = new System.Drawing.Size(50, 13);
            this.lblShutOff.TabIndex = 475;
            this.lblShutOff.Text = "ShutOff";
            // 
            // lblDesign
            // 
            this.lblDesign.AutoSize = true;
            this.lblDesign.BackColor = System.Drawing.Color.Transparent;
            this.lblDesign.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesign.ForeColor = System.Drawing.Color.Black;
            this.lblDesign.Location = new System.Drawing.Point(118, 18);
            this.lblDesign.Name = "lblDesign";
            this.lblDesign.Size = new System.Drawing.Size(46, 13);
            this.lblDesign.TabIndex = 474;
            this.lblDesign.Text = "Design";
            // 
            // txtShuttOffTemp
            // 
            this.txtShuttOffTemp.BackColor = System.Drawing.Color.Gainsboro;
            this.txtShuttOffTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShuttOffTemp.Location = new System.Drawing.Point(44, 55);
            this.txtShuttOffTemp.Name = "txtShuttOffTemp";
            this.txtShuttOffTemp.ReadOnly = true;
            this.txtShuttOffTemp.Size = new System.Drawing.Size(61, 21);
            this.txtShuttOffTemp.TabIndex = 77;
            this.txtShuttOffTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtShuttOffPress
            // 
            this.txtShuttOffPress.BackColor = System.Drawing.Color.Gainsboro;
            this.txtShuttOffPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShuttOffPress.Location = new System.Drawing.Point(44, 32);
            this.txtShuttOffPress.Name = "txtShuttOffPress";
            this.txtShuttOffPress.ReadOnly = true;
            this.txtShuttOffPress.Size = new System.Drawing.Size(61, 21);
            this.txtShuttOffPress.TabIndex = 76;
            this.txtShuttOffPress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // lblAllowSPLUOM
            // 
            this.lblAllowSPLUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowSPLUOM.Location = new System.Drawing.Point(124, 88);
            this.lblAllowSPLUOM.Name = "lblAllowSPLUOM";
            this.lblAllowSPLUOM.Size = new System.Drawing.Size(40, 13);
            this.lblAllowSPLUOM.TabIndex = 471;
            this.lblAllowSPLUOM.Text = "dBA";
            // 
            // grpValveLine1
            // 
            this.grpValveLine1.Location = new System.Drawing.Point(1, 78);
            this.grpValveLine1.Name = "grpValveLine1";
            this.grpValveLine1.Size = new System.Drawing.Size(233, 4);
            this.grpValveLine1.TabIndex = 398;
            this.grpValveLine1.TabStop = false;
            this.grpValveLine1.Text = "groupBox3";
            // 
            // txtAllowableSPL
            // 
            this.txtAllowableSPL.AcceptsTab = true;
            this.txtAllowableSPL.BackColor = System.Drawing.Color.Gainsboro;
            this.txtAllowableSPL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAllowableSPL.Location = new System.Drawing.Point(84, 86);
            this.txtAllowableSPL.Name = "txtAllowableSPL";
            this.txtAllowableSPL.ReadOnly = true;
            this.txtAllowableSPL.Size = new System.Drawing.Size(40, 21);
            this.txtAllowableSPL.TabIndex = 80;
            this.txtAllowableSPL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // lblMinTempUOM
            // 
            this.lblMinTempUOM.AutoSize = true;
            this.lblMinTempUOM.Location = new System.Drawing.Point(123, 111);
            this.lblMinTempUOM.Name = "lblMinTempUOM";
            this.lblMinTempUOM.Size = new System.Drawing.Size(0, 13);
            this.lblMinTempUOM.TabIndex = 395;
            // 
            // txtMaxDesignPressure
            // 
            this.txtMaxDesignPressure.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMaxDesignPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxDesignPressure.Location = new System.Drawing.Point(109, 32);
            this.txtMaxDesignPressure.Name = "txtMaxDesignPressure";
            this.txtMaxDesignPressure.ReadOnly = true;
            this.txtMaxDesignPressure.Size = new System.Drawing.Size(61, 21);
            this.txtMaxDesignPressure.TabIndex = 78;
            this.txtMaxDesignPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // lblPressure
            // 
            this.lblPressure.AutoSize = true;
            this.lblPressure.BackColor = System.Drawing.Color.Transparent;
            this.lblPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressure.ForeColor = System.Drawing.Color.Black;
            this.lblPressure.Location = new System.Drawing.Point(4, 36);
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
            this.lblMaxTemp.Location = new System.Drawing.Point(4, 57);
            this.lblMaxTemp.Name = "lblMaxTemp";
            this.lblMaxTemp.Size = new System.Drawing.Size(43, 13);
            this.lblMaxTemp.TabIndex = 82;
            this.lblMaxTemp.Text = "Temp.";
            // 
            // lblAllowableSPL
            // 
            this.lblAllowableSPL.AutoSize = true;
            this.lblAllowableSPL.BackColor = System.Drawing.Color.Transparent;
            this.lblAllowableSPL.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowableSPL.Location = new System.Drawing.Point(4, 89);
            this.lblAllowableSPL.Name = "lblAllowableSPL";
            this.lblAllowableSPL.Size = new System.Drawing.Size(66, 13);
            this.lblAllowableSPL.TabIndex = 1;
            this.lblAllowableSPL.Text = "Allow. SPL";
            // 
            // lblMaxTempUOM
            // 
            this.lblMaxTempUOM.AutoSize = true;
            this.lblMaxTempUOM.Location = new System.Drawing.Point(173, 60);
            this.lblMaxTempUOM.Name = "lblMaxTempUOM";
            this.lblMaxTempUOM.Size = new System.Drawing.Size(39, 13);
            this.lblMaxTempUOM.TabIndex = 396;
            this.lblMaxTempUOM.Text = "Temp";
            this.lblMaxTempUOM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPressureUOM
            // 
            this.lblPressureUOM.AutoSize = true;
            this.lblPressureUOM.Location = new System.Drawing.Point(173, 37);
            this.lblPressureUOM.Name = "lblPressureUOM";
            this.lblPressureUOM.Size = new System.Drawing.Size(38, 13);
            this.lblPressureUOM.TabIndex = 397;
            this.lblPressureUOM.Text = "Press";
            // 
            // pnlServiceCondition
            // 
            this.pnlServiceCondition.BackColor = System.Drawing.Color.Transparent;
            this.pnlServiceCondition.Controls.Add(this.cmdCond5);
            this.pnlServiceCondition.Controls.Add(this.cmdCond4);
            this.pnlServiceCondition.Controls.Add(this.cmdMin);
            this.pnlServiceCondition.Controls.Add(this.cmdNormal);
            this.pnlServiceCondition.Controls.Add(this.ddcAttributes);
            this.pnlServiceCondition.Controls.Add(this.cmdMax);
            this.pnlServiceCondition.Controls.Add(this.lblKCompressFactor);
            this.pnlServiceCondition.Controls.Add(this.lblOutletPressSubscript);
            this.pnlServiceCondition.Controls.Add(this.lblPressureDrop);
            this.pnlServiceCondition.Controls.Add(this.lblOutletPressure);
            this.pnlServiceCondition.Controls.Add(this.lblGasProperties);
            this.pnlServiceCondition.Controls.Add(this.lblGasDensity);
            this.pnlServiceCondition.Controls.Add(this.lblViscosityUOM);
            this.pnlServiceCondition.Controls.Add(this.lblServiceCond);
            this.pnlServiceCondition.Controls.Add(this.lblGasPropertiesUOM);
            this.pnlServiceCondition.Controls.Add(this.lblTempUnit);
            this.pnlServiceCondition.Controls.Add(this.lblInletPressureUnit);
            this.pnlServiceCondition.Controls.Add(this.lblFlowRateUnit);
            this.pnlServiceCondition.Controls.Add(this.lblTotalFlowRateUOM);
            this.pnlServiceCondition.Controls.Add(this.lblvapourPressureunit);
            this.pnlServiceCondition.Controls.Add(this.lblCriticalPressureUnit);
            this.pnlServiceCondition.Controls.Add(this.lblDiffPressureUOM);
            this.pnlServiceCondition.Controls.Add(this.lblOutletPressUOM);
            this.pnlServiceCondition.Controls.Add(this.txtInletPressure1);
            this.pnlServiceCondition.Controls.Add(this.txtFlowrate2);
            this.pnlServiceCondition.Controls.Add(this.txtInletPressure2);
            this.pnlServiceCondition.Controls.Add(this.txtFlowrate1);
            this.pnlServiceCondition.Controls.Add(this.txtTotalFlowrate1);
            this.pnlServiceCondition.Controls.Add(this.lblCriticalPressureSubscript);
            this.pnlServiceCondition.Controls.Add(this.lblVapourPressure);
            this.pnlServiceCondition.Controls.Add(this.lblBackPress5);
            this.pnlServiceCondition.Controls.Add(this.lblBackPress4);
            this.pnlServiceCondition.Controls.Add(this.lblBackPress3);
            this.pnlServiceCondition.Controls.Add(this.lblBackPress2);
            this.pnlServiceCondition.Controls.Add(this.lblBackPress1);
            this.pnlServiceCondition.Controls.Add(this.lblSpeHeatRatio);
            this.pnlServiceCondition.Controls.Add(this.lblCustSpG5);
            this.pnlServiceCondition.Controls.Add(this.lblCustSpG4);
            this.pnlServiceCondition.Controls.Add(this.lblCustSpG3);
            this.pnlServiceCondition.Controls.Add(this.lblCustSpG2);
            this.pnlServiceCondition.Controls.Add(this.lblCustSpG1);
            this.pnlServiceCondition.Controls.Add(this.lblInletTempSubScript);
            this.pnlServiceCondition.Controls.Add(this.lblInletPressSubscript);
            this.pnlServiceCondition.Controls.Add(this.lblCustVisc5);
            this.pnlServiceCondition.Controls.Add(this.lblCustVPress5);
            this.pnlServiceCondition.Controls.Add(this.lblCustVisc4);
            this.pnlServiceCondition.Controls.Add(this.lblCustVPress4);
            this.pnlServiceCondition.Controls.Add(this.lblCustVisc3);
            this.pnlServiceCondition.Controls.Add(this.lblCustVPress3);
            this.pnlServiceCondition.Controls.Add(this.lblCustVisc2);
            this.pnlServiceCondition.Controls.Add(this.lblCustVPress2);
            this.pnlServiceCondition.Controls.Add(this.lblCustVisc1);
            this.pnlServiceCondition.Controls.Add(this.lblCustVPress1);
            this.pnlServiceCondition.Controls.Add(this.label32);
            this.pnlServiceCondition.Controls.Add(this.txtSpecificHeat5);
            this.pnlServiceCondition.Controls.Add(this.txtLiquidGF5);
            this.pnlServiceCondition.Controls.Add(this.txtViscosity5);
            this.pnlServiceCondition.Controls.Add(this.txtCriticalPressure5);
            this.pnlServiceCondition.Controls.Add(this.txtVapourPressure5);
            this.pnlServiceCondition.Controls.Add(this.txtPressureDrop5);
            this.pnlServiceCondition.Controls.Add(this.txtFlowrate5);
            this.pnlServiceCondition.Controls.Add(this.txtTotalFlowrate5);
            this.pnlServiceCondition.Controls.Add(this.lblGamma);
            this.pnlServiceCondition.Controls.Add(this.lblGFSubScript);
            this.pnlServiceCondition.Controls.Add(this.lblFlowRate);
            this.pnlServiceCondition.Controls.Add(this.lblInletPressure);
            this.pnlServiceCondition.Controls.Add(this.lblInletTemperature);
            this.pnlServiceCondition.Controls.Add(this.lblCriticalPressOrZ);
            this.pnlServiceCondition.Controls.Add(this.txtTemperature5);
            this.pnlServiceCondition.Controls.Add(this.lblSpecficGravity);
            this.pnlServiceCondition.Controls.Add(this.txtOutletPressure5);
            this.pnlServiceCondition.Controls.Add(this.txtInletPressure5);
            this.pnlServiceCondition.Controls.Add(this.txtSpecificHeat4);
            this.pnlServiceCondition.Controls.Add(this.lblTotalFlowRate);
            this.pnlServiceCondition.Controls.Add(this.txtSpecificHeat3);
            this.pnlServiceCondition.Controls.Add(this.txtSpecificHeat2);
            this.pnlServiceCondition.Controls.Add(this.txtTotalFlowrate2);
            this.pnlServiceCondition.Controls.Add(this.txtSpecificHeat1);
            this.pnlServiceCondition.Controls.Add(this.txtTotalFlowrate3);
            this.pnlServiceCondition.Controls.Add(this.txtLiquidGF4);
            this.pnlServiceCondition.Controls.Add(this.txtTotalFlowrate4);
            this.pnlServiceCondition.Controls.Add(this.txtLiquidGF3);
            this.pnlServiceCondition.Controls.Add(this.txtLiquidGF2);
            this.pnlServiceCondition.Controls.Add(this.txtLiquidGF1);
            this.pnlServiceCondition.Controls.Add(this.txtFlowrate3);
            this.pnlServiceCondition.Controls.Add(this.txtViscosity4);
            this.pnlServiceCondition.Controls.Add(this.txtFlowrate4);
            this.pnlServiceCondition.Controls.Add(this.txtViscosity3);
            this.pnlServiceCondition.Controls.Add(this.txtViscosity2);
            this.pnlServiceCondition.Controls.Add(this.txtViscosity1);
            this.pnlServiceCondition.Controls.Add(this.txtInletPressure3);
            this.pnlServiceCondition.Controls.Add(this.txtCriticalPressure4);
            this.pnlServiceCondition.Controls.Add(this.txtCriticalPressure3);
            this.pnlServiceCondition.Controls.Add(this.txtInletPressure4);
            this.pnlServiceCondition.Controls.Add(this.txtCriticalPressure2);
            this.pnlServiceCondition.Controls.Add(this.txtOutletPressure1);
            this.pnlServiceCondition.Controls.Add(this.txtCriticalPressure1);
            this.pnlServiceCondition.Controls.Add(this.txtOutletPressure2);
            this.pnlServiceCondition.Controls.Add(this.txtVapourPressure4);
            this.pnlServiceCondition.Controls.Add(this.txtOutletPressure3);
            this.pnlServiceCondition.Controls.Add(this.txtVapourPressure3);
            this.pnlServiceCondition.Controls.Add(this.txtOutletPressure4);
            this.pnlServiceCondition.Controls.Add(this.txtVapourPressure2);
            this.pnlServiceCondition.Controls.Add(this.txtPressureDrop1);
            this.pnlServiceCondition.Controls.Add(this.txtVapourPressure1);
            this.pnlServiceCondition.Controls.Add(this.txtPressureDrop2);
            this.pnlServiceCondition.Controls.Add(this.txtTemperature4);
            this.pnlServiceCondition.Controls.Add(this.txtPressureDrop3);
            this.pnlServiceCondition.Controls.Add(this.txtTemperature3);
            this.pnlServiceCondition.Controls.Add(this.txtPressureDrop4);
            this.pnlServiceCondition.Controls.Add(this.txtTemperature2);
            this.pnlServiceCondition.Controls.Add(this.txtTemperature1);
            this.pnlServiceCondition.Controls.Add(this.lblViscosity);
            this.pnlServiceCondition.Controls.Add(this.txtNormal);
            this.pnlServiceCondition.Controls.Add(this.txtMin);
            this.pnlServiceCondition.Controls.Add(this.txtOther);
            this.pnlServiceCondition.Controls.Add(this.txtShutOff);
            this.pnlServiceCondition.Controls.Add(this.txtMax);
            this.pnlServiceCondition.Controls.Add(this.lblFlowRateType);
            this.pnlServiceCondition.Location = new System.Drawing.Point(459, 31);
            this.pnlServiceCondition.Name = "pnlServiceCondition";
            this.pnlServiceCondition.Size = new System.Drawing.Size(570, 278);
            this.pnlServiceCondition.TabIndex = 121;
            // 
            // cmdCond5
            // 
            this.cmdCond5.Location = new System.Drawing.Point(417, 0);
            this.cmdCond5.Name = "cmdCond5";
            this.cmdCond5.Size = new System.Drawing.Size(66, 21);
            this.cmdCond5.TabIndex = 471;
            this.cmdCond5.Text = "Cond5";
            this.cmdCond5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCond5.UseVisualStyleBackColor = true;
            this.cmdCond5.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cmdCond5.Click += new System.EventHandler(this.cmdCond5_Click);
            // 
            // cmdCond4
            // 
            this.cmdCond4.Location = new System.Drawing.Point(349, 0);
            this.cmdCond4.Name = "cmdCond4";
            this.cmdCond4.Size = new System.Drawing.Size(66, 21);
            this.cmdCond4.TabIndex = 540;
            this.cmdCond4.Text = "Cond4";
            this.cmdCond4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCond4.UseVisualStyleBackColor = true;
            this.cmdCond4.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cmdCond4.Click += new System.EventHandler(this.cmdCond4_Click);
            // 
            // cmdMin
            // 
            this.cmdMin.Location = new System.Drawing.Point(280, 0);
            this.cmdMin.Name = "cmdMin";
            this.cmdMin.Size = new System.Drawing.Size(66, 21);
            this.cmdMin.TabIndex = 470;
            this.cmdMin.Text = "Min";
            this.cmdMin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdMin.UseVisualStyleBackColor = true;
            this.cmdMin.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cmdMin.Click += new System.EventHandler(this.cmdMin_Click);
            // 
            // cmdNormal
            // 
            this.cmdNormal.Location = new System.Drawing.Point(211, 0);
            this.cmdNormal.Name = "cmdNormal";
            this.cmdNormal.Size = new System.Drawing.Size(66, 21);
            this.cmdNormal.TabIndex = 539;
            this.cmdNormal.Text = "Norm.";
            this.cmdNormal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNormal.UseVisualStyleBackColor = true;
            this.cmdNormal.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cmdNormal.Click += new System.EventHandler(this.cmdNormal_Click);
            // 
            // ddcAttributes
            // 
            this.ddcAttributes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(187)))), ((int)(((byte)(198)))));
            this.ddcAttributes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddcAttributes.DropDownFormClassName = "SmartSelect.SelectCompAttributes";
            this.ddcAttributes.Location = new System.Drawing.Point(16, 247);
            this.ddcAttributes.Name = "ddcAttributes";
            this.ddcAttributes.Size = new System.Drawing.Size(224, 19);
            this.ddcAttributes.TabIndex = 465;
            this.ddcAttributes.Tag = null;
            this.ddcAttributes.TextDetached = true;
            this.ddcAttributes.Visible = false;
            this.ddcAttributes.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.ddcAttributes.DropDownClosed += new C1.Win.C1Input.DropDownClosedEventHandler(this.ddcAttributes_DropDownClosed);
            // 
            // cmdMax
            // 
            this.cmdMax.Location = new System.Drawing.Point(142, 0);
            this.cmdMax.Name = "cmdMax";
            this.cmdMax.Size = new System.Drawing.Size(66, 21);
            this.cmdMax.TabIndex = 469;
            this.cmdMax.Text = "Max";
            this.cmdMax.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdMax.UseVisualStyleBackColor = true;
            this.cmdMax.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cmdMax.Click += new System.EventHandler(this.cmdMax_Click);
            // 
            // lblKCompressFactor
            // 
            this.lblKCompressFactor.BackColor = System.Drawing.Color.Transparent;
            this.lblKCompressFactor.Font = new System.Drawing.Font("Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblKCompressFactor.ForeColor = System.Drawing.Color.Black;
            this.lblKCompressFactor.Location = new System.Drawing.Point(128, 223);
            this.lblKCompressFactor.Name = "lblKCompressFactor";
            this.lblKCompressFactor.Size = new System.Drawing.Size(10, 15);
            this.lblKCompressFactor.TabIndex = 385;
            this.lblKCompressFactor.Text = "g";
            this.lblKCompressFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKCompressFactor.Visible = false;
            // 
            // lblOutletPressSubscript
            // 
            this.lblOutletPressSubscript.AccessibleDescription = "c";
            this.lblOutletPressSubscript.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutletPressSubscript.Location = new System.Drawing.Point(128, 91);
            this.lblOutletPressSubscript.Name = "lblOutletPressSubscript";
            this.lblOutletPressSubscript.Size = new System.Drawing.Size(10, 12);
            this.lblOutletPressSubscript.TabIndex = 497;
            this.lblOutletPressSubscript.Text = "2";
            this.lblOutletPressSubscript.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPressureDrop
            // 
            this.lblPressureDrop.BackColor = System.Drawing.Color.Transparent;
            this.lblPressureDrop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureDrop.ForeColor = System.Drawing.Color.Black;
            this.lblPressureDrop.Location = new System.Drawing.Point(30, 104);
            this.lblPressureDrop.Name = "lblPressureDrop";
            this.lblPressureDrop.Size = new System.Drawing.Size(108, 13);
            this.lblPressureDrop.TabIndex = 538;
            this.lblPressureDrop.Text = "Diff. Pressure, ΔP";
            this.lblPressureDrop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOutletPressure
            // 
            this.lblOutletPressure.BackColor = System.Drawing.Color.Transparent;
            this.lblOutletPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutletPressure.ForeColor = System.Drawing.Color.Black;
            this.lblOutletPressure.Location = new System.Drawing.Point(0, 82);
            this.lblOutletPressure.Name = "lblOutletPressure";
            this.lblOutletPressure.Size = new System.Drawing.Size(132, 15);
            this.lblOutletPressure.TabIndex = 537;
            this.lblOutletPressure.Text = "Outlet Pressure, P";
            this.lblOutletPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGasProperties
            // 
            this.lblGasProperties.BackColor = System.Drawing.Color.Transparent;
            this.lblGasProperties.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGasProperties.ForeColor = System.Drawing.Color.Black;
            this.lblGasProperties.Location = new System.Drawing.Point(16, 164);
            this.lblGasProperties.Name = "lblGasProperties";
            this.lblGasProperties.Size = new System.Drawing.Size(122, 13);
            this.lblGasProperties.TabIndex = 536;
            this.lblGasProperties.Text = "Molecular Weight";
            this.lblGasProperties.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGasDensity
            // 
            this.lblGasDensity.AutoSize = true;
            this.lblGasDensity.BackColor = System.Drawing.Color.Transparent;
            this.lblGasDensity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGasDensity.ForeColor = System.Drawing.Color.Black;
            this.lblGasDensity.Location = new System.Drawing.Point(486, 184);
            this.lblGasDensity.Name = "lblGasDensity";
            this.lblGasDensity.Size = new System.Drawing.Size(42, 13);
            this.lblGasDensity.TabIndex = 534;
            this.lblGasDensity.Text = "lblGas";
            // 
            // lblViscosityUOM
            // 
            this.lblViscosityUOM.AutoSize = true;
            this.lblViscosityUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblViscosityUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViscosityUOM.ForeColor = System.Drawing.Color.Black;
            this.lblViscosityUOM.Location = new System.Drawing.Point(486, 184);
            this.lblViscosityUOM.Name = "lblViscosityUOM";
            this.lblViscosityUOM.Size = new System.Drawing.Size(69, 13);
            this.lblViscosityUOM.TabIndex = 533;
            this.lblViscosityUOM.Text = "lblViscUOM";
            // 
            // lblServiceCond
            // 
            this.lblServiceCond.BackColor = System.Drawing.Color.Transparent;
            this.lblServiceCond.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServiceCond.ForeColor = System.Drawing.Color.Black;
            this.lblServiceCond.Location = new System.Drawing.Point(0, 4);
            this.lblServiceCond.Name = "lblServiceCond";
            this.lblServiceCond.Size = new System.Drawing.Size(140, 13);
            this.lblServiceCond.TabIndex = 463;
            this.lblServiceCond.Text = "Service";
            this.lblServiceCond.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblServiceCond.Visible = false;
            // 
            // lblGasPropertiesUOM
            // 
            this.lblGasPropertiesUOM.AutoSize = true;
            this.lblGasPropertiesUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblGasPropertiesUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGasPropertiesUOM.ForeColor = System.Drawing.Color.Black;
            this.lblGasPropertiesUOM.Location = new System.Drawing.Point(486, 164);
            this.lblGasPropertiesUOM.Name = "lblGasPropertiesUOM";
            this.lblGasPropertiesUOM.Size = new System.Drawing.Size(68, 13);
            this.lblGasPropertiesUOM.TabIndex = 532;
            this.lblGasPropertiesUOM.Text = "lblGasUOM";
            // 
            // lblTempUnit
            // 
            this.lblTempUnit.AutoSize = true;
            this.lblTempUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblTempUnit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempUnit.ForeColor = System.Drawing.Color.Black;
            this.lblTempUnit.Location = new System.Drawing.Point(486, 124);
            this.lblTempUnit.Name = "lblTempUnit";
            this.lblTempUnit.Size = new System.Drawing.Size(38, 13);
            this.lblTempUnit.TabIndex = 531;
            this.lblTempUnit.Text = "deg F";
            // 
            // lblInletPressureUnit
            // 
            this.lblInletPressureUnit.AutoSize = true;
            this.lblInletPressureUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblInletPressureUnit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletPressureUnit.ForeColor = System.Drawing.Color.Black;
            this.lblInletPressureUnit.Location = new System.Drawing.Point(486, 64);
            this.lblInletPressureUnit.Name = "lblInletPressureUnit";
            this.lblInletPressureUnit.Size = new System.Drawing.Size(34, 13);
            this.lblInletPressureUnit.TabIndex = 530;
            this.lblInletPressureUnit.Text = "psi a";
            // 
            // lblFlowRateUnit
            // 
            this.lblFlowRateUnit.AutoSize = true;
            this.lblFlowRateUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblFlowRateUnit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowRateUnit.ForeColor = System.Drawing.Color.Black;
            this.lblFlowRateUnit.Location = new System.Drawing.Point(486, 44);
            this.lblFlowRateUnit.Name = "lblFlowRateUnit";
            this.lblFlowRateUnit.Size = new System.Drawing.Size(60, 13);
            this.lblFlowRateUnit.TabIndex = 529;
            this.lblFlowRateUnit.Text = "lblFRUOM";
            // 
            // lblTotalFlowRateUOM
            // 
            this.lblTotalFlowRateUOM.AutoSize = true;
            this.lblTotalFlowRateUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalFlowRateUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalFlowRateUOM.ForeColor = System.Drawing.Color.Black;
            this.lblTotalFlowRateUOM.Location = new System.Drawing.Point(486, 24);
            this.lblTotalFlowRateUOM.Name = "lblTotalFlowRateUOM";
            this.lblTotalFlowRateUOM.Size = new System.Drawing.Size(67, 13);
            this.lblTotalFlowRateUOM.TabIndex = 528;
            this.lblTotalFlowRateUOM.Text = "lblTFRUOM";
            // 
            // lblvapourPressureunit
            // 
            this.lblvapourPressureunit.AutoSize = true;
            this.lblvapourPressureunit.BackColor = System.Drawing.Color.Transparent;
            this.lblvapourPressureunit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblvapourPressureunit.ForeColor = System.Drawing.Color.Black;
            this.lblvapourPressureunit.Location = new System.Drawing.Point(486, 143);
            this.lblvapourPressureunit.Name = "lblvapourPressureunit";
            this.lblvapourPressureunit.Size = new System.Drawing.Size(34, 13);
            this.lblvapourPressureunit.TabIndex = 520;
            this.lblvapourPressureunit.Text = "psi a";
            // 
            // lblCriticalPressureUnit
            // 
            this.lblCriticalPressureUnit.AutoSize = true;
            this.lblCriticalPressureUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblCriticalPressureUnit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriticalPressureUnit.ForeColor = System.Drawing.Color.Black;
            this.lblCriticalPressureUnit.Location = new System.Drawing.Point(486, 163);
            this.lblCriticalPressureUnit.Name = "lblCriticalPressureUnit";
            this.lblCriticalPressureUnit.Size = new System.Drawing.Size(34, 13);
            this.lblCriticalPressureUnit.TabIndex = 519;
            this.lblCriticalPressureUnit.Text = "psi a";
            // 
            // lblDiffPressureUOM
            // 
            this.lblDiffPressureUOM.AutoSize = true;
            this.lblDiffPressureUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblDiffPressureUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiffPressureUOM.ForeColor = System.Drawing.Color.Black;
            this.lblDiffPressureUOM.Location = new System.Drawing.Point(486, 104);
            this.lblDiffPressureUOM.Name = "lblDiffPressureUOM";
            this.lblDiffPressureUOM.Size = new System.Drawing.Size(23, 13);
            this.lblDiffPressureUOM.TabIndex = 518;
            this.lblDiffPressureUOM.Text = "psi";
            // 
            // lblOutletPressUOM
            // 
            this.lblOutletPressUOM.AutoSize = true;
            this.lblOutletPressUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblOutletPressUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutletPressUOM.ForeColor = System.Drawing.Color.Black;
            this.lblOutletPressUOM.Location = new System.Drawing.Point(486, 84);
            this.lblOutletPressUOM.Name = "lblOutletPressUOM";
            this.lblOutletPressUOM.Size = new System.Drawing.Size(34, 13);
            this.lblOutletPressUOM.TabIndex = 517;
            this.lblOutletPressUOM.Text = "psi a";
            // 
            // txtInletPressure1
            // 
            this.txtInletPressure1.BackColor = System.Drawing.Color.White;
            this.txtInletPressure1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInletPressure1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInletPressure1.Location = new System.Drawing.Point(142, 60);
            this.txtInletPressure1.Name = "txtInletPressure1";
            this.txtInletPressure1.ReadOnly = true;
            this.txtInletPressure1.Size = new System.Drawing.Size(66, 21);
            this.txtInletPressure1.TabIndex = 23;
            this.txtInletPressure1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtFlowrate2
            // 
            this.txtFlowrate2.BackColor = System.Drawing.Color.White;
            this.txtFlowrate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFlowrate2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlowrate2.Location = new System.Drawing.Point(211, 40);
            this.txtFlowrate2.MaxLength = 13;
            this.txtFlowrate2.Name = "txtFlowrate2";
            this.txtFlowrate2.ReadOnly = true;
            this.txtFlowrate2.Size = new System.Drawing.Size(66, 21);
            this.txtFlowrate2.TabIndex = 33;
            this.txtFlowrate2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtInletPressure2
            // 
            this.txtInletPressure2.BackColor = System.Drawing.Color.White;
            this.txtInletPressure2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInletPressure2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInletPressure2.Location = new System.Drawing.Point(211, 60);
            this.txtInletPressure2.Name = "txtInletPressure2";
            this.txtInletPressure2.ReadOnly = true;
            this.txtInletPressure2.Size = new System.Drawing.Size(66, 21);
            this.txtInletPressure2.TabIndex = 34;
            this.txtInletPressure2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtFlowrate1
            // 
            this.txtFlowrate1.BackColor = System.Drawing.Color.White;
            this.txtFlowrate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFlowrate1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlowrate1.Location = new System.Drawing.Point(142, 40);
            this.txtFlowrate1.MaxLength = 13;
            this.txtFlowrate1.Name = "txtFlowrate1";
            this.txtFlowrate1.ReadOnly = true;
            this.txtFlowrate1.Size = new System.Drawing.Size(66, 21);
            this.txtFlowrate1.TabIndex = 22;
            this.txtFlowrate1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtTotalFlowrate1
            // 
            this.txtTotalFlowrate1.BackColor = System.Drawing.Color.White;
            this.txtTotalFlowrate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalFlowrate1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFlowrate1.Location = new System.Drawing.Point(142, 20);
            this.txtTotalFlowrate1.MaxLength = 13;
            this.txtTotalFlowrate1.Name = "txtTotalFlowrate1";
            this.txtTotalFlowrate1.ReadOnly = true;
            this.txtTotalFlowrate1.Size = new System.Drawing.Size(66, 21);
            this.txtTotalFlowrate1.TabIndex = 21;
            this.txtTotalFlowrate1.Visible = false;
            this.txtTotalFlowrate1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // lblCriticalPressureSubscript
            // 
            this.lblCriticalPressureSubscript.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriticalPressureSubscript.Location = new System.Drawing.Point(128, 148);
            this.lblCriticalPressureSubscript.Name = "lblCriticalPressureSubscript";
            this.lblCriticalPressureSubscript.Size = new System.Drawing.Size(10, 13);
            this.lblCriticalPressureSubscript.TabIndex = 471;
            this.lblCriticalPressureSubscript.Text = "v";
            this.lblCriticalPressureSubscript.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVapourPressure
            // 
            this.lblVapourPressure.BackColor = System.Drawing.Color.Transparent;
            this.lblVapourPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVapourPressure.ForeColor = System.Drawing.Color.Black;
            this.lblVapourPressure.Location = new System.Drawing.Point(19, 144);
            this.lblVapourPressure.Name = "lblVapourPressure";
            this.lblVapourPressure.Size = new System.Drawing.Size(110, 13);
            this.lblVapourPressure.TabIndex = 341;
            this.lblVapourPressure.Text = "Vapor Pressure, P";
            this.lblVapourPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBackPress5
            // 
            this.lblBackPress5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackPress5.Location = new System.Drawing.Point(468, 81);
            this.lblBackPress5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblBackPress5.Name = "lblBackPress5";
            this.lblBackPress5.Size = new System.Drawing.Size(14, 16);
            this.lblBackPress5.TabIndex = 509;
            this.lblBackPress5.Text = "*";
            this.lblBackPress5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBackPress5.Visible = false;
            // 
            // lblBackPress4
            // 
            this.lblBackPress4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackPress4.Location = new System.Drawing.Point(403, 81);
            this.lblBackPress4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblBackPress4.Name = "lblBackPress4";
            this.lblBackPress4.Size = new System.Drawing.Size(11, 16);
            this.lblBackPress4.TabIndex = 508;
            this.lblBackPress4.Text = "*";
            this.lblBackPress4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBackPress4.Visible = false;
            // 
            // lblBackPress3
            // 
            this.lblBackPress3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackPress3.Location = new System.Drawing.Point(334, 81);
            this.lblBackPress3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblBackPress3.Name = "lblBackPress3";
            this.lblBackPress3.Size = new System.Drawing.Size(11, 16);
            this.lblBackPress3.TabIndex = 507;
            this.lblBackPress3.Text = "*";
            this.lblBackPress3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBackPress3.Visible = false;
            // 
            // lblBackPress2
            // 
            this.lblBackPress2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackPress2.Location = new System.Drawing.Point(266, 81);
            this.lblBackPress2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblBackPress2.Name = "lblBackPress2";
            this.lblBackPress2.Size = new System.Drawing.Size(11, 16);
            this.lblBackPress2.TabIndex = 506;
            this.lblBackPress2.Text = "*";
            this.lblBackPress2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBackPress2.Visible = false;
            // 
            // lblBackPress1
            // 
            this.lblBackPress1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackPress1.Location = new System.Drawing.Point(195, 79);
            this.lblBackPress1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblBackPress1.Name = "lblBackPress1";
            this.lblBackPress1.Size = new System.Drawing.Size(11, 16);
            this.lblBackPress1.TabIndex = 505;
            this.lblBackPress1.Text = "*";
            this.lblBackPress1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBackPress1.Visible = false;
            // 
            // lblSpeHeatRatio
            // 
            this.lblSpeHeatRatio.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeHeatRatio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeHeatRatio.ForeColor = System.Drawing.Color.Black;
            this.lblSpeHeatRatio.Location = new System.Drawing.Point(14, 223);
            this.lblSpeHeatRatio.Name = "lblSpeHeatRatio";
            this.lblSpeHeatRatio.Size = new System.Drawing.Size(118, 14);
            this.lblSpeHeatRatio.TabIndex = 504;
            this.lblSpeHeatRatio.Text = "Specific Heat Ratio, ";
            this.lblSpeHeatRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSpeHeatRatio.Visible = false;
            // 
            // lblCustSpG5
            // 
            this.lblCustSpG5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustSpG5.Location = new System.Drawing.Point(467, 205);
            this.lblCustSpG5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustSpG5.Name = "lblCustSpG5";
            this.lblCustSpG5.Size = new System.Drawing.Size(14, 14);
            this.lblCustSpG5.TabIndex = 503;
            this.lblCustSpG5.Text = "*";
            this.lblCustSpG5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustSpG5.Visible = false;
            // 
            // lblCustSpG4
            // 
            this.lblCustSpG4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustSpG4.Location = new System.Drawing.Point(403, 203);
            this.lblCustSpG4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustSpG4.Name = "lblCustSpG4";
            this.lblCustSpG4.Size = new System.Drawing.Size(11, 14);
            this.lblCustSpG4.TabIndex = 502;
            this.lblCustSpG4.Text = "*";
            this.lblCustSpG4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustSpG4.Visible = false;
            // 
            // lblCustSpG3
            // 
            this.lblCustSpG3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustSpG3.Location = new System.Drawing.Point(334, 203);
            this.lblCustSpG3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustSpG3.Name = "lblCustSpG3";
            this.lblCustSpG3.Size = new System.Drawing.Size(11, 14);
            this.lblCustSpG3.TabIndex = 501;
            this.lblCustSpG3.Text = "*";
            this.lblCustSpG3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustSpG3.Visible = false;
            // 
            // lblCustSpG2
            // 
            this.lblCustSpG2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustSpG2.Location = new System.Drawing.Point(263, 203);
            this.lblCustSpG2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustSpG2.Name = "lblCustSpG2";
            this.lblCustSpG2.Size = new System.Drawing.Size(11, 14);
            this.lblCustSpG2.TabIndex = 500;
            this.lblCustSpG2.Text = "*";
            this.lblCustSpG2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustSpG2.Visible = false;
            // 
            // lblCustSpG1
            // 
            this.lblCustSpG1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustSpG1.Location = new System.Drawing.Point(195, 202);
            this.lblCustSpG1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustSpG1.Name = "lblCustSpG1";
            this.lblCustSpG1.Size = new System.Drawing.Size(11, 14);
            this.lblCustSpG1.TabIndex = 499;
            this.lblCustSpG1.Text = "*";
            this.lblCustSpG1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustSpG1.Visible = false;
            // 
            // lblInletTempSubScript
            // 
            this.lblInletTempSubScript.BackColor = System.Drawing.Color.Transparent;
            this.lblInletTempSubScript.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletTempSubScript.Location = new System.Drawing.Point(128, 129);
            this.lblInletTempSubScript.Name = "lblInletTempSubScript";
            this.lblInletTempSubScript.Size = new System.Drawing.Size(10, 12);
            this.lblInletTempSubScript.TabIndex = 496;
            this.lblInletTempSubScript.Text = "1";
            this.lblInletTempSubScript.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInletPressSubscript
            // 
            this.lblInletPressSubscript.BackColor = System.Drawing.Color.Transparent;
            this.lblInletPressSubscript.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletPressSubscript.Location = new System.Drawing.Point(128, 69);
            this.lblInletPressSubscript.Name = "lblInletPressSubscript";
            this.lblInletPressSubscript.Size = new System.Drawing.Size(10, 12);
            this.lblInletPressSubscript.TabIndex = 495;
            this.lblInletPressSubscript.Text = "1";
            this.lblInletPressSubscript.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCustVisc5
            // 
            this.lblCustVisc5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVisc5.Location = new System.Drawing.Point(467, 183);
            this.lblCustVisc5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVisc5.Name = "lblCustVisc5";
            this.lblCustVisc5.Size = new System.Drawing.Size(14, 14);
            this.lblCustVisc5.TabIndex = 492;
            this.lblCustVisc5.Text = "*";
            this.lblCustVisc5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVisc5.Visible = false;
            // 
            // lblCustVPress5
            // 
            this.lblCustVPress5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVPress5.Location = new System.Drawing.Point(468, 143);
            this.lblCustVPress5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVPress5.Name = "lblCustVPress5";
            this.lblCustVPress5.Size = new System.Drawing.Size(14, 14);
            this.lblCustVPress5.TabIndex = 491;
            this.lblCustVPress5.Text = "*";
            this.lblCustVPress5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVPress5.Visible = false;
            // 
            // lblCustVisc4
            // 
            this.lblCustVisc4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVisc4.Location = new System.Drawing.Point(403, 184);
            this.lblCustVisc4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVisc4.Name = "lblCustVisc4";
            this.lblCustVisc4.Size = new System.Drawing.Size(11, 14);
            this.lblCustVisc4.TabIndex = 489;
            this.lblCustVisc4.Text = "*";
            this.lblCustVisc4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVisc4.Visible = false;
            // 
            // lblCustVPress4
            // 
            this.lblCustVPress4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVPress4.Location = new System.Drawing.Point(403, 144);
            this.lblCustVPress4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVPress4.Name = "lblCustVPress4";
            this.lblCustVPress4.Size = new System.Drawing.Size(11, 14);
            this.lblCustVPress4.TabIndex = 488;
            this.lblCustVPress4.Text = "*";
            this.lblCustVPress4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVPress4.Visible = false;
            // 
            // lblCustVisc3
            // 
            this.lblCustVisc3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVisc3.Location = new System.Drawing.Point(334, 184);
            this.lblCustVisc3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVisc3.Name = "lblCustVisc3";
            this.lblCustVisc3.Size = new System.Drawing.Size(11, 14);
            this.lblCustVisc3.TabIndex = 486;
            this.lblCustVisc3.Text = "*";
            this.lblCustVisc3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVisc3.Visible = false;
            // 
            // lblCustVPress3
            // 
            this.lblCustVPress3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVPress3.Location = new System.Drawing.Point(334, 144);
            this.lblCustVPress3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVPress3.Name = "lblCustVPress3";
            this.lblCustVPress3.Size = new System.Drawing.Size(11, 14);
            this.lblCustVPress3.TabIndex = 485;
            this.lblCustVPress3.Text = "*";
            this.lblCustVPress3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVPress3.Visible = false;
            // 
            // lblCustVisc2
            // 
            this.lblCustVisc2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVisc2.Location = new System.Drawing.Point(264, 182);
            this.lblCustVisc2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVisc2.Name = "lblCustVisc2";
            this.lblCustVisc2.Size = new System.Drawing.Size(11, 14);
            this.lblCustVisc2.TabIndex = 483;
            this.lblCustVisc2.Text = "*";
            this.lblCustVisc2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVisc2.Visible = false;
            // 
            // lblCustVPress2
            // 
            this.lblCustVPress2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVPress2.Location = new System.Drawing.Point(264, 143);
            this.lblCustVPress2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVPress2.Name = "lblCustVPress2";
            this.lblCustVPress2.Size = new System.Drawing.Size(11, 14);
            this.lblCustVPress2.TabIndex = 482;
            this.lblCustVPress2.Text = "*";
            this.lblCustVPress2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVPress2.Visible = false;
            // 
            // lblCustVisc1
            // 
            this.lblCustVisc1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVisc1.Location = new System.Drawing.Point(195, 182);
            this.lblCustVisc1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVisc1.Name = "lblCustVisc1";
            this.lblCustVisc1.Size = new System.Drawing.Size(11, 14);
            this.lblCustVisc1.TabIndex = 480;
            this.lblCustVisc1.Text = "*";
            this.lblCustVisc1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVisc1.Visible = false;
            // 
            // lblCustVPress1
            // 
            this.lblCustVPress1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVPress1.Location = new System.Drawing.Point(195, 142);
            this.lblCustVPress1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVPress1.Name = "lblCustVPress1";
            this.lblCustVPress1.Size = new System.Drawing.Size(11, 14);
            this.lblCustVPress1.TabIndex = 479;
            this.lblCustVPress1.Text = "*";
            this.lblCustVPress1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVPress1.Visible = false;
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(128, 168);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(10, 13);
            this.label32.TabIndex = 472;
            this.label32.Text = "c";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSpecificHeat5
            // 
            this.txtSpecificHeat5.BackColor = System.Drawing.Color.White;
            this.txtSpecificHeat5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecificHeat5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecificHeat5.Location = new System.Drawing.Point(417, 220);
            this.txtSpecificHeat5.Name = "txtSpecificHeat5";
            this.txtSpecificHeat5.ReadOnly = true;
            this.txtSpecificHeat5.Size = new System.Drawing.Size(66, 21);
            this.txtSpecificHeat5.TabIndex = 75;
            this.txtSpecificHeat5.Visible = false;
            this.txtSpecificHeat5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtLiquidGF5
            // 
            this.txtLiquidGF5.BackColor = System.Drawing.Color.White;
            this.txtLiquidGF5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiquidGF5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiquidGF5.Location = new System.Drawing.Point(417, 200);
            this.txtLiquidGF5.Name = "txtLiquidGF5";
            this.txtLiquidGF5.ReadOnly = true;
            this.txtLiquidGF5.Size = new System.Drawing.Size(66, 21);
            this.txtLiquidGF5.TabIndex = 74;
            this.txtLiquidGF5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtViscosity5
            // 
            this.txtViscosity5.BackColor = System.Drawing.Color.White;
            this.txtViscosity5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtViscosity5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViscosity5.Location = new System.Drawing.Point(417, 180);
            this.txtViscosity5.Name = "txtViscosity5";
            this.txtViscosity5.ReadOnly = true;
            this.txtViscosity5.Size = new System.Drawing.Size(66, 21);
            this.txtViscosity5.TabIndex = 73;
            this.txtViscosity5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtCriticalPressure5
            // 
            this.txtCriticalPressure5.BackColor = System.Drawing.Color.White;
            this.txtCriticalPressure5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCriticalPressure5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriticalPressure5.Location = new System.Drawing.Point(417, 160);
            this.txtCriticalPressure5.Name = "txtCriticalPressure5";
            this.txtCriticalPressure5.ReadOnly = true;
            this.txtCriticalPressure5.Size = new System.Drawing.Size(66, 21);
            this.txtCriticalPressure5.TabIndex = 72;
            this.txtCriticalPressure5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtVapourPressure5
            // 
            this.txtVapourPressure5.BackColor = System.Drawing.Color.White;
            this.txtVapourPressure5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVapourPressure5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVapourPressure5.Location = new System.Drawing.Point(417, 140);
            this.txtVapourPressure5.Name = "txtVapourPressure5";
            this.txtVapourPressure5.ReadOnly = true;
            this.txtVapourPressure5.Size = new System.Drawing.Size(66, 21);
            this.txtVapourPressure5.TabIndex = 71;
            this.txtVapourPressure5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtPressureDrop5
            // 
            this.txtPressureDrop5.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPressureDrop5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressureDrop5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPressureDrop5.Location = new System.Drawing.Point(417, 100);
            this.txtPressureDrop5.Name = "txtPressureDrop5";
            this.txtPressureDrop5.ReadOnly = true;
            this.txtPressureDrop5.Size = new System.Drawing.Size(66, 21);
            this.txtPressureDrop5.TabIndex = 69;
            this.txtPressureDrop5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtFlowrate5
            // 
            this.txtFlowrate5.BackColor = System.Drawing.Color.White;
            this.txtFlowrate5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFlowrate5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlowrate5.Location = new System.Drawing.Point(417, 40);
            this.txtFlowrate5.MaxLength = 13;
            this.txtFlowrate5.Name = "txtFlowrate5";
            this.txtFlowrate5.ReadOnly = true;
            this.txtFlowrate5.Size = new System.Drawing.Size(66, 21);
            this.txtFlowrate5.TabIndex = 66;
            this.txtFlowrate5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtTotalFlowrate5
            // 
            this.txtTotalFlowrate5.BackColor = System.Drawing.Color.White;
            this.txtTotalFlowrate5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalFlowrate5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFlowrate5.Location = new System.Drawing.Point(417, 20);
            this.txtTotalFlowrate5.MaxLength = 13;
            this.txtTotalFlowrate5.Name = "txtTotalFlowrate5";
            this.txtTotalFlowrate5.ReadOnly = true;
            this.txtTotalFlowrate5.Size = new System.Drawing.Size(66, 21);
            this.txtTotalFlowrate5.TabIndex = 65;
            this.txtTotalFlowrate5.Visible = false;
            this.txtTotalFlowrate5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // lblGamma
            // 
            this.lblGamma.AutoSize = true;
            this.lblGamma.BackColor = System.Drawing.Color.Transparent;
            this.lblGamma.Font = new System.Drawing.Font("Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblGamma.ForeColor = System.Drawing.Color.Black;
            this.lblGamma.Location = new System.Drawing.Point(126, 143);
            this.lblGamma.Name = "lblGamma";
            this.lblGamma.Size = new System.Drawing.Size(12, 15);
            this.lblGamma.TabIndex = 462;
            this.lblGamma.Text = "g";
            this.lblGamma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGFSubScript
            // 
            this.lblGFSubScript.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGFSubScript.Location = new System.Drawing.Point(128, 209);
            this.lblGFSubScript.Name = "lblGFSubScript";
            this.lblGFSubScript.Size = new System.Drawing.Size(10, 12);
            this.lblGFSubScript.TabIndex = 456;
            this.lblGFSubScript.Text = "f";
            this.lblGFSubScript.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFlowRate
            // 
            this.lblFlowRate.BackColor = System.Drawing.Color.Transparent;
            this.lblFlowRate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowRate.ForeColor = System.Drawing.Color.Black;
            this.lblFlowRate.Location = new System.Drawing.Point(76, 44);
            this.lblFlowRate.Name = "lblFlowRate";
            this.lblFlowRate.Size = new System.Drawing.Size(62, 13);
            this.lblFlowRate.TabIndex = 338;
            this.lblFlowRate.Text = "Flow Rate";
            this.lblFlowRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInletPressure
            // 
            this.lblInletPressure.BackColor = System.Drawing.Color.Transparent;
            this.lblInletPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletPressure.ForeColor = System.Drawing.Color.Black;
            this.lblInletPressure.Location = new System.Drawing.Point(2, 64);
            this.lblInletPressure.Name = "lblInletPressure";
            this.lblInletPressure.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblInletPressure.Size = new System.Drawing.Size(130, 17);
            this.lblInletPressure.TabIndex = 339;
            this.lblInletPressure.Text = "Inlet Pressure, P";
            // 
            // lblInletTemperature
            // 
            this.lblInletTemperature.BackColor = System.Drawing.Color.Transparent;
            this.lblInletTemperature.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletTemperature.ForeColor = System.Drawing.Color.Black;
            this.lblInletTemperature.Location = new System.Drawing.Point(6, 124);
            this.lblInletTemperature.Name = "lblInletTemperature";
            this.lblInletTemperature.Size = new System.Drawing.Size(126, 13);
            this.lblInletTemperature.TabIndex = 340;
            this.lblInletTemperature.Text = "Inlet Temperature, T";
            this.lblInletTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCriticalPressOrZ
            // 
            this.lblCriticalPressOrZ.AutoSize = true;
            this.lblCriticalPressOrZ.BackColor = System.Drawing.Color.Transparent;
            this.lblCriticalPressOrZ.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriticalPressOrZ.ForeColor = System.Drawing.Color.Black;
            this.lblCriticalPressOrZ.Location = new System.Drawing.Point(13, 165);
            this.lblCriticalPressOrZ.Name = "lblCriticalPressOrZ";
            this.lblCriticalPressOrZ.Size = new System.Drawing.Size(116, 13);
            this.lblCriticalPressOrZ.TabIndex = 342;
            this.lblCriticalPressOrZ.Text = "Critical Pressure, P";
            this.lblCriticalPressOrZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTemperature5
            // 
            this.txtTemperature5.BackColor = System.Drawing.Color.White;
            this.txtTemperature5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTemperature5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature5.Location = new System.Drawing.Point(417, 120);
            this.txtTemperature5.Name = "txtTemperature5";
            this.txtTemperature5.ReadOnly = true;
            this.txtTemperature5.Size = new System.Drawing.Size(66, 21);
            this.txtTemperature5.TabIndex = 70;
            this.txtTemperature5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // lblSpecficGravity
            // 
            this.lblSpecficGravity.BackColor = System.Drawing.Color.Transparent;
            this.lblSpecficGravity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecficGravity.ForeColor = System.Drawing.Color.Black;
            this.lblSpecficGravity.Location = new System.Drawing.Point(18, 204);
            this.lblSpecficGravity.Name = "lblSpecficGravity";
            this.lblSpecficGravity.Size = new System.Drawing.Size(114, 13);
            this.lblSpecficGravity.TabIndex = 344;
            this.lblSpecficGravity.Text = "Specific Gravity, G";
            this.lblSpecficGravity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOutletPressure5
            // 
            this.txtOutletPressure5.BackColor = System.Drawing.Color.White;
            this.txtOutletPressure5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutletPressure5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutletPressure5.Location = new System.Drawing.Point(417, 80);
            this.txtOutletPressure5.Name = "txtOutletPressure5";
            this.txtOutletPressure5.ReadOnly = true;
            this.txtOutletPressure5.Size = new System.Drawing.Size(66, 21);
            this.txtOutletPressure5.TabIndex = 68;
            this.txtOutletPressure5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtInletPressure5
            // 
            this.txtInletPressure5.BackColor = System.Drawing.Color.White;
            this.txtInletPressure5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInletPressure5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInletPressure5.Location = new System.Drawing.Point(417, 60);
            this.txtInletPressure5.Name = "txtInletPressure5";
            this.txtInletPressure5.ReadOnly = true;
            this.txtInletPressure5.Size = new System.Drawing.Size(66, 21);
            this.txtInletPressure5.TabIndex = 67;
            this.txtInletPressure5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtSpecificHeat4
            // 
            this.txtSpecificHeat4.BackColor = System.Drawing.Color.White;
            this.txtSpecificHeat4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecificHeat4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecificHeat4.Location = new System.Drawing.Point(349, 220);
            this.txtSpecificHeat4.Name = "txtSpecificHeat4";
            this.txtSpecificHeat4.ReadOnly = true;
            this.txtSpecificHeat4.Size = new System.Drawing.Size(66, 21);
            this.txtSpecificHeat4.TabIndex = 64;
            this.txtSpecificHeat4.Visible = false;
            this.txtSpecificHeat4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // lblTotalFlowRate
            // 
            this.lblTotalFlowRate.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalFlowRate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalFlowRate.ForeColor = System.Drawing.Color.Black;
            this.lblTotalFlowRate.Location = new System.Drawing.Point(2, 24);
            this.lblTotalFlowRate.Name = "lblTotalFlowRate";
            this.lblTotalFlowRate.Size = new System.Drawing.Size(136, 19);
            this.lblTotalFlowRate.TabIndex = 389;
            this.lblTotalFlowRate.Text = "Total Flow Rate";
            this.lblTotalFlowRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalFlowRate.Visible = false;
            // 
            // txtSpecificHeat3
            // 
            this.txtSpecificHeat3.BackColor = System.Drawing.Color.White;
            this.txtSpecificHeat3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecificHeat3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecificHeat3.Location = new System.Drawing.Point(280, 220);
            this.txtSpecificHeat3.Name = "txtSpecificHeat3";
            this.txtSpecificHeat3.ReadOnly = true;
            this.txtSpecificHeat3.Size = new System.Drawing.Size(66, 21);
            this.txtSpecificHeat3.TabIndex = 53;
            this.txtSpecificHeat3.Visible = false;
            this.txtSpecificHeat3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtSpecificHeat2
            // 
            this.txtSpecificHeat2.BackColor = System.Drawing.Color.White;
            this.txtSpecificHeat2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecificHeat2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecificHeat2.Location = new System.Drawing.Point(211, 220);
            this.txtSpecificHeat2.Name = "txtSpecificHeat2";
            this.txtSpecificHeat2.ReadOnly = true;
            this.txtSpecificHeat2.Size = new System.Drawing.Size(66, 21);
            this.txtSpecificHeat2.TabIndex = 42;
            this.txtSpecificHeat2.Visible = false;
            this.txtSpecificHeat2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtTotalFlowrate2
            // 
            this.txtTotalFlowrate2.BackColor = System.Drawing.Color.White;
            this.txtTotalFlowrate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalFlowrate2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFlowrate2.Location = new System.Drawing.Point(211, 20);
            this.txtTotalFlowrate2.MaxLength = 13;
            this.txtTotalFlowrate2.Name = "txtTotalFlowrate2";
            this.txtTotalFlowrate2.ReadOnly = true;
            this.txtTotalFlowrate2.Size = new System.Drawing.Size(66, 21);
            this.txtTotalFlowrate2.TabIndex = 32;
            this.txtTotalFlowrate2.Visible = false;
            this.txtTotalFlowrate2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtSpecificHeat1
            // 
            this.txtSpecificHeat1.BackColor = System.Drawing.Color.White;
            this.txtSpecificHeat1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecificHeat1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecificHeat1.Location = new System.Drawing.Point(142, 220);
            this.txtSpecificHeat1.Name = "txtSpecificHeat1";
            this.txtSpecificHeat1.ReadOnly = true;
            this.txtSpecificHeat1.Size = new System.Drawing.Size(66, 21);
            this.txtSpecificHeat1.TabIndex = 31;
            this.txtSpecificHeat1.Visible = false;
            this.txtSpecificHeat1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtTotalFlowrate3
            // 
            this.txtTotalFlowrate3.BackColor = System.Drawing.Color.White;
            this.txtTotalFlowrate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalFlowrate3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFlowrate3.Location = new System.Drawing.Point(280, 20);
            this.txtTotalFlowrate3.MaxLength = 13;
            this.txtTotalFlowrate3.Name = "txtTotalFlowrate3";
            this.txtTotalFlowrate3.ReadOnly = true;
            this.txtTotalFlowrate3.Size = new System.Drawing.Size(66, 21);
            this.txtTotalFlowrate3.TabIndex = 43;
            this.txtTotalFlowrate3.Visible = false;
            this.txtTotalFlowrate3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtLiquidGF4
            // 
            this.txtLiquidGF4.BackColor = System.Drawing.Color.White;
            this.txtLiquidGF4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiquidGF4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiquidGF4.Location = new System.Drawing.Point(349, 200);
            this.txtLiquidGF4.Name = "txtLiquidGF4";
            this.txtLiquidGF4.ReadOnly = true;
            this.txtLiquidGF4.Size = new System.Drawing.Size(66, 21);
            this.txtLiquidGF4.TabIndex = 63;
            this.txtLiquidGF4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtTotalFlowrate4
            // 
            this.txtTotalFlowrate4.BackColor = System.Drawing.Color.White;
            this.txtTotalFlowrate4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalFlowrate4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFlowrate4.Location = new System.Drawing.Point(349, 20);
            this.txtTotalFlowrate4.MaxLength = 13;
            this.txtTotalFlowrate4.Name = "txtTotalFlowrate4";
            this.txtTotalFlowrate4.ReadOnly = true;
            this.txtTotalFlowrate4.Size = new System.Drawing.Size(66, 21);
            this.txtTotalFlowrate4.TabIndex = 54;
            this.txtTotalFlowrate4.Visible = false;
            this.txtTotalFlowrate4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtLiquidGF3
            // 
            this.txtLiquidGF3.BackColor = System.Drawing.Color.White;
            this.txtLiquidGF3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiquidGF3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiquidGF3.Location = new System.Drawing.Point(280, 200);
            this.txtLiquidGF3.Name = "txtLiquidGF3";
            this.txtLiquidGF3.ReadOnly = true;
            this.txtLiquidGF3.Size = new System.Drawing.Size(66, 21);
            this.txtLiquidGF3.TabIndex = 52;
            this.txtLiquidGF3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtLiquidGF2
            // 
            this.txtLiquidGF2.BackColor = System.Drawing.Color.White;
            this.txtLiquidGF2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiquidGF2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiquidGF2.Location = new System.Drawing.Point(211, 200);
            this.txtLiquidGF2.Name = "txtLiquidGF2";
            this.txtLiquidGF2.ReadOnly = true;
            this.txtLiquidGF2.Size = new System.Drawing.Size(66, 21);
            this.txtLiquidGF2.TabIndex = 41;
            this.txtLiquidGF2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtLiquidGF1
            // 
            this.txtLiquidGF1.BackColor = System.Drawing.Color.White;
            this.txtLiquidGF1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiquidGF1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiquidGF1.Location = new System.Drawing.Point(142, 200);
            this.txtLiquidGF1.Name = "txtLiquidGF1";
            this.txtLiquidGF1.ReadOnly = true;
            this.txtLiquidGF1.Size = new System.Drawing.Size(66, 21);
            this.txtLiquidGF1.TabIndex = 30;
            this.txtLiquidGF1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtFlowrate3
            // 
            this.txtFlowrate3.BackColor = System.Drawing.Color.White;
            this.txtFlowrate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFlowrate3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlowrate3.Location = new System.Drawing.Point(280, 40);
            this.txtFlowrate3.MaxLength = 13;
            this.txtFlowrate3.Name = "txtFlowrate3";
            this.txtFlowrate3.ReadOnly = true;
            this.txtFlowrate3.Size = new System.Drawing.Size(66, 21);
            this.txtFlowrate3.TabIndex = 44;
            this.txtFlowrate3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtViscosity4
            // 
            this.txtViscosity4.BackColor = System.Drawing.Color.White;
            this.txtViscosity4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtViscosity4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViscosity4.Location = new System.Drawing.Point(349, 180);
            this.txtViscosity4.Name = "txtViscosity4";
            this.txtViscosity4.ReadOnly = true;
            this.txtViscosity4.Size = new System.Drawing.Size(66, 21);
            this.txtViscosity4.TabIndex = 62;
            this.txtViscosity4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtFlowrate4
            // 
            this.txtFlowrate4.BackColor = System.Drawing.Color.White;
            this.txtFlowrate4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFlowrate4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlowrate4.Location = new System.Drawing.Point(349, 40);
            this.txtFlowrate4.MaxLength = 13;
            this.txtFlowrate4.Name = "txtFlowrate4";
            this.txtFlowrate4.ReadOnly = true;
            this.txtFlowrate4.Size = new System.Drawing.Size(66, 21);
            this.txtFlowrate4.TabIndex = 55;
            this.txtFlowrate4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtViscosity3
            // 
            this.txtViscosity3.BackColor = System.Drawing.Color.White;
            this.txtViscosity3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtViscosity3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViscosity3.Location = new System.Drawing.Point(280, 180);
            this.txtViscosity3.Name = "txtViscosity3";
            this.txtViscosity3.ReadOnly = true;
            this.txtViscosity3.Size = new System.Drawing.Size(66, 21);
            this.txtViscosity3.TabIndex = 51;
            this.txtViscosity3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtViscosity2
            // 
            this.txtViscosity2.BackColor = System.Drawing.Color.White;
            this.txtViscosity2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtViscosity2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViscosity2.Location = new System.Drawing.Point(211, 180);
            this.txtViscosity2.Name = "txtViscosity2";
            this.txtViscosity2.ReadOnly = true;
            this.txtViscosity2.Size = new System.Drawing.Size(66, 21);
            this.txtViscosity2.TabIndex = 40;
            this.txtViscosity2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtViscosity1
            // 
            this.txtViscosity1.BackColor = System.Drawing.Color.White;
            this.txtViscosity1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtViscosity1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViscosity1.Location = new System.Drawing.Point(142, 180);
            this.txtViscosity1.Name = "txtViscosity1";
            this.txtViscosity1.ReadOnly = true;
            this.txtViscosity1.Size = new System.Drawing.Size(66, 21);
            this.txtViscosity1.TabIndex = 29;
            this.txtViscosity1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtInletPressure3
            // 
            this.txtInletPressure3.BackColor = System.Drawing.Color.White;
            this.txtInletPressure3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInletPressure3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInletPressure3.Location = new System.Drawing.Point(280, 60);
            this.txtInletPressure3.Name = "txtInletPressure3";
            this.txtInletPressure3.ReadOnly = true;
            this.txtInletPressure3.Size = new System.Drawing.Size(66, 21);
            this.txtInletPressure3.TabIndex = 45;
            this.txtInletPressure3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtCriticalPressure4
            // 
            this.txtCriticalPressure4.BackColor = System.Drawing.Color.White;
            this.txtCriticalPressure4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCriticalPressure4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriticalPressure4.Location = new System.Drawing.Point(349, 160);
            this.txtCriticalPressure4.Name = "txtCriticalPressure4";
            this.txtCriticalPressure4.ReadOnly = true;
            this.txtCriticalPressure4.Size = new System.Drawing.Size(66, 21);
            this.txtCriticalPressure4.TabIndex = 61;
            this.txtCriticalPressure4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtCriticalPressure3
            // 
            this.txtCriticalPressure3.BackColor = System.Drawing.Color.White;
            this.txtCriticalPressure3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCriticalPressure3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriticalPressure3.Location = new System.Drawing.Point(280, 160);
            this.txtCriticalPressure3.Name = "txtCriticalPressure3";
            this.txtCriticalPressure3.ReadOnly = true;
            this.txtCriticalPressure3.Size = new System.Drawing.Size(66, 21);
            this.txtCriticalPressure3.TabIndex = 50;
            this.txtCriticalPressure3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtInletPressure4
            // 
            this.txtInletPressure4.BackColor = System.Drawing.Color.White;
            this.txtInletPressure4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInletPressure4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInletPressure4.Location = new System.Drawing.Point(349, 60);
            this.txtInletPressure4.Name = "txtInletPressure4";
            this.txtInletPressure4.ReadOnly = true;
            this.txtInletPressure4.Size = new System.Drawing.Size(66, 21);
            this.txtInletPressure4.TabIndex = 56;
            this.txtInletPressure4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtCriticalPressure2
            // 
            this.txtCriticalPressure2.BackColor = System.Drawing.Color.White;
            this.txtCriticalPressure2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCriticalPressure2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriticalPressure2.Location = new System.Drawing.Point(211, 160);
            this.txtCriticalPressure2.Name = "txtCriticalPressure2";
            this.txtCriticalPressure2.ReadOnly = true;
            this.txtCriticalPressure2.Size = new System.Drawing.Size(66, 21);
            this.txtCriticalPressure2.TabIndex = 39;
            this.txtCriticalPressure2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtOutletPressure1
            // 
            this.txtOutletPressure1.BackColor = System.Drawing.Color.White;
            this.txtOutletPressure1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutletPressure1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutletPressure1.Location = new System.Drawing.Point(142, 80);
            this.txtOutletPressure1.Name = "txtOutletPressure1";
            this.txtOutletPressure1.ReadOnly = true;
            this.txtOutletPressure1.Size = new System.Drawing.Size(66, 21);
            this.txtOutletPressure1.TabIndex = 24;
            this.txtOutletPressure1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtCriticalPressure1
            // 
            this.txtCriticalPressure1.BackColor = System.Drawing.Color.White;
            this.txtCriticalPressure1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCriticalPressure1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriticalPressure1.Location = new System.Drawing.Point(142, 160);
            this.txtCriticalPressure1.Name = "txtCriticalPressure1";
            this.txtCriticalPressure1.ReadOnly = true;
            this.txtCriticalPressure1.Size = new System.Drawing.Size(66, 21);
            this.txtCriticalPressure1.TabIndex = 28;
            this.txtCriticalPressure1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtOutletPressure2
            // 
            this.txtOutletPressure2.BackColor = System.Drawing.Color.White;
            this.txtOutletPressure2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutletPressure2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutletPressure2.Location = new System.Drawing.Point(211, 80);
            this.txtOutletPressure2.Name = "txtOutletPressure2";
            this.txtOutletPressure2.ReadOnly = true;
            this.txtOutletPressure2.Size = new System.Drawing.Size(66, 21);
            this.txtOutletPressure2.TabIndex = 35;
            this.txtOutletPressure2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtVapourPressure4
            // 
            this.txtVapourPressure4.BackColor = System.Drawing.Color.White;
            this.txtVapourPressure4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVapourPressure4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVapourPressure4.Location = new System.Drawing.Point(349, 140);
            this.txtVapourPressure4.Name = "txtVapourPressure4";
            this.txtVapourPressure4.ReadOnly = true;
            this.txtVapourPressure4.Size = new System.Drawing.Size(66, 21);
            this.txtVapourPressure4.TabIndex = 60;
            this.txtVapourPressure4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtOutletPressure3
            // 
            this.txtOutletPressure3.BackColor = System.Drawing.Color.White;
            this.txtOutletPressure3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutletPressure3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutletPressure3.Location = new System.Drawing.Point(280, 80);
            this.txtOutletPressure3.Name = "txtOutletPressure3";
            this.txtOutletPressure3.ReadOnly = true;
            this.txtOutletPressure3.Size = new System.Drawing.Size(66, 21);
            this.txtOutletPressure3.TabIndex = 46;
            this.txtOutletPressure3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtVapourPressure3
            // 
            this.txtVapourPressure3.BackColor = System.Drawing.Color.White;
            this.txtVapourPressure3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVapourPressure3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVapourPressure3.Location = new System.Drawing.Point(280, 140);
            this.txtVapourPressure3.Name = "txtVapourPressure3";
            this.txtVapourPressure3.ReadOnly = true;
            this.txtVapourPressure3.Size = new System.Drawing.Size(66, 21);
            this.txtVapourPressure3.TabIndex = 49;
            this.txtVapourPressure3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtOutletPressure4
            // 
            this.txtOutletPressure4.BackColor = System.Drawing.Color.White;
            this.txtOutletPressure4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutletPressure4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutletPressure4.Location = new System.Drawing.Point(349, 80);
            this.txtOutletPressure4.Name = "txtOutletPressure4";
            this.txtOutletPressure4.ReadOnly = true;
            this.txtOutletPressure4.Size = new System.Drawing.Size(66, 21);
            this.txtOutletPressure4.TabIndex = 57;
            this.txtOutletPressure4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtVapourPressure2
            // 
            this.txtVapourPressure2.BackColor = System.Drawing.Color.White;
            this.txtVapourPressure2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVapourPressure2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVapourPressure2.Location = new System.Drawing.Point(211, 140);
            this.txtVapourPressure2.Name = "txtVapourPressure2";
            this.txtVapourPressure2.ReadOnly = true;
            this.txtVapourPressure2.Size = new System.Drawing.Size(66, 21);
            this.txtVapourPressure2.TabIndex = 38;
            this.txtVapourPressure2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtPressureDrop1
            // 
            this.txtPressureDrop1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPressureDrop1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressureDrop1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPressureDrop1.Location = new System.Drawing.Point(142, 100);
            this.txtPressureDrop1.Name = "txtPressureDrop1";
            this.txtPressureDrop1.ReadOnly = true;
            this.txtPressureDrop1.Size = new System.Drawing.Size(66, 21);
            this.txtPressureDrop1.TabIndex = 25;
            this.txtPressureDrop1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtVapourPressure1
            // 
            this.txtVapourPressure1.BackColor = System.Drawing.Color.White;
            this.txtVapourPressure1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVapourPressure1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVapourPressure1.Location = new System.Drawing.Point(142, 140);
            this.txtVapourPressure1.Name = "txtVapourPressure1";
            this.txtVapourPressure1.ReadOnly = true;
            this.txtVapourPressure1.Size = new System.Drawing.Size(66, 21);
            this.txtVapourPressure1.TabIndex = 27;
            this.txtVapourPressure1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtPressureDrop2
            // 
            this.txtPressureDrop2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPressureDrop2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressureDrop2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPressureDrop2.Location = new System.Drawing.Point(211, 100);
            this.txtPressureDrop2.Name = "txtPressureDrop2";
            this.txtPressureDrop2.ReadOnly = true;
            this.txtPressureDrop2.Size = new System.Drawing.Size(66, 21);
            this.txtPressureDrop2.TabIndex = 36;
            this.txtPressureDrop2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtTemperature4
            // 
            this.txtTemperature4.BackColor = System.Drawing.Color.White;
            this.txtTemperature4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTemperature4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature4.Location = new System.Drawing.Point(349, 120);
            this.txtTemperature4.Name = "txtTemperature4";
            this.txtTemperature4.ReadOnly = true;
            this.txtTemperature4.Size = new System.Drawing.Size(66, 21);
            this.txtTemperature4.TabIndex = 59;
            this.txtTemperature4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtPressureDrop3
            // 
            this.txtPressureDrop3.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPressureDrop3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressureDrop3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPressureDrop3.Location = new System.Drawing.Point(280, 100);
            this.txtPressureDrop3.Name = "txtPressureDrop3";
            this.txtPressureDrop3.ReadOnly = true;
            this.txtPressureDrop3.Size = new System.Drawing.Size(66, 21);
            this.txtPressureDrop3.TabIndex = 47;
            this.txtPressureDrop3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtTemperature3
            // 
            this.txtTemperature3.BackColor = System.Drawing.Color.White;
            this.txtTemperature3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTemperature3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature3.Location = new System.Drawing.Point(280, 120);
            this.txtTemperature3.Name = "txtTemperature3";
            this.txtTemperature3.ReadOnly = true;
            this.txtTemperature3.Size = new System.Drawing.Size(66, 21);
            this.txtTemperature3.TabIndex = 48;
            this.txtTemperature3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtPressureDrop4
            // 
            this.txtPressureDrop4.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPressureDrop4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressureDrop4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPressureDrop4.Location = new System.Drawing.Point(349, 100);
            this.txtPressureDrop4.Name = "txtPressureDrop4";
            this.txtPressureDrop4.ReadOnly = true;
            this.txtPressureDrop4.Size = new System.Drawing.Size(66, 21);
            this.txtPressureDrop4.TabIndex = 58;
            this.txtPressureDrop4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtTemperature2
            // 
            this.txtTemperature2.BackColor = System.Drawing.Color.White;
            this.txtTemperature2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTemperature2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature2.Location = new System.Drawing.Point(211, 120);
            this.txtTemperature2.Name = "txtTemperature2";
            this.txtTemperature2.ReadOnly = true;
            this.txtTemperature2.Size = new System.Drawing.Size(66, 21);
            this.txtTemperature2.TabIndex = 37;
            this.txtTemperature2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtTemperature1
            // 
            this.txtTemperature1.BackColor = System.Drawing.Color.White;
            this.txtTemperature1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTemperature1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature1.Location = new System.Drawing.Point(142, 120);
            this.txtTemperature1.Name = "txtTemperature1";
            this.txtTemperature1.ReadOnly = true;
            this.txtTemperature1.Size = new System.Drawing.Size(66, 21);
            this.txtTemperature1.TabIndex = 26;
            this.txtTemperature1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // lblViscosity
            // 
            this.lblViscosity.BackColor = System.Drawing.Color.Transparent;
            this.lblViscosity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViscosity.ForeColor = System.Drawing.Color.Black;
            this.lblViscosity.Location = new System.Drawing.Point(28, 184);
            this.lblViscosity.Name = "lblViscosity";
            this.lblViscosity.Size = new System.Drawing.Size(110, 13);
            this.lblViscosity.TabIndex = 494;
            this.lblViscosity.Text = "Absolute Viscosity";
            this.lblViscosity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNormal
            // 
            this.txtNormal.BackColor = System.Drawing.Color.White;
            this.txtNormal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNormal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal.Location = new System.Drawing.Point(211, 0);
            this.txtNormal.Name = "txtNormal";
            this.txtNormal.Size = new System.Drawing.Size(66, 21);
            this.txtNormal.TabIndex = 452;
            this.txtNormal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNormal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtMin
            // 
            this.txtMin.BackColor = System.Drawing.Color.White;
            this.txtMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMin.Location = new System.Drawing.Point(280, 0);
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(66, 21);
            this.txtMin.TabIndex = 454;
            this.txtMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtOther
            // 
            this.txtOther.BackColor = System.Drawing.Color.White;
            this.txtOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOther.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOther.Location = new System.Drawing.Point(349, 0);
            this.txtOther.Name = "txtOther";
            this.txtOther.Size = new System.Drawing.Size(66, 21);
            this.txtOther.TabIndex = 456;
            this.txtOther.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOther.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtShutOff
            // 
            this.txtShutOff.BackColor = System.Drawing.Color.White;
            this.txtShutOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShutOff.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShutOff.Location = new System.Drawing.Point(417, 0);
            this.txtShutOff.Name = "txtShutOff";
            this.txtShutOff.Size = new System.Drawing.Size(66, 21);
            this.txtShutOff.TabIndex = 458;
            this.txtShutOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtShutOff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // txtMax
            // 
            this.txtMax.BackColor = System.Drawing.Color.White;
            this.txtMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMax.Location = new System.Drawing.Point(142, 0);
            this.txtMax.Name = "txtMax";
            this.txtMax.Size = new System.Drawing.Size(66, 21);
            this.txtMax.TabIndex = 450;
            this.txtMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
            // 
            // lblFlowRateType
            // 
            this.lblFlowRateType.BackColor = System.Drawing.Color.Transparent;
            this.lblFlowRateType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowRateType.ForeColor = System.Drawing.Color.Black;
            this.lblFlowRateType.Location = new System.Drawing.Point(6, 44);
            this.lblFlowRateType.Name = "lblFlowRateType";
            this.lblFlowRateType.Size = new System.Drawing.Size(72, 13);
            this.lblFlowRateType.TabIndex = 526;
            this.lblFlowRateType.Text = "lblFlowRateType";
            this.lblFlowRateType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // docTabPageCompareGraphs
            // 
            this.docTabPageCompareGraphs.Controls.Add(this.label2);
            this.docTabPageCompareGraphs.Controls.Add(this.flowLayoutPanel1);
            this.docTabPageCompareGraphs.Location = new System.Drawing.Point(1, 25);
            this.docTabPageCompareGraphs.Name = "docTabPageCompareGraphs";
            this.docTabPageCompareGraphs.Size = new System.Drawing.Size(1026, 639);
            this.docTabPageCompareGraphs.TabIndex = 1;
            this.docTabPageCompareGraphs.Text = "View Graph Comparison";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(167, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(166, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "*Service(Travel%,Cv%)";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(107, 44);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(924, 595);
            this.flowLayoutPanel1.TabIndex = 13;
            // 
            // frmCompareAtlSolution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 665);
            this.Controls.Add(this.docTabSizing);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompareAtlSolution";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compare Alternate Solutions";
            this.Load += new System.EventHandler(this.frmCompareAtlSolution_Load);
            ((System.ComponentModel.ISupportInitialize)(this.docTabSizing)).EndInit();
            this.docTabSizing.ResumeLayout(false);
            this.docTabPageSizing.ResumeLayout(false);
            this.docTabPageSizing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxSingleDataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxAllDataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboScHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViewType)).EndInit();
            this.pnlSelected.ResumeLayout(false);
            this.pnlSelected.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFluidName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFluidType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSizeUOM)).EndInit();
            this.grpPipe.ResumeLayout(false);
            this.grpPipe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeInsulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeInSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeOutSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeOutSch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeInSch)).EndInit();
            this.grpValve.ResumeLayout(false);
            this.grpValve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboService)).EndInit();
            this.pnlServiceCondition.ResumeLayout(false);
            this.pnlServiceCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddcAttributes)).EndInit();
            this.docTabPageCompareGraphs.ResumeLayout(false);
            this.docTabPageCompareGraphs.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
