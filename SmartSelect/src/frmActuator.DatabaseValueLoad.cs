using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1Command;
using MelvoLin;
using C1.Win.C1TrueDBGrid;
using SPLPDFMerger;
using System.Data.SqlClient;
using SmartSelect.Classes;
using C1.Win.C1Input;
using SmartSelect.LanguageResources;
using SmartSelect;
using ClsActuator = SmartSelect.Classes.clsActuator;

namespace SmartSelect
{
    /// <summary>
    /// Code containin logic that is common to the Non-QUAMEVAN and QUAMEVAN specific implementations of the frmActuator object
    /// </summary>
    public partial class frmActuator : System.Windows.Forms.Form
    {
        #region Common Methods

        /// <summary>
        /// Fills the actuator page from the line item's Selection and Actuator tables. It compares
        /// them with the last snapshot, dtCopyDtActuator, and with the saved row for the line, and
        /// decides whether to reset the lists, reload the saved values, or only convert units. The
        /// ActuatorSelection product with ProductBrand 6 takes the first branch. Everything else
        /// takes the second branch. Most paths end by re-snapshotting dtCopyDtActuator and writing
        /// the line index into txtLineId. On the next call, txtLineId tells a reload of the same
        /// line from a switch to another line.
        /// </summary>
        public void InitializeActuatorToDatabaseValue()
        {
            // On the first population only, brands 1 and 3 set G_bIsSinzingChangedOnce. The
            // saved-line path later treats that flag as "sizing changed" and reloads the lists.
            if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsActPopulates)
            {
                if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1))
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                }
            }
            // This is set before any work, so re-entrant calls and later calls are no longer
            // treated as the first population.
            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsActPopulates = true;
            // G_ActOnLoadChangeFirstTime is raised for the whole load and set back to false at the
            // end of the finally block. It therefore reads true only while this method, or
            // anything it calls, is running.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime = true;
            // The sizing form's bisComboChangedForSW is cleared on entry and is not set again
            // anywhere in this method. Each load therefore starts with it false, whatever a
            // previous list change left in it.
            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.bisComboChangedForSW = false;
            // sactType carries the saved ActType text, read from the snapshot or from the saved
            // actuator row, into the restore steps of the saved-line paths. It stays empty on
            // every path that never reads a saved type.
            string sactType = string.Empty;
            // valvePacking is assigned only for valve model 1 on a saved line in the non-QUAMEVAN
            // branch. Everywhere else it stays empty, so the packing-109 tests compare an empty
            // string.
            string valvePacking = string.Empty;
            // iOldValveModelID is the valve model held in the snapshot on entry. It is compared
            // with the current valve model to tell a model change from a reload of the same model.
            // The finally block reads it again to decide whether CompareMinReqTOMinSupply runs.
            int iOldValveModelID = 0;
            // iOldValveIDFromLineItem is the valve model of the saved actuator row on a saved
            // line. It is 0 when that row has an empty ValveModel and -1 when no row could be
            // read.
            int iOldValveIDFromLineItem = 0;
            // A fill asked for during a load (the sizing page's actuator panel, from the leakage
            // class) leaves the load's flags as it found them.
            bool bOuterLoad = bIsActDataLoading, bOuterDataLoad = objActuator.bIsDataLoad;
            // sMinAir starts as "0" on each load, so a value from the previous line item does not
            // carry over.
            sMinAir = "0";
            // Both branches share this one try. The catch reports a failure from either branch
            // with the same text and does not rethrow, so the caller never sees the exception.
            try
            {
                // Only Selection row 0 is read. The Selection table must exist and have at least
                // one row, or this condition throws and only the catch and finally blocks run.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == Convert.ToInt32((MelvoLin.clsGlobalVariables.e_ProductTypes.ActuatorSelection))
                    && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ProductBrand"]) == 6)
                {
                    // IsFirstRunForQUAMEVAN is set only in this branch. The finally block's unit
                    // test always ends in either the English or the Metric case, and both set it
                    // to false, so the flag is true only while this call runs.
                    IsFirstRunForQUAMEVAN = true;
                    if (this == null)
                    {
                        return;
                    }
                    // A missing or empty snapshot, or an empty ValveModel in it, gives 0, which
                    // never matches a real valve model. The page is then treated as a new valve
                    // model.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString()))
                            {
                                // A ValveModel text that is not an integer throws here, before
                                // bIsActDataLoading is raised, and the load then ends in the catch
                                // and finally blocks.
                                iOldValveModelID = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString());
                            }
                            else
                            {
                                iOldValveModelID = 0;
                            }
                        }
                        else
                        {
                            iOldValveModelID = 0;
                        }

                    }
                    else
                    {
                        iOldValveModelID = 0;
                    }

                    // bIsActDataLoading is raised here. The finally block later restores the value
                    // captured in bOuterLoad, not false, so a load started inside another load
                    // leaves the outer load's flag as it found it.
                    bIsActDataLoading = true;

                    // SetTableName must run before any use of sSelectionTableName or
                    // sActuatorTableName below.
                    objActuator.SetTableName();
                    // A clicked node with no parent returns early, but the finally block still
                    // saves and re-snapshots.
                    if (frmSmartSelectMain.ClickedNode != null && frmSmartSelectMain.ClickedNode.Parent == null)
                        return;
                    // The attribute lookup returns the text "null" when there is no value, and
                    // that maps to valve model 0. Convert.ToInt16 limits the ID to the short
                    // range.
                    this.iValveModelID = Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel") == "null" ? 0 : Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel")));

                    // groupBox3 is made visible only in this branch, and the other branch hides it
                    // at its start. Moving between a line with brand 6 and one without therefore
                    // toggles the box on each load.
                    SmartSelect.Classes.clsObjectClass.objfrmActuator.groupBox3.Visible = true;
                    // The tab caption is rebuilt on every load from the valve model just read. It
                    // follows a model change without any separate refresh, and it is set before
                    // any branch can return early.
                    this.docTabActPage.Text = SmartSelect.Classes.clsObjectClass.objCommon.GetValveModel(this.iValveModelID) + " " + String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resActuator);

                    string strStatusChar = "";
                    // Any selected type other than 7 is treated as a complete actuator choice.
                    // Status character 1 is set to "1", unless a "3" or "2" occurs anywhere from
                    // index 1 onward. In that case the existing status is kept. For example,
                    // "01000" becomes "01000" again, and "02000" is left alone.
                    if (this.cboActuatorType.SelectedValue != null)
                    {
                        if (Convert.ToInt32(this.cboActuatorType.SelectedValue.ToString()) != 7) //If Actuator is not 'Other'
                        {
                            // SetLineItemStatusForForm(2, 1) is sent only when the active form
                            // number is 1 or 2. The invalid-selection label is hidden in every
                            // case that reaches this block.
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                            {
                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            }
                            // The label is hidden before the status string is checked. Later
                            // steps, such as the spring check for valve model 1 on a plain reopen,
                            // can show it again.
                            this.txtInvalidSelection.Visible = false;

                            //---to remove 'Selection Incomplete' msg............
                            strStatusChar = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["StatusChars"].ToString();
                            if (strStatusChar != "")
                            {
                                // IndexOf("3", 1) searches from index 1 to the end of the string,
                                // not only at index 1. A 2 or 3 in any later status position also
                                // blocks the reset.
                                if (strStatusChar.IndexOf("3", 1) == -1 && strStatusChar.IndexOf("2", 1) == -1)
                                {
                                    // Remove followed by Insert replaces exactly the character at
                                    // index 1 and keeps the length of the status string. The
                                    // result is written straight into the live Selection row, not
                                    // into a copy.
                                    strStatusChar = strStatusChar.Remove(1, 1);
                                    strStatusChar = strStatusChar.Insert(1, "1");
                                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["StatusChars"] = strStatusChar;
                                }
                            }
                        }
                    }

                    // The valve model, pressure unit, service and maximum allowed air pressure are
                    // copied into the actuator table first, so the branches below read an actuator
                    // row that matches the current selection.
                    if (this.iValveModelID > 0)
                    {
                        /*Store Valve model details for Actuator*/
                        this.sAttributeValues[1] = this.iValveModelID.ToString();
                        // The four slots of sAttributeValues are reused for every attribute save:
                        // slot 0 holds the attribute name, slot 1 its value, then the fixed
                        // "false" and "-". Each save here overwrites all four slots before it
                        // calls Save(), so no value leaks from one attribute into the next.
                        this.sAttributeValues[0] = "ValveModel";
                        this.sAttributeValues[2] = "false";
                        this.sAttributeValues[3] = "-";
                        this.Save();
                        /*Column 'PressureUOM' names in both Actuator and Selection datatables should be in sync*/
                        sOldActuatorpressureUnit = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString();
                        string sPressErr = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                        // The selection pressure unit goes through GetDispUnit and then
                        // GetGuageNewUnit. An empty result means no unit to copy, and the actuator
                        // keeps its current PressureUOM.
                        sPressErr = objActuator.GetDispUnit(sPressErr);
                        sPressErr = objActuator.GetGuageNewUnit(sPressErr);

                        if (sPressErr != "")
                        {
                            // The resolved selection unit is written into the actuator row. For
                            // example, if the two lookups yield "bar g", the actuator PressureUOM
                            // becomes "bar g" and both tables name the same unit afterwards.
                            this.sAttributeValues[1] = sPressErr;
                            this.sAttributeValues[0] = "PressureUOM";
                            this.sAttributeValues[2] = "false";
                            this.sAttributeValues[3] = "-";
                            this.Save();
                        }

                        /* Save the Service value */
                        int iValue = 0;
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Service"].ToString()))
                        {
                            // Service text that is not an integer throws here, and the load ends
                            // in the catch block, with the attributes saved so far already in the
                            // actuator table.
                            iValue = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Service"].ToString());
                            // The selection Service value is folded into the actuator's coding: 1,
                            // 2 and 3 become 1, and 4 becomes 2. Any other value is saved
                            // unchanged, and an empty Service is saved as 0.
                            if (iValue == 1 || iValue == 2 || iValue == 3)
                            {
                                iValue = 1;
                            }
                            else if (iValue == 4)
                            {
                                iValue = 2;
                            }
                        }


                        this.sAttributeValues[1] = iValue.ToString();
                        this.sAttributeValues[0] = "ActService";
                        this.sAttributeValues[2] = "false";
                        this.sAttributeValues[3] = "-";
                        this.Save();


                        /* Save Max Allow Air Pressure value - bug #20089076-------*/
                        //value is not getting saved when the page is loaded. Hence the code
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.AttributeType)] = "MaxAllowAirPress";

                        // Empty, N/A and CF are not numbers, so they are stored as "0".
                        // SaveFormData is used with the enum slot indices and not through Save().
                        if (this.txtMaxAllowAirPress.Text != "" && this.txtMaxAllowAirPress.Text != "N/A" && this.txtMaxAllowAirPress.Text != "CF")
                            this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.AttributeValue)] = this.txtMaxAllowAirPress.Text.ToString();
                        else
                            this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.AttributeValue)] = "0";
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.AttributeClass)] = "false";
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.MandatoryClass)] = "-";

                        // Example: a box showing "CF" is saved as MaxAllowAirPress "0", while a
                        // box showing "45" is saved as the text "45". No numeric check is made on
                        // other text.
                        MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, objActuator.sActuatorTableName);
                        /*Bug #20089076 - End------------------------------------*/
                    }
                    else
                    {
                        // With no valve model, the actuator data set is cleared on selection
                        // initialisation.
                        SmartSelect.Classes.clsObjectClass.objCommon.ClearActDataSetOnSelIni();
                    }

                    // Set the Unit
                    this.SetUnit();

                    // In this branch, G_iLineID 0 means the line has not been saved. A nonzero ID
                    // is handled below, by comparing with the saved actuator row.
                    if (this.iValveModelID > 0)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
                        {
                            // An unsaved line clears both saved-state flags, so the later steps
                            // treat the page as having no stored actuator row to restore from.
                            _IsActSaved = false;
                            _IsActSavedDataLoadingForQUAMEVAN = false;
                            // dtActuator is an independent copy of the live actuator table, so the
                            // loaders below can take it by ref without changing the original.
                            dtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                            // The flag is cleared for unsaved lines. The saved-line paths set it
                            // back to true when they finish a reset or reload, so it carries over
                            // only between loads of a saved line.
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = false;
                            // If the copied actuator table has no rows, none of the reset or
                            // reload paths below runs. Control falls through to the make and trim
                            // setup after this block instead.
                            if (dtActuator != null && dtActuator.Rows.Count > 0)
                            {
                                // A different valve model from the snapshot, a valve model change
                                // flag or a stem material change rebuilds the page from defaults.
                                // The "Other" size and model text on both this form and the sizing
                                // form are cleared, because they belong to the previous choice.
                                if (iOldValveModelID != this.iValveModelID || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsValveModelChanged || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_IsStemMaterialChanged)
                                {
                                    txt_OtherActSizePnu.Text = "";
                                    txt_OtherModelPnu.Text = "";
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing.Text = "";
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing.Text = "";
                                    // On this reset path the order is: static lists, then air
                                    // defaults, then the selection-driven lists, then the actuator
                                    // make and type lists, then InitializeForm.
                                    PopUpAllStaticCombo();
                                    // Axioline defaults for maximum and minimum air are 102 and 58
                                    // in the English unit, or 7 and 4 when the selection gauge
                                    // unit is bar g. The comparison is case-insensitive, through
                                    // ToUpper.
                                    if (this.iValveModelID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.Axioline))
                                    {
                                        txtMaxAir.Text = "102";
                                        txtMinAir.Text = "58";
                                        // The selection's PressureUOM goes through GetDispUnit and
                                        // then GetGuageNewUnit before the "BAR G" test. This is
                                        // the same chain used when the unit was copied into the
                                        // actuator table earlier.
                                        string MaxAllowAirUnit1 = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                                        MaxAllowAirUnit1 = objActuator.GetDispUnit(MaxAllowAirUnit1);
                                        MaxAllowAirUnit1 = objActuator.GetGuageNewUnit(MaxAllowAirUnit1);
                                        if (MaxAllowAirUnit1 != "")
                                        {
                                            if (MaxAllowAirUnit1.ToUpper() == "BAR G")
                                            {
                                                txtMaxAir.Text = "7";
                                                txtMinAir.Text = "4";
                                            }
                                        }
                                    }
                                    // flag_Actuator is held false while the lists are filled. This
                                    // keeps the sizing form's change handlers from reacting to
                                    // programmatic selections. It must be set back to true
                                    // afterwards, or later user changes are ignored.
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                    // The same selection copy is later passed to
                                    // QUAMEVANActuatorSizing. Whatever LoadSelectionCombo does to
                                    // it through ref, including replacing it, is what the sizing
                                    // then receives.
                                    DataTable dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                    LoadSelectionCombo(ref dt);
                                    if (this.iValveModelID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.Axioline))
                                    {
                                        // Only Axioline fills the make list on this path. Other
                                        // valve models keep whatever the make list already holds.
                                        objActuator.popActuatorMake(ref cboActMake, this.iValveModelID);
                                    }
                                    objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                    // Index 1 is selected, not index 0. If the list has only one
                                    // entry, this index is out of range.
                                    if (cboActuatorType.ListCount > 0)
                                    {
                                        cboActuatorType.SelectedIndex = 1;
                                    }
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                    // InitializeForm and SetPackingMsgForAero run after the type
                                    // list has its default selection, so both see the type that
                                    // was just chosen.
                                    InitializeForm();
                                    SetPackingMsgForAero();
                                    /*Save the actuator details into the database, when the user gets into this page for the first time.
                                        * This functionality is required particularly in the below case:
                                        1.)User clicks the button on Selection
                                        2.)User needs to enter the Actuator key value pairs so that the pricing and the Order code are also stored*/
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                    txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    // Sizing runs only when type, fail position and stroke all
                                    // have a nonzero selection, because the calculation needs all
                                    // three.
                                    if ((Convert.ToInt32(cboActuatorType.SelectedValue) != 0) && (Convert.ToInt32(cboFailPosition.SelectedValue) != 0) && (Convert.ToInt32(cboActStroke.SelectedValue) != 0))
                                    {
                                        // The sizing works from the selection copy used for the
                                        // lists and from the actuator snapshot just taken, not
                                        // from the live tables.
                                        objActuator.QUAMEVANActuatorSizing(dt, MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                                    }
                                    // After this return the finally block saves the actuator
                                    // details and takes the snapshot again, so the copy taken just
                                    // above is replaced by one that includes anything the sizing
                                    // changed.
                                    return;
                                }
                                else
                                {
                                    // The same valve model with a sizing change keeps the user's
                                    // maximum and minimum air values. They are saved before the
                                    // lists are reloaded and put back afterwards, because
                                    // reloading overwrites them.
                                    if (this.IquaroDorChanged1(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator))
                                    {
                                        // bDLOClassV is cleared only for valve model 3 before the
                                        // reload. The same reset recurs at the start of each
                                        // sizing-change path in both branches.
                                        if (iValveModelID == 3)
                                        {
                                            bDLOClassV = false;
                                        }
                                        String strMaxAir = this.txtMaxAir.Text;
                                        String strMinAir = this.txtMinAir.Text;
                                        String strMinAir_Sizing = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text;
                                        string sPressUnitOld = "";
                                        string sPressUnitNew = "";
                                        // This branch is reached only when the snapshot held this
                                        // valve model, which is positive. The snapshot is
                                        // therefore non-null and has a row here, so Rows[0]
                                        // exists.
                                        if (!string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                        {
                                            sPressUnitOld = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString();
                                            // str_OldPressUOM keeps the snapshot's unit. It is
                                            // assigned only when that unit is non-empty, so an
                                            // empty unit leaves the previous value in place.
                                            str_OldPressUOM = sPressUnitOld;
                                        }
                                        // Valve model 25 converts air values before the reload.
                                        // Other models restore the saved text first and then
                                        // convert it from the snapshot unit to the selection unit.
                                        if (this.iValveModelID == 25)
                                        {
                                            if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                            {
                                                sPressUnitNew = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                                            }
                                            // For valve model 25 the conversion runs before the
                                            // lists are rebuilt. It uses the raw selection
                                            // PressureUOM as the target, and sPressUnitNew stays
                                            // empty when that column is empty.
                                            ChangeMinMaxAirOnUOM(sPressUnitOld, sPressUnitNew, ((int)this.iValveModelID));
                                        }
                                        // bIsAeroInvalidMsg is held true through the rebuild and
                                        // both ActType saves. It is set false just before the two
                                        // message checks, so those checks run with it off.
                                        bIsAeroInvalidMsg = true;
                                        // bIndefaultSelection is on while the type list is filled
                                        // and the first ActType save happens. It is off for the
                                        // second save, so the two calls can behave differently.
                                        objActuator.bIndefaultSelection = true;
                                        PopUpAllStaticCombo();
                                        // Unlike the new-model path, the selection-driven lists
                                        // here are filled from dtActuator, the copy of the
                                        // actuator table, rather than from a copy of the selection
                                        // table.
                                        LoadSelectionCombo(ref dtActuator);
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                        objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                        SaveActuatorAttributes(cboActuatorType, "ActType");
                                        if (iValveModelID != 25)
                                        {
                                            // For every model except 25, the user's air values are
                                            // written back before the second ActType save and
                                            // before the unit conversion below. The conversion
                                            // therefore starts from the user's numbers, not from
                                            // the defaults the rebuild wrote.
                                            txtMaxAir.Text = strMaxAir;
                                            txtMinAir.Text = strMinAir;
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = strMinAir_Sizing;
                                        }
                                        // bIndefaultSelection is lowered between the two ActType
                                        // saves, so only the first save runs with it raised.
                                        objActuator.bIndefaultSelection = false;
                                        SaveActuatorAttributes(cboActuatorType, "ActType");
                                        bIsAeroInvalidMsg = false;
                                        MsgForAeroFlowInvalidSelection();
                                        // MsgForCompMinReqAirPreToMaxAlloAirPre runs on the
                                        // restored values. For valve model 25 these are already
                                        // converted; for the other models the conversion to the
                                        // selection unit comes after this check.
                                        MsgForCompMinReqAirPreToMaxAlloAirPre();

                                        if (iValveModelID != 25)
                                        {
                                            if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                            {
                                                //When page is loaded and One more attribute is changed.
                                                sPressUnitNew = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                                            }

                                            // Example: with a snapshot in "psi g" and a selection
                                            // in "bar g", the call receives "psi g" as the old
                                            // unit and "bar g" as the new one. It converts the
                                            // restored air values, and it is made even when both
                                            // units are the same.
                                            ChangeMinMaxAirOnUOM(sPressUnitOld, sPressUnitNew, ((int)this.iValveModelID));
                                        }

                                        // Valve model 10 converts its other actuator data as well,
                                        // but only when the unit actually differs.
                                        if (((int)this.iValveModelID == 10) && (sPressUnitOld != sPressUnitNew))
                                            ChangeActDataOnUOM(sPressUnitOld, sPressUnitNew, ((int)this.iValveModelID));

                                        // Calculate valvetravel for Mallard
                                        if (this.iValveModelID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.specialMallard))
                                            this.CalValTravel(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName]);

                                        // set tubing accessories
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = true;
                                        // The implicit-tubing flag is true only for the duration
                                        // of FillDependentAccessories("ActType") and is lowered
                                        // right after that call.
                                        SmartSelect.Classes.clsObjectClass.objfrmAccessories.FillDependentAccessories("ActType");
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = false;

                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                        txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                        // Status and price are recomputed only outside the data
                                        // load. bIsActDataLoading is set true at the top of this
                                        // branch and is not cleared before this point.
                                        if (!bIsActDataLoading)
                                        {
                                            //Added for Actuators to update status chars 
                                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                                            SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                                        }
                                        return;
                                    }
                                    else if (!this.IquaroDorChanged1(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator))
                                    {
                                        // bIquaroDorChangedForMallard is raised for the
                                        // conversions and the travel calculation below. It is
                                        // lowered again before this path returns.
                                        bIquaroDorChangedForMallard = true;
                                        string sPressUnitOld;
                                        string sPressUnitNew;
                                        sPressUnitOld = "";
                                        sPressUnitNew = "";

                                        // Unlike most paths, both units here are the raw
                                        // PressureUOM texts, without GetDispUnit or
                                        // GetGuageNewUnit. The snapshot gives the old unit and the
                                        // selection the new one.
                                        if (!string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                        {
                                            sPressUnitOld = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString();
                                        }
                                        // The static lists are refilled between reading the two
                                        // units. No list is loaded from the selection on this
                                        // path.
                                        PopUpAllStaticCombo();
                                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                        {
                                            sPressUnitNew = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                                        }

                                        // Actuator data is converted before the air values. Both
                                        // calls run whatever the two units are, including when
                                        // they are equal or empty.
                                        ChangeActDataOnUOM(sPressUnitOld, sPressUnitNew, ((int)this.iValveModelID));
                                        ChangeMinMaxAirOnUOM(sPressUnitOld, sPressUnitNew, ((int)this.iValveModelID));
                                        // setHODForAeroFlow reads the snapshot from the previous
                                        // load, before the new snapshot is taken below.
                                        setHODForAeroFlow(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                                        // The aero-flow message is checked after both conversions,
                                        // so it sees values already in the selection's unit.
                                        MsgForAeroFlowInvalidSelection();

                                        if ((int)this.iValveModelID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.specialMallard))
                                            this.CalValTravel(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName]);
                                        // This branch is entered only for the ActuatorSelection
                                        // product. The condition therefore always holds here, and
                                        // SetActCode always runs.
                                        if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.e_ProductTypes.ControlValveSelection
                                            && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                                            || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.e_ProductTypes.ActuatorSelection))
                                            SetActCode(this.iValveModelID);

                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                        txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                        bIquaroDorChangedForMallard = false;
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {

                            // For a saved line, the comparison row comes from the snapshot, unless
                            // txtLineId is "-1". "-1" marks a fresh page, and then the row is read
                            // from the project file by LineIndexID. A null snapshot also falls
                            // back to the file.
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
                            {
                                // _IsActSaved is raised before the saved row is read and stays
                                // true on every path below. None of them lowers it.
                                _IsActSaved = true;
                                DataTable dtActLoad = null;
                                if (txtLineId.Text != "-1")
                                    dtActLoad = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator;
                                else
                                {
                                    string sSql = "SELECT * FROM " +
                                    objActuator.sActuatorTableName.ToString() + " WHERE LineIndexID = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    // FillDataTable runs the query against the file from
                                    // GetProjectFilePath(), so this row comes from the project
                                    // file and not from dsLineItem.
                                    dtActLoad = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                }
                                if (dtActLoad == null)
                                {
                                    string sSql1 = "SELECT * FROM " +
                                    objActuator.sActuatorTableName.ToString() + " WHERE LineIndexID = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    dtActLoad = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSql1, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                }
                                // A row with an empty ValveModel gives 0. Because the valve model
                                // here is positive, such a row is also handled as a different
                                // model.
                                if (dtActLoad != null && dtActLoad.Rows.Count > 0)
                                {
                                    if (!string.IsNullOrEmpty(dtActLoad.Rows[0]["ValveModel"].ToString()))
                                    {
                                        iOldValveIDFromLineItem = Convert.ToInt32(dtActLoad.Rows[0]["ValveModel"].ToString());
                                    }
                                    else
                                    {
                                        iOldValveIDFromLineItem = 0;
                                    }
                                }
                                else
                                {
                                    // -1 means no saved actuator row. It never equals a valve
                                    // model, so the new-model path is taken.
                                    iOldValveIDFromLineItem = -1;
                                }


                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                                {
                                    if (!string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString()))
                                    {
                                        Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["valveModel"].ToString());
                                    }
                                }
                                // The saved row has a different valve model, and this is not an
                                // on-load change. Reset to the new model's defaults, with air
                                // values "0", after converting the saved data to the selection
                                // unit.
                                if (iOldValveIDFromLineItem != this.iValveModelID && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange)
                                {
                                    PopUpAllStaticCombo();
                                    string sPressUnitOld = "";
                                    string sPressUnitNew = "";
                                    // The saved row's units are read only when a row exists. With
                                    // no row, both units stay empty and the conversions below
                                    // receive empty strings.
                                    if (dtActLoad != null)
                                    {
                                        if (dtActLoad.Rows.Count > 0)
                                        {
                                            if (!string.IsNullOrEmpty(dtActLoad.Rows[0]["PressureUOM"].ToString()))
                                            {
                                                sPressUnitOld = dtActLoad.Rows[0]["PressureUOM"].ToString();
                                            }
                                            if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                            {
                                                sPressUnitNew = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                                            }
                                        }
                                    }

                                    // Data and air values are converted from the saved row's unit
                                    // to the selection's unit. The air boxes are then set to "0"
                                    // on both forms, so only the other converted values are kept.
                                    ChangeActDataOnUOM(sPressUnitOld, sPressUnitNew, ((int)this.iValveModelID));
                                    ChangeMinMaxAirOnUOM(sPressUnitOld, sPressUnitNew, ((int)this.iValveModelID));
                                    txtMaxAir.Text = "0";
                                    txtMinAir.Text = "0";
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "0";
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                    DataTable dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                    LoadSelectionCombo(ref dt);
                                    // As on the unsaved path, only Axioline fills the make list
                                    // here.
                                    if (this.iValveModelID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.Axioline))
                                    {
                                        objActuator.popActuatorMake(ref cboActMake, this.iValveModelID);
                                    }
                                    objActuator.popActType(ref cboActuatorType, this.iValveModelID);

                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                    InitializeForm();
                                    SetPackingMsgForAero();
                                    // A saved Aero DA type (value 4) with a minimum required air
                                    // of 0 gets filled in, so the field does not stay 0.
                                    if (this.txtMinReqAirPress.Text == "0" && this.cboActuatorType.SelectedValue != null && this.cboActuatorType.SelectedValue.ToString() == "4")
                                        FillTextBoxes();
                                    // The snapshot is replaced with the reset actuator table
                                    // before returning, so the next load compares against the new
                                    // model and not the saved one.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                    txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    // With this flag set, the next load of this saved line takes
                                    // the reload branch once the saved row carries this valve
                                    // model, even without a sizing change.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                                    return;
                                }
                                else if (iOldValveIDFromLineItem != this.iValveModelID && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange)
                                {
                                    // An on-load change with the snapshot already on this valve
                                    // model means the page was just rebuilt. Either only the unit
                                    // conversion is applied, or, if sizing changed, the default
                                    // calculation runs again.
                                    if (iOldValveModelID == this.iValveModelID)
                                    {
                                        if (!IquaroDorChanged1(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator))
                                        {
                                            // The names run backwards here. sPressUnitNew holds
                                            // the snapshot's unit, which is the conversion source,
                                            // and sPressUnitOld holds the selection's gauge unit,
                                            // which is the target. The calls below pass them in
                                            // that order.
                                            string sPressUnitOld = "";
                                            string sPressUnitNew = "";

                                            if (!string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                            {
                                                // Only the snapshot side goes through GetDispUnit
                                                // alone. When the snapshot has no unit, "psi g" is
                                                // used instead and does not go through GetDispUnit.
                                                sPressUnitNew = objActuator.GetDispUnit(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString());
                                            }
                                            else
                                            {
                                                // If the snapshot has no pressure unit, psi g is
                                                // assumed as the source of the conversion.
                                                sPressUnitNew = "psi g";
                                            }

                                            if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                            {
                                                sPressUnitOld = objActuator.GetDispUnit(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                                // Only the selection side also goes through
                                                // GetGuageNewUnit, and IsUOMChanged then compares
                                                // the two results.
                                                sPressUnitOld = objActuator.GetGuageNewUnit(sPressUnitOld);
                                            }
                                            // Conversions run only when IsUOMChanged reports a
                                            // difference, so values already in the target unit are
                                            // not converted twice.
                                            if (IsUOMChanged(sPressUnitNew, sPressUnitOld))
                                            {
                                                // ChangeMinMaxAirOnUOM converts the air boxes and
                                                // ChangeActDataOnUOM converts the other actuator
                                                // values, both from the snapshot's unit to the
                                                // selection's unit.
                                                ChangeMinMaxAirOnUOM(sPressUnitNew, sPressUnitOld, this.iValveModelID);
                                                ChangeActDataOnUOM(sPressUnitNew, sPressUnitOld, ((int)this.iValveModelID));
                                            }

                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                            txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                            return;
                                        }
                                        else if (IquaroDorChanged1(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator))
                                        {
                                            // The user's air texts on both forms are kept before
                                            // any reload, so they can be written back after the
                                            // default calculation has overwritten them.
                                            String strMaxAir = this.txtMaxAir.Text;
                                            String strMinAir = this.txtMinAir.Text;
                                            String strMinAir_Sizing = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text;
                                            string sPressUnitOld = "";
                                            string sPressUnitNew = "";
                                            // Here the snapshot unit is taken raw, without
                                            // GetDispUnit, and stays empty when the snapshot has
                                            // none. An empty source unit goes to IsUOMChanged as
                                            // it is.
                                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                                            {
                                                if (!string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                                {
                                                    sPressUnitNew = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString();
                                                }
                                            }
                                            bIsAeroInvalidMsg = true;
                                            DataTable dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                            // bIsDataLoad tells the loaders that the values come
                                            // from stored data and not from the user. It is reset
                                            // right after the call.
                                            objActuator.bIsDataLoad = true;
                                            LoadSelectionCombo(ref dt);
                                            objActuator.bIsDataLoad = false;
                                            // PopUpAllStaticCombo runs after the selection-driven
                                            // lists here. This is the reverse of the order used on
                                            // the reset paths.
                                            PopUpAllStaticCombo();
                                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0
                                                && !string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                            {
                                                // The target unit is read only when the snapshot
                                                // still has a row and the selection names a unit.
                                                // Otherwise it stays empty.
                                                sPressUnitOld = objActuator.GetDispUnit(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                                sPressUnitOld = objActuator.GetGuageNewUnit(sPressUnitOld);
                                            }
                                            // bInPopActSizeForIssizChanged is raised only around
                                            // popActType. bIndefaultSelection stays raised until
                                            // after RestoreSavedChoices.
                                            objActuator.bIndefaultSelection = true;
                                            bInPopActSizeForIssizChanged = true;
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                            objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                            bInPopActSizeForIssizChanged = false;
                                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                                            {
                                                // The default calculation prefers the snapshot and
                                                // falls back to the row loaded from the file.
                                                RestoreSavedChoices(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                                            }
                                            else
                                            {
                                                RestoreSavedChoices(dtActLoad);
                                            }
                                            objActuator.bIndefaultSelection = false;
                                            MsgForAeroFlowInvalidSelection();
                                            MsgForCompMinReqAirPreToMaxAlloAirPre();
                                            bIsAeroInvalidMsg = false;
                                            //Restore the values after the conversions.
                                            this.txtMaxAir.Text = strMaxAir;
                                            this.txtMinAir.Text = strMinAir;
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = strMinAir_Sizing;
                                            // Example: with a snapshot in "psi g" and a selection
                                            // in "bar g", the restored air values are converted
                                            // once, when IsUOMChanged reports the two units as
                                            // different. Matching units leave the values as the
                                            // user entered them.
                                            if (IsUOMChanged(sPressUnitNew, sPressUnitOld))
                                            {
                                                ChangeMinMaxAirOnUOM(sPressUnitNew, sPressUnitOld, this.iValveModelID);
                                            }
                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                            txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                            return;
                                        }
                                    }
                                    else if (iOldValveModelID != this.iValveModelID)
                                    {
                                        PopUpAllStaticCombo();

                                        // for Sizing chnaged event
                                        txtMaxAir.Text = "0";
                                        txtMinAir.Text = "0";
                                        if (this.iValveModelID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.Axioline))
                                        {
                                            txtMaxAir.Text = "102";
                                            txtMinAir.Text = "58";
                                            string MaxAllowAirUnit1 = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                                            MaxAllowAirUnit1 = objActuator.GetDispUnit(MaxAllowAirUnit1);
                                            MaxAllowAirUnit1 = objActuator.GetGuageNewUnit(MaxAllowAirUnit1);
                                            if (MaxAllowAirUnit1 != "")
                                            {
                                                if (MaxAllowAirUnit1.ToUpper() == "BAR G")
                                                {
                                                    txtMaxAir.Text = "7";
                                                    txtMinAir.Text = "4";
                                                }
                                            }
                                        }
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                        DataTable dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                        LoadSelectionCombo(ref dt);
                                        // The make list is filled here only when it is empty. The
                                        // unsaved path, by contrast, refills it for Axioline every
                                        // time.
                                        if ((cboActMake.ListCount == 0) && this.iValveModelID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.Axioline))
                                        {
                                            objActuator.popActuatorMake(ref cboActMake, this.iValveModelID);
                                        }
                                        objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                        // For the specialMallard model, the aero-flow message is
                                        // checked right after the lists are filled and before
                                        // InitializeForm runs.
                                        if (this.iValveModelID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.specialMallard))
                                            MsgForAeroFlowInvalidSelection();
                                        InitializeForm();
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                        txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                                        return;
                                    }
                                }
                                else if (iOldValveIDFromLineItem == this.iValveModelID)
                                {
                                    // The same valve model as saved: reload when sizing changed or
                                    // G_bIsSinzingChangedOnce is set. An Axioline row whose MaxAir
                                    // is "0" gets the 102/58 or 7/4 defaults first.
                                    if (IquaroDorChanged1(dtActLoad) || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce)
                                    {
                                        // MaxAir and MinAir are read from the live actuator table
                                        // before any reload. They are written back to the boxes
                                        // after the reload, and again after the message checks.
                                        string MaxAirValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["MaxAir"].ToString();
                                        string MinAirValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["MinAir"].ToString();
                                        // Example: an Axioline row with MaxAir "0" and a selection
                                        // in bar g shows 7 and 4. Those are the values written
                                        // back after the reload.
                                        if (this.iValveModelID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.Axioline) && MaxAirValue == "0")
                                        {
                                            this.txtMaxAir.Text = "102";
                                            this.txtMinAir.Text = "58";
                                            // MaxAirValue and MinAirValue follow the defaults, so
                                            // the values written back after the reload are the
                                            // defaults and not the stored "0".
                                            MaxAirValue = this.txtMaxAir.Text;
                                            MinAirValue = this.txtMinAir.Text;
                                            string MaxAllowAirUnit1 = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                                            MaxAllowAirUnit1 = objActuator.GetDispUnit(MaxAllowAirUnit1);
                                            MaxAllowAirUnit1 = objActuator.GetGuageNewUnit(MaxAllowAirUnit1);
                                            if (MaxAllowAirUnit1 != "")
                                            {
                                                if (MaxAllowAirUnit1.ToUpper() == "BAR G")
                                                {
                                                    this.txtMaxAir.Text = "7";
                                                    this.txtMinAir.Text = "4";
                                                    MaxAirValue = this.txtMaxAir.Text;
                                                    MinAirValue = this.txtMinAir.Text;
                                                }
                                            }
                                        }
                                        // sizingChanged keeps only the IquaroDorChanged1 result.
                                        // G_bIsSinzingChangedOnce can also open this branch but
                                        // does not set sizingChanged, so the full-reload test
                                        // below can still be false.
                                        bool sizingChanged = IquaroDorChanged1(dtActLoad);
                                        if (iValveModelID == 3)
                                        {
                                            bDLOClassV = false;
                                        }
                                        string sPressUnitOld = "";
                                        string sPressUnitNew = "";
                                        // The source unit prefers the snapshot's raw PressureUOM
                                        // and falls back to the saved row's unit passed through
                                        // GetDispUnit.
                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0 && !string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                        {
                                            sPressUnitNew = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString();
                                        }
                                        else
                                        {
                                            // dtActLoad has a row here, because
                                            // iOldValveIDFromLineItem can equal a positive valve
                                            // model only when a row was read.
                                            sPressUnitNew = objActuator.GetDispUnit(dtActLoad.Rows[0]["PressureUOM"].ToString());
                                        }
                                        // The snapshot is replaced before the reload, so the
                                        // checks that follow compare against the current actuator
                                        // table.
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                        // bIsAeroInvalidMsg stays raised through every reload
                                        // variant below and is lowered after the two message
                                        // checks.
                                        bIsAeroInvalidMsg = true;
                                        objActuator.bIsDataLoad = true;
                                        // A full reload happens when this is the same line with a
                                        // real sizing change, or the page is fresh ("-1" or "0").
                                        // Otherwise only the text values are copied from a
                                        // temporary copy of the actuator table, which is then
                                        // disposed.
                                        if ((txtLineId.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && sizingChanged != false) || (txtLineId.Text == "-1" || txtLineId.Text == "0"))
                                        {
                                            // The full reload fills the selection-driven lists
                                            // from the saved actuator row, not from the selection
                                            // table.
                                            LoadSelectionCombo(ref dtActLoad);
                                        }
                                        else
                                        {
                                            // The text-only path copies the live actuator table,
                                            // lets SetDBTextValues read from the copy, and then
                                            // disposes the copy.
                                            DataTable dt3 = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                            SetDBTextValues(ref dt3);
                                            dt3.Dispose();
                                            dt3 = null;
                                        }
                                        objActuator.bIsDataLoad = false;
                                        bIsActDataLoading = true;
                                        PopUpAllStaticCombo();
                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0
                                            && !string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                        {
                                            sPressUnitOld = objActuator.GetDispUnit(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                            sPressUnitOld = objActuator.GetGuageNewUnit(sPressUnitOld);
                                        }
                                        // bInPopActSizeForIssizChanged is raised before the
                                        // packing checks. Whichever reload variant runs below
                                        // lowers it again.
                                        bInPopActSizeForIssizChanged = true;
                                        // Switching to another line resets the tracked packing to
                                        // "-1". Moving into or out of packing 109 then counts as a
                                        // sizing change.
                                        if (txtLineId.Text != MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString())
                                        {
                                            txtPackingId.Text = "-1";
                                        }

                                        // valvePacking is only assigned in the non-QUAMEVAN branch,
                                        // so here it is still empty, and neither packing check can
                                        // match "109".
                                        if (valvePacking == "109" && valvePacking.Trim() != txtPackingId.Text.Trim())
                                        {
                                            sizingChanged = true;
                                            txtPackingId.Text = valvePacking;
                                        }
                                        else if (valvePacking.Trim() != txtPackingId.Text.Trim() && txtPackingId.Text.Trim() != "-1" && (txtPackingId.Text.Trim() == "109"))
                                        {
                                            txtPackingId.Text = valvePacking;
                                            sizingChanged = true;
                                        }
                                        // The air values read before the reload are written back,
                                        // then converted to the selection unit if it changed. The
                                        // converted maximum is also written into the snapshot.
                                        txtMaxAir.Text = MaxAirValue;
                                        txtMinAir.Text = MinAirValue;
                                        if (IsUOMChanged(sPressUnitNew, sPressUnitOld))
                                        {
                                            ChangeMinMaxAirOnUOM(sPressUnitNew, sPressUnitOld, this.iValveModelID);
                                            if (txtMaxAir.Text != "" && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                                            {
                                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["MaxAir"] = Convert.ToDouble(txtMaxAir.Text);
                                            }
                                        }

                                        if ((txtLineId.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && sizingChanged != false) || (txtLineId.Text == "-1" || txtLineId.Text == "0"))
                                        {
                                            // For the saved QUAMEVAN load, the reload goes through
                                            // LoadData. Otherwise the type list is rebuilt and,
                                            // for valve model 25, the saved ActType and its custom
                                            // text are restored on both forms before sizing.
                                            if (!_IsActSavedDataLoadingForQUAMEVAN)
                                            {
                                                objActuator.bIndefaultSelection = true;
                                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                                if ((cboActMake.ListCount == 0) && this.iValveModelID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.Axioline))
                                                {
                                                    objActuator.popActuatorMake(ref cboActMake, this.iValveModelID);
                                                }
                                                objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                                bInPopActSizeForIssizChanged = false;
                                                if (this.iValveModelID == 25)
                                                {
                                                    // For valve model 25, the saved type is put back
                                                    // only when the refilled list has entries but no
                                                    // selection.
                                                    if (cboActuatorType.SelectedValue == null && cboActuatorType.ListCount > 0)
                                                    {
                                                        sactType = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ActType"].ToString();
                                                        // This compares object references, not values. The
                                                        // real guard is the non-empty sactType.
                                                        if (cboActuatorType.SelectedValue != (object)sactType && !string.IsNullOrEmpty(sactType) && sactType != "")
                                                        {
                                                            // FindInCombo1 gives the index used for the saved
                                                            // type. The type is then saved to the actuator table
                                                            // at once, before its custom text is set.
                                                            cboActuatorType.SelectedIndex = objActuator.FindInCombo1(cboActuatorType, sactType, true);
                                                            SaveActuatorAttributes(cboActuatorType, "ActType");
                                                            this.bInLoadDataForOther = true;
                                                            // SetOtherValue puts the saved CustomActType text
                                                            // next to the type on this form first, then on the
                                                            // sizing form.
                                                            SetOtherValue(ref cboActuatorType, ref txtActType, MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["CustomActType"].ToString(), sactType);
                                                            // Brand 3 uses different controls on the sizing form
                                                            // for actuator type and its "Other" text.
                                                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                                                            {
                                                                SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtActTypeSizing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["CustomActType"].ToString(), sactType);
                                                            }
                                                            else
                                                                SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CmbActType, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOtherActType, MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["CustomActType"].ToString(), sactType);
                                                        }
                                                    }
                                                    DataTable dtSel = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                                    // Unlike the unsaved path, the sizing here receives
                                                    // the live actuator table rather than the snapshot.
                                                    objActuator.QUAMEVANActuatorSizing(dtSel, MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName]);
                                                }
                                                objActuator.bIndefaultSelection = false;
                                            }
                                            else
                                            {
                                                PopUpAllStaticCombo();
                                                // LoadData receives the saved row together with the
                                                // source unit and the target unit.
                                                LoadData(ref dtActLoad, sPressUnitNew, sPressUnitOld);
                                            }
                                        }
                                        else if (ChkValveSizeCondition() && this.cboActuatorType.ListCount <= 2 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 2 && iValveModelID != 9 && iValveModelID != 13)
                                        {
                                            // if the valve size is ambivalent then the selected actuator type is resetted. Actuator only to be changed.
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                            objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                            // The default type chosen by the refill is saved at
                                            // once, before the saved type is looked up and put
                                            // back.
                                            SaveActuatorAttributes(cboActuatorType, "ActType");
                                            bInPopActSizeForIssizChanged = false;
                                            DataTable dt2 = new DataTable();
                                            // dt2 starts as an empty table and is replaced by one
                                            // of two sources. Both have a row: the snapshot is
                                            // used only when it has rows, and on this saved-row
                                            // path dtActLoad always has one.
                                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                                            {
                                                dt2 = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator;
                                            }
                                            else
                                            {
                                                dt2 = dtActLoad;
                                            }
                                            string sactTypeLoaded = dt2.Rows[0]["ActType"].ToString();
                                            if (!string.IsNullOrEmpty(sactTypeLoaded) && sactTypeLoaded != "")
                                            {
                                                //Avoid pop when selection in combo 4 times
                                                objActuator.bInPopActType = true;
                                                // Type 7 is selected by value before SetOtherValue
                                                // runs. Other types are left to SetOtherValue.
                                                if (sactTypeLoaded == "7")
                                                {
                                                    this.bInLoadDataForOther = true;
                                                    cboActuatorType.SelectedValue = sactTypeLoaded;
                                                }
                                                this.bInLoadDataForOther = true;
                                                SetOtherValue(ref cboActuatorType, ref txtActType, dt2.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                                                {
                                                    SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtActTypeSizing, dt2.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                }
                                                else
                                                    SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CmbActType, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOtherActType, dt2.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                this.bInLoadDataForOther = false;
                                                objActuator.bInPopActType = false;
                                            }
                                            // This last ActType save, unlike the one above, also
                                            // receives txtActType.
                                            SaveActuatorAttributes(cboActuatorType, "ActType", txtActType);
                                        }
                                        else
                                        {
                                            bInPopActSizeForIssizChanged = false;
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                            DataTable dt3 = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                            LoadSelectionCombo(ref dt3);
                                            // For valve model 25, IsActConfigurationSaved is false
                                            // while the type list is refilled (popActType then keeps
                                            // the saved type) and is set back to true afterwards; the
                                            // refill's sizes fall back to the first, so the rest of
                                            // the saved choice is restored from the row read above.
                                            if (this.iValveModelID == 25)
                                            {
                                                IsActConfigurationSaved = false;
                                            }
                                            objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                            if (this.iValveModelID == 25)
                                            {
                                                IsActConfigurationSaved = true;
                                                RestoreSavedChoices(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                                            }
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                        }
                                        // The messages run after every reload variant above, while
                                        // bIsAeroInvalidMsg is still raised. It is lowered right
                                        // after them.
                                        MsgForAeroFlowInvalidSelection();
                                        MsgForCompMinReqAirPreToMaxAlloAirPre();
                                        bIsAeroInvalidMsg = false;
                                        // The air values read before the reload are written back a
                                        // second time, after the reload variants that run after
                                        // the first write-back.
                                        txtMaxAir.Text = MaxAirValue;
                                        txtMinAir.Text = MinAirValue;
                                        if (IsUOMChanged(sPressUnitNew, sPressUnitOld))
                                        {
                                            ChangeMinMaxAirOnUOM(sPressUnitNew, sPressUnitOld, this.iValveModelID);
                                            if (this.iValveModelID == 10)
                                            {
                                                // On this path, only valve model 10 converts its
                                                // other actuator data along with the air values.
                                                ChangeActDataOnUOM(sPressUnitNew, sPressUnitOld, ((int)this.iValveModelID));
                                            }
                                        }
                                        // G_bIsSinzingChangedOnce is raised on every exit of this
                                        // reload, so the next load of this saved line takes the
                                        // reload branch again.
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                                        // Status and price are updated only when sizing really
                                        // changed. The specialMallard valve model also refreshes
                                        // the dependent tubing accessories.
                                        if (sizingChanged)
                                        {
                                            //Added for Actuators to update status chars 
                                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                                            SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                                            // The specialMallard test reads the Selection table
                                            // through sSelection, after checking that the table
                                            // exists, and compares ValveModel as text.
                                            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection)
                                                && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"]) == Convert.ToString((int)MelvoLin.clsGlobalVariables.e_ValveModels.specialMallard))
                                            {
                                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = true;
                                                SmartSelect.Classes.clsObjectClass.objfrmAccessories.FillDependentAccessories("ActType");
                                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = false;
                                            }
                                        }
                                        // bIsActDataLoading is cleared here, but the finally block
                                        // then sets it to the value captured on entry.
                                        bIsActDataLoading = false;
                                    }
                                    else if (!IquaroDorChanged1(dtActLoad) && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce)
                                    {
                                        // sizingChanged repeats the test that selected this
                                        // branch. If it gives the same answer, it is false, and
                                        // the reload tests below then depend only on txtLineId
                                        // being "-1".
                                        bool sizingChanged = IquaroDorChanged1(dtActLoad);
                                        // No sizing change and no on-load change: a plain reopen
                                        // of a saved line. The configuration-changed flag is
                                        // captured here and restored at the end, so loading alone
                                        // does not mark the line item as modified.
                                        if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange)
                                        {
                                            // These three flags are raised for the whole plain
                                            // reopen and lowered at its end. The finally block
                                            // also clears bStopMsgForClassChange and restores
                                            // bIsDataLoad.
                                            bStopMsgForClassChange = true;
                                            objActuator.bIsDataLoad = true;
                                            binLoadSaveData = true;
                                            // currentStatus holds the flag as 1 or 0 and is
                                            // compared back when it is restored below.
                                            int currentStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged ? 1 : 0;

                                            // Here sPressUnitNew1 is the saved row's unit, the
                                            // source, and defaults to psi g. sPressUnitOld1 is the
                                            // selection's gauge unit, the target.
                                            string sPressUnitOld1 = "";
                                            string sPressUnitNew1 = "";
                                            if (!string.IsNullOrEmpty(dtActLoad.Rows[0]["PressureUOM"].ToString()))
                                            {
                                                sPressUnitNew1 = objActuator.GetDispUnit(dtActLoad.Rows[0]["PressureUOM"].ToString());
                                            }
                                            else
                                            {
                                                sPressUnitNew1 = "psi g";
                                            }
                                            if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                            {
                                                sPressUnitOld1 = objActuator.GetDispUnit(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                                sPressUnitOld1 = objActuator.GetGuageNewUnit(sPressUnitOld1);
                                            }
                                            if ((txtLineId.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && sizingChanged != false) || txtLineId.Text == "-1")
                                            {
                                                LoadSelectionCombo(ref dtActLoad);
                                            }

                                            // The same test is made twice, so a reload first fills
                                            // the lists from the saved row and then calls
                                            // LoadData. Otherwise only the aero-flow and trim
                                            // settings are refreshed.
                                            if ((txtLineId.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && sizingChanged != false) || txtLineId.Text == "-1")
                                            {
                                                PopUpAllStaticCombo();
                                                LoadData(ref dtActLoad, sPressUnitNew1, sPressUnitOld1);
                                            }
                                            else
                                            {
                                                // Without a reload, the aero-flow setting comes from
                                                // the saved row. For valve model 10, the trim
                                                // settings are refreshed as well.
                                                setHODForAeroFlow(dtActLoad);
                                                if (this.iValveModelID == 10)
                                                {
                                                    // Valve model 10 takes its custom trim text from the
                                                    // selection and then rebuilds its shut-off class
                                                    // list.
                                                    txt_otherTrimChar.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["CustomTrimChar"].ToString();
                                                    PopShutOffClass();
                                                }
                                            }
                                            //Convert the torque value corresponding to the Stored pressure UOM
                                            if ((this.txtTorque.Text != "") && (this.txtTorque.Text != "0") && (this.txtTorque.Text != "N/A"))
                                            {
                                                string sFromPressureUnit = sPressUnitNew1;
                                                string sToPressureUnit = sPressUnitOld1;
                                                string sFromPressureUOM = string.Empty;
                                                string sToPressureUOM = string.Empty;

                                                // Example: "psi g", "psi a" and "Atm" count as
                                                // English. "bar g", or an empty unit, counts as
                                                // Metric.
                                                if (sFromPressureUnit == "psi g" || sFromPressureUnit == "psi a" || sFromPressureUnit == "Atm")
                                                {
                                                    sFromPressureUOM = "English";
                                                }
                                                else
                                                {
                                                    sFromPressureUOM = "Metric";
                                                }
                                                if (sToPressureUnit == "psi g" || sToPressureUnit == "psi a" || sToPressureUnit == "Atm")
                                                {
                                                    sToPressureUOM = "English";
                                                }
                                                else
                                                {
                                                    sToPressureUOM = "Metric";
                                                }

                                                // The unit strings are compared, not their classes.
                                                // Going from psi g to Atm therefore still calls
                                                // ConvertTorque with English to English.
                                                if (sPressUnitNew1 != sPressUnitOld1)
                                                {
                                                    this.txtTorque.Text = ConvertTorque(sFromPressureUOM, sToPressureUOM, this.txtTorque.Text.Trim());

                                                    // G_sUomForActStemThrust records N or lbf for the
                                                    // class just converted to. The finally block reads
                                                    // it before converting thrust or torque again.
                                                    if (sToPressureUOM.ToUpper() == "METRIC")
                                                    {
                                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                                                    }
                                                    else if (sToPressureUOM.ToUpper() == "ENGLISH")
                                                    {
                                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                                                    }
                                                }
                                            }
                                            //------------------------------------------------------------------------------------------------
                                            //Set Min. Reguire for aerflow(da)to show text 28/7/08//FIS issue 39: min required Air should not be "0".
                                            if (this.txtMinReqAirPress.Text == "0" && this.cboActuatorType.SelectedValue != null && this.cboActuatorType.SelectedValue.ToString() == "4")
                                            {
                                                // bISMinReqSetForAeroDA records that this load
                                                // filled the Aero DA minimum. The
                                                // configuration-changed check at the end of this
                                                // path uses it.
                                                FillTextBoxes();
                                                bISMinReqSetForAeroDA = true;
                                            }

                                            //Modified for FIS Issue 37: if selected actuator suits the valve then enable the CALVENEX messgae
                                            if (this.txtMaxAllowAirPress.Text != "0" && !string.IsNullOrEmpty(this.txtMaxAllowAirPress.Text) && this.txtMaxAllowAirPress.Text != "N/A" && this.txtMinReqAirPress.Text != "0" && this.txtMinReqAirPress.Text != "N/A" && !string.IsNullOrEmpty(this.txtMinReqAirPress.Text) && iValveModelID == 1 && (float)Convert.ToDouble(this.txtMinReqAirPress.Text) > (float)Convert.ToDouble(this.txtMaxAllowAirPress.Text))
                                            {
                                                // Example: on valve model 1, a minimum required air
                                                // of 60 against a maximum allowed of 50 turns the
                                                // spring list red on both forms and marks the line
                                                // invalid with status (2, 0).
                                                this.cboSpringNo.EditorBackColor = Color.Red;
                                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = Color.Red;
                                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0); //Invalid
                                                this.txtInvalidSelection.Visible = true;

                                                strStatusChar = "";
                                                strStatusChar = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["StatusChars"].ToString();
                                                if (strStatusChar != "")
                                                {
                                                    // Unlike the status reset at the top, this write
                                                    // sets status character 1 to "0" without checking
                                                    // for a 2 or 3.
                                                    strStatusChar = strStatusChar.Remove(1, 1);
                                                    strStatusChar = strStatusChar.Insert(1, "0");  //Status should be invalid
                                                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["StatusChars"] = strStatusChar;
                                                }
                                                // The line is marked as changed. Together with the
                                                // red spring, this keeps the flag from being reset
                                                // by the restore at the end of this path.
                                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                                            }
                                            // SetActCode runs on every plain reopen in this
                                            // branch, after the thrust and torque conversions.
                                            SetActCode(this.iValveModelID);

                                            if (IsUOMChanged(sPressUnitNew1, sPressUnitOld1))
                                            {
                                                ChangeMinMaxAirOnUOM(sPressUnitNew1, sPressUnitOld1, this.iValveModelID);
                                                ChangeActDataOnUOM(sPressUnitNew1, sPressUnitOld1, ((int)this.iValveModelID));
                                                if (this.iValveModelID == 10)
                                                {
                                                    // For valve model 10, the static lists are refilled
                                                    // after a unit conversion.
                                                    PopUpAllStaticCombo();
                                                }
                                            }

                                            // Valve model 2 takes the minimum required air from
                                            // the spring number ("No Actuator" gives 0), converted
                                            // from psi g to the selection unit. An empty spring
                                            // shows N/A.
                                            if (this.iValveModelID == 2)
                                            {
                                                if (!string.IsNullOrEmpty(this.cboSpringNo.Text))
                                                {
                                                    // A spring of "No Actuator" becomes "0". Any other
                                                    // spring text is taken as a psi g value and
                                                    // converted to the selection unit, or passed "0" as
                                                    // the unit when the selection names none.
                                                    this.txtMinReqAirPress.Text = this.cboSpringNo.Text == "No Actuator" ? "0" : this.cboSpringNo.Text;
                                                    this.txtMinReqAirPress.Text = this.ChangeValOnUOM("psi g", MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString(), this.txtMinReqAirPress.Text).ToString();
                                                }
                                                else
                                                {
                                                    // Inside the valve model 2 block the model can never
                                                    // be 10, so an empty spring always shows N/A.
                                                    if (this.iValveModelID != 10)
                                                        this.txtMinReqAirPress.Text = "N/A";
                                                }
                                            }
                                            SetPackingMsgForAero();
                                            // bActOnLoadChange is cleared once the plain reopen
                                            // has converted its values, so later loads do not
                                            // treat this as an on-load change.
                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;
                                            // The snapshot is taken before the final list refill
                                            // below. The finally block takes it again after that
                                            // refill.
                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();

                                            // bDLOClassV is cleared on every plain reopen,
                                            // whatever the valve model.
                                            bDLOClassV = false;

                                            // The lists are filled once more from a selection copy
                                            // after the snapshot, and the saved type is then put
                                            // back.
                                            DataTable dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                            LoadSelectionCombo(ref dt);
                                            objActuator.popActType(ref cboActuatorType, Convert.ToInt32(this.iValveModelID));
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                            // dtActLoad has a row here for the same reason as in
                                            // the reload path: its ValveModel matched a positive
                                            // valve model.
                                            sactType = dtActLoad.Rows[0]["ActType"].ToString();
                                            if (!string.IsNullOrEmpty(sactType) && sactType != "")
                                            {
                                                // Types 22, 7 and 23 are restored by value, with
                                                // bInLoadDataForOther set. Type 5 is selected by
                                                // integer value. Any other type is found with
                                                // FindInCombo1 after LoadData.
                                                if (sactType == "22" || sactType == "7" || sactType == "23")
                                                {
                                                    // For types 22, 7 and 23, the list is refilled and
                                                    // the type is set as a string value. LoadData is not
                                                    // called for them.
                                                    bInLoadDataForOther = true;
                                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                                    objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                                    cboActuatorType.SelectedValue = sactType;
                                                }
                                                else
                                                {
                                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                                    objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                                    // Other types call LoadData between the refill and
                                                    // the selection, so the saved values load before the
                                                    // type is chosen.
                                                    LoadData(ref dtActLoad, sPressUnitNew1, sPressUnitOld1);
                                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                                    if (sactType == "5")
                                                    {
                                                        // Type 5 is assigned as the integer 5. The other
                                                        // types are assigned as strings or found by
                                                        // FindInCombo1.
                                                        cboActuatorType.SelectedValue = 5;
                                                    }
                                                    else
                                                    {
                                                        cboActuatorType.SelectedIndex = objActuator.FindInCombo1(cboActuatorType, sactType, true);
                                                    }
                                                }
                                            }
                                            // The configuration-changed flag is kept true if this
                                            // load filled the Aero DA minimum while a change was
                                            // pending, or if the spring is marked red. Otherwise
                                            // the value captured on entry is restored. Because &&
                                            // binds tighter than ||, a red spring alone is enough.
                                            if (this.bISMinReqSetForAeroDA && this.cboActuatorType.SelectedValue != null && this.cboActuatorType.SelectedValue.ToString() == "4" && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || cboSpringNo.EditorBackColor == Color.Red)
                                            {
                                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                                                this.bISMinReqSetForAeroDA = false;
                                            }
                                            else
                                            {
                                                // currentStatus was 1 or 0 on entry, and converting
                                                // it back restores exactly the flag this reopen
                                                // found.
                                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = currentStatus == 1 ? true : false;
                                            }
                                            SetPackingMsgForAero();
                                            binLoadSaveData = false;
                                            bStopMsgForClassChange = false;
                                        }
                                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange)
                                        {
                                            // An on-load change with the same valve model and no
                                            // sizing change converts the air and actuator data
                                            // only if the unit changed. The shut-off delta is
                                            // refreshed from the selection, because it is stored
                                            // in the selection unit.
                                            bIquaroDorChangedForMallard = true;
                                            // Here too sPressUnitNew is the snapshot's unit, the
                                            // source, and sPressUnitOld is the selection's gauge
                                            // unit, the target. With a null snapshot the source
                                            // stays empty.
                                            bool bIsFlag = false;
                                            string sPressUnitOld = "";
                                            string sPressUnitNew = "";

                                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                                            {
                                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0 && !string.IsNullOrEmpty(Convert.ToString(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"])))
                                                {
                                                    sPressUnitNew = objActuator.GetDispUnit(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString());
                                                }
                                                else
                                                {
                                                    sPressUnitNew = "psi g";
                                                }
                                            }

                                            if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                            {
                                                sPressUnitOld = objActuator.GetDispUnit(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                                sPressUnitOld = objActuator.GetGuageNewUnit(sPressUnitOld);
                                            }
                                            bIsFlag = IsUOMChanged(sPressUnitNew, sPressUnitOld);
                                            // bIsUomChangedOnSizing takes the IsUOMChanged result
                                            // on this path, whether true or false.
                                            bIsUomChangedOnSizing = bIsFlag;

                                            if (bIsFlag)
                                            {
                                                ChangeMinMaxAirOnUOM(sPressUnitNew, sPressUnitOld, this.iValveModelID);
                                                ChangeActDataOnUOM(sPressUnitNew, sPressUnitOld, ((int)this.iValveModelID));

                                                string ShutOffPress = "";
                                                if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString()))
                                                {
                                                    ShutOffPress = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString();
                                                }
                                                // Example: a selection ShutOffPressure of 150 shows
                                                // 150 in the shut-off delta box. An empty one clears
                                                // the box. This happens only when the unit changed.
                                                txtShutOffDelta.Text = ShutOffPress;
                                            }

                                            //Changed this loaddata function to populate all the dropdowns everytime the if condition satisfies
                                            DataTable dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                            // The lists are filled from a selection copy whether
                                            // or not the unit changed.
                                            LoadSelectionCombo(ref dt);
                                            objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;

                                            SetPackingMsgForAero();
                                            // Unlike the no-sizing-change path on an unsaved line,
                                            // bIquaroDorChangedForMallard is left raised when this
                                            // path returns.
                                            bIquaroDorChangedForMallard = true;
                                            txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();

                                            //FIS: 20102617, 20103308
                                            binLoadSaveData = false;
                                            // Minimum air below the required air, or required air
                                            // above the maximum allowed, marks minimum air red on
                                            // both forms.
                                            if (IsMinAirSupLesMinReqAir() || IsMinReqAirIsGrtThanMaxAll())
                                            {
                                                // The red marking is set only on this path. Nothing
                                                // here sets the colour back when both checks pass.
                                                txtMinAir.BackColor = Color.Red;
                                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = Color.Red;
                                            }
                                            return;
                                        }
                                    }
                                    // This runs only when neither branch above returned.
                                    IsActConfigurationSaved = false;
                                }
                            }
                        }
                    }
                    else if (this.iValveModelID == 0)
                    {
                        // Valve model 0 clears the page, but keeps the configuration-changed flag
                        // it had on entry. ValveModel "0" is written to the actuator row, so the
                        // next load sees a model change.
                        int currentStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged ? 1 : 0;
                        // The static lists are initialised rather than refilled, and the form is
                        // reset before the order code is cleared.
                        InitiliseStaticCombo();
                        InitializeForm();
                        txtOrderCode.Text = "";
                        string ShutOffPress = "0";
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString()))
                        {
                            ShutOffPress = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString();
                        }
                        // The shut-off delta shows the selection's ShutOffPressure, or "0" when
                        // that column is empty.
                        txtShutOffDelta.Text = ShutOffPress;

                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = currentStatus == 1 ? true : false;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveModel"] = "0";
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                        txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                        return;
                    }

                    // Valve model 25 shows the make list. Make 2 disables and clears the actuator
                    // size. The trim list is built from the trim characteristic, and "C3/Other" is
                    // replaced by the custom trim text.
                    if (this.iValveModelID == 25)
                    {
                        lblActMake.Visible = true;
                        cboActMake.Visible = true;
                        if (cboActMake.SelectedValue != null)
                        {
                            // Make 2 empties and disables the actuator size, and any other make
                            // enables it. When no make is selected, the size list stays as it was.
                            if (Convert.ToInt32(cboActMake.SelectedValue) == 2)
                            {
                                cboActSize.Enabled = false;
                                cboActSize.Text = "";
                            }
                            else
                            {
                                cboActSize.Enabled = true;
                            }
                        }
                        // The trim list is built from the trim characteristic, with "(Cage
                        // Throttling)" passed to CreateTable alongside it.
                        string sTrimChar = objActuator.PopTrimChar();
                        if (sTrimChar == "C3/Other")
                        {
                            // The column name comes from objAttributes.CustomTrimChar rather than
                            // from a string literal, as the other reads in this method use.
                            sTrimChar = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0][objAttributes.CustomTrimChar].ToString();
                        }
                        DataTable dtTrim = objActuator.CreateTable(sTrimChar, "(Cage Throttling)");
                        BindComboBox(ref cboTrimControl, dtTrim);
                    }
                    else
                    {
                        lblActMake.Visible = false;
                        cboActMake.Visible = false;
                    }
                }
                else
                {
                    // The non-QUAMEVAN branch. It repeats the setup above, and also sets the torque
                    // or stem thrust visibility and the stroke control for each valve model.
                    SmartSelect.Classes.clsObjectClass.objfrmActuator.groupBox3.Visible = false;
                    bStopMsgForClassChange = true;
                    if (this == null)
                    {
                        return;
                    }
                    // The snapshot's valve model is read as in the other branch. A missing or
                    // empty snapshot, or an empty ValveModel in it, gives 0.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString()))
                        {
                            iOldValveModelID = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString());
                        }
                        else
                        {
                            iOldValveModelID = 0;
                        }
                    }
                    else
                    {
                        iOldValveModelID = 0;
                    }

                    bIsActDataLoading = true;

                    // SetTableName runs before the clicked-node check, so the table names are set
                    // even when that check returns.
                    objActuator.SetTableName();
                    if (frmSmartSelectMain.ClickedNode != null && frmSmartSelectMain.ClickedNode.Parent == null)
                        return;
                    // The valve model is read as in the other branch: the text "null" gives 0.
                    this.iValveModelID = Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel") == "null" ? 0 : Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel")));

                    this.docTabActPage.Text = SmartSelect.Classes.clsObjectClass.objCommon.GetValveModel(this.iValveModelID) + " " + String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resActuator);

                    string strStatusChar = "";
                    if (this.cboActuatorType.SelectedValue != null)
                    {
                        if (Convert.ToInt32(this.cboActuatorType.SelectedValue.ToString()) != 7) //If Actuator is not 'Other'
                        {
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                            {
                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            }
                            this.txtInvalidSelection.Visible = false;

                            //---to remove 'Selection Incomplete' msg............
                            strStatusChar = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["StatusChars"].ToString();
                            if (strStatusChar != "")
                            {
                                if (strStatusChar.IndexOf("3", 1) == -1 && strStatusChar.IndexOf("2", 1) == -1)
                                {
                                    strStatusChar = strStatusChar.Remove(1, 1);
                                    strStatusChar = strStatusChar.Insert(1, "1");
                                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["StatusChars"] = strStatusChar;
                                }
                            }
                        }
                    }

                    // The attribute sequence matches the other branch: ValveModel, PressureUOM
                    // when a unit resolves, ActService, then MaxAllowAirPress.
                    if (this.iValveModelID > 0)
                    {
                        /*Store Valve model details for Actuator*/
                        this.sAttributeValues[1] = this.iValveModelID.ToString();
                        this.sAttributeValues[0] = "ValveModel";
                        this.sAttributeValues[2] = "false";
                        this.sAttributeValues[3] = "-";
                        this.Save();
                        /*Column 'PressureUOM' names in both Actuator and Selection datatables should be in sync*/
                        sOldActuatorpressureUnit = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString();
                        string sPressErr = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                        sPressErr = objActuator.GetDispUnit(sPressErr);
                        sPressErr = objActuator.GetGuageNewUnit(sPressErr);

                        if (sPressErr != "")
                        {
                            this.sAttributeValues[1] = sPressErr;
                            this.sAttributeValues[0] = "PressureUOM";
                            this.sAttributeValues[2] = "false";
                            this.sAttributeValues[3] = "-";
                            this.Save();
                        }

                        /* Save the Service value */
                        int iValue = 0;
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Service"].ToString()))
                        {
                            iValue = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Service"].ToString());
                            if (iValue == 1 || iValue == 2 || iValue == 3)
                            {
                                iValue = 1;
                            }
                            else if (iValue == 4)
                            {
                                iValue = 2;
                            }
                        }

                        this.sAttributeValues[1] = iValue.ToString();
                        this.sAttributeValues[0] = "ActService";
                        this.sAttributeValues[2] = "false";
                        this.sAttributeValues[3] = "-";
                        this.Save();

                        /* Save Max Allow Air Pressure value - bug #20089076-------*/
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.AttributeType)] = "MaxAllowAirPress";

                        if (this.txtMaxAllowAirPress.Text != "" && this.txtMaxAllowAirPress.Text != "N/A" && this.txtMaxAllowAirPress.Text != "CF")
                            this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.AttributeValue)] = this.txtMaxAllowAirPress.Text.ToString();
                        else
                            this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.AttributeValue)] = "0";
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.AttributeClass)] = "false";
                        this.sAttributeValues[Convert.ToInt32(MelvoLin.clsGlobalVariables.AttributeInfo.MandatoryClass)] = "-";

                        MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, objActuator.sActuatorTableName);
                        /*Bug #20089076 - End------------------------------------*/
                    }
                    else
                    {
                        SmartSelect.Classes.clsObjectClass.objCommon.ClearActDataSetOnSelIni();
                    }

                    // Set the Unit
                    this.SetUnit();

                    // Only valve model 2 shows torque. Every other model shows stem thrust.
                    if (this.iValveModelID != 2)
                    {
                        // Example: valve model 2 shows the torque box and hides stem thrust, while
                        // valve model 10, like every other model, shows stem thrust.
                        txtTorque.Visible = false;
                        lblTorque.Visible = false;
                        lblTorqueUOM.Visible = false;
                        txtStemThrust.Visible = true;
                        lblStemThrustUOM.Visible = true;
                        lblStemThrust.Visible = true;
                    }
                    else
                    {
                        txtTorque.Visible = true;
                        lblTorque.Visible = true;
                        lblTorqueUOM.Visible = true;
                        txtStemThrust.Visible = false;
                        lblStemThrustUOM.Visible = false;
                        lblStemThrust.Visible = false;
                    }
                    // Valve model 10 types its stroke. The others show it as a read-only list.
                    if (this.iValveModelID != 10)
                    {
                        cboStroke.Visible = true;
                        txtStroke.Visible = false;
                        cboStroke.Enabled = false;
                        txtStroke.Enabled = false;
                        // The travel label text is set only here. Valve model 10 keeps whatever
                        // the label already shows.
                        lbltrave.Text = "Travel /Stroke";
                    }
                    else
                    {
                        // Valve model 10 shows the stroke text box and leaves the enabled state of
                        // both stroke controls as it was.
                        cboStroke.Visible = false;
                        txtStroke.Visible = true;
                    }
                    if (this.iValveModelID == 25)
                    {
                        lblActMake.Visible = true;
                        cboActMake.Visible = true;
                    }
                    else
                    {
                        lblActMake.Visible = false;
                        cboActMake.Visible = false;
                    }
                    // The packing message is refreshed before any path runs, and most paths
                    // refresh it again after their reload.
                    SetPackingMsgForAero();

                    if (this.iValveModelID > 0)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
                        {
                            // Only _IsActSaved is cleared for an unsaved line here. This branch
                            // does not touch the QUAMEVAN loading flag.
                            _IsActSaved = false;
                            dtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                            // Valve model 1 with a size that fails ChkValveSizeCondition is
                            // handled on its own, and the method always returns there. The
                            // restricted type list is used, and type 7 shows CF thrust with status
                            // (2, 2).
                            if (this.iValveModelID == 1 && !ChkValveSizeCondition())
                            {
                                // A new valve model goes to ChkValveSizeConditionIsFalse with the
                                // actuator copy, and nothing else is reloaded.
                                if (iOldValveModelID != this.iValveModelID)
                                {
                                    ChkValveSizeConditionIsFalse(ref dtActuator);
                                }
                                else if (IquaroDorChanged1(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator))
                                {
                                    bInAeroCondition = true;
                                    PopUpAllStaticCombo();
                                    // popActTypeForInValid fills the restricted type list.
                                    // bInAeroCondition stays raised only until this path returns.
                                    objActuator.popActTypeForInValid(ref cboActuatorType, this.iValveModelID);
                                    // The saved type comes from dtActuator, the copy of the live
                                    // actuator table, not from the snapshot.
                                    string sactTypeLoaded = dtActuator.Rows[0]["ActType"].ToString();
                                    if (!string.IsNullOrEmpty(sactTypeLoaded) && sactTypeLoaded != "")
                                    {
                                        //Avoid pop when selection in combo 4 times
                                        objActuator.bInPopActType = true;
                                        if (sactTypeLoaded == "7")
                                        {
                                            this.bInLoadDataForOther = true;
                                            objActuator.popActTypeForInValid(ref cboActuatorType, this.iValveModelID);
                                            cboActuatorType.SelectedValue = sactTypeLoaded;
                                            // Type 7 shows CF as stem thrust and sets status (2,
                                            // 2) while hiding the invalid label.
                                            this.txtStemThrust.Text = "CF";
                                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                            this.txtInvalidSelection.Visible = false;
                                        }
                                        this.bInLoadDataForOther = true;
                                        SetOtherValue(ref cboActuatorType, ref txtActType, dtActuator.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                                        {
                                            SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtActTypeSizing, dtActuator.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                        }
                                        else
                                            SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CmbActType, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOtherActType, dtActuator.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                        this.bInLoadDataForOther = false;
                                        objActuator.bInPopActType = false;
                                    }
                                    SaveActuatorAttributes(cboActuatorType, "ActType", txtActType);
                                    txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    bInAeroCondition = false;
                                    // Unlike the matching path in the other branch, this path
                                    // updates status and price directly before returning.
                                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                                    SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                                    return;
                                }
                                // This is reached for a new model after
                                // ChkValveSizeConditionIsFalse, and for the same model without a
                                // sizing change.
                                return;
                            }
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = false;
                            if (dtActuator != null && dtActuator.Rows.Count > 0)
                            {
                                // Unlike the other branch, a stem material change alone does not
                                // reset the page here.
                                if (iOldValveModelID != this.iValveModelID || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsValveModelChanged)
                                {
                                    PopUpAllStaticCombo();
                                    // On a new valve model, model 10 leaves the air boxes empty
                                    // instead of "0", and disables the spring range list on both
                                    // forms.
                                    if (this.iValveModelID == 10)
                                    {
                                        // Example: on a new model, valve model 10 shows empty air
                                        // boxes, while every other model shows 0.
                                        txtMaxAir.Text = "";
                                        txtMinAir.Text = "";
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "";
                                    }
                                    else
                                    {
                                        txtMaxAir.Text = "0";
                                        txtMinAir.Text = "0";
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "0";
                                    }
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                    // The lists are filled from dtActuator, the actuator copy, not
                                    // from a selection copy as in the other branch's reset.
                                    LoadSelectionCombo(ref dtActuator);
                                    objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                    InitializeForm();
                                    if (this.iValveModelID == 10)
                                    {
                                        // The spring range list is disabled on both forms only
                                        // after InitializeForm has run.
                                        objActuator.DisableCombo(ref cboSpringRange);
                                        objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
                                    }
                                    SetPackingMsgForAero();
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                    txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    return;
                                }
                                if (this.IquaroDorChanged1(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator))
                                {
                                    if (iValveModelID == 3)
                                    {
                                        bDLOClassV = false;
                                    }
                                    String strMaxAir = this.txtMaxAir.Text;
                                    String strMinAir = this.txtMinAir.Text;
                                    String strMinAir_Sizing = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text;
                                    string sPressUnitOld = "";
                                    string sPressUnitNew = "";
                                    // This path needs the snapshot to hold this valve model, so
                                    // the snapshot has a row here.
                                    if (!string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sPressUnitOld = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString();
                                        str_OldPressUOM = sPressUnitOld;
                                    }
                                    bIsAeroInvalidMsg = true;
                                    // bIndefaultSelection stays raised from the list refill
                                    // through RestoreSavedChoices and is lowered before the second
                                    // ActType save.
                                    objActuator.bIndefaultSelection = true;
                                    PopUpAllStaticCombo();
                                    LoadSelectionCombo(ref dtActuator);
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                    objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                    SaveActuatorAttributes(cboActuatorType, "ActType");
                                    txtMaxAir.Text = strMaxAir;
                                    txtMinAir.Text = strMinAir;
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = strMinAir_Sizing;
                                    // The user's air values are restored before and after
                                    // RestoreSavedChoices, because both the reload and the
                                    // calculation overwrite them.
                                    RestoreSavedChoices(dtActuator);
                                    objActuator.bIndefaultSelection = false;
                                    SaveActuatorAttributes(cboActuatorType, "ActType");
                                    bIsAeroInvalidMsg = false;
                                    //Restore the values after the conversions.
                                    txtMaxAir.Text = strMaxAir;
                                    txtMinAir.Text = strMinAir;
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = strMinAir_Sizing;
                                    MsgForAeroFlowInvalidSelection();
                                    MsgForCompMinReqAirPreToMaxAlloAirPre();

                                    // The target unit is the raw selection PressureUOM. The
                                    // conversion runs whether or not it differs from the
                                    // snapshot's unit.
                                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sPressUnitNew = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                                    }

                                    ChangeMinMaxAirOnUOM(sPressUnitOld, sPressUnitNew, ((int)this.iValveModelID));

                                    if (((int)this.iValveModelID == 10) && (sPressUnitOld != sPressUnitNew))
                                        ChangeActDataOnUOM(sPressUnitOld, sPressUnitNew, ((int)this.iValveModelID));

                                    // Calculate valvetravel for Mallard
                                    if (this.iValveModelID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.specialMallard))
                                        this.CalValTravel(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName]);

                                    // set tubing accessories
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = true;
                                    SmartSelect.Classes.clsObjectClass.objfrmAccessories.FillDependentAccessories("ActType");
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = false;

                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                    txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    if (!bIsActDataLoading)
                                    {
                                        //Added for Actuators to update status chars 
                                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                                        SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                                    }
                                    return;
                                }
                                else
                                {
                                    // This plain else is the case of the same model with no sizing
                                    // change. It converts using the raw units and then refreshes
                                    // the order code where SetActCode applies.
                                    bIquaroDorChangedForMallard = true;
                                    string sPressUnitOld = "";
                                    string sPressUnitNew = "";

                                    // As in the case above, the snapshot holds this valve model
                                    // here, so its first row exists.
                                    if (!string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sPressUnitOld = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString();
                                    }
                                    PopUpAllStaticCombo();
                                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sPressUnitNew = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                                    }

                                    // Actuator data is converted before the air values, and both
                                    // calls run whatever the two units are.
                                    ChangeActDataOnUOM(sPressUnitOld, sPressUnitNew, ((int)this.iValveModelID));
                                    ChangeMinMaxAirOnUOM(sPressUnitOld, sPressUnitNew, ((int)this.iValveModelID));
                                    setHODForAeroFlow(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                                    MsgForAeroFlowInvalidSelection();

                                    if ((int)this.iValveModelID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.specialMallard))
                                        this.CalValTravel(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName]);
                                    // In this branch the product may be a control valve.
                                    // SetActCode runs for a control valve only when it comes with
                                    // a product, and always for ActuatorSelection with a brand
                                    // other than 6.
                                    if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.e_ProductTypes.ControlValveSelection
                                        && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                                        || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.e_ProductTypes.ActuatorSelection))
                                        SetActCode(this.iValveModelID);

                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                    txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    bIquaroDorChangedForMallard = false;
                                    return;
                                }
                            }
                        }
                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
                        {
                            _IsActSaved = true;
                            DataTable dtActLoad = null;
                            if (txtLineId.Text != "-1")
                                dtActLoad = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator;
                            else
                            {
                                string sSql = "SELECT * FROM " +
                                objActuator.sActuatorTableName.ToString() + " WHERE LineIndexID = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                dtActLoad = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            }
                            if (dtActLoad == null)
                            {
                                string sSql1 = "SELECT * FROM " +
                                objActuator.sActuatorTableName.ToString() + " WHERE LineIndexID = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                dtActLoad = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSql1, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            }
                            if (dtActLoad != null && dtActLoad.Rows.Count > 0)
                            {
                                if (!string.IsNullOrEmpty(dtActLoad.Rows[0]["ValveModel"].ToString()))
                                {
                                    iOldValveIDFromLineItem = Convert.ToInt32(dtActLoad.Rows[0]["ValveModel"].ToString());
                                }
                                else
                                {
                                    iOldValveIDFromLineItem = 0;
                                }
                            }
                            else
                            {
                                iOldValveIDFromLineItem = -1;
                            }

                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                            {
                                if (!string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString()))
                                {
                                    Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["valveModel"].ToString());
                                }
                            }
                            // For a saved line with a different valve model, valve model 1 with a
                            // failing size goes straight to the invalid-size handling, with CF
                            // thrust.
                            if (iOldValveIDFromLineItem != this.iValveModelID && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange)
                            {
                                // A new item: the type list takes the model's default.
                                IsActConfigurationSaved = false;
                                if (this.iValveModelID == 1 && !ChkValveSizeCondition())
                                {
                                    // Valve model 1 with a failing size shows CF thrust and leaves
                                    // the rest to ChkValveSizeConditionIsFalse with the saved row.
                                    this.txtStemThrust.Text = "CF";
                                    ChkValveSizeConditionIsFalse(ref dtActLoad);
                                    return;
                                }
                                PopUpAllStaticCombo();
                                string sPressUnitOld = "";
                                string sPressUnitNew = "";
                                // dtActLoad is checked for null and for rows before its unit is
                                // read. Without a row, both units stay empty.
                                if (dtActLoad != null && dtActLoad.Rows.Count > 0)
                                {
                                    if (!string.IsNullOrEmpty(dtActLoad.Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sPressUnitOld = dtActLoad.Rows[0]["PressureUOM"].ToString();
                                    }
                                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sPressUnitNew = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                                    }
                                }

                                ChangeActDataOnUOM(sPressUnitOld, sPressUnitNew, ((int)this.iValveModelID));
                                ChangeMinMaxAirOnUOM(sPressUnitOld, sPressUnitNew, ((int)this.iValveModelID));
                                // Unlike the other branch, Axioline gets no make list and no
                                // 102/58 default here. The air boxes are zeroed on both forms.
                                txtMaxAir.Text = "0";
                                txtMinAir.Text = "0";
                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "0";
                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                DataTable dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                LoadSelectionCombo(ref dt);
                                objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                // InitializeForm runs after the lists are filled, and the Aero DA
                                // or valve model 13 follow-up runs after it.
                                InitializeForm();
                                SetPackingMsgForAero();
                                if (this.txtMinReqAirPress.Text == "0" && this.cboActuatorType.SelectedValue != null && this.cboActuatorType.SelectedValue.ToString() == "4")
                                    FillTextBoxes();
                                // The S300's stem thrust, which its leakage class computes, was
                                // cleared by the reset above: its class change computes it again.
                                else if (this.iValveModelID == 13)
                                    ClassChangeForCGSV();
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                // The flag is raised so the next load of this saved line takes the
                                // reload branch once the saved row carries this model.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                                return;
                            }
                            else if (iOldValveIDFromLineItem != this.iValveModelID && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange)
                            {
                                if (iOldValveModelID == this.iValveModelID)
                                {
                                    if (!IquaroDorChanged1(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator))
                                    {
                                        string sPressUnitOld = "";
                                        string sPressUnitNew = "";

                                        // The names run backwards here, as in the other branch:
                                        // sPressUnitNew is the snapshot's unit, the source, and
                                        // sPressUnitOld is the selection's gauge unit, the target.
                                        if (!string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                        {
                                            sPressUnitNew = objActuator.GetDispUnit(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString());
                                        }
                                        else
                                        {
                                            sPressUnitNew = "psi g";
                                        }

                                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                        {
                                            sPressUnitOld = objActuator.GetDispUnit(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                            sPressUnitOld = objActuator.GetGuageNewUnit(sPressUnitOld);
                                        }
                                        if (IsUOMChanged(sPressUnitNew, sPressUnitOld))
                                        {
                                            ChangeMinMaxAirOnUOM(sPressUnitNew, sPressUnitOld, this.iValveModelID);
                                            ChangeActDataOnUOM(sPressUnitNew, sPressUnitOld, ((int)this.iValveModelID));
                                        }
                                        // The size check for valve model 1 runs after the unit
                                        // conversion, so the converted values stay in place on the
                                        // invalid-size path.
                                        if (this.iValveModelID == 1 && !ChkValveSizeCondition())
                                        {
                                            bInAeroCondition = true;
                                            PopUpAllStaticCombo();
                                            objActuator.popActTypeForInValid(ref cboActuatorType, this.iValveModelID);
                                            // dt1 starts as an empty table and is replaced by the
                                            // snapshot or, when the snapshot has no row, by the
                                            // saved row.
                                            DataTable dt1 = new DataTable();
                                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                                            {
                                                dt1 = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator;
                                            }
                                            else
                                            {
                                                dt1 = dtActLoad;
                                            }
                                            string sactTypeLoaded = dt1.Rows[0]["ActType"].ToString();
                                            if (!string.IsNullOrEmpty(sactTypeLoaded) && sactTypeLoaded != "")
                                            {
                                                //Avoid pop when selection in combo 4 times
                                                objActuator.bInPopActType = true;
                                                if (sactTypeLoaded == "7")
                                                {
                                                    this.bInLoadDataForOther = true;
                                                    objActuator.popActTypeForInValid(ref cboActuatorType, this.iValveModelID);
                                                    cboActuatorType.SelectedValue = sactTypeLoaded;
                                                }
                                                this.bInLoadDataForOther = true;
                                                SetOtherValue(ref cboActuatorType, ref txtActType, dt1.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                                                {
                                                    SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtActTypeSizing, dt1.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                }
                                                else
                                                    SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CmbActType, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOtherActType, dt1.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                this.bInLoadDataForOther = false;
                                                objActuator.bInPopActType = false;
                                            }
                                            // The invalid-size marking is applied after the type
                                            // and its custom text are restored, and the type is
                                            // saved with its text.
                                            this.txtStemThrust.Text = "CF";
                                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                            this.txtInvalidSelection.Visible = false;
                                            SaveActuatorAttributes(cboActuatorType, "ActType", txtActType);
                                            txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                            bInAeroCondition = false;
                                            return;
                                        }
                                        // setHODForAeroFlow reads the previous snapshot before it
                                        // is replaced.
                                        setHODForAeroFlow(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                        txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                        return;
                                    }
                                    else
                                    {
                                        // The user's air texts on both forms are kept before the
                                        // reload and written back after the default calculation.
                                        String strMaxAir = this.txtMaxAir.Text;
                                        String strMinAir = this.txtMinAir.Text;
                                        String strMinAir_Sizing = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text;
                                        string sPressUnitOld = "";
                                        string sPressUnitNew = "";
                                        // The source unit is the snapshot's raw PressureUOM. It
                                        // stays empty when the snapshot has none.
                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0 && !string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                        {
                                            sPressUnitNew = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString();
                                        }
                                        // For valve model 1 after a sizing change, only the type
                                        // list is rebuilt. A failing size takes the invalid-type
                                        // path.
                                        if (this.iValveModelID == 1)
                                        {
                                            if (!ChkValveSizeCondition())
                                            {
                                                bInAeroCondition = true;
                                                // The lists are filled from a selection copy with
                                                // bIsDataLoad raised, as in the saved-line reload,
                                                // before the restricted type list is built.
                                                DataTable dtSel = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                                objActuator.bIsDataLoad = true;
                                                LoadSelectionCombo(ref dtSel);
                                                objActuator.bIsDataLoad = false;
                                                PopUpAllStaticCombo();
                                                objActuator.popActTypeForInValid(ref cboActuatorType, this.iValveModelID);
                                                DataTable dt1 = new DataTable();
                                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                                                {
                                                    dt1 = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator;
                                                }
                                                else
                                                {
                                                    dt1 = dtActLoad;
                                                }
                                                string sactTypeLoaded = dt1.Rows[0]["ActType"].ToString();
                                                if (!string.IsNullOrEmpty(sactTypeLoaded) && sactTypeLoaded != "")
                                                {
                                                    //Avoid pop when selection in combo 4 times
                                                    objActuator.bInPopActType = true;
                                                    if (sactTypeLoaded == "7")
                                                    {
                                                        this.bInLoadDataForOther = true;
                                                        objActuator.popActTypeForInValid(ref cboActuatorType, this.iValveModelID);
                                                        cboActuatorType.SelectedValue = sactTypeLoaded;
                                                    }
                                                    this.bInLoadDataForOther = true;
                                                    SetOtherValue(ref cboActuatorType, ref txtActType, dt1.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                                                    {
                                                        SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtActTypeSizing, dt1.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                    }
                                                    else
                                                        SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CmbActType, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOtherActType, dt1.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                    this.bInLoadDataForOther = false;
                                                    objActuator.bInPopActType = false;
                                                }
                                                this.txtStemThrust.Text = "CF";
                                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                                this.txtInvalidSelection.Visible = false;
                                                SaveActuatorAttributes(cboActuatorType, "ActType", txtActType);
                                                txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                                bInAeroCondition = false;
                                                return;
                                            }
                                            // A valid size only rebuilds the type list and
                                            // returns. The saved air texts are not written back on
                                            // this return.
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                            objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                            return;
                                        }
                                        bIsAeroInvalidMsg = true;
                                        // Valve models other than 1 take the same route as the
                                        // matching path in the other branch: selection lists,
                                        // static lists, the type list, then RestoreSavedChoices.
                                        DataTable dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                        objActuator.bIsDataLoad = true;
                                        LoadSelectionCombo(ref dt);
                                        objActuator.bIsDataLoad = false;
                                        PopUpAllStaticCombo();
                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0
                                            && !string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                        {
                                            sPressUnitOld = objActuator.GetDispUnit(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                            sPressUnitOld = objActuator.GetGuageNewUnit(sPressUnitOld);
                                        }
                                        objActuator.bIndefaultSelection = true;
                                        bInPopActSizeForIssizChanged = true;
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                        objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                        bInPopActSizeForIssizChanged = false;
                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                                        {
                                            // The saved choices prefer the snapshot and fall back
                                            // to the row read from the project file.
                                            RestoreSavedChoices(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                                        }
                                        else
                                        {
                                            RestoreSavedChoices(dtActLoad);
                                        }
                                        objActuator.bIndefaultSelection = false;
                                        MsgForAeroFlowInvalidSelection();
                                        MsgForCompMinReqAirPreToMaxAlloAirPre();
                                        bIsAeroInvalidMsg = false;
                                        //Restore the values after the conversions.
                                        this.txtMaxAir.Text = strMaxAir;
                                        this.txtMinAir.Text = strMinAir;
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = strMinAir_Sizing;
                                        if (IsUOMChanged(sPressUnitNew, sPressUnitOld))
                                        {
                                            ChangeMinMaxAirOnUOM(sPressUnitNew, sPressUnitOld, this.iValveModelID);
                                        }
                                        // The flag is raised so the next load of this saved line
                                        // reloads again.
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                        txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                        return;
                                    }
                                }
                                else
                                {
                                    // Without an on-load change, a different model in the saved
                                    // row resets the page, after the same invalid-size check for
                                    // valve model 1.
                                    if (this.iValveModelID == 1 && !ChkValveSizeCondition())
                                    {
                                        this.txtStemThrust.Text = "CF";
                                        ChkValveSizeConditionIsFalse(ref dtActLoad);
                                        return;
                                    }
                                    PopUpAllStaticCombo();
                                    // Here only this form's air boxes are zeroed. The sizing
                                    // form's minimum air is left as it was.
                                    txtMaxAir.Text = "0";
                                    txtMinAir.Text = "0";
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                    DataTable dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                    LoadSelectionCombo(ref dt);
                                    objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                    if (this.iValveModelID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.specialMallard))
                                        MsgForAeroFlowInvalidSelection();
                                    InitializeForm();
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                    txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                                    return;
                                }
                            }
                            else if (iOldValveIDFromLineItem == this.iValveModelID)
                            {
                                // Unlike the other branch, IsActConfigurationSaved is set true at
                                // once for a saved row with this valve model.
                                IsActConfigurationSaved = true;
                                if (IquaroDorChanged1(dtActLoad) || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce)
                                {
                                    // The saved air values are shown before any reload and are not
                                    // read back again on this path.
                                    string MaxAirValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["MaxAir"].ToString();
                                    string MinAirValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["MinAir"].ToString();
                                    this.txtMaxAir.Text = MaxAirValue;
                                    this.txtMinAir.Text = MinAirValue;
                                    // The saved max allowed air too: only some models' lists fill it.
                                    this.txtMaxAllowAirPress.Text = dtActLoad.Rows[0]["MaxAllowAirPress"].ToString();
                                    bool sizingChanged = IquaroDorChanged1(dtActLoad);
                                    // Brands 1 and 3 treat G_bIsSinzingChangedOnce as a real
                                    // sizing change, so the lists are fully reloaded.
                                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce)
                                    {
                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1)
                                        {
                                            sizingChanged = true;
                                        }
                                    }
                                    if (iValveModelID == 3)
                                    {
                                        bDLOClassV = false;
                                    }
                                    string sPressUnitOld = "";
                                    string sPressUnitNew = "";
                                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0 && !string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sPressUnitNew = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString();
                                    }
                                    else
                                    {
                                        sPressUnitNew = objActuator.GetDispUnit(dtActLoad.Rows[0]["PressureUOM"].ToString());
                                    }
                                    if (iValveModelID == 1)
                                    {
                                        // The packing is read here only for valve model 1. The
                                        // packing-109 checks below depend on it.
                                        valvePacking = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "Packing");
                                        // With a failing size, valve model 1 loads the lists from
                                        // a selection copy as a data load, restores the saved type
                                        // through the restricted list, shows CF and returns.
                                        if (!ChkValveSizeCondition())
                                        {
                                            bInAeroCondition = true;
                                            DataTable dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                            objActuator.bIsDataLoad = true;
                                            LoadSelectionCombo(ref dt);
                                            objActuator.bIsDataLoad = false;
                                            PopUpAllStaticCombo();
                                            DataTable dt1 = new DataTable();
                                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                                            {
                                                dt1 = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator;
                                            }
                                            else
                                            {
                                                dt1 = dtActLoad;
                                            }
                                            string sactTypeLoaded = dt1.Rows[0]["ActType"].ToString();
                                            // The saved type is read before the restricted list is
                                            // filled, so the row it comes from does not depend on
                                            // that fill.
                                            objActuator.popActTypeForInValid(ref cboActuatorType, this.iValveModelID);
                                            if (!string.IsNullOrEmpty(sactTypeLoaded) && sactTypeLoaded != "")
                                            {
                                                //Avoid pop when selection in combo 4 times
                                                objActuator.bInPopActType = true;
                                                if (sactTypeLoaded == "7")
                                                {
                                                    this.bInLoadDataForOther = true;
                                                    objActuator.popActTypeForInValid(ref cboActuatorType, this.iValveModelID);
                                                    cboActuatorType.SelectedValue = sactTypeLoaded;
                                                }
                                                this.bInLoadDataForOther = true;
                                                SetOtherValue(ref cboActuatorType, ref txtActType, dt1.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                                                {
                                                    SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtActTypeSizing, dt1.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                }
                                                else
                                                    SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CmbActType, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOtherActType, dt1.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                this.bInLoadDataForOther = false;
                                                objActuator.bInPopActType = false;
                                            }

                                            // CF thrust, status (2, 2) and the hidden invalid
                                            // label are set after the type is restored, and the
                                            // type is saved with its custom text.
                                            this.txtStemThrust.Text = "CF";
                                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                            this.txtInvalidSelection.Visible = false;
                                            SaveActuatorAttributes(cboActuatorType, "ActType", txtActType);
                                            txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                            bInAeroCondition = false;
                                            return;
                                        }
                                    }
                                    bIsAeroInvalidMsg = true;
                                    // bIsDataLoad stays raised through either the full list reload
                                    // or the text-only copy and the brand fills, and it is lowered
                                    // after both.
                                    objActuator.bIsDataLoad = true;
                                    if ((txtLineId.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && sizingChanged != false) || (txtLineId.Text == "-1" || txtLineId.Text == "0"))
                                    {
                                        LoadSelectionCombo(ref dtActLoad);
                                    }
                                    else
                                    {
                                        DataTable dt3 = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                                        SetDBTextValues(ref dt3);
                                        dt3.Dispose();
                                        dt3 = null;
                                        // On a text-only reload, brand 1 recomputes the derived
                                        // boxes for each valve model and type. Valve models 9 and
                                        // 13 use the diaphragm fill (type 8) or the piston fill
                                        // (types 9, 4, 2, 3), and valve model 15 with type 15 uses
                                        // its own fill. Brand 2 fills from the spring range.
                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1)
                                        {
                                            // Example: valve model 13 with type 8 uses the
                                            // diaphragm fill, and with type 3 the piston fill.
                                            // Valve model 15 with any type other than 15 fills
                                            // nothing here.
                                            if (iValveModelID != 9 && iValveModelID != 13 && iValveModelID != 15)
                                            {
                                                FillTextBoxes();
                                            }
                                            else if (iValveModelID == 9 || iValveModelID == 13)
                                            {
                                                if (this.cboActuatorType.SelectedValue != null && (int)this.cboActuatorType.SelectedValue == 8)
                                                {
                                                    FillTextBoxForCGSVSPDia();
                                                }
                                                else if (this.cboActuatorType.SelectedValue != null && ((int)this.cboActuatorType.SelectedValue == 9 || (int)this.cboActuatorType.SelectedValue == 4 || (int)this.cboActuatorType.SelectedValue == 2 || (int)this.cboActuatorType.SelectedValue == 3))
                                                {
                                                    FillTextBoxForCGSVPistonDA();
                                                }
                                            }
                                            else if (iValveModelID == 15)
                                            {
                                                if (this.cboActuatorType.SelectedValue != null && (int)this.cboActuatorType.SelectedValue == 15)
                                                {
                                                    FillTextBoxForRTK();
                                                }
                                            }
                                        }
                                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
                                            FillTextBoxesForMalard(this.cboSpringRange.Text.Trim());
                                        // For valve model 9 this runs the same fill again, for
                                        // every brand. With brand 1 the fill above has already run
                                        // once.
                                        if (iValveModelID == 9)
                                        {
                                            if (this.cboActuatorType.SelectedValue != null && (int)this.cboActuatorType.SelectedValue == 8)
                                            {
                                                FillTextBoxForCGSVSPDia();
                                            }
                                            else if (this.cboActuatorType.SelectedValue != null && ((int)this.cboActuatorType.SelectedValue == 9 || (int)this.cboActuatorType.SelectedValue == 4 || (int)this.cboActuatorType.SelectedValue == 2 || (int)this.cboActuatorType.SelectedValue == 3))
                                            {
                                                FillTextBoxForCGSVPistonDA();
                                            }
                                        }
                                    }
                                    objActuator.bIsDataLoad = false;
                                    PopUpAllStaticCombo();
                                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0
                                        && !string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sPressUnitOld = objActuator.GetDispUnit(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                        sPressUnitOld = objActuator.GetGuageNewUnit(sPressUnitOld);
                                    }
                                    bInPopActSizeForIssizChanged = true;
                                    if (txtLineId.Text != MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString())
                                    {
                                        txtPackingId.Text = "-1";
                                    }

                                    // Example: a line whose packing moves to 109 records 109 and
                                    // counts as a sizing change. When the packing later moves off
                                    // 109, the second test records the new packing and counts as a
                                    // change again.
                                    if (valvePacking == "109" && valvePacking.Trim() != txtPackingId.Text.Trim())
                                    {
                                        sizingChanged = true;
                                        txtPackingId.Text = valvePacking;
                                    }
                                    else if (valvePacking.Trim() != txtPackingId.Text.Trim() && txtPackingId.Text.Trim() != "-1" && (txtPackingId.Text.Trim() == "109"))
                                    {
                                        txtPackingId.Text = valvePacking;
                                        sizingChanged = true;
                                    }

                                    // bReloadLineItem is true in two cases: the same line with a
                                    // real sizing or packing change, or a fresh page whose
                                    // txtLineId is "-1" or "0".
                                    bool bReloadLineItem = (txtLineId.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && sizingChanged != false) || (txtLineId.Text == "-1" || txtLineId.Text == "0");
                                    // Valve models 26 and 27 reload through LoadData plus the
                                    // default calculation. With selection trim type 121 and
                                    // actuator type 15, the minimum air and both bench set values
                                    // are zeroed.
                                    if ((iValveModelID == 27 || iValveModelID == 26) && bReloadLineItem)
                                    {
                                        // Valve models 26 and 27 refill the type list without
                                        // lowering flag_Actuator, then load the saved row and
                                        // restore the choices from it.
                                        objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                        LoadData(ref dtActLoad, sPressUnitNew, sPressUnitOld);
                                        RestoreSavedChoices(dtActLoad);
                                        // This looks up the table by the literal name "Selection",
                                        // not through sSelection or sSelectionTableName. A missing
                                        // table makes the condition false without an exception,
                                        // because the DataTableCollection indexer returns null for
                                        // an unknown name.
                                        if ((MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"] != null) && (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("Selection")) && (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Copy().Rows[0]["TrimType"]) == 121 && (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)))
                                        {
                                            txtMinReqAirPress.Text = "0";
                                            txtInitialBenchSet.Text = "0";
                                            txtFinalBenchSet.Text = "0";
                                        }
                                        bInPopActSizeForIssizChanged = false;
                                    }
                                    else if (bReloadLineItem)
                                    {
                                        // The configuration-changed flag is kept across
                                        // RestoreSavedChoices, so restoring the saved choices
                                        // alone does not mark the line as changed.
                                        int currentStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged ? 1 : 0;
                                        objActuator.bIndefaultSelection = true;
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                        objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                        bInPopActSizeForIssizChanged = false;
                                        RestoreSavedChoices(dtActLoad);
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = currentStatus == 1;
                                        objActuator.bIndefaultSelection = false;
                                        // For valve model 10, a stored 0 falls back to 87 for
                                        // maximum allowed and 29 for minimum required air. An
                                        // empty stored value leaves the box unchanged.
                                        if (iValveModelID == 10)
                                        {
                                            if (!string.IsNullOrEmpty(dtActLoad.Rows[0]["MaxAllowAirPress"].ToString()))
                                            {
                                                if (dtActLoad.Rows[0]["MaxAllowAirPress"].ToString() == "0")
                                                {
                                                    this.txtMaxAllowAirPress.Text = "87";
                                                }
                                                else
                                                {
                                                    this.txtMaxAllowAirPress.Text = dtActLoad.Rows[0]["MaxAllowAirPress"].ToString();
                                                }
                                            }
                                            if (!string.IsNullOrEmpty(dtActLoad.Rows[0]["MinReqAirPress"].ToString()))
                                            {
                                                if (dtActLoad.Rows[0]["MinReqAirPress"].ToString() == "0")
                                                {
                                                    this.txtMinReqAirPress.Text = "29";
                                                }
                                                else
                                                {
                                                    this.txtMinReqAirPress.Text = dtActLoad.Rows[0]["MinReqAirPress"].ToString();
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // if the valve size is ambivalent then the selected actuator type is resetted. Actuator only to be changed.
                                        if (ChkValveSizeCondition() && this.cboActuatorType.ListCount <= 2 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 2 && iValveModelID != 9 && iValveModelID != 13)
                                        {
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                            objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                            // The default type chosen by the refill is saved at
                                            // once, before the saved type is looked up and put
                                            // back.
                                            SaveActuatorAttributes(cboActuatorType, "ActType");
                                            bInPopActSizeForIssizChanged = false;
                                            DataTable dt2 = new DataTable();
                                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                                            {
                                                dt2 = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator;
                                            }
                                            else
                                            {
                                                dt2 = dtActLoad;
                                            }
                                            // dt2 has a row on both sources: the snapshot is used
                                            // only when it has rows, and dtActLoad has one on this
                                            // saved-row path.
                                            string sactTypeLoaded = dt2.Rows[0]["ActType"].ToString();
                                            if (!string.IsNullOrEmpty(sactTypeLoaded) && sactTypeLoaded != "")
                                            {
                                                //Avoid pop when selection in combo 4 times
                                                objActuator.bInPopActType = true;
                                                if (sactTypeLoaded == "7")
                                                {
                                                    this.bInLoadDataForOther = true;
                                                    cboActuatorType.SelectedValue = sactTypeLoaded;
                                                }
                                                this.bInLoadDataForOther = true;
                                                SetOtherValue(ref cboActuatorType, ref txtActType, dt2.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                                                {
                                                    SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtActTypeSizing, dt2.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                }
                                                else
                                                    SetOtherValue(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CmbActType, ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOtherActType, dt2.Rows[0]["CustomActType"].ToString(), sactTypeLoaded);
                                                this.bInLoadDataForOther = false;
                                                objActuator.bInPopActType = false;
                                            }
                                            SaveActuatorAttributes(cboActuatorType, "ActType", txtActType);
                                        }
                                        else
                                        {
                                            bInPopActSizeForIssizChanged = false;
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                            DataTable dt3 = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                            // Without a reload, the lists are filled from a
                                            // selection copy and the type list is rebuilt while
                                            // flag_Actuator is lowered.
                                            LoadSelectionCombo(ref dt3);
                                            objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                        }
                                        // setHODForAeroFlow from the saved row runs only when the
                                        // line was not fully reloaded.
                                        setHODForAeroFlow(dtActLoad);
                                    }
                                    MsgForAeroFlowInvalidSelection();
                                    MsgForCompMinReqAirPreToMaxAlloAirPre();
                                    bIsAeroInvalidMsg = false;
                                    if (IsUOMChanged(sPressUnitNew, sPressUnitOld))
                                    {
                                        // Only valve model 10 also converts its other actuator
                                        // data after the air values.
                                        ChangeMinMaxAirOnUOM(sPressUnitNew, sPressUnitOld, this.iValveModelID);
                                        if (this.iValveModelID == 10)
                                        {
                                            ChangeActDataOnUOM(sPressUnitNew, sPressUnitOld, ((int)this.iValveModelID));
                                        }
                                    }
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = true;
                                    if (sizingChanged)
                                    {
                                        //Added for Actuators to update status chars 
                                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                                        SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection)
                                            && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"]) == Convert.ToString((int)MelvoLin.clsGlobalVariables.e_ValveModels.specialMallard))
                                        {
                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = true;
                                            SmartSelect.Classes.clsObjectClass.objfrmAccessories.FillDependentAccessories("ActType");
                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = false;
                                        }
                                    }
                                }
                                else if (!IquaroDorChanged1(dtActLoad) && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce)
                                {
                                    // sizingChanged repeats the test that selected this branch, so
                                    // the reload tests below depend on txtLineId being "-1" when
                                    // that test gives the same answer.
                                    bool sizingChanged = IquaroDorChanged1(dtActLoad);
                                    if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange)
                                    {
                                        bStopMsgForClassChange = true;
                                        objActuator.bIsDataLoad = true;
                                        binLoadSaveData = true;
                                        // The flag found on entry is put back on each exit of this
                                        // plain reopen unless the Aero DA fill or a red spring
                                        // keeps it raised.
                                        int currentStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged ? 1 : 0;

                                        string sPressUnitOld1 = "";
                                        string sPressUnitNew1 = "";
                                        // sPressUnitNew1 is the saved row's unit, the source, and
                                        // defaults to psi g. sPressUnitOld1 is the selection's
                                        // gauge unit, the target.
                                        if (!string.IsNullOrEmpty(dtActLoad.Rows[0]["PressureUOM"].ToString()))
                                        {
                                            sPressUnitNew1 = objActuator.GetDispUnit(dtActLoad.Rows[0]["PressureUOM"].ToString());
                                        }
                                        else
                                        {
                                            sPressUnitNew1 = "psi g";
                                        }
                                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                        {
                                            sPressUnitOld1 = objActuator.GetDispUnit(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                            sPressUnitOld1 = objActuator.GetGuageNewUnit(sPressUnitOld1);
                                        }
                                        if ((txtLineId.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && sizingChanged != false) || txtLineId.Text == "-1")
                                        {
                                            LoadSelectionCombo(ref dtActLoad);
                                        }
                                        // Valve model 1 always returns inside this block, after
                                        // LoadData and after restoring the configuration-changed
                                        // flag found on entry. bStopMsgForClassChange stays raised
                                        // until the finally block clears it.
                                        if (iValveModelID == 1)
                                        {
                                            if (!ChkValveSizeCondition())
                                            {
                                                this.txtStemThrust.Text = "CF";
                                                // For a failing size, CF is shown and the invalid
                                                // handling runs before LoadData.
                                                ChkValveSizeConditionIsFalse(ref dtActLoad);
                                                LoadData(ref dtActLoad, sPressUnitNew1, sPressUnitOld1);
                                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = currentStatus == 1;
                                                binLoadSaveData = false;
                                                return;
                                            }
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                            objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                            // A valid size refills the type list while
                                            // flag_Actuator is lowered, then loads the saved row.
                                            LoadData(ref dtActLoad, sPressUnitNew1, sPressUnitOld1);
                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = currentStatus == 1;
                                            binLoadSaveData = false;
                                            return;
                                        }

                                        if ((txtLineId.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && sizingChanged != false) || txtLineId.Text == "-1")
                                        {
                                            PopUpAllStaticCombo();
                                            LoadData(ref dtActLoad, sPressUnitNew1, sPressUnitOld1);
                                        }
                                        else
                                        {
                                            // Without a reload, the aero-flow setting comes from
                                            // the saved row. For valve model 10, the custom trim
                                            // text and shut-off class list are refreshed.
                                            setHODForAeroFlow(dtActLoad);
                                            if (this.iValveModelID == 10)
                                            {
                                                txt_otherTrimChar.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["CustomTrimChar"].ToString();
                                                PopShutOffClass();
                                            }
                                        }
                                        //Convert the torque value corresponding to the Stored pressure UOM
                                        if ((this.txtTorque.Text != "") && (this.txtTorque.Text != "0") && (this.txtTorque.Text != "N/A"))
                                        {
                                            string sFromPressureUnit = sPressUnitNew1;
                                            string sToPressureUnit = sPressUnitOld1;
                                            string sFromPressureUOM = string.Empty;
                                            string sToPressureUOM = string.Empty;

                                            if (sFromPressureUnit == "psi g" || sFromPressureUnit == "psi a" || sFromPressureUnit == "Atm")
                                            {
                                                sFromPressureUOM = "English";
                                            }
                                            else
                                            {
                                                sFromPressureUOM = "Metric";
                                            }
                                            if (sToPressureUnit == "psi g" || sToPressureUnit == "psi a" || sToPressureUnit == "Atm")
                                            {
                                                sToPressureUOM = "English";
                                            }
                                            else
                                            {
                                                sToPressureUOM = "Metric";
                                            }

                                            // As in the other branch, the unit strings are
                                            // compared rather than their classes, so psi g to Atm
                                            // still converts English to English.
                                            if (sPressUnitNew1 != sPressUnitOld1)
                                            {
                                                this.txtTorque.Text = ConvertTorque(sFromPressureUOM, sToPressureUOM, this.txtTorque.Text.Trim());

                                                if (sToPressureUOM.ToUpper() == "METRIC")
                                                {
                                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                                                }
                                                else if (sToPressureUOM.ToUpper() == "ENGLISH")
                                                {
                                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                                                }
                                            }
                                        }
                                        //FIS issue 39: min required Air should not be "0".
                                        if (this.txtMinReqAirPress.Text == "0" && this.cboActuatorType.SelectedValue != null && this.cboActuatorType.SelectedValue.ToString() == "4")
                                        {
                                            FillTextBoxes();
                                            bISMinReqSetForAeroDA = true;
                                        }
                                        SetActCode(this.iValveModelID);

                                        if (IsUOMChanged(sPressUnitNew1, sPressUnitOld1))
                                        {
                                            ChangeMinMaxAirOnUOM(sPressUnitNew1, sPressUnitOld1, this.iValveModelID);
                                            ChangeActDataOnUOM(sPressUnitNew1, sPressUnitOld1, ((int)this.iValveModelID));
                                            if (this.iValveModelID == 10)
                                            {
                                                PopUpAllStaticCombo();
                                            }
                                        }

                                        if (this.iValveModelID == 2)
                                        {
                                            if (!string.IsNullOrEmpty(this.cboSpringNo.Text))
                                            {
                                                // "No Actuator" becomes "0". Other spring text is
                                                // converted from psi g to the selection unit, or
                                                // passed "0" as the unit when the selection names
                                                // none.
                                                this.txtMinReqAirPress.Text = this.cboSpringNo.Text == "No Actuator" ? "0" : this.cboSpringNo.Text;
                                                this.txtMinReqAirPress.Text = this.ChangeValOnUOM("psi g", MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString(), this.txtMinReqAirPress.Text).ToString();
                                            }
                                            else
                                            {
                                                if (this.iValveModelID != 10)
                                                    this.txtMinReqAirPress.Text = "N/A";
                                            }
                                        }
                                        SetPackingMsgForAero();
                                        // bActOnLoadChange is cleared once the reopen has
                                        // converted its values.
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();

                                        bDLOClassV = false;

                                        // The lists are filled once more after the snapshot, and
                                        // the saved type from dtActLoad is then put back.
                                        DataTable dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                        LoadSelectionCombo(ref dt);
                                        objActuator.popActType(ref cboActuatorType, Convert.ToInt32(this.iValveModelID));
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                        sactType = dtActLoad.Rows[0]["ActType"].ToString();
                                        if (!string.IsNullOrEmpty(sactType) && sactType != "")
                                        {
                                            if (sactType == "22" || sactType == "7" || sactType == "23")
                                            {
                                                bInLoadDataForOther = true;
                                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                                objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                                cboActuatorType.SelectedValue = sactType;
                                            }
                                            else
                                            {
                                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                                objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                                LoadData(ref dtActLoad, sPressUnitNew1, sPressUnitOld1);
                                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                                if (sactType == "5")
                                                {
                                                    cboActuatorType.SelectedValue = 5;
                                                }
                                                else
                                                {
                                                    cboActuatorType.SelectedIndex = objActuator.FindInCombo1(cboActuatorType, sactType, true);
                                                }
                                            }
                                        }
                                        // Because && binds tighter than ||, a red spring alone
                                        // keeps the configuration marked as changed.
                                        if (this.bISMinReqSetForAeroDA && this.cboActuatorType.SelectedValue != null && this.cboActuatorType.SelectedValue.ToString() == "4" && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || cboSpringNo.EditorBackColor == Color.Red)
                                        {
                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                                            this.bISMinReqSetForAeroDA = false;
                                        }
                                        else
                                        {
                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = currentStatus == 1 ? true : false;
                                        }
                                        SetPackingMsgForAero();
                                        binLoadSaveData = false;
                                        bStopMsgForClassChange = false;
                                    }
                                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange)
                                    {
                                        // Here too sPressUnitNew is the snapshot's unit, the
                                        // source, and sPressUnitOld is the selection's gauge unit,
                                        // the target.
                                        bIquaroDorChangedForMallard = true;
                                        bool bIsFlag = false;
                                        string sPressUnitOld = "";
                                        string sPressUnitNew = "";

                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                                        {
                                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0 && !string.IsNullOrEmpty(Convert.ToString(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"])))
                                            {
                                                sPressUnitNew = objActuator.GetDispUnit(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString());
                                            }
                                            else
                                            {
                                                sPressUnitNew = "psi g";
                                            }
                                        }

                                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                                        {
                                            sPressUnitOld = objActuator.GetDispUnit(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                                            sPressUnitOld = objActuator.GetGuageNewUnit(sPressUnitOld);
                                        }
                                        // Valve model 10 skips the static list refill on this
                                        // path.
                                        if (iValveModelID != 10)
                                        {
                                            PopUpAllStaticCombo();
                                        }
                                        bIsFlag = IsUOMChanged(sPressUnitNew, sPressUnitOld);
                                        bIsUomChangedOnSizing = bIsFlag;

                                        if (bIsFlag)
                                        {
                                            ChangeMinMaxAirOnUOM(sPressUnitNew, sPressUnitOld, this.iValveModelID);
                                            ChangeActDataOnUOM(sPressUnitNew, sPressUnitOld, ((int)this.iValveModelID));

                                            // The shut-off delta is refreshed from the selection
                                            // only when the unit changed. An empty ShutOffPressure
                                            // clears the box.
                                            string ShutOffPress = "";
                                            if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString()))
                                            {
                                                ShutOffPress = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString();
                                            }
                                            txtShutOffDelta.Text = ShutOffPress;
                                        }

                                        //Changed this loaddata function to populate all the dropdowns everytime the if condition satisfies
                                        DataTable dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                        LoadSelectionCombo(ref dt);
                                        objActuator.popActType(ref cboActuatorType, this.iValveModelID);
                                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                                        // For brands 1 and 3, if the type list has no selection
                                        // after the refill, LoadData is called with the saved row.
                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 ||
                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1)
                                        {
                                            if (this.cboActuatorType.SelectedIndex == -1)
                                            {
                                                LoadData(ref dtActLoad, sPressUnitNew, sPressUnitOld);
                                            }
                                        }

                                        SetPackingMsgForAero();
                                        bIquaroDorChangedForMallard = true;
                                        txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();

                                        //FIS: 20102617, 20103308
                                        binLoadSaveData = false;
                                        // The red marking is set only on this path. Nothing here
                                        // sets the colour back when both checks pass.
                                        if (IsMinAirSupLesMinReqAir() || IsMinReqAirIsGrtThanMaxAll())
                                        {
                                            txtMinAir.BackColor = Color.Red;
                                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = Color.Red;
                                        }
                                        return;
                                    }
                                }
                                IsActConfigurationSaved = false;

                                // Valve models 26 and 27 reload from the saved row only while the
                                // item is neither saved nor changed.
                                if (iValveModelID == 27 || iValveModelID == 26)
                                {
                                    // For 26 and 27, the source unit prefers the snapshot and
                                    // falls back to the saved row. dtActLoad has a row here,
                                    // because this code is reached only for a matching positive
                                    // valve model.
                                    string sPressUnitOld9 = "";
                                    string sPressUnitNew9 = "";

                                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0 && !string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString()))
                                    {
                                        sPressUnitNew9 = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["PressureUOM"].ToString();
                                    }
                                    else
                                    {
                                        sPressUnitNew9 = objActuator.GetDispUnit(dtActLoad.Rows[0]["PressureUOM"].ToString());
                                    }
                                    if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                                    {
                                        LoadData(ref dtActLoad, sPressUnitNew9, sPressUnitOld9);
                                    }
                                }
                            }
                        }
                    }
                    else if (this.iValveModelID == 0)
                    {
                        int currentStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged ? 1 : 0;
                        InitiliseStaticCombo();
                        InitializeForm();
                        txtOrderCode.Text = "";
                        string ShutOffPress = "0";
                        // The shut-off delta shows the selection's ShutOffPressure, or "0" when
                        // that column is empty.
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString()))
                        {
                            ShutOffPress = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString();
                        }
                        txtShutOffDelta.Text = ShutOffPress;

                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = currentStatus == 1 ? true : false;
                        // As in the other branch, ValveModel "0" is written to the actuator row,
                        // so the next load sees a model change.
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveModel"] = "0";
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                        txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                        return;
                    }


                    // Only paths that did not return reach this point. It keeps txtLineId tied to
                    // the current line for the next load.
                    txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();

                    // For valve model 9 an empty ValveSize counts as 0. Combined with status
                    // character 1 being "3", it marks springs 95–97 red when the size is below
                    // 110, and actuator size 44 red when the size is 109.
                    if (iValveModelID == 9 && MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows.Count > 0)
                    {
                        // Valvesize is not a local. For other valve models it keeps the last value
                        // a valve model 9 load gave it, and the checks below read it only for
                        // model 9.
                        Valvesize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveSize"].ToString() == "" ? 0 : Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveSize"].ToString()));
                    }

                    strStatusChar = "";
                    strStatusChar = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["StatusChars"].ToString();
                    if (this.cboSpringNo.SelectedValue != null && !string.IsNullOrEmpty(strStatusChar))
                    {
                        // Example: a status string starting "03" with valve model 9, size 100 and
                        // spring 96 turns the spring list red. A size of 110 or more leaves it as
                        // it is.
                        if (Convert.ToString(strStatusChar[1]) == Convert.ToString(3) && iValveModelID == 9 && Valvesize < 110)
                            if (this.cboSpringNo.SelectedValue.ToString() == "95" || this.cboSpringNo.SelectedValue.ToString() == "96" || this.cboSpringNo.SelectedValue.ToString() == "97")
                            {
                                this.cboSpringNo.EditorBackColor = Color.Red;
                            }
                    }

                    if (this.cboActSize.SelectedValue != null && !string.IsNullOrEmpty(strStatusChar))
                    {
                        // Example: the same status with a size of exactly 109 and actuator size 44
                        // turns the actuator size list red.
                        if (Convert.ToString(strStatusChar[1]) == Convert.ToString(3) && iValveModelID == 9 && Valvesize == 109)
                            if (this.cboActSize.SelectedValue.ToString() == "44")
                            {
                                this.cboActSize.EditorBackColor = Color.Red;
                            }
                    }
                    if (this.cboActuatorType.SelectedValue != null)
                    {
                        // A red spring keeps the line item's invalid state. The status reset then
                        // does not run.
                        if (Convert.ToInt32(this.cboActuatorType.SelectedValue.ToString()) != 7 && this.cboSpringNo.EditorBackColor != Color.Red) //If Actuator is not 'Other'
                        {
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2
                                    || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                            {
                                // The status update is sent only when the active form number is 1
                                // or 2. The invalid label is hidden in every case that reaches
                                // this block.
                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            }
                            this.txtInvalidSelection.Visible = false;

                            //---to remove 'Selection Incomplete' msg............
                            strStatusChar = "";
                            strStatusChar = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["StatusChars"].ToString();
                            if (strStatusChar != "")
                            {
                                // As at the top, a 2 or 3 at index 1 or later keeps the existing
                                // status. Otherwise character 1 becomes "1".
                                if (strStatusChar.IndexOf("3", 1) == -1 && strStatusChar.IndexOf("2", 1) == -1)
                                {
                                    strStatusChar = strStatusChar.Remove(1, 1);
                                    strStatusChar = strStatusChar.Insert(1, "1");
                                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["StatusChars"] = strStatusChar;
                                }
                            }
                        }
                    }

                    // bIsRatingChanged is cleared at the end of this branch only. The other branch
                    // does not touch it.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsRatingChanged = false;
                    bStopMsgForClassChange = false;
                    // The selection pressure unit is recorded, so the next load can detect a unit
                    // change against it.
                    sOldActuatorpressureUnit = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                }
            }
            catch (System.Exception ex)
            {
                // Any exception in the load is shown to the user with the method name appended,
                // and is not rethrown. The finally block still saves the state reached so far.
                frmMsgBox.Show(ex.Message + "InitializeActuatorToDatabaseValue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                bStopMsgForClassChange = false;
                // bIsDataLoad goes back to the value captured on entry, so a nested load does not
                // clear an outer load's flag.
                objActuator.bIsDataLoad = bOuterDataLoad;
                // The finally block runs on every exit, including the many early returns above. So
                // the actuator details are always saved and dtCopyDtActuator is always
                // re-snapshotted from the live actuator table, whichever branch returned. A branch
                // that returns early still gets this save. Code that must not be persisted has to
                // run after this point, or be undone before returning.
                SaveActuatorDetails();
                // This is the snapshot the next call compares against, through IquaroDorChanged1
                // and the stored ValveModel and PressureUOM. Taking it here means the next entry
                // sees the state as it stands after this load, not as it stood before.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                // For valve models 2, 3 and 4, the minimum-required-versus-supply check runs only
                // when the valve model is the one recorded in the previous snapshot.
                if (iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 2)
                {
                    // Example: a valve model 3 page reloaded with a snapshot that also held 3 runs
                    // the check. A change from 2 to 3 skips it.
                    if (iOldValveModelID == iValveModelID)
                    {
                        CompareMinReqTOMinSupply();
                    }
                }

                // A locked line item disables the whole actuator panel. Otherwise the panel is
                // enabled again, whatever state an earlier step left it in.
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                    this.ActDockPanel.Enabled = true;
                else
                    this.ActDockPanel.Enabled = false;
                //------
                sOldActuatorpressureUnit = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                // The selection row's UOM column decides which way stem thrust and torque are
                // converted below. An empty UOM counts as English.
                string MaxAllowAirUnit = "English";
                // Example: a UOM of "Metric" with G_sUomForActStemThrust "lbf" triggers the second
                // conversion below. "metric" matches too, because the tests use ToUpper.
                if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                {
                    MaxAllowAirUnit = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                }

                string sFromPressureUnit = "English";
                string sToPressureUnit = "English";
                // G_sUomForActStemThrust records the unit the thrust and torque boxes currently
                // show. If it says N while the selection is English, the values are converted and
                // the flag is flipped to lbf, so the same value is not converted twice on the next
                // load. Stem thrust is rounded to a whole number, for example 1234.6 becomes 1235.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust == "N" && MaxAllowAirUnit.ToUpper() == "ENGLISH")
                {
                    // ConvertStemThrust and ConvertTorque are called with sToPressureUnit first
                    // and sFromPressureUnit second, so here they receive "Metric" and then
                    // "English".
                    sFromPressureUnit = "English";
                    sToPressureUnit = "Metric";
                    // CF and N/A are display markers, not numbers, so they are never passed to the
                    // conversion. Valve model 10 shows stroke in a text box and is left out of the
                    // stem thrust conversion. An empty box converts as "0".
                    if ((iValveModelID != 10) && (txtStemThrust.Text.Trim() != "CF") && (txtStemThrust.Text.Trim() != "N/A"))
                    {
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(sToPressureUnit, sFromPressureUnit, (txtStemThrust.Text.Trim() == string.Empty) ? "0" : txtStemThrust.Text.Trim())), 0).ToString();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    }
                    // Torque is shown only for valve model 2, so only that model converts the
                    // torque box.
                    if (iValveModelID == 2 && (txtTorque.Text.Trim() != "CF") && (txtTorque.Text.Trim() != "N/A"))
                    {
                        // Torque is not rounded, unlike stem thrust. The text ConvertTorque
                        // returns is shown as it is.
                        txtTorque.Text = ConvertTorque(sToPressureUnit, sFromPressureUnit, (txtTorque.Text.Trim() == string.Empty) ? "0" : txtTorque.Text.Trim());
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    }
                }
                // This is the mirror case of the block above: the boxes hold lbf while the
                // selection is Metric. The two checks exclude each other because each one flips
                // the flag it tests.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust == "lbf" && MaxAllowAirUnit.ToUpper() == "METRIC")
                {
                    // In this case the calls receive "English" and then "Metric", the reverse of
                    // the case above.
                    sFromPressureUnit = "Metric";
                    sToPressureUnit = "English";

                    if ((iValveModelID != 10) && (txtStemThrust.Text.Trim() != "CF") && (txtStemThrust.Text.Trim() != "N/A"))
                    {
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(sToPressureUnit, sFromPressureUnit, (txtStemThrust.Text.Trim() == string.Empty) ? "0" : txtStemThrust.Text.Trim())), 0).ToString();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                    }
                    if (iValveModelID == 2 && (txtTorque.Text.Trim() != "CF") && (txtTorque.Text.Trim() != "N/A"))
                    {
                        txtTorque.Text = ConvertTorque(sToPressureUnit, sFromPressureUnit, (txtTorque.Text.Trim() == string.Empty) ? "0" : txtTorque.Text.Trim());
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                    }

                }

                // Axioline Sizing window forces

                string sPressUnit1 = "";
                string sPressUnit = "";


                if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                {
                    sPressUnit1 = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                }

                // The sizing-window force boxes follow the gauge pressure unit of the selection,
                // not its UOM column. psi g, psi a and Atm count as English, and every other unit,
                // including an empty one, counts as Metric.
                sPressUnit = SmartSelect.Classes.clsObjectClass.objCommon.GetGuageNewDispUnit(sPressUnit1);
                // This starting value is always replaced by one of the two cases below.
                string PressureUnitforSizing = "ENGLISH";

                if (sPressUnit == "psi g" || sPressUnit == "psi a" || sPressUnit == "Atm")
                {
                    PressureUnitforSizing = "ENGLISH";
                }
                else
                {
                    PressureUnitforSizing = "METRIC";
                }

                if (PressureUnitforSizing.ToUpper() == "ENGLISH")
                {
                    sFromPressureUnit = "English";
                    sToPressureUnit = "Metric";
                    // IsFirstRunForQUAMEVAN is cleared in both unit cases, so it does not survive
                    // a load.
                    IsFirstRunForQUAMEVAN = false;
                    // In English mode the Axioline force boxes are converted and rounded to 2
                    // decimals, and G_sUomForActForces is set to N. This happens only when the
                    // actuator is valid, the data is not the saved QUAMEVAN load, and
                    // IsMetricToEnglisConversionDone is still false, so the boxes are not
                    // converted a second time.
                    if (!_IsActSavedDataLoadingForQUAMEVAN && (iValveModelID == (int)Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.Axioline)) && ClsActuator.bIsActValid == true && !IsMetricToEnglisConversionDone)
                    {
                        // The conversion gets "Metric" and then "English" here, in the same
                        // argument order as the stem thrust conversion above.
                        txtFact_Up.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(sToPressureUnit, sFromPressureUnit, (txtFact_Up.Text.Trim() == string.Empty) ? "0" : txtFact_Up.Text.Trim())), 2).ToString();
                        txtFact_Down.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(sToPressureUnit, sFromPressureUnit, (txtFact_Down.Text.Trim() == string.Empty) ? "0" : txtFact_Down.Text.Trim())), 2).ToString();
                        txtFact_Min.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(sToPressureUnit, sFromPressureUnit, (txtFact_Min.Text.Trim() == string.Empty) ? "0" : txtFact_Min.Text.Trim())), 2).ToString();
                        txtFOpen.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(sToPressureUnit, sFromPressureUnit, (txtFOpen.Text.Trim() == string.Empty) ? "0" : txtFOpen.Text.Trim())), 2).ToString();
                        txtFClose.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(sToPressureUnit, sFromPressureUnit, (txtFClose.Text.Trim() == string.Empty) ? "0" : txtFClose.Text.Trim())), 2).ToString();
                        txtFMin.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(sToPressureUnit, sFromPressureUnit, (txtFMin.Text.Trim() == string.Empty) ? "0" : txtFMin.Text.Trim())), 2).ToString();
                        // Both unit cases set G_sUomForActForces to N, and only when the Axioline
                        // boxes were processed.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActForces = "N";
                    }
                }
                else if (PressureUnitforSizing.ToUpper() == "METRIC")
                {
                    sFromPressureUnit = "Metric";
                    sToPressureUnit = "English";
                    IsFirstRunForQUAMEVAN = false;
                    // In Metric mode the force boxes are only re-rounded to 2 decimals, for
                    // example 12.345 becomes 12.35 (Math.Round rounds half to even by default, so
                    // 12.345 may show as 12.34). An empty box becomes 0.
                    if (!_IsActSavedDataLoadingForQUAMEVAN && (iValveModelID == (int)Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.Axioline)))
                    {
                        txtFact_Up.Text = Math.Round(Convert.ToDouble((txtFact_Up.Text.Trim() == string.Empty) ? "0" : txtFact_Up.Text.Trim()), 2).ToString();
                        txtFact_Down.Text = Math.Round(Convert.ToDouble((txtFact_Down.Text.Trim() == string.Empty) ? "0" : txtFact_Down.Text.Trim()), 2).ToString();
                        txtFact_Min.Text = Math.Round(Convert.ToDouble((txtFact_Min.Text.Trim() == string.Empty) ? "0" : txtFact_Min.Text.Trim()), 2).ToString();
                        txtFOpen.Text = Math.Round(Convert.ToDouble((txtFOpen.Text.Trim() == string.Empty) ? "0" : txtFOpen.Text.Trim()), 2).ToString();
                        txtFClose.Text = Math.Round(Convert.ToDouble((txtFClose.Text.Trim() == string.Empty) ? "0" : txtFClose.Text.Trim()), 2).ToString();
                        txtFMin.Text = Math.Round(Convert.ToDouble((txtFMin.Text.Trim() == string.Empty) ? "0" : txtFMin.Text.Trim()), 2).ToString();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActForces = "N";
                    }
                }

                // Set the Cursor for the Form corresponding to the actuator type.
                if (this.Cursor != Cursors.Default)
                {
                    this.Cursor = Cursors.Default;
                }
                // These one-shot flags are cleared at the end of every load, so a UOM change or a
                // type and fail-position change is acted on only once.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsUOMChangedForActuator = false;
                // G_bIsPressUOMChangedForAct is cleared along with G_bIsUOMChangedForActuator, so
                // both unit-change signals are consumed by this load.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsPressUOMChangedForAct = false;
                // bIsActDataLoading goes back to the value captured on entry, undoing the true set
                // at the start of either branch.
                bIsActDataLoading = bOuterLoad;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime = false;
                // G_ActTypeFailPostionValueChanged is only cleared in this method, never set, so a
                // change flagged before the load is consumed by it.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActTypeFailPostionValueChanged = false;
                // This resets the guard for the English force conversion above, so that the next
                // load can convert again.
                IsMetricToEnglisConversionDone = false;
            }
        }
        #endregion
    }
}
