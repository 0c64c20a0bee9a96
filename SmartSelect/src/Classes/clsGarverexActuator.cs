/*
 * Fills the actuator-selection combo boxes from reference tables, and greys out any combo whose
 * query returns no rows. Actuator type and fail position are queried only for the TypeCageBall,
 * TypeUniCage and TypeRotaryBall model ids. Each populate method runs its SQL through
 * clsObjectClass.objCommon.FillDataTable into the shared dt field, binds a copy of the result to
 * the combo, picks the first row as the default, then disposes dt. The lists form a cascade:
 * action reads the selected actuator type, fail position reads both type and action, and the input
 * signal list takes a fail position id, so callers must fill them in that order. SetTableName
 * chooses the line-item table names and must run before PopTrimChar.
 */
using System;
using System.Data;
using SmartSelect.Classes;
using C1.Win.C1List;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;

namespace  SmartSelect.Classes
{
    /// <summary>
    /// Every query uses the global input connection string, and the shared dt and sQuery fields are
    /// overwritten on each populate call, so each call must finish before the next one starts on
    /// the same instance.
    /// </summary>
    internal class clsGarverexActuator
    {
        #region "Variable Declaration"
        
        /// <summary>
        /// Scratch table used by the populate methods: each call stores a fresh query result here,
        /// binds a copy to the combo, then disposes it; PopTrimChar and CreateTable declare their
        /// own local table instead.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// SQL text of the most recent query, rebuilt by each method that assigns it before
        /// running.
        /// </summary>
        private string sQuery;       

        #endregion

        #region "enum "
        /// <summary>
        /// Values are compared with the ActTypeID carried by the actuator type combo's
        /// SelectedValue; PopElectricPower tests it against Electric and Electro_Hydraulic.
        /// </summary>
        public enum e_ActType
        {
            None = 0,
            Spring_Diaphragm = 1,
            Piston_Cyl_DASR = 2,
            Piston_Cyl_SASR = 3,
            Piston_Cyl_DA = 4,
            Manual_Handwheel_Only = 5,
            Electric = 6,
            Other = 7,
            Multi_Spring_Diaphragm_Actuator = 8,
            Piston_Cylinders_DA = 9,
            Pneumatic_Spring_Return = 17,
            Pneumatic_Double_Acting = 18,
            Hydraulic = 19,
            Electro_Hydraulic = 20,
            Manual_Gear = 21
        }
        public enum e_ActAction
        {
            Reverse_Acting = 1, Direct_Acting = 2, Not_Applicable = 3
        }
        
        /// <summary>
        /// These values are compared directly with ValveModelId. Only TypeCageBall, TypeUniCage and
        /// TypeRotaryBall select the Garverex queries in this class.
        /// </summary>
        public enum e_Model
        {
            AEROFLOW = 1, KAMX = 2, DLO = 3, DBOY = 4, M5500 = 5, M5520 = 6,
            M5400_Open_Yoke = 7, M5450_Close_Coupled = 8, DSeries = 9, MultiNozzleDSH = 10,
            VenturiDSH = 11, DoubleVenturiDSH = 12, S300 = 13, TypeCageBall=22, TypeUniCage=23, TypeRotaryBall=24
        }
        
        public enum e_Hod
        {
            No = 1, Yes = 2, None = 3, Handwheel = 4, Handjack = 5
        }

        public enum e_OnIncrSignal
        {
            No = 1, Yes = 2
        }

     #endregion

        #region "Variable Declaration"

        public bool InFindInCombo, InFindInComboiLoop, bInActypeInvalid;
        public bool bInPopActType = false, bInActTypChk = false, bIsDataLoad = false, bInLoadData = false;
        public bool bInPopSpringRang = false, bIndefaultSelection = false;
        #endregion
#region "Variable Declartion of Table

        /// <summary>
        /// Names of tables in the line-item DataSet; nothing in this class sets them except
        /// SetTableName, and PopTrimChar reads sSelectionTableName.
        /// </summary>
        protected internal string sActuatorTableName;
        protected internal string sSelectionTableName;
        protected internal string sServiceCondition;
        protected internal string sAccTableName;
#endregion
        #region "Populate" 

        /// <summary>
        /// Looks up the display text for the trim characteristic id stored in the TrimChar column
        /// of the selection table's first row. SetTableName must have run, and the selection table
        /// must hold a row, because Rows[0] throws on an empty table. Returns an empty string when
        /// the reference lookup finds no row, and has no try block, so query errors reach the
        /// caller.
        /// </summary>
        public string PopTrimChar()
        {
            String sTrimchar = "";
            // The stored id is spliced into the SQL as text, so it must be a plain number for the
            // WHERE clause to parse.
            string sID = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimChar"].ToString();
            sQuery = "";
            sQuery = " SELECT TrimChar, TrimCharID  FROM TrimChar_Ref WHERE TrimCharID = " + sID;
            DataTable dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
            if (dt != null && dt.Rows.Count > 0)
            {
                sTrimchar = dt.Rows[0]["TrimChar"].ToString();
            }
            // The table is disposed only after the text has been copied out into sTrimchar.
            if (dt != null) { dt.Dispose(); }
            return sTrimchar;
        }
        /// <summary>
        /// Builds a one-row, two-column string table for a trim control combo. Example: sTrimchar
        /// "X" and sAppTrim "Y" give TrimControl "X Y" with TrimControlID "0"; the id is the
        /// literal "0" on every call.
        /// </summary>
        public DataTable CreateTable(String sTrimchar, String sAppTrim)
        {
            DataTable dt = new DataTable();
            DataColumn dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.String");
            dc.ColumnName = "TrimControl";
            dt.Columns.Add(dc);
            dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.String");
            dc.ColumnName = "TrimControlID";
            dt.Columns.Add(dc);
            DataRow dr = dt.NewRow();
            dr["TrimControlID"] = "0";
            dr["TrimControl"] = sTrimchar + " " + sAppTrim;
            dt.Rows.Add(dr);
            return dt;
        }

        /// <summary>
        /// Fills the actuator type combo with the types linked to the given valve model through
        /// ActType_L. The combo shows ActType and carries ActTypeID as its value, which
        /// popActAction, popFailPosition and PopElectricPower later read, so this must run before
        /// them.
        /// </summary>
        public void popActType(ref C1.Win.C1List.C1Combo cmbBox, int iValveModelid)
        {
            try
            {
                string sColName = "ActType";
                string sActQuery = "";
                if (iValveModelid == (int)e_Model.TypeCageBall || iValveModelid == (int)e_Model.TypeUniCage || iValveModelid == (int)e_Model.TypeRotaryBall)
                {
                    // Rows are ordered by GarverexRank, not by the Rank column that is also
                    // selected.
                    sActQuery = " SELECT R." + sColName + ", R.ActTypeID ,R.Rank FROM ActType_Ref R, ActType_L L  WHERE L.ValveModelid = " + iValveModelid + " AND R.ActTypeid = L.ActTypeid  Order By R.GarverexRank ";
                }

                // The combo is bound to dt.Copy(), so disposing dt after binding does not empty
                // the list.
                dt = clsObjectClass.objCommon.FillDataTable(sActQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                }
                else
                {
                    // DataSource is reset to null before the new copy is bound, so the combo
                    // rebinds from scratch instead of mixing in the previous model's types.
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DisplayMember = sColName;
                    cmbBox.ValueMember = "ActTypeID";
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.ColumnHeaders = false;
                    cmbBox.ColumnWidth = cmbBox.Width;
                    if (cmbBox.ListCount > 0)
                    {
                        // The first type in GarverexRank order becomes the default selection.
                        cmbBox.SelectedIndex = 0;
                    }
                }

                if (dt != null) { dt.Dispose(); }

            }
            catch (System.Exception ex)
            {
                // Errors are reported in a message box and not rethrown; the combo keeps whatever
                // state it had reached.
                frmMsgBox.Show(ex.Message + " popActTypeGarverex", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Fills the manufacturer combo from ActManufacturer_Ref in Rank order; it takes no other
        /// combo's value, so it does not depend on the cascade order.
        /// </summary>
        public void popActManufacturer(ref C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                // The global combo-loop flag is set true before the rebinding and reset at the end
                // of the try block.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;

                sQuery = "SELECT ActManufacturer,ActManufacturerID,Rank FROM ActManufacturer_Ref ORDER BY Rank ASC ";
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                }
                else
                {
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActManufacturer";
                    cmbBox.ValueMember = "ActManufacturerID";
                    cmbBox.ColumnHeaders = false;
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.Enabled = true;
                    if (cmbBox.ListCount > 0)
                    {
                        // The assignment is skipped when the first row is already selected;
                        // otherwise the first row becomes the default.
                        if (cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;
                        }
                    }
                }
                if (dt != null) { dt.Dispose(); }
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
            }

            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActManufacturer", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Follows the same steps as popActManufacturer, reading ActMechanism_Ref in Rank order.
        /// </summary>
        public void popActMechanism(ref C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;

                sQuery = "SELECT ActMechanism,ActMechanismID,Rank FROM ActMechanism_Ref ORDER BY Rank ASC ";
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                }
                else
                {
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActMechanism";
                    cmbBox.ValueMember = "ActMechanismID";
                    cmbBox.ColumnHeaders = false;
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.Enabled = true;
                    if (cmbBox.ListCount > 0)
                    {
                        if (cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;
                        }
                    }
                }
                if (dt != null) { dt.Dispose(); }
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
            }

            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActMechanism", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Lists the actions allowed for the actuator type now selected in cmbActType, so
        /// popActType must have run first. With no selection, Convert.ToInt32 of a null value gives
        /// 0 and the query asks for ActTypeId 0.
        /// </summary>
        public void popActAction(ref C1.Win.C1List.C1Combo cmbBox, C1.Win.C1List.C1Combo cmbActType, int iValMadID)
        {
            try
            {
                string sQuery1 = "";
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;

                // Ranking is in the select list, which ORDER BY needs alongside SELECT DISTINCT.
                sQuery1 = " SELECT DISTINCT R.ActAction,R.ActActionID,R.Ranking FROM ActAction_Ref R  WHERE  R.ActTypeId = " + Convert.ToInt32(cmbActType.SelectedValue) + " ORDER BY Ranking ASC ";
                dt = clsObjectClass.objCommon.FillDataTable(sQuery1, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                }
                else
                {
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActAction";
                    cmbBox.ValueMember = "ActActionID";
                    cmbBox.ColumnHeaders = false;
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.Enabled = true;
                    if (cmbBox.ListCount > 0)
                    {
                        if (cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;
                        }
                    }
                }
                if (dt != null) { dt.Dispose(); }
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActAction", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Lists fail positions for the selected type, the selected action and the valve model, so
        /// popActType and popActAction must both have filled their combos first. Example: type 4,
        /// action 2 and model 22 return positions linked to type 4 and model 22 whose ActActionID
        /// is 2 or -1, so rows stored with -1 apply to every action.
        /// </summary>
        public void popFailPosition(ref C1.Win.C1List.C1Combo cmbBox, C1.Win.C1List.C1Combo cmbActAction, C1.Win.C1List.C1Combo cmbActType, int iValMadID)
        {
            try
            {
                // A new query is built only for the three Garverex model ids listed in the cases.
                switch (iValMadID)
                {
                    case (int)e_Model.TypeCageBall:
                    case (int)e_Model.TypeUniCage:
                    case (int)e_Model.TypeRotaryBall:
                        sQuery = "SELECT Distinct R.ActFailPosition,R.ActFailPositionId,R.Rank FROM ActFailPosition_Ref R ,";
                        sQuery = sQuery + "ActFailPosition_L L  WHERE  R.ActFailPositionId = L.ActFailPositionId AND L.ActTypeId = ";
                        // Both combo values pass through Convert.ToInt32, so an empty selection
                        // becomes 0 in the SQL.
                        sQuery = sQuery + Convert.ToInt32(cmbActType.SelectedValue) + " AND ValveModelId = " + iValMadID + " AND (ActActionID = " + Convert.ToInt32(cmbActAction.SelectedValue) + " OR ActActionID =  -1)  ORDER BY R.Rank ASC";
                        break;
                }
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // This empty-result branch clears the combo inline instead of calling
                // DisableCombo: it also sets SelectedIndex to -1 and calls ClearItems, and it
                // leaves bInDisableCombo unchanged.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    cmbBox.SelectedIndex = -1;
                    cmbBox.ClearItems();
                    cmbBox.Text = "";
                    cmbBox.EditorBackColor = System.Drawing.Color.Gainsboro;
                    cmbBox.ClearFields();
                    cmbBox.DataSource = null;
                    cmbBox.Enabled = false;
                }
                else
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.Text = "";
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActFailPosition";
                    cmbBox.ValueMember = "ActFailPositionId";
                    cmbBox.ColumnHeaders = false;
                    if (cmbBox.ListCount > 0)
                    {
                        if (cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;
                        }
                    }                    
                    cmbBox.ColumnWidth = cmbBox.Width;
                    // ExtendRightColumn stretches the last column to fill the width assigned just
                    // above.
                    cmbBox.ExtendRightColumn = true;
                }

                if (dt != null) { dt.Dispose(); }
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popFailPosition", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Lists incremental input signals for a fail position id and a valve model. The fail
        /// position arrives as a plain id rather than being read from a combo, and both ids must
        /// match exactly, with no -1 wildcard rows as in popFailPosition.
        /// </summary>
        public void popIncrInputSignal(ref C1.Win.C1List.C1Combo cmbBox, int iFailPosition, int iValveModelId)
        {

            try
            {
                sQuery = "SELECT DISTINCT R.ActIncrInputSignal,R.ActIncrInputSignalId,R.Rank FROM ActIncrInputSignal_Ref R ";
                sQuery = sQuery + "WHERE ActFailPositionId = " + iFailPosition + " AND ValveModelId = " + iValveModelId + " ORDER BY R.Rank ";
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                }
                else
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActIncrInputSignal";
                    cmbBox.ValueMember = "ActIncrInputSignalId";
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
                if (dt != null) { dt.Dispose(); }
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popIncrInputSignal", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }


        }

        /// <summary>
        /// Offers power options only when the selected actuator type is Electric (6) or
        /// Electro_Hydraulic (20). Any other type disables the combo, and so does no selection,
        /// which Convert.ToInt32 turns into 0 (None). Unlike the other populate methods it has no
        /// try block, so errors reach the caller.
        /// </summary>
        public void PopElectricPower(ref C1.Win.C1List.C1Combo cmbBox, C1.Win.C1List.C1Combo cmbActType)
        {
            if (Convert.ToInt32(cmbActType.SelectedValue) == (int)e_ActType.Electric || Convert.ToInt32(cmbActType.SelectedValue) == (int)e_ActType.Electro_Hydraulic)
            {
                sQuery = "SELECT DISTINCT R.ElectricPower,R.ElectricPowerID,R.Rank FROM ActElectricPower_Ref R ORDER BY R.Rank";
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                }
                else
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ElectricPower";
                    cmbBox.ValueMember = "ElectricPowerID";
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
                    // BringToFront raises the combo above overlapping sibling controls in its
                    // parent.
                    cmbBox.BringToFront();
                }
                if (dt != null) { dt.Dispose(); }
            }
            else
            {
                DisableCombo(ref cmbBox);
            }
        }
        /// <summary>
        /// Fixed list from ActManualOverRide_Ref in Rank order, with no filter on earlier choices.
        /// </summary>
        public void popManualOverRide(ref C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                sQuery = "SELECT DISTINCT R.ManualOverRide,R.ManualOverRideID,R.Rank FROM ActManualOverRide_Ref R ORDER BY R.Rank";
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                }
                else
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ManualOverRide";
                    cmbBox.ValueMember = "ManualOverRideID";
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
                if (dt != null) { dt.Dispose(); }
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popManualOverRide", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Fixed list from ActEmergencySeatSealInjection_Ref in Rank order, with no filter on
        /// earlier choices.
        /// </summary>
        public void popActEmergencySeatSealInjection(ref C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                sQuery = "SELECT DISTINCT R.EmergencySeatSealInjection,R.EmergencySeatSealInjectionID,R.Rank FROM ActEmergencySeatSealInjection_Ref R ORDER BY R.Rank";
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                }
                else
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "EmergencySeatSealInjection";
                    cmbBox.ValueMember = "EmergencySeatSealInjectionID";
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
                if (dt != null) { dt.Dispose(); }
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActEmergencySeatSealInjection", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Fixed list from ActEmergencyStemSealInjection_Ref in Rank order, with no filter on
        /// earlier choices.
        /// </summary>
        public void popActEmergencyStemSealInjection(ref C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                sQuery = "SELECT DISTINCT R.EmergencyStemSealInjection,R.EmergencyStemSealInjectionID,R.Rank FROM ActEmergencyStemSealInjection_Ref R ORDER BY R.Rank";
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                }
                else
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "EmergencyStemSealInjection";
                    cmbBox.ValueMember = "EmergencyStemSealInjectionID";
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
                if (dt != null) { dt.Dispose(); }
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActEmergencySeatSealInjection", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Lists extended stem options for the bonnet type, plus rows stored with BonnetTypeID -1,
        /// which match any bonnet type. Example: bonnet type 3 returns rows with BonnetTypeID 3 or
        /// -1 in Rank order.
        /// </summary>
        public void popActExtendedStem(ref C1.Win.C1List.C1Combo cmbBox, int iBonnetType)
        {
            try
            {
                sQuery = "SELECT DISTINCT R.ExtendedStem,R.ExtendedStemID,R.Rank FROM ActExtendedStem_Ref R " +
                                " WHERE ( R.BonnetTypeID = " + iBonnetType + " OR  R.BonnetTypeID = -1 ) ORDER BY R.Rank";
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                }
                else
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ExtendedStem";
                    cmbBox.ValueMember = "ExtendedStemID";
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
                if (dt != null) { dt.Dispose(); }
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActExtendedStem", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Fixed list from ActValveStemAntiBlowOut_Ref in Rank order, with no filter on earlier
        /// choices.
        /// </summary>
        public void popActValveStemAntiBlowOut(ref C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                sQuery = "SELECT DISTINCT R.ValveStemAntiBlowOut,R.ValveStemAntiBlowOutID,R.Rank FROM ActValveStemAntiBlowOut_Ref R ORDER BY R.Rank";
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                }
                else
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ValveStemAntiBlowOut";
                    cmbBox.ValueMember = "ValveStemAntiBlowOutID";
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
                if (dt != null) { dt.Dispose(); }
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActValveStemAntiBlowOut", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }
        #endregion

        #region "Combo Disable"

        /// <summary>
        /// True only while DisableCombo is clearing a combo, and false at all other times.
        /// </summary>
        public  bool bInDisableCombo = false;
        /// <summary>
        /// Unbinds, blanks, greys and disables a combo. Every populate method except
        /// popFailPosition calls it when its query returns null or no rows. It does not call
        /// ClearItems or reset SelectedIndex, which popFailPosition's inline version does.
        /// </summary>
        public void DisableCombo(ref C1.Win.C1List.C1Combo CmbBox)
        {
            bInDisableCombo = true;
            CmbBox.DataSource = null;
            CmbBox.Text = "";
            CmbBox.EditorBackColor = System.Drawing.Color.Gainsboro;
            // ClearFields drops the column layout left by the last binding; each populate call
            // sets DisplayMember and ValueMember again when it rebinds.
            CmbBox.ClearFields();
            CmbBox.Enabled = false;
            bInDisableCombo = false;
        }

        /// <summary>
        /// Text-box counterpart of DisableCombo: empties, greys and disables the box, without
        /// raising any flag.
        /// </summary>
        public void DisableTexbox(ref TextBox TxtBox)
        {
            TxtBox.Text = "";
            TxtBox.BackColor = System.Drawing.Color.Gainsboro;
            TxtBox.Enabled = false;

        }
        #endregion

        /// <summary>
        /// Sets the four table names from the global variables according to product type. ABCType
        /// and TypeCageConfig always take the general sSelection, sActuator, sServiceCondition and
        /// sAccessories names. DSHType takes those same names when G_bIsControlValveWithProduct is
        /// true and the sDSH names when it is false. Any other product type matches neither branch
        /// and leaves the fields as they were.
        /// </summary>
        protected internal void SetTableName()
        {
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == MelvoLin.ProductType.ABCType ||
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == MelvoLin.ProductType.TypeCageConfig ||
                (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == MelvoLin.ProductType.DSHType && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
            {
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator;
                sServiceCondition = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition;
                sAccTableName =MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories;
            }

            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == MelvoLin.ProductType.DSHType && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == false)
            {
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHActuator;
                sServiceCondition = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition;
                sAccTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHAccessories;
            }

        }
       
    }
}
