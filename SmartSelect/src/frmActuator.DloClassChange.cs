/*
 * Reacts to shut-off class changes for one valve model, reports the form's current actuator
 * choices, maps unit text to stored unit values, resets the form for a new or saved line item, and
 * trims one entry from an actuator size list. ClassChangeforDLO builds SQL-style condition strings
 * from the SetInitialCondition and Get...Condition helpers. It passes them to objActuator to
 * refill the size, spring and model combos, and copies the spring list to the sizing form reached
 * through clsObjectClass. The form flag bDLOClassV records that the class-V pass ran, so a later
 * change to another class reloads the actuator type list. bInClassChangeForDLO and
 * bstopOtherPopinClsDlo are raised only around programmatic selections. Every method here catches
 * exceptions and shows the message, tagged with the method name, in frmMsgBox instead of
 * rethrowing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using SmartSelect.LanguageResources;
using SmartSelect.Classes;

using MelvoLin;
using QuaroDor;
using System.Xml.XPath;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        #region Member Method

        /// <summary>
        /// Does work only when the ValveModel attribute is 3 and an actuator type is selected. With
        /// class "V (Metal Seat)", an allowed type and a trim size, it keeps only spring numbers
        /// that FillTextBoxForDLO accepts and rebinds the spring and model combos. With any other
        /// non-empty class, after a class-V pass, it reloads the type list and restores the
        /// selection.
        /// </summary>
        private void ClassChangeforDLO()
        {
            string sCondition = "";
            try
            {
                // Snapshot of the air boxes. It is written back at the end of the model-3 branch,
                // so whatever the calls below put in these boxes is replaced, except that both
                // become "0" when no spring is valid.
                string sTempMaxAir = txtMaxAir.Text;
                string sTempMinAir = txtMinAir.Text;

                // GetAttributeInfo returns text. The literal "null" maps to 0, and anything else
                // goes through Convert.ToInt16, so non-numeric text throws and lands in the catch
                // below.
                iValveModelID = (MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel") == "null" ? 0 : Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel")));

                // The null check must come first, because the branches below unbox SelectedValue
                // with (int) casts. A value that is not a boxed int would throw
                // InvalidCastException.
                if (iValveModelID == 3 && (cboActuatorType.SelectedValue != null))
                {
                    if (cboShutOffClass.Text == "V (Metal Seat)")
                    {
                        // Types 2, 3, 4, 6, 7 and 9 skip spring filtering entirely. For them,
                        // class V does nothing here except restore the air boxes, because the
                        // else-if below tests the class text, not the type.
                        if ((int)cboActuatorType.SelectedValue != 7 && (int)cboActuatorType.SelectedValue != 6 && (int)cboActuatorType.SelectedValue != 9 && (int)cboActuatorType.SelectedValue != 4 && (int)cboActuatorType.SelectedValue != 2 && (int)cboActuatorType.SelectedValue != 3)
                        {
                            //chk if trimsize combo is showing values
                            if (cboTrimSize.SelectedValue != null)
                            {
                                sCondition = "";
                                sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition();
                                //- To populate the data in the ActSize combo

                                objActuator.popActSize(ref cboActSize, sCondition, iValveModelID, System.Convert.ToInt32(cboActuatorType.SelectedValue), ref cboActuatorType, System.Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue)));


                                sCondition = "";
                                sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition();

                                DataTable dtMaxMinAir = new DataTable();
                                // The returned table is filtered row by row below. The surviving
                                // rows are then bound to both spring combos, so the table instance
                                // ends up shared by the two forms.
                                dtMaxMinAir = objActuator.popActSpringNoDLO(ref cboSpringNo, sCondition, iValveModelID);
                                if (dtMaxMinAir.Rows.Count > 0)
                                {
                                    // Invalid rows are removed in place. Decrementing iCount keeps
                                    // the index on the row that slid into the freed slot. Example:
                                    // rows A, B, C with B rejected: at iCount 1, B is removed and
                                    // iCount becomes 0, and the loop's ++ then checks C at index
                                    // 1.
                                    for (int iCount = 0; iCount < dtMaxMinAir.Rows.Count; iCount++)
                                    {
                                        bool bisValuePresent = FillTextBoxForDLO(dtMaxMinAir.Rows[iCount]["ActSpringNoId"].ToString());

                                        // Set on every pass through the loop, so any non-empty
                                        // spring table marks the class-V pass as done, even if all
                                        // rows are later rejected.
                                        bDLOClassV = true;
                                        if (!bisValuePresent)
                                        {
                                            dtMaxMinAir.Rows.RemoveAt(iCount);
                                            iCount = iCount - 1;
                                        }
                                    }

                                    // Every spring was rejected while a real type (non-zero) is
                                    // chosen. The spring combos on both forms are disabled and the
                                    // type combo is repopulated for the invalid state.
                                    if (dtMaxMinAir.Rows.Count <= 0 && Convert.ToInt32(cboActuatorType.SelectedValue) != 0)
                                    {
                                        objActuator.DisableCombo(ref cboSpringNo);
                                        objActuator.popActTypeForInValid(ref cboActuatorType, iValveModelID);
                                        objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);

                                        // These zeros are what the closing lines write into the
                                        // max/min air boxes.
                                        sTempMaxAir = "0";
                                        sTempMinAir = "0";

                                        // The "no valid option" message is suppressed while saved
                                        // data or the sizing form is loading. It is shown only
                                        // when the sizing or selection form is the active one.
                                        if (!binLoadSaveData && (!SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading))
                                        {
                                            if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)MelvoLin.clsGlobalVariables.CALLINGFROM.FrmSizing) || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)MelvoLin.clsGlobalVariables.CALLINGFROM.FrmSelection))
                                            {

                                                sMesg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resNovalidoptionConsultFactory, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                                                frmMsgBox.Show(sMesg, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                                                if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)MelvoLin.clsGlobalVariables.CALLINGFROM.FrmSizing) || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)MelvoLin.clsGlobalVariables.CALLINGFROM.FrmSelection))
                                                {
										            // Updates the line item status on the main form
										            // through SetLineItemStatusForForm with the
										            // arguments 2 and 1.
										            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                                }
                                                txtInvalidSelection.Visible = false;
                                            }
                                        }

                                        bDLOClassV = true;
                                        // Stores the type combo under "ActType" after
                                        // popActTypeForInValid has changed its contents.
                                        SaveActuatorAttributes(cboActuatorType, "ActType");
                                    }

                                    else
                                    {

                                        // Clearing the items and nulling DataSource before
                                        // assigning the filtered table drops the old binding
                                        // first.
                                        cboSpringNo.Enabled = true;

                                        cboSpringNo.ClearItems();
                                        cboSpringNo.DataSource = null;
                                        cboSpringNo.EditorBackColor = Color.White;

                                        // IsCallTextchange on the shared form instance is true
                                        // only while this combo's DataSource is assigned. It is
                                        // not raised for the sizing combo below.
                                        SmartSelect.Classes.clsObjectClass.objfrmActuator.IsCallTextchange = true;
                                        cboSpringNo.DataSource = dtMaxMinAir;
                                        SmartSelect.Classes.clsObjectClass.objfrmActuator.IsCallTextchange = false;
                                        cboSpringNo.DisplayMember = "ActSpringNo";
                                        cboSpringNo.ValueMember = "ActSpringNoID";
                                        cboSpringNo.ColumnHeaders = false;
                                        // The first spring is selected when the list is non-empty.
                                        // FillTextBoxForDLO at the end of this branch reads that
                                        // selection.
                                        if (cboSpringNo.ListCount > 0 && cboSpringNo.SelectedIndex != 0)
                                        {
                                            cboSpringNo.SelectedIndex = 0;
                                        }
                                        cboSpringNo.ColumnWidth = cboSpringNo.Width;
                                        cboSpringNo.ExtendRightColumn = true;


                                        // The sizing form's spring combo is bound to the same
                                        // filtered DataTable instance and takes its column width
                                        // from this form's combo, so both lists match.
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Enabled = true;
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ClearItems();
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DataSource = null;
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = Color.White;
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DataSource = dtMaxMinAir;
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DisplayMember = "ActSpringNo";
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ValueMember = "ActSpringNoID";
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ColumnHeaders = false;
                                        if (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ListCount > 0 && SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex != 0)
                                        {
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = 0;
                                        }

                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ColumnWidth = cboSpringNo.Width;
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ExtendRightColumn = true;

                                        // Model numbers are queried with the full chain of
                                        // conditions, including the spring condition, so they
                                        // depend on the spring just selected.
                                        objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue), 0, 0);


                                        if (cboActuatorModel.SelectedValue != null)
                                        {
                                            // iValveModelID is always 3 inside this method's
                                            // branch, so this effectively checks only for model
                                            // values "5" and "6".
                                            if (iValveModelID == 3 && (cboActuatorModel.SelectedValue.ToString() == "5" || cboActuatorModel.SelectedValue.ToString() == "6"))
                                            {
                                                ActModelConditionForDLO();
                                            }
                                        }

                                        if (cboHODRequired.SelectedValue != null)
                                        {
                                            // Since iValveModelID is 3 here, only HOD value 2
                                            // triggers PopModelOnHOD. The model-1 alternative
                                            // cannot match in this method.
                                            if ((int)cboHODRequired.SelectedValue == 2 || (iValveModelID == 1 && (int)cboHODRequired.SelectedValue != 3))
                                            {
                                                objActuator.PopModelOnHOD(ref cboActuatorModel, cboHODRequired.Text, iValveModelID);
                                            }
                                        }

                                        if (cboActuatorType.SelectedValue != null)
                                        {
                                            // Runs the fill again for the spring selected above,
                                            // after the filtering loop called it once for each
                                            // candidate row.
                                            FillTextBoxForDLO(cboSpringNo.SelectedValue.ToString());
                                        }
                                    }

                                }
                                else
                                {
                                    // popActSpringNoDLO returned no rows at all. With a non-zero
                                    // type, this is handled like the all-rejected case, except
                                    // that the air boxes keep their saved values instead of zero.
                                    if (Convert.ToInt32(cboActuatorType.SelectedValue) != 0)
                                    {
                                        objActuator.DisableCombo(ref cboSpringNo);
                                        objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                                        objActuator.popActTypeForInValid(ref cboActuatorType, iValveModelID);

                                        if (!binLoadSaveData && (!SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading))
                                        {
                                            if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)MelvoLin.clsGlobalVariables.CALLINGFROM.FrmSizing) || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)MelvoLin.clsGlobalVariables.CALLINGFROM.FrmSelection))
                                            {

                                                sMesg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resNovalidoptionConsultFactory, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                                                frmMsgBox.Show(sMesg, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                                                if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)MelvoLin.clsGlobalVariables.CALLINGFROM.FrmSizing) || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)MelvoLin.clsGlobalVariables.CALLINGFROM.FrmSelection))
                                                {
										            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                                }
                                                txtInvalidSelection.Visible = false;
                                            }
                                        }

                                        bDLOClassV = true;
                                        SaveActuatorAttributes(cboActuatorType, "ActType");
                                    }
                                }
                            }
                        }
                    }
                    else if (bDLOClassV && (cboShutOffClass.Text != ""))
                    {
                        // A class other than V after a class-V pass. The type ID and its shown
                        // name are captured before popActType replaces the list. The sizing form's
                        // flag_Actuator is false only during that reload.
                        bInClassChangeForDLO = true;
                        int bTempActTypeID = (int)cboActuatorType.SelectedValue;
                        string sActName = txtActType.Text;

                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                        objActuator.popActType(ref cboActuatorType, iValveModelID);
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                        // More than one entry is needed, because index 0 is treated as a
                        // placeholder elsewhere in this branch.
                        if (cboActuatorType.ListCount > 1)
                        {
                            // Type 7 is put back by value. Its saved name is shown in a text box
                            // brought in front of the combo. Brand 3 uses the sizing form's
                            // txtOtherActType, and other brands use txtActTypeSizing.
                            if (bTempActTypeID == 7)
                            {

                                // bstopOtherPopinClsDlo is true only for the duration of this
                                // programmatic selection.
                                bstopOtherPopinClsDlo = true;

                                //Again back the Actuator type
                                cboActuatorType.SelectedValue = 7;
                                bstopOtherPopinClsDlo = false;

                                // Sending the combo back leaves txtActType, filled just below, as
                                // the visible control.
                                cboActuatorType.SendToBack();

                                txtActType.Text = sActName;
                                txtActType.BringToFront();

                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                                {
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtActTypeSizing.Text = sActName;
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtActTypeSizing.BringToFront();
                                }
                                else
                                {
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOtherActType.Text = sActName;
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOtherActType.BringToFront();
                                }
                            }
                            else
                            {
                                // Index 1 is used on this page's type combo and the sizing form's one of
                                // the brand (CmbActType only brand 3 fills), and only when the list
                                // holds more than one entry. Index 0 is taken to be the placeholder row.
                                cboActuatorType.SelectedIndex = 1;
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.SelectedIndex = 1;
                                else
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CmbActType.SelectedIndex = 1;

                            }
                        }
                        // Both flags are cleared, so another non-V class change does nothing until
                        // a new class-V pass sets bDLOClassV again.
                        bInClassChangeForDLO = false;
                        bDLOClassV = false;
                    }
                    // Restores the saved air values, or the zeros set above. The sizing form
                    // receives only the minimum air value.
                    txtMaxAir.Text = sTempMaxAir;
                    txtMinAir.Text = sTempMinAir;

                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = sTempMinAir;
                }

            }
            catch (Exception ex)
            {
                // The method name is appended to the exception text so the message shows where it
                // came from.
                frmMsgBox.Show(ex.Message + " ClassChangeforDLO", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }


        //Public Function to display the selected data 
        public string GetActuatorInfo(string sAttributeName)
        {
            //Get the value into the variable
            string sActValue = string.Empty;
            try
            {
                // Each of the five attribute names returns the Text of its combo. Matching is
                // case-sensitive, and any other name returns the empty string.
                switch (sAttributeName)
                {

                    case "ActModel":
                        sActValue = cboActuatorModel.Text;
                        break;
                    case "ActSize":
                        sActValue = cboActSize.Text;
                        break;
                    case "ActType":
                        sActValue = cboActuatorType.Text;
                        break;
                    case "ActHODReq":
                        sActValue = cboHODRequired.Text;
                        break;
                    case "ActAction":
                        sActValue = cboActuatorAction.Text;
                        break;
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "GetActuatorInfo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sActValue;
        }

        /// <summary>
        /// Maps unit text to Units_S.UnitsValue by trying a match on UnitsDisplay first and then on
        /// UnitsValue itself. A value already in stored form therefore comes back unchanged when it
        /// exists, and the result is "" when neither query finds a row.
        /// </summary>
        public string GetDispUnit1(string sValUnit)
        {
            //Get the value into the variable
            string sDispUnit = "";
            try
            {
                // Null is treated as empty, and single quotes are doubled, because the value is
                // placed inside a quoted SQL literal.
                string sSafeValUnit = (sValUnit ?? string.Empty).Replace("'", "''");
                string sCondition = "SELECT UnitsValue FROM Units_S WHERE UnitsDisplay = '" + sSafeValUnit + "'";
                // Only the first row's UnitsValue is used if several display entries match.
                DataTable dtTempDUnit = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sCondition, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                if (dtTempDUnit != null && dtTempDUnit.Rows.Count > 0)
                {
                    sDispUnit = dtTempDUnit.Rows[0]["UnitsValue"].ToString();
                }
                else
                {
                    sCondition = "SELECT UnitsValue FROM Units_S WHERE UnitsValue = '" + sSafeValUnit + "'";
                    dtTempDUnit = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sCondition, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    if (dtTempDUnit != null && dtTempDUnit.Rows.Count > 0)
                    {
                        sDispUnit = dtTempDUnit.Rows[0]["UnitsValue"].ToString();
                    }
                }
                // dtTempDUnit holds whichever table was fetched last, either the first or the
                // fallback query's result.
                if (dtTempDUnit != null)
                { dtTempDUnit.Dispose(); }
            }
            catch (Exception ex)
            {

                frmMsgBox.Show(ex.Message + "GetDispUnit1", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sDispUnit;
        }


        /// <summary>
        /// Resets the actuator page and disables the actuator type combos on this form and both
        /// type combos on the sizing form. The valve model text is fixed to "AEROFLOW", and
        /// SpanWithSpring in the line item's actuator row is set to "0".
        /// </summary>
        public void DisableActuator()
        {
            try
            {
                string sValveModel = "AEROFLOW";

                // G_iLineID of 0 is handled without any database read. The static combos are
                // filled and the form is initialized directly.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
                {
                    PopUpAllStaticCombo();
                    InitializeForm();
                    objActuator.DisableCombo(ref cboActuatorType);
                    objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing);
                    objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CmbActType);

                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
                {
                    // Saved actuator rows are read from the project file database by
                    // G_iLineIndexId, not by G_iLineID.
                    string sTempAct = "SELECT * FROM ACTUATOR WHERE LineIndexID = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                    DataTable dtAct = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sTempAct, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                    // IquaroDorChanged1 is called twice on the same table. The else-if only runs
                    // when the first call returned something other than true.
                    if (IquaroDorChanged1(dtAct) == true)
                    {
                        PopUpAllStaticCombo();
                        // G_bIsSinzingChangedOnce is set only on this path, alongside filling the
                        // static combos without loading the saved selection.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                    }

                    else if (IquaroDorChanged1(dtAct) == false)
                    {
                        LoadSelectionCombo(ref dtAct);

                        PopUpAllStaticCombo();
                    }

                    // Both line-ID cases end the same way: the form is initialized and the type
                    // combos on both forms are disabled.
                    InitializeForm();
                    objActuator.DisableCombo(ref cboActuatorType);
                    objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing);
                    objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CmbActType);

                }

                txtValveModel.Text = sValveModel;
                // Row 0 of the actuator table in dsLineItem must exist. Otherwise the indexer
                // throws and the catch reports it.
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["SpanWithSpring"] = "0";

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "DisableActuator", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Applies only to valve model 5 with valve size value "109" and a bound size list. It
        /// removes rows whose ActSizeID is "24", then either disables the combo when nothing is
        /// left or rebinds it to a copy of the remaining rows.
        /// </summary>
        private void Chk5500Condition(C1.Win.C1List.C1Combo cboActSizeCond)
        {
            try
            {
                DataTable dtActSize = new DataTable();

                if (iValveModelID == 5 && cboValveSize.SelectedValue != null && cboValveSize.SelectedValue.ToString() == "109" && cboActSizeCond.DataSource != null)
                {
                    // The combo's own bound table is edited in place, so the rows are removed from
                    // the source that combo was using.
                    dtActSize = (DataTable)cboActSizeCond.DataSource;
                    for (int i = 0; i < dtActSize.Rows.Count; ++i)
                    {
                        //size should be "63.5 cm2 (10 in2)"
                        if (dtActSize.Rows[i]["ActSizeID"].ToString() == "24")
                        {
                            dtActSize.Rows.RemoveAt(i);
                        }
                    }

                    // The null test cannot be true here, because dtActSize was assigned from a
                    // non-null DataSource. Only the row count decides between disabling and
                    // rebinding.
                    if (dtActSize == null || dtActSize.Rows.Count <= 0)
                    {
                        objActuator.DisableCombo(ref cboActSizeCond);
                    }
                    else
                    {
                        cboActSizeCond.Enabled = true;
                        cboActSizeCond.ClearItems();
                        cboActSizeCond.DataSource = null;
                        cboActSizeCond.EditorBackColor = Color.White;
                        // A Copy is bound so the combo keeps its own table. dtActSize is disposed
                        // at the end of the method.
                        cboActSizeCond.DataSource = dtActSize.Copy();
                        cboActSizeCond.DisplayMember = "ActSize";
                        cboActSizeCond.ValueMember = "ActSizeId";
                        cboActSizeCond.ColumnHeaders = false;
                        // The first remaining size is selected, matching how the other combos in
                        // this partial are rebound.
                        if (cboActSizeCond.ListCount > 0 && cboActSizeCond.SelectedIndex != 0)
                        {
                            cboActSizeCond.SelectedIndex = 0;
                        }
                        cboActSizeCond.ColumnWidth = cboActSizeCond.Width;
                        cboActSizeCond.ExtendRightColumn = true;
                    }
                }
                // Outside the matching case, this disposes the empty table created at the start of
                // the method.
                if (dtActSize != null) { dtActSize.Dispose(); }
            }
            catch (Exception ex)
            {
                // Reports the failure with the method name appended, as the other methods here do.
                frmMsgBox.Show(ex.Message + " Chk5500Condition", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion
    }
}
