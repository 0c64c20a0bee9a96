/*
 * Loads a saved valve line from the shared `clsAttributeInfo.dsLineItem` dataset back into this
 * selection form, and supplies the helpers that load uses. `InitializeSelectionToDatabaseValue`
 * runs the load in this order: it fills the form, clears the model combos, and resolves the
 * clicked tree node to a line id. It then sets up the multi-valve tag list and converts the stored
 * temperature, pressure and area. Next it repopulates and reselects the valve model and rebuilds
 * the warning label from a character flag string. The `IsDataLoading` field stays true for the
 * whole load so that other members can tell a restore from a user edit, and
 * `SetIndexRequiredCapacity` checks it. The unit setters, `NewFormInitialize`,
 * `GetTempCorrectionFactor` and `ValidateSeatMaterial` each change form controls or a table in
 * place, without touching the dataset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using MelvoLin;
using System.Runtime;
using C1.Win.C1TrueDBGrid; 

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : Form
    {
        public void SetTableName()
        {

        }
        /// <summary>
        /// Writes one unit value into all four pressure unit combos, then disables three of them,
        /// so only `cboSetPUOM` stays editable. A combo whose list lacks the value ends with a null
        /// `SelectedValue`, and for that combo `selectedIndex` is applied as the fallback.
        /// </summary>
        public void SetPressureUOM(string sSelectedValueofUOM,int selectedIndex)
        {
            cboSetPUOM.SelectedValue = sSelectedValueofUOM;
            cboSysMAWPUOM.SelectedValue = sSelectedValueofUOM;
            cboOpPressUOM.SelectedValue = sSelectedValueofUOM;
            cboOverPUOM.SelectedValue = sSelectedValueofUOM;

            // The null checks come after all four assignments, so each one detects exactly the
            // combos where the requested value had no match.
            if (cboSetPUOM.SelectedValue == null)
                cboSetPUOM.SelectedIndex = selectedIndex;
            if (cboSysMAWPUOM.SelectedValue == null)
                cboSysMAWPUOM.SelectedIndex = selectedIndex;
            if (cboOpPressUOM.SelectedValue == null)
                cboOpPressUOM.SelectedIndex = selectedIndex;
            if (cboOverPUOM.SelectedValue == null)
                cboOverPUOM.SelectedIndex = selectedIndex;
            cboSysMAWPUOM.Enabled = false;
            cboOpPressUOM.Enabled = false;
            cboOverPUOM.Enabled = false;
        }
        /// <summary>
        /// Applies one unit value to the five back-pressure combos and leaves only `cboBuiltUp`
        /// enabled. Unlike the pressure setter, no fallback index is applied when the value is not
        /// in a list.
        /// </summary>
        public void SetBackPressureUOM(string sSelectedValueofUOM)
        {
            cboBuiltUp.SelectedValue = sSelectedValueofUOM;
            cboConstSuper.SelectedValue = sSelectedValueofUOM;
            cboVarSuper.SelectedValue = sSelectedValueofUOM;             
            cboTotalBackP.SelectedValue = sSelectedValueofUOM;
            cboInletLossPer.SelectedValue = sSelectedValueofUOM;
           
            cboConstSuper.Enabled = false;
            cboVarSuper.Enabled = false;
            cboTotalBackP.Enabled = false;
            cboInletLossPer.Enabled = false;
        }
        /// <summary>
        /// Applies one unit value to the five temperature combos and leaves only `cboRelievUOM`
        /// enabled; there is no fallback index.
        /// </summary>
        public void SetTemperatureUOM(string sSelectedValueofUOM)
        {
            cboSatSteamUOM.SelectedValue = sSelectedValueofUOM;
            cboRelievUOM.SelectedValue = sSelectedValueofUOM;
            cboOperateUOM.SelectedValue = sSelectedValueofUOM;
            cboMinDesUOM.SelectedValue = sSelectedValueofUOM;
            cboMaxDesUOM.SelectedValue = sSelectedValueofUOM;
            cboSatSteamUOM.Enabled = false;
            cboOperateUOM.Enabled = false;
            cboMinDesUOM.Enabled = false;
            cboMaxDesUOM.Enabled = false;
        }
        /// <summary>
        /// Sets the three required-capacity unit combos to one value, with
        /// `isSkipConvertedFlowRateCheck` lowered while they change and raised afterwards.
        /// `SetIndexRequiredCapacity` uses the same bracket. Only the first combo stays enabled.
        /// </summary>
        public void SetRequiredCapacityUOM(string sSelectedValueofUOM)
        {
            isSkipConvertedFlowRateCheck = false;
            // The `(object)` cast makes this a reference comparison, so an equal string held in a
            // different instance still counts as different and is assigned again.
            if ((object)sSelectedValueofUOM != cboReqPFlowUOM.SelectedValue)
                cboReqPFlowUOM.SelectedValue = sSelectedValueofUOM;
            if ((object)sSelectedValueofUOM != cboReqPFlowUOM2.SelectedValue)
                cboReqPFlowUOM2.SelectedValue = sSelectedValueofUOM;
            if ((object)sSelectedValueofUOM != cboReqPFlowUOM3.SelectedValue)
                cboReqPFlowUOM3.SelectedValue = sSelectedValueofUOM;
            isSkipConvertedFlowRateCheck = true;
            cboReqPFlowUOM2.Enabled = false;
            cboReqPFlowUOM3.Enabled = false;
        }
        public void InitializeSelectionToDatabaseValue(TreeNode clickedNode)
        {
            try
            {
                // `IsDataLoading` is set both before and after `FetchDataFromDataSetToForm`, so it
                // is true on return from that call whatever the call left it as.
                sAccessoriesOrderCode = string.Empty;
                IsDataLoading = true;
                this.Cursor = Cursors.WaitCursor;
                FetchDataFromDataSetToForm();
                IsDataLoading = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                // All eleven model/option combos lose their data source, and the first eight lose
                // their selection. This leaves `c1Combo1.SelectedIndex` at -1 for the repopulation
                // check further down.
                c1Combo1.DataSource = null;
                c1Combo2.DataSource = null;
                c1Combo3.DataSource = null;
                c1Combo4.DataSource = null;
                c1Combo5.DataSource = null;
                c1Combo6.DataSource = null;
                c1Combo7.DataSource = null;
                c1Combo8.DataSource = null;
                c1Combo9.DataSource = null;
                c1Combo10.DataSource = null;
                c1Combo11.DataSource = null;
                c1Combo1.SelectedIndex = -1;
                c1Combo2.SelectedIndex = -1;
                c1Combo3.SelectedIndex = -1;
                c1Combo4.SelectedIndex = -1;
                c1Combo5.SelectedIndex = -1;
                c1Combo6.SelectedIndex = -1;
                c1Combo7.SelectedIndex = -1;
                c1Combo8.SelectedIndex = -1;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;

                Int32 iLineIndexId = 0;
                string sParentNodeName = "";
                DataTable dtLine = null;
                Application.DoEvents();
                // The whole restore runs only for a node with a parent; a root node goes straight
                // to the cursor reset, focus and `ChangeFormStatus` at the end.
                if (clickedNode.Parent != null)
                {
                    // When a parent line id is set (not "0") and the node sits below level 1, the
                    // grandparent's name is used instead of the parent's. A nested child line
                    // therefore resolves to the same ancestor name as a top-level line.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId != "0" && clickedNode.Level != 1)
                    {
                        sParentNodeName = clickedNode.Parent.Parent.Name.ToString();
                    }
                    else
                    {
                        sParentNodeName = clickedNode.Parent.Name.ToString();
                    }

                    int iValveModelID = 0;
                    int MultivalveID = 0;
                    // The node's `Tag` must hold the line index id as numeric text; anything else
                    // throws and lands in the catch below.
                    iLineIndexId = Convert.ToInt32(clickedNode.Tag.ToString());
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = iLineIndexId;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID = SmartSelect.Classes.clsObjectClass.objCommon.GetCurrentLineId(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                    // `Controls.Find` with `true` searches all nested controls; indexing `[0]`
                    // needs at least one match.
                    panelSelectionHSRV = Controls.Find("pnlSelectionHSRV", true);
                    pnlSelection = (Panel)panelSelectionHSRV[0];
                   
                    // `dtLine` is only assigned in this branch, and the code below reads
                    // `dtLine.Rows`, so a successful load needs the resolved ancestor name to be
                    // "tvwitemProject". `Copy()` gives a separate table, which is cleared and
                    // disposed at the end.
                    if (sParentNodeName.Equals("tvwitemProject"))
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = iLineIndexId;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID = SmartSelect.Classes.clsObjectClass.objCommon.GetCurrentLineId(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                        dtLine = clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Copy();
                    }
                    Object oValveModelName = null;
                 
                    // A null or `DBNull` `IsMultiValve` leaves the field `isMultiValve` at
                    // whatever value it held from an earlier load.
                    oValveModelName = clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["IsMultiValve"];
                    if (oValveModelName != null && oValveModelName != DBNull.Value)
                    {
                        isMultiValve = Convert.ToBoolean(oValveModelName);
                    }
                    // A multi-valve line shows the multi-valve button and the total-capacity box,
                    // and hides the checkbox.
                    if (isMultiValve)
                    {
                        MultivalveID = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["MultiValveID"]);
                        btnMultivalve.Visible = true;
                        chkMultiValve.Visible = false;
                        label43.Visible = true;
                        txtTotalCapacity.Visible = true;
                        
                    }

                    if (isMultiValve)
                    {
                        // Lists every tag in the same multi-valve group. `MultivalveID` is an int,
                        // so only digits are concatenated into the SQL.
                        string sql = "Select Tag,LineIndexID From HSPRVSelection Where IsMultiValve=True AND MultiValveID=" + MultivalveID.ToString();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                        DataTable dt = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        cboValveTag.Enabled = true;
                        // `isSelectionChanged` is cleared before `cboValveTag` is rebound and its
                        // selection is set.
                        isSelectionChanged = false;
                        cboValveTag.DisplayMember = "Tag";
                        cboValveTag.ValueMember = "LineIndexID";
                        cboValveTag.DataSource = dt.Copy();
                        cboValveTag.ColumnWidth = cboValveTag.Columns[0].DataWidth;
                        cboValveTag.Splits[0].DisplayColumns["LineIndexID"].Visible = false;
                        cboValveTag.ColumnHeaders = false;
                        cboValveTag.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                        // The tag list shows `Tag` with the hidden `LineIndexID` as its value, and
                        // it selects the current line using the id in the `LineIndex` table.
                        cboValveTag.SelectedValue = clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["LineIndexID"];
                    }
                    else
                    {
                        // The single-valve branch empties the tag list, hides the multi-valve
                        // controls, forces `rdo10`, disables `rdoMultivalve16` and blanks the
                        // total capacity.
                        isMultiValve = false;
                        cboValveTag.Enabled = false;
                        chkMultiValve.Checked = false;
                        if (cboValveTag.DataSource != null)
                        {
                            cboValveTag.SelectedIndex = -1;
                        }
                        cboValveTag.DataSource = null;
                        cboValveTag.Enabled = false;
                        btnMultivalve.Visible = false;
                        chkMultiValve.Visible = false;
                        label43.Visible = false;
                        txtTotalCapacity.Visible = false;
                        rdo10.Checked = true;
                        rdoMultivalve16.Enabled = false;
                        txtTotalCapacity.Text = "";
                    }

                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                    }
                    this.Cursor = Cursors.WaitCursor;
                    Application.DoEvents();
                    // With no rows in `dtLine` nothing is restored, but the material refresh and
                    // cleanup after this block still run.
                    if (dtLine.Rows.Count > 0)
                    {
                        IsDataLoading = true;
                        if (dtLine.Rows.Count > 0)
                        {
                            Application.DoEvents();

                            // The selection object is created on first use; everything below
                            // writes into it.
                            if(SmartSelect.Classes.clsObjectClass.objclquaroDorSelectionHSPRV ==null)
                              SmartSelect.Classes.clsObjectClass.clquaroDorSelectionHSPRV_Instance();

                            txtLineid.Text = clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition].Rows[0]["LineIndexId"].ToString();

                            object oRequiredArea = null;
                            // A null `PreliminaryArea` leaves `CalculatedOrificeArea` at 0.
                            oRequiredArea = clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition].Rows[0]["PreliminaryArea"];
                            CalculatedOrificeArea = 0.0;
                            if (oRequiredArea != null && oRequiredArea != DBNull.Value)
                            {
                                CalculatedOrificeArea = Convert.ToDouble(oRequiredArea);
                            }
                            Object oTemperature = null;
                            oTemperature = clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition].Rows[0]["RelievingTemp"];
                            // A null relieving temperature stays 0 and is still passed through the
                            // unit conversion. The result is rounded to 3 decimals, e.g. 212.00049
                            // becomes 212.
                            dTemperatureInF = 0.0;
                            if (oTemperature != null && oTemperature != DBNull.Value)
                            {
                                dTemperatureInF = Convert.ToDouble(oTemperature);
                            }
                            string sRelievUOM = clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition].Rows[0]["RelievingTempUOM"].ToString();
                            dTemperatureInF = objUnitsConversion.ConvertTemperatureToDegF(dTemperatureInF, sRelievUOM);
                            dTemperatureInF = Math.Round(dTemperatureInF, 3);
                            Object oPressure = null;
                            oPressure = clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition].Rows[0]["SetPress"];
                            // A null set pressure defaults to 15 before conversion with
                            // `SetPressUOM`, not to 0.
                            dPressureInPSIG = 15;
                            if (oPressure != null && oPressure != DBNull.Value)
                            {
                                dPressureInPSIG = Convert.ToDouble(oPressure);
                            }
                            string sRelievPressureUOM = clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition].Rows[0]["SetPressUOM"].ToString();
                            dPressureInPSIG = objUnitsConversion.ConvertPressureToPSIG(dPressureInPSIG, sRelievPressureUOM);
                            dPressureInPSIG = Math.Round(dPressureInPSIG, 3);
                            Object oFluidTypeID = null;
                            oFluidTypeID = clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition].Rows[0]["FluidTypeId"];
                            Int32 iFluidTypeID = 0;
                            if (oFluidTypeID != null && oFluidTypeID != DBNull.Value)
                            {
                                iFluidTypeID = Convert.ToInt32(oFluidTypeID);
                            }
                            // The area is converted using the form's current required-area unit,
                            // not a stored unit column. With no unit selected, the stored number
                            // is kept as it is.
                            if (cboRequiredArea.SelectedValue != null)
                            {
                                CalculatedOrificeArea = objUnitsConversion.ConvertAreaToInches(CalculatedOrificeArea, cboRequiredArea.SelectedValue.ToString());
                            }
                            // Each selection-object field is overwritten only when its text box is
                            // non-empty; otherwise the object keeps the value it held before this
                            // load.
                            if (txtPreliminaryArea.Text != "")
                            {
                                SmartSelect.Classes.clsObjectClass.objclquaroDorSelectionHSPRV.requiredOrificeArea = Math.Round(CalculatedOrificeArea, 3);
                            }
                            if (txtRelievTemp.Text.Trim() != string.Empty)
                            {
                                SmartSelect.Classes.clsObjectClass.objclquaroDorSelectionHSPRV.relievingTemp = Math.Round(dTemperatureInF, 3);
                            }

                            if (txtSetPress.Text.Trim() != string.Empty)
                            {
                                SmartSelect.Classes.clsObjectClass.objclquaroDorSelectionHSPRV.setPress = Math.Round(dPressureInPSIG, 3);
                            }
                            if (cboFluidType.DataSource != null)
                            {
                                // `fluidTypeID` comes from the combo, while `PopValveModel` below
                                // receives `iFluidTypeID` read from the saved row; the two can
                                // differ.
                                SmartSelect.Classes.clsObjectClass.objclquaroDorSelectionHSPRV.fluidTypeID = Convert.ToInt32(cboFluidType.SelectedValue);

                            }

                            // Three cases follow. If the model list is empty, an area exists and
                            // service conditions are on, the model list is populated. If "no
                            // service conditions" is checked, it is populated regardless. If the
                            // area is blank with service conditions on, `InitialCalculation` runs.
                            // In every case a brand must be selected, because its value is parsed
                            // as an integer.
                            if (c1Combo1.SelectedIndex == -1 && txtPreliminaryArea.Text.Trim().ToString() != string.Empty && !chkNoServiceConditions.Checked)
                            {
                                SmartSelect.Classes.clsObjectClass.objclquaroDorSelectionHSPRV.PopValveModel((Convert.ToInt32((cboBrand.SelectedValue).ToString())), ref c1Combo1, dTemperatureInF, dPressureInPSIG, CalculatedOrificeArea, iFluidTypeID);
                            }
                            else if (chkNoServiceConditions.Checked)
                            {
                                SmartSelect.Classes.clsObjectClass.objclquaroDorSelectionHSPRV.PopValveModel((Convert.ToInt32((cboBrand.SelectedValue).ToString())), ref c1Combo1, dTemperatureInF, dPressureInPSIG, CalculatedOrificeArea, iFluidTypeID);
                            }
                            else if (txtPreliminaryArea.Text.Trim().ToString() == string.Empty && !chkNoServiceConditions.Checked)
                            {
                                InitialCalculation();
                            }

                            // A line with no saved model selects the first entry and returns
                            // early. In that case the warnings, the parent line id, the material
                            // list and `ChangeFormStatus` are all skipped, but `IsDataLoading` and
                            // the cursor are reset first.
                            string sValve = dtLine.Rows[0][objAttributes.ValveModel].ToString();

                            // A line with no saved model selects the first entry and returns
                            // early. Warnings, parent line id and material list are all skipped
                            // in that case; IsDataLoading and the cursor are reset first.
                            if (String.IsNullOrEmpty(sValve))
                            {
                                c1Combo1.SelectedIndex = 0;
                                IsDataLoading = false;
                                this.Cursor = Cursors.Default;
                                return;
                            }
                            // The saved model must be numeric text within Int16 range; a value of
                            // 0 skips `popTemperature`.
                            if (Convert.ToInt16(sValve) != 0)
                            {
                                popTemperature(Convert.ToInt16(Convert.ToInt16(sValve)));
                            }
                            iValveModelID = Convert.ToInt16(sValve);
                            // Only model 19 looks up a correction factor. It passes attribute 188
                            // with value 0: the first test in `GetTempCorrectionFactor` fails for
                            // 188 and the second passes, so the lookup uses the `Pressure=-1`
                            // rows. Every other model gets 1.
                            if (iValveModelID == 19)
                            {
                                SmartSelect.Classes.clsObjectClass.objclquaroDorSelectionHSPRV.tempCorFactor = GetTempCorrectionFactor(SmartSelect.Classes.clsObjectClass.objclquaroDorSelectionHSPRV.relievingTemp, 188, 0);
                            }
                            else
                            {
                                SmartSelect.Classes.clsObjectClass.objclquaroDorSelectionHSPRV.tempCorFactor = 1;
                            }

                            if (iValveModelID == 0)
                            {
                                ClearCombo();
                                c1Combo1.Text = "";
                            }
                            // Reads `IsMultiValve` again from the same first row of the selection
                            // table.
                            oValveModelName = null;
                            oValveModelName = clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["IsMultiValve"];
                            if (oValveModelName != null && oValveModelName != DBNull.Value)
                            {
                                isMultiValve = Convert.ToBoolean(oValveModelName);
                            }

                            // Both branches reselect the saved model; if `FindInCombo` finds no
                            // match, it selects the first entry instead.
                            if (isMultiValve)
                            {
                                chkMultiValve.Checked = true;
                                FindInCombo(ref c1Combo1, iValveModelID);
                            }
                            else
                            {
                                FindInCombo(ref c1Combo1, iValveModelID);
                            }
                       
                            if (!chkMultiValve.Checked)
                            {
                                // The stored flag must read "True" or "False"; an empty value
                                // makes `Convert.ToBoolean` throw. The flag is only restored when
                                // the multi-valve checkbox is off.
                                chkCodeCase2203.Checked = Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["IsCodeCase2203"].ToString());
                            }
                            // A selected model value of "0" clears the order code both on screen
                            // and in the dataset row.
                            if (Convert.ToString(c1Combo1.SelectedValue) == "0")
                            {
                                txtOrderCode.Text = "";
                                txtOrderCodeDisplay.Text = "";
                                clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][objAttributes.OrderCode] = ""; 

                            }
                            if (SmartSelect.Classes.clsObjectClass.objHSRVMaterial == null)
                            {
                                SmartSelect.Classes.clsObjectClass.frmHSRVlMaterial_Instance();
                            }

                            // If the combo ended on a different model than the saved one (e.g. 21
                            // was saved, the list lacks 21, and the fallback chose row 0 with
                            // value 5), `AttributeMain` is rerun for the saved id 21 and the
                            // current line.
                            if (c1Combo1.SelectedValue != null)
                            {
                                if (System.Convert.ToInt16(c1Combo1.SelectedValue) != System.Convert.ToInt16(sValve))
                                {
                                    clsAttributeInfo.objAttributeInfo.AttributeMain(System.Convert.ToInt16(sValve), MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID);
                                }
                            }

                            // The accessory order code is built from the saved model (table
                            // "HSPRVSelection" by literal name). The accessory group's visibility
                            // instead follows the combo's current value, so the two can disagree.
                            if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["ValveModel"].ToString()) == 21)
                            {
                                sAccessoriesOrderCode = OrderCodeAccessory();
                                SetAccessoriesOrderCode();
                            }
                            if (Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                            {
                                grpBoxAccessories.Visible = true;
                                SetAccessoriesValues();
                            }
                            else
                            {
                                grpBoxAccessories.Visible = false;
                            }

                            sValve = "";
                          
                            lblWarning.Visible = false;
                            btnWarningDetails.Visible = false;
                            // Each character of `Warnings` is one flag, where '1' means raised.
                            // The label and button are hidden first and shown again only if a flag
                            // is counted.
                            warnings = clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Warnings"].ToString().ToCharArray();

                            int iNoOfWarning = 0;
                            string sSQLQuery;

                            // The group check needs the flag string to have at least 6 characters,
                            // because it writes index 5.
                            if (btnMultivalve.Visible && cboValveTag.SelectedValue!=null)
                            {
                                sSQLQuery = "SELECT tag, InletxOutletSizes, multivalveid FROM HSPRVSELECTION WHERE Multivalveid = (SELECT multivalveid FROM HSPRVSELECTION WHERE LineIndexID=" + Convert.ToInt32(cboValveTag.SelectedValue).ToString() + ") ORDER BY LineIndexID";
                                DataTable dtmultivalve = clsObjectClass.objCommon.FillDataTable(sSQLQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                // Each valid member sets flag 5 to '0', and the first member with
                                // an empty or "0" size sets it to '1' and stops the loop. Sizes
                                // ["2x3", "0"] therefore end with '1', and ["2x3", "3x4"] end with
                                // '0'.
                                for (int ntagCounter = 0; ntagCounter < dtmultivalve.Rows.Count; ntagCounter++)
                                {
                                    if (dtmultivalve.Rows[ntagCounter]["InletxOutletSizes"].ToString() == "0" || dtmultivalve.Rows[ntagCounter]["InletxOutletSizes"].ToString() == "")
                                    {
                                        clsObjectClass.objfrmHSRV.SetFormStatus(0);
                                        warnings[5] = '1';
                                        lblWarning.Visible = true;
                                        lblWarning.Enabled = true;
                                        btnWarningDetails.Visible = true;
                                        btnWarningDetails.Enabled = true;
                                        lblWarning.BackColor = Color.Yellow;
                                        iNoOfWarning = iNoOfWarning + 1;

                                        break;
                                    }
                                    warnings[5] = '0';
                                }

                               // Sums the group's flow rates through a join with the
                               // service-condition table. Rows of `dt` are indexed with
                               // `dtmultivalve`'s count, so both queries must return the same
                               // number of rows. Blank rates are skipped: 100, "", 50 gives 150.
                               string sql= "SELECT HSPRVSELECTION.tag, HSPRVSELECTION.InletxOutletSizes, HSPRVSELECTION.multivalveid, HSRVSERVICECONDITION.FlowRate FROM HSPRVSELECTION INNER JOIN HSRVSERVICECONDITION ON HSPRVSELECTION.LineIndexID = HSRVSERVICECONDITION.LineIndexId  WHERE (((HSPRVSELECTION.[Multivalveid])=(SELECT multivalveid FROM HSPRVSELECTION  WHERE LineIndexID=" + Convert.ToInt32(cboValveTag.SelectedValue) + ")))";
                                DataTable dt =clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                double sumoffr = 0;
                                for (int i = 0; i < dtmultivalve.Rows.Count; i++)
                                {
                                    if (dt.Rows[i]["Flowrate"].ToString() != "")
                                    {
                                        sumoffr += Convert.ToDouble(dt.Rows[i]["Flowrate"]);
                                    }
                                }
                                txtTotalCapacity.Text = sumoffr.ToString();
                            }

                            // The loop stops one short of the end, so the last flag is never read.
                            // Flag 2 counts as red; flag 5 is skipped because the group check
                            // counted it, so a saved '1' at index 5 on a single valve adds
                            // nothing. Any other '1' counts as yellow. For "0010010", index 2
                            // gives one red warning, index 5 is skipped and index 6 is not read. A
                            // later yellow flag repaints a red label yellow.
                            for (int warningCounter = 0; warningCounter < warnings.Length - 1; warningCounter++)
                            {
                                if (warnings[warningCounter] == '1')
                                {
                                    if(warningCounter == 2)
                                    {
                                        if (cboValveTag.Enabled)
                                            cboValveTag.EditorBackColor  = Color.Red;

                                        lblWarning.Visible = true;
                                        lblWarning.Enabled = true;
                                        btnWarningDetails.Visible = true;
                                        btnWarningDetails.Enabled = true;
                                        lblWarning.BackColor = Color.Red;
                                        iNoOfWarning = iNoOfWarning + 1;
                                    }
                                    
                                   else if (warningCounter != 5)
                                    {
                                        if (cboValveTag.Enabled)
                                            cboValveTag.EditorBackColor = Color.Yellow;
                                        else
                                            cboValveTag.EditorBackColor  = Color.White;

                                        lblWarning.Visible = true;
                                        lblWarning.Enabled = true;
                                        btnWarningDetails.Visible = true;
                                        btnWarningDetails.Enabled = true;
                                        lblWarning.BackColor = Color.Yellow;
                                        iNoOfWarning = iNoOfWarning + 1;
                                    }
                                }
                            }
                            // With zero warnings the label text is left unchanged; the label was
                            // hidden above.
                            if (iNoOfWarning == 1)
                                lblWarning.Text = "1 warning";
                            else if (iNoOfWarning > 1)
                                lblWarning.Text = iNoOfWarning.ToString() + " warnings";

                            // An empty `ParentLineId` is stored as "0", which is the value the
                            // ancestor-name test at the top of this method compares against on the
                            // next load.
                            if (dtLine.Rows[0]["ParentLineId"].ToString().Trim() == string.Empty)
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = "0";
                            }
                            else
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = dtLine.Rows[0]["ParentLineId"].ToString();
                            }
                        }
                    }
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    // The material list is refreshed only when the model combo has data; the
                    // material object was created earlier in this same load.
                    if (c1Combo1.DataSource != null)
                    {
                        SmartSelect.Classes.clsObjectClass.objHSRVMaterial.PopulateMaterial();
                    }
                    panelSelectionHSRV = null;
                    sParentNodeName = null;
                    IsDataLoading = false;
                }
                this.Cursor = Cursors.Default;
                Application.DoEvents();
                // Forces a generation-1 collection after the load.
                GC.Collect(1, GCCollectionMode.Forced);

                c1Combo1.Focus();

                // Releases the copied line table; the shared dataset's own table is untouched.
                if (dtLine != null)
                {
                        dtLine.Clear();
                        dtLine.Dispose();
                        dtLine = null;
                }
                ChangeFormStatus(); 
            }
            catch (System.Exception ex)
            {
                // The catch shows and logs the error but does not reset `IsDataLoading` or the
                // cursor, so they keep the values they held when the failure happened.
                frmMsgBox.Show(ex.Message + "InitializeSelectionToDatabaseValue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmSizeSelectionHSRV", "InitializeSelectionToDatabaseValue");
            }
        }
        /// <summary>
        /// Scans the rows in the `ValueMember` column and returns the index of the first row whose
        /// trimmed text equals the trimmed search text, or -1. For values " 12" and "15", searching
        /// "12" returns 0. The selection itself is not changed. A null cell throws, shows a message
        /// and returns -1.
        /// </summary>
        public int FindInCombo(ref C1.Win.C1List.C1Combo cmb, string searchvalue)
        {

            int i = -1;
            try
            {
                int iRow = cmb.ListCount;

                if (cmb.DataSource != null)
                {
                    for (int iCount = 0; iCount < iRow; iCount++)
                    {
                        string sVal = string.Empty;
                        if ((cmb.Columns[cmb.ValueMember].CellValue(iCount)).ToString().Trim() == searchvalue.Trim())
                        {
                            i = iCount;
                            break;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " FindInCombo ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
              
            }
            return i;
        }
        /// <summary>
        /// Reads the source as a `DataTable`, or copies a `DataView` into one, and compares the
        /// second column (index 1) as Int16 with `iSearchId`. A match sets `SelectedValue` and
        /// returns true; otherwise it selects index 0 and returns false. For rows valued 19 and 21,
        /// searching 21 selects 21, and searching 7 selects the first row. Other source types and
        /// values beyond Int16 range throw, show a message and return false.
        /// </summary>
        public bool FindInCombo(ref C1.Win.C1List.C1Combo cmb, Int32 iSearchId)
        {
            bool bSmartPart = false;

            try
            {
                if (cmb.DataSource == null)
                {
                    return bSmartPart;
                }
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dt = cmb.DataSource as DataTable;
                if (dt == null)
                {
                    dt = ((DataView)(cmb.DataSource)).ToTable();
                }

                foreach (DataRow dr in dt.Rows)
                {
                    if (Convert.ToInt16(dr[1]) == iSearchId)
                    {
                        cmb.SelectedValue = iSearchId;
                        bSmartPart = true;
                        break;
                    }
                }

                if (!bSmartPart)
                {
                    cmb.SelectedIndex = 0;
                }
                return bSmartPart;
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " FindInCombo ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
               
            }
            return bSmartPart;
        }
        /// <summary>
        /// Resets the required-capacity unit combos to their first entry when the fluid type
        /// changes, but not during a load. Gas, Steam, Liquid and Two-Phase C.2.3 reset only the
        /// first combo. Two-Phase C.2.1 and C.2.2 reset all three inside the
        /// `isSkipConvertedFlowRateCheck` bracket. Any other two-phase text changes nothing. The
        /// comparisons are exact and case-sensitive.
        /// </summary>
        public void SetIndexRequiredCapacity()
        {
            try
            {
                if (!IsDataLoading)
                {
                    if (cboFluidType.Text == "Gas" || cboFluidType.Text == "Steam" || cboFluidType.Text == "Liquid" || (cboFluidType.Text == "Two-Phase" && cboTwoPhaseType.Text == "Sub-cooled / Saturated Liquid (C.2.3)"))
                    {
                        cboReqPFlowUOM.SelectedIndex = 0;
                    }
                    else if (cboFluidType.Text == "Two-Phase")
                    {
                        if (cboTwoPhaseType.Text == "Mass Flux from Direct Integration (C.2.1)" || cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                        {
                            this.isSkipConvertedFlowRateCheck = false;
                            cboReqPFlowUOM.SelectedIndex = 0;
                            cboReqPFlowUOM2.SelectedIndex = 0;
                            cboReqPFlowUOM3.SelectedIndex = 0;
                            this.isSkipConvertedFlowRateCheck = true;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + "SetIndexRequiredCapacity", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "SetIndexRequiredCapacity");
            }
        }
        /// <summary>
        /// Resets the form for a new line: back-pressure boxes become "0", and the temperature,
        /// pressure and flow boxes are emptied. Only `TextBox` controls that are direct children of
        /// each group are reached.
        /// </summary>
        public void NewFormInitialize()
        {
            chkMultiValve.Checked = false;
            if (cboValveTag.DataSource != null)
            {
                cboValveTag.SelectedIndex = -1;
            }
            cboValveTag.DataSource = null;
            cboValveTag.Enabled = false;
            grpSelectedAreaCapacity.Visible = false;
            foreach (Control ctrl in grpBackPressure.Controls)
            {
                if (ctrl is TextBox)
                {
                    ctrl.Text = "0";
                }
            }
            foreach (Control ctrl in grpTempParams.Controls)
            {
                if (ctrl is TextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }

            rdoInletLoss.Checked = true;
            foreach (Control ctrl in grpPressureParams.Controls)
            {
                if (ctrl is TextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }
            // These defaults are set after the pressure-group loop, so if either box sits in that
            // group, the loop cannot blank it again.
            txtAtmPress.Text = "14.7";
            txtOverPressPer.Text = "10";
            // `rdo10` is enabled only when service conditions are on; otherwise its current
            // enabled state is kept.
            if (!chkNoServiceConditions.Checked)
            {
                rdo10.Enabled = true;
            }
            foreach (Control ctrl in grpFlowCapacity.Controls)
            {
                if (ctrl is TextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }

            txtRequiredArea.Text = string.Empty;
            txtPreliminaryArea.Text = string.Empty;
            txtPreliminaryFlow.Text = string.Empty;
            cboFluidType.SelectedValue = "2";
            grpBoxAccessories.Visible = false;
        }
        /// <summary>
        /// Picks a query from the attribute id and value pair, reads the first row's column 0, and
        /// returns 1 when no row matches or any exception occurs. The temperature is written with
        /// the invariant culture, so 212.5 appears as "212.5" even where ',' is the decimal mark.
        /// </summary>
        public double GetTempCorrectionFactor(double relievingTemp, int attributeID, int attributeValueID)
        {
            double dTempCorrectionFactor = 0.0;

            try
            {
                string strQuery = "";
                System.Windows.Forms.Application.DoEvents();

                // The first group selects rows with `Pressure <> -1` and the second rows with
                // `Pressure=-1`; the first test wins. (190, 50) and (189, 117) go to the first,
                // (190, 101), (188, any) and (8, 143) to the second, and (8, 145) matches neither,
                // leaving the query empty. The single `|` evaluates both sides but gives the same
                // truth value as `||`.
                if ((attributeID == 190 && attributeValueID != 101) || (attributeID == 189 && attributeValueID == 117) || (attributeID == 8 && (attributeValueID == 137 | attributeValueID == 138 || attributeValueID == 139 || attributeValueID == 140 || attributeValueID == 141 || attributeValueID == 142)))
                {
                    strQuery = "select TemperatureCorrectionFactor from HydroTemperatureCorrectionFactor where  (" + relievingTemp.ToString(CultureInfo.InvariantCulture) + " BETWEEN MinTemp AND MaxTemp) AND Pressure <> -1 ";
                }
                else if (attributeID == 188 || attributeID == 189 || (attributeID == 8 && (attributeValueID == 143 | attributeValueID == 144)) || (attributeID == 190 && attributeValueID == 101))
                {
                    strQuery = "select TemperatureCorrectionFactor from HydroTemperatureCorrectionFactor where  (" + relievingTemp.ToString(CultureInfo.InvariantCulture) + " BETWEEN MinTemp AND MaxTemp) AND Pressure=-1";
                }
                
                // `dtCorrectionFactor` is a field and is replaced on every call.
                dtCorrectionFactor = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                if (dtCorrectionFactor.Rows.Count >= 1)
                {
                    dTempCorrectionFactor = Convert.ToDouble(dtCorrectionFactor.Rows[0][0]);
                }
                else
                {
                    dTempCorrectionFactor = 1;
                }
           
                System.Windows.Forms.Application.DoEvents();
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + "GetTempCorrectionFactor", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "GetTempCorrectionFactor");
                dTempCorrectionFactor = 1;
            }

            return dTempCorrectionFactor;
        }
        /// <summary>
        /// Checks only the first row and removes it when fluid type is 3, seat material is 112 and
        /// model is 19. The same table instance is changed in place and returned. An empty table
        /// passes through unchanged; a null `SeatMaterialID` throws, is reported, and the table is
        /// returned unchanged.
        /// </summary>
        public DataTable ValidateSeatMaterial(DataTable dtSeatMaterial, int fluidTypeID,int iValveModelID)
        {
            try
            {
                if (dtSeatMaterial.Rows.Count > 0)
                {
                    DataRow drow = dtSeatMaterial.Rows[0];
                    Int32 iSeatMaterialID = Convert.ToInt32(drow["SeatMaterialID"]);                    
                    if (fluidTypeID == 3 && iSeatMaterialID == 112 && iValveModelID == 19)
                        dtSeatMaterial.Rows.Remove(drow);
                }
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + "ValidateSeatMaterial", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "ValidateSeatMaterial");
            }
            return dtSeatMaterial;
        }
    }
}
