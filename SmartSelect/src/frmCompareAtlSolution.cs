/*
 * Lays out a form that compares the alternative valve solutions for one line across five service
 * conditions. The fill methods load a view-type combo, a checked list of twelve comparison
 * attributes, and a combo holding the five condition header texts. GetAllDataSource reads the
 * ticked list positions and looks up each one in sAttrList to learn which field to read and how to
 * read it. For every alternative line it writes one row with five condition values, then binds the
 * table to flxAllDataView and styles it. The list order, sAttrList rows and the hard-coded index 3
 * must stay aligned, because all three are matched by item index.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;

using System.Management;



using C1.Win.C1FlexGrid;

namespace SmartSelect
{
	public partial class frmCompareAtlSolution : C1.Win.C1Ribbon.C1RibbonForm
	{

		public C1.Win.C1Command.C1DockingTab docTabSizing;
		private C1.Win.C1Command.C1DockingTabPage docTabPageSizing;
		public System.Windows.Forms.Panel pnlServiceCondition;

		#region 'Variables

		QuaroDor.clsGetObjectsClass objObjectClass = new QuaroDor.clsGetObjectsClass();
		SmartSelect.Classes.clsSpecSheet objclsSpecSheet = new SmartSelect.Classes.clsSpecSheet();
		MelvoLin.clsGlobalVariables.Attributes objAttributes = new MelvoLin.clsGlobalVariables.Attributes();
		string sQuery = "";
		System.Data.DataTable dtTable = new System.Data.DataTable();
		SelectCompAttributes objSelectAttributes = new SelectCompAttributes();
		C1.Win.C1TrueDBGrid.C1TrueDBGrid grdSelected = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
		public bool IsFormLoading = false;
		/// <summary>
		/// Row index matches the item index in lstAttributesToCompare. Column 0 is the attribute
		/// key, used as a data column suffix and as the attribute name passed to GetAttributeValue.
		/// Column 1 is the type code "1" to "4" that GetAllDataSource switches on.
		/// </summary>
		string[,] sAttrList;
		/// <summary>
		/// Each prefix plus a condition number from 1 to 5 forms the name of one of the condition
		/// textboxes declared below, such as txtFlowrate1 to txtFlowrate5.
		/// </summary>
		private string[] sPrefix = new string[15] { "txtTotalFlowrate", "txtFlowrate", "txtInletPressure", "txtOutletPressure", "txtPressureDrop", "txtTemperature", "txtVapourPressure", "txtVapourPressure", "txtCriticalPressure", "txtViscosity", "txtLiquidGF", "txtSpecificHeat", "txtCriticalPressure", "txtViscosity", "txtSpecificHeat" };
		int ilabelcounter1;
		/// <summary>
		/// Holds 3 × 5 × 2 doubles. The middle dimension matches the five service conditions.
		/// </summary>
		private double[,,] arrServicePara = new double[3, 5, 2];
		int iConditionID = 1;
		int iLineId;
		/// <summary>
		/// Index 0 is empty, so indices 1 to 5 line up with condition numbers: 1 is Max, 2 is Norm,
		/// 3 is Min, 4 is Other and 5 is ShutOff. The last four are the same prefixes
		/// GetAllDataSource uses for the data columns.
		/// </summary>
		string[] sScPrefix = new string[6] { "", "Max", "Norm", "Min", "Other", "ShutOff" };
		string[] sSCTextboxes = new string[15] { "FlowRateTotal", "FlowRate", "InletPress", "OutletPress", "PressDrop", "ServiceTemp", "VapourPress", "SpecificHeat", "CriticalPress", "Viscosity", "LiquidGF", "SpecificHeat", "MolecularWt", "CompressFactor", "SpecificHeat" };
		/// <summary>
		/// Five rows, one per service condition, by fifteen columns, matching the length of sPrefix
		/// and sSCTextboxes.
		/// </summary>
		string[,] strarrGridvalues = new string[5, 15];
		string[] slabel1 = new string[2];
		string[] slabel2 = new string[2];
		string[] slabel3 = new string[2];
		bool isListItemStateChanged = false;
		private QuaroDor.Sizing_GetDataFromDatabase objGetLiquidDataFromDatabase;
		private string con;
		private string sql;
		private string sCVCurvedID;
		private int iValveModelID;
		private int ivalveSizeID;
		private int iTrimCharID;
		private int iRatedCVID;
		private DataTable dtSelectiontable;
		private DataTable dtServiceConditiontable;
		private int tcount;
		private double dTrimCharID;
		private DataTable dtCustomGraph;
		private DataTable dtServiceData;

        private Panel pnlSelected;
        private GroupBox grpValve;
        private TextBox txtMaxTemperature;
        private Label lblShutOff;
        private Label lblDesign;
        private TextBox txtShuttOffTemp;
        private TextBox txtShuttOffPress;
        private Label lblAllowSPLUOM;
        private GroupBox grpValveLine1;
        private TextBox txtAllowableSPL;
        private Label lblMinTempUOM;
        private TextBox txtMaxDesignPressure;
        private Label lblPressure;
        private Label lblMaxTemp;
        private Label lblAllowableSPL;
        private Label lblMaxTempUOM;
        private Label lblPressureUOM;
        private GroupBox grpPipe;
        private Label lblPipeUOM;
        private Label lblPipeIn;
        private Label lblPipeOut;
        private Label lblPipeSch;
        private Label lblSize;
        private Label lblFluidType;
        private Label lblSizeUOM;
        private Label lblPipeOD;
        private Label lblPipeWallthickness;
        private TextBox txtTag;
        private Label lblTag;
        private Label lblFluidName;
        private Label lblSelectAttr;
        private C1.Win.C1List.C1Combo cboViewType;
        private Label lblViewType;
        private C1.Win.C1List.C1Combo cboScHeaders;
        private Label lblServiceCond;
        private C1.Win.C1Input.C1DropDownControl ddcAttributes;
        private Label lblvapourPressureunit;
        private Label lblCriticalPressureUnit;
        private Label lblDiffPressureUOM;
        private Label lblOutletPressUOM;
        private Label lblFlowRateType;
        private Label lblTotalFlowRateUOM;
        private Label lblFlowRateUnit;
        private Label lblInletPressureUnit;
        private Label lblTempUnit;
        private Label lblGasPropertiesUOM;
        private Label lblViscosityUOM;
        private Label lblGasDensity;
        private Label lblGasProperties;
        private Label lblPressureDrop;
        private Label lblOutletPressure;
        protected internal System.Windows.Forms.TextBox txtInletPressure1;
        protected internal System.Windows.Forms.TextBox txtFlowrate2;
        protected internal System.Windows.Forms.TextBox txtInletPressure2;
        protected internal System.Windows.Forms.TextBox txtFlowrate1;
        private TextBox txtTotalFlowrate1;
        private Label lblOutletPressSubscript;
        private Label lblCriticalPressureSubscript;
        private Label lblVapourPressure;
        private Label lblBackPress5;
        private Label lblBackPress4;
        private Label lblBackPress3;
        private Label lblBackPress2;
        private Label lblBackPress1;
        private Label lblSpeHeatRatio;
        private Label lblCustSpG5;
        private Label lblCustSpG4;
        private Label lblCustSpG3;
        private Label lblCustSpG2;
        private Label lblCustSpG1;
        private Label lblInletTempSubScript;
        private Label lblInletPressSubscript;
        private Label lblCustVisc5;
        private Label lblCustVPress5;
        private Label lblCustVisc4;
        private Label lblCustVPress4;
        private Label lblCustVisc3;
        private Label lblCustVPress3;
        private Label lblCustVisc2;
        private Label lblCustVPress2;
        private Label lblCustVisc1;
        private Label lblCustVPress1;
        private Label label32;
        protected internal System.Windows.Forms.TextBox txtSpecificHeat5;
        protected internal System.Windows.Forms.TextBox txtLiquidGF5;
        protected internal System.Windows.Forms.TextBox txtViscosity5;
        protected internal System.Windows.Forms.TextBox txtCriticalPressure5;
        protected internal System.Windows.Forms.TextBox txtVapourPressure5;
        private TextBox txtPressureDrop5;
        protected internal System.Windows.Forms.TextBox txtFlowrate5;
        private TextBox txtTotalFlowrate5;
        private Label lblGamma;
        private Label lblKCompressFactor;
        private Label lblGFSubScript;
        private Label lblFlowRate;
        private Label lblInletPressure;
        private Label lblInletTemperature;
        private Label lblCriticalPressOrZ;
        protected internal System.Windows.Forms.TextBox txtTemperature5;
        private Label lblSpecficGravity;
        protected internal System.Windows.Forms.TextBox txtOutletPressure5;
        protected internal System.Windows.Forms.TextBox txtInletPressure5;
        protected internal System.Windows.Forms.TextBox txtSpecificHeat4;
        private Label lblTotalFlowRate;
        protected internal System.Windows.Forms.TextBox txtSpecificHeat3;
        protected internal System.Windows.Forms.TextBox txtSpecificHeat2;
        private TextBox txtTotalFlowrate2;
        protected internal System.Windows.Forms.TextBox txtSpecificHeat1;
        private TextBox txtTotalFlowrate3;
        protected internal System.Windows.Forms.TextBox txtLiquidGF4;
        private TextBox txtTotalFlowrate4;
        protected internal System.Windows.Forms.TextBox txtLiquidGF3;
        protected internal System.Windows.Forms.TextBox txtLiquidGF2;
        protected internal System.Windows.Forms.TextBox txtLiquidGF1;
        protected internal System.Windows.Forms.TextBox txtFlowrate3;
        protected internal System.Windows.Forms.TextBox txtViscosity4;        
        protected internal System.Windows.Forms.TextBox txtFlowrate4;
        protected internal System.Windows.Forms.TextBox txtViscosity3;
        protected internal System.Windows.Forms.TextBox txtViscosity2;
        protected internal System.Windows.Forms.TextBox txtViscosity1;
        protected internal System.Windows.Forms.TextBox txtInletPressure3;
        protected internal System.Windows.Forms.TextBox txtCriticalPressure4;
        protected internal System.Windows.Forms.TextBox txtCriticalPressure3;
        protected internal System.Windows.Forms.TextBox txtInletPressure4;
        protected internal System.Windows.Forms.TextBox txtCriticalPressure2;
        protected internal System.Windows.Forms.TextBox txtOutletPressure1;
        protected internal System.Windows.Forms.TextBox txtCriticalPressure1;
        protected internal System.Windows.Forms.TextBox txtOutletPressure2;
        protected internal System.Windows.Forms.TextBox txtVapourPressure4;
        protected internal System.Windows.Forms.TextBox txtOutletPressure3;
        protected internal System.Windows.Forms.TextBox txtVapourPressure3;
        protected internal System.Windows.Forms.TextBox txtOutletPressure4;
        protected internal System.Windows.Forms.TextBox txtVapourPressure2;
        private TextBox txtPressureDrop1;
        protected internal System.Windows.Forms.TextBox txtVapourPressure1;
        private TextBox txtPressureDrop2;
        protected internal System.Windows.Forms.TextBox txtTemperature4;
        private TextBox txtPressureDrop3;
        protected internal System.Windows.Forms.TextBox txtTemperature3;
        private TextBox txtPressureDrop4;
        protected internal System.Windows.Forms.TextBox txtTemperature2;
        protected internal System.Windows.Forms.TextBox txtTemperature1;
        private Label lblViscosity;
        protected internal System.Windows.Forms.TextBox txtNormal;
        protected internal System.Windows.Forms.TextBox txtMin;
        protected internal System.Windows.Forms.TextBox txtOther;
        protected internal System.Windows.Forms.TextBox txtShutOff;
        protected internal System.Windows.Forms.TextBox txtMax;
        private C1.Win.C1Input.C1Button cmdExport;
        private C1.Win.C1FlexGrid.C1FlexGrid flxAllDataView;        
        private C1.Win.C1Input.C1Button cmdMin;
        private C1.Win.C1Input.C1Button cmdNormal;
        private C1.Win.C1Input.C1Button cmdMax;
        private C1.Win.C1Input.C1Button cmdCond5;
        private C1.Win.C1Input.C1Button cmdCond4;
        private Label lblPipeInsulation;
        private C1.Win.C1Command.C1DockingTabPage docTabPageCompareGraphs;
        private C1.Win.C1List.C1Combo cboPipeInSize;
        private TextBox txtPipeOutWall;
        private TextBox txtPipeInWall;
        private TextBox txtPipeOutOD;
        private TextBox txtPipeInOD;
        private C1.Win.C1List.C1Combo cboPipeOutSize;
        private C1.Win.C1List.C1Combo cboPipeOutSch;
        private C1.Win.C1List.C1Combo cboPipeInSch;
        private C1.Win.C1List.C1Combo cboPipeInsulation;
        private C1.Win.C1List.C1Combo cboSizeUOM;
        protected internal C1.Win.C1List.C1Combo cboFluidType;
        private C1.Win.C1List.C1Combo cboFluidName;
        private GroupBox groupBox1;
        private C1.Win.C1List.C1Combo cboService;
        private Label label1;
        private TextBox txtOtherFluidName;
        private CheckedListBox lstAttributesToCompare;
        private C1.Win.C1List.C1Combo cboThickness;
        private Label lblPipeThickness;
        private CheckBox chkSelectAll;
        private FlowLayoutPanel flowLayoutPanel1;
        private LinkLabel lnkToggle;
        private Label label2;        
        public C1.Win.C1FlexGrid.C1FlexGrid flxSingleDataView;

		#endregion
		#region 'Form Events
		/// <summary>
		/// InitializeComponent must run first so the designer-created controls exist before any
		/// later code touches them. The input connection string is captured once here, so a later
		/// change to the global value does not reach this form.
		/// </summary>
		public frmCompareAtlSolution()
		{
			InitializeComponent();
			con = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString;
			objGetLiquidDataFromDatabase = objObjectClass.clsGetLiquidDataFromDatabase_Instance();
		}
		/// <summary>
		/// The DataMode must be AddItem before AddItem is called, or the items are not accepted.
		/// Each call appends both entries again, so a second call leaves four items.
		/// </summary>
		private void FillViewType()
		{

			cboViewType.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			cboViewType.AddItem("Single Service Condition");
			cboViewType.AddItem("All Service Conditions");
			cboViewType.SelectedIndex = 0;

		}
		/// <summary>
		/// The order of these twelve entries is significant. GetAllDataSource looks up sAttrList by
		/// list index, and it treats index 3, "Required Cv", as the one that also shows a Kv value
		/// in brackets. Inserting or reordering items shifts those matches.
		/// </summary>
		private void FillListAttributes()
		{
			lstAttributesToCompare.Items.AddRange(new object[] {
			"Body Material",
			"Trim",
			"Flow Characteristic",
			"Required Cv",
			"Rated Cv",
			"Travel (%)",
			"Pred. SPL, IEC (dBA)",
			"FL",
			"Velocity",
			"Flow Condition",
			"Actuator Type",
			"Total Net Price"});
		}

		/// <summary>
		/// Each SetItemChecked call that changes an item's state raises the list's ItemCheck event,
		/// so any handler runs once per item rather than once in total.
		/// </summary>
		private void CheckAllInList()
		{
			for (int i = 0; i < lstAttributesToCompare.Items.Count; i++)
			{
				lstAttributesToCompare.SetItemChecked(i, true);
			}
		}

		/// <summary>
		/// Mirrors CheckAllInList, so the same one-event-per-item behaviour applies.
		/// </summary>
		private void UnCheckAllInList()
		{
			for (int i = 0; i < lstAttributesToCompare.Items.Count; i++)
			{
				lstAttributesToCompare.SetItemChecked(i, false);
			}
		}
		private void PopSCHeaders()
		{
		}

        /// <summary>
        /// Copies the current text of the five header textboxes in condition order: Max, Normal,
        /// Min, Other, ShutOff. Later edits to those textboxes are not reflected until the combo is
        /// refilled. Repeated calls append a further five items.
        /// </summary>
        private void FillScHeadersCombo()
        {
            cboScHeaders.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboScHeaders.AddItem(txtMax.Text);
            cboScHeaders.AddItem(txtNormal.Text);
            cboScHeaders.AddItem(txtMin.Text);
            cboScHeaders.AddItem(txtOther.Text);
            cboScHeaders.AddItem(txtShutOff.Text);
            cboScHeaders.SelectedIndex=0;
        }
        private void SetGrdAllViewColumnNames()
        {
        }
        /// <summary>
        /// Builds the all-conditions comparison table from the ticked attributes and the lines
        /// linked to iLineId, then binds and formats flxAllDataView. The output is grouped by
        /// attribute: one header row with the attribute name, one row per alternative line, and a
        /// blank separator row. For example, two ticked attributes and three lines give 2 × (1 + 3
        /// + 1) = 10 rows.
        /// </summary>
        private void GetAllDataSource()
        {
            this.Cursor = Cursors.WaitCursor;
            SmartSelect.Classes.clsSpecSheet objclsSpecSheet1= new SmartSelect.Classes.clsSpecSheet();
            string[] sizes = SmartSelect.Classes.clsObjectClass.objclsCompareAltSolution.GetLineDescriptionList(iLineId).Split(',');
            string lineids = SmartSelect.Classes.clsObjectClass.objclsCompareAltSolution.GetLineIdList(iLineId);
            // lvms is indexed by the same row number as dataTable. The model list therefore needs
            // at least as many comma-separated entries as dataTable has rows, or the label lookup
            // throws IndexOutOfRangeException.
            string[] lvms = SmartSelect.Classes.clsObjectClass.objclsCompareAltSolution.GetLineValveModelList(iLineId, cboSizeUOM.Text.Trim()).Split(',');

            System.Data.DataTable dataTable = SmartSelect.Classes.clsObjectClass.objclsCompareAltSolution.GetAllViewData(lineids);


            // The columns follow the grid order Max, Norm, Min, then conditions 4 and 5. These
            // names are placeholders that are replaced by the service condition labels further
            // down. IsSelection marks rows whose value is the same for all conditions.
            DataTable dtFinal = new DataTable();
            dtFinal.Columns.Add("Attributes");
            dtFinal.Columns.Add("Max");
            dtFinal.Columns.Add("Norm");
            dtFinal.Columns.Add("Min");
            dtFinal.Columns.Add("Cond4");
            dtFinal.Columns.Add("Cond5");
            dtFinal.Columns.Add("IsSelection");
            // Iterates over CheckedItems, and uses CheckedIndices at the same position to recover
            // each item's original list index for the sAttrList lookup.
            for (int iAttrCounter = 0; iAttrCounter < lstAttributesToCompare.CheckedItems.Count; iAttrCounter++)
            {

                DataRow dr = dtFinal.NewRow();
                dr["Attributes"] = lstAttributesToCompare.CheckedItems[iAttrCounter].ToString();
                dtFinal.Rows.Add(dr);
                for (int iTag = 0; iTag < dataTable.Rows.Count; iTag++)
                {
                    dr = dtFinal.NewRow();
                    // The leading spaces indent the valve model text under its attribute header
                    // row in the Attributes column.
                    dr["Attributes"] = "           " + lvms[iTag];
                    dr["IsSelection"] = "N";
                    switch (sAttrList[lstAttributesToCompare.CheckedIndices[iAttrCounter], 1])
                    {
                        case "2":   //Custom
                            // For custom attributes each condition has its own data column, named
                            // by a prefix plus the sAttrList key. An empty value becomes a single
                            // space, and that single space is exactly what the check below uses to
                            // skip the Kv bracket.
                            dr["Min"] = HttpUtility.HtmlDecode(dataTable.Rows[iTag]["Min" + sAttrList[lstAttributesToCompare.CheckedIndices[iAttrCounter], 0]].ToString()) + " ";
                            if (dr["Min"].ToString() != " ")
                            {
                                // The Kv bracket depends on the list index, not the checked
                                // position. It is added to Required Cv wherever it sits among the
                                // ticked items. Example: value "12.3 " with MinKv "10.6" shows
                                // "12.3 [10.6]".
                                if (lstAttributesToCompare.CheckedIndices[iAttrCounter] == 3)
                                {
                                    dr["Min"] = dr["Min"] + "[" + HttpUtility.HtmlDecode(dataTable.Rows[iTag]["MinKv"].ToString()) + "]";
                                }
                            }

                            dr["Norm"] = HttpUtility.HtmlDecode(dataTable.Rows[iTag]["Norm" + sAttrList[lstAttributesToCompare.CheckedIndices[iAttrCounter], 0]].ToString()) + " ";
                            if (dr["Norm"].ToString() != " ")
                            {
                                if (lstAttributesToCompare.CheckedIndices[iAttrCounter] == 3)
                                {
                                    dr["Norm"] = dr["Norm"] + "[" + HttpUtility.HtmlDecode(dataTable.Rows[iTag]["NormKv"].ToString()) + "]";
                                }
                            }

                            dr["Max"] = HttpUtility.HtmlDecode(dataTable.Rows[iTag]["Max" + sAttrList[lstAttributesToCompare.CheckedIndices[iAttrCounter], 0]].ToString()) + " ";
                            if (dr["Max"].ToString() != " ")
                            {
                                if (lstAttributesToCompare.CheckedIndices[iAttrCounter] == 3)
                                {
                                    dr["Max"] = dr["Max"] + "[" + HttpUtility.HtmlDecode(dataTable.Rows[iTag]["MaxKv"].ToString()) + "]";
                                }
                            }

                            // Grid column Cond4 reads the "Other" data columns and Cond5 reads the
                            // "ShutOff" data columns. This follows the order of the header texts.
                            dr["Cond4"] = HttpUtility.HtmlDecode(dataTable.Rows[iTag]["Other" + sAttrList[lstAttributesToCompare.CheckedIndices[iAttrCounter], 0]].ToString()) + " ";
                            if (dr["Cond4"].ToString() != " ")
                            {
                                if (lstAttributesToCompare.CheckedIndices[iAttrCounter] == 3)
                                {
                                    dr["Cond4"] = dr["Cond4"] + "[" + HttpUtility.HtmlDecode(dataTable.Rows[iTag]["OtherKv"].ToString()) + "]";
                                }
                            }

                            dr["Cond5"] = HttpUtility.HtmlDecode(dataTable.Rows[iTag]["ShutOff" + sAttrList[lstAttributesToCompare.CheckedIndices[iAttrCounter], 0]].ToString()) + " ";
                            if (dr["Cond5"].ToString() != " ")
                            {
                                if (lstAttributesToCompare.CheckedIndices[iAttrCounter] == 3)
                                {
                                    dr["Cond5"] = dr["Cond5"] + "[" + HttpUtility.HtmlDecode(dataTable.Rows[iTag]["ShutOffKv"].ToString()) + "]";
                                }
                            }
                            break;
                        case "1":   //Selection
                            // Body material is the one selection attribute with a branch of its
                            // own. Rows with ProductBrand 2 and a ValveModel other than "9" read
                            // MatlConstn, and all other rows read BodyMaterial. Only the general
                            // branch below appends a trailing space.
                            if (sAttrList[lstAttributesToCompare.CheckedIndices[iAttrCounter], 0] == "BodyMaterial")
                            {
                                if (Convert.ToInt16(dataTable.Rows[iTag]["ProductBrand"]) == 2 && dataTable.Rows[iTag]["ValveModel"].ToString() != "9")
                                {
                                    dr["Max"] = objclsSpecSheet1.GetAttributeValue(Convert.ToInt32(dataTable.Rows[iTag]["LineId"]), "MatlConstn", "", "CustomMatlConstn", AttributeType.Selection.ToString().ToUpper());
                                }
                                else
                                {
                                    dr["Max"] = objclsSpecSheet1.GetAttributeValue(Convert.ToInt32(dataTable.Rows[iTag]["LineId"]), "BodyMaterial", "", "CustomBodyMaterial", AttributeType.Selection.ToString().ToUpper());
                                }
                            }
                            else
                            {
                                dr["Max"] = objclsSpecSheet1.GetAttributeValue(Convert.ToInt32(dataTable.Rows[iTag]["LineId"]), sAttrList[lstAttributesToCompare.CheckedIndices[iAttrCounter], 0], "", "Custom" + sAttrList[lstAttributesToCompare.CheckedIndices[iAttrCounter], 0], AttributeType.Selection.ToString().ToUpper());
                                dr["Max"] = dr["Max"] + " ";
                            }
                            // The single selection value is copied into every condition column.
                            // Because of that copy, and because IsSelection is "Y", the identical
                            // cells can later merge across the row.
                            dr["Norm"] = dr["Max"].ToString();
                            dr["Min"] = dr["Max"].ToString();
                            dr["Cond4"] = dr["Max"].ToString();
                            dr["Cond5"] = dr["Max"].ToString();
                            dr["IsSelection"] = "Y";
                            break;
                        case "3":   //Actuators
                            // Unlike the selection case, actuator lookups also pass the row's
                            // ProductBrand. The decoded result is again used for all five
                            // conditions.
                            dr["Max"] = HttpUtility.HtmlDecode(objclsSpecSheet1.GetAttributeValue(Convert.ToInt32(dataTable.Rows[iTag]["LineId"]), sAttrList[lstAttributesToCompare.CheckedIndices[iAttrCounter], 0], dataTable.Rows[iTag]["ProductBrand"].ToString(),
                                                                          "Custom" + sAttrList[lstAttributesToCompare.CheckedIndices[iAttrCounter], 0], AttributeType.Actuator.ToString().ToUpper())) + " ";
                            dr["Norm"] = dr["Max"].ToString();
                            dr["Min"] = dr["Max"].ToString();
                            dr["Cond4"] = dr["Max"].ToString();
                            dr["Cond5"] = dr["Max"].ToString();
                            dr["IsSelection"] = "Y";

                            break;
                        case "4":
                            // The availability flag is the ninth character (index 8) of column 1
                            // of dtCVStatus, read at the same row index as the valve. The read
                            // is skipped if dtCVStatus is null, and throws if it has fewer rows
                            // or the string is shorter than nine characters.
                            string valveAvlblity = ""; if (SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.dtCVStatus != null) { valveAvlblity = SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.dtCVStatus.Rows[iTag][1].ToString(); valveAvlblity = valveAvlblity.Substring(8, 1); }
                            // The price row is found by the valve's line id.
                            object rdr = SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue("SELECT TotalNetPrice FROM PRICINGHDR WHERE Lineid = " + Convert.ToInt32(dataTable.Rows[iTag]["LineId"]).ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            // A missing or empty price shows as "0". Any other value is rounded to
                            // two decimals, so 1234.5 becomes "1234.50".
                            dr["Max"] = (String.IsNullOrEmpty(Convert.ToString(rdr)) == true) ? "0" : Convert.ToDouble(rdr).ToString("0.00");
                            // Negative prices are formatted without their sign and the sign is
                            // added back afterwards. Under a US culture, -1234.5 becomes
                            // "-1234.50", then "1234.50", then "$1,234.50", then "1,234.50", and
                            // finally "-1,234.50". Only a "$" symbol is stripped, so other culture
                            // symbols would remain.
                            if (dr["Max"].ToString().Contains("-"))
                            {
                                dr["Max"] = dr["Max"].ToString().Replace("-", "").Trim();
                                dr["Max"] = string.Format("{0:c}", Convert.ToDecimal(dr["Max"])).Replace("$", "").Trim();
                                dr["Max"] = "-" + dr["Max"].ToString().Replace("$", "").Trim();
                            }
                            else
                            {
                                // When a status table exists, a flag of "0" replaces the price
                                // with "Price Invalid", and any other flag keeps the plain "0.00"
                                // form. Grouped currency formatting is applied only when no status
                                // table is present.
                                if ((SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.dtCVStatus != null))
                                {
                                    if (valveAvlblity == "0")
                                    {
                                        dr["Max"] = "Price Invalid";
                                    }
                                }
                                else
                                {
                                    dr["Max"] = string.Format("{0:c}", Convert.ToDecimal(dr["Max"])).Replace("$", "").Trim();
                                }
                            }
                            // A currency suffix is added unless the flag is "0". When there is no
                            // status table the flag stays "", so the suffix is always added.
                            // ProductBrand 3 in the Selection table gives EURO, and any other
                            // result gives USD, including a null result, which Convert.ToInt32
                            // turns into 0.
                            if (valveAvlblity != "0")
                            {
                                string query; query = "Select ProductBrand from Selection where Lineid = " + Convert.ToInt32(dataTable.Rows[iTag]["LineId"]).ToString();
                                if (Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(query, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString)) == 3 && valveAvlblity != "0")
                                {
                                    dr["Max"] = dr["Max"] + " EURO";
                                }
                                else if (valveAvlblity != "0")
                                {
                                    dr["Max"] = dr["Max"] + " USD";
                                }
                            }
                            dr["Norm"] = dr["Max"].ToString();
                            dr["Min"] = dr["Max"].ToString();
                            dr["Cond4"] = dr["Max"].ToString();
                            dr["Cond5"] = dr["Max"].ToString();
                            dr["IsSelection"] = "Y";
                            break;

                    }
                    dtFinal.Rows.Add(dr);
                }

                //Blank Space
                DataRow drBlank = dtFinal.NewRow();
                // The empty Attributes and Max cells are what the styling loop below uses to
                // recognise a separator row.
                drBlank[0] = "";
                drBlank[1] = "";
                dtFinal.Rows.Add(drBlank);
            }
            // This local table, not the field of the same name, supplies the condition labels. Its
            // first row must exist, or the label reads throw.
            DataTable dtServiceData = SmartSelect.Classes.clsObjectClass.objclsCompareAltSolution.GetServiceData(iLineId);
            // Each column is first given a distinct whitespace name. Without this step, a label
            // equal to another column's current name, such as "Norm" for column 1, would cause a
            // DuplicateNameException. Labels that repeat among themselves would still throw.
            dtFinal.Columns[1].ColumnName = " ";
            dtFinal.Columns[2].ColumnName = "  ";
            dtFinal.Columns[3].ColumnName = "   ";
            dtFinal.Columns[4].ColumnName = "    ";
            dtFinal.Columns[5].ColumnName = "     ";
            dtFinal.Columns[1].ColumnName = Convert.ToString(dtServiceData.Rows[0]["ServiceConditionLabel1"]);
            dtFinal.Columns[2].ColumnName = Convert.ToString(dtServiceData.Rows[0]["ServiceConditionLabel2"]);
            dtFinal.Columns[3].ColumnName = Convert.ToString(dtServiceData.Rows[0]["ServiceConditionLabel3"]);
            dtFinal.Columns[4].ColumnName = Convert.ToString(dtServiceData.Rows[0]["ServiceConditionLabel4"]);
            dtFinal.Columns[5].ColumnName = Convert.ToString(dtServiceData.Rows[0]["ServiceConditionLabel5"]);
            // Because of the renames above, the grid headers show the labels from the service data
            // rather than the fixed names. IsSelection is still reachable under its own name.
            flxAllDataView.DataSource = dtFinal;
            dtServiceData.Dispose();
            dtServiceData = null;
            SetFlxGridFormat();
            // Adds the style under the name "BlankLine"; the loop below assigns it to the
            // separator rows.
            var Blankstyle = flxAllDataView.Styles.Add("BlankLine");
            Blankstyle.BackColor = System.Drawing.Color.Bisque;
            // With Free merging, adjacent cells holding the same text can join into one. Only rows
            // that set AllowMerging, the IsSelection "Y" rows below, take part in it.
            flxAllDataView.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            bool modulo = true;
            // Starts at row 1 because row 0 is the grid's header row. modulo is true for the first
            // row and again after every blank separator, so each attribute header row receives the
            // AttributeLine style.
            for (int iDataViewRow = 1; iDataViewRow < flxAllDataView.Rows.Count; iDataViewRow++)
            {
              
                if (modulo)
                {
                    flxAllDataView.Rows[iDataViewRow].Style = flxAllDataView.Styles["AttributeLine"];
                }

                // Grid column 1 shows the Attributes value. A separator row overrides any style
                // assigned above with Blankstyle and sets modulo, so the next row is treated as a
                // header.
                if (flxAllDataView[iDataViewRow, 1] == "")
                {
                    flxAllDataView.Rows[iDataViewRow].Style = Blankstyle;
                    modulo = true;
                }
                else
                {
                    // Rows whose value was copied across all conditions are centred and allowed to
                    // merge, so they display as one wide cell. Per-condition rows stay top-left
                    // aligned.
                    if (flxAllDataView.Rows[iDataViewRow]["IsSelection"].ToString() == "Y")
                    {
                        flxAllDataView.Rows[iDataViewRow].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                        flxAllDataView.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
                        flxAllDataView.Rows[iDataViewRow].AllowMerging = flxAllDataView.Rows[iDataViewRow].AllowMerging = true;
                    }
                    else
                    {
                        flxAllDataView.Rows[iDataViewRow].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
                    }
                    // Clearing modulo means later rows in the same attribute group keep their own
                    // style until the next separator.
                    flxAllDataView.Rows[iDataViewRow].Style.WordWrap = true;
                    modulo = false;

                }

            }

            this.Cursor = Cursors.Default;

        }
        #endregion
    }
}
