namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSizeSelectHSRV));
            this.docTabHSPRVSelection.TabIndex = 119;
            this.docTabHSPRVSelection.TabsSpacing = 5;
            this.docTabHSPRVSelection.TabStyle = C1.Win.C1Command.TabStyleEnum.OutlookBar;
            this.docTabHSPRVSelection.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.docTabHSPRVSelection.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.docTabPageSelection.Controls.Add(this.pnlSelectionHSRV);
            this.docTabPageSelection.Controls.Add(this.textBox1);
            this.docTabPageSelection.Controls.Add(this.picLogoHSPRV);
            this.docTabPageSelection.Location = new System.Drawing.Point(1, 25);
            this.docTabPageSelection.Name = "docTabPageSelection";
            this.docTabPageSelection.Size = new System.Drawing.Size(276, 591);
            this.docTabPageSelection.TabIndex = 82;
            this.docTabPageSelection.TabStop = false;
            this.docTabPageSelection.Text = "Selection";
            // 
            // pnlSelectionHSRV
            // 
            this.pnlSelectionHSRV.BackColor = System.Drawing.Color.Transparent;
            this.pnlSelectionHSRV.Controls.Add(this.btnMultivalve);
            this.pnlSelectionHSRV.Controls.Add(this.txtOrderCodeDisplay);
            this.pnlSelectionHSRV.Controls.Add(this.chkCodeCase2203);
            this.pnlSelectionHSRV.Controls.Add(this.chkNoServiceConditions);
            this.pnlSelectionHSRV.Controls.Add(this.grpBoxAccessories);
            this.pnlSelectionHSRV.Controls.Add(this.cboValveTag);
            this.pnlSelectionHSRV.Controls.Add(this.chkMultiValve);
            this.pnlSelectionHSRV.Controls.Add(this.grpSelectedAreaCapacity);
            this.pnlSelectionHSRV.Controls.Add(this.labelOrderCode);
            this.pnlSelectionHSRV.Controls.Add(this.txtOrderCode);
            this.pnlSelectionHSRV.Controls.Add(this.c1Combo11);
            this.pnlSelectionHSRV.Controls.Add(this.c1Combo10);
            this.pnlSelectionHSRV.Controls.Add(this.lblValveTagSelection);
            this.pnlSelectionHSRV.Controls.Add(this.lblNonCode);
            this.pnlSelectionHSRV.Controls.Add(this.c1Combo6);
            this.pnlSelectionHSRV.Controls.Add(this.c1Combo9);
            this.pnlSelectionHSRV.Controls.Add(this.c1Combo8);
            this.pnlSelectionHSRV.Controls.Add(this.c1Combo4);
            this.pnlSelectionHSRV.Controls.Add(this.c1Combo5);
            this.pnlSelectionHSRV.Controls.Add(this.c1Combo7);
            this.pnlSelectionHSRV.Controls.Add(this.c1Combo1);
            this.pnlSelectionHSRV.Controls.Add(this.lblHS11);
            this.pnlSelectionHSRV.Controls.Add(this.lblHS10);
            this.pnlSelectionHSRV.Controls.Add(this.lblHS9);
            this.pnlSelectionHSRV.Controls.Add(this.lblHS8);
            this.pnlSelectionHSRV.Controls.Add(this.lblHS7);
            this.pnlSelectionHSRV.Controls.Add(this.lblHS6);
            this.pnlSelectionHSRV.Controls.Add(this.lblHS5);
            this.pnlSelectionHSRV.Controls.Add(this.lblHS4);
            this.pnlSelectionHSRV.Controls.Add(this.lblHS3);
            this.pnlSelectionHSRV.Controls.Add(this.c1Combo3);
            this.pnlSelectionHSRV.Controls.Add(this.lblHS2);
            this.pnlSelectionHSRV.Controls.Add(this.c1Combo2);
            this.pnlSelectionHSRV.Controls.Add(this.label70);
            this.pnlSelectionHSRV.Location = new System.Drawing.Point(3, 49);
            this.pnlSelectionHSRV.Name = "pnlSelectionHSRV";
            this.pnlSelectionHSRV.Size = new System.Drawing.Size(271, 540);
            this.pnlSelectionHSRV.TabIndex = 475;
            this.pnlSelectionHSRV.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlSelectionHSRV_MouseMove);
            // 
            // btnMultivalve
            // 
            this.btnMultivalve.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnMultivalve.Location = new System.Drawing.Point(6, 509);
            this.btnMultivalve.Name = "btnMultivalve";
            this.btnMultivalve.Size = new System.Drawing.Size(100, 27);
            this.btnMultivalve.TabIndex = 424;
            this.btnMultivalve.Text = "Multivalve";
            this.btnMultivalve.UseVisualStyleBackColor = true;
            this.btnMultivalve.Visible = false;
            this.btnMultivalve.Click += new System.EventHandler(this.btnMultivalve_Click);
            this.btnMultivalve.MouseHover += new System.EventHandler(this.btnMultivalve_MouseHover);
            // 
            // txtOrderCodeDisplay
            // 
            this.txtOrderCodeDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderCodeDisplay.Location = new System.Drawing.Point(97, 6);
            this.txtOrderCodeDisplay.Name = "txtOrderCodeDisplay";
            this.txtOrderCodeDisplay.ReadOnly = true;
            this.txtOrderCodeDisplay.Size = new System.Drawing.Size(170, 21);
            this.txtOrderCodeDisplay.TabIndex = 496;
            // 
            // chkCodeCase2203
            // 
            this.chkCodeCase2203.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCodeCase2203.Location = new System.Drawing.Point(111, 486);
            this.chkCodeCase2203.Name = "chkCodeCase2203";
            this.chkCodeCase2203.Size = new System.Drawing.Size(159, 36);
            this.chkCodeCase2203.TabIndex = 523;
            this.chkCodeCase2203.Text = "Code Case 2203 (CodeBasis ASME VIII)";
            this.chkCodeCase2203.UseVisualStyleBackColor = true;
            this.chkCodeCase2203.Visible = false;
            this.chkCodeCase2203.CheckedChanged += new System.EventHandler(this.chkCodeCase2203_CheckedChanged);
            // 
            // grpBoxAccessories
            // 
            this.grpBoxAccessories.Controls.Add(this.chkFieldTestConnection);
            this.grpBoxAccessories.Controls.Add(this.chkUnloader);
            this.grpBoxAccessories.Controls.Add(this.chkSnubber);
            this.grpBoxAccessories.Controls.Add(this.chkLiftLever);
            this.grpBoxAccessories.Controls.Add(this.chkFilter);
            this.grpBoxAccessories.Controls.Add(this.chkBackflowPreventer);
            this.grpBoxAccessories.Location = new System.Drawing.Point(2, 331);
            this.grpBoxAccessories.Name = "grpBoxAccessories";
            this.grpBoxAccessories.Size = new System.Drawing.Size(267, 84);
            this.grpBoxAccessories.TabIndex = 425;
            this.grpBoxAccessories.TabStop = false;
            this.grpBoxAccessories.Text = "Special Options/Accessories :";
            this.grpBoxAccessories.Visible = false;
            // 
            // chkFieldTestConnection
            // 
            this.chkFieldTestConnection.AutoSize = true;
            this.chkFieldTestConnection.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFieldTestConnection.Location = new System.Drawing.Point(7, 59);
            this.chkFieldTestConnection.Name = "chkFieldTestConnection";
            this.chkFieldTestConnection.Size = new System.Drawing.Size(148, 17);
            this.chkFieldTestConnection.TabIndex = 5;
            this.chkFieldTestConnection.Text = "Field Test Connection";
            this.chkFieldTestConnection.UseVisualStyleBackColor = true;
            this.chkFieldTestConnection.CheckedChanged += new System.EventHandler(this.chkFieldTestConnection_CheckedChanged);
            // 
            // chkUnloader
            // 
            this.chkUnloader.AutoSize = true;
            this.chkUnloader.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUnloader.Location = new System.Drawing.Point(180, 59);
            this.chkUnloader.Name = "chkUnloader";
            this.chkUnloader.Size = new System.Drawing.Size(77, 17);
            this.chkUnloader.TabIndex = 4;
            this.chkUnloader.Text = "Unloader";
            this.chkUnloader.UseVisualStyleBackColor = true;
            this.chkUnloader.CheckedChanged += new System.EventHandler(this.chkUnloader_CheckedChanged);
            // 
            // chkSnubber
            // 
            this.chkSnubber.AutoSize = true;
            this.chkSnubber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSnubber.Location = new System.Drawing.Point(180, 37);
            this.chkSnubber.Name = "chkSnubber";
            this.chkSnubber.Size = new System.Drawing.Size(74, 17);
            this.chkSnubber.TabIndex = 3;
            this.chkSnubber.Text = "Snubber";
            this.chkSnubber.UseVisualStyleBackColor = true;
            this.chkSnubber.CheckedChanged += new System.EventHandler(this.chkSnubber_CheckedChanged);
            // 
            // chkLiftLever
            // 
            this.chkLiftLever.AutoSize = true;
            this.chkLiftLever.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLiftLever.Location = new System.Drawing.Point(7, 39);
            this.chkLiftLever.Name = "chkLiftLever";
            this.chkLiftLever.Size = new System.Drawing.Size(79, 17);
            this.chkLiftLever.TabIndex = 2;
            this.chkLiftLever.Text = "Lift Lever";
            this.chkLiftLever.UseVisualStyleBackColor = true;
            this.chkLiftLever.CheckedChanged += new System.EventHandler(this.chkLiftLever_CheckedChanged);
            // 
            // chkFilter
            // 
            this.chkFilter.AutoSize = true;
            this.chkFilter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilter.Location = new System.Drawing.Point(180, 16);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Size = new System.Drawing.Size(54, 17);
            this.chkFilter.TabIndex = 1;
            this.chkFilter.Text = "Filter";
            this.chkFilter.UseVisualStyleBackColor = true;
            this.chkFilter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // chkBackflowPreventer
            // 
            this.chkBackflowPreventer.AutoSize = true;
            this.chkBackflowPreventer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBackflowPreventer.Location = new System.Drawing.Point(7, 19);
            this.chkBackflowPreventer.Name = "chkBackflowPreventer";
            this.chkBackflowPreventer.Size = new System.Drawing.Size(137, 17);
            this.chkBackflowPreventer.TabIndex = 0;
            this.chkBackflowPreventer.Text = "Backflow Preventer";
            this.chkBackflowPreventer.UseVisualStyleBackColor = true;
            this.chkBackflowPreventer.CheckedChanged += new System.EventHandler(this.chkBackflowPreventer_CheckedChanged);
            // 
            // cboValveTag
            // 
            this.cboValveTag.AddItemSeparator = ';';
            this.cboValveTag.Caption = "";
            this.cboValveTag.CaptionHeight = 17;
            this.cboValveTag.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboValveTag.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboValveTag.ColumnCaptionHeight = 17;
            this.cboValveTag.ColumnFooterHeight = 17;
            this.cboValveTag.ColumnHeaders = false;
            this.cboValveTag.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboValveTag.ContentHeight = 16;
            this.cboValveTag.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboValveTag.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboValveTag.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboValveTag.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboValveTag.EditorHeight = 16;
            this.cboValveTag.ExtendRightColumn = true;
            this.cboValveTag.FetchRowStyles = true;
            this.cboValveTag.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboValveTag.Images.Add(((System.Drawing.Image)(resources.GetObject("cboValveTag.Images"))));
            this.cboValveTag.ItemHeight = 15;
            this.cboValveTag.Location = new System.Drawing.Point(118, 32);
            this.cboValveTag.MatchEntryTimeout = ((long)(2000));
            this.cboValveTag.MaxDropDownItems = ((short)(5));
            this.cboValveTag.MaxLength = 32767;
            this.cboValveTag.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboValveTag.Name = "cboValveTag";
            this.cboValveTag.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboValveTag.Size = new System.Drawing.Size(145, 22);
            this.cboValveTag.TabIndex = 522;
            this.cboValveTag.Visible = false;
            this.cboValveTag.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboValveTag.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.cboValveTag_FetchRowStyle);
            this.cboValveTag.TextChanged += new System.EventHandler(this.cboValveTag_TextChanged);
            this.cboValveTag.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboValveTag_MouseMove);
            this.cboValveTag.PropBag = resources.GetString("cboValveTag.PropBag");
            // 
            // chkMultiValve
            // 
            this.chkMultiValve.AutoSize = true;
            this.chkMultiValve.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkMultiValve.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMultiValve.Location = new System.Drawing.Point(7, 513);
            this.chkMultiValve.Name = "chkMultiValve";
            this.chkMultiValve.Size = new System.Drawing.Size(94, 17);
            this.chkMultiValve.TabIndex = 498;
            this.chkMultiValve.Text = "IsMultivalve";
            this.chkMultiValve.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkMultiValve.UseVisualStyleBackColor = true;
            this.chkMultiValve.Visible = false;
            this.chkMultiValve.CheckedChanged += new System.EventHandler(this.chkMultiValve_CheckedChanged);
            // 
            // grpSelectedAreaCapacity
            // 
            this.grpSelectedAreaCapacity.Controls.Add(this.txtRequiredArea);
            this.grpSelectedAreaCapacity.Controls.Add(this.txtTotalCapacity);
            this.grpSelectedAreaCapacity.Controls.Add(this.label43);
            this.grpSelectedAreaCapacity.Controls.Add(this.lblSelectedAreaUnit);
            this.grpSelectedAreaCapacity.Controls.Add(this.lblSelectedCapacityUnit);
            this.grpSelectedAreaCapacity.Controls.Add(this.txtReqPressFlow);
            this.grpSelectedAreaCapacity.Controls.Add(this.label45);
            this.grpSelectedAreaCapacity.Controls.Add(this.label47);
            this.grpSelectedAreaCapacity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSelectedAreaCapacity.Location = new System.Drawing.Point(2, 417);
            this.grpSelectedAreaCapacity.Name = "grpSelectedAreaCapacity";
            this.grpSelectedAreaCapacity.Size = new System.Drawing.Size(267, 69);
            this.grpSelectedAreaCapacity.TabIndex = 495;
            this.grpSelectedAreaCapacity.TabStop = false;
            this.grpSelectedAreaCapacity.Text = "Selected Area && Capacity";
            this.grpSelectedAreaCapacity.Visible = false;
            // 
            // txtRequiredArea
            // 
            this.txtRequiredArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRequiredArea.Enabled = false;
            this.txtRequiredArea.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRequiredArea.Location = new System.Drawing.Point(120, 43);
            this.txtRequiredArea.Name = "txtRequiredArea";
            this.txtRequiredArea.Size = new System.Drawing.Size(48, 21);
            this.txtRequiredArea.TabIndex = 98;
            // 
            // txtTotalCapacity
            // 
            this.txtTotalCapacity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalCapacity.Enabled = false;
            this.txtTotalCapacity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalCapacity.Location = new System.Drawing.Point(198, 43);
            this.txtTotalCapacity.Name = "txtTotalCapacity";
            this.txtTotalCapacity.Size = new System.Drawing.Size(65, 21);
            this.txtTotalCapacity.TabIndex = 103;
            this.txtTotalCapacity.Visible = false;
            // 
            // label43
            // 
            this.label43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(197, 13);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(58, 28);
            this.label43.TabIndex = 102;
            this.label43.Text = "Total Capacity";
            this.label43.Visible = false;
            // 
            // lblSelectedAreaUnit
            // 
            this.lblSelectedAreaUnit.AutoSize = true;
            this.lblSelectedAreaUnit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedAreaUnit.Location = new System.Drawing.Point(168, 47);
            this.lblSelectedAreaUnit.Name = "lblSelectedAreaUnit";
            this.lblSelectedAreaUnit.Size = new System.Drawing.Size(30, 13);
            this.lblSelectedAreaUnit.TabIndex = 101;
            this.lblSelectedAreaUnit.Text = "inch";
            // 
            // lblSelectedCapacityUnit
            // 
            this.lblSelectedCapacityUnit.AutoSize = true;
            this.lblSelectedCapacityUnit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedCapacityUnit.Location = new System.Drawing.Point(74, 48);
            this.lblSelectedCapacityUnit.Name = "lblSelectedCapacityUnit";
            this.lblSelectedCapacityUnit.Size = new System.Drawing.Size(29, 13);
            this.lblSelectedCapacityUnit.TabIndex = 100;
            this.lblSelectedCapacityUnit.Text = "Unit";
            // 
            // txtReqPressFlow
            // 
            this.txtReqPressFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReqPressFlow.Enabled = false;
            this.txtReqPressFlow.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReqPressFlow.Location = new System.Drawing.Point(4, 43);
            this.txtReqPressFlow.Name = "txtReqPressFlow";
            this.txtReqPressFlow.Size = new System.Drawing.Size(70, 21);
            this.txtReqPressFlow.TabIndex = 99;
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(115, 14);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(56, 27);
            this.label45.TabIndex = 97;
            this.label45.Text = "Selected Area";
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(4, 12);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(58, 28);
            this.label47.TabIndex = 91;
            this.label47.Text = "Selected Capacity";
            // 
            // labelOrderCode
            // 
            this.labelOrderCode.AutoSize = true;
            this.labelOrderCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOrderCode.Location = new System.Drawing.Point(5, 10);
            this.labelOrderCode.Name = "labelOrderCode";
            this.labelOrderCode.Size = new System.Drawing.Size(63, 13);
            this.labelOrderCode.TabIndex = 26;
            this.labelOrderCode.Text = "Model No.";
            // 
            // txtOrderCode
            // 
            this.txtOrderCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderCode.Location = new System.Drawing.Point(97, 6);
            this.txtOrderCode.Name = "txtOrderCode";
            this.txtOrderCode.ReadOnly = true;
            this.txtOrderCode.Size = new System.Drawing.Size(170, 21);
            this.txtOrderCode.TabIndex = 394;
            this.txtOrderCode.Visible = false;
            // 
            // c1Combo11
            // 
            this.c1Combo11.AddItemSeparator = ';';
            this.c1Combo11.Caption = "";
            this.c1Combo11.CaptionHeight = 17;
            this.c1Combo11.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.c1Combo11.CellTipsDelay = 10;
            this.c1Combo11.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Combo11.ColumnCaptionHeight = 17;
            this.c1Combo11.ColumnFooterHeight = 17;
            this.c1Combo11.ColumnHeaders = false;
            this.c1Combo11.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.c1Combo11.ContentHeight = 16;
            this.c1Combo11.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Combo11.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Combo11.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Combo11.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Combo11.EditorHeight = 16;
            this.c1Combo11.ExtendRightColumn = true;
            this.c1Combo11.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.c1Combo11.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo11.Images"))));
            this.c1Combo11.ItemHeight = 15;
            this.c1Combo11.Location = new System.Drawing.Point(117, 371);
            this.c1Combo11.MatchEntryTimeout = ((long)(2000));
            this.c1Combo11.MaxDropDownItems = ((short)(5));
            this.c1Combo11.MaxLength = 32767;
            this.c1Combo11.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Combo11.Name = "c1Combo11";
            this.c1Combo11.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Combo11.Size = new System.Drawing.Size(145, 22);
            this.c1Combo11.TabIndex = 113;
            this.c1Combo11.Visible = false;
            this.c1Combo11.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.c1Combo11.TextChanged += new System.EventHandler(this.c1Combo11_TextChanged);
            this.c1Combo11.PropBag = resources.GetString("c1Combo11.PropBag");
            // 
            // c1Combo10
            // 
            this.c1Combo10.AddItemSeparator = ';';
            this.c1Combo10.Caption = "";
            this.c1Combo10.CaptionHeight = 17;
            this.c1Combo10.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.c1Combo10.CellTipsDelay = 10;
            this.c1Combo10.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Combo10.ColumnCaptionHeight = 17;
            this.c1Combo10.ColumnFooterHeight = 17;
            this.c1Combo10.ColumnHeaders = false;
            this.c1Combo10.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.c1Combo10.ContentHeight = 16;
            this.c1Combo10.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Combo10.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Combo10.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Combo10.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Combo10.EditorHeight = 16;
            this.c1Combo10.ExtendRightColumn = true;
            this.c1Combo10.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.c1Combo10.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo10.Images"))));
            this.c1Combo10.ItemHeight = 15;
            this.c1Combo10.Location = new System.Drawing.Point(117, 338);
            this.c1Combo10.MatchEntryTimeout = ((long)(2000));
            this.c1Combo10.MaxDropDownItems = ((short)(5));
            this.c1Combo10.MaxLength = 32767;
            this.c1Combo10.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Combo10.Name = "c1Combo10";
            this.c1Combo10.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Combo10.Size = new System.Drawing.Size(145, 22);
            this.c1Combo10.TabIndex = 422;
            this.c1Combo10.Visible = false;
            this.c1Combo10.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.c1Combo10.TextChanged += new System.EventHandler(this.c1Combo10_TextChanged);
            this.c1Combo10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1Combo10_MouseMove);
            this.c1Combo10.PropBag = resources.GetString("c1Combo10.PropBag");
            // 
            // lblValveTagSelection
            // 
            this.lblValveTagSelection.AutoSize = true;
            this.lblValveTagSelection.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveTagSelection.Location = new System.Drawing.Point(5, 38);
            this.lblValveTagSelection.Name = "lblValveTagSelection";
            this.lblValveTagSelection.Size = new System.Drawing.Size(64, 13);
            this.lblValveTagSelection.TabIndex = 426;
            this.lblValveTagSelection.Text = "Valve Tag";
            this.lblValveTagSelection.Visible = false;
            // 
            // lblNonCode
            // 
            this.lblNonCode.AutoSize = true;
            this.lblNonCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNonCode.Location = new System.Drawing.Point(131, 522);
            this.lblNonCode.Name = "lblNonCode";
            this.lblNonCode.Size = new System.Drawing.Size(48, 13);
            this.lblNonCode.TabIndex = 423;
            this.lblNonCode.Text = "label15";
            this.lblNonCode.Visible = false;
            // 
            // c1Combo6
            // 
            this.c1Combo6.AddItemSeparator = ';';
            this.c1Combo6.Caption = "";
            this.c1Combo6.CaptionHeight = 17;
            this.c1Combo6.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.c1Combo6.CellTipsDelay = 10;
            this.c1Combo6.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Combo6.ColumnCaptionHeight = 17;
            this.c1Combo6.ColumnFooterHeight = 17;
            this.c1Combo6.ColumnHeaders = false;
            this.c1Combo6.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.c1Combo6.ContentHeight = 16;
            this.c1Combo6.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Combo6.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Combo6.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Combo6.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Combo6.EditorHeight = 16;
            this.c1Combo6.ExtendRightColumn = true;
            this.c1Combo6.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.c1Combo6.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo6.Images"))));
            this.c1Combo6.ItemHeight = 15;
            this.c1Combo6.Location = new System.Drawing.Point(118, 212);
            this.c1Combo6.MatchEntryTimeout = ((long)(2000));
            this.c1Combo6.MaxDropDownItems = ((short)(5));
            this.c1Combo6.MaxLength = 32767;
            this.c1Combo6.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Combo6.Name = "c1Combo6";
            this.c1Combo6.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Combo6.Size = new System.Drawing.Size(145, 22);
            this.c1Combo6.TabIndex = 420;
            this.c1Combo6.Visible = false;
            this.c1Combo6.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.c1Combo6.TextChanged += new System.EventHandler(this.c1Combo6_TextChanged);
            this.c1Combo6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1Combo6_MouseMove);
            this.c1Combo6.PropBag = resources.GetString("c1Combo6.PropBag");
            // 
            // c1Combo9
            // 
            this.c1Combo9.AddItemSeparator = ';';
            this.c1Combo9.Caption = "";
            this.c1Combo9.CaptionHeight = 17;
            this.c1Combo9.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.c1Combo9.CellTipsDelay = 10;
            this.c1Combo9.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Combo9.ColumnCaptionHeight = 17;
            this.c1Combo9.ColumnFooterHeight = 17;
            this.c1Combo9.ColumnHeaders = false;
            this.c1Combo9.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.c1Combo9.ContentHeight = 16;
            this.c1Combo9.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Combo9.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Combo9.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Combo9.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Combo9.EditorHeight = 16;
            this.c1Combo9.ExtendRightColumn = true;
            this.c1Combo9.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.c1Combo9.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo9.Images"))));
            this.c1Combo9.ItemHeight = 15;
            this.c1Combo9.Location = new System.Drawing.Point(118, 306);
            this.c1Combo9.MatchEntryTimeout = ((long)(2000));
            this.c1Combo9.MaxDropDownItems = ((short)(5));
            this.c1Combo9.MaxLength = 32767;
            this.c1Combo9.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Combo9.Name = "c1Combo9";
            this.c1Combo9.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Combo9.Size = new System.Drawing.Size(145, 22);
            this.c1Combo9.TabIndex = 410;
            this.c1Combo9.Visible = false;
            this.c1Combo9.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.c1Combo9.TextChanged += new System.EventHandler(this.c1Combo9_TextChanged);
            this.c1Combo9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1Combo9_MouseMove);
            this.c1Combo9.PropBag = resources.GetString("c1Combo9.PropBag");
            // 
            // c1Combo8
            // 
            this.c1Combo8.AddItemSeparator = ';';
            this.c1Combo8.Caption = "";
            this.c1Combo8.CaptionHeight = 17;
            this.c1Combo8.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.c1Combo8.CellTipsDelay = 10;
            this.c1Combo8.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Combo8.ColumnCaptionHeight = 17;
            this.c1Combo8.ColumnFooterHeight = 17;
            this.c1Combo8.ColumnHeaders = false;
            this.c1Combo8.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.c1Combo8.ContentHeight = 16;
            this.c1Combo8.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Combo8.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Combo8.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Combo8.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Combo8.EditorHeight = 16;
            this.c1Combo8.ExtendRightColumn = true;
            this.c1Combo8.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.c1Combo8.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo8.Images"))));
            this.c1Combo8.ItemHeight = 15;
            this.c1Combo8.Location = new System.Drawing.Point(118, 274);
            this.c1Combo8.MatchEntryTimeout = ((long)(2000));
            this.c1Combo8.MaxDropDownItems = ((short)(5));
            this.c1Combo8.MaxLength = 32767;
            this.c1Combo8.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Combo8.Name = "c1Combo8";
            this.c1Combo8.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Combo8.Size = new System.Drawing.Size(145, 22);
            this.c1Combo8.TabIndex = 412;
            this.c1Combo8.Visible = false;
            this.c1Combo8.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.c1Combo8.TextChanged += new System.EventHandler(this.c1Combo8_TextChanged);
            this.c1Combo8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1Combo8_MouseMove);
            this.c1Combo8.PropBag = resources.GetString("c1Combo8.PropBag");
            // 
            // c1Combo4
            // 
            this.c1Combo4.AddItemSeparator = ';';
            this.c1Combo4.Caption = "";
            this.c1Combo4.CaptionHeight = 17;
            this.c1Combo4.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.c1Combo4.CellTipsDelay = 10;
            this.c1Combo4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Combo4.ColumnCaptionHeight = 17;
            this.c1Combo4.ColumnFooterHeight = 17;
            this.c1Combo4.ColumnHeaders = false;
            this.c1Combo4.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.c1Combo4.ContentHeight = 16;
            this.c1Combo4.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Combo4.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Combo4.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Combo4.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Combo4.EditorHeight = 16;
            this.c1Combo4.ExtendRightColumn = true;
            this.c1Combo4.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.c1Combo4.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo4.Images"))));
            this.c1Combo4.ItemHeight = 15;
            this.c1Combo4.Location = new System.Drawing.Point(118, 150);
            this.c1Combo4.MatchEntryTimeout = ((long)(2000));
            this.c1Combo4.MaxDropDownItems = ((short)(5));
            this.c1Combo4.MaxLength = 32767;
            this.c1Combo4.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Combo4.Name = "c1Combo4";
            this.c1Combo4.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Combo4.Size = new System.Drawing.Size(145, 22);
            this.c1Combo4.TabIndex = 418;
            this.c1Combo4.Visible = false;
            this.c1Combo4.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.c1Combo4.TextChanged += new System.EventHandler(this.c1Combo4_TextChanged);
            this.c1Combo4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1Combo4_MouseMove);
            this.c1Combo4.PropBag = resources.GetString("c1Combo4.PropBag");
            // 
            // c1Combo5
            // 
            this.c1Combo5.AddItemSeparator = ';';
            this.c1Combo5.Caption = "";
            this.c1Combo5.CaptionHeight = 17;
            this.c1Combo5.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.c1Combo5.CellTipsDelay = 10;
            this.c1Combo5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Combo5.ColumnCaptionHeight = 17;
            this.c1Combo5.ColumnFooterHeight = 17;
            this.c1Combo5.ColumnHeaders = false;
            this.c1Combo5.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.c1Combo5.ContentHeight = 16;
            this.c1Combo5.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Combo5.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Combo5.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Combo5.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Combo5.EditorHeight = 16;
            this.c1Combo5.ExtendRightColumn = true;
            this.c1Combo5.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.c1Combo5.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo5.Images"))));
            this.c1Combo5.ItemHeight = 15;
            this.c1Combo5.Location = new System.Drawing.Point(118, 181);
            this.c1Combo5.MatchEntryTimeout = ((long)(2000));
            this.c1Combo5.MaxDropDownItems = ((short)(5));
            this.c1Combo5.MaxLength = 32767;
            this.c1Combo5.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Combo5.Name = "c1Combo5";
            this.c1Combo5.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Combo5.Size = new System.Drawing.Size(145, 22);
            this.c1Combo5.TabIndex = 416;
            this.c1Combo5.Visible = false;
            this.c1Combo5.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.c1Combo5.TextChanged += new System.EventHandler(this.c1Combo5_TextChanged);
            this.c1Combo5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1Combo5_MouseMove);
            this.c1Combo5.PropBag = resources.GetString("c1Combo5.PropBag");
            // 
            // c1Combo7
            // 
            this.c1Combo7.AddItemSeparator = ';';
            this.c1Combo7.Caption = "";
            this.c1Combo7.CaptionHeight = 17;
            this.c1Combo7.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.c1Combo7.CellTipsDelay = 10;
            this.c1Combo7.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Combo7.ColumnCaptionHeight = 17;
            this.c1Combo7.ColumnFooterHeight = 17;
            this.c1Combo7.ColumnHeaders = false;
            this.c1Combo7.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.c1Combo7.ContentHeight = 16;
            this.c1Combo7.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Combo7.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Combo7.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Combo7.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Combo7.EditorHeight = 16;
            this.c1Combo7.ExtendRightColumn = true;
            this.c1Combo7.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.c1Combo7.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo7.Images"))));
            this.c1Combo7.ItemHeight = 15;
            this.c1Combo7.Location = new System.Drawing.Point(118, 243);
            this.c1Combo7.MatchEntryTimeout = ((long)(2000));
            this.c1Combo7.MaxDropDownItems = ((short)(5));
            this.c1Combo7.MaxLength = 32767;
            this.c1Combo7.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Combo7.Name = "c1Combo7";
            this.c1Combo7.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Combo7.Size = new System.Drawing.Size(145, 22);
            this.c1Combo7.TabIndex = 414;
            this.c1Combo7.Visible = false;
            this.c1Combo7.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.c1Combo7.TextChanged += new System.EventHandler(this.c1Combo7_TextChanged);
            this.c1Combo7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1Combo7_MouseMove);
            this.c1Combo7.PropBag = resources.GetString("c1Combo7.PropBag");
            // 
            // c1Combo1
            // 
            this.c1Combo1.AddItemSeparator = ';';
            this.c1Combo1.Caption = "";
            this.c1Combo1.CaptionHeight = 17;
            this.c1Combo1.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.c1Combo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Combo1.ColumnCaptionHeight = 17;
            this.c1Combo1.ColumnFooterHeight = 17;
            this.c1Combo1.ColumnHeaders = false;
            this.c1Combo1.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.c1Combo1.ContentHeight = 16;
            this.c1Combo1.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Combo1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Combo1.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Combo1.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Combo1.EditorHeight = 16;
            this.c1Combo1.ExtendRightColumn = true;
            this.c1Combo1.FetchRowStyles = true;
            this.c1Combo1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo1.Images"))));
            this.c1Combo1.ItemHeight = 15;
            this.c1Combo1.Location = new System.Drawing.Point(118, 61);
            this.c1Combo1.MatchEntryTimeout = ((long)(2000));
            this.c1Combo1.MaxDropDownItems = ((short)(10));
            this.c1Combo1.MaxLength = 32767;
            this.c1Combo1.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Combo1.Name = "c1Combo1";
            this.c1Combo1.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Combo1.ScrollTips = true;
            this.c1Combo1.Size = new System.Drawing.Size(145, 22);
            this.c1Combo1.TabIndex = 86;
            this.c1Combo1.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.c1Combo1.FetchCellTips += new C1.Win.C1List.FetchCellTipsEventHandler(this.c1Combo1_FetchCellTips);
            this.c1Combo1.TextChanged += new System.EventHandler(this.c1Combo1_TextChanged);
            this.c1Combo1.Click += new System.EventHandler(this.c1Combo1_Click);
            this.c1Combo1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1Combo1_MouseMove);
            this.c1Combo1.PropBag = resources.GetString("c1Combo1.PropBag");
            // 
            // lblHS11
            // 
            this.lblHS11.AutoSize = true;
            this.lblHS11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHS11.Location = new System.Drawing.Point(4, 381);
            this.lblHS11.Name = "lblHS11";
            this.lblHS11.Size = new System.Drawing.Size(48, 13);
            this.lblHS11.TabIndex = 50;
            this.lblHS11.Text = "label11";
            this.lblHS11.Visible = false;
            // 
            // lblHS10
            // 
            this.lblHS10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHS10.Location = new System.Drawing.Point(4, 340);
            this.lblHS10.Name = "lblHS10";
            this.lblHS10.Size = new System.Drawing.Size(100, 26);
            this.lblHS10.TabIndex = 48;
            this.lblHS10.Text = "label10";
            this.lblHS10.Visible = false;
            this.lblHS10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHS10_MouseMove);
            // 
            // lblHS9
            // 
            this.lblHS9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHS9.Location = new System.Drawing.Point(5, 309);
            this.lblHS9.Name = "lblHS9";
            this.lblHS9.Size = new System.Drawing.Size(100, 26);
            this.lblHS9.TabIndex = 46;
            this.lblHS9.Text = "label9";
            this.lblHS9.Visible = false;
            this.lblHS9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHS9_MouseMove);
            // 
            // lblHS8
            // 
            this.lblHS8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHS8.Location = new System.Drawing.Point(5, 277);
            this.lblHS8.Name = "lblHS8";
            this.lblHS8.Size = new System.Drawing.Size(100, 26);
            this.lblHS8.TabIndex = 44;
            this.lblHS8.Text = "label8";
            this.lblHS8.Visible = false;
            // 
            // lblHS7
            // 
            this.lblHS7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHS7.Location = new System.Drawing.Point(5, 247);
            this.lblHS7.Name = "lblHS7";
            this.lblHS7.Size = new System.Drawing.Size(100, 26);
            this.lblHS7.TabIndex = 42;
            this.lblHS7.Text = "label7";
            this.lblHS7.Visible = false;
            // 
            // lblHS6
            // 
            this.lblHS6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHS6.Location = new System.Drawing.Point(5, 216);
            this.lblHS6.Name = "lblHS6";
            this.lblHS6.Size = new System.Drawing.Size(100, 26);
            this.lblHS6.TabIndex = 40;
            this.lblHS6.Text = "label6";
            this.lblHS6.Visible = false;
            // 
            // lblHS5
            // 
            this.lblHS5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHS5.Location = new System.Drawing.Point(5, 184);
            this.lblHS5.Name = "lblHS5";
            this.lblHS5.Size = new System.Drawing.Size(100, 26);
            this.lblHS5.TabIndex = 38;
            this.lblHS5.Text = "label5";
            this.lblHS5.Visible = false;
            // 
            // lblHS4
            // 
            this.lblHS4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHS4.Location = new System.Drawing.Point(5, 151);
            this.lblHS4.Name = "lblHS4";
            this.lblHS4.Size = new System.Drawing.Size(100, 26);
            this.lblHS4.TabIndex = 36;
            this.lblHS4.Text = "label4";
            this.lblHS4.Visible = false;
            // 
            // lblHS3
            // 
            this.lblHS3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHS3.Location = new System.Drawing.Point(6, 121);
            this.lblHS3.Name = "lblHS3";
            this.lblHS3.Size = new System.Drawing.Size(100, 26);
            this.lblHS3.TabIndex = 34;
            this.lblHS3.Text = "label3";
            this.lblHS3.Visible = false;
            this.lblHS3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHS3_MouseMove);
            // 
            // c1Combo3
            // 
            this.c1Combo3.AddItemSeparator = ';';
            this.c1Combo3.Caption = "";
            this.c1Combo3.CaptionHeight = 17;
            this.c1Combo3.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.c1Combo3.CellTipsDelay = 10;
            this.c1Combo3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Combo3.ColumnCaptionHeight = 17;
            this.c1Combo3.ColumnFooterHeight = 17;
            this.c1Combo3.ColumnHeaders = false;
            this.c1Combo3.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.c1Combo3.ContentHeight = 16;
            this.c1Combo3.DeadAreaBackColor = System.Drawing.Color.Empty;
        }
    }
}
