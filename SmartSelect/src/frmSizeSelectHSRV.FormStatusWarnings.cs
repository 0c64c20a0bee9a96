/*
 * Turns the HSPRV sizing form's inputs into a twelve-slot warning flag string and an overall form
 * status, then uses that result to drive the warning label, the valve-tag colour and the line-item
 * status. ChangeFormStatus does most of the work: it resets the shared warnings array and
 * noOfWarnings counter, runs each check in turn, reads the status back from G_sLineItemFormStatus
 * to style the controls, and finally stores the flags in the service-condition table's Warnings
 * column. GetSelectionText supplies the selected materials text that the seat-material check
 * needs. The other members set over-pressure radio states, default units, tooltip HTML and cleared
 * fluid properties, and handle per-field input by writing edits into the shared dsLineItem tables.
 */
using System;
using System.Data;
using System.Drawing;
using FarPoint.Excel;
using FarPoint.Win;
using FarPoint.Win.Spread;
using C1.Win.C1List;
using System.Windows.Forms;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;

using MelvoLin;
using C1.Win.C1Command;

namespace SmartSelect
{
    # region frmSizeSelectHSRV Class

    public partial class frmSizeSelectHSRV : Form
    {

        #region functions


        /// <summary>
        /// Recomputes every warning from scratch on each call, because the array and counter are
        /// rebuilt before any check runs. Each check that fires sets its slot to '1' and increments
        /// noOfWarnings, and most of them also call SetFormStatus with Warning or Logo. The later
        /// display and line-item status steps depend on all checks having run first, so new checks
        /// belong before the status read at the end.
        /// </summary>
        public void ChangeFormStatus()
        {
            double setPresureP1 = 0;
            double totalBackP1 = 0;
            double backPressurePercentage = 0;

            // noOfWarnings and warnings are form fields, so the counter and flag array shared with
            // the rest of the form are cleared here before any check runs.
            noOfWarnings = 0;
            int iSeries = 0;
            bool dangerWarning = false;
            bool minorWarning = false;
            // Twelve slots, each '0' or '1'. Slot positions come from ConfigWarningIndex, and new
            // string(warnings) at the end stores them as a twelve-character string.
            warnings = new char[12];
            warnings[0] = '0';
            warnings[1] = '0';
            warnings[2] = '0';
            warnings[3] = '0';
            warnings[4] = '0';
            warnings[5] = '0';
            warnings[6] = '0';
            warnings[7] = '0';
            warnings[8] = '0';
            warnings[9] = '0';
            warnings[10] = '0';
            warnings[11] = '0';
            try
            {
                // While data is loading nothing is checked or written, so the Warnings value
                // already in the table stays as it was.
                if (IsDataLoading == false)
                {

                    // Initial Calculation runs only the no-valve check. The status is set to Logo
                    // and the label is hidden up front, then shown again if that check fires.
                    if (c1Combo1.Text != "" && c1Combo1.Text == "Initial Calculation")
                    {

                        clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Logo));
                        lblWarning.Visible = false;
                        btnWarningDetails.Visible = false;

                        // Fires when the multivalve selection table has no rows, a preliminary
                        // area has been entered and no single valve is available. Here slot 6 is
                        // set directly by number and not through ConfigWarningIndex.
                        if (clsObjectClass.objclquaroDorSelectionHSPRV.dataForSelectionMultivalve.Rows.Count <= 0 && txtPreliminaryArea.Text != string.Empty && clsObjectClass.objclquaroDorSelectionHSPRV.NoneOfSingleValveAvailable == true)
                        {
                            warnings[6] = '1';
                            noOfWarnings++;
                            lblWarning.Visible = true;
                            lblWarning.Enabled = true;
                            btnWarningDetails.Visible = true;
                            btnWarningDetails.Enabled = true;
                        }
                        else
                        {
                            warnings[6] = '0';
                            lblWarning.Visible = false;
                            btnWarningDetails.Visible = false;
                        }
                    }
                    else
                    {
                        clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Success));
                        // A blank pressure field reads as 0. Both values are then converted to
                        // barA and from there to psig, so the percentage divides like units.
                        totalBackP1 = Convert.ToDouble(txtTotalBackPress.Text.Trim() == "" ? "0" : txtTotalBackPress.Text);
                        setPresureP1 = Convert.ToDouble(txtSetPress.Text.Trim() == "" ? "0" : txtSetPress.Text);
                        // Both conversions depend on cboSetPUOM having a selected value; when it
                        // has none, the raw numbers entered are used as they are.
                        if (cboSetPUOM.SelectedValue != null)
                        {
                            totalBackP1 = objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(totalBackP1, cboTotalBackP.SelectedValue.ToString()), "psig");
                        }
                        if (cboSetPUOM.SelectedValue != null)
                        {
                            setPresureP1 = objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(setPresureP1, cboSetPUOM.SelectedValue.ToString()), "psig");
                        }

                        // Back pressure as a percentage of set pressure: 50 psig back over 200
                        // psig set gives 25. A positive back pressure over a converted set
                        // pressure of 0 gives infinity, which lands in the above-45 band, while 0
                        // over 0 gives NaN, which fails every band and reaches the clearing
                        // branch.
                        backPressurePercentage = (totalBackP1 * 100) / setPresureP1;

                        // Series is read only when c1Combo1's value is 20 and the attribute is not
                        // the string "null". In every other case iSeries stays 0, so the
                        // series-102 exclusion below can only apply in that one case.
                        if (c1Combo1.SelectedValue != null && MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, "int", "Series") != "null" && Convert.ToInt32(c1Combo1.SelectedValue) == 20)
                        {
                            iSeries = Convert.ToInt32(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, "int", "Series"));
                        }
                        else
                        {
                            iSeries = 0;
                        }
                        // Bands are above 10 up to 25 (BkPressGT10), above 25 up to 45
                        // (BkPressGT25) and above 45 (BkPressGT45). With series 102, a value such
                        // as 20 fails this test, misses the next two and falls through to the
                        // final else, which clears all three flags.
                        if (backPressurePercentage > 10 && backPressurePercentage <= 25 && iSeries != 102)
                        {
                            // A c1Combo1 value of 21, or no selected value, suppresses the two
                            // lower bands; the above-45 band has no such guard.
                            if (c1Combo1.SelectedValue != null && Convert.ToInt32(c1Combo1.SelectedValue) != 21)
                            {
                                clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Warning));
                                warnings[Convert.ToInt32(ConfigWarningIndex.BkPressGT10)] = '1';
                                noOfWarnings++;
                            }
                        }
                        else if (backPressurePercentage > 25 && backPressurePercentage <= 45)
                        {
                            if (c1Combo1.SelectedValue != null && Convert.ToInt32(c1Combo1.SelectedValue) != 21)
                            {
                                clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Warning));
                                warnings[Convert.ToInt32(ConfigWarningIndex.BkPressGT25)] = '1';
                                noOfWarnings++;
                            }
                        }
                        else if (backPressurePercentage > 45)
                        {
                            // The above-45 band is the only back-pressure case that sets Logo, and
                            // the display step later turns the label red for it.
                            clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Logo));
                            warnings[Convert.ToInt32(ConfigWarningIndex.BkPressGT45)] = '1';
                            noOfWarnings++;
                        }
                        else
                        {
                            // Reached at 10 percent or below, for NaN, and for series 102 inside
                            // the lowest band. The slots are already '0' from the reset, so these
                            // writes only restate it.
                            warnings[Convert.ToInt32(ConfigWarningIndex.BkPressGT10)] = '0';
                            warnings[Convert.ToInt32(ConfigWarningIndex.BkPressGT25)] = '0';
                            warnings[Convert.ToInt32(ConfigWarningIndex.BkPressGT45)] = '0';
                        }
                        // An empty inlet pressure loss reads as 0. A non-numeric value throws
                        // here, and the catch then logs it and skips every later check and the
                        // Warnings write.
                        if (Convert.ToDouble(txtInletLossPer.Text.Trim() == "" ? "0" : txtInletLossPer.Text) > 3)
                        {
                            clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Warning));
                            warnings[Convert.ToInt32(ConfigWarningIndex.InletPressDropGt3)] = '1';
                            noOfWarnings++;
                        }
                        else
                        {
                            warnings[Convert.ToInt32(ConfigWarningIndex.InletPressDropGt3)] = '0';
                        }
                        // The set pressure versus system MAWP check runs only while the valve-tag
                        // combo is disabled, and it compares the two text values without unit
                        // conversion, so 150 against 140 fires it. An empty field skips the check,
                        // but non-numeric text throws to the catch.
                        if (cboValveTag.Enabled == false)
                        {
                            if (txtSysMAWP.Text != "" && txtSetPress.Text != "" && Convert.ToDouble(txtSetPress.Text) > Convert.ToDouble(txtSysMAWP.Text))
                            {
                                clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Warning));
                                warnings[Convert.ToInt32(ConfigWarningIndex.SetPressGt10PercSysMawp)] = '1';
                                noOfWarnings++;
                            }
                            else
                            {
                                warnings[Convert.ToInt32(ConfigWarningIndex.SetPressGt10PercSysMawp)] = '0';
                            }
                        }

                        // Runs when either the non-code label or the Code Case 2203 checkbox is
                        // visible. The BkPressGT45 guards stop a Warning call from following the
                        // Logo call made for back pressure above 45 percent.
                        if (lblNonCode.Visible == true || chkCodeCase2203.Visible == true)
                        {
                            if (warnings[Convert.ToInt32(ConfigWarningIndex.BkPressGT45)] != '1')
                            {
                                clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Warning));
                            }
                            // A ticked checkbox clears the Code2203 and Non_Code slots. If no
                            // earlier check has fired, it also resets the status to Success and
                            // hides the non-code label; checks after this block can still raise
                            // the status again.
                            if (chkCodeCase2203.Checked == true)
                            {
                                warnings[Convert.ToInt32(ConfigWarningIndex.Code2203)] = '0';
                                warnings[Convert.ToInt32(ConfigWarningIndex.Non_Code)] = '0';
                                if (noOfWarnings == 0)
                                {
                                    clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Success));
                                    lblNonCode.Visible = false;
                                }
                            }
                            else
                            {
                                if (warnings[Convert.ToInt32(ConfigWarningIndex.BkPressGT45)] != '1')
                                {
                                    clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Warning));
                                }
                                // Unticked, Code2203 is flagged and counted and the non-code label
                                // is shown, while the Non_Code slot keeps its reset value.
                                warnings[Convert.ToInt32(ConfigWarningIndex.Code2203)] = '1';
                                noOfWarnings++;
                                lblNonCode.Visible = true;
                            }
                        }
                        else
                        {
                            // Only Non_Code is cleared here; Code2203 keeps the '0' it got from
                            // the reset.
                            warnings[Convert.ToInt32(ConfigWarningIndex.Non_Code)] = '0';
                        }

                        // For a valve tag, every row that shares the selected row's multivalveid
                        // is fetched in LineIndexID order. The first row whose InletxOutletSizes
                        // is "0" or empty sets Logo, flags and counts the warning once, and ends
                        // the loop. An empty result leaves the slot at '0'.
                        if (cboValveTag.Enabled == true)
                        {                            
                            if (cboValveTag.SelectedValue != null)
                            {
                                string sTagValue = "SELECT tag, InletxOutletSizes, multivalveid " +
                                                  "FROM HSPRVSELECTION WHERE Multivalveid = " +
                                                  "(SELECT multivalveid FROM HSPRVSELECTION WHERE LineIndexID=" + Convert.ToInt32(cboValveTag.SelectedValue).ToString() + ") " +
                                                    "ORDER BY LineIndexID";
                                DataTable dt = clsObjectClass.objCommon.FillDataTable(sTagValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()); 
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if(dt.Rows[i]["InletxOutletSizes"].ToString() == "0" || dt.Rows[i]["InletxOutletSizes"].ToString() == "")
                                    {
                                        clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Logo));
                                        warnings[Convert.ToInt32(ConfigWarningIndex.InletxOutletSizes)] = '1';
                                        noOfWarnings++;
                                        break;
                                    }
                                    warnings[Convert.ToInt32(ConfigWarningIndex.InletxOutletSizes)] = '0';
                                }
                            }
                        }

                        // Same no-valve condition as the Initial Calculation branch, but on this
                        // path it sets Warning status and uses the NoneOfSingleValveAvailable
                        // slot.
                        if (clsObjectClass.objclquaroDorSelectionHSPRV.dataForSelectionMultivalve.Rows.Count <= 0 && txtPreliminaryArea.Text != string.Empty && clsObjectClass.objclquaroDorSelectionHSPRV.NoneOfSingleValveAvailable == true)
                        {
                            clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Warning));
                            warnings[Convert.ToInt32(ConfigWarningIndex.NoneOfSingleValveAvailable)] = '1';
                            noOfWarnings++;
                        }
                        else
                        {
                            warnings[Convert.ToInt32(ConfigWarningIndex.NoneOfSingleValveAvailable)] = '0';
                        }

                        // Only liquids check the inlet/outlet size attribute. Values 101 and 104
                        // flag reduced capacity, and a "null" attribute reads as 0, which is not
                        // flagged.
                        if (cboFluidType.Text == "Liquid")
                        {
                            double doInlOutSizes = 0;
                            if (MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, "int", "InletxOutletsizes") == "null")
                            {
                                doInlOutSizes = 0;
                            }
                            else
                            {
                                doInlOutSizes = Convert.ToDouble(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, "int", "InletxOutletsizes"));
                            }
                            if (doInlOutSizes == 101 || doInlOutSizes == 104)
                            {
                                clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Warning));
                                warnings[Convert.ToInt32(ConfigWarningIndex.ReducedCapacityDueToWrongInlOutSizeSelected)] = '1';
                                noOfWarnings++;
                            }
                            else
                            {
                                warnings[Convert.ToInt32(ConfigWarningIndex.ReducedCapacityDueToWrongInlOutSizeSelected)] = '0';
                            }
                        }

                        // The materials combo text is matched case-insensitively for "nace". When
                        // it matches, any seat material outside the six listed SeatMaterials
                        // values is flagged, and a "null" attribute reads as 0 and is compared
                        // like any other value.
                        string seatMaterial = GetSelectionText("MaterialsOfConstruction");
                        double iSeatMaterial = 0;

                        if (MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, "int", "SeatMaterial") == "null")
                        {
                            iSeatMaterial = 0;
                        }
                        else
                        {
                            iSeatMaterial = Convert.ToDouble(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, "int", "SeatMaterial"));
                        }
                        if (seatMaterial.ToLower().Contains("nace"))
                        {
                            if (iSeatMaterial != Convert.ToInt32(frmSizeSelectHSRV.SeatMaterials.Metal) && iSeatMaterial != Convert.ToInt32(frmSizeSelectHSRV.SeatMaterials.Fluorocarbon)
                                  && iSeatMaterial != Convert.ToInt32(frmSizeSelectHSRV.SeatMaterials.Teflon) && iSeatMaterial != Convert.ToInt32(frmSizeSelectHSRV.SeatMaterials.Kalrez)
                                    && iSeatMaterial != Convert.ToInt32(frmSizeSelectHSRV.SeatMaterials.KalrezSeatwvitonSeals) && iSeatMaterial != Convert.ToInt32(frmSizeSelectHSRV.SeatMaterials.Viton))
                            {
                                clsObjectClass.objfrmHSRV.SetFormStatus(Convert.ToInt32(clsConstants.FormStatus.Warning));
                                warnings[Convert.ToInt32(ConfigWarningIndex.InvalidSeatMaterialForNACECompliance)] = '1';
                                noOfWarnings++;
                            }
                            else
                            {
                                warnings[Convert.ToInt32(ConfigWarningIndex.InvalidSeatMaterialForNACECompliance)] = '0';
                            }
                        }
                        else
                        {
                            warnings[Convert.ToInt32(ConfigWarningIndex.InvalidSeatMaterialForNACECompliance)] = '0';
                        }

                        // The display follows the status character at index 0 of
                        // G_sLineItemFormStatus, not the local flags. int.Parse sees a single
                        // character, so only a digit status works; anything else throws to the
                        // catch.
                        if (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString()) == Convert.ToInt32(clsConstants.FormStatus.Success))
                        {//Success
                            // With a tag, the combo editor background is white on Success and
                            // yellow on Warning.
                            if (cboValveTag.Enabled == true)
                            {
                                cboValveTag.EditorBackColor = Color.White;
                            }
                            lblWarning.Visible = false;
                            btnWarningDetails.Visible = false;
                        }
                        else if (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString()) == Convert.ToInt32(clsConstants.FormStatus.Warning))
                        {//Warning
                            if (cboValveTag.Enabled == true)
                            {
                                cboValveTag.EditorBackColor = Color.Yellow;
                            }
                            lblWarning.Visible = true;
                            lblWarning.Enabled = true;
                            btnWarningDetails.Visible = true;
                            btnWarningDetails.Enabled = true;
                            lblWarning.BackColor = System.Drawing.Color.Yellow;
                        }
                        else if (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString()) == Convert.ToInt32(clsConstants.FormStatus.Logo))
                        {//Danger
                            lblWarning.Visible = true;
                            lblWarning.Enabled = true;
                            btnWarningDetails.Visible = true;
                            btnWarningDetails.Enabled = true;

                            if (cboValveTag.Enabled == true && warnings[Convert.ToInt32(ConfigWarningIndex.InletxOutletSizes)] == '0')
                            {
                                cboValveTag.EditorBackColor = Color.Yellow;
                                lblWarning.BackColor = Color.Yellow;
                            }
                            if (warnings[Convert.ToInt32(ConfigWarningIndex.BkPressGT45)] == '1')
                            {
                                lblWarning.BackColor = Color.Red;
                            }
                        }
                        else
                        {//DEFAULT
                            if (cboValveTag.Enabled == true)
                            {
                                cboValveTag.EditorBackColor = Color.White;
                            }
                            lblWarning.Visible = false;
                            btnWarningDetails.Visible = false;
                        }
                        // With zero warnings the label text from the previous call is left
                        // unchanged, and it shows only if the status branch above left it visible.
                        if (noOfWarnings == 1)
                        {
                            lblWarning.Text = "1 warning";
                        }
                        else if (noOfWarnings > 1)
                        {
                            lblWarning.Text = noOfWarnings.ToString() + " warnings";
                        }
                       
                        // Sorts the flags for the line-item status: BkPressGT45 counts as danger,
                        // any other set slot counts as minor, and InletxOutletSizes is skipped.
                        // The loop stops at Length - 1, so index 11 is never examined.
                        for (int i = 0; i < warnings.Length - 1; i++)
                        {
                            if (warnings[i] == '1' && i != Convert.ToInt32(ConfigWarningIndex.InletxOutletSizes))
                            {
                                if (i == Convert.ToInt32(ConfigWarningIndex.BkPressGT45))
                                {
                                    dangerWarning = true;
                                }
                                else
                                {
                                    minorWarning = true;
                                }
                            }
                        }

                        // Danger outranks minor. Every outcome here keeps the line item Valid and
                        // differs only in the form status passed.
                        if (dangerWarning)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(Convert.ToInt32(clsConstants.LineItemStatus.Valid), Convert.ToInt32(clsConstants.FormStatus.Logo));
                        }
                        else if (minorWarning)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(Convert.ToInt32(clsConstants.LineItemStatus.Valid), Convert.ToInt32(clsConstants.FormStatus.Warning));
                        }
                        else
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(Convert.ToInt32(clsConstants.LineItemStatus.Valid), Convert.ToInt32(clsConstants.FormStatus.Success));
                        }


                        // A multivalve line item whose global status is 1 drops to status 2 and
                        // Invalid when the factory notes fail validation. The resulting
                        // G_iLineItemStatus is then copied into ConfigStatus of both the HSPRV
                        // selection table and the line-index table.
                        if (clsObjectClass.objCommon.IsMultivalveLineItem() && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus == 1 && clsObjectClass.objfrmItemFactoryNotes.ValidateFactoryNotes() != true)
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 2;
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(Convert.ToInt32(clsConstants.LineItemStatus.Invalid), Convert.ToInt32(clsConstants.FormStatus.Warning));
                        }
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ConfigStatus"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                    }
                    // Written on both branches, Initial Calculation included, as a
                    // twelve-character string such as "000000100000" when only slot 6 is set.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Warnings"] = new string(warnings);

                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, conversion or a missing row is only logged here. The
                // remaining checks and the Warnings write are skipped for that call.
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "ChangeFormStatus");
            }
        }

        /// <summary>
        /// Finds the selection combo for an attribute through its sequence number, named "c1Combo"
        /// plus that number, and returns the combo's text. A sequence number of 0 or -1 returns an
        /// empty string. If no control with that name exists under pnlSelectionHSRV, indexing
        /// CtrlArr throws, the message is shown in a box, the cursor is reset, and an empty string
        /// is returned.
        /// </summary>
        public string GetSelectionText(string AttributeName)
        {
            int iSeqNo = 0;
            string sSelectionText = "";

            try
            {
                iSeqNo = clsObjectClass.objCommon.GetSequenceNo(AttributeName);
                string sCtlName = "c1Combo" + iSeqNo.ToString();
                if (iSeqNo != -1 && iSeqNo != 0)
                {
                    // Searches child controls recursively. CtrlArr is a form field, and
                    // Array.Clear nulls its entries once the text has been read.
                    CtrlArr = pnlSelectionHSRV.Controls.Find(sCtlName, true);
                    sSelectionText = ((C1.Win.C1List.C1Combo)CtrlArr[0]).Text;
                    Array.Clear(CtrlArr, 0, CtrlArr.Length);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "GetSelectionText", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            return sSelectionText;
        }

        /// <summary>
        /// Enables the over-pressure radios from two inputs, heat-input sizing basis and the
        /// multivalve checkbox, then writes the caption of the checked, enabled radio into
        /// OverPressurePercent. Radios are enabled only while service conditions are present. In
        /// the two non-heat-input cases, a checked radio that becomes disabled is moved to rdo10.
        /// </summary>
        public void OverPressureRadioEnableDisable()
        {
            try
            {
                if (Convert.ToInt32(cboSizeBasis.SelectedValue) == Convert.ToInt32(clsConstants.SizingBasis.HeatInput) && chkMultiValve.Checked)
                {
                    if (chkNoServiceConditions.Checked == false)
                    {
                        rdo10.Enabled = true;
                        rdoMultivalve16.Enabled = true;
                        rdoFireCase21.Enabled = true;
                    }
                    btnFireSizing.Visible = true;
                }
                else if (Convert.ToInt32(cboSizeBasis.SelectedValue) == Convert.ToInt32(clsConstants.SizingBasis.HeatInput) && !chkMultiValve.Checked)
                {
                    if (chkNoServiceConditions.Checked == false)
                    {
                        rdo10.Enabled = true;
                        rdoFireCase21.Enabled = true;
                        rdoFireCase21.Checked = true;
                        rdoMultivalve16.Enabled = false;
                        btnFireSizing.Visible = true;
                    }
                }
                else if (Convert.ToInt32(cboSizeBasis.SelectedValue) != Convert.ToInt32(clsConstants.SizingBasis.HeatInput) && chkMultiValve.Checked)
                {
                    if (chkNoServiceConditions.Checked == false)
                    {
                        rdo10.Enabled = true;
                        rdoMultivalve16.Enabled = true;
                    }
                    if (rdoFireCase21.Checked)
                    {
                        rdo10.Checked = true;
                    }
                    rdoFireCase21.Enabled = false;
                    btnFireSizing.Visible = false;
                }
                else if (Convert.ToInt32(cboSizeBasis.SelectedValue) != Convert.ToInt32(clsConstants.SizingBasis.HeatInput) && !chkMultiValve.Checked)
                {
                    if (chkNoServiceConditions.Checked == false)
                    {
                        rdo10.Enabled = true;
                    }
                    rdoMultivalve16.Enabled = false;
                    rdoFireCase21.Enabled = false;

                    if (rdoFireCase21.Checked || rdoMultivalve16.Checked)
                    {
                        rdo10.Checked = true;
                    }
                    btnFireSizing.Visible = false;
                }

                // The first enabled, checked radio in this order wins. Its caption is parsed as a
                // double, so the captions must be numeric. If no radio qualifies,
                // OverPressurePercent is left unchanged.
                if (rdo10.Enabled == true && rdo10.Checked == true)
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OverPressurePercent"] = Convert.ToDouble(rdo10.Text);
                }
                else if (rdoMultivalve16.Enabled == true && rdoMultivalve16.Checked == true)
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OverPressurePercent"] = Convert.ToDouble(rdoMultivalve16.Text);
                }
                else if (rdoFireCase21.Enabled == true && rdoFireCase21.Checked == true)
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OverPressurePercent"] = Convert.ToDouble(rdoFireCase21.Text);
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Builds tooltip HTML: the cell text in bold, a rule, then the series description. The
        /// description is the resource text for the matching Series value, formatted with the
        /// culture symbol under myCultureInfo. Any other iCellValue gives an empty description.
        /// </summary>
        private string ShowValveModelToolTipHSPRV(int iCellValue, string sCellValue)
        {
            string sDescription = "";
            System.Text.StringBuilder sbBuilder = new System.Text.StringBuilder();

            if (iCellValue == Convert.ToInt32(frmSizeSelectHSRV.Series.Res1500))
            {
                sDescription = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.res1500Series, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            else if (iCellValue == Convert.ToInt32(frmSizeSelectHSRV.Series.Res2500))
            {
                sDescription = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.res2500Series, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

            }
            else if (iCellValue == Convert.ToInt32(frmSizeSelectHSRV.Series.Res3500))
            {
                sDescription = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.res3500Series, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            sbBuilder.AppendFormat("<div style='width:350px'><b>{0}</b><br><hr/> {1}", sCellValue, sDescription);
            return sbBuilder.ToString();
        }

        /// <summary>
        /// Only for an initialized single-valve selection, passes an empty value to
        /// InsertTxtValueToServiceCondition for properties chosen by fluid type. Gas and Steam get
        /// specific gravity and viscosity, Liquid gets compressibility, and Two-Phase gets
        /// compressibility and viscosity, plus mass flux when the two-phase type is 2 or 3. Any
        /// other fluid text changes nothing.
        /// </summary>
        private void ClearCompressibilitySpGravityViscosity()
        {
            if (iquaroDorSelectionInitialize && chkMultiValve.Checked == false)
            {
                switch (Convert.ToString(cboFluidType.Text))
                {
                    case "Gas": InsertTxtValueToServiceCondition("", "SpecificGravity");
                        InsertTxtValueToServiceCondition("", "Viscosity");
                        break;
                    case "Liquid": InsertTxtValueToServiceCondition("", "Compressibility");
                        break;
                    case "Steam": InsertTxtValueToServiceCondition("", "SpecificGravity");
                        InsertTxtValueToServiceCondition("", "Viscosity");
                        break;
                    case "Two-Phase":
                        InsertTxtValueToServiceCondition("", "Compressibility");
                        InsertTxtValueToServiceCondition("", "Viscosity");
                        if (Convert.ToInt32(cboTwoPhaseType.SelectedValue) == 2 || Convert.ToInt32(cboTwoPhaseType.SelectedValue) == 3)
                        {
                            InsertTxtValueToServiceCondition("", "MassFlux");
                        }
                        break;
                }
            }
        }

        #endregion

        #region Event Procedures
        /// <summary>
        /// Runs the shared decimal check, then requires the 90% P1 specific volume to be strictly
        /// greater than the inlet value, so 0.5 against 0.5 is rejected and focus returns here.
        /// Either field being empty skips the test, and non-numeric text throws and is rethrown.
        /// </summary>
        private void txtCombinedSpvol90P1_Leave(object sender, EventArgs e)
        {
            try
            {
                textboxCheckdecimalonLeave(sender, e);
                if (!String.IsNullOrEmpty(txtCombinedSpvol90P1.Text) && !String.IsNullOrEmpty(txtCombinedSpvolInlet.Text) && Convert.ToDouble(txtCombinedSpvol90P1.Text) <= Convert.ToDouble(txtCombinedSpvolInlet.Text))
                {
                    frmMsgBox.Show("Combined Sp. Vol @ 90% P1 should be > Combined Sp. Vol @ Inlet.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    txtCombinedSpvol90P1.Focus();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Holds the same test as the 90% P1 handler, so the rule is checked whichever of the two
        /// fields is left last; here focus returns to the inlet field.
        /// </summary>
        private void txtCombinedSpvolInlet_Leave(object sender, EventArgs e)
        {
            try
            {
                textboxCheckdecimalonLeave(sender, e);
                if (!String.IsNullOrEmpty(txtCombinedSpvol90P1.Text) && !String.IsNullOrEmpty(txtCombinedSpvolInlet.Text) && Convert.ToDouble(txtCombinedSpvol90P1.Text) <= Convert.ToDouble(txtCombinedSpvolInlet.Text))
                {
                    frmMsgBox.Show("Combined Sp. Vol @ 90% P1 should be > Combined Sp. Vol @ Inlet.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    txtCombinedSpvolInlet.Focus();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region public void SetDefaultValueFromUserPreferences()
        /// <summary>
        /// Applies the user's preferred units only when the size unit combo shows the HSPRV
        /// preference unit type; otherwise nothing changes. The pressure combos share the pressure
        /// preference, every specific-volume combo shares one unit, and the required-flow unit
        /// depends on fluid type.
        /// </summary>
        public void SetDefaultValueFromUserPreferences()
        {
            if (cboSizeUOM.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV)
            {
                cboRelievUOM.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUomHSPRV;

                cboSetPUOM.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sPressureUomHSPRV;

                cboAtmPressUOM.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sAtmPressureUomHSPRV;
                txtAtmPress.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AtmPressureValueHSPRV.ToString();

                cboBuiltUp.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sPressureUomHSPRV;

                txtNoiseDistance.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_NoiseLevelDistanceValueHSPRV.ToString();
                // The unit text in this label is fixed as ft.
                lblNoiseDistance.Text = "Noise level at distance" + "(" + txtNoiseDistance.Text + " " + "ft)" + ", r";

                if (cboFluidType.Text.Trim() == "Gas")
                {
                    cboReqPFlowUOM.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasCapacityUomHSPRV;
                }
                else if (cboFluidType.Text.Trim() == "Liquid")
                {
                    cboReqPFlowUOM.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidCapacityUomHSPRV;
                }
                else if (cboFluidType.Text.Trim() == "Steam")
                {
                    cboReqPFlowUOM.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSteamCapacityUomHSPRV;
                }
                else if (cboFluidType.Text.Trim() == "Two-Phase")
                {
                    // Two-phase types 1 and 2 put the gas capacity unit on all three flow combos.
                    // Type 3 sets only the first combo, to the liquid unit, and other types leave
                    // all three unchanged.
                    if (Convert.ToInt32(cboTwoPhaseType.SelectedValue) == 1 || Convert.ToInt32(cboTwoPhaseType.SelectedValue) == 2)
                    {
                        cboReqPFlowUOM.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasCapacityUomHSPRV;
                        cboReqPFlowUOM2.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasCapacityUomHSPRV;
                        cboReqPFlowUOM3.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasCapacityUomHSPRV;
                    }
                    else if (Convert.ToInt32(cboTwoPhaseType.SelectedValue) == 3)
                    {
                        cboReqPFlowUOM.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidCapacityUomHSPRV;
                    }
                }

                cboRequiredArea.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sOrificeAreaUomHSPRV;

                cboViscosity.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sViscosityUomHSPRV;

                cboDensityUnit.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDensityUomHSPRV;

                cboLiquidDensityAt90PerSat.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDensityUomHSPRV;

                cboSpecificVolume.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSpVolumeUomHSPRV;
                cboCombinedSpVol90P1.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSpVolumeUomHSPRV;
                cbocombinedspvolInlet.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSpVolumeUomHSPRV;
                cboSoVolAt90PerSat.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSpVolumeUomHSPRV;
                cboVaporPressureTwoPhase.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sAtmPressureUomHSPRV;
                txtAtmPress.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AtmPressureValueHSPRV.ToString();

                // The rupture-disk default is recognised by exact text. "Kc =1.0" gives an
                // unchecked box and index 0, anything else gives a checked box and index 1. The
                // label shows the default text in both cases, and HasRuptureDisk in the table
                // follows the checkbox.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_HasRuptureDiskDefaultValueHSPRV == "Kc =1.0")
                {
                    chkHasRuptureDisk.Checked = false;
                    lblHasRuptureDisk.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_HasRuptureDiskDefaultValueHSPRV.ToString();
                    cboHasRuptureDisk.SelectedIndex = 0;
                }
                else
                {
                    chkHasRuptureDisk.Checked = true;
                    lblHasRuptureDisk.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_HasRuptureDiskDefaultValueHSPRV.ToString();
                    cboHasRuptureDisk.SelectedIndex = 1;
                }

                if (chkHasRuptureDisk.Checked)
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["HasRuptureDisk"] = true;

                }
                else
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["HasRuptureDisk"] = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds the text the box would hold after this key and passes it to validateDecimal. A
        /// true result sets Handled, which drops the key. An Enter key keeps focus on this box, and
        /// errors are shown and logged without rethrowing.
        /// </summary>
        private void txtMolWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                String newString;
                if (txtMolWeight.SelectionLength > 0)
                {
                    newString = txtMolWeight.Text.Replace(txtMolWeight.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    newString = txtMolWeight.Text.Insert(txtMolWeight.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(newString, txtMolWeight.Text, txtMolWeight.SelectionStart, 9, 3, (int)e.KeyChar, false);
                if (e.KeyChar == '\r')
                {
                    txtMolWeight.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSetPress_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSetPress_KeyPress");
            }
        }

        /// <summary>
        /// Ignored while data loads. Saves the tag, copies it into the Description of the first
        /// tag-detail row when that table has rows, and raises both the configuration-changed and
        /// tag-changed flags.
        /// </summary>
        private void txtTag_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsDataLoading == false)
                {
                    SaveSelectionAttributes(ref txtTag, "Tag");
                    if(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].Rows.Count> 0 )
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].Rows[0]["Description"] = txtTag.Text;
                    }
                    
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_IsTagChanged = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtTag_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtTag_TextChanged");
            }
        }
        /// <summary>
        /// Stores the selected basis in iPreviouquaroDorBasisID each time focus leaves the combo; a
        /// null selection converts to 0.
        /// </summary>
        private void cboSizeBasis_Leave(object sender, EventArgs e)
        {
            iPreviouquaroDorBasisID = Convert.ToInt32(cboSizeBasis.SelectedValue);
        }

        private void lblWarning_MouseHover(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A blank or whitespace-only description is not saved, and focus stays on the box.
        /// Otherwise the text goes through SaveSelectionAttributes and, trimmed, into the
        /// line-index table. The configuration-changed flag is raised in both cases.
        /// </summary>
        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            if (IsDataLoading == false)
            {
                string columnName = "Description";
                if (txtDescription.Text.Trim() == "")
                {
                    txtDescription.Focus();
                }
                else
                {
                    SaveSelectionAttributes(ref txtDescription, columnName);
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0][columnName] = txtDescription.Text.ToString().Trim();
                }
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
            }
        }

        /// <summary>
        /// Selects all text on entry. The cast expects the handler to be attached only to TextBox
        /// controls and throws for any other sender.
        /// </summary>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.SelectionStart = 0;
            txt.SelectionLength = txt.Text.Length;
        }
        #endregion
    }
    #endregion
}
