/*
 * Backs the material tab of a valve line item. It fills and resets C1Combo lists of materials,
 * checks that "Other" choices carry text, and writes chosen material IDs and their order-code
 * characters into the shared line-item DataSet in MelvoLin.clsAttributeInfo.
 * ShowMaterialBasedOnOtherMatrl loads a combo from a *_Ref table and then selects the matching ID
 * through FindInCombo. DisableAllCombo and ClearAllCombo walk the tab's controls to blank and
 * disable combos and empty text boxes, raising IsMaterialLoading while they run.
 * SaveMaterialAttributes packs one choice into sMaterialValues for SaveFormData, and SetOrderCode
 * splices a segment into the order code shown on the sizing form. Every method except the
 * constructor reports exceptions through frmMsgBox instead of throwing.
 */
#region "Imports"
using SmartSelect.Classes;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Resources;
#endregion
namespace SmartSelect
{
    public partial class frmMaterial : Form
    {
        #region "Variable Declarations"
        /// <summary>
        /// Set true while DisableAllCombo or ClearAllCombo reset the controls.
        /// SaveMaterialAttributes checks it and skips its normal save while it is true, so
        /// selections changed by a reset are not stored as edits.
        /// </summary>
        public bool IsMaterialLoading = false;
        /// <summary>
        /// Supplies the column names, such as OrderCode and ValveModel, used to index row 0 of the
        /// selection table.
        /// </summary>
        MelvoLin.clsGlobalVariables.Attributes objAttributes = new MelvoLin.clsGlobalVariables.Attributes();
        private int iValveModelID;
        /// <summary>
        /// Name of the line-item table whose first row holds the current selection;
        /// SaveMaterialAttributes and SetOrderCode read and write that row.
        /// </summary>
        protected internal string sSelectionTableName;
        protected internal string sAccTableName;
        protected internal string sActTableName;
        /// <summary>
        /// Shared by the query builders and overwritten on each call.
        /// </summary>
        string sql = string.Empty;
        /// <summary>
        /// Four-slot payload for SaveFormData: [0] column name, [1] selected ID as text, [2] "True"
        /// or "False" for an Other choice, [3] the Other text. The one array is reused for every
        /// save and cleared after each.
        /// </summary>
        string[] sMaterialValues = new string[4];
        #endregion
        #region "Constructor"
        public frmMaterial()
        {
            InitializeComponent();
            // Starts at "-1", the same value both reset methods put back.
            txtLineId.Text = "-1";
        }
        #endregion
        #region "Methods"
        #region "Combo Events"
        /// <summary>
        /// Rebinds cmbBox to the rows of the sDependsONColName + "_Ref" table whose ID equals
        /// iIDColValue. It aliases the columns to sColName and sColName + "ID" so the combo binds
        /// under the target name. Both names are joined into the SQL text, so they must be real
        /// table and column names. If no row matches, the combo is left exactly as it was.
        /// </summary>
        public void ShowMaterialBasedOnOtherMatrl(ref C1.Win.C1List.C1Combo cmbBox, string sColName, string sDependsONColName, int iIDColValue)
        {
            try
            {
                // Example: sColName "Seal", sDependsONColName "Packing", ID 5 gives SELECT Packing
                // AS Seal,PackingID AS SealID FROM Packing_Ref WHERE PackingID =5.
                sql = " SELECT " + sDependsONColName + " AS " + sColName + "," + sDependsONColName + "ID AS " + sColName + "ID FROM " + sDependsONColName + "_Ref WHERE " + sDependsONColName + "ID =" + iIDColValue.ToString();
                DataTable dtDetails = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dtDetails.Rows.Count > 0)
                {
                    cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                    System.Windows.Forms.Application.DoEvents();

                    cmbBox.Enabled = true;
                    cmbBox.BackColor = System.Drawing.Color.White;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    // The old binding is dropped before the new one is assigned. A copy is bound
                    // because dtDetails is cleared and disposed below, which would otherwise empty
                    // the list the combo shows.
                    cmbBox.DataSource = null;
                    cmbBox.DataSource = dtDetails.Copy();
                    cmbBox.DisplayMember = sColName;
                    cmbBox.DataMember = sColName;
                    cmbBox.ValueMember = sColName + "ID";
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ColumnHeaders = false;
                    // Column 1 is the ID column, second in the SELECT, so only the name column
                    // stays visible.
                    cmbBox.Splits[0].DisplayColumns[1].Visible = false;
                    // Selects the loaded row with this ID. Because the query filtered on the same
                    // ID, the match is normally the first row.
                    FindInCombo(ref cmbBox, iIDColValue);
                }
                dtDetails.Clear();
                dtDetails.Dispose();
                dtDetails = null;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - ShowMaterialBasedOnOtherMatrl() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Scans the ValueMember column row by row for SearchValue. On a hit it selects by value;
        /// otherwise it falls back to the first row. An unbound combo is left alone. Each cell goes
        /// through Convert.ToInt32, so a non-numeric cell throws and ends in the error box.
        /// </summary>
        private void FindInCombo(ref C1.Win.C1List.C1Combo cmb, int SearchValue)
        {
            try
            {
                bool RetVal = false;
                int iCount = cmb.ListCount;
                if (cmb.DataSource != null)
                {
                    for (int i = 0; i < iCount; i++)
                    {
                        int iID = Convert.ToInt32(cmb.Columns[cmb.ValueMember].CellValue(i).ToString());
                        if (SearchValue == iID)
                        {
                            RetVal = true;
                            break;
                        }
                    }
                    if (RetVal)
                    {
                        cmb.SelectedValue = SearchValue;
                    }
                    else
                    {
                        // Fallback case: for rows with IDs 3 and 7 and SearchValue 5, index 0 (ID
                        // 3) is selected.
                        cmb.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - FindInCombo() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        #endregion
        /// <summary>
        /// Resets the tab only once the line-item DataSet has a SELECTION table. Controls whose
        /// name contains "CBO" are cast to C1Combo and deselected, greyed, unbound and disabled.
        /// Names containing "TXT" are cast to TextBox, emptied and sent to back. Any control named
        /// that way must have that type, or the cast throws.
        /// </summary>
        public void DisableAllCombo()
        {

            try
            {
                if (!MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("SELECTION"))
                {
                    return;
                }
                // SaveMaterialAttributes reads this flag and skips its normal save while the reset
                // runs.
                IsMaterialLoading = true;
                foreach (Control ctXProc in docTabPageMaterial.Controls)
                {
                    if (ctXProc.HasChildren)
                    {
                        foreach (Control ctInner in ctXProc.Controls)
                        {
                            if (ctInner.HasChildren)
                            {
                                // For each inner container that has children, this visits the
                                // outer container's direct controls plus that container's own
                                // controls. Outer controls can therefore be reset once per such
                                // inner container.
                                foreach (Control Control_Loop in ctXProc.Controls.Cast<Control>().Concat(ctInner.Controls.Cast<Control>()))
                                {
                                    string ControlName = Convert.ToString(Control_Loop.Name);
                                    if (ControlName.ToUpper().Contains("CBO"))
                                    {
                                        // SelectedIndex is cleared only while a source is bound.
                                        // The source is then dropped so the combo shows nothing.
                                        if (((C1.Win.C1List.C1Combo)Control_Loop).DataSource != null)
                                        {
                                            ((C1.Win.C1List.C1Combo)Control_Loop).SelectedIndex = -1;
                                        }
                                        ((C1.Win.C1List.C1Combo)Control_Loop).EditorBackColor = System.Drawing.Color.Gainsboro;
                                        ((C1.Win.C1List.C1Combo)Control_Loop).DataSource = null;
                                        ((C1.Win.C1List.C1Combo)Control_Loop).Enabled = false;
                                    }
                                    else if (ControlName.ToUpper().Contains("TXT"))
                                    {
                                        if (Convert.ToString(Control_Loop.GetType().FullName) == "TextBox")
                                        {
                                            ((TextBox)Control_Loop).Text = "";
                                            ((TextBox)Control_Loop).SendToBack();
                                        }
                                        else
                                        {
                                            ((TextBox)Control_Loop).Text = "";
                                            ((TextBox)Control_Loop).SendToBack();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                IsMaterialLoading = false;
                // Restores the line id marker. It also clears the material-changed flag, so the
                // blank tab does not count as a pending change.
                txtLineId.Text = "-1";
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "( Error In : Material :- DisableAllCombo ) ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Runs the same walk and reset as DisableAllCombo, with three differences. It runs even
        /// without a SELECTION table, it also blanks each combo's Text, and it resets the tab
        /// caption.
        /// </summary>
        public void ClearAllCombo()
        {
            try
            {
                IsMaterialLoading = true;
                foreach (Control ctXProc in docTabPageMaterial.Controls)
                {
                    if (ctXProc.HasChildren)
                    {
                        foreach (Control ctInner in ctXProc.Controls)
                        {
                            if (ctInner.HasChildren)
                            {
                                foreach (Control Control_Loop in ctXProc.Controls.Cast<Control>().Concat(ctInner.Controls.Cast<Control>()))
                                {
                                    string ControlName = Control_Loop.Name.ToString();
                                    if (ControlName.ToUpper().Contains("CBO"))
                                    {
                                        if (((C1.Win.C1List.C1Combo)Control_Loop).DataSource != null)
                                        {
                                            ((C1.Win.C1List.C1Combo)Control_Loop).SelectedIndex = -1;
                                        }
                                        ((C1.Win.C1List.C1Combo)Control_Loop).Text = "";
                                        ((C1.Win.C1List.C1Combo)Control_Loop).EditorBackColor = System.Drawing.Color.Gainsboro;
                                        ((C1.Win.C1List.C1Combo)Control_Loop).DataSource = null;
                                        ((C1.Win.C1List.C1Combo)Control_Loop).Enabled = false;

                                    }
                                    else if (ControlName.ToUpper().Contains("TXT"))
                                    {
                                        if (Control_Loop.GetType().FullName.ToString() == "TextBox")
                                        {
                                            ((TextBox)Control_Loop).Text = "";
                                            ((TextBox)Control_Loop).SendToBack();
                                        }
                                        else
                                        {
                                            ((TextBox)Control_Loop).Text = "";
                                            ((TextBox)Control_Loop).SendToBack();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                IsMaterialLoading = false;
                txtLineId.Text = "-1";
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                // The caption is reset to the bare title.
                this.docTabPageMaterial.Text = "Material ";
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - ClearAllCombo() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Writes the order-code segment for attribute psColName, based on cmb's selected ID. The
        /// segment's start comes from column 6 of the matching dsRef row. The segment text is the
        /// last column of the chosen dsOrderCode row. It is copied into
        /// frmSizingSelection.str_orderCode and spliced into the selection table's OrderCode, which
        /// the sizing form's txtOrderCode box then shows.
        /// </summary>
        public void SetOrderCode(string psColName, C1.Win.C1List.C1Combo cmb)
        {
            try
            {
                string strVal = "";
                int iStartPosition = -1;
                // Nothing happens unless dsRef's first table has rows and the combo has a selected
                // value.
                if (MelvoLin.clsAttributeInfo.dsRef.Tables.Count > 0 && MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows.Count > 0 && cmb.SelectedValue != null)
                {
                    string sFilter = "AttributeColName='" + psColName + "'";
                    DataRow[] objrow = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select(sFilter);
                    if (objrow.Length > 0)
                    {
                        // The stored position is 1-based. For example, a value of 5 gives iStart 4
                        // as a zero-based index.
                        int iStart = Convert.ToInt16(objrow[0][6].ToString()) - 1;
                        int iRow = 0;
                        string sCol = cmb.ValueMember.ToString();
                        string sValue = cmb.SelectedValue.ToString();
                        // Example: ValueMember BodyMaterialID with selected value 12 gives the
                        // filter BodyMaterialID=12.
                        sFilter = sCol + "=" + sValue;
                        DataRow[] FilterRow;
                        bool RetVal = false;
                        FilterRow = Classes.clquaroDorSelection.dsOrderCode.Tables[0].Select(sFilter);
                        if (FilterRow.Length > 0)
                        {
                            // Columns 1 through the second-to-last are compared; the last column
                            // holds the segment text. RetVal is set by each column that is neither
                            // empty, 0 nor -1, and it is not reset between rows. The loop stops at
                            // the first row where RetVal ends true. If none does, iRow stays 0 and
                            // the first filtered row is used.
                            for (int j = 0; j < FilterRow.Length; j++)
                            {
                                for (int i = 1; i < FilterRow[j].ItemArray.Length - 1; i++)
                                {
                                    string iTmp = "";
                                    iTmp = FilterRow[j].ItemArray.GetValue(i).ToString();
                                    if (!string.IsNullOrEmpty(iTmp))
                                    {
                                        // Convert.ToInt32 throws on a non-numeric cell, which ends
                                        // the method in the error box.
                                        int iValue = Convert.ToInt32(iTmp);
                                        if (iValue != -1 && iValue != 0)
                                        {
                                            if ((cmb.SelectedValue != null) || (cmb.SelectedIndex != -1))
                                            {
                                                if (Convert.ToInt32(cmb.SelectedValue.ToString()) == Convert.ToInt32(FilterRow[j].ItemArray.GetValue(i).ToString()))
                                                {
                                                    RetVal = true;
                                                }
                                                else
                                                {
                                                    RetVal = false;
                                                }
                                            }
                                        }
                                    }
                                }
                                if (RetVal == true)
                                {
                                    iRow = j;
                                    break;
                                }
                            }
                            iStartPosition = iStart;
                            strVal = FilterRow[iRow].ItemArray.GetValue(FilterRow[iRow].ItemArray.Length - 1).ToString();
                            // Example: iStart 4 and strVal "AB" set str_orderCode[4] = "A" and [5]
                            // = "B". The array must reach iStart + strVal.Length.
                            for (int index = iStart; index < iStart + strVal.Length; index++)
                            {
                                frmSizingSelection.str_orderCode[index] = strVal.Substring(index - iStart, 1);
                            }
                        }
                        Array.Clear(FilterRow, 0, FilterRow.Length);
                        FilterRow = null;
                    }
                    // iStartPosition is only set when a dsOrderCode row matched, so the stored
                    // code is touched only then.
                    if (iStartPosition != -1)
                    {
                        string tmpOrderCode = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["OrderCode"].ToString();
                        if (tmpOrderCode != "")
                        {
                            char[] strOrgItemcode = tmpOrderCode.ToCharArray();
                            // Sized to str_orderCode's length, so a stored code longer than that
                            // array throws in the loop. Slots past the stored code stay null and
                            // add nothing when joined.
                            string[] strNewItemcode = new string[frmSizingSelection.str_orderCode.Length];
                            for (int intIndex = 0; intIndex < tmpOrderCode.Length; intIndex++)
                            {
                                strNewItemcode[intIndex] = tmpOrderCode.Substring(intIndex, 1);
                            }

                            tmpOrderCode = "";

                            // Overwrites the segment in place. For example, stored "XXXXXXXX" with
                            // start 4 and "AB" becomes "XXXXABXX".
                            for (int index = iStartPosition; index < iStartPosition + strVal.Length; index++)
                            {
                                strNewItemcode[index] = strVal.Substring(index - iStartPosition, 1);
                            }

                            for (int index = 0; index < strNewItemcode.Length; index++)
                            {
                                tmpOrderCode += strNewItemcode[index];
                            }
                            int iModelID;
                            if (MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ValveModel") != "null")
                                iModelID = Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ValveModel"));
                            string actuatorModel = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccTableName].Rows[0]["Positioner_MfrModel"].ToString();
                            // Creates the sizing form on demand so the text box search below has a
                            // form to search.
                            if (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection == null)
                                SmartSelect.Classes.clsObjectClass.frmSizingSelection_Instance();
                            Control[] ObjOrderNo;
                            // Searches all nested child controls of the sizing form, not just its
                            // top level.
                            ObjOrderNo = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Controls.Find("txtOrderCode", true);
                            if (ObjOrderNo.Length > 0)
                            {
                                ((TextBox)ObjOrderNo[0]).Text = tmpOrderCode;
                                // The DataSet is written only when the box was found, so the shown
                                // and stored codes change together.
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.OrderCode] = tmpOrderCode;
                            }
                            Array.Clear(ObjOrderNo, 0, ObjOrderNo.Length);
                            ObjOrderNo = null;
                            Array.Clear(strOrgItemcode, 0, strOrgItemcode.Length);
                            strOrgItemcode = null;
                            Array.Clear(strNewItemcode, 0, strNewItemcode.Length);
                            strNewItemcode = null;
                        }
                    }
                    Array.Clear(objrow, 0, objrow.Length);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - SetOrderCode() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        //To validate material
        public bool ValidateMaterial(ref string sMsg)
        {
            // Returns false and sets sMsg when any material combo reads "Other" while its text box
            // is empty. In that case it also marks the line item through
            // SetLineItemStatusForForm(3, 2). Otherwise it returns true, and it also returns true
            // after an exception has been reported.
            try
            {
                // SetTableName runs before any check.
                SetTableName();
                // Each "Other" choice must have text in its paired box. Every combo is checked
                // against its own text box.
                if ((cboBearingMaterial.Text == "Other" && txtBearingMaterial.Text == "") ||
                    (cboBodyGasket.Text == "Other" && txtBodyGasket.Text == "") ||
                    (cboBodyMaterial.Text == "Other" && txtBodyMaterial.Text == "") ||
                    (cboBodyNuts.Text == "Other" && txtBodyNuts.Text == "") ||
                    (cboBodyStuds.Text == "Other" && txtBodyStuds.Text == "") ||
                    (cboBonnetGasket.Text == "Other" && txtBonnetGaset.Text == "") ||
                    (cboBonnetNuts.Text == "Other" && txtBonnetNuts.Text == "") ||
                    (cboBonnetStuds.Text == "Other" && txtBonnetStuds.Text == "") ||
                    (cboCageMaterial.Text == "Other" && txtCageMaterial.Text == "") ||
                    (cboGuideBushing.Text == "Other" && txtGuideBushing.Text == "") ||
                    (cboLoadRing.Text == "Other" && txtLoadRing.Text == "") ||
                    (cboLoadScrews.Text == "Other" && txtLoadScrews.Text == "") ||
                    (cboPacking.Text == "Other" && txtPacking.Text == "") ||
                    (cboPackingFlange.Text == "Other" && txtPackingFlange.Text == "") ||
                    (cboPackingFollower.Text == "Other" && txtPackingFollower.Text == "") ||
                    (cboPackingNuts.Text == "Other" && txtPackingNuts.Text == "") ||
                    (cboPackingStuds.Text == "Other" && txtPackingStuds.Text == "") ||
                    (cboPilotPlate.Text == "Other" && txtPilotPlate.Text == "") ||
                    (cboPilotPlug.Text == "Other" && txtPilotPlug.Text == "") ||
                    (cboPistonRing.Text == "Other" && txtPistonRing.Text == "") ||
                    (cboPlugMaterial.Text == "Other" && txtPlugMaterial.Text == "") ||
                    (cboRetainingRing.Text == "Other" && txtRetainingRing.Text == "") ||
                    (cboSeal.Text == "Other" && txtSeal.Text == "") ||
                    (cboSealRetainer.Text == "Other" && txtSealRetainer.Text == "") ||
                    (cboSeatRingRetainer.Text == "Other" && txtSeatRingRetainer.Text == "") ||
                    (cboSeatGasket.Text == "Other" && txtSeatGasket.Text == "") ||
                    (cboSeatMaterial.Text == "Other" && txtSeatMaterial.Text == "") ||
                    (cboSeatRingGasket.Text == "Other" && txtSeatRingGasket.Text == "") ||
                    (cboSeatRingMaterial.Text == "Other" && txtSeatRingMaterial.Text == "") ||
                    (cboShaftMaterial.Text == "Other" && txtShaftMaterial.Text == "") ||
                    (cboSocketHeadCapScrew.Text == "Other" && txtSocketHeadCapScrew.Text == "") ||
                    (cboSpring.Text == "Other" && txtSpring.Text == "") ||
                    (cboStemMaterial.Text == "Other" && txtStemMaterial.Text == "") ||
                    (cboYoke.Text == "Other" && txtYoke.Text == ""))
                {
                    sMsg = "Please Enter other value";
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(3, 2);
                    return false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - ValidateMaterial() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return true;
        }

        #endregion

        #region "Common functions"

        /// <summary>
        /// Saves one material choice. It reads the column's stored value from row 0 of the
        /// selection table, decides the value to write, fills sMaterialValues and passes it to
        /// SaveFormData. Nothing happens without a SELECTION table or without a selected value.
        /// </summary>
        private void SaveMaterialAttributes(ref C1.Win.C1List.C1Combo cboCombo, string sColName, System.Windows.Forms.TextBox txtOther)
        {
            try
            {
                if (!MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("SELECTION"))
                {
                    return;
                }
                SetTableName();
                if (cboCombo.SelectedValue != null)
                {
                    bool flag = false;
                    string OldValue = "0";
                    string ValveModelValue = "0";
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows.Count > 0)
                    {
                        OldValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][sColName].ToString();//To get old valve from selection table
                        if (OldValue != "")
                        {
                            if (cboCombo.SelectedValue != null)
                            {
                                // A stored "0" counts as no earlier choice, so a first pick does
                                // not flag a change. Example: stored "7" and selected 9 set the
                                // configuration flag, and the material flag too unless
                                // bPopFromSelection is set.
                                if (OldValue != cboCombo.SelectedValue.ToString() && OldValue != "0")
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                                    if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bPopFromSelection)
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = true;
                                    }
                                }
                            }
                            else
                            {
                                OldValue = "0";
                            }
                        }
                        else
                        {
                            OldValue = "0";
                        }
                        ValveModelValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ValveModel].ToString();
                        // With no valve model, given as "0", the stored value is treated as "0".
                        if (ValveModelValue == "0")
                        {
                            OldValue = "0";
                        }
                    }
                    sMaterialValues[0] = sColName;
                    int intOldValue = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(sColName);
                    // The selected ID is written only when the valve model is not "0"; otherwise
                    // the stored value is kept.
                    if (cboCombo.SelectedValue != null && ValveModelValue !="0")
                        sMaterialValues[1] = cboCombo.SelectedValue.ToString();
                    else
                        sMaterialValues[1] = OldValue;
                    // A GetSequenceNo result of zero or less forces the written value to "0",
                    // whatever was selected.
                    if (intOldValue <= 0)
                    {
                        sMaterialValues[1] = "0";
                    }
                    if (cboCombo.Text == "Other")
                    {
                        flag = true;
                        string s = txtOther.Text;
                    }
                    sMaterialValues[2] = flag.ToString();
                    sMaterialValues[3] = txtOther.Text;
                    // While IsMaterialLoading is true this save is skipped, and ValidateMaterial
                    // runs only after a save.
                    if (cboCombo.SelectedValue != null && !IsMaterialLoading)
                    {
                        MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sMaterialValues, sSelectionTableName);
                        ValidateMaterial();
                    }
                    else if (cboCombo.SelectedValue == null && intOldValue <= 0)
                        MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sMaterialValues, sSelectionTableName);
                    txtOther = null;
                    // Clears the shared array so the next save starts from empty slots.
                    Array.Clear(sMaterialValues, 0, sMaterialValues.Length);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - SaveMaterialAttributes() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
        
    }
}
