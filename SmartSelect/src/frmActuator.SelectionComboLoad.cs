/*
 * Fills the actuator form's selection combo boxes from a saved line item, reading the first row of
 * the current selection table in MelvoLin.clsAttributeInfo.dsLineItem and the first row of the
 * passed actuator table. For each field it builds a lookup query on a single ID against a
 * reference table, runs it through clsObjectClass.objCommon.FillDataTable with the input
 * connection string, and passes the result to BindComboBox. Which fields are loaded depends on
 * whether the selection table is the DSH selection table, and on the valve model ID, the brand ID
 * and the unit of measure. The bInLoadData flag is raised for the duration of the load. Any
 * exception is reported in a message box instead of propagating.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        /// <summary>
        /// Only Rows[0] of dtAct is read, for its Control, TrimSize and ValveSize columns, and the
        /// table is never reassigned even though it is passed by ref. When dtAct has no rows, no
        /// combo is loaded and only the valve model text box is set.
        /// </summary>
        private void LoadSelectionCombo(ref DataTable dtAct)
        {
            try
            {
                // Both reads index Rows[0], so the selection table must hold at least one row. An
                // empty table throws, the exception lands in the catch block below, and no combo
                // is loaded.
                string sUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                // Kept as a string and converted with Convert.ToInt32 at each model check further
                // down. An empty ValveModel value makes that conversion throw a FormatException,
                // which the catch reports.
                string sValveModelID = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveModel"].ToString();
                string sResult = string.Empty;
                // Set before any combo is bound and cleared only after the last step. An exception
                // thrown in between skips the clearing line.
                bInLoadData = true;

                //Act Model
                if (dtAct.Rows.Count > 0)
                {
                    // sQuery is a member of the form, not a local, so each block below resets or
                    // overwrites it before building its own lookup.
                    sQuery = "";
                    //if not DSH
                    if (objActuator.sSelectionTableName.ToString() != MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection.ToString())
                    {
                        //Flow Direction
                        sResult = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["FlowDirect"].ToString();
                        // A blank FlowDirect leaves cboFlowDirection untouched. A non-numeric
                        // value throws in Convert.ToInt32.
                        if (!String.IsNullOrEmpty(sResult) && sResult != "")
                        {
                            sQuery = " SELECT FlowDirect, FlowDirectID  FROM FlowDirect_Ref WHERE FlowDirectID = " + Convert.ToInt32(sResult).ToString();
                            BindComboBox(ref cboFlowDirection, clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                        }
                    }
                    //Service Condition
                    string sServiceCondition = "";
                    string sService = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Service"].ToString();
                    // Maps the line item's service code onto an ActService_Ref ID. Codes 1, 2 and
                    // 3 give 1 and code 4 gives 2. Any other code leaves the condition empty, so
                    // cboService is not bound. For example, Service "3" yields the query WHERE
                    // ActServiceID = 1.
                    if (sService == "1" || sService == "2" || sService == "3")
                    {
                        sServiceCondition = "1";
                    }
                    else if (sService == "4")
                    {
                        sServiceCondition = "2";
                    }
                    // A blank service on a form whose iValveModelID field is 10 defaults to
                    // condition 1. This test uses the form field, not the sValveModelID read from
                    // the row above. The reassigned sService is not read again in this method.
                    if (sService == "" && iValveModelID == 10)
                    {
                        sService = "1";
                        sServiceCondition = "1";
                    }
                    if (!String.IsNullOrEmpty(sServiceCondition) && sServiceCondition != "")
                    {
                        // The ternary turns a whitespace-only condition into 0. With the mapping
                        // above, the condition can only be "1" or "2" at this point.
                        sQuery = " SELECT ActService, ActServiceID  FROM ActService_Ref WHERE ActServiceID = " + (sServiceCondition.Trim() == "" ? "0" : sServiceCondition);
                        DataTable dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                        BindComboBox(ref cboService, dt);
                    }

                    //if not DSH
                    if (objActuator.sSelectionTableName.ToString() != MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection.ToString())
                    {
                        // Trim Control
                        sQuery = "";
                        // Control is read from the actuator row dtAct, unlike flow direction and
                        // service, which come from the line item row.
                        sResult = dtAct.Rows[0]["Control"].ToString();
                        if (!String.IsNullOrEmpty(sResult) && sResult != "")
                        {
                            sQuery = " SELECT Control, ControlID  FROM Control_Ref WHERE ControlID = " + Convert.ToInt32(sResult).ToString();
                            BindComboBox(ref cboTrimControl, clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                        }
                    }

                    //if not DSH
                    if (objActuator.sSelectionTableName.ToString() != MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection.ToString())
                    {
                        // Trim Size
                        //for valve types E Body GMaxX,GX and satge valve size would be same,so loading valve size
                        if (Convert.ToInt32(sValveModelID) != 4 && Convert.ToInt32(sValveModelID) != 1 && Convert.ToInt32(sValveModelID) != 13 && Convert.ToInt32(sValveModelID) != 25)
                        {
                            // Models other than 4, 1, 13 and 25 take the trim size ID from dtAct's
                            // TrimSize column. Model 25 builds a rated CV percentage list instead,
                            // and models 4, 1 and 13 go to the valve size branch further down.
                            sQuery = "";
                            sResult = dtAct.Rows[0]["TrimSize"].ToString();
                            if (!String.IsNullOrEmpty(sResult) && sResult != "")
                            {
                                // Any UOM other than G_strEnglish selects the TrimSizeMM column,
                                // so the combo shows millimetre values. The ID column is the same
                                // in both queries.
                                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName.ToString()].Rows[0]["UOM"]) == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                                {
                                    sQuery = "";
                                    sQuery = " SELECT TrimSize, TrimSizeID  FROM TrimSize_Ref WHERE TrimSizeID = " + Convert.ToInt32(sResult).ToString();
                                }
                                else
                                {
                                    sQuery = "";
                                    sQuery = " SELECT TrimSizeMM, TrimSizeID  FROM TrimSize_Ref WHERE TrimSizeID = " + Convert.ToInt32(sResult).ToString();
                                }
                                // For brand ID 3, a PlugType of 112 bypasses the lookup. A blank
                                // PlugType counts as 0 and so binds normally.
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                                {
                                    if ((Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PlugType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PlugType"])) == 112)
                                    { //Non Contacting Seal needs data from design page...
                                        cboTrimSize.ClearItems();
                                        // The combo is cleared and given the text typed in
                                        // txtOther15 on the shared sizing selection form, so the
                                        // trim size shown is free text with no bound ID.
                                        cboTrimSize.Text = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOther15.Text;
                                    }
                                    else
                                    {
                                        BindComboBox(ref cboTrimSize, clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                                    }
                                }
                                else
                                {
                                    BindComboBox(ref cboTrimSize, clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                                }
                            }
                        }
                        else if (Convert.ToInt32(sValveModelID) == 25)//For D Valves
                        {
                            // Only this branch enables cboTrimSize. The other trim size branches
                            // leave its Enabled state as it was.
                            cboTrimSize.Enabled = true;
                            sQuery = "";
                            // A blank RatedCV becomes "0", so the null-or-empty check below always
                            // passes and the query runs even with ID 0. The five IDs read next
                            // likewise turn blank values into 0 before conversion.
                            sResult = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["RatedCV"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["RatedCV"].ToString();
                            int iValveSizeID = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"]);
                            int iTrimCharID = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimChar"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimChar"]);
                            int iCageTypeID = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["CageType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["CageType"]);
                            int iTrimTypeID = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimType"]);
                            int iRating = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Rating"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Rating"]);

                            // RatedCV_L rows whose ValveSizeID, TrimCharID, TrimTypeID or RatingID
                            // is -1 match any value of that field, while CageTypeID and
                            // ValveModelID must match exactly. For example, a line item with valve
                            // size 5 matches rows having ValveSizeID 5 or -1. The & operator in
                            // the select list appends a percent sign to CV_Perc for display, and
                            // DISTINCT drops repeated pairs.
                            if (!String.IsNullOrEmpty(sResult) && sResult != "")
                            {
                                //Beta/Maxflo
                                sQuery = " SELECT Distinct CV_Perc &'%' As CV_Perc ,RatedCVID FROM RatedCV_L WHERE RatedCVID = " + Convert.ToInt32(sResult).ToString() + " AND CageTypeID = " + iCageTypeID.ToString() + " AND (ValveSizeID = " + iValveSizeID.ToString() + " OR ValveSizeID = -1) AND (TrimCharID =" + iTrimCharID.ToString() + "OR TrimCharID =-1 )  AND (TrimTypeID = " + iTrimTypeID.ToString() + " OR TrimTypeID =-1)  AND ValveModelID = " + Convert.ToInt32(sValveModelID).ToString() + " AND (RatingID = " + iRating.ToString() + " OR RatingID = -1)";

                                BindComboBox(ref cboTrimSize, clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                            }
                        }
                        else
                        {
                            sQuery = "";
                            // Models 4, 1 and 13 show the valve size in the trim size combo. The
                            // ID comes from dtAct's ValveSize column, and the inch or millimetre
                            // column is chosen by the same G_strEnglish test as above.
                            sResult = dtAct.Rows[0]["ValveSize"].ToString();
                            if (!String.IsNullOrEmpty(sResult) && sResult != "")
                            {
                                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName.ToString()].Rows[0]["UOM"]) == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                                {
                                    sQuery = " SELECT ValveSize, ValveSizeID  FROM ValveSize_Ref WHERE ValveSizeID = " + Convert.ToInt32(sResult).ToString();
                                }
                                else
                                {
                                    sQuery = " SELECT ValveSizeMM, ValveSizeID  FROM ValveSize_Ref WHERE ValveSizeID = " + Convert.ToInt32(sResult).ToString();
                                }
                                BindComboBox(ref cboTrimSize, clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                            }
                        }
                    }

                    //Shut Off Class
                    if (Convert.ToInt32(sValveModelID) != 3 && Convert.ToInt32(sValveModelID) != 1 && Convert.ToInt32(sValveModelID) != 9 && Convert.ToInt32(sValveModelID) != 13 && Convert.ToInt32(sValveModelID) != 25)
                    {
                        // A blank ShutOff becomes "0", so the lookup still runs, with ShutOffID =
                        // 0.
                        sQuery = "";
                        sResult = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOff"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOff"].ToString();
                        if (!String.IsNullOrEmpty(sResult) && sResult != "")
                        {
                            sQuery = " SELECT ShutOff, ShutOffID  FROM ShutOff_Ref WHERE ShutOffID = " + Convert.ToInt32(sResult).ToString();
                            BindComboBox(ref cboShutOffClass, clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                        }
                    }
                    else if (Convert.ToInt32(sValveModelID) == 3 || Convert.ToInt32(sValveModelID) == 1 || Convert.ToInt32(sValveModelID) == 9 || Convert.ToInt32(sValveModelID) == 13 || Convert.ToInt32(sValveModelID) == 25)
                    {
                        // Models 3, 1, 9, 13 and 25 fill cboShutOffClass through objActuator,
                        // passing only the model ID and the combo, instead of the ShutOff_Ref
                        // lookup.
                        objActuator.PopLeakageClssForDLO(Convert.ToInt32(sValveModelID), cboShutOffClass);
                    }
                    //if not DSH
                    if (objActuator.sSelectionTableName.ToString() != MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection.ToString())
                    {
                        //Stroke may be Custom
                        sQuery = "";
                        // Runs for every model outside the DSH selection, independent of the model
                        // branches above.
                        sResult = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Stroke"].ToString();
                        if (!String.IsNullOrEmpty(sResult) && sResult != "")
                        {
                            // Here the UOM is matched case-insensitively against the literals
                            // ENGLISH and METRIC rather than against G_strEnglish. A UOM matching
                            // neither leaves sQuery as the empty string set above when it is
                            // bound.
                            if (sUOM.ToUpper().Equals("ENGLISH"))
                            {
                                sQuery = " SELECT Stroke, StrokeID  FROM Stroke_Ref WHERE StrokeID = " + Convert.ToInt32(sResult).ToString();
                            }
                            else if (sUOM.ToUpper().Equals("METRIC"))
                            {
                                sQuery = " SELECT StrokeMM, StrokeID  FROM Stroke_Ref WHERE StrokeID = " + Convert.ToInt32(sResult).ToString();
                            }

                            BindComboBox(ref cboStroke, clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                            // Stroke ID 138 is handled specially: the bound combo is hidden and
                            // replaced by the CustomStroke value from the line item.
                            if (Convert.ToInt32(cboStroke.SelectedValue) == 138)
                            {
                                // CustomStroke is read from the table named by sSelection, not
                                // from objActuator.sSelectionTableName, which is used everywhere
                                // else in this method.
                                cboStroke.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["CustomStroke"].ToString();
                                txtStroke.Text = cboStroke.Text;
                                txtStroke.Visible = true;
                                // The text box is shown read-only and moved above the combo. The
                                // combo is then sent back and hidden, so the custom value is
                                // displayed in place of the list.
                                txtStroke.Enabled = false;
                                txtStroke.BringToFront();
                                cboStroke.SendToBack();
                                cboStroke.Visible = false;
                            }
                        }
                    }
                    //if not DSH
                    if (objActuator.sSelectionTableName.ToString() != MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection.ToString())
                    {
                        //Valve Size
                        sQuery = "";
                        // Uses the same ENGLISH/METRIC choice as the stroke lookup, applied to
                        // ValveSize for cboValveSize. This reads ValveSize from the line item row,
                        // while the trim size branch for models 4, 1 and 13 reads it from dtAct.
                        sResult = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"].ToString();
                        if (!String.IsNullOrEmpty(sResult) && sResult != "")
                        {
                            if (sUOM.ToUpper().Equals("ENGLISH"))
                            {
                                sQuery = " SELECT ValveSize, ValveSizeID  FROM ValveSize_Ref WHERE ValveSizeID = " + Convert.ToInt32(sResult).ToString();
                            }
                            else if (sUOM.ToUpper().Equals("METRIC"))
                            {
                                sQuery = " SELECT ValveSizeMM, ValveSizeID  FROM ValveSize_Ref WHERE ValveSizeID = " + Convert.ToInt32(sResult).ToString();
                            }
                            BindComboBox(ref cboValveSize, clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                        }
                    }


                }
                // Runs even when dtAct is empty. It uses the form field iValveModelID rather than
                // the ValveModel column read above.
                txtValveModel.Text = clsObjectClass.objCommon.GetValveModel(iValveModelID);
                // Reached only when every step above completed without throwing.
                bInLoadData = false;
            }
            catch (Exception ex)
            {
                // The method name is appended to the message to show where the error came from.
                // The exception is not rethrown, so the caller carries on with whatever combos
                // were bound before the failure.
                frmMsgBox.Show(ex.Message + " LoadSelectionCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
