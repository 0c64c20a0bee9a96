namespace SmartSelect
{
    public partial class frmItemFactoryNotes : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemFactoryNotes));
            this.groupBoxLineItem = new System.Windows.Forms.GroupBox();
            this.cmdManageFN = new C1.Win.C1Input.C1Button();
            this.cmdAllMoveToLeft = new C1.Win.C1Input.C1Button();
            this.cmdSingleMoveToLeft = new C1.Win.C1Input.C1Button();
            this.txtRemarks = new C1.Win.C1Input.C1TextBox();
            this.lblRemarkforFactoryNote = new System.Windows.Forms.Label();
            this.tdbAvailableNotes = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.lblSelectedFactoryNotes = new System.Windows.Forms.Label();
            this.txtNoteText = new C1.Win.C1Input.C1TextBox();
            this.lblFactoryNoteDescription = new System.Windows.Forms.Label();
            this.grdProjectNotes = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.cmdAllMoveToRight = new C1.Win.C1Input.C1Button();
            this.cmdSingleMoveToRight = new C1.Win.C1Input.C1Button();
            this.lstAvailableNotes = new C1.Win.C1List.C1List();
            this.lblAvailableFactoryNotes = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chklstGroups = new System.Windows.Forms.CheckedListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.lstGroupIDs = new System.Windows.Forms.ListBox();
            this.txtTemp = new C1.Win.C1Input.C1TextBox();
            this.supValvetooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.docTabFactoryNotes = new C1.Win.C1Command.C1DockingTab();
            this.TabLineItem = new C1.Win.C1Command.C1DockingTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblValveTag = new System.Windows.Forms.Label();
            this.cboPriceValveTag = new C1.Win.C1List.C1Combo();
            this.TabWithCV = new C1.Win.C1Command.C1DockingTabPage();
            this.groupBoxWithCV = new System.Windows.Forms.GroupBox();
            this.cmdManageFNWithCV = new C1.Win.C1Input.C1Button();
            this.cmdWithCVAllMoveToLeft = new C1.Win.C1Input.C1Button();
            this.cmdWithCVSingleMoveToLeft = new C1.Win.C1Input.C1Button();
            this.txtRemarksWithCV = new C1.Win.C1Input.C1TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tdbWithCVAvailableNotes = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNoteTextWithCV = new C1.Win.C1Input.C1TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grdWithCVProjectNotes = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.cmdWithCVAllMoveToRight = new C1.Win.C1Input.C1Button();
            this.cmdWithCVSingleMoveToRight = new C1.Win.C1Input.C1Button();
            this.c1List1 = new C1.Win.C1List.C1List();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxLineItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdbAvailableNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProjectNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAvailableNotes)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabFactoryNotes)).BeginInit();
            this.docTabFactoryNotes.SuspendLayout();
            this.TabLineItem.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceValveTag)).BeginInit();
            this.TabWithCV.SuspendLayout();
            this.groupBoxWithCV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarksWithCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdbWithCVAvailableNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteTextWithCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdWithCVProjectNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxLineItem
            // 
            this.groupBoxLineItem.Controls.Add(this.cmdManageFN);
            this.groupBoxLineItem.Controls.Add(this.cmdAllMoveToLeft);
            this.groupBoxLineItem.Controls.Add(this.cmdSingleMoveToLeft);
            this.groupBoxLineItem.Controls.Add(this.txtRemarks);
            this.groupBoxLineItem.Controls.Add(this.lblRemarkforFactoryNote);
            this.groupBoxLineItem.Controls.Add(this.tdbAvailableNotes);
            this.groupBoxLineItem.Controls.Add(this.lblSelectedFactoryNotes);
            this.groupBoxLineItem.Controls.Add(this.txtNoteText);
            this.groupBoxLineItem.Controls.Add(this.lblFactoryNoteDescription);
            this.groupBoxLineItem.Controls.Add(this.grdProjectNotes);
            this.groupBoxLineItem.Controls.Add(this.cmdAllMoveToRight);
            this.groupBoxLineItem.Controls.Add(this.cmdSingleMoveToRight);
            this.groupBoxLineItem.Controls.Add(this.lstAvailableNotes);
            this.groupBoxLineItem.Controls.Add(this.lblAvailableFactoryNotes);
            this.groupBoxLineItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxLineItem.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBoxLineItem.Location = new System.Drawing.Point(0, -3);
            this.groupBoxLineItem.Name = "groupBoxLineItem";
            this.groupBoxLineItem.Size = new System.Drawing.Size(725, 595);
            this.groupBoxLineItem.TabIndex = 35;
            this.groupBoxLineItem.TabStop = false;
            // 
            // cmdManageFN
            // 
            this.cmdManageFN.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdManageFN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdManageFN.Location = new System.Drawing.Point(8, 557);
            this.cmdManageFN.Name = "cmdManageFN";
            this.cmdManageFN.Size = new System.Drawing.Size(232, 30);
            this.cmdManageFN.TabIndex = 130;
            this.cmdManageFN.Text = "Add/Edit User Defined Factory Note(s)";
            this.cmdManageFN.UseVisualStyleBackColor = true;
            this.cmdManageFN.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.cmdManageFN.Click += new System.EventHandler(this.cmdManageFN_Click);
            // 
            // cmdAllMoveToLeft
            // 
            this.cmdAllMoveToLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAllMoveToLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdAllMoveToLeft.Location = new System.Drawing.Point(344, 303);
            this.cmdAllMoveToLeft.Name = "cmdAllMoveToLeft";
            this.cmdAllMoveToLeft.Size = new System.Drawing.Size(36, 26);
            this.cmdAllMoveToLeft.TabIndex = 61;
            this.cmdAllMoveToLeft.Text = "<<";
            this.cmdAllMoveToLeft.UseVisualStyleBackColor = true;
            this.cmdAllMoveToLeft.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.cmdAllMoveToLeft.Click += new System.EventHandler(this.cmdAllMoveToLeft_Click);
            // 
            // cmdSingleMoveToLeft
            // 
            this.cmdSingleMoveToLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSingleMoveToLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdSingleMoveToLeft.Location = new System.Drawing.Point(344, 272);
            this.cmdSingleMoveToLeft.Name = "cmdSingleMoveToLeft";
            this.cmdSingleMoveToLeft.Size = new System.Drawing.Size(36, 26);
            this.cmdSingleMoveToLeft.TabIndex = 60;
            this.cmdSingleMoveToLeft.Text = "<";
            this.cmdSingleMoveToLeft.UseVisualStyleBackColor = true;
            this.cmdSingleMoveToLeft.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.cmdSingleMoveToLeft.Click += new System.EventHandler(this.cmdSingleMoveToLeft_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtRemarks.Location = new System.Drawing.Point(387, 499);
            this.txtRemarks.MaxLength = 255;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ReadOnly = true;
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRemarks.Size = new System.Drawing.Size(328, 52);
            this.txtRemarks.TabIndex = 59;
            this.txtRemarks.Tag = null;
            this.txtRemarks.TextDetached = true;
            this.txtRemarks.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.txtRemarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarks_KeyPress);
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            // 
            // lblRemarkforFactoryNote
            // 
            this.lblRemarkforFactoryNote.AutoSize = true;
            this.lblRemarkforFactoryNote.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarkforFactoryNote.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemarkforFactoryNote.Location = new System.Drawing.Point(384, 483);
            this.lblRemarkforFactoryNote.Name = "lblRemarkforFactoryNote";
            this.lblRemarkforFactoryNote.Size = new System.Drawing.Size(154, 13);
            this.lblRemarkforFactoryNote.TabIndex = 58;
            this.lblRemarkforFactoryNote.Text = "Remarks for Factory Note";
            // 
            // tdbAvailableNotes
            // 
            this.tdbAvailableNotes.AllowColMove = false;
            this.tdbAvailableNotes.AllowColSelect = false;
            this.tdbAvailableNotes.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
            this.tdbAvailableNotes.CaptionHeight = 17;
            this.tdbAvailableNotes.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.ShowIfCellCut;
            this.tdbAvailableNotes.CellTipsDelay = 10;
            this.tdbAvailableNotes.ExtendRightColumn = true;
            this.tdbAvailableNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tdbAvailableNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tdbAvailableNotes.GroupByCaption = "Drag a column header here to group by that column";
            this.tdbAvailableNotes.Images.Add(((System.Drawing.Image)(resources.GetObject("tdbAvailableNotes.Images"))));
            this.tdbAvailableNotes.Location = new System.Drawing.Point(9, 31);
            this.tdbAvailableNotes.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.DottedCellBorder;
            this.tdbAvailableNotes.Name = "tdbAvailableNotes";
            this.tdbAvailableNotes.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.tdbAvailableNotes.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.tdbAvailableNotes.PreviewInfo.ZoomFactor = 75;
            this.tdbAvailableNotes.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("tdbAvailableNotes.PrintInfo.PageSettings")));
            this.tdbAvailableNotes.RowHeight = 15;
            this.tdbAvailableNotes.Size = new System.Drawing.Size(328, 449);
            this.tdbAvailableNotes.TabIndex = 57;
            this.tdbAvailableNotes.Text = "c1TrueDBGrid1";
            this.tdbAvailableNotes.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Silver;
            this.tdbAvailableNotes.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(this.tdbAvailableNotes_FetchRowStyle);
            this.tdbAvailableNotes.Enter += new System.EventHandler(this.tdbAvailableNotes_Enter);
            this.tdbAvailableNotes.PropBag = resources.GetString("tdbAvailableNotes.PropBag");
            // 
            // lblSelectedFactoryNotes
            // 
            this.lblSelectedFactoryNotes.AutoSize = true;
            this.lblSelectedFactoryNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedFactoryNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSelectedFactoryNotes.Location = new System.Drawing.Point(387, 18);
            this.lblSelectedFactoryNotes.Name = "lblSelectedFactoryNotes";
            this.lblSelectedFactoryNotes.Size = new System.Drawing.Size(138, 13);
            this.lblSelectedFactoryNotes.TabIndex = 55;
            this.lblSelectedFactoryNotes.Text = "Selected Factory Notes";
            // 
            // txtNoteText
            // 
            this.txtNoteText.BackColor = System.Drawing.Color.Gainsboro;
            this.txtNoteText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoteText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtNoteText.Location = new System.Drawing.Point(8, 499);
            this.txtNoteText.MaxLength = 150;
            this.txtNoteText.Multiline = true;
            this.txtNoteText.Name = "txtNoteText";
            this.txtNoteText.ReadOnly = true;
            this.txtNoteText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNoteText.Size = new System.Drawing.Size(329, 52);
            this.txtNoteText.TabIndex = 50;
            this.txtNoteText.Tag = null;
            this.txtNoteText.TextDetached = true;
            this.txtNoteText.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.txtNoteText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoteText_KeyPress);
            this.txtNoteText.Leave += new System.EventHandler(this.txtNoteText_Leave);
            // 
            // lblFactoryNoteDescription
            // 
            this.lblFactoryNoteDescription.AutoSize = true;
            this.lblFactoryNoteDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFactoryNoteDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFactoryNoteDescription.Location = new System.Drawing.Point(6, 483);
            this.lblFactoryNoteDescription.Name = "lblFactoryNoteDescription";
            this.lblFactoryNoteDescription.Size = new System.Drawing.Size(147, 13);
            this.lblFactoryNoteDescription.TabIndex = 49;
            this.lblFactoryNoteDescription.Text = "Factory Note Description";
            // 
            // grdProjectNotes
            // 
            this.grdProjectNotes.AllowColMove = false;
            this.grdProjectNotes.AllowColSelect = false;
            this.grdProjectNotes.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
            this.grdProjectNotes.AllowUpdate = false;
            this.grdProjectNotes.CaptionHeight = 17;
            this.grdProjectNotes.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.ShowIfCellCut;
            this.grdProjectNotes.CellTipsDelay = 10;
            this.grdProjectNotes.ExtendRightColumn = true;
            this.grdProjectNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdProjectNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdProjectNotes.GroupByCaption = "Drag a column header here to group by that column";
            this.grdProjectNotes.Images.Add(((System.Drawing.Image)(resources.GetObject("grdProjectNotes.Images"))));
            this.grdProjectNotes.Location = new System.Drawing.Point(387, 31);
            this.grdProjectNotes.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.DottedCellBorder;
            this.grdProjectNotes.MultiSelect = C1.Win.C1TrueDBGrid.MultiSelectEnum.ExtendedMouse;
            this.grdProjectNotes.Name = "grdProjectNotes";
            this.grdProjectNotes.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdProjectNotes.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdProjectNotes.PreviewInfo.ZoomFactor = 75;
            this.grdProjectNotes.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdProjectNotes.PrintInfo.PageSettings")));
            this.grdProjectNotes.RowHeight = 15;
            this.grdProjectNotes.Size = new System.Drawing.Size(328, 449);
            this.grdProjectNotes.TabIndex = 48;
            this.grdProjectNotes.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.grdProjectNotes.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.grdProjectNotes_BeforeDelete);
            this.grdProjectNotes.BeforeRowColChange += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.grdProjectNotes_BeforeRowColChange);
            this.grdProjectNotes.RowColChange += new C1.Win.C1TrueDBGrid.RowColChangeEventHandler(this.grdProjectNotes_RowColChange);
            this.grdProjectNotes.Enter += new System.EventHandler(this.grdProjectNotes_Enter);
            this.grdProjectNotes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdProjectNotes_KeyPress);
            this.grdProjectNotes.Leave += new System.EventHandler(this.grdProjectNotes_Leave);
            this.grdProjectNotes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdProjectNotes_MouseClick);
            this.grdProjectNotes.PropBag = resources.GetString("grdProjectNotes.PropBag");
            // 
            // cmdAllMoveToRight
            // 
            this.cmdAllMoveToRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAllMoveToRight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdAllMoveToRight.Location = new System.Drawing.Point(344, 241);
            this.cmdAllMoveToRight.Name = "cmdAllMoveToRight";
            this.cmdAllMoveToRight.Size = new System.Drawing.Size(36, 26);
            this.cmdAllMoveToRight.TabIndex = 47;
            this.cmdAllMoveToRight.Text = ">>";
            this.cmdAllMoveToRight.UseVisualStyleBackColor = true;
            this.cmdAllMoveToRight.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.cmdAllMoveToRight.Click += new System.EventHandler(this.cmdAllMoveToRight_Click);
            // 
            // cmdSingleMoveToRight
            // 
            this.cmdSingleMoveToRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSingleMoveToRight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdSingleMoveToRight.Location = new System.Drawing.Point(344, 210);
            this.cmdSingleMoveToRight.Name = "cmdSingleMoveToRight";
            this.cmdSingleMoveToRight.Size = new System.Drawing.Size(36, 26);
            this.cmdSingleMoveToRight.TabIndex = 46;
            this.cmdSingleMoveToRight.Text = ">";
            this.cmdSingleMoveToRight.UseVisualStyleBackColor = true;
            this.cmdSingleMoveToRight.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.cmdSingleMoveToRight.Click += new System.EventHandler(this.cmdSingleMoveToRight_Click);
            // 
            // lstAvailableNotes
            // 
            this.lstAvailableNotes.AddItemSeparator = ';';
            this.lstAvailableNotes.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.lstAvailableNotes.CaptionHeight = 17;
            this.lstAvailableNotes.ColumnCaptionHeight = 17;
            this.lstAvailableNotes.ColumnFooterHeight = 17;
            this.lstAvailableNotes.DeadAreaBackColor = System.Drawing.SystemColors.ControlDark;
            this.lstAvailableNotes.ExtendRightColumn = true;
            this.lstAvailableNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAvailableNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lstAvailableNotes.Images.Add(((System.Drawing.Image)(resources.GetObject("lstAvailableNotes.Images"))));
            this.lstAvailableNotes.ItemHeight = 15;
            this.lstAvailableNotes.Location = new System.Drawing.Point(10, 31);
            this.lstAvailableNotes.MatchEntryTimeout = ((long)(2000));
            this.lstAvailableNotes.Name = "lstAvailableNotes";
            this.lstAvailableNotes.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.lstAvailableNotes.Size = new System.Drawing.Size(287, 242);
            this.lstAvailableNotes.TabIndex = 42;
            this.lstAvailableNotes.Text = "c1List1";
            this.lstAvailableNotes.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.lstAvailableNotes.PropBag = resources.GetString("lstAvailableNotes.PropBag");
            this.lstAvailableNotes.SelChange += new System.ComponentModel.CancelEventHandler(this.lstAvailableNotes_SelChange);
            this.lstAvailableNotes.Click += new System.EventHandler(this.lstAvailableNotes_Click);
            this.lstAvailableNotes.Enter += new System.EventHandler(this.lstAvailableNotes_Enter);
            // 
            // lblAvailableFactoryNotes
            // 
            this.lblAvailableFactoryNotes.AutoSize = true;
            this.lblAvailableFactoryNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailableFactoryNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAvailableFactoryNotes.Location = new System.Drawing.Point(9, 18);
            this.lblAvailableFactoryNotes.Name = "lblAvailableFactoryNotes";
            this.lblAvailableFactoryNotes.Size = new System.Drawing.Size(141, 13);
            this.lblAvailableFactoryNotes.TabIndex = 41;
            this.lblAvailableFactoryNotes.Text = "Available Factory Notes";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chklstGroups);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.chkSelectAll);
            this.groupBox6.Controls.Add(this.lstGroupIDs);
            this.groupBox6.Location = new System.Drawing.Point(892, 262);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(287, 94);
            this.groupBox6.TabIndex = 56;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Selected Category";
            this.groupBox6.Visible = false;
            // 
            // chklstGroups
            // 
            this.chklstGroups.FormattingEnabled = true;
            this.chklstGroups.Location = new System.Drawing.Point(6, 19);
            this.chklstGroups.MultiColumn = true;
            this.chklstGroups.Name = "chklstGroups";
            this.chklstGroups.Size = new System.Drawing.Size(274, 64);
            this.chklstGroups.TabIndex = 53;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(268, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "Group";
            this.label6.Visible = false;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(208, -1);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkSelectAll.TabIndex = 52;
            this.chkSelectAll.Text = "Select &All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.Visible = false;
            // 
            // lstGroupIDs
            // 
            this.lstGroupIDs.FormattingEnabled = true;
            this.lstGroupIDs.Location = new System.Drawing.Point(188, 8);
            this.lstGroupIDs.Name = "lstGroupIDs";
            this.lstGroupIDs.Size = new System.Drawing.Size(12, 17);
            this.lstGroupIDs.TabIndex = 54;
            this.lstGroupIDs.Visible = false;
            // 
            // txtTemp
            // 
            this.txtTemp.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTemp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemp.Location = new System.Drawing.Point(954, 435);
            this.txtTemp.MaxLength = 255;
            this.txtTemp.Multiline = true;
            this.txtTemp.Name = "txtTemp";
            this.txtTemp.ReadOnly = true;
            this.txtTemp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTemp.Size = new System.Drawing.Size(49, 19);
            this.txtTemp.TabIndex = 130;
            this.txtTemp.Tag = null;
            this.txtTemp.TextDetached = true;
            this.txtTemp.Visible = false;
            this.txtTemp.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // supValvetooltip
            // 
            this.supValvetooltip.BackColor = System.Drawing.Color.Transparent;
            this.supValvetooltip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("supValvetooltip.BackgroundImage")));
            this.supValvetooltip.BorderColor = System.Drawing.SystemColors.HotTrack;
            this.supValvetooltip.Font = new System.Drawing.Font("Tahoma", 8F);
            this.supValvetooltip.IsBalloon = true;
            this.supValvetooltip.Opacity = 1;
            // 
            // docTabFactoryNotes
            // 
            this.docTabFactoryNotes.Controls.Add(this.TabLineItem);
            this.docTabFactoryNotes.Controls.Add(this.TabWithCV);
            this.docTabFactoryNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docTabFactoryNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.docTabFactoryNotes.Location = new System.Drawing.Point(0, 0);
            this.docTabFactoryNotes.Name = "docTabFactoryNotes";
            this.docTabFactoryNotes.Size = new System.Drawing.Size(1179, 788);
            this.docTabFactoryNotes.TabIndex = 131;
            this.docTabFactoryNotes.TabsSpacing = 5;
            this.docTabFactoryNotes.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.docTabFactoryNotes.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Black;
            this.docTabFactoryNotes.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            this.docTabFactoryNotes.SelectedIndexChanged += new System.EventHandler(this.docTabFactoryNotes_SelectedIndexChanged);
            this.docTabFactoryNotes.Click += new System.EventHandler(this.tdbAvailableNotes_Enter);
            // 
            // TabLineItem
            // 
            this.TabLineItem.Controls.Add(this.panel1);
            this.TabLineItem.Controls.Add(this.groupBoxLineItem);
            this.TabLineItem.Location = new System.Drawing.Point(1, 25);
            this.TabLineItem.Name = "TabLineItem";
            this.TabLineItem.Size = new System.Drawing.Size(1177, 762);
            this.TabLineItem.TabIndex = 1;
            this.TabLineItem.Text = "CV-Factory Notes";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblValveTag);
            this.panel1.Controls.Add(this.cboPriceValveTag);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(725, 37);
            this.panel1.TabIndex = 133;
            this.panel1.Visible = false;
            // 
            // lblValveTag
            // 
            this.lblValveTag.AutoSize = true;
            this.lblValveTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveTag.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValveTag.Location = new System.Drawing.Point(13, 12);
            this.lblValveTag.Name = "lblValveTag";
            this.lblValveTag.Size = new System.Drawing.Size(73, 13);
            this.lblValveTag.TabIndex = 521;
            this.lblValveTag.Text = "Valve Tag :";
            // 
            // cboPriceValveTag
            // 
            this.cboPriceValveTag.AddItemSeparator = ';';
            this.cboPriceValveTag.AllowSort = false;
            this.cboPriceValveTag.Caption = "";
            this.cboPriceValveTag.CaptionHeight = 17;
            this.cboPriceValveTag.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPriceValveTag.ColumnCaptionHeight = 17;
            this.cboPriceValveTag.ColumnFooterHeight = 17;
            this.cboPriceValveTag.ColumnHeaders = false;
            this.cboPriceValveTag.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPriceValveTag.ContentHeight = 16;
            this.cboPriceValveTag.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPriceValveTag.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPriceValveTag.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPriceValveTag.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPriceValveTag.EditorHeight = 16;
            this.cboPriceValveTag.ExtendRightColumn = true;
            this.cboPriceValveTag.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPriceValveTag.Images"))));
            this.cboPriceValveTag.ItemHeight = 15;
            this.cboPriceValveTag.Location = new System.Drawing.Point(108, 8);
            this.cboPriceValveTag.MatchEntryTimeout = ((long)(2000));
            this.cboPriceValveTag.MaxDropDownItems = ((short)(5));
            this.cboPriceValveTag.MaxLength = 32767;
            this.cboPriceValveTag.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPriceValveTag.Name = "cboPriceValveTag";
            this.cboPriceValveTag.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPriceValveTag.Size = new System.Drawing.Size(100, 22);
            this.cboPriceValveTag.TabIndex = 520;
            this.cboPriceValveTag.VisualStyle = C1.Win.C1List.VisualStyle.Office2010Blue;
            this.cboPriceValveTag.PropBag = resources.GetString("cboPriceValveTag.PropBag");
            this.cboPriceValveTag.SelectedValueChanged += new System.EventHandler(this.cboPriceValveTag_SelectedValueChanged);
            // 
            // TabWithCV
            // 
            this.TabWithCV.Controls.Add(this.groupBoxWithCV);
            this.TabWithCV.Location = new System.Drawing.Point(1, 25);
            this.TabWithCV.Name = "TabWithCV";
            this.TabWithCV.Size = new System.Drawing.Size(1177, 762);
            this.TabWithCV.TabIndex = 2;
            this.TabWithCV.Text = "Factory Notes-DSH";
            // 
            // groupBoxWithCV
            // 
            this.groupBoxWithCV.Controls.Add(this.cmdManageFNWithCV);
            this.groupBoxWithCV.Controls.Add(this.cmdWithCVAllMoveToLeft);
            this.groupBoxWithCV.Controls.Add(this.cmdWithCVSingleMoveToLeft);
            this.groupBoxWithCV.Controls.Add(this.txtRemarksWithCV);
            this.groupBoxWithCV.Controls.Add(this.label1);
            this.groupBoxWithCV.Controls.Add(this.tdbWithCVAvailableNotes);
            this.groupBoxWithCV.Controls.Add(this.label2);
            this.groupBoxWithCV.Controls.Add(this.txtNoteTextWithCV);
            this.groupBoxWithCV.Controls.Add(this.label3);
            this.groupBoxWithCV.Controls.Add(this.grdWithCVProjectNotes);
            this.groupBoxWithCV.Controls.Add(this.cmdWithCVAllMoveToRight);
            this.groupBoxWithCV.Controls.Add(this.cmdWithCVSingleMoveToRight);
            this.groupBoxWithCV.Controls.Add(this.c1List1);
            this.groupBoxWithCV.Controls.Add(this.label4);
            this.groupBoxWithCV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxWithCV.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBoxWithCV.Location = new System.Drawing.Point(3, 3);
            this.groupBoxWithCV.Name = "groupBoxWithCV";
            this.groupBoxWithCV.Size = new System.Drawing.Size(725, 595);
            this.groupBoxWithCV.TabIndex = 39;
            this.groupBoxWithCV.TabStop = false;
            // 
            // cmdManageFNWithCV
            // 
            this.cmdManageFNWithCV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdManageFNWithCV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdManageFNWithCV.Location = new System.Drawing.Point(8, 557);
            this.cmdManageFNWithCV.Name = "cmdManageFNWithCV";
            this.cmdManageFNWithCV.Size = new System.Drawing.Size(232, 30);
            this.cmdManageFNWithCV.TabIndex = 130;
            this.cmdManageFNWithCV.Text = "Add/Edit User Defined Factory Note(s)";
            this.cmdManageFNWithCV.UseVisualStyleBackColor = true;
            this.cmdManageFNWithCV.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.cmdManageFNWithCV.Click += new System.EventHandler(this.cmdManageFNWithCV_Click);
            // 
            // cmdWithCVAllMoveToLeft
            // 
            this.cmdWithCVAllMoveToLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWithCVAllMoveToLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdWithCVAllMoveToLeft.Location = new System.Drawing.Point(344, 303);
            this.cmdWithCVAllMoveToLeft.Name = "cmdWithCVAllMoveToLeft";
            this.cmdWithCVAllMoveToLeft.Size = new System.Drawing.Size(36, 26);
            this.cmdWithCVAllMoveToLeft.TabIndex = 61;
            this.cmdWithCVAllMoveToLeft.Text = "<<";
            this.cmdWithCVAllMoveToLeft.UseVisualStyleBackColor = true;
            this.cmdWithCVAllMoveToLeft.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.cmdWithCVAllMoveToLeft.Click += new System.EventHandler(this.cmdWithCVAllMoveToLeft_Click);
            // 
            // cmdWithCVSingleMoveToLeft
            // 
            this.cmdWithCVSingleMoveToLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWithCVSingleMoveToLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdWithCVSingleMoveToLeft.Location = new System.Drawing.Point(344, 272);
            this.cmdWithCVSingleMoveToLeft.Name = "cmdWithCVSingleMoveToLeft";
            this.cmdWithCVSingleMoveToLeft.Size = new System.Drawing.Size(36, 26);
            this.cmdWithCVSingleMoveToLeft.TabIndex = 60;
            this.cmdWithCVSingleMoveToLeft.Text = "<";
            this.cmdWithCVSingleMoveToLeft.UseVisualStyleBackColor = true;
            this.cmdWithCVSingleMoveToLeft.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.cmdWithCVSingleMoveToLeft.Click += new System.EventHandler(this.cmdWithCVSingleMoveToLeft_Click);
            // 
            // txtRemarksWithCV
            // 
            this.txtRemarksWithCV.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRemarksWithCV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarksWithCV.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtRemarksWithCV.Location = new System.Drawing.Point(387, 499);
            this.txtRemarksWithCV.MaxLength = 255;
            this.txtRemarksWithCV.Multiline = true;
            this.txtRemarksWithCV.Name = "txtRemarksWithCV";
            this.txtRemarksWithCV.ReadOnly = true;
            this.txtRemarksWithCV.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRemarksWithCV.Size = new System.Drawing.Size(328, 52);
            this.txtRemarksWithCV.TabIndex = 59;
            this.txtRemarksWithCV.Tag = null;
            this.txtRemarksWithCV.TextDetached = true;
            this.txtRemarksWithCV.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.txtRemarksWithCV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarksWithCV_KeyPress);
            this.txtRemarksWithCV.Leave += new System.EventHandler(this.txtRemarksWithCV_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(384, 483);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 13);
            this.label1.TabIndex = 58;
            this.label1.Text = "Remarks for Factory Note";
            // 
            // tdbWithCVAvailableNotes
            // 
            this.tdbWithCVAvailableNotes.AllowColMove = false;
            this.tdbWithCVAvailableNotes.AllowColSelect = false;
            this.tdbWithCVAvailableNotes.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
            this.tdbWithCVAvailableNotes.CaptionHeight = 17;
            this.tdbWithCVAvailableNotes.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.ShowIfCellCut;
            this.tdbWithCVAvailableNotes.CellTipsDelay = 10;
            this.tdbWithCVAvailableNotes.ExtendRightColumn = true;
            this.tdbWithCVAvailableNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tdbWithCVAvailableNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tdbWithCVAvailableNotes.GroupByCaption = "Drag a column header here to group by that column";
            this.tdbWithCVAvailableNotes.Images.Add(((System.Drawing.Image)(resources.GetObject("tdbWithCVAvailableNotes.Images"))));
            this.tdbWithCVAvailableNotes.Location = new System.Drawing.Point(9, 31);
            this.tdbWithCVAvailableNotes.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.DottedCellBorder;
            this.tdbWithCVAvailableNotes.Name = "tdbWithCVAvailableNotes";
            this.tdbWithCVAvailableNotes.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.tdbWithCVAvailableNotes.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.tdbWithCVAvailableNotes.PreviewInfo.ZoomFactor = 75;
            this.tdbWithCVAvailableNotes.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("tdbWithCVAvailableNotes.PrintInfo.PageSettings")));
            this.tdbWithCVAvailableNotes.RowHeight = 15;
            this.tdbWithCVAvailableNotes.Size = new System.Drawing.Size(328, 449);
            this.tdbWithCVAvailableNotes.TabIndex = 57;
            this.tdbWithCVAvailableNotes.Text = "c1TrueDBGrid1";
            this.tdbWithCVAvailableNotes.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Silver;
            this.tdbWithCVAvailableNotes.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(this.tdbWithCVAvailableNotes_FetchRowStyle);
            this.tdbWithCVAvailableNotes.Enter += new System.EventHandler(this.tdbWithCVAvailableNotes_Enter);
            this.tdbWithCVAvailableNotes.PropBag = resources.GetString("tdbWithCVAvailableNotes.PropBag");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(387, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 13);
            this.label2.TabIndex = 55;
            this.label2.Text = "Selected Factory Notes";
            // 
            // txtNoteTextWithCV
            // 
            this.txtNoteTextWithCV.BackColor = System.Drawing.Color.Gainsboro;
            this.txtNoteTextWithCV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoteTextWithCV.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtNoteTextWithCV.Location = new System.Drawing.Point(8, 499);
            this.txtNoteTextWithCV.MaxLength = 150;
            this.txtNoteTextWithCV.Multiline = true;
            this.txtNoteTextWithCV.Name = "txtNoteTextWithCV";
            this.txtNoteTextWithCV.ReadOnly = true;
            this.txtNoteTextWithCV.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNoteTextWithCV.Size = new System.Drawing.Size(329, 52);
            this.txtNoteTextWithCV.TabIndex = 50;
            this.txtNoteTextWithCV.Tag = null;
            this.txtNoteTextWithCV.TextDetached = true;
            this.txtNoteTextWithCV.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.txtNoteTextWithCV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoteTextWithCV_KeyPress);
            this.txtNoteTextWithCV.Leave += new System.EventHandler(this.txtNoteTextWithCV_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 483);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(147, 13);
            this.label3.TabIndex = 49;
            this.label3.Text = "Factory Note Description";
            // 
            // grdWithCVProjectNotes
            // 
            this.grdWithCVProjectNotes.AllowColMove = false;
            this.grdWithCVProjectNotes.AllowColSelect = false;
            this.grdWithCVProjectNotes.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
            this.grdWithCVProjectNotes.AllowUpdate = false;
            this.grdWithCVProjectNotes.CaptionHeight = 17;
            this.grdWithCVProjectNotes.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.ShowIfCellCut;
            this.grdWithCVProjectNotes.CellTipsDelay = 10;
            this.grdWithCVProjectNotes.ExtendRightColumn = true;
            this.grdWithCVProjectNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdWithCVProjectNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdWithCVProjectNotes.GroupByCaption = "Drag a column header here to group by that column";
            this.grdWithCVProjectNotes.Images.Add(((System.Drawing.Image)(resources.GetObject("grdWithCVProjectNotes.Images"))));
            this.grdWithCVProjectNotes.Location = new System.Drawing.Point(387, 31);
            this.grdWithCVProjectNotes.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.DottedCellBorder;
            this.grdWithCVProjectNotes.MultiSelect = C1.Win.C1TrueDBGrid.MultiSelectEnum.ExtendedMouse;
            this.grdWithCVProjectNotes.Name = "grdWithCVProjectNotes";
            this.grdWithCVProjectNotes.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdWithCVProjectNotes.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdWithCVProjectNotes.PreviewInfo.ZoomFactor = 75;
            this.grdWithCVProjectNotes.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdWithCVProjectNotes.PrintInfo.PageSettings")));
            this.grdWithCVProjectNotes.RowHeight = 15;
            this.grdWithCVProjectNotes.Size = new System.Drawing.Size(328, 449);
            this.grdWithCVProjectNotes.TabIndex = 48;
            this.grdWithCVProjectNotes.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.grdWithCVProjectNotes.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.grdWithCVProjectNotes_BeforeDelete);
            this.grdWithCVProjectNotes.BeforeRowColChange += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.grdWithCVProjectNotes_BeforeRowColChange);
            this.grdWithCVProjectNotes.RowColChange += new C1.Win.C1TrueDBGrid.RowColChangeEventHandler(this.grdWithCVProjectNotes_RowColChange);
            this.grdWithCVProjectNotes.Enter += new System.EventHandler(this.grdWithCVProjectNotes_Enter);
            this.grdWithCVProjectNotes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdWithCVProjectNotes_KeyPress);
            this.grdWithCVProjectNotes.Leave += new System.EventHandler(this.grdWithCVProjectNotes_Leave);
            this.grdWithCVProjectNotes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdWithCVProjectNotes_MouseClick);
            this.grdWithCVProjectNotes.PropBag = resources.GetString("grdWithCVProjectNotes.PropBag");
            // 
            // cmdWithCVAllMoveToRight
            // 
            this.cmdWithCVAllMoveToRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWithCVAllMoveToRight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdWithCVAllMoveToRight.Location = new System.Drawing.Point(344, 241);
            this.cmdWithCVAllMoveToRight.Name = "cmdWithCVAllMoveToRight";
            this.cmdWithCVAllMoveToRight.Size = new System.Drawing.Size(36, 26);
            this.cmdWithCVAllMoveToRight.TabIndex = 47;
            this.cmdWithCVAllMoveToRight.Text = ">>";
            this.cmdWithCVAllMoveToRight.UseVisualStyleBackColor = true;
            this.cmdWithCVAllMoveToRight.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.cmdWithCVAllMoveToRight.Click += new System.EventHandler(this.cmdWithCVAllMoveToRight_Click);
            // 
            // cmdWithCVSingleMoveToRight
            // 
            this.cmdWithCVSingleMoveToRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWithCVSingleMoveToRight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdWithCVSingleMoveToRight.Location = new System.Drawing.Point(344, 210);
            this.cmdWithCVSingleMoveToRight.Name = "cmdWithCVSingleMoveToRight";
            this.cmdWithCVSingleMoveToRight.Size = new System.Drawing.Size(36, 26);
            this.cmdWithCVSingleMoveToRight.TabIndex = 46;
            this.cmdWithCVSingleMoveToRight.Text = ">";
            this.cmdWithCVSingleMoveToRight.UseVisualStyleBackColor = true;
            this.cmdWithCVSingleMoveToRight.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.cmdWithCVSingleMoveToRight.Click += new System.EventHandler(this.cmdWithCVSingleMoveToRight_Click);
            // 
            // c1List1
            // 
            this.c1List1.AddItemSeparator = ';';
            this.c1List1.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.c1List1.CaptionHeight = 17;
            this.c1List1.ColumnCaptionHeight = 17;
            this.c1List1.ColumnFooterHeight = 17;
            this.c1List1.DeadAreaBackColor = System.Drawing.SystemColors.ControlDark;
            this.c1List1.ExtendRightColumn = true;
            this.c1List1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1List1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1List1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1List1.Images"))));
            this.c1List1.ItemHeight = 15;
            this.c1List1.Location = new System.Drawing.Point(10, 31);
            this.c1List1.MatchEntryTimeout = ((long)(2000));
            this.c1List1.Name = "c1List1";
            this.c1List1.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1List1.Size = new System.Drawing.Size(287, 242);
            this.c1List1.TabIndex = 42;
            this.c1List1.Text = "c1List1";
            this.c1List1.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.c1List1.PropBag = resources.GetString("c1List1.PropBag");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(9, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 13);
            this.label4.TabIndex = 41;
            this.label4.Text = "Available Factory Notes";
            // 
            // frmItemFactoryNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(1036, 805);
            this.ControlBox = false;
            this.Controls.Add(this.docTabFactoryNotes);
            this.Controls.Add(this.txtTemp);
            this.Controls.Add(this.groupBox6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "frmItemFactoryNotes";
            this.Activated += new System.EventHandler(this.frmItemFactoryNotes_Activated);
            this.Load += new System.EventHandler(this.frmItemFactoryNotes_Load);
            this.Leave += new System.EventHandler(this.frmItemFactoryNotes_Leave);
            this.groupBoxLineItem.ResumeLayout(false);
            this.groupBoxLineItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdbAvailableNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProjectNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAvailableNotes)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabFactoryNotes)).EndInit();
            this.docTabFactoryNotes.ResumeLayout(false);
            this.TabLineItem.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceValveTag)).EndInit();
            this.TabWithCV.ResumeLayout(false);
            this.groupBoxWithCV.ResumeLayout(false);
            this.groupBoxWithCV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarksWithCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdbWithCVAvailableNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteTextWithCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdWithCVProjectNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
