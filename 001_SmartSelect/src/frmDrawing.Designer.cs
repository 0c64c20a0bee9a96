namespace SmartSelect {
    partial class frmDrawing {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel pnlButtons;
        private C1.Win.C1Input.C1Button cmdPrint;
        private C1.Win.C1Input.C1Button cmdZoomIN;
        private C1.Win.C1Input.C1Button cmdZoomOut;
        private System.Windows.Forms.Panel pnlAttributes;
        private System.Windows.Forms.GroupBox grpNotes;
        private System.Windows.Forms.GroupBox grpDrawingData;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblOutEndConn;
        private System.Windows.Forms.Label lblInletEndConn;
        private System.Windows.Forms.Label lblOutPipeSizeSch;
        private System.Windows.Forms.Label lblInPipeSizeSch;
        private System.Windows.Forms.Label lblExpRedMatl;
        private System.Windows.Forms.Label lblBodyMatl;
        private System.Windows.Forms.Label lblPressureClass;
        private System.Windows.Forms.Label lblValveSize;
        private System.Windows.Forms.Label lblValveSeries;
        private System.Windows.Forms.Label lblOutEndConnLabel;
        private System.Windows.Forms.Label lblInletEndConnLabel;
        private System.Windows.Forms.Label lblOutPipeSizeSchLabel;
        private System.Windows.Forms.Label lblInPipeSizeSchLabel;
        private System.Windows.Forms.Label lblExpRedMatlLabel;
        private System.Windows.Forms.Label lblBodyMatlLabel;
        private System.Windows.Forms.Label lblPressureClassLabel;
        private System.Windows.Forms.Label lblValveSizeLabel;
        private System.Windows.Forms.Label lblValveSeriesLabel;
        private C1.Win.C1Input.C1Label lblModel;
        private System.Windows.Forms.GroupBox grpOutLine;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbDrawing;
        private System.Windows.Forms.Label lblConsultFactory;
        private System.Windows.Forms.Label lblDimensionsareforrefeonly;
        private System.Windows.Forms.Label lblDimensionsareininches;
        private System.Windows.Forms.Label lblZoomFactor;
        private System.Windows.Forms.TrackBar trbZoomFactor;
        private System.Windows.Forms.Label lblActuator;
        private System.Windows.Forms.Label lblActuatorLabel;
        private System.Windows.Forms.Label lblWeightPound;
        private System.Windows.Forms.TextBox txtDwgDimA;
        private System.Windows.Forms.GroupBox grpVentury;
        private System.Windows.Forms.TextBox txtDwgDimC;
        private System.Windows.Forms.TextBox txtDwgDimB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblUOM;
        private System.Windows.Forms.Label lblUOM1;
        private System.Windows.Forms.Label lblSprayWSize;
        private System.Windows.Forms.Label lblSprayWSizelabel;
        private System.Windows.Forms.Label lblNoteAeroflow;
    }
}
