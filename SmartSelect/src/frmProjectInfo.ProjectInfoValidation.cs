/*
 * Validates the project information form by running a fixed sequence of field checks, most of
 * which show or hide a marker picture box and turn the field's label red or black. A single result
 * flag starts true and is only ever cleared, while two counters record which tab page the failures
 * belong to, so the tab control can be moved to them once the field checks are done. Where several
 * checks share one label, the last check to write it decides its colour. The discount, multiplier
 * and pricing grid checks run last and may rewrite txtDiscount, txtCnMul and the dCnMul and
 * sCNMultVal fields.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Xml.XPath;
using C1.Win.C1List;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using Microsoft.Reporting.WinForms;
using MelvoLin;
using SmartSelect.LanguageResources;
using Hashtable = System.Collections.Hashtable;

namespace SmartSelect
{
    public partial class frmProjectInfo : Form
    {

        #region ValidateProjectInfoData

        /// <summary>
        /// Runs every check in turn rather than stopping at the first failure, so each error marker
        /// and label colour is refreshed on every call. Returns true only if no check cleared the
        /// flag. If any step throws, the error is shown, false is returned, and the later checks
        /// are skipped.
        /// </summary>
        public bool ValidateProjectInfoData()
        {
            // Declared outside the try block so the catch block can clear it and the final return
            // can read it. It starts true, and every failing check only ever sets it to false.
            bool flag;
            flag = true;
            try
            {
                // endCount counts failures reported on the project info page and tabCount those on
                // the project details page. The block after the last "other" text check uses them
                // to choose the tab to show, and endCount wins when both are non-zero.
                int endCount = 0;
                int tabCount = 0;
                // Competitor location 1,2,3 text validation when "other" location is selected
                if (cboCompetitorLocation1.SelectedValue != null && cboCompetitorLocation1.SelectedValue.ToString() == "248")
                {
                    // Only the "248" selection needs the free text. The text is trimmed first, so
                    // a box holding only spaces counts as empty and fails.
                    if (txtCompetitorLocation1.Text.Trim() == "")
                    {
                        // Competitor failures add to tabCount, so on their own they send the user
                        // to the project details page.
                        flag = false;
                        tabCount++;
                        pbxCompetitorLoc1.Visible = true;
                        // All three competitor locations write the shared lblCompetitorLocation.
                        // Red set here can be turned black by the location 2 or 3 checks, and the
                        // index checks further down write it yet again.
                        lblCompetitorLocation.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        pbxCompetitorLoc1.Visible = false;
                        lblCompetitorLocation.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    // With any other selection, or none, the marker is hidden, so a marker left
                    // visible by an earlier call disappears.
                    pbxCompetitorLoc1.Visible = false;
                    lblCompetitorLocation.ForeColor = System.Drawing.Color.Black;
                }

                // Same rule for the second location, with its own marker pbxCompetitorLoc2 but the
                // shared label.
                if (cboCompetitorLocation2.SelectedValue != null && cboCompetitorLocation2.SelectedValue.ToString() == "248")
                {
                    if (txtCompetitorLocation2.Text.Trim() == "")
                    {
                        flag = false;
                        tabCount++;
                        pbxCompetitorLoc2.Visible = true;
                        lblCompetitorLocation.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        pbxCompetitorLoc2.Visible = false;
                        lblCompetitorLocation.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    pbxCompetitorLoc2.Visible = false;
                    lblCompetitorLocation.ForeColor = System.Drawing.Color.Black;
                }

                // Same rule for the third location. Its branch sets the shared label until the
                // index checks below write it again.
                if (cboCompetitorLocation3.SelectedValue != null && cboCompetitorLocation3.SelectedValue.ToString() == "248")
                {
                    if (txtCompetitorLocation3.Text.Trim() == "")
                    {
                        flag = false;
                        tabCount++;
                        pbxCompetitorLoc3.Visible = true;
                        lblCompetitorLocation.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        pbxCompetitorLoc3.Visible = false;
                        lblCompetitorLocation.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    pbxCompetitorLoc3.Visible = false;
                    lblCompetitorLocation.ForeColor = System.Drawing.Color.Black;
                }
                //End
                //* Quote Delivery(Weeks) not greater than 2 characters
                if (txtQuotedDelWeeks.Text.Trim() != string.Empty && txtQuotedDelWeeks.Text.Length > 2)
                {
                    // Emptiness is tested on trimmed text but the length on the raw text, so " 7 "
                    // counts as three characters and fails. This field has no marker; the message
                    // box reports the failure, which counts toward the details page.
                    flag = false;
                    tabCount++;
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Quoted Delivery(Weeks) Length cannot be greater than 2 digits.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                }

                // Choosing the "Other" logo brand needs an image loaded in picLogo. Any other
                // brand hides the marker whatever the picture holds.
                if (sLogoName == e_LogoBrand.Other.ToString() && picLogo.Image == null)
                {
                    // Only lblValImage reports this failure; no label colour or marker picture box
                    // is changed.
                    flag = false;
                    tabCount++;
                    lblValImage.Visible = true;
                }
                else
                {
                    lblValImage.Visible = false;
                }

                //Added to validate Quote and Revision no
                if (txtQuoteRev.Text.Trim() != string.Empty)
                {
                    // This switches to the details tab straight away, but the tab choice made
                    // after all the checks can still override it.
                    if (RegExValidate.Process(MelvoLin.ValidationTypes.IntegerValue, txtQuoteRev.Text) == false)
                    {
                        pbxQuoteRev.Visible = true;
                        lblQuoteRefNo.ForeColor = System.Drawing.Color.Red;
                        flag = false;
                        tabCount++;
                        docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                    }
                    else
                    {
                        pbxQuoteRev.Visible = false;
                        lblQuoteRefNo.ForeColor = System.Drawing.Color.Black;
                    }
                    // The revision date is required only when the revision text is not exactly
                    // "0". Text such as "00" therefore still needs a checked revision date.
                    if (txtQuoteRev.Text.Trim() != "0")
                    {
                        // The revision date counts only through the picker's Checked box; its
                        // value is not compared with any other date here.
                        if (dtpRevisionDate.Checked == false)
                        {
                            pbxRevisionDate.Visible = true;
                            lblRevisionDate.ForeColor = System.Drawing.Color.Red;
                            // Counts toward the details page, like the quote revision itself.
                            flag = false;
                            tabCount++;
                        }
                        else
                        {
                            pbxRevisionDate.Visible = false;
                            lblRevisionDate.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else
                    {
                        // For a revision of exactly "0", the revision date marker is cleared
                        // whether or not the picker is checked.
                        pbxRevisionDate.Visible = false;
                        lblRevisionDate.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    // With no revision text, only the two markers are hidden. lblQuoteRefNo and
                    // lblRevisionDate keep the colour they already had.
                    pbxQuoteRev.Visible = false;
                    pbxRevisionDate.Visible = false;
                }
                //Added to validate Inquiry and Revision no
                if (txtInqRev.Text.Trim() != string.Empty)
                {
                    // Uses the same integer pattern as the quote revision, and a failure again
                    // moves the outer tab to the details page at once.
                    if (RegExValidate.Process(MelvoLin.ValidationTypes.IntegerValue, txtInqRev.Text) == false)
                    {
                        pbxtxtInqRev.Visible = true;
                        lblEnqNo.ForeColor = System.Drawing.Color.Red;
                        flag = false;
                        tabCount++;
                        docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                    }
                    else
                    {
                        pbxtxtInqRev.Visible = false;
                        lblEnqNo.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    // Unlike the quote revision, an empty inquiry revision also resets its label
                    // to black.
                    pbxtxtInqRev.Visible = false;
                    lblEnqNo.ForeColor = System.Drawing.Color.Black;
                }
                //Added to Validate Category
                if (cboCategory.SelectedValue != null && cboCategory.SelectedValue.ToString() == "83")
                {
                    // Value "83" in cboCategory makes txtCategory required. Trimmed text is
                    // tested, so spaces alone fail.
                    if (txtCategory.Text.Trim() == "")
                    {
                        flag = false;
                        pbxCategory.Visible = true;
                        lblCategory.ForeColor = System.Drawing.Color.Red;
                        tabCount++;
                    }
                    else
                    {
                        pbxCategory.Visible = false;
                        lblCategory.ForeColor = System.Drawing.Color.Black;
                    }
          
                   
                 }      

                else if (cboCategory.SelectedValue == null || cboCategory.SelectedValue.ToString() == "-1")
                {
                    // No selection or "-1" turns lblCategory red but neither clears the flag nor
                    // adds to a counter, so it marks the field without failing validation.
                    pbxCategory.Visible = false;
                    lblCategory.ForeColor= System.Drawing.Color.Red;
                }
                else
                {
                    // Any other category hides the marker, but this path does not set lblCategory
                    // back to black, so a red label from an earlier call stays red.
                    pbxCategory.Visible = false;
                }

                //*---- Validate other Competitor Name ----*
                if (cboCompetitorLocation1.SelectedIndex.ToString().Trim() == "8")
                {
                    // Index 8 of the list fails outright, whatever the free-text box holds; the
                    // selected value is not consulted.
                    flag = false;
                    pbxCompetitorLoc1nt8.Visible = true;
                    lblCompetitorLocation.ForeColor= System.Drawing.Color.Red;
                    tabCount++;
                  
                }
                else
                {
                    pbxCompetitorLoc1nt8.Visible = false;
                    // This write comes after the "248" checks, so it replaces whatever colour they
                    // gave lblCompetitorLocation.
                    lblCompetitorLocation.ForeColor= System.Drawing.Color.Black;
                }
               

                if (cboCompetitorLocation2.SelectedIndex.ToString().Trim() == "8")
                {
                    flag = false;
                    pbxCompetitorLoc2nt8.Visible = true;
                    lblCompetitorLocation.ForeColor= System.Drawing.Color.Red;
                    tabCount++;
                   
                }
                else
                {
                    pbxCompetitorLoc2nt8.Visible = false;
                    // Overwrites the shared label again, so red set for location 1 turns black
                    // when location 2 is not at index 8.
                    lblCompetitorLocation.ForeColor= System.Drawing.Color.Black;
                }
               

                if (cboCompetitorLocation3.SelectedIndex.ToString().Trim() == "8")
                {
                    flag = false;
                    pbxCompetitorLoc3nt8.Visible = true;
                    lblCompetitorLocation.ForeColor= System.Drawing.Color.Red;
                    tabCount++;
                }
                else
                {
                    pbxCompetitorLoc3nt8.Visible = false;
                    // This is the last write to lblCompetitorLocation in the method, so it decides
                    // the label's final colour. For example, location 1 at index 8 with location 3
                    // elsewhere leaves pbxCompetitorLoc1nt8 shown and the flag false, yet the
                    // label black.
                    lblCompetitorLocation.ForeColor= System.Drawing.Color.Black;
                }
                //*------end.
                //*--Probability of win must be a number from 1 to 100.
                if (txtProbOfWin.Text.Trim() != string.Empty)
                {
                    // Because of || short-circuiting, Convert.ToInt32 runs only after the integer
                    // pattern has matched. A digit string too large for Int32 throws and ends
                    // validation in the catch block. Both 1 and 100 are accepted; 0 and 101 are
                    // rejected.
                    if (RegExValidate.Process(MelvoLin.ValidationTypes.IntegerValue, txtProbOfWin.Text) == false || (1 > Convert.ToInt32(txtProbOfWin.Text) || Convert.ToInt32(txtProbOfWin.Text) > 100))
                    {
                        // This failure has no marker picture box. The message box is its only
                        // report, and it counts toward the details page.
                        flag = false;
                        tabCount++;
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Enter Numbers in Range of 1 To 100.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    }
                }

                //*Validate probability of win
                if (cboProblWin.SelectedValue != null && cboProblWin.SelectedValue.ToString().Trim() == "76")
                {
                    // Value "76" in cboProblWin makes the percentage required. This test compares
                    // the raw text with "", so text of only spaces passes here, and the range
                    // check above skips such text because it trims first.
                    if (txtProbOfWin.Text == "")
                    {
                        flag = false;
                        pbxProbOfWin.Visible = true;
                        lblprbofwin.ForeColor= System.Drawing.Color.Red;
                        tabCount++;
                    }
                    else
                    {
                        pbxProbOfWin.Visible = false;
                        lblprbofwin.ForeColor= System.Drawing.Color.Black;
                    }
                }
          
                else if (cboProblWin.SelectedValue == null || Convert.ToInt32(cboProblWin.SelectedValue) == -1)
                {
                    // Convert.ToInt32 is reached only with a non-null SelectedValue, and a value
                    // that cannot be converted throws and ends validation in the catch block. No
                    // selection or -1 reds the label without failing.
                    pbxProbOfWin.Visible = false;
                    lblprbofwin.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    // Other selections hide the marker and leave lblprbofwin's colour as it was.
                    pbxProbOfWin.Visible = false;
                }
                //end
                //* Added for date validation

                //In Case of Excel Import projectInfo form will not be having Schedule Date.

                if (clsGlobalVariables.G_sLocalPrivilegesStatus.Length == 0 || clsGlobalVariables.G_sLocalPrivilegesStatus == "" || !clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1"))
                {
                    // Only bid closing against award is checked on this path; the scheduled date,
                    // quote date and bid closing markers are left untouched. If the privileges
                    // value is null, reading its Length throws and validation ends in the catch
                    // block.
                    if (dtpAwardDate.Checked && dtpBidClosingDate.Checked)
                    {
                        // Full DateTime values are compared, so equal values pass and only a bid
                        // closing later than the award fails. If either picker is unchecked, the
                        // marker is cleared without a comparison.
                        if (dtpBidClosingDate.Value > dtpAwardDate.Value)
                        {
                            flag = false;
                            pbxAwardDate.Visible = true;
                            lblAwardDate.ForeColor = System.Drawing.Color.Red;
                            // Award date failures add to endCount, so they pull the outer tab to
                            // the project info page. Every earlier check adds to tabCount instead.
                            endCount++;
                        }
                        else
                        {
                            pbxAwardDate.Visible = false;
                            lblAwardDate.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else
                    {
                        pbxAwardDate.Visible = false;
                        lblAwardDate.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    // The inquiry date must not be after the scheduled date. When only the
                    // scheduled date is set, the label stays black. When no scheduled date is set,
                    // the label is painted red without failing validation.
                    if (dtpScheduledfDt.Checked && dtpInqDt.Checked)
                    {
                        // Both pickers must be checked for a comparison, and an inquiry date equal
                        // to the scheduled date passes.
                        if (dtpInqDt.Value > dtpScheduledfDt.Value)
                        {
                            flag = false;
                            pbxScheduleDate.Visible = true;
                            lblScheduledDate.ForeColor = System.Drawing.Color.Red;
                            // Unlike the award and bid closing checks, this failure counts toward
                            // the details page.
                            tabCount++;
                        }
                        else
                        {
                            pbxScheduleDate.Visible = false;
                            lblScheduledDate.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (dtpScheduledfDt.Checked)
                    {
                        pbxScheduleDate.Visible = false;
                        lblScheduledDate.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        pbxScheduleDate.Visible = false;
                        lblScheduledDate.ForeColor = System.Drawing.Color.Red;
                    }

                    // Only the first pair in this chain where both dates are checked is compared
                    // with the award date: bid closing first, then scheduled, then inquiry. For
                    // example, when bid closing is set, the scheduled and inquiry dates are never
                    // compared with the award date.
                    if (dtpAwardDate.Checked && dtpBidClosingDate.Checked)
                    {
                        if (dtpBidClosingDate.Value > dtpAwardDate.Value)
                        {
                            flag = false;
                            pbxAwardDate.Visible = true;
                            lblAwardDate.ForeColor = System.Drawing.Color.Red;
                            endCount++;
                        }
                        else
                        {
                            pbxAwardDate.Visible = false;
                            lblAwardDate.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (dtpAwardDate.Checked && dtpScheduledfDt.Checked)
                    {
                        // Reached only when the bid closing picker is unchecked; a scheduled date
                        // later than the award fails.
                        if (dtpScheduledfDt.Value > dtpAwardDate.Value)
                        {
                            flag = false;
                            pbxAwardDate.Visible = true;
                            lblAwardDate.ForeColor = System.Drawing.Color.Red;
                            endCount++;
                        }
                        else
                        {
                            pbxAwardDate.Visible = false;
                            lblAwardDate.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (dtpAwardDate.Checked && dtpInqDt.Checked)
                    {
                        // Reached only when neither bid closing nor scheduled date is checked, so
                        // the inquiry date is then the one compared with the award date.
                        if (dtpInqDt.Value > dtpAwardDate.Value)
                        {
                            flag = false;
                            pbxAwardDate.Visible = true;
                            lblAwardDate.ForeColor = System.Drawing.Color.Red;
                            endCount++;
                        }
                        else
                        {
                            pbxAwardDate.Visible = false;
                            lblAwardDate.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else
                    {
                        // With the award date unchecked, or none of the other three checked, there
                        // is nothing to compare and the marker is cleared.
                        pbxAwardDate.Visible = false;
                        lblAwardDate.ForeColor = System.Drawing.Color.Black;
                    }


                    // The quote date is always compared with today and is never allowed in the
                    // future. The inquiry date is compared with it only when the inquiry date is
                    // checked. The quote picker's Checked state is not consulted.
                    if (dtpInqDt.Checked)
                    {
                        if ((dtpInqDt.Value > dtpQutRefDt.Value) || (dtpQutRefDt.Value > DateTime.Today))
                        {
                            // One marker covers both rules, so pbxQuoteDate does not show which
                            // one failed. The failure counts toward the details page.
                            flag = false;
                            pbxQuoteDate.Visible = true;
                            lblQuoteDate.ForeColor = System.Drawing.Color.Red;
                            tabCount++;
                        }
                        else
                        {
                            pbxQuoteDate.Visible = false;
                            lblQuoteDate.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else
                    {
                        if (dtpQutRefDt.Value > DateTime.Today)
                        {
                            flag = false;
                            pbxQuoteDate.Visible = true;
                            lblQuoteDate.ForeColor = System.Drawing.Color.Red;
                            tabCount++;
                        }
                        else
                        {
                            pbxQuoteDate.Visible = false;
                            lblQuoteDate.ForeColor = System.Drawing.Color.Black;
                        }
                    }

                    // The bid closing date is compared with the scheduled date first and, only if
                    // that is unset, with the inquiry date. A bid closing date with neither of
                    // them set only turns the label red and does not fail.
                    if (dtpBidClosingDate.Checked && dtpScheduledfDt.Checked)
                    {
                        // A scheduled date equal to the bid closing date passes. Only a later
                        // scheduled date fails, counting toward the project info page.
                        if (dtpScheduledfDt.Value > dtpBidClosingDate.Value)
                        {
                            flag = false;
                            pbxBidClosing.Visible = true;
                            lblBidClosingDate.ForeColor = System.Drawing.Color.Red;
                            endCount++;
                        }
                        else
                        {
                            pbxBidClosing.Visible = false;
                            lblBidClosingDate.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (dtpBidClosingDate.Checked && dtpInqDt.Checked)
                    {
                        // Reached only when the scheduled picker is unchecked, so the inquiry date
                        // becomes the lower bound for bid closing.
                        if (dtpInqDt.Value > dtpBidClosingDate.Value)
                        {
                            flag = false;
                            pbxBidClosing.Visible = true;
                            lblBidClosingDate.ForeColor = System.Drawing.Color.Red;
                            endCount++;
                        }
                        else
                        {
                            pbxBidClosing.Visible = false;
                            lblBidClosingDate.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (dtpBidClosingDate.Checked)
                    {
                        pbxBidClosing.Visible = false;
                        lblBidClosingDate.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        pbxBidClosing.Visible = false;
                        lblBidClosingDate.ForeColor = System.Drawing.Color.Black;
                    }
                }
                //end for date validation
                //Added to validate Email
                if (txtEmail.Text.Trim() != string.Empty)
                {
                    if (RegExValidate.Process(MelvoLin.ValidationTypes.Email, txtEmail.Text) == false)
                    {
                        pbxCustEmail.Visible = true;
                        lblCustEmail.ForeColor = System.Drawing.Color.Red;
                        flag = false;
                        // The inner tab control switches at once to the page with the bad address.
                        // Later email checks may switch it again, so with bad customer and
                        // engineering company addresses, tabEngCompany is the page left shown.
                        docTabInformation.SelectedTab = tabCustomer;
                        endCount++;
                    }
                    else
                    {
                        pbxCustEmail.Visible = false;
                        lblCustEmail.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    // An empty customer email is not required, and this branch clears any marker
                    // and red label left by an earlier call.
                    pbxCustEmail.Visible = false;
                    lblCustEmail.ForeColor = System.Drawing.Color.Black;
                }
                if (txtRepEmail.Text.Trim() != string.Empty)
                {
                    if (RegExValidate.Process(MelvoLin.ValidationTypes.Email, txtRepEmail.Text) == false)
                    {
                        flag = false;
                        pbxRepEmail.Visible = true;
                        lblRepEmail.ForeColor = System.Drawing.Color.Red;
                        docTabInformation.SelectedTab = tabRep;
                        endCount++;
                    }
                    else
                    {
                        pbxRepEmail.Visible = false;
                        lblRepEmail.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    // With no rep email, only the marker is hidden; lblRepEmail keeps its current
                    // colour.
                    pbxRepEmail.Visible = false;
                }
                if (txtRFQRev.Text.Trim() != string.Empty)
                {
                    if (RegExValidate.Process(MelvoLin.ValidationTypes.IntegerValue, txtRFQRev.Text) == false)
                    {
                        pbxRFQNo.Visible = true;
                        lblRFQNoRev.ForeColor = System.Drawing.Color.Red;
                        flag = false;
                        endCount++;
                        // This sets the outer tab straight away. The tab choice after the
                        // free-text checks lands on the same page, since endCount is then
                        // non-zero.
                        docTabProjectInfo.SelectedTab = docTabPageProjectInfo;
                    }
                    else
                    {
                        pbxRFQNo.Visible = false;
                        lblRFQNoRev.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    pbxRFQNo.Visible = false;
                    lblRFQNoRev.ForeColor = System.Drawing.Color.Black;
                }

                if (txtUsrEmail.Text.Trim() != string.Empty)
                {
                    // txtUsrEmail and txtUserEmail are separate boxes with separate markers and
                    // labels, and a failure in either selects tabEndUser.
                    if (RegExValidate.Process(MelvoLin.ValidationTypes.Email, txtUsrEmail.Text) == false)
                    {
                        flag = false;
                        pbxEndUserEmail.Visible = true;
                        lblUserEmail.ForeColor = System.Drawing.Color.Red;
                        docTabInformation.SelectedTab = tabEndUser;
                        endCount++;
                    }
                    else
                    {
                        pbxEndUserEmail.Visible = false;
                        lblUserEmail.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    pbxEndUserEmail.Visible = false;
                    lblUserEmail.ForeColor = System.Drawing.Color.Black;
                }
                if (txtUserEmail.Text.Trim() != string.Empty)
                {
                    if (RegExValidate.Process(MelvoLin.ValidationTypes.Email, txtUserEmail.Text) == false)
                    {
                        pbxUserEmail.Visible = true;
                        lblUEmail.ForeColor = System.Drawing.Color.Red;
                        flag = false;
                        docTabInformation.SelectedTab = tabEndUser;
                        endCount++;
                    }
                    else
                    {
                        pbxUserEmail.Visible = false;
                        lblUEmail.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    pbxUserEmail.Visible = false;
                    lblUEmail.ForeColor = System.Drawing.Color.Black;
                }

                if (txtEngrEmail.Text.Trim() != string.Empty)
                {
                    // This is the last email check, so when it fails, its tab choice overrides any
                    // earlier failed email.
                    if (RegExValidate.Process(MelvoLin.ValidationTypes.Email, txtEngrEmail.Text) == false)
                    {
                        flag = false;
                        pbxEngCmpy.Visible = true;
                        lblEngrEmail.ForeColor = System.Drawing.Color.Red;
                        docTabInformation.SelectedTab = tabEngCompany;
                        endCount++;
                    }
                    else
                    {
                        pbxEngCmpy.Visible = false;
                        lblEngrEmail.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    pbxEngCmpy.Visible = false;
                    lblEngrEmail.ForeColor = System.Drawing.Color.Black;
                }

                // The value "35" requires the free-text market segment. No selection or "-1" only
                // reds the label without failing.
                if (cboMarketSeg.SelectedValue != null && cboMarketSeg.SelectedValue.ToString().Trim() == "35")
                {
                    if (txtMarketSeg.Text.Trim() == "")
                    {
                        flag = false;
                        pbxMarketSeg.Visible = true;
                        lblMarketSeg.ForeColor = System.Drawing.Color.Red;
                        endCount++;
                    }
                    else
                    {
                        pbxMarketSeg.Visible = false;
                        lblMarketSeg.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else if (cboMarketSeg.SelectedValue == null || Convert.ToInt32(cboMarketSeg.SelectedValue) == -1)
                {
                    lblMarketSeg.ForeColor = System.Drawing.Color.Red;
                    pbxMarketSeg.Visible = false;
                }
                else
                {
                    // Other values hide the marker and leave lblMarketSeg's colour unchanged.
                    pbxMarketSeg.Visible = false;
                }

                // As with the competitor locations, these country and location checks fail on list
                // index 8, not on the selected value.
                if (cmbRepLoacation.SelectedIndex.ToString().Trim() == "8")
                {
                    // Each label reddened by these index checks is written again, red or black, by
                    // one of the free-text checks below, so those later checks decide the final
                    // colours. The markers shown here stay visible and the flag stays false.
                    flag = false;
                    pbxUserLocation.Visible = true;
                    lblUserLocation.ForeColor = System.Drawing.Color.Red;
                    endCount++;
                }
                else
                {
                    pbxUserLocation.Visible = false;
                    lblUserLocation.ForeColor = System.Drawing.Color.Black;
                }

                if (cboRepCountry.SelectedIndex.ToString().Trim() == "8")
                {
                    flag = false;
                    pbxRepCountryDash.Visible = true;
                    lblRepLocation.ForeColor = System.Drawing.Color.Red;
                    endCount++;
                }
                else
                {
                    pbxRepCountryDash.Visible = false;
                    lblRepLocation.ForeColor = System.Drawing.Color.Black;
                }
                if (cboCustCountry.SelectedIndex.ToString().Trim() == "8")
                {
                    flag = false;
                    pbxCustCountryDash.Visible = true;
                    lblCountry.ForeColor = System.Drawing.Color.Red;
                    endCount++;
                }
                else
                {
                    pbxCustCountryDash.Visible = false;
                    lblRepLocation.ForeColor = System.Drawing.Color.Black;
                }
                if (cboEngrCountry.SelectedIndex.ToString().Trim() == "8")
                {
                    flag = false;
                    pbxEngCompCountryDash.Visible = true;
                    lblEngrLocation.ForeColor = System.Drawing.Color.Red;
                    endCount++;
                }
                else
                {
                    pbxEngCompCountryDash.Visible = false;
                    lblEngrLocation.ForeColor = System.Drawing.Color.Black;
                }
                if (cboUserCountry.SelectedIndex.ToString().Trim() == "8")
                {
                    flag = false;
                    pbxEndUserCountryDash.Visible = true;
                    lblUserCountry.ForeColor = System.Drawing.Color.Red;
                    endCount++;
                }
                else
                {
                    pbxEndUserCountryDash.Visible = false;
                    lblUserCountry.ForeColor = System.Drawing.Color.Black;
                }
                if (cboPlantSite.SelectedIndex.ToString().Trim() == "8")
                {
                    flag = false;
                    pbxPlantSite.Visible = true;
                    lblPlantSite.ForeColor = System.Drawing.Color.Red;
                    endCount++;
                }
                else
                {
                    pbxPlantSite.Visible = false;
                    lblPlantSite.ForeColor = System.Drawing.Color.Black;
                }

                // These checks run after the index checks above and share the same labels, so
                // their outcome decides the final label colour. For example, a plant site at index
                // 8 with a matching "248" value and filled text ends with a black lblPlantSite,
                // even though the flag is already false.
                if (cboPlantSite.SelectedValue != null && cboPlantSite.SelectedValue.ToString().Trim() == "248")
                {
                    if (txtPlantSite.Text.Trim() == "")
                    {
                        flag = false;
                        pbxPlantSiteEmpty.Visible = true;
                        lblPlantSite.ForeColor = System.Drawing.Color.Red;
                        endCount++;
                    }
                    else
                    {
                        pbxPlantSiteEmpty.Visible = false;
                        lblPlantSite.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    pbxPlantSiteEmpty.Visible = false;
                    lblPlantSite.ForeColor = System.Drawing.Color.Black;
                }

                // Customer country "248" needs txtCustCountry. This is the last write to
                // lblCountry in the method.
                if (cboCustCountry.SelectedValue != null && cboCustCountry.SelectedValue.ToString() == "248")
                {
                    if (txtCustCountry.Text.Trim() == "")
                    {
                        flag = false;
                        pbxCustomerCountry.Visible = true;
                        lblCountry.ForeColor = System.Drawing.Color.Red;
                        endCount++;
                    }
                    else
                    {
                        pbxCustomerCountry.Visible = false;
                        lblCountry.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    pbxCustomerCountry.Visible = false;
                    lblCountry.ForeColor = System.Drawing.Color.Black;
                }

                // End user country. This is the last write to lblUserCountry.
                if (cboUserCountry.SelectedValue != null && cboUserCountry.SelectedValue.ToString() == "248")
                {
                    if (txtUserCountry.Text.Trim() == "")
                    {
                        flag = false;
                        pbxEndUserCountry.Visible = true;
                        lblUserCountry.ForeColor = System.Drawing.Color.Red;
                        endCount++;
                    }
                    else
                    {
                        pbxEndUserCountry.Visible = false;
                        lblUserCountry.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    pbxEndUserCountry.Visible = false;
                    lblUserCountry.ForeColor = System.Drawing.Color.Black;
                }

                // Rep country. This is the last write to lblRepLocation, so its outcome is the
                // label's final colour.
                if (cboRepCountry.SelectedValue != null && cboRepCountry.SelectedValue.ToString() == "248")
                {
                    if (txtRepCountry.Text.Trim() == "")
                    {
                        flag = false;
                        pbxRepCountry.Visible = true;
                        lblRepLocation.ForeColor = System.Drawing.Color.Red;
                        endCount++;
                    }
                    else
                    {
                        pbxRepCountry.Visible = false;
                        lblRepLocation.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    pbxRepCountry.Visible = false;
                    lblRepLocation.ForeColor = System.Drawing.Color.Black;
                }

                // Engineering company country. This is the last write to lblEngrLocation.
                if (cboEngrCountry.SelectedValue != null && cboEngrCountry.SelectedValue.ToString() == "248")
                {
                    if (txtEngCountry.Text.Trim() == "")
                    {
                        flag = false;
                        pbxEngCountry.Visible = true;
                        lblEngrLocation.ForeColor = System.Drawing.Color.Red;
                        endCount++;
                    }
                    else
                    {
                        pbxEngCountry.Visible = false;
                        lblEngrLocation.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    pbxEngCountry.Visible = false;
                    lblEngrLocation.ForeColor = System.Drawing.Color.Black;
                }

                // The rep location free text is tied to cmbRepLoacation, and this is the last
                // write to lblUserLocation.
                if (cmbRepLoacation.SelectedValue != null && cmbRepLoacation.SelectedValue.ToString() == "248")
                {
                    if (txtRepLocation.Text.Trim() == "")
                    {
                        flag = false;
                        pbxUserLocEmpty.Visible = true;
                        lblUserLocation.ForeColor = System.Drawing.Color.Red;
                        endCount++;
                    }
                    else
                    {
                        pbxUserLocEmpty.Visible = false;
                        lblUserLocation.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    pbxUserLocEmpty.Visible = false;
                    lblUserLocation.ForeColor = System.Drawing.Color.Black;
                }
                
                // The industry list uses "1800", not "248", as the value that asks for free text.
                if (cmbIndustry.SelectedValue != null && cmbIndustry.SelectedValue.ToString() == "1800")
                {
                    if (txtIndustry.Text.Trim() == "")
                    {
                        flag = false;
                        pbxIndustryEmpty.Visible = true;
                        lblCompanySIC.ForeColor = System.Drawing.Color.Red;
                        endCount++;
                    }
                    else
                    {
                        pbxIndustryEmpty.Visible = false;
                        lblCompanySIC.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    pbxIndustryEmpty.Visible = false;
                    lblCompanySIC.ForeColor = System.Drawing.Color.Black;
                }

                // Tab selection happens here, before the discount, multiplier and grid checks.
                // Those later failures therefore never move the tab.
                if (endCount != 0)
                {
                    // For example, one bad email (endCount 1) and three empty details fields
                    // (tabCount 3) end on docTabPageProjectInfo. This replaces the details page a
                    // failed revision check may have selected.
                    docTabProjectInfo.SelectedTab = docTabPageProjectInfo;
                }
                else if (tabCount != 0)
                {
                    // When both counters are zero, the outer tab is not changed.
                    docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                }

                //*The value can not be greater than 100
                if (Convert.ToDouble((txtDiscount.Text.Trim() == "" ? "0" : txtDiscount.Text)) > 100.0)
                {
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDescPercNotGreater + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    // Resetting the box to "0" means a second validation call passes this check
                    // even though this one failed.
                    txtDiscount.Text = "0";
                    flag = false;
                }

                // An empty multiplier is filled with "1" and mirrored into sCNMultVal before
                // parsing, so empty input never reaches the zero check.
                if (txtCnMul.Text.Trim() == "")
                {
                    txtCnMul.Text = "1";
                    sCNMultVal = txtCnMul.Text.Trim();
                }

                // TryParse leaves dCnMul at 0 when it fails, so non-numeric text is reported
                // through the same zero-multiplier message.
                Double.TryParse(txtCnMul.Text.Trim(), out dCnMul);

                // dCnMul is a field, not a local, so the parsed value stays on the form after the
                // call, even when validation fails. Only exactly zero is rejected; a negative
                // multiplier such as -2 passes.
                if (dCnMul == 0)
                {
                    // The same message covers a real zero and text that could not be parsed.
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCNMultiplyShouldNotContainZero + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    flag = false;
                }
                // The grid must have a DataSource. With a single row, the loop below has nothing
                // to compare.
                if (flxPricingGrid.DataSource != null && flxPricingGrid.Rows.Count > 0)
                {
                    // Starts at row 1 to skip row 0. Each remaining row must show the same text in
                    // columns 3 and 5. A mismatch fails silently with no message, and a null cell
                    // throws into the catch block.
                    for (int i = 1; i < flxPricingGrid.Rows.Count; i++)
                    {
                        if (flxPricingGrid[i, 3].ToString() != flxPricingGrid[i, 5].ToString())
                        {
                            // The loop does not stop at the first mismatch, but later rows cannot
                            // set the flag back to true.
                            flag = false;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // Validation fails when an exception is raised. All checks after
                // the throwing one are skipped, and their markers keep their previous state.
                frmMsgBox.Show("ProjectInfo:ValidateProjectInfoData " + er.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                flag = false;
            }
            // Markers, label colours and selected tabs set above stay on screen; the caller
            // receives only the boolean.
            return flag;
        }

        #endregion
    }
}
