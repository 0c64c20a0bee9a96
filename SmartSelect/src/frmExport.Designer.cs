namespace SmartSelect
{
    partial class frmExport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExport));
            this.grBox1 = new System.Windows.Forms.GroupBox();
            this.rBtnTemplate = new System.Windows.Forms.RadioButton();
            this.rBtnProject = new System.Windows.Forms.RadioButton();
            this.grpExport = new System.Windows.Forms.GroupBox();
            this.lblItemDescription = new System.Windows.Forms.Label();
            this.txtFileName = new C1.Win.C1Input.C1TextBox();
            this.txtProject = new C1.Win.C1Input.C1TextBox();
            this.grdItem = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.btnBwose = new C1.Win.C1Input.C1Button();
            this.btnClose = new C1.Win.C1Input.C1Button();
            this.btnExport = new C1.Win.C1Input.C1Button();
            this.lblFileName = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioBtnWithoutRevision = new System.Windows.Forms.RadioButton();
            this.radioBtnRevision = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioBtnWithoutfrNotes = new System.Windows.Forms.RadioButton();
            this.radioBtnfrNotes = new System.Windows.Forms.RadioButton();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new C1.Win.C1Input.C1Label();
            this.imgValInval = new System.Windows.Forms.ImageList(this.components);
            this.grBox1.SuspendLayout();
            this.grpExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // grBox1
            // 
            this.grBox1.Controls.Add(this.rBtnTemplate);
            this.grBox1.Controls.Add(this.rBtnProject);
            this.grBox1.Location = new System.Drawing.Point(6, 448);
            this.grBox1.Name = "grBox1";
            this.grBox1.Size = new System.Drawing.Size(492, 60);
            this.grBox1.TabIndex = 0;
            this.grBox1.TabStop = false;
            this.grBox1.Text = "Type";
            this.grBox1.Visible = false;
            // 
            // rBtnTemplate
            // 
            this.rBtnTemplate.AutoSize = true;
            this.rBtnTemplate.Location = new System.Drawing.Point(257, 28);
            this.rBtnTemplate.Name = "rBtnTemplate";
            this.rBtnTemplate.Size = new System.Drawing.Size(103, 17);
            this.rBtnTemplate.TabIndex = 1;
            this.rBtnTemplate.Text = "Template Library";
            this.rBtnTemplate.UseVisualStyleBackColor = true;
            // 
            // rBtnProject
            // 
            this.rBtnProject.AutoSize = true;
            this.rBtnProject.Checked = true;
            this.rBtnProject.Location = new System.Drawing.Point(72, 28);
            this.rBtnProject.Name = "rBtnProject";
            this.rBtnProject.Size = new System.Drawing.Size(58, 17);
            this.rBtnProject.TabIndex = 0;
            this.rBtnProject.TabStop = true;
            this.rBtnProject.Text = "Project";
            this.rBtnProject.UseVisualStyleBackColor = false;
            // 
            // grpExport
            // 
            this.grpExport.BackColor = System.Drawing.Color.Transparent;
            this.grpExport.CausesValidation = false;
            this.grpExport.Controls.Add(this.lblItemDescription);
            this.grpExport.Controls.Add(this.txtFileName);
            this.grpExport.Controls.Add(this.txtProject);
            this.grpExport.Controls.Add(this.grdItem);
            this.grpExport.Controls.Add(this.btnBwose);
            this.grpExport.Controls.Add(this.btnClose);
            this.grpExport.Controls.Add(this.btnExport);
            this.grpExport.Controls.Add(this.lblFileName);
            this.grpExport.Controls.Add(this.groupBox4);
            this.grpExport.Controls.Add(this.groupBox3);
            this.grpExport.Controls.Add(this.chkSelectAll);
            this.grpExport.Controls.Add(this.lblProject);
            this.grpExport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpExport.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpExport.Location = new System.Drawing.Point(6, 12);
            this.grpExport.Name = "grpExport";
            this.grpExport.Size = new System.Drawing.Size(532, 336);
            this.grpExport.TabIndex = 1;
            this.grpExport.TabStop = false;
            this.grpExport.Text = "Export";
            // 
            // lblItemDescription
            // 
            this.lblItemDescription.AutoSize = true;
            this.lblItemDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblItemDescription.Location = new System.Drawing.Point(11, 69);
            this.lblItemDescription.Name = "lblItemDescription";
            this.lblItemDescription.Size = new System.Drawing.Size(102, 13);
            this.lblItemDescription.TabIndex = 23;
            this.lblItemDescription.Text = "Item Description";
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.txtFileName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFileName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtFileName.Location = new System.Drawing.Point(114, 268);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(365, 21);
            this.txtFileName.TabIndex = 19;
            this.txtFileName.Tag = null;
            this.txtFileName.TextDetached = true;
            this.txtFileName.VisualStyleBaseStyle = global::C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // txtProject
            // 
            this.txtProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.txtProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProject.Enabled = false;
            this.txtProject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProject.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtProject.Location = new System.Drawing.Point(114, 20);
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new System.Drawing.Size(244, 19);
            this.txtProject.TabIndex = 17;
            this.txtProject.Tag = null;
            this.txtProject.TextDetached = true;
            this.txtProject.VisualStyleBaseStyle = global::C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // grdItem
            // 
            this.grdItem.AllowSort = false;
            this.grdItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(244)))));
            this.grdItem.CaptionHeight = 17;
            this.grdItem.ExtendRightColumn = true;
            this.grdItem.FetchRowStyles = true;
            this.grdItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdItem.GroupByCaption = "Drag a column header here to group by that column";
            this.grdItem.Images.Add(((System.Drawing.Image)(resources.GetObject("grdItem.Images"))));
            this.grdItem.Location = new System.Drawing.Point(114, 69);
            this.grdItem.Name = "grdItem";
            this.grdItem.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdItem.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdItem.PreviewInfo.ZoomFactor = 75D;
            this.grdItem.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdItem.PrintInfo.PageSettings")));
            this.grdItem.RecordSelectors = false;
            this.grdItem.RowHeight = 15;
            this.grdItem.RowSubDividerColor = System.Drawing.Color.Silver;
            this.grdItem.Size = new System.Drawing.Size(403, 191);
            this.grdItem.TabIndex = 16;
            this.grdItem.Text = "c1TrueDBGrid1";
            this.grdItem.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.grdItem.FetchCellStyle += new C1.Win.C1TrueDBGrid.FetchCellStyleEventHandler(this.dbgrdItem_FetchCellStyle);
            this.grdItem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dbgrdItem_MouseClick);
            this.grdItem.PropBag = resources.GetString("grdItem.PropBag");
            // 
            // btnBwose
            // 
            this.btnBwose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBwose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBwose.Image = ((System.Drawing.Image)(resources.GetObject("btnBwose.Image")));
            this.btnBwose.Location = new System.Drawing.Point(483, 267);
            this.btnBwose.Name = "btnBwose";
            this.btnBwose.Size = new System.Drawing.Size(34, 20);
            this.btnBwose.TabIndex = 15;
            this.btnBwose.UseVisualStyleBackColor = true;
            this.btnBwose.VisualStyleBaseStyle = global::C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnBwose.Click += new System.EventHandler(this.browse_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.Image = global::SmartSelect.Properties.Resources.Exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnClose.Location = new System.Drawing.Point(430, 293);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.VisualStyleBaseStyle = global::C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnClose.Click += new System.EventHandler(this.close_Click);
            // 
            // btnExport
            // 
            this.btnExport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExport.Image = global::SmartSelect.Properties.Resources.IImport;
            this.btnExport.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnExport.Location = new System.Drawing.Point(340, 293);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 23);
            this.btnExport.TabIndex = 13;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.VisualStyleBaseStyle = global::C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnExport.Click += new System.EventHandler(this.export_Click);
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFileName.Location = new System.Drawing.Point(48, 269);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(63, 13);
            this.lblFileName.TabIndex = 8;
            this.lblFileName.Text = "File Name";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioBtnWithoutRevision);
            this.groupBox4.Controls.Add(this.radioBtnRevision);
            this.groupBox4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox4.Location = new System.Drawing.Point(248, 188);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(156, 59);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Revision Option";
            this.groupBox4.Visible = false;
            // 
            // radioBtnWithoutRevision
            // 
            this.radioBtnWithoutRevision.AutoSize = true;
            this.radioBtnWithoutRevision.Checked = true;
            this.radioBtnWithoutRevision.Location = new System.Drawing.Point(8, 36);
            this.radioBtnWithoutRevision.Name = "radioBtnWithoutRevision";
            this.radioBtnWithoutRevision.Size = new System.Drawing.Size(120, 17);
            this.radioBtnWithoutRevision.TabIndex = 1;
            this.radioBtnWithoutRevision.TabStop = true;
            this.radioBtnWithoutRevision.Text = "Without Revision";
            this.radioBtnWithoutRevision.UseVisualStyleBackColor = true;
            this.radioBtnWithoutRevision.Visible = false;
            // 
            // radioBtnRevision
            // 
            this.radioBtnRevision.AutoSize = true;
            this.radioBtnRevision.Location = new System.Drawing.Point(8, 13);
            this.radioBtnRevision.Name = "radioBtnRevision";
            this.radioBtnRevision.Size = new System.Drawing.Size(102, 17);
            this.radioBtnRevision.TabIndex = 0;
            this.radioBtnRevision.Text = "With Revision";
            this.radioBtnRevision.UseVisualStyleBackColor = true;
            this.radioBtnRevision.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioBtnWithoutfrNotes);
            this.groupBox3.Controls.Add(this.radioBtnfrNotes);
            this.groupBox3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox3.Location = new System.Drawing.Point(64, 188);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(162, 59);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Factory Note";
            this.groupBox3.Visible = false;
            // 
            // radioBtnWithoutfrNotes
            // 
            this.radioBtnWithoutfrNotes.AutoSize = true;
            this.radioBtnWithoutfrNotes.Checked = true;
            this.radioBtnWithoutfrNotes.Location = new System.Drawing.Point(8, 36);
            this.radioBtnWithoutfrNotes.Name = "radioBtnWithoutfrNotes";
            this.radioBtnWithoutfrNotes.Size = new System.Drawing.Size(144, 17);
            this.radioBtnWithoutfrNotes.TabIndex = 1;
            this.radioBtnWithoutfrNotes.TabStop = true;
            this.radioBtnWithoutfrNotes.Text = "Without Factory Note";
            this.radioBtnWithoutfrNotes.UseVisualStyleBackColor = true;
            this.radioBtnWithoutfrNotes.Visible = false;
            // 
            // radioBtnfrNotes
            // 
            this.radioBtnfrNotes.AutoSize = true;
            this.radioBtnfrNotes.Location = new System.Drawing.Point(8, 13);
            this.radioBtnfrNotes.Name = "radioBtnfrNotes";
            this.radioBtnfrNotes.Size = new System.Drawing.Size(126, 17);
            this.radioBtnfrNotes.TabIndex = 0;
            this.radioBtnfrNotes.Text = "With Factory Note";
            this.radioBtnfrNotes.UseVisualStyleBackColor = true;
            this.radioBtnfrNotes.Visible = false;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Checked = true;
            this.chkSelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSelectAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSelectAll.Location = new System.Drawing.Point(116, 45);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(79, 17);
            this.chkSelectAll.TabIndex = 4;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.checkBox_selectAll_CheckedChanged);
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblProject.Location = new System.Drawing.Point(61, 22);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(47, 13);
            this.lblProject.TabIndex = 0;
            this.lblProject.Text = "Project";
            // 
            // pBar
            // 
            this.pBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.pBar.Location = new System.Drawing.Point(5, 336);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(423, 23);
            this.pBar.TabIndex = 2;
            this.pBar.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(434, 338);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(104, 19);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Tag = null;
            this.lblStatus.TextDetached = true;
            this.lblStatus.Visible = false;
            this.lblStatus.VisualStyle = global::C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.lblStatus.VisualStyleBaseStyle = global::C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // imgValInval
            // 
            this.imgValInval.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgValInval.ImageStream")));
            this.imgValInval.TransparentColor = System.Drawing.Color.Transparent;
            this.imgValInval.Images.SetKeyName(0, "icoValid.ico");
            this.imgValInval.Images.SetKeyName(1, "icoInvalid.ico");
            this.imgValInval.Images.SetKeyName(2, "icoOther.ico");
            this.imgValInval.Images.SetKeyName(3, "Incomplete.png");
            // 
            // frmExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 362);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.grpExport);
            this.Controls.Add(this.grBox1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Export";
            this.Activated += new System.EventHandler(this.frmExport_Activated);
            this.Load += new System.EventHandler(this.frmExport_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmExport_HelpRequested);
            this.grBox1.ResumeLayout(false);
            this.grBox1.PerformLayout();
            this.grpExport.ResumeLayout(false);
            this.grpExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grBox1;
        private System.Windows.Forms.RadioButton rBtnTemplate;
        private System.Windows.Forms.RadioButton rBtnProject;
        private System.Windows.Forms.GroupBox grpExport;
        private System.Windows.Forms.Label lblProject;
        private C1.Win.C1Input.C1Button btnExport;
        private C1.Win.C1Input.C1Button btnClose;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioBtnWithoutRevision;
        private System.Windows.Forms.RadioButton radioBtnRevision;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioBtnWithoutfrNotes;
        private System.Windows.Forms.RadioButton radioBtnfrNotes;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.ProgressBar pBar;
        private C1.Win.C1Input.C1Button btnBwose;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid grdItem;
        private C1.Win.C1Input.C1TextBox txtFileName;
        private C1.Win.C1Input.C1TextBox txtProject;
        private C1.Win.C1Input.C1Label lblStatus;
        private System.Windows.Forms.ImageList imgValInval;
        private System.Windows.Forms.Label lblItemDescription;
    }
}
