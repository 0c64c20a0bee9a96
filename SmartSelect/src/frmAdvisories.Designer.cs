namespace SmartSelect
{
    partial class frmAdvisories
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdvisories));
            this.docTabAdvisory = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.grdAdvisories = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            ((System.ComponentModel.ISupportInitialize)(this.docTabAdvisory)).BeginInit();
            this.docTabAdvisory.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdvisories)).BeginInit();
            this.SuspendLayout();
            // 
            // docTabAdvisory
            // 
            this.docTabAdvisory.Controls.Add(this.c1DockingTabPage1);
            this.docTabAdvisory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docTabAdvisory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.docTabAdvisory.Location = new System.Drawing.Point(0, 0);
            this.docTabAdvisory.Name = "docTabAdvisory";
            this.docTabAdvisory.Size = new System.Drawing.Size(651, 450);
            this.docTabAdvisory.TabIndex = 0;
            this.docTabAdvisory.TabsSpacing = 5;
            this.docTabAdvisory.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.docTabAdvisory.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.docTabAdvisory.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.grdAdvisories);
            this.c1DockingTabPage1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 25);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(649, 424);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Advisories";
            // 
            // grdAdvisories
            // 
            this.grdAdvisories.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.grdAdvisories.AllowUpdate = false;
            this.grdAdvisories.AllowUpdateOnBlur = false;
            this.grdAdvisories.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(244)))));
            this.grdAdvisories.CaptionHeight = 17;
            this.grdAdvisories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAdvisories.ExtendRightColumn = true;
            this.grdAdvisories.GroupByCaption = "Drag a column header here to group by that column";
            this.grdAdvisories.Images.Add(((System.Drawing.Image)(resources.GetObject("grdAdvisories.Images"))));
            this.grdAdvisories.Location = new System.Drawing.Point(0, 0);
            this.grdAdvisories.Name = "grdAdvisories";
            this.grdAdvisories.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdAdvisories.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdAdvisories.PreviewInfo.ZoomFactor = 75;
            this.grdAdvisories.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdAdvisories.PrintInfo.PageSettings")));
            this.grdAdvisories.RowHeight = 15;
            this.grdAdvisories.Size = new System.Drawing.Size(649, 424);
            this.grdAdvisories.TabIndex = 0;
            this.grdAdvisories.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.grdAdvisories.PropBag = resources.GetString("grdAdvisories.PropBag");
            // 
            // frmAdvisories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 450);
            this.Controls.Add(this.docTabAdvisory);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAdvisories";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "List of Advisories";
            this.Load += new System.EventHandler(this.frmAdvisories_Load);
            ((System.ComponentModel.ISupportInitialize)(this.docTabAdvisory)).EndInit();
            this.docTabAdvisory.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAdvisories)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private C1.Win.C1Command.C1DockingTab docTabAdvisory;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid grdAdvisories;

    }
}
