namespace SmartSelect
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;
        private C1.Win.C1Input.C1Button btnC1Cancel;
        private System.Windows.Forms.LinkLabel lnkMoreProjects;
        private System.Windows.Forms.LinkLabel lnkNewProject;
        private System.Windows.Forms.GroupBox groupBox1;
        private C1.Win.C1Command.C1DockingTab docTabOpenNew;
        private C1.Win.C1Command.C1DockingTabPage docTabPageOpen;
        private C1.Win.C1Input.C1Button cmdQuickSize;
        private C1.Win.C1SuperTooltip.C1SuperTooltip supRecenttooltip;
        private System.Windows.Forms.Panel pnlRecentLinks;
        private System.Windows.Forms.LinkLabel lnkRecentProject8;
        private System.Windows.Forms.LinkLabel lnkRecentProject7;
        private System.Windows.Forms.LinkLabel lnkRecentProject6;
        private System.Windows.Forms.LinkLabel lnkRecentProject5;
        private System.Windows.Forms.LinkLabel lnkRecentProject4;
        private System.Windows.Forms.LinkLabel lnkRecentProject3;
        private System.Windows.Forms.LinkLabel lnkRecentProject2;
        private System.Windows.Forms.LinkLabel lnkRecentProject1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnC1Cancel = new C1.Win.C1Input.C1Button();
            this.lnkNewProject = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lnkMoreProjects = new System.Windows.Forms.LinkLabel();
            this.docTabOpenNew = new C1.Win.C1Command.C1DockingTab();
            this.docTabPageOpen = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlRecentLinks = new System.Windows.Forms.Panel();
            this.lnkRecentProject8 = new System.Windows.Forms.LinkLabel();
            this.lnkRecentProject7 = new System.Windows.Forms.LinkLabel();
            this.lnkRecentProject6 = new System.Windows.Forms.LinkLabel();
            this.lnkRecentProject5 = new System.Windows.Forms.LinkLabel();
            this.lnkRecentProject4 = new System.Windows.Forms.LinkLabel();
            this.lnkRecentProject3 = new System.Windows.Forms.LinkLabel();
            this.lnkRecentProject2 = new System.Windows.Forms.LinkLabel();
            this.lnkRecentProject1 = new System.Windows.Forms.LinkLabel();
            this.cmdQuickSize = new C1.Win.C1Input.C1Button();
            this.supRecenttooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.docTabOpenNew)).BeginInit();
            this.docTabOpenNew.SuspendLayout();
            this.docTabPageOpen.SuspendLayout();
            this.pnlRecentLinks.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnC1Cancel
            // 
            this.btnC1Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnC1Cancel.Location = new System.Drawing.Point(308, 218);
            this.btnC1Cancel.Name = "btnC1Cancel";
            this.btnC1Cancel.Size = new System.Drawing.Size(75, 23);
            this.btnC1Cancel.TabIndex = 8;
            this.btnC1Cancel.Text = "Exit";
            this.supRecenttooltip.SetToolTip(this.btnC1Cancel, "Click to Exit the Application");
            this.btnC1Cancel.UseVisualStyleBackColor = true;
            this.btnC1Cancel.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnC1Cancel.Click += new System.EventHandler(this.btnC1Cancel_Click);
            // 
            // lnkNewProject
            // 
            this.lnkNewProject.BackColor = System.Drawing.Color.Transparent;
            this.lnkNewProject.Image = ((System.Drawing.Image)(resources.GetObject("lnkNewProject.Image")));
            this.lnkNewProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkNewProject.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkNewProject.Location = new System.Drawing.Point(13, 218);
            this.lnkNewProject.Name = "lnkNewProject";
            this.lnkNewProject.Size = new System.Drawing.Size(171, 19);
            this.lnkNewProject.TabIndex = 3;
            this.lnkNewProject.TabStop = true;
            this.lnkNewProject.Text = "Create New Project file";
            this.lnkNewProject.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkNewProject.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewProject_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Location = new System.Drawing.Point(3, 206);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 10);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // lnkMoreProjects
            // 
            this.lnkMoreProjects.BackColor = System.Drawing.Color.Transparent;
            this.lnkMoreProjects.Image = ((System.Drawing.Image)(resources.GetObject("lnkMoreProjects.Image")));
            this.lnkMoreProjects.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkMoreProjects.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkMoreProjects.Location = new System.Drawing.Point(14, 9);
            this.lnkMoreProjects.Name = "lnkMoreProjects";
            this.lnkMoreProjects.Size = new System.Drawing.Size(86, 18);
            this.lnkMoreProjects.TabIndex = 1;
            this.lnkMoreProjects.TabStop = true;
            this.lnkMoreProjects.Text = "Open...";
            this.lnkMoreProjects.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.supRecenttooltip.SetToolTip(this.lnkMoreProjects, "Browse For More Projects");
            this.lnkMoreProjects.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMoreProjects_LinkClicked);
            // 
            // docTabOpenNew
            // 
            this.docTabOpenNew.Controls.Add(this.docTabPageOpen);
            this.docTabOpenNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docTabOpenNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.docTabOpenNew.HotTrack = true;
            this.docTabOpenNew.Location = new System.Drawing.Point(0, 0);
            this.docTabOpenNew.Name = "docTabOpenNew";
            this.docTabOpenNew.Size = new System.Drawing.Size(392, 281);
            this.docTabOpenNew.TabIndex = 12;
            this.docTabOpenNew.TabsCanFocus = false;
            this.docTabOpenNew.TabsSpacing = 5;
            this.docTabOpenNew.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.docTabOpenNew.VisualStyle = C1.Win.C1Command.VisualStyle.Office2003Silver;
            this.docTabOpenNew.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003Silver;
            // 
            // docTabPageOpen
            // 
            this.docTabPageOpen.Controls.Add(this.pnlRecentLinks);
            this.docTabPageOpen.Controls.Add(this.cmdQuickSize);
            this.docTabPageOpen.Controls.Add(this.lnkMoreProjects);
            this.docTabPageOpen.Controls.Add(this.lnkNewProject);
            this.docTabPageOpen.Controls.Add(this.groupBox1);
            this.docTabPageOpen.Controls.Add(this.btnC1Cancel);
            this.docTabPageOpen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.docTabPageOpen.ForeColor = System.Drawing.Color.Black;
            this.docTabPageOpen.Location = new System.Drawing.Point(1, 25);
            this.docTabPageOpen.Name = "docTabPageOpen";
            this.docTabPageOpen.Size = new System.Drawing.Size(390, 255);
            this.docTabPageOpen.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.docTabPageOpen.TabIndex = 0;
            this.docTabPageOpen.Text = "Open Recent Project File";
            // 
            // pnlRecentLinks
            // 
            this.pnlRecentLinks.AutoScroll = true;
            this.pnlRecentLinks.BackColor = System.Drawing.Color.Transparent;
            this.pnlRecentLinks.Controls.Add(this.lnkRecentProject8);
            this.pnlRecentLinks.Controls.Add(this.lnkRecentProject7);
            this.pnlRecentLinks.Controls.Add(this.lnkRecentProject6);
            this.pnlRecentLinks.Controls.Add(this.lnkRecentProject5);
            this.pnlRecentLinks.Controls.Add(this.lnkRecentProject4);
            this.pnlRecentLinks.Controls.Add(this.lnkRecentProject3);
            this.pnlRecentLinks.Controls.Add(this.lnkRecentProject2);
            this.pnlRecentLinks.Controls.Add(this.lnkRecentProject1);
            this.pnlRecentLinks.Location = new System.Drawing.Point(26, 33);
            this.pnlRecentLinks.Name = "pnlRecentLinks";
            this.pnlRecentLinks.Size = new System.Drawing.Size(357, 167);
            this.pnlRecentLinks.TabIndex = 15;
            // 
            // lnkRecentProject8
            // 
            this.lnkRecentProject8.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkRecentProject8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRecentProject8.ForeColor = System.Drawing.Color.Black;
            this.lnkRecentProject8.Image = ((System.Drawing.Image)(resources.GetObject("lnkRecentProject8.Image")));
            this.lnkRecentProject8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject8.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkRecentProject8.LinkColor = System.Drawing.Color.Black;
            this.lnkRecentProject8.Location = new System.Drawing.Point(8, 143);
            this.lnkRecentProject8.Name = "lnkRecentProject8";
            this.lnkRecentProject8.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lnkRecentProject8.Size = new System.Drawing.Size(313, 16);
            this.lnkRecentProject8.TabIndex = 21;
            this.lnkRecentProject8.TabStop = true;
            this.lnkRecentProject8.Text = "\\SMARTSELECT\\Config3.csp";
            this.lnkRecentProject8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject8.Visible = false;
            this.lnkRecentProject8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRecentProject8_LinkClicked);
            this.lnkRecentProject8.MouseHover += new System.EventHandler(this.lnkRecentProject8_MouseHover);
            // 
            // lnkRecentProject7
            // 
            this.lnkRecentProject7.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkRecentProject7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRecentProject7.ForeColor = System.Drawing.Color.Black;
            this.lnkRecentProject7.Image = ((System.Drawing.Image)(resources.GetObject("lnkRecentProject7.Image")));
            this.lnkRecentProject7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject7.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkRecentProject7.LinkColor = System.Drawing.Color.Black;
            this.lnkRecentProject7.Location = new System.Drawing.Point(8, 123);
            this.lnkRecentProject7.Name = "lnkRecentProject7";
            this.lnkRecentProject7.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lnkRecentProject7.Size = new System.Drawing.Size(313, 16);
            this.lnkRecentProject7.TabIndex = 20;
            this.lnkRecentProject7.TabStop = true;
            this.lnkRecentProject7.Text = "\\SMARTSELECT\\Config3.csp";
            this.lnkRecentProject7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject7.Visible = false;
            this.lnkRecentProject7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRecentProject7_LinkClicked);
            this.lnkRecentProject7.MouseHover += new System.EventHandler(this.lnkRecentProject7_MouseHover);
            // 
            // lnkRecentProject6
            // 
            this.lnkRecentProject6.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkRecentProject6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRecentProject6.ForeColor = System.Drawing.Color.Black;
            this.lnkRecentProject6.Image = ((System.Drawing.Image)(resources.GetObject("lnkRecentProject6.Image")));
            this.lnkRecentProject6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject6.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkRecentProject6.LinkColor = System.Drawing.Color.Black;
            this.lnkRecentProject6.Location = new System.Drawing.Point(8, 103);
            this.lnkRecentProject6.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            this.lnkRecentProject6.Name = "lnkRecentProject6";
            this.lnkRecentProject6.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lnkRecentProject6.Size = new System.Drawing.Size(313, 16);
            this.lnkRecentProject6.TabIndex = 19;
            this.lnkRecentProject6.TabStop = true;
            this.lnkRecentProject6.Text = "Config2.csp";
            this.lnkRecentProject6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject6.Visible = false;
            this.lnkRecentProject6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRecentProject6_LinkClicked);
            this.lnkRecentProject6.MouseHover += new System.EventHandler(this.lnkRecentProject6_MouseHover);
            // 
            // lnkRecentProject5
            // 
            this.lnkRecentProject5.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkRecentProject5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRecentProject5.ForeColor = System.Drawing.Color.Black;
            this.lnkRecentProject5.Image = ((System.Drawing.Image)(resources.GetObject("lnkRecentProject5.Image")));
            this.lnkRecentProject5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject5.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkRecentProject5.LinkColor = System.Drawing.Color.Black;
            this.lnkRecentProject5.Location = new System.Drawing.Point(8, 83);
            this.lnkRecentProject5.Name = "lnkRecentProject5";
            this.lnkRecentProject5.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lnkRecentProject5.Size = new System.Drawing.Size(313, 16);
            this.lnkRecentProject5.TabIndex = 18;
            this.lnkRecentProject5.TabStop = true;
            this.lnkRecentProject5.Text = "\\SMARTSELECT\\Config1.csp";
            this.lnkRecentProject5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject5.Visible = false;
            this.lnkRecentProject5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRecentProject5_LinkClicked);
            this.lnkRecentProject5.MouseHover += new System.EventHandler(this.lnkRecentProject5_MouseHover);
            // 
            // lnkRecentProject4
            // 
            this.lnkRecentProject4.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkRecentProject4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRecentProject4.ForeColor = System.Drawing.Color.Black;
            this.lnkRecentProject4.Image = ((System.Drawing.Image)(resources.GetObject("lnkRecentProject4.Image")));
            this.lnkRecentProject4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject4.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkRecentProject4.LinkColor = System.Drawing.Color.Black;
            this.lnkRecentProject4.Location = new System.Drawing.Point(8, 63);
            this.lnkRecentProject4.Name = "lnkRecentProject4";
            this.lnkRecentProject4.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lnkRecentProject4.Size = new System.Drawing.Size(313, 16);
            this.lnkRecentProject4.TabIndex = 17;
            this.lnkRecentProject4.TabStop = true;
            this.lnkRecentProject4.Text = "\\SMARTSELECT\\Config3.csp";
            this.lnkRecentProject4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject4.Visible = false;
            this.lnkRecentProject4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRecentProject4_LinkClicked);
            this.lnkRecentProject4.MouseHover += new System.EventHandler(this.lnkRecentProject4_MouseHover);
            // 
            // lnkRecentProject3
            // 
            this.lnkRecentProject3.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkRecentProject3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRecentProject3.ForeColor = System.Drawing.Color.Black;
            this.lnkRecentProject3.Image = ((System.Drawing.Image)(resources.GetObject("lnkRecentProject3.Image")));
            this.lnkRecentProject3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject3.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkRecentProject3.LinkColor = System.Drawing.Color.Black;
            this.lnkRecentProject3.Location = new System.Drawing.Point(8, 43);
            this.lnkRecentProject3.Name = "lnkRecentProject3";
            this.lnkRecentProject3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lnkRecentProject3.Size = new System.Drawing.Size(313, 16);
            this.lnkRecentProject3.TabIndex = 16;
            this.lnkRecentProject3.TabStop = true;
            this.lnkRecentProject3.Text = "\\SMARTSELECT\\Config3.csp";
            this.lnkRecentProject3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject3.Visible = false;
            this.lnkRecentProject3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRecentProject3_LinkClicked);
            this.lnkRecentProject3.MouseHover += new System.EventHandler(this.lnkRecentProject3_MouseHover);
            // 
            // lnkRecentProject2
            // 
            this.lnkRecentProject2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkRecentProject2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRecentProject2.ForeColor = System.Drawing.Color.Black;
            this.lnkRecentProject2.Image = ((System.Drawing.Image)(resources.GetObject("lnkRecentProject2.Image")));
            this.lnkRecentProject2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkRecentProject2.LinkColor = System.Drawing.Color.Black;
            this.lnkRecentProject2.Location = new System.Drawing.Point(8, 23);
            this.lnkRecentProject2.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            this.lnkRecentProject2.Name = "lnkRecentProject2";
            this.lnkRecentProject2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lnkRecentProject2.Size = new System.Drawing.Size(313, 16);
            this.lnkRecentProject2.TabIndex = 15;
            this.lnkRecentProject2.TabStop = true;
            this.lnkRecentProject2.Text = "Config2.csp";
            this.lnkRecentProject2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject2.Visible = false;
            this.lnkRecentProject2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRecentProject2_LinkClicked);
            this.lnkRecentProject2.MouseHover += new System.EventHandler(this.lnkRecentProject2_MouseHover);
            // 
            // lnkRecentProject1
            // 
            this.lnkRecentProject1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkRecentProject1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRecentProject1.ForeColor = System.Drawing.Color.Black;
            this.lnkRecentProject1.Image = ((System.Drawing.Image)(resources.GetObject("lnkRecentProject1.Image")));
            this.lnkRecentProject1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkRecentProject1.LinkColor = System.Drawing.Color.Black;
            this.lnkRecentProject1.Location = new System.Drawing.Point(8, 3);
            this.lnkRecentProject1.Name = "lnkRecentProject1";
            this.lnkRecentProject1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lnkRecentProject1.Size = new System.Drawing.Size(313, 16);
            this.lnkRecentProject1.TabIndex = 14;
            this.lnkRecentProject1.TabStop = true;
            this.lnkRecentProject1.Text = "\\SMARTSELECT\\Config1.csp";
            this.lnkRecentProject1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRecentProject1.Visible = false;
            this.lnkRecentProject1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRecentProject1_LinkClicked);
            this.lnkRecentProject1.MouseHover += new System.EventHandler(this.lnkRecentProject1_MouseHover);
            // 
            // cmdQuickSize
            // 
            this.cmdQuickSize.Location = new System.Drawing.Point(308, 4);
            this.cmdQuickSize.Name = "cmdQuickSize";
            this.cmdQuickSize.Size = new System.Drawing.Size(75, 23);
            this.cmdQuickSize.TabIndex = 14;
            this.cmdQuickSize.Text = "Quick Size";
            this.supRecenttooltip.SetToolTip(this.cmdQuickSize, "Click to view the Quick Sizing Tool");
            this.cmdQuickSize.UseVisualStyleBackColor = true;
            this.cmdQuickSize.Visible = false;
            this.cmdQuickSize.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cmdQuickSize.Click += new System.EventHandler(this.cmdQuickSize_Click);
            // 
            // supRecenttooltip
            // 
            this.supRecenttooltip.Font = new System.Drawing.Font("Tahoma", 8F);
            this.supRecenttooltip.Opacity = 1D;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.CancelButton = this.btnC1Cancel;
            this.ClientSize = new System.Drawing.Size(392, 281);
            this.ControlBox = false;
            this.Controls.Add(this.docTabOpenNew);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QUAMEVAN Select";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.docTabOpenNew)).EndInit();
            this.docTabOpenNew.ResumeLayout(false);
            this.docTabPageOpen.ResumeLayout(false);
            this.pnlRecentLinks.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
