namespace SmartSelect
{
    public partial class frmSizingSelection : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSizingSelection));
            this.grdSizing.AllowSort = false;
            this.grdSizing.AllowUpdate = false;
            this.grdSizing.BackColor = System.Drawing.Color.Gainsboro;
            this.grdSizing.CaptionHeight = 17;
            this.grdSizing.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.grdSizing.CellTipsDelay = 100;
            this.grdSizing.CellTipsWidth = 50;
            this.grdSizing.ColumnHeaders = false;
            this.grdSizing.ExtendRightColumn = true;
            this.grdSizing.FetchRowStyles = true;
            this.grdSizing.FlatStyle = C1.Win.C1TrueDBGrid.FlatModeEnum.Flat;
            this.grdSizing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSizing.GroupByCaption = "Drag a column header here to group by that column";
            this.grdSizing.Images.Add(((System.Drawing.Image)(resources.GetObject("grdSizing.Images"))));
            this.grdSizing.Location = new System.Drawing.Point(130, 4);
            this.grdSizing.Name = "grdSizing";
            this.grdSizing.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdSizing.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdSizing.PreviewInfo.ZoomFactor = 75;
            this.grdSizing.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdSizing.PrintInfo.PageSettings")));
            this.grdSizing.RecordSelectors = false;
            this.grdSizing.RowHeight = 15;
            this.grdSizing.RowSubDividerColor = System.Drawing.Color.Gainsboro;
            this.grdSizing.Size = new System.Drawing.Size(355, 134);
            this.grdSizing.TabIndex = 471;
            this.grdSizing.FetchCellStyle += new C1.Win.C1TrueDBGrid.FetchCellStyleEventHandler(this.grdSizing_FetchCellStyle);
            this.grdSizing.FetchCellTips += new C1.Win.C1TrueDBGrid.FetchCellTipsEventHandler(this.grdSizing_FetchCellTips);
            this.grdSizing.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdSizing_MouseClick);
            this.grdSizing.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdSizing_MouseDoubleClick);
            this.grdSizing.MouseHover += new System.EventHandler(this.grdSizing_MouseHover);
            this.grdSizing.PropBag = resources.GetString("grdSizing.PropBag");
            // 
            // lblPredSPL
            // 
            this.lblPredSPL.AutoSize = true;
            this.lblPredSPL.BackColor = System.Drawing.Color.Transparent;
            this.lblPredSPL.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPredSPL.Location = new System.Drawing.Point(0, 65);
            this.lblPredSPL.Name = "lblPredSPL";
            this.lblPredSPL.Size = new System.Drawing.Size(128, 13);
            this.lblPredSPL.TabIndex = 473;
            this.lblPredSPL.Text = "Pred. SPL, IEC (dBA)";
            this.lblPredSPL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFakeCalculate
            // 
            this.btnFakeCalculate.Enabled = false;
            this.btnFakeCalculate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFakeCalculate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFakeCalculate.Location = new System.Drawing.Point(489, 4);
            this.btnFakeCalculate.Name = "btnFakeCalculate";
            this.btnFakeCalculate.Size = new System.Drawing.Size(69, 28);
            this.btnFakeCalculate.TabIndex = 480;
            this.btnFakeCalculate.Text = "Calculate";
            this.btnFakeCalculate.UseVisualStyleBackColor = true;
            this.btnFakeCalculate.Visible = false;
            // 
            // lblPEDCategory
            // 
            this.lblPEDCategory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPEDCategory.Location = new System.Drawing.Point(382, 28);
            this.lblPEDCategory.Name = "lblPEDCategory";
            this.lblPEDCategory.Size = new System.Drawing.Size(87, 13);
            this.lblPEDCategory.TabIndex = 482;
            this.lblPEDCategory.Text = "PED Category";
            this.lblPEDCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboPEDCategory
            // 
            this.cboPEDCategory.AddItemSeparator = ';';
            this.cboPEDCategory.Caption = "";
            this.cboPEDCategory.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPEDCategory.CellTipsDelay = 10;
            this.cboPEDCategory.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPEDCategory.ColumnHeaders = false;
            this.cboPEDCategory.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPEDCategory.DeadAreaBackColor = System.Drawing.Color.White;
            this.cboPEDCategory.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPEDCategory.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPEDCategory.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPEDCategory.Enabled = false;
            this.cboPEDCategory.ExtendRightColumn = true;
            this.cboPEDCategory.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboPEDCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPEDCategory.Images"))));
            this.cboPEDCategory.Location = new System.Drawing.Point(470, 24);
            this.cboPEDCategory.MatchEntryTimeout = ((long)(2000));
            this.cboPEDCategory.MaxDropDownItems = ((short)(5));
            this.cboPEDCategory.MaxLength = 32767;
            this.cboPEDCategory.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPEDCategory.Name = "cboPEDCategory";
            this.cboPEDCategory.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboPEDCategory.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPEDCategory.Size = new System.Drawing.Size(86, 22);
            this.cboPEDCategory.TabIndex = 5;
            this.cboPEDCategory.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboPEDCategory.TextChanged += new System.EventHandler(this.cboPEDCategory_TextChanged);
            this.cboPEDCategory.MouseLeave += new System.EventHandler(this.cboPEDCategory_MouseLeave);
            this.cboPEDCategory.MouseHover += new System.EventHandler(this.cboPEDCategory_MouseHover);
            this.cboPEDCategory.PropBag = resources.GetString("cboPEDCategory.PropBag");
            // 
            // chkCERequired
            // 
            this.chkCERequired.AutoSize = true;
            this.chkCERequired.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.chkCERequired.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCERequired.Location = new System.Drawing.Point(387, 5);
            this.chkCERequired.Name = "chkCERequired";
            this.chkCERequired.Size = new System.Drawing.Size(97, 17);
            this.chkCERequired.TabIndex = 4;
            this.chkCERequired.Text = "CE Required";
            this.chkCERequired.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkCERequired.UseVisualStyleBackColor = true;
            this.chkCERequired.CheckedChanged += new System.EventHandler(this.chkCERequired_CheckedChanged);
            // 
            // cboApplication
            // 
            this.cboApplication.AddItemSeparator = ';';
            this.cboApplication.Caption = "";
            this.cboApplication.CaptionHeight = 17;
            this.cboApplication.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboApplication.CellTipsDelay = 5;
            this.cboApplication.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboApplication.ColumnCaptionHeight = 17;
            this.cboApplication.ColumnFooterHeight = 17;
            this.cboApplication.ColumnHeaders = false;
            this.cboApplication.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboApplication.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboApplication.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboApplication.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboApplication.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboApplication.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboApplication.Images.Add(((System.Drawing.Image)(resources.GetObject("cboApplication.Images"))));
            this.cboApplication.ItemHeight = 15;
            this.cboApplication.Location = new System.Drawing.Point(87, 28);
            this.cboApplication.MatchEntryTimeout = ((long)(2000));
            this.cboApplication.MaxDropDownItems = ((short)(5));
            this.cboApplication.MaxLength = 32767;
            this.cboApplication.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboApplication.Name = "cboApplication";
            this.cboApplication.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboApplication.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboApplication.Size = new System.Drawing.Size(116, 22);
            this.cboApplication.TabIndex = 1;
            this.supValvetooltip.SetToolTip(this.cboApplication, resources.GetString("cboApplication.ToolTip"));
            this.cboApplication.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboApplication.FetchCellTips += new C1.Win.C1List.FetchCellTipsEventHandler(this.cboApplication_FetchCellTips);
            this.cboApplication.TextChanged += new System.EventHandler(this.cboApplication_TextChanged);
            this.cboApplication.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboApplication_MouseMove);
            this.cboApplication.PropBag = resources.GetString("cboApplication.PropBag");
            // 
            // lblApplication
            // 
            this.lblApplication.AutoSize = true;
            this.lblApplication.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplication.Location = new System.Drawing.Point(15, 31);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(69, 13);
            this.lblApplication.TabIndex = 476;
            this.lblApplication.Text = "Application";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(3, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(557, 4);
            this.groupBox1.TabIndex = 475;
            this.groupBox1.TabStop = false;
            // 
            // txtDBAReduction
            // 
            this.txtDBAReduction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDBAReduction.Location = new System.Drawing.Point(485, 574);
            this.txtDBAReduction.Name = "txtDBAReduction";
            this.txtDBAReduction.Size = new System.Drawing.Size(60, 18);
            this.txtDBAReduction.TabIndex = 474;
            this.txtDBAReduction.Visible = false;
            this.txtDBAReduction.TextChanged += new System.EventHandler(this.txtDBAReduction_TextChanged);
            // 
            // txtMinCtrlCV
            // 
            this.txtMinCtrlCV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinCtrlCV.Location = new System.Drawing.Point(484, 399);
            this.txtMinCtrlCV.Name = "txtMinCtrlCV";
            this.txtMinCtrlCV.Size = new System.Drawing.Size(60, 18);
            this.txtMinCtrlCV.TabIndex = 473;
            this.txtMinCtrlCV.Visible = false;
            this.txtMinCtrlCV.TextChanged += new System.EventHandler(this.txtMinCtrlCV_TextChanged);
            // 
            // cboTotalFlowRateUOM
            // 
            this.cboTotalFlowRateUOM.AddItemSeparator = ';';
            this.cboTotalFlowRateUOM.Caption = "";
            this.cboTotalFlowRateUOM.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboTotalFlowRateUOM.CellTipsDelay = 10;
            this.cboTotalFlowRateUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTotalFlowRateUOM.ColumnHeaders = false;
            this.cboTotalFlowRateUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboTotalFlowRateUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTotalFlowRateUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTotalFlowRateUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTotalFlowRateUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTotalFlowRateUOM.ExtendRightColumn = true;
            this.cboTotalFlowRateUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboTotalFlowRateUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTotalFlowRateUOM.Images"))));
            this.cboTotalFlowRateUOM.Location = new System.Drawing.Point(481, 210);
            this.cboTotalFlowRateUOM.MatchEntryTimeout = ((long)(2000));
            this.cboTotalFlowRateUOM.MaxDropDownItems = ((short)(5));
            this.cboTotalFlowRateUOM.MaxLength = 32767;
            this.cboTotalFlowRateUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTotalFlowRateUOM.Name = "cboTotalFlowRateUOM";
            this.cboTotalFlowRateUOM.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTotalFlowRateUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTotalFlowRateUOM.Size = new System.Drawing.Size(78, 22);
            this.cboTotalFlowRateUOM.TabIndex = 83;
            this.cboTotalFlowRateUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboTotalFlowRateUOM.TextChanged += new System.EventHandler(this.cboTotalFlowRateUOM_TextChanged);
            this.cboTotalFlowRateUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboTotalFlowRateUOM_MouseMove);
            this.cboTotalFlowRateUOM.PropBag = resources.GetString("cboTotalFlowRateUOM.PropBag");
            // 
            // cboViscosityUOM
            // 
            this.cboViscosityUOM.AddItemSeparator = ';';
            this.cboViscosityUOM.Caption = "";
            this.cboViscosityUOM.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboViscosityUOM.CellTipsDelay = 10;
            this.cboViscosityUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboViscosityUOM.ColumnHeaders = false;
            this.cboViscosityUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboViscosityUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboViscosityUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboViscosityUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboViscosityUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboViscosityUOM.ExtendRightColumn = true;
            this.cboViscosityUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboViscosityUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboViscosityUOM.Images"))));
            this.cboViscosityUOM.Location = new System.Drawing.Point(481, 374);
            this.cboViscosityUOM.MatchEntryTimeout = ((long)(2000));
            this.cboViscosityUOM.MaxDropDownItems = ((short)(5));
            this.cboViscosityUOM.MaxLength = 32767;
            this.cboViscosityUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboViscosityUOM.Name = "cboViscosityUOM";
            this.cboViscosityUOM.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboViscosityUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboViscosityUOM.Size = new System.Drawing.Size(78, 22);
            this.cboViscosityUOM.TabIndex = 88;
            this.cboViscosityUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboViscosityUOM.TextChanged += new System.EventHandler(this.cboViscosityUOM_TextChanged);
            this.cboViscosityUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboViscosityUOM_MouseMove);
            this.cboViscosityUOM.PropBag = resources.GetString("cboViscosityUOM.PropBag");
            // 
            // txtOtherFluidName
            // 
            this.txtOtherFluidName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherFluidName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherFluidName.Location = new System.Drawing.Point(3, 159);
            this.txtOtherFluidName.Name = "txtOtherFluidName";
            this.txtOtherFluidName.Size = new System.Drawing.Size(96, 21);
            this.txtOtherFluidName.TabIndex = 9;
            this.txtOtherFluidName.Visible = false;
            this.txtOtherFluidName.TextChanged += new System.EventHandler(this.txtOtherFluidName_TextChanged);
            this.txtOtherFluidName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtOtherFluidName_MouseMove);
            // 
            // cboSizeUOM
            // 
            this.cboSizeUOM.AddItemSeparator = ';';
            this.cboSizeUOM.Caption = "";
            this.cboSizeUOM.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboSizeUOM.CellTipsDelay = 10;
            this.cboSizeUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSizeUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSizeUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSizeUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSizeUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSizeUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSizeUOM.ExtendRightColumn = true;
            this.cboSizeUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboSizeUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSizeUOM.Images"))));
            this.cboSizeUOM.Location = new System.Drawing.Point(31, 57);
            this.cboSizeUOM.MatchEntryTimeout = ((long)(2000));
            this.cboSizeUOM.MaxDropDownItems = ((short)(5));
            this.cboSizeUOM.MaxLength = 32767;
            this.cboSizeUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSizeUOM.Name = "cboSizeUOM";
            this.cboSizeUOM.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboSizeUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSizeUOM.Size = new System.Drawing.Size(68, 22);
            this.cboSizeUOM.TabIndex = 6;
            this.cboSizeUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboSizeUOM.SelectionChangeCommitted += new System.EventHandler(this.cboSizeUOM_SelectionChangeCommitted);
            this.cboSizeUOM.Close += new C1.Win.C1List.CloseEventHandler(this.cboSizeUOM_Close);
            this.cboSizeUOM.TextChanged += new System.EventHandler(this.cboSizeUOM_TextChanged);
            this.cboSizeUOM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSizeUOM_KeyDown);
            this.cboSizeUOM.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboSizeUOM_KeyUp);
            this.cboSizeUOM.MouseHover += new System.EventHandler(this.cboSizeUOM_MouseHover);
            this.cboSizeUOM.PropBag = resources.GetString("cboSizeUOM.PropBag");
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.Color.White;
            this.txtMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessage.Location = new System.Drawing.Point(463, 574);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(84, 18);
            this.txtMessage.TabIndex = 440;
            this.txtMessage.Visible = false;
            // 
            // pnlServiceCondition
            // 
            this.pnlServiceCondition.Controls.Add(this.lblP);
            this.pnlServiceCondition.Controls.Add(this.lblScChokeDrop);
            this.pnlServiceCondition.Controls.Add(this.txtchokedrop5);
            this.pnlServiceCondition.Controls.Add(this.txtchokedrop4);
            this.pnlServiceCondition.Controls.Add(this.txtchokedrop3);
            this.pnlServiceCondition.Controls.Add(this.txtchokedrop2);
            this.pnlServiceCondition.Controls.Add(this.txtchokedrop1);
            this.pnlServiceCondition.Controls.Add(this.label32);
            this.pnlServiceCondition.Controls.Add(this.label25);
            this.pnlServiceCondition.Controls.Add(this.lblGFSubScript);
            this.pnlServiceCondition.Controls.Add(this.lblSpecficGravity);
            this.pnlServiceCondition.Controls.Add(this.lblRho);
            this.pnlServiceCondition.Controls.Add(this.txtInletPressure1);
            this.pnlServiceCondition.Controls.Add(this.txtFlowrate2);
            this.pnlServiceCondition.Controls.Add(this.txtInletPressure2);
            this.pnlServiceCondition.Controls.Add(this.txtFlowrate1);
            this.pnlServiceCondition.Controls.Add(this.txtTotalFlowrate1);
            this.pnlServiceCondition.Controls.Add(this.lblOutletPressSubscript);
            this.pnlServiceCondition.Controls.Add(this.lblCriticalPressureSubscript);
            this.pnlServiceCondition.Controls.Add(this.lblVapourPressure);
            this.pnlServiceCondition.Controls.Add(this.rbOutletPressure);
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
            this.pnlServiceCondition.Controls.Add(this.cboCalculationType);
            this.pnlServiceCondition.Controls.Add(this.lblInletTempSubScript);
            this.pnlServiceCondition.Controls.Add(this.lblInletPressSubscript);
            this.pnlServiceCondition.Controls.Add(this.lblCustVisc5);
            this.pnlServiceCondition.Controls.Add(this.lblCustVPress5);
            this.pnlServiceCondition.Controls.Add(this.lblCustVisc4);
            this.pnlServiceCondition.Controls.Add(this.lblCustVPress4);
            this.pnlServiceCondition.Controls.Add(this.lblCustVisc3);
            this.pnlServiceCondition.Controls.Add(this.lblCustVPress3);
            this.pnlServiceCondition.Controls.Add(this.lblCustVisc2);
            this.pnlServiceCondition.Controls.Add(this.cmdCopyService4);
            this.pnlServiceCondition.Controls.Add(this.lblCustVPress2);
            this.pnlServiceCondition.Controls.Add(this.lblCustVisc1);
            this.pnlServiceCondition.Controls.Add(this.lblCustVPress1);
            this.pnlServiceCondition.Controls.Add(this.txtSpecificHeat5);
            this.pnlServiceCondition.Controls.Add(this.txtLiquidGF5);
            this.pnlServiceCondition.Controls.Add(this.txtViscosity5);
            this.pnlServiceCondition.Controls.Add(this.txtCriticalPressure5);
            this.pnlServiceCondition.Controls.Add(this.txtVapourPressure5);
            this.pnlServiceCondition.Controls.Add(this.txtPressureDrop5);
            this.pnlServiceCondition.Controls.Add(this.txtFlowrate5);
            this.pnlServiceCondition.Controls.Add(this.txtTotalFlowrate5);
            this.pnlServiceCondition.Controls.Add(this.lblGamma);
            this.pnlServiceCondition.Controls.Add(this.lblKCompressFactor);
            this.pnlServiceCondition.Controls.Add(this.cboFlowRateType);
            this.pnlServiceCondition.Controls.Add(this.cmdCopyService3);
            this.pnlServiceCondition.Controls.Add(this.cmdCopyService2);
            this.pnlServiceCondition.Controls.Add(this.cmdCopyService1);
            this.pnlServiceCondition.Controls.Add(this.lblFlowRate);
            this.pnlServiceCondition.Controls.Add(this.lblInletTemperature);
            this.pnlServiceCondition.Controls.Add(this.txtTemperature5);
            this.pnlServiceCondition.Controls.Add(this.txtOutletPressure5);
            this.pnlServiceCondition.Controls.Add(this.txtInletPressure5);
            this.pnlServiceCondition.Controls.Add(this.rbPressureDrop);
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
            this.pnlServiceCondition.Controls.Add(this.lblCalc);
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
            this.pnlServiceCondition.Controls.Add(this.txtOutPress5);
            this.pnlServiceCondition.Controls.Add(this.txtOutPress2);
            this.pnlServiceCondition.Controls.Add(this.txtOutPress3);
            this.pnlServiceCondition.Controls.Add(this.txtOutPress4);
            this.pnlServiceCondition.Controls.Add(this.txtOutPress1);
            this.pnlServiceCondition.Controls.Add(this.lblInletPressure);
            this.pnlServiceCondition.Controls.Add(this.cboGasProperties);
            this.pnlServiceCondition.Controls.Add(this.lblCriticalPressOrZ);
            this.pnlServiceCondition.Location = new System.Drawing.Point(2, 194);
            this.pnlServiceCondition.Name = "pnlServiceCondition";
            this.pnlServiceCondition.Size = new System.Drawing.Size(477, 242);
            this.pnlServiceCondition.TabIndex = 120;
            // 
            // lblP
            // 
            this.lblP.BackColor = System.Drawing.Color.Transparent;
            this.lblP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblP.ForeColor = System.Drawing.Color.Black;
            this.lblP.Location = new System.Drawing.Point(104, 225);
            this.lblP.Name = "lblP";
            this.lblP.Size = new System.Drawing.Size(13, 17);
            this.lblP.TabIndex = 524;
            this.lblP.Text = "P";
            this.lblP.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblP.Visible = false;
            // 
            // lblScChokeDrop
            // 
            this.lblScChokeDrop.BackColor = System.Drawing.Color.Transparent;
            this.lblScChokeDrop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScChokeDrop.ForeColor = System.Drawing.Color.Black;
            this.lblScChokeDrop.Location = new System.Drawing.Point(11, 220);
            this.lblScChokeDrop.Name = "lblScChokeDrop";
            this.lblScChokeDrop.Size = new System.Drawing.Size(96, 17);
            this.lblScChokeDrop.TabIndex = 523;
            this.lblScChokeDrop.Text = "Choke drop Δ";
            this.lblScChokeDrop.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblScChokeDrop.Visible = false;
            // 
            // txtchokedrop5
            // 
            this.txtchokedrop5.BackColor = System.Drawing.Color.Gainsboro;
            this.txtchokedrop5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtchokedrop5.Enabled = false;
            this.txtchokedrop5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtchokedrop5.Location = new System.Drawing.Point(409, 160);
            this.txtchokedrop5.Name = "txtchokedrop5";
            this.txtchokedrop5.Size = new System.Drawing.Size(66, 21);
            this.txtchokedrop5.TabIndex = 522;
            // 
            // txtchokedrop4
            // 
            this.txtchokedrop4.BackColor = System.Drawing.Color.Gainsboro;
            this.txtchokedrop4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtchokedrop4.Enabled = false;
            this.txtchokedrop4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtchokedrop4.Location = new System.Drawing.Point(341, 160);
            this.txtchokedrop4.Name = "txtchokedrop4";
            this.txtchokedrop4.Size = new System.Drawing.Size(66, 21);
            this.txtchokedrop4.TabIndex = 521;
            // 
            // txtchokedrop3
            // 
            this.txtchokedrop3.BackColor = System.Drawing.Color.Gainsboro;
            this.txtchokedrop3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtchokedrop3.Enabled = false;
            this.txtchokedrop3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtchokedrop3.Location = new System.Drawing.Point(272, 160);
            this.txtchokedrop3.Name = "txtchokedrop3";
            this.txtchokedrop3.Size = new System.Drawing.Size(66, 21);
            this.txtchokedrop3.TabIndex = 520;
            // 
            // txtchokedrop2
            // 
            this.txtchokedrop2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtchokedrop2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtchokedrop2.Enabled = false;
            this.txtchokedrop2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtchokedrop2.Location = new System.Drawing.Point(203, 160);
            this.txtchokedrop2.Name = "txtchokedrop2";
            this.txtchokedrop2.Size = new System.Drawing.Size(66, 21);
            this.txtchokedrop2.TabIndex = 519;
            // 
            // txtchokedrop1
            // 
            this.txtchokedrop1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtchokedrop1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtchokedrop1.Enabled = false;
            this.txtchokedrop1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtchokedrop1.ForeColor = System.Drawing.Color.Yellow;
            this.txtchokedrop1.Location = new System.Drawing.Point(134, 160);
            this.txtchokedrop1.Name = "txtchokedrop1";
            this.txtchokedrop1.Size = new System.Drawing.Size(66, 21);
            this.txtchokedrop1.TabIndex = 518;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(117, 169);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(14, 13);
            this.label32.TabIndex = 472;
            this.label32.Text = "p";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(103, 210);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(10, 12);
            this.label25.TabIndex = 516;
            this.label25.Text = "1";
            // 
            // lblGFSubScript
            // 
            this.lblGFSubScript.AutoSize = true;
            this.lblGFSubScript.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGFSubScript.Location = new System.Drawing.Point(124, 210);
            this.lblGFSubScript.Name = "lblGFSubScript";
            this.lblGFSubScript.Size = new System.Drawing.Size(10, 12);
            this.lblGFSubScript.TabIndex = 456;
            this.lblGFSubScript.Text = "0";
            // 
            // lblRho
            // 
            this.lblRho.BackColor = System.Drawing.Color.Transparent;
            this.lblRho.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRho.ForeColor = System.Drawing.Color.Black;
            this.lblRho.Location = new System.Drawing.Point(109, 203);
            this.lblRho.Name = "lblRho";
            this.lblRho.Size = new System.Drawing.Size(19, 19);
            this.lblRho.TabIndex = 517;
            this.lblRho.Text = "Relative Density";
            // 
            // lblOutletPressSubscript
            // 
            this.lblOutletPressSubscript.AccessibleDescription = "c";
            this.lblOutletPressSubscript.AutoSize = true;
            this.lblOutletPressSubscript.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutletPressSubscript.Location = new System.Drawing.Point(109, 92);
            this.lblOutletPressSubscript.Name = "lblOutletPressSubscript";
            this.lblOutletPressSubscript.Size = new System.Drawing.Size(10, 12);
            this.lblOutletPressSubscript.TabIndex = 497;
            this.lblOutletPressSubscript.Text = "2";
            // 
            // lblCriticalPressureSubscript
            // 
            this.lblCriticalPressureSubscript.AutoSize = true;
            this.lblCriticalPressureSubscript.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriticalPressureSubscript.Location = new System.Drawing.Point(118, 147);
            this.lblCriticalPressureSubscript.Name = "lblCriticalPressureSubscript";
            this.lblCriticalPressureSubscript.Size = new System.Drawing.Size(13, 13);
            this.lblCriticalPressureSubscript.TabIndex = 471;
            this.lblCriticalPressureSubscript.Text = "v";
            // 
            // rbOutletPressure
            // 
            this.rbOutletPressure.BackColor = System.Drawing.Color.Transparent;
            this.rbOutletPressure.Checked = true;
            this.rbOutletPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOutletPressure.ForeColor = System.Drawing.Color.Black;
            this.rbOutletPressure.Location = new System.Drawing.Point(-1, 82);
            this.rbOutletPressure.Name = "rbOutletPressure";
            this.rbOutletPressure.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbOutletPressure.Size = new System.Drawing.Size(133, 17);
            this.rbOutletPressure.TabIndex = 510;
            this.rbOutletPressure.TabStop = true;
            this.rbOutletPressure.Text = "Outlet Pressure, P";
            this.rbOutletPressure.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbOutletPressure.UseVisualStyleBackColor = false;
            this.rbOutletPressure.CheckedChanged += new System.EventHandler(this.rbOutletPressure_CheckedChanged);
            // 
            // lblBackPress5
            // 
            this.lblBackPress5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackPress5.Location = new System.Drawing.Point(464, 81);
            this.lblBackPress5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblBackPress5.Name = "lblBackPress5";
            this.lblBackPress5.Size = new System.Drawing.Size(10, 16);
            this.lblBackPress5.TabIndex = 509;
            this.lblBackPress5.Text = "*";
            this.lblBackPress5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBackPress5.Visible = false;
            this.lblBackPress5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblBackPress_MouseMove);
            // 
            // lblBackPress4
            // 
            this.lblBackPress4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackPress4.Location = new System.Drawing.Point(395, 81);
            this.lblBackPress4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblBackPress4.Name = "lblBackPress4";
            this.lblBackPress4.Size = new System.Drawing.Size(11, 16);
            this.lblBackPress4.TabIndex = 508;
            this.lblBackPress4.Text = "*";
            this.lblBackPress4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBackPress4.Visible = false;
            this.lblBackPress4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblBackPress_MouseMove);
            // 
            // lblBackPress3
            // 
            this.lblBackPress3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackPress3.Location = new System.Drawing.Point(326, 81);
            this.lblBackPress3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblBackPress3.Name = "lblBackPress3";
            this.lblBackPress3.Size = new System.Drawing.Size(11, 16);
            this.lblBackPress3.TabIndex = 507;
            this.lblBackPress3.Text = "*";
            this.lblBackPress3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBackPress3.Visible = false;
            this.lblBackPress3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblBackPress_MouseMove);
            // 
            // lblBackPress2
            // 
            this.lblBackPress2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackPress2.Location = new System.Drawing.Point(258, 81);
            this.lblBackPress2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblBackPress2.Name = "lblBackPress2";
            this.lblBackPress2.Size = new System.Drawing.Size(10, 16);
            this.lblBackPress2.TabIndex = 506;
            this.lblBackPress2.Text = "*";
            this.lblBackPress2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBackPress2.Visible = false;
            this.lblBackPress2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblBackPress_MouseMove);
            // 
            // lblBackPress1
            // 
            this.lblBackPress1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackPress1.Location = new System.Drawing.Point(188, 79);
            this.lblBackPress1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblBackPress1.Name = "lblBackPress1";
            this.lblBackPress1.Size = new System.Drawing.Size(11, 16);
            this.lblBackPress1.TabIndex = 505;
            this.lblBackPress1.Text = "*";
            this.lblBackPress1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBackPress1.Visible = false;
            this.lblBackPress1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblBackPress_MouseMove);
            // 
            // lblSpeHeatRatio
            // 
            this.lblSpeHeatRatio.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeHeatRatio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeHeatRatio.ForeColor = System.Drawing.Color.Black;
            this.lblSpeHeatRatio.Location = new System.Drawing.Point(0, 223);
            this.lblSpeHeatRatio.Name = "lblSpeHeatRatio";
            this.lblSpeHeatRatio.Size = new System.Drawing.Size(125, 17);
            this.lblSpeHeatRatio.TabIndex = 504;
            this.lblSpeHeatRatio.Text = "Specific Heat Ratio, ";
            this.lblSpeHeatRatio.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSpeHeatRatio.Visible = false;
            // 
            // lblCustSpG5
            // 
            this.lblCustSpG5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustSpG5.Location = new System.Drawing.Point(459, 205);
            this.lblCustSpG5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustSpG5.Name = "lblCustSpG5";
            this.lblCustSpG5.Size = new System.Drawing.Size(14, 14);
            this.lblCustSpG5.TabIndex = 503;
            this.lblCustSpG5.Text = "*";
            this.lblCustSpG5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustSpG5.Visible = false;
            this.lblCustSpG5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // lblCustSpG4
            // 
            this.lblCustSpG4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustSpG4.Location = new System.Drawing.Point(395, 203);
            this.lblCustSpG4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustSpG4.Name = "lblCustSpG4";
            this.lblCustSpG4.Size = new System.Drawing.Size(11, 14);
            this.lblCustSpG4.TabIndex = 502;
            this.lblCustSpG4.Text = "*";
            this.lblCustSpG4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustSpG4.Visible = false;
            this.lblCustSpG4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // lblCustSpG3
            // 
            this.lblCustSpG3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustSpG3.Location = new System.Drawing.Point(326, 203);
            this.lblCustSpG3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustSpG3.Name = "lblCustSpG3";
            this.lblCustSpG3.Size = new System.Drawing.Size(11, 14);
            this.lblCustSpG3.TabIndex = 501;
            this.lblCustSpG3.Text = "*";
            this.lblCustSpG3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustSpG3.Visible = false;
            this.lblCustSpG3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // lblCustSpG2
            // 
            this.lblCustSpG2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustSpG2.Location = new System.Drawing.Point(255, 203);
            this.lblCustSpG2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustSpG2.Name = "lblCustSpG2";
            this.lblCustSpG2.Size = new System.Drawing.Size(11, 14);
            this.lblCustSpG2.TabIndex = 500;
            this.lblCustSpG2.Text = "*";
            this.lblCustSpG2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustSpG2.Visible = false;
            this.lblCustSpG2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // lblCustSpG1
            // 
            this.lblCustSpG1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustSpG1.Location = new System.Drawing.Point(187, 202);
            this.lblCustSpG1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustSpG1.Name = "lblCustSpG1";
            this.lblCustSpG1.Size = new System.Drawing.Size(11, 14);
            this.lblCustSpG1.TabIndex = 499;
            this.lblCustSpG1.Text = "*";
            this.lblCustSpG1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustSpG1.Visible = false;
            this.lblCustSpG1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // cboCalculationType
            // 
            this.cboCalculationType.AddItemSeparator = ';';
            this.cboCalculationType.Caption = "";
            this.cboCalculationType.CaptionHeight = 17;
            this.cboCalculationType.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboCalculationType.CellTipsDelay = 10;
            this.cboCalculationType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCalculationType.ColumnCaptionHeight = 17;
            this.cboCalculationType.ColumnFooterHeight = 17;
            this.cboCalculationType.ColumnHeaders = false;
            this.cboCalculationType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCalculationType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCalculationType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCalculationType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCalculationType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCalculationType.ExtendRightColumn = true;
            this.cboCalculationType.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboCalculationType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCalculationType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCalculationType.Images"))));
            this.cboCalculationType.ItemHeight = 15;
            this.cboCalculationType.Location = new System.Drawing.Point(51, 1);
            this.cboCalculationType.MatchEntryTimeout = ((long)(2000));
            this.cboCalculationType.MaxDropDownItems = ((short)(5));
            this.cboCalculationType.MaxLength = 32767;
            this.cboCalculationType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCalculationType.Name = "cboCalculationType";
            this.cboCalculationType.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboCalculationType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCalculationType.Size = new System.Drawing.Size(75, 22);
            this.cboCalculationType.TabIndex = 82;
            this.cboCalculationType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboCalculationType.TextChanged += new System.EventHandler(this.cboCalculationType_TextChanged);
            this.cboCalculationType.PropBag = resources.GetString("cboCalculationType.PropBag");
            // 
            // lblInletTempSubScript
            // 
            this.lblInletTempSubScript.AutoSize = true;
            this.lblInletTempSubScript.BackColor = System.Drawing.Color.Transparent;
            this.lblInletTempSubScript.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletTempSubScript.Location = new System.Drawing.Point(121, 129);
            this.lblInletTempSubScript.Name = "lblInletTempSubScript";
            this.lblInletTempSubScript.Size = new System.Drawing.Size(10, 12);
            this.lblInletTempSubScript.TabIndex = 496;
            this.lblInletTempSubScript.Text = "1";
            // 
            // lblInletPressSubscript
            // 
            this.lblInletPressSubscript.AutoSize = true;
            this.lblInletPressSubscript.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletPressSubscript.Location = new System.Drawing.Point(118, 71);
            this.lblInletPressSubscript.Name = "lblInletPressSubscript";
            this.lblInletPressSubscript.Size = new System.Drawing.Size(10, 12);
            this.lblInletPressSubscript.TabIndex = 495;
            this.lblInletPressSubscript.Text = "1";
            // 
            // lblCustVisc5
            // 
            this.lblCustVisc5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVisc5.Location = new System.Drawing.Point(459, 183);
            this.lblCustVisc5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVisc5.Name = "lblCustVisc5";
            this.lblCustVisc5.Size = new System.Drawing.Size(14, 14);
            this.lblCustVisc5.TabIndex = 492;
            this.lblCustVisc5.Text = "*";
            this.lblCustVisc5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVisc5.Visible = false;
            this.lblCustVisc5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // lblCustVPress5
            // 
            this.lblCustVPress5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVPress5.Location = new System.Drawing.Point(460, 143);
            this.lblCustVPress5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVPress5.Name = "lblCustVPress5";
            this.lblCustVPress5.Size = new System.Drawing.Size(14, 14);
            this.lblCustVPress5.TabIndex = 491;
            this.lblCustVPress5.Text = "*";
            this.lblCustVPress5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVPress5.Visible = false;
            this.lblCustVPress5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // lblCustVisc4
            // 
            this.lblCustVisc4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVisc4.Location = new System.Drawing.Point(395, 184);
            this.lblCustVisc4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVisc4.Name = "lblCustVisc4";
            this.lblCustVisc4.Size = new System.Drawing.Size(11, 14);
            this.lblCustVisc4.TabIndex = 489;
            this.lblCustVisc4.Text = "*";
            this.lblCustVisc4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVisc4.Visible = false;
            this.lblCustVisc4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // lblCustVPress4
            // 
            this.lblCustVPress4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVPress4.Location = new System.Drawing.Point(395, 144);
            this.lblCustVPress4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVPress4.Name = "lblCustVPress4";
            this.lblCustVPress4.Size = new System.Drawing.Size(11, 14);
            this.lblCustVPress4.TabIndex = 488;
            this.lblCustVPress4.Text = "*";
            this.lblCustVPress4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVPress4.Visible = false;
            this.lblCustVPress4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // lblCustVisc3
            // 
            this.lblCustVisc3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVisc3.Location = new System.Drawing.Point(326, 184);
            this.lblCustVisc3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVisc3.Name = "lblCustVisc3";
            this.lblCustVisc3.Size = new System.Drawing.Size(11, 14);
            this.lblCustVisc3.TabIndex = 486;
            this.lblCustVisc3.Text = "*";
            this.lblCustVisc3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVisc3.Visible = false;
            this.lblCustVisc3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // lblCustVPress3
            // 
            this.lblCustVPress3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVPress3.Location = new System.Drawing.Point(326, 144);
            this.lblCustVPress3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVPress3.Name = "lblCustVPress3";
            this.lblCustVPress3.Size = new System.Drawing.Size(11, 14);
            this.lblCustVPress3.TabIndex = 485;
            this.lblCustVPress3.Text = "*";
            this.lblCustVPress3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVPress3.Visible = false;
            this.lblCustVPress3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // lblCustVisc2
            // 
            this.lblCustVisc2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVisc2.Location = new System.Drawing.Point(256, 182);
            this.lblCustVisc2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVisc2.Name = "lblCustVisc2";
            this.lblCustVisc2.Size = new System.Drawing.Size(11, 14);
            this.lblCustVisc2.TabIndex = 483;
            this.lblCustVisc2.Text = "*";
            this.lblCustVisc2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVisc2.Visible = false;
            this.lblCustVisc2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // cmdCopyService4
            // 
            this.cmdCopyService4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCopyService4.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopyService4.Image")));
            this.cmdCopyService4.Location = new System.Drawing.Point(399, 1);
            this.cmdCopyService4.Name = "cmdCopyService4";
            this.cmdCopyService4.Size = new System.Drawing.Size(15, 19);
            this.cmdCopyService4.TabIndex = 457;
            this.cmdCopyService4.UseVisualStyleBackColor = true;
            this.cmdCopyService4.Click += new System.EventHandler(this.cmdCopyService4_Click);
            this.cmdCopyService4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdCopyService4_MouseMove);
            // 
            // lblCustVPress2
            // 
            this.lblCustVPress2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVPress2.Location = new System.Drawing.Point(256, 143);
            this.lblCustVPress2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVPress2.Name = "lblCustVPress2";
            this.lblCustVPress2.Size = new System.Drawing.Size(11, 14);
            this.lblCustVPress2.TabIndex = 482;
            this.lblCustVPress2.Text = "*";
            this.lblCustVPress2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVPress2.Visible = false;
            this.lblCustVPress2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // lblCustVisc1
            // 
            this.lblCustVisc1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVisc1.Location = new System.Drawing.Point(187, 182);
            this.lblCustVisc1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVisc1.Name = "lblCustVisc1";
            this.lblCustVisc1.Size = new System.Drawing.Size(11, 14);
            this.lblCustVisc1.TabIndex = 480;
            this.lblCustVisc1.Text = "*";
            this.lblCustVisc1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustVisc1.Visible = false;
            this.lblCustVisc1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustLable_MouseMove);
            // 
            // lblCustVPress1
            // 
            this.lblCustVPress1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustVPress1.Location = new System.Drawing.Point(187, 142);
            this.lblCustVPress1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCustVPress1.Name = "lblCustVPress1";
            this.lblCustVPress1.Size = new System.Drawing.Size(11, 14);
            this.lblCustVPress1.TabIndex = 479;
            this.lblCustVPress1.Text = "*";
        }
    }
}
