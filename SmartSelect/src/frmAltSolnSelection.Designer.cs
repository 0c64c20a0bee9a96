namespace SmartSelect
{
    partial class frmAltSolnSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAltSolnSelection));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Project");
            this.docTabOpenNew = new C1.Win.C1Command.C1DockingTab();
            this.docTabPageOpen = new C1.Win.C1Command.C1DockingTabPage();
            this.btnOk = new C1.Win.C1Input.C1Button();
            this.btnCancel = new C1.Win.C1Input.C1Button();
            this.trvProject = new System.Windows.Forms.TreeView();
            this.imglTreeView = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.docTabOpenNew)).BeginInit();
            this.docTabOpenNew.SuspendLayout();
            this.docTabPageOpen.SuspendLayout();
            this.SuspendLayout();
            // 
            // docTabOpenNew
            // 
            this.docTabOpenNew.Controls.Add(this.docTabPageOpen);
            this.docTabOpenNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docTabOpenNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.docTabOpenNew.HotTrack = true;
            this.docTabOpenNew.Location = new System.Drawing.Point(0, 0);
            this.docTabOpenNew.Name = "docTabOpenNew";
            this.docTabOpenNew.Size = new System.Drawing.Size(477, 424);
            this.docTabOpenNew.TabIndex = 13;
            this.docTabOpenNew.TabsCanFocus = false;
            this.docTabOpenNew.TabsSpacing = 5;
            this.docTabOpenNew.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.docTabOpenNew.VisualStyle = C1.Win.C1Command.VisualStyle.Office2003Olive;
            this.docTabOpenNew.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003Olive;
            // 
            // docTabPageOpen
            // 
            this.docTabPageOpen.Controls.Add(this.btnOk);
            this.docTabPageOpen.Controls.Add(this.btnCancel);
            this.docTabPageOpen.Controls.Add(this.trvProject);
            this.docTabPageOpen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.docTabPageOpen.ForeColor = System.Drawing.Color.Black;
            this.docTabPageOpen.Location = new System.Drawing.Point(1, 25);
            this.docTabPageOpen.Name = "docTabPageOpen";
            this.docTabPageOpen.Size = new System.Drawing.Size(475, 398);
            this.docTabPageOpen.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.docTabPageOpen.TabIndex = 0;
            this.docTabPageOpen.Text = "Primary Line Item Selection for Copy";
            // 
            // btnOk
            // 
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnOk.Location = new System.Drawing.Point(259, 360);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(95, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(360, 360);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // trvProject
            // 
            this.trvProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.trvProject.HideSelection = false;
            this.trvProject.ImageIndex = 0;
            this.trvProject.ImageList = this.imglTreeView;
            this.trvProject.Location = new System.Drawing.Point(8, 8);
            this.trvProject.Name = "trvProject";
            treeNode1.ImageKey = "folder1.png";
            treeNode1.Name = "tvwitemProject";
            treeNode1.Text = "Project";
            this.trvProject.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.trvProject.SelectedImageIndex = 0;
            this.trvProject.ShowNodeToolTips = true;
            this.trvProject.Size = new System.Drawing.Size(456, 346);
            this.trvProject.TabIndex = 1;
            this.trvProject.TabStop = false;
            // 
            // imglTreeView
            // 
            this.imglTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglTreeView.ImageStream")));
            this.imglTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imglTreeView.Images.SetKeyName(0, "folder1.png");
            this.imglTreeView.Images.SetKeyName(1, "folder2.png");
            this.imglTreeView.Images.SetKeyName(2, "ProjWindow2.png");
            this.imglTreeView.Images.SetKeyName(3, "library.png");
            this.imglTreeView.Images.SetKeyName(4, "cross-icon.png");
            this.imglTreeView.Images.SetKeyName(5, "ok-icon.png");
            this.imglTreeView.Images.SetKeyName(6, "SilverOpenFolder.png");
            this.imglTreeView.Images.SetKeyName(7, "add.png");
            this.imglTreeView.Images.SetKeyName(8, "Copy.png");
            this.imglTreeView.Images.SetKeyName(9, "copylib.png");
            this.imglTreeView.Images.SetKeyName(10, "Delete.png");
            this.imglTreeView.Images.SetKeyName(11, "export.png");
            this.imglTreeView.Images.SetKeyName(12, "iconProject.png");
            this.imglTreeView.Images.SetKeyName(13, "import.png");
            this.imglTreeView.Images.SetKeyName(14, "saveItem.png");
            this.imglTreeView.Images.SetKeyName(15, "SilverCloseFolder.png");
            this.imglTreeView.Images.SetKeyName(16, "Valve.png");
            this.imglTreeView.Images.SetKeyName(17, "icoValid.ico");
            this.imglTreeView.Images.SetKeyName(18, "icoInvalid.ico");
            this.imglTreeView.Images.SetKeyName(19, "icoOther.ico");
            this.imglTreeView.Images.SetKeyName(20, "warningmsg.gif");
            this.imglTreeView.Images.SetKeyName(21, "warning.gif");
            this.imglTreeView.Images.SetKeyName(22, "lock-unlock.png");
            this.imglTreeView.Images.SetKeyName(23, "lock.png");
            this.imglTreeView.Images.SetKeyName(24, "AddChild.gif");
            this.imglTreeView.Images.SetKeyName(25, "compare.gif");
            this.imglTreeView.Images.SetKeyName(26, "Incomplete.png");
            // 
            // frmAltSolnSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 424);
            this.Controls.Add(this.docTabOpenNew);
            this.Name = "frmAltSolnSelection";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Primary Line";
            this.Load += new System.EventHandler(this.frmAltSolnSelection_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAltSolnSelection_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.docTabOpenNew)).EndInit();
            this.docTabOpenNew.ResumeLayout(false);
            this.docTabPageOpen.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private C1.Win.C1Command.C1DockingTab docTabOpenNew;
        private C1.Win.C1Command.C1DockingTabPage docTabPageOpen;
        private System.Windows.Forms.TreeView trvProject;
        public System.Windows.Forms.ImageList imglTreeView;
        private C1.Win.C1Input.C1Button btnOk;
        private C1.Win.C1Input.C1Button btnCancel;
    }
}
