/*
 * Event handlers for the actuator form's span and spring-number combos. They rebuild query
 * conditions, repopulate dependent combos, run actuator sizing and save the chosen values. Both
 * change handlers do nothing while IsCallTextchange is set. They share the sCondition field, which
 * is assembled from the Get…Condition helpers just before each population call, so its value
 * always reflects the order in which the helpers are concatenated. They also share global flags
 * and the copied actuator table in clsGlobalVariables. The spring handler mirrors its selection
 * and styling into the matching combos on the sizing form so the two forms stay in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1List;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {

        #region "Event Handlers"

        /// <summary>
        /// Styles each row of the span drop-down through QDAttributs, using a group ID looked up
        /// for the currently chosen spring. It is not based on the span row itself, so every row
        /// gets the same group's style for a given spring.
        /// </summary>
        private void cboAct3100Span_FetchRowStyle(object sender, FetchRowStyleEventArgs e)
        {
            try
            {
                // The spring text is read from cboSpringNo's column 1 for the selected spring, so
                // each span row is styled by the group of the chosen spring.
                string sSpring = cboSpringNo.Columns[1].Text;
                // The group lookup takes the fixed first argument 68, the valve model and the
                // spring text. The resulting ID is passed straight to QDAttributs together with
                // the row event args.
                string sGroupID = clsObjectClass.objfrmSizingSelection.CheckGroupIdForSD(68, iValveModelID, sSpring);
                clsObjectClass.objfrmSizingSelection.QDAttributs(sGroupID, ref cboAct3100Span, e);
            }
            catch (Exception ex)
            {
                // Any failure in the lookup or styling is reported in the form's message box and
                // swallowed, so the drop-down still opens.
                frmMsgBox.Show(ex.Message + "cboSpringNo_FetchRowStyle", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// For valve model 25 only, this refreshes the stroke list for the new span, optionally
        /// reruns sizing, and then saves the span. Other models only pass through the guard and the
        /// try block.
        /// </summary>
        public void cboAct3100Span_TextChanged(object sender, EventArgs e)
        {
            // While this flag is set, changing the span text runs none of the repopulation, sizing
            // or saving below.
            if (IsCallTextchange)
            {
                return;
            }
            try
            {
                if (iValveModelID == 25)
                {
                  
                    sCondition = "";
                    // Only the initial and fail-position conditions feed the stroke query here.
                    // The spring handler's stroke refresh can additionally add the size and spring
                    // conditions.
                    sCondition = SetInitialCondition() + GetFailPositionCondition();
                

                    // A null make counts as 0, so the stroke list is refreshed for every make
                    // except 2.
                    if ((int)(cboActMake.SelectedValue == null ? 0 : cboActMake.SelectedValue) != 2)
                    {
                        // Null span or size selections are passed as 0. Type, make and fail
                        // position go through Convert.ToInt32, which turns a null SelectedValue
                        // into 0 as well.
                        objActuator.popActStroke(ref cboActStroke, sCondition,
                                                     iValveModelID,
                                                     Convert.ToInt32(cboActuatorType.SelectedValue),
                                                     Convert.ToInt32(cboActMake.SelectedValue),
                                                     cboAct3100Span.SelectedValue == null ? 0 : Convert.ToDouble(cboAct3100Span.SelectedValue),
                                                     Convert.ToInt32(cboFailPosition.SelectedValue),
                                                     cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue));

                    }
                    // Sizing runs only when type, size and fail position are all chosen and saved
                    // QUAMEVAN data is not being loaded. A zero or null value on any of them skips
                    // it.
                    if (!_IsActSavedDataLoadingForQUAMEVAN && iValveModelID == 25 && Convert.ToInt32(cboActuatorType.SelectedValue) != 0 && Convert.ToInt32(cboActSize.SelectedValue) != 0 && Convert.ToInt32(cboFailPosition.SelectedValue) != 0)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                        {
                            // Sizing reads the line-item table named by
                            // objActuator.sSelectionTableName together with the copied actuator
                            // table. It is skipped entirely when the copy is null.
                            objActuator.QUAMEVANActuatorSizing(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                            // After sizing, make 2 also saves txtMaxThurst under the column name
                            // "StemThrust".
                            if (Convert.ToInt32(cboActMake.SelectedValue) == 2)
                            {
                                sColName = "StemThrust";
                                SaveActuatorAttributes(txtMaxThurst, sColName);
                            }
                        }
                    }
                    else if ((int)(cboActMake.SelectedValue == null ? 0 : cboActMake.SelectedValue) == 2 && _IsActSavedDataLoadingForQUAMEVAN == false && iValveModelID == 25 && Convert.ToInt32(cboActuatorType.SelectedValue) != 0 && Convert.ToInt32(cboFailPosition.SelectedValue) != 0)
                    {
                        // The size-changed flag is raised only when neither the first-load flag
                        // nor the type/fail-position flag is set. This path differs from the
                        // branch above in not requiring a nonzero actuator size.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActTypeFailPostionValueChanged == false)
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged = true;
                        }
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                        {
                            objActuator.QUAMEVANActuatorSizing(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                            if (Convert.ToInt32(cboActMake.SelectedValue) == 2)
                            {
                                sColName = "StemThrust";
                                SaveActuatorAttributes(txtMaxThurst, sColName);
                            }
                        }
                    }
                    // The span is saved for model 25 whichever branch ran, and after any sizing.
                    // An exception earlier in the block skips the save.
                    SaveActuatorAttributes(cboAct3100Span, "Span");
                    
                }
            }
            catch (System.Exception ex)
            {
                // Errors are shown with the combo name appended and are not rethrown, so later
                // steps in the handler are skipped.
                frmMsgBox.Show(ex.Message + "cboAct3100Span", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /**************************************************************
         * Name of Procedure : cboSpringNo_TextChanged 
         * Out Parameter     : Void
         * Description       : Text change event for Spring number which 
         * occurs when the i value for spring no. get changes
         * ************************************************************/
        public void cboSpringNo_TextChanged(object sender, EventArgs e)
        {
             
            // The same guard as the span handler: with IsCallTextchange set, nothing below runs,
            // including the tooltip update at the end.
            if (IsCallTextchange)
            {
                return;
            }

            try
            {
                if (iValveModelID == 25)
                {
                    // For model 25, a spring change is flagged as a size/spring/stroke change only
                    // when no first-load, type/fail-position or fail-position change is already in
                    // progress.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActTypeFailPostionValueChanged == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActFailPostionValueChanged == false )
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged = true;
                    }
                }
                // The model list is rebuilt only when neither the spring/span flag nor the
                // actuator-type check flag on objActuator is set. Otherwise the handler goes
                // straight to saving and styling.
                if ((bISInSpringSpan == false) && (objActuator.bInActTypChk == false))
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;



                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = true;
                    // With no spring value selected, the conditions, text boxes and model list are
                    // left as they were.
                    if (cboSpringNo.SelectedValue != null)
                    {

                        if (iValveModelID == 1 || iValveModelID == 9)
                        {
                            // Null type or fail-position values become the string "0". The
                            // resulting sAeroCond is appended only in the model 1 and 9 branches
                            // below.
                            sAeroCond = SetAeroFlowCondition(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());
                        }

                        // This first build of sCondition exists before the text-box fill routines
                        // run. Models outside the listed branches leave it empty.
                        sCondition = "";
                        if (iValveModelID == 4 || iValveModelID == 3)//Cage Guided Seat Valve or MATRIX
                        {
                            sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition();
                        }
                        else if (iValveModelID == 2)
                        {
                            sCondition = SetInitialCondition() + GetFailPositionCondition() +  GetActSizeCondition() + GetSpringNoCondition();
                        }
                        else if (iValveModelID == 5 || iValveModelID == 6)//Unbalanced Valve
                        {
                            sCondition = SetInitialCondition() + GetFailPositionCondition() + GetTrimControl() + GetActSizeCondition() + GetSpringNoCondition();
                        }
                        else if (iValveModelID == 7 || iValveModelID == 8)//Balanced Valve
                        {
                            sCondition = SetInitialCondition() + GetFailPositionCondition() + GetFlowDirectionCondition() + GetActSizeCondition() + GetSpringNoCondition();
                        }
                        else if (iValveModelID == 1 || iValveModelID == 9)
                        {

                            sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition() + sAeroCond;
                        }
                        // Model 9 with a size chosen fills either the SP-diameter boxes for type 8
                        // or the piston boxes for types 2, 3 and 4. Any other type fills nothing.
                        if (iValveModelID == 9 && cboActSize.SelectedValue != null)
                        {
                            if ((int)cboActuatorType.SelectedValue == 8)
                                FillTextBoxForCGSVSPDia();
                            if ((int)cboActuatorType.SelectedValue == 4 || (int)cboActuatorType.SelectedValue == 2 || (int)cboActuatorType.SelectedValue == 3)
                                FillTextBoxForCGSVPistonDA();
                        }
                        else
                            if (iValveModelID != 9 && cboActSize.SelectedValue != null && iValveModelID != 15 && iValveModelID != 16 && iValveModelID != 17 && iValveModelID != 18 && iValveModelID != 26 && iValveModelID != 27)
                                FillTextBoxes();
                        else if (iValveModelID == 15 && cboActSize.SelectedValue != null)
                            FillTextBoxForRTK();
                        else if ((iValveModelID == 15 || iValveModelID == 26 || iValveModelID == 27) && cboActSize.SelectedValue != null)
                            FillTextBoxForRTK();//For bit tree
                        // sCondition is cleared and rebuilt for the actuator-model query. This
                        // build differs from the first in covering models 9, 15, 16–18 and 25
                        // separately.
                        sCondition = "";
                        if (iValveModelID == 4 || iValveModelID == 3)//Cage Guided Seat Valve or matrix
                        {
                            sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition();
                        }
                        else if (iValveModelID == 2)
                        {
                            sCondition = SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetSpringNoCondition();
                        }
                        else if (iValveModelID == 5 || iValveModelID == 6)//Unbalanced Valve
                        {
                            sCondition = SetInitialCondition() + GetFailPositionCondition() + GetTrimControl() + GetActSizeCondition() + GetSpringNoCondition();
                        }
                        else if (iValveModelID == 7 || iValveModelID == 8)//Balanced Valve
                        {
                            sCondition = SetInitialCondition() + GetFailPositionCondition() + GetFlowDirectionCondition() + GetActSizeCondition() + GetSpringNoCondition();
                        }
                        else if (iValveModelID == 1 || (iValveModelID == 9 && (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue) == 3)))
                        {

                            sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition() + sAeroCond;
                        }
                        else if (iValveModelID == 9)
                        {
                            // The branch for the remaining model 9 types has no initial or spring
                            // condition. Instead it appends objActuator.SetIniConForCGSV for the
                            // type and fail position, with null values passed as 0.
                            sCondition = GetFailPositionCondition() + GetActSizeCondition() + objActuator.SetIniConForCGSV(iValveModelID, (cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue)), (cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)));

                        }
                        else if (iValveModelID == 15)
                            sCondition = SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetSpringNoCondition();
                        else if (((iValveModelID == 16) || (iValveModelID == 17) || (iValveModelID == 18)) && (Convert.ToInt32(cboActuatorType.SelectedValue) == 15))
                        {
                            if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                            {
                                if (Convert.ToInt32(cboFailPosition.SelectedValue) == 5)
                                {
                                    sCondition = SetInitialCondition() + GetActSizeCondition() + GetSpringNoCondition();
                                }
                                else { sCondition = SetInitialCondition() + GetActSizeCondition() + GetSpringNoCondition(); }
                            }
                            
                        }
                        else if(iValveModelID == 25)
                        {
                             
                            // For model 25, the spring condition is added only for a nonzero
                            // spring value, and no fail-position condition is used. For example, a
                            // spring value of 0 gives just the initial and size conditions.
                            if (Convert.ToInt32(cboSpringNo.SelectedValue) != 0)
                            {
                               
                                   
                                sCondition = SetInitialCondition() + GetActSizeCondition() + GetSpringNoCondition();
                                   
                               
                            }
                            else
                            {
                                sCondition = SetInitialCondition() + GetActSizeCondition();
                            }
                            
                        }
                       


                        // The model combo is filled from the current condition, the size and type
                        // texts, and the fail position and on-increase signal (null becomes 0).
                        // The last two arguments are passed as 0.
                        objActuator.popActModelNo(ref cboActuatorModel, sCondition, cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue), 0, 0);



                        //For bit tree
                        if ((iValveModelID == 26 || (iValveModelID == 27) && (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)))
                        {
                            sCondition = SetInitialCondition() + GetSpringNoCondition();
                            objActuator.popActModelNo(ref cboActuatorModel, sCondition, cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue), cboPowerSupply.SelectedValue == null ? 0 : Convert.ToInt32(cboPowerSupply.SelectedValue), cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue));
                        }
                        if (cboActuatorModel.SelectedValue != null)
                        {
                            // Model 3 gets the extra DLO condition only when the selected actuator
                            // model value is "5" or "6".
                            if (iValveModelID == 3)//R-Matrix Valve for DLO
                            {
                                if (cboActuatorModel.SelectedValue.ToString() == "5" || cboActuatorModel.SelectedValue.ToString() == "6")
                                {
                                    ActModelConditionForDLO();
                                }
                            }
                        }
                        if (cboHODRequired.SelectedValue != null)
                        {
                            // The model list is narrowed by HOD when HOD is Yes. For model 1, this
                            // happens for any HOD value other than Actuator_IAmperage.
                            if ((int)cboHODRequired.SelectedValue == ((int)MelvoLin.clsEnumUnitInfo.emHOD.Yes) || (iValveModelID == 1 && (int)cboHODRequired.SelectedValue != ((int)MelvoLin.clsEnumUnitInfo.emHOD.Actuator_IAmperage)))
                                objActuator.PopModelOnHOD(ref cboActuatorModel, cboHODRequired.Text, iValveModelID);
                        }
                    }

                    // The actuator code is set for product type 101, or for 102 only when the
                    // control-valve flag is true.
                    if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true) ||//For ACTProduct
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
                    {
                        SetActCode(iValveModelID);
                    }

                    if (cboSpringNo.SelectedValue != null)
                    {


                        // The first model is selected on both this form and the sizing form when
                        // the list has entries. Otherwise both are cleared to -1, so the two
                        // combos never disagree about having a model.
                        if (cboActuatorModel.ListCount > 0)
                        {
                            cboActuatorModel.SelectedIndex = 0;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = 0;
                        }
                        else
                        {
                            cboActuatorModel.SelectedIndex = -1;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = -1;
                        }
                    }
                }
                // This flag is reset on every non-guarded pass, including when the rebuild above
                // was skipped.
                bStaticComboChange = false;
             


                // Saving is skipped while actuator data is loading, so reloading a record does not
                // write the spring back.
                if (!bIsActDataLoading)
                {
                    SaveActuatorAttributes(cboSpringNo, "ActSpringNo");

                

                    if (cboSpringNo.SelectedValue!=null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                    {
                        // Rows[0] expects the copied table to hold at least one row. If it is
                        // empty, the exception lands in the catch below.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ActSpringNo"] = cboSpringNo.SelectedValue;
                    }
                }

                // With a spring selected, both this combo and the sizing form's spring combo are
                // styled by the spring's group under the SpringClassification slot.
                if (cboSpringNo.SelectedIndex != -1)
                {
                    string sSpring = cboSpringNo.Columns[1].Text;
                    string sGroupID = clsObjectClass.objfrmSizingSelection.CheckGroupIdForSD(68, iValveModelID, sSpring);
                    clsObjectClass.objfrmSizingSelection.QDAttributs(sGroupID, ref cboSpringNo,(int) clsEnum.enumActuator.SpringClassification);
                    clsObjectClass.objfrmSizingSelection.QDAttributs(sGroupID, ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing,(int) clsEnum.enumActuator.SpringClassification);
                }
                else
                {
                    // With no spring, the SpringClassification attribute is reset to "0". Both
                    // combos' editors go back to myFont2 with black text on white.
                    MelvoLin.clsGlobalVariables.sQDAttributes[(int) clsEnum.enumActuator.SpringClassification] = "0";
                    cboSpringNo.EditorFont = myFont2;
                    cboSpringNo.EditorForeColor = System.Drawing.Color.Black;
                    cboSpringNo.EditorBackColor = System.Drawing.Color.White;

                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorFont = myFont2;
                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorForeColor = System.Drawing.Color.Black;
                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.White;
                }


                if (cboSpringNo.SelectedValue != null)
                {
                    // For model 25, this applies only to make 1 with a type other than 27. The
                    // stroke query includes size and spring conditions only when the spring value
                    // is nonzero.
                    if (iValveModelID == 25 && Convert.ToInt32(cboActuatorType.SelectedValue) != 27 && Convert.ToInt32(cboActMake.SelectedValue) == 1)
                    {
                        sCondition = "";
                        sCondition = SetInitialCondition() + GetFailPositionCondition();

                        if (Convert.ToInt32(cboSpringNo.SelectedValue) != 0)
                        {
                            sCondition = sCondition + GetActSizeCondition() + GetSpringNoCondition();
                        }
                        // The same stroke-population call as the span handler, with null span and
                        // size passed as 0.
                        objActuator.popActStroke(ref cboActStroke, sCondition,
                                                      iValveModelID,
                                                      Convert.ToInt32(cboActuatorType.SelectedValue),
                                                      Convert.ToInt32(cboActMake.SelectedValue),
                                                      cboAct3100Span.SelectedValue == null ? 0 : Convert.ToDouble(cboAct3100Span.SelectedValue),
                                                      Convert.ToInt32(cboFailPosition.SelectedValue),
                                                      cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue));
                    }
                    // The spring value is copied to the sizing form's combo so both forms show the
                    // same spring.
                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedValue = cboSpringNo.SelectedValue;
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActTypeFailPostionValueChanged == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActFailPostionValueChanged == false )
                    {
                        // This is the same flag rule as at the top of the handler, applied again
                        // after the strokes are refreshed.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged = true;
                    }
                }

                IsValueChanging = false;

                // Sizing is skipped while saved QUAMEVAN data is loading, because it would
                // overwrite the loaded values.
                if (_IsActSavedDataLoadingForQUAMEVAN == false)
                {
                    // Sizing reruns for model 25 only when type, size and fail position are all
                    // nonzero and the copied actuator table exists.
                    if (iValveModelID == 25 && Convert.ToInt32(cboActuatorType.SelectedValue) != 0 && Convert.ToInt32(cboActSize.SelectedValue) != 0 && Convert.ToInt32(cboFailPosition.SelectedValue) != 0)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                        {
                            objActuator.QUAMEVANActuatorSizing(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                        }
                    }
                }

                if (cboSpringNo.SelectedValue != null)
                {
                    if (iValveModelID == 27 || iValveModelID == 26)
                    {
                        // For models 26 and 27 with the pneumatic opening-range type, when the
                        // spring-range combo has no data source, the other-spring value is set up.
                        // CheckPhuOther stays true only for the duration of that setup.
                        if ((int)cboActuatorType.SelectedValue == (int)MelvoLin.clsEnumUnitInfo.emActuatorTypeBitTree.Pneumatic_Opening_Range)
                        {
                            if (cboSpringRange.DataSource == null)
                            {
                                CheckPhuOther = true;
                                SetOtherValuePnu(cboSpringRange, txt_OtherSpringPnu);
                                // Both bench-set texts must be non-empty. For example, initial
                                // "3", final "15" and UOM label "X" give "3 to 15 (X)".
                                if (txtInitialBenchSet.Text != "" && txtFinalBenchSet.Text != "")
                                {
                                    txt_OtherSpringPnu.Text = txtInitialBenchSet.Text + " to " + txtFinalBenchSet.Text + " (" + lblMaxAlllowPressUOM.Text + ")";
                                }
                                CheckPhuOther = false;
                            }
                        }
                        // For the removable-rack torque-tube type, any other-spring text is
                        // cleared.
                        if ((int)cboActuatorType.SelectedValue == (int)MelvoLin.clsEnumUnitInfo.emActuatorTypeBitTree.Torque_Tube_Removable_Rack)
                        {
                            txt_OtherSpringPnu.Text = "";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are reported with the handler name and swallowed. The tooltip update
                // below still runs after a caught error.
                frmMsgBox.Show(ex.Message + " cboSpringNo_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // The tooltip always shows the spring combo's current text once the guard has passed,
            // even if the combo is empty.
            supValvetooltip.SetToolTip(this.cboSpringNo, this.cboSpringNo.Text);
        }
        #endregion

    }
}
