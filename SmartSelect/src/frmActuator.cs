/*
 * Code-behind for the actuator selection form, which also reaches into the shared sizing-selection
 * form through SmartSelect.Classes.clsObjectClass.objfrmSizingSelection. The Load handler resets
 * shared flags, applies language and table names, sets unit labels and hides the "other" text
 * boxes on both forms according to actuator type and valve model. SetUnit reads pressure and
 * length units from the first row of the line-item selection table and writes them to labels. The
 * Get...Condition methods each build a SQL fragment beginning with " AND " from a combo box
 * selection or from computed thrust, packing-load or air-supply values, for a caller to append to
 * a WHERE clause. Each fragment is kept in a shared field (sCondString or sCondition) and
 * returned, and errors are shown in a message box tagged with the method name.
 */
using System;
using System.Globalization;
using System.Windows.Forms;


namespace SmartSelect
{
    public partial class frmActuator : System.Windows.Forms.Form
    {
        /// <summary>
        /// Constructor for frmActuator
        /// </summary>
        public frmActuator()
        {
            // Creates the designer controls; the Load handler and every condition builder read
            // these controls, so this must run first.
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Setup order matters: SetUnit indexes the line-item dataset by
        /// objActuator.sSelectionTableName, so SetTableName is called before it.
        /// </summary>
        private void frmActuator_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Clears the actuator flag on the shared sizing form instance each time this form
                // loads.
                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                SetUILanguage();
                objActuator.SetTableName();
                SetUnit();

                // Resets the global on-load change flag before any combo handling can react to it.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;

                // The (int) casts below need a boxed int, so the block is skipped when no actuator
                // type is selected; a value of another type would throw and be reported by the
                // catch.
                if (cboActuatorType.SelectedValue != null)
                {
                    // For any actuator type other than 7, 23, 22 and 15, the free-text type box
                    // goes behind its neighbours and every "other" box on both forms is hidden.
                    if ((int)cboActuatorType.SelectedValue != 7 && (int)cboActuatorType.SelectedValue != 23 && (int)cboActuatorType.SelectedValue != 22 && (int)cboActuatorType.SelectedValue != 15)
                    {
                        txtActType.SendToBack();
                        // Brand ID 3 uses a different free-text box on the sizing form, so only
                        // that brand's box is sent back.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtActTypeSizing.SendToBack();
                        }
                        else
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOtherActType.SendToBack();
                        }
                        txtPackingNote.Visible = false;

                        txtLockUpMsg.Visible = false;
                        txt_OtherActSizePnu.Visible = false;
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing.Visible = false;
                        txt_OtherSpanPnu.Visible = false;
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing.Visible = false;
                        txt_OtherSpringPnu.Visible = false;
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng.Visible = false;
                        txt_OtherModelPnu.Visible = false;
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing.Visible = false;
                        txt_ECUOtherElec.Visible = false;
                        txt_otherTrimChar.Visible = false;

                        // These branches read Rows[0] of the "SELECTION" table, so that table
                        // needs at least one row; otherwise the exception is caught below and the
                        // rest of the setup is skipped.
                        if (iValveModelID == 26 && MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString() == "121" && Convert.ToInt16(cboActuatorType.SelectedValue) == 29)
                        {
                            txt_OtherModelPnu.Visible = true;
                            txt_OtherSpringPnu.Visible = true;
                        }
                        else if (iValveModelID == 26 && MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString() == "121" && Convert.ToInt16(cboActuatorType.SelectedValue) == 15)
                        {
                            txt_OtherModelPnu.Visible = true;
                            txt_OtherSpringPnu.Visible = true;
                            txt_OtherSpanPnu.Visible = true;
                            txt_OtherActSizePnu.Visible = true;
                        }

                    }
                }


                // Valve models 26 and 27 hide the trim-character box unless TrimChar is "105".
                // This also applies when the actuator-type block above did not run.
                if (iValveModelID == 26 || iValveModelID == 27)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimChar"].ToString() != "105")
                    {
                        txt_otherTrimChar.Visible = false;
                    }
                }

                txtCF.Visible = false;
                // Clears the objActuator loop flag so later combo handling does not start inside a
                // combo-search state.
                objActuator.InFindInComboiLoop = false;

                binLoadSaveData = false;
                // An empty ContextMenu replaces the default right-click edit menu on the
                // air-pressure boxes. One instance is shared by all three boxes.
                ContextMenu NoMenu = new ContextMenu();
                txtMaxAir.ContextMenu = NoMenu;
                txtMinAir.ContextMenu = NoMenu;
                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.ContextMenu = NoMenu;

            }
            catch (Exception ex)
            {
                // The handler only reports the error; the form still opens with whatever setup
                // finished before the exception.
                SmartSelect.frmMsgBox.Show(ex.Message + " frmActuator_Load", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Has no try/catch of its own, so a missing table, row or column throws back to the caller
        /// (the Load handler catches it). The pressure unit goes through GetDispUnit and then
        /// GetGuageNewDispUnit, and the same text is written to every pressure label, including one
        /// on the sizing form.
        /// </summary>
        private void SetUnit()
        {
            string sUnit = "";
            string spressureUom = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();

            string sdispPUom = objActuator.GetDispUnit(spressureUom);

            sUnit = GetGuageNewDispUnit(sdispPUom);

            lblMaxAlllowPressUOM.Text = sUnit;
            lblMinReqAirPressUOM.Text = sUnit;
            lblInitialBenchUOM.Text = sUnit;
            lblFinalBenchUOM.Text = sUnit;
            lblSpanUOM.Text = sUnit;
            lblMaxAirUOM.Text = sUnit;
            lblMinAirUOM.Text = sUnit;
            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblMinAirUOM_Sizing.Text = sUnit;
            // The shut-off label takes the raw PressureUOM trimmed by GetShutOfPresUnit, not the
            // gauge display unit used for the other labels.
            lblShutOffDeltaP.Text = GetShutOfPresUnit(spressureUom);

            // The "UOM" column picks force, torque and travel units. The comparison ignores case,
            // and any value other than English or Metric leaves these labels unchanged.
            string sdispLUom = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();

            if (sdispLUom.ToUpper().Equals("ENGLISH"))
            {
                lblStemThrustUOM.Text = "lbf";
                lblTorqueUOM.Text = "ft•lbf";
                lblTravel.Text = "in";
                // Only valve models 9 and 13 show the extra thrust unit labels.
                if (iValveModelID == 9 || iValveModelID == 13)
                {
                    lblActThrustUnit.Text = "lbf";
                    lblMaxAllowThrustUnit.Text = "lbf";
                }
            }
            else if (sdispLUom.ToUpper().Equals("METRIC"))
            {
                lblStemThrustUOM.Text = "N";
                lblTorqueUOM.Text = "N•m";
                lblTravel.Text = "mm";
                if (iValveModelID == 9 || iValveModelID == 13)
                {
                    lblActThrustUnit.Text = "N";
                    lblMaxAllowThrustUnit.Text = "N";
                }
            }

            // For valve model 25 the force units follow the pressure unit rather than the UOM
            // column: psia, psig or atmosphere mean English, and any other unit, including an
            // empty one, means metric.
            if (iValveModelID == 25)
            {
                string sPressureUnitSystem = "ENGLISH";
                if (sUnit == MelvoLin.clsCommon.psia ||sUnit == MelvoLin.clsCommon.psig ||sUnit == MelvoLin.clsCommon.Atmosphere)
                {
                    sPressureUnitSystem = "ENGLISH";
                }
                else
                {
                    sPressureUnitSystem = "METRIC";
                }
              

                if (sPressureUnitSystem.ToUpper().Equals("ENGLISH"))
                {
                    lblinitialBenchSetUOM.Text = "psi g";
                    lblFinalBenchSetUOM.Text = "psi g";
                    lblFactUpUOM.Text = "lbf";
                    lblFactDownUOM.Text = "lbf";
                    lblFCloseUOM.Text = "lbf";
                    lblFOpenUOM.Text = "lbf";
                    lblFactMinUOM.Text = "lbf";
                    lblFMinUOM.Text = "lbf";
                    // Also stores the chosen force unit in the global G_sUomForActForces, so the
                    // label text and the global stay in step.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActForces = "lbf";
                }
                else if (sPressureUnitSystem.ToUpper().Equals("METRIC"))
                {
                    lblinitialBenchSetUOM.Text = "bar g";
                    lblFinalBenchSetUOM.Text = "bar g";
                    lblFactUpUOM.Text = "N";
                    lblFactDownUOM.Text = "N";
                    lblFCloseUOM.Text = "N";
                    lblFOpenUOM.Text = "N";
                    lblFactMinUOM.Text = "N";
                    lblFMinUOM.Text = "N";
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActForces = "N";

                }
            }
        }

        /// <summary>
        /// Returns the text before the first "[" or, without a bracket, the first three characters.
        /// For example "psi[a]" gives "psi" and "bar g" gives "bar". An empty input returns "". A
        /// unit shorter than three characters with no bracket throws in Substring; the error is
        /// shown and "" is returned.
        /// </summary>
        private string GetShutOfPresUnit(string sPresUnit)
        {
            string sShutoffUnit = "";
            try
            {

                if (sPresUnit != string.Empty)
                {

                    if (sPresUnit.Contains("["))
                    {
                        sShutoffUnit = sPresUnit.Substring(0, sPresUnit.IndexOf("["));

                    }
                    else
                    {
                        sShutoffUnit = sPresUnit.Substring(0, 3);
                    }
                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " GetShutOfPresUnit", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sShutoffUnit;
        }

        /// <summary>
        /// Writes the shared field sCondString and returns it, so the field holds only the latest
        /// fragment from any of the sCondString builders. A selected value of 4 gives " AND
        /// L.SpringRangeID = 4"; no selection gives "".
        /// </summary>
        public string GetSpringRangeCondition()
        {

            sCondString = "";
            try
            {
                if (cboSpringRange.SelectedValue != null)
                {
                    sCondString = ((cboSpringRange.SelectedValue != null) ? " AND   L.SpringRangeID = " +((cboSpringRange.SelectedValue == null) ? "0" : cboSpringRange.SelectedValue.ToString()) : "");
                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " GetSpringRangeCondition", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sCondString;
        }

        /// <summary>
        /// Same pattern for the spring-number combo: a selected value of 3 gives " AND
        /// L.ActSpringNoID = 3", and no selection gives "".
        /// </summary>
        private string GetSpringNoCondition()
        {
            sCondString = "";

            try
            {
                if (cboSpringNo.SelectedValue != null)
                {
                    sCondString = ((cboSpringNo.SelectedValue != null) ? " AND   L.ActSpringNoID = " +((cboSpringNo.SelectedValue == null) ? "0" : cboSpringNo.SelectedValue.ToString()) : "");
                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " GetSpringNoCondition", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sCondString;
        }

        /// <summary>
        /// Filters on the actuator size selected in cboActSize; returns "" when nothing is
        /// selected.
        /// </summary>
        private string GetActSizeCondition()
        {
            sCondString = "";
            try
            {
                if (cboActSize.SelectedValue != null)
                {
                    sCondString = ((cboActSize.SelectedValue != null) ? " AND  L.ActSizeID = " +((cboActSize.SelectedValue == null) ? "0" : cboActSize.SelectedValue.ToString()) : "");
                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " GetActSizeCondition", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sCondString;
        }

        /// <summary>
        /// Overload that inserts the given ID text verbatim instead of the combo value, but still
        /// returns "" when cboActSize has no selection.
        /// </summary>
        private string GetActSizeCondition(string sActSizeID)
        {
            sCondString = "";
            try
            {
                if (cboActSize.SelectedValue != null)
                {
                    sCondString = ((cboActSize.SelectedValue != null) ? " AND  L.ActSizeID = " + sActSizeID : "");
                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " GetActSizeCondition", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sCondString;
        }

        /// <summary>
        /// Compares L.ActFailPositionID with the selected fail position and with -1 inside one
        /// parenthesised group; returns "" with no selection.
        /// </summary>
        private string GetFailPositionCondition()
        {
            sCondString = "";
            try
            {
                if (cboFailPosition.SelectedValue != null)
                {
                    sCondString = ((cboFailPosition.SelectedValue != null) ? " AND  (L.ActFailPositionID = " + ((cboFailPosition.SelectedValue == null) ? "0" : cboFailPosition.SelectedValue.ToString()) + "OR L.ActFailPositionID = -1)" : "");
                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " GetFailPositionCondition", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sCondString;
        }

        /// <summary>
        /// Builds the L.ActIncrInputSignalID filter from cboOnIncrSignal's selected value.
        /// </summary>
        private string GetLockInLastCondition()
        {
            sCondString = "";
            try
            {
                if (cboOnIncrSignal.SelectedValue != null)
                {
                    sCondString = ((cboOnIncrSignal.SelectedValue != null) ? " AND  L.ActIncrInputSignalID = " +((cboOnIncrSignal.SelectedValue == null) ? "0" : cboOnIncrSignal.SelectedValue.ToString()) : "");
                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " GetLockInLastCondition", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sCondString;
        }

        /// <summary>
        /// Overload that uses the given ID for an exact match, with no -1 alternative, and is empty
        /// unless cboFailPosition has a selection.
        /// </summary>
        private string GetFailPositionCondition(string sFailPosID)
        {
            sCondString = "";
            try
            {
                if (cboFailPosition.SelectedValue != null)
                {
                    sCondString = ((cboFailPosition.SelectedValue != null) ? " AND  L.ActFailPositionID = " + sFailPosID : "");
                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " GetFailPositionCondition", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sCondString;
        }

        /// <summary>
        /// Filters on L.TrimControlID from cboTrimControl; returns "" with no selection.
        /// </summary>
        private string GetTrimControl()
        {
            sCondString = "";
            try
            {
                if (cboTrimControl.SelectedValue != null)
                {
                    sCondString = ((cboTrimControl.SelectedValue != null) ? " AND  L.TrimControlID = " +((cboTrimControl.SelectedValue == null) ? "0" : cboTrimControl.SelectedValue.ToString()) : "");
                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " GetTrimControl", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sCondString;
        }

        /// <summary>
        /// Builds an upper limit on spring number or bench from the minimum available air supply,
        /// converted to psi g and rounded. Writes the shared field sCondition. Returns "" when
        /// neither the text box nor sMinAir holds a non-zero value, or when the valve model or fail
        /// ID matches no branch below.
        /// </summary>
        private string GetMinAvailAirSuply(string sFailId)
        {
            sCondition = "";
            try
            {
                //To refresh the min air supply value after the Primary Actuator selection changed
                //If first time run the primary actuator selection, by default the value of Min Avail AirSupply should be 0.
                if (sMinAir == "0" && txtMinAir.Text!="" && txtMinAir.Text!="0")
                {
                    // Adopts the text box value only while sMinAir is still "0". After that, the
                    // value converted below is sMinAir, not the current text.
                    sMinAir = txtMinAir.Text;
                }
                if (!string.IsNullOrEmpty(txtMinAir.Text) && txtMinAir.Text != "0" || !string.IsNullOrEmpty(sMinAir) && sMinAir != "0")
                {

                    QuaroDor.clsUnitsConversion objUnitConvertion = new QuaroDor.clsGetObjectsClass().clsUnitsConversion_Instance();

                    double dMinAir = 0;
                    double dMinAirBarA = 0;
                    double dMinAirOut = 0;

                    // Falls back to "psi g" when PressureUOm is blank. Unlike SetUnit, this reads
                    // the actuator table, not the selection table.
                    string sPressUnit = "psi g";
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOm"].ToString()))
                    {
                        sPressUnit = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOm"].ToString();
                    }


                    string sDispMUom = objActuator.GetDispUnit(sPressUnit);
                    string sMUnit = objActuator.GetGuageNewUnit(sDispMUom);


                    // Other units are converted through bar absolute into psi g, so the comparison
                    // below is always in psi g.
                    if (sMUnit != "psi g")
                    {
                        dMinAir = Convert.ToDouble(sMinAir);
                        dMinAirBarA = objUnitConvertion.convertPressureToBarA(dMinAir, sMUnit);
                        dMinAirOut = objUnitConvertion.convertPressureFromBarA (dMinAirBarA, "psi g");
                    }
                    else
                    {
                        dMinAirOut = Convert.ToDouble(sMinAir);
                    }

                    // Valve models 5 and 6 use the fail ID: "2" caps R.SpringNO and "1" caps
                    // L.Bench. Math.Round rounds halves to even, so 20.5 psi g gives "<= 20" and
                    // 21.5 gives "<= 22".
                    if (iValveModelID == 5 || iValveModelID == 6)
                    {
                        if (sFailId == "2")
                        {
                            sCondition = " AND R.SpringNO <= " + Math.Round(dMinAirOut).ToString();
                        }
                        else if (sFailId == "1")
                        {
                            sCondition = " AND L.Bench <=" + Math.Round(dMinAirOut).ToString();
                        }
                    }
                    else if (iValveModelID == 7 || iValveModelID == 8)
                    {
                        // Valve models 7 and 8 cap R.SpringNO whatever the fail ID.
                        sCondition = " AND R.SpringNO <= " + Math.Round(dMinAirOut).ToString();
                    }

                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " GetMinAvailAirSuply", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sCondition;
        }

        /// <summary>
        /// Uses the shared sCondition field rather than sCondString; a selected value of 1 gives "
        /// AND L.FlowDirect = 1".
        /// </summary>
        private string GetFlowDirectionCondition()
        {
            sCondition = "";
            try
            {
                if (cboFlowDirection.SelectedValue != null)
                {
                    sCondition = ((cboFlowDirection.SelectedValue != null) ? " AND L.FlowDirect = " +((cboFlowDirection.SelectedValue == null) ? "0" : cboFlowDirection.SelectedValue.ToString()) : "");
                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " GetFlowDirectionCondition", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sCondition;
        }

        /// <summary>
        /// The service filter depends on valve model. Models 3 and 4 filter only when service "1"
        /// is selected. Models 1 and 9 filter unless actuator type is 4 or 2, and a service of "2"
        /// can then be widened to accept services 1 or 2. Any other model returns "".
        /// </summary>
        private string GetServiceCondition()
        {
            sCondString = "";
            try
            {
                if (cboService.SelectedValue != null)
                {
                    if (iValveModelID == 3 || iValveModelID == 4)
                    {
                        if (cboService.SelectedValue.ToString() == "1")
                        {
                            sCondString = ((cboService.SelectedValue != null) ? " AND  L.ActServiceID = " +((cboService.SelectedValue == null) ? "0" : cboService.SelectedValue.ToString()) : "");
                        }
                    }
                    else if (iValveModelID == 1 || iValveModelID == 9)
                    {
                        // The (int) cast needs a boxed int in cboActuatorType.SelectedValue;
                        // otherwise the exception is caught and reported.
                        if ((int)cboActuatorType.SelectedValue!= 4 &&(int)cboActuatorType.SelectedValue != 2)
                        {
                            sCondString = ((cboService.SelectedValue != null) ? " AND  L.ActServiceID = " +((cboService.SelectedValue == null) ? "0" : cboService.SelectedValue.ToString()) : "");
                        }

                        if (Convert.ToString(cboService.SelectedValue) == "2")
                        {

                            // && binds tighter than ||, so this reads: ValveModel column is 1, or
                            // (ValveModel column is 9 and actuator type is 3). When it holds, the
                            // widened fragment replaces any filter set just above.
                            if (Convert.ToString( MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveModel"]) == Convert.ToString(1)
                                || Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveModel"]) == Convert.ToString(9) && Convert.ToString(cboActuatorType.SelectedValue) == Convert.ToString(3))
                            {
                                sCondString = " AND  (L.ActServiceID = 1 OR L.ActServiceID = 2)";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " GetServiceCondition", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sCondString;
        }

        /// <summary>
        /// For valve model 1, when the selection table exists, passes the first row's ValveSize and
        /// Rating to objActuator and ignores what those calls return. Returns true on every path,
        /// including after a caught error.
        /// </summary>
        public bool ChkValveSizeCondition()
        {
            try
            {
                if (iValveModelID == 1 && MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection))
                {
                    string sVSize = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveSize"].ToString();
                    string sRating = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Rating"].ToString();

                    objActuator.GetValveSizevalue(sVSize);
                    objActuator.GetRatingClass(sRating);

                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " ChkValveSizeCondition", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return true;
        }

        /// <summary>
        /// Builds load and travel limits from the required thrust and packing load. Nothing is
        /// built when the selection table is the DSH selection table, or for valve models other
        /// than 1 and 9.
        /// </summary>
        private string SetAeroFlowCondition(string sActType, string sFailPosition)
        {
            sCondition = "";
            try
            {
                if (objActuator.sSelectionTableName.ToString() != MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection.ToString())
                {
                    if (iValveModelID == 1 || iValveModelID == 9)
                    {
                        string sShutOffDeltaP = "0";

                        // The shut-off pressure feeds both the packing-load and thrust
                        // calculations for model 1.
                        sShutOffDeltaP = GetShutOfPressVal();

                        string sStroke = "0";

                        if (iValveModelID == 1)
                        {
                            // An empty valve travel becomes "0", so the ValveTvl comparison below
                            // always has a number after the "=".
                            sStroke = objActuator.GetVlvTravel(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName]) != "" ? objActuator.GetVlvTravel(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName]) : "0";
                            iPackingLoad = objActuator.CalPackingLoad(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], sShutOffDeltaP);
                            dThrust = objActuator.CallToCalThrust(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], sShutOffDeltaP);
                        }

                        else if (iValveModelID == 9)
                        {
                            // Model 9 computes thrust and packing only for actuator types 4, 2 and
                            // 3. In other cases the fields dThrust and iPackingLoad keep the
                            // values left by earlier calls.
                            if (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue) == 3)
                            {
                                string sActStroke = objActuator.GetStrokeVal();
                                if (!string.IsNullOrEmpty(sActStroke))
                                {
                                    // Double-quote characters are stripped from the stroke, so
                                    // 1.5" becomes 1.5 before it goes into the SQL text.
                                    sStroke = sActStroke.Replace("\"", "");
                                }
                                dThrust = objActuator.CalculateThrustForCGSV(iValveModelID);
                                // Convert.ToInt32 rounds the shared D-series packing load to the
                                // nearest whole number, since iPackingLoad is an int.
                                iPackingLoad = Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objclsActuator.dPackingLoadDseries);
                            }
                        }

                        // For actuator types 1, 2 and 3, fail position "1" puts thrust on
                        // InitialLoadMax and packing on FinalLoadMax, and fail position "2" swaps
                        // them. Any other fail position leaves the fragment empty.
                        if (sActType == "2" || sActType == "3")
                        {
                            if (sFailPosition == "1")
                            {
                                // dThrust is formatted with the invariant culture and iPackingLoad
                                // with ToString(). The result is spliced straight into the SQL
                                // text.
                                sCondition = " AND L.InitialLoadMax >= " + dThrust.ToString(CultureInfo.InvariantCulture) + " AND L.FinalLoadMax >= " + iPackingLoad.ToString() + " AND L.ValveTvl = " + sStroke;
                            }
                        }
                        if (sActType == "2" || sActType == "3")
                        {
                            if (sFailPosition == "2")
                            {
                                sCondition = " AND L.InitialLoadMax >= " + iPackingLoad.ToString() + " AND L.FinalLoadMax  >= " + dThrust.ToString(CultureInfo.InvariantCulture) + " AND L.ValveTvl = " + sStroke;
                            }
                        }

                        if (sActType == "4")
                        {
                            // Type 4 compares effective area times 150 with the thrust. A thrust
                            // of 1234.5 gives " AND (L.EffectiveArea*150) >= 1234.5"; the
                            // invariant culture keeps the decimal point on every locale, where
                            // some cultures would print "1234,5".
                            sCondition = " AND (L.EffectiveArea*150) >= " + dThrust.ToString(CultureInfo.InvariantCulture);
                        }
                        else if (sActType == "1")
                        {
                            if (sFailPosition == "1")
                            {
                                sCondition = " AND L.InitialLoadMax>= " + dThrust.ToString(CultureInfo.InvariantCulture) + " AND L.FinalLoadMax>= " + iPackingLoad.ToString() + " AND L.ValveTvl = " + sStroke;
                            }
                            else if (sFailPosition == "2")
                            {
                                sCondition = " AND L.InitialLoadMax >= " + iPackingLoad.ToString() + " AND L.FinalLoadMax>= " + dThrust.ToString(CultureInfo.InvariantCulture) + " AND L.ValveTvl = " + sStroke;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " SetAeroFlowCondition", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sCondition;
        }

        /// <summary>
        /// Used only for valve model 9. Actuator type "8" with fail position "1" or "2" adds a
        /// minimum ActuatorMaxThrust. Stroke and supply limits are then appended whatever the type,
        /// and other models return "".
        /// </summary>
        public string GetCgsvSPDiaCondition(string sActType, string sFailPosition)
        {
            sCondition = "";
            try
            {
                if (iValveModelID == 9)
                {
                    if (sActType == 8.ToString() && sFailPosition == "1")
                    {
                        sCondition = " AND L.ActuatorMaxThrust >= " + SmartSelect.Classes.clsObjectClass.objclsActuator.CalculateThrustForCGSV(iValveModelID).ToString(CultureInfo.InvariantCulture);

                    }
                    else if (sActType == 8.ToString() && sFailPosition == "2")
                    {
                        sCondition = " AND L.ActuatorMaxThrust >= " + SmartSelect.Classes.clsObjectClass.objclsActuator.CalculateThrustForCGSV(iValveModelID).ToString(CultureInfo.InvariantCulture);
                    }

                    if (cboStroke.SelectedValue != null)
                    {
                        // A selected stroke of 2 gives " AND ValveTvl >= 2"; these added filters
                        // carry no "L." table prefix.
                        sCondition = sCondition + " AND ValveTvl >= " + ((cboStroke.SelectedValue == null) ? "0" : cboStroke.SelectedValue.ToString());
                    }

                    // The text box is parsed with the current culture and written back with the
                    // invariant one. Non-numeric text throws here, and the method then returns
                    // only the thrust and stroke parts built so far.
                    if (!string.IsNullOrEmpty(txtMinAir.Text) && Convert.ToDouble(txtMinAir.Text) != 0)
                    {
                        sCondition = sCondition + " AND Supply >= " + Convert.ToDouble(txtMinAir.Text).ToString(CultureInfo.InvariantCulture);
                    }

                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " GetCgsvSPDiaCondition", frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
            return sCondition;
        }

        #endregion
    }
}
