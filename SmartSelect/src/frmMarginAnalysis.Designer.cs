namespace SmartSelect
{
    partial class frmMarginAnalysis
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarginAnalysis));
            this.txtProject = new C1.Win.C1Input.C1TextBox();
            this.btnCancel = new C1.Win.C1Input.C1Button();
            this.btnProcess = new C1.Win.C1Input.C1Button();
            this.grdLineItem = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.grbMarginAnalysis = new System.Windows.Forms.GroupBox();
            this.grbRivisionOptions = new System.Windows.Forms.GroupBox();
            this.rbWithoutRivision = new System.Windows.Forms.RadioButton();
            this.rbWithRivision = new System.Windows.Forms.RadioButton();
            this.lblItemDescription = new System.Windows.Forms.Label();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.imgValInval = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLineItem)).BeginInit();
            this.grbMarginAnalysis.SuspendLayout();
            this.grbRivisionOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtProject
            // 
            this.txtProject.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(187)))), ((int)(((byte)(198)))));
            this.txtProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProject.Location = new System.Drawing.Point(116, 22);
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new System.Drawing.Size(341, 19);
            this.txtProject.TabIndex = 7;
            this.txtProject.Tag = null;
            this.txtProject.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.txtProject.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // btnCancel
            // 
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(585, 401);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 26);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnProcess
            // 
            this.btnProcess.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProcess.Location = new System.Drawing.Point(496, 401);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(83, 26);
            this.btnProcess.TabIndex = 13;
            this.btnProcess.Text = "Process";
            this.btnProcess.UseVisualStyleBackColor = false;
            this.btnProcess.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // grdLineItem
            // 
            this.grdLineItem.AllowFilter = false;
            this.grdLineItem.AllowSort = false;
            this.grdLineItem.CaptionHeight = 17;
            this.grdLineItem.ExtendRightColumn = true;
            this.grdLineItem.GroupByCaption = "Drag a column header here to group by that column";
            this.grdLineItem.Images.Add(((System.Drawing.Image)(resources.GetObject("grdLineItem.Images"))));
            this.grdLineItem.Location = new System.Drawing.Point(9, 72);
            this.grdLineItem.Name = "grdLineItem";
            this.grdLineItem.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdLineItem.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdLineItem.PreviewInfo.ZoomFactor = 75D;
            this.grdLineItem.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdLineItem.PrintInfo.PageSettings")));
            this.grdLineItem.RowHeight = 15;
            this.grdLineItem.Size = new System.Drawing.Size(651, 284);
            this.grdLineItem.TabIndex = 6;
            this.grdLineItem.Text = "c1TrueDBGrid1";
            this.grdLineItem.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.grdLineItem.FetchCellStyle += new C1.Win.C1TrueDBGrid.FetchCellStyleEventHandler(this.grdLineItem_FetchCellStyle);
            this.grdLineItem.Click += new System.EventHandler(this.grdLineItem_Click);
            this.grdLineItem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdLineItem_MouseClick);
            this.grdLineItem.PropBag = resources.GetString("grdLineItem.PropBag");
            // 
            // grbMarginAnalysis
            // 
            this.grbMarginAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.grbMarginAnalysis.Controls.Add(this.txtProject);
            this.grbMarginAnalysis.Controls.Add(this.grdLineItem);
            this.grbMarginAnalysis.Controls.Add(this.grbRivisionOptions);
            this.grbMarginAnalysis.Controls.Add(this.lblItemDescription);
            this.grbMarginAnalysis.Controls.Add(this.chkSelectAll);
            this.grbMarginAnalysis.Controls.Add(this.lblProject);
            this.grbMarginAnalysis.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbMarginAnalysis.Location = new System.Drawing.Point(8, 33);
            this.grbMarginAnalysis.Name = "grbMarginAnalysis";
            this.grbMarginAnalysis.Size = new System.Drawing.Size(666, 362);
            this.grbMarginAnalysis.TabIndex = 12;
            this.grbMarginAnalysis.TabStop = false;
            this.grbMarginAnalysis.Text = "Margin Analysis";
            // 
            // grbRivisionOptions
            // 
            this.grbRivisionOptions.Controls.Add(this.rbWithoutRivision);
            this.grbRivisionOptions.Controls.Add(this.rbWithRivision);
            this.grbRivisionOptions.Location = new System.Drawing.Point(115, 205);
            this.grbRivisionOptions.Name = "grbRivisionOptions";
            this.grbRivisionOptions.Size = new System.Drawing.Size(282, 49);
            this.grbRivisionOptions.TabIndex = 5;
            this.grbRivisionOptions.TabStop = false;
            this.grbRivisionOptions.Text = "Rivision Options";
            this.grbRivisionOptions.Visible = false;
            // 
            // rbWithoutRivision
            // 
            this.rbWithoutRivision.AutoSize = true;
            this.rbWithoutRivision.Location = new System.Drawing.Point(150, 20);
            this.rbWithoutRivision.Name = "rbWithoutRivision";
            this.rbWithoutRivision.Size = new System.Drawing.Size(116, 17);
            this.rbWithoutRivision.TabIndex = 1;
            this.rbWithoutRivision.TabStop = true;
            this.rbWithoutRivision.Text = "Without Rivision";
            this.rbWithoutRivision.UseVisualStyleBackColor = true;
            // 
            // rbWithRivision
            // 
            this.rbWithRivision.AutoSize = true;
            this.rbWithRivision.Location = new System.Drawing.Point(32, 20);
            this.rbWithRivision.Name = "rbWithRivision";
            this.rbWithRivision.Size = new System.Drawing.Size(98, 17);
            this.rbWithRivision.TabIndex = 0;
            this.rbWithRivision.TabStop = true;
            this.rbWithRivision.Text = "With Rivision";
            this.rbWithRivision.UseVisualStyleBackColor = true;
            // 
            // lblItemDescription
            // 
            this.lblItemDescription.AutoSize = true;
            this.lblItemDescription.Location = new System.Drawing.Point(200, 51);
            this.lblItemDescription.Name = "lblItemDescription";
            this.lblItemDescription.Size = new System.Drawing.Size(102, 13);
            this.lblItemDescription.TabIndex = 4;
            this.lblItemDescription.Text = "Item Description";
            this.lblItemDescription.Visible = false;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(12, 51);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(79, 17);
            this.chkSelectAll.TabIndex = 2;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(7, 25);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(84, 13);
            this.lblProject.TabIndex = 0;
            this.lblProject.Text = "Project Name";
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
            // frmMarginAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(686, 433);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.grbMarginAnalysis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarginAnalysis";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Margin Analysis";
            this.Load += new System.EventHandler(this.frmMarginAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLineItem)).EndInit();
            this.grbMarginAnalysis.ResumeLayout(false);
            this.grbMarginAnalysis.PerformLayout();
            this.grbRivisionOptions.ResumeLayout(false);
            this.grbRivisionOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private C1.Win.C1Input.C1TextBox txtProject;
        private C1.Win.C1Input.C1Button btnCancel;
        private C1.Win.C1Input.C1Button btnProcess;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid grdLineItem;
        private System.Windows.Forms.GroupBox grbMarginAnalysis;
        private System.Windows.Forms.GroupBox grbRivisionOptions;
        private System.Windows.Forms.RadioButton rbWithoutRivision;
        private System.Windows.Forms.RadioButton rbWithRivision;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.ImageList imgValInval;
        private System.Windows.Forms.Label lblItemDescription;
    }
}
