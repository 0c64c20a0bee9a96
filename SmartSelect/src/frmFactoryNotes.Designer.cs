namespace SmartSelect
{
    partial class frmFactoryNotes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFactoryNotes));
            this.grpFactoryNotes = new System.Windows.Forms.GroupBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.tdbAvailableNotes = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.txtRemarks = new C1.Win.C1Input.C1TextBox();
            this.grpGroups = new System.Windows.Forms.GroupBox();
            this.txtGroupID = new System.Windows.Forms.TextBox();
            this.cmdSaveGrp = new C1.Win.C1Input.C1Button();
            this.cmdCancelGrp = new C1.Win.C1Input.C1Button();
            this.cmdDeleteGrp = new C1.Win.C1Input.C1Button();
            this.cmdEditGrp = new C1.Win.C1Input.C1Button();
            this.cmdAddGrp = new C1.Win.C1Input.C1Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cboGroupCollection = new C1.Win.C1List.C1Combo();
            this.txtGroupDesc = new C1.Win.C1Input.C1TextBox();
            this.cboGroupAssigned = new C1.Win.C1List.C1Combo();
            this.lblAssignedCategory = new System.Windows.Forms.Label();
            this.chkIsFromLibrary = new System.Windows.Forms.CheckBox();
            this.txtNoteText = new C1.Win.C1Input.C1TextBox();
            this.txtTitle = new C1.Win.C1Input.C1TextBox();
            this.cmdClose = new C1.Win.C1Input.C1Button();
            this.cmdCancel = new C1.Win.C1Input.C1Button();
            this.cmdSave = new C1.Win.C1Input.C1Button();
            this.cmdDelete = new C1.Win.C1Input.C1Button();
            this.cmdEdit = new C1.Win.C1Input.C1Button();
            this.cmdAdd = new C1.Win.C1Input.C1Button();
            this.chkAddToLibrary = new System.Windows.Forms.CheckBox();
            this.txtFactoryNoteID = new System.Windows.Forms.TextBox();
            this.lblNoteDescription = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblAvailableNotes = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpFactoryNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tdbAvailableNotes)).BeginInit();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks)).BeginInit();
            this.grpGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroupCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroupAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFactoryNotes
            // 
            this.grpFactoryNotes.BackColor = System.Drawing.Color.Transparent;
            this.grpFactoryNotes.Controls.Add(this.lblRemarks);
            this.grpFactoryNotes.Controls.Add(this.tdbAvailableNotes);
            this.grpFactoryNotes.Controls.Add(this.grpDetails);
            this.grpFactoryNotes.Controls.Add(this.lblAvailableNotes);
            this.grpFactoryNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFactoryNotes.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpFactoryNotes.Location = new System.Drawing.Point(6, 5);
            this.grpFactoryNotes.Name = "grpFactoryNotes";
            this.grpFactoryNotes.Size = new System.Drawing.Size(621, 413);
            this.grpFactoryNotes.TabIndex = 0;
            this.grpFactoryNotes.TabStop = false;
            this.grpFactoryNotes.Text = "Factory Notes";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemarks.Location = new System.Drawing.Point(384, 304);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 13);
            this.lblRemarks.TabIndex = 39;
            this.lblRemarks.Text = "Remarks";
            this.lblRemarks.Visible = false;
            // 
            // tdbAvailableNotes
            // 
            this.tdbAvailableNotes.AllowColMove = false;
            this.tdbAvailableNotes.AllowColSelect = false;
            this.tdbAvailableNotes.AllowUpdate = false;
            this.tdbAvailableNotes.CaptionHeight = 17;
            this.tdbAvailableNotes.ExtendRightColumn = true;
            this.tdbAvailableNotes.FlatStyle = C1.Win.C1TrueDBGrid.FlatModeEnum.Standard;
            this.tdbAvailableNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tdbAvailableNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tdbAvailableNotes.GroupByCaption = "Drag a column header here to group by that column";
            this.tdbAvailableNotes.Images.Add(((System.Drawing.Image)(resources.GetObject("tdbAvailableNotes.Images"))));
            this.tdbAvailableNotes.Location = new System.Drawing.Point(14, 36);
            this.tdbAvailableNotes.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightRow;
            this.tdbAvailableNotes.Name = "tdbAvailableNotes";
            this.tdbAvailableNotes.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.tdbAvailableNotes.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.tdbAvailableNotes.PreviewInfo.ZoomFactor = 75D;
            this.tdbAvailableNotes.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("tdbAvailableNotes.PrintInfo.PageSettings")));
            this.tdbAvailableNotes.RowHeight = 15;
            this.tdbAvailableNotes.Size = new System.Drawing.Size(595, 195);
            this.tdbAvailableNotes.TabIndex = 18;
            this.tdbAvailableNotes.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.tdbAvailableNotes.Enter += new System.EventHandler(this.tdbAvailableNotes_Enter);
            this.tdbAvailableNotes.RowColChange += new C1.Win.C1TrueDBGrid.RowColChangeEventHandler(this.tdbAvailableNotes_RowColChange);
            this.tdbAvailableNotes.PropBag = resources.GetString("tdbAvailableNotes.PropBag");
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.txtRemarks);
            this.grpDetails.Controls.Add(this.grpGroups);
            this.grpDetails.Controls.Add(this.cboGroupAssigned);
            this.grpDetails.Controls.Add(this.lblAssignedCategory);
            this.grpDetails.Controls.Add(this.chkIsFromLibrary);
            this.grpDetails.Controls.Add(this.txtNoteText);
            this.grpDetails.Controls.Add(this.txtTitle);
            this.grpDetails.Controls.Add(this.cmdClose);
            this.grpDetails.Controls.Add(this.cmdCancel);
            this.grpDetails.Controls.Add(this.cmdSave);
            this.grpDetails.Controls.Add(this.cmdDelete);
            this.grpDetails.Controls.Add(this.cmdEdit);
            this.grpDetails.Controls.Add(this.cmdAdd);
            this.grpDetails.Controls.Add(this.chkAddToLibrary);
            this.grpDetails.Controls.Add(this.txtFactoryNoteID);
            this.grpDetails.Controls.Add(this.lblNoteDescription);
            this.grpDetails.Controls.Add(this.lblTitle);
            this.grpDetails.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDetails.Location = new System.Drawing.Point(14, 237);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(595, 168);
            this.grpDetails.TabIndex = 6;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "Details of Selected Note";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(434, 67);
            this.txtRemarks.MaxLength = 350;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(80, 14);
            this.txtRemarks.TabIndex = 40;
            this.txtRemarks.Tag = null;
            this.txtRemarks.TextDetached = true;
            this.txtRemarks.Visible = false;
            this.txtRemarks.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // grpGroups
            // 
            this.grpGroups.Controls.Add(this.txtGroupID);
            this.grpGroups.Controls.Add(this.cmdSaveGrp);
            this.grpGroups.Controls.Add(this.cmdCancelGrp);
            this.grpGroups.Controls.Add(this.cmdDeleteGrp);
            this.grpGroups.Controls.Add(this.cmdEditGrp);
            this.grpGroups.Controls.Add(this.cmdAddGrp);
            this.grpGroups.Controls.Add(this.label3);
            this.grpGroups.Controls.Add(this.cboGroupCollection);
            this.grpGroups.Controls.Add(this.txtGroupDesc);
            this.grpGroups.Location = new System.Drawing.Point(532, 100);
            this.grpGroups.Name = "grpGroups";
            this.grpGroups.Size = new System.Drawing.Size(69, 76);
            this.grpGroups.TabIndex = 18;
            this.grpGroups.TabStop = false;
            this.grpGroups.Text = "Group";
            this.grpGroups.Visible = false;
            // 
            // txtGroupID
            // 
            this.txtGroupID.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGroupID.Location = new System.Drawing.Point(10, 45);
            this.txtGroupID.Name = "txtGroupID";
            this.txtGroupID.Size = new System.Drawing.Size(24, 21);
            this.txtGroupID.TabIndex = 47;
            this.txtGroupID.Visible = false;
            // 
            // cmdSaveGrp
            // 
            this.cmdSaveGrp.Image = global::SmartSelect.Properties.Resources.Save;
            this.cmdSaveGrp.Location = new System.Drawing.Point(194, 172);
            this.cmdSaveGrp.Name = "cmdSaveGrp";
            this.cmdSaveGrp.Size = new System.Drawing.Size(36, 31);
            this.cmdSaveGrp.TabIndex = 45;
            this.cmdSaveGrp.UseVisualStyleBackColor = true;
            this.cmdSaveGrp.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.cmdSaveGrp.Click += new System.EventHandler(this.cmdSaveGrp_Click);
            this.cmdSaveGrp.MouseHover += new System.EventHandler(this.cmdSaveGrp_MouseHover);
            // 
            // cmdCancelGrp
            // 
            this.cmdCancelGrp.Image = global::SmartSelect.Properties.Resources.Refresh;
            this.cmdCancelGrp.Location = new System.Drawing.Point(249, 172);
            this.cmdCancelGrp.Name = "cmdCancelGrp";
            this.cmdCancelGrp.Size = new System.Drawing.Size(36, 31);
            this.cmdCancelGrp.TabIndex = 44;
            this.cmdCancelGrp.UseVisualStyleBackColor = true;
            this.cmdCancelGrp.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.cmdCancelGrp.Click += new System.EventHandler(this.cmdCancelGrp_Click);
            this.cmdCancelGrp.MouseHover += new System.EventHandler(this.cmdCancelGrp_MouseHover);
            // 
            // cmdDeleteGrp
            // 
            this.cmdDeleteGrp.Image = global::SmartSelect.Properties.Resources.Erase;
            this.cmdDeleteGrp.Location = new System.Drawing.Point(139, 172);
            this.cmdDeleteGrp.Name = "cmdDeleteGrp";
            this.cmdDeleteGrp.Size = new System.Drawing.Size(36, 31);
            this.cmdDeleteGrp.TabIndex = 43;
            this.cmdDeleteGrp.UseVisualStyleBackColor = true;
            this.cmdDeleteGrp.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.cmdDeleteGrp.Click += new System.EventHandler(this.cmdDeleteGrp_Click);
            this.cmdDeleteGrp.MouseHover += new System.EventHandler(this.cmdDeleteGrp_MouseHover);
            // 
            // cmdEditGrp
            // 
            this.cmdEditGrp.Image = global::SmartSelect.Properties.Resources.edit_icon;
            this.cmdEditGrp.Location = new System.Drawing.Point(84, 172);
            this.cmdEditGrp.Name = "cmdEditGrp";
            this.cmdEditGrp.Size = new System.Drawing.Size(36, 31);
            this.cmdEditGrp.TabIndex = 42;
            this.cmdEditGrp.UseVisualStyleBackColor = true;
            this.cmdEditGrp.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.cmdEditGrp.Click += new System.EventHandler(this.cmdEditGrp_Click);
            this.cmdEditGrp.MouseHover += new System.EventHandler(this.cmdEditGrp_MouseHover);
            // 
            // cmdAddGrp
            // 
            this.cmdAddGrp.Image = global::SmartSelect.Properties.Resources.add_icon;
            this.cmdAddGrp.Location = new System.Drawing.Point(29, 172);
            this.cmdAddGrp.Name = "cmdAddGrp";
            this.cmdAddGrp.Size = new System.Drawing.Size(36, 31);
            this.cmdAddGrp.TabIndex = 41;
            this.cmdAddGrp.UseVisualStyleBackColor = true;
            this.cmdAddGrp.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.cmdAddGrp.Click += new System.EventHandler(this.cmdAddGrp_Click);
            this.cmdAddGrp.MouseHover += new System.EventHandler(this.cmdAddGrp_MouseHover);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Group Desc";
            // 
            // cboGroupCollection
            // 
            this.cboGroupCollection.AddItemSeparator = ';';
            this.cboGroupCollection.Caption = "";
            this.cboGroupCollection.CaptionHeight = 17;
            this.cboGroupCollection.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboGroupCollection.ColumnCaptionHeight = 17;
            this.cboGroupCollection.ColumnFooterHeight = 17;
            this.cboGroupCollection.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboGroupCollection.ContentHeight = 16;
            this.cboGroupCollection.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboGroupCollection.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboGroupCollection.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGroupCollection.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboGroupCollection.EditorHeight = 16;
            this.cboGroupCollection.Images.Add(((System.Drawing.Image)(resources.GetObject("cboGroupCollection.Images"))));
            this.cboGroupCollection.ItemHeight = 15;
            this.cboGroupCollection.Location = new System.Drawing.Point(90, 25);
            this.cboGroupCollection.MatchEntryTimeout = ((long)(2000));
            this.cboGroupCollection.MaxDropDownItems = ((short)(5));
            this.cboGroupCollection.MaxLength = 32767;
            this.cboGroupCollection.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboGroupCollection.Name = "cboGroupCollection";
            this.cboGroupCollection.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboGroupCollection.Size = new System.Drawing.Size(217, 22);
            this.cboGroupCollection.TabIndex = 39;
            this.cboGroupCollection.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboGroupCollection.SelectedValueChanged += new System.EventHandler(this.cboGroupCollection_SelectedValueChanged);
            this.cboGroupCollection.PropBag = resources.GetString("cboGroupCollection.PropBag");
            // 
            // txtGroupDesc
            // 
            this.txtGroupDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtGroupDesc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGroupDesc.Location = new System.Drawing.Point(90, 26);
            this.txtGroupDesc.Name = "txtGroupDesc";
            this.txtGroupDesc.Size = new System.Drawing.Size(218, 21);
            this.txtGroupDesc.TabIndex = 46;
            this.txtGroupDesc.Tag = null;
            this.txtGroupDesc.TextDetached = true;
            this.txtGroupDesc.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // cboGroupAssigned
            // 
            this.cboGroupAssigned.AddItemSeparator = ';';
            this.cboGroupAssigned.Caption = "";
            this.cboGroupAssigned.CaptionHeight = 17;
            this.cboGroupAssigned.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboGroupAssigned.ColumnCaptionHeight = 17;
            this.cboGroupAssigned.ColumnFooterHeight = 17;
            this.cboGroupAssigned.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboGroupAssigned.ContentHeight = 16;
            this.cboGroupAssigned.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboGroupAssigned.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboGroupAssigned.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGroupAssigned.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboGroupAssigned.EditorHeight = 16;
            this.cboGroupAssigned.Enabled = false;
            this.cboGroupAssigned.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGroupAssigned.Images.Add(((System.Drawing.Image)(resources.GetObject("cboGroupAssigned.Images"))));
            this.cboGroupAssigned.ItemHeight = 15;
            this.cboGroupAssigned.Location = new System.Drawing.Point(370, 35);
            this.cboGroupAssigned.MatchEntryTimeout = ((long)(2000));
            this.cboGroupAssigned.MaxDropDownItems = ((short)(5));
            this.cboGroupAssigned.MaxLength = 32767;
            this.cboGroupAssigned.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboGroupAssigned.Name = "cboGroupAssigned";
            this.cboGroupAssigned.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboGroupAssigned.Size = new System.Drawing.Size(217, 22);
            this.cboGroupAssigned.TabIndex = 38;
            this.cboGroupAssigned.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboGroupAssigned.PropBag = resources.GetString("cboGroupAssigned.PropBag");
            // 
            // lblAssignedCategory
            // 
            this.lblAssignedCategory.AutoSize = true;
            this.lblAssignedCategory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssignedCategory.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAssignedCategory.Location = new System.Drawing.Point(370, 19);
            this.lblAssignedCategory.Name = "lblAssignedCategory";
            this.lblAssignedCategory.Size = new System.Drawing.Size(115, 13);
            this.lblAssignedCategory.TabIndex = 29;
            this.lblAssignedCategory.Text = "Assigned Category";
            // 
            // chkIsFromLibrary
            // 
            this.chkIsFromLibrary.Checked = true;
            this.chkIsFromLibrary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsFromLibrary.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsFromLibrary.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkIsFromLibrary.Location = new System.Drawing.Point(151, 64);
            this.chkIsFromLibrary.Name = "chkIsFromLibrary";
            this.chkIsFromLibrary.Size = new System.Drawing.Size(49, 17);
            this.chkIsFromLibrary.TabIndex = 28;
            this.chkIsFromLibrary.Text = "chkIsFromLibrary";
            this.chkIsFromLibrary.UseVisualStyleBackColor = true;
            this.chkIsFromLibrary.Visible = false;
            // 
            // txtNoteText
            // 
            this.txtNoteText.BackColor = System.Drawing.Color.White;
            this.txtNoteText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoteText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoteText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtNoteText.Location = new System.Drawing.Point(9, 83);
            this.txtNoteText.MaxLength = 350;
            this.txtNoteText.Multiline = true;
            this.txtNoteText.Name = "txtNoteText";
            this.txtNoteText.ReadOnly = true;
            this.txtNoteText.Size = new System.Drawing.Size(578, 39);
            this.txtNoteText.TabIndex = 27;
            this.txtNoteText.Tag = null;
            this.txtNoteText.TextDetached = true;
            this.txtNoteText.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.White;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtTitle.Location = new System.Drawing.Point(9, 35);
            this.txtTitle.MaxLength = 50;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.Size = new System.Drawing.Size(355, 19);
            this.txtTitle.TabIndex = 26;
            this.txtTitle.Tag = null;
            this.txtTitle.TextDetached = true;
            this.txtTitle.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // cmdClose
            // 
            this.cmdClose.Image = global::SmartSelect.Properties.Resources.icon_close;
            this.cmdClose.Location = new System.Drawing.Point(503, 128);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(68, 31);
            this.cmdClose.TabIndex = 24;
            this.cmdClose.Text = "&Close";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Enabled = false;
            this.cmdCancel.Image = global::SmartSelect.Properties.Resources.Refresh;
            this.cmdCancel.Location = new System.Drawing.Point(421, 128);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(78, 31);
            this.cmdCancel.TabIndex = 23;
            this.cmdCancel.Text = "Ca&ncel";
            this.cmdCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Enabled = false;
            this.cmdSave.Image = global::SmartSelect.Properties.Resources.Save;
            this.cmdSave.Location = new System.Drawing.Point(349, 128);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(68, 31);
            this.cmdSave.TabIndex = 22;
            this.cmdSave.Text = "&Save";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Enabled = false;
            this.cmdDelete.Image = global::SmartSelect.Properties.Resources.Erase;
            this.cmdDelete.Location = new System.Drawing.Point(276, 128);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(69, 31);
            this.cmdDelete.TabIndex = 21;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Enabled = false;
            this.cmdEdit.Image = global::SmartSelect.Properties.Resources.edit_icon;
            this.cmdEdit.Location = new System.Drawing.Point(204, 128);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(68, 31);
            this.cmdEdit.TabIndex = 20;
            this.cmdEdit.Text = "&Edit";
            this.cmdEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEdit.UseVisualStyleBackColor = true;
            this.cmdEdit.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Image = global::SmartSelect.Properties.Resources.add_icon;
            this.cmdAdd.Location = new System.Drawing.Point(132, 128);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(68, 31);
            this.cmdAdd.TabIndex = 19;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // chkAddToLibrary
            // 
            this.chkAddToLibrary.AutoSize = true;
            this.chkAddToLibrary.Enabled = false;
            this.chkAddToLibrary.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAddToLibrary.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAddToLibrary.Location = new System.Drawing.Point(12, 136);
            this.chkAddToLibrary.Name = "chkAddToLibrary";
            this.chkAddToLibrary.Size = new System.Drawing.Size(108, 17);
            this.chkAddToLibrary.TabIndex = 18;
            this.chkAddToLibrary.Text = "System Note";
            this.chkAddToLibrary.UseVisualStyleBackColor = true;
            this.chkAddToLibrary.Visible = false;
            // 
            // txtFactoryNoteID
            // 
            this.txtFactoryNoteID.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFactoryNoteID.Location = new System.Drawing.Point(113, 62);
            this.txtFactoryNoteID.Name = "txtFactoryNoteID";
            this.txtFactoryNoteID.Size = new System.Drawing.Size(24, 21);
            this.txtFactoryNoteID.TabIndex = 7;
            this.txtFactoryNoteID.Visible = false;
            // 
            // lblNoteDescription
            // 
            this.lblNoteDescription.AutoSize = true;
            this.lblNoteDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNoteDescription.Location = new System.Drawing.Point(9, 67);
            this.lblNoteDescription.Name = "lblNoteDescription";
            this.lblNoteDescription.Size = new System.Drawing.Size(101, 13);
            this.lblNoteDescription.TabIndex = 9;
            this.lblNoteDescription.Text = "Note Description";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTitle.Location = new System.Drawing.Point(6, 19);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(31, 13);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Text = "Title";
            // 
            // lblAvailableNotes
            // 
            this.lblAvailableNotes.AutoSize = true;
            this.lblAvailableNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailableNotes.Location = new System.Drawing.Point(11, 20);
            this.lblAvailableNotes.Name = "lblAvailableNotes";
            this.lblAvailableNotes.Size = new System.Drawing.Size(95, 13);
            this.lblAvailableNotes.TabIndex = 0;
            this.lblAvailableNotes.Text = "Available Notes";
            // 
            // frmFactoryNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 422);
            this.Controls.Add(this.grpFactoryNotes);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFactoryNotes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Factory Notes";
            this.Load += new System.EventHandler(this.frmFactoryNotes_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFactoryNotes_FormClosed);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmFactoryNotes_HelpRequested);
            this.grpFactoryNotes.ResumeLayout(false);
            this.grpFactoryNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tdbAvailableNotes)).EndInit();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks)).EndInit();
            this.grpGroups.ResumeLayout(false);
            this.grpGroups.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroupCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroupAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFactoryNotes;
        private System.Windows.Forms.Label lblAvailableNotes;
        private System.Windows.Forms.GroupBox grpDetails;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblNoteDescription;
        private System.Windows.Forms.TextBox txtFactoryNoteID;
        private System.Windows.Forms.CheckBox chkAddToLibrary;
        private C1.Win.C1Input.C1Button cmdAdd;
        private C1.Win.C1Input.C1Button cmdDelete;
        private C1.Win.C1Input.C1Button cmdEdit;
        private C1.Win.C1Input.C1Button cmdSave;
        private C1.Win.C1Input.C1Button cmdClose;
        private C1.Win.C1Input.C1Button cmdCancel;
        private C1.Win.C1Input.C1TextBox txtTitle;
        private C1.Win.C1Input.C1TextBox txtNoteText;
        private System.Windows.Forms.CheckBox chkIsFromLibrary;
        private System.Windows.Forms.GroupBox grpGroups;
        private System.Windows.Forms.Label lblAssignedCategory;
        private C1.Win.C1List.C1Combo cboGroupAssigned;
        private System.Windows.Forms.Label label3;
        private C1.Win.C1List.C1Combo cboGroupCollection;
        private C1.Win.C1Input.C1Button cmdAddGrp;
        private C1.Win.C1Input.C1Button cmdSaveGrp;
        private C1.Win.C1Input.C1Button cmdCancelGrp;
        private C1.Win.C1Input.C1Button cmdDeleteGrp;
        private C1.Win.C1Input.C1Button cmdEditGrp;
        private C1.Win.C1Input.C1TextBox txtGroupDesc;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtGroupID;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid tdbAvailableNotes;
        private C1.Win.C1Input.C1TextBox txtRemarks;
        private System.Windows.Forms.Label lblRemarks;
    }
}
