namespace SmartSelect
{
    partial class frmSaveAsProject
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaveAsProject));
            this.rbtnSameQN = new System.Windows.Forms.RadioButton();
            this.rbtnDiffQN = new System.Windows.Forms.RadioButton();
            this.btnOk = new C1.Win.C1Input.C1Button();
            this.btnCancel = new C1.Win.C1Input.C1Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rbtnSameQN
            // 
            this.rbtnSameQN.AutoSize = true;
            this.rbtnSameQN.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rbtnSameQN.Location = new System.Drawing.Point(21, 113);
            this.rbtnSameQN.Name = "rbtnSameQN";
            this.rbtnSameQN.Size = new System.Drawing.Size(229, 17);
            this.rbtnSameQN.TabIndex = 1;
            this.rbtnSameQN.TabStop = true;
            this.rbtnSameQN.Text = "Keep the current Quotation Number";
            this.rbtnSameQN.UseVisualStyleBackColor = true;
            // 
            // rbtnDiffQN
            // 
            this.rbtnDiffQN.AutoSize = true;
            this.rbtnDiffQN.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rbtnDiffQN.Location = new System.Drawing.Point(21, 38);
            this.rbtnDiffQN.Name = "rbtnDiffQN";
            this.rbtnDiffQN.Size = new System.Drawing.Size(183, 17);
            this.rbtnDiffQN.TabIndex = 0;
            this.rbtnDiffQN.TabStop = true;
            this.rbtnDiffQN.Text = "Different Quotation Number";
            this.rbtnDiffQN.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Location = new System.Drawing.Point(144, 188);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(234, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(35, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(333, 44);
            this.label1.TabIndex = 4;
            this.label1.Text = "Use this option if you want to use the same project and sizing information and quote to a different customer.This will change the existing Quotation Number.\r\n\r\n";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(35, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(333, 44);
            this.label2.TabIndex = 5;
            this.label2.Text = "Use this option if you have generated a Final proposal and want to make a change to the Project Name or Customer Name.\r\n\r\n";
            // 
            // frmSaveAsProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(390, 230);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.rbtnDiffQN);
            this.Controls.Add(this.rbtnSameQN);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSaveAsProject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Project Quotation Number";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton rbtnSameQN;
        private System.Windows.Forms.RadioButton rbtnDiffQN;
        private C1.Win.C1Input.C1Button btnOk;
        private C1.Win.C1Input.C1Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
