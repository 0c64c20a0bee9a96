namespace SmartSelect
{
    partial class frmQMTRUpdateDatabase : C1.Win.C1Ribbon.C1RibbonForm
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
            this.lblUpdatePrjMsg = new System.Windows.Forms.Label();
            this.lblUpdateDataStr = new System.Windows.Forms.Label();
            this.lblUpdaionComplet = new System.Windows.Forms.Label();
            this.btnOk = new C1.Win.C1Input.C1Button();
            this.pctUpDaraStr = new System.Windows.Forms.PictureBox();
            this.lblUpdateMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pctUpDaraStr)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUpdatePrjMsg
            // 
            this.lblUpdatePrjMsg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdatePrjMsg.Location = new System.Drawing.Point(12, 21);
            this.lblUpdatePrjMsg.Name = "lblUpdatePrjMsg";
            this.lblUpdatePrjMsg.Size = new System.Drawing.Size(505, 39);
            this.lblUpdatePrjMsg.TabIndex = 0;
            this.lblUpdatePrjMsg.Text = "Updating QMTR Database ....";
            // 
            // lblUpdateDataStr
            // 
            this.lblUpdateDataStr.AutoSize = true;
            this.lblUpdateDataStr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdateDataStr.Location = new System.Drawing.Point(25, 77);
            this.lblUpdateDataStr.Name = "lblUpdateDataStr";
            this.lblUpdateDataStr.Size = new System.Drawing.Size(188, 13);
            this.lblUpdateDataStr.TabIndex = 1;
            this.lblUpdateDataStr.Text = "Updating Database Structure ...";
            // 
            // lblUpdaionComplet
            // 
            this.lblUpdaionComplet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdaionComplet.Location = new System.Drawing.Point(25, 141);
            this.lblUpdaionComplet.Name = "lblUpdaionComplet";
            this.lblUpdaionComplet.Size = new System.Drawing.Size(501, 28);
            this.lblUpdaionComplet.TabIndex = 5;
            this.lblUpdaionComplet.Text = "Process complete.  QMTR Database upgraded. ";
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(434, 212);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(83, 26);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "Finish";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pctUpDaraStr
            // 
            this.pctUpDaraStr.Image = global::SmartSelect.Properties.Resources.green_check_mark1;
            this.pctUpDaraStr.Location = new System.Drawing.Point(245, 66);
            this.pctUpDaraStr.Name = "pctUpDaraStr";
            this.pctUpDaraStr.Size = new System.Drawing.Size(23, 24);
            this.pctUpDaraStr.TabIndex = 8;
            this.pctUpDaraStr.TabStop = false;
            // 
            // lblUpdateMsg
            // 
            this.lblUpdateMsg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdateMsg.Location = new System.Drawing.Point(25, 181);
            this.lblUpdateMsg.Name = "lblUpdateMsg";
            this.lblUpdateMsg.Size = new System.Drawing.Size(492, 28);
            this.lblUpdateMsg.TabIndex = 10;
            // 
            // frmQMTRUpdateDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(523, 241);
            this.Controls.Add(this.lblUpdateMsg);
            this.Controls.Add(this.pctUpDaraStr);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblUpdaionComplet);
            this.Controls.Add(this.lblUpdateDataStr);
            this.Controls.Add(this.lblUpdatePrjMsg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQMTRUpdateDatabase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QMTR";
            this.Load += new System.EventHandler(this.frmQMTRUpdateDatabase_Load);
            this.Shown += new System.EventHandler(this.frmQMTRUpdateDatabase_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pctUpDaraStr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUpdatePrjMsg;
        public System.Windows.Forms.Label lblUpdateDataStr;
        public System.Windows.Forms.Label lblUpdaionComplet;
        private C1.Win.C1Input.C1Button btnOk;
        private System.Windows.Forms.PictureBox pctUpDaraStr;
        public System.Windows.Forms.Label lblUpdateMsg;
    }
}
