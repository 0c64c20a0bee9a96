/*
 * Handles a change of the shut-off class on the actuator form. It first keeps the sizing-selection
 * form's matching combo and the line-item selection table in step with the new value. It then
 * re-reads the valve model, runs that model's class-change or thrust checks, and writes the
 * recomputed line-item status. All of this goes through shared state in clsGlobalVariables and
 * clsAttributeInfo.dsLineItem, and through the other forms reached via clsObjectClass. At the end,
 * a pending "100" actuator column marker on the sizing form may trigger FillActPanel, and the
 * marker is then cleared.
 */
#region Namespaces
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MelvoLin;
using SmartSelect.Classes;
using System.Linq;

#endregion

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        /// <summary>
        /// ShutOff combo's textchanged event
        /// </summary>
        /// <param name="sender">cboShutOffClass</param>
        /// <param name="e">eventargs</param>
        private void cboShutOffClass_TextChanged(object sender, EventArgs e)
        {
            // When IsCallTextchange is set, the whole handler is skipped, including the tooltip
            // update and the FillActPanel step at the end.
            if (IsCallTextchange)
            {
                return;
            }

            // When no actuator column name is pending and AttributeselectionValid_ForAct returns
            // the string "True" for this valve model, brand and 100, SColName_Act is marked "100".
            // The last block of this handler acts on that marker and clears it. A null brand value
            // converts to 0 here.
            if ((SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.SColName_Act == "") && (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.AttributeselectionValid_ForAct(iValveModelID, Convert.ToInt32 (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue), 100) == "True"))
            {
                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.SColName_Act = "100";
            }
            // This must run before sSelectionTableName and sActuatorTableName are used further
            // down.
            objActuator.SetTableName();

            // This uses the valve model held before the re-read below. Only model 10 clears
            // bisForNotDirtyInDSH; every other model sets it.
            if (iValveModelID == 10)
            { SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.bisForNotDirtyInDSH = false; }
            else
            { SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.bisForNotDirtyInDSH = true; }

            // bStaticComboChange is reset only after the try/catch, so it is cleared whether or
            // not an exception was caught.
            bStaticComboChange = true;
            bStopMsgForClassChange = false;
            int status = 0;
            try
            {
                // cntmsgChk is reset only when the change does not come while
                // objActuator.InFindInCombo is set.
                if (!objActuator.InFindInCombo)
                {
                    cntmsgChk = 0;
                }

                // This is the entry at index 1 of G_sLineItemFormStatus, parsed as an integer. A
                // non-numeric entry throws, and the catch then reports status 0.
                status = int.Parse(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[1].ToString());
                this.sColName = "ShutOff";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(cboShutOffClass, "ShutOff");
                if (cboShutOffClass.SelectedValue != null)
                {
                    // Only models 3, 1, 9 and 13 copy the new class to the sizing-selection form
                    // and to the ShutOff column.
                    if (iValveModelID == 3 || iValveModelID == 1 || iValveModelID == 9 || iValveModelID == 13)
                    {

                        // get row of combo1 based on seqenuce value of cboshutoff class combo
                        DataRow[] found1 = clsAttributeInfo.dsRef.Tables[0].Select("attributecolname = 'ShutOff'");
                        // The Sequence of the ShutOff attribute names the sizing combo one place
                        // after it, so sequence 3 gives "ComboBox4". When no such row exists,
                        // nothing below is synced or written.
                        if (found1.Count() > 0)
                        {
                            string seqno = found1[0]["Sequence"].ToString();
                            string strComboBox1 = "ComboBox" + (System.Convert.ToInt32(seqno) + 1).ToString();

                            // The cross-form sync is skipped while bPopFromSelection is set, but
                            // the ShutOff column is still written further down.
                            if (!clsGlobalVariables.objclsGlobalVariables.bPopFromSelection)
                            {
                                //code added for not to change tha grid text of all linesitem if not same valve model
                                if ((Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["LineIndexId"]) == clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString()) || (clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0))
                                {

                                    // Controls.Find searches nested controls. If no control has
                                    // that name, [0] throws; if the control is not a C1Combo, the
                                    // cast throws. Either case ends in the catch.
                                    C1.Win.C1List.C1Combo cboTemp = (C1.Win.C1List.C1Combo)SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Controls.Find(strComboBox1, true)[0];

                                    //changing combobox2 text
                                    if (!object.Equals(cboShutOffClass.SelectedValue, cboTemp.SelectedValue) && !objActuator.bIsDataLoad)
                                    {
                                        if (!objActuator.bIsDataLoad)
                                        {
                                            // Product type 102 also marks the de-superheater
                                            // configuration as changed and resets the status of
                                            // the docTabPageSWSizing tab.
                                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                                            {
                                                SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.bIsDSHConfigChanged = true;
                                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(10, 0, "docTabPageSWSizing");
                                            }
                                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(1, 0);
                                        }
                                        // The sizing combo is moved by position, not by value, and
                                        // only when it has that many entries. For example,
                                        // SelectedIndex 2 needs a ListCount of at least 3.
                                        if (cboTemp.ListCount > Convert.ToInt32(cboShutOffClass.SelectedIndex.ToString()))
                                        {
                                            // IsLeakageChange_Act is true only while the index is
                                            // assigned, so any code run by that assignment sees it
                                            // set.
                                            IsLeakageChange_Act = true;
                                            cboTemp.SelectedIndex = Convert.ToInt32(cboShutOffClass.SelectedIndex.ToString());
                                            IsLeakageChange_Act = false;
                                        }
                                        // G_bIsShutOfOnActChanged is true only across the
                                        // selection-table write and the configuration-changed
                                        // flag.
                                        clsGlobalVariables.objclsGlobalVariables.G_bIsShutOfOnActChanged = true;
                                        if (!objActuator.bIsDataLoad)
                                        {
                                            clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOff"] = cboShutOffClass.SelectedValue.ToString();
                                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                                        }
                                        clsGlobalVariables.objclsGlobalVariables.G_bIsShutOfOnActChanged = false;
                                    }
                                }
                            }
                            if (cboShutOffClass.SelectedValue != null)
                            {
                                // This write happens whenever the ShutOff sequence row exists,
                                // whatever the pop-from-selection and line-index checks above
                                // decided.
                                clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOff"] = cboShutOffClass.SelectedValue.ToString();
                            }
                        }
                    }                    
                }
                
                // The valve model is re-read from the selection table's ValveModel attribute, and
                // the string "null" gives 0. Every check from here on uses this value, not the one
                // used above.
                this.iValveModelID = (clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel") != "null" ? Convert.ToInt16(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel")) : 0);
                bool bStaticLoad = false;
                // bActOnLoadChange is captured here and restored after the class-change routines,
                // unless bPopFromSelection is set.
                bStaticLoad = clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange;
                if (iValveModelID == 3)
                {
                    // For model 3, bStopMsgForClassChange is true only around ClassChangeforDLO,
                    // which is skipped for actuator types 22 and 23 or when no type is selected.
                    bStopMsgForClassChange = true;
                    if (cboActuatorType.SelectedValue != null &&
                        (int)cboActuatorType.SelectedValue != 23 &&
                        (int)cboActuatorType.SelectedValue != 22)
                    {
                        ClassChangeforDLO();
                    }
                    bStopMsgForClassChange = false;
                }
                else if (iValveModelID == 1)
                {
                    // For model 1, actuator types 7, 22 and 23 skip ClassChangeForAeroFlow.
                    if (cboActuatorType.SelectedValue != null &&
                        (int)cboActuatorType.SelectedValue != 7 &&
                        (int)cboActuatorType.SelectedValue != 23 &&
                        (int)cboActuatorType.SelectedValue != 22)
                    {
                        ClassChangeForAeroFlow();
                    }
                    // A red editor back colour on the spring or actuator-size combo counts as an
                    // invalid choice. Status 1 is set for active forms 1 and 2 only when both are
                    // not red, the actuator type is not 0, 5, 6 or 7, a spring data source exists
                    // and the stem thrust is not "CF".
                    if (cboSpringNo.EditorBackColor != System.Drawing.Color.Red && cboActSize.EditorBackColor != System.Drawing.Color.Red)
                    {
                        if (cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue != 0 && (int)cboActuatorType.SelectedValue != 7 && (int)cboActuatorType.SelectedValue != 6 && (int)cboActuatorType.SelectedValue != 5 && cboSpringNo.DataSource != null && txtStemThrust.Text.Trim() != "CF")
                        {
                            /*To iclude supervisor as well*/
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                            {
                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            }
                            txtInvalidSelection.Visible = false;
                        }
                    }
                    // The status is re-read so that any update made by the calls above is what
                    // gets written later.
                    status = int.Parse(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[1].ToString());
                }
                else if ((iValveModelID == 9 || iValveModelID == 13) && ((Control)cboShutOffClass).Text != "" && 
                        (Convert.ToInt32(cboActuatorType.SelectedValue) != 7 &&
                         Convert.ToInt32(cboActuatorType.SelectedValue) != 22 &&
                         Convert.ToInt32(cboActuatorType.SelectedValue) != 23))
                {

                    // Models 9 and 13 replace a line id of "-1" with the global line index before
                    // ClassChangeForCGSV runs. A null actuator type converts to 0, so it passes
                    // the type test.
                    if ((SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtLineid.Text == "-1") && (clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() != ""))
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtLineid.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                    }
                    ClassChangeForCGSV();                    
                    status = int.Parse(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[1].ToString());
                }
                else if (iValveModelID == 25 && ((Control)cboShutOffClass).Text != "" &&
                        (Convert.ToInt32(cboActuatorType.SelectedValue) != 7 &&
                         Convert.ToInt32(cboActuatorType.SelectedValue) != 22 &&
                         Convert.ToInt32(cboActuatorType.SelectedValue) != 23))
                {
                    // Model 25 fixes up the line id in the same way, but runs no class-change
                    // routine, only re-reads the status.
                    if ((SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtLineid.Text == "-1") && (clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() != ""))
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtLineid.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                    }
                    status = int.Parse(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[1].ToString());
                }

                if (iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 2)
                {
                    // Models 2, 3 and 4 compare the minimum required value with the minimum
                    // supply, then re-read the status that comparison may have changed.
                    CompareMinReqTOMinSupply();
                    status = int.Parse(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[1].ToString());
                }
                // Models 14 to 18, 26 and 27 recompute the stem thrust, rounded to two decimals.
                if (iValveModelID >= 14 && iValveModelID <= 18  || (iValveModelID == 26 || iValveModelID == 27)) 
                {
                    //Stem THrust calculation for Rotork actuators
                    double result = Math.Round(objActuator.CalStemThrustForRTK(iValveModelID), 2);
                    string uom = string.Empty;
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        uom = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    // An "English" UOM converts the metric result and shows it rounded to whole
                    // lbf. Any other UOM, or an empty one, shows the result rounded to N, so
                    // 1234.56 displays as "1235".
                    if (uom == "English")
                    {
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust("Metric", uom, result.ToString())), 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    }
                    else
                    {
                        txtStemThrust.Text = Math.Round(result, 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                    }
                    // The 80000 limit is tested on the unconverted result. Above it, "CF" replaces
                    // the thrust and status becomes 2, which the status write after this keeps.
                    if (result > 80000)
                    {
                        txtCF.Visible = true;
                        this.txtStemThrust.Text = "CF";
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                        status = 2;
                        txtInvalidSelection.Visible = false;
                    }
                    else
                    {
                        txtCF.Visible = false;

                    }
                }
                if (!clsGlobalVariables.objclsGlobalVariables.bPopFromSelection)
                {
                    clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = bStaticLoad;
                }
                if (!clsGlobalVariables.objclsGlobalVariables.bPopFromSelection)
                {
                    // The actuator table snapshot is taken after all the changes above, unless
                    // bPopFromSelection is set.
                    clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                }
                // The status captured or re-read above overrides any status set earlier in this
                // handler; a "CF" result has already set it to 2.
                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, status);

                //To call size change twice- if leakage is changed
                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 && iValveModelID == 1 && cboSpringNo.EditorBackColor != System.Drawing.Color.Red && cboActSize.EditorBackColor != System.Drawing.Color.Red)
                {
                    // This repeats the model-1 validity test from above, adds
                    // ChkValveSizeCondition, and applies only when form 2 is active.
                    if (ChkValveSizeCondition() && cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue != 0 && (int)cboActuatorType.SelectedValue != 7 && (int)cboActuatorType.SelectedValue != 6 && (int)cboActuatorType.SelectedValue != 5 && cboSpringNo.DataSource != null && txtStemThrust.Text.Trim() != "CF")
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2)
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                        }
                        txtInvalidSelection.Visible = false;
                    }
                }

                // This forces "CF" for any model after the status has already been written, so the
                // status is not changed for this case here.
                if (!ChkValveSizeCondition())
                {
                    txtStemThrust.Text = "CF";
                }
            }
            catch (Exception Ex)
            {
                // The catch writes whatever status had been captured when the exception was
                // thrown, then shows the message with the handler name appended.
                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, status);
                frmMsgBox.Show(Ex.Message + " cboShutOffClass_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                
            }
            bStaticComboChange = false;
            //for showing tooltip
            this.supValvetooltip.SetToolTip(cboShutOffClass, cboShutOffClass.Text);

            // A "100" marker with ComboBox1 at an index other than 0 or -1 refills the actuator
            // panel only if the validity check, now run with the re-read valve model, returns
            // "True". The marker is cleared either way.
            if (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.SColName_Act == "100" && SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedIndex != 0 && SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedIndex != -1)
            {
                if (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.AttributeselectionValid_ForAct(iValveModelID, Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue), 100) == "True")
                {
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.FillActPanel(sender, e);
                }
                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.SColName_Act = "";
            }
        }
    }
}
