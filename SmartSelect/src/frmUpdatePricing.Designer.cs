namespace SmartSelect
{
    partial class frmUpdatePricing
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.LinkLabel lblUpdatePricing;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer tmr_UpdatePricing;
        private System.Windows.Forms.PictureBox picDownload;
        private System.Windows.Forms.PictureBox picCopy;
        private System.Windows.Forms.Label lblStatus;
        private C1.Win.C1Input.C1Button btnLater;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdatePricing));
            this.lblUpdatePricing = new System.Windows.Forms.LinkLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tmr_UpdatePricing = new System.Windows.Forms.Timer(this.components);
            this.picDownload = new System.Windows.Forms.PictureBox();
            this.picCopy = new System.Windows.Forms.PictureBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnLater = new C1.Win.C1Input.C1Button();
            ((System.ComponentModel.ISupportInitialize)(this.picDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCopy)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUpdatePricing
            // 
            this.lblUpdatePricing.AutoSize = true;
            this.lblUpdatePricing.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdatePricing.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.lblUpdatePricing.Location = new System.Drawing.Point(27, 20);
            this.lblUpdatePricing.Name = "lblUpdatePricing";
            this.lblUpdatePricing.Size = new System.Drawing.Size(132, 14);
            this.lblUpdatePricing.TabIndex = 0;
            this.lblUpdatePricing.TabStop = true;
            this.lblUpdatePricing.Text = "Update Pricing Data";
            this.lblUpdatePricing.Visible = false;
            this.lblUpdatePricing.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUpdatePricing_LinkClicked);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(-12, 185);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(415, 21);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 1;
            this.progressBar1.Visible = false;
            // 
            // tmr_UpdatePricing
            // 
            this.tmr_UpdatePricing.Interval = 200;
            this.tmr_UpdatePricing.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // picDownload
            // 
            this.picDownload.Image = ((System.Drawing.Image)(resources.GetObject("picDownload.Image")));
            this.picDownload.Location = new System.Drawing.Point(30, -1);
            this.picDownload.Name = "picDownload";
            this.picDownload.Size = new System.Drawing.Size(140, 126);
            this.picDownload.TabIndex = 2;
            this.picDownload.TabStop = false;
            // 
            // picCopy
            // 
            this.picCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picCopy.Image = ((System.Drawing.Image)(resources.GetObject("picCopy.Image")));
            this.picCopy.Location = new System.Drawing.Point(81, 67);
            this.picCopy.Name = "picCopy";
            this.picCopy.Size = new System.Drawing.Size(283, 62);
            this.picCopy.TabIndex = 7;
            this.picCopy.TabStop = false;
            this.picCopy.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatus.Location = new System.Drawing.Point(27, 132);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(417, 50);
            this.lblStatus.TabIndex = 10;
            this.lblStatus.Text = "Starting Pricing updation process....";
            // 
            // btnLater
            // 
            this.btnLater.AutoSize = true;
            this.btnLater.Location = new System.Drawing.Point(228, 3);
            this.btnLater.Name = "btnLater";
            this.btnLater.Size = new System.Drawing.Size(100, 23);
            this.btnLater.TabIndex = 11;
            this.btnLater.Text = "Remind me later";
            this.btnLater.UseVisualStyleBackColor = true;
            this.btnLater.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnLater.Visible = false;
            this.btnLater.Click += new System.EventHandler(this.btnLater_Click);
            // 
            // frmUpdatePricing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(451, 181);
            this.ControlBox = false;
            this.Controls.Add(this.btnLater);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.picCopy);
            this.Controls.Add(this.picDownload);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblUpdatePricing);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdatePricing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QUAMEVAN Select Pricing Updates";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmUpdatePricing_Load);
            this.Shown += new System.EventHandler(this.frmUpdatePricing_Shown);
            this.Activated += new System.EventHandler(this.frmUpdatePricing_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUpdatePricing_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.picDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCopy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
