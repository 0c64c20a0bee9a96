namespace SmartSelect
{
    partial class frmMargins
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
            this.fpSpreadCosts = new FarPoint.Win.Spread.FpSpread();
            this.fpSpreadCosts_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpreadCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpreadCosts_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // fpSpreadCosts
            // 
            this.fpSpreadCosts.AccessibleDescription = "fpSpreadCosts, Sheet1, Row 0, Column 0, ";
            this.fpSpreadCosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpSpreadCosts.Location = new System.Drawing.Point(0, 0);
            this.fpSpreadCosts.Name = "fpSpreadCosts";
            this.fpSpreadCosts.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSpreadCosts_Sheet1});
            this.fpSpreadCosts.Size = new System.Drawing.Size(925, 462);
            this.fpSpreadCosts.TabIndex = 0;
            this.fpSpreadCosts.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.fpSpreadCosts_LeaveCell);
            this.fpSpreadCosts.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpSpreadCosts_CellClick);
            // 
            // fpSpreadCosts_Sheet1
            // 
            this.fpSpreadCosts_Sheet1.Reset();
            this.fpSpreadCosts_Sheet1.SheetName = "Sheet1";
            // 
            // frmMargins
            // 
            this.BackgroundColor = System.Drawing.Color.FromArgb(234, 241, 250);
            this.ClientSize = new System.Drawing.Size(925, 462);
            this.Controls.Add(this.fpSpreadCosts);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMargins";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMargins";
            this.Load += new System.EventHandler(this.frmMargins_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fpSpreadCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpreadCosts_Sheet1)).EndInit();
            this.ResumeLayout(false);
        }

        public FarPoint.Win.Spread.SheetView fpSpreadCosts_Sheet1;
        public FarPoint.Win.Spread.FpSpread fpSpreadCosts;
    }
}
