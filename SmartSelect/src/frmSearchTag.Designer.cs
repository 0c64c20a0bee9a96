namespace SmartSelect
{
    partial class frmSearchTag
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchTag));
            this.grpSearchTag = new System.Windows.Forms.GroupBox();
            this.txtTag = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblItemsFound = new System.Windows.Forms.Label();
            this.btnExit = new C1.Win.C1Input.C1Button();
            this.btnSearch = new C1.Win.C1Input.C1Button();
            this.grdLineItem = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.cboCondition = new C1.Win.C1List.C1Combo();
            this.lblCondition = new System.Windows.Forms.Label();
            this.lblTag = new System.Windows.Forms.Label();
            this.imgValInval = new System.Windows.Forms.ImageList(this.components);
            this.grpSearchTag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLineItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCondition)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSearchTag
            // 
            this.grpSearchTag.Controls.Add(this.txtTag);
            this.grpSearchTag.Controls.Add(this.lblNote);
            this.grpSearchTag.Controls.Add(this.lblItemsFound);
            this.grpSearchTag.Controls.Add(this.btnExit);
            this.grpSearchTag.Controls.Add(this.btnSearch);
            this.grpSearchTag.Controls.Add(this.grdLineItem);
            this.grpSearchTag.Controls.Add(this.cboCondition);
            this.grpSearchTag.Controls.Add(this.lblCondition);
            this.grpSearchTag.Controls.Add(this.lblTag);
            this.grpSearchTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSearchTag.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpSearchTag.Location = new System.Drawing.Point(10, 10);
            this.grpSearchTag.Name = "grpSearchTag";
            this.grpSearchTag.Size = new System.Drawing.Size(464, 356);
            this.grpSearchTag.TabIndex = 0;
            this.grpSearchTag.TabStop = false;
            this.grpSearchTag.Text = "Search Tag";
            // 
            // txtTag
            // 
            this.txtTag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTag.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtTag.Location = new System.Drawing.Point(96, 22);
            this.txtTag.Name = "txtTag";
            this.txtTag.Size = new System.Drawing.Size(260, 21);
            this.txtTag.TabIndex = 10;
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNote.Location = new System.Drawing.Point(93, 47);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(254, 28);
            this.lblNote.TabIndex = 9;
            this.lblNote.Text = "Note : Blank value indicates search all tags";
            // 
            // lblItemsFound
            // 
            this.lblItemsFound.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemsFound.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblItemsFound.Location = new System.Drawing.Point(6, 116);
            this.lblItemsFound.Name = "lblItemsFound";
            this.lblItemsFound.Size = new System.Drawing.Size(188, 13);
            this.lblItemsFound.TabIndex = 7;
            this.lblItemsFound.Text = "Items Found ";
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExit.Image = global::SmartSelect.Properties.Resources.Exit;
            this.btnExit.Location = new System.Drawing.Point(361, 51);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(97, 24);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "Close";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSearch.Image = global::SmartSelect.Properties.Resources.Zoom;
            this.btnSearch.Location = new System.Drawing.Point(361, 22);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(97, 24);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // grdLineItem
            // 
            this.grdLineItem.AllowSort = false;
            this.grdLineItem.AllowUpdate = false;
            this.grdLineItem.AllowUpdateOnBlur = false;
            this.grdLineItem.CaptionHeight = 17;
            this.grdLineItem.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.grdLineItem.ExtendRightColumn = true;
            this.grdLineItem.FetchRowStyles = true;
            this.grdLineItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdLineItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdLineItem.GroupByCaption = "Drag a column header here to group by that column";
            this.grdLineItem.Images.Add(((System.Drawing.Image)(resources.GetObject("grdLineItem.Images"))));
            this.grdLineItem.Location = new System.Drawing.Point(6, 132);
            this.grdLineItem.MultiSelect = C1.Win.C1TrueDBGrid.MultiSelectEnum.Simple;
            this.grdLineItem.Name = "grdLineItem";
            this.grdLineItem.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdLineItem.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdLineItem.PreviewInfo.ZoomFactor = 75D;
            this.grdLineItem.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdLineItem.PrintInfo.PageSettings")));
            this.grdLineItem.RowHeight = 15;
            this.grdLineItem.Size = new System.Drawing.Size(452, 217);
            this.grdLineItem.TabIndex = 4;
            this.grdLineItem.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.grdLineItem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdLineItem_MouseClick);
            this.grdLineItem.FetchCellStyle += new C1.Win.C1TrueDBGrid.FetchCellStyleEventHandler(this.grdLineItem_FetchCellStyle);
            this.grdLineItem.DoubleClick += new System.EventHandler(this.grdLineItem_DoubleClick);
            this.grdLineItem.PropBag = resources.GetString("grdLineItem.PropBag");
            // 
            // cboCondition
            // 
            this.cboCondition.AddItemSeparator = ';';
            this.cboCondition.AllowHorizontalSplit = true;
            this.cboCondition.CaptionHeight = 17;
            this.cboCondition.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCondition.ColumnCaptionHeight = 17;
            this.cboCondition.ColumnFooterHeight = 17;
            this.cboCondition.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCondition.ContentHeight = 16;
            this.cboCondition.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCondition.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCondition.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCondition.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCondition.EditorHeight = 16;
            this.cboCondition.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCondition.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCondition.Images"))));
            this.cboCondition.ItemHeight = 15;
            this.cboCondition.Location = new System.Drawing.Point(96, 82);
            this.cboCondition.MatchEntryTimeout = ((long)(2000));
            this.cboCondition.MaxDropDownItems = ((short)(5));
            this.cboCondition.MaxLength = 32767;
            this.cboCondition.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCondition.Name = "cboCondition";
            this.cboCondition.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCondition.Size = new System.Drawing.Size(121, 22);
            this.cboCondition.TabIndex = 3;
            this.cboCondition.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboCondition.PropBag = resources.GetString("cboCondition.PropBag");
            // 
            // lblCondition
            // 
            this.lblCondition.AutoSize = true;
            this.lblCondition.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCondition.Location = new System.Drawing.Point(6, 82);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new System.Drawing.Size(61, 13);
            this.lblCondition.TabIndex = 1;
            this.lblCondition.Text = "Condition";
            // 
            // lblTag
            // 
            this.lblTag.AutoSize = true;
            this.lblTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTag.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTag.Location = new System.Drawing.Point(6, 22);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(28, 13);
            this.lblTag.TabIndex = 0;
            this.lblTag.Text = "Tag";
            // 
            // imgValInval
            // 
            this.imgValInval.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgValInval.ImageStream")));
            this.imgValInval.TransparentColor = System.Drawing.Color.Transparent;
            this.imgValInval.Images.SetKeyName(0, "icoValid.ico");
            this.imgValInval.Images.SetKeyName(1, "icoInvalid.ico");
            this.imgValInval.Images.SetKeyName(2, "icoOther.ico");
            // 
            // frmSearchTag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 377);
            this.Controls.Add(this.grpSearchTag);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchTag";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search Tag";
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
            this.Load += new System.EventHandler(this.frmSearchTag_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSearchTag_KeyDown);
            this.grpSearchTag.ResumeLayout(false);
            this.grpSearchTag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLineItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCondition)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSearchTag;
        private C1.Win.C1Input.C1Button btnExit;
        private C1.Win.C1Input.C1Button btnSearch;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid grdLineItem;
        private C1.Win.C1List.C1Combo cboCondition;
        private System.Windows.Forms.Label lblCondition;
        private System.Windows.Forms.Label lblTag;
        private System.Windows.Forms.Label lblItemsFound;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox txtTag;
        private System.Windows.Forms.ImageList imgValInval;
    }
}
