/*
 * Loads the accessory option lists on this form from database attribute tables and keeps each
 * choice in the accessories table of the shared line-item dataset, clsAttributeInfo.dsLineItem.
 * FillModelComboBox binds the combos that have no parent attribute. FillDependentAccessories
 * refills the children of a changed attribute through PopulateCombo, then puts earlier choices
 * back from a copy of the accessories table. FindInCombo selects a value and writes it back to the
 * dataset. The methods share the sql, table-name and attribute-name fields, so SetTableName must
 * have run before any code indexes the dataset by sSelectionTableName or sAccessoriesTableName,
 * and each method sets the attribute fields again before its own PopulateCombo calls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SmartSelect.Classes;
using MelvoLin;
using C1.Win.C1List;
using System.Configuration;
using System.Diagnostics;

namespace SmartSelect
{
    #region " AccessoriesClass "

    public partial class frmAccessories : System.Windows.Forms.Form
    {
        #region " Constants, Class Level Variables, Delegate "

            /// <summary>
            /// Its members supply the dataset column names (for example Pos_MfrModel or
            /// ProductBrand) that this form uses as indexers into the line-item tables and compares
            /// with the AttributeColName values read from the database.
            /// </summary>
            private MelvoLin.clsGlobalVariables.Attributes objAccAttributes = new MelvoLin.clsGlobalVariables.Attributes();
            int iAttributeID;
            /// <summary>
            /// Set to 0 just before each PopulateCombo call in this form, together with the
            /// attribute-name fields below.
            /// </summary>
            int iAttributeDependency;
            DataTable dtAccessory = new DataTable();
            DataTable dtAttributeInfo = new DataTable();
            /// <summary>
            /// Static, so these two counters are shared by every instance of this form rather than
            /// kept per form.
            /// </summary>
            static int iAccessoriesCnt;
            static int iAccCntForOrderCode;
            /// <summary>
            /// Names of the selection and accessories tables inside dsLineItem. They stay empty
            /// until SetTableName runs, and FillModelDependentAccessories uses the empty selection
            /// name to tell whether that has happened.
            /// </summary>
            string sSelectionTableName = string.Empty;
            string sAccessoriesTableName = string.Empty;
            public string[] sAccTable = new string[10];
            string[] sAccessoriesValue = new string[4];
            string[] arrOrderCode = new string[12];
            public string sMessage = "";
            /// <summary>
            /// Shared query text, overwritten by each method before use, so one method cannot count
            /// on a query built by another.
            /// </summary>
            private string sql = "";
            /// <summary>
            /// Current attribute being processed: the display column, the table that holds its
            /// options, and the ID column. Each loop iteration overwrites them, so they describe
            /// only the most recent attribute once a method returns.
            /// </summary>
            private string sAttributeColName = "";
            private string sAttributeTableName = "";
            private string sAttributeIDColName = "";
            /// <summary>
            /// Built as the attribute column name plus "_L" in the fill methods, for example
            /// LimitSwitch_MfrModel becomes LimitSwitch_MfrModel_L.
            /// </summary>
            private string sAttributeLinkTable = "";
            /// <summary>
            /// Public and true at construction. While it is true, FillDependentAccessories neither
            /// restores earlier choices for every child combo nor resets a child combo after a
            /// valve model change.
            /// </summary>
            public bool IsDataLoading = true;
            private bool isFormLoaded = true;
            private bool isPositionerChangedExplicitly=false;
            private bool isAirsetRangeSet=false;
            /// <summary>
            /// Set to "Brandid" only by SetLimitSwitchMfrModel, before it populates the limit
            /// switch list.
            /// </summary>
            private string sAccMfrModel = string.Empty;
            Font myFont2 = new Font("Verdana", 8, FontStyle.Regular);
            #endregion

        #region " Form Controls "

            /// <summary>
            /// Designer container for components that need disposing along with the form.
            /// </summary>
            private System.ComponentModel.IContainer components;
            private System.Windows.Forms.GroupBox grpLimitSwitch;
            private System.Windows.Forms.GroupBox grpAirset;
            private System.Windows.Forms.GroupBox grpSolenoid;
            private System.Windows.Forms.GroupBox grpAirFailueValve;
            private System.Windows.Forms.Label lblPos_Model;
            private System.Windows.Forms.Label lblPos_InputSignal;
            private System.Windows.Forms.Label lblPos_Type;
            private System.Windows.Forms.Label lblPos_OnIncSignalOutput;
            private System.Windows.Forms.Label lblPos_Gauges;
            private System.Windows.Forms.Label lblPos_Bypass;
            private System.Windows.Forms.Label lblPos_CamChar;
            /// <summary>
            /// Combos that get their lists from attribute tables are found at run time by the name
            /// "cbo" plus the attribute column name, so renaming one of these fields or its control
            /// breaks that lookup.
            /// </summary>
            private C1.Win.C1List.C1Combo cboPositioner_InputSignal;
            private C1.Win.C1List.C1Combo cboPos_CamChar;
            private C1.Win.C1List.C1Combo cboPos_Bypass;
            private C1.Win.C1List.C1Combo cboPos_Gauges;
            private C1.Win.C1List.C1Combo cboPos_OnIncSignal;
            private C1.Win.C1List.C1Combo cboPositioner_Type;
            private System.Windows.Forms.GroupBox grpPositioner;
            private C1.Win.C1List.C1Combo cboLimitSwitch_ContactsRating;
            private C1.Win.C1List.C1Combo cboLimitSwitch_Type;
            private System.Windows.Forms.Label lblLimitSwitch_Type;
            private System.Windows.Forms.Label lblLimitSwitch_Model;
            private System.Windows.Forms.Label lblLimitSwitch_Contact;
            private System.Windows.Forms.Label lblLimitSwitch_ActuationPoint;
            private C1.Win.C1List.C1Combo cboLimitSwitch_ActuationPoints;
            /// <summary>
            /// Each accessory has a group box holding its combos, labels and an "Other" text box.
            /// FillModelComboBox and FillDependentAccessories search the form recursively, so a
            /// combo can sit inside any group box.
            /// </summary>
            private C1.Win.C1List.C1Combo cboAirfail_MfrModel;
            private C1.Win.C1List.C1Combo cboAirset_Gauge;
            private C1.Win.C1List.C1Combo cboAirset_Filter;
            private System.Windows.Forms.Label lblAirSet_Filter;
            private System.Windows.Forms.Label lblAirSet_Model;
            private System.Windows.Forms.Label lblAirSet_Gauge;
            private System.Windows.Forms.Label lblAirSet_Range;
            private C1.Win.C1List.C1Combo cboAirset_Range;
            private System.Windows.Forms.Label lblPos_Feedback;
            private System.Windows.Forms.Label label11;
            private System.Windows.Forms.Label lblPartNo;
            private System.Windows.Forms.GroupBox grpTubing;
            private System.Windows.Forms.Label lblTubing_Size;
            private C1.Win.C1List.C1Combo cboSolenoid_Voltage;
            private System.Windows.Forms.Label lblSol_Voltage;
            private System.Windows.Forms.Label lblSol_Model;
            private System.Windows.Forms.Label lblQty;
            private C1.Win.C1List.C1Combo c1Combo3;
            private System.Windows.Forms.Label lblDeEngergizedQty;
            private C1.Win.C1List.C1Combo c1Combo4;
            private System.Windows.Forms.Label lblEngergizedQty;
            private C1.Win.C1List.C1Combo c1Combo5;
            private System.Windows.Forms.GroupBox grpLockupValve;
            private System.Windows.Forms.Label lblLockup_Model;
            private System.Windows.Forms.Label lblLockupValve_Range;
            private C1.Win.C1List.C1Combo cboLockupValve_Range;
            private System.Windows.Forms.Label lblLockupValve_Connection;
            private C1.Win.C1List.C1Combo cboLockupValve_Connections;
            private System.Windows.Forms.GroupBox groupBox10;
            private C1.Win.C1List.C1Combo c1Combo9;
            private System.Windows.Forms.Label label21;
            private System.Windows.Forms.GroupBox grpVolumeBooster;
            private System.Windows.Forms.Label lblVolBooster_Model;
            private System.Windows.Forms.GroupBox grpVolumeTank;
            private System.Windows.Forms.Label lblVolTank_Model;
            private System.Windows.Forms.GroupBox grpDataTag;
            private System.Windows.Forms.Label lblDataPlate_Matl;
            private System.Windows.Forms.Label label25;
            /// <summary>
            /// Public text boxes are read or set by other classes in the program, not only by this
            /// form.
            /// </summary>
            public System.Windows.Forms.TextBox txtPartNo;
            public System.Windows.Forms.TextBox txtMfrModel;
            public System.Windows.Forms.TextBox txtVolManufacturereCode;
            private C1.Win.C1List.C1Combo cboPos_PositionFeedback;
            /// <summary>
            /// Plain text boxes for quantities; unlike the combos, they are not filled from the
            /// attribute queries in this section.
            /// </summary>
            private System.Windows.Forms.TextBox txtSolenoidQty;
            private System.Windows.Forms.TextBox txtSolenoidEnergizedQty;
            private System.Windows.Forms.TextBox txtSolenoidDeEnergizedQty;
            public System.Windows.Forms.TextBox txtDataTag_Information;
            private System.Windows.Forms.Label label26;
            /// <summary>
            /// Free-text boxes paired with combos, for values outside the listed options.
            /// </summary>
            private System.Windows.Forms.TextBox txtPosMfrModelOther;
            private System.Windows.Forms.TextBox txtAirSetMfrModelOther;
            private System.Windows.Forms.TextBox txtSwitchTypeOther;
            private System.Windows.Forms.TextBox txtSwitchContactOther;
            private System.Windows.Forms.TextBox txtSwitchMfrModelOther;
            private System.Windows.Forms.TextBox txtAirsetRangeOther;
            private System.Windows.Forms.TextBox txtLockupValveMfrModelOther;
            private System.Windows.Forms.TextBox txtVolBoosterMfrModelOther;
            private System.Windows.Forms.TextBox txtVolTankMfrModelOther;
            private System.Windows.Forms.TextBox txtSolenoidVoltageOther;
            private System.Windows.Forms.TextBox txtSolenoidMfrModelOther;
            private System.Windows.Forms.TextBox txtPosInputSignalOther;
            /// <summary>
            /// Public model combos are reachable from other forms, for example to read or set the
            /// chosen manufacturer model.
            /// </summary>
            public C1.Win.C1List.C1Combo cboPositioner_MfrModel;
            public C1.Win.C1List.C1Combo cboLimitSwitch_MfrModel;
            public C1.Win.C1List.C1Combo cboSolenoid_MfrModel;
            public C1.Win.C1List.C1Combo cboAirset_MfrModel;
            public C1.Win.C1List.C1Combo cboTubing_MfrModel;
            public C1.Win.C1List.C1Combo cboVolumeBooster_MfrModel;
            public C1.Win.C1List.C1Combo cboVolumeTank_MfrModel;
            public C1.Win.C1List.C1Combo cboDataTag_Material;
            private System.Windows.Forms.GroupBox grpPressController;
            public C1.Win.C1List.C1Combo cboPressController_MfrModel;
            private C1.Win.C1List.C1Combo cboPressController_Mode;
            private System.Windows.Forms.Label lblPressCtrl_Mode;
            private System.Windows.Forms.Label lblPressCtrl_MfrModel;
            private System.Windows.Forms.Label lblPressCtrl_Action;
            private System.Windows.Forms.Label lblPressCtrl_Output;
            private System.Windows.Forms.Label lblPressCtrl_Range;
            private System.Windows.Forms.Label lblPressCtrl_Options;
            private C1.Win.C1List.C1Combo cboPressController_Action;
            private C1.Win.C1List.C1Combo cboPressController_Output;
            private C1.Win.C1List.C1Combo cboPressController_InputSignal;
            private C1.Win.C1List.C1Combo cboPressController_Options;
            private System.Windows.Forms.Label lblPressCtrl_Mounting;
            private C1.Win.C1List.C1Combo cboPressController_Mounting;
            /// <summary>
            /// Tooltip component that the designer code attaches to controls on this form.
            /// </summary>
            private C1.Win.C1SuperTooltip.C1SuperTooltip supValvetooltip;
            private System.Windows.Forms.TextBox txtPressContrOrderCode;
            private System.Windows.Forms.Label lblPressCtrl_OrderCode;
            public C1.Win.C1List.C1Combo cboTubing_Fittings_Matl;
            private System.Windows.Forms.Label lblTubing_Fittings;
            private System.Windows.Forms.Label lblSetPressure;
            private System.Windows.Forms.Label lblSetPressUnit;
            /// <summary>
            /// Public so other code can read the line identifier. The constructor gives it -1 until
            /// a real line is loaded.
            /// </summary>
            public System.Windows.Forms.TextBox txtLineId;
            private System.Windows.Forms.TextBox txtLimitSwitchQty;
            private System.Windows.Forms.Label lblLimitSwitch_Qty;
            private System.Windows.Forms.TextBox txtPositionerQty;
            private System.Windows.Forms.Label lblPos_Quantity;
            private System.Windows.Forms.TextBox txtAirSetQty;
            private System.Windows.Forms.Label lblAirSetQty;
            private System.Windows.Forms.TextBox txtLockupQty;
            private System.Windows.Forms.Label lblLockupQty;
            private System.Windows.Forms.TextBox txtPositioner_Type;
            private System.Windows.Forms.TextBox txtVolBoosterQty;
            private System.Windows.Forms.Label lblVolBoosterQty;
            private System.Windows.Forms.TextBox txtVolTankQty;
            private System.Windows.Forms.Label lblVolTankQty;
            private System.Windows.Forms.TextBox txtPressControllerQty;
            private System.Windows.Forms.Label lblPressControllerQty;
            /// <summary>
            /// Docking tab and page that host the accessory group boxes; public so other forms can
            /// embed or switch to them.
            /// </summary>
            public C1.Win.C1Command.C1DockingTabPage docTabPageAccessories;
            public C1.Win.C1Command.C1DockingTab docTabAccessories;
            public System.Windows.Forms.TextBox txtLockupValve_SetPressure;
            public C1.Win.C1List.C1Combo cboLockupValve_MfrModel;
            private System.Windows.Forms.TextBox txtTubingFittingMatl;
            private System.Windows.Forms.TextBox txtTubingOther;
            private System.Windows.Forms.GroupBox grpModeNumber;
            private System.Windows.Forms.TextBox txtSolenoidModel;
            private System.Windows.Forms.TextBox txtLimitSwitchModel;
            private System.Windows.Forms.TextBox txtLockUpValveModel;
            private System.Windows.Forms.TextBox txtVolBoosterModel;
            private System.Windows.Forms.TextBox txtAirselModel;
            private System.Windows.Forms.TextBox txtPositionerModel;
            private System.Windows.Forms.Label label2;
            private System.Windows.Forms.Label label3;
            private System.Windows.Forms.Label label4;
            private System.Windows.Forms.Label label5;
            private System.Windows.Forms.Label label6;
            private System.Windows.Forms.Label label7;
            /// <summary>
            /// Model number boxes. FillDependentAccessories refills them from the saved accessories
            /// row only for the Switchcomm brand.
            /// </summary>
            private System.Windows.Forms.TextBox txtSolenoidModeNumber;
            private System.Windows.Forms.TextBox txtLimitSwitchModeNumber;
            private System.Windows.Forms.TextBox txtLockUpModeNumber;
            private System.Windows.Forms.TextBox txtVolBoosterModeNumber;
            private System.Windows.Forms.TextBox txtAirsetModeNumber;
            private System.Windows.Forms.TextBox txtPositionerModeNumber;
            private System.Windows.Forms.Label lblLimitSwitchVoltage;
            private C1.Win.C1List.C1Combo cboLimitSwitch_Voltage;
            private System.Windows.Forms.TextBox txtPos_feedback_Other;
            private System.Windows.Forms.TextBox txtAirsetFilterOther;
            private System.Windows.Forms.TextBox txtLockupValve_OtherConnection;
            /// <summary>
            /// Special note boxes one to eight. FillDependentAccessories reloads them from the same
            /// saved row and under the same brand condition as the model number boxes.
            /// </summary>
            private System.Windows.Forms.GroupBox groupBox_SpecialNotes;
            private System.Windows.Forms.Label lbl_SpecialNote8;
            private System.Windows.Forms.Label lbl_SpecialNote7;
            private System.Windows.Forms.TextBox txbSpecialNote8;
            private System.Windows.Forms.TextBox txbSpecialNote7;
            private System.Windows.Forms.TextBox txbSpecialNote6;
            private System.Windows.Forms.TextBox txbSpecialNote5;
            private System.Windows.Forms.TextBox txbSpecialNote4;
            private System.Windows.Forms.TextBox txbSpecialNote3;
            private System.Windows.Forms.TextBox txbSpecialNote2;
            private System.Windows.Forms.TextBox txbSpecialNote1;
            private System.Windows.Forms.Label lbl_SpecialNote1;
            private System.Windows.Forms.Label lbl_SpecialNote3;
            private System.Windows.Forms.Label lbl_SpecialNote2;
            private System.Windows.Forms.Label lbl_SpecialNote5;
            private System.Windows.Forms.Label lbl_SpecialNote6;
            private System.Windows.Forms.Label lbl_SpecialNote4;
            /// <summary>
            /// Free-text companions for the data tag material and for a limit switch voltage not in
            /// the list.
            /// </summary>
            private System.Windows.Forms.TextBox txtDataTag_MaterialOther;
            private System.Windows.Forms.TextBox txtCustomLimitSwitchVoltage;
            #endregion

        # region " /**** Created Function Section - START ****/ "

            /// <summary>
            /// Builds the designer controls and marks the line as not yet tied to a stored line
            /// item.
            /// </summary>
            public frmAccessories()
            {
                // InitializeComponent must run first, since txtLineId does not exist until the
                // designer code has created it.
                InitializeComponent();//Setting initial value of Hidden textbox 
                    txtLineId.Text = "-1";
            }

            //To fill all Accesorie's Model combobox
            private void FillModelComboBox()
            {
                // Any database or lookup error stops the remaining combos from being bound and is
                // reported in a message box with this method's name. Nothing is rethrown.
                try
                { 
                    // Lets pending window messages be processed before the queries, so the UI can
                    // repaint, and queued events may run at this point.
                    System.Windows.Forms.Application.DoEvents(); 
                    C1.Win.C1List.C1Combo cboName = null;

                    // Gets replaced by the query result two statements later.
                    DataTable dt = new System.Data.DataTable();

                    //Fetch all parameters column 
                    sql = " SELECT AttributeColName, "
                        + "        AttributeIDColName, "
                        + "        AttributeTableName "
                        + " FROM Attributes, AccDependency "
                        + " WHERE Attributes.AttributeID = AccDependency.AttributeID "
                        + "       AND AccDependency.DependentAttrID = -1 ";

                    // Joining Attributes to AccDependency and keeping only DependentAttrID = -1
                    // returns the attributes with no parent attribute. Each row gives the display
                    // column, the ID column and the option table for one combo.
                    dt = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Set the column values for query
                        sAttributeColName = dt.Rows[i]["AttributeColName"].ToString();
                        // Copied into the shared fields so the next query and the combo lookup use
                        // this row's attribute.
                        sAttributeIDColName = dt.Rows[i]["AttributeIDColName"].ToString();
                        // The option table is named in the FROM clause of the next query.
                        sAttributeTableName = dt.Rows[i]["AttributeTableName"].ToString();

                        //Fetch dependent accessory values for columns found above 
                        sql = " SELECT " + sAttributeColName + "," + sAttributeIDColName 
                            +     " FROM " + sAttributeTableName 
                            +     " WHERE LanguageID = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID.ToString() + " ORDER BY Rank";

                        // Each option table is filtered by the current language ID and sorted by
                        // Rank. The display column comes first and the ID column second, and
                        // BindComboBox binds this result to the combo.
                        DataTable dtAcc = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                        // The Solenoid_Type attribute gets no combo binding from this loop and is
                        // skipped before the control lookup.
                        if (sAttributeColName != objAccAttributes.Solenoid_Type)
                        {
                            // Controls.Find with true searches nested containers such as the group
                            // boxes. If no control has the name, indexing [0] throws, which ends
                            // the loop in the catch block.
                            cboName = (C1.Win.C1List.C1Combo)this.Controls.Find("cbo" + sAttributeColName, true)[0];
                            // Both arguments are passed by ref, so BindComboBox can replace the
                            // table or the combo reference it receives.
                            BindComboBox(ref dtAcc, ref cboName);
                        }
                        // Processes messages again after each combo, so the form stays responsive
                        // while many attribute tables are queried one after another.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // Releases the reference to the parameter list; the per-attribute tables fall
                    // out of scope with each iteration.
                    dt = null;

                }
                catch (Exception exc)
                {
                    // The message includes the exception text and this method's name, so failures
                    // in the loop can be told apart from those in the other fill methods.
                    frmMsgBox.Show(exc.Message + ": Accessories - FillModelComboBox()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }

            }
            /// <summary>
            /// This function is to find the corresponding value in search and make it selected in that combobox
            /// </summary>
            /// <param name="cmb">combobox to which the search is to be done</param>
            /// <param name="SearchValue">Value to be searchedd and make it selected</param>
            private void FindInCombo(ref C1.Win.C1List.C1Combo cmb, int SearchValue )
            {
                // Selects the row whose value column equals SearchValue and stores that value in
                // the accessories table. If there is no match, the first row is selected and the
                // dataset is left alone. Errors are shown in a message box and not rethrown.
                try
                {
                    // Set only when the value column of some row equals SearchValue.
                    bool isFound = false;//If search value found
                    // Row count taken once, before any selection is changed, and used as the loop
                    // bound below.
                    int comboCount = cmb.ListCount;

                    // Combos with no data source are left untouched: no selection change and no
                    // dataset write.
                    if (cmb.DataSource !=null)    
                    {
                        //In case of brand 1, set Fail Safe first
                        if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand]) == Convert.ToString(1))
                        {
                            // The rule below applies only when the combo is bound to the
                            // Tubing_MfrModel column and the requested value is 1.
                            if (cmb.DataMember == objAccAttributes.Tubing_MfrModel && SearchValue == 1)
                            {

                                // Collects the current manufacturer model values of seven
                                // accessories from the accessories row, in the order positioner,
                                // airset, solenoid, lockup valve, volume booster, volume tank and
                                // pressure controller. An empty value counts as 0.
                                ArrayList arrQty = new ArrayList();

                                
                                //Positionerr[FD]
                                arrQty.Add(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel]) == "" ? 
                                    0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel]));
                                //Airset[FH],
                                arrQty.Add(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel]) == "" ?
                                    0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel]));
                              
                                //Solenoid[FF],
                                arrQty.Add(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_MfrModel]) == "" ?
                                    0 :Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_MfrModel]));
                                
                                //Lockup Valve[FG],
                                arrQty.Add(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel]) == "" ?
                                    0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel]));
                                
                                //Volume Booster[FN],
                                arrQty.Add(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeBooster_MfrModel]) == "" ?
                                    0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeBooster_MfrModel]));
                                
                                //Volume Tank[FO],
                                arrQty.Add(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeTank_MfrModel]) == "" ?
                                    0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeTank_MfrModel]));
                                
                                //Pressure Controller[NW]
                                arrQty.Add(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_MfrModel]) == "" ?
                                    0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_MfrModel]));
                                
                                //Set To Fail safe only if at least one accessory value is greater than 1
                                if (cboTubing_MfrModel.ListCount > 1)
                                {
                                    // Any collected value above 1 changes the value to search for.
                                    // For example, with the positioner at 3 and every other
                                    // accessory at 0, SearchValue becomes 5; if every value is 0
                                    // or 1, it stays at 1.
                                    for (int i = 0; i < arrQty.Count; i++)
                                    {
                                        // The boxed values are converted back to int before the
                                        // comparison, since the ArrayList stores them as objects.
                                        if (Convert.ToInt32(arrQty[i]) > 1)
                                        {
                                            // Initial Movement
                                            SearchValue = 5;
                                        }
                                    }
                                }
                                // The list is local and is emptied and dropped here. Only the
                                // possibly changed SearchValue carries on to the search below.
                                arrQty.Clear();
                                arrQty = null;
                            }
                        }

                        // An empty list is skipped entirely: nothing is selected and nothing is
                        // written.
                        if (cmb.ListCount > 0)
                        {
                            //Loop each cmb column value to find the match
                            for (Byte index = 0; index < comboCount; index++)
                            {
                                // Rows are only read once the combo has columns; without them the
                                // ValueMember lookup below would fail.
                                if (cmb.Columns.Count > 0)
                                {
                                    // Reads the value-member cell of this row and parses it as an
                                    // int. A cell that is not numeric throws and ends up in the
                                    // catch block.
                                    int colID = Convert.ToInt32(cmb.Columns[cmb.ValueMember].CellValue(index).ToString());
                                    //If match found select the combobox over the found row

                                    if (SearchValue == colID)
                                    {
                                        // The first matching row stops the scan, so with duplicate
                                        // values in the list, the earliest one counts as the
                                        // match.
                                        isFound = true;
                                        // Leaves the loop early; the match is recorded only
                                        // through isFound.
                                        break;
                                    }
                                }
                            }

                            // Only a found value is written back. The dataset column has the same
                            // name as the combo's DataMember.
                            if (isFound == true)
                            {
                                // Selecting by value instead of by the loop index lets the combo
                                // locate its own row for that value.
                                cmb.SelectedValue = SearchValue;
                                // Keeps the line-item dataset in step with the combo, including
                                // any value 5 set by the tubing rule above.
                                clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][cmb.DataMember] = SearchValue;
                            }
                            else
                            {
                                // No match: the first row is shown, but the dataset keeps whatever
                                // value it had. For example, a search for 4 in a list holding 1, 2
                                // and 5 shows the row for 1 while the stored column still holds
                                // its previous value.
                                cmb.SelectedIndex = 0;
                            }                        
                        }
                    }
                }
                catch (Exception exc)
                {
                    // As in the other methods, the error is shown with this method's name and the
                    // caller continues.
                    frmMsgBox.Show(exc.Message + ": Accessories - FindInCombo() ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }

            /// <summary>
            /// Refills the positioner and limit switch model lists once the table names are known.
            /// </summary>
            public void FillModelDependentAccessories()
            {
                // SetTableName is called only while the selection table name is still empty, so
                // later calls reuse the names it already set.
                if (sSelectionTableName == "")
                {
                    // Sets the table names that the two calls below rely on when they index
                    // dsLineItem.
                    SetTableName();
                }
                {
                    // The positioner runs before the limit switch. The inner braces only group the
                    // two calls and add no condition.
                    SetPositionerMfrModel();
                    SetLimitSwitchMfrModel(); 
                }
            }
            /// <summary>
            /// For Brander related Actuators
            /// </summary>
            public void SetLimitSwitchMfrModel()
            {
                // Repopulates the limit switch model list by product brand, but only when ActType
                // is not 16 and the limit switch model currently stored is 8. In every other case
                // the list is left as it is.
                try
                {
                    // Both tests compare text, so an empty ActType counts as not equal to 16, and
                    // an empty model value does not match 8.
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) !=
                        Convert.ToString(16) && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_MfrModel]) ==
                        Convert.ToString(8))
                    {
                        // Refreshes the table names before the attribute fields are set for
                        // PopulateCombo.
                        SetTableName();
                        // Set the column values for query
                        sAttributeColName = objAccAttributes.LimitSwitch_MfrModel;
                        // The attribute fields are set here by hand instead of being read from
                        // AccDependency as the other fill methods do.
                        sAttributeIDColName = objAccAttributes.LimitSwitch_MfrModelID;
                        // A fixed option table name is used for the limit switch models.
                        sAttributeTableName = "LimitSwitch_MfrModel_Ref";
                        sAttributeLinkTable = sAttributeColName + "_L";
                        // This field is set only in this method, before the limit switch list is
                        // populated.
                        sAccMfrModel = "Brandid";
                        // Cleared before populating, the same way the dependent fill loop clears
                        // it for each child attribute.
                        iAttributeDependency = 0;

                        // An empty ProductBrand falls back to the global brand ID, so the list is
                        // never populated with an empty key.
                        if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == string.Empty)
                        {
                            // The combo is passed by ref, the same way as in the dependent fill
                            // loop.
                            PopulateCombo(clsGlobalVariables.objclsGlobalVariables.G_iBrandID, ref cboLimitSwitch_MfrModel);
                        }
                        else
                        {
                            // The cast unboxes the stored value, so the column must hold an Int32.
                            // Any other stored type throws, and the catch block reports it.
                            PopulateCombo((int)clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"],
                                ref cboLimitSwitch_MfrModel);
                        }

                    }
                }
                catch (Exception exc)
                {
                    // On error the limit switch list keeps its previous contents.
                    frmMsgBox.Show(exc.Message + ": Accessories - SetLimitSwitchMfrModel() ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }
            /// <summary>
            /// To fill the dependent accessories combo box list
            /// </summary>
            /// <param name="sAttrColName">Dependent Accessorie's Column name</param>
            public void FillDependentAccessories(string sAttrColName)
            {

                // For the attribute named by sAttrColName, finds every child attribute in
                // AccDependency and repopulates each child combo using the parent's current value,
                // then puts earlier choices back. Errors stop the remaining children from being
                // processed and are shown in a message box.
                try
                {
                    // Lets queued UI messages run before the database work starts.
                    System.Windows.Forms.Application.DoEvents(); 
                    // Set within an iteration when the airset or tubing conditions below apply. It
                    // makes that child combo go back to its first item and is cleared at the end
                    // of each iteration.
                    bool isValveModelChanged = false;
                    // Runs on every call, so the table names match the current line item before
                    // the dataset is indexed.
                    SetTableName();

                    // Replaced below by a copy of the accessories table.
                    DataTable dtOld = new System.Data.DataTable();

                    // Holds the parent attribute ID first, and then the AccessoryID of each child
                    // row during the loop.
                    string sDepAccID = string.Empty;

                    /*Set the required Attribute Values for loop engine start */
                    sql = " SELECT AttributeID FROM Attributes "
                        + " WHERE AttributeColName = '" + (sAttrColName ?? "").Replace("'", "''") + "'";
                    // Convert.ToString turns a null result into "". If the lookup gives nothing,
                    // the next query ends with "= " and fails, which lands in the catch block.
                    sDepAccID = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                    C1.Win.C1List.C1Combo cboName = null;

                    // Replaced below by the query result.
                    DataTable dt = new DataTable();

                    //Fetch all parameters column 
                    sql = " SELECT AttributeColName, "
                        + "        AttributeIDColName, "
                        + "        AttributeTableName, AccDependency.AccessoryID as AccessoryID "
                        + " FROM Attributes, AccDependency "
                        + " WHERE Attributes.AttributeID = AccDependency.AttributeID "
                        + "       AND AccDependency.DependentAttrID = " + sDepAccID;

                    // An empty result skips the loop, but EnableDisableAccessories still runs at
                    // the end.
                    dt = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    // Cleared so it can hold the AccessoryID of each child row inside the loop.
                    sDepAccID = string.Empty;
                    // Copy() duplicates the structure and data of the accessories table before
                    // PopulateCombo can change any selection, so earlier choices and model numbers
                    // can be read back from this snapshot afterwards.
                    dtOld = clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Copy();
                    /*Set the required Attribute Values for loop engine end */


                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Set the column values for query
                        sAttributeColName = dt.Rows[i]["AttributeColName"].ToString();
                        // The shared attribute fields are set from the child row so this
                        // iteration's PopulateCombo call works on the child attribute.
                        sAttributeIDColName = dt.Rows[i]["AttributeIDColName"].ToString();
                        sAttributeTableName = dt.Rows[i]["AttributeTableName"].ToString();
                        // Link table name built from the child column, for example Airset_Filter
                        // becomes Airset_Filter_L.
                        sAttributeLinkTable = sAttributeColName + "_L";
                        // This accessory's ID, handed to SetPreviousSelectedValues and compared
                        // with "4" and "8" below.
                        sDepAccID = dt.Rows[i]["AccessoryID"].ToString();
                        // Cleared for every child before its combo is populated.
                        iAttributeDependency = 0;

                        // Each child combo is found by naming convention. A child column with no
                        // matching control makes [0] throw and stops the loop.
                        cboName = (C1.Win.C1List.C1Combo)this.Controls.Find("cbo" + sAttributeColName, true)[0];

                        // Only nodes that have a parent in the tree get their lists filled from
                        // parent values; the other branch just selects the first item.
                        if (frmSmartSelectMain.ClickedNode.Parent != null) // Valve nodes
                        {
                            //Fill up the combo with parent attribute values

                            if (sAttrColName == "BrandName")
                            {
                                // The dataset stores the brand as ProductBrand, so this name is
                                // what the table search below looks for. Because the parameter
                                // itself is changed, later iterations also use ProductBrand.
                                sAttrColName = "ProductBrand";
                            }

                            // Tables are scanned in dataset order, and only the first one that has
                            // the parent column and is not skipped supplies the parent value; the
                            // break below stops the scan there.
                            for (int j = 0; j < clsAttributeInfo.dsLineItem.Tables.Count; j++)
                            {
                                // A table without the parent column is passed over.
                                if (clsAttributeInfo.dsLineItem.Tables[j].Columns.Contains(sAttrColName))
                                {
                                    // For the VR product group with a control valve, the table
                                    // named by sDSHSelection is skipped even when it has the
                                    // column, so a later table supplies the parent value.
                                    if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.VRProductGroup.VR
                                        && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                                        && clsAttributeInfo.dsLineItem.Tables[j].TableName == clsGlobalVariables.objclsGlobalVariables.sDSHSelection)
                                    {
                                        //This is to avoid loading other tables when the product group is VR.
                                    }
                                    else
                                    {
                                        // The parent value is read from row 0, so each table is
                                        // expected to hold one row for the current line item.
                                        string sParentID = clsAttributeInfo.dsLineItem.Tables[j].Rows[0][sAttrColName].ToString();

                                        //Force the delivery brand for Model 438
                                        if (clsAttributeInfo.dsLineItem.Tables.Contains("SELECTION") &&
                                        clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Valvemodel"].ToString() != "" &&
                                        sAttrColName == "ProductBrand" &&
                                        Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Valvemodel"]) == 
                                        (int)clsGlobalVariables.e_ValveModels.VG_Feather_Touch)
                                        {
                                            sParentID = "1";
                                        }

                                        // An empty parent value populates the combo with key 0
                                        // instead of leaving it unfilled.
                                        if (sParentID == "")
                                        {
                                            PopulateCombo(0, ref cboName);
                                        }
                                        else
                                        {
                                            // Convert.ToInt16 throws for IDs outside the short
                                            // range, and the catch block then reports the error.
                                            PopulateCombo(Convert.ToInt16(sParentID), ref cboName);
                                        }
                                        // When the airset model combo shows its first item, the
                                        // filter list is filled but shown with nothing selected.
                                        if (sAttributeColName == objAccAttributes.Airset_Filter 
                                            && cboAirset_MfrModel.SelectedIndex==0)
                                        {
                                            cboName.SelectedIndex = -1;
                                        }
                                        // Stops the table scan once one table has supplied the
                                        // parent value.
                                        break;
                                    }
                                }
                            }

                            // Only the airset model and tubing model combos, and only when they
                            // have a selected value, are checked for a reset after a valve model
                            // change.
                            if ((sAttributeColName == objAccAttributes.Airset_MfrModel 
                                    && cboAirset_MfrModel.SelectedValue != null)
                                || (sAttributeColName == objAccAttributes.Tubing_MfrModel 
                                    && cboTubing_MfrModel.SelectedValue != null))
                            {
                                // Every one of these must hold: a SELECTION table with a valve
                                // model, brand 3, a valve model other than VG_Feather_Touch, an
                                // actuator type other than the Accessory cam location, and a
                                // non-empty ActType. The empty-value tests come before the integer
                                // conversions they guard.
                                if (clsAttributeInfo.dsLineItem.Tables.Contains("SELECTION") &&
                                    clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Valvemodel"].ToString() != "" &&
                                    Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ProductBrand]) ==
                                    3 &&
                                    Convert.ToInt32(
                                     clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Valvemodel"])
                                     != (int)clsGlobalVariables.e_ValveModels.VG_Feather_Touch
                                     && GetActuatorType() != (int)clsGlobalVariables.ActCAMLoc.Accessory
                                     && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) != "")
                                {

                                    // Only the None and Other actuator types lead on to the reset
                                    // check.
                                    if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) ==
                                        (int)clsActuator.e_ActType.None
                                        || Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"])
                                        == (int)clsActuator.e_ActType.Other)
                                    {
                                        // The actuator form is created on demand so that its
                                        // loading flag can be read.
                                        if (clsObjectClass.objfrmActuator == null)
                                        {
                                            clsObjectClass.frmActuar_Instance();
                                        }

                                        //If accessorie's are loading , means user already has the
                                        //option of choosing the combo values,the combo value should not be sent
                                        if (clsObjectClass.objfrmActuator.bIsActDataLoading == false)
                                        {
                                            // Marks this child combo for a reset to its first item
                                            // further down.
                                            isValveModelChanged = true;
                                        }

                                    }
                                }
                            }

                            // Earlier choices are put back for any child with a non-empty list,
                            // but only once this form has finished loading and no global accessory
                            // load is running.
                            if (cboName.ListCount >= 1 && !IsDataLoading && !clsGlobalVariables.objclsGlobalVariables.G_bIsAccessoriesLoading)
                            {
                                SetPreviousSelectedValues(ref dtOld, sDepAccID);
                            }
                            else
                            {
                                // During loading the restore still happens for the positioner
                                // model and for accessory IDs 4 and 8, unless a global accessory
                                // load is running.
                                if (dt.Rows[i]["AttributeColName"].ToString() == objAccAttributes.Pos_MfrModel && !clsGlobalVariables.objclsGlobalVariables.G_bIsAccessoriesLoading)
                                {
                                    SetPreviousSelectedValues(ref dtOld, sDepAccID);
                                }
                                //Transmitter
                                else if (sDepAccID == "4" && !clsGlobalVariables.objclsGlobalVariables.G_bIsAccessoriesLoading)
                                {
                                    SetPreviousSelectedValues(ref dtOld, sDepAccID);
                                }
                                //Limit Switch
                                else if (sDepAccID == "8" && !clsGlobalVariables.objclsGlobalVariables.G_bIsAccessoriesLoading)
                                {
                                    SetPreviousSelectedValues(ref dtOld, sDepAccID);
                                }
                            }


                            // This runs after the restore above, so a flagged reset replaces any
                            // restored choice. For example, an airset model restored to its
                            // earlier value ends up back on the first item.
                            if (isValveModelChanged && !IsDataLoading)
                            {
                                // Skipped while the form is loading, so values loaded from a saved
                                // line are kept.
                                cboName.SelectedIndex = 0;
                            }

                            // Stores the tubing combo's selection in the dataset when it differs
                            // from the stored value. Comparing as text also counts an empty stored
                            // value as different.
                            if (cboTubing_MfrModel.SelectedValue != null && 
                                Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Tubing_MfrModel"]) !=
                                Convert.ToString(cboTubing_MfrModel.SelectedValue))
                            {
                                // The column name is written as a literal here rather than through
                                // objAccAttributes.
                                clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Tubing_MfrModel"] = cboTubing_MfrModel.SelectedValue;
                            }
                            // The flag is cleared for each child so a reset applies only to the
                            // iteration that set it.
                            isValveModelChanged = false;//Resetting this variable
                        }
                        else
                        {
                            //Valve Group Node(used in case of CV blob)
                            if (cboName.DataSource != null && cboName.ListCount > 0)
                            {
                                // Group nodes get no parent-based filling; each child combo that
                                // has a list simply shows its first item.
                                cboName.SelectedIndex = 0;
                            }
                        }
                    }
                    //To set model number text boxes
                    if (dtOld != null && dtOld.Rows.Count > 0)
                    {
                        // Model numbers and special notes are restored only for the Switchcomm
                        // brand, and the brand is compared as text against the enum's numeric
                        // value, so the column must hold that ID.
                        if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()
                            ==
                            ((int)clsGlobalVariables.e_Brand.Switchcomm).ToString())
                        {
                            // Each of these columns must exist in the snapshot, or the indexer
                            // throws and the catch block stops the method before
                            // EnableDisableAccessories runs.
                            txtPositionerModeNumber.Text = Convert.ToString(dtOld.Rows[0]["PositionerModeNumber"]);
                            txtAirsetModeNumber.Text = Convert.ToString(dtOld.Rows[0]["AirsetModeNumber"]);
                            txtVolBoosterModeNumber.Text = Convert.ToString(dtOld.Rows[0]["VolBoosterModeNumber"]);
                            txtLockUpModeNumber.Text = Convert.ToString(dtOld.Rows[0]["LockUpModeNumber"]);
                            txtLimitSwitchModeNumber.Text = Convert.ToString(dtOld.Rows[0]["LimitSwitchModeNumber"]);
                            txtSolenoidModeNumber.Text = Convert.ToString(dtOld.Rows[0]["SolenoidModeNumber"]);

                            //Loading Special Notes (SwitchCom Only)
                            txbSpecialNote1.Text = Convert.ToString(dtOld.Rows[0]["SpecialNote1"]);
                            // Convert.ToString shows a DBNull note as an empty box.
                            txbSpecialNote2.Text = Convert.ToString(dtOld.Rows[0]["SpecialNote2"]);
                            txbSpecialNote3.Text = Convert.ToString(dtOld.Rows[0]["SpecialNote3"]);
                            txbSpecialNote4.Text = Convert.ToString(dtOld.Rows[0]["SpecialNote4"]);
                            txbSpecialNote5.Text = Convert.ToString(dtOld.Rows[0]["SpecialNote5"]);
                            txbSpecialNote6.Text = Convert.ToString(dtOld.Rows[0]["SpecialNote6"]);
                            txbSpecialNote7.Text = Convert.ToString(dtOld.Rows[0]["SpecialNote7"]);
                            txbSpecialNote8.Text = Convert.ToString(dtOld.Rows[0]["SpecialNote8"]);
                        }
                    }

                    // The snapshot is disposed only after the model numbers and notes have been
                    // read from it.
                    dtOld.Dispose();
                    dtOld = null;
                    System.Windows.Forms.Application.DoEvents(); 
                    dt = null;
                    // Runs once, after every child combo has been filled and restored, so the
                    // enabling of controls follows the final selections.
                    EnableDisableAccessories();
                }
                catch (Exception exc)
                {
                    // The method's name is added to the message; earlier children keep their new
                    // lists and later ones are left as they were.
                    frmMsgBox.Show(exc.Message + ": Accessories -  FillDependentAccessories", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }

            }
           
        # endregion
    }

    #endregion
}
