/*
 * Fills the project-info combos from CommonMaster_Ref and RepLocation_Ref, gathers the form's
 * controls into the fields that saving reads, and converts line prices to the quote currency. The
 * list binders run one parameterised query per list type and differ only in which column becomes
 * the combo's value. GetData relies on three small helpers that turn text and combo selections
 * into strings or integers, each with its own default for blank or non-numeric input. logoBuffer
 * is shared with the logo picker, which sets it to null when Other is chosen, so GetData rebuilds
 * it from the shown picture. The currency conversion finds every index of a line and hands each
 * one to the imported-line conversion.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmProjectInfo : Form
    {
        #region Combos

        /// <summary>
        /// Binds one of the project lists of CommonMaster_Ref (TypeID = e_CmbName value, e.g. 1
        /// market segment, 9 validity days) in rank order: DESCRIPTION shown, ID as value.
        /// </summary>
        private void FillCombo(ref C1.Win.C1List.C1Combo cmbBox, int iTypeId)
        {
            BindCommonList(cmbBox, iTypeId, "ID");
        }

        /// <summary>
        /// Binds the quote status list (CommonMaster_Ref, TypeID 3). The status is saved as its
        /// text, so the text is also the value ("Open", "Budgetary", ...).
        /// </summary>
        private void FillQuoteStatusCombo(ref C1.Win.C1List.C1Combo cmbBox, int iTypeId)
        {
            BindCommonList(cmbBox, iTypeId, "DESCRIPTION");
        }

        private void BindCommonList(C1.Win.C1List.C1Combo cmbBox, int iTypeId, string sValueMember)
        {
            try
            {
                // The type ID is passed as the ? parameter. Ranking orders the list, and ID breaks
                // ties so that rows with equal ranking keep a fixed order.
                DataTable dtList = clsParameterQuery.Fill("SELECT DESCRIPTION, ID FROM CommonMaster_Ref WHERE TypeID = ? ORDER BY Ranking, ID", clsGlobalVariables.objclsGlobalVariables.sInputConnString, iTypeId);
                // The old items and binding are dropped before the new table is attached.
                cmbBox.ClearItems();
                cmbBox.DataSource = null;
                cmbBox.DataSource = dtList;
                cmbBox.DisplayMember = "DESCRIPTION";
                cmbBox.ValueMember = sValueMember;
                cmbBox.ColumnHeaders = false;
                // With headers off and the single column as wide as the box, the dropdown reads as
                // a plain list.
                cmbBox.ColumnWidth = cmbBox.Width;
            }
            catch (Exception ex)
            {
                // A failure leaves the combo in whatever state it had reached. The message names
                // FillCombo for both callers.
                frmMsgBox.Show("ProjectInfo: FillCombo " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>The sales rep region is one of the rep locations (RepLocation_Ref).</summary>
        private void FillRegion(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // The project-info helper is created on first use, because PopRepLocation needs it.
            if (clsObjectClass.objclsProjectInfo == null)
            {
                clsObjectClass.clsProjectInfo_Instance();
            }
            clsObjectClass.objclsProjectInfo.PopRepLocation(ref cmbBox);
        }

        #endregion

        #region Save helpers

        /// <summary>
        /// Copies the controls into the static fields that SaveData passes on. A list with a
        /// free-text entry (industry 1800, location 248, market segment 35, probability 76,
        /// category 83) also takes the typed text; a date picker left unchecked gives "null".
        /// </summary>
        private void GetData()
        {
            sProjectName = txtProjectName.Text.Trim();
            sEndUser = txtEndUser.Text.Trim();
            // A blank count is saved as "0". Any other text is passed on as typed, numeric or not.
            sTotalItem = txtTotalItems.Text.Trim() == "" ? "0" : txtTotalItems.Text.Trim();
            sTotalTemplets = txtTotalTemplets.Text.Trim() == "" ? "0" : txtTotalTemplets.Text.Trim();
            sNotes = rtbNotes.Text;
            sRFQNo = txtRFQNo.Text.Trim();
            sRFQNoRev = txtRFQRev.Text.Trim();
            sQuoteRefNo = txtQuoteRefNo.Text.Trim();
            sQuoteRev = txtQuoteRev.Text.Trim();
            sCustName = txtCustName.Text.Trim();
            sPlantName = txtPlantName.Text.Trim();
            sEnggContractor = txtEnggCompany.Text.Trim();
            sPlantCapacity = txtPlantCapacity.Text.Trim();
            sPlantDesc = txtPlantDesc.Text.Trim();
            sRepName = txtRepName.Text.Trim();

            // ComboText gives "" when nothing is selected. The free-text value is then "", so old
            // typed text is not saved with a different choice.
            sCompanySIC = ComboText(cmbIndustry);
            sCustomCompanySIC = sCompanySIC == "1800" ? txtIndustry.Text.Trim() : "";
            sUserLocatin = ComboText(cmbRepLoacation);
            sCustomUserLocatin = sUserLocatin == "248" ? txtRepLocation.Text.Trim() : "";
            sPlantSite = ComboText(cboPlantSite);
            sCustomPlantSite = sPlantSite == "248" ? txtPlantSite.Text.Trim() : "";

            sCustContName = txtCustContactName.Text.Trim();
            sCustPhone = txtCustPhNo.Text.Trim();
            sCustEmail = txtEmail.Text.Trim();
            sCustFaxNo = txtCustFaxNo.Text.Trim();
            sCustAddress = txtAddress.Text.Trim();
            sUserName = txtUserName.Text.Trim();
            sUserCompName = txtUserCompName.Text.Trim();
            sUserPhone = txtUserPhone.Text.Trim();
            sUserEmail = txtUserEmail.Text.Trim();
            sUserLocation = txtLocation.Text.Trim();
            sUserContactName = txtContactName.Text.Trim();
            sUserFaxNo = txtUserFaxNo.Text.Trim();
            sUserAddress = txtUserAddress.Text.Trim();
            sUserPhNo = txtUsrPhone.Text.Trim();
            sUserEmailId = txtUsrEmail.Text.Trim();
            sRepAgentID = txtRepAgentID.Text.Trim();
            sRepAddress = txtRepAddress.Text.Trim();
            sRepContactName = txtRepContactName.Text.Trim();
            sRepFaxNo = txtRepFaxNo.Text.Trim();
            sRepPhNo = txtRepPhNo.Text.Trim();
            sRepEmail = txtRepEmail.Text.Trim();
            sEngCompContactName = txtEngrContactName.Text.Trim();
            sEngCompEmail = txtEngrEmail.Text.Trim();
            sEngCompPhone = txtEngrPhoneNo.Text.Trim();
            EngCompFaxNumber = txtEngrFaxNo.Text.Trim();
            sEngCompAddress = txtEngrAddress.Text.Trim();
            sSalesOffice = txtSalesOffice.Text.Trim();
            sSalesPersonName = txtSalesPersonName.Text.Trim();
            sDestEmail = txtDestEmail.Text.Trim();
            sPreparedBy = txtPreparedBy.Text.Trim();
            sInitialQuoteNo = txtInitialQuoteNo.Text.Trim();
            sCoveringLetter = rtbCoveringLetter.Text;
            sCompetitorName1 = txtCompetitor1.Text.Trim();
            sCompetitorName2 = txtCompetitor2.Text.Trim();
            sCompetitorName3 = txtCompetitor3.Text.Trim();
            sInquiryNo = txtInqRefNo.Text.Trim();

            // Blank or non-integer delivery and revision fields become 0. For example, "12" gives
            // 12 and "1.5" gives 0.
            iReqDelivery = ToInt(txtReqDelivery.Text, 0);
            iInquiryRev = ToInt(txtInqRev.Text, 0);
            iQuotedDeliveryWeeks = ToInt(txtQuotedDelWeeks.Text, 0);
            double dValue;
            // A discount that does not parse becomes 0.
            dDiscount = double.TryParse(txtDiscount.Text.Trim(), out dValue) ? dValue : 0;
            // The multiplier falls back to 1, not 0, when it is blank, unparsable or zero. So "0"
            // and "abc" both give 1, while "1.2" stays 1.2.
            dCnMul = double.TryParse(txtCnMul.Text.Trim(), out dValue) && dValue != 0 ? dValue : 1;
            dTotalProjectPrice = double.TryParse(txttotProjectCost.Text.Trim(), out dValue) ? dValue : 0;
            // The build version is read only while the field is empty, so it is kept across later
            // calls.
            if (string.IsNullOrEmpty(sBuildVersion))
            {
                sBuildVersion = clsObjectClass.objCommon.GetBuildVersion();
            }

            // -1 marks a list with no selection or a non-numeric value.
            iMarketSeg = ComboValue(cboMarketSeg, -1);
            sCustomMarketSeg = iMarketSeg == 35 ? txtMarketSeg.Text.Trim() : "";
            ivalidity = ComboValue(cbovalidityDays, -1);
            iFOB = ComboValue(cboFOB, -1);
            iPacking = ComboValue(cboPacking, -1);
            iPaymentTerms = ComboValue(cboPaymentTerms, -1);
            iCategory = ComboValue(cboCategory, -1);
            sCustomCategory = iCategory == 83 ? txtCategory.Text.Trim() : "";
            iProbofWin = ComboValue(cboProblWin, -1);
            sCustomProbOfWin = iProbofWin == 76 ? txtProbOfWin.Text.Trim() : "";
            // The status is stored as text. With nothing chosen it is saved as "Open".
            sQuoteStatus = cboQuoteStatus.SelectedValue == null ? "Open" : cboQuoteStatus.SelectedValue.ToString();
            iRepRegion = ComboValue(cboRepRegion, -1);
            // The current iUserCurrency is passed as the default, so an empty selection keeps the
            // currency already held.
            iUserCurrency = ComboValue(cboUserCurrency, iUserCurrency);

            // Competitor locations default to 1 and the country pickers default to 2 when nothing
            // is selected. Value 248 takes the matching typed text.
            iCompetitorLocation1 = ComboValue(cboCompetitorLocation1, 1);
            sCustomCompetitorLocation1 = iCompetitorLocation1 == 248 ? txtCompetitorLocation1.Text.Trim() : "";
            iCompetitorLocation2 = ComboValue(cboCompetitorLocation2, 1);
            sCustomCompetitorLocation2 = iCompetitorLocation2 == 248 ? txtCompetitorLocation2.Text.Trim() : "";
            iCompetitorLocation3 = ComboValue(cboCompetitorLocation3, 1);
            sCustomCompetitorLocation3 = iCompetitorLocation3 == 248 ? txtCompetitorLocation3.Text.Trim() : "";
            iEngCompCountry = ComboValue(cboEngrCountry, 2);
            sEngCustomCompCountry = iEngCompCountry == 248 ? txtEngCountry.Text.Trim() : "";
            iRepCountry = ComboValue(cboRepCountry, 2);
            sCustomRepCountry = iRepCountry == 248 ? txtRepCountry.Text.Trim() : "";
            iEndCustomerCountry = ComboValue(cboUserCountry, 2);
            sCustomUserLocation = iEndCustomerCountry == 248 ? txtUserCountry.Text.Trim() : "";
            iCustCountry = ComboValue(cboCustCountry, 2);
            sCustomCustCountry = iCustCountry == 248 ? txtCustCountry.Text.Trim() : "";

            // A checked picker gives an ISO date such as "2024-03-07". An unchecked one gives the
            // text "null".
            sInquiryDt = dtpInqDt.Checked ? dtpInqDt.Value.ToString("yyyy-MM-dd") : "null";
            sEstiAward = dtpAwardDate.Checked ? dtpAwardDate.Value.ToString("yyyy-MM-dd") : "null";
            sBidClosingDt = dtpBidClosingDate.Checked ? dtpBidClosingDate.Value.ToString("yyyy-MM-dd") : "null";
            sRevDate = dtpRevisionDate.Checked ? dtpRevisionDate.Value.ToString("yyyy-MM-dd") : "null";
            sScheduledDt = dtpScheduledfDt.Checked ? dtpScheduledfDt.Value.ToString("yyyy-MM-dd") : "null";

            // A logo of its own (Other, 100) is saved as the picture's bytes.
            sLogoName = ComboText(cboLogo);
            // A picture is encoded only when no buffer is held yet, so bytes already loaded for
            // this project are kept.
            if (sLogoName == ((int)e_LogoBrand.Other).ToString() && logoBuffer == null && picLogo.Image != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // The bytes are always PNG, whatever format the file was in.
                    picLogo.Image.Save(ms, ImageFormat.Png);
                    logoBuffer = ms.ToArray();
                }
            }
        }

        private static int ToInt(string sValue, int iDefault)
        {
            int iValue;
            // Null input is treated as "" and spaces are trimmed before parsing, so " 7 " gives 7.
            // Anything that is not a whole number returns iDefault.
            return int.TryParse((sValue ?? "").Trim(), out iValue) ? iValue : iDefault;
        }

        private static string ComboText(C1.Win.C1List.C1Combo cmbBox)
        {
            // A missing selection becomes "" rather than null, so callers can compare the result
            // with strings directly.
            return cmbBox.SelectedValue == null ? "" : cmbBox.SelectedValue.ToString();
        }

        private static int ComboValue(C1.Win.C1List.C1Combo cmbBox, int iDefault)
        {
            // A selected value of "35" gives 35. No selection, or a non-integer value, gives
            // iDefault.
            return ToInt(ComboText(cmbBox), iDefault);
        }

        #endregion

        #region Currency

        /// <summary>
        /// Converts the net price of one line (LINEINDEX.LineId) into the quote currency at the
        /// given exchange rate: the line's LineIndexIds are looked up and each pricing header is
        /// updated as for an imported line.
        /// </summary>
        public void UpdateConvertedPriciceForLineItem(string sExchangeRate, string sLineId, string sProductTypeId)
        {
            try
            {
                int iLineId;
                // A line ID that is not an integer ends the call silently, with no conversion and
                // no message.
                if (!int.TryParse(sLineId, out iLineId))
                    return;
                // One line can own several LineIndexId rows, and each of them is converted.
                DataTable dtIndex = clsParameterQuery.Fill("SELECT LineIndexId FROM LINEINDEX WHERE LineId = ?", clsGlobalVariables.objclsGlobalVariables.sProjectConnString, iLineId);
                foreach (DataRow dr in dtIndex.Rows)
                {
                    // Each index goes through the same update as an imported line, with the same
                    // exchange rate and product type.
                    UpdateConvertedPriciceForImportedLineItem(sExchangeRate, dr["LineIndexId"].ToString(), sProductTypeId);
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop early. Rows processed before the failure stay
                // converted.
                frmMsgBox.Show("ProjectInfo:UpdateConvertedPriciceForLineItem " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion
    }
}
