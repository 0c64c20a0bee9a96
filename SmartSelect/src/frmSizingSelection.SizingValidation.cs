/*
 * Validates the sizing-selection form before it is accepted. It grades the line item with
 * SetFormStatus (0, 1 or 2) from the service-condition check box, the combo selections and the
 * sizing grid, and later SetFormStatus calls overwrite earlier ones, so their order decides the
 * final grade. It also saves a Warnings attribute through
 * clsAttributeInfo.objAttributeInfo.SaveFormData using the shared sAttributeValues buffer, reading
 * the line-item row of the dsLineItem table named by sSelection. It then calls SetFactoryStatus
 * and runs blocking checks that put a message in sMessage and return false. Any exception is shown
 * and logged, and the method still returns true.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using System.Linq;
using MelvoLin;

namespace SmartSelect
{
    public partial class frmSizingSelection : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true when the form passes, and false with a localized or literal message in
        /// sMessage when a required value is missing. sMessage is written only on the blocking
        /// paths and the two bypasses that clear it, so on other successful paths the caller keeps
        /// its old value. When bComboBox1 is set, nothing is graded or checked.
        /// </summary>
        public bool ValidateSizingSelection(ref string sMessage)
        {
            try
            {
                if (bComboBox1)
                {
                    return true;
                }
                // With no service conditions and no ComboBox1 choice (index 0), the item is graded
                // 0.
                if (chkNoServiceConditions.Checked && ComboBox1.SelectedIndex == 0)
                {
                    SetFormStatus(0);
                }
                else if (chkNoServiceConditions.Checked)
                {
                    // Graded 2 when CE is required, a pipe size or schedule is Other, ComboBox14
                    // holds either seal text, or any of ComboBox1 to ComboBox21 is Other.
                    // ComboBox16, 20 and 21 match Other anywhere in their text, ignoring case,
                    // while the rest need an exact match. The SelectedIndex != 0 guard is always
                    // true here, because index 0 took the branch above.
                    if (chkCERequired.Checked || cboPipeInSize.Text.Equals(clsGlobalVariables.G_sOtherDesc) || cboPipeOutSize.Text.Equals(clsGlobalVariables.G_sOtherDesc) || cboPipeInSch.Text.Equals(clsGlobalVariables.G_sOtherDesc) || cboPipeOutSch.Text.Equals(clsGlobalVariables.G_sOtherDesc) || ComboBox14.Text.Equals("Combination Seal (one DPE  / one SPE)") || ComboBox14.Text.Equals("Single Seal (one SPE)") || ComboBox1.SelectedIndex != 0 && (ComboBox1.Text == clsGlobalVariables.G_sOtherDesc || ComboBox2.Text == clsGlobalVariables.G_sOtherDesc || ComboBox3.Text == clsGlobalVariables.G_sOtherDesc || ComboBox4.Text == clsGlobalVariables.G_sOtherDesc || ComboBox5.Text == clsGlobalVariables.G_sOtherDesc || ComboBox6.Text == clsGlobalVariables.G_sOtherDesc || ComboBox7.Text == clsGlobalVariables.G_sOtherDesc || ComboBox8.Text == clsGlobalVariables.G_sOtherDesc || ComboBox9.Text == clsGlobalVariables.G_sOtherDesc || ComboBox10.Text == clsGlobalVariables.G_sOtherDesc || ComboBox11.Text == clsGlobalVariables.G_sOtherDesc || ComboBox12.Text == clsGlobalVariables.G_sOtherDesc || ComboBox13.Text == clsGlobalVariables.G_sOtherDesc || ComboBox14.Text == clsGlobalVariables.G_sOtherDesc || ComboBox15.Text == clsGlobalVariables.G_sOtherDesc || ComboBox16.Text.ToUpper().Contains(clsGlobalVariables.G_sOtherDesc.ToUpper()) || ComboBox17.Text == clsGlobalVariables.G_sOtherDesc || ComboBox18.Text == clsGlobalVariables.G_sOtherDesc || ComboBox19.Text == clsGlobalVariables.G_sOtherDesc || ComboBox20.Text.ToUpper().Contains(clsGlobalVariables.G_sOtherDesc.ToUpper()) || ComboBox21.Text.ToUpper().Contains(clsGlobalVariables.G_sOtherDesc.ToUpper()) || System.Convert.ToInt16(ComboBox1.SelectedValue) == 1 && System.Convert.ToInt16(ComboBox11.SelectedValue) == 102))
                    {
                        SetFormStatus(2);
                    }
                    else
                    {
                        SetFormStatus(1);
                    }
                    // Overrides the grade just set with 2 for this value pair. Convert.ToInt16 on
                    // a null SelectedValue gives 0, so an empty combo never matches.
                    if (System.Convert.ToInt16(ComboBox1.SelectedValue) == 25 && System.Convert.ToInt32(ComboBox19.SelectedValue) == 103)
                    {
                        SetFormStatus(2);
                    }
                }
                else
                {
                    // This runs before the service-condition checks below, so a later
                    // SetFormStatus(0) or (1) in this branch replaces this 2.
                    if (System.Convert.ToInt16(ComboBox1.SelectedValue) == 25 && System.Convert.ToInt32(ComboBox19.SelectedValue) == 103)
                    {
                        SetFormStatus(2);
                    }
                    // Without entered service conditions, the item is graded 0 and the grid is not
                    // examined.
                    if (!bServiceCondEntered)
                    {
                        SetFormStatus(0);
                    }
                    else
                    {
                        // The grid is graded only while Calculate is enabled; otherwise the grade
                        // set earlier stands.
                        if (btnCalculate.Enabled)
                        {
                            int RowCount = grdSizing.RowCount;
                            bool blnAllEmpty = true;
                            bool blnOtherCage = false;
                            // The rated Cv is the upper bound for the row-0 values and the base
                            // for the derived minimum below.
                            double dbRv = GetRatedCv();
                            string strMinCV = txtMinCtrlCV.Text;
                            // For brand 2 outside ComboBox1 value 9, the minimum becomes 10% of
                            // rated Cv. For ComboBox1 value 13 it becomes 2%, which wins because
                            // it is assigned last. Example: a rated Cv of 200 gives 20 for brand 2
                            // and 4 for value 13.
                            if (System.Convert.ToInt32(cboBrand.SelectedValue) == 2 && System.Convert.ToInt16(ComboBox1.SelectedValue) != 9)
                            {
                                double num = dbRv * 0.1;
                                strMinCV = num.ToString();
                            }
                            if (System.Convert.ToInt16(ComboBox1.SelectedValue) == 13)
                            {
                                double num2 = dbRv * 0.02;
                                strMinCV = num2.ToString();
                            }
                            // The grid is assumed empty until some column has a non-blank row 6
                            // cell.
                            foreach (C1.Win.C1TrueDBGrid.C1DataColumn column2 in grdSizing.Columns)
                            {
                                if (column2.CellValue(6).ToString().Trim().Length != 0)
                                {
                                    blnAllEmpty = false;
                                    break;
                                }
                            }
                            // Only rows 0 and 6 are examined, and the loop stops as soon as a
                            // row-0 value is out of range.
                            for (byte I = 0; I < RowCount; I++)
                            {
                                foreach (C1.Win.C1TrueDBGrid.C1DataColumn column in grdSizing.Columns)
                                {
                                    if (I == 0 && column.CellValue(I).ToString().Trim().Length != 0)
                                    {
                                        if (strMinCV != "" && Convert.ToDouble(strMinCV) != 0.0 && Convert.ToDouble(column.CellValue(I).ToString().Trim()) < Convert.ToDouble(strMinCV) || dbRv != 0.0 && Convert.ToDouble(column.CellValue(I).ToString().Trim()) > dbRv)
                                        {
                                            // break leaves only the column loop; the test after
                                            // that loop leaves the row loop.
                                            blnAllEmpty = true;
                                            break;
                                        }
                                    }
                                    // Any non-blank row 6 entry other than normal, in any letter
                                    // case, flags a non-normal cage.
                                    if (I == 6 && column.CellValue(I).ToString().Trim().Length != 0 && column.CellValue(I).ToString().Trim().ToLower() != "normal")
                                    {
                                        blnOtherCage = true;
                                    }
                                }
                                if (blnAllEmpty)
                                {
                                    break;
                                }
                            }
                            // These three tests run in order, so an empty or out-of-range grid (0)
                            // replaces the 2 set for a non-normal cage. The grade is 1 only when
                            // neither holds.
                            if (blnOtherCage)
                            {
                                SetFormStatus(2);
                            }
                            if (blnAllEmpty)
                            {
                                SetFormStatus(0);
                            }
                            if (!blnOtherCage && !blnAllEmpty)
                            {
                                SetFormStatus(1);
                            }
                        }
                        // When the stored line-item grade is 1, the same Other, CE, pipe and seal
                        // conditions used in the no-service-condition branch raise it to 2, here
                        // without the ComboBox1 index guard.
                        if (int.Parse(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString(), CultureInfo.InvariantCulture.NumberFormat) == 1 && (ComboBox1.Text == clsGlobalVariables.G_sOtherDesc || ComboBox2.Text == clsGlobalVariables.G_sOtherDesc || ComboBox3.Text == clsGlobalVariables.G_sOtherDesc || ComboBox4.Text == clsGlobalVariables.G_sOtherDesc || ComboBox5.Text == clsGlobalVariables.G_sOtherDesc || ComboBox6.Text == clsGlobalVariables.G_sOtherDesc || ComboBox7.Text == clsGlobalVariables.G_sOtherDesc || ComboBox8.Text == clsGlobalVariables.G_sOtherDesc || ComboBox9.Text == clsGlobalVariables.G_sOtherDesc || ComboBox10.Text == clsGlobalVariables.G_sOtherDesc || ComboBox11.Text == clsGlobalVariables.G_sOtherDesc || ComboBox12.Text == clsGlobalVariables.G_sOtherDesc || ComboBox13.Text == clsGlobalVariables.G_sOtherDesc || ComboBox14.Text == clsGlobalVariables.G_sOtherDesc || ComboBox15.Text == clsGlobalVariables.G_sOtherDesc || ComboBox16.Text.ToUpper().Contains(clsGlobalVariables.G_sOtherDesc.ToUpper()) || ComboBox17.Text == clsGlobalVariables.G_sOtherDesc || ComboBox18.Text == clsGlobalVariables.G_sOtherDesc || ComboBox19.Text == clsGlobalVariables.G_sOtherDesc || ComboBox20.Text.ToUpper().Contains(clsGlobalVariables.G_sOtherDesc.ToUpper()) || ComboBox21.Text.ToUpper().Contains(clsGlobalVariables.G_sOtherDesc.ToUpper()) || chkCERequired.Checked || cboPipeInSize.Text.Equals(clsGlobalVariables.G_sOtherDesc) || cboPipeOutSize.Text.Equals(clsGlobalVariables.G_sOtherDesc) || cboPipeInSch.Text.Equals(clsGlobalVariables.G_sOtherDesc) || cboPipeOutSch.Text.Equals(clsGlobalVariables.G_sOtherDesc) || ComboBox14.Text.Equals("Combination Seal (one DPE  / one SPE)") || ComboBox14.Text.Equals("Single Seal (one SPE)")))
                        {
                            SetFormStatus(2);
                        }
                        // This value pair always raises the grade to 2 in this branch.
                        if (System.Convert.ToInt16(ComboBox1.SelectedValue) == 1 && System.Convert.ToInt16(ComboBox11.SelectedValue) == 102)
                        {
                            SetFormStatus(2);
                        }
                        // The status is read again after the checks above: an item already sent
                        // to factory review (2, a choked flow) keeps its reasons as well.
                        if (int.Parse(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString(), CultureInfo.InvariantCulture.NumberFormat) != 0)
                        {
                            // Warnings is saved as 1 only for ComboBox1 value 1 with TrimType 104
                            // or 105 and FlowDirect 102 in the line-item row, which also forces
                            // grade 2. Every other path in this branch saves 0, so the attribute
                            // is rewritten on each validation.
                            if (System.Convert.ToInt32(ComboBox1.SelectedValue) == 1)
                            {
                                if ((clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "104" || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "105") && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"].ToString() == "102")
                                {
                                    SetFormStatus(2);
                                    // sAttributeValues is a four-slot buffer shared with other
                                    // saves and passed by ref. Clearing it after the save keeps
                                    // these entries from reaching the next save.
                                    sAttributeValues[0] = "Warnings";
                                    sAttributeValues[1] = "1";
                                    sAttributeValues[2] = "false";
                                    sAttributeValues[3] = "";
                                    clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, clsGlobalVariables.objclsGlobalVariables.sSelection);
                                    Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
                                }
                                else
                                {
                                    sAttributeValues[0] = "Warnings";
                                    sAttributeValues[1] = "0";
                                    sAttributeValues[2] = "false";
                                    sAttributeValues[3] = "";
                                    clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, clsGlobalVariables.objclsGlobalVariables.sSelection);
                                    Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
                                }
                            }
                            else
                            {
                                sAttributeValues[0] = "Warnings";
                                sAttributeValues[1] = "0";
                                sAttributeValues[2] = "false";
                                sAttributeValues[3] = "";
                                clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, clsGlobalVariables.objclsGlobalVariables.sSelection);
                                Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
                            }
                        }
                        else
                        {
                            sAttributeValues[0] = "Warnings";
                            sAttributeValues[1] = "0";
                            sAttributeValues[2] = "false";
                            sAttributeValues[3] = "";
                            clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, clsGlobalVariables.objclsGlobalVariables.sSelection);
                            Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
                        }
                    }
                }
                // Runs on every path past the bComboBox1 check, after the grade is settled and
                // before the blocking checks.
                SetFactoryStatus();
                // Blocks when a combo is Other or C3/Other with its matching txtOther box blank, a
                // pipe size is Other without its OD or wall, or the application is Other without
                // text. Either seal text in ComboBox14 also enters here, whatever the boxes hold.
                if (((ComboBox1.Text == clsGlobalVariables.G_sOtherDesc || ComboBox1.Text == "C3/Other") && txtOther1.Text.Trim() == "") || ((ComboBox2.Text == clsGlobalVariables.G_sOtherDesc || ComboBox2.Text == "C3/Other") && txtOther2.Text.Trim() == "") || ((ComboBox3.Text == clsGlobalVariables.G_sOtherDesc || ComboBox3.Text == "C3/Other") && txtOther3.Text.Trim() == "") || ((ComboBox4.Text == clsGlobalVariables.G_sOtherDesc || ComboBox4.Text == "C3/Other") && txtOther4.Text.Trim() == "") || ((ComboBox5.Text == clsGlobalVariables.G_sOtherDesc || ComboBox5.Text == "C3/Other") && txtOther5.Text.Trim() == "") || ((ComboBox6.Text == clsGlobalVariables.G_sOtherDesc || ComboBox6.Text == "C3/Other") && txtOther6.Text.Trim() == "") || ((ComboBox7.Text == clsGlobalVariables.G_sOtherDesc || ComboBox7.Text == "C3/Other") && txtOther7.Text.Trim() == "") || ((ComboBox8.Text == clsGlobalVariables.G_sOtherDesc || ComboBox8.Text == "C3/Other") && txtOther8.Text.Trim() == "") || ((ComboBox9.Text == clsGlobalVariables.G_sOtherDesc || ComboBox9.Text == "C3/Other") && txtOther9.Text.Trim() == "") || ((ComboBox10.Text == clsGlobalVariables.G_sOtherDesc || ComboBox10.Text == "C3/Other") && txtOther10.Text.Trim() == "") || ((ComboBox11.Text == clsGlobalVariables.G_sOtherDesc || ComboBox11.Text == "C3/Other") && txtOther11.Text.Trim() == "") || ((ComboBox12.Text == clsGlobalVariables.G_sOtherDesc || ComboBox12.Text == "C3/Other") && txtOther12.Text.Trim() == "") || ((ComboBox13.Text == clsGlobalVariables.G_sOtherDesc || ComboBox13.Text == "C3/Other") && txtOther13.Text.Trim() == "") || ((ComboBox14.Text == clsGlobalVariables.G_sOtherDesc || ComboBox14.Text == "C3/Other") && txtOther14.Text.Trim() == "") || ((ComboBox15.Text == clsGlobalVariables.G_sOtherDesc || ComboBox15.Text == "C3/Other") && txtOther15.Text.Trim() == "") || ((ComboBox16.Text.ToUpper().Contains(clsGlobalVariables.G_sOtherDesc.ToUpper()) || ComboBox16.Text == "C3/Other") && txtOther16.Text.Trim() == "") || ((ComboBox17.Text == clsGlobalVariables.G_sOtherDesc || ComboBox17.Text == "C3/Other") && txtOther17.Text.Trim() == "") || ((ComboBox18.Text == clsGlobalVariables.G_sOtherDesc || ComboBox18.Text == "C3/Other") && txtOther18.Text.Trim() == "") || ((ComboBox19.Text == clsGlobalVariables.G_sOtherDesc || ComboBox19.Text == "C3/Other") && txtOther19.Text.Trim() == "") || ((ComboBox20.Text.ToUpper().Contains(clsGlobalVariables.G_sOtherDesc.ToUpper()) || ComboBox20.Text == "C3/Other") && txtOther20.Text.Trim() == "") || ((ComboBox21.Text.ToUpper().Contains(clsGlobalVariables.G_sOtherDesc.ToUpper()) || ComboBox21.Text == "C3/Other") && txtOther21.Text.Trim() == "") || (cboPipeInSize.Text.Equals(clsGlobalVariables.G_sOtherDesc) && txtPipeInOD.Text.Trim() == "") || (cboPipeInSize.Text.Equals(clsGlobalVariables.G_sOtherDesc) && txtPipeInWall.Text.Trim() == "") || (cboPipeOutSize.Text.Equals(clsGlobalVariables.G_sOtherDesc) && txtPipeOutOD.Text.Trim() == "") || (cboPipeOutSize.Text.Equals(clsGlobalVariables.G_sOtherDesc) && txtPipeOutWall.Text.Trim() == "") || ComboBox14.Text.Equals("Combination Seal (one DPE  / one SPE)") || ComboBox14.Text.Equals("Single Seal (one SPE)") || (cboApplication.Text.ToUpper().Contains(clsGlobalVariables.G_sOtherDesc.ToUpper()) && txtAppOther.Text.Trim() == ""))
                {
                    sMessage = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPleaseEnterOtherValue, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    // For CageType 108 with TrimChar 105, a stored custom cage type lets ComboBox1
                    // value 1 pass with txtOther16 blank, provided that box's background is not
                    // (255,255,128). This returns true without the checks below.
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.CageType].ToString() == "108" && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.TrimChar].ToString() == "105")
                    {
                        if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.CustomCageType].ToString() != "" && ComboBox1.SelectedValue.ToString() == 1.ToString() && txtOther16.BackColor != System.Drawing.Color.FromArgb(255, 255, 128) && txtOther16.Text.Trim() == "")
                        {
                            sMessage = "";
                            return true;
                        }
                    }
                    // Either seal text clears the message and returns true, so those selections
                    // skip every check below, including SetDocTabStatus, even when other Other
                    // boxes are blank.
                    if (ComboBox14.Text.Equals("Combination Seal (one DPE  / one SPE)") || ComboBox14.Text.Equals("Single Seal (one SPE)"))
                    {
                        sMessage = "";
                        return true;
                    }
                    return false;
                }
                // For ComboBox1 value 1, a rated Cv description containing any of these percentage
                // labels is rejected. The null test keeps Convert from reading an empty selection.
                if (ComboBox1.SelectedValue != null && System.Convert.ToInt16(ComboBox1.SelectedValue.ToString()) == 1)
                {
                    string strRvDescription = GetSelectionText(objAttributes.RatedCV);
                    if (strRvDescription.Contains("50%-STD") || strRvDescription.Contains("75%-STD") || strRvDescription.Contains("25%-STD") || strRvDescription.Contains("80%-NON-STD") || strRvDescription.Contains("60%-NON-STD") || strRvDescription.Contains("40%-NON-STD"))
                    {
                        sMessage = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resRatedCvNoLonger, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        return false;
                    }
                }
                // All five service-condition label boxes must be filled; whitespace counts as
                // blank.
                if (txtMax.Text.Trim() == "" || txtNormal.Text.Trim() == "" || txtMin.Text.Trim() == "" || txtShutOff.Text.Trim() == "" || txtOther.Text.Trim() == "")
                {
                    sMessage = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPlsEnteSerConLabel, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    return false;
                }
                // Checked only when the line-item row has a ValveModel: model 6 needs an
                // EndConnection other than 0 unless Rating is 119. A non-numeric ValveModel throws
                // into the catch, which returns true.
                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"]) != "")
                {
                    if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString()) == 6 && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Rating"].ToString() != "119" && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["EndConnection"].ToString() == "0")
                    {
                        sMessage = "Please select EndConnection";
                        return false;
                    }
                    else
                    {
                        // Passing resets ComboBox8's editor background to white.
                        ComboBox8.EditorBackColor = System.Drawing.Color.White;
                    }
                }
                // A line item marked 1 or 2 for form 1 but without a valve model (0 or blank) is
                // graded back to 0 here, after SetFactoryStatus has already run.
                if (Classes.clsObjectClass.objfrmSmartSelectMain.GetLineItemStatusForForm(1) == 1 || Classes.clsObjectClass.objfrmSmartSelectMain.GetLineItemStatusForForm(1) == 2)
                {
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"]) == "0" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"]) == "")
                    {
                        SetFormStatus(0);
                    }
                }
                // For product type 102, document tab 10 on the desuperheater form takes the
                // current line-item grade.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(10, System.Convert.ToInt16(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString()), Classes.clsObjectClass.objfrmDeSuperHeater.docTabPageSWSizing.Name);
                }
            }
            catch (Exception exc)
            {
                // The error is shown with the method name appended and then logged, and control
                // falls through to return true, so a failure inside validation does not block the
                // caller.
                frmMsgBox.Show(exc.Message + "ValidateSizingSelection", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exc, "SizingSelection", "ValidateSizingSelection");
            }
            // Reached by every path that does not return false.
            return true;
        }
    }
}
