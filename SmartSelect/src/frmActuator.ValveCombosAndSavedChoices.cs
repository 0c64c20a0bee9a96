/*
 * Fills the actuator form's valve-related combos (valve size, flow direction, trim size, stroke)
 * from reference tables, and restores a saved actuator record into the form. Each Pop method reads
 * an ID from the first row of the line item's selection table and picks English or metric columns
 * from that row's UOM field. It then queries the matching reference rows, and in most cases hands
 * the result to BindComboBox, which copies the table into the combo and selects its first item.
 * RestoreSavedChoices sets the actuator type first, because later steps read that type's selected
 * value. It then restores the other fields, copying many of them into matching combos on the
 * sizing form. Every method catches its own exceptions and shows them in a message box, with a
 * short tag appended to the message.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using C1.Win.C1List;

using SmartSelect.Classes;
using MelvoLin;
using System.Data.SqlClient;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        /// <summary>
        /// Raised while RestoreSavedChoices writes the saved custom type into the "other" text
        /// boxes, and lowered right after; in the type 6 or 7 branch it is raised before popActType
        /// runs and stays raised through the SetOtherValue calls.
        /// </summary>
        private bool bInLoadDataForOther = false;
        /// <summary>
        /// Set from the selection table's ValveModel attribute at the start of RestoreSavedChoices.
        /// PopTrimSize reads it without setting it, so it holds whatever value was last assigned.
        /// </summary>
        public int iValveModelID;
        /// <summary>
        /// True only while BindComboBox assigns the new DataSource, and false before and after that
        /// assignment.
        /// </summary>
        public bool IsCallTextchange = false;
        private C1.Win.C1List.C1Combo cboOnIncrSignal;
        public C1.Win.C1List.C1Combo cboActuatorType;
        private C1.Win.C1List.C1Combo cboOrientation;
        public C1.Win.C1List.C1Combo cboTrimSize;
        public C1.Win.C1List.C1Combo cboValveSize;
        public C1.Win.C1List.C1Combo cboFlowDirection;
        public C1.Win.C1List.C1Combo cboStroke;
        public C1.Win.C1List.C1Combo cboShutOffClass;
        public C1.Win.C1List.C1Combo cboSpringNo;
        private C1.Win.C1List.C1Combo cboLimitSwitches;
        private C1.Win.C1List.C1Combo cboOnIncreasingSignal;
        public C1.Win.C1List.C1Combo cboInputSignal;
        private C1.Win.C1List.C1Combo cboAntiCondensationHeater;
        private C1.Win.C1List.C1Combo cboPositionFeedback;
        private C1.Win.C1List.C1Combo cboECU;
        public C1.Win.C1List.C1Combo cboActuatorModel;
        public C1.Win.C1List.C1Combo cboFailPosition;
        /// <summary>
        /// Holds the saved actuator size; RestoreSavedChoices shows txtActSizeMsg when a size other
        /// than the first listed one is selected.
        /// </summary>
        public C1.Win.C1List.C1Combo cboActSize;
        public System.Windows.Forms.TextBox txtActSizeMsg;
        public C1.Win.C1List.C1Combo cboActuatorAction;
        public C1.Win.C1List.C1Combo cboActSrokeTime;
        public C1.Win.C1List.C1Combo cboSpringRange;
        public C1.Win.C1List.C1Combo cboPowerSupply;

        /// <summary>
        /// Receives the saved CustomActType text through SetOtherValue, alongside cboActuatorType.
        /// </summary>
        public TextBox txtActType;
        public C1.Win.C1List.C1Combo cboHODRequired;
        #region Set Combo Box

        /// <summary>
        /// Supplies the table names used to index dsLineItem and the actuator table passed to
        /// SaveFormData, plus the FindInCombo, FindInCombo1 and popActType helpers; BindComboBox
        /// calls its SetTableName before every bind.
        /// </summary>
        clsActuator objActuator = new clsActuator();
        
        #endregion

        #region BallXT Specific Logic
        /// <summary>
        /// Fixed array of 15 slots, passed by ref to SaveFormData in Save.
        /// </summary>
        public string[] sAttributeValues = new string[15];
        /// <summary>
        /// Shared by PopTravel, PopValveSize and PopFlowDirect, and overwritten by each of them, so
        /// it holds only the last query built.
        /// </summary>
        private string sQuery;
        

        /// <summary>
        /// Works in two lookups. The first reads TravelInches from ActMallardTravel_L for the given
        /// trim size, valve size and valve model, and uses the first row's value as a StrokeID. The
        /// second fetches that stroke from Stroke_Ref in inches or mm and binds it to cboStroke.
        /// For example, trim "3", valve "5" and model 2 give WHERE TrimSizeID = 3 AND ValveSizeID =
        /// 5 AND ValveModelID = 2.
        /// </summary>
        public void PopTravel(int iValModID, string sTrimSizeID, string sValveSizeID)
        {
            DataTable dTable;
            string sStrokeID = "";
            string sUOMSelct = "";
            try
            {
                int iTrimSizeID;
                int iValveSizeID;
                // TryParse leaves 0 on failure, so an empty or non-numeric ID searches for ID 0
                // instead of throwing.
                int.TryParse(sTrimSizeID, out iTrimSizeID);
                int.TryParse(sValveSizeID, out iValveSizeID);
                sQuery = "";
                sQuery = "SELECT TravelInches FROM ActMallardTravel_L WHERE TrimSizeID = " + iTrimSizeID.ToString() + " AND ValveSizeID = " + iValveSizeID.ToString() + " AND ValveModelID = " + iValModID.ToString();

                dTable = new DataTable();
                dTable = clsObjectClass.objCommon.FillDataTable(sQuery,clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                // Only the first row is used; with no rows sStrokeID stays empty and the stroke
                // combo is not touched at all.
                if (dTable != null && dTable.Rows.Count > 0)
                {
                    sStrokeID = dTable.Rows[0][0].ToString();
                }
                if (!string.IsNullOrEmpty(sStrokeID))
                {
                    sQuery = "";
                    // Unlike the other Pop methods, there is no ENGLISH default here: an empty UOM
                    // leaves sUOMSelct empty, neither branch matches, sQuery stays empty and the
                    // second query is skipped.
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        sUOMSelct = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }

                    // ToUpper makes the comparison case-insensitive; "Metric" and "METRIC" both
                    // select the StrokeMM column.
                    if (sUOMSelct.ToUpper().Equals("ENGLISH"))
                    {
                        sQuery = "";
                        sQuery = " SELECT Stroke, StrokeID  FROM Stroke_Ref WHERE StrokeID = " + sStrokeID;

                    }
                    else if (sUOMSelct.ToUpper().Equals("METRIC"))
                    {
                        sQuery = "";
                        sQuery = " SELECT StrokeMM, StrokeID  FROM Stroke_Ref WHERE StrokeID = " + sStrokeID;
                    }


                    dTable = new DataTable();
                    if (!string.IsNullOrEmpty(sQuery))
                    {
                        dTable = clsObjectClass.objCommon.FillDataTable(sQuery,clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                    }
                    // An empty second result leaves cboStroke with its previous list rather than
                    // clearing it.
                    if (dTable != null && dTable.Rows.Count > 0)
                    {
                        BindComboBox(ref cboStroke, dTable);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "PopTravel", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }


        }

        #endregion


        #region Shared Routines

        /// <summary>
        /// Lists only the valve size whose ID is stored in the selection row, so the combo shows
        /// that single saved choice. The displayed column is ValveSize in English units or
        /// ValveSizeMM in metric. The query runs through the input connection string instead of the
        /// OleDb connection object that PopTravel uses.
        /// </summary>
        public void PopValveSize()
        {
            // ENGLISH is the fallback when the selection row's UOM is empty.
            string sUOMSelct = "ENGLISH";
            try
            {
                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                {
                    sUOMSelct = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                }
                // An empty field, or a DBNull (whose ToString is empty), becomes "0", so
                // Convert.ToInt32 gets 0 instead of throwing. A non-numeric value still throws a
                // FormatException, which the catch below reports.
                int iValveSzID = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"]);
                

                if (sUOMSelct.ToUpper().Equals("ENGLISH"))
                {
                    sQuery = " SELECT ValveSize, ValveSizeID  FROM ValveSize_Ref WHERE ValveSizeID = " + iValveSzID;
                   
                }
                else if (sUOMSelct.ToUpper().Equals("METRIC"))
                {
                    sQuery = " SELECT ValveSizeMM, ValveSizeID  FROM ValveSize_Ref WHERE ValveSizeID = " + iValveSzID;
                }

                // BindComboBox is called even when no row matches; the combo then gets an empty
                // source and no selection.
                BindComboBox(ref cboValveSize,clsObjectClass.objCommon.FillDataTable(sQuery,clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "PopValveSize", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Lists only the flow direction whose ID is stored in the selection row. Both unit
        /// branches build the same query, because Flow_Direct has one column for either system. A
        /// UOM that is neither English nor Metric builds no new query here.
        /// </summary>
        public void PopFlowDirect()
        {
            string sUOMSelct = "ENGLISH";
            try
            {
                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                {
                    sUOMSelct = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                }
                // Same empty-to-"0" rule as the valve size ID; for example, "" queries
                // FlowDirectID = 0.
                int iFlowDirectID = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["FlowDirect"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["FlowDirect"]);
                
                if (sUOMSelct.ToUpper().Equals("ENGLISH"))
                {
                    sQuery = "SELECT FlowDirect, FlowDirectID FROM FlowDirect_Ref  WHERE FlowDirectID =   " + iFlowDirectID;
                }
                else if (sUOMSelct.ToUpper().Equals("METRIC"))
                {
                    sQuery = "SELECT FlowDirect, FlowDirectID FROM FlowDirect_Ref  WHERE FlowDirectID =   " + iFlowDirectID;
                }
                BindComboBox(ref cboFlowDirection, clsObjectClass.objCommon.FillDataTable(sQuery,clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "PopFlowDirect", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

         
            /// <summary>
            /// This function is used populate trim size combo box.
            /// </summary>

            public void PopTrimSize()
            {
                // Valve size and flow direction are refreshed first, and each catches its own
                // errors, so a failure there does not stop the trim size step below.
                PopValveSize();
                PopFlowDirect();   
                DataTable dTbl = new DataTable();
                string srSql = "";
                string sUOMSelct = "ENGLISH";
                try
                {
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        sUOMSelct = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    // An empty TrimSize field becomes ID 0, the same rule as in PopValveSize.
                    int iTrimSz = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimSize"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimSize"].ToString());

           

               
               if (sUOMSelct.ToUpper().Equals("ENGLISH"))
                {
                     srSql = "";
                  srSql = " SELECT TrimSize, TrimSizeID  FROM TrimSize_Ref WHERE TrimSizeID = " + iTrimSz;
                
                }
                else if (sUOMSelct.ToUpper().Equals("METRIC"))
                   {
                       srSql = "";
                       srSql = " SELECT TrimSizeMM, TrimSizeID  FROM TrimSize_Ref WHERE TrimSizeID = " + iTrimSz;
                   }
                // Models 1, 4 and 13 show the valve size in the trim size list, as LoadSelectionCombo does.
                if (iValveModelID == 1 || iValveModelID == 4 || iValveModelID == 13)
                {
                    // Emptying srSql keeps the valve-size table from the parameterized query,
                    // since the OleDb fill below runs only when srSql is not empty. In metric
                    // units the column name becomes ValveSizeMM; the "?" is bound to the ValveSize
                    // ID.
                    srSql = "";
                    dTbl = clsParameterQuery.Fill(" SELECT ValveSize" + (sUOMSelct.ToUpper().Equals("METRIC") ? "MM" : "") + ", ValveSizeID  FROM ValveSize_Ref WHERE ValveSizeID = ?", clsGlobalVariables.objclsGlobalVariables.sInputConnString, Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"].ToString()));
                }

                if (!string.IsNullOrEmpty(srSql))
                   {
                       dTbl = clsObjectClass.objCommon.FillDataTable(srSql,clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                   }
                   // Brand 3 follows its own rules; other brands bind the table only when it has
                   // rows, so an empty result keeps the old list.
                   if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                   {
                       int iPlugType = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PlugType"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PlugType"]);
                       // Plug type 112 replaces the list with the free text from the sizing form's
                       // txtOther15 instead of binding the table.
                       if (iPlugType == 112)
                       {
                           cboTrimSize.ClearItems();
                           cboTrimSize.Text = clsObjectClass.objfrmSizingSelection.txtOther15.Text;
                       }
                       else if (dTbl != null && dTbl.Rows.Count > 0)
                       {
                           BindComboBox(ref cboTrimSize, dTbl);
                       }

                       int iTrimType = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimType"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimType"]);
                       // Trim type 121 is checked after the bind, so it overrides any list just
                       // bound: the list is cleared, the txtOther15 text is shown, and the combo
                       // is disabled.
                       if (iTrimType == 121)
                       {
                           cboTrimSize.ClearItems();
                           cboTrimSize.Text = clsObjectClass.objfrmSizingSelection.txtOther15.Text;
                           cboTrimSize.Enabled = false;
                       }
                   }
                   else if (dTbl != null && dTbl.Rows.Count > 0)
                   {
                       BindComboBox(ref cboTrimSize, dTbl);
                   }
               }
               catch (Exception ex)
               {
                   frmMsgBox.Show(ex.Message + "PopTrimSize", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
               }
          }

        /// <summary>
        /// Binds a copy of dtTable and then disposes the table it was given, so callers should not
        /// use that table afterwards. When rows exist, the first column's caption becomes
        /// DataMember and the second's becomes ValueMember, so the table needs at least two
        /// columns. For the metric valve size query, for example, these are "ValveSizeMM" and
        /// "ValveSizeID".
        /// </summary>
        public void BindComboBox(ref C1.Win.C1List.C1Combo cmbBox, DataTable dtTable)
        {
            try
            {
                this.objActuator.SetTableName();
                // The old source is detached before the new one is attached.
                cmbBox.DataSource = null;
                IsCallTextchange = true;
                // Binding a copy means the Dispose call at the end of this method acts on the
                // caller's table, not on the combo's data.
                cmbBox.DataSource = dtTable.Copy();
                IsCallTextchange = false;
                // With no rows, DataMember and ValueMember keep their previous settings and no
                // item is selected.
                if (dtTable.Rows.Count != 0)
                {
                    cmbBox.DataMember = dtTable.Columns[0].Caption;
                    cmbBox.ValueMember = dtTable.Columns[1].Caption;
                }
                if (cmbBox.ListCount > 0 && dtTable.Rows.Count > 0)
                {
                    cmbBox.SelectedIndex = 0;
                }
                // The single column is made as wide as the combo, and headers are hidden, so the
                // drop-down looks like a plain list.
                cmbBox.ColumnWidth = cmbBox.Width;
                cmbBox.ColumnHeaders = false;

                if (dtTable != null)
                {
                    dtTable.Dispose();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " BindComboBox", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
             
        }
        #endregion

        #region Save Values
        /// <summary>
        /// Stores the string form of the clicked tree node's parent, or of the node itself when it
        /// is a root, in sParenNode, and then saves sAttributeValues into the actuator table. When
        /// no node is clicked, sParenNode keeps its earlier value.
        /// </summary>
        public void Save()
        {
            try
            {
                if (frmSmartSelectMain.ClickedNode != null)
                {
                    if (frmSmartSelectMain.ClickedNode.Parent != null)
                    {
                        clsGlobalVariables.objclsGlobalVariables.sParenNode = frmSmartSelectMain.ClickedNode.Parent.ToString();
                    }
                    else
                    {
                        clsGlobalVariables.objclsGlobalVariables.sParenNode = frmSmartSelectMain.ClickedNode.ToString();
                    }
                }

                clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, objActuator.sActuatorTableName);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Save", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        /// <summary>
        /// Reads the first row of the saved actuator table, which must have at least one row; an
        /// empty table throws, and the catch below reports it. The restore order is: type, action
        /// and fail position; then signal, power supply and stroke time; then size, springs, HOD,
        /// model, orientation and the electric options. The power-supply, model-3 and electric
        /// steps depend on the type chosen first. Empty saved values leave the matching combo as
        /// PopUpAllStaticCombo left it.
        /// </summary>
        private void RestoreSavedChoices(DataTable dTableActuator)
        {
            try
            {
                string sDefaultValue = string.Empty;
                // The valve model drives many of the branches below and is also kept in
                // iValveModelID for PopTrimSize.
                iValveModelID = Convert.ToInt32(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel"));

                PopUpAllStaticCombo();
                sDefaultValue = dTableActuator.Rows[0]["ActType"].ToString();
                if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                {
                    // bInPopActType stays true for the whole type restore and is reset after the
                    // SetOtherValue calls.
                    objActuator.bInPopActType = true;
                    // For types "6" and "7", the type list is rebuilt for this valve model while
                    // the sizing form's flag_Actuator is off, and then the value is selected by
                    // value. This branch does not call SaveActuatorAttributes.
                    if (sDefaultValue == "6" || sDefaultValue == "7")
                    {
                        bInLoadDataForOther = true;
                        clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                        objActuator.popActType(ref cboActuatorType, iValveModelID);
                        clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                        cboActuatorType.SelectedValue = sDefaultValue;
                    }
                    else
                    {
                        // A saved "5" outside brand 3 is selected by position, the sixth item, and
                        // only when the list has more than five items.
                        if (sDefaultValue == "5" && cboActuatorType.ListCount > 5 && clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                        {
                            cboActuatorType.SelectedIndex = 5;
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1)
                        {
                            // For brand 1, the saved type is restored when bActOnLoadChange is
                            // off, or when the current type is empty or one of the listed values.
                            // Otherwise, for the listed valve models, the model's default type is
                            // applied and copied by index to the sizing form's type combo (not CmbActType, which
                            // only brand 3 fills).
                            if (!(clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange) || ((cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 0 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 6 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 22 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 23 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 13 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 5 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 7 || cboActuatorType.Text == ""))
                            {
                                // FindInCombo1 gives the index of the saved value in the type
                                // list.
                                cboActuatorType.SelectedIndex = objActuator.FindInCombo1(cboActuatorType, sDefaultValue, true);
                            }
                            else if (iValveModelID == 1 || iValveModelID == 2 || iValveModelID == 3 || iValveModelID == 4 || iValveModelID == 5 || iValveModelID == 6 || iValveModelID == 7 || iValveModelID == 8 || iValveModelID == 9 || iValveModelID == 13 || iValveModelID == 14 || iValveModelID == 15 || iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18)
                            {
                                // The default type comes from the valve model, for example model
                                // 13's default, and not from the saved record.
                                string sActDftype = clsObjectClass.objclsActuator.GetActDefaultType(iValveModelID);
                                if (cboActuatorType.ListCount > 0)
                                {
                                    cboActuatorType.SelectedIndex = objActuator.FindInCombo1(cboActuatorType, sActDftype, true);
                                    clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.SelectedIndex = cboActuatorType.SelectedIndex;
                                }
                            }
                        }
                        else
                        {
                            // Brands other than 1 and 3, and brand 3 for every saved type, are
                            // restored by the saved value.
                            cboActuatorType.SelectedIndex = objActuator.FindInCombo1(cboActuatorType, sDefaultValue, true);
                        }
                        // The chosen type is passed to SaveActuatorAttributes under the key
                        // "ActType".
                        SaveActuatorAttributes(cboActuatorType, "ActType");
                    }
                    bInLoadDataForOther = true;
                    SetOtherValue(ref cboActuatorType, ref txtActType, dTableActuator.Rows[0]["CustomActType"].ToString(), sDefaultValue);
                    // Outside brand 3, the saved custom text goes to the sizing form's
                    // cboActuatorType_Sizing pair; brand 3 uses its CmbActType pair instead.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                    {
                        SetOtherValue(ref clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing, ref clsObjectClass.objfrmSizingSelection.txtActTypeSizing, dTableActuator.Rows[0]["CustomActType"].ToString(), sDefaultValue);
                    }
                    else
                    {
                        SetOtherValue(ref clsObjectClass.objfrmSizingSelection.CmbActType, ref clsObjectClass.objfrmSizingSelection.txtOtherActType, dTableActuator.Rows[0]["CustomActType"].ToString(), sDefaultValue);
                    }
                    bInLoadDataForOther = false;
                    objActuator.bInPopActType = false;
                }
                sDefaultValue = dTableActuator.Rows[0]["ActAction"].ToString();
                if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                {
                    cboActuatorAction.SelectedIndex = objActuator.FindInCombo(cboActuatorAction, sDefaultValue, true);
                    // Action is copied to the sizing form by SelectedValue, while most other
                    // fields are copied by index.
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.SelectedValue = cboActuatorAction.SelectedValue;
                }

                sDefaultValue = dTableActuator.Rows[0]["ActFailPosition"].ToString();
                if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                {
                    cboFailPosition.SelectedIndex = objActuator.FindInCombo(cboFailPosition, sDefaultValue, true);
                }
               
               

                // For model 3 with shut-off class value "109", ClassChangeforDLO runs unless the
                // type is 22 or 23. It runs after fail position is restored and before the signal
                // fields.
                if (iValveModelID == 3)
                {
                    if (cboShutOffClass.SelectedValue != null)
                    {
                        if (cboShutOffClass.SelectedValue.ToString() == "109")
                        {
                            if (Convert.ToInt32(cboActuatorType.SelectedValue) != 23 && Convert.ToInt32(cboActuatorType.SelectedValue) != 22)
                            {
                                ClassChangeforDLO();
                            }
                        }
                    }
                }
              

                sDefaultValue = dTableActuator.Rows[0]["ActOnIncrInputSignal"].ToString();
                if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                {
                    cboOnIncrSignal.SelectedIndex = objActuator.FindInCombo(cboOnIncrSignal, sDefaultValue, true);
                }
                // Power supply and stroke time are restored for model 14, for models 16, 17 or 18
                // with type 12 or 14, or for any model with type 23. Convert.ToInt32 turns a null
                // SelectedValue into 0, so an unset type fails the type tests. Model 17 with type
                // 14 is restored, for example, and model 17 with type 13 is skipped.
                if (iValveModelID == 14 || ((iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 16) && (Convert.ToInt32(cboActuatorType.SelectedValue) == 12 || Convert.ToInt32(cboActuatorType.SelectedValue) == 14)) || Convert.ToInt32(cboActuatorType.SelectedValue) == 23)
                {
                    sDefaultValue = dTableActuator.Rows[0]["ActPowerSupply"].ToString();
                    if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                    {
                        cboPowerSupply.SelectedIndex = objActuator.FindInCombo(cboPowerSupply, sDefaultValue, true);
                        clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.SelectedIndex = cboPowerSupply.SelectedIndex;
                    }
                    sDefaultValue = dTableActuator.Rows[0]["ActSrokeTime"].ToString();
                    if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                    {
                        cboActSrokeTime.SelectedIndex = objActuator.FindInCombo(cboActSrokeTime, sDefaultValue, true);
                        clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.SelectedIndex = cboActSrokeTime.SelectedIndex;
                    }
                }
                sDefaultValue = dTableActuator.Rows[0]["ActSize"].ToString();
                if (!string.IsNullOrEmpty(sDefaultValue))
                {
                    // The size check only tests IsNullOrEmpty, and the lookup uses FindInCombo1
                    // instead of FindInCombo.
                    cboActSize.SelectedIndex = objActuator.FindInCombo1(cboActSize, sDefaultValue, true); ;
                }
                // Any selected index other than 0 shows the note while the combo is enabled. That
                // includes -1, when the saved size is not found; for example, index 2 shows the
                // note and index 0 hides it.
                if (cboActSize.SelectedIndex != 0 && cboActSize.Enabled == true)
                {
                    this.txtActSizeMsg.Visible = true;
                    this.txtActSizeMsg.Text = "NOTE : Smaller actuator size is available.";

                }
                else
                {
                    this.txtActSizeMsg.Visible = false;
                }

                sDefaultValue = dTableActuator.Rows[0]["ActSpringNo"].ToString();
                if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                {
                    // Model 1 also passes SpanWithSpring to the lookup; both branches copy the
                    // resulting index to the sizing form.
                    if (iValveModelID != 1)
                    {
                        cboSpringNo.SelectedIndex = objActuator.FindInCombo(cboSpringNo, sDefaultValue, true);
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = cboSpringNo.SelectedIndex;
                    }
                    else if (iValveModelID == 1)
                    {
                        cboSpringNo.SelectedIndex = objActuator.FindInCombo(cboSpringNo, sDefaultValue, true, dTableActuator.Rows[0]["SpanWithSpring"].ToString());
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = cboSpringNo.SelectedIndex;
                    }
                }

                sDefaultValue = dTableActuator.Rows[0]["ActSpringRange"].ToString();

                if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                {
                    cboSpringRange.SelectedIndex = objActuator.FindInCombo(cboSpringRange, sDefaultValue, true);
                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.SelectedIndex = cboSpringRange.SelectedIndex;
                }
                sDefaultValue = dTableActuator.Rows[0]["ActHODReq"].ToString();
                if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                {
                    cboHODRequired.SelectedIndex = objActuator.FindInCombo(cboHODRequired, sDefaultValue, true);
                }

                sDefaultValue = dTableActuator.Rows[0]["ActModel"].ToString();
                // A saved model of "0" is treated as no choice. The sizing form's model is looked
                // up by value in its own list rather than copied by index.
                if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "" && sDefaultValue != "0")
                {
                    cboActuatorModel.SelectedIndex = objActuator.FindInCombo(cboActuatorModel, sDefaultValue, true);
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = objActuator.FindInCombo(clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing, sDefaultValue, true);
                }

                sDefaultValue = dTableActuator.Rows[0]["ActOrient"].ToString();
                if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                {
                    cboOrientation.SelectedIndex = objActuator.FindInCombo(cboOrientation, sDefaultValue, true);
                }

                // The condition matches the power-supply check without its type 23 case, because
                // && binds tighter than ||. It reads as model 14, or models 16, 17 or 18 with type
                // 12 or 14.
                if (iValveModelID == 14 || (iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 16) && (Convert.ToInt32(cboActuatorType.SelectedValue) == 12 || Convert.ToInt32(cboActuatorType.SelectedValue) == 14))
                {
                    sDefaultValue = dTableActuator.Rows[0]["EmergencyClosingUnit"].ToString();
                    if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                    {
                        cboECU.SelectedIndex = objActuator.FindInCombo(cboECU, sDefaultValue, true);
                    }
                    sDefaultValue = dTableActuator.Rows[0]["InputSignal"].ToString();
                    if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                    {
                        cboInputSignal.SelectedIndex = objActuator.FindInCombo(cboInputSignal, sDefaultValue, true);
                    }
                    sDefaultValue = dTableActuator.Rows[0]["OnIncreasingSignal"].ToString();
                    if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                    {
                        cboOnIncreasingSignal.SelectedIndex = objActuator.FindInCombo(cboOnIncreasingSignal, sDefaultValue, true);
                    }
                    sDefaultValue = dTableActuator.Rows[0]["PositionFeedback"].ToString();
                    if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                    {
                        cboPositionFeedback.SelectedIndex = objActuator.FindInCombo(cboPositionFeedback, sDefaultValue, true);
                    }
                    sDefaultValue = dTableActuator.Rows[0]["LimitSwitches"].ToString();
                    if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                    {
                        cboLimitSwitches.SelectedIndex = objActuator.FindInCombo(cboLimitSwitches, sDefaultValue, true);
                    }
                    sDefaultValue = dTableActuator.Rows[0]["AntiCondensationHeater"].ToString();
                    if (!string.IsNullOrEmpty(sDefaultValue) && sDefaultValue != "")
                    {
                        cboAntiCondensationHeater.SelectedIndex = objActuator.FindInCombo(cboAntiCondensationHeater, sDefaultValue, true);
                    }

                }
            }
            catch (Exception ex)
            {
                // The tag appended here is " defaultCaculation1", not the method name.
                frmMsgBox.Show(ex.Message + " defaultCaculation1", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
