namespace SmartSelect
{
    partial class frmImportPrjInfo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtImportPrjInfoFile = new C1.Win.C1Input.C1TextBox();
            this.btnImportPrjInfoFile = new C1.Win.C1Input.C1Button();
            this.lblImportPrjInfoFile = new System.Windows.Forms.Label();
            this.btnClose = new C1.Win.C1Input.C1Button();
            this.btnImport = new C1.Win.C1Input.C1Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportPrjInfoFile)).BeginInit();
            this.SuspendLayout();
            // 
            // txtImportPrjInfoFile
            // 
            this.txtImportPrjInfoFile.AutoSize = false;
            this.txtImportPrjInfoFile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(187)))), ((int)(((byte)(198)))));
            this.txtImportPrjInfoFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImportPrjInfoFile.Location = new System.Drawing.Point(133, 38);
            this.txtImportPrjInfoFile.Name = "txtImportPrjInfoFile";
            this.txtImportPrjInfoFile.ReadOnly = true;
            this.txtImportPrjInfoFile.Size = new System.Drawing.Size(310, 19);
            this.txtImportPrjInfoFile.TabIndex = 10;
            this.txtImportPrjInfoFile.Tag = null;
            this.txtImportPrjInfoFile.TextDetached = true;
            this.txtImportPrjInfoFile.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.txtImportPrjInfoFile.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            // 
            // btnImportPrjInfoFile
            // 
            this.btnImportPrjInfoFile.Image = global::SmartSelect.Properties.Resources.folder1;
            this.btnImportPrjInfoFile.Location = new System.Drawing.Point(449, 37);
            this.btnImportPrjInfoFile.Name = "btnImportPrjInfoFile";
            this.btnImportPrjInfoFile.Size = new System.Drawing.Size(30, 19);
            this.btnImportPrjInfoFile.TabIndex = 9;
            this.btnImportPrjInfoFile.UseVisualStyleBackColor = true;
            this.btnImportPrjInfoFile.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.btnImportPrjInfoFile.Click += new System.EventHandler(this.btnImportPrjInfoFile_Click);
            // 
            // lblImportPrjInfoFile
            // 
            this.lblImportPrjInfoFile.AutoSize = true;
            this.lblImportPrjInfoFile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportPrjInfoFile.Location = new System.Drawing.Point(30, 44);
            this.lblImportPrjInfoFile.Name = "lblImportPrjInfoFile";
            this.lblImportPrjInfoFile.Size = new System.Drawing.Size(96, 13);
            this.lblImportPrjInfoFile.TabIndex = 8;
            this.lblImportPrjInfoFile.Text = "Import XML File";
            // 
            // btnClose
            // 
            this.btnClose.Image = global::SmartSelect.Properties.Resources.Exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(402, 123);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 26);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnImport
            // 
            this.btnImport.Image = global::SmartSelect.Properties.Resources.EImport;
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.Location = new System.Drawing.Point(314, 123);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(83, 26);
            this.btnImport.TabIndex = 11;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // frmImportPrjInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 209);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.txtImportPrjInfoFile);
            this.Controls.Add(this.btnImportPrjInfoFile);
            this.Controls.Add(this.lblImportPrjInfoFile);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportPrjInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Project Info";
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
            this.Load += new System.EventHandler(this.frmImportPrjInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtImportPrjInfoFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1Input.C1TextBox txtImportPrjInfoFile;
        private C1.Win.C1Input.C1Button btnImportPrjInfoFile;
        private System.Windows.Forms.Label lblImportPrjInfoFile;
        private C1.Win.C1Input.C1Button btnClose;
        private C1.Win.C1Input.C1Button btnImport;
    }
}
