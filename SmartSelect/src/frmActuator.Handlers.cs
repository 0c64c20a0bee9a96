using System;
using System.Data;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmActuator
    {
        /// <summary>
        /// Re-styles the page when it comes to the front, like the Garverex actuator page; the main
        /// window shows its own active forms when this page is not the current one (id 2).
        /// </summary>
        private void frmActuator_Activated(object sender, EventArgs e)
        {
            if (clsObjectClass.objfrmSpecSheet == null)
                clsObjectClass.frmSpecSheet_Instance();
            if (clsObjectClass.objfrmSpecSheet.IsFormLoaded)
                return;
            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 2)
            {
                clsObjectClass.objfrmSmartSelectMain.ShowActiveForms();
                return;
            }
            this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
            this.Dock = DockStyle.Fill;
            objActuator.InFindInComboiLoop = false;
        }

        /// <summary>
        /// Selsara with no actuator: one "not applicable" fail position, as for Mallard.
        /// </summary>
        private void popFailPosSelsaraNone(C1.Win.C1List.C1Combo cmbBox)
        {
            popFailPosMalardNone(cmbBox);
        }

        /// <summary>
        /// Selsara with no actuator: the single action id 3, as for Mallard.
        /// </summary>
        private void popActActionForSelsaraNone(C1.Win.C1List.C1Combo cmbBox)
        {
            popActActionForMalardNone(cmbBox);
        }

        /// <summary>
        /// The valve's stroke as text (inches or mm by the line item's UOM) for the read-only
        /// stroke box; the custom stroke (id 138) gives its typed text. A desuperheater's selection
        /// has no stroke: its stroke box is kept as its actuator's CustomStroke (txtStroke_TextChanged).
        /// </summary>
        private string popStroke()
        {
            try
            {
                DataTable dtSel = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName];
                if (dtSel == null || dtSel.Rows.Count == 0)
                    return "";
                if (objActuator.sSelectionTableName == clsGlobalVariables.objclsGlobalVariables.sDSHSelection)
                    return clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows.Count == 0 ? "" : clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["CustomStroke"].ToString();
                int iStrokeID;
                int.TryParse(dtSel.Rows[0]["Stroke"].ToString(), out iStrokeID);
                if (iStrokeID == 138 && dtSel.Columns.Contains("CustomStroke"))
                    return dtSel.Rows[0]["CustomStroke"].ToString();
                if (iStrokeID == 0)
                    return "";
                string sCol = dtSel.Rows[0]["UOM"].ToString().ToUpper() == "ENGLISH" ? "Stroke" : "StrokeMM";
                return Convert.ToString(clsParameterQuery.GetValue("SELECT " + sCol + " FROM Stroke_Ref WHERE StrokeID = ?", clsGlobalVariables.objclsGlobalVariables.sInputConnString, iStrokeID));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popStroke", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return "";
            }
        }

        /// <summary>
        /// The spring list for the span/spring combo: one row per spring (ActSpringNo,
        /// ActSpringNoId) in the query's order, each carrying the current span.
        /// </summary>
        private DataTable CreateSpanSprTable(DataTable dtSprings, string sSpan)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ActSpringNo", typeof(string));
            dt.Columns.Add("ActSpringNoId", typeof(int));
            dt.Columns.Add("Span", typeof(string));
            foreach (DataRow dr in dtSprings.Rows)
            {
                int iId = Convert.ToInt32(dr["ActSpringNoId"]);
                if (dt.Select("ActSpringNoId = " + iId).Length == 0)
                    dt.Rows.Add(dr["ActSpringNo"].ToString(), iId, sSpan);
            }
            return dt;
        }

        /// <summary>
        /// Restores a saved "Other" actuator type without prompting (as on the Garverex page): the
        /// saved value is selected and its free text shown in the yellow box over the combo.
        /// </summary>
        public void SetOtherValue(ref C1.Win.C1List.C1Combo cmbBox, ref TextBox txtBox, string sCustomVal, string sActValueID)
        {
            int iId;
            int.TryParse(sActValueID, out iId);
            if (cmbBox.Text == "Other" || iId == 7 || iId == 22 || iId == 23)
            {
                cmbBox.SendToBack();
                cmbBox.SelectedIndex = objActuator.FindInCombo1(cmbBox, sActValueID, true);
                txtBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                txtBox.Enabled = true;
                txtBox.BringToFront();
                txtBox.Text = sCustomVal;
            }
            else
            {
                cmbBox.BringToFront();
                txtBox.SendToBack();
            }
        }

        /// <summary>
        /// Free-text box over a combo on this page (span/spring), as SetOtherValuePnu.
        /// </summary>
        public void SetOtherValue(C1.Win.C1List.C1Combo cmbBox, TextBox txtBox)
        {
            SetOtherValuePnu(cmbBox, txtBox);
        }
    }
}
