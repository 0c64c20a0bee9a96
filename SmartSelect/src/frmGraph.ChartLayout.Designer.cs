#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using C1.Win.C1Ribbon;

using System.Text;


#endregion
namespace SmartSelect
{
    public partial class frmGraph : C1RibbonForm
    {

        /// <summary>
        /// txtcn and txtCavitation share one position, as do lblCn and lblCavitation, so only one
        /// pair should be visible at a time.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGraph));
            this.c1Chart1 = new C1.Win.C1Chart.C1Chart();
            this.c1GrdCurv = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.btngenerateGraph = new System.Windows.Forms.Button();
            this.lblValveModel = new System.Windows.Forms.Label();
            this.lblValveModelVal = new System.Windows.Forms.Label();
            this.lblValveSizeVal = new System.Windows.Forms.Label();
            this.lblValveSize = new System.Windows.Forms.Label();
            this.lblTrimCharVal = new System.Windows.Forms.Label();
            this.lblTrimChar = new System.Windows.Forms.Label();
            this.docTabGraphInfo = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtNoOfStages = new System.Windows.Forms.TextBox();
            this.lblstage = new System.Windows.Forms.Label();
            this.cmbStages = new C1.Win.C1List.C1Combo();
            this.lblminCtrlCV = new System.Windows.Forms.Label();
            this.txtMinCtrlCV = new System.Windows.Forms.TextBox();
            this.txtRangabilty = new System.Windows.Forms.TextBox();
            this.chkrangability = new System.Windows.Forms.CheckBox();
            this.lblCavitation = new System.Windows.Forms.Label();
            this.txtCavitation = new System.Windows.Forms.TextBox();
            this.chksimilarto = new System.Windows.Forms.CheckBox();
            this.cmbSimilarToo = new C1.Win.C1List.C1Combo();
            this.lbl_Unit = new System.Windows.Forms.Label();
            this.lblCustomChar = new System.Windows.Forms.Label();
            this.cmbTrimChar = new C1.Win.C1List.C1Combo();
            this.c1CmbTravelUOM = new C1.Win.C1List.C1Combo();
            this.btnclose = new System.Windows.Forms.Button();
            this.lblTravel = new System.Windows.Forms.Label();
            this.txttravel = new System.Windows.Forms.TextBox();
            this.txtTrimChar = new System.Windows.Forms.TextBox();
            this.lblratedCv = new System.Windows.Forms.Label();
            this.txtratedCV = new System.Windows.Forms.TextBox();
            this.lblValveTypeDisplay = new System.Windows.Forms.Label();
            this.lblVlaveType = new System.Windows.Forms.Label();
            this.grp_legends = new System.Windows.Forms.GroupBox();
            this.lblCond5 = new System.Windows.Forms.Label();
            this.lblCond4 = new System.Windows.Forms.Label();
            this.lblCond3 = new System.Windows.Forms.Label();
            this.lblCond2 = new System.Windows.Forms.Label();
            this.lblCond1 = new System.Windows.Forms.Label();
            this.lblCond = new System.Windows.Forms.Label();
            this.lbl_maxB = new System.Windows.Forms.Label();
            this.lbl_NormB = new System.Windows.Forms.Label();
            this.lbl_Cond4B = new System.Windows.Forms.Label();
            this.lbl_MinB = new System.Windows.Forms.Label();
            this.lbl_Cond5B = new System.Windows.Forms.Label();
            this.lbl_MinA = new System.Windows.Forms.Label();
            this.lbl_Cond4A = new System.Windows.Forms.Label();
            this.lbl_Cond5A = new System.Windows.Forms.Label();
            this.lbl_NormA = new System.Windows.Forms.Label();
            this.lbl_maxA = new System.Windows.Forms.Label();
            this.lbl_PortB = new System.Windows.Forms.Label();
            this.lbl_PortA = new System.Windows.Forms.Label();
            this.txtConsultfactory = new System.Windows.Forms.TextBox();
            this.c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtleakage = new System.Windows.Forms.TextBox();
            this.txtRingSize = new System.Windows.Forms.TextBox();
            this.txtUpperPlugODDia = new System.Windows.Forms.TextBox();
            this.lblPBSealFrictionUOM = new System.Windows.Forms.Label();
            this.lblBalancedCageDiaUOM = new System.Windows.Forms.Label();
            this.lblPlugSealFrictionUOM = new System.Windows.Forms.Label();
            this.lblPlugWeightUOM = new System.Windows.Forms.Label();
            this.lblPBSealFriction = new System.Windows.Forms.Label();
            this.lblBalancedCageDia = new System.Windows.Forms.Label();
            this.lblPlugSealFriction = new System.Windows.Forms.Label();
            this.lblPlugWeight = new System.Windows.Forms.Label();
            this.txtPBSealFriction = new System.Windows.Forms.TextBox();
            this.txtBalancedCageDia = new System.Windows.Forms.TextBox();
            this.txtPlugSealFriction = new System.Windows.Forms.TextBox();
            this.txtPlugWeight = new System.Windows.Forms.TextBox();
            this.lblmaxstemthrustUOM = new System.Windows.Forms.Label();
            this.lblSteamDiaUOM = new System.Windows.Forms.Label();
            this.lblPackingLoadUOM = new System.Windows.Forms.Label();
            this.lblPilotSpringUOM = new System.Windows.Forms.Label();
            this.lblPiloteatUOM = new System.Windows.Forms.Label();
            this.lblSeatDiaUOM = new System.Windows.Forms.Label();
            this.lblcagediaUOM = new System.Windows.Forms.Label();
            this.lblmaxstemthrust = new System.Windows.Forms.Label();
            this.lblsteamdia = new System.Windows.Forms.Label();
            this.lblpackingLoad = new System.Windows.Forms.Label();
            this.lblPilotSpring = new System.Windows.Forms.Label();
            this.lblPilotSeat = new System.Windows.Forms.Label();
            this.lblseatdia = new System.Windows.Forms.Label();
            this.lblcagedia = new System.Windows.Forms.Label();
            this.txtmaxstemthrust = new System.Windows.Forms.TextBox();
            this.txtSteamDia = new System.Windows.Forms.TextBox();
            this.txtPackingLoad = new System.Windows.Forms.TextBox();
            this.txtPilotSpring = new System.Windows.Forms.TextBox();
            this.txtPilotSeat = new System.Windows.Forms.TextBox();
            this.txtSeatDia = new System.Windows.Forms.TextBox();
            this.txtCageDia = new System.Windows.Forms.TextBox();
            this.btnSaveInputs = new C1.Win.C1Input.C1Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.CurveDGrid = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.lblLegend = new System.Windows.Forms.Label();
            this.txtcn = new System.Windows.Forms.TextBox();
            this.lblCn = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1GrdCurv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabGraphInfo)).BeginInit();
            this.docTabGraphInfo.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSimilarToo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTrimChar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CmbTravelUOM)).BeginInit();
            this.grp_legends.SuspendLayout();
            this.c1DockingTabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CurveDGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // c1Chart1
            // 
            this.c1Chart1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.c1Chart1.Location = new System.Drawing.Point(361, 5);
            this.c1Chart1.Name = "c1Chart1";
            this.c1Chart1.PropBag = resources.GetString("c1Chart1.PropBag");
            this.c1Chart1.Size = new System.Drawing.Size(493, 417);
            this.c1Chart1.TabIndex = 33;
            this.c1Chart1.ToolTip.Enabled = true;
            // 
            // c1GrdCurv
            // 
            this.c1GrdCurv.AllowColMove = false;
            this.c1GrdCurv.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
            this.c1GrdCurv.GroupByCaption = "Drag a column header here to group by that column";
            this.c1GrdCurv.Images.Add(((System.Drawing.Image)(resources.GetObject("c1GrdCurv.Images"))));
            this.c1GrdCurv.Location = new System.Drawing.Point(4, 429);
            this.c1GrdCurv.Name = "c1GrdCurv";
            this.c1GrdCurv.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1GrdCurv.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1GrdCurv.PreviewInfo.ZoomFactor = 75D;
            this.c1GrdCurv.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1GrdCurv.PrintInfo.PageSettings")));
            this.c1GrdCurv.ScrollTrack = false;
            this.c1GrdCurv.Size = new System.Drawing.Size(847, 37);
            this.c1GrdCurv.TabIndex = 36;
            this.c1GrdCurv.Text = "c1TrueDBGrid1";
            this.c1GrdCurv.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.c1GrdCurv.AfterColUpdate += new C1.Win.C1TrueDBGrid.ColEventHandler(this.c1GrdCurv_AfterColUpdate);
            this.c1GrdCurv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1GrdCurv_KeyPress);
            this.c1GrdCurv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.c1GrdCurv_MouseClick);
            this.c1GrdCurv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.c1GrdCurv_MouseDoubleClick);
            this.c1GrdCurv.PropBag = resources.GetString("c1GrdCurv.PropBag");
            // 
            // btngenerateGraph
            // 
            this.btngenerateGraph.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngenerateGraph.Location = new System.Drawing.Point(215, 332);
            this.btngenerateGraph.Name = "btngenerateGraph";
            this.btngenerateGraph.Size = new System.Drawing.Size(124, 26);
            this.btngenerateGraph.TabIndex = 13;
            this.btngenerateGraph.Text = "Generate Graph";
            this.btngenerateGraph.UseVisualStyleBackColor = true;
            this.btngenerateGraph.Click += new System.EventHandler(this.btngenerateGraph_Click);
            // 
            // lblValveModel
            // 
            this.lblValveModel.AutoSize = true;
            this.lblValveModel.BackColor = System.Drawing.Color.Transparent;
            this.lblValveModel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveModel.Location = new System.Drawing.Point(9, 4);
            this.lblValveModel.Name = "lblValveModel";
            this.lblValveModel.Size = new System.Drawing.Size(75, 13);
            this.lblValveModel.TabIndex = 81;
            this.lblValveModel.Text = "Valve Model";
            // 
            // lblValveModelVal
            // 
            this.lblValveModelVal.AutoSize = true;
            this.lblValveModelVal.BackColor = System.Drawing.Color.Transparent;
            this.lblValveModelVal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveModelVal.Location = new System.Drawing.Point(94, 4);
            this.lblValveModelVal.Name = "lblValveModelVal";
            this.lblValveModelVal.Size = new System.Drawing.Size(12, 13);
            this.lblValveModelVal.TabIndex = 10;
            this.lblValveModelVal.Text = "-";
            // 
            // lblValveSizeVal
            // 
            this.lblValveSizeVal.AutoSize = true;
            this.lblValveSizeVal.BackColor = System.Drawing.Color.Transparent;
            this.lblValveSizeVal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveSizeVal.Location = new System.Drawing.Point(94, 28);
            this.lblValveSizeVal.Name = "lblValveSizeVal";
            this.lblValveSizeVal.Size = new System.Drawing.Size(12, 13);
            this.lblValveSizeVal.TabIndex = 12;
            this.lblValveSizeVal.Text = "-";
            // 
            // lblValveSize
            // 
            this.lblValveSize.AutoSize = true;
            this.lblValveSize.BackColor = System.Drawing.Color.Transparent;
            this.lblValveSize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveSize.Location = new System.Drawing.Point(9, 28);
            this.lblValveSize.Name = "lblValveSize";
            this.lblValveSize.Size = new System.Drawing.Size(66, 13);
            this.lblValveSize.TabIndex = 59;
            this.lblValveSize.Text = "Valve Size";
            // 
            // lblTrimCharVal
            // 
            this.lblTrimCharVal.AutoSize = true;
            this.lblTrimCharVal.BackColor = System.Drawing.Color.Transparent;
            this.lblTrimCharVal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrimCharVal.Location = new System.Drawing.Point(207, 150);
            this.lblTrimCharVal.Name = "lblTrimCharVal";
            this.lblTrimCharVal.Size = new System.Drawing.Size(12, 13);
            this.lblTrimCharVal.TabIndex = 22;
            this.lblTrimCharVal.Text = "-";
            this.lblTrimCharVal.Visible = false;
            // 
            // lblTrimChar
            // 
            this.lblTrimChar.AutoSize = true;
            this.lblTrimChar.BackColor = System.Drawing.Color.Transparent;
            this.lblTrimChar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrimChar.Location = new System.Drawing.Point(9, 100);
            this.lblTrimChar.Name = "lblTrimChar";
            this.lblTrimChar.Size = new System.Drawing.Size(64, 13);
            this.lblTrimChar.TabIndex = 19;
            this.lblTrimChar.Text = "Trim Char";
            // 
            // docTabGraphInfo
            // 
            this.docTabGraphInfo.Controls.Add(this.c1DockingTabPage1);
            this.docTabGraphInfo.Controls.Add(this.c1DockingTabPage2);
            this.docTabGraphInfo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.docTabGraphInfo.Location = new System.Drawing.Point(4, 5);
            this.docTabGraphInfo.Name = "docTabGraphInfo";
            this.docTabGraphInfo.Size = new System.Drawing.Size(351, 418);
            this.docTabGraphInfo.TabIndex = 0;
            this.docTabGraphInfo.TabsSpacing = 5;
            this.docTabGraphInfo.TabStyle = C1.Win.C1Command.TabStyleEnum.ExcelBlue;
            this.docTabGraphInfo.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.docTabGraphInfo.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.docTabGraphInfo.SelectedIndexChanged += new System.EventHandler(this.docTabGraphInfo_SelectedIndexChanged);
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.panel1);
            this.c1DockingTabPage1.Controls.Add(this.grp_legends);
            this.c1DockingTabPage1.Controls.Add(this.txtConsultfactory);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 25);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(349, 392);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Flow Curve Information";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblCn);
            this.panel1.Controls.Add(this.txtcn);
            this.panel1.Controls.Add(this.txtNoOfStages);
            this.panel1.Controls.Add(this.lblstage);
            this.panel1.Controls.Add(this.cmbStages);
            this.panel1.Controls.Add(this.lblminCtrlCV);
            this.panel1.Controls.Add(this.txtMinCtrlCV);
            this.panel1.Controls.Add(this.txtRangabilty);
            this.panel1.Controls.Add(this.chkrangability);
            this.panel1.Controls.Add(this.lblCavitation);
            this.panel1.Controls.Add(this.txtCavitation);
            this.panel1.Controls.Add(this.chksimilarto);
            this.panel1.Controls.Add(this.cmbSimilarToo);
            this.panel1.Controls.Add(this.lbl_Unit);
            this.panel1.Controls.Add(this.lblCustomChar);
            this.panel1.Controls.Add(this.cmbTrimChar);
            this.panel1.Controls.Add(this.c1CmbTravelUOM);
            this.panel1.Controls.Add(this.btnclose);
            this.panel1.Controls.Add(this.lblTravel);
            this.panel1.Controls.Add(this.txttravel);
            this.panel1.Controls.Add(this.txtTrimChar);
            this.panel1.Controls.Add(this.lblratedCv);
            this.panel1.Controls.Add(this.txtratedCV);
            this.panel1.Controls.Add(this.btngenerateGraph);
            this.panel1.Controls.Add(this.lblValveModel);
            this.panel1.Controls.Add(this.lblValveTypeDisplay);
            this.panel1.Controls.Add(this.lblTrimChar);
            this.panel1.Controls.Add(this.lblVlaveType);
            this.panel1.Controls.Add(this.lblValveSizeVal);
            this.panel1.Controls.Add(this.lblValveSize);
            this.panel1.Controls.Add(this.lblTrimCharVal);
            this.panel1.Controls.Add(this.lblValveModelVal);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(343, 362);
            this.panel1.TabIndex = 0;
            // 
            // txtNoOfStages
            // 
            this.txtNoOfStages.Location = new System.Drawing.Point(206, 74);
            this.txtNoOfStages.Name = "txtNoOfStages";
            this.txtNoOfStages.Size = new System.Drawing.Size(81, 21);
            this.txtNoOfStages.TabIndex = 2;
            this.txtNoOfStages.Visible = false;
            this.txtNoOfStages.TextChanged += new System.EventHandler(this.txtNoOfStages_TextChanged);
            this.txtNoOfStages.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoOfStages_KeyPress);
            // 
            // lblstage
            // 
            this.lblstage.AutoSize = true;
            this.lblstage.BackColor = System.Drawing.Color.Transparent;
            this.lblstage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstage.Location = new System.Drawing.Point(9, 76);
            this.lblstage.Name = "lblstage";
            this.lblstage.Size = new System.Drawing.Size(68, 13);
            this.lblstage.TabIndex = 83;
            this.lblstage.Text = "Cage Type";
            // 
            // cmbStages
            // 
            this.cmbStages.AddItemSeparator = ';';
            this.cmbStages.Caption = "";
            this.cmbStages.CellTips = C1.Win.C1List.CellTipEnum.Far;
            this.cmbStages.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbStages.ColumnHeaders = false;
            this.cmbStages.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cmbStages.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbStages.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cmbStages.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbStages.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbStages.ExtendRightColumn = true;
            this.cmbStages.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbStages.Images"))));
            this.cmbStages.Location = new System.Drawing.Point(94, 73);
            this.cmbStages.MatchEntryTimeout = ((long)(2000));
            this.cmbStages.MaxDropDownItems = ((short)(10));
            this.cmbStages.MaxLength = 32767;
            this.cmbStages.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cmbStages.Name = "cmbStages";
            this.cmbStages.RowSubDividerColor = System.Drawing.Color.Transparent;
            this.cmbStages.ScrollTips = true;
            this.cmbStages.Size = new System.Drawing.Size(110, 22);
            this.cmbStages.TabIndex = 1;
            this.cmbStages.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cmbStages.TextChanged += new System.EventHandler(this.cmbStages_TextChanged);
            this.cmbStages.PropBag = resources.GetString("cmbStages.PropBag");
            // 
            // lblminCtrlCV
            // 
            this.lblminCtrlCV.AutoSize = true;
            this.lblminCtrlCV.BackColor = System.Drawing.Color.Transparent;
            this.lblminCtrlCV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblminCtrlCV.Location = new System.Drawing.Point(9, 172);
            this.lblminCtrlCV.Name = "lblminCtrlCV";
            this.lblminCtrlCV.Size = new System.Drawing.Size(75, 13);
            this.lblminCtrlCV.TabIndex = 27;
            this.lblminCtrlCV.Text = "Min Ctrl. Cv";
            // 
            // txtMinCtrlCV
            // 
            this.txtMinCtrlCV.Location = new System.Drawing.Point(94, 169);
            this.txtMinCtrlCV.Name = "txtMinCtrlCV";
            this.txtMinCtrlCV.Size = new System.Drawing.Size(110, 21);
            this.txtMinCtrlCV.TabIndex = 6;
            this.txtMinCtrlCV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinCtrlCV_KeyPress);
            this.txtMinCtrlCV.Leave += new System.EventHandler(this.txtMinCtrlCV_Leave);
            // 
            // txtRangabilty
            // 
            this.txtRangabilty.Location = new System.Drawing.Point(94, 285);
            this.txtRangabilty.Name = "txtRangabilty";
            this.txtRangabilty.Size = new System.Drawing.Size(110, 21);
            this.txtRangabilty.TabIndex = 12;
            this.txtRangabilty.Visible = false;
            this.txtRangabilty.TextChanged += new System.EventHandler(this.txtRangabilty_TextChanged);
            this.txtRangabilty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRangabilty_KeyPress);
            this.txtRangabilty.Leave += new System.EventHandler(this.txtRangabilty_Leave);
            // 
            // chkrangability
            // 
            this.chkrangability.AutoSize = true;
            this.chkrangability.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chkrangability.Location = new System.Drawing.Point(9, 265);
            this.chkrangability.Name = "chkrangability";
            this.chkrangability.Size = new System.Drawing.Size(125, 17);
            this.chkrangability.TabIndex = 11;
            this.chkrangability.Text = "IEC Rangeability ";
            this.chkrangability.UseVisualStyleBackColor = true;
            this.chkrangability.Visible = false;
            this.chkrangability.CheckedChanged += new System.EventHandler(this.chkrangability_CheckedChanged);
            // 
            // lblCavitation
            // 
            this.lblCavitation.AutoSize = true;
            this.lblCavitation.BackColor = System.Drawing.Color.Transparent;
            this.lblCavitation.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCavitation.Location = new System.Drawing.Point(9, 195);
            this.lblCavitation.Name = "lblCavitation";
            this.lblCavitation.Size = new System.Drawing.Size(64, 13);
            this.lblCavitation.TabIndex = 20;
            this.lblCavitation.Text = "Sigma MR";
            // 
            // txtCavitation
            // 
            this.txtCavitation.Location = new System.Drawing.Point(94, 192);
            this.txtCavitation.Name = "txtCavitation";
            this.txtCavitation.Size = new System.Drawing.Size(110, 21);
            this.txtCavitation.TabIndex = 8;
            this.txtCavitation.TextChanged += new System.EventHandler(this.txtCavitation_TextChanged);
            this.txtCavitation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCavitation_KeyPress);
            this.txtCavitation.Leave += new System.EventHandler(this.txtCavitation_Leave);
            // 
            // chksimilarto
            // 
            this.chksimilarto.AutoSize = true;
            this.chksimilarto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chksimilarto.Location = new System.Drawing.Point(9, 225);
            this.chksimilarto.Name = "chksimilarto";
            this.chksimilarto.Size = new System.Drawing.Size(153, 17);
            this.chksimilarto.TabIndex = 9;
            this.chksimilarto.Text = "Trim Char is similar to";
            this.chksimilarto.UseVisualStyleBackColor = true;
            this.chksimilarto.CheckedChanged += new System.EventHandler(this.chksimilarto_CheckedChanged);
            // 
            // cmbSimilarToo
            // 
            this.cmbSimilarToo.AddItemSeparator = ';';
            this.cmbSimilarToo.Caption = "";
            this.cmbSimilarToo.CellTips = C1.Win.C1List.CellTipEnum.Far;
            this.cmbSimilarToo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbSimilarToo.ColumnHeaders = false;
            this.cmbSimilarToo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cmbSimilarToo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbSimilarToo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cmbSimilarToo.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSimilarToo.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSimilarToo.ExtendRightColumn = true;
            this.cmbSimilarToo.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbSimilarToo.Images"))));
            this.cmbSimilarToo.Location = new System.Drawing.Point(94, 243);
            this.cmbSimilarToo.MatchEntryTimeout = ((long)(2000));
            this.cmbSimilarToo.MaxDropDownItems = ((short)(10));
            this.cmbSimilarToo.MaxLength = 32767;
            this.cmbSimilarToo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cmbSimilarToo.Name = "cmbSimilarToo";
            this.cmbSimilarToo.RowSubDividerColor = System.Drawing.Color.Transparent;
            this.cmbSimilarToo.ScrollTips = true;
            this.cmbSimilarToo.Size = new System.Drawing.Size(110, 22);
            this.cmbSimilarToo.TabIndex = 10;
            this.cmbSimilarToo.Visible = false;
            this.cmbSimilarToo.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cmbSimilarToo.TextChanged += new System.EventHandler(this.cmbSimilarToo_TextChanged);
            this.cmbSimilarToo.PropBag = resources.GetString("cmbSimilarToo.PropBag");
            // 
            // lbl_Unit
            // 
            this.lbl_Unit.AutoSize = true;
            this.lbl_Unit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Unit.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbl_Unit.Location = new System.Drawing.Point(251, 51);
            this.lbl_Unit.Name = "lbl_Unit";
            this.lbl_Unit.Size = new System.Drawing.Size(12, 13);
            this.lbl_Unit.TabIndex = 16;
            this.lbl_Unit.Text = "-";
            this.lbl_Unit.Visible = false;
            // 
            // lblCustomChar
            // 
            this.lblCustomChar.AutoSize = true;
            this.lblCustomChar.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomChar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomChar.Location = new System.Drawing.Point(247, 223);
            this.lblCustomChar.Name = "lblCustomChar";
            this.lblCustomChar.Size = new System.Drawing.Size(83, 13);
            this.lblCustomChar.TabIndex = 23;
            this.lblCustomChar.Text = "Custom Char";
            this.lblCustomChar.Visible = false;
            // 
            // cmbTrimChar
            // 
            this.cmbTrimChar.AddItemSeparator = ';';
            this.cmbTrimChar.Caption = "";
            this.cmbTrimChar.CellTips = C1.Win.C1List.CellTipEnum.Far;
            this.cmbTrimChar.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbTrimChar.ColumnHeaders = false;
            this.cmbTrimChar.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cmbTrimChar.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbTrimChar.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cmbTrimChar.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTrimChar.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTrimChar.Enabled = false;
            this.cmbTrimChar.ExtendRightColumn = true;
            this.cmbTrimChar.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbTrimChar.Images"))));
            this.cmbTrimChar.Location = new System.Drawing.Point(206, 98);
            this.cmbTrimChar.MatchEntryTimeout = ((long)(2000));
            this.cmbTrimChar.MaxDropDownItems = ((short)(10));
            this.cmbTrimChar.MaxLength = 32767;
            this.cmbTrimChar.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cmbTrimChar.Name = "cmbTrimChar";
            this.cmbTrimChar.RowSubDividerColor = System.Drawing.Color.Transparent;
            this.cmbTrimChar.ScrollTips = true;
            this.cmbTrimChar.Size = new System.Drawing.Size(81, 22);
            this.cmbTrimChar.TabIndex = 21;
            this.cmbTrimChar.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cmbTrimChar.TextChanged += new System.EventHandler(this.cmbTrimChar_TextChanged);
            this.cmbTrimChar.PropBag = resources.GetString("cmbTrimChar.PropBag");
            // 
            // c1CmbTravelUOM
            // 
            this.c1CmbTravelUOM.AddItemSeparator = ';';
            this.c1CmbTravelUOM.Caption = "";
            this.c1CmbTravelUOM.CellTips = C1.Win.C1List.CellTipEnum.Far;
            this.c1CmbTravelUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1CmbTravelUOM.ColumnHeaders = false;
            this.c1CmbTravelUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.c1CmbTravelUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1CmbTravelUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1CmbTravelUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1CmbTravelUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1CmbTravelUOM.Enabled = false;
            this.c1CmbTravelUOM.ExtendRightColumn = true;
            this.c1CmbTravelUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("c1CmbTravelUOM.Images"))));
            this.c1CmbTravelUOM.Location = new System.Drawing.Point(206, 121);
            this.c1CmbTravelUOM.MatchEntryTimeout = ((long)(2000));
            this.c1CmbTravelUOM.MaxDropDownItems = ((short)(10));
            this.c1CmbTravelUOM.MaxLength = 32767;
            this.c1CmbTravelUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1CmbTravelUOM.Name = "c1CmbTravelUOM";
            this.c1CmbTravelUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1CmbTravelUOM.ScrollTips = true;
            this.c1CmbTravelUOM.Size = new System.Drawing.Size(81, 22);
            this.c1CmbTravelUOM.TabIndex = 17;
            this.c1CmbTravelUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.c1CmbTravelUOM.TextChanged += new System.EventHandler(this.c1CmbTravelUOM_TextChanged);
            this.c1CmbTravelUOM.PropBag = resources.GetString("c1CmbTravelUOM.PropBag");
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(152, 332);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(63, 26);
            this.btnclose.TabIndex = 12;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Visible = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // lblTravel
            // 
            this.lblTravel.AutoSize = true;
            this.lblTravel.BackColor = System.Drawing.Color.Transparent;
            this.lblTravel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTravel.Location = new System.Drawing.Point(9, 124);
            this.lblTravel.Name = "lblTravel";
            this.lblTravel.Size = new System.Drawing.Size(42, 13);
            this.lblTravel.TabIndex = 15;
            this.lblTravel.Text = "Travel";
            // 
            // txttravel
            // 
            this.txttravel.Location = new System.Drawing.Point(94, 121);
            this.txttravel.Name = "txttravel";
            this.txttravel.Size = new System.Drawing.Size(110, 21);
            this.txttravel.TabIndex = 4;
            this.txttravel.TextChanged += new System.EventHandler(this.txttravel_TextChanged);
            this.txttravel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttravel_KeyPress);
            this.txttravel.Leave += new System.EventHandler(this.txttravel_Leave);
            // 
            // txtTrimChar
            // 
            this.txtTrimChar.Location = new System.Drawing.Point(94, 97);
            this.txtTrimChar.Name = "txtTrimChar";
            this.txtTrimChar.Size = new System.Drawing.Size(110, 21);
            this.txtTrimChar.TabIndex = 3;
            this.txtTrimChar.TextChanged += new System.EventHandler(this.txtTrimChar_TextChanged);
            this.txtTrimChar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrimChar_KeyPress);
            // 
            // lblratedCv
            // 
            this.lblratedCv.AutoSize = true;
            this.lblratedCv.BackColor = System.Drawing.Color.Transparent;
            this.lblratedCv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblratedCv.Location = new System.Drawing.Point(9, 148);
            this.lblratedCv.Name = "lblratedCv";
            this.lblratedCv.Size = new System.Drawing.Size(60, 13);
            this.lblratedCv.TabIndex = 18;
            this.lblratedCv.Text = "Rated Cv";
            // 
            // txtratedCV
            // 
            this.txtratedCV.Location = new System.Drawing.Point(94, 145);
            this.txtratedCV.Name = "txtratedCV";
            this.txtratedCV.Size = new System.Drawing.Size(110, 21);
            this.txtratedCV.TabIndex = 5;
            this.txtratedCV.TextChanged += new System.EventHandler(this.txtratedCV_TextChanged);
            this.txtratedCV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtratedCV_KeyPress);
            this.txtratedCV.Leave += new System.EventHandler(this.txtratedCV_Leave);
            // 
            // lblValveTypeDisplay
            // 
            this.lblValveTypeDisplay.AutoSize = true;
            this.lblValveTypeDisplay.BackColor = System.Drawing.Color.Transparent;
            this.lblValveTypeDisplay.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveTypeDisplay.Location = new System.Drawing.Point(94, 51);
            this.lblValveTypeDisplay.Name = "lblValveTypeDisplay";
            this.lblValveTypeDisplay.Size = new System.Drawing.Size(12, 13);
            this.lblValveTypeDisplay.TabIndex = 14;
            this.lblValveTypeDisplay.Text = "-";
            // 
            // lblVlaveType
            // 
            this.lblVlaveType.AutoSize = true;
            this.lblVlaveType.BackColor = System.Drawing.Color.Transparent;
            this.lblVlaveType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVlaveType.Location = new System.Drawing.Point(9, 52);
            this.lblVlaveType.Name = "lblVlaveType";
            this.lblVlaveType.Size = new System.Drawing.Size(69, 13);
            this.lblVlaveType.TabIndex = 33;
            this.lblVlaveType.Text = "Valve Type";
            // 
            // grp_legends
            // 
            this.grp_legends.Controls.Add(this.lblCond5);
            this.grp_legends.Controls.Add(this.lblCond4);
            this.grp_legends.Controls.Add(this.lblCond3);
            this.grp_legends.Controls.Add(this.lblCond2);
            this.grp_legends.Controls.Add(this.lblCond1);
            this.grp_legends.Controls.Add(this.lblCond);
            this.grp_legends.Controls.Add(this.lbl_maxB);
            this.grp_legends.Controls.Add(this.lbl_NormB);
            this.grp_legends.Controls.Add(this.lbl_Cond4B);
            this.grp_legends.Controls.Add(this.lbl_MinB);
            this.grp_legends.Controls.Add(this.lbl_Cond5B);
            this.grp_legends.Controls.Add(this.lbl_MinA);
            this.grp_legends.Controls.Add(this.lbl_Cond4A);
            this.grp_legends.Controls.Add(this.lbl_Cond5A);
            this.grp_legends.Controls.Add(this.lbl_NormA);
            this.grp_legends.Controls.Add(this.lbl_maxA);
            this.grp_legends.Controls.Add(this.lbl_PortB);
            this.grp_legends.Controls.Add(this.lbl_PortA);
            this.grp_legends.Location = new System.Drawing.Point(9, 140);
            this.grp_legends.Name = "grp_legends";
            this.grp_legends.Size = new System.Drawing.Size(331, 193);
            this.grp_legends.TabIndex = 24;
            this.grp_legends.TabStop = false;
            this.grp_legends.Text = "Legend";
            // 
            // lblCond5
            // 
            this.lblCond5.AutoSize = true;
            this.lblCond5.Location = new System.Drawing.Point(15, 144);
            this.lblCond5.Name = "lblCond5";
            this.lblCond5.Size = new System.Drawing.Size(50, 13);
            this.lblCond5.TabIndex = 26;
            this.lblCond5.Text = "labelC5";
            // 
            // lblCond4
            // 
            this.lblCond4.AutoSize = true;
            this.lblCond4.Location = new System.Drawing.Point(15, 119);
            this.lblCond4.Name = "lblCond4";
            this.lblCond4.Size = new System.Drawing.Size(50, 13);
            this.lblCond4.TabIndex = 25;
            this.lblCond4.Text = "labelC4";
            // 
            // lblCond3
            // 
            this.lblCond3.AutoSize = true;
            this.lblCond3.Location = new System.Drawing.Point(15, 91);
            this.lblCond3.Name = "lblCond3";
            this.lblCond3.Size = new System.Drawing.Size(50, 13);
            this.lblCond3.TabIndex = 24;
            this.lblCond3.Text = "labelC3";
            // 
            // lblCond2
            // 
            this.lblCond2.AutoSize = true;
            this.lblCond2.Location = new System.Drawing.Point(15, 66);
            this.lblCond2.Name = "lblCond2";
            this.lblCond2.Size = new System.Drawing.Size(50, 13);
            this.lblCond2.TabIndex = 23;
            this.lblCond2.Text = "labelC2";
            // 
            // lblCond1
            // 
            this.lblCond1.AutoSize = true;
            this.lblCond1.Location = new System.Drawing.Point(15, 42);
            this.lblCond1.Name = "lblCond1";
            this.lblCond1.Size = new System.Drawing.Size(50, 13);
            this.lblCond1.TabIndex = 22;
            this.lblCond1.Text = "labelC1";
            // 
            // lblCond
            // 
            this.lblCond.AutoSize = true;
            this.lblCond.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCond.Location = new System.Drawing.Point(15, 17);
            this.lblCond.Name = "lblCond";
            this.lblCond.Size = new System.Drawing.Size(46, 13);
            this.lblCond.TabIndex = 21;
            this.lblCond.Text = "COND.";
            // 
            // lbl_maxB
            // 
            this.lbl_maxB.AutoSize = true;
            this.lbl_maxB.Location = new System.Drawing.Point(223, 42);
            this.lbl_maxB.Name = "lbl_maxB";
            this.lbl_maxB.Size = new System.Drawing.Size(48, 13);
            this.lbl_maxB.TabIndex = 20;
            this.lbl_maxB.Text = "label12";
            // 
            // lbl_NormB
            // 
            this.lbl_NormB.AutoSize = true;
            this.lbl_NormB.Location = new System.Drawing.Point(223, 66);
            this.lbl_NormB.Name = "lbl_NormB";
            this.lbl_NormB.Size = new System.Drawing.Size(48, 13);
            this.lbl_NormB.TabIndex = 19;
            this.lbl_NormB.Text = "label11";
            // 
            // lbl_Cond4B
            // 
            this.lbl_Cond4B.AutoSize = true;
            this.lbl_Cond4B.Location = new System.Drawing.Point(223, 119);
            this.lbl_Cond4B.Name = "lbl_Cond4B";
            this.lbl_Cond4B.Size = new System.Drawing.Size(48, 13);
            this.lbl_Cond4B.TabIndex = 18;
            this.lbl_Cond4B.Text = "label10";
            // 
            // lbl_MinB
            // 
            this.lbl_MinB.AutoSize = true;
            this.lbl_MinB.Location = new System.Drawing.Point(223, 91);
            this.lbl_MinB.Name = "lbl_MinB";
            this.lbl_MinB.Size = new System.Drawing.Size(41, 13);
            this.lbl_MinB.TabIndex = 17;
            this.lbl_MinB.Text = "label9";
            // 
            // lbl_Cond5B
            // 
            this.lbl_Cond5B.AutoSize = true;
            this.lbl_Cond5B.Location = new System.Drawing.Point(223, 144);
            this.lbl_Cond5B.Name = "lbl_Cond5B";
            this.lbl_Cond5B.Size = new System.Drawing.Size(41, 13);
            this.lbl_Cond5B.TabIndex = 16;
            this.lbl_Cond5B.Text = "label8";
            // 
            // lbl_MinA
            // 
            this.lbl_MinA.AutoSize = true;
            this.lbl_MinA.Location = new System.Drawing.Point(120, 91);
            this.lbl_MinA.Name = "lbl_MinA";
            this.lbl_MinA.Size = new System.Drawing.Size(41, 13);
            this.lbl_MinA.TabIndex = 15;
            this.lbl_MinA.Text = "label7";
            // 
            // lbl_Cond4A
            // 
            this.lbl_Cond4A.AutoSize = true;
            this.lbl_Cond4A.Location = new System.Drawing.Point(120, 119);
            this.lbl_Cond4A.Name = "lbl_Cond4A";
            this.lbl_Cond4A.Size = new System.Drawing.Size(41, 13);
            this.lbl_Cond4A.TabIndex = 14;
            this.lbl_Cond4A.Text = "label6";
            // 
            // lbl_Cond5A
            // 
            this.lbl_Cond5A.AutoSize = true;
            this.lbl_Cond5A.Location = new System.Drawing.Point(120, 144);
            this.lbl_Cond5A.Name = "lbl_Cond5A";
            this.lbl_Cond5A.Size = new System.Drawing.Size(41, 13);
            this.lbl_Cond5A.TabIndex = 13;
            this.lbl_Cond5A.Text = "label5";
            // 
            // lbl_NormA
            // 
            this.lbl_NormA.AutoSize = true;
            this.lbl_NormA.Location = new System.Drawing.Point(120, 66);
            this.lbl_NormA.Name = "lbl_NormA";
            this.lbl_NormA.Size = new System.Drawing.Size(41, 13);
            this.lbl_NormA.TabIndex = 12;
            this.lbl_NormA.Text = "label4";
            // 
            // lbl_maxA
            // 
            this.lbl_maxA.AutoSize = true;
            this.lbl_maxA.Location = new System.Drawing.Point(120, 42);
            this.lbl_maxA.Name = "lbl_maxA";
            this.lbl_maxA.Size = new System.Drawing.Size(41, 13);
            this.lbl_maxA.TabIndex = 11;
            this.lbl_maxA.Text = "label3";
            // 
            // lbl_PortB
            // 
            this.lbl_PortB.AutoSize = true;
            this.lbl_PortB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PortB.Location = new System.Drawing.Point(223, 17);
            this.lbl_PortB.Name = "lbl_PortB";
            this.lbl_PortB.Size = new System.Drawing.Size(46, 13);
            this.lbl_PortB.TabIndex = 38;
            this.lbl_PortB.Text = "Port B";
            // 
            // lbl_PortA
            // 
            this.lbl_PortA.AutoSize = true;
            this.lbl_PortA.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PortA.Location = new System.Drawing.Point(120, 17);
            this.lbl_PortA.Name = "lbl_PortA";
            this.lbl_PortA.Size = new System.Drawing.Size(47, 13);
            this.lbl_PortA.TabIndex = 67;
            this.lbl_PortA.Text = "Port A";
            // 
            // txtConsultfactory
            // 
            this.txtConsultfactory.BackColor = System.Drawing.Color.Gainsboro;
            this.txtConsultfactory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConsultfactory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConsultfactory.ForeColor = System.Drawing.Color.Black;
            this.txtConsultfactory.Location = new System.Drawing.Point(3, 368);
            this.txtConsultfactory.Name = "txtConsultfactory";
            this.txtConsultfactory.ReadOnly = true;
            this.txtConsultfactory.Size = new System.Drawing.Size(342, 21);
            this.txtConsultfactory.TabIndex = 35;
            // 
            // c1DockingTabPage2
            // 
            this.c1DockingTabPage2.Controls.Add(this.panel2);
            this.c1DockingTabPage2.Location = new System.Drawing.Point(1, 25);
            this.c1DockingTabPage2.Name = "c1DockingTabPage2";
            this.c1DockingTabPage2.Size = new System.Drawing.Size(349, 392);
            this.c1DockingTabPage2.TabIndex = 1;
            this.c1DockingTabPage2.Text = "Actuator Inputs";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(343, 386);
            this.panel2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtleakage);
            this.groupBox1.Controls.Add(this.txtRingSize);
            this.groupBox1.Controls.Add(this.txtUpperPlugODDia);
            this.groupBox1.Controls.Add(this.lblPBSealFrictionUOM);
            this.groupBox1.Controls.Add(this.lblBalancedCageDiaUOM);
            this.groupBox1.Controls.Add(this.lblPlugSealFrictionUOM);
            this.groupBox1.Controls.Add(this.lblPlugWeightUOM);
            this.groupBox1.Controls.Add(this.lblPBSealFriction);
            this.groupBox1.Controls.Add(this.lblBalancedCageDia);
            this.groupBox1.Controls.Add(this.lblPlugSealFriction);
            this.groupBox1.Controls.Add(this.lblPlugWeight);
            this.groupBox1.Controls.Add(this.txtPBSealFriction);
            this.groupBox1.Controls.Add(this.txtBalancedCageDia);
            this.groupBox1.Controls.Add(this.txtPlugSealFriction);
            this.groupBox1.Controls.Add(this.txtPlugWeight);
            this.groupBox1.Controls.Add(this.lblmaxstemthrustUOM);
            this.groupBox1.Controls.Add(this.lblSteamDiaUOM);
            this.groupBox1.Controls.Add(this.lblPackingLoadUOM);
            this.groupBox1.Controls.Add(this.lblPilotSpringUOM);
            this.groupBox1.Controls.Add(this.lblPiloteatUOM);
            this.groupBox1.Controls.Add(this.lblSeatDiaUOM);
            this.groupBox1.Controls.Add(this.lblcagediaUOM);
            this.groupBox1.Controls.Add(this.lblmaxstemthrust);
            this.groupBox1.Controls.Add(this.lblsteamdia);
            this.groupBox1.Controls.Add(this.lblpackingLoad);
            this.groupBox1.Controls.Add(this.lblPilotSpring);
            this.groupBox1.Controls.Add(this.lblPilotSeat);
            this.groupBox1.Controls.Add(this.lblseatdia);
            this.groupBox1.Controls.Add(this.lblcagedia);
            this.groupBox1.Controls.Add(this.txtmaxstemthrust);
            this.groupBox1.Controls.Add(this.txtSteamDia);
            this.groupBox1.Controls.Add(this.txtPackingLoad);
            this.groupBox1.Controls.Add(this.txtPilotSpring);
            this.groupBox1.Controls.Add(this.txtPilotSeat);
            this.groupBox1.Controls.Add(this.txtSeatDia);
            this.groupBox1.Controls.Add(this.txtCageDia);
            this.groupBox1.Controls.Add(this.btnSaveInputs);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(-1, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(343, 386);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // txtleakage
            // 
            this.txtleakage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtleakage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtleakage.Location = new System.Drawing.Point(162, 22);
            this.txtleakage.MaxLength = 50;
            this.txtleakage.Name = "txtleakage";
            this.txtleakage.Size = new System.Drawing.Size(100, 21);
            this.txtleakage.TabIndex = 1;
            this.txtleakage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtleakage_KeyPress);
            // 
            // txtRingSize
            // 
            this.txtRingSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtRingSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRingSize.Location = new System.Drawing.Point(162, 220);
            this.txtRingSize.MaxLength = 50;
            this.txtRingSize.Name = "txtRingSize";
            this.txtRingSize.Size = new System.Drawing.Size(100, 21);
            this.txtRingSize.TabIndex = 9;
            this.txtRingSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRingSize_KeyPress);
            // 
            // txtUpperPlugODDia
            // 
            this.txtUpperPlugODDia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtUpperPlugODDia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUpperPlugODDia.Location = new System.Drawing.Point(162, 245);
            this.txtUpperPlugODDia.MaxLength = 50;
            this.txtUpperPlugODDia.Name = "txtUpperPlugODDia";
            this.txtUpperPlugODDia.Size = new System.Drawing.Size(100, 21);
            this.txtUpperPlugODDia.TabIndex = 10;
            this.txtUpperPlugODDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUpperPlugODDia_KeyPress);
            // 
            // lblPBSealFrictionUOM
            // 
            this.lblPBSealFrictionUOM.AutoSize = true;
            this.lblPBSealFrictionUOM.Location = new System.Drawing.Point(268, 150);
            this.lblPBSealFrictionUOM.Name = "lblPBSealFrictionUOM";
            this.lblPBSealFrictionUOM.Size = new System.Drawing.Size(21, 13);
            this.lblPBSealFrictionUOM.TabIndex = 46;
            this.lblPBSealFrictionUOM.Text = "lbf";
            // 
            // lblBalancedCageDiaUOM
            // 
            this.lblBalancedCageDiaUOM.AutoSize = true;
            this.lblBalancedCageDiaUOM.Location = new System.Drawing.Point(268, 278);
            this.lblBalancedCageDiaUOM.Name = "lblBalancedCageDiaUOM";
            this.lblBalancedCageDiaUOM.Size = new System.Drawing.Size(17, 13);
            this.lblBalancedCageDiaUOM.TabIndex = 45;
            this.lblBalancedCageDiaUOM.Text = "in";
            // 
            // lblPlugSealFrictionUOM
            // 
            this.lblPlugSealFrictionUOM.AutoSize = true;
            this.lblPlugSealFrictionUOM.Location = new System.Drawing.Point(268, 175);
            this.lblPlugSealFrictionUOM.Name = "lblPlugSealFrictionUOM";
            this.lblPlugSealFrictionUOM.Size = new System.Drawing.Size(21, 13);
            this.lblPlugSealFrictionUOM.TabIndex = 43;
            this.lblPlugSealFrictionUOM.Text = "lbf";
            // 
            // lblPlugWeightUOM
            // 
            this.lblPlugWeightUOM.AutoSize = true;
            this.lblPlugWeightUOM.Location = new System.Drawing.Point(268, 200);
            this.lblPlugWeightUOM.Name = "lblPlugWeightUOM";
            this.lblPlugWeightUOM.Size = new System.Drawing.Size(17, 13);
            this.lblPlugWeightUOM.TabIndex = 44;
            this.lblPlugWeightUOM.Text = "lb";
            // 
            // lblPBSealFriction
            // 
            this.lblPBSealFriction.AutoSize = true;
            this.lblPBSealFriction.Location = new System.Drawing.Point(6, 149);
            this.lblPBSealFriction.Name = "lblPBSealFriction";
            this.lblPBSealFriction.Size = new System.Drawing.Size(101, 13);
            this.lblPBSealFriction.TabIndex = 42;
            this.lblPBSealFriction.Text = "P/B Seal Friction";
            // 
            // lblBalancedCageDia
            // 
            this.lblBalancedCageDia.AutoSize = true;
            this.lblBalancedCageDia.Location = new System.Drawing.Point(6, 274);
            this.lblBalancedCageDia.Name = "lblBalancedCageDia";
            this.lblBalancedCageDia.Size = new System.Drawing.Size(153, 13);
            this.lblBalancedCageDia.TabIndex = 41;
            this.lblBalancedCageDia.Text = "Balanced Cage Dia (dSR)";
            // 
            // lblPlugSealFriction
            // 
            this.lblPlugSealFriction.AutoSize = true;
            this.lblPlugSealFriction.Location = new System.Drawing.Point(6, 174);
            this.lblPlugSealFriction.Name = "lblPlugSealFriction";
            this.lblPlugSealFriction.Size = new System.Drawing.Size(105, 13);
            this.lblPlugSealFriction.TabIndex = 39;
            this.lblPlugSealFriction.Text = "Plug Seal Friction";
            // 
            // lblPlugWeight
            // 
            this.lblPlugWeight.AutoSize = true;
            this.lblPlugWeight.Location = new System.Drawing.Point(6, 199);
            this.lblPlugWeight.Name = "lblPlugWeight";
            this.lblPlugWeight.Size = new System.Drawing.Size(73, 13);
            this.lblPlugWeight.TabIndex = 40;
            this.lblPlugWeight.Text = "Plug Weight";
            // 
            // txtPBSealFriction
            // 
            this.txtPBSealFriction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPBSealFriction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPBSealFriction.Location = new System.Drawing.Point(162, 145);
            this.txtPBSealFriction.MaxLength = 50;
            this.txtPBSealFriction.Name = "txtPBSealFriction";
            this.txtPBSealFriction.Size = new System.Drawing.Size(100, 21);
            this.txtPBSealFriction.TabIndex = 6;
            this.txtPBSealFriction.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPBSealFriction_KeyPress);
            // 
            // txtBalancedCageDia
            // 
            this.txtBalancedCageDia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtBalancedCageDia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBalancedCageDia.Location = new System.Drawing.Point(162, 270);
            this.txtBalancedCageDia.MaxLength = 50;
            this.txtBalancedCageDia.Name = "txtBalancedCageDia";
            this.txtBalancedCageDia.Size = new System.Drawing.Size(100, 21);
            this.txtBalancedCageDia.TabIndex = 11;
            this.txtBalancedCageDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBalancedCageDia_KeyPress);
            // 
            // txtPlugSealFriction
            // 
            this.txtPlugSealFriction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPlugSealFriction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlugSealFriction.Location = new System.Drawing.Point(162, 170);
            this.txtPlugSealFriction.MaxLength = 50;
            this.txtPlugSealFriction.Name = "txtPlugSealFriction";
            this.txtPlugSealFriction.Size = new System.Drawing.Size(100, 21);
            this.txtPlugSealFriction.TabIndex = 7;
            this.txtPlugSealFriction.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPlugSealFriction_KeyPress);
            // 
            // txtPlugWeight
            // 
            this.txtPlugWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPlugWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlugWeight.Location = new System.Drawing.Point(162, 195);
            this.txtPlugWeight.MaxLength = 50;
            this.txtPlugWeight.Name = "txtPlugWeight";
            this.txtPlugWeight.Size = new System.Drawing.Size(100, 21);
            this.txtPlugWeight.TabIndex = 8;
            this.txtPlugWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPlugWeight_KeyPress);
            // 
            // lblmaxstemthrustUOM
            // 
            this.lblmaxstemthrustUOM.AutoSize = true;
            this.lblmaxstemthrustUOM.Location = new System.Drawing.Point(268, 125);
            this.lblmaxstemthrustUOM.Name = "lblmaxstemthrustUOM";
            this.lblmaxstemthrustUOM.Size = new System.Drawing.Size(21, 13);
            this.lblmaxstemthrustUOM.TabIndex = 33;
            this.lblmaxstemthrustUOM.Text = "lbf";
            // 
            // lblSteamDiaUOM
            // 
            this.lblSteamDiaUOM.AutoSize = true;
            this.lblSteamDiaUOM.Location = new System.Drawing.Point(268, 99);
            this.lblSteamDiaUOM.Name = "lblSteamDiaUOM";
            this.lblSteamDiaUOM.Size = new System.Drawing.Size(17, 13);
            this.lblSteamDiaUOM.TabIndex = 34;
            this.lblSteamDiaUOM.Text = "in";
            // 
            // lblPackingLoadUOM
            // 
            this.lblPackingLoadUOM.AutoSize = true;
            this.lblPackingLoadUOM.Location = new System.Drawing.Point(268, 51);
            this.lblPackingLoadUOM.Name = "lblPackingLoadUOM";
            this.lblPackingLoadUOM.Size = new System.Drawing.Size(21, 13);
            this.lblPackingLoadUOM.TabIndex = 32;
            this.lblPackingLoadUOM.Text = "lbf";
            // 
            // lblPilotSpringUOM
            // 
            this.lblPilotSpringUOM.AutoSize = true;
            this.lblPilotSpringUOM.Location = new System.Drawing.Point(268, 227);
            this.lblPilotSpringUOM.Name = "lblPilotSpringUOM";
            this.lblPilotSpringUOM.Size = new System.Drawing.Size(21, 13);
            this.lblPilotSpringUOM.TabIndex = 28;
            this.lblPilotSpringUOM.Text = "lbf";
            // 
            // lblPiloteatUOM
            // 
            this.lblPiloteatUOM.AutoSize = true;
            this.lblPiloteatUOM.Location = new System.Drawing.Point(268, 251);
            this.lblPiloteatUOM.Name = "lblPiloteatUOM";
            this.lblPiloteatUOM.Size = new System.Drawing.Size(17, 13);
            this.lblPiloteatUOM.TabIndex = 29;
            this.lblPiloteatUOM.Text = "in";
            // 
            // lblSeatDiaUOM
            // 
            this.lblSeatDiaUOM.AutoSize = true;
            this.lblSeatDiaUOM.Location = new System.Drawing.Point(268, 75);
            this.lblSeatDiaUOM.Name = "lblSeatDiaUOM";
            this.lblSeatDiaUOM.Size = new System.Drawing.Size(17, 13);
            this.lblSeatDiaUOM.TabIndex = 30;
            this.lblSeatDiaUOM.Text = "in";
            // 
            // lblcagediaUOM
            // 
            this.lblcagediaUOM.AutoSize = true;
            this.lblcagediaUOM.Location = new System.Drawing.Point(268, 27);
            this.lblcagediaUOM.Name = "lblcagediaUOM";
            this.lblcagediaUOM.Size = new System.Drawing.Size(17, 13);
            this.lblcagediaUOM.TabIndex = 31;
            this.lblcagediaUOM.Text = "in";
            // 
            // lblmaxstemthrust
            // 
            this.lblmaxstemthrust.AutoSize = true;
            this.lblmaxstemthrust.Location = new System.Drawing.Point(6, 124);
            this.lblmaxstemthrust.Name = "lblmaxstemthrust";
            this.lblmaxstemthrust.Size = new System.Drawing.Size(104, 13);
            this.lblmaxstemthrust.TabIndex = 25;
            this.lblmaxstemthrust.Text = "Max Stem Thrust";
            // 
            // lblsteamdia
            // 
            this.lblsteamdia.AutoSize = true;
            this.lblsteamdia.Location = new System.Drawing.Point(6, 98);
            this.lblsteamdia.Name = "lblsteamdia";
            this.lblsteamdia.Size = new System.Drawing.Size(60, 13);
            this.lblsteamdia.TabIndex = 26;
            this.lblsteamdia.Text = "Stem Dia";
            // 
            // lblpackingLoad
            // 
            this.lblpackingLoad.AutoSize = true;
            this.lblpackingLoad.Location = new System.Drawing.Point(6, 50);
            this.lblpackingLoad.Name = "lblpackingLoad";
            this.lblpackingLoad.Size = new System.Drawing.Size(82, 13);
            this.lblpackingLoad.TabIndex = 24;
            this.lblpackingLoad.Text = "Packing Load";
            // 
            // lblPilotSpring
            // 
            this.lblPilotSpring.AutoSize = true;
            this.lblPilotSpring.Location = new System.Drawing.Point(6, 224);
            this.lblPilotSpring.Name = "lblPilotSpring";
            this.lblPilotSpring.Size = new System.Drawing.Size(72, 13);
            this.lblPilotSpring.TabIndex = 20;
            this.lblPilotSpring.Text = "Pilot Spring";
            // 
            // lblPilotSeat
            // 
            this.lblPilotSeat.AutoSize = true;
            this.lblPilotSeat.Location = new System.Drawing.Point(6, 249);
            this.lblPilotSeat.Name = "lblPilotSeat";
            this.lblPilotSeat.Size = new System.Drawing.Size(61, 13);
            this.lblPilotSeat.TabIndex = 21;
            this.lblPilotSeat.Text = "Pilot Seat";
            // 
            // lblseatdia
            // 
            this.lblseatdia.AutoSize = true;
            this.lblseatdia.Location = new System.Drawing.Point(6, 74);
            this.lblseatdia.Name = "lblseatdia";
            this.lblseatdia.Size = new System.Drawing.Size(56, 13);
            this.lblseatdia.TabIndex = 22;
            this.lblseatdia.Text = "Seat Dia";
            // 
            // lblcagedia
            // 
            this.lblcagedia.AutoSize = true;
            this.lblcagedia.Location = new System.Drawing.Point(6, 26);
            this.lblcagedia.Name = "lblcagedia";
            this.lblcagedia.Size = new System.Drawing.Size(60, 13);
            this.lblcagedia.TabIndex = 23;
            this.lblcagedia.Text = "Cage Dia";
            // 
            // txtmaxstemthrust
            // 
            this.txtmaxstemthrust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtmaxstemthrust.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtmaxstemthrust.Location = new System.Drawing.Point(162, 120);
            this.txtmaxstemthrust.MaxLength = 50;
            this.txtmaxstemthrust.Name = "txtmaxstemthrust";
            this.txtmaxstemthrust.Size = new System.Drawing.Size(100, 21);
            this.txtmaxstemthrust.TabIndex = 5;
            this.txtmaxstemthrust.TextChanged += new System.EventHandler(this.txtmaxstemthrust_TextChanged);
            this.txtmaxstemthrust.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmaxstemthrust_KeyPress);
            // 
            // txtSteamDia
            // 
            this.txtSteamDia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSteamDia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSteamDia.Location = new System.Drawing.Point(162, 94);
            this.txtSteamDia.MaxLength = 50;
            this.txtSteamDia.Name = "txtSteamDia";
            this.txtSteamDia.Size = new System.Drawing.Size(100, 21);
            this.txtSteamDia.TabIndex = 4;
            this.txtSteamDia.TextChanged += new System.EventHandler(this.txtSteamDia_TextChanged);
            this.txtSteamDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSteamDia_KeyPress);
            // 
            // txtPackingLoad
            // 
            this.txtPackingLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPackingLoad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPackingLoad.Location = new System.Drawing.Point(162, 46);
            this.txtPackingLoad.MaxLength = 50;
            this.txtPackingLoad.Name = "txtPackingLoad";
            this.txtPackingLoad.Size = new System.Drawing.Size(100, 21);
            this.txtPackingLoad.TabIndex = 2;
            this.txtPackingLoad.TextChanged += new System.EventHandler(this.txtPackingLoad_TextChanged);
            this.txtPackingLoad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPackingLoad_KeyPress);
            // 
            // txtPilotSpring
            // 
            this.txtPilotSpring.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPilotSpring.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPilotSpring.Location = new System.Drawing.Point(162, 220);
            this.txtPilotSpring.MaxLength = 50;
            this.txtPilotSpring.Name = "txtPilotSpring";
            this.txtPilotSpring.Size = new System.Drawing.Size(100, 21);
            this.txtPilotSpring.TabIndex = 9;
            this.txtPilotSpring.TextChanged += new System.EventHandler(this.txtPilotSpring_TextChanged);
            this.txtPilotSpring.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPilotSpring_KeyPress);
            // 
            // txtPilotSeat
            // 
            this.txtPilotSeat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPilotSeat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPilotSeat.Location = new System.Drawing.Point(162, 245);
            this.txtPilotSeat.MaxLength = 50;
            this.txtPilotSeat.Name = "txtPilotSeat";
            this.txtPilotSeat.Size = new System.Drawing.Size(100, 21);
            this.txtPilotSeat.TabIndex = 10;
            this.txtPilotSeat.TextChanged += new System.EventHandler(this.txtPilotSeat_TextChanged);
            this.txtPilotSeat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPilotSeat_KeyPress);
            // 
            // txtSeatDia
            // 
            this.txtSeatDia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSeatDia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSeatDia.Location = new System.Drawing.Point(162, 70);
            this.txtSeatDia.MaxLength = 50;
            this.txtSeatDia.Name = "txtSeatDia";
            this.txtSeatDia.Size = new System.Drawing.Size(100, 21);
            this.txtSeatDia.TabIndex = 3;
            this.txtSeatDia.TextChanged += new System.EventHandler(this.txtSeatDia_TextChanged);
            this.txtSeatDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSeatDia_KeyPress);
            // 
            // txtCageDia
            // 
            this.txtCageDia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCageDia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCageDia.Location = new System.Drawing.Point(162, 22);
            this.txtCageDia.MaxLength = 50;
            this.txtCageDia.Name = "txtCageDia";
            this.txtCageDia.Size = new System.Drawing.Size(100, 21);
            this.txtCageDia.TabIndex = 1;
            this.txtCageDia.TextChanged += new System.EventHandler(this.txtCageDia_TextChanged);
            this.txtCageDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCageDia_KeyPress);
            // 
            // btnSaveInputs
            // 
            this.btnSaveInputs.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSaveInputs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveInputs.Location = new System.Drawing.Point(244, 354);
            this.btnSaveInputs.Name = "btnSaveInputs";
            this.btnSaveInputs.Size = new System.Drawing.Size(93, 26);
            this.btnSaveInputs.TabIndex = 11;
            this.btnSaveInputs.Text = "Save";
            this.btnSaveInputs.UseVisualStyleBackColor = true;
            this.btnSaveInputs.Visible = false;
            this.btnSaveInputs.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007SilverTaupe;
            this.btnSaveInputs.Click += new System.EventHandler(this.btnSaveInputs_Click);
            // 
            // CurveDGrid
            // 
            this.CurveDGrid.AllowColMove = false;
            this.CurveDGrid.ExtendRightColumn = true;
            this.CurveDGrid.GroupByCaption = "Drag a column header here to group by that column";
            this.CurveDGrid.Images.Add(((System.Drawing.Image)(resources.GetObject("CurveDGrid.Images"))));
            this.CurveDGrid.Location = new System.Drawing.Point(4, 468);
            this.CurveDGrid.Name = "CurveDGrid";
            this.CurveDGrid.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.CurveDGrid.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.CurveDGrid.PreviewInfo.ZoomFactor = 75D;
            this.CurveDGrid.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("CurveDGrid.PrintInfo.PageSettings")));
            this.CurveDGrid.RowHeight = 17;
            this.CurveDGrid.Size = new System.Drawing.Size(847, 135);
            this.CurveDGrid.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.CurveDGrid.TabIndex = 37;
            this.CurveDGrid.Text = "c1TrueDBGrid1";
            this.CurveDGrid.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.CurveDGrid.RowColChange += new C1.Win.C1TrueDBGrid.RowColChangeEventHandler(this.CurveDGrid_RowColChange);
            this.CurveDGrid.AfterColEdit += new C1.Win.C1TrueDBGrid.ColEventHandler(this.CurveDGrid_AfterColEdit);
            this.CurveDGrid.ColEdit += new C1.Win.C1TrueDBGrid.ColEventHandler(this.CurveDGrid_ColEdit);
            this.CurveDGrid.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(this.CurveDGrid_FetchRowStyle);
            this.CurveDGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurveDGrid_KeyPress);
            this.CurveDGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CurveDGrid_KeyUp);
            this.CurveDGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CurveDGrid_MouseClick);
            this.CurveDGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CurveDGrid_MouseDoubleClick);
            this.CurveDGrid.PropBag = resources.GetString("CurveDGrid.PropBag");
            // 
            // lblLegend
            // 
            this.lblLegend.AutoSize = true;
            this.lblLegend.BackColor = System.Drawing.Color.Transparent;
            this.lblLegend.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegend.Location = new System.Drawing.Point(626, 10);
            this.lblLegend.Name = "lblLegend";
            this.lblLegend.Size = new System.Drawing.Size(61, 13);
            this.lblLegend.TabIndex = 34;
            this.lblLegend.Text = "Legend : ";
            // 
            // txtcn
            // 
            this.txtcn.Location = new System.Drawing.Point(94, 192);
            this.txtcn.Name = "txtcn";
            this.txtcn.Size = new System.Drawing.Size(110, 21);
            this.txtcn.TabIndex = 7;
            this.txtcn.TextChanged += new System.EventHandler(this.txtcn_TextChanged);
            this.txtcn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcn_KeyPress);
            // 
            // lblCn
            // 
            this.lblCn.AutoSize = true;
            this.lblCn.BackColor = System.Drawing.Color.Transparent;
            this.lblCn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCn.Location = new System.Drawing.Point(9, 195);
            this.lblCn.Name = "lblCn";
            this.lblCn.Size = new System.Drawing.Size(23, 13);
            this.lblCn.TabIndex = 86;
            this.lblCn.Text = "Cn";
            // 
            // frmGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 604);
            this.Controls.Add(this.lblLegend);
            this.Controls.Add(this.CurveDGrid);
            this.Controls.Add(this.docTabGraphInfo);
            this.Controls.Add(this.c1GrdCurv);
            this.Controls.Add(this.c1Chart1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Flow Curve";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGraph_FormClosing);
            this.Load += new System.EventHandler(this.frmGraph_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGraph_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmGraph_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1GrdCurv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabGraphInfo)).EndInit();
            this.docTabGraphInfo.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            this.c1DockingTabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSimilarToo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTrimChar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CmbTravelUOM)).EndInit();
            this.grp_legends.ResumeLayout(false);
            this.grp_legends.PerformLayout();
            this.c1DockingTabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CurveDGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
