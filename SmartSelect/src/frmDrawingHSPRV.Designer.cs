namespace SmartSelect
{
    partial class frmDrawingHSPRV
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDrawingHSPRV));
            this.grpDrawingData = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblEndConnectionFacingStyle = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblEndConnection = new System.Windows.Forms.Label();
            this.lblInletxOutletSizes = new System.Windows.Forms.Label();
            this.lblOrificeArea = new System.Windows.Forms.Label();
            this.lblValveSeries = new System.Windows.Forms.Label();
            this.lblEndConnectionLabel = new System.Windows.Forms.Label();
            this.lblInletxOutletSizesLabel = new System.Windows.Forms.Label();
            this.lblOrificeAreaLabel = new System.Windows.Forms.Label();
            this.lblValveSeriesLabel = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.lblZoomFactor = new System.Windows.Forms.Label();
            this.trbZoomFactor = new System.Windows.Forms.TrackBar();
            this.cmdPrint = new C1.Win.C1Input.C1Button();
            this.cmdZoomIN = new C1.Win.C1Input.C1Button();
            this.cmdZoomOut = new C1.Win.C1Input.C1Button();
            this.grpNotes = new System.Windows.Forms.GroupBox();
            this.lblWeightPound = new System.Windows.Forms.Label();
            this.lblConsultFactory = new System.Windows.Forms.Label();
            this.lblDimensionsareforrefeonly = new System.Windows.Forms.Label();
            this.lblDimensionsareininches = new System.Windows.Forms.Label();
            this.grpOutLine = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbDrawing = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvDimensions = new System.Windows.Forms.DataGridView();
            this.grpMultivalve = new System.Windows.Forms.GroupBox();
            this.cboValveTagDW = new C1.Win.C1List.C1Combo();
            this.label1 = new System.Windows.Forms.Label();
            this.lblValveAction = new System.Windows.Forms.Label();
            this.lblValveActionLabel = new System.Windows.Forms.Label();
            this.grpDrawingData.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoomFactor)).BeginInit();
            this.grpNotes.SuspendLayout();
            this.grpOutLine.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDrawing)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDimensions)).BeginInit();
            this.grpMultivalve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveTagDW)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDrawingData
            // 
            this.grpDrawingData.Controls.Add(this.panel3);
            this.grpDrawingData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDrawingData.Location = new System.Drawing.Point(1, 93);
            this.grpDrawingData.Name = "grpDrawingData";
            this.grpDrawingData.Size = new System.Drawing.Size(274, 194);
            this.grpDrawingData.TabIndex = 16;
            this.grpDrawingData.TabStop = false;
            this.grpDrawingData.Text = "Drawing";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblValveAction);
            this.panel3.Controls.Add(this.lblValveActionLabel);
            this.panel3.Controls.Add(this.lblEndConnectionFacingStyle);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.lblEndConnection);
            this.panel3.Controls.Add(this.lblInletxOutletSizes);
            this.panel3.Controls.Add(this.lblOrificeArea);
            this.panel3.Controls.Add(this.lblValveSeries);
            this.panel3.Controls.Add(this.lblEndConnectionLabel);
            this.panel3.Controls.Add(this.lblInletxOutletSizesLabel);
            this.panel3.Controls.Add(this.lblOrificeAreaLabel);
            this.panel3.Controls.Add(this.lblValveSeriesLabel);
            this.panel3.Location = new System.Drawing.Point(4, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(267, 171);
            this.panel3.TabIndex = 14;
            // 
            // lblEndConnectionFacingStyle
            // 
            this.lblEndConnectionFacingStyle.AutoSize = true;
            this.lblEndConnectionFacingStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndConnectionFacingStyle.Location = new System.Drawing.Point(168, 92);
            this.lblEndConnectionFacingStyle.Name = "lblEndConnectionFacingStyle";
            this.lblEndConnectionFacingStyle.Size = new System.Drawing.Size(66, 14);
            this.lblEndConnectionFacingStyle.TabIndex = 28;
            this.lblEndConnectionFacingStyle.Text = "Facing Style";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 14);
            this.label2.TabIndex = 27;
            this.label2.Text = "End Connection Facing Style:";
            // 
            // lblEndConnection
            // 
            this.lblEndConnection.AutoSize = true;
            this.lblEndConnection.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndConnection.Location = new System.Drawing.Point(169, 119);
            this.lblEndConnection.Name = "lblEndConnection";
            this.lblEndConnection.Size = new System.Drawing.Size(82, 14);
            this.lblEndConnection.TabIndex = 26;
            this.lblEndConnection.Text = "End Connection";
            // 
            // lblInletxOutletSizes
            // 
            this.lblInletxOutletSizes.AutoSize = true;
            this.lblInletxOutletSizes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletxOutletSizes.Location = new System.Drawing.Point(168, 64);
            this.lblInletxOutletSizes.Name = "lblInletxOutletSizes";
            this.lblInletxOutletSizes.Size = new System.Drawing.Size(96, 14);
            this.lblInletxOutletSizes.TabIndex = 25;
            this.lblInletxOutletSizes.Text = "Inlet x Outlet Sizes";
            // 
            // lblOrificeArea
            // 
            this.lblOrificeArea.AutoSize = true;
            this.lblOrificeArea.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrificeArea.Location = new System.Drawing.Point(168, 38);
            this.lblOrificeArea.Name = "lblOrificeArea";
            this.lblOrificeArea.Size = new System.Drawing.Size(65, 14);
            this.lblOrificeArea.TabIndex = 24;
            this.lblOrificeArea.Text = "Orifice Area";
            // 
            // lblValveSeries
            // 
            this.lblValveSeries.AutoSize = true;
            this.lblValveSeries.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveSeries.Location = new System.Drawing.Point(168, 12);
            this.lblValveSeries.Name = "lblValveSeries";
            this.lblValveSeries.Size = new System.Drawing.Size(68, 14);
            this.lblValveSeries.TabIndex = 23;
            this.lblValveSeries.Text = "Valve Series";
            // 
            // lblEndConnectionLabel
            // 
            this.lblEndConnectionLabel.AutoSize = true;
            this.lblEndConnectionLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndConnectionLabel.Location = new System.Drawing.Point(5, 119);
            this.lblEndConnectionLabel.Name = "lblEndConnectionLabel";
            this.lblEndConnectionLabel.Size = new System.Drawing.Size(96, 14);
            this.lblEndConnectionLabel.TabIndex = 17;
            this.lblEndConnectionLabel.Text = "End Connection:";
            // 
            // lblInletxOutletSizesLabel
            // 
            this.lblInletxOutletSizesLabel.AutoSize = true;
            this.lblInletxOutletSizesLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletxOutletSizesLabel.Location = new System.Drawing.Point(4, 64);
            this.lblInletxOutletSizesLabel.Name = "lblInletxOutletSizesLabel";
            this.lblInletxOutletSizesLabel.Size = new System.Drawing.Size(112, 14);
            this.lblInletxOutletSizesLabel.TabIndex = 16;
            this.lblInletxOutletSizesLabel.Text = "Inlet x Outlet Sizes:";
            // 
            // lblOrificeAreaLabel
            // 
            this.lblOrificeAreaLabel.AutoSize = true;
            this.lblOrificeAreaLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrificeAreaLabel.Location = new System.Drawing.Point(4, 38);
            this.lblOrificeAreaLabel.Name = "lblOrificeAreaLabel";
            this.lblOrificeAreaLabel.Size = new System.Drawing.Size(75, 14);
            this.lblOrificeAreaLabel.TabIndex = 15;
            this.lblOrificeAreaLabel.Text = "Orifice Area:";
            // 
            // lblValveSeriesLabel
            // 
            this.lblValveSeriesLabel.AutoSize = true;
            this.lblValveSeriesLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveSeriesLabel.Location = new System.Drawing.Point(4, 12);
            this.lblValveSeriesLabel.Name = "lblValveSeriesLabel";
            this.lblValveSeriesLabel.Size = new System.Drawing.Size(78, 14);
            this.lblValveSeriesLabel.TabIndex = 14;
            this.lblValveSeriesLabel.Text = "Valve Series:";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.lblZoomFactor);
            this.pnlButtons.Controls.Add(this.trbZoomFactor);
            this.pnlButtons.Controls.Add(this.cmdPrint);
            this.pnlButtons.Controls.Add(this.cmdZoomIN);
            this.pnlButtons.Controls.Add(this.cmdZoomOut);
            this.pnlButtons.Location = new System.Drawing.Point(18, 43);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(244, 30);
            this.pnlButtons.TabIndex = 17;
            // 
            // lblZoomFactor
            // 
            this.lblZoomFactor.AutoSize = true;
            this.lblZoomFactor.Location = new System.Drawing.Point(160, 10);
            this.lblZoomFactor.Name = "lblZoomFactor";
            this.lblZoomFactor.Size = new System.Drawing.Size(20, 13);
            this.lblZoomFactor.TabIndex = 12;
            this.lblZoomFactor.Text = "X0";
            this.lblZoomFactor.Visible = false;
            // 
            // trbZoomFactor
            // 
            this.trbZoomFactor.LargeChange = 1;
            this.trbZoomFactor.Location = new System.Drawing.Point(58, 0);
            this.trbZoomFactor.Maximum = 4;
            this.trbZoomFactor.Minimum = -2;
            this.trbZoomFactor.Name = "trbZoomFactor";
            this.trbZoomFactor.Size = new System.Drawing.Size(99, 45);
            this.trbZoomFactor.TabIndex = 11;
            this.trbZoomFactor.Visible = false;
            this.trbZoomFactor.ValueChanged += new System.EventHandler(this.trbZoomFactor_ValueChanged);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Location = new System.Drawing.Point(3, 3);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(82, 23);
            this.cmdPrint.TabIndex = 10;
            this.cmdPrint.Text = "Print Image";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Visible = false;
            this.cmdPrint.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // cmdZoomIN
            // 
            this.cmdZoomIN.Image = ((System.Drawing.Image)(resources.GetObject("cmdZoomIN.Image")));
            this.cmdZoomIN.Location = new System.Drawing.Point(171, 5);
            this.cmdZoomIN.Name = "cmdZoomIN";
            this.cmdZoomIN.Size = new System.Drawing.Size(24, 23);
            this.cmdZoomIN.TabIndex = 9;
            this.cmdZoomIN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdZoomIN.UseVisualStyleBackColor = true;
            this.cmdZoomIN.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cmdZoomIN.Click += new System.EventHandler(this.cmdZoomIN_Click);
            // 
            // cmdZoomOut
            // 
            this.cmdZoomOut.Image = global::SmartSelect.Properties.Resources.Zoom_Out_icon;
            this.cmdZoomOut.Location = new System.Drawing.Point(199, 5);
            this.cmdZoomOut.Name = "cmdZoomOut";
            this.cmdZoomOut.Size = new System.Drawing.Size(24, 23);
            this.cmdZoomOut.TabIndex = 8;
            this.cmdZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdZoomOut.UseVisualStyleBackColor = true;
            this.cmdZoomOut.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cmdZoomOut.Click += new System.EventHandler(this.cmdZoomOut_Click);
            // 
            // grpNotes
            // 
            this.grpNotes.Controls.Add(this.lblWeightPound);
            this.grpNotes.Controls.Add(this.lblConsultFactory);
            this.grpNotes.Controls.Add(this.lblDimensionsareforrefeonly);
            this.grpNotes.Controls.Add(this.lblDimensionsareininches);
            this.grpNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNotes.Location = new System.Drawing.Point(1, 407);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.Size = new System.Drawing.Size(274, 119);
            this.grpNotes.TabIndex = 18;
            this.grpNotes.TabStop = false;
            this.grpNotes.Text = "Notes";
            // 
            // lblWeightPound
            // 
            this.lblWeightPound.AutoSize = true;
            this.lblWeightPound.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeightPound.Location = new System.Drawing.Point(6, 70);
            this.lblWeightPound.Name = "lblWeightPound";
            this.lblWeightPound.Size = new System.Drawing.Size(108, 14);
            this.lblWeightPound.TabIndex = 27;
            this.lblWeightPound.Text = "3. Weight are in  lbs .";
            // 
            // lblConsultFactory
            // 
            this.lblConsultFactory.AutoSize = true;
            this.lblConsultFactory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConsultFactory.Location = new System.Drawing.Point(7, 90);
            this.lblConsultFactory.Name = "lblConsultFactory";
            this.lblConsultFactory.Size = new System.Drawing.Size(122, 14);
            this.lblConsultFactory.TabIndex = 26;
            this.lblConsultFactory.Text = "4. CF* - Consult Factory";
            // 
            // lblDimensionsareforrefeonly
            // 
            this.lblDimensionsareforrefeonly.AutoSize = true;
            this.lblDimensionsareforrefeonly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDimensionsareforrefeonly.Location = new System.Drawing.Point(6, 46);
            this.lblDimensionsareforrefeonly.Name = "lblDimensionsareforrefeonly";
            this.lblDimensionsareforrefeonly.Size = new System.Drawing.Size(186, 14);
            this.lblDimensionsareforrefeonly.TabIndex = 25;
            this.lblDimensionsareforrefeonly.Text = "2. Dimensions are for reference only.";
            // 
            // lblDimensionsareininches
            // 
            this.lblDimensionsareininches.AutoSize = true;
            this.lblDimensionsareininches.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDimensionsareininches.Location = new System.Drawing.Point(6, 22);
            this.lblDimensionsareininches.Name = "lblDimensionsareininches";
            this.lblDimensionsareininches.Size = new System.Drawing.Size(145, 14);
            this.lblDimensionsareininches.TabIndex = 24;
            this.lblDimensionsareininches.Text = "1. Dimensions are in inches .";
            // 
            // grpOutLine
            // 
            this.grpOutLine.Controls.Add(this.panel1);
            this.grpOutLine.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpOutLine.Location = new System.Drawing.Point(277, 22);
            this.grpOutLine.Name = "grpOutLine";
            this.grpOutLine.Size = new System.Drawing.Size(545, 690);
            this.grpOutLine.TabIndex = 20;
            this.grpOutLine.TabStop = false;
            this.grpOutLine.Text = "Outline";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pbDrawing);
            this.panel1.Location = new System.Drawing.Point(6, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(534, 672);
            this.panel1.TabIndex = 1;
            // 
            // pbDrawing
            // 
            this.pbDrawing.Location = new System.Drawing.Point(46, 20);
            this.pbDrawing.Name = "pbDrawing";
            this.pbDrawing.Size = new System.Drawing.Size(521, 669);
            this.pbDrawing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDrawing.TabIndex = 0;
            this.pbDrawing.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDimensions);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(1, 293);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(274, 70);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dimensions";
            // 
            // dgvDimensions
            // 
            this.dgvDimensions.AllowUserToAddRows = false;
            this.dgvDimensions.AllowUserToDeleteRows = false;
            this.dgvDimensions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvDimensions.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDimensions.BackgroundColor = System.Drawing.Color.White;
            this.dgvDimensions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDimensions.Location = new System.Drawing.Point(13, 16);
            this.dgvDimensions.Name = "dgvDimensions";
            this.dgvDimensions.ReadOnly = true;
            this.dgvDimensions.RowHeadersVisible = false;
            this.dgvDimensions.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvDimensions.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvDimensions.Size = new System.Drawing.Size(242, 44);
            this.dgvDimensions.TabIndex = 0;
            // 
            // grpMultivalve
            // 
            this.grpMultivalve.Controls.Add(this.cboValveTagDW);
            this.grpMultivalve.Controls.Add(this.label1);
            this.grpMultivalve.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMultivalve.Location = new System.Drawing.Point(1, 363);
            this.grpMultivalve.Name = "grpMultivalve";
            this.grpMultivalve.Size = new System.Drawing.Size(274, 45);
            this.grpMultivalve.TabIndex = 23;
            this.grpMultivalve.TabStop = false;
            this.grpMultivalve.Text = "Multivalve";
            // 
            // cboValveTagDW
            // 
            this.cboValveTagDW.AddItemSeparator = ';';
            this.cboValveTagDW.Caption = "";
            this.cboValveTagDW.CaptionHeight = 17;
            this.cboValveTagDW.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboValveTagDW.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboValveTagDW.ColumnCaptionHeight = 17;
            this.cboValveTagDW.ColumnFooterHeight = 17;
            this.cboValveTagDW.ColumnHeaders = false;
            this.cboValveTagDW.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboValveTagDW.ContentHeight = 16;
            this.cboValveTagDW.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboValveTagDW.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboValveTagDW.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboValveTagDW.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboValveTagDW.EditorHeight = 16;
            this.cboValveTagDW.ExtendRightColumn = true;
            this.cboValveTagDW.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboValveTagDW.Images.Add(((System.Drawing.Image)(resources.GetObject("cboValveTagDW.Images"))));
            this.cboValveTagDW.ItemHeight = 15;
            this.cboValveTagDW.Location = new System.Drawing.Point(75, 14);
            this.cboValveTagDW.MatchEntryTimeout = ((long)(2000));
            this.cboValveTagDW.MaxDropDownItems = ((short)(5));
            this.cboValveTagDW.MaxLength = 32767;
            this.cboValveTagDW.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboValveTagDW.Name = "cboValveTagDW";
            this.cboValveTagDW.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboValveTagDW.Size = new System.Drawing.Size(154, 22);
            this.cboValveTagDW.TabIndex = 28;
            this.cboValveTagDW.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboValveTagDW.SelectedValueChanged += new System.EventHandler(this.cboValveTagDW_SelectedValueChanged_1);
            this.cboValveTagDW.PropBag = resources.GetString("cboValveTagDW.PropBag");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 14);
            this.label1.TabIndex = 25;
            this.label1.Text = "Valve Tag :";
            // 
            // lblValveAction
            // 
            this.lblValveAction.AutoSize = true;
            this.lblValveAction.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveAction.Location = new System.Drawing.Point(168, 145);
            this.lblValveAction.Name = "lblValveAction";
            this.lblValveAction.Size = new System.Drawing.Size(67, 14);
            this.lblValveAction.TabIndex = 30;
            this.lblValveAction.Text = "Valve Action";
            // 
            // lblValveActionLabel
            // 
            this.lblValveActionLabel.AutoSize = true;
            this.lblValveActionLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveActionLabel.Location = new System.Drawing.Point(4, 145);
            this.lblValveActionLabel.Name = "lblValveActionLabel";
            this.lblValveActionLabel.Size = new System.Drawing.Size(77, 14);
            this.lblValveActionLabel.TabIndex = 29;
            this.lblValveActionLabel.Text = "Valve Action:";
            // 
            // frmDrawingHSPRV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1018, 735);
            this.Controls.Add(this.grpMultivalve);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpOutLine);
            this.Controls.Add(this.grpNotes);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.grpDrawingData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDrawingHSPRV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDrawingHSPRV";
            this.grpDrawingData.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoomFactor)).EndInit();
            this.grpNotes.ResumeLayout(false);
            this.grpNotes.PerformLayout();
            this.grpOutLine.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDrawing)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDimensions)).EndInit();
            this.grpMultivalve.ResumeLayout(false);
            this.grpMultivalve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveTagDW)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDrawingData;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblEndConnection;
        private System.Windows.Forms.Label lblInletxOutletSizes;
        private System.Windows.Forms.Label lblOrificeArea;
        private System.Windows.Forms.Label lblValveSeries;
        private System.Windows.Forms.Label lblEndConnectionLabel;
        private System.Windows.Forms.Label lblInletxOutletSizesLabel;
        private System.Windows.Forms.Label lblOrificeAreaLabel;
        private System.Windows.Forms.Label lblValveSeriesLabel;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Label lblZoomFactor;
        private System.Windows.Forms.TrackBar trbZoomFactor;
        private C1.Win.C1Input.C1Button cmdPrint;
        private C1.Win.C1Input.C1Button cmdZoomIN;
        private C1.Win.C1Input.C1Button cmdZoomOut;
        private System.Windows.Forms.GroupBox grpNotes;
        private System.Windows.Forms.Label lblWeightPound;
        private System.Windows.Forms.Label lblConsultFactory;
        private System.Windows.Forms.Label lblDimensionsareforrefeonly;
        private System.Windows.Forms.Label lblDimensionsareininches;
        private System.Windows.Forms.GroupBox grpOutLine;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbDrawing;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvDimensions;
        private System.Windows.Forms.Label lblEndConnectionFacingStyle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.GroupBox grpMultivalve;
        public C1.Win.C1List.C1Combo cboValveTagDW;
        private System.Windows.Forms.Label lblValveAction;
        private System.Windows.Forms.Label lblValveActionLabel;
    }
}
