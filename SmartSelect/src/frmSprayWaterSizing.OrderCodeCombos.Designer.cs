namespace SmartSelect
{
    partial class frmSprayWaterSizing
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSprayWaterSizing));
            this.ComboBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox1.ColumnCaptionHeight = 17;
            this.ComboBox1.ColumnFooterHeight = 17;
            this.ComboBox1.ColumnHeaders = false;
            this.ComboBox1.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox1.ContentHeight = 16;
            this.ComboBox1.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox1.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox1.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox1.EditorHeight = 16;
            this.ComboBox1.ExtendRightColumn = true;
            this.ComboBox1.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox1.Images"))));
            this.ComboBox1.ItemHeight = 15;
            this.ComboBox1.Location = new System.Drawing.Point(117, 31);
            this.ComboBox1.MatchEntryTimeout = ((long)(2000));
            this.ComboBox1.MaxDropDownItems = ((short)(10));
            this.ComboBox1.MaxLength = 32767;
            this.ComboBox1.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox1.ScrollTips = true;
            this.ComboBox1.Size = new System.Drawing.Size(150, 22);
            this.ComboBox1.TabIndex = 86;
            this.ComboBox1.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox1.PropBag = resources.GetString("ComboBox1.PropBag");
            //
            // txtSWOrderCode
            //
            this.txtSWOrderCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOrderCode.Location = new System.Drawing.Point(105, 8);
            this.txtSWOrderCode.Name = "txtSWOrderCode";
            this.txtSWOrderCode.Size = new System.Drawing.Size(161, 21);
            this.txtSWOrderCode.TabIndex = 394;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label19.Location = new System.Drawing.Point(4, 432);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(48, 13);
            this.label19.TabIndex = 69;
            this.label19.Text = "label19";
            this.label19.Visible = false;
            // 
            // ComboBox19
            // 
            this.ComboBox19.AddItemSeparator = ';';
            this.ComboBox19.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox19.CaptionHeight = 17;
            this.ComboBox19.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox19.CellTipsDelay = 10;
            this.ComboBox19.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox19.ColumnCaptionHeight = 17;
            this.ComboBox19.ColumnFooterHeight = 17;
            this.ComboBox19.ColumnHeaders = false;
            this.ComboBox19.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox19.ContentHeight = 16;
            this.ComboBox19.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox19.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox19.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox19.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox19.EditorHeight = 16;
            this.ComboBox19.ExtendRightColumn = true;
            this.ComboBox19.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox19.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox19.Images"))));
            this.ComboBox19.ItemHeight = 15;
            this.ComboBox19.Location = new System.Drawing.Point(117, 427);
            this.ComboBox19.MatchEntryTimeout = ((long)(2000));
            this.ComboBox19.MaxDropDownItems = ((short)(5));
            this.ComboBox19.MaxLength = 32767;
            this.ComboBox19.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox19.Name = "ComboBox19";
            this.ComboBox19.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox19.Size = new System.Drawing.Size(150, 22);
            this.ComboBox19.TabIndex = 121;
            this.ComboBox19.Visible = false;
            this.ComboBox19.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox19.PropBag = resources.GetString("ComboBox19.PropBag");
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label18.Location = new System.Drawing.Point(4, 410);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 67;
            this.label18.Text = "label18";
            this.label18.Visible = false;
            // 
            // ComboBox18
            // 
            this.ComboBox18.AddItemSeparator = ';';
            this.ComboBox18.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox18.CaptionHeight = 17;
            this.ComboBox18.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox18.CellTipsDelay = 10;
            this.ComboBox18.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox18.ColumnCaptionHeight = 17;
            this.ComboBox18.ColumnFooterHeight = 17;
            this.ComboBox18.ColumnHeaders = false;
            this.ComboBox18.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox18.ContentHeight = 16;
            this.ComboBox18.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox18.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox18.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox18.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox18.EditorHeight = 16;
            this.ComboBox18.ExtendRightColumn = true;
            this.ComboBox18.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox18.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox18.Images"))));
            this.ComboBox18.ItemHeight = 15;
            this.ComboBox18.Location = new System.Drawing.Point(117, 405);
            this.ComboBox18.MatchEntryTimeout = ((long)(2000));
            this.ComboBox18.MaxDropDownItems = ((short)(5));
            this.ComboBox18.MaxLength = 32767;
            this.ComboBox18.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox18.Name = "ComboBox18";
            this.ComboBox18.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox18.Size = new System.Drawing.Size(150, 22);
            this.ComboBox18.TabIndex = 119;
            this.ComboBox18.Visible = false;
            this.ComboBox18.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox18.PropBag = resources.GetString("ComboBox18.PropBag");
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label17.Location = new System.Drawing.Point(4, 388);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 65;
            this.label17.Text = "label17";
            this.label17.Visible = false;
            // 
            // ComboBox17
            // 
            this.ComboBox17.AddItemSeparator = ';';
            this.ComboBox17.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox17.CaptionHeight = 17;
            this.ComboBox17.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox17.CellTipsDelay = 10;
            this.ComboBox17.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox17.ColumnCaptionHeight = 17;
            this.ComboBox17.ColumnFooterHeight = 17;
            this.ComboBox17.ColumnHeaders = false;
            this.ComboBox17.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox17.ContentHeight = 16;
            this.ComboBox17.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox17.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox17.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox17.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox17.EditorHeight = 16;
            this.ComboBox17.ExtendRightColumn = true;
            this.ComboBox17.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox17.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox17.Images"))));
            this.ComboBox17.ItemHeight = 15;
            this.ComboBox17.Location = new System.Drawing.Point(117, 383);
            this.ComboBox17.MatchEntryTimeout = ((long)(2000));
            this.ComboBox17.MaxDropDownItems = ((short)(5));
            this.ComboBox17.MaxLength = 32767;
            this.ComboBox17.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox17.Name = "ComboBox17";
            this.ComboBox17.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox17.Size = new System.Drawing.Size(150, 22);
            this.ComboBox17.TabIndex = 117;
            this.ComboBox17.Visible = false;
            this.ComboBox17.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox17.PropBag = resources.GetString("ComboBox17.PropBag");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label16.Location = new System.Drawing.Point(4, 366);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 13);
            this.label16.TabIndex = 63;
            this.label16.Text = "label16";
            this.label16.Visible = false;
            // 
            // ComboBox16
            // 
            this.ComboBox16.AddItemSeparator = ';';
            this.ComboBox16.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox16.CaptionHeight = 17;
            this.ComboBox16.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox16.CellTipsDelay = 10;
            this.ComboBox16.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox16.ColumnCaptionHeight = 17;
            this.ComboBox16.ColumnFooterHeight = 17;
            this.ComboBox16.ColumnHeaders = false;
            this.ComboBox16.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox16.ContentHeight = 16;
            this.ComboBox16.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox16.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox16.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox16.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox16.EditorHeight = 16;
            this.ComboBox16.ExtendRightColumn = true;
            this.ComboBox16.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox16.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox16.Images"))));
            this.ComboBox16.ItemHeight = 15;
            this.ComboBox16.Location = new System.Drawing.Point(117, 361);
            this.ComboBox16.MatchEntryTimeout = ((long)(2000));
            this.ComboBox16.MaxDropDownItems = ((short)(5));
            this.ComboBox16.MaxLength = 32767;
            this.ComboBox16.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox16.Name = "ComboBox16";
            this.ComboBox16.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox16.Size = new System.Drawing.Size(150, 22);
            this.ComboBox16.TabIndex = 115;
            this.ComboBox16.Visible = false;
            this.ComboBox16.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox16.PropBag = resources.GetString("ComboBox16.PropBag");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label15.Location = new System.Drawing.Point(4, 344);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 13);
            this.label15.TabIndex = 58;
            this.label15.Text = "label15";
            this.label15.Visible = false;
            // 
            // ComboBox15
            // 
            this.ComboBox15.AddItemSeparator = ';';
            this.ComboBox15.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox15.CaptionHeight = 17;
            this.ComboBox15.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox15.CellTipsDelay = 10;
            this.ComboBox15.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox15.ColumnCaptionHeight = 17;
            this.ComboBox15.ColumnFooterHeight = 17;
            this.ComboBox15.ColumnHeaders = false;
            this.ComboBox15.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox15.ContentHeight = 16;
            this.ComboBox15.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox15.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox15.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox15.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox15.EditorHeight = 16;
            this.ComboBox15.ExtendRightColumn = true;
            this.ComboBox15.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox15.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox15.Images"))));
            this.ComboBox15.ItemHeight = 15;
            this.ComboBox15.Location = new System.Drawing.Point(117, 339);
            this.ComboBox15.MatchEntryTimeout = ((long)(2000));
            this.ComboBox15.MaxDropDownItems = ((short)(5));
            this.ComboBox15.MaxLength = 32767;
            this.ComboBox15.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox15.Name = "ComboBox15";
            this.ComboBox15.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox15.Size = new System.Drawing.Size(150, 22);
            this.ComboBox15.TabIndex = 113;
            this.ComboBox15.Visible = false;
            this.ComboBox15.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox15.PropBag = resources.GetString("ComboBox15.PropBag");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label14.Location = new System.Drawing.Point(4, 322);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 13);
            this.label14.TabIndex = 56;
            this.label14.Text = "label14";
            this.label14.Visible = false;
            // 
            // ComboBox14
            // 
            this.ComboBox14.AddItemSeparator = ';';
            this.ComboBox14.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox14.CaptionHeight = 17;
            this.ComboBox14.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox14.CellTipsDelay = 10;
            this.ComboBox14.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox14.ColumnCaptionHeight = 17;
            this.ComboBox14.ColumnFooterHeight = 17;
            this.ComboBox14.ColumnHeaders = false;
            this.ComboBox14.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox14.ContentHeight = 16;
            this.ComboBox14.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox14.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox14.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox14.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox14.EditorHeight = 16;
            this.ComboBox14.ExtendRightColumn = true;
            this.ComboBox14.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox14.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox14.Images"))));
            this.ComboBox14.ItemHeight = 15;
            this.ComboBox14.Location = new System.Drawing.Point(117, 317);
            this.ComboBox14.MatchEntryTimeout = ((long)(2000));
            this.ComboBox14.MaxDropDownItems = ((short)(5));
            this.ComboBox14.MaxLength = 32767;
            this.ComboBox14.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox14.Name = "ComboBox14";
            this.ComboBox14.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox14.Size = new System.Drawing.Size(150, 22);
            this.ComboBox14.TabIndex = 111;
            this.ComboBox14.Visible = false;
            this.ComboBox14.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox14.PropBag = resources.GetString("ComboBox14.PropBag");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label13.Location = new System.Drawing.Point(4, 300);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 54;
            this.label13.Text = "label13";
            this.label13.Visible = false;
            // 
            // ComboBox13
            // 
            this.ComboBox13.AddItemSeparator = ';';
            this.ComboBox13.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox13.CaptionHeight = 17;
            this.ComboBox13.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox13.CellTipsDelay = 10;
            this.ComboBox13.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox13.ColumnCaptionHeight = 17;
            this.ComboBox13.ColumnFooterHeight = 17;
            this.ComboBox13.ColumnHeaders = false;
            this.ComboBox13.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox13.ContentHeight = 16;
            this.ComboBox13.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox13.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox13.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox13.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox13.EditorHeight = 16;
            this.ComboBox13.ExtendRightColumn = true;
            this.ComboBox13.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox13.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox13.Images"))));
            this.ComboBox13.ItemHeight = 15;
            this.ComboBox13.Location = new System.Drawing.Point(117, 295);
            this.ComboBox13.MatchEntryTimeout = ((long)(2000));
            this.ComboBox13.MaxDropDownItems = ((short)(5));
            this.ComboBox13.MaxLength = 32767;
            this.ComboBox13.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox13.Name = "ComboBox13";
            this.ComboBox13.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox13.Size = new System.Drawing.Size(150, 22);
            this.ComboBox13.TabIndex = 109;
            this.ComboBox13.Visible = false;
            this.ComboBox13.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox13.PropBag = resources.GetString("ComboBox13.PropBag");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label12.Location = new System.Drawing.Point(4, 278);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 52;
            this.label12.Text = "label12";
            this.label12.Visible = false;
            // 
            // ComboBox12
            // 
            this.ComboBox12.AddItemSeparator = ';';
            this.ComboBox12.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox12.CaptionHeight = 17;
            this.ComboBox12.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox12.CellTipsDelay = 10;
            this.ComboBox12.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox12.ColumnCaptionHeight = 17;
            this.ComboBox12.ColumnFooterHeight = 17;
            this.ComboBox12.ColumnHeaders = false;
            this.ComboBox12.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox12.ContentHeight = 16;
            this.ComboBox12.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox12.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox12.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox12.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox12.EditorHeight = 16;
            this.ComboBox12.ExtendRightColumn = true;
            this.ComboBox12.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox12.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox12.Images"))));
            this.ComboBox12.ItemHeight = 15;
            this.ComboBox12.Location = new System.Drawing.Point(117, 273);
            this.ComboBox12.MatchEntryTimeout = ((long)(2000));
            this.ComboBox12.MaxDropDownItems = ((short)(5));
            this.ComboBox12.MaxLength = 32767;
            this.ComboBox12.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox12.Name = "ComboBox12";
            this.ComboBox12.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox12.Size = new System.Drawing.Size(150, 22);
            this.ComboBox12.TabIndex = 107;
            this.ComboBox12.Visible = false;
            this.ComboBox12.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox12.PropBag = resources.GetString("ComboBox12.PropBag");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label11.Location = new System.Drawing.Point(4, 256);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 50;
            this.label11.Text = "label11";
            this.label11.Visible = false;
            // 
            // ComboBox11
            // 
            this.ComboBox11.AddItemSeparator = ';';
            this.ComboBox11.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox11.CaptionHeight = 17;
            this.ComboBox11.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox11.CellTipsDelay = 10;
            this.ComboBox11.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox11.ColumnCaptionHeight = 17;
            this.ComboBox11.ColumnFooterHeight = 17;
            this.ComboBox11.ColumnHeaders = false;
            this.ComboBox11.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox11.ContentHeight = 16;
            this.ComboBox11.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox11.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox11.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox11.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox11.EditorHeight = 16;
            this.ComboBox11.ExtendRightColumn = true;
            this.ComboBox11.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox11.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox11.Images"))));
            this.ComboBox11.ItemHeight = 15;
            this.ComboBox11.Location = new System.Drawing.Point(117, 251);
            this.ComboBox11.MatchEntryTimeout = ((long)(2000));
            this.ComboBox11.MaxDropDownItems = ((short)(5));
            this.ComboBox11.MaxLength = 32767;
            this.ComboBox11.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox11.Name = "ComboBox11";
            this.ComboBox11.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox11.Size = new System.Drawing.Size(150, 22);
            this.ComboBox11.TabIndex = 105;
            this.ComboBox11.Visible = false;
            this.ComboBox11.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox11.PropBag = resources.GetString("ComboBox11.PropBag");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label10.Location = new System.Drawing.Point(4, 234);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 13);
            this.label10.TabIndex = 48;
            this.label10.Text = "label10";
            this.label10.Visible = false;
            // 
            // ComboBox10
            // 
            this.ComboBox10.AddItemSeparator = ';';
            this.ComboBox10.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox10.CaptionHeight = 17;
            this.ComboBox10.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox10.CellTipsDelay = 10;
            this.ComboBox10.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox10.ColumnCaptionHeight = 17;
            this.ComboBox10.ColumnFooterHeight = 17;
            this.ComboBox10.ColumnHeaders = false;
            this.ComboBox10.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox10.ContentHeight = 16;
            this.ComboBox10.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox10.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox10.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox10.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox10.EditorHeight = 16;
            this.ComboBox10.ExtendRightColumn = true;
            this.ComboBox10.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox10.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox10.Images"))));
            this.ComboBox10.ItemHeight = 15;
            this.ComboBox10.Location = new System.Drawing.Point(117, 229);
            this.ComboBox10.MatchEntryTimeout = ((long)(2000));
            this.ComboBox10.MaxDropDownItems = ((short)(5));
            this.ComboBox10.MaxLength = 32767;
            this.ComboBox10.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox10.Name = "ComboBox10";
            this.ComboBox10.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox10.Size = new System.Drawing.Size(150, 22);
            this.ComboBox10.TabIndex = 103;
            this.ComboBox10.Visible = false;
            this.ComboBox10.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox10.PropBag = resources.GetString("ComboBox10.PropBag");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label9.Location = new System.Drawing.Point(4, 212);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 46;
            this.label9.Text = "label9";
            this.label9.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label8.Location = new System.Drawing.Point(4, 190);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 44;
            this.label8.Text = "label8";
            this.label8.Visible = false;
            // 
            // ComboBox8
            // 
            this.ComboBox8.AddItemSeparator = ';';
            this.ComboBox8.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox8.CaptionHeight = 17;
            this.ComboBox8.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox8.CellTipsDelay = 10;
            this.ComboBox8.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox8.ColumnCaptionHeight = 17;
            this.ComboBox8.ColumnFooterHeight = 17;
            this.ComboBox8.ColumnHeaders = false;
            this.ComboBox8.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox8.ContentHeight = 16;
            this.ComboBox8.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox8.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox8.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox8.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox8.EditorHeight = 16;
            this.ComboBox8.ExtendRightColumn = true;
            this.ComboBox8.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox8.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox8.Images"))));
            this.ComboBox8.ItemHeight = 15;
            this.ComboBox8.Location = new System.Drawing.Point(117, 185);
            this.ComboBox8.MatchEntryTimeout = ((long)(2000));
            this.ComboBox8.MaxDropDownItems = ((short)(5));
            this.ComboBox8.MaxLength = 32767;
            this.ComboBox8.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox8.Name = "ComboBox8";
            this.ComboBox8.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox8.Size = new System.Drawing.Size(150, 22);
            this.ComboBox8.TabIndex = 99;
            this.ComboBox8.Visible = false;
            this.ComboBox8.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox8.PropBag = resources.GetString("ComboBox8.PropBag");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label7.Location = new System.Drawing.Point(4, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 42;
            this.label7.Text = "label7";
            this.label7.Visible = false;
            // 
            // ComboBox7
            // 
            this.ComboBox7.AddItemSeparator = ';';
            this.ComboBox7.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox7.CaptionHeight = 17;
            this.ComboBox7.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox7.CellTipsDelay = 10;
            this.ComboBox7.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox7.ColumnCaptionHeight = 17;
            this.ComboBox7.ColumnFooterHeight = 17;
            this.ComboBox7.ColumnHeaders = false;
            this.ComboBox7.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox7.ContentHeight = 16;
            this.ComboBox7.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox7.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox7.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox7.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox7.EditorHeight = 16;
            this.ComboBox7.ExtendRightColumn = true;
            this.ComboBox7.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox7.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox7.Images"))));
            this.ComboBox7.ItemHeight = 15;
            this.ComboBox7.Location = new System.Drawing.Point(117, 163);
            this.ComboBox7.MatchEntryTimeout = ((long)(2000));
            this.ComboBox7.MaxDropDownItems = ((short)(5));
            this.ComboBox7.MaxLength = 32767;
            this.ComboBox7.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox7.Name = "ComboBox7";
            this.ComboBox7.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox7.Size = new System.Drawing.Size(150, 22);
            this.ComboBox7.TabIndex = 97;
            this.ComboBox7.Visible = false;
            this.ComboBox7.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox7.PropBag = resources.GetString("ComboBox7.PropBag");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label6.Location = new System.Drawing.Point(4, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = "label6";
            this.label6.Visible = false;
            // 
            // ComboBox6
            // 
            this.ComboBox6.AddItemSeparator = ';';
            this.ComboBox6.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox6.CaptionHeight = 17;
            this.ComboBox6.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox6.CellTipsDelay = 10;
            this.ComboBox6.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox6.ColumnCaptionHeight = 17;
            this.ComboBox6.ColumnFooterHeight = 17;
            this.ComboBox6.ColumnHeaders = false;
            this.ComboBox6.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox6.ContentHeight = 16;
            this.ComboBox6.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox6.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox6.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox6.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox6.EditorHeight = 16;
            this.ComboBox6.ExtendRightColumn = true;
            this.ComboBox6.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox6.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox6.Images"))));
            this.ComboBox6.ItemHeight = 15;
            this.ComboBox6.Location = new System.Drawing.Point(117, 141);
            this.ComboBox6.MatchEntryTimeout = ((long)(2000));
            this.ComboBox6.MaxDropDownItems = ((short)(5));
            this.ComboBox6.MaxLength = 32767;
            this.ComboBox6.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox6.Name = "ComboBox6";
            this.ComboBox6.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox6.Size = new System.Drawing.Size(150, 22);
            this.ComboBox6.TabIndex = 95;
            this.ComboBox6.Visible = false;
            this.ComboBox6.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox6.PropBag = resources.GetString("ComboBox6.PropBag");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label5.Location = new System.Drawing.Point(4, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 38;
            this.label5.Text = "label5";
            this.label5.Visible = false;
            // 
            // ComboBox5
            // 
            this.ComboBox5.AddItemSeparator = ';';
            this.ComboBox5.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox5.CaptionHeight = 17;
            this.ComboBox5.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox5.CellTipsDelay = 10;
            this.ComboBox5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox5.ColumnCaptionHeight = 17;
            this.ComboBox5.ColumnFooterHeight = 17;
            this.ComboBox5.ColumnHeaders = false;
            this.ComboBox5.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox5.ContentHeight = 16;
            this.ComboBox5.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox5.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox5.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox5.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox5.EditorHeight = 16;
            this.ComboBox5.ExtendRightColumn = true;
            this.ComboBox5.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox5.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox5.Images"))));
            this.ComboBox5.ItemHeight = 15;
            this.ComboBox5.Location = new System.Drawing.Point(117, 119);
            this.ComboBox5.MatchEntryTimeout = ((long)(2000));
            this.ComboBox5.MaxDropDownItems = ((short)(5));
            this.ComboBox5.MaxLength = 32767;
            this.ComboBox5.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox5.Name = "ComboBox5";
            this.ComboBox5.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox5.Size = new System.Drawing.Size(150, 22);
            this.ComboBox5.TabIndex = 93;
            this.ComboBox5.Visible = false;
            this.ComboBox5.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox5.PropBag = resources.GetString("ComboBox5.PropBag");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label4.Location = new System.Drawing.Point(4, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "label4";
            this.label4.Visible = false;
            // 
            // ComboBox4
            // 
            this.ComboBox4.AddItemSeparator = ';';
            this.ComboBox4.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox4.CaptionHeight = 17;
            this.ComboBox4.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox4.CellTipsDelay = 10;
            this.ComboBox4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox4.ColumnCaptionHeight = 17;
            this.ComboBox4.ColumnFooterHeight = 17;
            this.ComboBox4.ColumnHeaders = false;
            this.ComboBox4.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox4.ContentHeight = 16;
            this.ComboBox4.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox4.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox4.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox4.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox4.EditorHeight = 16;
            this.ComboBox4.ExtendRightColumn = true;
            this.ComboBox4.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox4.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox4.Images"))));
            this.ComboBox4.ItemHeight = 15;
            this.ComboBox4.Location = new System.Drawing.Point(117, 97);
            this.ComboBox4.MatchEntryTimeout = ((long)(2000));
            this.ComboBox4.MaxDropDownItems = ((short)(5));
            this.ComboBox4.MaxLength = 32767;
            this.ComboBox4.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox4.Name = "ComboBox4";
            this.ComboBox4.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox4.Size = new System.Drawing.Size(150, 22);
            this.ComboBox4.TabIndex = 91;
            this.ComboBox4.Visible = false;
            this.ComboBox4.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox4.PropBag = resources.GetString("ComboBox4.PropBag");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label3.Location = new System.Drawing.Point(4, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "label3";
            this.label3.Visible = false;
            // 
            // ComboBox3
            // 
            this.ComboBox3.AddItemSeparator = ';';
            this.ComboBox3.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.ComboBox3.CaptionHeight = 17;
            this.ComboBox3.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox3.CellTipsDelay = 10;
            this.ComboBox3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox3.ColumnCaptionHeight = 17;
            this.ComboBox3.ColumnFooterHeight = 17;
            this.ComboBox3.ColumnHeaders = false;
            this.ComboBox3.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox3.ContentHeight = 16;
            this.ComboBox3.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox3.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox3.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox3.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox3.EditorHeight = 16;
            this.ComboBox3.ExtendRightColumn = true;
            this.ComboBox3.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.ComboBox3.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox3.Images"))));
            this.ComboBox3.ItemHeight = 15;
            this.ComboBox3.Location = new System.Drawing.Point(117, 75);
            this.ComboBox3.MatchEntryTimeout = ((long)(2000));
            this.ComboBox3.MaxDropDownItems = ((short)(5));
            this.ComboBox3.MaxLength = 32767;
            this.ComboBox3.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox3.Name = "ComboBox3";
            this.ComboBox3.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox3.Size = new System.Drawing.Size(150, 22);
        }
    }
}
