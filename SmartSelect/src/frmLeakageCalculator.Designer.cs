namespace SmartSelect
{
    partial class frmLeakageCalculator
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLeakageCalculator));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtAnnualLeakageCost = new System.Windows.Forms.TextBox();
            this.txtCompAnnualLeakageCost = new System.Windows.Forms.TextBox();
            this.btnAccept = new C1.Win.C1Input.C1Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAnnualSaving = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboFlowCvType = new C1.Win.C1List.C1Combo();
            this.lblCompInletUOM = new System.Windows.Forms.Label();
            this.lblCompSeatUOM = new System.Windows.Forms.Label();
            this.lblCompValveSizeUOM = new System.Windows.Forms.Label();
            this.lblValveModel = new System.Windows.Forms.Label();
            this.cboCompLineItem = new C1.Win.C1List.C1Combo();
            this.cboPlantFluidType = new C1.Win.C1List.C1Combo();
            this.label10 = new System.Windows.Forms.Label();
            this.cboLineitem = new C1.Win.C1List.C1Combo();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdbExistingValve = new System.Windows.Forms.RadioButton();
            this.rdbSameValve = new System.Windows.Forms.RadioButton();
            this.cboValveApplication = new C1.Win.C1List.C1Combo();
            this.cboCompValveApplication = new C1.Win.C1List.C1Combo();
            this.label11 = new System.Windows.Forms.Label();
            this.lblLineItem = new System.Windows.Forms.Label();
            this.grpProposedValve = new System.Windows.Forms.GroupBox();
            this.cboValveModel = new C1.Win.C1List.C1Combo();
            this.cboCv = new C1.Win.C1List.C1Combo();
            this.cboRatingStandard = new C1.Win.C1List.C1Combo();
            this.cboValveType = new C1.Win.C1List.C1Combo();
            this.cboLeakageClass = new C1.Win.C1List.C1Combo();
            this.cboPressureRating = new C1.Win.C1List.C1Combo();
            this.cboValveSize = new C1.Win.C1List.C1Combo();
            this.txtLeakageFlowRate = new System.Windows.Forms.TextBox();
            this.txtAnnualCost = new System.Windows.Forms.TextBox();
            this.txtPressureDrop = new System.Windows.Forms.TextBox();
            this.txtSeatDiameter = new System.Windows.Forms.TextBox();
            this.txtCv = new System.Windows.Forms.TextBox();
            this.grpExistingValve = new System.Windows.Forms.GroupBox();
            this.txtCompValveModel = new System.Windows.Forms.TextBox();
            this.cboCompRatingStandard = new C1.Win.C1List.C1Combo();
            this.cboCompCV = new C1.Win.C1List.C1Combo();
            this.cboCompValveType = new C1.Win.C1List.C1Combo();
            this.cboCompLeakageClass = new C1.Win.C1List.C1Combo();
            this.cboCompPressureRating = new C1.Win.C1List.C1Combo();
            this.cboCompValveSize = new C1.Win.C1List.C1Combo();
            this.txtCompLeakageFlowRate = new System.Windows.Forms.TextBox();
            this.txtCompAnnualCost = new System.Windows.Forms.TextBox();
            this.txtCompPressureDrop = new System.Windows.Forms.TextBox();
            this.txtCompSeatDiameter = new System.Windows.Forms.TextBox();
            this.txtCompCv = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdbCustomAnnualCost = new System.Windows.Forms.RadioButton();
            this.rdbAutoAnnualCost = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnPrint = new C1.Win.C1Input.C1Button();
            this.btnReject = new C1.Win.C1Input.C1Button();
            this.btnCalculate = new C1.Win.C1Input.C1Button();
            this.supMandatoryTltp = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.rptLeakageCalculator = new Microsoft.Reporting.WinForms.ReportViewer();
            this.supValvetooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFlowCvType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompLineItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlantFluidType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLineitem)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveApplication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompValveApplication)).BeginInit();
            this.grpProposedValve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRatingStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeakageClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressureRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveSize)).BeginInit();
            this.grpExistingValve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompRatingStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompValveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompLeakageClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompPressureRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompValveSize)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.cboFlowCvType);
            this.groupBox1.Controls.Add(this.lblCompInletUOM);
            this.groupBox1.Controls.Add(this.lblCompSeatUOM);
            this.groupBox1.Controls.Add(this.lblCompValveSizeUOM);
            this.groupBox1.Controls.Add(this.lblValveModel);
            this.groupBox1.Controls.Add(this.cboCompLineItem);
            this.groupBox1.Controls.Add(this.cboPlantFluidType);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cboLineitem);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.lblLineItem);
            this.groupBox1.Controls.Add(this.grpProposedValve);
            this.groupBox1.Controls.Add(this.grpExistingValve);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(6, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(549, 472);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnPrint);
            this.groupBox5.Controls.Add(this.txtAnnualLeakageCost);
            this.groupBox5.Controls.Add(this.txtCompAnnualLeakageCost);
            this.groupBox5.Controls.Add(this.btnAccept);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.txtAnnualSaving);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.groupBox5.Location = new System.Drawing.Point(15, 398);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(529, 68);
            this.groupBox5.TabIndex = 165;
            this.groupBox5.TabStop = false;
            // 
            // txtAnnualLeakageCost
            // 
            this.txtAnnualLeakageCost.BackColor = System.Drawing.Color.Gainsboro;
            this.txtAnnualLeakageCost.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAnnualLeakageCost.Location = new System.Drawing.Point(374, 13);
            this.txtAnnualLeakageCost.Name = "txtAnnualLeakageCost";
            this.txtAnnualLeakageCost.ReadOnly = true;
            this.txtAnnualLeakageCost.Size = new System.Drawing.Size(140, 21);
            this.txtAnnualLeakageCost.TabIndex = 20;
            // 
            // txtCompAnnualLeakageCost
            // 
            this.txtCompAnnualLeakageCost.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCompAnnualLeakageCost.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCompAnnualLeakageCost.Location = new System.Drawing.Point(188, 14);
            this.txtCompAnnualLeakageCost.Name = "txtCompAnnualLeakageCost";
            this.txtCompAnnualLeakageCost.ReadOnly = true;
            this.txtCompAnnualLeakageCost.Size = new System.Drawing.Size(140, 21);
            this.txtCompAnnualLeakageCost.TabIndex = 19;
            // 
            // btnAccept
            // 
            this.btnAccept.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccept.Location = new System.Drawing.Point(6, 35);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(86, 31);
            this.btnAccept.TabIndex = 23;
            this.btnAccept.Text = "Save";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Visible = false;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label7.Location = new System.Drawing.Point(11, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(149, 13);
            this.label7.TabIndex = 159;
            this.label7.Text = "Annual Leakage Cost ($)";
            // 
            // txtAnnualSaving
            // 
            this.txtAnnualSaving.BackColor = System.Drawing.Color.Gainsboro;
            this.txtAnnualSaving.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAnnualSaving.Location = new System.Drawing.Point(374, 41);
            this.txtAnnualSaving.Name = "txtAnnualSaving";
            this.txtAnnualSaving.ReadOnly = true;
            this.txtAnnualSaving.Size = new System.Drawing.Size(140, 21);
            this.txtAnnualSaving.TabIndex = 21;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label12.Location = new System.Drawing.Point(187, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(169, 13);
            this.label12.TabIndex = 157;
            this.label12.Text = "Annual Potential Savings ($)";
            // 
            // cboFlowCvType
            // 
            this.cboFlowCvType.AddItemSeparator = ';';
            this.cboFlowCvType.Caption = "";
            this.cboFlowCvType.CaptionHeight = 17;
            this.cboFlowCvType.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboFlowCvType.CellTipsDelay = 10;
            this.cboFlowCvType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFlowCvType.ColumnCaptionHeight = 17;
            this.cboFlowCvType.ColumnFooterHeight = 17;
            this.cboFlowCvType.ColumnHeaders = false;
            this.cboFlowCvType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboFlowCvType.ContentHeight = 16;
            this.cboFlowCvType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFlowCvType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFlowCvType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFlowCvType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFlowCvType.EditorHeight = 16;
            this.cboFlowCvType.ExtendRightColumn = true;
            this.cboFlowCvType.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboFlowCvType.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboFlowCvType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFlowCvType.Images"))));
            this.cboFlowCvType.ItemHeight = 15;
            this.cboFlowCvType.Location = new System.Drawing.Point(126, 186);
            this.cboFlowCvType.MatchEntryTimeout = ((long)(2000));
            this.cboFlowCvType.MaxDropDownItems = ((short)(5));
            this.cboFlowCvType.MaxLength = 32767;
            this.cboFlowCvType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFlowCvType.Name = "cboFlowCvType";
            this.cboFlowCvType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFlowCvType.Size = new System.Drawing.Size(54, 22);
            this.cboFlowCvType.TabIndex = 7;
            this.cboFlowCvType.TabStop = false;
            this.cboFlowCvType.Tag = "7";
            this.cboFlowCvType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboFlowCvType.TextChanged += new System.EventHandler(this.cboFlowCvType_TextChanged);
            this.cboFlowCvType.Leave += new System.EventHandler(this.cboCompPressureRating_Leave);
            this.cboFlowCvType.PropBag = resources.GetString("cboFlowCvType.PropBag");
            // 
            // lblCompInletUOM
            // 
            this.lblCompInletUOM.AutoSize = true;
            this.lblCompInletUOM.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblCompInletUOM.Location = new System.Drawing.Point(123, 278);
            this.lblCompInletUOM.Name = "lblCompInletUOM";
            this.lblCompInletUOM.Size = new System.Drawing.Size(37, 13);
            this.lblCompInletUOM.TabIndex = 160;
            this.lblCompInletUOM.Text = "(PSI)";
            // 
            // lblCompSeatUOM
            // 
            this.lblCompSeatUOM.AutoSize = true;
            this.lblCompSeatUOM.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblCompSeatUOM.Location = new System.Drawing.Point(139, 248);
            this.lblCompSeatUOM.Name = "lblCompSeatUOM";
            this.lblCompSeatUOM.Size = new System.Drawing.Size(39, 13);
            this.lblCompSeatUOM.TabIndex = 159;
            this.lblCompSeatUOM.Text = "(mm)";
            // 
            // lblCompValveSizeUOM
            // 
            this.lblCompValveSizeUOM.AutoSize = true;
            this.lblCompValveSizeUOM.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblCompValveSizeUOM.Location = new System.Drawing.Point(86, 98);
            this.lblCompValveSizeUOM.Name = "lblCompValveSizeUOM";
            this.lblCompValveSizeUOM.Size = new System.Drawing.Size(17, 13);
            this.lblCompValveSizeUOM.TabIndex = 158;
            this.lblCompValveSizeUOM.Text = "in";
            // 
            // lblValveModel
            // 
            this.lblValveModel.AutoSize = true;
            this.lblValveModel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblValveModel.Location = new System.Drawing.Point(21, 68);
            this.lblValveModel.Name = "lblValveModel";
            this.lblValveModel.Size = new System.Drawing.Size(76, 13);
            this.lblValveModel.TabIndex = 156;
            this.lblValveModel.Text = "Valve Model";
            // 
            // cboCompLineItem
            // 
            this.cboCompLineItem.AddItemSeparator = ';';
            this.cboCompLineItem.Caption = "";
            this.cboCompLineItem.CaptionHeight = 17;
            this.cboCompLineItem.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboCompLineItem.CellTipsDelay = 10;
            this.cboCompLineItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCompLineItem.ColumnCaptionHeight = 17;
            this.cboCompLineItem.ColumnFooterHeight = 17;
            this.cboCompLineItem.ColumnHeaders = false;
            this.cboCompLineItem.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCompLineItem.ContentHeight = 16;
            this.cboCompLineItem.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCompLineItem.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCompLineItem.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompLineItem.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCompLineItem.EditorHeight = 16;
            this.cboCompLineItem.ExtendRightColumn = true;
            this.cboCompLineItem.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboCompLineItem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboCompLineItem.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCompLineItem.Images"))));
            this.cboCompLineItem.ItemHeight = 15;
            this.cboCompLineItem.Location = new System.Drawing.Point(422, 10);
            this.cboCompLineItem.MatchEntryTimeout = ((long)(2000));
            this.cboCompLineItem.MaxDropDownItems = ((short)(5));
            this.cboCompLineItem.MaxLength = 32767;
            this.cboCompLineItem.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCompLineItem.Name = "cboCompLineItem";
            this.cboCompLineItem.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCompLineItem.Size = new System.Drawing.Size(141, 22);
            this.cboCompLineItem.TabIndex = 135;
            this.cboCompLineItem.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboCompLineItem.TextChanged += new System.EventHandler(this.cboCompLineItem_TextChanged);
            this.cboCompLineItem.PropBag = resources.GetString("cboCompLineItem.PropBag");
            // 
            // cboPlantFluidType
            // 
            this.cboPlantFluidType.AddItemSeparator = ';';
            this.cboPlantFluidType.Caption = "";
            this.cboPlantFluidType.CaptionHeight = 17;
            this.cboPlantFluidType.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPlantFluidType.CellTipsDelay = 10;
            this.cboPlantFluidType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPlantFluidType.ColumnCaptionHeight = 17;
            this.cboPlantFluidType.ColumnFooterHeight = 17;
            this.cboPlantFluidType.ColumnHeaders = false;
            this.cboPlantFluidType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPlantFluidType.ContentHeight = 16;
            this.cboPlantFluidType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPlantFluidType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPlantFluidType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlantFluidType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPlantFluidType.EditorHeight = 16;
            this.cboPlantFluidType.ExtendRightColumn = true;
            this.cboPlantFluidType.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboPlantFluidType.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboPlantFluidType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPlantFluidType.Images"))));
            this.cboPlantFluidType.ItemHeight = 15;
            this.cboPlantFluidType.Location = new System.Drawing.Point(261, 17);
            this.cboPlantFluidType.MatchEntryTimeout = ((long)(2000));
            this.cboPlantFluidType.MaxDropDownItems = ((short)(5));
            this.cboPlantFluidType.MaxLength = 32767;
            this.cboPlantFluidType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPlantFluidType.Name = "cboPlantFluidType";
            this.cboPlantFluidType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPlantFluidType.Size = new System.Drawing.Size(141, 22);
            this.cboPlantFluidType.TabIndex = 1;
            this.cboPlantFluidType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboPlantFluidType.TextChanged += new System.EventHandler(this.cboPlantFluidType_TextChanged);
            this.cboPlantFluidType.PropBag = resources.GetString("cboPlantFluidType.PropBag");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label10.Location = new System.Drawing.Point(163, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 13);
            this.label10.TabIndex = 153;
            this.label10.Text = "Plant Fuel Type";
            // 
            // cboLineitem
            // 
            this.cboLineitem.AddItemSeparator = ';';
            this.cboLineitem.Caption = "";
            this.cboLineitem.CaptionHeight = 17;
            this.cboLineitem.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboLineitem.CellTipsDelay = 10;
            this.cboLineitem.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLineitem.ColumnCaptionHeight = 17;
            this.cboLineitem.ColumnFooterHeight = 17;
            this.cboLineitem.ColumnHeaders = false;
            this.cboLineitem.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLineitem.ContentHeight = 16;
            this.cboLineitem.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLineitem.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLineitem.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLineitem.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLineitem.EditorHeight = 16;
            this.cboLineitem.ExtendRightColumn = true;
            this.cboLineitem.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboLineitem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboLineitem.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLineitem.Images"))));
            this.cboLineitem.ItemHeight = 15;
            this.cboLineitem.Location = new System.Drawing.Point(399, 31);
            this.cboLineitem.MatchEntryTimeout = ((long)(2000));
            this.cboLineitem.MaxDropDownItems = ((short)(5));
            this.cboLineitem.MaxLength = 32767;
            this.cboLineitem.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLineitem.Name = "cboLineitem";
            this.cboLineitem.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLineitem.Size = new System.Drawing.Size(141, 22);
            this.cboLineitem.TabIndex = 139;
            this.cboLineitem.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboLineitem.TextChanged += new System.EventHandler(this.cboLineitem_TextChanged);
            this.cboLineitem.PropBag = resources.GetString("cboLineitem.PropBag");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdbExistingValve);
            this.groupBox2.Controls.Add(this.rdbSameValve);
            this.groupBox2.Controls.Add(this.cboValveApplication);
            this.groupBox2.Controls.Add(this.cboCompValveApplication);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.groupBox2.Location = new System.Drawing.Point(2, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(165, 59);
            this.groupBox2.TabIndex = 152;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Existing Valve";
            this.groupBox2.Visible = false;
            // 
            // rdbExistingValve
            // 
            this.rdbExistingValve.AutoSize = true;
            this.rdbExistingValve.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rdbExistingValve.Location = new System.Drawing.Point(8, 26);
            this.rdbExistingValve.Name = "rdbExistingValve";
            this.rdbExistingValve.Size = new System.Drawing.Size(101, 17);
            this.rdbExistingValve.TabIndex = 400;
            this.rdbExistingValve.TabStop = true;
            this.rdbExistingValve.Text = "Other Brands";
            this.rdbExistingValve.UseVisualStyleBackColor = true;
            // 
            // rdbSameValve
            // 
            this.rdbSameValve.AutoSize = true;
            this.rdbSameValve.Checked = true;
            this.rdbSameValve.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rdbSameValve.Location = new System.Drawing.Point(130, 26);
            this.rdbSameValve.Name = "rdbSameValve";
            this.rdbSameValve.Size = new System.Drawing.Size(104, 17);
            this.rdbSameValve.TabIndex = 500;
            this.rdbSameValve.TabStop = true;
            this.rdbSameValve.Text = "Quamevan Brands";
            this.rdbSameValve.UseVisualStyleBackColor = true;
            this.rdbSameValve.CheckedChanged += new System.EventHandler(this.rdbSameValve_CheckedChanged);
            // 
            // cboValveApplication
            // 
            this.cboValveApplication.AddItemSeparator = ';';
            this.cboValveApplication.Caption = "";
            this.cboValveApplication.CaptionHeight = 17;
            this.cboValveApplication.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboValveApplication.CellTipsDelay = 10;
            this.cboValveApplication.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboValveApplication.ColumnCaptionHeight = 17;
            this.cboValveApplication.ColumnFooterHeight = 17;
            this.cboValveApplication.ColumnHeaders = false;
            this.cboValveApplication.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboValveApplication.ContentHeight = 16;
            this.cboValveApplication.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboValveApplication.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboValveApplication.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboValveApplication.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboValveApplication.EditorHeight = 16;
            this.cboValveApplication.Enabled = false;
            this.cboValveApplication.ExtendRightColumn = true;
            this.cboValveApplication.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboValveApplication.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboValveApplication.Images.Add(((System.Drawing.Image)(resources.GetObject("cboValveApplication.Images"))));
            this.cboValveApplication.ItemHeight = 15;
            this.cboValveApplication.Location = new System.Drawing.Point(31, 2);
            this.cboValveApplication.MatchEntryTimeout = ((long)(2000));
            this.cboValveApplication.MaxDropDownItems = ((short)(5));
            this.cboValveApplication.MaxLength = 32767;
            this.cboValveApplication.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboValveApplication.Name = "cboValveApplication";
            this.cboValveApplication.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboValveApplication.Size = new System.Drawing.Size(141, 22);
            this.cboValveApplication.TabIndex = 136;
            this.cboValveApplication.Visible = false;
            this.cboValveApplication.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboValveApplication.PropBag = resources.GetString("cboValveApplication.PropBag");
            // 
            // cboCompValveApplication
            // 
            this.cboCompValveApplication.AddItemSeparator = ';';
            this.cboCompValveApplication.Caption = "";
            this.cboCompValveApplication.CaptionHeight = 17;
            this.cboCompValveApplication.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboCompValveApplication.CellTipsDelay = 10;
            this.cboCompValveApplication.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCompValveApplication.ColumnCaptionHeight = 17;
            this.cboCompValveApplication.ColumnFooterHeight = 17;
            this.cboCompValveApplication.ColumnHeaders = false;
            this.cboCompValveApplication.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCompValveApplication.ContentHeight = 16;
            this.cboCompValveApplication.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCompValveApplication.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCompValveApplication.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompValveApplication.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCompValveApplication.EditorHeight = 16;
            this.cboCompValveApplication.Enabled = false;
            this.cboCompValveApplication.ExtendRightColumn = true;
            this.cboCompValveApplication.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboCompValveApplication.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboCompValveApplication.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCompValveApplication.Images"))));
            this.cboCompValveApplication.ItemHeight = 15;
            this.cboCompValveApplication.Location = new System.Drawing.Point(45, -1);
            this.cboCompValveApplication.MatchEntryTimeout = ((long)(2000));
            this.cboCompValveApplication.MaxDropDownItems = ((short)(5));
            this.cboCompValveApplication.MaxLength = 32767;
            this.cboCompValveApplication.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCompValveApplication.Name = "cboCompValveApplication";
            this.cboCompValveApplication.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCompValveApplication.Size = new System.Drawing.Size(141, 22);
            this.cboCompValveApplication.TabIndex = 121;
            this.cboCompValveApplication.Visible = false;
            this.cboCompValveApplication.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboCompValveApplication.PropBag = resources.GetString("cboCompValveApplication.PropBag");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label11.Location = new System.Drawing.Point(33, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(105, 13);
            this.label11.TabIndex = 54;
            this.label11.Text = "Valve Application";
            this.label11.Visible = false;
            // 
            // lblLineItem
            // 
            this.lblLineItem.AutoSize = true;
            this.lblLineItem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblLineItem.Location = new System.Drawing.Point(21, 56);
            this.lblLineItem.Name = "lblLineItem";
            this.lblLineItem.Size = new System.Drawing.Size(61, 13);
            this.lblLineItem.TabIndex = 134;
            this.lblLineItem.Text = "Line Item";
            // 
            // grpProposedValve
            // 
            this.grpProposedValve.Controls.Add(this.cboValveModel);
            this.grpProposedValve.Controls.Add(this.cboCv);
            this.grpProposedValve.Controls.Add(this.cboRatingStandard);
            this.grpProposedValve.Controls.Add(this.cboValveType);
            this.grpProposedValve.Controls.Add(this.cboLeakageClass);
            this.grpProposedValve.Controls.Add(this.cboPressureRating);
            this.grpProposedValve.Controls.Add(this.cboValveSize);
            this.grpProposedValve.Controls.Add(this.txtLeakageFlowRate);
            this.grpProposedValve.Controls.Add(this.txtAnnualCost);
            this.grpProposedValve.Controls.Add(this.txtPressureDrop);
            this.grpProposedValve.Controls.Add(this.txtSeatDiameter);
            this.grpProposedValve.Controls.Add(this.txtCv);
            this.grpProposedValve.Location = new System.Drawing.Point(368, 46);
            this.grpProposedValve.Name = "grpProposedValve";
            this.grpProposedValve.Size = new System.Drawing.Size(176, 351);
            this.grpProposedValve.TabIndex = 78;
            this.grpProposedValve.TabStop = false;
            this.grpProposedValve.Text = "Proposed Valve";
            // 
            // cboValveModel
            // 
            this.cboValveModel.AddItemSeparator = ';';
            this.cboValveModel.Caption = "";
            this.cboValveModel.CaptionHeight = 17;
            this.cboValveModel.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboValveModel.CellTipsDelay = 10;
            this.cboValveModel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboValveModel.ColumnCaptionHeight = 17;
            this.cboValveModel.ColumnFooterHeight = 17;
            this.cboValveModel.ColumnHeaders = false;
            this.cboValveModel.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboValveModel.ContentHeight = 16;
            this.cboValveModel.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboValveModel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboValveModel.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboValveModel.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboValveModel.EditorHeight = 16;
            this.cboValveModel.ExtendRightColumn = true;
            this.cboValveModel.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboValveModel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboValveModel.Images.Add(((System.Drawing.Image)(resources.GetObject("cboValveModel.Images"))));
            this.cboValveModel.ItemHeight = 15;
            this.cboValveModel.Location = new System.Drawing.Point(21, 20);
            this.cboValveModel.MatchEntryTimeout = ((long)(2000));
            this.cboValveModel.MaxDropDownItems = ((short)(5));
            this.cboValveModel.MaxLength = 32767;
            this.cboValveModel.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboValveModel.Name = "cboValveModel";
            this.cboValveModel.ReadOnly = true;
            this.cboValveModel.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboValveModel.Size = new System.Drawing.Size(140, 22);
            this.cboValveModel.TabIndex = 156;
            this.cboValveModel.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboValveModel.PropBag = resources.GetString("cboValveModel.PropBag");
            // 
            // cboCv
            // 
            this.cboCv.AddItemSeparator = ';';
            this.cboCv.Caption = "";
            this.cboCv.CaptionHeight = 17;
            this.cboCv.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboCv.CellTipsDelay = 10;
            this.cboCv.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCv.ColumnCaptionHeight = 17;
            this.cboCv.ColumnFooterHeight = 17;
            this.cboCv.ColumnHeaders = false;
            this.cboCv.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCv.ContentHeight = 16;
            this.cboCv.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCv.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCv.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCv.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCv.EditorHeight = 16;
            this.cboCv.ExtendRightColumn = true;
            this.cboCv.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboCv.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboCv.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCv.Images"))));
            this.cboCv.ItemHeight = 15;
            this.cboCv.Location = new System.Drawing.Point(21, 140);
            this.cboCv.MatchEntryTimeout = ((long)(2000));
            this.cboCv.MaxDropDownItems = ((short)(5));
            this.cboCv.MaxLength = 32767;
            this.cboCv.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCv.Name = "cboCv";
            this.cboCv.ReadOnly = true;
            this.cboCv.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCv.Size = new System.Drawing.Size(140, 22);
            this.cboCv.TabIndex = 137;
            this.cboCv.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboCv.PropBag = resources.GetString("cboCv.PropBag");
            // 
            // cboRatingStandard
            // 
            this.cboRatingStandard.AddItemSeparator = ';';
            this.cboRatingStandard.Caption = "";
            this.cboRatingStandard.CaptionHeight = 17;
            this.cboRatingStandard.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboRatingStandard.CellTipsDelay = 10;
            this.cboRatingStandard.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboRatingStandard.ColumnCaptionHeight = 17;
            this.cboRatingStandard.ColumnFooterHeight = 17;
            this.cboRatingStandard.ColumnHeaders = false;
            this.cboRatingStandard.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboRatingStandard.ContentHeight = 16;
            this.cboRatingStandard.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboRatingStandard.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboRatingStandard.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRatingStandard.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboRatingStandard.EditorHeight = 16;
            this.cboRatingStandard.ExtendRightColumn = true;
            this.cboRatingStandard.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboRatingStandard.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboRatingStandard.Images.Add(((System.Drawing.Image)(resources.GetObject("cboRatingStandard.Images"))));
            this.cboRatingStandard.ItemHeight = 15;
            this.cboRatingStandard.Location = new System.Drawing.Point(21, 80);
            this.cboRatingStandard.MatchEntryTimeout = ((long)(2000));
            this.cboRatingStandard.MaxDropDownItems = ((short)(5));
            this.cboRatingStandard.MaxLength = 32767;
            this.cboRatingStandard.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboRatingStandard.Name = "cboRatingStandard";
            this.cboRatingStandard.ReadOnly = true;
            this.cboRatingStandard.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboRatingStandard.Size = new System.Drawing.Size(140, 22);
            this.cboRatingStandard.TabIndex = 138;
            this.cboRatingStandard.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboRatingStandard.PropBag = resources.GetString("cboRatingStandard.PropBag");
            // 
            // cboValveType
            // 
            this.cboValveType.AddItemSeparator = ';';
            this.cboValveType.Caption = "";
            this.cboValveType.CaptionHeight = 17;
            this.cboValveType.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboValveType.CellTipsDelay = 10;
            this.cboValveType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboValveType.ColumnCaptionHeight = 17;
            this.cboValveType.ColumnFooterHeight = 17;
            this.cboValveType.ColumnHeaders = false;
            this.cboValveType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboValveType.ContentHeight = 16;
            this.cboValveType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboValveType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboValveType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboValveType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboValveType.EditorHeight = 16;
            this.cboValveType.ExtendRightColumn = true;
            this.cboValveType.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboValveType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cboValveType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboValveType.Images"))));
            this.cboValveType.ItemHeight = 15;
            this.cboValveType.Location = new System.Drawing.Point(21, 290);
            this.cboValveType.MatchEntryTimeout = ((long)(2000));
            this.cboValveType.MaxDropDownItems = ((short)(5));
            this.cboValveType.MaxLength = 32767;
            this.cboValveType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboValveType.Name = "cboValveType";
            this.cboValveType.ReadOnly = true;
            this.cboValveType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboValveType.Size = new System.Drawing.Size(140, 22);
            this.cboValveType.TabIndex = 135;
            this.cboValveType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboValveType.PropBag = resources.GetString("cboValveType.PropBag");
            // 
            // cboLeakageClass
            // 
            this.cboLeakageClass.AddItemSeparator = ';';
            this.cboLeakageClass.Caption = "";
            this.cboLeakageClass.CaptionHeight = 17;
            this.cboLeakageClass.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboLeakageClass.CellTipsDelay = 10;
            this.cboLeakageClass.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLeakageClass.ColumnCaptionHeight = 17;
            this.cboLeakageClass.ColumnFooterHeight = 17;
            this.cboLeakageClass.ColumnHeaders = false;
            this.cboLeakageClass.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLeakageClass.ContentHeight = 16;
            this.cboLeakageClass.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLeakageClass.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLeakageClass.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLeakageClass.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLeakageClass.EditorHeight = 16;
            this.cboLeakageClass.ExtendRightColumn = true;
            this.cboLeakageClass.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboLeakageClass.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboLeakageClass.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLeakageClass.Images"))));
            this.cboLeakageClass.ItemHeight = 15;
            this.cboLeakageClass.Location = new System.Drawing.Point(21, 170);
            this.cboLeakageClass.MatchEntryTimeout = ((long)(2000));
            this.cboLeakageClass.MaxDropDownItems = ((short)(5));
            this.cboLeakageClass.MaxLength = 32767;
            this.cboLeakageClass.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLeakageClass.Name = "cboLeakageClass";
            this.cboLeakageClass.ReadOnly = true;
            this.cboLeakageClass.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLeakageClass.Size = new System.Drawing.Size(140, 22);
            this.cboLeakageClass.TabIndex = 134;
            this.cboLeakageClass.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboLeakageClass.PropBag = resources.GetString("cboLeakageClass.PropBag");
            // 
            // cboPressureRating
            // 
            this.cboPressureRating.AddItemSeparator = ';';
            this.cboPressureRating.Caption = "";
            this.cboPressureRating.CaptionHeight = 17;
            this.cboPressureRating.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPressureRating.CellTipsDelay = 10;
            this.cboPressureRating.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPressureRating.ColumnCaptionHeight = 17;
            this.cboPressureRating.ColumnFooterHeight = 17;
            this.cboPressureRating.ColumnHeaders = false;
            this.cboPressureRating.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPressureRating.ContentHeight = 16;
            this.cboPressureRating.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPressureRating.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPressureRating.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPressureRating.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPressureRating.EditorHeight = 16;
            this.cboPressureRating.ExtendRightColumn = true;
            this.cboPressureRating.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboPressureRating.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboPressureRating.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPressureRating.Images"))));
            this.cboPressureRating.ItemHeight = 15;
            this.cboPressureRating.Location = new System.Drawing.Point(21, 110);
            this.cboPressureRating.MatchEntryTimeout = ((long)(2000));
            this.cboPressureRating.MaxDropDownItems = ((short)(5));
            this.cboPressureRating.MaxLength = 32767;
            this.cboPressureRating.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPressureRating.Name = "cboPressureRating";
            this.cboPressureRating.ReadOnly = true;
            this.cboPressureRating.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPressureRating.Size = new System.Drawing.Size(140, 22);
            this.cboPressureRating.TabIndex = 133;
            this.cboPressureRating.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboPressureRating.PropBag = resources.GetString("cboPressureRating.PropBag");
            // 
            // cboValveSize
            // 
            this.cboValveSize.AddItemSeparator = ';';
            this.cboValveSize.Caption = "";
            this.cboValveSize.CaptionHeight = 17;
            this.cboValveSize.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboValveSize.CellTipsDelay = 10;
            this.cboValveSize.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboValveSize.ColumnCaptionHeight = 17;
            this.cboValveSize.ColumnFooterHeight = 17;
            this.cboValveSize.ColumnHeaders = false;
            this.cboValveSize.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboValveSize.ContentHeight = 16;
            this.cboValveSize.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboValveSize.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboValveSize.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboValveSize.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboValveSize.EditorHeight = 16;
            this.cboValveSize.ExtendRightColumn = true;
            this.cboValveSize.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboValveSize.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboValveSize.Images.Add(((System.Drawing.Image)(resources.GetObject("cboValveSize.Images"))));
            this.cboValveSize.ItemHeight = 15;
            this.cboValveSize.Location = new System.Drawing.Point(21, 50);
            this.cboValveSize.MatchEntryTimeout = ((long)(2000));
            this.cboValveSize.MaxDropDownItems = ((short)(5));
            this.cboValveSize.MaxLength = 32767;
            this.cboValveSize.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboValveSize.Name = "cboValveSize";
            this.cboValveSize.ReadOnly = true;
            this.cboValveSize.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboValveSize.Size = new System.Drawing.Size(140, 22);
            this.cboValveSize.TabIndex = 132;
            this.cboValveSize.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboValveSize.PropBag = resources.GetString("cboValveSize.PropBag");
            // 
            // txtLeakageFlowRate
            // 
            this.txtLeakageFlowRate.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLeakageFlowRate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtLeakageFlowRate.Location = new System.Drawing.Point(21, 260);
            this.txtLeakageFlowRate.Name = "txtLeakageFlowRate";
            this.txtLeakageFlowRate.ReadOnly = true;
            this.txtLeakageFlowRate.Size = new System.Drawing.Size(140, 21);
            this.txtLeakageFlowRate.TabIndex = 131;
            // 
            // txtAnnualCost
            // 
            this.txtAnnualCost.BackColor = System.Drawing.Color.Gainsboro;
            this.txtAnnualCost.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAnnualCost.Location = new System.Drawing.Point(21, 320);
            this.txtAnnualCost.Name = "txtAnnualCost";
            this.txtAnnualCost.ReadOnly = true;
            this.txtAnnualCost.Size = new System.Drawing.Size(140, 21);
            this.txtAnnualCost.TabIndex = 129;
            // 
            // txtPressureDrop
            // 
            this.txtPressureDrop.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPressureDrop.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtPressureDrop.Location = new System.Drawing.Point(21, 230);
            this.txtPressureDrop.Name = "txtPressureDrop";
            this.txtPressureDrop.ReadOnly = true;
            this.txtPressureDrop.Size = new System.Drawing.Size(140, 21);
            this.txtPressureDrop.TabIndex = 127;
            // 
            // txtSeatDiameter
            // 
            this.txtSeatDiameter.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSeatDiameter.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtSeatDiameter.Location = new System.Drawing.Point(21, 200);
            this.txtSeatDiameter.Name = "txtSeatDiameter";
            this.txtSeatDiameter.ReadOnly = true;
            this.txtSeatDiameter.Size = new System.Drawing.Size(140, 21);
            this.txtSeatDiameter.TabIndex = 126;
            // 
            // txtCv
            // 
            this.txtCv.Enabled = false;
            this.txtCv.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCv.Location = new System.Drawing.Point(22, 139);
            this.txtCv.Name = "txtCv";
            this.txtCv.Size = new System.Drawing.Size(140, 21);
            this.txtCv.TabIndex = 125;
            this.txtCv.Visible = false;
            // 
            // grpExistingValve
            // 
            this.grpExistingValve.Controls.Add(this.txtCompValveModel);
            this.grpExistingValve.Controls.Add(this.cboCompRatingStandard);
            this.grpExistingValve.Controls.Add(this.cboCompCV);
            this.grpExistingValve.Controls.Add(this.cboCompValveType);
            this.grpExistingValve.Controls.Add(this.cboCompLeakageClass);
            this.grpExistingValve.Controls.Add(this.cboCompPressureRating);
            this.grpExistingValve.Controls.Add(this.cboCompValveSize);
            this.grpExistingValve.Controls.Add(this.txtCompLeakageFlowRate);
            this.grpExistingValve.Controls.Add(this.txtCompAnnualCost);
            this.grpExistingValve.Controls.Add(this.txtCompPressureDrop);
            this.grpExistingValve.Controls.Add(this.txtCompSeatDiameter);
            this.grpExistingValve.Controls.Add(this.txtCompCv);
            this.grpExistingValve.Location = new System.Drawing.Point(182, 46);
            this.grpExistingValve.Name = "grpExistingValve";
            this.grpExistingValve.Size = new System.Drawing.Size(176, 351);
            this.grpExistingValve.TabIndex = 2;
            this.grpExistingValve.TabStop = false;
            this.grpExistingValve.Text = "Existing Valve";
            // 
            // txtCompValveModel
            // 
            this.txtCompValveModel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCompValveModel.Location = new System.Drawing.Point(21, 20);
            this.txtCompValveModel.Name = "txtCompValveModel";
            this.txtCompValveModel.Size = new System.Drawing.Size(140, 21);
            this.txtCompValveModel.TabIndex = 3;
            // 
            // cboCompRatingStandard
            // 
            this.cboCompRatingStandard.AddItemSeparator = ';';
            this.cboCompRatingStandard.Caption = "";
            this.cboCompRatingStandard.CaptionHeight = 17;
            this.cboCompRatingStandard.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboCompRatingStandard.CellTipsDelay = 10;
            this.cboCompRatingStandard.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCompRatingStandard.ColumnCaptionHeight = 17;
            this.cboCompRatingStandard.ColumnFooterHeight = 17;
            this.cboCompRatingStandard.ColumnHeaders = false;
            this.cboCompRatingStandard.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCompRatingStandard.ContentHeight = 16;
            this.cboCompRatingStandard.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCompRatingStandard.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCompRatingStandard.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompRatingStandard.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCompRatingStandard.EditorHeight = 16;
            this.cboCompRatingStandard.ExtendRightColumn = true;
            this.cboCompRatingStandard.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboCompRatingStandard.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboCompRatingStandard.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCompRatingStandard.Images"))));
            this.cboCompRatingStandard.ItemHeight = 15;
            this.cboCompRatingStandard.Location = new System.Drawing.Point(21, 80);
            this.cboCompRatingStandard.MatchEntryTimeout = ((long)(2000));
            this.cboCompRatingStandard.MaxDropDownItems = ((short)(5));
            this.cboCompRatingStandard.MaxLength = 32767;
            this.cboCompRatingStandard.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCompRatingStandard.Name = "cboCompRatingStandard";
            this.cboCompRatingStandard.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCompRatingStandard.Size = new System.Drawing.Size(140, 22);
            this.cboCompRatingStandard.TabIndex = 5;
            this.cboCompRatingStandard.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboCompRatingStandard.PropBag = resources.GetString("cboCompRatingStandard.PropBag");
            // 
            // cboCompCV
            // 
            this.cboCompCV.AddItemSeparator = ';';
            this.cboCompCV.Caption = "";
            this.cboCompCV.CaptionHeight = 17;
            this.cboCompCV.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboCompCV.CellTipsDelay = 10;
            this.cboCompCV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCompCV.ColumnCaptionHeight = 17;
            this.cboCompCV.ColumnFooterHeight = 17;
            this.cboCompCV.ColumnHeaders = false;
            this.cboCompCV.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCompCV.ContentHeight = 16;
            this.cboCompCV.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCompCV.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCompCV.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompCV.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCompCV.EditorHeight = 16;
            this.cboCompCV.ExtendRightColumn = true;
            this.cboCompCV.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboCompCV.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboCompCV.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCompCV.Images"))));
            this.cboCompCV.ItemHeight = 15;
            this.cboCompCV.Location = new System.Drawing.Point(21, 140);
            this.cboCompCV.MatchEntryTimeout = ((long)(2000));
            this.cboCompCV.MaxDropDownItems = ((short)(5));
            this.cboCompCV.MaxLength = 32767;
            this.cboCompCV.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCompCV.Name = "cboCompCV";
            this.cboCompCV.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCompCV.Size = new System.Drawing.Size(140, 22);
            this.cboCompCV.TabIndex = 7;
            this.cboCompCV.Tag = "8";
            this.cboCompCV.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboCompCV.Leave += new System.EventHandler(this.cboCompPressureRating_Leave);
            this.cboCompCV.PropBag = resources.GetString("cboCompCV.PropBag");
            // 
            // cboCompValveType
            // 
            this.cboCompValveType.AddItemSeparator = ';';
            this.cboCompValveType.Caption = "";
            this.cboCompValveType.CaptionHeight = 17;
            this.cboCompValveType.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboCompValveType.CellTipsDelay = 10;
            this.cboCompValveType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCompValveType.ColumnCaptionHeight = 17;
            this.cboCompValveType.ColumnFooterHeight = 17;
            this.cboCompValveType.ColumnHeaders = false;
            this.cboCompValveType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCompValveType.ContentHeight = 16;
            this.cboCompValveType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCompValveType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCompValveType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompValveType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCompValveType.EditorHeight = 16;
            this.cboCompValveType.ExtendRightColumn = true;
            this.cboCompValveType.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboCompValveType.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboCompValveType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCompValveType.Images"))));
            this.cboCompValveType.ItemHeight = 15;
            this.cboCompValveType.Location = new System.Drawing.Point(21, 290);
            this.cboCompValveType.MatchEntryTimeout = ((long)(2000));
            this.cboCompValveType.MaxDropDownItems = ((short)(5));
            this.cboCompValveType.MaxLength = 32767;
            this.cboCompValveType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCompValveType.Name = "cboCompValveType";
            this.cboCompValveType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCompValveType.Size = new System.Drawing.Size(140, 22);
            this.cboCompValveType.TabIndex = 14;
            this.cboCompValveType.Tag = "9";
            this.cboCompValveType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboCompValveType.TextChanged += new System.EventHandler(this.cboCompValveType_TextChanged);
            this.cboCompValveType.Leave += new System.EventHandler(this.cboCompPressureRating_Leave);
            this.cboCompValveType.PropBag = resources.GetString("cboCompValveType.PropBag");
            // 
            // cboCompLeakageClass
            // 
            this.cboCompLeakageClass.AddItemSeparator = ';';
            this.cboCompLeakageClass.Caption = "";
            this.cboCompLeakageClass.CaptionHeight = 17;
            this.cboCompLeakageClass.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboCompLeakageClass.CellTipsDelay = 10;
            this.cboCompLeakageClass.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCompLeakageClass.ColumnCaptionHeight = 17;
            this.cboCompLeakageClass.ColumnFooterHeight = 17;
            this.cboCompLeakageClass.ColumnHeaders = false;
            this.cboCompLeakageClass.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCompLeakageClass.ContentHeight = 16;
            this.cboCompLeakageClass.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCompLeakageClass.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCompLeakageClass.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompLeakageClass.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCompLeakageClass.EditorHeight = 16;
            this.cboCompLeakageClass.ExtendRightColumn = true;
            this.cboCompLeakageClass.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboCompLeakageClass.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboCompLeakageClass.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCompLeakageClass.Images"))));
            this.cboCompLeakageClass.ItemHeight = 15;
            this.cboCompLeakageClass.Location = new System.Drawing.Point(21, 170);
            this.cboCompLeakageClass.MatchEntryTimeout = ((long)(2000));
            this.cboCompLeakageClass.MaxDropDownItems = ((short)(5));
            this.cboCompLeakageClass.MaxLength = 32767;
            this.cboCompLeakageClass.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCompLeakageClass.Name = "cboCompLeakageClass";
            this.cboCompLeakageClass.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCompLeakageClass.Size = new System.Drawing.Size(140, 22);
            this.cboCompLeakageClass.TabIndex = 10;
            this.cboCompLeakageClass.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboCompLeakageClass.TextChanged += new System.EventHandler(this.cboCompLeakageClass_TextChanged);
            this.cboCompLeakageClass.PropBag = resources.GetString("cboCompLeakageClass.PropBag");
            // 
            // cboCompPressureRating
            // 
            this.cboCompPressureRating.AddItemSeparator = ';';
            this.cboCompPressureRating.Caption = "";
            this.cboCompPressureRating.CaptionHeight = 17;
            this.cboCompPressureRating.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboCompPressureRating.CellTipsDelay = 10;
            this.cboCompPressureRating.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCompPressureRating.ColumnCaptionHeight = 17;
            this.cboCompPressureRating.ColumnFooterHeight = 17;
            this.cboCompPressureRating.ColumnHeaders = false;
            this.cboCompPressureRating.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCompPressureRating.ContentHeight = 16;
            this.cboCompPressureRating.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCompPressureRating.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCompPressureRating.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompPressureRating.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCompPressureRating.EditorHeight = 16;
            this.cboCompPressureRating.ExtendRightColumn = true;
            this.cboCompPressureRating.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboCompPressureRating.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboCompPressureRating.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCompPressureRating.Images"))));
            this.cboCompPressureRating.ItemHeight = 15;
            this.cboCompPressureRating.Location = new System.Drawing.Point(21, 110);
            this.cboCompPressureRating.MatchEntryTimeout = ((long)(2000));
            this.cboCompPressureRating.MaxDropDownItems = ((short)(5));
            this.cboCompPressureRating.MaxLength = 32767;
            this.cboCompPressureRating.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCompPressureRating.Name = "cboCompPressureRating";
            this.cboCompPressureRating.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCompPressureRating.Size = new System.Drawing.Size(140, 22);
            this.cboCompPressureRating.TabIndex = 6;
            this.cboCompPressureRating.Tag = "6";
            this.cboCompPressureRating.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboCompPressureRating.TextChanged += new System.EventHandler(this.cboCompPressureRating_TextChanged);
            this.cboCompPressureRating.Leave += new System.EventHandler(this.cboCompPressureRating_Leave);
            this.cboCompPressureRating.PropBag = resources.GetString("cboCompPressureRating.PropBag");
            // 
            // cboCompValveSize
            // 
            this.cboCompValveSize.AddItemSeparator = ';';
            this.cboCompValveSize.Caption = "";
            this.cboCompValveSize.CaptionHeight = 17;
            this.cboCompValveSize.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboCompValveSize.CellTipsDelay = 10;
            this.cboCompValveSize.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCompValveSize.ColumnCaptionHeight = 17;
            this.cboCompValveSize.ColumnFooterHeight = 17;
            this.cboCompValveSize.ColumnHeaders = false;
            this.cboCompValveSize.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCompValveSize.ContentHeight = 16;
            this.cboCompValveSize.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCompValveSize.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCompValveSize.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompValveSize.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCompValveSize.EditorHeight = 16;
            this.cboCompValveSize.ExtendRightColumn = true;
            this.cboCompValveSize.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboCompValveSize.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboCompValveSize.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCompValveSize.Images"))));
            this.cboCompValveSize.ItemHeight = 15;
            this.cboCompValveSize.Location = new System.Drawing.Point(21, 50);
            this.cboCompValveSize.MatchEntryTimeout = ((long)(2000));
            this.cboCompValveSize.MaxDropDownItems = ((short)(5));
            this.cboCompValveSize.MaxLength = 32767;
            this.cboCompValveSize.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCompValveSize.Name = "cboCompValveSize";
            this.cboCompValveSize.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCompValveSize.Size = new System.Drawing.Size(140, 22);
            this.cboCompValveSize.TabIndex = 4;
            this.cboCompValveSize.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboCompValveSize.TextChanged += new System.EventHandler(this.cboCompValveSize_TextChanged);
            this.cboCompValveSize.PropBag = resources.GetString("cboCompValveSize.PropBag");
            // 
            // txtCompLeakageFlowRate
            // 
            this.txtCompLeakageFlowRate.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCompLeakageFlowRate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCompLeakageFlowRate.Location = new System.Drawing.Point(21, 260);
            this.txtCompLeakageFlowRate.Name = "txtCompLeakageFlowRate";
            this.txtCompLeakageFlowRate.ReadOnly = true;
            this.txtCompLeakageFlowRate.Size = new System.Drawing.Size(140, 21);
            this.txtCompLeakageFlowRate.TabIndex = 13;
            this.txtCompLeakageFlowRate.TextChanged += new System.EventHandler(this.txtCompLeakageFlowRate_TextChanged);
            this.txtCompLeakageFlowRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompLeakageFlowRate_KeyPress);
            this.txtCompLeakageFlowRate.Enter += new System.EventHandler(this.txtCompLeakageFlowRate_Enter);
            // 
            // txtCompAnnualCost
            // 
            this.txtCompAnnualCost.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCompAnnualCost.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCompAnnualCost.Location = new System.Drawing.Point(21, 320);
            this.txtCompAnnualCost.Name = "txtCompAnnualCost";
            this.txtCompAnnualCost.ReadOnly = true;
            this.txtCompAnnualCost.Size = new System.Drawing.Size(140, 21);
            this.txtCompAnnualCost.TabIndex = 18;
            this.txtCompAnnualCost.TextChanged += new System.EventHandler(this.txtCompAnnualCost_TextChanged);
            this.txtCompAnnualCost.Leave += new System.EventHandler(this.txtCompAnnualCost_Leave);
            this.txtCompAnnualCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompAnnualCost_KeyPress);
            this.txtCompAnnualCost.Enter += new System.EventHandler(this.txtCompAnnualCost_Enter);
            // 
            // txtCompPressureDrop
            // 
            this.txtCompPressureDrop.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCompPressureDrop.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCompPressureDrop.Location = new System.Drawing.Point(21, 230);
            this.txtCompPressureDrop.Name = "txtCompPressureDrop";
            this.txtCompPressureDrop.ReadOnly = true;
            this.txtCompPressureDrop.Size = new System.Drawing.Size(140, 21);
            this.txtCompPressureDrop.TabIndex = 12;
            this.txtCompPressureDrop.TextChanged += new System.EventHandler(this.txtCompPressureDrop_TextChanged);
            // 
            // txtCompSeatDiameter
            // 
            this.txtCompSeatDiameter.Enabled = false;
            this.txtCompSeatDiameter.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCompSeatDiameter.Location = new System.Drawing.Point(21, 200);
            this.txtCompSeatDiameter.Name = "txtCompSeatDiameter";
            this.txtCompSeatDiameter.Size = new System.Drawing.Size(140, 21);
            this.txtCompSeatDiameter.TabIndex = 11;
            this.txtCompSeatDiameter.TextChanged += new System.EventHandler(this.txtCompSeatDiameter_TextChanged);
            this.txtCompSeatDiameter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompSeatDiameter_KeyPress);
            // 
            // txtCompCv
            // 
            this.txtCompCv.Enabled = false;
            this.txtCompCv.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCompCv.Location = new System.Drawing.Point(21, 142);
            this.txtCompCv.Name = "txtCompCv";
            this.txtCompCv.Size = new System.Drawing.Size(140, 21);
            this.txtCompCv.TabIndex = 9;
            this.txtCompCv.Visible = false;
            this.txtCompCv.TextChanged += new System.EventHandler(this.txtCompCv_TextChanged);
            this.txtCompCv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompCv_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label14.Location = new System.Drawing.Point(21, 128);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(99, 13);
            this.label14.TabIndex = 107;
            this.label14.Text = "Rating Standard";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdbCustomAnnualCost);
            this.groupBox3.Controls.Add(this.rdbAutoAnnualCost);
            this.groupBox3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.groupBox3.Location = new System.Drawing.Point(15, 359);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(164, 37);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Annual Plant Cost ($/lb)";
            // 
            // rdbCustomAnnualCost
            // 
            this.rdbCustomAnnualCost.AutoSize = true;
            this.rdbCustomAnnualCost.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rdbCustomAnnualCost.Location = new System.Drawing.Point(73, 14);
            this.rdbCustomAnnualCost.Name = "rdbCustomAnnualCost";
            this.rdbCustomAnnualCost.Size = new System.Drawing.Size(69, 17);
            this.rdbCustomAnnualCost.TabIndex = 17;
            this.rdbCustomAnnualCost.TabStop = true;
            this.rdbCustomAnnualCost.Text = "Custom";
            this.rdbCustomAnnualCost.UseVisualStyleBackColor = true;
            this.rdbCustomAnnualCost.MouseHover += new System.EventHandler(this.rdbCustomAnnualCost_MouseHover);
            this.rdbCustomAnnualCost.Leave += new System.EventHandler(this.rdbCustomAnnualCost_Leave);
            // 
            // rdbAutoAnnualCost
            // 
            this.rdbAutoAnnualCost.AutoSize = true;
            this.rdbAutoAnnualCost.Checked = true;
            this.rdbAutoAnnualCost.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rdbAutoAnnualCost.Location = new System.Drawing.Point(8, 14);
            this.rdbAutoAnnualCost.Name = "rdbAutoAnnualCost";
            this.rdbAutoAnnualCost.Size = new System.Drawing.Size(51, 17);
            this.rdbAutoAnnualCost.TabIndex = 16;
            this.rdbAutoAnnualCost.TabStop = true;
            this.rdbAutoAnnualCost.Text = "Auto";
            this.rdbAutoAnnualCost.UseVisualStyleBackColor = true;
            this.rdbAutoAnnualCost.CheckedChanged += new System.EventHandler(this.rdbAutoAnnualCost_CheckedChanged);
            this.rdbAutoAnnualCost.MouseHover += new System.EventHandler(this.rdbAutoAnnualCost_MouseHover);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label8.Location = new System.Drawing.Point(21, 338);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 13);
            this.label8.TabIndex = 52;
            this.label8.Text = "Valve Type";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label9.Location = new System.Drawing.Point(21, 308);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(155, 13);
            this.label9.TabIndex = 50;
            this.label9.Text = "Leakage Flow Rate (lb/yr)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label6.Location = new System.Drawing.Point(21, 278);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 13);
            this.label6.TabIndex = 46;
            this.label6.Text = "ShutOff Pressure";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label5.Location = new System.Drawing.Point(21, 248);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 13);
            this.label5.TabIndex = 44;
            this.label5.Text = "Seat Ring Diameter";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label4.Location = new System.Drawing.Point(21, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 13);
            this.label4.TabIndex = 42;
            this.label4.Text = "Valve Flow Coeff.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label3.Location = new System.Drawing.Point(23, 218);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Leakage Class";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label2.Location = new System.Drawing.Point(21, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Pressure Class";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label1.Location = new System.Drawing.Point(21, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Valve Size";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnReject);
            this.groupBox4.Controls.Add(this.btnCalculate);
            this.groupBox4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.groupBox4.Location = new System.Drawing.Point(6, 474);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(549, 60);
            this.groupBox4.TabIndex = 77;
            this.groupBox4.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(95, 33);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(86, 31);
            this.btnPrint.TabIndex = 24;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReject
            // 
            this.btnReject.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnReject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReject.Location = new System.Drawing.Point(287, 18);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(100, 31);
            this.btnReject.TabIndex = 25;
            this.btnReject.Text = "Save && Close";
            this.btnReject.UseVisualStyleBackColor = true;
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnCalculate
            // 
            this.btnCalculate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnCalculate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalculate.Location = new System.Drawing.Point(188, 19);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(86, 31);
            this.btnCalculate.TabIndex = 22;
            this.btnCalculate.Tag = "10";
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // supMandatoryTltp
            // 
            this.supMandatoryTltp.Font = new System.Drawing.Font("Tahoma", 8F);
            this.supMandatoryTltp.IsBalloon = true;
            this.supMandatoryTltp.Opacity = 1D;
            // 
            // rptLeakageCalculator
            // 
            this.rptLeakageCalculator.Location = new System.Drawing.Point(581, 190);
            this.rptLeakageCalculator.Name = "rptLeakageCalculator";
            this.rptLeakageCalculator.Size = new System.Drawing.Size(271, 250);
            this.rptLeakageCalculator.TabIndex = 78;
            this.rptLeakageCalculator.Visible = false;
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
            // frmLeakageCalculator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 538);
            this.Controls.Add(this.rptLeakageCalculator);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLeakageCalculator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Leakage Saving Calculator";
            this.Load += new System.EventHandler(this.LeakageCalculator_Load);
            this.Activated += new System.EventHandler(this.frmLeakageCalculator_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLeakageCalculator_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFlowCvType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompLineItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlantFluidType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLineitem)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveApplication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompValveApplication)).EndInit();
            this.grpProposedValve.ResumeLayout(false);
            this.grpProposedValve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRatingStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeakageClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPressureRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveSize)).EndInit();
            this.grpExistingValve.ResumeLayout(false);
            this.grpExistingValve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompRatingStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompValveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompLeakageClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompPressureRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompValveSize)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
