namespace SmartSelect
{
    partial class frmWarningDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWarningDialog));
            this.grdWarnings = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.lblIsKv = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdWarnings)).BeginInit();
            this.SuspendLayout();
            // 
            // grdWarnings
            // 
            this.grdWarnings.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.grdWarnings.AllowUpdate = false;
            this.grdWarnings.AllowUpdateOnBlur = false;
            this.grdWarnings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(244)))));
            this.grdWarnings.CaptionHeight = 17;
            this.grdWarnings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdWarnings.ExtendRightColumn = true;
            this.grdWarnings.GroupByCaption = "Drag a column header here to group by that column";
            this.grdWarnings.Images.Add(((System.Drawing.Image)(resources.GetObject("grdWarnings.Images"))));
            this.grdWarnings.Location = new System.Drawing.Point(0, 0);
            this.grdWarnings.Name = "grdWarnings";
            this.grdWarnings.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdWarnings.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdWarnings.PreviewInfo.ZoomFactor = 75D;
            this.grdWarnings.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdWarnings.PrintInfo.PageSettings")));
            this.grdWarnings.RowHeight = 15;
            this.grdWarnings.Size = new System.Drawing.Size(875, 333);
            this.grdWarnings.TabIndex = 1;
            this.grdWarnings.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.grdWarnings.PropBag = resources.GetString("grdWarnings.PropBag");
            // 
            // lblIsKv
            // 
            this.lblIsKv.AutoSize = true;
            this.lblIsKv.Location = new System.Drawing.Point(776, 287);
            this.lblIsKv.Name = "lblIsKv";
            this.lblIsKv.Size = new System.Drawing.Size(29, 13);
            this.lblIsKv.TabIndex = 2;
            this.lblIsKv.Text = "false";
            this.lblIsKv.Visible = false;
            // 
            // frmWarningDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(244)))));
            this.ClientSize = new System.Drawing.Size(875, 333);
            this.Controls.Add(this.grdWarnings);
            this.Controls.Add(this.lblIsKv);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWarningDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "List Of Warning Messages";
            this.Load += new System.EventHandler(this.frmWarningDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdWarnings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1TrueDBGrid.C1TrueDBGrid grdWarnings;
        public System.Windows.Forms.Label lblIsKv;
    }
}
