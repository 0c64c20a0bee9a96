using System;

namespace SmartSelect
{
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
    {
        private System.ComponentModel.IContainer components;


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImport));
            this.lblImportFile = new System.Windows.Forms.Label();
            this.btnImportFile = new C1.Win.C1Input.C1Button();
            this.grbImportFileDetail = new System.Windows.Forms.GroupBox();
            this.txtProject = new C1.Win.C1Input.C1TextBox();
            this.grdItem = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.grbRivisionOptions = new System.Windows.Forms.GroupBox();
            this.rbWithoutRivision = new System.Windows.Forms.RadioButton();
            this.rbWithRivision = new System.Windows.Forms.RadioButton();
            this.lblItemDescription = new System.Windows.Forms.Label();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.btnImport = new C1.Win.C1Input.C1Button();
            this.btnClose = new C1.Win.C1Input.C1Button();
            this.txtImportFile = new C1.Win.C1Input.C1TextBox();
            this.imgValInval = new System.Windows.Forms.ImageList(this.components);
            this.lblLegend = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.grbImportFileDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.grbRivisionOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportFile)).BeginInit();
            this.SuspendLayout();
            //
            // lblImportFile
            //
            this.lblImportFile.AutoSize = true;
            this.lblImportFile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportFile.Location = new System.Drawing.Point(15, 22);
            this.lblImportFile.Name = "lblImportFile";
            this.lblImportFile.Size = new System.Drawing.Size(96, 13);
            this.lblImportFile.TabIndex = 0;
            this.lblImportFile.Text = "Import XML File";
            //
            // btnImportFile
            //
            this.btnImportFile.Image = global::SmartSelect.Properties.Resources.folder1;
            this.btnImportFile.Location = new System.Drawing.Point(434, 17);
            this.btnImportFile.Name = "btnImportFile";
            this.btnImportFile.Size = new System.Drawing.Size(30, 19);
            this.btnImportFile.TabIndex = 2;
            this.btnImportFile.UseVisualStyleBackColor = true;
            this.btnImportFile.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.btnImportFile.Click += new System.EventHandler(this.btnImportFile_Click);
            //
            // grbImportFileDetail
            //
            this.grbImportFileDetail.BackColor = System.Drawing.Color.Transparent;
            this.grbImportFileDetail.Controls.Add(this.txtProject);
            this.grbImportFileDetail.Controls.Add(this.grdItem);
            this.grbImportFileDetail.Controls.Add(this.grbRivisionOptions);
            this.grbImportFileDetail.Controls.Add(this.lblItemDescription);
            this.grbImportFileDetail.Controls.Add(this.chkSelectAll);
            this.grbImportFileDetail.Controls.Add(this.lblProject);
            this.grbImportFileDetail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbImportFileDetail.Location = new System.Drawing.Point(8, 53);
            this.grbImportFileDetail.Name = "grbImportFileDetail";
            this.grbImportFileDetail.Size = new System.Drawing.Size(552, 314);
            this.grbImportFileDetail.TabIndex = 3;
            this.grbImportFileDetail.TabStop = false;
            this.grbImportFileDetail.Text = "Import File Details";
            //
            // txtProject
            //
            this.txtProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProject.Location = new System.Drawing.Point(116, 22);
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new System.Drawing.Size(341, 19);
            this.txtProject.TabIndex = 7;
            this.txtProject.Tag = null;
            this.txtProject.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.txtProject.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            //
            // grdItem
            //
            this.grdItem.AllowSort = false;
            this.grdItem.CaptionHeight = 17;
            this.grdItem.ExtendRightColumn = true;
            this.grdItem.GroupByCaption = "Drag a column header here to group by that column";
            this.grdItem.Images.Add(((System.Drawing.Image)(resources.GetObject("grdItem.Images"))));
            this.grdItem.Location = new System.Drawing.Point(9, 72);
            this.grdItem.Name = "grdItem";
            this.grdItem.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdItem.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdItem.PreviewInfo.ZoomFactor = 75D;
            this.grdItem.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdItem.PrintInfo.PageSettings")));
            this.grdItem.RowHeight = 15;
            this.grdItem.Size = new System.Drawing.Size(535, 232);
            this.grdItem.TabIndex = 6;
            this.grdItem.Text = "c1TrueDBGrid1";
            this.grdItem.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.grdItem.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(this.grdItem_FetchRowStyle);
            this.grdItem.FetchCellStyle += new C1.Win.C1TrueDBGrid.FetchCellStyleEventHandler(this.grdItem_FetchCellStyle);
            this.grdItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdItem_KeyPress);
            this.grdItem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdItem_MouseClick);
            this.grdItem.PropBag = resources.GetString("grdItem.PropBag");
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
            // btnImport
            //
            this.btnImport.Image = global::SmartSelect.Properties.Resources.EImport;
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.Location = new System.Drawing.Point(391, 373);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(83, 26);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            //
            // btnClose
            //
            this.btnClose.Image = global::SmartSelect.Properties.Resources.Exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(479, 373);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 26);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // txtImportFile
            //
            this.txtImportFile.AutoSize = false;
            this.txtImportFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImportFile.Location = new System.Drawing.Point(123, 17);
            this.txtImportFile.Name = "txtImportFile";
            this.txtImportFile.ReadOnly = true;
            this.txtImportFile.Size = new System.Drawing.Size(310, 19);
            this.txtImportFile.TabIndex = 7;
            this.txtImportFile.Tag = null;
            this.txtImportFile.TextDetached = true;
            this.txtImportFile.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.txtImportFile.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            //
            // imgValInval
            //
            this.imgValInval.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgValInval.ImageStream")));
            this.imgValInval.TransparentColor = System.Drawing.Color.Transparent;
            this.imgValInval.Images.SetKeyName(0, "icoInValid1.ico");
            this.imgValInval.Images.SetKeyName(1, "icoValid1.ico");
            this.imgValInval.Images.SetKeyName(2, "icoInValid.ico");
            this.imgValInval.Images.SetKeyName(3, "icoValid.ico");
            this.imgValInval.Images.SetKeyName(4, "Incomplete.png");
            //
            // lblLegend
            //
            this.lblLegend.AutoSize = true;
            this.lblLegend.BackColor = System.Drawing.Color.Bisque;
            this.lblLegend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLegend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLegend.Location = new System.Drawing.Point(8, 374);
            this.lblLegend.Name = "lblLegend";
            this.lblLegend.Size = new System.Drawing.Size(25, 15);
            this.lblLegend.TabIndex = 8;
            this.lblLegend.Text = "    ";
            //
            // lblMessage
            //
            this.lblMessage.Location = new System.Drawing.Point(37, 374);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(348, 50);
            this.lblMessage.TabIndex = 9;
            this.lblMessage.Text = "label1";
            //
            // frmImport
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 433);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblLegend);
            this.Controls.Add(this.txtImportFile);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.grbImportFileDetail);
            this.Controls.Add(this.btnImportFile);
            this.Controls.Add(this.lblImportFile);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import";
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
            this.Load += new System.EventHandler(this.frmImport_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmImport_HelpRequested);
            this.grbImportFileDetail.ResumeLayout(false);
            this.grbImportFileDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.grbRivisionOptions.ResumeLayout(false);
            this.grbRivisionOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region ENUMARATIONS & GLOBAL VARIABLES

        private enum tablenameEnum
        {
            SELECTION = 1, ACCESSORIES, ACTUATOR, SERVICECONDITION, ITEM_TAGS_DTL
        }

        enum e_ResOfDesc
        {
            Empty, Exist, Import
        };

        #endregion

        #region Control Declarations

        private System.Windows.Forms.Label lblImportFile;
        private C1.Win.C1Input.C1Button btnImportFile;
        private System.Windows.Forms.GroupBox grbImportFileDetail;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Label lblItemDescription;
        private System.Windows.Forms.GroupBox grbRivisionOptions;
        private System.Windows.Forms.RadioButton rbWithoutRivision;
        private System.Windows.Forms.RadioButton rbWithRivision;
        private C1.Win.C1Input.C1Button btnImport;
        private C1.Win.C1Input.C1Button btnClose;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid grdItem;
        private C1.Win.C1Input.C1TextBox txtProject;
        private C1.Win.C1Input.C1TextBox txtImportFile;
        private System.Windows.Forms.ImageList imgValInval;
        private System.Windows.Forms.Label lblLegend;
        private System.Windows.Forms.Label lblMessage;

        #endregion

        private enum e_GridColName
        {
            ChkBox,
            LineIndexId,
            Description,
            Guid,
            NewDescription,
            IsExist,
            ChildDescription,
            ParentLineId,
            ProductType,
            MultiValveId,
            IsMultiValve,
            IsHiddenForTree
        }

        private enum ColumnNameEnum : int
        {
            Guid = 0, Id = 4
        }
    }
}
