using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    // Members of the sizing & selection page that its pieces, the main window, the actuator and
    // accessories pages call but that no piece held.
    public partial class frmSizingSelection
    {
        #region Table names and dataset saves

        /// <summary>
        /// Selection and service-condition tables of the current product (desuperheater items
        /// keep their own tables).
        /// </summary>
        public void SetTableName()
        {
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
            {
                sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                sServiceTableName = clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition;
            }
            else
            {
                sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sSelection;
                sServiceTableName = clsGlobalVariables.objclsGlobalVariables.sServiceCondition;
            }
        }

        private string SelectionTable
        {
            get
            {
                if (string.IsNullOrEmpty(sSelectionTableName))
                    SetTableName();
                return sSelectionTableName;
            }
        }

        /// <summary>
        /// Saves a text box into the selection table (HTML-encoded, "null" when empty, as the
        /// Hydroseal page does); a user edit marks the configuration changed.
        /// </summary>
        private void SaveSelectionAttributes(ref TextBox txtBox, string sColName)
        {
            SaveSelectionAttributes(txtBox.Text != "" ? HttpUtility.HtmlEncode(txtBox.Text) : "null", sColName);
        }

        /// <summary>
        /// Saves the selected value of a combo into the selection table.
        /// </summary>
        private void SaveSelectionAttributes(ref C1Combo cboCombo, string sColName)
        {
            SaveSelectionAttributes(cboCombo.SelectedValue != null ? cboCombo.SelectedValue.ToString() : "", sColName);
        }

        private void SaveSelectionAttributes(string sValue, string sColName)
        {
            if (string.IsNullOrEmpty(sColName) || !clsAttributeInfo.dsLineItem.Tables.Contains(SelectionTable))
                return;
            DataTable dt = clsAttributeInfo.dsLineItem.Tables[SelectionTable];
            if (!IsDataLoading && dt.Rows.Count > 0 && dt.Columns.Contains(sColName) && dt.Rows[0][sColName].ToString() != (sValue == "null" ? "" : sValue))
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
            sAttributeValues[0] = sColName;
            sAttributeValues[1] = sValue;
            sAttributeValues[2] = "false";
            sAttributeValues[3] = "";
            clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, SelectionTable);
            Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
        }

        private void SaveServiceValue(string sColName, string sValue)
        {
            if (string.IsNullOrEmpty(sServiceTableName))
                SetTableName();
            string[] sValues = { sColName, sValue, "false", "" };
            clsAttributeInfo.objAttributeInfo.SaveFormData(ref sValues, sServiceTableName);
        }

        /// <summary>
        /// Writes the unit choices of the page into the line item.
        /// </summary>
        private void SetUnitsInLineItem()
        {
            if (cboSizeUOM.SelectedValue != null)
                SaveSelectionAttributes(cboSizeUOM.SelectedValue.ToString(), objAttributes.UOM);
            if (cboInletPressureUnit.SelectedValue != null)
            {
                SaveSelectionAttributes(cboInletPressureUnit.SelectedValue.ToString(), "PressureUOM");
                SaveServiceValue("InletPressUOM", cboInletPressureUnit.SelectedValue.ToString());
                SaveServiceValue("OutletPressUOM", cboInletPressureUnit.SelectedValue.ToString());
                SaveServiceValue("VapourPressUOM", cboInletPressureUnit.SelectedValue.ToString());
                SaveServiceValue("CriticalPressUOM", cboInletPressureUnit.SelectedValue.ToString());
                SaveServiceValue("PressDropUOM", lblDiffPressureUOM.Text);
            }
            if (cboTempUnit.SelectedValue != null)
            {
                SaveServiceValue("TempUOM", cboTempUnit.SelectedValue.ToString());
                SaveSelectionAttributes(cboTempUnit.SelectedValue.ToString(), "MinTempUOM");
                SaveSelectionAttributes(cboTempUnit.SelectedValue.ToString(), "MaxTempUOM");
            }
            if (cboFlowRateUnit.SelectedValue != null)
                SaveServiceValue("FlowRateUOM", cboFlowRateUnit.SelectedValue.ToString());
            if (cboViscosityUOM.SelectedValue != null)
                SaveServiceValue("ViscosityUOM", cboViscosityUOM.SelectedValue.ToString());
        }

        /// <summary>
        /// Keeps the actuator service of the line item in step with the fluid type (1 liquid
        /// service, 2 gas/steam service) when the actuator page is built.
        /// </summary>
        private void SaveActService()
        {
            if (clsObjectClass.objfrmActuator == null || cboFluidType.SelectedValue == null)
                return;
            DataTable dtAct = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sActuator];
            if (dtAct != null && dtAct.Rows.Count > 0 && dtAct.Columns.Contains("ActService"))
                dtAct.Rows[0]["ActService"] = Convert.ToInt32(cboFluidType.SelectedValue) == 1 || Convert.ToInt32(cboFluidType.SelectedValue) == 5 ? 1 : 2;
        }

        /// <summary>
        /// Marks the "Other" value of a selection combo in the model-configuration rows
        /// (IsOtherSelected, OtherValue) and in the selection table.
        /// </summary>
        private void UpdateDatasetForOther(ref C1Combo cmbBox, int iIsOther, bool bSetFocus = false, string sOtherValue = "")
        {
            int iSeqNo = clsObjectClass.objCommon.GetSequenceNo(cmbBox.ValueMember.Replace("ID", ""));
            DataRow[] dr = clsAttributeInfo.dsRef.Tables[0].Select("sequence=" + (iSeqNo - 1));
            if (dr.Length == 0)
                return;
            dr[0]["IsOtherSelected"] = iIsOther;
            dr[0]["OtherValue"] = iIsOther == 1 ? sOtherValue : "";
            string sCol = dr[0]["AttributeColName"].ToString();
            DataTable dtSel = clsAttributeInfo.dsLineItem.Tables[SelectionTable];
            if (dtSel.Columns.Contains("Custom" + sCol))
                dtSel.Rows[0]["Custom" + sCol] = iIsOther == 1 ? (object)sOtherValue : DBNull.Value;
            if (dtSel.Columns.Contains("IsCustom" + sCol))
                dtSel.Rows[0]["IsCustom" + sCol] = iIsOther == 1;
            if (bSetFocus)
                cmbBox.Focus();
        }

        /// <summary>
        /// Shows the "Other" box of combo iComboNo when the saved selection is a custom value.
        /// </summary>
        private void CheckToOtherPopulateCombo(int iComboNo)
        {
            C1Combo cmb = GetSelCombo(iComboNo);
            TextBox txt = pnlSelection.Controls.Find("txtOther" + iComboNo, true).FirstOrDefault() as TextBox;
            if (cmb == null || txt == null)
                return;
            DataRow[] dr = clsAttributeInfo.dsRef.Tables.Count > 0 ? clsAttributeInfo.dsRef.Tables[0].Select("sequence=" + (iComboNo - 1)) : new DataRow[0];
            if (cmb.Text == clsGlobalVariables.G_sOtherDesc && dr.Length > 0 && dr[0]["OtherValue"].ToString() != "")
            {
                cmb.SendToBack();
                txt.Text = dr[0]["OtherValue"].ToString();
                txt.BackColor = Color.FromArgb(255, 255, 128);
                txt.Visible = true;
                txt.BringToFront();
            }
            else
            {
                txt.SendToBack();
                cmb.BringToFront();
            }
        }

        #endregion

        #region Selection combos

        private C1Combo GetSelCombo(int iComboNo)
        {
            Control[] c = pnlSelection.Controls.Find("ComboBox" + iComboNo, true);
            return c.Length > 0 ? c[0] as C1Combo : null;
        }

        /// <summary>
        /// Text shown in the selection combo of the attribute column sColName ("" when none).
        /// </summary>
        private string GetSelectionText(string sColName)
        {
            if (clsAttributeInfo.dsRef == null || clsAttributeInfo.dsRef.Tables.Count == 0)
                return string.Empty;
            foreach (DataRow dr in clsAttributeInfo.dsRef.Tables[0].Rows)
            {
                if (string.Equals(dr["AttributeColName"].ToString(), sColName, StringComparison.OrdinalIgnoreCase))
                {
                    C1Combo cmb = GetSelCombo(Convert.ToInt32(dr["sequence"]) + 1);
                    if (cmb == null || cmb.SelectedIndex < 0)
                        return string.Empty;
                    if (cmb.Text == clsGlobalVariables.G_sOtherDesc && dr["OtherValue"].ToString() != "")
                        return dr["OtherValue"].ToString();
                    return cmb.Text;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Shows size-type columns in inches (English) or millimetres (Metric).
        /// </summary>
        private void SetComboBoxPerUOM(ref C1Combo cmb, string sAttributeColName, string sUOM)
        {
            bool bMetric = string.Equals(sUOM, clsGlobalVariables.objclsGlobalVariables.G_strMetric, StringComparison.OrdinalIgnoreCase) || string.Equals(sUOM, "Metric", StringComparison.OrdinalIgnoreCase);
            string sShow = bMetric ? sAttributeColName + "MM" : sAttributeColName;
            string sHide = bMetric ? sAttributeColName : sAttributeColName + "MM";
            DataTable dt = cmb.DataSource as DataTable;
            if (dt != null && !dt.Columns.Contains(sShow))
                sShow = sAttributeColName;
            cmb.DataMember = sShow;
            cmb.DisplayMember = sShow;
            if (dt != null && dt.Columns.Contains(sHide) && sHide != sShow)
            {
                try
                {
                    cmb.Splits[0].DisplayColumns[sHide].Visible = false;
                    cmb.Splits[0].DisplayColumns[sShow].Visible = true;
                }
                catch
                {
                }
            }
        }

        private void SetComboBoxMembers(ref C1Combo cmb, string sColName, string sIDColName)
        {
            cmb.DataMember = sColName;
            cmb.DisplayMember = sColName;
            cmb.ValueMember = sIDColName;
        }

        /// <summary>
        /// Empties the attribute combos (2 to 24) and their "Other" boxes.
        /// </summary>
        private void ClearCombo()
        {
            for (int i = 2; i <= 24; i++)
            {
                C1Combo cmb = GetSelCombo(i);
                if (cmb == null)
                    continue;
                cmb.DataSource = null;
                cmb.ClearItems();
                cmb.Text = "";
                Control txt = pnlSelection.Controls.Find("txtOther" + i, true).FirstOrDefault();
                if (txt != null)
                {
                    txt.Text = "";
                    txt.SendToBack();
                }
            }
        }

        /// <summary>
        /// Clears the selection part of the page (used when a project is closed).
        /// </summary>
        public void ClearSelectionValues()
        {
            bool bLoading = IsDataLoading;
            IsDataLoading = true;
            ClearCombo();
            ComboBox1.DataSource = null;
            ComboBox1.ClearItems();
            txtOrderCode.Text = "";
            txtDescription.Text = "";
            txtTag.Text = "";
            IsDataLoading = bLoading;
        }

        // The list filters below have no product rule in the tree; the lists pass unchanged.
        private DataTable EndConnection(DataTable dt, int iValveModelID, string sAttributeColName)
        {
            return dt;
        }

        private DataTable SealMaterial(DataTable dt)
        {
            return dt;
        }

        private DataTable ValidatePlugTypeData(DataTable dt)
        {
            return dt;
        }

        private DataTable ValidateFlowDirectData(DataTable dt)
        {
            return dt;
        }

        private DataTable ValidateTrimTypeDataFortwowayGP(DataTable dt)
        {
            return dt;
        }

        private DataTable ValidateRedExpRequired(string sSQL)
        {
            return clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
        }

        private DataTable ValidateTrimTypeData(string sSQL)
        {
            return clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
        }

        /// <summary>
        /// Selects the saved value of the attribute in the combo (the line item's value for the
        /// combo's ValueMember), or the first entry for a new item.
        /// </summary>
        private void SetDefaultValue(string sDependentAttrValName, ref C1Combo cmbDependentAttrVal)
        {
            string sCol = sDependentAttrValName.EndsWith("ID") ? sDependentAttrValName.Substring(0, sDependentAttrValName.Length - 2) : sDependentAttrValName;
            DataTable dtSel = clsAttributeInfo.dsLineItem.Tables[SelectionTable];
            int iValue;
            if (dtSel != null && dtSel.Columns.Contains(sCol) && int.TryParse(dtSel.Rows[0][sCol].ToString(), out iValue) && FindInCombo(ref cmbDependentAttrVal, iValue))
                return;
            if (cmbDependentAttrVal.ListCount > 0)
                cmbDependentAttrVal.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the order code from every selected attribute combo.
        /// </summary>
        private void RebuildOrderCode()
        {
            if (clsAttributeInfo.dsRef == null || clsAttributeInfo.dsRef.Tables.Count == 0)
                return;
            int iRows = clsAttributeInfo.dsRef.Tables[0].Rows.Count;
            for (int i = 2; i <= 24 && i - 2 < iRows; i++)
            {
                C1Combo cmb = GetSelCombo(i);
                if (cmb != null && cmb.SelectedValue != null)
                {
                    OrderCode(ref cmb, i - 2);
                    // The code built so far is shown and saved: the next list's OrderCode starts from it.
                    if (str_orderCode != null)
                        txtOrderCode.Text = string.Concat(str_orderCode);
                }
            }
        }

        private void SetOrdCodeBasedOnTempOrPressure()
        {
            if (!IsDataLoading)
                RebuildOrderCode();
        }

        private void GenOrdCodeBasedOnPEDCat()
        {
            if (!IsDataLoading)
                RebuildOrderCode();
        }

        /// <summary>
        /// Row colours of a list by delivery group: group 1 blue on pink, group 2 dodger blue.
        /// </summary>
        public void QDAttributs(string sGroupId, ref C1Combo cmb, FetchRowStyleEventArgs e)
        {
            if (string.IsNullOrEmpty(sGroupId))
                return;
            if (sGroupId.Contains("1"))
            {
                e.CellStyle.ForeColor = Color.Blue;
                e.CellStyle.BackColor = Color.LightPink;
            }
            else if (sGroupId.Contains("2"))
            {
                e.CellStyle.ForeColor = Color.DodgerBlue;
            }
        }

        /// <summary>
        /// Marks the selected value's delivery group in sQDAttributes[iIndex] ("1", "2" or "0")
        /// and shows it in the combo's editor colour, as the order code colour does.
        /// </summary>
        public void QDAttributs(string sGroupId, ref C1Combo cmb, int iIndex)
        {
            string sFlag = string.IsNullOrEmpty(sGroupId) ? "0" : (sGroupId.Contains("1") ? "1" : (sGroupId.Contains("2") ? "2" : "0"));
            if (clsGlobalVariables.sQDAttributes != null && iIndex >= 0 && iIndex < clsGlobalVariables.sQDAttributes.Count())
                clsGlobalVariables.sQDAttributes[iIndex] = sFlag;
            cmb.EditorForeColor = sFlag == "1" ? Color.Blue : (sFlag == "2" ? Color.DodgerBlue : Color.Black);
            cmb.EditorFont = new Font("Verdana", 8, sFlag == "0" ? FontStyle.Regular : FontStyle.Bold);
        }

        /// <summary>
        /// Delivery group(s) of an attribute value for a valve model (Group_Ref), e.g. "1".
        /// </summary>
        public string CheckGroupIdForSD(int iAttributeId, int iValveModelId, string sAttributeValueId)
        {
            int iValueId;
            if (!int.TryParse(sAttributeValueId, out iValueId))
                return string.Empty;
            string sGroups = string.Empty;
            foreach (DataRow dr in clsParameterQuery.Fill("SELECT GroupId FROM Group_Ref WHERE AttributeID = ? AND ValveModelId = ? AND AttributeValueId = ?",
                clsGlobalVariables.objclsGlobalVariables.sInputConnString, iAttributeId, iValveModelId, iValueId).Rows)
                sGroups += Convert.ToString(dr[0]);
            return sGroups;
        }

        /// <summary>
        /// "True" when the valve has a model and all its shown attribute combos are chosen, so the
        /// actuator can be sized from the selection.
        /// </summary>
        public string AttributeselectionValid_ForAct(int iValveModelID, int iBrandID, int iAttributeID)
        {
            if (iValveModelID <= 0 || clsAttributeInfo.dsRef == null || clsAttributeInfo.dsRef.Tables.Count == 0)
                return "False";
            int iRows = clsAttributeInfo.dsRef.Tables[0].Rows.Count;
            for (int i = 2; i <= 24 && i - 2 < iRows; i++)
            {
                C1Combo cmb = GetSelCombo(i);
                if (cmb != null && cmb.Visible && cmb.SelectedIndex < 0)
                    return "False";
            }
            return "True";
        }

        /// <summary>
        /// An actuator-related attribute (stroke, ...) changed: the actuator panel is refreshed
        /// on the next calculation.
        /// </summary>
        private void IsActRelField(string sColName, string sValue)
        {
            if (!IsDataLoading && !string.IsNullOrEmpty(sValue))
                SColName_Act = "100";
        }

        /// <summary>
        /// Number of attribute combos showing "Other"; with any, the item stays at data-changed.
        /// </summary>
        private int FindOtherCountInSelection()
        {
            int iCount = 0;
            for (int i = 2; i <= 24; i++)
            {
                C1Combo cmb = GetSelCombo(i);
                if (cmb != null && cmb.Visible && cmb.Text == clsGlobalVariables.G_sOtherDesc)
                    iCount++;
            }
            if (iCount > 0)
                SetFormStatus(2);
            return iCount;
        }

        /// <summary>
        /// Valve size of 6 inch (150 mm) or more: the velocity check of the large body applies.
        /// </summary>
        private bool isValveSize6inch()
        {
            string sSize = GetSelectionText(objAttributes.ValveSize);
            double dSize;
            if (sSize.Contains("\""))
                sSize = ChangeSizeFormate(sSize);
            else if (double.TryParse(sSize, out dSize) && string.Equals(cboSizeUOM.Text, "Metric", StringComparison.OrdinalIgnoreCase))
                sSize = (dSize / 25.4).ToString();
            return double.TryParse(sSize, out dSize) && dSize >= 6;
        }

        /// <summary>
        /// Checks the chosen valve size against the pipe sizes.
        /// </summary>
        private void ValidateValveSize()
        {
            ValidatePipeSize();
        }

        /// <summary>
        /// A rated Cv typed as "Other" must be a positive number.
        /// </summary>
        public bool ValidateRatedCV(string sRatedCV, bool bShowMessage)
        {
            double d;
            bool bValid = double.TryParse(sRatedCV, out d) && d > 0;
            if (!bValid && bShowMessage)
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resEnterValue, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            return bValid;
        }

        /// <summary>
        /// A value typed for attribute iAttributeID must lie within the values of its list.
        /// </summary>
        public bool ValidateAttributeRange(int iAttributeID, string sValue, bool bShowMessage)
        {
            double d;
            if (!double.TryParse(sValue, out d) || d <= 0)
            {
                if (bShowMessage)
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resEnterValue, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                return false;
            }
            C1Combo cmb = GetSelCombo(clsObjectClass.objCommon.GetSequenceNo(iAttributeID));
            DataTable dt = cmb == null ? null : cmb.DataSource as DataTable;
            if (dt == null || string.IsNullOrEmpty(cmb.DisplayMember) || !dt.Columns.Contains(cmb.DisplayMember))
                return true;
            double dMin = double.MaxValue, dMax = double.MinValue, v;
            foreach (DataRow dr in dt.Rows)
            {
                if (double.TryParse(dr[cmb.DisplayMember].ToString().Split(' ')[0], out v))
                {
                    dMin = Math.Min(dMin, v);
                    dMax = Math.Max(dMax, v);
                }
            }
            bool bValid = dMin > dMax || (d >= dMin && d <= dMax);
            if (!bValid && bShowMessage)
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resEnterValue, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " (" + dMin + " - " + dMax + ")", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            return bValid;
        }

        /// <summary>
        /// Two-way valves with a balanced trim: nothing to fill beyond the trim list itself.
        /// </summary>
        public void popBalanceTrimFor2way()
        {
            if (ComboBox1.SelectedValue == null || Convert.ToInt32(ComboBox1.SelectedValue) != 26)
                return;
            int iSeq = clsObjectClass.objCommon.GetSequenceNo(objAttributes.TrimType);
            C1Combo cmb = GetSelCombo(iSeq);
            if (cmb != null && cmb.ListCount > 0 && cmb.SelectedIndex < 0)
                SetDefaultValue(cmb.ValueMember, ref cmb);
        }

        #endregion

        #region Labels, sizes, messages

        /// <summary>
        /// "1 1/2\"" or "3/4\"" to a decimal inch text ("1.5", "0.75").
        /// </summary>
        public string ChangeSizeFormate(string sSize)
        {
            string s = (sSize ?? "").Replace("\"", "").Replace("in", "").Trim();
            if (s == "")
                return "0";
            double dTotal = 0;
            foreach (string part in s.Split(new[] { ' ', '-' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (part.Contains("/"))
                {
                    string[] f = part.Split('/');
                    dTotal += Convert.ToDouble(f[0]) / Convert.ToDouble(f[1]);
                }
                else
                {
                    dTotal += Convert.ToDouble(part);
                }
            }
            return dTotal.ToString();
        }

        /// <summary>
        /// Cv or Kv captions by rating standard (102 = DIN gives Kv).
        /// </summary>
        private void SetLabelforKvCv(int iRatingStd)
        {
            isKv = iRatingStd == 102;
            lblRequiredCv.Text = isKv ? "Required Kv" : "Required Cv";
            lblRatedCV.Text = isKv ? "Kvs" : "Rated Cv";
        }

        /// <summary>
        /// Text of a resource of the language resources by key (the key itself when missing).
        /// </summary>
        private string ReadResourceValue(string sResourceFile, string sKey)
        {
            string s = LanguageResources.Resource.ResourceManager.GetString(sKey, LanguageResources.Resource.Culture);
            return string.IsNullOrEmpty(s) ? sKey : string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, s, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
        }

        /// <summary>
        /// Shows or hides the selection note under the attribute combos.
        /// </summary>
        private void ShowSelectionMsg(bool bShow)
        {
            lblSelectionMsg.Visible = bShow && lblSelectionMsg.Text != "";
            if (lblSelectionMsg.Visible)
                lblSelectionMsg.BringToFront();
        }

        /// <summary>
        /// The "*" note is shown when a grid value is marked with an asterisk.
        /// </summary>
        private bool showAstericTip()
        {
            for (int i = 0; i < 5; i++)
                for (int j = 0; j < 12; j++)
                    if (strarrGridvalues[i, j] != null && strarrGridvalues[i, j].Contains("*"))
                        return true;
            return false;
        }

        /// <summary>
        /// Service-condition boxes back to white (red marks a failed check).
        /// </summary>
        private void resetBackcolor()
        {
            foreach (Control c in pnlServiceCondition.Controls)
            {
                if (c is TextBox && c.BackColor == Color.Red)
                    c.BackColor = Color.White;
            }
            foreach (TextBox t in new[] { txtPipeInOD, txtPipeInWall, txtPipeOutOD, txtPipeOutWall, txtShuttOffPress, txtShuttOffTemp })
            {
                if (t.BackColor == Color.Red)
                    t.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Shows the advisory notes of the last calculation in the selection note.
        /// </summary>
        private void DisplayAdvisory()
        {
            string sAdvisory = clsAttributeInfo.dsLineItem.Tables[SelectionTable].Columns.Contains("Advisories") ? clsAttributeInfo.dsLineItem.Tables[SelectionTable].Rows[0]["Advisories"].ToString() : "";
            lblSelectionMsg.Text = sAdvisory.Replace(";", Environment.NewLine);
            ShowSelectionMsg(sAdvisory != "");
        }

        #endregion

        #region Pipe and service checks

        private int validatePipeInWall()
        {
            return ValidatePipeWall(txtPipeInOD, txtPipeInWall);
        }

        private int validatePipeOutWall()
        {
            return ValidatePipeWall(txtPipeOutOD, txtPipeOutWall);
        }

        /// <summary>
        /// 0 when the wall fits the pipe (twice the wall below the outside diameter), 1 otherwise
        /// (the wall box turns red).
        /// </summary>
        private int ValidatePipeWall(TextBox txtOD, TextBox txtWall)
        {
            double dOD, dWall;
            if (!double.TryParse(txtOD.Text, out dOD) || !double.TryParse(txtWall.Text, out dWall))
                return 0;
            if (dWall > 0 && 2 * dWall < dOD)
                return 0;
            txtWall.BackColor = Color.Red;
            return 1;
        }

        /// <summary>
        /// Shut-off pressure and temperature default to the largest inlet pressure and temperature
        /// of the service conditions; the design values are never below them.
        /// </summary>
        private void SetDesigneShutoffPressTemp()
        {
            double dMaxP = double.MinValue, dMaxT = double.MinValue, d;
            for (int i = 1; i <= 5; i++)
            {
                if (double.TryParse(pnlServiceCondition.Controls["txtInletPressure" + i].Text, out d))
                    dMaxP = Math.Max(dMaxP, d);
                if (double.TryParse(pnlServiceCondition.Controls["txtTemperature" + i].Text, out d))
                    dMaxT = Math.Max(dMaxT, d);
            }
            if (txtShuttOffPress.Text == "" && dMaxP != double.MinValue)
                txtShuttOffPress.Text = dMaxP.ToString();
            if (txtShuttOffTemp.Text == "" && dMaxT != double.MinValue)
                txtShuttOffTemp.Text = dMaxT.ToString();
            if (double.TryParse(txtShuttOffPress.Text, out d) && (!double.TryParse(txtMaxDesignPressure.Text, out double dDesign) || dDesign < d))
                txtMaxDesignPressure.Text = txtShuttOffPress.Text;
            if (double.TryParse(txtShuttOffTemp.Text, out d) && (!double.TryParse(txtMaxTemperature.Text, out double dDesignT) || dDesignT < d))
                txtMaxTemperature.Text = txtShuttOffTemp.Text;
        }

        /// <summary>
        /// An alternate (child) item takes the parent's service conditions: they are locked
        /// (bEnable false); any other item keeps them open after a calculation (bEnable true).
        /// </summary>
        private void DisableServiceCondForChild(bool bEnable, int iChildLineItem)
        {
            pnlServiceCondition.Enabled = bEnable;
            cboFluidType.Enabled = bEnable;
            cboFluidName.Enabled = bEnable;
            cboFlowRateUnit.Enabled = bEnable;
            cboInletPressureUnit.Enabled = bEnable;
            cboTempUnit.Enabled = bEnable;
        }

        /// <summary>
        /// The calculation is for the actuator only when the item has no service conditions.
        /// </summary>
        private bool ISCalForActuator()
        {
            if (!chkNoServiceConditions.Checked)
                return false;
            CloseActPanel();
            if (ComboBox1.SelectedIndex >= 0)
                FillActPanel(btnCalculate, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// CE marking asks for a PED category.
        /// </summary>
        public bool CheckCERequired()
        {
            return !chkCERequired.Checked || (cboPEDCategory.SelectedIndex >= 0 && cboPEDCategory.Text != "");
        }

        /// <summary>
        /// Allowable sound level: empty, or a number from 0 to 150 dBA.
        /// </summary>
        public bool ValidateAllowSPL()
        {
            double d;
            if (txtAllowableSPL.Text.Trim() == "" || (double.TryParse(txtAllowableSPL.Text, out d) && d >= 0 && d <= 150))
                return true;
            txtAllowableSPL.BackColor = Color.Red;
            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resEnterValue, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            txtAllowableSPL.Focus();
            return false;
        }

        /// <summary>
        /// Orifice plate sizing is offered for a saved, unlocked, calculated control valve.
        /// </summary>
        public void EnableDisableOrifice()
        {
            clsObjectClass.objfrmSmartSelectMain.EnaDisableOrifice(clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved && !clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked && ComboBox1.SelectedIndex > 0 && !chkNoServiceConditions.Checked);
        }

        /// <summary>
        /// Locks the page for a locked line item and the calculation without service conditions.
        /// </summary>
        public void EnableDisableBasedOnCondition()
        {
            bool bLocked = clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked;
            pnlSelection.Enabled = !bLocked;
            pnlService.Enabled = !bLocked;
            pnlServiceCondition.Enabled = !bLocked && !chkNoServiceConditions.Checked;
            btnCalculate.Enabled = !bLocked;
        }

        /// <summary>
        /// Loads the QuaroDor input structures for one service condition (orifice and leakage
        /// calculators reuse them).
        /// </summary>
        public void getInitialDataforOrifice(byte iCondition)
        {
            SetDataFromUserSelection(iCondition);
        }

        #endregion

        #region Actuator panel

        /// <summary>
        /// Fills the actuator panel of this page from the actuator page (which fills the *_Sizing
        /// controls) and shows it.
        /// </summary>
        public void FillActPanel(object sender, EventArgs e)
        {
            // The page's own list fills (its leakage class) ask for the panel again: one fill at a time.
            if (ISActInitialise)
                return;
            if (clsObjectClass.objfrmActuator == null)
                clsObjectClass.frmActuar_Instance();
            flag_Actuator = true;
            ISActInitialise = true;
            clsObjectClass.objfrmActuator.InitializeActuatorToDatabaseValue();
            ISActInitialise = false;
            PnlActuator.Visible = true;
            pnlActPanelBtn.Visible = true;
            PnlActuator.BringToFront();
        }

        private void CloseActPanel()
        {
            PnlActuator.Visible = false;
        }

        #endregion
    }
}
