/*
 * Holds actuator id constants and enums whose numbers match reference-table ids, plus methods that
 * load those tables into C1Combo drop-downs. Each populate method writes the class's sQuery and dt
 * fields, so calls overwrite each other's values. Each runs its query through FillDataTable on
 * sInputConnString, then either binds a copy of the rows and selects the first or hands the combo
 * to DisableCombo, and finally disposes the table. SetTableName picks the selection, actuator,
 * service-condition and accessory table names from the global product type. Errors are shown in a
 * message box tagged with the method name and are not rethrown.
 */
#region NameSpaces
using System;
using System.Data;
using System.Windows.Forms;
using MelvoLin;
using C1.Win.C1List;
using System.Drawing;
#endregion

namespace SmartSelect.Classes
{
    internal partial class clsActuator
    {
        #region Members
        private string sMesg = "";
        /// <summary>
        /// These start as the text "0" rather than empty, so reading them before any assignment
        /// gives a zero string.
        /// </summary>
        private string sActSize = "0";
        private string sSpringNo = "0";
        private string sActStrok = "0";
        #endregion

        #region Constant

        /// <summary>
        /// Display strings for actuator types; text comparisons against them must match exactly,
        /// and Piston_Cyl_SASRne holds "Piston Cyl. SASR".
        /// </summary>
        public class ClsActType
        {
            public const string None = "None";
            public const string Spring_Diaphragm = "Spring Diaphragm";
            public const string Piston_Cyl_DASR = "Piston Cyl. DASR";
            public const string Piston_Cyl_SASRne = "Piston Cyl. SASR";
            public const string Piston_Cyl_DA = "Piston Cyl. DA";
            public const string Manual_Handwheel_Only = "Manual (Handwheel Only)";
            public const string Electric = "Electric";
            public const string Other = "Other";
            public const string Other_Electric = "Other Electric";
            public const string Other_Pneumatic = "Other Pneumatic";

        }

        #region Enum
        public enum ActMake
        {
            Quamevan = 1,
            ENtech = 2
        }

        public enum e_ActAction
        {
            Reverse_Acting = 1,
            Direct_Acting = 2,
            Not_Applicable = 3
        }
 
        public enum e_ActFailPosition
        {
            Closed = 1,
            Open = 2
        }

        /// <summary>
        /// Values are ids, not the sizes in the names: Act_10_inch is 30 and React_220 is 103, with
        /// gaps between.
        /// </summary>
        public enum e_ActSize
        {
            Act_10_inch = 30,
            Act_13_inch = 31,
            Act_16_inch = 32,
            Act_20_inch = 33,
            React_30=92,
            React_60=95,
            React_100=99,
            React_150=102,
            React_220=103,
        }

        /// <summary>
        /// Several names share a value, such as Piston_Cyl_DA and EN at 4 or Piston_Cyl_DASR and ED
        /// at 2; equal values compare equal, and one switch cannot carry case labels for both.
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
            Multi_Spring_Diaphragm_Actuator=8,
            Piston_Cylinders_DA=9,
            Piston_Cylinders_Double_Acting_Spring_Return =10,
            Piston_Cylinders_Single_Acting_Spring_Return=11,
            RTK_ST_5100_Electric=12,
            Manual_Lever=13,
            Auma_SA_SAR_Electric=14,
            RTK_ST_6100_Multi_Spring_Diaphragm=15,
            STI_DA_Pstn_Cyl=16,
            Other_Electric=23,
            Other_Pneumatic =22,
            RTK_REAct_Electric=29,
            Multi_Spring_Diaphragm=24,
            Piston_SASR=26,
            Piston_DASR=27,
            Piston_DA=28,
            Hydraulic=19,
            /// <summary>
            /// Has no explicit value, so it takes one more than Hydraulic, which gives 20.
            /// </summary>
            Electro_Hydraulic,
            Single_Spring_Diaphragm=25,
            // EN to PL_P take the numbers the twin D Series (model 9) branches compare (4, 2, 3; 8;
            // 4, 9; 10, 11). No caller gives the number for the members valued 9001 and up; they
            // are kept out of the id ranges the code uses, so they match no stored row.
            INT_Rotary = 9001,
            DIO_Rotary = 9002,
            EN = 4,
            ED = 2,
            EA = 3,
            ES = 8,
            EA_EAM = 9,
            PN = 10,
            PL_P = 11,
            QuarterTurn = 9010,
            FailSafe = 9011,
            FailCCW = 9012,
            FailCW = 9013,
            DoubleActing = 9014,
            SingleActing = 9015,
            Linear_FailCCW = 9016,
            Linear_FailCW = 9017
        }

        /// <summary>
        /// The first three values equal those of e_ActAction, so casting between the two keeps
        /// reverse, direct and not-applicable; 4 and 5 have no counterpart there.
        /// </summary>
        public enum e_ActuatorAction
        {
            ReverseActing = 1,
            DirectActing = 2,
            NotApplicable = 3,
            AirtoOpen = 4,
            AirtoClose = 5
        }
 
        /// <summary>
        /// Perforated_Soft_Sealing and Parabolic_Plug_Soft_Sealing are both 106, V_Port and
        /// V_Port_Plug are both 107, and the two soft-sealing V-port names are both 108, so
        /// ToString on such a value may return either name.
        /// </summary>
        public enum e_ConePlugType
        {
            V_Port = 107,
            V_Port_Soft_Sealing = 108,
            Perforated = 109,
            Perforated_Soft_Sealing = 106,
            TwoStage_Perforated_Plug = 112,
            Parabolic_Plug = 105,
            Parabolic_Plug_Soft_Sealing=106,
            V_Port_Plug=107,
            V_Port_Plug_Soft_Sealing=108,

        }

        public enum e_FlowDirect
        {
            Flow_Under_Seat = 101,
            Flow_Over_Seat = 102,
            Flow_to_Open = 103,
            Flow_to_Close = 104,
            Flow_Under_Seat_Over_Plug = 109,
            Flow_Under_Plug =    110,
            Flow_Over_Plug = 111

        }

        public enum e_Hod
        {
            No = 1,
            Yes = 2,
            None = 3,
            Handwheel = 4,
            Handjack = 5,
            Yes_Lever = 17
        }

        /// <summary>
        /// The numbers are ValveModelIDs used in queries and checks. QUAMEVAN3100 is 25 and sits
        /// before three_Way_General_Purpose (18), so declaration order does not follow ID order.
        /// </summary>
        public enum e_Model
        {
            AEROFLOW = 1,
            KAMX = 2,
            DLO = 3,
            DBOY = 4,
            M5500 = 5,
            M5520 = 6,
            M5400_Open_Yoke = 7,
            M5450_Close_Coupled = 8,
            DSeries = 9,
            MultiNozzleDSH = 10,
            VenturiDSH = 11,
            DoubleVenturiDSH = 12,
            S300 = 13,
            Spill_Back = 14,
            Bottom_Blow_Down = 15,
            Continuous_Blow_Down = 16,
            two_Way_General_Purpose=17,
            QUAMEVAN3100=25,
        three_Way_General_Purpose = 18,
           MV5200TwoWayGeneralPurpose=26,
            MV5200QCSDesign=27

        }

        public enum e_OnIncrSignal
        {
            No = 1,
            Yes = 2
        }

        public enum e_PackigMaterial
        {
            Braided_PTFE_Graphite_Split_Ring = 103,
            BTG_Braided_Teflon_Graphite = 105,
            Double_PTFE_V_Ring = 102,
            Graphoil = 110,
            LG_Laminated_Graphite = 104,
            Live_Loaded = 109,
            Other = 108,
            PTFE_V_Rings = 101,
            Teflon_Chevron = 106,
            Teflon_Chevron_Slurry_Service = 107
        }

        public enum e_TrimType
        {
            /// <summary>
            /// TwoStage_Balanced_Plug is 121 and no member holds 120, so a stored 120 casts to an
            /// e_TrimType value with no name.
            /// </summary>
            Unbalanced_Top_Guided = 115,
            Unbalanced_Cage_Guided = 116,
            Balanced_Cage_Guided_PTFE_Seal = 117,
            Balanced_Cage_Guided_Graphite_Seal = 118,
            Pilot_Balanced_Cage_Guided = 119,
            TwoStage_Balanced_Plug=121

        }

        public enum e_ValveType
        {
            Globe_Reciprocating = 101,
            Angle_Reciprocating = 106
        }
        #endregion
        #endregion

        #region Popultate Methods
        /// <summary>
        /// Loads every ActInputSignal_Ref row into cmbBox, showing the signal text and using its id
        /// as the value.
        /// </summary>
        public void popActInputSignal(ref C1.Win.C1List.C1Combo cmbBox, string sFilterStmt)
        {
            try
            {
                sQuery = "SELECT DISTINCT ActInputSignal,ActInputSignalID,Rank" +
                    " FROM ActInputSignal_Ref  ORDER By Rank ASC";

                // The result lands in the shared dt field, so the next populate call replaces it;
                // this method disposes it before returning.
                dt = (DataTable)(clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                if (dt != null && dt.Rows.Count > 0)
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    // Binding a copy lets dt be disposed below while the combo keeps its own rows.
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActInputSignal";
                    cmbBox.ValueMember = "ActInputSignalID";
                    cmbBox.ColumnHeaders = false;
                    // Rows come back sorted by Rank, so index 0 is the lowest-Rank entry and
                    // becomes the default; the check skips the assignment when it is already
                    // selected.
                    if ((cmbBox.ListCount > 0) && (cmbBox.SelectedIndex != 0))
                    {
                        cmbBox.SelectedIndex = 0;
                    }
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;
                }
                else
                {
                    // A null or empty result goes to DisableCombo instead of showing an empty
                    // list.
                    DisableCombo(ref cmbBox);
                }
                if (dt != null)
                {
                    dt.Dispose();
                }

            }

            catch (Exception ex)
            {
                // The error is shown and swallowed, so the caller continues with whatever state
                // the combo reached before the failure.
                frmMsgBox.Show(ex.Message + " popActInputSignal", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        public void popActOnIncreasingSignal(ref C1.Win.C1List.C1Combo cmbBox, int InputSignalID, int iValveModelID)
        {
            try
            {
                // Rows must match both ids, which are concatenated as integers; for example signal
                // 101 on model 9 builds WHERE ActInputSignalID = 101 AND ValveModelID = 9.
                sQuery = "SELECT DISTINCT ActOnIncreasingSignal,ActOnIncreasingSignalID,Rank" +
                   " FROM ActOnIncreasingSignal_Ref " +
                   " WHERE ActInputSignalID = " + InputSignalID.ToString() + " AND ValveModelID = " + iValveModelID + " ORDER By Rank ASC";

                dt = (DataTable)(clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                if (dt != null && dt.Rows.Count > 0)
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActOnIncreasingSignal";
                    cmbBox.ValueMember = "ActOnIncreasingSignalID";
                    cmbBox.ColumnHeaders = false;
                    if ((cmbBox.ListCount > 0) && (cmbBox.SelectedIndex != 0))
                    {
                        cmbBox.SelectedIndex = 0;
                    }
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;
                }
                else
                {
                    DisableCombo(ref cmbBox);
                }
                if (dt != null)
                {
                    dt.Dispose();
                }

            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActOnIncreasingSignal", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Picks the feedback query by valve model and input signal, then binds and defaults the
        /// list the same way as the other populate methods.
        /// </summary>
        public void popActPositionFeedback(ref C1.Win.C1List.C1Combo cmbBox, int InputSignalID, int iActType,int iValveModel)
        {
            try
            {
                // The MV5200 two-way and QCS models, three-way general purpose, Spill_Back and
                // Continuous_Blow_Down (ids 26, 27, 18, 14 and 16) draw from fixed feedback-id
                // lists chosen by input signal, not from the signal column.
                if (iValveModel == (int)(e_Model.MV5200TwoWayGeneralPurpose) || iValveModel == (int)(e_Model.MV5200QCSDesign) || iValveModel == (int)(e_Model.three_Way_General_Purpose) || iValveModel == (int)(e_Model.Spill_Back) || iValveModel == (int)(e_Model.Continuous_Blow_Down))
                {
                    // For example, model 27 with signal 102 lists feedback ids 102 and 109 in Rank
                    // order; for signal 103 the same two ids are fetched without ORDER BY, so the
                    // default row follows the order the database returns.
                    if (InputSignalID == 101)
                        sQuery = "SELECT DISTINCT ActPositionFeedback,ActPositionFeedbackID,Rank" +
                            " FROM ActPositionFeedback_Ref WHERE ActPositionFeedbackID in (101,103,108,105) ORDER By Rank ASC";
                    else if (InputSignalID == 102)
                        sQuery = "SELECT DISTINCT ActPositionFeedback,ActPositionFeedbackID,Rank" +
                        " FROM ActPositionFeedback_Ref WHERE ActPositionFeedbackID in (102, 109) ORDER By Rank ASC";
                    else if (InputSignalID == 103)
                        sQuery = "SELECT DISTINCT ActPositionFeedback,ActPositionFeedbackID,Rank" +
                            " FROM ActPositionFeedback_Ref WHERE ActPositionFeedbackID in (109,102) ";
                }
                else
                {
                    // All other models filter on ActInputSignalID, so the list holds whatever rows
                    // the table links to that signal.
                    sQuery = "SELECT DISTINCT ActPositionFeedback,ActPositionFeedbackID,Rank" +
                            " FROM ActPositionFeedback_Ref WHERE ActInputSignalID = " + InputSignalID.ToString() + " ORDER By Rank ASC";
                }

                dt = (DataTable)(clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                if (dt != null && dt.Rows.Count > 0)
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActPositionFeedback";
                    cmbBox.ValueMember = "ActPositionFeedbackID";
                    cmbBox.ColumnHeaders = false;
                    if ((cmbBox.ListCount > 0) && (cmbBox.SelectedIndex != 0))
                    {
                        cmbBox.SelectedIndex = 0;
                    }
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;
                }
                else
                {
                    DisableCombo(ref cmbBox);
                }

                if (dt != null)
                {
                    dt.Dispose();
                }

            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActPositionFeedback", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Lists the limit-switch options linked to one ActTypeID in Rank order; an actuator type
        /// with no rows disables the combo.
        /// </summary>
        public void popActLimitSwitches(ref C1.Win.C1List.C1Combo cmbBox, int ActType)
        {
            try
            {
                sQuery = "SELECT DISTINCT LimitSwitches,LimitSwitchesID,Rank" +
                        " FROM ActLimitSwitches_Ref WHERE  ActTypeID = " + ActType.ToString() + " ORDER By Rank ASC";

                dt = (DataTable)(clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                if (dt != null && dt.Rows.Count > 0)
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "LimitSwitches";
                    cmbBox.ValueMember = "LimitSwitchesID";
                    cmbBox.ColumnHeaders = false;
                    if ((cmbBox.ListCount > 0) && (cmbBox.SelectedIndex != 0))
                    {
                        cmbBox.SelectedIndex = 0;
                    }
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;
                }
                else
                {
                    DisableCombo(ref cmbBox);
                }
                if (dt != null)
                {
                    dt.Dispose();
                }

            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActLimitSwitches", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        public void popActAntiCondHeater(ref C1.Win.C1List.C1Combo cmbBox, string sFilterStmt)
        {
            try
            {
                // Like the input-signal list, this query has no WHERE clause, so every heater
                // option is listed.
                sQuery = "SELECT DISTINCT ActAntiCondHeater,ActAntiCondHeaterID,Rank" +
                     " FROM ActAntiCondHeater_Ref  ORDER By Rank ASC";

                dt = (DataTable)(clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                if (dt != null && dt.Rows.Count > 0)
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActAntiCondHeater";
                    cmbBox.ValueMember = "ActAntiCondHeaterID";
                    cmbBox.ColumnHeaders = false;
                    if ((cmbBox.ListCount > 0) && (cmbBox.SelectedIndex != 0))
                    {
                        cmbBox.SelectedIndex = 0;
                    }
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;
                }
                else
                {
                    DisableCombo(ref cmbBox);
                }
                if (dt != null)
                {
                    dt.Dispose();
                }

            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActAntiCondHeater", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        #region Table Name
        /// <summary>
        /// Sets the four table-name fields from the global product type; a product type other than
        /// 101, 108 or 102 leaves all four as they were.
        /// </summary>
        protected internal void SetTableName()
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)//Control Valve, ball valve
                {
                    sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                    sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator;
                    sServiceCondition = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition;
                    sAccTableName =MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories;
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)//Control Valve with Product
                {
                    sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                    sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator;
                    sServiceCondition = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition;
                    sAccTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories;
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)//Desuperheater
                {
                    // Reached only for product type 102 without the with-product flag; the earlier
                    // branch must be tested first, or that case would get these DSH names.
                    sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                    sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHActuator;
                    sServiceCondition = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition;
                    sAccTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHAccessories;
                }

            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " SetTableName", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        #region SpecialCase

        /// <summary>
        /// Loads the 'No Actuator' row of the named reference table into both cmbBox and the sizing
        /// form's spring-number combo and selects it in both, with the global bIsInComboloop set to
        /// true while the work runs.
        /// </summary>
        public void popDataForKMAXNone_SpringNo(C1.Win.C1List.C1Combo cmbBox, string sTable)
        {
            try
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
                DataTable dt1=new DataTable();
                // sTable supplies the column, id column and table names: with sTable "SpringNo"
                // the query reads SELECT DISTINCT SpringNo,SpringNoID FROM SpringNo_Ref WHERE
                // SpringNo = 'No Actuator'.
                sQuery = "SELECT DISTINCT " + sTable + "," + sTable + "ID FROM "+ sTable+"_Ref" +
                       " WHERE " + sTable + " = 'No Actuator'";


                dt1 = (DataTable)(clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    // IsCallTextchange is true only while the two combos are rebound and is
                    // cleared before either selection changes.
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    cmbBox.DataSource = dt1.Copy();
                    cmbBox.DisplayMember = sTable;
                    cmbBox.ValueMember = sTable+"ID";
                    cmbBox.ColumnHeaders = false;
                  
                    cmbBox.ColumnWidth = cmbBox.Width;

                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.White;
                    // Each combo gets its own copy, so the two lists share no table and dt1 can be
                    // disposed afterwards.
                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DataSource = dt1.Copy();
                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DisplayMember = sTable;
                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ValueMember = sTable + "ID";
                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ColumnHeaders = false;
                
                    // Sized to cmbBox's width rather than its own, so both lists match.
                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ColumnWidth = cmbBox.Width;

                    clsObjectClass.objfrmActuator.IsCallTextchange = false;

                    // The sizing combo moves to row 0 only when cmbBox needed moving; its own
                    // index is not checked.
                    if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = 0;
                    }
                }
                else
                {
                    DisableCombo(ref cmbBox);
                    // With no row, both combos are disabled so they stay in step.
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                }
                if (dt1 != null)
                {
                    dt1.Dispose();
                }
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popDataForKMAXNone_SpringNo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        #region Actuator Type and Size
        /// <summary>
        /// Returns the first DefaultActTypeID for the current brand (G_iBrandID) and the given
        /// valve model as text, or string.Empty when no row matches or the lookup throws; callers
        /// must treat empty as no default.
        /// </summary>
        public string GetActDefaultType(int iValveModelID)
        { 
            string sActDefTyp=string.Empty;
            DataTable dtActDefTyp=new DataTable();
            try
            {
                string sActDefTypeQuery = "select DISTINCT DefaultActTypeID from ValveModel_Ref where CompanyID=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID + " AND ValveModelID=" + iValveModelID;
                // Both ids are concatenated into the SQL as numbers.
                dtActDefTyp = clsObjectClass.objCommon.FillDataTable(sActDefTypeQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dtActDefTyp.Rows.Count > 0)
                {
                    // Convert.ToString turns a DBNull cell into an empty string, so a model with a
                    // null default also yields empty.
                    sActDefTyp = Convert.ToString(dtActDefTyp.Rows[0][0]);
                }
                if (dtActDefTyp != null)
                    dtActDefTyp.Dispose();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "GetActDefaultType ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sActDefTyp;
        }
        #endregion
    }
}
