using System;
namespace SmartSelect
{
    partial class frmNoiseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private C1.Win.C1Command.C1DockingTab DocTabNoise;
        private C1.Win.C1Command.C1DockingTabPage TabPageNoise;
        public C1.Win.C1Command.C1DockingTabPage TabPageChart;
        private System.Windows.Forms.DataGridView dtGdNoise;
        public C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem chartsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lpifiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem etaSfiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gxfiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gyfiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tLfiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lpe1mfiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lpiRfiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lpiSfiToolStripMenuItem;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label lblCond5;
        private System.Windows.Forms.Label lblCond4;
        private System.Windows.Forms.Label lblCond3;
        private System.Windows.Forms.Label lblCond2;
        private System.Windows.Forms.Label lblCond1;
        private C1.Win.C1Chart.C1Chart chrt_Cond5;
        private C1.Win.C1Chart.C1Chart chrt_Cond4;
        private C1.Win.C1Chart.C1Chart chrt_Cond3;
        private C1.Win.C1Chart.C1Chart chrt_Cond2;
        private C1.Win.C1Chart.C1Chart chrt_Cond1;
        private System.Windows.Forms.Panel pnlChart;
        public C1.Win.C1Input.C1Button btnGenerateNoiseReport;
        private System.Windows.Forms.Label lblCond6;
        private C1.Win.C1Chart.C1Chart chrt_Cond6;
        private System.Windows.Forms.Label lblCond7;
        private C1.Win.C1Chart.C1Chart chrt_Cond7;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage3;
        private System.Windows.Forms.DataGridView grdCvCalculatedData;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNoiseDialog));
            this.DocTabNoise = new C1.Win.C1Command.C1DockingTab();
            this.TabPageNoise = new C1.Win.C1Command.C1DockingTabPage();
            this.btnGenerateNoiseReport = new C1.Win.C1Input.C1Button();
            this.dtGdNoise = new System.Windows.Forms.DataGridView();
            this.TabPageChart = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.chrt_Cond7 = new C1.Win.C1Chart.C1Chart();
            this.lblCond7 = new System.Windows.Forms.Label();
            this.lblCond6 = new System.Windows.Forms.Label();
            this.chrt_Cond6 = new C1.Win.C1Chart.C1Chart();
            this.chrt_Cond1 = new C1.Win.C1Chart.C1Chart();
            this.chrt_Cond2 = new C1.Win.C1Chart.C1Chart();
            this.chrt_Cond3 = new C1.Win.C1Chart.C1Chart();
            this.lblCond5 = new System.Windows.Forms.Label();
            this.chrt_Cond4 = new C1.Win.C1Chart.C1Chart();
            this.lblCond4 = new System.Windows.Forms.Label();
            this.chrt_Cond5 = new C1.Win.C1Chart.C1Chart();
            this.lblCond3 = new System.Windows.Forms.Label();
            this.lblCond1 = new System.Windows.Forms.Label();
            this.lblCond2 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.chartsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lpifiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etaSfiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gxfiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gyfiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tLfiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lpe1mfiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lpiRfiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lpiSfiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblHeading = new System.Windows.Forms.Label();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
            this.c1DockingTabPage3 = new C1.Win.C1Command.C1DockingTabPage();
            this.grdCvCalculatedData = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DocTabNoise)).BeginInit();
            this.DocTabNoise.SuspendLayout();
            this.TabPageNoise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGdNoise)).BeginInit();
            this.TabPageChart.SuspendLayout();
            this.pnlChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond5)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            this.c1DockingTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCvCalculatedData)).BeginInit();
            this.SuspendLayout();
            // 
            // DocTabNoise
            // 
            this.DocTabNoise.Controls.Add(this.TabPageNoise);
            this.DocTabNoise.Controls.Add(this.TabPageChart);
            this.DocTabNoise.Location = new System.Drawing.Point(3, 2);
            this.DocTabNoise.Name = "DocTabNoise";
            this.DocTabNoise.Size = new System.Drawing.Size(1115, 648);
            this.DocTabNoise.TabIndex = 0;
            this.DocTabNoise.TabsSpacing = 5;
            this.DocTabNoise.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.DocTabNoise.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.DocTabNoise.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.DocTabNoise.SelectedIndexChanged += new System.EventHandler(this.DocTabNoise_SelectedIndexChanged);
            // 
            // TabPageNoise
            // 
            this.TabPageNoise.Controls.Add(this.btnGenerateNoiseReport);
            this.TabPageNoise.Controls.Add(this.dtGdNoise);
            this.TabPageNoise.Location = new System.Drawing.Point(1, 24);
            this.TabPageNoise.Name = "TabPageNoise";
            this.TabPageNoise.Size = new System.Drawing.Size(1113, 623);
            this.TabPageNoise.TabIndex = 0;
            this.TabPageNoise.Text = "Noise Details";
            // 
            // btnGenerateNoiseReport
            // 
            this.btnGenerateNoiseReport.Location = new System.Drawing.Point(4, 5);
            this.btnGenerateNoiseReport.Name = "btnGenerateNoiseReport";
            this.btnGenerateNoiseReport.Size = new System.Drawing.Size(141, 22);
            this.btnGenerateNoiseReport.TabIndex = 3;
            this.btnGenerateNoiseReport.Text = "Generate Noise Report";
            this.btnGenerateNoiseReport.UseVisualStyleBackColor = true;
            this.btnGenerateNoiseReport.Click += new System.EventHandler(this.btnGenerateNoiseReport_Click);
            // 
            // dtGdNoise
            // 
            this.dtGdNoise.AllowUserToAddRows = false;
            this.dtGdNoise.AllowUserToDeleteRows = false;
            this.dtGdNoise.AllowUserToResizeColumns = false;
            this.dtGdNoise.AllowUserToResizeRows = false;
            this.dtGdNoise.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGdNoise.Location = new System.Drawing.Point(0, 31);
            this.dtGdNoise.Name = "dtGdNoise";
            this.dtGdNoise.ReadOnly = true;
            this.dtGdNoise.RowHeadersVisible = false;
            this.dtGdNoise.Size = new System.Drawing.Size(623, 460);
            this.dtGdNoise.TabIndex = 1;
            // 
            // TabPageChart
            // 
            this.TabPageChart.Controls.Add(this.pnlChart);
            this.TabPageChart.Controls.Add(this.menuStrip1);
            this.TabPageChart.Controls.Add(this.lblHeading);
            this.TabPageChart.Location = new System.Drawing.Point(1, 24);
            this.TabPageChart.Name = "TabPageChart";
            this.TabPageChart.Size = new System.Drawing.Size(1113, 623);
            this.TabPageChart.TabIndex = 1;
            this.TabPageChart.Text = "Chart";
            // 
            // pnlChart
            // 
            this.pnlChart.AutoScroll = true;
            this.pnlChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.pnlChart.Controls.Add(this.chrt_Cond7);
            this.pnlChart.Controls.Add(this.lblCond7);
            this.pnlChart.Controls.Add(this.lblCond6);
            this.pnlChart.Controls.Add(this.chrt_Cond6);
            this.pnlChart.Controls.Add(this.chrt_Cond1);
            this.pnlChart.Controls.Add(this.chrt_Cond2);
            this.pnlChart.Controls.Add(this.chrt_Cond3);
            this.pnlChart.Controls.Add(this.lblCond5);
            this.pnlChart.Controls.Add(this.chrt_Cond4);
            this.pnlChart.Controls.Add(this.lblCond4);
            this.pnlChart.Controls.Add(this.chrt_Cond5);
            this.pnlChart.Controls.Add(this.lblCond3);
            this.pnlChart.Controls.Add(this.lblCond1);
            this.pnlChart.Controls.Add(this.lblCond2);
            this.pnlChart.Location = new System.Drawing.Point(0, 25);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(667, 582);
            this.pnlChart.TabIndex = 20;
            // 
            // chrt_Cond7
            // 
            this.chrt_Cond7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.chrt_Cond7.Location = new System.Drawing.Point(1, 797);
            this.chrt_Cond7.Name = "chrt_Cond7";
            this.chrt_Cond7.PropBag = resources.GetString("chrt_Cond7.PropBag");
            this.chrt_Cond7.Size = new System.Drawing.Size(312, 242);
            this.chrt_Cond7.TabIndex = 17;
            // 
            // lblCond7
            // 
            this.lblCond7.AutoSize = true;
            this.lblCond7.Location = new System.Drawing.Point(139, 1042);
            this.lblCond7.Name = "lblCond7";
            this.lblCond7.Size = new System.Drawing.Size(38, 13);
            this.lblCond7.TabIndex = 18;
            this.lblCond7.Text = "label1 ";
            // 
            // lblCond6
            // 
            this.lblCond6.AutoSize = true;
            this.lblCond6.Location = new System.Drawing.Point(451, 773);
            this.lblCond6.Name = "lblCond6";
            this.lblCond6.Size = new System.Drawing.Size(35, 13);
            this.lblCond6.TabIndex = 17;
            this.lblCond6.Text = "label1";
            // 
            // chrt_Cond6
            // 
            this.chrt_Cond6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.chrt_Cond6.Location = new System.Drawing.Point(322, 528);
            this.chrt_Cond6.Name = "chrt_Cond6";
            this.chrt_Cond6.PropBag = resources.GetString("chrt_Cond6.PropBag");
            this.chrt_Cond6.Size = new System.Drawing.Size(312, 242);
            this.chrt_Cond6.TabIndex = 16;
            // 
            // chrt_Cond1
            // 
            this.chrt_Cond1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.chrt_Cond1.Location = new System.Drawing.Point(0, 2);
            this.chrt_Cond1.Name = "chrt_Cond1";
            this.chrt_Cond1.PropBag = resources.GetString("chrt_Cond1.PropBag");
            this.chrt_Cond1.Size = new System.Drawing.Size(312, 242);
            this.chrt_Cond1.TabIndex = 5;
            // 
            // chrt_Cond2
            // 
            this.chrt_Cond2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.chrt_Cond2.Location = new System.Drawing.Point(322, 2);
            this.chrt_Cond2.Name = "chrt_Cond2";
            this.chrt_Cond2.PropBag = resources.GetString("chrt_Cond2.PropBag");
            this.chrt_Cond2.Size = new System.Drawing.Size(312, 242);
            this.chrt_Cond2.TabIndex = 6;
            // 
            // chrt_Cond3
            // 
            this.chrt_Cond3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.chrt_Cond3.Location = new System.Drawing.Point(0, 265);
            this.chrt_Cond3.Name = "chrt_Cond3";
            this.chrt_Cond3.PropBag = resources.GetString("chrt_Cond3.PropBag");
            this.chrt_Cond3.Size = new System.Drawing.Size(312, 242);
            this.chrt_Cond3.TabIndex = 7;
            // 
            // lblCond5
            // 
            this.lblCond5.AutoSize = true;
            this.lblCond5.Location = new System.Drawing.Point(154, 777);
            this.lblCond5.Name = "lblCond5";
            this.lblCond5.Size = new System.Drawing.Size(35, 13);
            this.lblCond5.TabIndex = 15;
            this.lblCond5.Text = "label1";
            // 
            // chrt_Cond4
            // 
            this.chrt_Cond4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.chrt_Cond4.Location = new System.Drawing.Point(322, 265);
            this.chrt_Cond4.Name = "chrt_Cond4";
            this.chrt_Cond4.PropBag = resources.GetString("chrt_Cond4.PropBag");
            this.chrt_Cond4.Size = new System.Drawing.Size(312, 242);
            this.chrt_Cond4.TabIndex = 8;
            // 
            // lblCond4
            // 
            this.lblCond4.AutoSize = true;
            this.lblCond4.Location = new System.Drawing.Point(464, 510);
            this.lblCond4.Name = "lblCond4";
            this.lblCond4.Size = new System.Drawing.Size(35, 13);
            this.lblCond4.TabIndex = 14;
            this.lblCond4.Text = "label1";
            // 
            // chrt_Cond5
            // 
            this.chrt_Cond5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.chrt_Cond5.Location = new System.Drawing.Point(1, 528);
            this.chrt_Cond5.Name = "chrt_Cond5";
            this.chrt_Cond5.PropBag = resources.GetString("chrt_Cond5.PropBag");
            this.chrt_Cond5.Size = new System.Drawing.Size(312, 242);
            this.chrt_Cond5.TabIndex = 9;
            // 
            // lblCond3
            // 
            this.lblCond3.AutoSize = true;
            this.lblCond3.Location = new System.Drawing.Point(156, 510);
            this.lblCond3.Name = "lblCond3";
            this.lblCond3.Size = new System.Drawing.Size(35, 13);
            this.lblCond3.TabIndex = 13;
            this.lblCond3.Text = "label1";
            // 
            // lblCond1
            // 
            this.lblCond1.AutoSize = true;
            this.lblCond1.Location = new System.Drawing.Point(142, 247);
            this.lblCond1.Name = "lblCond1";
            this.lblCond1.Size = new System.Drawing.Size(35, 13);
            this.lblCond1.TabIndex = 11;
            this.lblCond1.Text = "label1";
            // 
            // lblCond2
            // 
            this.lblCond2.AutoSize = true;
            this.lblCond2.Location = new System.Drawing.Point(472, 247);
            this.lblCond2.Name = "lblCond2";
            this.lblCond2.Size = new System.Drawing.Size(35, 13);
            this.lblCond2.TabIndex = 12;
            this.lblCond2.Text = "label1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.AllowMerge = false;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chartsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(1, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(58, 24);
            this.menuStrip1.TabIndex = 19;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // chartsToolStripMenuItem
            // 
            this.chartsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lpifiToolStripMenuItem,
            this.etaSfiToolStripMenuItem,
            this.gxfiToolStripMenuItem,
            this.gyfiToolStripMenuItem,
            this.tLfiToolStripMenuItem,
            this.lpe1mfiToolStripMenuItem,
            this.lpiRfiToolStripMenuItem,
            this.lpiSfiToolStripMenuItem});
            this.chartsToolStripMenuItem.Name = "chartsToolStripMenuItem";
            this.chartsToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.chartsToolStripMenuItem.Text = "Menu";
            // 
            // lpifiToolStripMenuItem
            // 
            this.lpifiToolStripMenuItem.Name = "lpifiToolStripMenuItem";
            this.lpifiToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.lpifiToolStripMenuItem.Text = "Lpi(fi)";
            this.lpifiToolStripMenuItem.Click += new System.EventHandler(this.lpifiToolStripMenuItem_Click);
            // 
            // etaSfiToolStripMenuItem
            // 
            this.etaSfiToolStripMenuItem.Name = "etaSfiToolStripMenuItem";
            this.etaSfiToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.etaSfiToolStripMenuItem.Text = "EtaS(fi)";
            this.etaSfiToolStripMenuItem.Click += new System.EventHandler(this.etaSfiToolStripMenuItem_Click);
            // 
            // gxfiToolStripMenuItem
            // 
            this.gxfiToolStripMenuItem.Name = "gxfiToolStripMenuItem";
            this.gxfiToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.gxfiToolStripMenuItem.Text = "Gx(fi)";
            this.gxfiToolStripMenuItem.Click += new System.EventHandler(this.gxfiToolStripMenuItem_Click);
            // 
            // gyfiToolStripMenuItem
            // 
            this.gyfiToolStripMenuItem.Name = "gyfiToolStripMenuItem";
            this.gyfiToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.gyfiToolStripMenuItem.Text = "Gy(fi)";
            this.gyfiToolStripMenuItem.Click += new System.EventHandler(this.gyfiToolStripMenuItem_Click);
            // 
            // tLfiToolStripMenuItem
            // 
            this.tLfiToolStripMenuItem.Name = "tLfiToolStripMenuItem";
            this.tLfiToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.tLfiToolStripMenuItem.Text = "TL(fi)";
            this.tLfiToolStripMenuItem.Click += new System.EventHandler(this.tLfiToolStripMenuItem_Click);
            // 
            // lpe1mfiToolStripMenuItem
            // 
            this.lpe1mfiToolStripMenuItem.Name = "lpe1mfiToolStripMenuItem";
            this.lpe1mfiToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.lpe1mfiToolStripMenuItem.Text = "Lpe1m(fi)";
            this.lpe1mfiToolStripMenuItem.Click += new System.EventHandler(this.lpe1mfiToolStripMenuItem_Click);
            // 
            // lpiRfiToolStripMenuItem
            // 
            this.lpiRfiToolStripMenuItem.Name = "lpiRfiToolStripMenuItem";
            this.lpiRfiToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.lpiRfiToolStripMenuItem.Text = "LpiR(fi)";
            this.lpiRfiToolStripMenuItem.Click += new System.EventHandler(this.lpiRfiToolStripMenuItem_Click);
            // 
            // lpiSfiToolStripMenuItem
            // 
            this.lpiSfiToolStripMenuItem.Name = "lpiSfiToolStripMenuItem";
            this.lpiSfiToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.lpiSfiToolStripMenuItem.Text = "LpiS(fi)";
            this.lpiSfiToolStripMenuItem.Click += new System.EventHandler(this.lpiSfiToolStripMenuItem_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.Color.Transparent;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(294, 4);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(45, 16);
            this.lblHeading.TabIndex = 17;
            this.lblHeading.Text = "label1";
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage2);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage3);
            this.c1DockingTab1.Location = new System.Drawing.Point(-1, -1);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.SelectedIndex = 2;
            this.c1DockingTab1.Size = new System.Drawing.Size(1123, 684);
            this.c1DockingTab1.TabIndex = 2;
            this.c1DockingTab1.TabsSpacing = 5;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.c1DockingTab1.SelectedIndexChanged += new System.EventHandler(this.c1DockingTab1_SelectedIndexChanged);
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.DocTabNoise);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(1121, 659);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Noise";
            // 
            // c1DockingTabPage2
            // 
            this.c1DockingTabPage2.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage2.Name = "c1DockingTabPage2";
            this.c1DockingTabPage2.Size = new System.Drawing.Size(1121, 659);
            this.c1DockingTabPage2.TabIndex = 1;
            this.c1DockingTabPage2.TabStop = false;
            this.c1DockingTabPage2.TabVisible = false;
            this.c1DockingTabPage2.Text = "Cavitation";
            this.c1DockingTabPage2.Visible = false;
            // 
            // c1DockingTabPage3
            // 
            this.c1DockingTabPage3.Controls.Add(this.grdCvCalculatedData);
            this.c1DockingTabPage3.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage3.Name = "c1DockingTabPage3";
            this.c1DockingTabPage3.Size = new System.Drawing.Size(1121, 659);
            this.c1DockingTabPage3.TabIndex = 2;
            this.c1DockingTabPage3.Text = "Cv Calculation details";
            // 
            // grdCvCalculatedData
            // 
            this.grdCvCalculatedData.AllowUserToAddRows = false;
            this.grdCvCalculatedData.AllowUserToDeleteRows = false;
            this.grdCvCalculatedData.AllowUserToResizeColumns = false;
            this.grdCvCalculatedData.AllowUserToResizeRows = false;
            this.grdCvCalculatedData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCvCalculatedData.Location = new System.Drawing.Point(3, 3);
            this.grdCvCalculatedData.Name = "grdCvCalculatedData";
            this.grdCvCalculatedData.ReadOnly = true;
            this.grdCvCalculatedData.RowHeadersVisible = false;
            this.grdCvCalculatedData.Size = new System.Drawing.Size(623, 542);
            this.grdCvCalculatedData.TabIndex = 2;
            // 
            // frmNoiseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 683);
            this.ControlBox = false;
            this.Controls.Add(this.c1DockingTab1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNoiseDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Noise Dialog";
            this.Load += new System.EventHandler(this.frmNoiseDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DocTabNoise)).EndInit();
            this.DocTabNoise.ResumeLayout(false);
            this.TabPageNoise.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtGdNoise)).EndInit();
            this.TabPageChart.ResumeLayout(false);
            this.TabPageChart.PerformLayout();
            this.pnlChart.ResumeLayout(false);
            this.pnlChart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrt_Cond5)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            this.c1DockingTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCvCalculatedData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
