/*
 * Keeps str_orderCode, a per-character order code buffer shared with the rest of the form, in step
 * with the selection combos. After a combo changes, the buffer is reloaded or widened and the
 * clicked tree node's code is copied over its start. The changed combo's slot is then filled from
 * a dsOrderCode row matched against the other combos, and per-product tables keyed on ComboBox1
 * may override that text. Fixed slots for one brand and accessory codes follow. Partner combos are
 * found by name in pnlSelection from GetSequenceNo results, and the buffer must already be sized
 * for the slot writes to land.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmSizingSelection : Form
    {

        /// <summary>
        /// Rebuilds one slot of the order code after the combo for dsRef row rowNo changes.
        /// str_orderCode holds one character per element. The slot index comes from column 6 of
        /// that row, which is 1-based in the table and 0-based here. Every failure is caught at the
        /// bottom, shown in a message box and logged, so an error leaves the code only partly
        /// rebuilt.
        /// </summary>
        private void OrderCode(ref C1.Win.C1List.C1Combo comboBox, int rowNo)
        {
            // Each early return inside this try leaves the buffer as the steps before it left it,
            // and nothing is rolled back. txtOrderCode keeps its last text unless the overlay step
            // has already run.
            try
            {
                // A combo with no bound data has no selection to encode, so nothing is changed.
                if (comboBox.DataSource == null) return;
                // y has three uses in turn: the stored code, then the display code, then scratch
                // for table cells. If the clicked node is a root and cmb1Value is outside 9, 13,
                // 22, 23, 24 and 25, y stays empty. The overlay below then writes nothing into the
                // buffer and sets txtOrderCode to an empty string.
                var y = "";
                // For these product values the buffer is reallocated to exactly the stored code's
                // length. Example: a stored code of 12 characters gives a 12-element array of
                // one-character strings.
                if ((cmb1Value == 13) || (cmb1Value == 22) || (cmb1Value == 24) || (cmb1Value == 23))
                {
                    // Only Rows[0] of the selection table is read. A table with no rows makes the
                    // indexer throw before any slot is written, and the outer catch reports it.
                    y = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["OrderCode"].ToString();
                    // A fresh array drops every character written by earlier calls. For these
                    // product values each call therefore starts again from the stored code before
                    // the later steps write into it.
                    str_orderCode = new string[y.Length];
                    // Substring(i, 1) stores each character as its own one-character string, the
                    // same element form the overlay and the slot writes below use.
                    for (int i = 0; i < y.Length; i++) str_orderCode[i] = y.Substring(i, 1);
                }
                else if (cmb1Value == 9)
                {
                    // This branch and the next copy into the buffer that already exists and do not
                    // reallocate it. A stored code longer than the buffer throws
                    // IndexOutOfRangeException, which the outer catch reports.
                    y = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["OrderCode"].ToString();
                    // A stored code shorter than the buffer overwrites only its own length.
                    // Elements past it keep the characters they already held from earlier calls.
                    for (int i = 0; i < y.Length; i++) str_orderCode[i] = y.Substring(i, 1);
                }
                else if (cmb1Value == 25)
                {
                    y = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["OrderCode"].ToString();
                    // This is the same copy as for product value 9. The buffer must already be
                    // allocated when it runs, because this write comes before the null check
                    // below.
                    for (int i = 0; i < y.Length; i++) str_orderCode[i] = y.Substring(i, 1);
                }
                // For product values outside the branches above, the buffer is the one built where
                // the model is loaded (LoadModelAttributes). If it is null or empty there is
                // nowhere to write, so the method returns.
                if (str_orderCode == null) return;
                // An empty array is treated like null. There is no slot to write, so the method
                // returns before the display text or any slot changes.
                if (str_orderCode.Length == 0) return;
                // These guards run after the stored-code copy. For the product values handled
                // above, the buffer may already have been reloaded even when the method returns
                // here because nothing is selected.
                if (comboBox.SelectedValue == null) return;

                // iCounter is a field. It is reset so the copy below always starts writing at
                // index 0.
                iCounter = 0;

                // The code to display is taken from the tree node the user clicked. For a project
                // item or any level-2 node it comes from the line-item table. For a template it
                // comes from the template table. For a root node y keeps whatever was loaded
                // above.
                if (frmSmartSelectMain.ClickedNode.Parent != null)
                {
                    // This compares against TreeNode.ToString(), which returns "TreeNode: "
                    // followed by the node text, so renaming the node breaks the match.
                    if (frmSmartSelectMain.ClickedNode.Parent.ToString() == "TreeNode: Project" || frmSmartSelectMain.ClickedNode.Level == 2)
                    {
                        // The table name comes from the global selection setting, not from
                        // sSelectionTableName, and only its first row is read. This y replaces the
                        // one loaded above and is the text the overlay writes into the buffer.
                        y = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["OrderCode"].ToString();
                    }
                    else if (frmSmartSelectMain.ClickedNode.Parent.ToString() == "TreeNode: Template Library")
                    {
                        // Only the first table and the first row of the template data are read, so
                        // the code shown is whichever template row comes first there.
                        y = MelvoLin.clsAttributeInfo.dsTemplateLibrary.Tables[0].Rows[0]["OrderCode"].ToString();
                    }
                }

                // These product families need a fixed code width: 10 for 15, 17, 18, 26 and 27,
                // and 12 for 14 and 16. A shorter buffer is grown to that width and its existing
                // characters are kept. Fixed slots written further down, such as index 9 or 11,
                // would otherwise fall outside the array.
                if (cmb1Value == 15)
                {
                    // An empty display code skips both the padding and the widening, so the buffer
                    // keeps whatever length it already had for the fixed-slot writes further down.
                    if (y.Length != 0)
                    {
                        // Three spaces are added to a short display code, whatever its length.
                        // Example: an 8-character code becomes 11 characters, which is one more
                        // than the 10-slot buffer can hold.
                        if (y.Length != 10 && y.Length < 10) y += "   ";
                        // Together the two tests mean a length below 10. Example: an 8-element
                        // buffer becomes 10 elements, with indexes 0 to 7 copied and 8 and 9 null.
                        // A 12-element buffer is left as it is and is never shortened.
                        if (str_orderCode.Length != 10 && str_orderCode.Length < 10)
                        {
                            // Arrays cannot be resized in place, so the contents are copied out, a
                            // larger array is allocated and the contents are copied back. The new
                            // tail elements are null, not spaces.
                            var strTempStr = new string[str_orderCode.Length];
                            str_orderCode.CopyTo(strTempStr, 0);
                            // The temporary copy is needed because assigning the new array to
                            // str_orderCode would otherwise drop the old contents before they
                            // could be copied across.
                            str_orderCode = new string[10];
                            strTempStr.CopyTo(str_orderCode, 0);
                        }
                    }
                }
                else if ((cmb1Value == 16) || (cmb1Value == 14))
                {
                    // This is the same widening as for product value 15, but to 12 slots. The
                    // brand block further down writes indexes 9 to 11 for these two product
                    // values.
                    if (y.Length != 0)
                    {
                        // Example: an 11-character display code becomes 14 characters. A
                        // 12-character code is left unpadded, and so is anything longer.
                        if (y.Length != 12 && y.Length < 12) y += "   ";
                        // A 10-element buffer grows to 12 here, and elements 10 and 11 stay null
                        // until a later write fills them.
                        if (str_orderCode.Length != 12 && str_orderCode.Length < 12)
                        {
                            var strTempStr = new string[str_orderCode.Length];
                            str_orderCode.CopyTo(strTempStr, 0);
                            str_orderCode = new string[12];
                            strTempStr.CopyTo(str_orderCode, 0);
                        }
                    }
                }
                else if ((cmb1Value == 17) || (cmb1Value == 26) || (cmb1Value == 27) || (cmb1Value == 18))
                {
                    // This is the same 10-slot widening as for product value 15. The brand block
                    // writes up to index 9 for these product values.
                    if (y.Length != 0)
                    {
                        if (y.Length != 10 && y.Length < 10) y += "   ";
                        // Example: a 9-element buffer gains one null element, at index 9. A buffer
                        // of 10 or more elements is left alone.
                        if (str_orderCode.Length != 10 && str_orderCode.Length < 10)
                        {
                            var strTempStr = new string[str_orderCode.Length];
                            str_orderCode.CopyTo(strTempStr, 0);
                            str_orderCode = new string[10];
                            strTempStr.CopyTo(str_orderCode, 0);
                        }
                    }
                }

                // This overlays the display code onto the buffer one character at a time. A code
                // longer than the buffer throws. The empty catch then stops the copy partway, and
                // txtOrderCode is not updated for that call.
                try
                {
                    // Characters are copied left to right, so the display code replaces the start
                    // of the buffer. Elements beyond its length keep their earlier values,
                    // including the null tail added by widening.
                    foreach (char trim in y)
                    {
                        // iCounter indexes the buffer. Once it reaches the buffer length the next
                        // write throws, and the exception ends up in the empty catch below.
                        str_orderCode[iCounter] = trim.ToString();
                        iCounter++;
                    }
                    // This line is reached only when every character fitted, so after a successful
                    // copy the text box and the start of the buffer hold the same characters.
                    txtOrderCode.Text = y;
                }
                catch (Exception)
                { }

                #region "Declaration"
                // y is reused below as scratch for the table cell values.
                y = string.Empty;
                // ValueMember names the data column behind the combo's values. It is the
                // dsOrderCode filter column and also the key compared with an objAttributes name
                // plus "ID" in every block below.
                var itmChecked = comboBox.ValueMember;
                // SelectedValue was checked for null before this point, so ToString does not fail
                // on an empty selection here.
                var strSelectedValue = comboBox.SelectedValue.ToString();
                // This builds a DataTable.Select filter of the form "<ValueMember>=<value>", for
                // example "BodyMaterialID=104". The value is inserted without quotes, so it must
                // be numeric.
                var strChecked = itmChecked + "=" + strSelectedValue;
                // blnTrueValue starts false and changes only when a condition is actually
                // compared, so it carries over from one candidate row to the next. A row with no
                // compared condition is taken only if the row before it left the flag true.
                var blnTrueValue = false;
                // intTemp holds a cell's numeric value and is used only to recognise the -1 and 0
                // markers.
                var intTemp = 0;
                // postion is the index in dr of the row that supplies the code, and it starts at
                // the first row.
                var postion = 0;
                // new_Code is reused for every GetSequenceNo result below. Each lookup overwrites
                // it, so its value only means something right after the call that set it.
                var new_Code = -1;
                // cmbOrderCode is the combo that a condition column is compared against. It is
                // reset to null after each row that does not match.
                C1.Win.C1List.C1Combo cmbOrderCode = null;
                DataRow[] dr = null;
                // An attribute with an empty position in dsRef does not appear in the order code,
                // so it is skipped.
                if (MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[rowNo][6].ToString() == "") return;
                // Column 6 is 1-based. A stored 0 gives -1, and the lookup guard below skips -1.
                code_position = Convert.ToInt16(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[rowNo][6].ToString()) - 1;
                // temp_code collects the text for this slot. The matched dsOrderCode row sets it
                // first, and the product tables can replace it before it is written into the
                // buffer.
                string temp_code = "";
                #endregion

                // blnRatedCV marks that the rated CV path has already written the slot, so the
                // dsOrderCode lookup is skipped for this call.
                var blnRatedCV = false;
                // For product values 1, 9 and 25, the rated CV attribute writes the OrderingCode
                // column of its combo directly and bypasses the dsOrderCode lookup.
                if (cmb1Value == 1 || cmb1Value == 9 || cmb1Value == 25)
                {
                    // The string comparison is exact and case-sensitive, so the combo's
                    // ValueMember must be the attribute name with ID appended, letter for letter.
                    if (itmChecked == objAttributes.RatedCV + "ID")
                    {
                        // The whole OrderingCode text goes into one element. A multi-character
                        // value therefore occupies a single slot, whereas temp_code below spreads
                        // its characters over consecutive slots.
                        str_orderCode[code_position] = (comboBox.Columns["OrderingCode"].Text).ToString();
                        blnRatedCV = true;
                    }
                }
                // Each dsOrderCode row pairs the selected value with the values other attributes
                // must have. Its last column holds the code text for this slot.
                if (!blnRatedCV && SmartSelect.Classes.clquaroDorSelection.dsOrderCode.Tables[0].Columns.Contains(itmChecked) && code_position != -1)
                {
                    // The rows returned are every candidate code for the selected value. The loops
                    // below choose the row whose dependent attribute values match the current
                    // selections.
                    dr = SmartSelect.Classes.clquaroDorSelection.dsOrderCode.Tables[0].Select(strChecked);
                    // From here to the end of this branch every path ends in a write of temp_code
                    // at code_position. That holds whichever product tables run and whether or not
                    // they change the code.
                    if (dr.Length != 0)
                    {
                        // Candidate rows are tried in turn, and the first one with no failed
                        // compared condition is taken. Later rows are then not checked.
                        for (byte i = 0; i < dr.Length; i++)
                        {
                            // Column 0 and the last column are left out of the comparison. Only
                            // the middle columns hold attribute conditions.
                            for (byte j = 1; j < dr[i].ItemArray.Length - 1; j++)
                            {
                                // A DBNull cell gives an empty string here and is skipped just
                                // like an empty value.
                                y = dr[i].ItemArray.GetValue(j).ToString();
                                if (string.IsNullOrEmpty(y)) continue;
                                // A cell that is not a whole number makes Convert.ToInt32 throw,
                                // and the outer catch then ends the whole update.
                                intTemp = Convert.ToInt32(y);
                                // A cell value of -1 or 0 means the row places no condition on
                                // that attribute.
                                if (intTemp == -1) continue;
                                if (intTemp == 0) continue;
                                // The column name says which attribute the condition belongs to,
                                // and from it the matching combo on the form is found.
                                var tempColumnName = dr[i].Table.Columns[j].ToString();
                                // ScheduleID has no entry in dsRef, so it is compared against the
                                // pipe schedule combo.
                                if (tempColumnName.ToUpper().Equals("SCHEDULEID"))
                                {
                                    // cboPipeInSch is a fixed control on the form. It is used
                                    // directly because this column has no dsRef row to derive a
                                    // combo name from.
                                    cmbOrderCode = cboPipeInSch;
                                }
                                else if (MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select(string.Format("{0} LIKE '%{1}%'", "AttributeIDColName", tempColumnName)).Length != 0)
                                {
                                    // Combos are named "ComboBox" plus the dsRef sequence value
                                    // plus 1. Example: a sequence value of 4 gives the combo named
                                    // ComboBox5.
                                    var iSequenceVal = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + tempColumnName + "'")[0][0]) + 1;
                                    // Controls.Find with true also searches nested containers.
                                    // Indexing [0] throws when no control has the built name.
                                    cmbOrderCode = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iSequenceVal, true)[0];

                                }
                                else
                                {
                                    // A condition column with no matching combo abandons the whole
                                    // update, including the brand-specific and accessory steps
                                    // below.
                                    return;
                                }
                                // A failed condition ends the check of that row, so a row matches
                                // only when every condition checked in it matches.
                                if (cmbOrderCode.SelectedValue != null || cmbOrderCode.SelectedIndex != -1)
                                {
                                    // This dereferences SelectedValue even when only SelectedIndex
                                    // passed the check, so a null value here throws.
                                    if (Convert.ToInt32(cmbOrderCode.SelectedValue.ToString()) == Convert.ToInt32(dr[i].ItemArray.GetValue(j).ToString()))
                                    {
                                        // A matching condition sets the flag, but the loop goes on
                                        // so that every remaining condition in the row is still
                                        // compared.
                                        blnTrueValue = true;
                                    }
                                    else
                                    {
                                        blnTrueValue = false;
                                        // break leaves only the column loop. The row loop then
                                        // tests the flag, finds it false and moves on to the next
                                        // candidate.
                                        break;
                                    }
                                }
                            }
                            // Any mismatch breaks out with the flag false, so true here means that
                            // no compared condition in this row failed.
                            if (blnTrueValue)
                            {
                                postion = i;
                                // Stopping here keeps the first matching row, and no later row can
                                // change postion.
                                break;
                            }
                            // If no row matches, postion stays 0 and the first candidate row
                            // supplies the code.
                            cmbOrderCode = null;
                        }
                        // This is the default code text for the slot. The product-specific tables
                        // below can replace it with a value derived from combinations of
                        // selections.
                        temp_code = dr[postion].ItemArray.GetValue(dr[postion].ItemArray.Length - 1).ToString();
                        // Product value 9. The body material and valve type selections together
                        // decide the slot character. When the changed combo is one of the pair,
                        // the other is looked up by its sequence number.
                        if (ComboBox1.SelectedIndex > 0 && Convert.ToInt32(ComboBox1.SelectedValue) == 9)
                        {
                            #region CheckValve
                            // Only a change to valve type or body material enters this block. The
                            // partner combo is then found so that the two values can be looked up
                            // as a pair.
                            if (comboBox.ValueMember == objAttributes.ValveType + "ID" || comboBox.ValueMember == objAttributes.BodyMaterial + "ID")
                            {
                                // If the changed combo has no selection, the slot keeps the code
                                // taken from dsOrderCode.
                                if (comboBox.SelectedValue != null)
                                {
                                    C1.Win.C1List.C1Combo cboComboBox = null;
                                    C1.Win.C1List.C1Combo cboComboBoxValue = null;
                                    if (comboBox.ValueMember == objAttributes.ValveType + "ID")
                                    {
                                        cboComboBoxValue = comboBox;
                                        // Here the combo name uses the GetSequenceNo result as it
                                        // stands, with no +1 as in the dsRef naming above.
                                        // Example: a result of 6 finds ComboBox6.
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.BodyMaterial);
                                        cboComboBox = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];

                                    }
                                    else if (comboBox.ValueMember == objAttributes.BodyMaterial + "ID")
                                    {
                                        cboComboBox = comboBox;
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.ValveType);
                                        // This mirrors the valve type case: body material is the
                                        // combo that changed, and valve type is found by name.
                                        cboComboBoxValue = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                    }

                                    if (cboComboBoxValue != null && cboComboBox != null)
                                    {
                                        // Both combos need a selection. If either is empty, the
                                        // slot keeps the dsOrderCode code.
                                        if (cboComboBoxValue.SelectedValue != null)
                                        {
                                            if (cboComboBox.SelectedValue != null)
                                            {
                                                int intValveType = -1;
                                                int intBodyMaterial = -1;
                                                // Each SelectedValue is converted to int, and a
                                                // non-numeric value throws into the outer catch.
                                                intValveType = Convert.ToInt32(cboComboBoxValue.SelectedValue);
                                                intBodyMaterial = Convert.ToInt32(cboComboBox.SelectedValue);
                                                // Combinations that are not listed keep the code
                                                // taken from dsOrderCode.
                                                switch (intBodyMaterial)
                                                {
                                                    // Example: body material 112 with valve type 101
                                                    // gives A, and with 106 gives E. The four body
                                                    // materials map to A to D for 101 and to E to H for
                                                    // 106, and other valve types keep the table code.
                                                    case 112:
                                                        if (intValveType == 101) temp_code = "A";
                                                        else if (intValveType == 106) temp_code = "E";
                                                        break;
                                                    case 104:
                                                        if (intValveType == 101) temp_code = "B";
                                                        else if (intValveType == 106) temp_code = "F";
                                                        break;
                                                    case 103:
                                                        if (intValveType == 101) temp_code = "C";
                                                        else if (intValveType == 106) temp_code = "G";
                                                        break;
                                                    case 123:
                                                        if (intValveType == 101) temp_code = "D";
                                                        else if (intValveType == 106) temp_code = "H";
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    // Only the local references are cleared here. The combos
                                    // themselves stay on the form.
                                    cboComboBox = null;
                                    cboComboBoxValue = null;
                                }
                            }
                            #endregion

                            #region CheckValveText
                            // Both combos are always looked up again by sequence number here, so
                            // whichever of the two changed, the same pair is compared.
                            if (comboBox.ValueMember == objAttributes.CageType + "ID" || comboBox.ValueMember == objAttributes.TrimChar + "ID")
                            {
                                // Only the changed combo's selection is checked before both combos
                                // of the pair are found by name.
                                if (comboBox.SelectedValue != null)
                                {
                                    C1.Win.C1List.C1Combo cboComboBox = null;
                                    C1.Win.C1List.C1Combo cboComboBoxValue = null;

                                    cboComboBox = comboBox;
                                    new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.CageType);
                                    // The cage type combo found here supplies the value that the
                                    // switch below tests.
                                    cboComboBox = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];

                                    cboComboBoxValue = comboBox;
                                    new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.TrimChar);
                                    // The trim characteristic combo supplies the value tested
                                    // inside the cage type cases.
                                    cboComboBoxValue = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];

                                    if (cboComboBoxValue != null && cboComboBox != null)
                                    {
                                        if (cboComboBoxValue.SelectedValue != null)
                                        {
                                            if (cboComboBox.SelectedValue != null)
                                            {
                                                int intCageType = -1;
                                                int intTrimChar = -1;
                                                intCageType = Convert.ToInt32(cboComboBox.SelectedValue);
                                                intTrimChar = Convert.ToInt32(cboComboBoxValue.SelectedValue);
                                                // Example: cage type 101 with trim 102 gives B. Cage
                                                // types 103, 104, 109 and 110 give C to F whatever
                                                // the trim, and other cage types keep the table
                                                // code.
                                                switch (intCageType)
                                                {
                                                    // Case 102 leaves the dsOrderCode value unchanged.
                                                    case 102:
                                                        break;
                                                    case 101:
                                                        if (intTrimChar == 101)
                                                            temp_code = "A";
                                                        else if (intTrimChar == 102)
                                                            temp_code = "B";
                                                        break;
                                                    case 103:
                                                        temp_code = "C";
                                                        break;
                                                    case 104:
                                                        temp_code = "D";
                                                        break;
                                                    case 109:
                                                        temp_code = "E";
                                                        break;
                                                    case 110:
                                                        temp_code = "F";
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    cboComboBox = null;
                                    cboComboBoxValue = null;
                                }
                            }
                            #endregion
                        }

                        // Product value 25 covers bonnet and flow direction, cage and trim, and
                        // valve type and body material.
                        if (ComboBox1.SelectedIndex > 0 && Convert.ToInt32(ComboBox1.SelectedValue) == 25)
                        {
                            #region CheckValveText
                            // For product value 25, bonnet type and flow direction form a pair.
                            // Changing either of them looks up the other by name.
                            if (comboBox.ValueMember == objAttributes.BonnetType + "ID" || comboBox.ValueMember == objAttributes.FlowDirect + "ID")
                            {
                                if (comboBox.SelectedValue != null)
                                {
                                    C1.Win.C1List.C1Combo cboComboBox = null;
                                    C1.Win.C1List.C1Combo cboComboBoxValue = null;

                                    if (comboBox.ValueMember == objAttributes.BonnetType + "ID")
                                    {
                                        cboComboBox = comboBox;
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.FlowDirect);
                                        cboComboBoxValue = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                    }
                                    else if (comboBox.ValueMember == objAttributes.FlowDirect + "ID")
                                    {
                                        cboComboBoxValue = comboBox;
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.BonnetType);
                                        cboComboBox = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                    }

                                    if (cboComboBox != null && cboComboBoxValue != null)
                                    {
                                        if (cboComboBox.SelectedValue != null)
                                        {
                                            if (cboComboBoxValue.SelectedValue != null)
                                            {
                                                int intBonnetType = -1;
                                                int intFlowDirect = -1;
                                                // Bonnet type is the value the switch tests, and
                                                // only bonnet type 103 has entries. Any other bonnet
                                                // type keeps the dsOrderCode code.
                                                intBonnetType = Convert.ToInt32(cboComboBox.SelectedValue);
                                                intFlowDirect = Convert.ToInt32(cboComboBoxValue.SelectedValue);
                                                switch (intBonnetType)
                                                {
                                                    case 103:

                                                        // The second branch tests the same value, 110, as
                                                        // the first, so that branch never runs and "2" is
                                                        // never produced.
                                                        if (intFlowDirect == 110)
                                                            temp_code = "1";
                                                        else if (intFlowDirect == 110)
                                                            temp_code = "2";
                                                        else if (intFlowDirect == 112)
                                                            temp_code = "Z";
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    cboComboBox = null;
                                    cboComboBoxValue = null;
                                }
                            }
                            #endregion

                            #region CheckValveTrim
                            // This block uses the same cage type and trim characteristic pair as
                            // product value 9, with its own letter table.
                            if (comboBox.ValueMember == objAttributes.CageType + "ID" || comboBox.ValueMember == objAttributes.TrimChar + "ID")
                            {
                                if (comboBox.SelectedValue != null)
                                {
                                    C1.Win.C1List.C1Combo cboComboBox = null;
                                    C1.Win.C1List.C1Combo cboComboBoxValue = null;

                                    // Whichever of the two combos changed is used directly, and
                                    // the other one is found by its sequence number.
                                    if (comboBox.ValueMember == objAttributes.CageType + "ID")
                                    {
                                        cboComboBox = comboBox;
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.TrimChar);
                                        cboComboBoxValue = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                    }
                                    else if (comboBox.ValueMember == objAttributes.TrimChar + "ID")
                                    {
                                        cboComboBoxValue = comboBox;
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.CageType);
                                        cboComboBox = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                    }

                                    if (cboComboBox != null && cboComboBoxValue != null)
                                    {
                                        if (cboComboBox.SelectedValue != null)
                                        {
                                            if (cboComboBoxValue.SelectedValue != null)
                                            {
                                                int intCageType = -1;
                                                int intTrimChar = -1;
                                                intCageType = Convert.ToInt32(cboComboBox.SelectedValue);
                                                intTrimChar = Convert.ToInt32(cboComboBoxValue.SelectedValue);
                                                // Example: cage type 112 with trim 110 gives D. Cage
                                                // type 116 sets Z only with trim 113, and a listed
                                                // cage type with an unlisted trim keeps the table
                                                // code.
                                                switch (intCageType)
                                                {
                                                    case 111:
                                                        if (intTrimChar == 101) temp_code = "A";
                                                        break;
                                                    case 112:
                                                        if (intTrimChar == 101) temp_code = "B";
                                                        else if (intTrimChar == 102) temp_code = "C";
                                                        else if (intTrimChar == 110) temp_code = "D";
                                                        break;
                                                    case 113:
                                                        if (intTrimChar == 101) temp_code = "E";
                                                        else if (intTrimChar == 102) temp_code = "F";
                                                        else if (intTrimChar == 110) temp_code = "G";
                                                        break;
                                                    case 101:
                                                        if (intTrimChar == 101) temp_code = "H";
                                                        else if (intTrimChar == 102) temp_code = "J";
                                                        break;
                                                    case 109:
                                                        if (intTrimChar == 101) temp_code = "K";
                                                        break;
                                                    case 110:
                                                        if (intTrimChar == 101) temp_code = "L";
                                                        break;
                                                    case 103:
                                                        if (intTrimChar == 101) temp_code = "M";
                                                        break;
                                                    case 104:
                                                        if (intTrimChar == 101) temp_code = "N";
                                                        break;
                                                    case 114:
                                                        if (intTrimChar == 101) temp_code = "P";
                                                        else if (intTrimChar == 110) temp_code = "Q";
                                                        break;
                                                    case 115:
                                                        if (intTrimChar == 110) temp_code = "R";
                                                        break;
                                                    case 116:
                                                        if (intTrimChar == 113) temp_code = "Z";
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    cboComboBox = null;
                                    cboComboBoxValue = null;
                                }
                            }
                            #endregion

                            #region CheckValve
                            // Valve type and body material again form the pair for product value
                            // 25. The partner combo is found the same way as in the blocks above.
                            if (comboBox.ValueMember == objAttributes.ValveType + "ID" || comboBox.ValueMember == objAttributes.BodyMaterial + "ID")
                            {
                                if (comboBox.SelectedValue != null)
                                {
                                    C1.Win.C1List.C1Combo cboCheckValveSType = null;
                                    C1.Win.C1List.C1Combo cboCheckvalveBMat = null;

                                    if (comboBox.ValueMember == objAttributes.ValveType + "ID")
                                    {
                                        cboCheckValveSType = comboBox;
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.BodyMaterial);
                                        cboCheckvalveBMat = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];

                                    }
                                    else if (comboBox.ValueMember == objAttributes.BodyMaterial + "ID")
                                    {
                                        cboCheckvalveBMat = comboBox;
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.ValveType);
                                        cboCheckValveSType = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                    }

                                    if (cboCheckValveSType != null && cboCheckvalveBMat != null)
                                    {
                                        if (cboCheckValveSType.SelectedValue != null)
                                        {
                                            if (cboCheckvalveBMat.SelectedValue != null)
                                            {
                                                int intType = -1;
                                                int intMat = -1;
                                                intType = Convert.ToInt32(cboCheckValveSType.SelectedValue);
                                                intMat = Convert.ToInt32(cboCheckvalveBMat.SelectedValue);
                                                // When valve type is the combo that changed, the
                                                // slot takes a digit from the type alone. When body
                                                // material changed, the slot takes a letter from
                                                // both values. Which combo changed decides the
                                                // result, not just the two values.
                                                if (comboBox.ValueMember == objAttributes.ValveType + "ID")
                                                {
                                                    // Example: a change to valve type 125 gives 3
                                                    // whatever the body material. The body material
                                                    // combo must still have a selection for this line to
                                                    // be reached.
                                                    if (intType == 123) temp_code = "1";
                                                    else if (intType == 124) temp_code = "2";
                                                    else if (intType == 125) temp_code = "3";
                                                    else if (intType == 126) temp_code = "4";
                                                }
                                                else
                                                {
                                                    // Example: body material 156 with type 126 gives T.
                                                    // Body material 105 sets Z only for type 127, and
                                                    // unlisted pairs keep the table code.
                                                    switch (intMat)
                                                    {
                                                        case 112:
                                                            if (intType == 123) temp_code = "A";
                                                            else if (intType == 124) temp_code = "G";
                                                            break;
                                                        case 123:
                                                            if (intType == 123) temp_code = "B";
                                                            else if (intType == 124) temp_code = "H";
                                                            break;
                                                        case 114:
                                                            if (intType == 123) temp_code = "C";
                                                            else if (intType == 124) temp_code = "J";
                                                            break;
                                                        case 104:
                                                            if (intType == 123) temp_code = "D";
                                                            else if (intType == 124) temp_code = "K";
                                                            break;
                                                        case 106:
                                                            if (intType == 123) temp_code = "E";
                                                            else if (intType == 124) temp_code = "L";
                                                            break;
                                                        case 103:
                                                            if (intType == 125) temp_code = "F";
                                                            else if (intType == 126) temp_code = "M";
                                                            break;
                                                        case 156:
                                                            if (intType == 125) temp_code = "N";
                                                            else if (intType == 126) temp_code = "T";
                                                            break;
                                                        case 152:
                                                            if (intType == 125) temp_code = "P";
                                                            else if (intType == 126) temp_code = "U";
                                                            break;
                                                        case 153:
                                                            if (intType == 125) temp_code = "Q";
                                                            else if (intType == 126) temp_code = "V";
                                                            break;
                                                        case 154:
                                                            if (intType == 125) temp_code = "R";
                                                            else if (intType == 126) temp_code = "W";
                                                            break;
                                                        case 155:
                                                            if (intType == 125) temp_code = "S";
                                                            else if (intType == 126) temp_code = "Y";
                                                            break;
                                                        case 105:
                                                            if (intType == 127) temp_code = "Z";
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    cboCheckValveSType = null;
                                    cboCheckvalveBMat = null;
                                }
                            }
                            #endregion
                        }

                        // Product value 1. Packing and trim material fill the current slot, and
                        // trim type and trim material fill the trim slot.
                        if (ComboBox1.SelectedIndex > 0 && Convert.ToInt32(ComboBox1.SelectedValue) == 1)
                        {
                            #region PressureControl
                            // Three attributes drive product value 1: packing, trim type and trim
                            // material. A change to any of them looks up only the combos its own
                            // tables need.
                            if (comboBox.ValueMember == objAttributes.Packing + "ID" || comboBox.ValueMember == objAttributes.TrimType + "ID" || comboBox.ValueMember == objAttributes.TrimMatl + "ID")
                            {
                                if (comboBox.SelectedValue != null)
                                {
                                    C1.Win.C1List.C1Combo cboPacking = null;
                                    C1.Win.C1List.C1Combo cboTrimMatl = null;
                                    C1.Win.C1List.C1Combo cboTrimType = null;
                                    // Trim material belongs to both pairs, so when it changes both
                                    // packing and trim type are looked up.
                                    if (comboBox.ValueMember == objAttributes.TrimMatl + "ID")
                                    {
                                        cboTrimMatl = comboBox;
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.Packing);
                                        cboPacking = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.TrimType);
                                        cboTrimType = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                    }
                                    else
                                    {
                                        // When packing or trim type changes, only trim material is
                                        // found by name. The other of packing and trim type stays
                                        // null, and the block that needs it does not run for this
                                        // change.
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.TrimMatl);
                                        cboTrimMatl = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                        if (comboBox.ValueMember == objAttributes.Packing + "ID") cboPacking = comboBox;
                                        if (comboBox.ValueMember == objAttributes.TrimType + "ID") cboTrimType = comboBox;
                                    }

                                    // The packing and trim material table decides the current slot
                                    // only when one of those two combos changed.
                                    if (comboBox.ValueMember == objAttributes.Packing + "ID" || comboBox.ValueMember == objAttributes.TrimMatl + "ID")
                                    {
                                        if (cboPacking != null && cboTrimMatl != null)
                                        {
                                            if (cboPacking.SelectedValue != null)
                                            {
                                                if (cboTrimMatl.SelectedValue != null)
                                                {
                                                    var intPacking = -1;
                                                    var intTrimMatl = -1;
                                                    intPacking = Convert.ToInt32(cboPacking.SelectedValue);
                                                    intTrimMatl = Convert.ToInt32(cboTrimMatl.SelectedValue);
                                                    // Packing 108 or trim material 109 forces "X" before
                                                    // any combination is checked.
                                                    if (intPacking == 108 || intTrimMatl == 109)
                                                    {
                                                        temp_code = "X";
                                                    }
                                                    else
                                                    {
                                                        // Example: packing 104 with trim material 103 gives
                                                        // D. Packing 105 and 102 give the same letter for
                                                        // both trim materials, and packing 103 keeps the
                                                        // table code.
                                                        switch (intPacking)
                                                        {
                                                            case 103:
                                                                break;
                                                            case 105:
                                                                if (intTrimMatl == 101) temp_code = "A";
                                                                else if (intTrimMatl == 103) temp_code = "A";
                                                                break;
                                                            case 104:
                                                                if (intTrimMatl == 101) temp_code = "C";
                                                                else if (intTrimMatl == 103) temp_code = "D";
                                                                break;
                                                            case 102:
                                                                if (intTrimMatl == 101) temp_code = "E";
                                                                else if (intTrimMatl == 103) temp_code = "E";
                                                                break;
                                                            case 109:
                                                                // For packing 109 the letter also depends on the
                                                                // pressure band. Example: 1200 psi falls in the band
                                                                // above 800 up to 1500, giving J or K. Above 4800
                                                                // psi no letter is set and the dsOrderCode value
                                                                // stays.
                                                                if (dPressureInPSI <= 800)
                                                                {
                                                                    // Example: 600 psi with trim material 103 gives H.
                                                                    // dPressureInPSI is read as it stands at the time of
                                                                    // the call.
                                                                    if (intTrimMatl == 101) temp_code = "G";
                                                                    else if (intTrimMatl == 103) temp_code = "H";
                                                                }
                                                                else if (dPressureInPSI > 800 && dPressureInPSI <= 1500)
                                                                {
                                                                    if (intTrimMatl == 101) temp_code = "J";
                                                                    else if (intTrimMatl == 103) temp_code = "K";
                                                                }
                                                                else if (dPressureInPSI > 1500 && dPressureInPSI <= 2600)
                                                                {
                                                                    if (intTrimMatl == 101) temp_code = "L";
                                                                    else if (intTrimMatl == 103) temp_code = "M";
                                                                }
                                                                else if (dPressureInPSI > 2600 && dPressureInPSI <= 4800)
                                                                {
                                                                    if (intTrimMatl == 101) temp_code = "N";
                                                                    else if (intTrimMatl == 103) temp_code = "P";
                                                                }
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // When trim material changes, the trim-type letter belongs in
                                    // a different slot. That position is read from the dsRef row
                                    // at sequence minus 2, which is the 0-based row for combo
                                    // index sequence minus 1, and it is written directly. When
                                    // trim type changes, its letter becomes temp_code for the
                                    // current slot.
                                    int checkcodeposition = code_position;
                                    // This defaults to "X", so a trim type and material
                                    // combination that is not listed writes X.
                                    string trimcode = "X";
                                    if (comboBox.ValueMember == objAttributes.TrimMatl + "ID")
                                    {
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.TrimType);
                                        // Example: if GetSequenceNo returns 7, dsRef row 5 is
                                        // read, and a stored position of 3 gives buffer index 2.
                                        checkcodeposition = Convert.ToInt16(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[new_Code - 2][6].ToString()) - 1;
                                    }
                                    // This runs for a trim type or trim material change. If either
                                    // combo has no selection, trimcode stays X and X is still
                                    // written.
                                    if (comboBox.ValueMember == objAttributes.TrimType + "ID" || comboBox.ValueMember == objAttributes.TrimMatl + "ID")
                                    {
                                        if (cboTrimType != null && cboTrimMatl != null)
                                        {
                                            if (cboTrimType.SelectedValue != null)
                                            {
                                                if (cboTrimMatl.SelectedValue != null)
                                                {
                                                    var intTrimType = -1;
                                                    var intTrimMatl = -1;
                                                    intTrimType = Convert.ToInt32(cboTrimType.SelectedValue);
                                                    intTrimMatl = Convert.ToInt32(cboTrimMatl.SelectedValue);
                                                    // Example: trim type 105 with trim material 103
                                                    // gives D. Trim types 108 and 109 give J and K for
                                                    // any trim material.
                                                    switch (intTrimType)
                                                    {
                                                        case 104:
                                                            if (intTrimMatl == 101) trimcode = "A";
                                                            else if (intTrimMatl == 103) trimcode = "B";
                                                            break;
                                                        case 105:
                                                            if (intTrimMatl == 101) trimcode = "C";
                                                            else if (intTrimMatl == 103) trimcode = "D";
                                                            break;
                                                        case 106:
                                                            if (intTrimMatl == 101) trimcode = "E";
                                                            else if (intTrimMatl == 103) trimcode = "F";
                                                            break;
                                                        case 107:
                                                            if (intTrimMatl == 101) trimcode = "G";
                                                            else if (intTrimMatl == 103) trimcode = "H";
                                                            break;
                                                        case 108:
                                                            trimcode = "J";
                                                            break;
                                                        case 109:
                                                            trimcode = "K";
                                                            break;
                                                        case 110:
                                                            if (intTrimMatl == 101) trimcode = "L";
                                                            else if (intTrimMatl == 103) trimcode = "M";
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    if (comboBox.ValueMember == objAttributes.TrimMatl + "ID")
                                    {
                                        // The trim slot is written here directly and not through
                                        // temp_code. The current slot therefore still receives the
                                        // packing and material result when temp_code is written at
                                        // the end.
                                        str_orderCode[checkcodeposition] = trimcode;
                                    }
                                    else if (comboBox.ValueMember == objAttributes.TrimType + "ID") temp_code = trimcode;
                                    cboPacking = null;
                                    cboTrimMatl = null;
                                    cboTrimType = null;
                                }
                            }
                            #endregion

                            #region ControlValveTextBox
                            // For product value 1, the valve type and body material pair fills the
                            // current slot with a digit or X.
                            if (comboBox.ValueMember == objAttributes.ValveType + "ID" || comboBox.ValueMember == objAttributes.BodyMaterial + "ID")
                            {
                                if (comboBox.SelectedValue != null)
                                {
                                    C1.Win.C1List.C1Combo cboControlValveSType = null;
                                    C1.Win.C1List.C1Combo cboControlvalveBMat = null;
                                    if (comboBox.ValueMember == objAttributes.ValveType + "ID")
                                    {
                                        cboControlValveSType = comboBox;
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.BodyMaterial);
                                        cboControlvalveBMat = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];

                                    }
                                    else if (comboBox.ValueMember == objAttributes.BodyMaterial + "ID")
                                    {
                                        cboControlvalveBMat = comboBox;
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.ValveType);
                                        cboControlValveSType = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                    }

                                    if (cboControlValveSType != null && cboControlvalveBMat != null)
                                    {
                                        if (cboControlValveSType.SelectedValue != null)
                                        {
                                            if (cboControlvalveBMat.SelectedValue != null)
                                            {

                                                int intType = -1;
                                                int intMat = -1;
                                                intType = Convert.ToInt32(cboControlValveSType.SelectedValue);
                                                intMat = Convert.ToInt32(cboControlvalveBMat.SelectedValue);
                                                // Example: body material 104 with valve type 106
                                                // gives 6. Body material 105 gives X for any valve
                                                // type, and body material 103 keeps the table code.
                                                switch (intMat)
                                                {
                                                    case 103:
                                                        break;
                                                    case 102:
                                                        if (intType == 101) temp_code = "1";
                                                        else if (intType == 106) temp_code = "5";
                                                        break;
                                                    case 104:
                                                        if (intType == 101) temp_code = "2";
                                                        else if (intType == 106) temp_code = "6";
                                                        break;
                                                    case 106:
                                                        if (intType == 101) temp_code = "3";
                                                        else if (intType == 106) temp_code = "7";
                                                        break;
                                                    case 111:
                                                        if (intType == 101) temp_code = "4";
                                                        else if (intType == 106) temp_code = "8";
                                                        break;
                                                    case 105:
                                                        temp_code = "X";
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    cboControlvalveBMat = null;
                                    cboControlValveSType = null;
                                }
                            }
                            #endregion

                            #region ControlValveTrim
                            // Cage type and trim characteristic form the last product value 1
                            // pair, and either one can be the combo that changed.
                            if (comboBox.ValueMember == objAttributes.CageType + "ID" || comboBox.ValueMember == objAttributes.TrimChar + "ID")
                            {
                                // Unlike the other blocks, this one checks SelectedIndex instead
                                // of SelectedValue.
                                if (comboBox.SelectedIndex != -1)
                                {
                                    C1.Win.C1List.C1Combo cboCageType = null;
                                    C1.Win.C1List.C1Combo cboTrimType = null;

                                    if (comboBox.ValueMember == objAttributes.CageType + "ID")
                                    {
                                        cboCageType = comboBox;
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.TrimChar);
                                        cboTrimType = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                    }
                                    else if (comboBox.ValueMember == objAttributes.TrimChar + "ID")
                                    {
                                        cboTrimType = comboBox;
                                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.CageType);
                                        cboCageType = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                    }

                                    if (cboCageType != null && cboTrimType != null)
                                    {
                                        if (cboCageType.SelectedValue != null)
                                        {
                                            if (cboTrimType.SelectedValue != null)
                                            {

                                                var intCageType = -1;
                                                var intTrimChar = -1;
                                                intCageType = Convert.ToInt32(cboCageType.SelectedValue);
                                                intTrimChar = Convert.ToInt32(cboTrimType.SelectedValue);
                                                // Cage 108 or trim characteristic 105 forces "X"
                                                // regardless of the other value.
                                                if (intCageType == 108 || intTrimChar == 105)
                                                    temp_code = "X";
                                                else
                                                {
                                                    // Example: cage 101 with trim 106 gives 3. Cages 102
                                                    // to 107 give 4 to 9 for any trim, and an unlisted
                                                    // cage keeps the table code.
                                                    switch (intCageType)
                                                    {
                                                        case 101:
                                                            if (intTrimChar == 101) temp_code = "1";
                                                            else if (intTrimChar == 102) temp_code = "2";
                                                            else if (intTrimChar == 106) temp_code = "3";
                                                            break;
                                                        case 102:
                                                            temp_code = "4";
                                                            break;
                                                        case 103:
                                                            temp_code = "5";
                                                            break;
                                                        case 104:
                                                            temp_code = "6";
                                                            break;
                                                        case 105:
                                                            temp_code = "7";
                                                            break;
                                                        case 106:
                                                            temp_code = "8";
                                                            break;
                                                        case 107:
                                                            temp_code = "9";
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    cboCageType = null;
                                    cboTrimType = null;
                                }
                            }
                            #endregion
                        }

                        // This condition is always true, because no index can equal both -1 and 0.
                        // The product value test inside therefore decides whether the block runs.
                        if (ComboBox1.SelectedIndex != -1 || ComboBox1.SelectedIndex != 0)
                        {
                            // Product value 4. With end connection 101 or 112, the rating class
                            // and body material pick the slot digit or letter. Other pairs keep
                            // the table value.
                            if (Convert.ToInt32(ComboBox1.SelectedValue) == 4 && comboBox.ValueMember == objAttributes.EndConnection + "ID" && comboBox.SelectedIndex != -1)
                            {
                                // Here the changed combo is the end connection, so both rating and
                                // body material are looked up by name before the table is
                                // consulted.
                                C1.Win.C1List.C1Combo cboRatingClass = null;
                                C1.Win.C1List.C1Combo cboBodyMaterial = null;

                                new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.Rating);
                                cboRatingClass = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];

                                new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.BodyMaterial);
                                cboBodyMaterial = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code, true)[0];

                                if (cboRatingClass != null && cboBodyMaterial != null)
                                {
                                    if (cboRatingClass.SelectedIndex != -1 && cboBodyMaterial.SelectedIndex != -1)
                                    {
                                        // The values are compared as strings, so they must equal
                                        // the exact digits, for example "102".
                                        var strRating = cboRatingClass.SelectedValue.ToString();
                                        var strBodyMaterial = cboBodyMaterial.SelectedValue.ToString();
                                        // Example: end connection 101 with rating 101 and body
                                        // material 101 gives 2. Rating 108 with body material 101
                                        // matches no branch and keeps the table code.
                                        if (comboBox.SelectedValue.ToString() == "101")
                                        {
                                            // && binds tighter than ||. The test therefore reads
                                            // as (rating 102 with body 102 or 104) or (rating 101
                                            // with body 101).
                                            if (strRating == "102" && (strBodyMaterial == "102" || strBodyMaterial == "104") || strRating == "101" && strBodyMaterial == "101")
                                            {
                                                temp_code = "2";
                                            }
                                            else if (strRating == "104" && (strBodyMaterial == "102" || strBodyMaterial == "104") || strRating == "103" && strBodyMaterial == "101")
                                            {
                                                temp_code = "3";
                                            }
                                            else if (strRating == "108")
                                            {
                                                if (strBodyMaterial == "102" || strBodyMaterial == "104")
                                                {
                                                    temp_code = "8";
                                                }
                                            }
                                        }
                                        // Example: end connection 112 with rating 108 and body
                                        // material 102 gives B. Rating 102 has no entry for this
                                        // end connection.
                                        if (comboBox.SelectedValue.ToString() == "112")
                                        {
                                            if (strRating == "104" && (strBodyMaterial == "102" || strBodyMaterial == "104"))
                                            {
                                                temp_code = "A";
                                            }
                                            else if (strRating == "108")
                                            {
                                                if (strBodyMaterial == "102" || strBodyMaterial == "104")
                                                {
                                                    temp_code = "B";
                                                }
                                            }
                                        }
                                    }
                                }
                                cboRatingClass = null;
                                cboBodyMaterial = null;
                            }
                        }
                        // The same always-true test wraps the product value 3 block, so the
                        // product value check inside decides whether it runs.
                        if (ComboBox1.SelectedIndex != -1 || ComboBox1.SelectedIndex != 0)
                        {
                            // Product value 3 is a three-way valve. End connection picks a code
                            // from rating or body material, and trim type picks one from trim
                            // characteristic.
                            if (Convert.ToInt32(ComboBox1.SelectedValue) == 3)
                            {
                                #region ThreewayControlValve
                                // Only the first of these three branches that matches runs. Each
                                // is keyed on the changed combo's attribute and, for end
                                // connection, on its value.
                                if (comboBox.ValueMember == objAttributes.EndConnection + "ID" && comboBox.SelectedIndex != -1 && comboBox.SelectedValue.ToString() == "101")
                                {
                                    new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.Rating);
                                    C1.Win.C1List.C1Combo cboRatingClass = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                    if (cboRatingClass != null && cboRatingClass.SelectedIndex != -1)
                                    {
                                        // Example: end connection 101 with rating 103 gives 3.
                                        // Ratings outside 101 to 104 keep the table code.
                                        if (cboRatingClass.SelectedValue.ToString() == "101" || cboRatingClass.SelectedValue.ToString() == "102")
                                        {
                                            temp_code = "2";
                                        }
                                        else if (cboRatingClass.SelectedValue.ToString() == "103" || cboRatingClass.SelectedValue.ToString() == "104")
                                        {
                                            temp_code = "3";
                                        }
                                    }
                                }
                                else if (comboBox.ValueMember == objAttributes.EndConnection + "ID" && comboBox.SelectedIndex != -1 && comboBox.SelectedValue.ToString() == "113")
                                {
                                    new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.BodyMaterial);
                                    C1.Win.C1List.C1Combo cboBodyMat = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                                    if (cboBodyMat != null && cboBodyMat.SelectedIndex != -1)
                                    {
                                        // Example: end connection 113 with body material 103 gives
                                        // 6, and with 101 gives 0.
                                        if (cboBodyMat.SelectedValue.ToString() == "102" || cboBodyMat.SelectedValue.ToString() == "103")
                                        {
                                            temp_code = "6";
                                        }
                                        else if (cboBodyMat.SelectedValue.ToString() == "101")
                                        {
                                            temp_code = "0";
                                        }
                                    }
                                }
                                else if (comboBox.ValueMember == objAttributes.TrimType + "ID" && comboBox.SelectedIndex != -1)
                                {

                                    C1.Win.C1List.C1Combo cboTrimChar = null;

                                    new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.TrimChar);
                                    cboTrimChar = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];

                                    // Example: trim type 102 with trim characteristic 103 gives B.
                                    // Trim type 101 has no entry for 103 and keeps the table code.
                                    if (comboBox.SelectedValue.ToString() == "101")
                                    {
                                        if (cboTrimChar != null && cboTrimChar.SelectedIndex != -1)
                                        {
                                            if (cboTrimChar.SelectedValue.ToString() == "102")
                                            {
                                                temp_code = "F";
                                            }
                                            else if (cboTrimChar.SelectedValue.ToString() == "101")
                                            {
                                                temp_code = "J";
                                            }
                                        }
                                    }
                                    else if (comboBox.SelectedValue.ToString() == "102")
                                    {
                                        if (cboTrimChar != null && cboTrimChar.SelectedIndex != -1)
                                        {
                                            if (cboTrimChar.SelectedValue.ToString() == "102")
                                            {
                                                temp_code = "H";
                                            }
                                            else if (cboTrimChar.SelectedValue.ToString() == "101")
                                            {
                                                temp_code = "L";
                                            }
                                            else if (cboTrimChar.SelectedValue.ToString() == "103")
                                            {
                                                temp_code = "B";
                                            }
                                        }
                                    }
                                    else if (comboBox.SelectedValue.ToString() == "103")
                                    {
                                        if (cboTrimChar != null && cboTrimChar.SelectedIndex != -1)
                                        {
                                            if (cboTrimChar.SelectedValue.ToString() == "102")
                                            {
                                                temp_code = "G";
                                            }
                                            else if (cboTrimChar.SelectedValue.ToString() == "101")
                                            {
                                                temp_code = "K";
                                            }
                                        }
                                    }
                                    cboTrimChar = null;
                                }
                                #endregion
                            }
                        }
                        // Multi-character codes fill consecutive slots starting at code_position.
                        // Example: "AB" at slot 4 writes slots 4 and 5. This runs past the buffer
                        // when the code is longer than the space left.
                        if (temp_code.Length > 1)
                        {
                            // Each character takes the next slot, and code_position advances as it
                            // goes. After the loop it points one past the last slot written.
                            for (byte i = 0; i < temp_code.Length; i++)
                            {
                                str_orderCode[code_position] = temp_code.Substring(i, 1);
                                code_position++;
                            }
                        }
                        else
                        {
                            // A single-character code takes one slot. An empty temp_code stores an
                            // empty string, unlike the single space written when no row matches.
                            str_orderCode[code_position] = temp_code;
                        }
                    }
                    else
                    {
                        // A selected value with no dsOrderCode row blanks this slot.
                        str_orderCode[code_position] = " ";
                    }
                }

                // The FercEnergy brand overwrites fixed slots after the table lookup. These writes
                // depend on the widened buffer of 10 or 12.
                if (Convert.ToInt32(cboBrand.SelectedValue) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.FercEnergy))
                {
                    // Only these seven product values get the rating, valve size and trim size
                    // slots. Values 16, 17, 18, 26 and 27 also have fixed slots of their own
                    // further down.
                    if (Convert.ToInt16(ComboBox1.SelectedValue) == 16 || Convert.ToInt16(ComboBox1.SelectedValue) == 15 || Convert.ToInt16(ComboBox1.SelectedValue) == 17 || Convert.ToInt16(ComboBox1.SelectedValue) == 18 || Convert.ToInt16(ComboBox1.SelectedValue) == 26 || Convert.ToInt16(ComboBox1.SelectedValue) == 27 || Convert.ToInt16(ComboBox1.SelectedValue) == 14)
                    {
                        // The positions start at 0, but every product value that passes the test
                        // above assigns them. The writes below therefore always use assigned
                        // slots.
                        var codepositionRating = 0;
                        var codepositionValveSize = 0;
                        var codepositionTrimSize = 0;

                        // Rating, valve size and trim size occupy three consecutive slots. They
                        // start at 9 for 14 and 16 and at 7 for the other product values.
                        if (Convert.ToInt16(ComboBox1.SelectedValue) == 16 || Convert.ToInt16(ComboBox1.SelectedValue) == 14)
                        {
                            // Example: for product value 14 the three characters go to indexes 9,
                            // 10 and 11. This is the reason the family is widened to 12 slots.
                            codepositionRating = 9;
                            codepositionValveSize = 10;
                            codepositionTrimSize = 11;
                        }
                        else if (Convert.ToInt16(ComboBox1.SelectedValue) == 15)
                        {
                            codepositionRating = 7;
                            codepositionValveSize = 8;
                            codepositionTrimSize = 9;
                        }
                        else if (Convert.ToInt16(ComboBox1.SelectedValue) == 17)
                        {
                            codepositionRating = 7;
                            codepositionValveSize = 8;
                            codepositionTrimSize = 9;
                        }
                        else if (Convert.ToInt16(ComboBox1.SelectedValue) == 18 || Convert.ToInt16(ComboBox1.SelectedValue) == 26 || Convert.ToInt16(ComboBox1.SelectedValue) == 27)
                        {
                            codepositionRating = 7;
                            codepositionValveSize = 8;
                            codepositionTrimSize = 9;
                        }

                        // && binds tighter than ||, so the test reads as any of the three
                        // attributes changing while it has a selection. Whichever of them changed,
                        // the three slots are then set from the rating standard.
                        if (comboBox.ValueMember == objAttributes.RatingStd + "ID" && comboBox.SelectedIndex != -1 || comboBox.ValueMember == objAttributes.ValveSize + "ID" && comboBox.SelectedIndex != -1 || comboBox.ValueMember == objAttributes.TrimSize + "ID" && comboBox.SelectedIndex != -1)
                        {
                            new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.RatingStd);
                            C1.Win.C1List.C1Combo cboRatingStd = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                            // With no rating standard selected, or a value other than 101 or 102,
                            // the three slots keep their values.
                            if (cboRatingStd != null && cboRatingStd.SelectedIndex != -1)
                            {
                                // Rating standard 101 writes "-AR" into the three slots, and 102
                                // blanks them.
                                if (Convert.ToInt32(cboRatingStd.SelectedValue) == 101)
                                {
                                    // Example: product value 15 with rating standard 101 puts - at
                                    // index 7, A at 8 and R at 9.
                                    str_orderCode[codepositionRating] = "-";
                                    str_orderCode[codepositionValveSize] = "A";
                                    str_orderCode[codepositionTrimSize] = "R";
                                }
                                else if (Convert.ToInt32(cboRatingStd.SelectedValue) == 102)
                                {
                                    str_orderCode[codepositionRating] = " ";
                                    str_orderCode[codepositionValveSize] = " ";
                                    str_orderCode[codepositionTrimSize] = " ";
                                }
                            }
                        }
                    }
                    // Product value 16 also sets index 8 from the sampling valve. 101 gives D, 102
                    // gives V, and any other value leaves the slot.
                    if (Convert.ToInt16(ComboBox1.SelectedValue) == 16)
                    {
                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.SamplingValve);
                        C1.Win.C1List.C1Combo cboSampleValve = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                        if (cboSampleValve != null && cboSampleValve.SelectedIndex != -1)
                        {
                            if (Convert.ToInt32(cboSampleValve.SelectedValue) == 101)
                            {
                                str_orderCode[8] = "D";
                            }
                            else if (Convert.ToInt32(cboSampleValve.SelectedValue) == 102)
                            {
                                str_orderCode[8] = "V";
                            }
                        }
                    }
                    if (Convert.ToInt16(ComboBox1.SelectedValue) == 17 || Convert.ToInt16(ComboBox1.SelectedValue) == 18)
                    {
                        // This is looked up by a fixed attribute number instead of an
                        // objAttributes name.
                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(180);
                        // Cooling fins values 115 to 117 set index 6 to 1, and 118 or 119 set it
                        // to 4. Any other value leaves the slot.
                        C1.Win.C1List.C1Combo cboCoolingFins = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                        if (cboCoolingFins != null && cboCoolingFins.SelectedIndex != -1)
                        {
                            if (Convert.ToInt32(cboCoolingFins.SelectedValue) == 115 || Convert.ToInt32(cboCoolingFins.SelectedValue) == 116 || Convert.ToInt32(cboCoolingFins.SelectedValue) == 117)
                            {
                                str_orderCode[6] = "1";
                            }
                            else if (Convert.ToInt32(cboCoolingFins.SelectedValue) == 118 || Convert.ToInt32(cboCoolingFins.SelectedValue) == 119)
                            {
                                str_orderCode[6] = "4";
                            }
                        }
                    }
                    if (Convert.ToInt16(ComboBox1.SelectedValue) == 26 || Convert.ToInt16(ComboBox1.SelectedValue) == 27)
                    {
                        // As with 180 above, 288 is a fixed attribute number passed straight to
                        // GetSequenceNo.
                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(288);
                        C1.Win.C1List.C1Combo cboOpenDischarge = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                        if (cboOpenDischarge != null && cboOpenDischarge.SelectedIndex != -1)
                        {
                            // Every selected value writes index 6 here: 104 or 105 gives 4, 113
                            // gives X and any other value gives 1.
                            if (Convert.ToInt32(cboOpenDischarge.SelectedValue) == 104 || Convert.ToInt32(cboOpenDischarge.SelectedValue) == 105)
                            {
                                str_orderCode[6] = "4";
                            }
                            else if (Convert.ToInt32(cboOpenDischarge.SelectedValue) == 113)
                            {
                                str_orderCode[6] = "X";
                            }
                            else
                            {
                                str_orderCode[6] = "1";
                            }
                        }
                    }
                    if (Convert.ToInt16(ComboBox1.SelectedValue) == 18)
                    {
                        // For product value 18 this writes index 5, after the cooling fins block
                        // has written index 6, so both slots are set in one call.
                        new_Code = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(3);
                        C1.Win.C1List.C1Combo cboCurrencyCode = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + new_Code.ToString(), true)[0];
                        if (cboCurrencyCode != null && cboCurrencyCode.SelectedIndex != -1)
                        {
                            // Example: 112 gives 3 at index 5. Values other than 111, 112 and 113
                            // leave the slot.
                            if (Convert.ToInt32(cboCurrencyCode.SelectedValue) == 111)
                            {
                                str_orderCode[5] = "2";
                            }
                            else if (Convert.ToInt32(cboCurrencyCode.SelectedValue) == 112)
                            {
                                str_orderCode[5] = "3";
                            }
                            else if (Convert.ToInt32(cboCurrencyCode.SelectedValue) == 113)
                            {
                                str_orderCode[5] = "7";
                            }
                        }
                    }
                }

                // Accessory codes are refreshed only when a user changes the valve size. This is
                // skipped while data loads and while the brand's accessories are being changed.
                if (!IsDataLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.bBrandAccessoriesChange)
                {
                    // Only a valve size change with a selection goes on to the accessory step.
                    // Changes to other combos end at this point.
                    if (comboBox.ValueMember == objAttributes.ValveSize + "ID" && comboBox.SelectedIndex != -1)
                    {
                        if (Convert.ToInt16(ComboBox1.SelectedValue) == 9)
                        {
                            // frmAccessories_Instance is called before objfrmAccessories is read.
                            // If that reference is still null afterwards, the null check stops the
                            // accessory call.
                            SmartSelect.Classes.clsObjectClass.frmAccessories_Instance();
                            if (SmartSelect.Classes.clsObjectClass.objfrmAccessories != null)
                                SmartSelect.Classes.clsObjectClass.objfrmAccessories.GenerateOrderCodeAccessories();

                        }
                        // Product values 2, 3 and 4 read the accessory combos before building
                        // department accessory codes, and product value 9 builds its codes
                        // directly.
                        if (Convert.ToInt16(ComboBox1.SelectedValue) == 4 || Convert.ToInt16(ComboBox1.SelectedValue) == 3 || Convert.ToInt16(ComboBox1.SelectedValue) == 2)
                        {
                            SmartSelect.Classes.clsObjectClass.frmAccessories_Instance();
                            if (SmartSelect.Classes.clsObjectClass.objfrmAccessories != null)
                            {
                                SmartSelect.Classes.clsObjectClass.objfrmAccessories.GetAccComboValue();
                                SmartSelect.Classes.clsObjectClass.objfrmAccessories.GetDeptAccessoryCode();
                            }
                        }

                    }
                }

                #region dispose
                // Array.Clear sets each DataRow reference in dr to null. The rows themselves stay
                // in dsOrderCode.
                if (dr != null) Array.Clear(dr, 0, dr.Length);
                dr = null;
                // cmbOrderCodeArr keeps its length, but all its elements are null after every call
                // that gets this far.
                if (cmbOrderCodeArr != null) Array.Clear(cmbOrderCodeArr, 0, cmbOrderCodeArr.Length);
                cmbOrderCode = null;
                #endregion
            }
            catch (Exception ex)
            {
                // The message names the method. The log label names PopulateCombo, so log entries
                // from here are filed under that name.
                frmMsgBox.Show(ex.Message + " OrderCode(SizingSelection) ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelection", "PopulateCombo");
                // The cursor is set back to Default only when it differs, so the form's cursor
                // does not stay changed after an error is reported.
                if (this.Cursor != Cursors.Default)
                    this.Cursor = Cursors.Default;

            }
        }
    }
}
