/*
 * Fills the actuator form's data text boxes from the Actuator_L lookup table, based on the valve
 * model (iValveModelID) and the current combo selections. Each method builds SQL in the shared
 * sQuery field, using "0" for any combo with no SelectedValue. It runs the SQL through
 * clsObjectClass.objCommon.FillDataTable on the input connection string and copies the first
 * returned row into the boxes. FillTextBoxes picks one query per model, then runs follow-up steps
 * for that model: CalculateValues, bench and thrust values with unit conversion, or a second,
 * narrower AeroFlow query. Each method catches its own exceptions and shows them in frmMsgBox with
 * its name appended, so no error reaches the caller.
 */
namespace SmartSelect
{
    #region using

    using System;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;

    using C1.Win.C1List;

    using MelvoLin;
    using Classes;




    #endregion using

    public partial class frmActuator : Form
    {
        /// <summary>
        /// Sets the aero flow HOD.
        /// </summary>
        /// <param name="dtAct">The dt act.</param>
        private void setHODForAeroFlow(DataTable dtAct)
        {
            // Acts only for model 1 with actuator type 2, 3 or 4. It rebuilds the cboHODRequired
            // list through popHOD, then reselects the HOD value stored in the copied actuator
            // table. The dtAct argument is not read.
            try
            {
                if (this.iValveModelID == 1)
                {
                    if (Convert.ToInt32(this.cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(this.cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(this.cboActuatorType.SelectedValue) == 3)
                    {
                        String ActHODReq = "";
                        if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                        {
                            // Reads row 0 without a row-count check, so an empty copied table
                            // throws here, and the error is shown by the catch below.
                            ActHODReq = clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ActHODReq"].ToString();
                        }
                        // The stored value is read before popHOD runs and applied after it. That
                        // way the combo ends on the saved choice rather than on whatever popHOD
                        // leaves selected.
                        objActuator.popHOD(ref this.cboHODRequired, "", iValveModelID, this.cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(this.cboActuatorType.SelectedValue));
                        if (!String.IsNullOrEmpty(ActHODReq) && ActHODReq != "")
                        {
                            // The index found by FindInCombo is assigned as is. When nothing was
                            // stored, the selection popHOD left stands.
                            this.cboHODRequired.SelectedIndex = objActuator.FindInCombo(cboHODRequired, ActHODReq, true);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The method name is appended straight after the message with no separator.
                frmMsgBox.Show(e.Message + "setHODForAeroFlow", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Fills the text box for DLO.
        /// </summary>
        /// <param name="sSpringNoID">The s spring no id.</param>
        private bool FillTextBoxForDLO(String sSpringNoID)
        {
            // Starts true, so the method returns true after an exception or when no row matches.
            // Only CalculateValues can make it return false.
            bool bRetVal = true;
            try
            {
                this.sQuery = "";
                // Matches one actuator by fail position, trim size, shut-off class, actuator size,
                // the given spring ID and the model. ShutOffID is matched as a substring, for
                // example a selected value IV becomes LIKE '%IV%', with single quotes doubled.
                // sSpringNoID is inserted exactly as given, so callers pass the numeric ID text.
                this.sQuery = " SELECT MinAir, MaxAir, MaxPressure, Span, EffectiveArea,ActCode" +
                              " FROM Actuator_L " +
                              " WHERE   Actuator_L.ActFailPositionID = " + (this.cboFailPosition.SelectedValue == null ? "0" : this.cboFailPosition.SelectedValue) +
                              " AND    Actuator_L.TrimSizeID =  " + (this.cboTrimSize.SelectedValue == null ? "0" : this.cboTrimSize.SelectedValue) +
                              " AND    Actuator_L.ShutOffID LIKE '%" + Convert.ToString(this.cboShutOffClass.SelectedValue).Replace("'", "''") + "%'" +
                              " AND    Actuator_L.ActSizeID = " + (this.cboActSize.SelectedValue == null ? "0" : this.cboActSize.SelectedValue) +
                              " AND    Actuator_L.ActSpringNoID = " + sSpringNoID +
                              " AND    Actuator_L.ValveModelID = " + this.iValveModelID;

                DataTable dt = new DataTable();
                dt = clsObjectClass.objCommon.FillDataTable(this.sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // With no matching row the text boxes keep their earlier values.
                if (dt.Rows.Count > 0)
                {
                    DataRow dRow = dt.Rows[0];
                    // Span is rounded to one decimal place, so 12.46 is shown as 12.5.
                    this.txtSpan.Text = Math.Round(Convert.ToDouble(dRow["Span"].ToString()), 1).ToString();
                    this.txtEffArea.Text = dRow["EffectiveArea"].ToString();
                    this.txtMaxData.Text = dRow["MaxAir"].ToString();
                    this.txtMinData.Text = dRow["MinAir"].ToString();
                    this.txtMaxPressData.Text = dRow["MaxPressure"].ToString();
                    // CalculateValues must run after the boxes are filled, because it works from
                    // them. Its result becomes this method's return value.
                    bRetVal = CalculateValues();
                }
            }
            catch (Exception e)
            {
                frmMsgBox.Show(e.Message + " FillTextBoxForDLO", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return bRetVal;
        }

        /// <summary>
        /// Picks an Actuator_L query for the current valve model, fills span, effective area and
        /// act code from the first row, then runs the follow-up steps for that model. It sets
        /// bIsAllValField to true when a row is found and false when none is. A model with no query
        /// leaves the fields and the flag unchanged.
        /// </summary>
        private void FillTextBoxes()
        {
            try
            {
                String sPressUOM = "";
                // The line item's pressure unit is the target unit for the later
                // ChangeActDataOnUOM calls. When it is empty, sPressUOM stays as the empty string.
                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                {
                    sPressUOM = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                }
                // Cleared so that a model matching none of the branches below, such as model 2,
                // skips the lookup at the check further down.
                this.sQuery = "";
                #region Diaphraghm default

                if (this.iValveModelID == 3)
                {
                    // Models 3 and 4 sort by StandardSpring descending. When several rows match,
                    // row 0 is then the standard spring. Model 4 filters by valve size instead of
                    // trim size and shut-off class.
                    this.sQuery = " SELECT MinAir, MaxAir, MaxPressure, Span, EffectiveArea,ActCode" +
                                  " FROM Actuator_L " +
                                  " WHERE   Actuator_L.ActFailPositionID = " + (this.cboFailPosition.SelectedValue == null ? "0" : this.cboFailPosition.SelectedValue) +
                                  " AND    Actuator_L.TrimSizeID =  " + (this.cboTrimSize.SelectedValue == null ? "0" : this.cboTrimSize.SelectedValue) +
                                  " AND    Actuator_L.ShutOffID LIKE '%" + Convert.ToString(this.cboShutOffClass.SelectedValue).Replace("'", "''") + "%'" +
                                  " AND    Actuator_L.ActSizeID = " + (this.cboActSize.SelectedValue == null ? "0" : this.cboActSize.SelectedValue) +
                                  " AND    Actuator_L.ActSpringNoID = " + (this.cboSpringNo.SelectedValue == null ? "0" : this.cboSpringNo.SelectedValue) +
                                  " AND    Actuator_L.ValveModelID = " + this.iValveModelID + " ORDER BY Actuator_L.StandardSpring DESC ";
                }
                else if (this.iValveModelID == 4)
                {
                    this.sQuery = " SELECT MinAir, MaxAir, MaxPressure, Span, EffectiveArea,ActCode" +
                                  " FROM Actuator_L " +
                                  " WHERE   Actuator_L.ActFailPositionID = " + (this.cboFailPosition.SelectedValue == null ? "0" : this.cboFailPosition.SelectedValue) +
                                  " AND    Actuator_L.ValveSizeID =  " + (this.cboValveSize.SelectedValue == null ? "0" : this.cboValveSize.SelectedValue) +
                                  " AND    Actuator_L.ActSizeID = " + (this.cboActSize.SelectedValue == null ? "0" : this.cboActSize.SelectedValue) +
                                  " AND    Actuator_L.ActSpringNoID = " + (this.cboSpringNo.SelectedValue == null ? "0" : this.cboSpringNo.SelectedValue) +
                                  " AND    Actuator_L.ValveModelID = " + this.iValveModelID + " ORDER BY Actuator_L.StandardSpring DESC ";
                }

                #endregion Diaphraghm default

                #region PressureBalanceGlobe

                if (this.iValveModelID == 5)
                {
                    // Model 5 also reads Bench, Trust and ActFailPositionID for the bench-set
                    // step. It filters on trim control, valve size and trim size.
                    this.sQuery = " SELECT MinAir, MaxAir, MaxPressure, Span, EffectiveArea,ActCode,Bench,Trust,ActFailPositionID" +
                                  " FROM Actuator_L " +
                                  " WHERE   Actuator_L.ActFailPositionID = " + (this.cboFailPosition.SelectedValue == null ? "0" : this.cboFailPosition.SelectedValue) +
                                  " AND    Actuator_L.TrimControlID = " + (this.cboTrimControl.SelectedValue == null ? "0" : this.cboTrimControl.SelectedValue) +
                                  " AND    Actuator_L.ActSizeID = " + (this.cboActSize.SelectedValue == null ? "0" : this.cboActSize.SelectedValue) +
                                  " AND    Actuator_L.ValveSizeID =  " + (this.cboValveSize.SelectedValue == null ? "0" : this.cboValveSize.SelectedValue) +
                                  " AND    Actuator_L.TrimSizeID =  " + (this.cboTrimSize.SelectedValue == null ? "0" : this.cboTrimSize.SelectedValue) +
                                  " AND    Actuator_L.ActSpringNoID = " + (this.cboSpringNo.SelectedValue == null ? "0" : this.cboSpringNo.SelectedValue) +
                                  " AND    Actuator_L.ValveModelID = " + this.iValveModelID;


                }
                #endregion PressureBalanceGlobe

                #region PressureBalanceButterfly/Ball/3-Way

                if (this.iValveModelID == 7 || this.iValveModelID == 8)
                {
                    // Models 7 and 8 filter on FlowDirect and also select ActSpringNoID, which is
                    // later turned into the final bench set.
                    this.sQuery = " SELECT MinAir, MaxAir, MaxPressure, Span, EffectiveArea,ActCode,Bench,Trust,ActFailPositionID,ActSpringNoID" +
                                  " FROM Actuator_L " +
                                  " WHERE   Actuator_L.ActFailPositionID = " + (this.cboFailPosition.SelectedValue == null ? "0" : this.cboFailPosition.SelectedValue) +
                                  " AND    Actuator_L.FlowDirect = " + (this.cboFlowDirection.SelectedValue == null ? "0" : this.cboFlowDirection.SelectedValue) +
                                  " AND    Actuator_L.ActSizeID = " + (this.cboActSize.SelectedValue == null ? "0" : this.cboActSize.SelectedValue) +
                                  " AND    Actuator_L.ValveSizeID =  " + (this.cboValveSize.SelectedValue == null ? "0" : this.cboValveSize.SelectedValue) +
                                  " AND    Actuator_L.TrimSizeID =  " + (this.cboTrimSize.SelectedValue == null ? "0" : this.cboTrimSize.SelectedValue) +
                                  " AND    Actuator_L.ActSpringNoID = " + (this.cboSpringNo.SelectedValue == null ? "0" : this.cboSpringNo.SelectedValue) +
                                  " AND    Actuator_L.ValveModelID = " + this.iValveModelID;
                }

                #endregion PressureBalanceButterfly/Ball/3-Way

                #region PressureBalanceRotaryGlobe

                if (this.iValveModelID == 6)
                {
                    // Model 6 uses the same columns and filters as model 5; only the order of the
                    // conditions differs.
                    this.sQuery = " SELECT MinAir, MaxAir, MaxPressure, Span, EffectiveArea,ActCode,Bench,Trust,ActFailPositionID" +
                                  " FROM Actuator_L " +
                                  " WHERE   Actuator_L.ActFailPositionID = " + (this.cboFailPosition.SelectedValue == null ? "0" : this.cboFailPosition.SelectedValue) +
                                  " AND    Actuator_L.TrimControlID = " + (this.cboTrimControl.SelectedValue == null ? "0" : this.cboTrimControl.SelectedValue) +
                                  " AND    Actuator_L.ActSizeID = " + (this.cboActSize.SelectedValue == null ? "0" : this.cboActSize.SelectedValue) +
                                  " AND    Actuator_L.TrimSizeID =  " + (this.cboTrimSize.SelectedValue == null ? "0" : this.cboTrimSize.SelectedValue) +
                                  " AND    Actuator_L.ValveSizeID =  " + (this.cboValveSize.SelectedValue == null ? "0" : this.cboValveSize.SelectedValue) +
                                  " AND    Actuator_L.ActSpringNoID = " + (this.cboSpringNo.SelectedValue == null ? "0" : this.cboSpringNo.SelectedValue) +
                                  " AND    Actuator_L.ValveModelID = " + this.iValveModelID;
                }

                #endregion PressureBalanceRotaryGlobe

                #region AeroFlow
                // Model 1 always takes this branch. Model 9 takes it only for actuator types 2, 3
                // and 4.
                if (this.iValveModelID == 1 || ((this.iValveModelID == 9) && (Convert.ToInt32(this.cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(this.cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(this.cboActuatorType.SelectedValue) == 3)))
                {
                    this.sQuery = " SELECT Span,EffectiveArea,ActCode,InitialLoadMin,FinalBench,InitialBench FROM Actuator_L L WHERE   L.ActTypeID = " + (this.cboActuatorType.SelectedValue == null ? "0" : this.cboActuatorType.SelectedValue) +
                                  " AND L.ActFailPositionID = " + (this.cboFailPosition.SelectedValue == null ? "0" : this.cboFailPosition.SelectedValue) +
                                  " AND    L.ActSizeID = " + (this.cboActSize.SelectedValue == null ? "0" : this.cboActSize.SelectedValue);

                    // Type 4 is not filtered by spring. The (int) cast needs a boxed int; any
                    // other value type throws and is caught below.
                    if ((this.cboActuatorType.SelectedValue != null) && ((int)this.cboActuatorType.SelectedValue != 4))
                    {
                        this.sQuery += " AND   L.ActSpringNoID = " + (this.cboSpringNo.SelectedValue == null ? "0" : this.cboSpringNo.SelectedValue);
                    }
                    // Appends the text returned by GetServiceCondition and SetAeroFlowCondition
                    // after the model filter, in that order.
                    this.sQuery = this.sQuery + this.GetServiceCondition() + " AND   L.ValveModelID = " + this.iValveModelID
                                   + this.SetAeroFlowCondition((this.cboActuatorType.SelectedValue == null ? "0" : this.cboActuatorType.SelectedValue.ToString()), (this.cboFailPosition.SelectedValue == null ? "0" : this.cboFailPosition.SelectedValue.ToString()));
                }
                #endregion AeroFlow

                {
                    // Model 2 runs no query here and only recalculates. The result of
                    // CalculateValues is ignored.
                    if (this.iValveModelID == 2)
                    {
                        CalculateValues();
                    }
                    // With no query built, nothing below runs, and bIsAllValField keeps its
                    // previous value.
                    if (this.sQuery != "")
                    {
                        DataTable dt = new DataTable();
                        dt = clsObjectClass.objCommon.FillDataTable(this.sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                        if (dt.Rows.Count > 0)
                        {
                            DataRow dRow = dt.Rows[0];
                            // Rounded to one decimal. The AeroFlow step further down may overwrite
                            // this with the span taken from the spring text.
                            this.txtSpan.Text = Math.Round(Convert.ToDouble(dRow["Span"].ToString()), 1).ToString();
                            if (this.iValveModelID != 1 && this.iValveModelID != 9)
                            {
                                // For models other than 1 and 9, only actuator types 2, 3 and 4
                                // combine span with the spring. The selected index is passed as
                                // text.
                                if (Convert.ToInt32(this.cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(this.cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(this.cboActuatorType.SelectedValue) == 3)
                                {
                                    this.Combine_Span_Spring(cboSpringNo.SelectedIndex.ToString());
                                }
                            }
                            // Models 3 and 4 combine span and spring whatever the actuator type.
                            if (this.iValveModelID == 4 || this.iValveModelID == 3)
                            {
                                this.Combine_Span_Spring(cboSpringNo.SelectedIndex.ToString());
                            }


                            this.txtEffArea.Text = dRow["EffectiveArea"].ToString();

                            this.txtActCode.Text = dRow["ActCode"].ToString();

                            // Diaphram/Rolling 
                            if (this.iValveModelID == 4 || this.iValveModelID == 3)
                            {
                                // Only the diaphragm/rolling query selects these air and pressure
                                // columns. Reading them for other models would throw a
                                // missing-column error.
                                this.txtMaxData.Text = dRow["MaxAir"].ToString();
                                this.txtMinData.Text = dRow["MinAir"].ToString();

                                this.txtMaxPressData.Text = dRow["MaxPressure"].ToString();

                                // Recalculates from the boxes just filled, so it must come after
                                // the three assignments above. Its result is ignored.
                                this.CalculateValues();

                            }


                            //PB Globe /Rotary
                            if (this.iValveModelID == 5 || this.iValveModelID == 6)
                            {
                                // The fail position of the row decides where Bench goes. For 1 it
                                // goes to the final bench set and the initial is 0; for 2 it is
                                // the reverse. Any other value leaves both boxes as they were.
                                if (dRow["ActFailPositionID"].ToString() == "1")
                                {
                                    this.txtFinalBenchSet.Text = dRow["Bench"].ToString();
                                    this.txtInitialBenchSet.Text = "0";
                                }
                                else if (dRow["ActFailPositionID"].ToString() == "2")
                                {
                                    this.txtInitialBenchSet.Text = dRow["Bench"].ToString();
                                    this.txtFinalBenchSet.Text = "0";
                                }
                                // Thrust is rounded to a whole number. The global unit is set to
                                // lbf so that later conversions treat this value as pounds-force.
                                this.txtStemThrust.Text = Math.Round(Convert.ToDouble(dRow["Trust"].ToString()), 0).ToString();
                                clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";

                                // The minimum required air pressure copies the final bench set.
                                // For fail position 2 that is "0".
                                this.txtMinReqAirPress.Text = this.txtFinalBenchSet.Text;
                                // The bench, thrust and pressure boxes are filled in psi g first.
                                // This call then converts them to the line item's pressure unit,
                                // so it must come last.
                                ChangeActDataOnUOM("psi g", sPressUOM, iValveModelID);
                            }

                            //PB 3-Way/ Butterfly/Ball
                            if (this.iValveModelID == 7 || this.iValveModelID == 8)
                            {
                                String SpringNoID = dRow["ActSpringNoID"].ToString();
                                // The final bench set is the spring number looked up from the
                                // row's spring ID, and the initial bench set is Bench.
                                this.txtFinalBenchSet.Text = objActuator.GetSpringNoFromID(SpringNoID);
                                this.txtInitialBenchSet.Text = dRow["Bench"].ToString();
                                this.txtStemThrust.Text = Math.Round(Convert.ToDouble(dRow["Trust"].ToString()), 0).ToString();
                                clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                                // The maximum allowed air pressure comes straight from MaxPressure
                                // before conversion.
                                this.txtMaxAllowAirPress.Text = dRow["MaxPressure"].ToString();

                                this.txtMinReqAirPress.Text = this.txtFinalBenchSet.Text;
                                ChangeActDataOnUOM("psi g", sPressUOM, iValveModelID);
                            }
                           
                            //For AeroFlow model
                            if (this.iValveModelID == 1 || ((this.iValveModelID == 9) && (Convert.ToInt32(this.cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(this.cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(this.cboActuatorType.SelectedValue) == 3)))
                            {
                                // The spring text is split on 'p', for example "7.5p2" gives "7.5"
                                // and "2". The part before the first 'p' becomes the span.
                                String[] span = this.cboSpringNo.Text.Split('p');
                                // Continues when the text contains a 'p', or for type 4 even
                                // without one. In the type 4 case the whole text becomes the span.
                                // Otherwise the AeroFlow values are left as they are.
                                if (span.Length > 1 || (int)this.cboActuatorType.SelectedValue == 4)
                                {
                                    this.txtSpan.Text = span[0].ToString();
                                    // The span taken from the spring text is saved under
                                    // SpanWithSpring before the narrower lookup runs.
                                    this.SaveActuatorAttributes(this.txtSpan, "SpanWithSpring");







                                    this.sQuery = "";
                                    // Rebuilds the AeroFlow query from the same filters as the
                                    // first one. Types other than 4 are further narrowed to the
                                    // exact spring and span.
                                    this.sQuery = " SELECT Span,EffectiveArea,ActCode,InitialLoadMin,FinalBench,InitialBench FROM Actuator_L L WHERE   L.ActTypeID = " + (this.cboActuatorType.SelectedValue == null ? "0" : this.cboActuatorType.SelectedValue) +
                                  " AND L.ActFailPositionID = " + (this.cboFailPosition.SelectedValue == null ? "0" : this.cboFailPosition.SelectedValue) +
                                  " AND L.ActSizeID = " + (this.cboActSize.SelectedValue == null ? "0" : this.cboActSize.SelectedValue);


                                    if ((this.cboActuatorType.SelectedValue != null) && ((int)this.cboActuatorType.SelectedValue != 4))
                                    {
                                        // Parsed and written with the invariant culture, so "7.5"
                                        // matches whatever the machine's decimal separator is.
                                        // Text that does not parse throws, which skips the rest of
                                        // this method, including setting bIsAllValField.
                                        double dSpan = double.Parse(span[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
                                        this.sQuery = this.sQuery + " AND L.ActSpringNoID = " + (this.cboSpringNo.SelectedValue == null ? "0" : this.cboSpringNo.SelectedValue)
                                                               + " AND L.Span = " + dSpan.ToString(CultureInfo.InvariantCulture);
                                    }
                                    this.sQuery = this.sQuery + this.GetServiceCondition() + " AND L.ValveModelID = " + this.iValveModelID + this.SetAeroFlowCondition((this.cboActuatorType.SelectedValue == null ? "0" : this.cboActuatorType.SelectedValue.ToString()), (this.cboFailPosition.SelectedValue == null ? "0" : this.cboFailPosition.SelectedValue.ToString()));

                                    DataTable dtAeroFlow = new DataTable();
                                    dtAeroFlow = clsObjectClass.objCommon.FillDataTable(this.sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                                    if (dtAeroFlow.Rows.Count > 0)
                                    {
                                        DataRow drAeroFlow = dtAeroFlow.Rows[0];
                                        // This is to set cntmsg to 0 when user is changing the spring, so that he can able to see the message when he click on Cybersearch/SOP
                                        if (objActuator.InFindInCombo == false)
                                        {
                                            if (sSpringNo != cboSpringNo.Text)
                                            {
                                                cntmsgChk = 0;
                                            }
                                        }

                                        // Initial load comes straight from the row. The bench
                                        // values go to CalculateAeroFlowValues in the order final,
                                        // then initial.
                                        txtInitialLoadMin.Text = drAeroFlow["InitialLoadMin"].ToString();
                                        String str2 = drAeroFlow["FinalBench"].ToString();
                                        String str1 = drAeroFlow["InitialBench"].ToString();
                                        

                                        this.CalculateAeroFlowValues(str2, str1);
                                        // Converts the AeroFlow values from psi g to the line item
                                        // unit after they have been calculated.
                                        ChangeActDataOnUOM("psi g", sPressUOM, iValveModelID);
                                    }
                                    // Only this second table is disposed; the first lookup table
                                    // is not.
                                    dtAeroFlow.Dispose();

                                }
                            }
                            // Set whenever the first lookup returned a row, even if the AeroFlow
                            // lookup found nothing.
                            this.bIsAllValField = true;
                        }
                        else
                        {
                            // With no match, span, area and act code are reset to "0" and the flag
                            // is cleared. The other boxes keep their earlier values.
                            this.txtSpan.Text = "0";
                            this.txtEffArea.Text = "0";
                            this.txtActCode.Text = "0";


                            this.bIsAllValField = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure inside the method, such as a failed cast or parse, ends here. The
                // form is left partly filled.
                frmMsgBox.Show(e.Message + " FillTextBoxes", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
