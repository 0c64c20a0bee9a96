/*
 * Drives the accessories form when it is activated, and handles changes to the positioner combos
 * and text boxes. All of this code reads and writes row 0 of the shared line-item DataSet, using
 * the selection and accessories table names. The activation handler checks whether the form should
 * load, then styles it and fills its controls. The change handlers write each selection into the
 * accessories row, raise the global change flags and save. The IsDataLoading flag is what
 * separates real user edits from programmatic filling: while it is true, most saves are skipped. A
 * change of positioner model cascades to the dependent combos through an AccDependency lookup.
 * Just before each PopulateCombo call, the shared sAttribute* fields are set.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using SmartSelect.Classes;
using System.Linq;

namespace SmartSelect
{
    public partial class frmAccessories : Form
    {
        #region User defined events and Functions

        /// <summary>
        /// Runs on every activation of the form. It returns early in two cases: when the spec-sheet
        /// form is loaded, and when another form is the current active form.
        /// </summary>
        private void frmAccessories_Activated(object sender, EventArgs e)
        {
            // Creates the spec-sheet instance on first use, so the IsFormLoaded check below never
            // reads through a null reference.
            if (clsObjectClass.objfrmSpecSheet == null)
            {
                clsObjectClass.frmSpecSheet_Instance();
            }
            // While the spec sheet is loaded, activation does nothing at all. No restyling,
            // language refresh or data loading takes place.
            if (clsObjectClass.objfrmSpecSheet.IsFormLoaded)
            {
                return;
            }
            // If the global active-form marker names a different form, the main form's
            // ShowActiveForms takes over and this handler stops.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != FormType.frmAccessories)
            {
                clsObjectClass.objfrmSmartSelectMain.ShowActiveForms();
                return;
            }
            this.Dock = DockStyle.Fill;
            this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
            docTabAccessories.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs;

            // Sets the language first, then the table names. Every dsLineItem lookup below indexes
            // Tables by sSelectionTableName or sAccessoriesTableName, so SetTableName must run
            // before them.
            SetUILanguage();
            SetTableName();
            this.Cursor = Cursors.WaitCursor;
            // Saves the current loading flag and forces it to true. As a result, any change
            // handlers fired by EnableDisableAccessories skip their saves. The earlier value is
            // put back afterwards rather than a fixed false.
            bool IsAccessoriesLoading = IsDataLoading;
            IsDataLoading = true;

            //25.JULY.2017: Enhanced accessories button as similar to on/off solenoid valve.
            EnableDisableAccessories();
            IsDataLoading = IsAccessoriesLoading;
            
            // Compares the unit-of-measure value with the English constant. A match shows psig;
            // any other value, including an empty one, shows barg.
            if(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["UOM"]) == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
            {
                lblSetPressUnit.Text = "psig";
            }
            else
            {
                lblSetPressUnit.Text = "barg";
            }
            // Copies the stored lockup-valve set pressure only when it is non-empty. An empty
            // stored value leaves the text box unchanged.
            if(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["LockupValve_SetPressure"]) != "")
            {
                txtLockupValve_SetPressure.Text = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["LockupValve_SetPressure"]);
            }
            //Added: 06Feb2018: HiddenAccessories validation and code improvement
            ValidateAccessories(ref sMessage);
            // For valve models other than the pressure regulator, and for either of the two listed
            // brands, the positioner and airset combos get black editor text and myFont2.
            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() != ValveConstants.PressureReg.ToString())
            {
                if (Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == (int)Brand.proAxxim || Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == (int)Brand.leslie)
                {
                    cboPositioner_MfrModel.EditorForeColor = Color.Black;
                    cboPositioner_MfrModel.EditorFont = myFont2;

                    cboAirset_MfrModel.EditorForeColor = Color.Black;
                    cboAirset_MfrModel.EditorFont = myFont2;
                }
            }
            // For the pressure regulator with those brands, the sizing form re-evaluates the QD
            // attributes of the airset and positioner combos. A combo takes part only when it has
            // a data source.
            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == ValveConstants.PressureReg.ToString())
            {
                if (Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == (int)Brand.proAxxim || Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == (int)Brand.leslie)
                {
                    if (cboAirset_MfrModel.DataSource != null)
                    {
                        string ColName = cboAirset_MfrModel.Columns[1].Text;
                        // The text of column 1 is passed as the column name. An empty ValveModel
                        // is replaced with "0" before Convert.ToInt32, so a blank cell does not
                        // raise a FormatException.
                        string sGroupId = clsObjectClass.objfrmSizingSelection.CheckGroupIdForSD((int)GroupID.AirsetFilterRegulator, Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == ""?"0": MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]), ColName);
                        clsObjectClass.objfrmSizingSelection.QDAttributs(sGroupId, ref cboAirset_MfrModel, Convert.ToInt16(AccSetupValueFields.cboAirset));

                    }
                    if (cboPositioner_MfrModel.DataSource != null)
                    {
                        string ColName = cboPositioner_MfrModel.Columns[1].Text;
                        string sGroupId = clsObjectClass.objfrmSizingSelection.CheckGroupIdForSD((int)GroupID.Positioner, Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]), ColName);
                        clsObjectClass.objfrmSizingSelection.QDAttributs(sGroupId, ref cboPositioner_MfrModel, Convert.ToInt16(AccSetupValueFields.cboPositioner));
                    }
                }
            }
            // The && binds tighter than ||. So this matches the diaphragm actuator for any brand,
            // or the linear actuator only with that one brand. For example, a diaphragm actuator
            // of any brand is renamed, but a linear actuator of another brand is not.
            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == ValveConstants.DiaphragmActuator.ToString() || MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == ValveConstants.LinearActuator.ToString() && Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == (int)Brand.proSonix)
            {
                grpAirset.Text = "Air Filter Regulator";
             
            }
            // Ends with IsDataLoading set to false whatever its value was before activation. Later
            // combo changes then count as user edits.
            this.Cursor = Cursors.Default;            
            IsDataLoading = false;  
        }
        /// <summary>
        /// Handles a change of positioner model. It writes the model into the accessories row,
        /// repopulates the dependent combos from AccDependency, saves, regenerates the order code
        /// and recolours the sizing form's order code.
        /// </summary>
        private void cboPos_Model_TextChanged(object sender, EventArgs e)
        {
            // Replaces sAccessoriesValue with a new four-element array on each call.
            sAccessoriesValue = new string[4];
            C1.Win.C1List.C1Combo cbo = null;
            //Added: 06Nov2018: To check LimitSwitchModel feildwithin PositionerModel changed explicitly
            isPositionerChangedExplicitly = true;
            // A SelectedIndex of -1 means no row is selected. In that case the highlight colour is
            // left as it is.
            if (cboPositioner_MfrModel.SelectedIndex != -1)
            {
                cboPositioner_MfrModel.EditorBackColor = Color.White;
                
            }
            try
            {
                // When no custom model is stored and the Other text box is empty, the label is
                // passed to SetOtherValue. Otherwise the stored custom text is passed, so that it
                // can be shown again.
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_MfrModel]) == "" && txtPosMfrModelOther.Text == "")
                {
                    SetOtherValue(ref cboPositioner_MfrModel, ref txtPosMfrModelOther, lblPos_Model);
                }
                else
                {
                    SetOtherValue(ref cboPositioner_MfrModel, ref txtPosMfrModelOther, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_MfrModel]));
                }
                // Index 0 clears every dependent positioner combo, hides the two Other boxes
                // behind their combos, and empties and disables the model, part-number and
                // quantity fields.
                if (cboPositioner_MfrModel.SelectedIndex == 0)
                {   // Updated: 23Oct2018: Code review findings

                    ClearComboBox(ref cboPositioner_InputSignal);
                    txtPosInputSignalOther.SendToBack();
                    txtPositioner_Type.SendToBack();
                    ClearComboBox(ref cboPositioner_Type);
                    ClearComboBox(ref cboPos_OnIncSignal);
                    ClearComboBox(ref cboPos_Gauges);
                    ClearComboBox(ref cboPos_Bypass);
                    ClearComboBox(ref cboPos_CamChar);
                    ClearComboBox(ref cboPos_PositionFeedback);

                    // Even at index 0, the row value is written only outside loading. The
                    // limit-switch combo is still repopulated, from the selected value.
                    if (cboPositioner_MfrModel.SelectedValue != null)
                    {
                        //Update Accessories row
                        if (!IsDataLoading)
                        {
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel] = Convert.ToInt32(cboPositioner_MfrModel.SelectedValue);

                        }

                        //Update Accessories Reference table.
                        iAttributeDependency = 0;
                        // Points the shared attribute fields at the limit-switch attribute. If
                        // LimitSwitch_MfrModel were "X", the ID column would be "XID", the
                        // reference table "X_Ref" and the link table "X_L".
                        sAttributeColName = objAccAttributes.LimitSwitch_MfrModel;
                        sAttributeIDColName = objAccAttributes.LimitSwitch_MfrModel + "ID";
                        sAttributeTableName = objAccAttributes.LimitSwitch_MfrModel + "_Ref";
                        sAttributeLinkTable = objAccAttributes.LimitSwitch_MfrModel + "_L";

                        if (!IsDataLoading)
                        {
                            // Takes a copy of the accessories table before PopulateCombo runs.
                            // SetPreviousSelectedValues can then restore the earlier limit-switch
                            // choices from the copy, after which the copy is disposed.
                            DataTable dtPreviousSelection = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Copy();
                            PopulateCombo(Convert.ToInt32(cboPositioner_MfrModel.SelectedValue), ref cboLimitSwitch_MfrModel);
                            SetPreviousSelectedValues(ref dtPreviousSelection, Convert.ToString((int)AccQuickSelectType.LimitSwitches));
                            dtPreviousSelection.Dispose();
                            dtPreviousSelection = null;
                        }
                    }

                    txtMfrModel.Text = "";
                    txtMfrModel.Enabled = false;
                    txtPartNo.Text = "";
                    txtPartNo.Enabled = false;
                    txtPositionerQty.Text = "";
                    txtPositionerQty.Enabled = false;
                    txtPositionerQty.BackColor = Color.Gainsboro;
                    // In this branch the changed flag is set even while loading, unlike the
                    // non-zero branch further down.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                }
                else
                {

                    if (cboPositioner_MfrModel.SelectedValue != null)
                    {
                        // A ProductBrand value of 5 skips the dependency cascade and takes the
                        // else branch below. That branch clears the dependents and fixes the
                        // quantity at 1.
                        if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != 5)
                        {
                            //Update Accessories row
                            int iMfrModelValue = Convert.ToInt32(cboPositioner_MfrModel.SelectedValue);
                            // Here the model is written into the accessories row whether or not
                            // data is loading.
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel] = iMfrModelValue;

                            //Populate Mfr. Model and Part No. Fields
                            txtMfrModel.Enabled = true;
                            txtPartNo.Enabled = true;
                            // A quantity of 1 is filled in only when the box is blank, so a
                            // quantity the user entered is kept.
                            if (txtPositionerQty.Text.Trim() == "")
                            {
                                txtPositionerQty.Text = "1";
                            }

                            //Update Accessories ref table:
                            sql = " SELECT AttributeID, DependentAttrID" +
                            " FROM AccDependency" +
                            " WHERE AccessoryID in" +
                            " ( SELECT AccessoriesID" +
                            "   FROM Accessories_Ref" +
                            "   WHERE Accessories = '" + objAccAttributes.Positioner + "'" +
                            " )";

                            // Each returned row pairs an attribute with the attribute it depends
                            // on, for the positioner accessory. Each row drives one dependent
                            // combo.
                            DataTable dtLocal = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                            for (int iCount = 0; iCount < dtLocal.Rows.Count; iCount++)
                            {

                                // These shared fields are set for each dependency row before
                                // PopulateCombo runs. After the loop they hold the values from the
                                // last row.
                                iAttributeID = Convert.ToInt32(dtLocal.Rows[iCount]["AttributeID"]);
                                iAttributeDependency = Convert.ToInt32(dtLocal.Rows[iCount]["DependentAttrID"]);
                                sql = "SELECT AttributeColName, AttributeIDColName, AttributeTableName FROM Attributes WHERE AttributeID = " + iAttributeID.ToString();
                                dtAttributeInfo = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                                // Expects the Attributes lookup to return a row. An empty result
                                // throws here, outside the inner try, and the outer catch reports
                                // it.
                                sAttributeColName = dtAttributeInfo.Rows[0]["AttributeColName"].ToString();
                                sAttributeIDColName = dtAttributeInfo.Rows[0]["AttributeIDColName"].ToString();
                                sAttributeTableName = dtAttributeInfo.Rows[0]["AttributeTableName"].ToString();
                                // By default the link table is the column name plus "_L". The four
                                // positioner attributes below use fixed link-table names instead.
                                sAttributeLinkTable = sAttributeColName + "_L";
                                
                                if (sAttributeColName == objAccAttributes.Pos_CamChar)
                                {
                                    sAttributeLinkTable = "Positioner_CamCharacteristics_L";
                                }
                                if (sAttributeColName == objAccAttributes.Pos_PositionFeedback)
                                {
                                    sAttributeLinkTable = "Positioner_PositionFeedback_L";
                                }
                                if (sAttributeColName == objAccAttributes.Pos_InputSignal)
                                {
                                    sAttributeLinkTable = "Positioner_InputSignal_L";
                                }
                                if (sAttributeColName == objAccAttributes.Pos_Type)
                                {
                                    sAttributeLinkTable = "Positioner_Type_L";
                                }

                                try
                                {
                                    // Looks up the dependent combo by the name "cbo" plus the
                                    // column name, searching child controls too. If there is no
                                    // match, the [0] index throws, and the catch below skips that
                                    // dependency.
                                    cbo = (C1.Win.C1List.C1Combo)this.Controls.Find("cbo" + sAttributeColName, true)[0];
                                    cbo.Enabled = true;
                                    cbo.EditorBackColor = Color.White;
                                    // Skips the combo bound to the model attribute itself, so the
                                    // model combo is never repopulated from its own value.
                                    if (cbo.DataMember != objAccAttributes.Pos_MfrModel)
                                    {
                                        DataTable dtPreviousSelection = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Copy();
                                        // The limit-switch combo is repopulated only outside
                                        // loading, and its earlier selection is restored from the
                                        // snapshot. Every other dependent combo is repopulated
                                        // every time.
                                        if (cbo.DataMember == objAccAttributes.LimitSwitch_MfrModel)
                                        {
                                            // Updated: To fix not populated LimitSwitchModel issue (As per EPDM-29268)
                                            if (!IsDataLoading)
                                            {
                                                PopulateCombo(iMfrModelValue, ref cbo);
                                                SetPreviousSelectedValues(ref dtPreviousSelection, Convert.ToString((int)AccQuickSelectType.LimitSwitches));
                                                dtPreviousSelection.Dispose();
                                                dtPreviousSelection = null;
                                            }
                                        }
                                        else
                                        {
                                            PopulateCombo(iMfrModelValue, ref cbo);
                                        }

                                        

                                        //Auto populate mfr. model value for Axiom/Mozop.
                                        if (sAttributeColName == objAccAttributes.Pos_ManufacturerCode)
                                        {
                                            // Two specific manufacturer values each get a fixed
                                            // model-code literal, and any other value clears the
                                            // box. Setting this text raises
                                            // txtMfrModel_TextChanged, which saves the code
                                            // outside loading.
                                            if (iMfrModelValue == (int)PosManufacturer.Leslie)
                                            {
                                                txtMfrModel.Text = "760P11AAAGNND6";
                                            }
                                            else if (iMfrModelValue == (int)PosManufacturer.Pneumatic)
                                            {
                                                txtMfrModel.Text = "760E11AAAGNND6";
                                            }
                                            else
                                            {
                                                txtMfrModel.Text = "";
                                            }
                                        }

                                        //Set Leslie Part no: 
                                        if (sAttributeColName == objAccAttributes.Pos_LesliPartNo)
                                        {
                                            // For both brands the part-number label and box are
                                            // hidden. The label text is still formatted with the
                                            // culture and the currency symbol; only the resource
                                            // string differs.
                                            if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == (int)Brand.leslie)
                                            {
                                                lblPartNo.Visible = false;
                                                txtPartNo.Visible = false;
                                                lblPartNo.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                                    SmartSelect.LanguageResources.Resource.resLesliePartNo, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                                SetLesliePartNo();
                                            }
                                            else
                                            {
                                                lblPartNo.Visible = false;
                                                txtPartNo.Visible = false;
                                                // In the non-matching brand branch, clearing the
                                                // text raises txtPartNo_TextChanged. That handler
                                                // saves the empty value, since it does not check the
                                                // loading flag.
                                                txtPartNo.Text = "";    // Added here because of as per requirement of EPDM-33419
                                                lblPartNo.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                                    SmartSelect.LanguageResources.Resource.resMallardPartNo, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        else
                        {

                            // This branch runs for brand 5. All dependent positioner combos are
                            // cleared, and the manual fields are disabled, with the quantity fixed
                            // at 1.
                            ClearComboBox(ref cboPositioner_InputSignal);
                            ClearComboBox(ref cboPositioner_Type);
                            ClearComboBox(ref cboPos_OnIncSignal);
                            ClearComboBox(ref cboPos_Gauges);
                            ClearComboBox(ref cboPos_Bypass);
                            ClearComboBox(ref cboPos_CamChar);
                            ClearComboBox(ref cboPos_PositionFeedback);

                            //Populate Mfr. Model and Part No. Fields
                            txtMfrModel.Text = "";
                            txtMfrModel.Enabled = false;
                            txtPartNo.Text = "";
                            txtPartNo.Enabled = false;
                            txtPositionerQty.Text = "1";
                            txtPositionerQty.Enabled = false;
                            txtPositionerQty.BackColor = Color.Gainsboro;

                            //Axiom and Mozop do not have any dependencies/rules for Positioner Manufacturer Model.
                        }

                        // Outside loading, any non-null model selection marks the accessories as
                        // changed.
                        if (!IsDataLoading) { MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true; }

                    }
                    // Repeats the index-0 reset of the dependent combos and manual fields if the
                    // model combo is at index 0 at this point.
                    if (cboPositioner_MfrModel.SelectedIndex == 0)
                    {
                        ClearComboBox(ref cboPositioner_InputSignal);
                        ClearComboBox(ref cboPositioner_Type);
                        ClearComboBox(ref cboPos_OnIncSignal);
                        ClearComboBox(ref cboPos_Gauges);
                        ClearComboBox(ref cboPos_Bypass);
                        ClearComboBox(ref cboPos_CamChar);
                        ClearComboBox(ref cboPos_PositionFeedback);
                        txtMfrModel.Text = "";
                        txtMfrModel.Enabled = false;
                        txtPartNo.Text = "";
                        txtPartNo.Enabled = false;
                        txtPositionerQty.Text = "";
                        txtPositionerQty.Enabled = false;
                        txtPositionerQty.BackColor = Color.Gainsboro;
                    }
                }
                // Outside loading, the model is saved together with its Other text. During
                // loading, only ValveModel values "6" and "8" save default attributes.
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboPositioner_MfrModel, objAccAttributes.Pos_MfrModel, txtPosMfrModelOther);
                }
                else
                {
                    //For Setups of specific valve models.
                    
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "6" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "8")
                    {
                        SaveDefaultAccessoriesAttributes(cboPositioner_MfrModel, objAccAttributes.Pos_MfrModel);

                    }
                }
                // Recomputes the tubing material after the model is saved, and only for user
                // edits.
                if (!IsDataLoading)
                {
                    //Insulation depends on Positioner Mfr. and Instrument Airset.
                    SetTubingMatl(false);

                }

                // The positioner order code is generated only when the combo has both a data
                // source and a selected value.
                if ((object)cboPositioner_MfrModel.DataSource != null && (object)cboPositioner_MfrModel.SelectedValue != null)
                {
                    GenAccessoryOrderCode(cboPositioner_MfrModel, "PositionerControl_OrderCode_Ref");
                }

                //Added: 14Jun2018: For HiddenAccessories validation
                ValidateAccessories(ref sMessage);
                cbo = null;

                //Added: 06Nov2018: To avoid setting default limit switch value on change of the positioner model combo
                this.isPositionerChangedExplicitly = false;

                //Added: 20Jun2018: To avoid calling cboPositioner_MfrModel_TextChanged(), until finishing Positioner Model combo.
                docTabAccessories.Focus();

                // Re-evaluates the QD attributes of the positioner combo through the sizing form
                // on every model change, whether or not data is loading.
                if (cboPositioner_MfrModel.DataSource != null)
                {
                    string ColName = cboPositioner_MfrModel.Columns[1].Text;
                    string sGroupId = clsObjectClass.objfrmSizingSelection.CheckGroupIdForSD((int)GroupID.Positioner, Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]), ColName);
                    clsObjectClass.objfrmSizingSelection.QDAttributs(sGroupId, ref cboPositioner_MfrModel, Convert.ToInt16(AccSetupValueFields.cboPositioner));
                }

                // Added: 29Sep2018: To update positioner model text at clsLineItemDetails
                if (Convert.ToInt32(cboPositioner_MfrModel.SelectedValue) == AccPleaseSelect && ((Control)cboPositioner_MfrModel).Text == objAccAttributes.Other)
                {
                    txtPositionerModel.Text = txtPosMfrModelOther.Text;
                }
                else
                {
                    txtPositionerModel.Text = ((Control)cboPositioner_MfrModel).Text;
                }

                #region To check Positioner

                // The checks run in order. A QD string containing "0" gives black, even if it also
                // contains "2". Otherwise "2" gives DodgerBlue, and anything else gives blue. The
                // back colour is always Gainsboro.
                if (MelvoLin.clsGlobalVariables.sQDAttributes.Contains("0"))
                {
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Black;
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                }
                else if (MelvoLin.clsGlobalVariables.sQDAttributes.Contains("2"))
                {
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.DodgerBlue;
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                }   // Added: To highlight configurable QD attributes (As per EPDM-30073)
                else
                {
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Blue;
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in the handler is shown in a message box with the handler name
                // appended, and is not rethrown.
                frmMsgBox.Show(ex.Message + " : Accessories -cboPos_Model_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Handles a change of positioner input signal. The value is written into the accessories
        /// row, the Type combo is repopulated from it, and the change is saved.
        /// </summary>
        private void cboPos_InputSignal_TextChanged(object sender, EventArgs e)
        {
            // SetLesliePartNo runs first, before any check, so it also runs during loading.
            SetLesliePartNo();

            // Highlights only a real selection; -1 means none.
            if(cboPositioner_InputSignal.SelectedIndex != -1)
            {
                cboPositioner_InputSignal.EditorBackColor = Color.White;
            }
            try
            {
                // Unlike the model handler, this check looks only at the stored custom value and
                // not at the Other text box.
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_InputSignal]) == "")
                {
                    SetOtherValue(ref cboPositioner_InputSignal, ref txtPosInputSignalOther, lblPos_InputSignal);
                }
                else
                {
                    SetOtherValue(ref cboPositioner_InputSignal, ref txtPosInputSignalOther, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_InputSignal]));
                }

                //Update Accessories row
                if (cboPositioner_InputSignal.SelectedValue != null)
                {

                    // Brand 5 skips the write and the cascade. Only the changed flag below is
                    // still set.
                    if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != 5)
                    {
                            int iInputSignalValue = Convert.ToInt32(cboPositioner_InputSignal.SelectedValue);
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_InputSignal] = iInputSignalValue;

                        //Update Accessories ref table:
                        sql = " SELECT AttributeID, DependentAttrID" +
                        " FROM AccDependency" +
                        " WHERE AccessoryID in" +
                        " ( SELECT AccessoriesID" +
                        "   FROM Accessories_Ref" +
                        "   WHERE Accessories = '" + objAccAttributes.Positioner + "'" +
                        " )";

                        DataTable dtLocal = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                        // Every dependency row repopulates cboPositioner_Type from the input
                        // signal. With three rows, the Type combo is filled three times, and the
                        // shared fields keep the last row's values.
                        for (int iCount = 0; iCount < dtLocal.Rows.Count; iCount++)
                        {


                            iAttributeID = Convert.ToInt32(dtLocal.Rows[iCount]["AttributeID"]);
                            iAttributeDependency = Convert.ToInt32(dtLocal.Rows[iCount]["DependentAttrID"]);
                            sql = "SELECT AttributeColName, AttributeIDColName, AttributeTableName FROM Attributes WHERE AttributeID = " + iAttributeID.ToString();
                            dtAttributeInfo = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                            sAttributeColName = dtAttributeInfo.Rows[0]["AttributeColName"].ToString();
                            sAttributeIDColName = dtAttributeInfo.Rows[0]["AttributeIDColName"].ToString();
                            sAttributeTableName = dtAttributeInfo.Rows[0]["AttributeTableName"].ToString();
                            sAttributeLinkTable = sAttributeColName + "_L";

                            if (sAttributeColName == objAccAttributes.Pos_Type)
                            {
                                sAttributeLinkTable = "Positioner_Type_L";
                            }

                            try
                            {
                                PopulateCombo(iInputSignalValue, ref cboPositioner_Type);
                            }
                            catch (Exception ex )
                            {
                                throw;
                            }
                        }
                    }
                    // The changed flag is set here and again below when not loading, so both paths
                    // leave it true.
                    if (!IsDataLoading) { MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true; }
                }

                
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    // Saves the input signal with its Other text. The main form then updates this
                    // form's line-item status.
                    SaveAccessoriesAttributes(ref cboPositioner_InputSignal, objAccAttributes.Pos_InputSignal, txtPosInputSignalOther);
                    
                    //Update status back to ShowDetails Button and blinking stops too.
                    
                   clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)FormType.frmAccessories);
                }


                //Added: 06Feb2018: HiddenAccessories validation and code improvement
                ValidateAccessories(ref sMessage);

                //Added: 20Jun2018: To avoid calling cboPositioner_InputSignal_TextChanged(), until finishing Input Signal combo.
                docTabAccessories.Focus();
            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - cboPos_InputSignal_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Handles the on-increasing-signal output combo. Outside loading it marks the line item as
        /// changed and saves the selected value, with no Other text.
        /// </summary>
        private void cboPos_OnIncSignalOutput_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change, including during loading, before the save is skipped.
            SetLesliePartNo();
            if(cboPos_OnIncSignal.SelectedIndex != -1)
            {
                cboPos_OnIncSignal.EditorBackColor = Color.White;
            }
            try
            {
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboPos_OnIncSignal, objAccAttributes.Pos_OnIncSignal);
                }
                //Added: 20Jun2018: To avoid calling cboPos_OnIncSignal_TextChanged(), until finishing Instrument Input Signal combo.
                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - cboPos_OnIncSignalOutput_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }
        /// <summary>
        /// Handles a change of positioner type, with Other text support.
        /// </summary>
        private void cboPos_Type_TextChanged(object sender, EventArgs e)
        {
            SetLesliePartNo();

            if(cboPositioner_Type.SelectedIndex != -1)
            {
                cboPositioner_Type.EditorBackColor = Color.White;
            }
            try
            {
                // Reads the custom type by the literal column name "CustomPositioner_Type", while
                // the save below uses objAccAttributes.Pos_Type.
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomPositioner_Type"]) == "")
                {
                    SetOtherValue(ref cboPositioner_Type, ref txtPositioner_Type, lblPos_Type);
                }
                else
                {
                    SetOtherValue(ref cboPositioner_Type, ref txtPositioner_Type, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomPositioner_Type"]));
                }
                  
                // Saves, and sets both global flags, only for user edits. Validation and
                // refocusing run every time.
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboPositioner_Type, objAccAttributes.Pos_Type, txtPositioner_Type);
                }
                //Added: 06Feb2018: HiddenAccessories validation and code improvement
                ValidateAccessories(ref sMessage);

                //Added: 20Jun2018: To avoid calling cboPositioner_Type_TextChanged(), until finishing Positioner Model combo.
                docTabAccessories.Focus();
            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - cboPos_Type_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }
        /// <summary>
        /// Handles the gauges combo. Outside loading it sets the two change flags and saves the
        /// value.
        /// </summary>
        private void cboPos_Gauges_TextChanged(object sender, EventArgs e)
        {
            SetLesliePartNo();
            if(cboPos_Gauges.SelectedIndex != -1)
            {
                cboPos_Gauges.EditorBackColor = Color.White;
            }
            try
            {
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboPos_Gauges, objAccAttributes.Pos_Gauges);
                }
                //Added: 20Jun2018: To avoid calling cboPos_Gauges_TextChanged(), until finishing Instrument Input Signal combo.
                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - cboPos_Gauges_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Handles the bypass combo, following the same pattern: highlight a real selection, then
        /// save only outside loading.
        /// </summary>
        private void cboPos_Bypass_TextChanged(object sender, EventArgs e)
        {
            SetLesliePartNo();
            if(cboPos_Bypass.SelectedIndex != -1)
            {
                cboPos_Bypass.EditorBackColor = Color.White;
            }
            try
            {
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboPos_Bypass, objAccAttributes.Pos_Bypass);


                }
                //Added: 20Jun2018: To avoid calling cboPos_Bypass_TextChanged(), until finishing Instrument Input Signal combo.
                docTabAccessories.Focus();
            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - cboPos_Bypass_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Handles the cam characteristic combo, following the same save-when-not-loading pattern.
        /// </summary>
        private void cboPos_CamChar_TextChanged(object sender, EventArgs e)
        {
            SetLesliePartNo();
            if(cboPos_CamChar.SelectedIndex != -1)
            {
                cboPos_CamChar.EditorBackColor = Color.White;
            }
            try
            {
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboPos_CamChar, objAccAttributes.Pos_CamChar);
                }
                //Added: 20Jun2018: To avoid calling cboPos_CamChar_TextChanged(), until finishing Instrument Input Signal combo.
                docTabAccessories.Focus();

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - cboPos_CamChar_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Handles the position feedback combo. Unlike the other Other-text combos, it resolves the
        /// Other value only outside loading.
        /// </summary>
        private void cboPos_PositionFeedback_TextChanged(object sender, EventArgs e)
        {
            SetLesliePartNo();
          
            if(cboPos_PositionFeedback.SelectedIndex != -1)
            {
                cboPos_PositionFeedback.EditorBackColor = Color.White;
            }
            try
            {
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    // The check uses objAccAttributes.CustomPositioner_Feedback, while the else
                    // branch reads the literal column "CustomPositioner_Feedback".
                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_Feedback]) == "" && txtPos_feedback_Other.Text == "")
                    {
                        SetOtherValue(ref cboPos_PositionFeedback, ref txtPos_feedback_Other, lblPos_Feedback);
                    }
                    else
                    {
                        SetOtherValue(ref cboPos_PositionFeedback, ref txtPos_feedback_Other, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomPositioner_Feedback"]));
                    }

                    SaveAccessoriesAttributes(ref cboPos_PositionFeedback, objAccAttributes.Pos_PositionFeedback, txtPos_feedback_Other);
                    
                }
                //Added: 10Jun2018: HiddenAccessories validation and code improvement
                ValidateAccessories(ref sMessage);

                // Regenerates the positioner order code whenever a feedback value is selected,
                // during loading as well.
                if ((object)cboPos_PositionFeedback.SelectedValue != null)
                {
                    GenAccessoryOrderCode(cboPos_PositionFeedback, "PositionerControl_OrderCode_Ref");
                }

                //Added: 20Jun2018: To avoid calling cboPos_PositionFeedback_TextChanged(), until finishing Instrument Input Signal combo.
                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - cboPos_PositionFeedback_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Saves the typed manufacturer model code under Pos_ManufacturerCode. This includes the
        /// fixed codes that the model handler writes, but only outside loading.
        /// </summary>
        private void txtMfrModel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref txtMfrModel, objAccAttributes.Pos_ManufacturerCode);
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories -txtMfrModel_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Saves the part number on every change, with no loading check. Programmatic clears, such
        /// as those in the model handler, are therefore saved too. Errors appear in a plain
        /// MessageBox.
        /// </summary>
        private void txtPartNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SaveAccessoriesAttributes(ref txtPartNo, objAccAttributes.Pos_LesliPartNo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        #endregion
    }
}
