/*
 * Fills the actuator stroke, spring-range and spring-number drop-downs from database queries built
 * from a filter clause the caller passes in. Each method loads its rows through
 * clsObjectClass.objCommon.FillDataTable into the shared dt field. If nothing comes back it
 * disables the target combo; otherwise it binds a copy of the table, sets the display and value
 * columns and selects the first row. The spring-range and spring-number lists are mirrored into
 * the matching combos on the sizing-selection form, so both screens offer the same choices. Any
 * exception is shown in a message box tagged with the method name, and the combos keep whatever
 * state they had reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using MelvoLin;
using C1.Win.C1List;
using C1.Win.C1Input;

namespace SmartSelect.Classes
{
    partial class clsActuator
    {
        #region Methods... 

        //To popilate Actuator Stroke C1Combo with data by id.
        public void popActStroke(ref C1Combo cmbBox, string sFilterStmt, int iValveModelID, int iActType, int iActMake, double iSpanPsig, int iFailPos, int iActSizeId)
        {
            try
            {
                // dt is a field shared by these methods, so clearing it first means an empty
                // filter or a valve model other than 25 leaves zero rows, and the combo is
                // disabled below instead of showing the previous list.
                if (dt != null)
                {
                    dt.Clear();
                }

                sQuery = "";

                if (!string.IsNullOrEmpty(sFilterStmt))
                {
                    if (sFilterStmt.Trim().StartsWith("AND"))
                    {
                        // Drops the first four characters so the clause can follow WHERE directly,
                        // e.g. "AND ActTypeID=3" becomes "ActTypeID=3".
                        sFilterStmt = sFilterStmt.Remove(0, 4);
                    }

                    // Only this valve model builds a stroke list; for any other model dt stays
                    // cleared and the combo is disabled.
                    if (iValveModelID == 25)
                    {
                        double dMinStrokeId = 0;

                        // Reads the chosen stroke from the first row of the line item's selection
                        // table; if that table has no rows this throws and the catch reports it.
                        int _StrokeID = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"]);

                        sQuery = "SELECT StrokeMM from Stroke_Ref where StrokeID =" + _StrokeID.ToString();

                        if (_StrokeID == 138)
                        {
                            // This stroke ID produces no list, so the null dt disables the combo
                            // below.
                            dt = null;
                        }
                        else
                        {
                            // The stroke length in millimetres becomes the lower bound for the
                            // actuator strokes offered.
                            dMinStrokeId = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                            if (iActMake == 2)
                            {
                                // InvariantCulture keeps the decimal point as "." whatever the
                                // machine locale, e.g. 12.5 is written as "12.5" rather than
                                // "12,5", which would break the SQL.
                                sQuery = "SELECT Distinct ActStrokePrint as ActStroke,ActStroke As StrokeID FROM  Act3100_SpringRng_Diapragm_Piston_Area L " +
                                       " WHERE " + sFilterStmt + " AND ActStroke >= " + dMinStrokeId.ToString(System.Globalization.CultureInfo.InvariantCulture) + "  and ActModelId=" + iActSizeId;
                                sQuery += " ORDER BY L.ActStroke";
                            }
                            else
                            {
                                // This branch filters on ActSizeId instead of ActModelId and also
                                // keeps rows whose ActStroke is -1, whatever the minimum stroke.
                                sQuery = "SELECT Distinct ActStrokePrint as ActStroke,ActStroke As StrokeID FROM  Act3100_SpringRng_Diapragm_Piston_Area L " +
                        " WHERE " + sFilterStmt + "  and ActSizeId=" + iActSizeId + " AND (ActStroke >= " + dMinStrokeId.ToString(System.Globalization.CultureInfo.InvariantCulture) + " OR ActStroke = -1)";
                                sQuery += " ORDER BY L.ActStroke";
                            }

                            dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                        }
                    }
                }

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
                    // The actuator form's IsCallTextchange flag is true only while the new data
                    // source is assigned.
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    // A copy is bound because dt is shared, is disposed below and is cleared at
                    // the start of the next call; the combo keeps its own rows.
                    cmbBox.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    cmbBox.Rebind();
                    cmbBox.DisplayMember = "ActStroke";
                    cmbBox.ValueMember = "StrokeID";
                    cmbBox.ColumnHeaders = false;

                    // Moves to the first stroke unless it is already selected.
                    if (cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                    }
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;
                }

                if (dt != null)
                {
                    dt.Dispose();
                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " popActStroke", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        //To popilate Actuator Springrang C1Combo with data by id.
        public void popActSpringRange(ref C1Combo cmbBox, string sFilterStmt, string sSpan, string sSpringNOText, int iValveModelId, ref C1Combo cmbActType)
        {
            try
            {
                // When sSpringNOText is empty, sVal[0] stays null and the query without the Span
                // condition is used.
                string[] sVal = new string[2];

                if (!string.IsNullOrEmpty(sSpringNOText))
                {
                    // Takes the text before the first space as the span, e.g. "3 psig (2)" gives
                    // "3".
                    sVal = sSpringNOText.Split(' ');
                }

                sQuery = "";

                // Convert.ToInt32 turns a null SelectedValue into 0, so an unselected actuator
                // type takes the first branch.
                if (!(iValveModelId == 9 && (System.Convert.ToInt32(cmbActType.SelectedValue) == 10 || System.Convert.ToInt32(cmbActType.SelectedValue) == 11)))
                {
                    if (!string.IsNullOrEmpty(sVal[0]))
                    {
                        // sFilterStmt is appended straight after the span value, so it must start
                        // with a space and "AND" to form valid SQL.
                        sQuery = "SELECT DISTINCT(R.SpringRange),R.SpringRangeID,R.Ranking,R.SpringNo,L.Bench FROM ActSpringRange_Ref R, Actuator_L L WHERE R.SpringRangeID = L.SpringRangID And Span = " + sVal[0] + sFilterStmt + " ORDER BY R.Ranking";
                    }
                    else
                    {
                        sQuery = "SELECT DISTINCT(R.SpringRange),R.SpringRangeID,R.Ranking,R.SpringNo,L.Bench FROM ActSpringRange_Ref R, Actuator_L L WHERE R.SpringRangeID = L.SpringRangID " + sFilterStmt + " ORDER BY R.Ranking";
                    }
                }
                else
                {
                    // For valve model 9 with actuator type 10 or 11, spring ranges come from
                    // ActCGSVActSize_L for that model, with no span condition and no ordering by
                    // rank.
                    sQuery = "SELECT DISTINCT(R.SpringRange),R.SpringRangeID  FROM ActSpringRange_Ref R, ActCGSVActSize_L L WHERE L.ValveModelID = " + iValveModelId + " AND R.SpringRangeID = L.SpringRangeID " + sFilterStmt;

                }

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                if (dt == null || dt.Rows.Count <= 0)
                {
                    // bInPopSpringRang is true while the combos are disabled and the actuator type
                    // may be reset, and is set back to false afterwards.
                    bInPopSpringRang = true;
                    DisableCombo(ref cmbBox);
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);

                    if (iValveModelId == 5 || iValveModelId == 6 || iValveModelId == 7 || iValveModelId == 8)
                    {
                        // Casting SelectedValue directly requires a boxed int; any other value
                        // throws and is reported by the catch.
                        if (((int)(cmbActType.SelectedValue)) != 0)
                        {
                            // With no spring range for these valve models, the line item status is
                            // updated, the invalid-selection text is hidden and the actuator type
                            // goes back to its first entry.
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;

                            cmbActType.SelectedIndex = 0;
                            // The brand ID decides which sizing-form combo holds the actuator
                            // type.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                            {

                                clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.SelectedIndex = 0;
                            }
                            else
                            {
                                clsObjectClass.objfrmSizingSelection.CmbActType.SelectedIndex = 0;
                            }
                        }
                    }
                    bInPopSpringRang = false;
                }
                else
                {
                    // In this method the flag stays true across the binding of both combos and is
                    // cleared only after the sizing combo is bound.
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;

                    cmbBox.DataSource = dt.Copy();

                    cmbBox.DisplayMember = "SpringRange";
                    cmbBox.ValueMember = "SpringRangeID";
                    cmbBox.ColumnHeaders = false;

                    // The sizing-form spring-range combo gets its own copy of the same rows, so
                    // both lists match.
                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.Enabled = true;
                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.EditorBackColor = System.Drawing.Color.White;

                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.DataSource = dt.Copy();

                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.DisplayMember = "SpringRange";
                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.ValueMember = "SpringRangeID";
                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.ColumnHeaders = false;

                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    // ListCount is checked first because setting an index on an empty list would
                    // fail.
                    if (cmbBox.ListCount > 0)
                    {
                        cmbBox.SelectedIndex = 0;
                        clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.SelectedIndex = 0;
                    }
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;
                    // The sizing combo's column width comes from the actuator-form combo, so both
                    // lists use the same width.
                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.ColumnWidth = cmbBox.Width;
                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.ExtendRightColumn = true;
                }

                if (dt != null)
                {
                    dt.Dispose();
                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " popActSpringRange", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        //To popilate Aero Actuator Spring No C1Combo with data by id.
        public void popActSpringNoAero(ref C1Combo cmbBox, ref C1Combo cmbFail, ref C1Combo cmbActSize, ref C1Combo cmbActType, string sFilterStmt)
        {

            try
            {
                // Builds a two-column string table so each spring number can be shown with its
                // span.
                DataTable dtTemp = new DataTable();
                DataColumn dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "ActSpringNo";
                dtTemp.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "ActSpringNoId";
                dtTemp.Columns.Add(dc);

                string sActuatorSpringNo;
                DataRow dr;
                string sSpan = "";

                sQuery = "";

                // All three selectors must have a value; otherwise no query runs and both
                // spring-number combos are disabled.
                if (cmbFail.SelectedValue != null && cmbActSize.SelectedValue != null && cmbActType.SelectedValue != null)
                {
                    // With an empty filter no query runs; dt is cleared first so rows from an
                    // earlier call are not listed.
                    if (dt != null)
                    {
                        dt.Clear();
                    }
                    if (!string.IsNullOrEmpty(sFilterStmt))
                    {
                        // Rows are ordered by span, so the first entry selected below is the
                        // smallest span.
                        sQuery = "SELECT Distinct (R.ActSpringNo),R.ActSpringNoId,StandardSpring,L.Span FROM ActSpringNo_Ref R, Actuator_L L" +
                       "  WHERE R.ActSpringNoId = L.ActSpringNoId  " + sFilterStmt + " ORDER BY L.Span ASC ";

                        dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    }
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        DisableCombo(ref cmbBox);
                        DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                    }
                    else
                    {

                        // For actuator type 4, both spring-number combos are disabled even when
                        // rows were found.
                        if (cmbActType.SelectedValue != null && ((int)(cmbActType.SelectedValue)) == 4)
                        {
                            dc = null;
                            DisableCombo(ref cmbBox);
                            DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                        }
                        else
                        {
                            foreach (DataRow dr1 in dt.Rows)
                            {
                                // The span is rounded to one decimal and formatted in the current
                                // culture, e.g. Span 14.96 with spring number "2" is shown as "15
                                // psig (2)".
                                sSpan = Math.Round(Convert.ToDouble(dr1["Span"].ToString()), 1).ToString();
                                dr = dtTemp.NewRow();
                                dr["ActSpringNoId"] = dr1["ActSpringNoId"].ToString();

                                dr["ActSpringNo"] = sSpan + " psig (" + dr1["ActSpringNo"].ToString() + ")";
                                dtTemp.Rows.Add(dr);
                            }

                            sActuatorSpringNo = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuatorTableName, "int", "ActSpringNo");
                            clsObjectClass.objfrmActuator.IsCallTextchange = true;
                            cmbBox.Enabled = true;
                            cmbBox.ClearItems();
                            cmbBox.DataSource = null;
                            cmbBox.EditorBackColor = System.Drawing.Color.White;

                            // Each combo is bound to its own copy of dtTemp, which is disposed
                            // below.
                            cmbBox.DataSource = dtTemp.Copy();

                            cmbBox.DisplayMember = "ActSpringNo";
                            cmbBox.ValueMember = "ActSpringNoID";
                            cmbBox.ColumnHeaders = false;

                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Enabled = true;
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ClearItems();
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DataSource = null;
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.White;

                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DataSource = dtTemp.Copy();

                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DisplayMember = "ActSpringNo";
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ValueMember = "ActSpringNoID";
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ColumnHeaders = false;

                            clsObjectClass.objfrmActuator.IsCallTextchange = false;
                            if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                            {
                                cmbBox.SelectedIndex = 0;
                                clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = 0;
                            }
                            cmbBox.ColumnWidth = cmbBox.Width;
                            cmbBox.ExtendRightColumn = true;
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ColumnWidth = cmbBox.Width;
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ExtendRightColumn = true;
                            // Both combos end on the first row, whether or not the guarded
                            // assignment above ran.
                            cmbBox.SelectedIndex = 0;
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = 0;

                        }

                    }

                    if (dtTemp != null)
                    {
                        dtTemp.Dispose();
                    }
                    if (dt != null)
                    {
                        dt.Dispose();
                    }
                }
                else
                {
                    DisableCombo(ref cmbBox);
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                }

            }

            catch (Exception exc)
            {
                // The message names popActSpringNo, not this method's full name.
                frmMsgBox.Show(exc.Message + " popActSpringNo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

    }
}
