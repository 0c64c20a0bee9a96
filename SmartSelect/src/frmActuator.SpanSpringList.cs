/*
 * Fills the spring-number choices on the actuator form and on the sizing-selection form.
 * Combine_Span_Spring builds a SQL filter from the valve model id and the actuator-type and
 * fail-position combos, then picks the lookup table and sort order for that model. For models 15
 * to 18 it also adds stroke, valve-size and thrust limits taken from the first row of the line
 * item's selection table. The result goes through CreateSpanSprTable with the span text, and that
 * table is bound to both spring combos, with IsCallTextchange set while each DataSource is
 * assigned.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;
namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        #region private functions

        /// <summary>
        /// sSpringNoId is converted to an int and used as a list position in both combos, not
        /// looked up as an id. Any exception is caught and shown in a message box, so steps that
        /// already ran stay in effect.
        /// </summary>
        private void Combine_Span_Spring(string sSpringNoId)
        {
            // dt starts as an empty table, so when the query returns no rows both combos are bound
            // to a table with no rows.
            DataTable dtMaxSpan = new DataTable(), dt = new DataTable(); sQuery = "";
            try
            {
                string strINicon = "";

                // The filter is joined from condition fragments and placed right after the WHERE
                // join. Models 2 to 4 and 1 add the service condition, 5 and 6 the trim control,
                // and 7 and 8 the flow direction.
                if (iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 2)
                    strINicon = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition();
                else if (iValveModelID == 5 || iValveModelID == 6)
                    strINicon = SetInitialCondition() + GetFailPositionCondition() + GetTrimControl() + GetActSizeCondition();
                else if (iValveModelID == 7 || iValveModelID == 8)
                    strINicon = SetInitialCondition() + GetFailPositionCondition() + GetFlowDirectionCondition() + GetActSizeCondition();
                else if (iValveModelID == 1 || (iValveModelID == 9 && (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 ||
                        Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue) == 3)))
                    strINicon = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() +
                        SetAeroFlowCondition(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());
                else if (iValveModelID == 9 && Convert.ToInt32(cboActuatorType.SelectedValue) == 8)
                    strINicon = GetFailPositionCondition() + GetActSizeCondition() + objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue),
                        cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue));
                else if (iValveModelID == 15)
                    strINicon = SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition();
                else if (iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18)
                {
                    // For models 16 to 18, only actuator type 15 sets a filter. With any other
                    // type strINicon stays empty and only the join and later limits apply.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                    {
                        if (Convert.ToInt32(cboFailPosition.SelectedValue) == 5)
                            strINicon = SetInitialCondition() + GetActSizeCondition();
                        else
                            strINicon = SetInitialCondition() + GetActSizeCondition();
                    }
                }

                // Models 3 and 4 list standard springs first; the other general models sort by
                // rank. Models 15 and 16 to 18, and model 9 other than actuator types 2 to 4, are
                // excluded here so that they reach their own tables below.
                if ((iValveModelID == 3 || iValveModelID == 4))
                    sQuery = "SELECT  Distinct (R.ActSpringNo),R.ActSpringNoId,StandardSpring,R.Rank FROM ActSpringNo_Ref R, Actuator_L L  " +
                        "WHERE R.ActSpringNoId = L.ActSpringNoId  " + strINicon + " ORDER BY StandardSpring DESC ";
                else if ((iValveModelID != 15 && iValveModelID != 9 && iValveModelID != 16 && iValveModelID != 17 && iValveModelID != 18) ||
                    (iValveModelID == 9 && (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 ||
                        Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue) == 3)))
                    sQuery = "SELECT  Distinct (R.ActSpringNo),R.ActSpringNoId,StandardSpring,R.Rank FROM ActSpringNo_Ref R, Actuator_L L  " +
                        "WHERE R.ActSpringNoId = L.ActSpringNoId  " + strINicon + " ORDER BY [R.Rank] ASC ";

                else if (iValveModelID == 9 && Convert.ToInt32(cboActuatorType.SelectedValue) == 8)
                    sQuery = "SELECT DISTINCT (R.ActSpringNo),R.ActSpringNoId,R.Rank  FROM ActSpringNo_Ref R , ActCGSVActSize_L L  " +
                        "WHERE R.ActSpringNoId = L.ActSpringNoId  " + strINicon + " ORDER BY [R.Rank] ASC ";

                else if ((iValveModelID == 15 || iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18))
                {

                    // These values are computed for model 15 too, although the query for model 15
                    // uses none of them.
                    double dStemThrust = objActuator.CalStemThrustForRTK(iValveModelID);
                    // An empty Stroke cell becomes "0" before Convert.ToInt32. A non-numeric value
                    // throws and ends in the catch block.
                    int _iStroke = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Stroke"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Stroke"].ToString());

                    string sStroke = objActuator.PopValue(_iStroke, "", "Stroke", 0);
                    int _iValveSize = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"].ToString());
                    // ValveSize and TrimSize go through PopValue and are then parsed as doubles.
                    // dValveSize drives the size-condition ids, and dTrimSize drives the
                    // final-force limit.
                    double dValveSize = Convert.ToDouble(objActuator.PopValue(_iValveSize, "", "ValveSize", 0));

                    int _iTrimSize = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimSize"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimSize"].ToString());
                    double dTrimSize = Convert.ToDouble(objActuator.PopValue(_iTrimSize, "", "TrimSize", 0));

                    double dMaxStageRange = 360; // Default is set as 360 to avoid cosidering the faraway maximum stage range
                    // The stage-range limit depends on packing code "116" and on stem thrust. For
                    // example, thrust 20000 with packing 116 gives 3200, and with other packing it
                    // gives 960.
                    if (clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Packing"].ToString() != "116")
                    {
                        if (dStemThrust > 10000) dMaxStageRange = 960;
                        if (dStemThrust > 56000) dMaxStageRange = 1800;
                    }
                    else if (clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Packing"].ToString() == "116")
                    {
                        dMaxStageRange = 1200;
                        if (dStemThrust > 10000) dMaxStageRange = 3200;
                        if (dStemThrust > 56000) dMaxStageRange = 6000;
                    }
                    // Each flag holds its condition id (4 to 11) when the valve size fits its
                    // rule, and 0 otherwise. For example, size 50 gives 4, 5, 6 and 11, with the
                    // rest left at 0. Several ids can match at once, and the OR list below accepts
                    // any of them.
                    int _25to50 = 0, _up50to100 = 0, _up40to100 = 0, _40to80 = 0, _8025 = 0, _8065 = 0, _8080 = 0, _8050 = 0;
                    if (dValveSize <= 100)
                        _25to50 = 4;
                    if (dValveSize <= 150)
                        _up50to100 = 5;
                    if (dValveSize >= 40)
                        _up40to100 = 6;
                    if (dValveSize <= 40)
                        _40to80 = 7;
                    if ((dValveSize == 25) || (dValveSize == 32))
                        _8025 = 8;
                    if (dValveSize == 65)
                        _8065 = 9;
                    if (dValveSize == 80)
                        _8080 = 10;
                    if ((dValveSize == 40) || (dValveSize == 50))
                        _8050 = 11;

                    // Models 15 to 18 read from ActFliterRTK_L. Model 15 stops at strINicon plus
                    // the rank ordering.
                    sQuery = "SELECT DISTINCT (R.ActSpringNo),R.ActSpringNoId,R.Rank FROM ActSpringNo_Ref R, ActFliterRTK_L L  " +
                        "WHERE R.ActSpringNoId = L.ActSpringNoId  " + strINicon;
                    if (iValveModelID != 15)
                    {
                        // The stroke goes through ToSqlNumber before it is placed in the SQL text.
                        sQuery += " AND L.ValveStroke = " + ToSqlNumber(sStroke) +
                          " AND ( ValveSizeCondID = " + _25to50.ToString() + " OR ValveSizeCondID = " + _up50to100.ToString() + " OR ValveSizeCondID = " + _up40to100.ToString() +
                          "OR ValveSizeCondID = " + _40to80.ToString() + " OR ValveSizeCondID = " + _8025.ToString() + "OR ValveSizeCondID = " + _8065.ToString() +
                          "OR ValveSizeCondID = " + _8080.ToString() + "OR ValveSizeCondID = " + _8050.ToString() + " ) ";
                        // Models 16 and 17 choose the force limit from the fail position. Model 18
                        // always requires FiniMax above the stem thrust.
                        if (iValveModelID != 18)
                        {
                            // Fail position 1, or 5 with on-increasing signal 3, needs an initial
                            // maximum force above the stem thrust.
                            if (Convert.ToInt32(cboFailPosition.SelectedValue) == 1 || (Convert.ToInt32(cboFailPosition.SelectedValue) == 5 && Convert.ToInt32(cboOnIncrSignal.SelectedValue) == 3))
                                sQuery += " AND L.FiniMax > " + dStemThrust.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            else if (Convert.ToInt32(cboFailPosition.SelectedValue) == 2 || (Convert.ToInt32(cboFailPosition.SelectedValue) == 5 && Convert.ToInt32(cboOnIncrSignal.SelectedValue) == 4))
                                sQuery += " AND  L.FiniMin > " + dMaxStageRange.ToString() + " AND L.FfinMin > " + (dStemThrust - 10 * dTrimSize).ToString(System.Globalization.CultureInfo.InvariantCulture);

                        }
                        else
                            sQuery += " AND L.FiniMax > " + (dStemThrust).ToString(System.Globalization.CultureInfo.InvariantCulture);

                    }
                    sQuery += " ORDER BY R.Rank";
                }

                // The query runs against the input connection string. CreateSpanSprTable is called
                // only when rows come back, and it receives the trimmed span text.
                dtMaxSpan = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dtMaxSpan != null && dtMaxSpan.Rows.Count > 0)
                    dt = CreateSpanSprTable(dtMaxSpan, txtSpan.Text.Trim());

                // bISInSpringSpan stays true unless the selection branch below runs and clears it.
                bISInSpringSpan = true;
                cboSpringNo.Enabled = true;
                cboSpringNo.ClearItems();
                cboSpringNo.DataSource = null;
                cboSpringNo.EditorBackColor = System.Drawing.Color.White;
                // IsCallTextchange is true only for the duration of the DataSource assignment, so
                // any handler that fires during binding sees it set.
                SmartSelect.Classes.clsObjectClass.objfrmActuator.IsCallTextchange = true;
                cboSpringNo.DataSource = dt;
                SmartSelect.Classes.clsObjectClass.objfrmActuator.IsCallTextchange = false;
                cboSpringNo.DisplayMember = "ActSpringNo";
                cboSpringNo.ValueMember = "ActSpringNoId";
                cboSpringNo.ColumnHeaders = false;
                
                // The sizing form's spring combo is rebuilt the same way and bound to the same
                // table, so both lists show the same rows.
                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Enabled = true;
                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ClearItems();
                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DataSource = null;
                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.White;
                SmartSelect.Classes.clsObjectClass.objfrmActuator.IsCallTextchange = true;
                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DataSource = dt;
                SmartSelect.Classes.clsObjectClass.objfrmActuator.IsCallTextchange = false;
                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DisplayMember = "ActSpringNo";
                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ValueMember = "ActSpringNoId";
                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ColumnHeaders = false;
                // The saved position is applied only when the list has items and the current
                // selection is not the first entry.
                if (cboSpringNo.ListCount > 0)
                {
                    if (cboSpringNo.SelectedIndex != 0)
                    {
                        // The same index goes to both combos. An index outside the list range is
                        // left to the combo control to handle.
                        cboSpringNo.SelectedIndex = Convert.ToInt32(sSpringNoId);
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = Convert.ToInt32(sSpringNoId);
                        // Both combos take the width of cboSpringNo as their column width and
                        // extend the right column.
                        cboSpringNo.ColumnWidth = cboSpringNo.Width;
                        cboSpringNo.ExtendRightColumn = true;
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ColumnWidth = cboSpringNo.Width;
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ExtendRightColumn = true;
                        bISInSpringSpan = false;
                    }
                }
            }
            catch (Exception ex)
            {

                // The method name is appended to the exception text so the message shows where the
                // error came from.
                frmMsgBox.Show(ex.Message+" Combine_Span_Spring", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

    }
}
