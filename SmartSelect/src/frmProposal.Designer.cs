namespace SmartSelect
{
    partial class frmProposal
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProposal));
            this.grdLineItem = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.btnClose = new C1.Win.C1Input.C1Button();
            this.cboProposalType = new C1.Win.C1List.C1Combo();
            this.btnGenProposal = new C1.Win.C1Input.C1Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdLineItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProposalType)).BeginInit();
            this.SuspendLayout();
            // 
            // grdLineItem
            // 
            this.grdLineItem.CaptionHeight = 17;
            this.grdLineItem.ExtendRightColumn = true;
            this.grdLineItem.GroupByCaption = "Drag a column header here to group by that column";
            this.grdLineItem.Images.Add(((System.Drawing.Image)(resources.GetObject("grdLineItem.Images"))));
            this.grdLineItem.Location = new System.Drawing.Point(12, 56);
            this.grdLineItem.Name = "grdLineItem";
            this.grdLineItem.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdLineItem.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdLineItem.PreviewInfo.ZoomFactor = 75D;
            this.grdLineItem.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdLineItem.PrintInfo.PageSettings")));
            this.grdLineItem.RowHeight = 15;
            this.grdLineItem.Size = new System.Drawing.Size(535, 232);
            this.grdLineItem.TabIndex = 7;
            this.grdLineItem.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.grdLineItem.PropBag = resources.GetString("grdLineItem.PropBag");
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(12, 33);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkSelectAll.TabIndex = 8;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(464, 299);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 26);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboProposalType
            // 
            this.cboProposalType.AddItemSeparator = ';';
            this.cboProposalType.Caption = "";
            this.cboProposalType.CaptionHeight = 17;
            this.cboProposalType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboProposalType.ColumnCaptionHeight = 17;
            this.cboProposalType.ColumnFooterHeight = 17;
            this.cboProposalType.ColumnHeaders = false;
            this.cboProposalType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboProposalType.ContentHeight = 16;
            this.cboProposalType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboProposalType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboProposalType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProposalType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboProposalType.EditorHeight = 16;
            this.cboProposalType.ExtendRightColumn = true;
            this.cboProposalType.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboProposalType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboProposalType.Images"))));
            this.cboProposalType.ItemHeight = 15;
            this.cboProposalType.Location = new System.Drawing.Point(12, 299);
            this.cboProposalType.MatchEntryTimeout = ((long)(2000));
            this.cboProposalType.MaxDropDownItems = ((short)(5));
            this.cboProposalType.MaxLength = 32767;
            this.cboProposalType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboProposalType.Name = "cboProposalType";
            this.cboProposalType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboProposalType.Size = new System.Drawing.Size(165, 22);
            this.cboProposalType.TabIndex = 485;
            this.cboProposalType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboProposalType.PropBag = resources.GetString("cboProposalType.PropBag");
            // 
            // btnGenProposal
            // 
            this.btnGenProposal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenProposal.Location = new System.Drawing.Point(366, 299);
            this.btnGenProposal.Name = "btnGenProposal";
            this.btnGenProposal.Size = new System.Drawing.Size(83, 26);
            this.btnGenProposal.TabIndex = 486;
            this.btnGenProposal.Text = "Generate";
            this.btnGenProposal.UseVisualStyleBackColor = true;
            this.btnGenProposal.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.btnGenProposal.Click += new System.EventHandler(this.btnGenProposal_Click);
            // 
            // frmProposal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 351);
            this.Controls.Add(this.btnGenProposal);
            this.Controls.Add(this.cboProposalType);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.grdLineItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmProposal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmProposal";
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
            this.Load += new System.EventHandler(this.frmProposal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdLineItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProposalType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private C1.Win.C1TrueDBGrid.C1TrueDBGrid grdLineItem;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private C1.Win.C1Input.C1Button btnClose;
        private C1.Win.C1List.C1Combo cboProposalType;
        private C1.Win.C1Input.C1Button btnGenProposal;
    }
}
