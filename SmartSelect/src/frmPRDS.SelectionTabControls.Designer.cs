namespace SmartSelect
{
partial class frmPRDS
{
#region Designer generated code
private void InitializeComponentPart4()
{
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPRDS));
    this.label39.AutoSize = true;
    this.label39.BackColor = System.Drawing.Color.Transparent;
    this.label39.Font = new System.Drawing.Font("Verdana", 7F);
    this.label39.ForeColor = System.Drawing.Color.Black;
    this.label39.Location = new System.Drawing.Point(1, 68);
    this.label39.Name = "label39";
    this.label39.Size = new System.Drawing.Size(63, 12);
    this.label39.TabIndex = 480;
    this.label39.Text = "Out Press.";

    this.label42.AutoSize = true;
    this.label42.BackColor = System.Drawing.Color.Transparent;
    this.label42.Font = new System.Drawing.Font("Verdana", 7F);
    this.label42.ForeColor = System.Drawing.Color.Black;
    this.label42.Location = new System.Drawing.Point(1, 86);
    this.label42.Name = "label42";
    this.label42.Size = new System.Drawing.Size(65, 12);
    this.label42.TabIndex = 481;
    this.label42.Text = "Out Temp.";

    this.label45.AutoSize = true;
    this.label45.Font = new System.Drawing.Font("Verdana", 7F);
    this.label45.Location = new System.Drawing.Point(164, 87);
    this.label45.Name = "label45";
    this.label45.Size = new System.Drawing.Size(18, 12);
    this.label45.TabIndex = 482;
    this.label45.Text = "°C";
    this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

    this.label48.AutoSize = true;
    this.label48.Font = new System.Drawing.Font("Verdana", 7F);
    this.label48.Location = new System.Drawing.Point(163, 67);
    this.label48.Name = "label48";
    this.label48.Size = new System.Drawing.Size(64, 12);
    this.label48.TabIndex = 483;
    this.label48.Text = "Kg/cm2(g)";

    this.txtMaxTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtMaxTemperature.Font = new System.Drawing.Font("Verdana", 7F);
    this.txtMaxTemperature.Location = new System.Drawing.Point(111, 46);
    this.txtMaxTemperature.Name = "txtMaxTemperature";
    this.txtMaxTemperature.Size = new System.Drawing.Size(46, 19);
    this.txtMaxTemperature.TabIndex = 79;
    this.txtMaxTemperature.Text = "570";

    this.lblShutOff.BackColor = System.Drawing.Color.Transparent;
    this.lblShutOff.Font = new System.Drawing.Font("Verdana", 7F);
    this.lblShutOff.ForeColor = System.Drawing.Color.Black;
    this.lblShutOff.Location = new System.Drawing.Point(12, 13);
    this.lblShutOff.Name = "lblShutOff";
    this.lblShutOff.Size = new System.Drawing.Size(96, 14);
    this.lblShutOff.TabIndex = 475;
    this.lblShutOff.Text = "ShutOff";
    this.lblShutOff.TextAlign = System.Drawing.ContentAlignment.TopRight;

    this.lblDesign.AutoSize = true;
    this.lblDesign.BackColor = System.Drawing.Color.Transparent;
    this.lblDesign.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblDesign.ForeColor = System.Drawing.Color.Black;
    this.lblDesign.Location = new System.Drawing.Point(111, 12);
    this.lblDesign.Name = "lblDesign";
    this.lblDesign.Size = new System.Drawing.Size(46, 13);
    this.lblDesign.TabIndex = 474;
    this.lblDesign.Text = "Design";

    this.txtShuttOffTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtShuttOffTemp.Font = new System.Drawing.Font("Verdana", 7F);
    this.txtShuttOffTemp.Location = new System.Drawing.Point(62, 46);
    this.txtShuttOffTemp.Name = "txtShuttOffTemp";
    this.txtShuttOffTemp.Size = new System.Drawing.Size(46, 19);
    this.txtShuttOffTemp.TabIndex = 77;
    this.txtShuttOffTemp.Text = "570";

    this.txtPRDSShuttOffPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtPRDSShuttOffPress.Font = new System.Drawing.Font("Verdana", 7F);
    this.txtPRDSShuttOffPress.Location = new System.Drawing.Point(62, 27);
    this.txtPRDSShuttOffPress.Name = "txtPRDSShuttOffPress";
    this.txtPRDSShuttOffPress.Size = new System.Drawing.Size(46, 19);
    this.txtPRDSShuttOffPress.TabIndex = 76;
    this.txtPRDSShuttOffPress.Text = "271";

    this.lblMinTempUOM.AutoSize = true;
    this.lblMinTempUOM.Location = new System.Drawing.Point(143, 101);
    this.lblMinTempUOM.Name = "lblMinTempUOM";
    this.lblMinTempUOM.Size = new System.Drawing.Size(0, 13);
    this.lblMinTempUOM.TabIndex = 395;

    this.txtMaxDesignPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtMaxDesignPressure.Font = new System.Drawing.Font("Verdana", 7F);
    this.txtMaxDesignPressure.Location = new System.Drawing.Point(111, 27);
    this.txtMaxDesignPressure.Name = "txtMaxDesignPressure";
    this.txtMaxDesignPressure.Size = new System.Drawing.Size(46, 19);
    this.txtMaxDesignPressure.TabIndex = 78;
    this.txtMaxDesignPressure.Text = "271";

    this.txtMinTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtMinTemperature.Location = new System.Drawing.Point(148, 10);
    this.txtMinTemperature.Name = "txtMinTemperature";
    this.txtMinTemperature.Size = new System.Drawing.Size(47, 21);
    this.txtMinTemperature.TabIndex = 8;
    this.txtMinTemperature.Visible = false;

    this.lblPressure.AutoSize = true;
    this.lblPressure.BackColor = System.Drawing.Color.Transparent;
    this.lblPressure.Font = new System.Drawing.Font("Verdana", 7F);
    this.lblPressure.ForeColor = System.Drawing.Color.Black;
    this.lblPressure.Location = new System.Drawing.Point(1, 30);
    this.lblPressure.Name = "lblPressure";
    this.lblPressure.Size = new System.Drawing.Size(55, 12);
    this.lblPressure.TabIndex = 81;
    this.lblPressure.Text = "In Press.";

    this.lblMaxTemp.AutoSize = true;
    this.lblMaxTemp.BackColor = System.Drawing.Color.Transparent;
    this.lblMaxTemp.Font = new System.Drawing.Font("Verdana", 7F);
    this.lblMaxTemp.ForeColor = System.Drawing.Color.Black;
    this.lblMaxTemp.Location = new System.Drawing.Point(1, 48);
    this.lblMaxTemp.Name = "lblMaxTemp";
    this.lblMaxTemp.Size = new System.Drawing.Size(57, 12);
    this.lblMaxTemp.TabIndex = 82;
    this.lblMaxTemp.Text = "In Temp.";

    this.lblMaxTempUOM.AutoSize = true;
    this.lblMaxTempUOM.Font = new System.Drawing.Font("Verdana", 7F);
    this.lblMaxTempUOM.Location = new System.Drawing.Point(164, 49);
    this.lblMaxTempUOM.Name = "lblMaxTempUOM";
    this.lblMaxTempUOM.Size = new System.Drawing.Size(18, 12);
    this.lblMaxTempUOM.TabIndex = 396;
    this.lblMaxTempUOM.Text = "°C";
    this.lblMaxTempUOM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

    this.lblPressureUOM.AutoSize = true;
    this.lblPressureUOM.Font = new System.Drawing.Font("Verdana", 7F);
    this.lblPressureUOM.Location = new System.Drawing.Point(163, 29);
    this.lblPressureUOM.Name = "lblPressureUOM";
    this.lblPressureUOM.Size = new System.Drawing.Size(64, 12);
    this.lblPressureUOM.TabIndex = 397;
    this.lblPressureUOM.Text = "Kg/cm2(g)";

    this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtDescription.Location = new System.Drawing.Point(261, 7);
    this.txtDescription.MaxLength = 255;
    this.txtDescription.Name = "txtDescription";
    this.txtDescription.Size = new System.Drawing.Size(97, 21);
    this.txtDescription.TabIndex = 2;
    this.txtDescription.Text = "PRDS1";
    this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);

    this.txtTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtTag.Location = new System.Drawing.Point(261, 28);
    this.txtTag.MaxLength = 150;
    this.txtTag.Name = "txtTag";
    this.txtTag.Size = new System.Drawing.Size(97, 21);
    this.txtTag.TabIndex = 3;
    this.txtTag.Text = "TBV -1 ";
    this.txtTag.TextChanged += new System.EventHandler(this.txtTag_TextChanged);

    this.grpLine1.Location = new System.Drawing.Point(9, 142);
    this.grpLine1.Name = "grpLine1";
    this.grpLine1.Size = new System.Drawing.Size(585, 7);
    this.grpLine1.TabIndex = 120;
    this.grpLine1.TabStop = false;

    this.lblTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblTag.Location = new System.Drawing.Point(204, 29);
    this.lblTag.Name = "lblTag";
    this.lblTag.Size = new System.Drawing.Size(59, 13);
    this.lblTag.TabIndex = 28;
    this.lblTag.Text = "Tag No.";
    this.lblTag.TextAlign = System.Drawing.ContentAlignment.TopRight;
    this.lblTag.Click += new System.EventHandler(this.lblTag_Click);

    this.txtAppOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtAppOther.Font = new System.Drawing.Font("Verdana", 7F);
    this.txtAppOther.Location = new System.Drawing.Point(85, 5);
    this.txtAppOther.Name = "txtAppOther";
    this.txtAppOther.Size = new System.Drawing.Size(96, 19);
    this.txtAppOther.TabIndex = 483;

    this.lblDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblDescription.Location = new System.Drawing.Point(192, 8);
    this.lblDescription.Name = "lblDescription";
    this.lblDescription.Size = new System.Drawing.Size(82, 13);
    this.lblDescription.TabIndex = 24;
    this.lblDescription.Text = "Item Desc.";
    this.lblDescription.Click += new System.EventHandler(this.lblDescription_Click);

    this.docTabPageSWSizing.Controls.Add(this.pnlSWService);
    this.docTabPageSWSizing.Location = new System.Drawing.Point(1, 25);
    this.docTabPageSWSizing.Name = "docTabPageSWSizing";
    this.docTabPageSWSizing.Size = new System.Drawing.Size(867, 590);
    this.docTabPageSWSizing.TabIndex = 1;
    this.docTabPageSWSizing.Text = "Spray Water Sizing";

    this.pnlSWService.Location = new System.Drawing.Point(3, 4);
    this.pnlSWService.Name = "pnlSWService";
    this.pnlSWService.Size = new System.Drawing.Size(865, 591);
    this.pnlSWService.TabIndex = 123;

    this.docTabPRDSSelection.Controls.Add(this.docTabPagePRDSSelection);
    this.docTabPRDSSelection.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.docTabPRDSSelection.Location = new System.Drawing.Point(604, 2);
    this.docTabPRDSSelection.Name = "docTabPRDSSelection";
    this.docTabPRDSSelection.Size = new System.Drawing.Size(268, 616);
    this.docTabPRDSSelection.TabIndex = 123;
    this.docTabPRDSSelection.TabsSpacing = 5;
    this.docTabPRDSSelection.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2010;
    this.docTabPRDSSelection.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Black;
    this.docTabPRDSSelection.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;

    this.docTabPagePRDSSelection.Controls.Add(this.panel1);  
    this.docTabPagePRDSSelection.Controls.Add(this.txtLineid);
    this.docTabPagePRDSSelection.Controls.Add(this.pnlSelection);
    this.docTabPagePRDSSelection.Controls.Add(this.picLogo);
    this.docTabPagePRDSSelection.Location = new System.Drawing.Point(1, 25);
    this.docTabPagePRDSSelection.Name = "docTabPagePRDSSelection";
    this.docTabPagePRDSSelection.Size = new System.Drawing.Size(266, 590);
    this.docTabPagePRDSSelection.TabIndex = 82;
    this.docTabPagePRDSSelection.Text = "PRDS Selection";
    //
    // panel1
    //
    this.panel1.BackColor = System.Drawing.Color.Transparent;
    this.panel1.Controls.Add(this.textBox5);
    this.panel1.Controls.Add(this.textBox6);
    this.panel1.Controls.Add(this.label26);
    this.panel1.Controls.Add(this.c1Combo10);
    this.panel1.Controls.Add(this.label27);
    this.panel1.Controls.Add(this.c1Combo11);
    this.panel1.Controls.Add(this.textBox48);
    this.panel1.Controls.Add(this.c1Combo2);
    this.panel1.Controls.Add(this.textBox49);
    this.panel1.Controls.Add(this.label43);
    this.panel1.Controls.Add(this.textBox50);
    this.panel1.Controls.Add(this.textBox51);
    this.panel1.Controls.Add(this.textBox53);
    this.panel1.Controls.Add(this.textBox58);
    this.panel1.Controls.Add(this.textBox59);
    this.panel1.Controls.Add(this.textBox70);
    this.panel1.Controls.Add(this.textBox73);
    this.panel1.Controls.Add(this.textBox74);
    this.panel1.Controls.Add(this.textBox75);
    this.panel1.Controls.Add(this.textBox76);
    this.panel1.Controls.Add(this.textBox77);
    this.panel1.Controls.Add(this.textBox78);
    this.panel1.Controls.Add(this.textBox79);
    this.panel1.Controls.Add(this.textBox80);
    this.panel1.Controls.Add(this.textBox81);
    this.panel1.Controls.Add(this.textBox82);
    this.panel1.Controls.Add(this.textBox83);
    this.panel1.Controls.Add(this.textBox84);
    this.panel1.Controls.Add(this.textBox85);
    this.panel1.Controls.Add(this.label46);
    this.panel1.Controls.Add(this.c1Combo3);
    this.panel1.Controls.Add(this.label51);
    this.panel1.Controls.Add(this.c1Combo4);
    this.panel1.Controls.Add(this.label54);
    this.panel1.Controls.Add(this.c1Combo5);
    this.panel1.Controls.Add(this.cboBodyType);
    this.panel1.Controls.Add(this.textBox86);
    this.panel1.Controls.Add(this.label55);
    this.panel1.Controls.Add(this.c1Combo7);
    this.panel1.Controls.Add(this.label56);
    this.panel1.Controls.Add(this.c1Combo8);
    this.panel1.Controls.Add(this.label57);
    this.panel1.Controls.Add(this.c1Combo9);
    this.panel1.Controls.Add(this.label60);
    this.panel1.Controls.Add(this.c1Combo12);
    this.panel1.Controls.Add(this.label61);
    this.panel1.Controls.Add(this.c1Combo13);
    this.panel1.Controls.Add(this.label62);
    this.panel1.Controls.Add(this.c1Combo14);
    this.panel1.Controls.Add(this.label63);
    this.panel1.Controls.Add(this.c1Combo15);
    this.panel1.Controls.Add(this.label64);
    this.panel1.Controls.Add(this.c1Combo16);
    this.panel1.Controls.Add(this.label65);
    this.panel1.Controls.Add(this.label66);
    this.panel1.Controls.Add(this.c1Combo17);
    this.panel1.Controls.Add(this.label67);
    this.panel1.Controls.Add(this.c1Combo18);
    this.panel1.Controls.Add(this.label68);
    this.panel1.Controls.Add(this.cboPRDSRatedCV);
    this.panel1.Controls.Add(this.label69);
    this.panel1.Controls.Add(this.cboPRDSTrimChar);
    this.panel1.Controls.Add(this.label70);
    this.panel1.Controls.Add(this.cboPRDSBodyMatl);
    this.panel1.Controls.Add(this.label71);
    this.panel1.Controls.Add(this.cboPRDSRatingClass);
    this.panel1.Controls.Add(this.label72);
    this.panel1.Controls.Add(this.cboPRDSRatingStd);
    this.panel1.Controls.Add(this.label73);
    this.panel1.Controls.Add(this.label74);
    this.panel1.Controls.Add(this.c1Combo24);
   
    this.panel1.Location = new System.Drawing.Point(3, 38);
    this.panel1.Name = "panel1";
    this.panel1.Size = new System.Drawing.Size(264, 545);
    this.panel1.TabIndex = 474;
    //
    // textBox5
    //
    this.textBox5.BackColor = System.Drawing.Color.White;
    this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox5.Location = new System.Drawing.Point(118, 362);
    this.textBox5.Name = "textBox5";
    this.textBox5.Size = new System.Drawing.Size(124, 21);
    this.textBox5.TabIndex = 495;
    this.textBox5.Visible = false;
    this.textBox5.TextChanged += new System.EventHandler(this.textBox5_TextChanged_1);
    //
    // textBox6
    //
    this.textBox6.BackColor = System.Drawing.Color.White;
    this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox6.Location = new System.Drawing.Point(118, 340);
    this.textBox6.Name = "textBox6";
    this.textBox6.Size = new System.Drawing.Size(124, 21);
    this.textBox6.TabIndex = 493;
    this.textBox6.Visible = false;
    this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged_1);
    //
    // label26
    //
    this.label26.AutoSize = true;
    this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label26.Location = new System.Drawing.Point(5, 364);
    this.label26.Name = "label26";
    this.label26.Size = new System.Drawing.Size(94, 13);
    this.label26.TabIndex = 491;
    this.label26.Text = "Leakage Class ";
    this.label26.Click += new System.EventHandler(this.label26_Click_1);
    //
    // c1Combo10
    //
    this.c1Combo10.AddItemSeparator = ';';
    this.c1Combo10.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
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
    this.c1Combo10.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
    this.c1Combo10.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo10.Images"))));
    this.c1Combo10.ItemHeight = 15;
    this.c1Combo10.Location = new System.Drawing.Point(118, 361);
    this.c1Combo10.MatchEntryTimeout = ((long)(2000));
    this.c1Combo10.MaxDropDownItems = ((short)(5));
    this.c1Combo10.MaxLength = 32767;
    this.c1Combo10.MouseCursor = System.Windows.Forms.Cursors.Default;
    this.c1Combo10.Name = "c1Combo10";
    this.c1Combo10.RowSubDividerColor = System.Drawing.Color.DarkGray;
    this.c1Combo10.Size = new System.Drawing.Size(141, 22);
    this.c1Combo10.TabIndex = 494;
    this.c1Combo10.Text = "V";
    this.c1Combo10.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
    this.c1Combo10.TextChanged += new System.EventHandler(this.c1Combo20_TextChanged);
    this.c1Combo10.PropBag = resources.GetString("c1Combo10.PropBag");
    //
    // label27
    //
    this.label27.AutoSize = true;
    this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label27.Location = new System.Drawing.Point(5, 342);
    this.label27.Name = "label27";
    this.label27.Size = new System.Drawing.Size(96, 13);
    this.label27.TabIndex = 490;
    this.label27.Text = "End Connection";
    this.label27.Click += new System.EventHandler(this.label27_Click_2);
    //
    // c1Combo11
    //
    this.c1Combo11.AddItemSeparator = ';';
    this.c1Combo11.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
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
    this.c1Combo11.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
    this.c1Combo11.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo11.Images"))));
    this.c1Combo11.ItemHeight = 15;
    this.c1Combo11.Location = new System.Drawing.Point(118, 339);
    this.c1Combo11.MatchEntryTimeout = ((long)(2000));
    this.c1Combo11.MaxDropDownItems = ((short)(5));
    this.c1Combo11.MaxLength = 32767;
    this.c1Combo11.MouseCursor = System.Windows.Forms.Cursors.Default;
    this.c1Combo11.Name = "c1Combo11";
    this.c1Combo11.RowSubDividerColor = System.Drawing.Color.DarkGray;
    this.c1Combo11.Size = new System.Drawing.Size(141, 22);
    this.c1Combo11.TabIndex = 492;
    this.c1Combo11.Text = "Butt weld";
    this.c1Combo11.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
    this.c1Combo11.TextChanged += new System.EventHandler(this.c1Combo21_TextChanged);
    this.c1Combo11.PropBag = resources.GetString("c1Combo11.PropBag");
    //
    // textBox48
    //
    this.textBox48.BackColor = System.Drawing.Color.White;
    this.textBox48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox48.Location = new System.Drawing.Point(118, 516);
    this.textBox48.Name = "textBox48";
    this.textBox48.Size = new System.Drawing.Size(124, 21);
    this.textBox48.TabIndex = 408;
    this.textBox48.Visible = false;
    //
    // c1Combo2
    //
    this.c1Combo2.AddItemSeparator = ';';
    this.c1Combo2.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
    this.c1Combo2.CaptionHeight = 17;
    this.c1Combo2.CellTips = C1.Win.C1List.CellTipEnum.Floating;
    this.c1Combo2.CellTipsDelay = 10;
    this.c1Combo2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
    this.c1Combo2.ColumnCaptionHeight = 17;
    this.c1Combo2.ColumnFooterHeight = 17;
    this.c1Combo2.ColumnHeaders = false;
    this.c1Combo2.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
    this.c1Combo2.ContentHeight = 16;
    this.c1Combo2.DeadAreaBackColor = System.Drawing.Color.Empty;
    this.c1Combo2.EditorBackColor = System.Drawing.SystemColors.Window;
    this.c1Combo2.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.c1Combo2.EditorForeColor = System.Drawing.SystemColors.WindowText;
    this.c1Combo2.EditorHeight = 16;
    this.c1Combo2.ExtendRightColumn = true;
    this.c1Combo2.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
    this.c1Combo2.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo2.Images"))));
    this.c1Combo2.ItemHeight = 15;
    this.c1Combo2.Location = new System.Drawing.Point(118, 515);
    this.c1Combo2.MatchEntryTimeout = ((long)(2000));
    this.c1Combo2.MaxDropDownItems = ((short)(5));
    this.c1Combo2.MaxLength = 32767;
    this.c1Combo2.MouseCursor = System.Windows.Forms.Cursors.Default;
    this.c1Combo2.Name = "c1Combo2";
    this.c1Combo2.RowSubDividerColor = System.Drawing.Color.DarkGray;
    this.c1Combo2.Size = new System.Drawing.Size(141, 22);
    this.c1Combo2.TabIndex = 407;
    this.c1Combo2.Visible = false;
    this.c1Combo2.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
    this.c1Combo2.TextChanged += new System.EventHandler(this.c1Combo2_TextChanged);
    this.c1Combo2.PropBag = resources.GetString("c1Combo2.PropBag");
    //
    // textBox49
    //
    this.textBox49.BackColor = System.Drawing.Color.White;
    this.textBox49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox49.Location = new System.Drawing.Point(118, 32);
    this.textBox49.Name = "textBox49";
    this.textBox49.Size = new System.Drawing.Size(124, 21);
    this.textBox49.TabIndex = 91;
    this.textBox49.Visible = false;
    //
    // label43
    //
    this.label43.AutoSize = true;
    this.label43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label43.Location = new System.Drawing.Point(5, 520);
    this.label43.Name = "label43";
    this.label43.Size = new System.Drawing.Size(51, 13);
    this.label43.TabIndex = 409;
    this.label43.Text = "Label43";
    this.label43.Visible = false;
    //
    // textBox50
    //
    this.textBox50.BackColor = System.Drawing.Color.White;
    this.textBox50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox50.Location = new System.Drawing.Point(118, 494);
    this.textBox50.Name = "textBox50";
    this.textBox50.Size = new System.Drawing.Size(124, 21);
    this.textBox50.TabIndex = 127;
    this.textBox50.Visible = false;
    //
    // textBox51
    //
    this.textBox51.BackColor = System.Drawing.Color.White;
    this.textBox51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox51.Location = new System.Drawing.Point(118, 472);
    this.textBox51.Name = "textBox51";
    this.textBox51.Size = new System.Drawing.Size(124, 21);
    this.textBox51.TabIndex = 125;
    this.textBox51.Visible = false;
    //
    // textBox53
    //
    this.textBox53.BackColor = System.Drawing.Color.White;
    this.textBox53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox53.Location = new System.Drawing.Point(118, 450);
    this.textBox53.Name = "textBox53";
    this.textBox53.Size = new System.Drawing.Size(124, 21);
    this.textBox53.TabIndex = 123;
    this.textBox53.Visible = false;
    //
    // textBox58
    //
    this.textBox58.BackColor = System.Drawing.Color.White;
    this.textBox58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox58.Location = new System.Drawing.Point(118, 428);
    this.textBox58.Name = "textBox58";
    this.textBox58.Size = new System.Drawing.Size(124, 21);
    this.textBox58.TabIndex = 121;
    this.textBox58.Visible = false;
    //
    // textBox59
    //
    this.textBox59.BackColor = System.Drawing.Color.White;
    this.textBox59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox59.Location = new System.Drawing.Point(118, 406);
    this.textBox59.Name = "textBox59";
    this.textBox59.Size = new System.Drawing.Size(124, 21);
    this.textBox59.TabIndex = 120;
    this.textBox59.Visible = false;
    //
    // textBox70
    //
    this.textBox70.BackColor = System.Drawing.Color.White;
    this.textBox70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox70.Location = new System.Drawing.Point(118, 384);
    this.textBox70.Name = "textBox70";
    this.textBox70.Size = new System.Drawing.Size(124, 21);
    this.textBox70.TabIndex = 118;
    this.textBox70.Visible = false;
    //
    // textBox73
    //
    this.textBox73.BackColor = System.Drawing.Color.White;
    this.textBox73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox73.Location = new System.Drawing.Point(118, 318);
    this.textBox73.Name = "textBox73";
    this.textBox73.Size = new System.Drawing.Size(124, 21);
    this.textBox73.TabIndex = 112;
    this.textBox73.Visible = false;
    //
    // textBox74
    //
    this.textBox74.BackColor = System.Drawing.Color.White;
    this.textBox74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox74.Location = new System.Drawing.Point(118, 296);
    this.textBox74.Name = "textBox74";
    this.textBox74.Size = new System.Drawing.Size(124, 21);
    this.textBox74.TabIndex = 110;
    this.textBox74.Visible = false;
    //
    // textBox75
    //
    this.textBox75.BackColor = System.Drawing.Color.White;
    this.textBox75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox75.Location = new System.Drawing.Point(118, 274);
    this.textBox75.Name = "textBox75";
    this.textBox75.Size = new System.Drawing.Size(124, 21);
    this.textBox75.TabIndex = 108;
    this.textBox75.Visible = false;
    //
    // textBox76
    //
    this.textBox76.BackColor = System.Drawing.Color.White;
    this.textBox76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox76.Location = new System.Drawing.Point(118, 252);
    this.textBox76.Name = "textBox76";
    this.textBox76.Size = new System.Drawing.Size(124, 21);
    this.textBox76.TabIndex = 106;
    this.textBox76.Visible = false;
    //
    // textBox77
    //
    this.textBox77.BackColor = System.Drawing.Color.White;
    this.textBox77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox77.Location = new System.Drawing.Point(118, 230);
    this.textBox77.Name = "textBox77";
    this.textBox77.Size = new System.Drawing.Size(124, 21);
    this.textBox77.TabIndex = 104;
    this.textBox77.Visible = false;
    //
    // textBox78
    //
    this.textBox78.BackColor = System.Drawing.Color.White;
    this.textBox78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox78.Location = new System.Drawing.Point(118, 208);
    this.textBox78.Name = "textBox78";
    this.textBox78.Size = new System.Drawing.Size(124, 21);
    this.textBox78.TabIndex = 102;
    this.textBox78.Visible = false;
    //
    // textBox79
    //
    this.textBox79.BackColor = System.Drawing.Color.White;
    this.textBox79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox79.Location = new System.Drawing.Point(118, 186);
    this.textBox79.Name = "textBox79";
    this.textBox79.Size = new System.Drawing.Size(124, 21);
    this.textBox79.TabIndex = 100;
    this.textBox79.Visible = false;
    //
    // textBox80
    //
    this.textBox80.BackColor = System.Drawing.Color.White;
    this.textBox80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox80.Location = new System.Drawing.Point(118, 142);
    this.textBox80.Name = "textBox80";
    this.textBox80.Size = new System.Drawing.Size(124, 21);
    this.textBox80.TabIndex = 96;
    this.textBox80.Visible = false;
    //
    // textBox81
    //
    this.textBox81.BackColor = System.Drawing.Color.White;
    this.textBox81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox81.Location = new System.Drawing.Point(118, 120);
    this.textBox81.Name = "textBox81";
    this.textBox81.Size = new System.Drawing.Size(124, 21);
    this.textBox81.TabIndex = 95;
    this.textBox81.Visible = false;
    //
    // textBox82
    //
    this.textBox82.BackColor = System.Drawing.Color.White;
    this.textBox82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox82.Location = new System.Drawing.Point(118, 98);
    this.textBox82.Name = "textBox82";
    this.textBox82.Size = new System.Drawing.Size(124, 21);
    this.textBox82.TabIndex = 94;
    this.textBox82.Visible = false;
    //
    // textBox83
    //
    this.textBox83.BackColor = System.Drawing.Color.White;
    this.textBox83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox83.Location = new System.Drawing.Point(118, 76);
    this.textBox83.Name = "textBox83";
    this.textBox83.Size = new System.Drawing.Size(124, 21);
    this.textBox83.TabIndex = 93;
    this.textBox83.Visible = false;
    //
    // textBox84
    //
    this.textBox84.BackColor = System.Drawing.Color.White;
    this.textBox84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox84.Location = new System.Drawing.Point(118, 54);
    this.textBox84.Name = "textBox84";
    this.textBox84.Size = new System.Drawing.Size(124, 21);
    this.textBox84.TabIndex = 92;
    this.textBox84.Visible = false;
    //
    // textBox85
    //
    this.textBox85.BackColor = System.Drawing.Color.White;
    this.textBox85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox85.Location = new System.Drawing.Point(118, 164);
    this.textBox85.Name = "textBox85";
    this.textBox85.Size = new System.Drawing.Size(124, 21);
    this.textBox85.TabIndex = 98;
    this.textBox85.Visible = false;
    //
    // label46
    //
    this.label46.AutoSize = true;
    this.label46.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label46.Location = new System.Drawing.Point(5, 498);
    this.label46.Name = "label46";
    this.label46.Size = new System.Drawing.Size(48, 13);
    this.label46.TabIndex = 406;
    this.label46.Text = "label46";
    this.label46.Visible = false;
    this.label46.Click += new System.EventHandler(this.label46_Click);
    //
    // c1Combo3
    //
    this.c1Combo3.AddItemSeparator = ';';
    this.c1Combo3.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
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
    this.c1Combo3.EditorBackColor = System.Drawing.SystemColors.Window;
    this.c1Combo3.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.c1Combo3.EditorForeColor = System.Drawing.SystemColors.WindowText;
    this.c1Combo3.EditorHeight = 16;
    this.c1Combo3.ExtendRightColumn = true;
    this.c1Combo3.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
    this.c1Combo3.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo3.Images"))));
    this.c1Combo3.ItemHeight = 15;
    this.c1Combo3.Location = new System.Drawing.Point(118, 493);
    this.c1Combo3.MatchEntryTimeout = ((long)(2000));
    this.c1Combo3.MaxDropDownItems = ((short)(5));
    this.c1Combo3.MaxLength = 32767;
    this.c1Combo3.MouseCursor = System.Windows.Forms.Cursors.Default;
    this.c1Combo3.Name = "c1Combo3";
    this.c1Combo3.RowSubDividerColor = System.Drawing.Color.DarkGray;
    this.c1Combo3.Size = new System.Drawing.Size(141, 22);
    this.c1Combo3.TabIndex = 126;
    this.c1Combo3.Text = "R200P";
    this.c1Combo3.Visible = false;
    this.c1Combo3.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
    this.c1Combo3.TextChanged += new System.EventHandler(this.c1Combo3_TextChanged);
    this.c1Combo3.PropBag = resources.GetString("c1Combo3.PropBag");
    //
    // label51
    //
    this.label51.AutoSize = true;
    this.label51.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label51.Location = new System.Drawing.Point(5, 476);
    this.label51.Name = "label51";
    this.label51.Size = new System.Drawing.Size(48, 13);
    this.label51.TabIndex = 403;
    this.label51.Text = "label51";
    this.label51.Visible = false;
    //
    // c1Combo4
    //
    this.c1Combo4.AddItemSeparator = ';';
    this.c1Combo4.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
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
    this.c1Combo4.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
    this.c1Combo4.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo4.Images"))));
    this.c1Combo4.ItemHeight = 15;
    this.c1Combo4.Location = new System.Drawing.Point(118, 471);
    this.c1Combo4.MatchEntryTimeout = ((long)(2000));
    this.c1Combo4.MaxDropDownItems = ((short)(5));
    this.c1Combo4.MaxLength = 32767;
    this.c1Combo4.MouseCursor = System.Windows.Forms.Cursors.Default;
    this.c1Combo4.Name = "c1Combo4";
    this.c1Combo4.RowSubDividerColor = System.Drawing.Color.DarkGray;
    this.c1Combo4.Size = new System.Drawing.Size(141, 22);
    this.c1Combo4.TabIndex = 124;
    this.c1Combo4.Text = "s3.5";
    this.c1Combo4.Visible = false;
    this.c1Combo4.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
    this.c1Combo4.TextChanged += new System.EventHandler(this.c1Combo4_TextChanged);
    this.c1Combo4.PropBag = resources.GetString("c1Combo4.PropBag");
    //
    // label54
    //
    this.label54.AutoSize = true;
    this.label54.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label54.Location = new System.Drawing.Point(5, 454);
    this.label54.Name = "label54";
    this.label54.Size = new System.Drawing.Size(51, 13);
    this.label54.TabIndex = 400;
    this.label54.Text = "Label54";
    this.label54.Visible = false;
    //
    // c1Combo5
    //
    this.c1Combo5.AddItemSeparator = ';';
    this.c1Combo5.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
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
    this.c1Combo5.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
    this.c1Combo5.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo5.Images"))));
    this.c1Combo5.ItemHeight = 15;
    this.c1Combo5.Location = new System.Drawing.Point(118, 449);
    this.c1Combo5.MatchEntryTimeout = ((long)(2000));
    this.c1Combo5.MaxDropDownItems = ((short)(5));
    this.c1Combo5.MaxLength = 32767;
    this.c1Combo5.MouseCursor = System.Windows.Forms.Cursors.Default;
    this.c1Combo5.Name = "c1Combo5";
    this.c1Combo5.RowSubDividerColor = System.Drawing.Color.DarkGray;
    this.c1Combo5.Size = new System.Drawing.Size(141, 22);
    this.c1Combo5.TabIndex = 122;
    this.c1Combo5.Text = "Open";
    this.c1Combo5.Visible = false;
    this.c1Combo5.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
    this.c1Combo5.TextChanged += new System.EventHandler(this.c1Combo5_TextChanged);
    this.c1Combo5.PropBag = resources.GetString("c1Combo5.PropBag");
    //
    // cboBodyType
    //
    this.cboBodyType.AddItemSeparator = ';';
    this.cboBodyType.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
    this.cboBodyType.CaptionHeight = 17;
    this.cboBodyType.CaptionVisible = false;
    this.cboBodyType.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
    this.cboBodyType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
    this.cboBodyType.ColumnCaptionHeight = 17;
    this.cboBodyType.ColumnFooterHeight = 17;
    this.cboBodyType.ColumnHeaders = false;
    this.cboBodyType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
    this.cboBodyType.ContentHeight = 16;
    this.cboBodyType.DeadAreaBackColor = System.Drawing.Color.Empty;
    this.cboBodyType.EditorBackColor = System.Drawing.SystemColors.Window;
    this.cboBodyType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.cboBodyType.EditorForeColor = System.Drawing.SystemColors.WindowText;
    this.cboBodyType.EditorHeight = 16;
    this.cboBodyType.ExtendRightColumn = true;
    this.cboBodyType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboBodyType.Images"))));
    this.cboBodyType.ItemHeight = 15;
    this.cboBodyType.Location = new System.Drawing.Point(118, 31);
    this.cboBodyType.MatchEntryTimeout = ((long)(2000));
    this.cboBodyType.MaxDropDownItems = ((short)(10));
    this.cboBodyType.MaxLength = 32767;
    this.cboBodyType.MouseCursor = System.Windows.Forms.Cursors.Default;
    this.cboBodyType.Name = "cboBodyType";
    this.cboBodyType.RowSubDividerColor = System.Drawing.Color.DarkGray;
    this.cboBodyType.ScrollTips = true;
    this.cboBodyType.Size = new System.Drawing.Size(141, 22);
    this.cboBodyType.TabIndex = 86;
    this.cboBodyType.Text = "Angle";
    this.cboBodyType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
    this.cboBodyType.PropBag = resources.GetString("cboBodyType.PropBag");
    //
    // textBox86
    //
    this.textBox86.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBox86.Location = new System.Drawing.Point(107, 8);
    this.textBox86.Name = "textBox86";
    this.textBox86.ReadOnly = true;
    this.textBox86.Size = new System.Drawing.Size(152, 21);
    this.textBox86.TabIndex = 394;
    //
    // label55
    //
    this.label55.AutoSize = true;
    this.label55.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label55.Location = new System.Drawing.Point(5, 432);
    this.label55.Name = "label55";
    this.label55.Size = new System.Drawing.Size(60, 13);
    this.label55.TabIndex = 69;
    this.label55.Text = "Rated Cv";
    this.label55.Click += new System.EventHandler(this.label55_Click);
    //
    // c1Combo7
    //
    this.c1Combo7.AddItemSeparator = ';';
    this.c1Combo7.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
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
    this.c1Combo7.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
    this.c1Combo7.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo7.Images"))));
    this.c1Combo7.ItemHeight = 15;
    this.c1Combo7.Location = new System.Drawing.Point(118, 427);
    this.c1Combo7.MatchEntryTimeout = ((long)(2000));
    this.c1Combo7.MaxDropDownItems = ((short)(5));
    this.c1Combo7.MaxLength = 32767;
    this.c1Combo7.MouseCursor = System.Windows.Forms.Cursors.Default;
    this.c1Combo7.Name = "c1Combo7";
    this.c1Combo7.RowSubDividerColor = System.Drawing.Color.DarkGray;
    this.c1Combo7.Size = new System.Drawing.Size(141, 22);
    this.c1Combo7.TabIndex = 121;
    this.c1Combo7.Text = "205.00";
    this.c1Combo7.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
    this.c1Combo7.PropBag = resources.GetString("c1Combo7.PropBag");
    //
    // label56
    //
    this.label56.AutoSize = true;
    this.label56.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label56.Location = new System.Drawing.Point(5, 410);
    this.label56.Name = "label56";
    this.label56.Size = new System.Drawing.Size(100, 13);
    this.label56.TabIndex = 67;
    this.label56.Text = "Supply Pressure";
    this.label56.Click += new System.EventHandler(this.label56_Click);
    //
    // c1Combo8
    //
    this.c1Combo8.AddItemSeparator = ';';
    this.c1Combo8.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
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
    this.c1Combo8.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
    this.c1Combo8.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo8.Images"))));
    this.c1Combo8.ItemHeight = 15;
    this.c1Combo8.Location = new System.Drawing.Point(118, 405);
    this.c1Combo8.MatchEntryTimeout = ((long)(2000));
    this.c1Combo8.MaxDropDownItems = ((short)(5));
    this.c1Combo8.MaxLength = 32767;
    this.c1Combo8.MouseCursor = System.Windows.Forms.Cursors.Default;
    this.c1Combo8.Name = "c1Combo8";
    this.c1Combo8.RowSubDividerColor = System.Drawing.Color.DarkGray;
    this.c1Combo8.Size = new System.Drawing.Size(141, 22);
    this.c1Combo8.TabIndex = 119;
    this.c1Combo8.Text = "s3.5";
    this.c1Combo8.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
    this.c1Combo8.PropBag = resources.GetString("c1Combo8.PropBag");
    //
    // label57
    //
    this.label57.AutoSize = true;
    this.label57.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label57.Location = new System.Drawing.Point(5, 388);
    this.label57.Name = "label57";
    this.label57.Size = new System.Drawing.Size(60, 13);
    this.label57.TabIndex = 65;
    this.label57.Text = "Signal To";
    this.label57.Click += new System.EventHandler(this.label57_Click);
    //
    // c1Combo9
    //
    this.c1Combo9.AddItemSeparator = ';';
    this.c1Combo9.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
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
    this.c1Combo9.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
    this.c1Combo9.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo9.Images"))));
    this.c1Combo9.ItemHeight = 15;
    this.c1Combo9.Location = new System.Drawing.Point(118, 383);
    this.c1Combo9.MatchEntryTimeout = ((long)(2000));
    this.c1Combo9.MaxDropDownItems = ((short)(5));
    this.c1Combo9.MaxLength = 32767;
    this.c1Combo9.MouseCursor = System.Windows.Forms.Cursors.Default;
    this.c1Combo9.Name = "c1Combo9";
    this.c1Combo9.RowSubDividerColor = System.Drawing.Color.DarkGray;
    this.c1Combo9.Size = new System.Drawing.Size(141, 22);
    this.c1Combo9.TabIndex = 117;
    this.c1Combo9.Text = "Open";
    this.c1Combo9.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
    this.c1Combo9.TextChanged += new System.EventHandler(this.c1Combo9_TextChanged);
    this.c1Combo9.PropBag = resources.GetString("c1Combo9.PropBag");
    //
    // label60
    //
    this.label60.AutoSize = true;
    this.label60.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label60.Location = new System.Drawing.Point(5, 322);
    this.label60.Name = "label60";
    this.label60.Size = new System.Drawing.Size(94, 13);
    this.label60.TabIndex = 56;
    this.label60.Text = "Stem Diameter";
    //
    // c1Combo12
    //
    this.c1Combo12.AddItemSeparator = ';';
    this.c1Combo12.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
    this.c1Combo12.CaptionHeight = 17;
    this.c1Combo12.CellTips = C1.Win.C1List.CellTipEnum.Floating;
    this.c1Combo12.CellTipsDelay = 10;
    this.c1Combo12.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
    this.c1Combo12.ColumnCaptionHeight = 17;
    this.c1Combo12.ColumnFooterHeight = 17;
    this.c1Combo12.ColumnHeaders = false;
    this.c1Combo12.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
    this.c1Combo12.ContentHeight = 16;
    this.c1Combo12.DeadAreaBackColor = System.Drawing.Color.Empty;
    this.c1Combo12.EditorBackColor = System.Drawing.SystemColors.Window;
    this.c1Combo12.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.c1Combo12.EditorForeColor = System.Drawing.SystemColors.WindowText;
    this.c1Combo12.EditorHeight = 16;
    this.c1Combo12.ExtendRightColumn = true;
    this.c1Combo12.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
    this.c1Combo12.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo12.Images"))));
    this.c1Combo12.ItemHeight = 15;
    this.c1Combo12.Location = new System.Drawing.Point(118, 317);
    this.c1Combo12.MatchEntryTimeout = ((long)(2000));
    this.c1Combo12.MaxDropDownItems = ((short)(5));
    this.c1Combo12.MaxLength = 32767;
    this.c1Combo12.MouseCursor = System.Windows.Forms.Cursors.Default;
    this.c1Combo12.Name = "c1Combo12";
    this.c1Combo12.RowSubDividerColor = System.Drawing.Color.DarkGray;
    this.c1Combo12.Size = new System.Drawing.Size(141, 22);
    this.c1Combo12.TabIndex = 111;
    this.c1Combo12.Text = "12";
    this.c1Combo12.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
    this.c1Combo12.PropBag = resources.GetString("c1Combo12.PropBag");
    //
    // label61
    //
    this.label61.AutoSize = true;
    this.label61.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label61.Location = new System.Drawing.Point(5, 300);
    this.label61.Name = "label61";
    this.label61.Size = new System.Drawing.Size(85, 13);
    this.label61.TabIndex = 54;
    this.label61.Text = "Plug Size mm";
    this.label61.Click += new System.EventHandler(this.label61_Click);
    //
    // c1Combo13
    //
    this.c1Combo13.AddItemSeparator = ';';
    this.c1Combo13.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
    this.c1Combo13.CaptionHeight = 17;
    this.c1Combo13.CellTips = C1.Win.C1List.CellTipEnum.Floating;
    this.c1Combo13.CellTipsDelay = 10;
    this.c1Combo13.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
    this.c1Combo13.ColumnCaptionHeight = 17;
    this.c1Combo13.ColumnFooterHeight = 17;
    this.c1Combo13.ColumnHeaders = false;
    this.c1Combo13.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
    this.c1Combo13.ContentHeight = 16;
    this.c1Combo13.DeadAreaBackColor = System.Drawing.Color.Empty;
    this.c1Combo13.EditorBackColor = System.Drawing.SystemColors.Window;
    this.c1Combo13.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.c1Combo13.EditorForeColor = System.Drawing.SystemColors.WindowText;
}
#endregion
}
}
