namespace SmartSelect {
    partial class frmSprayWaterSizing {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSprayWaterSizing));
            this.cboSWFlowRateUnit.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWFlowRateUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWFlowRateUnit.EditorHeight = 16;
            this.cboSWFlowRateUnit.ExtendRightColumn = true;
            this.cboSWFlowRateUnit.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboSWFlowRateUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWFlowRateUnit.Images"))));
            this.cboSWFlowRateUnit.ItemHeight = 15;
            this.cboSWFlowRateUnit.Location = new System.Drawing.Point(481, 237);
            this.cboSWFlowRateUnit.MatchEntryTimeout = ((long)(2000));
            this.cboSWFlowRateUnit.MaxDropDownItems = ((short)(5));
            this.cboSWFlowRateUnit.MaxLength = 32767;
            this.cboSWFlowRateUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWFlowRateUnit.Name = "cboSWFlowRateUnit";
            this.cboSWFlowRateUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWFlowRateUnit.Size = new System.Drawing.Size(78, 22);
            this.cboSWFlowRateUnit.TabIndex = 84;
            this.cboSWFlowRateUnit.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboSWFlowRateUnit.PropBag = resources.GetString("cboSWFlowRateUnit.PropBag");
            // 
            // cboSWGasDensity
            // 
            this.cboSWGasDensity.AddItemSeparator = ';';
            this.cboSWGasDensity.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboSWGasDensity.CaptionHeight = 17;
            this.cboSWGasDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSWGasDensity.ColumnCaptionHeight = 17;
            this.cboSWGasDensity.ColumnFooterHeight = 17;
            this.cboSWGasDensity.ColumnHeaders = false;
            this.cboSWGasDensity.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSWGasDensity.ContentHeight = 16;
            this.cboSWGasDensity.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSWGasDensity.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSWGasDensity.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWGasDensity.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWGasDensity.EditorHeight = 16;
            this.cboSWGasDensity.ExtendRightColumn = true;
            this.cboSWGasDensity.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboSWGasDensity.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWGasDensity.Images"))));
            this.cboSWGasDensity.ItemHeight = 15;
            this.cboSWGasDensity.Location = new System.Drawing.Point(481, 380);
            this.cboSWGasDensity.MatchEntryTimeout = ((long)(2000));
            this.cboSWGasDensity.MaxDropDownItems = ((short)(5));
            this.cboSWGasDensity.MaxLength = 32767;
            this.cboSWGasDensity.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWGasDensity.Name = "cboSWGasDensity";
            this.cboSWGasDensity.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWGasDensity.Size = new System.Drawing.Size(76, 22);
            this.cboSWGasDensity.TabIndex = 387;
            this.cboSWGasDensity.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboSWGasDensity.PropBag = resources.GetString("cboSWGasDensity.PropBag");
            // 
            // cboSWInletPressureUnit
            // 
            this.cboSWInletPressureUnit.AddItemSeparator = ';';
            this.cboSWInletPressureUnit.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboSWInletPressureUnit.CaptionHeight = 17;
            this.cboSWInletPressureUnit.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboSWInletPressureUnit.CellTipsDelay = 10;
            this.cboSWInletPressureUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSWInletPressureUnit.ColumnCaptionHeight = 17;
            this.cboSWInletPressureUnit.ColumnFooterHeight = 17;
            this.cboSWInletPressureUnit.ColumnHeaders = false;
            this.cboSWInletPressureUnit.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSWInletPressureUnit.ContentHeight = 16;
            this.cboSWInletPressureUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSWInletPressureUnit.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSWInletPressureUnit.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWInletPressureUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWInletPressureUnit.EditorHeight = 16;
            this.cboSWInletPressureUnit.ExtendRightColumn = true;
            this.cboSWInletPressureUnit.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboSWInletPressureUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWInletPressureUnit.Images"))));
            this.cboSWInletPressureUnit.ItemHeight = 15;
            this.cboSWInletPressureUnit.Location = new System.Drawing.Point(481, 260);
            this.cboSWInletPressureUnit.MatchEntryTimeout = ((long)(2000));
            this.cboSWInletPressureUnit.MaxDropDownItems = ((short)(5));
            this.cboSWInletPressureUnit.MaxLength = 32767;
            this.cboSWInletPressureUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWInletPressureUnit.Name = "cboSWInletPressureUnit";
            this.cboSWInletPressureUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWInletPressureUnit.Size = new System.Drawing.Size(78, 22);
            this.cboSWInletPressureUnit.TabIndex = 85;
            this.cboSWInletPressureUnit.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboSWInletPressureUnit.PropBag = resources.GetString("cboSWInletPressureUnit.PropBag");
            // 
            // cboSWTempUnit
            // 
            this.cboSWTempUnit.AddItemSeparator = ';';
            this.cboSWTempUnit.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboSWTempUnit.CaptionHeight = 17;
            this.cboSWTempUnit.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboSWTempUnit.CellTipsDelay = 10;
            this.cboSWTempUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSWTempUnit.ColumnCaptionHeight = 17;
            this.cboSWTempUnit.ColumnFooterHeight = 17;
            this.cboSWTempUnit.ColumnHeaders = false;
            this.cboSWTempUnit.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSWTempUnit.ContentHeight = 16;
            this.cboSWTempUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSWTempUnit.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSWTempUnit.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWTempUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWTempUnit.EditorHeight = 16;
            this.cboSWTempUnit.ExtendRightColumn = true;
            this.cboSWTempUnit.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboSWTempUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWTempUnit.Images"))));
            this.cboSWTempUnit.ItemHeight = 15;
            this.cboSWTempUnit.Location = new System.Drawing.Point(481, 321);
            this.cboSWTempUnit.MatchEntryTimeout = ((long)(2000));
            this.cboSWTempUnit.MaxDropDownItems = ((short)(5));
            this.cboSWTempUnit.MaxLength = 32767;
            this.cboSWTempUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWTempUnit.Name = "cboSWTempUnit";
            this.cboSWTempUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWTempUnit.Size = new System.Drawing.Size(78, 22);
            this.cboSWTempUnit.TabIndex = 86;
            this.cboSWTempUnit.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboSWTempUnit.PropBag = resources.GetString("cboSWTempUnit.PropBag");
            // 
            // txtSWDescription
            // 
            this.txtSWDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWDescription.Location = new System.Drawing.Point(270, 9);
            this.txtSWDescription.MaxLength = 255;
            this.txtSWDescription.Name = "txtSWDescription";
            this.txtSWDescription.Size = new System.Drawing.Size(112, 21);
            this.txtSWDescription.TabIndex = 2;
            // 
            // txtSWTag
            // 
            this.txtSWTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWTag.Location = new System.Drawing.Point(270, 32);
            this.txtSWTag.MaxLength = 150;
            this.txtSWTag.Name = "txtSWTag";
            this.txtSWTag.Size = new System.Drawing.Size(112, 21);
            this.txtSWTag.TabIndex = 3;
            // 
            // cboSWBrand
            // 
            this.cboSWBrand.AddItemSeparator = ';';
            this.cboSWBrand.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboSWBrand.CaptionHeight = 17;
            this.cboSWBrand.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboSWBrand.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSWBrand.ColumnCaptionHeight = 17;
            this.cboSWBrand.ColumnFooterHeight = 17;
            this.cboSWBrand.ColumnHeaders = false;
            this.cboSWBrand.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSWBrand.ContentHeight = 16;
            this.cboSWBrand.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSWBrand.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSWBrand.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWBrand.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWBrand.EditorHeight = 16;
            this.cboSWBrand.ExtendRightColumn = true;
            this.cboSWBrand.FlatStyle = C1.Win.C1List.FlatModeEnum.Popup;
            this.cboSWBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWBrand.Images"))));
            this.cboSWBrand.ItemHeight = 15;
            this.cboSWBrand.Location = new System.Drawing.Point(87, 7);
            this.cboSWBrand.MatchEntryTimeout = ((long)(2000));
            this.cboSWBrand.MaxDropDownItems = ((short)(5));
            this.cboSWBrand.MaxLength = 32767;
            this.cboSWBrand.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWBrand.Name = "cboSWBrand";
            this.cboSWBrand.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWBrand.Size = new System.Drawing.Size(116, 22);
            this.cboSWBrand.TabIndex = 0;
            this.cboSWBrand.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboSWBrand.PropBag = resources.GetString("cboSWBrand.PropBag");
            // 
            // lblSWBrand
            // 
            this.lblSWBrand.AutoSize = true;
            this.lblSWBrand.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWBrand.Location = new System.Drawing.Point(1, 12);
            this.lblSWBrand.Name = "lblSWBrand";
            this.lblSWBrand.Size = new System.Drawing.Size(88, 13);
            this.lblSWBrand.TabIndex = 397;
            this.lblSWBrand.Text = "Product Brand";
            // 
            // lblSWVapourPressureunit
            // 
            this.lblSWVapourPressureunit.AutoSize = true;
            this.lblSWVapourPressureunit.BackColor = System.Drawing.Color.Transparent;
            this.lblSWVapourPressureunit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWVapourPressureunit.ForeColor = System.Drawing.Color.Black;
            this.lblSWVapourPressureunit.Location = new System.Drawing.Point(479, 342);
            this.lblSWVapourPressureunit.Name = "lblSWVapourPressureunit";
            this.lblSWVapourPressureunit.Size = new System.Drawing.Size(34, 13);
            this.lblSWVapourPressureunit.TabIndex = 355;
            this.lblSWVapourPressureunit.Text = "psi a";
            // 
            // lblSWCriticalPressureUnit
            // 
            this.lblSWCriticalPressureUnit.AutoSize = true;
            this.lblSWCriticalPressureUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblSWCriticalPressureUnit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWCriticalPressureUnit.ForeColor = System.Drawing.Color.Black;
            this.lblSWCriticalPressureUnit.Location = new System.Drawing.Point(479, 362);
            this.lblSWCriticalPressureUnit.Name = "lblSWCriticalPressureUnit";
            this.lblSWCriticalPressureUnit.Size = new System.Drawing.Size(34, 13);
            this.lblSWCriticalPressureUnit.TabIndex = 354;
            this.lblSWCriticalPressureUnit.Text = "psi a";
            // 
            // lblSWDiffPressureUOM
            // 
            this.lblSWDiffPressureUOM.AutoSize = true;
            this.lblSWDiffPressureUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblSWDiffPressureUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWDiffPressureUOM.ForeColor = System.Drawing.Color.Black;
            this.lblSWDiffPressureUOM.Location = new System.Drawing.Point(480, 304);
            this.lblSWDiffPressureUOM.Name = "lblSWDiffPressureUOM";
            this.lblSWDiffPressureUOM.Size = new System.Drawing.Size(23, 13);
            this.lblSWDiffPressureUOM.TabIndex = 353;
            this.lblSWDiffPressureUOM.Text = "psi";
            // 
            // lblSWOutletPressUOM
            // 
            this.lblSWOutletPressUOM.AutoSize = true;
            this.lblSWOutletPressUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblSWOutletPressUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWOutletPressUOM.ForeColor = System.Drawing.Color.Black;
            this.lblSWOutletPressUOM.Location = new System.Drawing.Point(480, 284);
            this.lblSWOutletPressUOM.Name = "lblSWOutletPressUOM";
            this.lblSWOutletPressUOM.Size = new System.Drawing.Size(34, 13);
            this.lblSWOutletPressUOM.TabIndex = 352;
            this.lblSWOutletPressUOM.Text = "psi a";
            // 
            // grpSWLine2
            // 
            this.grpSWLine2.Location = new System.Drawing.Point(1, 443);
            this.grpSWLine2.Name = "grpSWLine2";
            this.grpSWLine2.Size = new System.Drawing.Size(559, 7);
            this.grpSWLine2.TabIndex = 114;
            this.grpSWLine2.TabStop = false;
            // 
            // lblSWFLuidType
            // 
            this.lblSWFLuidType.AutoSize = true;
            this.lblSWFLuidType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWFLuidType.ForeColor = System.Drawing.Color.Black;
            this.lblSWFLuidType.Location = new System.Drawing.Point(3, 84);
            this.lblSWFLuidType.Name = "lblSWFLuidType";
            this.lblSWFLuidType.Size = new System.Drawing.Size(65, 13);
            this.lblSWFLuidType.TabIndex = 115;
            this.lblSWFLuidType.Text = "Fluid Type";
            // 
            // grpSWLine1
            // 
            this.grpSWLine1.Location = new System.Drawing.Point(148, 189);
            this.grpSWLine1.Name = "grpSWLine1";
            this.grpSWLine1.Size = new System.Drawing.Size(412, 7);
            this.grpSWLine1.TabIndex = 120;
            this.grpSWLine1.TabStop = false;
            // 
            // lblSWFLuidName
            // 
            this.lblSWFLuidName.AutoSize = true;
            this.lblSWFLuidName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWFLuidName.ForeColor = System.Drawing.Color.Black;
            this.lblSWFLuidName.Location = new System.Drawing.Point(3, 124);
            this.lblSWFLuidName.Name = "lblSWFLuidName";
            this.lblSWFLuidName.Size = new System.Drawing.Size(70, 13);
            this.lblSWFLuidName.TabIndex = 116;
            this.lblSWFLuidName.Text = "Fluid Name";
            // 
            // cboSWFluidName
            // 
            this.cboSWFluidName.AddItemSeparator = ';';
            this.cboSWFluidName.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboSWFluidName.CaptionHeight = 17;
            this.cboSWFluidName.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboSWFluidName.CellTipsDelay = 10;
            this.cboSWFluidName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSWFluidName.ColumnCaptionHeight = 17;
            this.cboSWFluidName.ColumnFooterHeight = 17;
            this.cboSWFluidName.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSWFluidName.ContentHeight = 16;
            this.cboSWFluidName.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSWFluidName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSWFluidName.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWFluidName.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWFluidName.EditorHeight = 16;
            this.cboSWFluidName.ExtendRightColumn = true;
            this.cboSWFluidName.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboSWFluidName.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWFluidName.Images"))));
            this.cboSWFluidName.ItemHeight = 15;
            this.cboSWFluidName.Location = new System.Drawing.Point(3, 139);
            this.cboSWFluidName.MatchEntryTimeout = ((long)(2000));
            this.cboSWFluidName.MaxDropDownItems = ((short)(5));
            this.cboSWFluidName.MaxLength = 32767;
            this.cboSWFluidName.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWFluidName.Name = "cboSWFluidName";
            this.cboSWFluidName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWFluidName.Size = new System.Drawing.Size(96, 22);
            this.cboSWFluidName.TabIndex = 8;
            this.cboSWFluidName.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboSWFluidName.PropBag = resources.GetString("cboSWFluidName.PropBag");
            // 
            // cboSWFluidType
            // 
            this.cboSWFluidType.AddItemSeparator = ';';
            this.cboSWFluidType.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboSWFluidType.CaptionHeight = 17;
            this.cboSWFluidType.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboSWFluidType.CellTipsDelay = 10;
            this.cboSWFluidType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSWFluidType.ColumnCaptionHeight = 17;
            this.cboSWFluidType.ColumnFooterHeight = 17;
            this.cboSWFluidType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSWFluidType.ContentHeight = 16;
            this.cboSWFluidType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSWFluidType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSWFluidType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWFluidType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWFluidType.EditorHeight = 16;
            this.cboSWFluidType.ExtendRightColumn = true;
            this.cboSWFluidType.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboSWFluidType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWFluidType.Images"))));
            this.cboSWFluidType.ItemHeight = 15;
            this.cboSWFluidType.Location = new System.Drawing.Point(3, 100);
            this.cboSWFluidType.MatchEntryTimeout = ((long)(2000));
            this.cboSWFluidType.MaxDropDownItems = ((short)(5));
            this.cboSWFluidType.MaxLength = 32767;
            this.cboSWFluidType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWFluidType.Name = "cboSWFluidType";
            this.cboSWFluidType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWFluidType.Size = new System.Drawing.Size(96, 22);
            this.cboSWFluidType.TabIndex = 7;
            this.cboSWFluidType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboSWFluidType.PropBag = resources.GetString("cboSWFluidType.PropBag");
            // 
            // lblSWTag
            // 
            this.lblSWTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWTag.Location = new System.Drawing.Point(213, 33);
            this.lblSWTag.Name = "lblSWTag";
            this.lblSWTag.Size = new System.Drawing.Size(51, 13);
            this.lblSWTag.TabIndex = 28;
            this.lblSWTag.Text = "Tag No.";
            this.lblSWTag.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSWFakeCalculate
            // 
            this.btnSWFakeCalculate.Enabled = false;
            this.btnSWFakeCalculate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSWFakeCalculate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSWFakeCalculate.Location = new System.Drawing.Point(487, 452);
            this.btnSWFakeCalculate.Name = "btnSWFakeCalculate";
            this.btnSWFakeCalculate.Size = new System.Drawing.Size(74, 28);
            this.btnSWFakeCalculate.TabIndex = 479;
            this.btnSWFakeCalculate.Text = "Calculate";
            this.btnSWFakeCalculate.UseVisualStyleBackColor = true;
            // 
            // txtSWAppOther
            // 
            this.txtSWAppOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWAppOther.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWAppOther.Location = new System.Drawing.Point(87, 32);
            this.txtSWAppOther.Name = "txtSWAppOther";
            this.txtSWAppOther.Size = new System.Drawing.Size(101, 21);
            this.txtSWAppOther.TabIndex = 483;
            // 
            // lblSWDescription
            // 
            this.lblSWDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWDescription.Location = new System.Drawing.Point(203, 10);
            this.lblSWDescription.Name = "lblSWDescription";
            this.lblSWDescription.Size = new System.Drawing.Size(70, 13);
            this.lblSWDescription.TabIndex = 24;
            this.lblSWDescription.Text = "Item Desc.";
            // 
            // lblSWsizeUOM
            // 
            this.lblSWsizeUOM.AutoSize = true;
            this.lblSWsizeUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWsizeUOM.Location = new System.Drawing.Point(-1, 66);
            this.lblSWsizeUOM.Name = "lblSWsizeUOM";
            this.lblSWsizeUOM.Size = new System.Drawing.Size(33, 13);
            this.lblSWsizeUOM.TabIndex = 449;
            this.lblSWsizeUOM.Text = "UOM";
            // 
            // lblSWPredSPL
            // 
            this.lblSWPredSPL.AutoSize = true;
            this.lblSWPredSPL.BackColor = System.Drawing.Color.Transparent;
            this.lblSWPredSPL.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWPredSPL.Location = new System.Drawing.Point(-2, 512);
            this.lblSWPredSPL.Name = "lblSWPredSPL";
            this.lblSWPredSPL.Size = new System.Drawing.Size(128, 13);
            this.lblSWPredSPL.TabIndex = 462;
            this.lblSWPredSPL.Text = "Pred. SPL, IEC (dBA)";
            this.lblSWPredSPL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSWNoServiceConditions
            // 
            this.chkSWNoServiceConditions.AutoSize = true;
            this.chkSWNoServiceConditions.BackColor = System.Drawing.Color.Transparent;
            this.chkSWNoServiceConditions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSWNoServiceConditions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSWNoServiceConditions.Location = new System.Drawing.Point(2, 183);
            this.chkSWNoServiceConditions.Name = "chkSWNoServiceConditions";
            this.chkSWNoServiceConditions.Size = new System.Drawing.Size(149, 17);
            this.chkSWNoServiceConditions.TabIndex = 82;
            this.chkSWNoServiceConditions.Text = "No Service Conditions";
            this.chkSWNoServiceConditions.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkSWNoServiceConditions.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.chkSWNoServiceConditions.UseVisualStyleBackColor = false;
            // 
            // docTabSWSizing
            // 
            this.docTabSWSizing.Controls.Add(this.docTabPageSWSizing);
            this.docTabSWSizing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.docTabSWSizing.Location = new System.Drawing.Point(4, 6);
            this.docTabSWSizing.Name = "docTabSWSizing";
            this.docTabSWSizing.Size = new System.Drawing.Size(568, 617);
            this.docTabSWSizing.TabIndex = 120;
            this.docTabSWSizing.TabsSpacing = 5;
            this.docTabSWSizing.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.docTabSWSizing.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Silver;
            this.docTabSWSizing.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Silver;
            // 
            // docTabPageSWSizing
            // 
            this.docTabPageSWSizing.Location = new System.Drawing.Point(1, 25);
            this.docTabPageSWSizing.Name = "docTabPageSWSizing";
            this.docTabPageSWSizing.Size = new System.Drawing.Size(566, 591);
            this.docTabPageSWSizing.TabIndex = 0;
            this.docTabPageSWSizing.Text = "Sizing";
            // 
            // lblSWNote
            // 
            this.lblSWNote.BackColor = System.Drawing.Color.Transparent;
            this.lblSWNote.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWNote.Location = new System.Drawing.Point(1, 375);
            this.lblSWNote.Name = "lblSWNote";
            this.lblSWNote.Size = new System.Drawing.Size(50, 14);
            this.lblSWNote.TabIndex = 477;
            this.lblSWNote.Text = "Note:";
            this.lblSWNote.Visible = false;
            // 
            // lblSWSelectionMsg
            // 
            this.lblSWSelectionMsg.BackColor = System.Drawing.Color.White;
            this.lblSWSelectionMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSWSelectionMsg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWSelectionMsg.Location = new System.Drawing.Point(5, 275);
            this.lblSWSelectionMsg.Name = "lblSWSelectionMsg";
            this.lblSWSelectionMsg.Size = new System.Drawing.Size(263, 85);
            this.lblSWSelectionMsg.TabIndex = 476;
            this.lblSWSelectionMsg.Text = "Note is to be displayed in here";
            this.lblSWSelectionMsg.Visible = false;
            // 
            // txtSWRatedCVValue
            // 
            this.txtSWRatedCVValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWRatedCVValue.Location = new System.Drawing.Point(65, 529);
            this.txtSWRatedCVValue.Name = "txtSWRatedCVValue";
            this.txtSWRatedCVValue.Size = new System.Drawing.Size(17, 21);
            this.txtSWRatedCVValue.TabIndex = 474;
            this.txtSWRatedCVValue.Visible = false;
            // 
            // txtSWOther24
            // 
            this.txtSWOther24.BackColor = System.Drawing.Color.White;
            this.txtSWOther24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther24.Location = new System.Drawing.Point(117, 538);
            this.txtSWOther24.Name = "txtSWOther24";
            this.txtSWOther24.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther24.TabIndex = 412;
            this.txtSWOther24.Visible = false;
            // 
            // ComboBox24
            // 
            this.ComboBox24.AddItemSeparator = ';';
            this.ComboBox24.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox24.CaptionHeight = 17;
            this.ComboBox24.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox24.CellTipsDelay = 10;
            this.ComboBox24.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox24.ColumnCaptionHeight = 17;
            this.ComboBox24.ColumnFooterHeight = 17;
            this.ComboBox24.ColumnHeaders = false;
            this.ComboBox24.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox24.ContentHeight = 16;
            this.ComboBox24.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox24.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox24.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBox24.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox24.EditorHeight = 16;
            this.ComboBox24.ExtendRightColumn = true;
            this.ComboBox24.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox24.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox24.Images"))));
            this.ComboBox24.ItemHeight = 15;
            this.ComboBox24.Location = new System.Drawing.Point(117, 541);
            this.ComboBox24.MatchEntryTimeout = ((long)(2000));
            this.ComboBox24.MaxDropDownItems = ((short)(5));
            this.ComboBox24.MaxLength = 32767;
            this.ComboBox24.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox24.Name = "ComboBox24";
            this.ComboBox24.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox24.Size = new System.Drawing.Size(150, 22);
            this.ComboBox24.TabIndex = 411;
            this.ComboBox24.Visible = false;
            this.ComboBox24.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.ComboBox24.PropBag = resources.GetString("ComboBox24.PropBag");
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(7, 546);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(48, 13);
            this.label24.TabIndex = 413;
            this.label24.Text = "label26";
            this.label24.Visible = false;
            // 
            // txtSWOther23
            // 
            this.txtSWOther23.BackColor = System.Drawing.Color.White;
            this.txtSWOther23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther23.Location = new System.Drawing.Point(117, 516);
            this.txtSWOther23.Name = "txtSWOther23";
            this.txtSWOther23.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther23.TabIndex = 408;
            this.txtSWOther23.Visible = false;
            // 
            // ComboBox23
            // 
            this.ComboBox23.AddItemSeparator = ';';
            this.ComboBox23.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox23.CaptionHeight = 17;
            this.ComboBox23.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox23.CellTipsDelay = 10;
            this.ComboBox23.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox23.ColumnCaptionHeight = 17;
            this.ComboBox23.ColumnFooterHeight = 17;
            this.ComboBox23.ColumnHeaders = false;
            this.ComboBox23.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox23.ContentHeight = 16;
            this.ComboBox23.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox23.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox23.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBox23.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox23.EditorHeight = 16;
            this.ComboBox23.ExtendRightColumn = true;
            this.ComboBox23.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox23.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox23.Images"))));
            this.ComboBox23.ItemHeight = 15;
            this.ComboBox23.Location = new System.Drawing.Point(117, 515);
            this.ComboBox23.MatchEntryTimeout = ((long)(2000));
            this.ComboBox23.MaxDropDownItems = ((short)(5));
            this.ComboBox23.MaxLength = 32767;
            this.ComboBox23.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox23.Name = "ComboBox23";
            this.ComboBox23.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox23.Size = new System.Drawing.Size(150, 22);
            this.ComboBox23.TabIndex = 407;
            this.ComboBox23.Visible = false;
            this.ComboBox23.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.ComboBox23.PropBag = resources.GetString("ComboBox23.PropBag");
            // 
            // txtSWOther1
            // 
            this.txtSWOther1.BackColor = System.Drawing.Color.White;
            this.txtSWOther1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther1.Location = new System.Drawing.Point(117, 32);
            this.txtSWOther1.Name = "txtSWOther1";
            this.txtSWOther1.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther1.TabIndex = 91;
            this.txtSWOther1.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(4, 520);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(48, 13);
            this.label23.TabIndex = 409;
            this.label23.Text = "label23";
            this.label23.Visible = false;
            // 
            // txtSWOther22
            // 
            this.txtSWOther22.BackColor = System.Drawing.Color.White;
            this.txtSWOther22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther22.Location = new System.Drawing.Point(117, 494);
            this.txtSWOther22.Name = "txtSWOther22";
            this.txtSWOther22.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther22.TabIndex = 127;
            this.txtSWOther22.Visible = false;
            // 
            // txtSWOther21
            // 
            this.txtSWOther21.BackColor = System.Drawing.Color.White;
            this.txtSWOther21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther21.Location = new System.Drawing.Point(117, 472);
            this.txtSWOther21.Name = "txtSWOther21";
            this.txtSWOther21.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther21.TabIndex = 125;
            this.txtSWOther21.Visible = false;
            // 
            // txtSWOther20
            // 
            this.txtSWOther20.BackColor = System.Drawing.Color.White;
            this.txtSWOther20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther20.Location = new System.Drawing.Point(117, 450);
            this.txtSWOther20.Name = "txtSWOther20";
            this.txtSWOther20.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther20.TabIndex = 123;
            this.txtSWOther20.Visible = false;
            // 
            // txtSWLineid
            // 
            this.txtSWLineid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWLineid.Location = new System.Drawing.Point(10, 9);
            this.txtSWLineid.Name = "txtSWLineid";
            this.txtSWLineid.Size = new System.Drawing.Size(41, 21);
            this.txtSWLineid.TabIndex = 473;
            this.txtSWLineid.Visible = false;
            // 
            // pnlSWSelection
            // 
            this.pnlSWSelection.AutoScroll = true;
            this.pnlSWSelection.BackColor = System.Drawing.Color.Transparent;
            this.pnlSWSelection.Controls.Add(this.lblSWNote);
            this.pnlSWSelection.Controls.Add(this.lblSWSelectionMsg);
            this.pnlSWSelection.Controls.Add(this.txtSWRatedCVValue);
            this.pnlSWSelection.Controls.Add(this.txtSWOther24);
            this.pnlSWSelection.Controls.Add(this.ComboBox24);
            this.pnlSWSelection.Controls.Add(this.label24);
            this.pnlSWSelection.Controls.Add(this.txtSWOther23);
            this.pnlSWSelection.Controls.Add(this.ComboBox23);
            this.pnlSWSelection.Controls.Add(this.txtSWOther1);
            this.pnlSWSelection.Controls.Add(this.label23);
            this.pnlSWSelection.Controls.Add(this.txtSWOther22);
            this.pnlSWSelection.Controls.Add(this.txtSWOther21);
            this.pnlSWSelection.Controls.Add(this.txtSWOther20);
            this.pnlSWSelection.Controls.Add(this.txtSWOther19);
            this.pnlSWSelection.Controls.Add(this.txtSWOther18);
            this.pnlSWSelection.Controls.Add(this.txtSWOther17);
            this.pnlSWSelection.Controls.Add(this.txtSWOther16);
            this.pnlSWSelection.Controls.Add(this.txtSWOther15);
            this.pnlSWSelection.Controls.Add(this.txtSWOther14);
            this.pnlSWSelection.Controls.Add(this.txtSWOther13);
            this.pnlSWSelection.Controls.Add(this.txtSWOther12);
            this.pnlSWSelection.Controls.Add(this.txtSWOther11);
            this.pnlSWSelection.Controls.Add(this.txtSWOther10);
            this.pnlSWSelection.Controls.Add(this.txtSWOther9);
            this.pnlSWSelection.Controls.Add(this.txtSWOther8);
            this.pnlSWSelection.Controls.Add(this.txtSWOther6);
            this.pnlSWSelection.Controls.Add(this.txtSWOther5);
            this.pnlSWSelection.Controls.Add(this.txtSWOther4);
            this.pnlSWSelection.Controls.Add(this.txtSWOther3);
            this.pnlSWSelection.Controls.Add(this.txtSWOther2);
            this.pnlSWSelection.Controls.Add(this.txtSWOther7);
            this.pnlSWSelection.Controls.Add(this.label22);
            this.pnlSWSelection.Controls.Add(this.ComboBox22);
            this.pnlSWSelection.Controls.Add(this.label21);
            this.pnlSWSelection.Controls.Add(this.ComboBox21);
            this.pnlSWSelection.Controls.Add(this.label20);
            this.pnlSWSelection.Controls.Add(this.ComboBox20);
            this.pnlSWSelection.Controls.Add(this.ComboBox1);
            this.pnlSWSelection.Controls.Add(this.txtSWOrderCode);
            this.pnlSWSelection.Controls.Add(this.label19);
            this.pnlSWSelection.Controls.Add(this.ComboBox19);
            this.pnlSWSelection.Controls.Add(this.label18);
            this.pnlSWSelection.Controls.Add(this.ComboBox18);
            this.pnlSWSelection.Controls.Add(this.label17);
            this.pnlSWSelection.Controls.Add(this.ComboBox17);
            this.pnlSWSelection.Controls.Add(this.label16);
            this.pnlSWSelection.Controls.Add(this.ComboBox16);
            this.pnlSWSelection.Controls.Add(this.label15);
            this.pnlSWSelection.Controls.Add(this.ComboBox15);
            this.pnlSWSelection.Controls.Add(this.label14);
            this.pnlSWSelection.Controls.Add(this.ComboBox14);
            this.pnlSWSelection.Controls.Add(this.label13);
            this.pnlSWSelection.Controls.Add(this.ComboBox13);
            this.pnlSWSelection.Controls.Add(this.label12);
            this.pnlSWSelection.Controls.Add(this.ComboBox12);
            this.pnlSWSelection.Controls.Add(this.label11);
            this.pnlSWSelection.Controls.Add(this.ComboBox11);
            this.pnlSWSelection.Controls.Add(this.label10);
            this.pnlSWSelection.Controls.Add(this.ComboBox10);
            this.pnlSWSelection.Controls.Add(this.label9);
            this.pnlSWSelection.Controls.Add(this.label8);
            this.pnlSWSelection.Controls.Add(this.ComboBox8);
            this.pnlSWSelection.Controls.Add(this.label7);
            this.pnlSWSelection.Controls.Add(this.ComboBox7);
            this.pnlSWSelection.Controls.Add(this.label6);
            this.pnlSWSelection.Controls.Add(this.ComboBox6);
            this.pnlSWSelection.Controls.Add(this.label5);
            this.pnlSWSelection.Controls.Add(this.ComboBox5);
            this.pnlSWSelection.Controls.Add(this.label4);
            this.pnlSWSelection.Controls.Add(this.ComboBox4);
            this.pnlSWSelection.Controls.Add(this.label3);
            this.pnlSWSelection.Controls.Add(this.ComboBox3);
            this.pnlSWSelection.Controls.Add(this.label2);
            this.pnlSWSelection.Controls.Add(this.ComboBox2);
            this.pnlSWSelection.Controls.Add(this.label1);
            this.pnlSWSelection.Controls.Add(this.lblSWOrderCode);
            this.pnlSWSelection.Controls.Add(this.ComboBox9);
            this.pnlSWSelection.Location = new System.Drawing.Point(3, 36);
            this.pnlSWSelection.Name = "pnlSWSelection";
            this.pnlSWSelection.Size = new System.Drawing.Size(271, 565);
            this.pnlSWSelection.TabIndex = 115;
            // 
            // txtSWOther19
            // 
            this.txtSWOther19.BackColor = System.Drawing.Color.White;
            this.txtSWOther19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther19.Location = new System.Drawing.Point(117, 428);
            this.txtSWOther19.Name = "txtSWOther19";
            this.txtSWOther19.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther19.TabIndex = 121;
            this.txtSWOther19.Visible = false;
            // 
            // txtSWOther18
            // 
            this.txtSWOther18.BackColor = System.Drawing.Color.White;
            this.txtSWOther18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther18.Location = new System.Drawing.Point(117, 406);
            this.txtSWOther18.Name = "txtSWOther18";
            this.txtSWOther18.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther18.TabIndex = 120;
            this.txtSWOther18.Visible = false;
            // 
            // txtSWOther17
            // 
            this.txtSWOther17.BackColor = System.Drawing.Color.White;
            this.txtSWOther17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther17.Location = new System.Drawing.Point(117, 384);
            this.txtSWOther17.Name = "txtSWOther17";
            this.txtSWOther17.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther17.TabIndex = 118;
            this.txtSWOther17.Visible = false;
            // 
            // txtSWOther16
            // 
            this.txtSWOther16.BackColor = System.Drawing.Color.White;
            this.txtSWOther16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther16.Location = new System.Drawing.Point(117, 362);
            this.txtSWOther16.Name = "txtSWOther16";
            this.txtSWOther16.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther16.TabIndex = 116;
            this.txtSWOther16.Visible = false;
            // 
            // txtSWOther15
            // 
            this.txtSWOther15.BackColor = System.Drawing.Color.White;
            this.txtSWOther15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther15.Location = new System.Drawing.Point(117, 340);
            this.txtSWOther15.Name = "txtSWOther15";
            this.txtSWOther15.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther15.TabIndex = 114;
            this.txtSWOther15.Visible = false;
            // 
            // txtSWOther14
            // 
            this.txtSWOther14.BackColor = System.Drawing.Color.White;
            this.txtSWOther14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther14.Location = new System.Drawing.Point(117, 318);
            this.txtSWOther14.Name = "txtSWOther14";
            this.txtSWOther14.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther14.TabIndex = 112;
            this.txtSWOther14.Visible = false;
            // 
            // txtSWOther13
            // 
            this.txtSWOther13.BackColor = System.Drawing.Color.White;
            this.txtSWOther13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther13.Location = new System.Drawing.Point(117, 296);
            this.txtSWOther13.Name = "txtSWOther13";
            this.txtSWOther13.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther13.TabIndex = 110;
            this.txtSWOther13.Visible = false;
            // 
            // txtSWOther12
            // 
            this.txtSWOther12.BackColor = System.Drawing.Color.White;
            this.txtSWOther12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther12.Location = new System.Drawing.Point(117, 274);
            this.txtSWOther12.Name = "txtSWOther12";
            this.txtSWOther12.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther12.TabIndex = 108;
            this.txtSWOther12.Visible = false;
            // 
            // txtSWOther11
            // 
            this.txtSWOther11.BackColor = System.Drawing.Color.White;
            this.txtSWOther11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther11.Location = new System.Drawing.Point(117, 252);
            this.txtSWOther11.Name = "txtSWOther11";
            this.txtSWOther11.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther11.TabIndex = 106;
            this.txtSWOther11.Visible = false;
            // 
            // txtSWOther10
            // 
            this.txtSWOther10.BackColor = System.Drawing.Color.White;
            this.txtSWOther10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther10.Location = new System.Drawing.Point(117, 230);
            this.txtSWOther10.Name = "txtSWOther10";
            this.txtSWOther10.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther10.TabIndex = 104;
            this.txtSWOther10.Visible = false;
            // 
            // txtSWOther9
            // 
            this.txtSWOther9.BackColor = System.Drawing.Color.White;
            this.txtSWOther9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther9.Location = new System.Drawing.Point(117, 208);
            this.txtSWOther9.Name = "txtSWOther9";
            this.txtSWOther9.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther9.TabIndex = 102;
            this.txtSWOther9.Visible = false;
            // 
            // txtSWOther8
            // 
            this.txtSWOther8.BackColor = System.Drawing.Color.White;
            this.txtSWOther8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther8.Location = new System.Drawing.Point(117, 186);
            this.txtSWOther8.Name = "txtSWOther8";
            this.txtSWOther8.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther8.TabIndex = 100;
            this.txtSWOther8.Visible = false;
            // 
            // txtSWOther6
            // 
            this.txtSWOther6.BackColor = System.Drawing.Color.White;
            this.txtSWOther6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther6.Location = new System.Drawing.Point(117, 142);
            this.txtSWOther6.Name = "txtSWOther6";
            this.txtSWOther6.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther6.TabIndex = 96;
            this.txtSWOther6.Visible = false;
            // 
            // txtSWOther5
            // 
            this.txtSWOther5.BackColor = System.Drawing.Color.White;
            this.txtSWOther5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther5.Location = new System.Drawing.Point(117, 120);
            this.txtSWOther5.Name = "txtSWOther5";
            this.txtSWOther5.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther5.TabIndex = 95;
            this.txtSWOther5.Visible = false;
            // 
            // txtSWOther4
            // 
            this.txtSWOther4.BackColor = System.Drawing.Color.White;
            this.txtSWOther4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther4.Location = new System.Drawing.Point(117, 98);
            this.txtSWOther4.Name = "txtSWOther4";
            this.txtSWOther4.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther4.TabIndex = 94;
            this.txtSWOther4.Visible = false;
            // 
            // txtSWOther3
            // 
            this.txtSWOther3.BackColor = System.Drawing.Color.White;
            this.txtSWOther3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther3.Location = new System.Drawing.Point(117, 76);
            this.txtSWOther3.Name = "txtSWOther3";
            this.txtSWOther3.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther3.TabIndex = 93;
            this.txtSWOther3.Visible = false;
            // 
            // txtSWOther2
            // 
            this.txtSWOther2.BackColor = System.Drawing.Color.White;
            this.txtSWOther2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther2.Location = new System.Drawing.Point(117, 54);
            this.txtSWOther2.Name = "txtSWOther2";
            this.txtSWOther2.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther2.TabIndex = 92;
            this.txtSWOther2.Visible = false;
            // 
            // txtSWOther7
            // 
            this.txtSWOther7.BackColor = System.Drawing.Color.White;
            this.txtSWOther7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOther7.Location = new System.Drawing.Point(117, 164);
            this.txtSWOther7.Name = "txtSWOther7";
            this.txtSWOther7.Size = new System.Drawing.Size(137, 21);
            this.txtSWOther7.TabIndex = 98;
            this.txtSWOther7.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(4, 498);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(48, 13);
            this.label22.TabIndex = 406;
            this.label22.Text = "label22";
            this.label22.Visible = false;
            // 
            // ComboBox22
            // 
            this.ComboBox22.AddItemSeparator = ';';
            this.ComboBox22.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox22.CaptionHeight = 17;
            this.ComboBox22.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox22.CellTipsDelay = 10;
            this.ComboBox22.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox22.ColumnCaptionHeight = 17;
            this.ComboBox22.ColumnFooterHeight = 17;
            this.ComboBox22.ColumnHeaders = false;
            this.ComboBox22.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox22.ContentHeight = 16;
            this.ComboBox22.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox22.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox22.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBox22.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox22.EditorHeight = 16;
            this.ComboBox22.ExtendRightColumn = true;
            this.ComboBox22.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox22.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox22.Images"))));
            this.ComboBox22.ItemHeight = 15;
            this.ComboBox22.Location = new System.Drawing.Point(117, 493);
            this.ComboBox22.MatchEntryTimeout = ((long)(2000));
            this.ComboBox22.MaxDropDownItems = ((short)(5));
            this.ComboBox22.MaxLength = 32767;
            this.ComboBox22.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox22.Name = "ComboBox22";
            this.ComboBox22.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox22.Size = new System.Drawing.Size(150, 22);
            this.ComboBox22.TabIndex = 126;
            this.ComboBox22.Visible = false;
            this.ComboBox22.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.ComboBox22.PropBag = resources.GetString("ComboBox22.PropBag");
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(4, 476);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 13);
            this.label21.TabIndex = 403;
            this.label21.Text = "label21";
            this.label21.Visible = false;
            // 
            // ComboBox21
            // 
            this.ComboBox21.AddItemSeparator = ';';
            this.ComboBox21.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox21.CaptionHeight = 17;
            this.ComboBox21.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox21.CellTipsDelay = 10;
            this.ComboBox21.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox21.ColumnCaptionHeight = 17;
            this.ComboBox21.ColumnFooterHeight = 17;
            this.ComboBox21.ColumnHeaders = false;
            this.ComboBox21.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox21.ContentHeight = 16;
            this.ComboBox21.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox21.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox21.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBox21.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox21.EditorHeight = 16;
            this.ComboBox21.ExtendRightColumn = true;
            this.ComboBox21.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox21.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox21.Images"))));
            this.ComboBox21.ItemHeight = 15;
            this.ComboBox21.Location = new System.Drawing.Point(117, 471);
            this.ComboBox21.MatchEntryTimeout = ((long)(2000));
            this.ComboBox21.MaxDropDownItems = ((short)(5));
            this.ComboBox21.MaxLength = 32767;
            this.ComboBox21.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox21.Name = "ComboBox21";
            this.ComboBox21.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox21.Size = new System.Drawing.Size(150, 22);
            this.ComboBox21.TabIndex = 124;
            this.ComboBox21.Visible = false;
            this.ComboBox21.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.ComboBox21.PropBag = resources.GetString("ComboBox21.PropBag");
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(4, 454);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(48, 13);
            this.label20.TabIndex = 400;
            this.label20.Text = "label20";
            this.label20.Visible = false;
            // 
            // ComboBox20
            // 
            this.ComboBox20.AddItemSeparator = ';';
            this.ComboBox20.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox20.CaptionHeight = 17;
            this.ComboBox20.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox20.CellTipsDelay = 10;
            this.ComboBox20.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox20.ColumnCaptionHeight = 17;
            this.ComboBox20.ColumnFooterHeight = 17;
            this.ComboBox20.ColumnHeaders = false;
            this.ComboBox20.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox20.ContentHeight = 16;
            this.ComboBox20.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox20.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox20.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBox20.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox20.EditorHeight = 16;
            this.ComboBox20.ExtendRightColumn = true;
            this.ComboBox20.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox20.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox20.Images"))));
            this.ComboBox20.ItemHeight = 15;
            this.ComboBox20.Location = new System.Drawing.Point(117, 449);
            this.ComboBox20.MatchEntryTimeout = ((long)(2000));
            this.ComboBox20.MaxDropDownItems = ((short)(5));
            this.ComboBox20.MaxLength = 32767;
            this.ComboBox20.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox20.Name = "ComboBox20";
            this.ComboBox20.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox20.Size = new System.Drawing.Size(150, 22);
            this.ComboBox20.TabIndex = 122;
            this.ComboBox20.Visible = false;
            this.ComboBox20.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.ComboBox20.PropBag = resources.GetString("ComboBox20.PropBag");
            // 
            // ComboBox1
            // 
            this.ComboBox1.AddItemSeparator = ';';
            this.ComboBox1.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox1.CaptionHeight = 17;
            this.ComboBox1.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
        }
    }
}
