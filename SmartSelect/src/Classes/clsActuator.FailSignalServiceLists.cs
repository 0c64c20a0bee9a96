/*
 * Fills actuator drop-down lists (fail position, incremental input signal and service) from
 * reference tables. Each method builds an SQL string in the shared sQuery field, usually appends
 * caller-supplied filter text, and loads the result through objCommon.FillDataTable using the
 * input connection string. When the result is empty, the combo is disabled. Otherwise a copy of
 * the table is bound and the first row is selected. Both fail position overloads also mirror the
 * same list and selection into the sizing form's cboFailPosition_Sizing combo, so the two forms
 * show identical choices. Any exception is caught and shown in a message box, with the method name
 * appended to the text.
 */
using System;
using System.Linq;
using MelvoLin;
using SmartSelect.Classes;
using C1.Win.C1List;
using C1.Win.C1Input;
using System.Windows.Forms;
using SmartSelect;
using MelvoLin;

namespace SmartSelect.Classes
{
    partial class clsActuator
    {
        /// <summary>
        /// sFilterStmt works both as a selector and as SQL. The values "22", "23" and "7" pick
        /// fixed sets of fail position IDs. Any other value is appended after the join condition.
        /// For example, "22" yields IDs 1, 2 and 4 with no ORDER BY. "23" yields the same IDs
        /// ordered by descending ID, so 4 comes first. "7" yields only 1 and 2.
        /// </summary>
        public void popFailPosition(ref C1.Win.C1List.C1Combo cmbBox, string sFilterStmt)
        {
            try
            {
                string sFilterValue = "";
                sFilterValue = sFilterStmt;
                switch (sFilterValue)
                {
                    case "22":
                        this.sQuery = "SELECT ActFailPosition,ActFailPositionId FROM ActFailPosition_Ref WHERE " +
                                        "ActFailPositionID =1 OR ActFailPositionID =2  OR ActFailPositionID =4";
                        break;
                    case "23":
                        this.sQuery = "SELECT ActFailPosition,ActFailPositionId FROM ActFailPosition_Ref WHERE " +
                                        "ActFailPositionID =1 OR ActFailPositionID =2  OR ActFailPositionID =4 Order By ActFailPositionID DESC";
                        break;

                    case "7":
                        this.sQuery = "SELECT ActFailPosition,ActFailPositionId FROM ActFailPosition_Ref WHERE " +
                             "ActFailPositionID =1 OR ActFailPositionID =2 ";
                        break;
                    default:
                        // The filter text is concatenated directly after the join condition, so a
                        // non-empty filter must carry its own leading space and AND. DISTINCT
                        // collapses the repeats that come from several Actuator_L rows sharing one
                        // fail position.
                        this.sQuery = "SELECT DISTINCT R.ActFailPosition,R.ActFailPositionId FROM ActFailPosition_Ref R, Actuator_L L " +
                                        " WHERE R.ActFailPositionId = L.ActFailPositionId " + sFilterStmt;
                        break;
                }

                // Each combo later receives its own Copy of this table, so disposing the loaded
                // table at the end does not take data away from either combo.
                dt = clsObjectClass.objCommon.FillDataTable(this.sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                // An empty result disables both the passed combo and the sizing form's combo, so
                // neither keeps a stale list.
                if (dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing);

                }
                else
                {
                    // The combo is enabled, cleared and unbound before rebinding, and its editor
                    // colour is reset to white from any disabled colour.
                    cmbBox.Enabled = true;

                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    // IsCallTextchange on the actuator form is raised only around each DataSource
                    // assignment and lowered straight after.
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    cmbBox.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    cmbBox.DisplayMember = "ActFailPosition";
                    cmbBox.ValueMember = "ActFailPositionId";
                    cmbBox.ColumnHeaders = false;

                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.Enabled = true;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.EditorBackColor = System.Drawing.Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.DisplayMember = "ActFailPosition";
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ValueMember = "ActFailPositionId";
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ColumnHeaders = false;


                    // The sizing combo's selection is set only inside this branch. If cmbBox is
                    // already at index 0, the sizing combo's selection is left as the binding made
                    // it.
                    if (cmbBox.ListCount > 0)
                    {
                        if (cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;
                            clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedIndex = 0;
                        }
                    }
                    // The sizing combo's column width is taken from cmbBox's width, not its own.
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;

                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ColumnWidth = cmbBox.Width;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ExtendRightColumn = true;
                }
                if (dt != null)
                {
                    // Clear the datatable
                    dt.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The method name is appended so the message shows which populator failed.
                frmMsgBox.Show(ex.Message + " popFailPosition", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The query is chosen by iValMadID. Values outside 9, 10, 13–18 and 25–27 join Actuator_L
        /// with the filter and order by Rank. Value 25 picks fixed IDs depending on the actuator
        /// type. Values 26 and 27 pick a link table by actuator type. The remaining models (9, 10,
        /// 13–18) query ActFailPosition_L by actuator type and model, adding flow, valve type and
        /// packing conditions and an ordering. After loading, rows may be removed, the Malard rule
        /// may reshape the table, and both combos are bound and given a default selection.
        /// </summary>
        public void popFailPosition(ref C1.Win.C1List.C1Combo cmbBox, string sFilterStmt, bool bIsMalard, int iActActionType, C1.Win.C1List.C1Combo cmbActType, int iValMadID)
        {
            try
            {
                //For RCV-12887
                string sValueType = " R.Rank ";
             
                // The flag is raised for the whole population and lowered again after the table is
                // disposed.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true; // used in Validation for Pneumatic 345//
                if (iValMadID != 13 && iValMadID != 9 && iValMadID != 10 && iValMadID != 14 && iValMadID != 15 && iValMadID != 16 && iValMadID != 18
                                      && iValMadID != 17 && iValMadID != 25 && iValMadID != 26 && iValMadID != 27)
                {
                    this.sQuery = "SELECT DISTINCT R.ActFailPosition,R.ActFailPositionId , R.Rank FROM ActFailPosition_Ref R, Actuator_L L " +
                   " WHERE R.ActFailPositionId = L.ActFailPositionId " + sFilterStmt;
                    this.sQuery += " ORDER BY R.Rank ASC";

                }

                else if (iValMadID == 25) // Fill fail position Rank wise 
                {
                    // Convert.ToInt32 turns a null SelectedValue into 0, so with no actuator type
                    // selected the else branch runs and IDs 1 and 2 are offered. Types 28, 19, 20
                    // and 6 offer only ID 4.
                    if (Convert.ToInt32(cmbActType.SelectedValue) == 28 || Convert.ToInt32(cmbActType.SelectedValue) == 19 || Convert.ToInt32(cmbActType.SelectedValue) == 20 || Convert.ToInt32(cmbActType.SelectedValue) == 6)
                    {
                        this.sQuery = "SELECT ActFailPosition,ActFailPositionId FROM ActFailPosition_Ref WHERE ActFailPositionID =4";
                    }
                    else
                    {
                        this.sQuery = "SELECT ActFailPosition,ActFailPositionId FROM ActFailPosition_Ref WHERE ActFailPositionID =1 OR ActFailPositionID =2 ";
                    }
                }
                else if (iValMadID == 26 || iValMadID == 27)
                {
                    // changes for filling options for Cyl as well
                    if (Convert.ToInt32(cmbActType.SelectedValue) == 15)
                    {
                        // Actuator type 15 reads its links from ActFailPosition_L. Every other
                        // type for models 26 and 27 reads from ActFliterRTK_L. Both append the
                        // caller's filter and sort by Rank.
                        this.sQuery = "SELECT DISTINCT R.ActFailPosition,R.ActFailPositionId , R.Rank FROM ActFailPosition_Ref R, ActFailPosition_L " +
                                         " L  WHERE R.ActFailPositionId = L.ActFailPositionID " + sFilterStmt;

                        this.sQuery += " ORDER BY R.Rank ASC";                               
                    }
                    else
                    {
                        this.sQuery = "SELECT DISTINCT R.ActFailPosition,R.ActFailPositionId , R.Rank FROM ActFailPosition_Ref R, ActFliterRTK_L " +
                                        " L  WHERE R.ActFailPositionId = L.ActFailPositionID " + sFilterStmt;

                        this.sQuery += " ORDER BY R.Rank ASC";                               
                    }
                }
                else
                {
                    if (iValMadID == 18 || iValMadID == 17)
                    {
                        sValueType = "R.RTKRank";
                    }

                    // The actuator type value and model ID are concatenated into the WHERE clause.
                    // For example, model 14 with type 12 gives "... AND L.ActTypeId = 12 AND
                    // ValveModelId = 14". Every extra condition below must be appended before any
                    // ORDER BY, which is why the steps follow this order.
                    this.sQuery = "SELECT Distinct R.ActFailPosition,R.ActFailPositionId, " + sValueType + "  FROM ActFailPosition_Ref R ,ActFailPosition_L L " +
                                      " WHERE  R.ActFailPositionId = L.ActFailPositionId AND L.ActTypeId = " + cmbActType.SelectedValue + " AND ValveModelId = " + iValMadID;

                    // Models 14 to 17 add a flow direction condition unless the selection table is
                    // the DSH selection table. Rows stored with FlowDirection -1 are always
                    // included alongside the line item's own direction.
                    if (iValMadID == 14 || iValMadID == 16 || iValMadID == 15 || iValMadID == 17)
                    {
                        if (this.sSelectionTableName != MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection)
                        {
                            // FlowDirect is read from the first row of the line-item table named
                            // by sSelectionTableName, and a blank value becomes 0. The table must
                            // therefore have at least one row.
                            int iFlowDirection = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["FlowDirect"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["FlowDirect"]);

                            this.sQuery = this.sQuery + " AND (FlowDirection = " + iFlowDirection + " OR FlowDirection = -1)";
                        }
                    }
                    // Of the remaining models, only 9, 10, 13 and 15 get an ascending Rank order
                    // here. Models 14 and 16 are ordered just below, and 17 and 18 are ordered by
                    // RTKRank further down.
                    if (!(iValMadID == 14 || iValMadID == 16 || iValMadID == 18 || iValMadID == 17))
                    {
                        this.sQuery += " ORDER BY R.Rank ASC";
                    }
                    // Rank decending oreder for Hand pump && hand pump smart
                    if (iValMadID == 14 || iValMadID == 16)
                    {
                        // For models 14 and 16, actuator types 12 and 14 reverse the Rank order.
                        // Every other type keeps ascending order.
                        if (Convert.ToInt32(cmbActType.SelectedValue) == 12 || Convert.ToInt32(cmbActType.SelectedValue) == 14)
                        {
                            this.sQuery += " ORDER BY R.Rank DESC";
                        }
                        else
                        {
                            this.sQuery += " ORDER BY R.Rank ASC";
                        }
                    }
                    if (iValMadID == 18 || iValMadID == 17)
                    {
                        // ValveType and Packing are read from the first line-item row even for the
                        // DSH selection table, unlike FlowDirect. Blank values become 0.
                        int iValType = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveType"]); // Actuator snap code change
                        int iValPacking = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Packing"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Packing"]); // Actuator snap code change
                        
                        switch (iValMadID)
                        {
                            case 18:
                                // Only model 18 filters by valve type, and not for actuator type
                                // 29.
                                if (Convert.ToInt32(cmbActType.SelectedValue) != 29)
                                {
                                    this.sQuery = this.sQuery + " AND ValveType =  " + iValType;
                                }
                                break;
                        }
                        if (Convert.ToInt32(cmbActType.SelectedValue) != 29)
                        {
                            switch (iValMadID)
                            {
                                case 18:
                                case 17:
                                    // The packing condition is skipped for type 29. Model 18
                                    // always gets it. Model 17 gets it only for types 12 or 14, so
                                    // model 17 with type 15 has no packing filter.
                                    if (iValMadID == 18 || Convert.ToInt32(cmbActType.SelectedValue) == 12 || Convert.ToInt32(cmbActType.SelectedValue) == 14)
                                    {
                                        this.sQuery = this.sQuery + " AND Packing = " + iValPacking; // Snap code change A and B cond. added
                                    }
                                    break;
                            }
                        }
                        //For fail position RTK rank wise control start//
                        if (iValMadID == 17 && Convert.ToInt32(cmbActType.SelectedValue) == 15)
                        {
                            this.sQuery += " ORDER BY R.RTKRank ASC";
                        }
                        else if (iValMadID == 18 && Convert.ToInt32(cmbActType.SelectedValue) == 15)
                        {
                            this.sQuery += " ORDER BY R.RTKRank DESC";
                        }
                        // For RTK fail position ranking
                        else if (Convert.ToInt32(cmbActType.SelectedValue) == 12 || Convert.ToInt32(cmbActType.SelectedValue) == 14)
                        {
                            if (iValMadID == 18)
                            {
                                this.sQuery += " ORDER BY R.RTKRank ASC ";//and packing Wise
                            }
                            else
                            {
                                this.sQuery += " ORDER BY R.RTKRank DESC ";
                            }
                        }
                        else if (Convert.ToInt32(cmbActType.SelectedValue) == 16)  // added ActuatorTypeId for SMART Hand Pump
                        {
                            this.sQuery += " ORDER BY R.RTKRank DESC";
                        }
                        //For fail position RTK rank wise control end//

                    }
                }
                // Fill the Failposition with query
                dt = clsObjectClass.objCommon.FillDataTable(this.sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // For model 16 with actuator type 12, when CalStemThrustForRTK returns more than
                // 2000, rows whose ActFailPositionId is "1" are removed from the loaded table
                // before binding.
                if (iValMadID == 16 && Convert.ToInt32(cmbActType.SelectedValue) == 12)//For RCV-5599
	                {
                       if(CalStemThrustForRTK(iValMadID) > 2000)
                       {
                       for (int iFlag = 0; iFlag < dt.Rows.Count; iFlag++)
                       {
                           if(dt.Rows[iFlag]["ActFailPositionId"].ToString()=="1")
                           {
                                dt.Rows.RemoveAt(iFlag);
                           }                         
                       }	
                       }
	                 
	                }

                // Malard actuator fail position selection based on ActuationType
                if (bIsMalard == true)
                {
                    // The table is replaced by SetMalardFailPosRule's result. The check below also
                    // tolerates a null table.
                    dt = SetMalardFailPosRule(dt, iActActionType);
                }


                // With no rows, both combos are cleared inline. Each has its selection set to -1
                // first, then its items, text, fields and data source are cleared, its editor
                // turns grey, and it is disabled.
                if (dt == null || dt.Rows.Count <= 0)
                {
         
                    cmbBox.SelectedIndex = -1;   // this is used to clear combobox data when change in main actuator type
                    cmbBox.ClearItems();
                    cmbBox.Text = "";
                    cmbBox.EditorBackColor = System.Drawing.Color.Gainsboro;
                    cmbBox.ClearFields();
                    cmbBox.DataSource = null;
                    cmbBox.Enabled = false;

                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedIndex = -1;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.Text = "";
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.EditorBackColor = System.Drawing.Color.Gainsboro;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ClearFields();
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.Enabled = false;

                }
                else
                {
                    // Here IsCallTextchange stays raised across binding both combos, and is
                    // lowered only after the sizing combo is configured.
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;

                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActFailPosition";
                    cmbBox.ValueMember = "ActFailPositionId";
                    cmbBox.ColumnHeaders = false;

                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.Enabled = true;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.EditorBackColor = System.Drawing.Color.White;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.DataSource = dt.Copy();
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.DisplayMember = "ActFailPosition";
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ValueMember = "ActFailPositionId";
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ColumnHeaders = false;
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;

                    // Models 1 and 9 with actuator type 4 select the index FindInCombo1 returns
                    // for "4", and the sizing combo copies that index. Every other case falls back
                    // to the first row, as long as it is not already selected.
                    if (iValMadID == 1 || iValMadID == 9)// Actuator control-3018
                    {
                        if (Convert.ToInt32(cmbActType.SelectedValue) == 4)
                        {
                            if (cmbBox.ListCount > 0)
                            {
                                cmbBox.SelectedIndex = FindInCombo1(cmbBox, "4", true);
                                clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedIndex = cmbBox.SelectedIndex;
                            }
                        }
                        else if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;
                            clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedIndex = 0;
                        }
                    }
                    else if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                        clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedIndex = 0;
                    }
                    
                    // Both combos use cmbBox's width for the single visible column.
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;

                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ColumnWidth = cmbBox.Width;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ExtendRightColumn = true;
                }

                if (dt != null)
                {
                    // Clear the datatable
                    dt.Dispose();
                }
                // The flag is lowered only after both combos are bound and the table is disposed.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false; // used in Validation for Pneumatic 345 
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popFailPosition", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The incremental input signal list is filled from ActIncrInputSignal_Ref, and only the
        /// passed combo is updated. There is no sizing form mirror.
        /// </summary>
        public void popIncrInputSignal(ref C1.Win.C1List.C1Combo cmbBox, int iValveModelId, string sFilterCond)
        {   // for signal issue in pneumatic 3-4-5 valve
            try
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
               
                this.sQuery = "SELECT DISTINCT L.ActIncrInputSignal,L.ActIncrInputSignalId,L.Rank FROM ActIncrInputSignal_Ref L ";
                // Only models 15–18, 26 and 27 filter by their own ID and use sFilterCond. For
                // example, model 26 gives "Where L.ValveModelId = 26" plus the filter. Every other
                // model reads the rows stored under ValveModelId 0 and ignores sFilterCond.
                if ((iValveModelId == 15 || iValveModelId == 16 || iValveModelId == 17 || iValveModelId == 18 || iValveModelId == 26 || iValveModelId == 27))// FO and FC Cylinder added
                {
                    this.sQuery = this.sQuery + " Where  L.ValveModelId = " + iValveModelId + sFilterCond;
                }
                else
                {
                    this.sQuery = this.sQuery + " Where  L.ValveModelId = 0 ";
                }
                // Rank decides the order of the signals in the list.
                this.sQuery += " ORDER BY L.Rank ";   // signal ranking sequence
                // Fill with query
                dt = clsObjectClass.objCommon.FillDataTable(this.sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                // An empty or null result disables the combo through DisableCombo.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);

                }


                else
                {
                    // IsCallTextchange is raised before the combo is cleared and lowered after the
                    // binding properties are set.
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActIncrInputSignal";
                    cmbBox.ValueMember = "ActIncrInputSignalId";
                    cmbBox.ColumnHeaders = false;
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    // The first signal is selected unless it already is.
                    if (cmbBox.ListCount > 0)
                    {
                        if (cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;
                        }
                    }
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;

                }

                if (dt != null)
                {
                    // Clear the datatable
                    dt.Dispose();
                }
                                
               MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;// for signal issue in pneumatic 3-4-5 valve
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popIncrInputSignal", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The service list is built from ActService_Ref joined to Actuator_L. The filter is
        /// appended directly after the join, and there is no ORDER BY.
        /// </summary>
        public void popActService(ref C1.Win.C1List.C1Combo cmbBox, string sFilterStmt)
        {// for signal issue in pneumatic 3-4-5 valve
            try
            {

                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
                
                this.sQuery = "SELECT DISTINCT R.ActService,R.ActServiceId FROM ActService_Ref R, Actuator_L L " +
                                " WHERE R.ActServiceId = L.ActServiceId " + sFilterStmt;

                // The combo's items and text are cleared before the query runs, so an exception
                // from FillDataTable still leaves the combo empty.
                cmbBox.ClearItems();
                cmbBox.Text = "";

                dt = clsObjectClass.objCommon.FillDataTable(this.sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                }
                else
                {
                    // Unlike the other populators, this one does not toggle IsCallTextchange
                    // around the binding.
                    cmbBox.Enabled = true;

                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActService";
                    cmbBox.ValueMember = "ActServiceId";
                    cmbBox.ColumnHeaders = false;

                    if (cmbBox.ListCount > 0)
                    {
                        if (cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;
                        }
                    }
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;
                }
                if (dt != null)
                {
                    // Clear the datatable
                    dt.Dispose();
                }
              // The flag raised at the start is lowered once the table is disposed.
              MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;// for signal issue in pneumatic 3-4-5 valve

            }
            catch (Exception ex)
            {
                // The message carries the method name so this populator's errors can be told apart
                // from the others.
                frmMsgBox.Show(ex.Message + " popActService", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
