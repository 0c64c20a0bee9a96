/*
 * Declares the controls of a Windows Forms window for spray-water sizing, calls
 * InitializeComponent when it is built, and releases its component container when it is disposed.
 * The fields cover pipe and valve groups, five numbered sets of service-condition text boxes with
 * their unit combos, a results grid, two docking tabs, and ComboBox1 to ComboBox24 with matching
 * labels and txtSWOther text boxes beside an order code box. The access level of each field
 * decides what other code can touch. Most fields are private, one service-condition set is
 * protected internal, and a few are internal or public. The load handler has an empty body.
 */
#region NameSpaces
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using C1.Win.C1List;
#endregion

namespace SmartSelect
{
   public partial class frmSprayWaterSizing : System.Windows.Forms.Form
   {
      /// <summary>
      /// The buttons declared here are btnSWCalculate, btnSWFakeCalculate, cmdSWClearServiceCond
      /// and cmdSWCopyService1 to cmdSWCopyService4. All are C1Button controls from C1.Win.C1Input,
      /// not System.Windows.Forms.Button, so their members come from that library. All are private,
      /// so only code inside frmSprayWaterSizing can reach them to attach or change handlers.
      /// </summary>
      private C1.Win.C1Input.C1Button btnSWCalculate;
      private System.Windows.Forms.Label lblSWAstericTip;
      private System.Windows.Forms.GroupBox groupBox1;
      /// <summary>
      /// Fields marked internal, protected internal or public can be reached from outside this
      /// class. Renaming one, narrowing its access or changing its control type can break code
      /// elsewhere in the assembly that reads or sets it.
      /// </summary>
      internal System.Windows.Forms.TextBox txtSWDBAReduction;
      internal System.Windows.Forms.TextBox txtSWMinCtrlCV;
      /// <summary>
      /// The unit combos differ in access. cboSWTotalFlowRateUOM, cboSWSizeUOM and cboSWGasDensity
      /// are private. cboSWGasPropertiesUOM, cboSWFlowRateUnit, cboSWInletPressureUnit and
      /// cboSWTempUnit are protected internal. cboSWViscosityUOM is public. Code outside the
      /// assembly can change only the viscosity unit combo directly.
      /// </summary>
      private C1.Win.C1List.C1Combo cboSWTotalFlowRateUOM;
      public C1.Win.C1List.C1Combo cboSWViscosityUOM;
      private C1.Win.C1List.C1Combo cboSWPEDCategory;
      /// <summary>
      /// chkSWCERequired is public, so code in any assembly that holds the form can read or set its
      /// Checked value. Changing its type away from CheckBox breaks such callers.
      /// </summary>
      public System.Windows.Forms.CheckBox chkSWCERequired;
      /// <summary>
      /// pnlSWService and pnlSWServiceCondition are the two public panels, while pnlSWSelection is
      /// private. Outside code can show, hide or move these two panels even where it cannot reach
      /// the private controls declared beside them.
      /// </summary>
      public System.Windows.Forms.Panel pnlSWService;
      private System.Windows.Forms.Label lblSWPEDCategory;
      private C1.Win.C1List.C1Combo cboSWApplication;
      private C1.Win.C1SuperTooltip.C1SuperTooltip supValveSWtooltip;
      private System.Windows.Forms.Label lblSWApplication;
      private System.Windows.Forms.Label lblSWSubScript;
      private System.Windows.Forms.Label lblSWFL;
      private System.Windows.Forms.Label lblSWFLowCondition;
      private System.Windows.Forms.Label lblSWRequiredCv;
      private System.Windows.Forms.Label lblSWRatedCV;
      private System.Windows.Forms.Label lblSWTravelPercent;
      private System.Windows.Forms.Label lblSWBodyVelocity;
      private System.Windows.Forms.TextBox txtSWOtherFluidName;
      private C1.Win.C1List.C1Combo cboSWSizeUOM;
      private System.Windows.Forms.GroupBox grpSWPipe;
      /// <summary>
      /// The pipe fields are split by access. txtSWOtherPipeOutSize, txtSWOtherPipeInSize,
      /// cboSWPipeInSize, cboSWPipeOutSize, cboSWPipeOutSch and cboSWPipeInSch are internal. The OD
      /// and wall text boxes, the thickness combo and the insulation combo are private. Code
      /// elsewhere in the assembly can set pipe sizes and schedules but not the OD or wall boxes.
      /// </summary>
      internal System.Windows.Forms.TextBox txtSWOtherPipeOutSize;
      /// <summary>
      /// cntSWMenu and its three ToolStripMenuItem fields are private. In Windows Forms a
      /// ContextMenuStrip only appears for a control whose ContextMenuStrip property refers to it.
      /// </summary>
      private System.Windows.Forms.ContextMenuStrip cntSWMenu;
      private System.Windows.Forms.ToolStripMenuItem copySWToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem clearSWToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem pasteSWToolStripMenuItem;
      internal System.Windows.Forms.TextBox txtSWOtherPipeInSize;
      private C1.Win.C1List.C1Combo cboSWThickness;
      private System.Windows.Forms.Label lblSWPipeUOM;
      internal C1.Win.C1List.C1Combo cboSWPipeInSize;
      private System.Windows.Forms.TextBox txtSWPipeOutWall;
      private System.Windows.Forms.Label lblSWPipeIn;
      private System.Windows.Forms.TextBox txtSWPipeInWall;
      private C1.Win.C1List.C1Combo cboSWPipeInsulation;
      private System.Windows.Forms.Label lblSWpipeOD;
      private System.Windows.Forms.TextBox txtSWPipeOutOD;
      private System.Windows.Forms.Label lblSWpipewallthickness;
      private System.Windows.Forms.TextBox txtSWPipeInOD;
      private System.Windows.Forms.Label lblSWPipeOut;
      internal C1.Win.C1List.C1Combo cboSWPipeOutSize;
      private System.Windows.Forms.Label lblSWpipesch;
      internal C1.Win.C1List.C1Combo cboSWPipeOutSch;
      internal C1.Win.C1List.C1Combo cboSWPipeInSch;
      private System.Windows.Forms.Label lblSWsize;
      private System.Windows.Forms.Label lblSWPipeThickness;
      private System.Windows.Forms.Label lblSWPipeInsulation;
      private C1.Win.C1Input.C1Button cmdSWClearServiceCond;
      private System.Windows.Forms.GroupBox grpSWValve;
      private System.Windows.Forms.TextBox txtSWMaxTemperature;
      private C1.Win.C1List.C1Combo cboSWService;
      private System.Windows.Forms.Label lblSWService;
      private System.Windows.Forms.Label lblSWShutOff;
      private System.Windows.Forms.Label lblSWDesign;
      private System.Windows.Forms.TextBox txtSWShuttOffTemp;
      private System.Windows.Forms.TextBox txtSWShuttOffPress;
      private System.Windows.Forms.GroupBox grpSWValveLine2;
      private System.Windows.Forms.Label lblSWAllowSPLUOM;
      private System.Windows.Forms.GroupBox grpSWValveLine1;
      private System.Windows.Forms.TextBox txtSWAllowableSPL;
      private System.Windows.Forms.Label lblSWMinTempUOM;
      private System.Windows.Forms.TextBox txtSWMaxDesignPressure;
      private System.Windows.Forms.TextBox txtSWMinTemperature;
      private System.Windows.Forms.Label lblSWMinTemp;
      private System.Windows.Forms.Label lblSWPressure;
      private System.Windows.Forms.Label lblSWMaxTemp;
      private System.Windows.Forms.Label lblSWAllowableSPL;
      private System.Windows.Forms.Label lblSWMaxTempUOM;
      private System.Windows.Forms.Label lblSWPressureUOM;
      private System.Windows.Forms.TextBox txtSWMessage;
      public System.Windows.Forms.Panel pnlSWServiceCondition;
      /// <summary>
      /// The numbered boxes txtSWInletPressure, txtSWOutletPressure, txtSWPressureDrop,
      /// txtSWTemperature, txtSWFlowrate, txtSWVapourPressure, txtSWCriticalPressure,
      /// txtSWViscosity, txtSWLiquidGF and txtSWSpecificHeat, each 1 to 5, are all protected
      /// internal. Other code in the assembly, or a subclass, can read and fill them.
      /// txtSWTotalFlowrate1 to txtSWTotalFlowrate5 are private, so only this class can set the
      /// totals.
      /// </summary>
      protected internal System.Windows.Forms.TextBox txtSWInletPressure1;
      protected internal System.Windows.Forms.TextBox txtSWFlowrate2;
      protected internal System.Windows.Forms.TextBox txtSWInletPressure2;
      protected internal System.Windows.Forms.TextBox txtSWFlowrate1;
      private System.Windows.Forms.TextBox txtSWTotalFlowrate1;
      private System.Windows.Forms.Label lblSWOutletPressSubscript;
      private System.Windows.Forms.Label lblSWCriticalPressureSubscript;
      private System.Windows.Forms.Label lblSWVapourPressure;
      /// <summary>
      /// rbSWOutletPressure and rbSWPressureDrop are the form's two RadioButton fields. When two
      /// radio buttons share a parent container, Windows Forms lets only one of them be checked at
      /// a time.
      /// </summary>
      private System.Windows.Forms.RadioButton rbSWOutletPressure;
      private System.Windows.Forms.Label lblSWBackPress5;
      private System.Windows.Forms.Label lblSWBackPress4;
      private System.Windows.Forms.Label lblSWBackPress3;
      private System.Windows.Forms.Label lblSWBackPress2;
      private System.Windows.Forms.Label lblSWBackPress1;
      private System.Windows.Forms.Label lblSWSpeHeatRatio;
      private System.Windows.Forms.Label lblSWCustSpG5;
      private System.Windows.Forms.Label lblSWCustSpG4;
      private System.Windows.Forms.Label lblSWCustSpG3;
      private System.Windows.Forms.Label lblSWCustSpG2;
      private System.Windows.Forms.Label lblSWCustSpG1;
      private C1.Win.C1List.C1Combo cboSWCalculationType;
      private System.Windows.Forms.Label lblSWInletTempSubScript;
      private System.Windows.Forms.Label lblSWInletPressSubscript;
      private System.Windows.Forms.Label lblSWCustVisc5;
      private System.Windows.Forms.Label lblSWCustVPress5;
      private System.Windows.Forms.Label lblSWCustVisc4;
      private System.Windows.Forms.Label lblSWCustVPress4;
      private System.Windows.Forms.Label lblSWCustVisc3;
      private System.Windows.Forms.Label lblSWCustVPress3;
      private System.Windows.Forms.Label lblSWCustVisc2;
      private C1.Win.C1Input.C1Button cmdSWCopyService4;
      private System.Windows.Forms.Label lblSWCustVPress2;
      private System.Windows.Forms.Label lblSWCustVisc1;
      /// <summary>
      /// cboSWGasProperties is public, but its unit combo cboSWGasPropertiesUOM is protected
      /// internal. Code outside the assembly can reach the first and not the second.
      /// </summary>
      public C1.Win.C1List.C1Combo cboSWGasProperties;
      private System.Windows.Forms.Label lblSWCustVPress1;
      private System.Windows.Forms.Label label32;
      protected internal System.Windows.Forms.TextBox txtSWSpecificHeat5;
      protected internal System.Windows.Forms.TextBox txtSWLiquidGF5;
      protected internal System.Windows.Forms.TextBox txtSWViscosity5;
      protected internal System.Windows.Forms.TextBox txtSWCriticalPressure5;
      protected internal System.Windows.Forms.TextBox txtSWVapourPressure5;
      protected internal System.Windows.Forms.TextBox txtSWPressureDrop5;
      protected internal System.Windows.Forms.TextBox txtSWFlowrate5;
      private System.Windows.Forms.TextBox txtSWTotalFlowrate5;
      private System.Windows.Forms.Label lblSWGamma;
      private System.Windows.Forms.Label lblSWKCompressFactor;
      private C1.Win.C1List.C1Combo cboSWFlowRateType;
      private C1.Win.C1Input.C1Button cmdSWCopyService3;
      private C1.Win.C1Input.C1Button cmdSWCopyService2;
      private C1.Win.C1Input.C1Button cmdSWCopyService1;
      private System.Windows.Forms.Label lblSWGFSubScript;
      private System.Windows.Forms.Label lblSWFLowRate;
      private System.Windows.Forms.Label lblSWInletPressure;
      private System.Windows.Forms.Label lblSWInletTemperature;
      private System.Windows.Forms.Label lblSWCriticalPressOrZ;
      protected internal System.Windows.Forms.TextBox txtSWTemperature5;
      private System.Windows.Forms.Label lblSWSpecficGravity;
      protected internal System.Windows.Forms.TextBox txtSWOutletPressure5;
      protected internal System.Windows.Forms.TextBox txtSWInletPressure5;
      private System.Windows.Forms.RadioButton rbSWPressureDrop;
      protected internal System.Windows.Forms.TextBox txtSWSpecificHeat4;
      private System.Windows.Forms.Label lblSWTotalFlowRate;
      protected internal System.Windows.Forms.TextBox txtSWSpecificHeat3;
      protected internal System.Windows.Forms.TextBox txtSWSpecificHeat2;
      private System.Windows.Forms.TextBox txtSWTotalFlowrate2;
      protected internal System.Windows.Forms.TextBox txtSWSpecificHeat1;
      private System.Windows.Forms.TextBox txtSWTotalFlowrate3;
      protected internal System.Windows.Forms.TextBox txtSWLiquidGF4;
      private System.Windows.Forms.TextBox txtSWTotalFlowrate4;
      protected internal System.Windows.Forms.TextBox txtSWLiquidGF3;
      protected internal System.Windows.Forms.TextBox txtSWLiquidGF2;
      protected internal System.Windows.Forms.TextBox txtSWLiquidGF1;
      protected internal System.Windows.Forms.TextBox txtSWFlowrate3;
      protected internal System.Windows.Forms.TextBox txtSWViscosity4;
      protected internal System.Windows.Forms.TextBox txtSWFlowrate4;
      protected internal System.Windows.Forms.TextBox txtSWViscosity3;
      protected internal System.Windows.Forms.TextBox txtSWViscosity2;
      protected internal System.Windows.Forms.TextBox txtSWViscosity1;
      protected internal System.Windows.Forms.TextBox txtSWInletPressure3;
      protected internal System.Windows.Forms.TextBox txtSWCriticalPressure4;
      private System.Windows.Forms.Label lblSWCalc;
      protected internal System.Windows.Forms.TextBox txtSWCriticalPressure3;
      protected internal System.Windows.Forms.TextBox txtSWInletPressure4;
      protected internal System.Windows.Forms.TextBox txtSWCriticalPressure2;
      protected internal System.Windows.Forms.TextBox txtSWOutletPressure1;
      protected internal System.Windows.Forms.TextBox txtSWCriticalPressure1;
      protected internal System.Windows.Forms.TextBox txtSWOutletPressure2;
      protected internal System.Windows.Forms.TextBox txtSWVapourPressure4;
      protected internal System.Windows.Forms.TextBox txtSWOutletPressure3;
      protected internal System.Windows.Forms.TextBox txtSWVapourPressure3;
      protected internal System.Windows.Forms.TextBox txtSWOutletPressure4;
      protected internal System.Windows.Forms.TextBox txtSWVapourPressure2;
      protected internal System.Windows.Forms.TextBox txtSWPressureDrop1;
      protected internal System.Windows.Forms.TextBox txtSWVapourPressure1;
      protected internal System.Windows.Forms.TextBox txtSWPressureDrop2;
      protected internal System.Windows.Forms.TextBox txtSWTemperature4;
      protected internal System.Windows.Forms.TextBox txtSWPressureDrop3;
      protected internal System.Windows.Forms.TextBox txtSWTemperature3;
      protected internal System.Windows.Forms.TextBox txtSWPressureDrop4;
      protected internal System.Windows.Forms.TextBox txtSWTemperature2;
      protected internal System.Windows.Forms.TextBox txtSWTemperature1;
      private System.Windows.Forms.Label lblSWViscosity;
      /// <summary>
      /// txtSWNormal, txtSWMin, txtSWOther, txtSWShutOff and txtSWMax are protected internal, like
      /// the numbered service-condition boxes. The txtSWOutPress1 to txtSWOutPress5 set below them
      /// is separate from txtSWOutletPressure1 to txtSWOutletPressure5, so writing to one set
      /// leaves the other unchanged.
      /// </summary>
      protected internal System.Windows.Forms.TextBox txtSWNormal;
      protected internal System.Windows.Forms.TextBox txtSWMin;
      protected internal System.Windows.Forms.TextBox txtSWOther;
      protected internal System.Windows.Forms.TextBox txtSWShutOff;
      protected internal System.Windows.Forms.TextBox txtSWMax;
      protected internal System.Windows.Forms.TextBox txtSWOutPress5;
      protected internal System.Windows.Forms.TextBox txtSWOutPress2;
      protected internal System.Windows.Forms.TextBox txtSWOutPress3;
      protected internal System.Windows.Forms.TextBox txtSWOutPress4;
      protected internal System.Windows.Forms.TextBox txtSWOutPress1;
      /// <summary>
      /// The results grid is public, so code outside this assembly can also reach it. Replacing it
      /// with another grid type changes the public surface of the form.
      /// </summary>
      public C1.Win.C1TrueDBGrid.C1TrueDBGrid grdSWSizing;
      protected internal C1.Win.C1List.C1Combo cboSWGasPropertiesUOM;
      protected internal C1.Win.C1List.C1Combo cboSWFlowRateUnit;
      private C1.Win.C1List.C1Combo cboSWGasDensity;
      protected internal C1.Win.C1List.C1Combo cboSWInletPressureUnit;
      protected internal C1.Win.C1List.C1Combo cboSWTempUnit;
      /// <summary>
      /// txtSWDescription is public while txtSWTag is private. Outside code can set the description
      /// but cannot reach the tag box.
      /// </summary>
      public System.Windows.Forms.TextBox txtSWDescription;
      private System.Windows.Forms.TextBox txtSWTag;
      private C1.Win.C1List.C1Combo cboSWBrand;
      private System.Windows.Forms.Label lblSWBrand;
      private System.Windows.Forms.Label lblSWVapourPressureunit;
      private System.Windows.Forms.Label lblSWCriticalPressureUnit;
      private System.Windows.Forms.Label lblSWDiffPressureUOM;
      private System.Windows.Forms.Label lblSWOutletPressUOM;
      private System.Windows.Forms.GroupBox grpSWLine2;
      private System.Windows.Forms.Label lblSWFLuidType;
      private System.Windows.Forms.GroupBox grpSWLine1;
      private System.Windows.Forms.Label lblSWFLuidName;
      private C1.Win.C1List.C1Combo cboSWFluidName;
      /// <summary>
      /// cboSWFluidType is protected internal, but cboSWFluidName is private. Other code in the
      /// assembly can change the fluid type combo but not the fluid name combo.
      /// </summary>
      protected internal C1.Win.C1List.C1Combo cboSWFluidType;
      private System.Windows.Forms.Label lblSWTag;
      private C1.Win.C1Input.C1Button btnSWFakeCalculate;
      private System.Windows.Forms.TextBox txtSWAppOther;
      private System.Windows.Forms.Label lblSWDescription;
      private System.Windows.Forms.Label lblSWsizeUOM;
      private System.Windows.Forms.Label lblSWPredSPL;
      private System.Windows.Forms.CheckBox chkSWNoServiceConditions;
      /// <summary>
      /// The sizing docking tab is public, while its page below is private. Outside code can reach
      /// the tab container but not the page field itself.
      /// </summary>
      public C1.Win.C1Command.C1DockingTab docTabSWSizing;
      private C1.Win.C1Command.C1DockingTabPage docTabPageSWSizing;
      private System.Windows.Forms.Label lblSWNote;
      private System.Windows.Forms.Label lblSWSelectionMsg;
      private System.Windows.Forms.TextBox txtSWRatedCVValue;
      private System.Windows.Forms.TextBox txtSWOther24;
      /// <summary>
      /// The numbered selection fields come in three sets: ComboBox1 to ComboBox24, label1 to
      /// label24, and txtSWOther1 to txtSWOther24. They are declared out of numeric order.
      /// ComboBox5 and ComboBox6 are the only public ones. Every other numbered ComboBox, and every
      /// numbered txtSWOther box, is private. The unnumbered txtSWOther is a separate protected
      /// internal field.
      /// </summary>
      private C1.Win.C1List.C1Combo ComboBox24;
      private System.Windows.Forms.Label label24;
      private System.Windows.Forms.TextBox txtSWOther23;
      private C1.Win.C1List.C1Combo ComboBox23;
      private System.Windows.Forms.TextBox txtSWOther1;
      private System.Windows.Forms.Label label23;
      private System.Windows.Forms.TextBox txtSWOther22;
      private System.Windows.Forms.TextBox txtSWOther21;
      private System.Windows.Forms.TextBox txtSWOther20;
      /// <summary>
      /// txtSWLineid is public, so any caller holding the form can read or overwrite the line id
      /// text.
      /// </summary>
      public System.Windows.Forms.TextBox txtSWLineid;
      private System.Windows.Forms.Panel pnlSWSelection;
      private System.Windows.Forms.TextBox txtSWOther19;
      private System.Windows.Forms.TextBox txtSWOther18;
      private System.Windows.Forms.TextBox txtSWOther17;
      private System.Windows.Forms.TextBox txtSWOther16;
      private System.Windows.Forms.TextBox txtSWOther15;
      private System.Windows.Forms.TextBox txtSWOther14;
      private System.Windows.Forms.TextBox txtSWOther13;
      private System.Windows.Forms.TextBox txtSWOther12;
      private System.Windows.Forms.TextBox txtSWOther11;
      private System.Windows.Forms.TextBox txtSWOther10;
      private System.Windows.Forms.TextBox txtSWOther9;
      private System.Windows.Forms.TextBox txtSWOther8;
      private System.Windows.Forms.TextBox txtSWOther6;
      private System.Windows.Forms.TextBox txtSWOther5;
      private System.Windows.Forms.TextBox txtSWOther4;
      private System.Windows.Forms.TextBox txtSWOther3;
      private System.Windows.Forms.TextBox txtSWOther2;
      private System.Windows.Forms.TextBox txtSWOther7;
      private System.Windows.Forms.Label label22;
      private C1.Win.C1List.C1Combo ComboBox22;
      private System.Windows.Forms.Label label21;
      private C1.Win.C1List.C1Combo ComboBox21;
      private System.Windows.Forms.Label label20;
      private C1.Win.C1List.C1Combo ComboBox20;
      private C1.Win.C1List.C1Combo ComboBox1;
      /// <summary>
      /// The order code text box is public. Changing its type or name affects any caller outside
      /// this class that reads the finished code.
      /// </summary>
      public System.Windows.Forms.TextBox txtSWOrderCode;
      private System.Windows.Forms.Label label19;
      private C1.Win.C1List.C1Combo ComboBox19;
      private System.Windows.Forms.Label label18;
      private C1.Win.C1List.C1Combo ComboBox18;
      private System.Windows.Forms.Label label17;
      private C1.Win.C1List.C1Combo ComboBox17;
      private System.Windows.Forms.Label label16;
      private C1.Win.C1List.C1Combo ComboBox16;
      private System.Windows.Forms.Label label15;
      private C1.Win.C1List.C1Combo ComboBox15;
      private System.Windows.Forms.Label label14;
      private C1.Win.C1List.C1Combo ComboBox14;
      private System.Windows.Forms.Label label13;
      private C1.Win.C1List.C1Combo ComboBox13;
      private System.Windows.Forms.Label label12;
      private C1.Win.C1List.C1Combo ComboBox12;
      private System.Windows.Forms.Label label11;
      private C1.Win.C1List.C1Combo ComboBox11;
      private System.Windows.Forms.Label label10;
      private C1.Win.C1List.C1Combo ComboBox10;
      private System.Windows.Forms.Label label9;
      private System.Windows.Forms.Label label8;
      private C1.Win.C1List.C1Combo ComboBox8;
      private System.Windows.Forms.Label label7;
      private C1.Win.C1List.C1Combo ComboBox7;
      private System.Windows.Forms.Label label6;
      public C1.Win.C1List.C1Combo ComboBox6;
      private System.Windows.Forms.Label label5;
      public C1.Win.C1List.C1Combo ComboBox5;
      private System.Windows.Forms.Label label4;
      private C1.Win.C1List.C1Combo ComboBox4;
      private System.Windows.Forms.Label label3;
      private C1.Win.C1List.C1Combo ComboBox3;
      private System.Windows.Forms.Label label2;
      private C1.Win.C1List.C1Combo ComboBox2;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label lblSWOrderCode;
      private C1.Win.C1List.C1Combo ComboBox9;
      private System.Windows.Forms.PictureBox picSWLogo;
      private C1.Win.C1Command.C1DockingTabPage docTabPageSWSelection;
      /// <summary>
      /// The selection docking tab is public, while its page above is private, matching the sizing
      /// tab.
      /// </summary>
      public C1.Win.C1Command.C1DockingTab docTabSWSelection;
      /// <summary>
      /// An ImageList is a component, not a control, so it never appears in Controls. It is
      /// released by the container Dispose call below only if it was added to that container.
      /// </summary>
      private System.Windows.Forms.ImageList imgListSWSizingSelect;

      /// <summary>
      /// The constructor is public and parameterless, which lets the form be created with new and
      /// opened by the Windows Forms designer.
      /// </summary>
      public frmSprayWaterSizing()
      {
         // No field above has an initializer, so every control stays null until it is assigned.
         // Any code added to this constructor that touches a control must come after this call, or
         // it will throw a NullReferenceException.
         InitializeComponent();
      }

      //'@<Comments> An Event occurs when the form is loaded for the class Form frmSprayWaterSizing </Comments>
      //'@<CreatedDate> 31_jan_12 </CreatedDate>
      private void frmSprayWaterSizing_Load(System.Object sender, System.EventArgs e)
      {
      }

      /// <summary>
      /// Follows the standard dispose pattern. The value of disposing is true when Dispose() was
      /// called directly, and false when this runs from the finalizer. Managed objects may only be
      /// released in the true case, because in the false case they may already have been finalized.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // The components field can still be null here, either when the container was never
         // created or when construction failed before it was assigned. Without this check,
         // disposing would throw a NullReferenceException and skip base.Dispose.
         if (disposing && components != null)
         {
            // Disposing the container releases each component added to it. Components that are not
            // child controls, such as a tooltip or an image list, are released this way only if
            // they were registered there.
            components.Dispose();
         }
         // This call must run on both paths and must stay last. The base Form releases the window
         // handle and its child controls, so anything above that still uses them has to finish
         // first.
         base.Dispose(disposing);
      }
   }
}
