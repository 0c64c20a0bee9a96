/*
 * Refreshes the actuator form after a class change. It recomputes stem thrust from the line-item
 * selection table and the shutoff pressure, then shows it either converted to metric with unit N
 * or as lbf. When the selection state allows it, it rebuilds the size, spring number, HOD and
 * model combos. Each combo is filtered by condition strings that add the choices above it, so size
 * must be populated before spring and spring before model. If no spring fits, the air pressure and
 * bench set fields are zeroed and the line item is flagged. GetActuatorType separately looks up
 * the actuator type name in ActType_Ref.
 */
#region ///  NameSpaces   ///


using System;
using System.Windows.Forms;
using System.Globalization;
using SmartSelect.LanguageResources;
using SmartSelect.Classes;

#endregion

namespace SmartSelect
{
    /// <DESCRIPTION>
    /// This Class Act as Unit for Actuator all the logics implemented inside it
    /// created objects for Actuator is created and managed here
    /// </DESCRIPTION>
    public partial class frmActuator : System.Windows.Forms.Form
    {
        /// <summary>
        /// This Function actually process all the date and uses the logic available for 
        /// Actuator struct
        /// </summary>
        private void ClassChangeForAeroFlow()
        {
            // Any exception in the steps below, such as an empty selection table or a non-numeric
            // combo value, ends the refresh early and is shown in a message box; it is not
            // rethrown.
            try
            {
                // sMesg is a form field, reset on each run so an earlier message does not linger;
                // it is set again only in the no-spring case below.
                sMesg = string.Empty;
                string sGetShutoffvalue = "0";
                // The "0" default is replaced by the shutoff pressure text, which CallToCalThrust
                // receives as a string.
                sGetShutoffvalue = GetShutOfPressVal();

                //For Generic Calculation
                string sCondition = "";
                // Math.Round with no digits rounds halves to even, so a computed 1234.5 becomes
                // 1234 and 1235.5 becomes 1236.
                double dStemThrust = System.Math.Round(objActuator.CallToCalThrust(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], sGetShutoffvalue));

                // The thrust text and its unit are written only outside data loading; the thrust
                // value is still computed either way.
                if (!bInLoadData)
                {
                    //Set UOM symbol
                    string UomType = string.Empty;
                    // Only the first row's UOM is read. A blank or DBNull UOM leaves UomType
                    // empty, which falls to the lbf branch below.
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        UomType = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }

                    //Convert The Stem Thrust
                    if (UomType == "Metric")
                    {
                        // The thrust is computed in English units and converted to the row's UOM.
                        // The result is parsed with the current culture and rounded to a whole
                        // number.
                        txtStemThrust.Text = System.Math.Round(Convert.ToDouble(this.ConvertStemThrust("English", UomType, dStemThrust.ToString())), 0).ToString();
                        // The global unit symbol tells other code which unit the displayed thrust
                        // is in.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                    }
                    else
                    {
                        txtStemThrust.Text = System.Math.Round(dStemThrust, 0).ToString();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    }
                }

                // The combo rebuild runs only when actuator data is not loading, a type is
                // selected and is not 0, 5, 6 or 7, and aero-condition handling is not already in
                // progress.
                if (!this.objActuator.bIsDataLoad && this.cboActuatorType.SelectedValue != null && Convert.ToInt32(this.cboActuatorType.SelectedValue.ToString()) != 0
                    && Convert.ToInt32(this.cboActuatorType.SelectedValue.ToString()) != 7 && Convert.ToInt32(this.cboActuatorType.SelectedValue) != 6 &&
                    Convert.ToInt32(this.cboActuatorType.SelectedValue) != 5 && !this.bInAeroCondition)
                {
                    {
                        // The rebuild applies only while the active form id is 1 or 2.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                        {
                            // sAeroCond is refreshed only for valve model 1. Null type or
                            // fail-position selections are passed as "0".
                            if (this.iValveModelID == 1)
                                this.sAeroCond = this.SetAeroFlowCondition(this.cboActuatorType.SelectedValue == null ? "0" : this.cboActuatorType.SelectedValue.ToString(), this.cboFailPosition.SelectedValue == null ? "0" : this.cboFailPosition.SelectedValue.ToString());

                            // For other valve models the condition stays empty, so popActSize gets
                            // no extra filter.
                            sCondition = "";
                            if (this.iValveModelID == 1)
                                sCondition = this.SetInitialCondition() + this.GetFailPositionCondition() + this.GetServiceCondition() + this.sAeroCond;

                            //Populate Actuator Size
                            this.objActuator.popActSize(ref this.cboActSize, sCondition, this.iValveModelID, Convert.ToInt32(this.cboActuatorType.SelectedValue),
                                ref this.cboActuatorType, Convert.ToInt32(this.cboFailPosition.SelectedValue), this.cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(this.cboOnIncrSignal.SelectedValue));

                            // The spring step is limited to valve model 1, with the load flag
                            // checked again after popActSize.
                            if (this.iValveModelID == 1 && !this.objActuator.bIsDataLoad)
                            {
                                // Type 4 skips the spring lookup; the model step below accepts
                                // type 4 without a spring. The (int) cast needs a boxed int
                                // SelectedValue.
                                if ((int)this.cboActuatorType.SelectedValue != 4)
                                {
                                    // GetActSizeCondition is added so springs are filtered by the
                                    // size just populated.
                                    sCondition = this.SetInitialCondition() + this.GetFailPositionCondition() + this.GetServiceCondition() + this.GetActSizeCondition() + this.sAeroCond;
                                    this.objActuator.popActSpringNoAero(ref this.cboSpringNo, ref this.cboFailPosition, ref this.cboActSize, ref this.cboActuatorType, sCondition);
                                    // A null DataSource after popActSpringNoAero is read as no
                                    // fitting spring. This is acted on only for the current line
                                    // item, and not while saved data or the sizing form is
                                    // loading.
                                    if (this.cboSpringNo.DataSource == null && !this.binLoadSaveData && Convert.ToInt32(this.txtLineId.Text) == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId &&
                                        !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
                                    {
                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                        {
                                            if ((int)this.cboActuatorType.SelectedValue != 4)
                                            {
                                                // A message is built only when population was not
                                                // started from the selection form.
                                                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bPopFromSelection)
                                                {
                                                    if (Convert.ToInt32(this.cboActuatorType.SelectedValue) == 1)
                                                    {
                                                        // Type 1 gets the piston cylinder hint, types 2 to 4
                                                        // the not-meeting-requirements text, and any other
                                                        // type the invalid-selection text. Each is formatted
                                                        // with the global culture and culture symbol.
                                                        sMesg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTryUsingPistonCylinder, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                                    }
                                                    else if (Convert.ToInt32(this.cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(this.cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(this.cboActuatorType.SelectedValue) == 3)
                                                    {
                                                        sMesg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSelActNotMeetReq, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                                    }
                                                    else
                                                        sMesg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resInvalidSelection, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                                                }
                                                // Types 22 and 23 keep their pressure and bench set
                                                // values.
                                                if (Convert.ToInt32(this.cboActuatorType.SelectedValue) != 23 && Convert.ToInt32(this.cboActuatorType.SelectedValue) != 22)
                                                {
                                                    this.txtMaxAllowAirPress.Text = "0";
                                                    this.txtMinReqAirPress.Text = "0";
                                                    this.txtInitialBenchSet.Text = "0";
                                                    this.txtFinalBenchSet.Text = "0";
                                                    // The main form receives status 0 for form 2, and
                                                    // the invalid-selection label is shown.
                                                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                                                    this.txtInvalidSelection.Visible = true;
                                                }
                                            }
                                        }
                                    }

                                    // The same reset runs whether or not a message was built
                                    // above, as long as no spring fits and the type is not 22 or
                                    // 23.
                                    if (this.cboSpringNo.DataSource == null && !this.binLoadSaveData && Convert.ToInt32(this.txtLineId.Text) == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId &&
                                        !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading &&
                                        Convert.ToInt32(this.cboActuatorType.SelectedValue) != 23 && Convert.ToInt32(this.cboActuatorType.SelectedValue) != 22)
                                    {
                                        this.txtMaxAllowAirPress.Text = "0";
                                        this.txtMinReqAirPress.Text = "0";
                                        this.txtInitialBenchSet.Text = "0";
                                        this.txtFinalBenchSet.Text = "0";
                                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                                        this.txtInvalidSelection.Visible = true;
                                    }
                                }
                            }

                            // HOD options are repopulated with an empty condition for every type
                            // except 22 and 23.
                            if (Convert.ToInt32(this.cboActuatorType.SelectedValue) != 23 && Convert.ToInt32(this.cboActuatorType.SelectedValue) != 22)
                            {
                                //Populate HOD
                                this.objActuator.popHOD(ref this.cboHODRequired, "", this.iValveModelID, this.cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(this.cboActuatorType.SelectedValue));
                            }

                            //Populate Actuator Model No
                            if (this.cboSpringNo.SelectedValue != null || (int)this.cboActuatorType.SelectedValue == 4)
                            {
                                // A model list needs a selected spring or type 4; a null HOD
                                // selection counts as 0. For any HOD other than 3, models are
                                // filtered without sAeroCond and then narrowed by PopModelOnHOD
                                // using the HOD text.
                                if ((int)(this.cboHODRequired.SelectedValue == null ? 0 : this.cboHODRequired.SelectedValue) != 3)
                                {
                                     this.objActuator.popActModelNo(ref this.cboActuatorModel, this.SetInitialCondition() + this.GetFailPositionCondition() + this.GetServiceCondition() + this.GetActSizeCondition() + this.GetSpringNoCondition(),
                                     this.cboActSize.Text, this.cboActuatorType.Text, this.iValveModelID, this.cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(this.cboFailPosition.SelectedValue), this.cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(this.cboOnIncrSignal.SelectedValue),0, 0);
                                    
                                    this.objActuator.PopModelOnHOD(ref this.cboActuatorModel, this.cboHODRequired.Text, this.iValveModelID);
                                }
                                else
                                {
                                    // HOD 3 adds sAeroCond to the model filter and skips the HOD
                                    // narrowing.
                                    this.objActuator.popActModelNo(ref this.cboActuatorModel, this.SetInitialCondition() + this.GetFailPositionCondition() + this.GetServiceCondition() + this.GetActSizeCondition()
                                    + this.GetSpringNoCondition() + this.sAeroCond,
                                    this.cboActSize.Text, this.cboActuatorType.Text, this.iValveModelID, this.cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(this.cboFailPosition.SelectedValue), this.cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(this.cboOnIncrSignal.SelectedValue), 0, 0);
                                }
                            }
                            else
                            {
                                // With no spring and a type other than 4, the model combo is
                                // disabled both here and on the sizing form, so the two stay in
                                // step.
                                this.objActuator.DisableCombo(ref this.cboActuatorModel);
                                this.objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                            }
                        }
                    }
                }

                /*If it is Tri-Port and if the flow selection is Convert to Separate- Or Combine and Diverter
                 * Then for selection "Piston cylinder without Spring "
                 * Stem Thrust shold display as "CF - Closing Force"*/
                if (this.iValveModelID == 1 && MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"] != DBNull.Value)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "104" ||
                       MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "105")
                    {
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"] != DBNull.Value
                            && MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"].ToString() == "102")
                        {
                            // Types 5, 6 and 7 are excluded one by one, with a null type treated
                            // as 0.
                            if ((int)(this.cboActuatorType.SelectedValue == null ? 0 : this.cboActuatorType.SelectedValue) != 5)
                            {
                                if ((int)(this.cboActuatorType.SelectedValue == null ? 0 : this.cboActuatorType.SelectedValue) != 6)
                                {
                                    if ((int)(this.cboActuatorType.SelectedValue == null ? 0 : this.cboActuatorType.SelectedValue) != 7)
                                    {
                                        // "CF" replaces the numeric thrust written earlier. The
                                        // line status becomes 2 and the invalid label is hidden,
                                        // overriding any invalid flag set earlier in this run.
                                        this.txtStemThrust.Text = "CF";
                                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                        this.txtInvalidSelection.Visible = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // With no size chosen and type 6 or 7, the HOD and model combos are disabled,
                // including the model combo on the sizing form.
                if (this.cboActSize.SelectedValue == null)
                {
                    if (Convert.ToInt32(this.cboActuatorType.SelectedValue)==6 || Convert.ToInt32(this.cboActuatorType.SelectedValue)==7)
                    { 
                    this.objActuator.DisableCombo(ref this.cboHODRequired);
                    this.objActuator.DisableCombo(ref this.cboActuatorModel);
                    this.objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                }
                }
            }
            catch (Exception Ex)
            {
                // The method name is appended so the message shows where the error came from.
                frmMsgBox.Show(Ex.Message + " ClassChangeForAeroFlow", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// To Get the Action Type
        /// </summary>
        /// <returns>Actuator type</returns>
        private string GetActuatorType()
        {
            // Stays empty when the lookup fails or finds nothing, so callers get "" in those
            // cases.
            string ActTypeDetails = "";

            try
            {
                // The ActType id comes from the actuator table's attribute info. Blank text or the
                // text "NULL" is treated as id 0.
                string ActValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.objActuator.sActuatorTableName, "int", "ActType").ToString();
                if (ActValue == "" || ActValue.ToUpper().Equals("NULL"))
                {
                    ActValue = "0";
                }

                int iActTypeId;
                // Non-numeric text also becomes 0, so the query always runs with a valid integer
                // id.
                if (!int.TryParse(ActValue, out iActTypeId))
                {
                    iActTypeId = 0;
                }

                // InvariantCulture keeps the id free of culture-specific digits or separators
                // inside the query text.
                string sSql = " SELECT ActType FROM ActType_Ref WHERE ActTypeID =" + iActTypeId.ToString(CultureInfo.InvariantCulture);
                // A null query result gives ""; otherwise the returned value is converted to its
                // string form.
                ActTypeDetails = SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "";
            }
            catch (Exception Ex)
            {
                // After the error box, the method still returns whatever ActTypeDetails holds,
                // normally "".
                frmMsgBox.Show(Ex.Message + "GetActuatorType", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return ActTypeDetails;
        }
    }
}
