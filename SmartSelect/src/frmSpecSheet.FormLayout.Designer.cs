using SmartSelect.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.Runtime.ExceptionServices;
using System.Security.Principal;
using System.Windows.Forms;
using SSForm = SmartSelect.frmSpecSheet;
using System.Text;
using System.Reflection.Emit;
using System.Security.Permissions;
using System.Security;
using System.Linq.Expressions;
using System.Runtime.Remoting.Messaging;
using C1.Win.C1TrueDBGrid;
using Microsoft.Reporting.WinForms;
using System.Net.Mail;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Designer-built layout. Containers are suspended and ISupportInitialize controls held in
        /// BeginInit until every property is set, so layout and grid or combo initialization run
        /// once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartSelect.frmSpecSheet));
            this.rptSpecSheetViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.chkSelectAllParent = new System.Windows.Forms.CheckBox();
            this.grdLineItem = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.btnGenSpecSheet = new C1.Win.C1Input.C1Button();
            this.btnExit = new C1.Win.C1Input.C1Button();
            this.c1TextBox2 = new C1.Win.C1Input.C1TextBox();
            this.c1TextBox3 = new C1.Win.C1Input.C1TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.grpReports = new System.Windows.Forms.GroupBox();
            this.chkActReport = new System.Windows.Forms.CheckBox();
            this.chkSummarySheet = new System.Windows.Forms.CheckBox();
            this.chkSRVSizingEquations = new System.Windows.Forms.CheckBox();
            this.chkLeakageCalculator = new System.Windows.Forms.CheckBox();
            this.chkCvCurve = new System.Windows.Forms.CheckBox();
            this.chkPriceSheet = new System.Windows.Forms.CheckBox();
            this.chkOrifice = new System.Windows.Forms.CheckBox();
            this.chkSelectAllReports = new System.Windows.Forms.CheckBox();
            this.chkFactoryNotes = new System.Windows.Forms.CheckBox();
            this.chkDrawing = new System.Windows.Forms.CheckBox();
            this.chkAnalysisSheet = new System.Windows.Forms.CheckBox();
            this.chkSpecSheet = new System.Windows.Forms.CheckBox();
            this.chkPriceSummarySheet = new System.Windows.Forms.CheckBox();
            this.grpLanguage = new System.Windows.Forms.GroupBox();
            this.cboLanguage = new C1.Win.C1List.C1Combo();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.docTabReports = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbPDF = new System.Windows.Forms.RadioButton();
            this.rdbExcel = new System.Windows.Forms.RadioButton();
            this.rdbWord = new System.Windows.Forms.RadioButton();
            this.grpQuoteToRep = new System.Windows.Forms.GroupBox();
            this.chkQuoteToRep = new System.Windows.Forms.CheckBox();
            this.grpWatermark = new System.Windows.Forms.GroupBox();
            this.cboWatermark = new C1.Win.C1List.C1Combo();
            this.lblProposal = new System.Windows.Forms.Label();
            this.chkSelectAllChildren = new System.Windows.Forms.CheckBox();
            this.grpProjLevelReports = new System.Windows.Forms.GroupBox();
            this.lblNoteVal = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblReportProgress = new System.Windows.Forms.Label();
            this.grpPrintOptions = new System.Windows.Forms.GroupBox();
            this.chkDiscount = new System.Windows.Forms.CheckBox();
            this.chkCNMultiplier = new System.Windows.Forms.CheckBox();
            this.chkSelectAllPrint = new System.Windows.Forms.CheckBox();
            this.chkAdvisories = new System.Windows.Forms.CheckBox();
            this.chkActualCavitationNo = new System.Windows.Forms.CheckBox();
            this.chkActualVelocityNo = new System.Windows.Forms.CheckBox();
            this.imgValInval = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdLineItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TextBox3)).BeginInit();
            this.grpReports.SuspendLayout();

            this.grpLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabReports)).BeginInit();
            this.docTabReports.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpQuoteToRep.SuspendLayout();
            this.grpWatermark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboWatermark)).BeginInit();
            this.grpProjLevelReports.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpPrintOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // rptSpecSheetViewer
            // 
            this.rptSpecSheetViewer.Location = new System.Drawing.Point(22, 481);
            this.rptSpecSheetViewer.Name = "rptSpecSheetViewer";
            this.rptSpecSheetViewer.Size = new System.Drawing.Size(530, 85);
            this.rptSpecSheetViewer.TabIndex = 0;
            this.rptSpecSheetViewer.Visible = false;
            // 
            // chkSelectAllParent
            // 
            this.chkSelectAllParent.AutoSize = true;
            this.chkSelectAllParent.BackColor = System.Drawing.Color.Transparent;
            this.chkSelectAllParent.Checked = true;
            this.chkSelectAllParent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSelectAllParent.Location = new System.Drawing.Point(11, 329);
            this.chkSelectAllParent.Name = "chkSelectAllParent";
            this.chkSelectAllParent.Size = new System.Drawing.Size(128, 17);
            this.chkSelectAllParent.TabIndex = 2;
            this.chkSelectAllParent.Text = "Select All Primary";
            this.chkSelectAllParent.UseVisualStyleBackColor = false;
            this.chkSelectAllParent.CheckedChanged += new System.EventHandler(this.chkSelectAllParent_CheckedChanged);
            // 
            // grdLineItem
            // 
            this.grdLineItem.AllowColMove = false;
            this.grdLineItem.AllowSort = false;
            this.grdLineItem.CaptionHeight = 17;
            this.grdLineItem.ExtendRightColumn = true;
            this.grdLineItem.FetchRowStyles = true;
            this.grdLineItem.GroupByCaption = "Drag a column header here to group by that column";
            this.grdLineItem.Images.Add(((System.Drawing.Image)(resources.GetObject("grdLineItem.Images"))));
            this.grdLineItem.Location = new System.Drawing.Point(11, 352);
            this.grdLineItem.Name = "grdLineItem";
            this.grdLineItem.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdLineItem.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdLineItem.PreviewInfo.ZoomFactor = 75D;
            this.grdLineItem.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdLineItem.PrintInfo.PageSettings")));
            this.grdLineItem.RecordSelectors = false;
            this.grdLineItem.RowHeight = 15;
            this.grdLineItem.Size = new System.Drawing.Size(565, 224);
            this.grdLineItem.TabIndex = 3;
            this.grdLineItem.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2010Blue;
            this.grdLineItem.FetchCellStyle += new C1.Win.C1TrueDBGrid.FetchCellStyleEventHandler(this.grdLineItem_FetchCellStyle);
            this.grdLineItem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdLineItem_MouseClick);
            this.grdLineItem.PropBag = resources.GetString("grdLineItem.PropBag");
            // 
            // btnGenSpecSheet
            // 
            this.btnGenSpecSheet.Location = new System.Drawing.Point(366, 633);
            this.btnGenSpecSheet.Name = "btnGenSpecSheet";
            this.btnGenSpecSheet.Size = new System.Drawing.Size(111, 23);
            this.btnGenSpecSheet.TabIndex = 5;
            this.btnGenSpecSheet.Text = "Generate Report";
            this.btnGenSpecSheet.UseVisualStyleBackColor = true;
            this.btnGenSpecSheet.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnGenSpecSheet.Click += new System.EventHandler(this.btnGenSpecSheet_Click);
            // 
            // btnExit
            // 
            this.btnExit.Image = global::SmartSelect.Properties.Resources.Exit;
            this.btnExit.Location = new System.Drawing.Point(486, 633);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(90, 23);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "Close";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // c1TextBox2
            // 
            this.c1TextBox2.BackColor = System.Drawing.Color.White;
            this.c1TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1TextBox2.Location = new System.Drawing.Point(564, 104);
            this.c1TextBox2.Name = "c1TextBox2";
            this.c1TextBox2.Size = new System.Drawing.Size(38, 19);
            this.c1TextBox2.TabIndex = 392;
            this.c1TextBox2.Tag = null;
            this.c1TextBox2.TextDetached = true;
            this.c1TextBox2.Visible = false;
            this.c1TextBox2.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // c1TextBox3
            // 
            this.c1TextBox3.BackColor = System.Drawing.Color.White;
            this.c1TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1TextBox3.Location = new System.Drawing.Point(585, 141);
            this.c1TextBox3.Name = "c1TextBox3";
            this.c1TextBox3.Size = new System.Drawing.Size(38, 19);
            this.c1TextBox3.TabIndex = 391;
            this.c1TextBox3.Tag = null;
            this.c1TextBox3.TextDetached = true;
            this.c1TextBox3.Visible = false;
            this.c1TextBox3.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(527, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 352;
            this.label3.Text = "CV Oversize Factor";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(394, 329);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(181, 13);
            this.label4.TabIndex = 350;
            this.label4.Text = "Liquid Body Velocity Limitation";
            this.label4.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(502, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 373;
            this.label5.Text = "Design Pressure";
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(542, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 13);
            this.label6.TabIndex = 365;
            this.label6.Text = "Design Temperature";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(497, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(147, 13);
            this.label7.TabIndex = 375;
            this.label7.Text = "Min Design Temperature";
            this.label7.Visible = false;
            // 
            // grpReports
            // 
            this.grpReports.BackColor = System.Drawing.Color.Transparent;
            this.grpReports.Controls.Add(this.chkActReport);
            this.grpReports.Controls.Add(this.chkSummarySheet);
            this.grpReports.Controls.Add(this.chkSRVSizingEquations);
            this.grpReports.Controls.Add(this.chkLeakageCalculator);
            this.grpReports.Controls.Add(this.chkCvCurve);
            this.grpReports.Controls.Add(this.chkPriceSheet);
            this.grpReports.Controls.Add(this.chkOrifice);
            this.grpReports.Controls.Add(this.chkSelectAllReports);
            this.grpReports.Controls.Add(this.chkFactoryNotes);
            this.grpReports.Controls.Add(this.chkDrawing);
            this.grpReports.Controls.Add(this.chkAnalysisSheet);
            this.grpReports.Controls.Add(this.chkSpecSheet);
            this.grpReports.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpReports.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpReports.Location = new System.Drawing.Point(299, 54);
            this.grpReports.Name = "grpReports";
            this.grpReports.Size = new System.Drawing.Size(279, 248);
            this.grpReports.TabIndex = 117;
            this.grpReports.TabStop = false;
            this.grpReports.Text = "Line Level Reports";
            // 
            // chkActReport
            // 
            this.chkActReport.AutoSize = true;
            this.chkActReport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActReport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkActReport.Location = new System.Drawing.Point(30, 218);
            this.chkActReport.Name = "chkActReport";
            this.chkActReport.Size = new System.Drawing.Size(116, 17);
            this.chkActReport.TabIndex = 15;
            this.chkActReport.Text = "Actuator Report";
            this.chkActReport.UseVisualStyleBackColor = true;
            this.chkActReport.Click += new System.EventHandler(this.chkActReport_Click);
            // 
            // chkSummarySheet
            // 
            this.chkSummarySheet.AutoSize = true;
            this.chkSummarySheet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSummarySheet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSummarySheet.Location = new System.Drawing.Point(30, 198);
            this.chkSummarySheet.Name = "chkSummarySheet";
            this.chkSummarySheet.Size = new System.Drawing.Size(119, 17);
            this.chkSummarySheet.TabIndex = 14;
            this.chkSummarySheet.Text = "Summary Sheet";
            this.chkSummarySheet.UseVisualStyleBackColor = true;
            this.chkSummarySheet.Click += new System.EventHandler(this.chkSummarySheet_Click);
            // 
            // chkSRVSizingEquations
            // 
            this.chkSRVSizingEquations.AutoSize = true;
            this.chkSRVSizingEquations.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSRVSizingEquations.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSRVSizingEquations.Location = new System.Drawing.Point(30, 180);
            this.chkSRVSizingEquations.Name = "chkSRVSizingEquations";
            this.chkSRVSizingEquations.Size = new System.Drawing.Size(148, 17);
            this.chkSRVSizingEquations.TabIndex = 13;
            this.chkSRVSizingEquations.Text = "SRV-Sizing Equations";
            this.chkSRVSizingEquations.UseVisualStyleBackColor = true;
            this.chkSRVSizingEquations.Click += new System.EventHandler(this.chkSRVSizingEquations_Click);
            // 
            // chkLeakageCalculator
            // 
            this.chkLeakageCalculator.AutoSize = true;
            this.chkLeakageCalculator.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLeakageCalculator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkLeakageCalculator.Location = new System.Drawing.Point(30, 161);
            this.chkLeakageCalculator.Name = "chkLeakageCalculator";
            this.chkLeakageCalculator.Size = new System.Drawing.Size(173, 17);
            this.chkLeakageCalculator.TabIndex = 12;
            this.chkLeakageCalculator.Text = "Leakage Calculator Sheet";
            this.chkLeakageCalculator.UseVisualStyleBackColor = true;
            this.chkLeakageCalculator.Click += new System.EventHandler(this.chkLeakageCalculator_Click);
            // 
            // chkCvCurve
            // 
            this.chkCvCurve.AutoSize = true;
            this.chkCvCurve.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCvCurve.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkCvCurve.Location = new System.Drawing.Point(30, 104);
            this.chkCvCurve.Name = "chkCvCurve";
            this.chkCvCurve.Size = new System.Drawing.Size(90, 17);
            this.chkCvCurve.TabIndex = 10;
            this.chkCvCurve.Text = "Flow Curve";
            this.chkCvCurve.UseVisualStyleBackColor = true;
            // 
            // chkPriceSheet
            // 
            this.chkPriceSheet.AutoSize = true;
            this.chkPriceSheet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPriceSheet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPriceSheet.Location = new System.Drawing.Point(30, 33);
            this.chkPriceSheet.Name = "chkPriceSheet";
            this.chkPriceSheet.Size = new System.Drawing.Size(122, 17);
            this.chkPriceSheet.TabIndex = 9;
            this.chkPriceSheet.Text = "Item Price Sheet";
            this.chkPriceSheet.UseVisualStyleBackColor = true;
            this.chkPriceSheet.Click += new System.EventHandler(this.chkPriceSheet_Click);
            // 
            // chkOrifice
            // 
            this.chkOrifice.AutoSize = true;
            this.chkOrifice.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOrifice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkOrifice.Location = new System.Drawing.Point(30, 86);
            this.chkOrifice.Name = "chkOrifice";
            this.chkOrifice.Size = new System.Drawing.Size(100, 17);
            this.chkOrifice.TabIndex = 8;
            this.chkOrifice.Text = "Orifice Sheet";
            this.chkOrifice.UseVisualStyleBackColor = true;
            this.chkOrifice.Click += new System.EventHandler(this.chkOrifice_Click);
            // 
            // chkSelectAllReports
            // 
            this.chkSelectAllReports.AutoSize = true;
            this.chkSelectAllReports.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectAllReports.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSelectAllReports.Location = new System.Drawing.Point(10, 17);
            this.chkSelectAllReports.Name = "chkSelectAllReports";
            this.chkSelectAllReports.Size = new System.Drawing.Size(79, 17);
            this.chkSelectAllReports.TabIndex = 5;
            this.chkSelectAllReports.Text = "Select All";
            this.chkSelectAllReports.UseVisualStyleBackColor = true;
            this.chkSelectAllReports.CheckedChanged += new System.EventHandler(this.chkSelectAllReports_CheckedChanged);
            // 
            // chkFactoryNotes
            // 
            this.chkFactoryNotes.AutoSize = true;
            this.chkFactoryNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFactoryNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkFactoryNotes.Location = new System.Drawing.Point(30, 142);
            this.chkFactoryNotes.Name = "chkFactoryNotes";
            this.chkFactoryNotes.Size = new System.Drawing.Size(154, 17);
            this.chkFactoryNotes.TabIndex = 4;
            this.chkFactoryNotes.Text = "Factory Notes/QA Plan";
            this.chkFactoryNotes.UseVisualStyleBackColor = true;
            this.chkFactoryNotes.Click += new System.EventHandler(this.chkFactoryNotes_Click);
            // 
            // chkDrawing
            // 
            this.chkDrawing.AutoSize = true;
            this.chkDrawing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDrawing.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkDrawing.Location = new System.Drawing.Point(30, 123);
            this.chkDrawing.Name = "chkDrawing";
            this.chkDrawing.Size = new System.Drawing.Size(117, 17);
            this.chkDrawing.TabIndex = 2;
            this.chkDrawing.Text = "Outline Drawing";
            this.chkDrawing.UseVisualStyleBackColor = true;
            this.chkDrawing.Click += new System.EventHandler(this.chkDrawing_Click);
            // 
            // chkAnalysisSheet
            // 
            this.chkAnalysisSheet.AutoSize = true;
            this.chkAnalysisSheet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAnalysisSheet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAnalysisSheet.Location = new System.Drawing.Point(30, 69);
            this.chkAnalysisSheet.Name = "chkAnalysisSheet";
            this.chkAnalysisSheet.Size = new System.Drawing.Size(110, 17);
            this.chkAnalysisSheet.TabIndex = 1;
            this.chkAnalysisSheet.Text = "Analysis Sheet";
            this.chkAnalysisSheet.UseVisualStyleBackColor = true;
            this.chkAnalysisSheet.Click += new System.EventHandler(this.chkAnalysisSheet_Click);
            // 
            // chkSpecSheet
            // 
            this.chkSpecSheet.AutoSize = true;
            this.chkSpecSheet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSpecSheet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSpecSheet.Location = new System.Drawing.Point(30, 51);
            this.chkSpecSheet.Name = "chkSpecSheet";
            this.chkSpecSheet.Size = new System.Drawing.Size(135, 17);
            this.chkSpecSheet.TabIndex = 0;
            this.chkSpecSheet.Text = "Specification Sheet";
            this.chkSpecSheet.UseVisualStyleBackColor = true;
            this.chkSpecSheet.Click += new System.EventHandler(this.chkSpecSheet_Click);
            // 
            // chkPriceSummarySheet
            // 
            this.chkPriceSummarySheet.AutoSize = true;
            this.chkPriceSummarySheet.Checked = true;
            this.chkPriceSummarySheet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPriceSummarySheet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPriceSummarySheet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPriceSummarySheet.Location = new System.Drawing.Point(30, 21);
            this.chkPriceSummarySheet.Name = "chkPriceSummarySheet";
            this.chkPriceSummarySheet.Size = new System.Drawing.Size(135, 17);
            this.chkPriceSummarySheet.TabIndex = 7;
            this.chkPriceSummarySheet.Text = "Cover Letter Sheet";
            this.chkPriceSummarySheet.UseVisualStyleBackColor = true;
            this.chkPriceSummarySheet.CheckedChanged += new System.EventHandler(this.chkPriceSummarySheet_CheckedChanged);
            // 
            // grpLanguage
            // 
            this.grpLanguage.BackColor = System.Drawing.Color.Transparent;
            this.grpLanguage.Controls.Add(this.cboLanguage);
            this.grpLanguage.Controls.Add(this.lblLanguage);
            this.grpLanguage.Location = new System.Drawing.Point(8, 154);
            this.grpLanguage.Name = "grpLanguage";
            this.grpLanguage.Size = new System.Drawing.Size(284, 50);
            this.grpLanguage.TabIndex = 393;
            this.grpLanguage.TabStop = false;
            // 
            // cboLanguage
            // 
            this.cboLanguage.AddItemSeparator = ';';
            this.cboLanguage.AllowHorizontalSplit = true;
            this.cboLanguage.Caption = "";
            this.cboLanguage.CaptionHeight = 17;
            this.cboLanguage.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLanguage.ColumnCaptionHeight = 17;
            this.cboLanguage.ColumnFooterHeight = 17;
            this.cboLanguage.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLanguage.ContentHeight = 16;
            this.cboLanguage.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLanguage.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLanguage.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLanguage.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLanguage.EditorHeight = 16;
            this.cboLanguage.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLanguage.Images"))));
            this.cboLanguage.ItemHeight = 15;
            this.cboLanguage.Location = new System.Drawing.Point(102, 17);
            this.cboLanguage.MatchEntryTimeout = ((long)(2000));
            this.cboLanguage.MaxDropDownItems = ((short)(5));
            this.cboLanguage.MaxLength = 32767;
            this.cboLanguage.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLanguage.Size = new System.Drawing.Size(134, 22);
            this.cboLanguage.TabIndex = 5;
            this.cboLanguage.VisualStyle = C1.Win.C1List.VisualStyle.Office2010Blue;
            this.cboLanguage.PropBag = resources.GetString("cboLanguage.PropBag");
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(28, 20);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(62, 13);
            this.lblLanguage.TabIndex = 4;
            this.lblLanguage.Text = "Language";
            // 
            // docTabReports
            // 
            this.docTabReports.Controls.Add(this.c1DockingTabPage1);
            this.docTabReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docTabReports.Location = new System.Drawing.Point(0, 0);
            this.docTabReports.Name = "docTabReports";
            this.docTabReports.Size = new System.Drawing.Size(588, 694);
            this.docTabReports.TabIndex = 394;
            this.docTabReports.TabsSpacing = 5;
            this.docTabReports.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2010;
            this.docTabReports.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.panel1);
            this.c1DockingTabPage1.Controls.Add(this.rdbWord);
            this.c1DockingTabPage1.Controls.Add(this.grpQuoteToRep);
            this.c1DockingTabPage1.Controls.Add(this.grpWatermark);
            this.c1DockingTabPage1.Controls.Add(this.chkSelectAllChildren);
            this.c1DockingTabPage1.Controls.Add(this.grpProjLevelReports);
            this.c1DockingTabPage1.Controls.Add(this.lblNoteVal);
            this.c1DockingTabPage1.Controls.Add(this.lblNote);
            this.c1DockingTabPage1.Controls.Add(this.grpLanguage);
            this.c1DockingTabPage1.Controls.Add(this.groupBox2);
            this.c1DockingTabPage1.Controls.Add(this.grpPrintOptions);
            this.c1DockingTabPage1.Controls.Add(this.label4);
            this.c1DockingTabPage1.Controls.Add(this.label3);
            this.c1DockingTabPage1.Controls.Add(this.label5);
            this.c1DockingTabPage1.Controls.Add(this.rptSpecSheetViewer);
            this.c1DockingTabPage1.Controls.Add(this.c1TextBox2);
            this.c1DockingTabPage1.Controls.Add(this.grpReports);
            this.c1DockingTabPage1.Controls.Add(this.c1TextBox3);
            this.c1DockingTabPage1.Controls.Add(this.chkSelectAllParent);
            this.c1DockingTabPage1.Controls.Add(this.label7);
            this.c1DockingTabPage1.Controls.Add(this.grdLineItem);
            this.c1DockingTabPage1.Controls.Add(this.label6);
            this.c1DockingTabPage1.Controls.Add(this.btnGenSpecSheet);
            this.c1DockingTabPage1.Controls.Add(this.btnExit);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 25);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(586, 668);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Reports";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rdbPDF);
            this.panel1.Controls.Add(this.rdbExcel);
            this.panel1.Location = new System.Drawing.Point(218, 582);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 40);
            this.panel1.TabIndex = 8;
            // 
            // rdbPDF
            // 
            this.rdbPDF.AutoSize = true;
            this.rdbPDF.Checked = true;
            this.rdbPDF.Location = new System.Drawing.Point(15, 10);
            this.rdbPDF.Name = "rdbPDF";
            this.rdbPDF.Size = new System.Drawing.Size(47, 17);
            this.rdbPDF.TabIndex = 404;
            this.rdbPDF.TabStop = true;
            this.rdbPDF.Text = "PDF";
            this.rdbPDF.UseVisualStyleBackColor = true;
            this.rdbPDF.CheckedChanged += new System.EventHandler(this.rdbPDF_CheckedChanged);
            // 
            // rdbExcel
            // 
            this.rdbExcel.AutoSize = true;
            this.rdbExcel.Location = new System.Drawing.Point(80, 10);
            this.rdbExcel.Name = "rdbExcel";
            this.rdbExcel.Size = new System.Drawing.Size(55, 17);
            this.rdbExcel.TabIndex = 402;
            this.rdbExcel.Text = "Excel";
            this.rdbExcel.UseVisualStyleBackColor = true;
            this.rdbExcel.CheckedChanged += new System.EventHandler(this.rdbExcel_CheckedChanged);
            // 
            // rdbWord
            // 
            this.rdbWord.AutoSize = true;
            this.rdbWord.Location = new System.Drawing.Point(379, 593);
            this.rdbWord.Name = "rdbWord";
            this.rdbWord.Size = new System.Drawing.Size(55, 17);
            this.rdbWord.TabIndex = 403;
            this.rdbWord.Text = "Word";
            this.rdbWord.UseVisualStyleBackColor = true;
            this.rdbWord.Visible = false;
            // 
            // grpQuoteToRep
            // 
            this.grpQuoteToRep.BackColor = System.Drawing.Color.Transparent;
            this.grpQuoteToRep.Controls.Add(this.chkQuoteToRep);
            this.grpQuoteToRep.Location = new System.Drawing.Point(8, 258);
            this.grpQuoteToRep.Name = "grpQuoteToRep";
            this.grpQuoteToRep.Size = new System.Drawing.Size(284, 44);
            this.grpQuoteToRep.TabIndex = 401;
            this.grpQuoteToRep.TabStop = false;
            // 
            // chkQuoteToRep
            // 
            this.chkQuoteToRep.AutoSize = true;
            this.chkQuoteToRep.Checked = true;
            this.chkQuoteToRep.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQuoteToRep.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkQuoteToRep.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkQuoteToRep.Location = new System.Drawing.Point(32, 17);
            this.chkQuoteToRep.Name = "chkQuoteToRep";
            this.chkQuoteToRep.Size = new System.Drawing.Size(104, 17);
            this.chkQuoteToRep.TabIndex = 7;
            this.chkQuoteToRep.Text = "Quote To Rep";
            this.chkQuoteToRep.UseVisualStyleBackColor = true;
            // 
            // grpWatermark
            // 
            this.grpWatermark.BackColor = System.Drawing.Color.Transparent;
            this.grpWatermark.Controls.Add(this.cboWatermark);
            this.grpWatermark.Controls.Add(this.lblProposal);
            this.grpWatermark.Location = new System.Drawing.Point(8, 208);
            this.grpWatermark.Name = "grpWatermark";
            this.grpWatermark.Size = new System.Drawing.Size(284, 48);
            this.grpWatermark.TabIndex = 401;
            this.grpWatermark.TabStop = false;
            // 
            // cboWatermark
            // 
            this.cboWatermark.AddItemSeparator = ';';
            this.cboWatermark.Caption = "";
            this.cboWatermark.CaptionHeight = 17;
            this.cboWatermark.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboWatermark.ColumnCaptionHeight = 17;
            this.cboWatermark.ColumnFooterHeight = 17;
            this.cboWatermark.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboWatermark.ContentHeight = 16;
            this.cboWatermark.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboWatermark.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboWatermark.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWatermark.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboWatermark.EditorHeight = 16;
            this.cboWatermark.Images.Add(((System.Drawing.Image)(resources.GetObject("cboWatermark.Images"))));
            this.cboWatermark.ItemHeight = 15;
            this.cboWatermark.Location = new System.Drawing.Point(102, 17);
            this.cboWatermark.MatchEntryTimeout = ((long)(2000));
            this.cboWatermark.MaxDropDownItems = ((short)(5));
            this.cboWatermark.MaxLength = 32767;
            this.cboWatermark.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboWatermark.Name = "cboWatermark";
            this.cboWatermark.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboWatermark.Size = new System.Drawing.Size(134, 22);
            this.cboWatermark.TabIndex = 1;
            this.cboWatermark.TextChanged += new System.EventHandler(this.cboWatermark_TextChanged);
            this.cboWatermark.PropBag = resources.GetString("cboWatermark.PropBag");
            // 
            // lblProposal
            // 
            this.lblProposal.AutoSize = true;
            this.lblProposal.Location = new System.Drawing.Point(29, 20);
            this.lblProposal.Name = "lblProposal";
            this.lblProposal.Size = new System.Drawing.Size(56, 13);
            this.lblProposal.TabIndex = 0;
            this.lblProposal.Text = "Proposal";
            // 
            // chkSelectAllChildren
            // 
            this.chkSelectAllChildren.AutoSize = true;
            this.chkSelectAllChildren.BackColor = System.Drawing.Color.Transparent;
            this.chkSelectAllChildren.Checked = true;
            this.chkSelectAllChildren.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSelectAllChildren.Location = new System.Drawing.Point(150, 329);
            this.chkSelectAllChildren.Name = "chkSelectAllChildren";
            this.chkSelectAllChildren.Size = new System.Drawing.Size(185, 17);
            this.chkSelectAllChildren.TabIndex = 400;
            this.chkSelectAllChildren.Text = "Select All Alternate Solution";
            this.chkSelectAllChildren.UseVisualStyleBackColor = false;
            this.chkSelectAllChildren.CheckedChanged += new System.EventHandler(this.chkSelectAllChildren_CheckedChanged);
            // 
            // grpProjLevelReports
            // 
            this.grpProjLevelReports.BackColor = System.Drawing.Color.Transparent;
            this.grpProjLevelReports.Controls.Add(this.chkPriceSummarySheet);
            this.grpProjLevelReports.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpProjLevelReports.Location = new System.Drawing.Point(299, 5);
            this.grpProjLevelReports.Name = "grpProjLevelReports";
            this.grpProjLevelReports.Size = new System.Drawing.Size(279, 48);
            this.grpProjLevelReports.TabIndex = 399;
            this.grpProjLevelReports.TabStop = false;
            this.grpProjLevelReports.Text = "Project Level Reports";
            // 
            // lblNoteVal
            // 
            this.lblNoteVal.AutoSize = true;
            this.lblNoteVal.BackColor = System.Drawing.Color.Transparent;
            this.lblNoteVal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteVal.Location = new System.Drawing.Point(83, 307);
            this.lblNoteVal.Name = "lblNoteVal";
            this.lblNoteVal.Size = new System.Drawing.Size(273, 13);
            this.lblNoteVal.TabIndex = 398;
            this.lblNoteVal.Text = "Incomplete Line Items are not available.";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(11, 307);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(49, 13);
            this.lblNote.TabIndex = 397;
            this.lblNote.Text = "Note : ";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.progressBar1);
            this.groupBox2.Controls.Add(this.lblReportProgress);
            this.groupBox2.Location = new System.Drawing.Point(11, 622);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(316, 40);
            this.groupBox2.TabIndex = 396;
            this.groupBox2.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.progressBar1.Location = new System.Drawing.Point(138, 14);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(171, 20);
            this.progressBar1.TabIndex = 394;
            // 
            // lblReportProgress
            // 
            this.lblReportProgress.AutoSize = true;
            this.lblReportProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblReportProgress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportProgress.Location = new System.Drawing.Point(8, 17);
            this.lblReportProgress.Name = "lblReportProgress";
            this.lblReportProgress.Size = new System.Drawing.Size(112, 13);
            this.lblReportProgress.TabIndex = 395;
            this.lblReportProgress.Text = "Report Progress";
            // 
            // grpPrintOptions
            // 
            this.grpPrintOptions.BackColor = System.Drawing.Color.Transparent;
            this.grpPrintOptions.Controls.Add(this.chkDiscount);
            this.grpPrintOptions.Controls.Add(this.chkCNMultiplier);
            this.grpPrintOptions.Controls.Add(this.chkSelectAllPrint);
            this.grpPrintOptions.Controls.Add(this.chkAdvisories);
            this.grpPrintOptions.Controls.Add(this.chkActualCavitationNo);
            this.grpPrintOptions.Controls.Add(this.chkActualVelocityNo);
            this.grpPrintOptions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPrintOptions.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpPrintOptions.Location = new System.Drawing.Point(8, 4);
            this.grpPrintOptions.Name = "grpPrintOptions";
            this.grpPrintOptions.Size = new System.Drawing.Size(284, 146);
            this.grpPrintOptions.TabIndex = 116;
            this.grpPrintOptions.TabStop = false;
            this.grpPrintOptions.Text = "Print Options";
            // 
            // chkDiscount
            // 
            this.chkDiscount.AutoSize = true;
            this.chkDiscount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDiscount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkDiscount.Location = new System.Drawing.Point(31, 100);
            this.chkDiscount.Name = "chkDiscount";
            this.chkDiscount.Size = new System.Drawing.Size(75, 17);
            this.chkDiscount.TabIndex = 410;
            this.chkDiscount.Text = "Discount";
            this.chkDiscount.UseVisualStyleBackColor = true;
            this.chkDiscount.CheckedChanged += new System.EventHandler(this.chkDiscount_CheckedChanged);
            // 
            // chkCNMultiplier
            // 
            this.chkCNMultiplier.AutoSize = true;
            this.chkCNMultiplier.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCNMultiplier.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkCNMultiplier.Location = new System.Drawing.Point(31, 119);
            this.chkCNMultiplier.Name = "chkCNMultiplier";
            this.chkCNMultiplier.Size = new System.Drawing.Size(98, 17);
            this.chkCNMultiplier.TabIndex = 409;
            this.chkCNMultiplier.Text = "CN Multiplier";
            this.chkCNMultiplier.UseVisualStyleBackColor = true;
            this.chkCNMultiplier.Visible = false;
            this.chkCNMultiplier.Click += new System.EventHandler(this.chkCNMultiplier_Click);
            // 
            // chkSelectAllPrint
            // 
            this.chkSelectAllPrint.AutoSize = true;
            this.chkSelectAllPrint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectAllPrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSelectAllPrint.Location = new System.Drawing.Point(10, 19);
            this.chkSelectAllPrint.Name = "chkSelectAllPrint";
            this.chkSelectAllPrint.Size = new System.Drawing.Size(79, 17);
            this.chkSelectAllPrint.TabIndex = 408;
            this.chkSelectAllPrint.Text = "Select All";
            this.chkSelectAllPrint.UseVisualStyleBackColor = true;
            this.chkSelectAllPrint.CheckedChanged += new System.EventHandler(this.chkSelectAllPrint_CheckedChanged);
            // 
            // chkAdvisories
            // 
            this.chkAdvisories.AutoSize = true;
            this.chkAdvisories.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAdvisories.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAdvisories.Location = new System.Drawing.Point(31, 80);
            this.chkAdvisories.Name = "chkAdvisories";
            this.chkAdvisories.Size = new System.Drawing.Size(85, 17);
            this.chkAdvisories.TabIndex = 407;
            this.chkAdvisories.Text = "Advisories";
            this.chkAdvisories.UseVisualStyleBackColor = true;
            this.chkAdvisories.Click += new System.EventHandler(this.chkAdvisories_Click);
            // 
            // chkActualCavitationNo
            // 
            this.chkActualCavitationNo.AutoSize = true;
            this.chkActualCavitationNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActualCavitationNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkActualCavitationNo.Location = new System.Drawing.Point(31, 60);
            this.chkActualCavitationNo.Name = "chkActualCavitationNo";
            this.chkActualCavitationNo.Size = new System.Drawing.Size(183, 17);
            this.chkActualCavitationNo.TabIndex = 406;
            this.chkActualCavitationNo.Text = "Actual Cavitation Index No.";
            this.chkActualCavitationNo.UseVisualStyleBackColor = true;
            this.chkActualCavitationNo.Click += new System.EventHandler(this.chkActualCavitationNo_Click);
            // 
            // chkActualVelocityNo
            // 
            this.chkActualVelocityNo.AutoSize = true;
            this.chkActualVelocityNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActualVelocityNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkActualVelocityNo.Location = new System.Drawing.Point(31, 40);
            this.chkActualVelocityNo.Name = "chkActualVelocityNo";
            this.chkActualVelocityNo.Size = new System.Drawing.Size(133, 17);
            this.chkActualVelocityNo.TabIndex = 405;
            this.chkActualVelocityNo.Text = "Actual Velocity No.";
            this.chkActualVelocityNo.UseVisualStyleBackColor = true;
            this.chkActualVelocityNo.Click += new System.EventHandler(this.chkActualVelocityNo_Click);
            // 
            // imgValInval
            // 
            this.imgValInval.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgValInval.ImageStream")));
            this.imgValInval.TransparentColor = System.Drawing.Color.Transparent;
            this.imgValInval.Images.SetKeyName(0, "icoValid.ico");
            this.imgValInval.Images.SetKeyName(1, "icoInvalid.ico");
            this.imgValInval.Images.SetKeyName(2, "icoOther.ico");
            this.imgValInval.Images.SetKeyName(3, "Incomplete.png");
            // 
            // frmSpecSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(588, 694);
            this.Controls.Add(this.docTabReports);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSpecSheet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Reports";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSpecSheet_FormClosing);
            this.Load += new System.EventHandler(this.frmSpecSheet_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmSpecSheet_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.grdLineItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TextBox3)).EndInit();
            this.grpReports.ResumeLayout(false);
            this.grpReports.PerformLayout();

            this.grpLanguage.ResumeLayout(false);
            this.grpLanguage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabReports)).EndInit();
            this.docTabReports.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            this.c1DockingTabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpQuoteToRep.ResumeLayout(false);
            this.grpQuoteToRep.PerformLayout();
            this.grpWatermark.ResumeLayout(false);
            this.grpWatermark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboWatermark)).EndInit();
            this.grpProjLevelReports.ResumeLayout(false);
            this.grpProjLevelReports.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpPrintOptions.ResumeLayout(false);
            this.grpPrintOptions.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
