namespace SmartSelect
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmDrawing : Form
    {
        #region Constructors

        /// <summary>
        /// The Default Class Constructor
        /// </summary>
        public frmDrawing()
        {
            // Leaves series, class and end connection at zero; handlers that load drawings from
            // them get no selection.
            this.InitializeComponent();
        }

        /// <summary>
        /// The  Class Constructor, used to intialise the Class members
        /// </summary>
        /// <param name="getSeries">Valve Series for which the drawings are to be loaded</param>
        /// <param name="getClass">Valve Class for which the drawings are to be loaded</param>
        /// <param name="getEndConn">Valve End Connections for which the drawings are to be loaded</param>
        public frmDrawing(int getSeries, int getClass, int getEndConn)
        {
            // The selection is stored before the handlers are wired below; Load and Activated fire
            // only once the form is shown, so they always see these values.
            this.intSeries = getSeries;
            this.intClass = getClass;
            this.intEndConn = getEndConn;
            this.InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Layout is suspended and the ISupportInitialize controls are put in init mode until the
        /// end, so each property set does not trigger a relayout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDrawing));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.lblZoomFactor = new System.Windows.Forms.Label();
            this.trbZoomFactor = new System.Windows.Forms.TrackBar();
            this.cmdPrint = new C1.Win.C1Input.C1Button();
            this.cmdZoomIN = new C1.Win.C1Input.C1Button();
            this.cmdZoomOut = new C1.Win.C1Input.C1Button();
            this.pnlAttributes = new System.Windows.Forms.Panel();
            this.grpNotes = new System.Windows.Forms.GroupBox();
            this.lblWeightPound = new System.Windows.Forms.Label();
            this.lblConsultFactory = new System.Windows.Forms.Label();
            this.lblDimensionsareforrefeonly = new System.Windows.Forms.Label();
            this.lblDimensionsareininches = new System.Windows.Forms.Label();
            this.grpDrawingData = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSprayWSize = new System.Windows.Forms.Label();
            this.lblSprayWSizelabel = new System.Windows.Forms.Label();
            this.lblActuator = new System.Windows.Forms.Label();
            this.lblActuatorLabel = new System.Windows.Forms.Label();
            this.lblOutEndConn = new System.Windows.Forms.Label();
            this.lblInletEndConn = new System.Windows.Forms.Label();
            this.lblOutPipeSizeSch = new System.Windows.Forms.Label();
            this.lblInPipeSizeSch = new System.Windows.Forms.Label();
            this.lblExpRedMatl = new System.Windows.Forms.Label();
            this.lblBodyMatl = new System.Windows.Forms.Label();
            this.lblPressureClass = new System.Windows.Forms.Label();
            this.lblValveSize = new System.Windows.Forms.Label();
            this.lblValveSeries = new System.Windows.Forms.Label();
            this.lblOutEndConnLabel = new System.Windows.Forms.Label();
            this.lblInletEndConnLabel = new System.Windows.Forms.Label();
            this.lblOutPipeSizeSchLabel = new System.Windows.Forms.Label();
            this.lblInPipeSizeSchLabel = new System.Windows.Forms.Label();
            this.lblExpRedMatlLabel = new System.Windows.Forms.Label();
            this.lblBodyMatlLabel = new System.Windows.Forms.Label();
            this.lblPressureClassLabel = new System.Windows.Forms.Label();
            this.lblValveSizeLabel = new System.Windows.Forms.Label();
            this.lblValveSeriesLabel = new System.Windows.Forms.Label();
            this.lblModel = new C1.Win.C1Input.C1Label();
            this.grpOutLine = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbDrawing = new System.Windows.Forms.PictureBox();
            this.txtDwgDimA = new System.Windows.Forms.TextBox();
            this.grpVentury = new System.Windows.Forms.GroupBox();
            this.lblUOM1 = new System.Windows.Forms.Label();
            this.lblUOM = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDwgDimC = new System.Windows.Forms.TextBox();
            this.txtDwgDimB = new System.Windows.Forms.TextBox();
            this.lblNoteAeroflow = new System.Windows.Forms.Label();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoomFactor)).BeginInit();
            this.grpNotes.SuspendLayout();
            this.grpDrawingData.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblModel)).BeginInit();
            this.grpOutLine.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDrawing)).BeginInit();
            this.grpVentury.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.lblZoomFactor);
            this.pnlButtons.Controls.Add(this.trbZoomFactor);
            this.pnlButtons.Controls.Add(this.cmdPrint);
            this.pnlButtons.Controls.Add(this.cmdZoomIN);
            this.pnlButtons.Controls.Add(this.cmdZoomOut);
            this.pnlButtons.Location = new System.Drawing.Point(5, 5);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(233, 30);
            this.pnlButtons.TabIndex = 1;
            // 
            // lblZoomFactor
            // 
            this.lblZoomFactor.AutoSize = true;
            this.lblZoomFactor.Location = new System.Drawing.Point(160, 10);
            this.lblZoomFactor.Name = "lblZoomFactor";
            this.lblZoomFactor.Size = new System.Drawing.Size(20, 13);
            this.lblZoomFactor.TabIndex = 12;
            this.lblZoomFactor.Text = "X0";
            this.lblZoomFactor.Visible = false;
            // 
            // trbZoomFactor
            // 
            this.trbZoomFactor.LargeChange = 1;
            this.trbZoomFactor.Location = new System.Drawing.Point(58, 0);
            this.trbZoomFactor.Maximum = 4;
            this.trbZoomFactor.Minimum = -2;
            this.trbZoomFactor.Name = "trbZoomFactor";
            this.trbZoomFactor.Size = new System.Drawing.Size(99, 45);
            this.trbZoomFactor.TabIndex = 11;
            this.trbZoomFactor.Visible = false;
            this.trbZoomFactor.ValueChanged += new System.EventHandler(this.trbZoomFactor_ValueChanged);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Location = new System.Drawing.Point(3, 3);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(82, 23);
            this.cmdPrint.TabIndex = 10;
            this.cmdPrint.Text = "Print Image";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Visible = false;
            this.cmdPrint.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdZoomIN
            // 
            this.cmdZoomIN.Image = ((System.Drawing.Image)(resources.GetObject("cmdZoomIN.Image")));
            this.cmdZoomIN.Location = new System.Drawing.Point(178, 5);
            this.cmdZoomIN.Name = "cmdZoomIN";
            this.cmdZoomIN.Size = new System.Drawing.Size(24, 23);
            this.cmdZoomIN.TabIndex = 9;
            this.cmdZoomIN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdZoomIN.UseVisualStyleBackColor = true;
            this.cmdZoomIN.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cmdZoomIN.Click += new System.EventHandler(this.cmdZoomIN_Click);
            // 
            // cmdZoomOut
            // 
            this.cmdZoomOut.Image = global::SmartSelect.Properties.Resources.Zoom_Out_icon;
            this.cmdZoomOut.Location = new System.Drawing.Point(206, 5);
            this.cmdZoomOut.Name = "cmdZoomOut";
            this.cmdZoomOut.Size = new System.Drawing.Size(24, 23);
            this.cmdZoomOut.TabIndex = 8;
            this.cmdZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdZoomOut.UseVisualStyleBackColor = true;
            this.cmdZoomOut.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cmdZoomOut.Click += new System.EventHandler(this.cmdZoomOut_Click);
            // 
            // pnlAttributes
            // 
            this.pnlAttributes.Location = new System.Drawing.Point(801, 9);
            this.pnlAttributes.Name = "pnlAttributes";
            this.pnlAttributes.Size = new System.Drawing.Size(15, 54);
            this.pnlAttributes.TabIndex = 2;
            this.pnlAttributes.Visible = false;
            // 
            // grpNotes
            // 
            this.grpNotes.Controls.Add(this.lblWeightPound);
            this.grpNotes.Controls.Add(this.lblConsultFactory);
            this.grpNotes.Controls.Add(this.lblDimensionsareforrefeonly);
            this.grpNotes.Controls.Add(this.lblDimensionsareininches);
            this.grpNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNotes.Location = new System.Drawing.Point(5, 464);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.Size = new System.Drawing.Size(233, 119);
            this.grpNotes.TabIndex = 14;
            this.grpNotes.TabStop = false;
            this.grpNotes.Text = "Notes";
            // 
            // lblWeightPound
            // 
            this.lblWeightPound.AutoSize = true;
            this.lblWeightPound.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeightPound.Location = new System.Drawing.Point(6, 70);
            this.lblWeightPound.Name = "lblWeightPound";
            this.lblWeightPound.Size = new System.Drawing.Size(152, 14);
            this.lblWeightPound.TabIndex = 27;
            this.lblWeightPound.Text = "3. Weight are in Pounds [Kgs].";
            // 
            // lblConsultFactory
            // 
            this.lblConsultFactory.AutoSize = true;
            this.lblConsultFactory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConsultFactory.Location = new System.Drawing.Point(7, 90);
            this.lblConsultFactory.Name = "lblConsultFactory";
            this.lblConsultFactory.Size = new System.Drawing.Size(122, 14);
            this.lblConsultFactory.TabIndex = 26;
            this.lblConsultFactory.Text = "4. CF* - Consult Factory";
            // 
            // lblDimensionsareforrefeonly
            // 
            this.lblDimensionsareforrefeonly.AutoSize = true;
            this.lblDimensionsareforrefeonly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDimensionsareforrefeonly.Location = new System.Drawing.Point(6, 46);
            this.lblDimensionsareforrefeonly.Name = "lblDimensionsareforrefeonly";
            this.lblDimensionsareforrefeonly.Size = new System.Drawing.Size(186, 14);
            this.lblDimensionsareforrefeonly.TabIndex = 25;
            this.lblDimensionsareforrefeonly.Text = "2. Dimensions are for reference only.";
            // 
            // lblDimensionsareininches
            // 
            this.lblDimensionsareininches.AutoSize = true;
            this.lblDimensionsareininches.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDimensionsareininches.Location = new System.Drawing.Point(6, 22);
            this.lblDimensionsareininches.Name = "lblDimensionsareininches";
            this.lblDimensionsareininches.Size = new System.Drawing.Size(167, 14);
            this.lblDimensionsareininches.TabIndex = 24;
            this.lblDimensionsareininches.Text = "1. Dimensions are in inches [mm].";
            // 
            // grpDrawingData
            // 
            this.grpDrawingData.Controls.Add(this.panel3);
            this.grpDrawingData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDrawingData.Location = new System.Drawing.Point(4, 40);
            this.grpDrawingData.Name = "grpDrawingData";
            this.grpDrawingData.Size = new System.Drawing.Size(234, 424);
            this.grpDrawingData.TabIndex = 15;
            this.grpDrawingData.TabStop = false;
            this.grpDrawingData.Text = "Drawing";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblSprayWSize);
            this.panel3.Controls.Add(this.lblSprayWSizelabel);
            this.panel3.Controls.Add(this.lblActuator);
            this.panel3.Controls.Add(this.lblActuatorLabel);
            this.panel3.Controls.Add(this.lblOutEndConn);
            this.panel3.Controls.Add(this.lblInletEndConn);
            this.panel3.Controls.Add(this.lblOutPipeSizeSch);
            this.panel3.Controls.Add(this.lblInPipeSizeSch);
            this.panel3.Controls.Add(this.lblExpRedMatl);
            this.panel3.Controls.Add(this.lblBodyMatl);
            this.panel3.Controls.Add(this.lblPressureClass);
            this.panel3.Controls.Add(this.lblValveSize);
            this.panel3.Controls.Add(this.lblValveSeries);
            this.panel3.Controls.Add(this.lblOutEndConnLabel);
            this.panel3.Controls.Add(this.lblInletEndConnLabel);
            this.panel3.Controls.Add(this.lblOutPipeSizeSchLabel);
            this.panel3.Controls.Add(this.lblInPipeSizeSchLabel);
            this.panel3.Controls.Add(this.lblExpRedMatlLabel);
            this.panel3.Controls.Add(this.lblBodyMatlLabel);
            this.panel3.Controls.Add(this.lblPressureClassLabel);
            this.panel3.Controls.Add(this.lblValveSizeLabel);
            this.panel3.Controls.Add(this.lblValveSeriesLabel);
            this.panel3.Controls.Add(this.lblModel);
            this.panel3.Location = new System.Drawing.Point(1, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(227, 399);
            this.panel3.TabIndex = 14;
            // 
            // lblSprayWSize
            // 
            this.lblSprayWSize.AutoSize = true;
            this.lblSprayWSize.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSprayWSize.Location = new System.Drawing.Point(127, 383);
            this.lblSprayWSize.Name = "lblSprayWSize";
            this.lblSprayWSize.Size = new System.Drawing.Size(32, 14);
            this.lblSprayWSize.TabIndex = 37;
            this.lblSprayWSize.Text = "None";
            this.lblSprayWSize.Visible = false;
            // 
            // lblSprayWSizelabel
            // 
            this.lblSprayWSizelabel.AutoSize = true;
            this.lblSprayWSizelabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSprayWSizelabel.Location = new System.Drawing.Point(3, 383);
            this.lblSprayWSizelabel.Name = "lblSprayWSizelabel";
            this.lblSprayWSizelabel.Size = new System.Drawing.Size(102, 14);
            this.lblSprayWSizelabel.TabIndex = 36;
            this.lblSprayWSizelabel.Text = "Spray Water Size:";
            this.lblSprayWSizelabel.Visible = false;
            // 
            // lblActuator
            // 
            this.lblActuator.AutoSize = true;
            this.lblActuator.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActuator.Location = new System.Drawing.Point(128, 357);
            this.lblActuator.Name = "lblActuator";
            this.lblActuator.Size = new System.Drawing.Size(49, 14);
            this.lblActuator.TabIndex = 33;
            this.lblActuator.Text = "Actuator";
            // 
            // lblActuatorLabel
            // 
            this.lblActuatorLabel.AutoSize = true;
            this.lblActuatorLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActuatorLabel.Location = new System.Drawing.Point(4, 357);
            this.lblActuatorLabel.Name = "lblActuatorLabel";
            this.lblActuatorLabel.Size = new System.Drawing.Size(57, 14);
            this.lblActuatorLabel.TabIndex = 32;
            this.lblActuatorLabel.Text = "Actuator:";
            // 
            // lblOutEndConn
            // 
            this.lblOutEndConn.AutoSize = true;
            this.lblOutEndConn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutEndConn.Location = new System.Drawing.Point(127, 314);
            this.lblOutEndConn.Name = "lblOutEndConn";
            this.lblOutEndConn.Size = new System.Drawing.Size(87, 14);
            this.lblOutEndConn.TabIndex = 31;
            this.lblOutEndConn.Text = "Outlet End Conn.";
            // 
            // lblInletEndConn
            // 
            this.lblInletEndConn.AutoSize = true;
            this.lblInletEndConn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletEndConn.Location = new System.Drawing.Point(127, 271);
            this.lblInletEndConn.Name = "lblInletEndConn";
            this.lblInletEndConn.Size = new System.Drawing.Size(78, 14);
            this.lblInletEndConn.TabIndex = 30;
            this.lblInletEndConn.Text = "Inlet End Conn.";
            // 
            // lblOutPipeSizeSch
            // 
            this.lblOutPipeSizeSch.AutoSize = true;
            this.lblOutPipeSizeSch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutPipeSizeSch.Location = new System.Drawing.Point(127, 234);
            this.lblOutPipeSizeSch.Name = "lblOutPipeSizeSch";
            this.lblOutPipeSizeSch.Size = new System.Drawing.Size(107, 14);
            this.lblOutPipeSizeSch.TabIndex = 29;
            this.lblOutPipeSizeSch.Text = "Outlet Pipe Size/Sch.";
            // 
            // lblInPipeSizeSch
            // 
            this.lblInPipeSizeSch.AutoSize = true;
            this.lblInPipeSizeSch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInPipeSizeSch.Location = new System.Drawing.Point(127, 197);
            this.lblInPipeSizeSch.Name = "lblInPipeSizeSch";
            this.lblInPipeSizeSch.Size = new System.Drawing.Size(98, 14);
            this.lblInPipeSizeSch.TabIndex = 28;
            this.lblInPipeSizeSch.Text = "Inlet Pipe Size/Sch.";
            // 
            // lblExpRedMatl
            // 
            this.lblExpRedMatl.AutoSize = true;
            this.lblExpRedMatl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpRedMatl.Location = new System.Drawing.Point(127, 160);
            this.lblExpRedMatl.Name = "lblExpRedMatl";
            this.lblExpRedMatl.Size = new System.Drawing.Size(77, 14);
            this.lblExpRedMatl.TabIndex = 27;
            this.lblExpRedMatl.Text = "Exp./Red. Mat'l";
            // 
            // lblBodyMatl
            // 
            this.lblBodyMatl.AutoSize = true;
            this.lblBodyMatl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBodyMatl.Location = new System.Drawing.Point(127, 123);
            this.lblBodyMatl.Name = "lblBodyMatl";
            this.lblBodyMatl.Size = new System.Drawing.Size(87, 14);
            this.lblBodyMatl.TabIndex = 26;
            this.lblBodyMatl.Text = "Body/Bonn. Mat'l";
            // 
            // lblPressureClass
            // 
            this.lblPressureClass.AutoSize = true;
            this.lblPressureClass.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureClass.Location = new System.Drawing.Point(127, 86);
            this.lblPressureClass.Name = "lblPressureClass";
            this.lblPressureClass.Size = new System.Drawing.Size(81, 14);
            this.lblPressureClass.TabIndex = 25;
            this.lblPressureClass.Text = "Pressure Class";
            // 
            // lblValveSize
            // 
            this.lblValveSize.AutoSize = true;
            this.lblValveSize.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveSize.Location = new System.Drawing.Point(127, 49);
            this.lblValveSize.Name = "lblValveSize";
            this.lblValveSize.Size = new System.Drawing.Size(58, 14);
            this.lblValveSize.TabIndex = 24;
            this.lblValveSize.Text = "Valve Size";
            // 
            // lblValveSeries
            // 
            this.lblValveSeries.AutoSize = true;
            this.lblValveSeries.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveSeries.Location = new System.Drawing.Point(127, 12);
            this.lblValveSeries.Name = "lblValveSeries";
            this.lblValveSeries.Size = new System.Drawing.Size(68, 14);
            this.lblValveSeries.TabIndex = 23;
            this.lblValveSeries.Text = "Valve Series";
            // 
            // lblOutEndConnLabel
            // 
            this.lblOutEndConnLabel.AutoSize = true;
            this.lblOutEndConnLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutEndConnLabel.Location = new System.Drawing.Point(3, 314);
            this.lblOutEndConnLabel.Name = "lblOutEndConnLabel";
            this.lblOutEndConnLabel.Size = new System.Drawing.Size(101, 14);
            this.lblOutEndConnLabel.TabIndex = 22;
            this.lblOutEndConnLabel.Text = "Outlet End Conn.:";
            // 
            // lblInletEndConnLabel
            // 
            this.lblInletEndConnLabel.AutoSize = true;
            this.lblInletEndConnLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletEndConnLabel.Location = new System.Drawing.Point(4, 271);
            this.lblInletEndConnLabel.Name = "lblInletEndConnLabel";
            this.lblInletEndConnLabel.Size = new System.Drawing.Size(92, 14);
            this.lblInletEndConnLabel.TabIndex = 21;
            this.lblInletEndConnLabel.Text = "Inlet End Conn.:";
            // 
            // lblOutPipeSizeSchLabel
            // 
            this.lblOutPipeSizeSchLabel.AutoSize = true;
            this.lblOutPipeSizeSchLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutPipeSizeSchLabel.Location = new System.Drawing.Point(4, 234);
            this.lblOutPipeSizeSchLabel.Name = "lblOutPipeSizeSchLabel";
            this.lblOutPipeSizeSchLabel.Size = new System.Drawing.Size(122, 14);
            this.lblOutPipeSizeSchLabel.TabIndex = 20;
            this.lblOutPipeSizeSchLabel.Text = "Outlet Pipe Size/Sch.:";
            // 
            // lblInPipeSizeSchLabel
            // 
            this.lblInPipeSizeSchLabel.AutoSize = true;
            this.lblInPipeSizeSchLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInPipeSizeSchLabel.Location = new System.Drawing.Point(4, 197);
            this.lblInPipeSizeSchLabel.Name = "lblInPipeSizeSchLabel";
            this.lblInPipeSizeSchLabel.Size = new System.Drawing.Size(113, 14);
            this.lblInPipeSizeSchLabel.TabIndex = 19;
            this.lblInPipeSizeSchLabel.Text = "Inlet Pipe Size/Sch.:";
            // 
            // lblExpRedMatlLabel
            // 
            this.lblExpRedMatlLabel.AutoSize = true;
            this.lblExpRedMatlLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpRedMatlLabel.Location = new System.Drawing.Point(4, 160);
            this.lblExpRedMatlLabel.Name = "lblExpRedMatlLabel";
            this.lblExpRedMatlLabel.Size = new System.Drawing.Size(88, 14);
            this.lblExpRedMatlLabel.TabIndex = 18;
            this.lblExpRedMatlLabel.Text = "Exp./Red. Mat'l:";
            // 
            // lblBodyMatlLabel
            // 
            this.lblBodyMatlLabel.AutoSize = true;
            this.lblBodyMatlLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBodyMatlLabel.Location = new System.Drawing.Point(4, 123);
            this.lblBodyMatlLabel.Name = "lblBodyMatlLabel";
            this.lblBodyMatlLabel.Size = new System.Drawing.Size(100, 14);
            this.lblBodyMatlLabel.TabIndex = 17;
            this.lblBodyMatlLabel.Text = "Body/Bonn. Mat'l:";
            // 
            // lblPressureClassLabel
            // 
            this.lblPressureClassLabel.AutoSize = true;
            this.lblPressureClassLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureClassLabel.Location = new System.Drawing.Point(4, 86);
            this.lblPressureClassLabel.Name = "lblPressureClassLabel";
            this.lblPressureClassLabel.Size = new System.Drawing.Size(96, 14);
            this.lblPressureClassLabel.TabIndex = 16;
            this.lblPressureClassLabel.Text = "Pressure Class:";
            // 
            // lblValveSizeLabel
            // 
            this.lblValveSizeLabel.AutoSize = true;
            this.lblValveSizeLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveSizeLabel.Location = new System.Drawing.Point(4, 49);
            this.lblValveSizeLabel.Name = "lblValveSizeLabel";
            this.lblValveSizeLabel.Size = new System.Drawing.Size(65, 14);
            this.lblValveSizeLabel.TabIndex = 15;
            this.lblValveSizeLabel.Text = "Valve Size:";
            // 
            // lblValveSeriesLabel
            // 
            this.lblValveSeriesLabel.AutoSize = true;
            this.lblValveSeriesLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValveSeriesLabel.Location = new System.Drawing.Point(4, 12);
            this.lblValveSeriesLabel.Name = "lblValveSeriesLabel";
            this.lblValveSeriesLabel.Size = new System.Drawing.Size(78, 14);
            this.lblValveSeriesLabel.TabIndex = 14;
            this.lblValveSeriesLabel.Text = "Valve Series:";
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.Location = new System.Drawing.Point(210, 0);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(17, 14);
            this.lblModel.TabIndex = 13;
            this.lblModel.Tag = null;
            this.lblModel.Text = "lbl";
            this.lblModel.TextDetached = true;
            this.lblModel.Visible = false;
            // 
            // grpOutLine
            // 
            this.grpOutLine.Controls.Add(this.panel1);
            this.grpOutLine.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpOutLine.Location = new System.Drawing.Point(244, -1);
            this.grpOutLine.Name = "grpOutLine";
            this.grpOutLine.Size = new System.Drawing.Size(545, 690);
            this.grpOutLine.TabIndex = 16;
            this.grpOutLine.TabStop = false;
            this.grpOutLine.Text = "Outline";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pbDrawing);
            this.panel1.Location = new System.Drawing.Point(6, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(534, 672);
            this.panel1.TabIndex = 1;
            // 
            // pbDrawing
            // 
            this.pbDrawing.Location = new System.Drawing.Point(0, 2);
            this.pbDrawing.Name = "pbDrawing";
            this.pbDrawing.Size = new System.Drawing.Size(521, 669);
            this.pbDrawing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDrawing.TabIndex = 0;
            this.pbDrawing.TabStop = false;
            // 
            // txtDwgDimA
            // 
            this.txtDwgDimA.BackColor = System.Drawing.SystemColors.Window;
            this.txtDwgDimA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDwgDimA.Location = new System.Drawing.Point(122, 26);
            this.txtDwgDimA.Name = "txtDwgDimA";
            this.txtDwgDimA.Size = new System.Drawing.Size(48, 20);
            this.txtDwgDimA.TabIndex = 0;
            this.txtDwgDimA.TextChanged += new System.EventHandler(this.txtDwgDimA_TextChanged);
            this.txtDwgDimA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDwgDimA_KeyPress);
            this.txtDwgDimA.Leave += new System.EventHandler(this.txtDwgDimA_Leave);
            // 
            // grpVentury
            // 
            this.grpVentury.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpVentury.Controls.Add(this.lblUOM1);
            this.grpVentury.Controls.Add(this.lblUOM);
            this.grpVentury.Controls.Add(this.label3);
            this.grpVentury.Controls.Add(this.label2);
            this.grpVentury.Controls.Add(this.label1);
            this.grpVentury.Controls.Add(this.txtDwgDimC);
            this.grpVentury.Controls.Add(this.txtDwgDimB);
            this.grpVentury.Controls.Add(this.txtDwgDimA);
            this.grpVentury.Location = new System.Drawing.Point(8, 589);
            this.grpVentury.Name = "grpVentury";
            this.grpVentury.Size = new System.Drawing.Size(227, 98);
            this.grpVentury.TabIndex = 17;
            this.grpVentury.TabStop = false;
            this.grpVentury.Text = "Venturi";
            this.grpVentury.Visible = false;
            // 
            // lblUOM1
            // 
            this.lblUOM1.AutoSize = true;
            this.lblUOM1.Location = new System.Drawing.Point(176, 53);
            this.lblUOM1.Name = "lblUOM1";
            this.lblUOM1.Size = new System.Drawing.Size(32, 13);
            this.lblUOM1.TabIndex = 7;
            this.lblUOM1.Text = "UOM";
            // 
            // lblUOM
            // 
            this.lblUOM.AutoSize = true;
            this.lblUOM.Location = new System.Drawing.Point(176, 30);
            this.lblUOM.Name = "lblUOM";
            this.lblUOM.Size = new System.Drawing.Size(32, 13);
            this.lblUOM.TabIndex = 6;
            this.lblUOM.Text = "UOM";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "C Dimension Value";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "B Dimension Value";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "A Dimension Value";
            // 
            // txtDwgDimC
            // 
            this.txtDwgDimC.Location = new System.Drawing.Point(121, 74);
            this.txtDwgDimC.Name = "txtDwgDimC";
            this.txtDwgDimC.Size = new System.Drawing.Size(49, 20);
            this.txtDwgDimC.TabIndex = 2;
            this.txtDwgDimC.Visible = false;
            this.txtDwgDimC.TextChanged += new System.EventHandler(this.txtDwgDimC_TextChanged);
            this.txtDwgDimC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDwgDimC_KeyPress);
            // 
            // txtDwgDimB
            // 
            this.txtDwgDimB.Location = new System.Drawing.Point(122, 50);
            this.txtDwgDimB.Name = "txtDwgDimB";
            this.txtDwgDimB.Size = new System.Drawing.Size(48, 20);
            this.txtDwgDimB.TabIndex = 1;
            this.txtDwgDimB.TextChanged += new System.EventHandler(this.txtDwgDimB_TextChanged);
            this.txtDwgDimB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDwgDimB_KeyPress);
            this.txtDwgDimB.Leave += new System.EventHandler(this.txtDwgDimB_Leave);
            // 
            // lblNoteAeroflow
            // 
            this.lblNoteAeroflow.AutoSize = true;
            this.lblNoteAeroflow.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteAeroflow.Location = new System.Drawing.Point(247, 692);
            this.lblNoteAeroflow.Name = "lblNoteAeroflow";
            this.lblNoteAeroflow.Size = new System.Drawing.Size(83, 13);
            this.lblNoteAeroflow.TabIndex = 19;
            this.lblNoteAeroflow.Text = "NoteAeroflow";
            this.lblNoteAeroflow.Visible = false;
            // 
            // frmDrawing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1018, 735);
            this.Controls.Add(this.lblNoteAeroflow);
            this.Controls.Add(this.grpVentury);
            this.Controls.Add(this.grpOutLine);
            this.Controls.Add(this.grpDrawingData);
            this.Controls.Add(this.grpNotes);
            this.Controls.Add(this.pnlAttributes);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDrawing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmDrawing_Activated);
            this.Load += new System.EventHandler(this.frmDrawing_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoomFactor)).EndInit();
            this.grpNotes.ResumeLayout(false);
            this.grpNotes.PerformLayout();
            this.grpDrawingData.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblModel)).EndInit();
            this.grpOutLine.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDrawing)).EndInit();
            this.grpVentury.ResumeLayout(false);
            this.grpVentury.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Panel pnlButtons;
        private Label lblZoomFactor;
        /// <summary>
        /// The value runs from -2 to 4 in steps of 1, and it starts hidden like the print button
        /// and the venturi group.
        /// </summary>
        private TrackBar trbZoomFactor;
        private C1.Win.C1Input.C1Button cmdPrint;
        private C1.Win.C1Input.C1Button cmdZoomIN;
        private C1.Win.C1Input.C1Button cmdZoomOut;
        private Panel pnlAttributes;
        private GroupBox grpNotes;
        private GroupBox grpDrawingData;
        private GroupBox grpOutLine;
        /// <summary>
        /// It stretches to its own size inside the auto-scrolling panel1, so resizing it zooms the
        /// drawing and brings up scroll bars.
        /// </summary>
        private PictureBox pbDrawing;
        private Panel panel1;
        private Label lblNoteAeroflow;
        private GroupBox grpVentury;
        private Label lblUOM;
        private Label label3;
        private Label label2;
        private Label label1;
        /// <summary>
        /// These are public so code outside this form can read the entered venturi dimensions.
        /// </summary>
        public TextBox txtDwgDimC;
        public TextBox txtDwgDimB;
        public TextBox txtDwgDimA;
        private Label lblUOM1;
        private Label lblActuator;
        private Label lblActuatorLabel;
        private Label lblOutEndConn;
        private Label lblInletEndConn;
        private Label lblOutPipeSizeSch;
        private Label lblInPipeSizeSch;
        private Label lblExpRedMatl;
        private Label lblBodyMatl;
        private Label lblPressureClass;
        private Label lblValveSize;
        private Label lblValveSeries;
        private Label lblOutEndConnLabel;
        private Label lblInletEndConnLabel;
        private Label lblOutPipeSizeSchLabel;
        private Label lblInPipeSizeSchLabel;
        private Label lblExpRedMatlLabel;
        private Label lblBodyMatlLabel;
        private Label lblPressureClassLabel;
        private Label lblValveSizeLabel;
        private Label lblValveSeriesLabel;
        private C1.Win.C1Input.C1Label lblModel;
        private Panel panel3;
        private Label lblDimensionsareforrefeonly;
        private Label lblDimensionsareininches;
        private Label lblConsultFactory;
        private Label lblSprayWSize;
        private Label lblSprayWSizelabel;
        private Label lblWeightPound;
    }
}
