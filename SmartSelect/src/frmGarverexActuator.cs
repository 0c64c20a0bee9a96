/*
 * Shows and fills the actuator selection data for one valve line item in a docked form. Load
 * localises the form and clears shared flags. Activated sets the valve-size label from the line
 * item's unit system, then returns early if the spec sheet is loaded or another form is current;
 * otherwise it styles the form and validates. InitializeForm may save the actuator type, and for
 * certain valve models it blanks and disables nearly every input except torque. defaultCalculation
 * and LoadData copy row 0 of an actuator DataTable into the combos and text boxes, setting flags
 * such as bInLoadData and bInLoadDataForOther around their steps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using SmartSelect.LanguageResources;
using SmartSelect.Classes;
using OVT.CustomControls;
using C1.Win.C1Command;

namespace SmartSelect
{
    public partial class frmGarverexActuator : System.Windows.Forms.Form
    {
        #region VariableDeclaration

        public string[] sAttributeValues = new string[4];                       //Holds the attibutes and its values

        private System.Data.DataTable dtActuator = null;                        //Holds the Actuator value

        /// <summary>
        /// Set from the ValveModel attribute in defaultCalculation and 0 until then. A value of 0
        /// satisfies both the outer and inner tests in InitializeForm, and 22, 23 or 24 choose its
        /// disable branch.
        /// </summary>
        private int iValveModelID = 0;                                          //Holds the ValveModelID

        private bool bStaticComboChange = false;

        /// <summary>
        /// Load clears the field of the same name on clsObjectClass.objfrmActuator, not this one.
        /// </summary>
        public bool binLoadSaveData = false;

        public bool bIsActDataLoading = false;

        private bool bInPopActSizeForIssizChanged = false;

        /// <summary>
        /// Raised around each SetOtherValue call in defaultCalculation and LoadData, and before the
        /// manufacturer or electric power list is rebuilt for codes 107 and 110.
        /// </summary>
        private bool bInLoadDataForOther = false;

        private bool bIsUomChangedOnSizing = false;

        private bool bOrderCodeSet = false;

        /// <summary>
        /// Raised while InitializeForm's body runs.
        /// </summary>
        private bool bInInitialiseForm = false;

        /// <summary>
        /// True while LoadData copies saved values into the controls.
        /// </summary>
        private bool bInLoadData = false;

        public string sOldActuatorpressureUnit = string.Empty;                  //Actuaor Pressure UOM

        /// <summary>
        /// Supplies the selection table name, which is set by SetTableName. It also provides the
        /// helpers that disable combos and build the manufacturer and electric power lists.
        /// </summary>
        private SmartSelect.Classes.clsGarverexActuator objGarverexActuator = new SmartSelect.Classes.clsGarverexActuator();

        /// <summary>
        /// Used for combo lookups through FindInCombo and FindInCombo1, and for its
        /// InFindInComboiLoop and bInPopActType flags.
        /// </summary>
        private SmartSelect.Classes.clsActuator objActuator = new SmartSelect.Classes.clsActuator();//Object for frmActuator Class

        private string sMesg = "";                                               //string Message

        private string sColName = "";                                            // Holds Column Name

        private string sCondString = "";                                         // Holds Where condition

        #endregion

        #region Controls

        /// <summary>
        /// Designer-created controls. The public ones can be reached from outside the form.
        /// </summary>
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.GroupBox grpSelectionData;
        private System.Windows.Forms.GroupBox grpReferences;
        private C1.Win.C1List.C1Combo cboValveStemAntiBlowOut;
        private System.Windows.Forms.Label lblActuatorModelSize;
        private C1.Win.C1List.C1Combo cboManualOverRide;
        private System.Windows.Forms.Label lblHydrualicFlowRate;
        private C1.Win.C1List.C1Combo cboActuatorMechanism;
        private System.Windows.Forms.Label lblActuatorAction;
        private C1.Win.C1List.C1Combo cboFailPosition;
        private System.Windows.Forms.Label lblLockinLastPosition;
        public C1.Win.C1List.C1Combo cboElectricPower;
        private System.Windows.Forms.Label lblElectricPower;
        private System.Windows.Forms.Label lblMinAirUOM;
        private C1.Win.C1List.C1Combo cboEmergencySeatSealInjection;
        private System.Windows.Forms.Label lblMaxAirUOM;
        private System.Windows.Forms.Label lblSpringNo;
        private C1.Win.C1List.C1Combo cboExtendedStem;
        private C1.Win.C1List.C1Combo cboEmergencyStemSealInjection;
        public C1.Win.C1List.C1Combo cboLockinLastPosition;
        private System.Windows.Forms.Label lblLeakage;
        private C1.Win.C1List.C1Combo cboActuatorAction;
        public C1.Win.C1List.C1Combo cboShutOffClass;
        private System.Windows.Forms.Label lblActuatorMake;
        private System.Windows.Forms.Label lblHydrualicPressure;
        private System.Windows.Forms.Label lblActuatorMechanism;
        private System.Windows.Forms.Label lblFailPosition;
        private System.Windows.Forms.Label lblActuatorType;
        public System.Windows.Forms.TextBox txtMaxAir;
        public System.Windows.Forms.TextBox txtMinAir;
        private System.Windows.Forms.Label lblAvailMinAirSupply;
        private System.Windows.Forms.Label lblAvailMaxAirSupply;
        private System.Windows.Forms.TextBox txtHydrualicPressure;
        private System.Windows.Forms.TextBox txtHydrualicFlowRate;
        private System.Windows.Forms.TextBox txtActuatorModelSize;
        private System.Windows.Forms.TextBox txtActuatorMake;
        private System.Windows.Forms.Label lblSpringRange;
        private System.Windows.Forms.Label lblEmergencyStemSealInjection;
        private System.Windows.Forms.Label lblEmergencySeatSealInjection;
        private System.Windows.Forms.Label lblActuatorNotes;
        private System.Windows.Forms.Label lblManualOverRide;
        private System.Windows.Forms.TextBox txtSpringRange;
        private System.Windows.Forms.TextBox txtlSpringNo;
        private System.Windows.Forms.TextBox txtActuatorNotes;
        public System.Windows.Forms.TextBox txtOrderCode;
        private System.Windows.Forms.Label lblOrderCode;
        public C1.Win.C1List.C1Combo cboTrimControl;
        private System.Windows.Forms.Label lblActTrimControl;
        public System.Windows.Forms.TextBox txtValveModel;
        private System.Windows.Forms.Label lblValveModel;
        private System.Windows.Forms.Label lblValveSize;
        public C1.Win.C1List.C1Combo cboValveSize;
        private System.Windows.Forms.Label lblExtendedStem;
        private System.Windows.Forms.Label lblAntiStatic;
        private System.Windows.Forms.Label lblValveStemAntiBlowOut;
        private System.Windows.Forms.TextBox txtAntiStatic;
        private System.Windows.Forms.Label lblLengthofPups;
        private System.Windows.Forms.Label lblLengthofExtendedStem;
        private System.Windows.Forms.TextBox txtLengthofPups;
        private System.Windows.Forms.TextBox txtLengthofExtendedStem;
        private System.Windows.Forms.GroupBox grpGarverexActuator;
        private System.Windows.Forms.TextBox txtElectricPowerOther;
        private System.Windows.Forms.RichTextBox rtxtActuatorNotes;
        public C1.Win.C1Command.C1DockingTab ActGarverexDocpanel;
        private C1.Win.C1SuperTooltip.C1SuperTooltip ActTooltip;
        public C1.Win.C1List.C1Combo cboManufacturer;
        private System.Windows.Forms.Label lblManufacturer;
        public C1.Win.C1List.C1Combo cboActuatorType;
        public System.Windows.Forms.TextBox txtLineId;
        private System.Windows.Forms.TextBox txtManufacturer;
        private System.Windows.Forms.Label lblTorqueUOM;
        private System.Windows.Forms.Label lblTorque;
        private System.Windows.Forms.TextBox txtTorque;

        #endregion

        #region FormEvents

        /// <summary>
        /// Constructor for frmGarverexActuator
        /// </summary>
        public frmGarverexActuator()
        {
            InitializeComponent();
            // Overwrites any designer text, so the line id reads -1 from construction onward.
            txtLineId.Text = "-1";
        }


        /// <summary>
        /// On Load of Forms
        /// </summary>  
        private void frmGarverexActuator_Load(object sender, System.EventArgs e)
        {
            // Goes through the shared clsObjectClass reference rather than this, so it localises
            // whichever instance that field holds.
            clsObjectClass.objfrmGarverexActuator.SetUILanguage();

            // With this global flag false, the first clause of InitializeForm's long condition is
            // true, so that block runs whatever the actuator type is.
            clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;

            // Both lookup state flags start cleared each time the form loads.
            objActuator.InFindInComboiLoop = false;
            clsObjectClass.objfrmActuator.binLoadSaveData = false;

            // One menu instance with no items is shared by both air boxes and replaces their
            // default text box menu.
            ContextMenu hideContext = new ContextMenu();                         //Hide copy cut paste for textbox
            txtMaxAir.ContextMenu = hideContext;
            txtMinAir.ContextMenu = hideContext;

        }
        #endregion

        #region Methods

        /// <summary>
        /// On form of Actuator forms
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGarverexActuator_Activated(object sender, EventArgs e)
        {

            // The label is updated only when the line item dataset holds the selection table.
            // Otherwise it keeps its earlier text.
            if (clsAttributeInfo.dsLineItem.Tables.Contains(objGarverexActuator.sSelectionTableName))
            {
                // Reads row 0, so the table needs at least one row. The UOM is upper-cased before
                // the comparison, so any value other than ENGLISH gets the millimetre label.
                if (clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["UOM"].ToString().ToUpper().Equals("ENGLISH"))
                {
                    // The culture symbol is formatted into the resource text using the global
                    // culture info.
                    lblValveSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resValveSizeIn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                }
                else
                {
                    lblValveSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resValveSizeMM, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                }
            }
            if (clsObjectClass.objfrmSpecSheet == null)                                //If failed to get reference of frmSpecSheet
            {
                clsObjectClass.frmSpecSheet_Instance();                                //Create new instance
            }

            if (clsObjectClass.objfrmSpecSheet.IsFormLoaded) return;                   //Return if Spec Sheet is loaded

            // When form 15 is not the current form, control returns to the main form's
            // ShowActiveForms and no styling or validation runs.
            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 15)
            {
                clsObjectClass.objfrmSmartSelectMain.ShowActiveForms();
                return;
            }

            this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();              //Set the Back ground color

            this.Dock = DockStyle.Fill;

            // Runs on every activation that passes the checks above.
            ValidateActuator();

            // Cleared again after validation, as in Load.
            objActuator.InFindInComboiLoop = false;

        }



        #region "Initialise_&_Load_Methods"


        /// <summary>
        /// Initialize the form
        /// </summary>
        public void InitializeForm()
        {
            try
            {
                bInInitialiseForm = true;
                // Refreshes the selection table name each time the form is initialised.
                objGarverexActuator.SetTableName();

                // Passes when an actuator type is shown or no valve model is set. For example,
                // empty type text with model 22 skips everything down to the flag reset.
                if (cboActuatorType.Text != "" || iValveModelID == 0)
                {


                    // A null SelectedValue counts as 0. The block runs when the load-change flag
                    // is off, the type value is 0 or 21, the model is 0, or the type text is
                    // empty.
                    if ((!clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange) || ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 0 || (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 21
                        || iValveModelID == 0 || cboActuatorType.Text == ""))
                    {

                        // The type is saved only when the list has items and the main form is not
                        // in its new-item or new-project state.
                        if (cboActuatorType.ListCount > 0
                            && !clsObjectClass.objfrmSmartSelectMain.IsNewItemAdded && !clsObjectClass.objfrmSmartSelectMain.IsNewProjectCreated)
                        {
                            SaveActuatorAttributes(cboActuatorType, "ActType");
                        }

                        // For valve models 22, 23 and 24, every option combo is cleared and
                        // disabled. The free-text inputs are emptied, disabled and greyed, and
                        // only torque stays editable.
                        if (iValveModelID == 22 || iValveModelID == 24 || iValveModelID == 23)
                        {

                            // Enabled as TextBox
                            cboManufacturer.SelectedIndex = -1;
                            // Index -1 clears the selection before DisableCombo, which takes the
                            // combo by ref.
                            objGarverexActuator.DisableCombo(ref cboManufacturer);
                            cboActuatorMechanism.SelectedIndex = -1;
                            objGarverexActuator.DisableCombo(ref cboActuatorMechanism);
                            cboFailPosition.SelectedIndex = -1;
                            objGarverexActuator.DisableCombo(ref cboFailPosition);
                            cboLockinLastPosition.SelectedIndex = -1;
                            objGarverexActuator.DisableCombo(ref cboLockinLastPosition);
                            cboActuatorAction.SelectedIndex = -1;
                            objGarverexActuator.DisableCombo(ref cboActuatorAction);
                            cboElectricPower.SelectedIndex = -1;
                            objGarverexActuator.DisableCombo(ref cboElectricPower);
                            cboManualOverRide.SelectedIndex = -1;
                            objGarverexActuator.DisableCombo(ref cboManualOverRide);
                            cboValveStemAntiBlowOut.SelectedIndex = -1;
                            objGarverexActuator.DisableCombo(ref cboValveStemAntiBlowOut);
                            cboEmergencySeatSealInjection.SelectedIndex = -1;
                            objGarverexActuator.DisableCombo(ref cboEmergencySeatSealInjection);
                            cboEmergencyStemSealInjection.SelectedIndex = -1;
                            objGarverexActuator.DisableCombo(ref cboEmergencyStemSealInjection);
                            cboExtendedStem.SelectedIndex = -1;
                            objGarverexActuator.DisableCombo(ref cboExtendedStem);
                            // The manufacturer text box goes behind its combo, so the combo is the
                            // one shown.
                            txtManufacturer.Enabled = false;
                            txtManufacturer.SendToBack();
                            cboManufacturer.BringToFront();
                            // Min and max air are disabled and cleared together.
                            txtMinAir.Enabled = false;
                            txtMaxAir.Enabled = false;
                            txtMinAir.Text = "";
                            txtMaxAir.Text = "";
                            txtMinAir.BackColor = Color.Gainsboro;
                            txtMaxAir.BackColor = Color.Gainsboro;
                            txtHydrualicPressure.Enabled = false;
                            txtHydrualicPressure.Text = "";
                            txtHydrualicPressure.BackColor = Color.Gainsboro;
                            // Like the manufacturer box, the electric power text box is disabled
                            // and sent behind its combo, but its text is not cleared.
                            txtElectricPowerOther.Enabled = false;
                            txtElectricPowerOther.SendToBack();
                            cboElectricPower.BringToFront();
                            txtHydrualicFlowRate.Enabled = false;
                            txtHydrualicFlowRate.Text = "";
                            txtHydrualicFlowRate.BackColor = Color.Gainsboro;
                            txtActuatorMake.Enabled = false;
                            txtActuatorMake.Text = "";
                            txtActuatorMake.BackColor = Color.Gainsboro;
                            txtActuatorModelSize.Enabled = false;
                            txtActuatorModelSize.Text = "";
                            txtActuatorModelSize.BackColor = Color.Gainsboro;
                            txtSpringRange.Enabled = false;
                            txtSpringRange.Text = "";
                            txtSpringRange.BackColor = Color.Gainsboro;
                            txtlSpringNo.Enabled = false;
                            txtlSpringNo.Text = "";
                            txtlSpringNo.BackColor = Color.Gainsboro;
                            rtxtActuatorNotes.Enabled = false;
                            rtxtActuatorNotes.Text = "";
                            rtxtActuatorNotes.BackColor = Color.Gainsboro;
                            txtAntiStatic.Enabled = false;
                            txtAntiStatic.Text = "";
                            txtAntiStatic.BackColor = Color.Gainsboro;
                            txtLengthofExtendedStem.Enabled = false;
                            txtLengthofExtendedStem.Text = "";
                            txtLengthofExtendedStem.BackColor = Color.Gainsboro;
                            txtLengthofPups.Enabled = false;
                            txtLengthofPups.Text = "";
                            txtLengthofPups.BackColor = Color.Gainsboro;
                            // Torque is the one input left enabled, emptied and given a white
                            // background.
                            txtTorque.Enabled = true;
                            txtTorque.Text = "";
                            txtTorque.BackColor = Color.White;

                        }

                    }


                }

                // Lowered only on the normal path through the method.
                bInInitialiseForm = false;
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box with the method name appended and are not
                // rethrown.
                frmMsgBox.Show(ex.Message + " InitializeForm", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Loads the default Calculation
        /// </summary>
        /// <param name="dTableActuator"></param>
        private void defaultCalculation(System.Data.DataTable dTableActuator)
        {
            try
            {

                string sValue = string.Empty;

                // Reads the ValveModel attribute of the selection table as an int. That value
                // later drives InitializeForm and the air unit conversion in LoadData.
                iValveModelID = Convert.ToInt32(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objGarverexActuator.sSelectionTableName, "int", "ValveModel"));

                // The static lists are filled first, so the lookups below have items to match
                // against.
                PopUpAllStaticCombo();
                // set data for cboActuator
                sValue = dTableActuator.Rows[0]["ActType"].ToString();
                if (!string.IsNullOrEmpty(sValue) && sValue != "")
                {
                    // bInPopActType is raised only around setting the actuator type index and
                    // lowered right after.
                    objActuator.bInPopActType = true;
                    cboActuatorType.SelectedIndex = objActuator.FindInCombo(cboActuatorType, sValue, true);
                    objActuator.bInPopActType = false;
                }



                //Set data for cboManufacturer
                sValue = dTableActuator.Rows[0]["ActManufacturer"].ToString();
                if (!string.IsNullOrEmpty(sValue) && sValue != "")
                {
                    // Code 107 rebuilds the manufacturer list and then selects by value. If the
                    // value is not in the list, SelectedValue stays null and the first item is
                    // taken.
                    if (sValue == Convert.ToString(107))
                    {
                        bInLoadDataForOther = true;
                        objGarverexActuator.popActManufacturer(ref cboManufacturer);
                        cboManufacturer.SelectedValue = sValue;

                        if (cboManufacturer.SelectedValue == null)
                        {
                            cboManufacturer.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        // Other codes are matched with FindInCombo1 and then saved. The 107 path
                        // does not call SaveActuatorAttributes.
                        cboManufacturer.SelectedIndex = objActuator.FindInCombo1(cboManufacturer, sValue, true);
                        SaveActuatorAttributes(cboManufacturer, "ActManufacturer");
                    }
                    // Both paths raise the flag while SetOtherValue pairs the combo with its
                    // custom text box, using the CustomActManufacturer column, and lower it
                    // afterwards.
                    bInLoadDataForOther = true;
                    SetOtherValue(ref cboManufacturer, ref txtManufacturer, (dTableActuator.Rows[0]["CustomActManufacturer"].ToString()), sValue);
                    bInLoadDataForOther = false;
                }



                //Set data for cboElectricPower
                sValue = dTableActuator.Rows[0]["ElectricPower"].ToString();
                if (!string.IsNullOrEmpty(sValue) && sValue != "")
                {
                    // Code 110 follows the same rebuild-then-select path. The list is built for
                    // the actuator type selected above, so the type must be set first.
                    if (sValue == Convert.ToString(110))
                    {
                        bInLoadDataForOther = true;
                        objGarverexActuator.PopElectricPower(ref cboElectricPower, cboActuatorType);
                        cboElectricPower.SelectedValue = sValue;

                        if (cboElectricPower.SelectedValue == null)
                        {
                            cboElectricPower.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        cboElectricPower.SelectedIndex = objActuator.FindInCombo1(cboElectricPower, sValue, true);
                        SaveActuatorAttributes(cboElectricPower, "ElectricPower");
                    }
                    bInLoadDataForOther = true;
                    // Same pairing as the manufacturer, with the CustomElectricPower column and
                    // the electric power text box.
                    SetOtherValue(ref cboElectricPower, ref txtElectricPowerOther, (dTableActuator.Rows[0]["CustomElectricPower"].ToString()), sValue);
                    bInLoadDataForOther = false;
                }

                //set data for cboActuatorMechanism
                sValue = dTableActuator.Rows[0]["ActMechanism"].ToString();
                // The remaining combos use FindInCombo and are not saved here. An empty stored
                // value leaves the current selection as it is.
                if (!string.IsNullOrEmpty(sValue) && sValue != "")
                {
                    cboActuatorMechanism.SelectedIndex = objActuator.FindInCombo(cboActuatorMechanism, sValue, true);
                }


                //set data for cboActuatorAction
                sValue = dTableActuator.Rows[0]["ActAction"].ToString();
                if (!string.IsNullOrEmpty(sValue) && sValue != "")
                {
                    cboActuatorAction.SelectedIndex = objActuator.FindInCombo(cboActuatorAction, sValue, true);
                }



                //Set data for cboFailPosition
                sValue = dTableActuator.Rows[0]["ActFailPosition"].ToString();
                if (!string.IsNullOrEmpty(sValue) && sValue != "")
                {
                    cboFailPosition.SelectedIndex = objActuator.FindInCombo(cboFailPosition, sValue, true);
                }


                //set data for cboLockinLastPosition
                sValue = dTableActuator.Rows[0]["ActOnIncrInputSignal"].ToString();
                if (!string.IsNullOrEmpty(sValue) && sValue != "")
                {
                    cboLockinLastPosition.SelectedIndex = objActuator.FindInCombo(cboLockinLastPosition, sValue, true);
                }


                //set data for cboManualOverRide
                sValue = dTableActuator.Rows[0]["ManualOverRide"].ToString();
                if (!string.IsNullOrEmpty(sValue) && sValue != "")
                {
                    cboManualOverRide.SelectedIndex = objActuator.FindInCombo(cboManualOverRide, sValue, true);
                }


                //set data for cboValveStemAntiBlowOut
                sValue = dTableActuator.Rows[0]["ValveStemAntiBlowOut"].ToString();
                if (!string.IsNullOrEmpty(sValue) && sValue != "")
                {
                    cboValveStemAntiBlowOut.SelectedIndex = objActuator.FindInCombo(cboValveStemAntiBlowOut, sValue, true);
                }


                //set data for cboEmergencySeatSealInjection
                sValue = dTableActuator.Rows[0]["EmergencySeatSealInjection"].ToString();
                if (!string.IsNullOrEmpty(sValue) && sValue != "")
                {
                    cboEmergencySeatSealInjection.SelectedIndex = objActuator.FindInCombo(cboEmergencySeatSealInjection, sValue, true);
                }


                //set data for cboEmergencyStemSealInjection
                sValue = dTableActuator.Rows[0]["EmergencyStemSealInjection"].ToString();
                if (!string.IsNullOrEmpty(sValue) && sValue != "")
                {
                    cboEmergencyStemSealInjection.SelectedIndex = objActuator.FindInCombo(cboEmergencyStemSealInjection, sValue, true);
                }


                //set data for cboExtendedStem
                sValue = dTableActuator.Rows[0]["ExtendedStem"].ToString();
                if (!string.IsNullOrEmpty(sValue) && sValue != "")
                {
                    cboExtendedStem.SelectedIndex = objActuator.FindInCombo(cboExtendedStem, sValue, true);
                }



            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " defaultCalculation", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Loads the form from deserialized value
        /// </summary>
        /// <param name="DtAct"></param>
        private void LoadData(ref System.Data.DataTable DtAct, string sPrivUom, string sNewUom)
        {
            try
            {
                System.Data.DataTable myDataTableActuator = new DataTable();
                string Value = string.Empty;

                // Works on a copy, so this method does not change the rows of the caller's table
                // even though it takes the table by ref.
                myDataTableActuator = DtAct.Copy();

                // Raised for the whole fill and lowered only after the electric power step.
                bInLoadData = true;
                // set data for txtMax Air
                Value = myDataTableActuator.Rows[0]["MaxAir"].ToString();
                // An empty stored value leaves the text box as it is rather than clearing it.
                if (!string.IsNullOrEmpty(Value))
                {
                    txtMaxAir.Text = Value;
                }

                Value = myDataTableActuator.Rows[0]["MinAir"].ToString();
                if (!string.IsNullOrEmpty(Value))
                {
                    txtMinAir.Text = Value;
                }

                // Converts the air values only after both are loaded and only when the old and new
                // unit systems differ. It uses iValveModelID, which defaultCalculation sets.
                if (IsUOMChanged(sPrivUom, sNewUom))
                {
                    ChangeMinMaxAirOnUOM(sPrivUom, sNewUom, iValveModelID);
                }


                // set data for cboActuator Type
                Value = myDataTableActuator.Rows[0]["ActType"].ToString();
                if (!string.IsNullOrEmpty(Value) && Value != "")
                {
                    // The type is selected early because the manufacturer and electric power steps
                    // below read cboActuatorType.
                    cboActuatorType.SelectedIndex = objActuator.FindInCombo(cboActuatorType, Value, true);
                }

                //set data for cboActuatorAction
                Value = myDataTableActuator.Rows[0]["ActAction"].ToString();
                if (!string.IsNullOrEmpty(Value) && Value != "")
                {
                    cboActuatorAction.SelectedIndex = objActuator.FindInCombo(cboActuatorAction, Value, true);
                }


                //Set data for cboFailPosition
                Value = myDataTableActuator.Rows[0]["ActFailPosition"].ToString();
                if (!string.IsNullOrEmpty(Value) && Value != "")
                {
                    cboFailPosition.SelectedIndex = objActuator.FindInCombo(cboFailPosition, Value, true);
                }


                //set data for cboLockinLastPosition
                Value = myDataTableActuator.Rows[0]["ActOnIncrInputSignal"].ToString();
                if (!string.IsNullOrEmpty(Value) && Value != "")
                {
                    cboLockinLastPosition.SelectedIndex = objActuator.FindInCombo(cboLockinLastPosition, Value, true);
                }


                //set data for cboActuatorMechanism
                Value = myDataTableActuator.Rows[0]["ActMechanism"].ToString();
                if (!string.IsNullOrEmpty(Value) && Value != "")
                {
                    cboActuatorMechanism.SelectedIndex = objActuator.FindInCombo(cboActuatorMechanism, Value, true);
                }


                //set data for cboManualOverRide
                Value = myDataTableActuator.Rows[0]["ManualOverRide"].ToString();
                if (!string.IsNullOrEmpty(Value) && Value != "")
                {
                    cboManualOverRide.SelectedIndex = objActuator.FindInCombo(cboManualOverRide, Value, true);
                }

                // Set Data for txtHydrualicPressure
                Value = myDataTableActuator.Rows[0]["HydraulicPressure"].ToString();
                if (!string.IsNullOrEmpty(Value))
                {
                    txtHydrualicPressure.Text = Value;
                }

                // Set Data for txtHydrualicFlowRate
                Value = myDataTableActuator.Rows[0]["HydraulicFlowRate"].ToString();
                if (!string.IsNullOrEmpty(Value))
                {
                    txtHydrualicFlowRate.Text = Value;
                }
                // Set Data for txtActuatorMake
                Value = myDataTableActuator.Rows[0]["ActMake"].ToString();
                if (!string.IsNullOrEmpty(Value))
                {
                    txtActuatorMake.Text = Value;
                }

                // Set Data for txtActuatorModelSize
                Value = myDataTableActuator.Rows[0]["ActModelSize"].ToString();
                if (!string.IsNullOrEmpty(Value))
                {
                    txtActuatorModelSize.Text = Value;
                }

                // Set Data for txtSpringNo
                Value = myDataTableActuator.Rows[0]["SpringNo"].ToString();
                if (!string.IsNullOrEmpty(Value))
                {
                    txtlSpringNo.Text = Value;
                }

                // Set Data for txtSpringRange
                Value = myDataTableActuator.Rows[0]["SpringRange"].ToString();
                if (!string.IsNullOrEmpty(Value))
                {
                    txtSpringRange.Text = Value;
                }


                // Set Data for txtActuatorNotes
                Value = myDataTableActuator.Rows[0]["ActNotes"].ToString();
                if (!string.IsNullOrEmpty(Value))
                {
                    rtxtActuatorNotes.Text = Value;
                }
                // set data for cboValveStemAntiBlowOut
                Value = myDataTableActuator.Rows[0]["ValveStemAntiBlowOut"].ToString();
                if (!string.IsNullOrEmpty(Value) && Value != "")
                {
                    cboValveStemAntiBlowOut.SelectedIndex = objActuator.FindInCombo(cboValveStemAntiBlowOut, Value, true);
                }


                //set data for cboEmergencySeatSealInjection
                Value = myDataTableActuator.Rows[0]["EmergencySeatSealInjection"].ToString();
                if (!string.IsNullOrEmpty(Value) && Value != "")
                {
                    cboEmergencySeatSealInjection.SelectedIndex = objActuator.FindInCombo(cboEmergencySeatSealInjection, Value, true);
                }


                //set data for cboEmergencyStemSealInjection
                Value = myDataTableActuator.Rows[0]["EmergencyStemSealInjection"].ToString();
                if (!string.IsNullOrEmpty(Value) && Value != "")
                {
                    cboEmergencyStemSealInjection.SelectedIndex = objActuator.FindInCombo(cboEmergencyStemSealInjection, Value, true);
                }

                //set data for cboExtendedStem
                Value = myDataTableActuator.Rows[0]["ExtendedStem"].ToString();
                if (!string.IsNullOrEmpty(Value) && Value != "")
                {
                    cboExtendedStem.SelectedIndex = objActuator.FindInCombo(cboExtendedStem, Value, true);
                }

                // Set Data for txtAntiStatic
                Value = myDataTableActuator.Rows[0]["AntiStatic"].ToString();
                if (!string.IsNullOrEmpty(Value))
                {
                    txtAntiStatic.Text = Value;
                }
                // Set Data for txtTorque
                Value = myDataTableActuator.Rows[0]["Torque"].ToString();
                if (!string.IsNullOrEmpty(Value))
                {
                    txtTorque.Text = Value;
                }

                //Set Data For txtLengthofExtendedStem
                if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objGarverexActuator.sSelectionTableName].Rows[0]["BonnetType"]) != 103)//if bonnetType Is Not equal to CryogenicExtended
                {
                    Value = myDataTableActuator.Rows[0]["LengthOfExtendedStem"].ToString();
                    if (!string.IsNullOrEmpty(Value))
                    {
                        txtLengthofExtendedStem.Text = Value;
                    }
                }

                //Set Data For txtLengthofPups
                Value = myDataTableActuator.Rows[0]["LengthOfPups"].ToString();
                if (!string.IsNullOrEmpty(Value))
                {
                    txtLengthofPups.Text = Value;
                }


                // set data for cboManufacturer
                Value = myDataTableActuator.Rows[0]["ActManufacturer"].ToString();
                if (!string.IsNullOrEmpty(Value) && Value != "")
                {
                    // The list is rebuilt only for code 107 with an actuator type other than 21.
                    // The type combo needs a non-null SelectedValue here, or ToString throws.
                    if (Value == "107" && Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) != 21)
                    {
                        bInLoadDataForOther = true;
                        objGarverexActuator.popActManufacturer(ref cboManufacturer);
                    }

                    // Selecting by value needs a bound list, and a stored 0 leaves the selection
                    // unchanged.
                    if (cboManufacturer.DataSource != null && Value != "0")
                    {
                        cboManufacturer.SelectedValue = Value;
                    }

                    // Called with 2, 2 whenever a manufacturer value is present.
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                }
                else
                {
                    // With no stored manufacturer, FindInCombo1 is given the empty value.
                    cboManufacturer.SelectedIndex = objActuator.FindInCombo1(cboManufacturer, Value, true);
                }
                // SetOtherValue Manufacturer
                bInLoadDataForOther = true;
                // Runs on both branches and passes the custom manufacturer text from the copy.
                SetOtherValue(ref cboManufacturer, ref txtManufacturer, (myDataTableActuator.Rows[0]["CustomActManufacturer"].ToString()), Value);
                bInLoadDataForOther = false;


                // set data for cboElectricPower
                Value = myDataTableActuator.Rows[0]["ElectricPower"].ToString();
                // Unlike the manufacturer step, a stored 0 goes to the else branch. For example,
                // "0" is passed to FindInCombo1 as is.
                if (!string.IsNullOrEmpty(Value) && Value != "" && Value != "0")
                {

                    // Code 110 rebuilds the list for the current actuator type before selecting by
                    // value.
                    if (Value == "110")
                    {
                        bInLoadDataForOther = true;
                        objGarverexActuator.PopElectricPower(ref cboElectricPower, cboActuatorType);
                    }

                    if (cboElectricPower.DataSource != null && Value != "0")
                    {
                        cboElectricPower.SelectedValue = Value;
                    }


                }
                else
                {
                    cboElectricPower.SelectedIndex = objActuator.FindInCombo1(cboElectricPower, Value, true);
                }

                // SetOtherValue ElectricPower
                bInLoadDataForOther = true;
                // Runs whether or not a code was stored, using the CustomElectricPower column.
                SetOtherValue(ref cboElectricPower, ref txtElectricPowerOther, (myDataTableActuator.Rows[0]["CustomElectricPower"].ToString()), Value);
                bInLoadDataForOther = false;


                bInLoadData = false;
                


            }
            catch (Exception ex)
            {
                // As in the other methods, the error is reported with the method name and the fill
                // stops at the failing step.
                frmMsgBox.Show(ex.Message + " LoadData", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }




        #endregion

        #endregion

    }


}
