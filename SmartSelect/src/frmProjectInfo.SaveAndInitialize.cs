/*
 * Saves and resets the project-information form, moving values between its controls, a set of
 * static fields on the form class and the shared project-info object. SaveData reads the pricing
 * and exchange-rate grid tables and refuses one rep-location choice. Otherwise it passes the
 * static fields and both tables to the project-info object's save call, and clears the global
 * changed flag when that call reports success. InitializeForm blanks the controls and static
 * fields unless that flag is still set, loads defaults, then either stores a first record of those
 * defaults or loads the existing one through SetData. DisablevalLables turns the field labels back
 * to black outside final-proposal mode.
 */
namespace SmartSelect
{
    using C1.Win.C1FlexGrid;
    using MelvoLin;
    using SmartSelect;
    using SmartSelect.Classes;
    using SmartSelect.LanguageResources;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public partial class frmProjectInfo : Form
    {
        // Methods
        public void SaveData()
        {
            // Both grids' tables are taken before the try block, so a DataSource that is not a
            // DataTable throws an InvalidCastException that escapes this method's message box; a
            // null DataSource just yields a null table.
            DataTable dt = new DataTable();
            this.txtUserName.Focus();
            this.flxPricingGrid.Update();
            // dt and dt1 are later passed by ref to the save call, so the project-info object can
            // hand back a different table in place of the one each grid supplied.
            dt = (DataTable)this.flxPricingGrid.DataSource;
            DataTable dt1 = new DataTable();
            this.flxExchangeRate.Update();
            dt1 = (DataTable)this.flxExchangeRate.DataSource;                                           
            try
            {
                // GetData runs inside the try and before both the location check and the save, so
                // any exception it raises is reported by this method's error box and stops the
                // save.
                this.GetData();               
                // Selection index 8 in the rep-location combo blocks the save: a warning tooltip
                // appears on the combo for 0x2710 milliseconds (ten seconds) and nothing is
                // written, though mandatory-field validation still runs afterwards.
                if (this.cmbRepLoacation.SelectedIndex == 8)
                {
                    // The warning text is a localized resource formatted with the global culture
                    // settings, with the culture symbol as its only argument.
                    string strTtlpMessage = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPIInvalidRepLocation, new object[] { MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                    this.supMandatoryTltp.Show(strTtlpMessage, this.cmbRepLoacation, 0, 0, 0x2710);
                }
                else
                {
                    // The shared project-info object is created on first use; this form makes the
                    // same check before each of its calls into it.
                    if (global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo == null)
                    {
                        global::SmartSelect.Classes.clsObjectClass.clsProjectInfo_Instance();
                    }
                    // Each of these five date strings keeps the literal text "null" once it holds
                    // that value, so a date marked as empty stays empty across saves; any other
                    // value is replaced with its picker's date in yyyy-MM-dd form.
                    global::SmartSelect.frmProjectInfo.sEstiAward = (global::SmartSelect.frmProjectInfo.sEstiAward == "null") ? "null" : this.dtpAwardDate.Value.ToString("yyyy-MM-dd");
                    global::SmartSelect.frmProjectInfo.sBidClosingDt = (global::SmartSelect.frmProjectInfo.sBidClosingDt == "null") ? "null" : this.dtpBidClosingDate.Value.ToString("yyyy-MM-dd");
                    global::SmartSelect.frmProjectInfo.sRevDate = (global::SmartSelect.frmProjectInfo.sRevDate == "null") ? "null" : this.dtpRevisionDate.Value.ToString("yyyy-MM-dd");
                    global::SmartSelect.frmProjectInfo.sScheduledDt = (global::SmartSelect.frmProjectInfo.sScheduledDt == "null") ? "null" : this.dtpScheduledfDt.Value.ToString("yyyy-MM-dd");
                    global::SmartSelect.frmProjectInfo.sInquiryDt = (global::SmartSelect.frmProjectInfo.sInquiryDt == "null") ? "null" : this.dtpInqDt.Value.ToString("yyyy-MM-dd");
                    // The other dates in this call go out as dd-MMM-yyyy, while the five above use
                    // yyyy-MM-dd. A return value above zero counts as success; zero or less leaves
                    // the changed flag and the Save button as they were and shows no message.
                    if (global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.SaveData(global::SmartSelect.frmProjectInfo.sProjectName, global::SmartSelect.frmProjectInfo.sEndUser, global::SmartSelect.frmProjectInfo.sPlantSite, global::SmartSelect.frmProjectInfo.sTotalItem, global::SmartSelect.frmProjectInfo.sTotalTemplets, global::SmartSelect.frmProjectInfo.sNotes, global::SmartSelect.frmProjectInfo.sRFQNo, global::SmartSelect.frmProjectInfo.sRFQNoRev, this.dt.Date.ToString("dd-MMM-yyyy"), global::SmartSelect.frmProjectInfo.sQuoteRefNo, this.dtpQutRefDt.Value.ToString("dd-MMM-yyyy"), global::SmartSelect.frmProjectInfo.sCustName, global::SmartSelect.frmProjectInfo.sPlantName, global::SmartSelect.frmProjectInfo.sCompanySIC, global::SmartSelect.frmProjectInfo.sEnggContractor, global::SmartSelect.frmProjectInfo.sPlantCapacity, global::SmartSelect.frmProjectInfo.sPlantDesc, global::SmartSelect.frmProjectInfo.sRepName, global::SmartSelect.frmProjectInfo.sUserLocatin, this.dtpCreationDate.Value.ToString("dd-MMM-yyyy"), global::SmartSelect.frmProjectInfo.sCustContName, global::SmartSelect.frmProjectInfo.sCustPhone, global::SmartSelect.frmProjectInfo.sCustEmail, global::SmartSelect.frmProjectInfo.sUserName, global::SmartSelect.frmProjectInfo.sUserCompName, global::SmartSelect.frmProjectInfo.sUserPhone, global::SmartSelect.frmProjectInfo.sUserEmail, global::SmartSelect.frmProjectInfo.sUserLocation, global::SmartSelect.frmProjectInfo.iReqDelivery.ToString(), global::SmartSelect.frmProjectInfo.sCustomCompanySIC, global::SmartSelect.frmProjectInfo.sCustomUserLocatin, global::SmartSelect.frmProjectInfo.sCustomPlantSite, global::SmartSelect.frmProjectInfo.sQuoteRev, global::SmartSelect.frmProjectInfo.sBuildVersion, global::SmartSelect.frmProjectInfo.dDiscount, global::SmartSelect.frmProjectInfo.dCnMul, ref dt, global::SmartSelect.frmProjectInfo.dTotalProjectPrice, global::SmartSelect.frmProjectInfo.iMarketSeg, global::SmartSelect.frmProjectInfo.ivalidity, global::SmartSelect.frmProjectInfo.iFOB, global::SmartSelect.frmProjectInfo.iPacking, global::SmartSelect.frmProjectInfo.iPaymentTerms, global::SmartSelect.frmProjectInfo.iCategory, global::SmartSelect.frmProjectInfo.sCustFaxNo, global::SmartSelect.frmProjectInfo.sCustAddress, global::SmartSelect.frmProjectInfo.sUserContactName, global::SmartSelect.frmProjectInfo.sUserFaxNo, global::SmartSelect.frmProjectInfo.sUserAddress, global::SmartSelect.frmProjectInfo.sRepAgentID, global::SmartSelect.frmProjectInfo.sRepAddress, global::SmartSelect.frmProjectInfo.sRepContactName, global::SmartSelect.frmProjectInfo.sRepFaxNo, global::SmartSelect.frmProjectInfo.sRepPhNo, global::SmartSelect.frmProjectInfo.sEngCompContactName, global::SmartSelect.frmProjectInfo.sEngCompEmail, global::SmartSelect.frmProjectInfo.sEngCompPhone, global::SmartSelect.frmProjectInfo.EngCompFaxNumber, global::SmartSelect.frmProjectInfo.sEngCompAddress, global::SmartSelect.frmProjectInfo.sEngCompAddress, global::SmartSelect.frmProjectInfo.sSalesOffice, global::SmartSelect.frmProjectInfo.sSalesPersonName, global::SmartSelect.frmProjectInfo.sDestEmail, global::SmartSelect.frmProjectInfo.sPreparedBy, global::SmartSelect.frmProjectInfo.sUserPhNo, global::SmartSelect.frmProjectInfo.sUserEmailId, global::SmartSelect.frmProjectInfo.sRepEmail, global::SmartSelect.frmProjectInfo.sQuoteStatus, global::SmartSelect.frmProjectInfo.iProbofWin, global::SmartSelect.frmProjectInfo.sCompetitorName1, global::SmartSelect.frmProjectInfo.sCompetitorName2, global::SmartSelect.frmProjectInfo.sCompetitorName3, global::SmartSelect.frmProjectInfo.iCompetitorLocation1, global::SmartSelect.frmProjectInfo.iCompetitorLocation2, global::SmartSelect.frmProjectInfo.iCompetitorLocation3, global::SmartSelect.frmProjectInfo.sCustomCompetitorLocation1, global::SmartSelect.frmProjectInfo.sCustomCompetitorLocation2, global::SmartSelect.frmProjectInfo.sCustomCompetitorLocation3, global::SmartSelect.frmProjectInfo.iEngCompCountry, global::SmartSelect.frmProjectInfo.sEngCustomCompCountry, global::SmartSelect.frmProjectInfo.sCustomRepCountry, global::SmartSelect.frmProjectInfo.iRepCountry, global::SmartSelect.frmProjectInfo.sCustomUserLocation, global::SmartSelect.frmProjectInfo.iEndCustomerCountry, global::SmartSelect.frmProjectInfo.sCustomCustCountry, global::SmartSelect.frmProjectInfo.iCustCountry, global::SmartSelect.frmProjectInfo.sCoveringLetter, global::SmartSelect.frmProjectInfo.sCustomMarketSeg, global::SmartSelect.frmProjectInfo.sInquiryDt, global::SmartSelect.frmProjectInfo.sEstiAward, global::SmartSelect.frmProjectInfo.sBidClosingDt, global::SmartSelect.frmProjectInfo.iInquiryRev, global::SmartSelect.frmProjectInfo.sInquiryNo, global::SmartSelect.frmProjectInfo.iQuotedDeliveryWeeks, global::SmartSelect.frmProjectInfo.iRepRegion, global::SmartSelect.frmProjectInfo.sLogoName, global::SmartSelect.frmProjectInfo.sCustomCategory, global::SmartSelect.frmProjectInfo.sCustomProbOfWin, global::SmartSelect.frmProjectInfo.sInitialQuoteNo, global::SmartSelect.frmProjectInfo.sRevDate, global::SmartSelect.frmProjectInfo.sScheduledDt, global::SmartSelect.frmProjectInfo.logoBuffer, ref dt1, global::SmartSelect.frmProjectInfo.iUserCurrency) > 0)
                    {
                        // On success the main window's status line shows the localized saved
                        // message, the global changed flag is cleared and the Save button is
                        // disabled.
                        global::SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetStatus(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPrjInfoSaved, new object[] { MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol }));
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                        this.btnSave.Enabled = false;
                    }
                    // Reached after every save attempt that passed the location check, whatever
                    // its result, so from then on the combo's hover tooltip carries the
                    // invalid-location hint.
                    this.supValvetooltip.SetToolTip(this.cmbRepLoacation, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPIInvalidRepLocation, new object[] { MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol }));
                }
                // Runs in both branches, so the mandatory-field markers are refreshed after a
                // rejected location as well as after a save.
                this.ValidateManditoryFields();
            }
            catch (Exception ex)
            {
                // Any exception inside the try is shown in an error box prefixed with the method
                // name and is not rethrown, so the caller receives no signal that the save failed.
                frmMsgBox.Show("ProjectInfo:SaveData " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Outside final-proposal mode, puts each listed field label back to plain black and hides
        /// both mandatory markers; in final-proposal mode it changes nothing.
        /// </summary>
        public void DisablevalLables()
        {
            try
            {
                // Only a false final-proposal flag lets the labels be reset; when the flag is set
                // the method returns without touching any control.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsFinalProposal==false)
                {
                    this.lblValPaymentTerms.ForeColor = Color.Black;
                    this.lblManditory1.Visible = false;
                    this.lblManditory.Visible = false;
                    this.lblCustName.ForeColor = Color.Black;
                    this.lblCustContactName.ForeColor = Color.Black;
                    this.lblCustEmail.ForeColor = Color.Black;                    
                    this.lbladdress.ForeColor = Color.Black;
                    this.lblRepName.ForeColor = Color.Black;
                    this.lblrepAgentID.ForeColor = Color.Black;
                    this.lblRepContactName.ForeColor = Color.Black;
                    this.lblRepEmail.ForeColor = Color.Black;
                    this.lblRepPhoneNo.ForeColor = Color.Black;                    
                    this.lblRepAddress.ForeColor = Color.Black;
                    this.lblRepRegion.ForeColor = Color.Black;
                    this.lblinqDate.ForeColor = Color.Black;
                    this.lblScheduledDate.ForeColor = Color.Black;
                    this.lblQuoteRefNo.ForeColor = Color.Black;
                    this.lblQuoteDate.ForeColor = Color.Black;
                    this.lblRevisionDate.ForeColor = Color.Black;
                    this.lblRevisionDate.ForeColor = Color.Black;
                    this.lblQuoteStatus.ForeColor = Color.Black;
                    this.lblPreparedBy.ForeColor = Color.Black;
                    this.lblDestEmail.ForeColor = Color.Black;
                    this.lblprbofwin.ForeColor = Color.Black;
                    this.lblValidity.ForeColor = Color.Black;                    
                    this.lblFOB.ForeColor = Color.Black;
                    this.lblPaymentTerms.ForeColor = Color.Black;
                    this.lblCategory.ForeColor = Color.Black;                    
                    this.lblMarketSeg.ForeColor = Color.Black;
                    this.lblCompanySIC.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                // A failure part way through leaves the labels already reset in black and the rest
                // unchanged, then shows the error with the method name.
                frmMsgBox.Show("ProjectInfo: DisablevalLables " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Resets the form for the current project and then fills the pricing grid, the
        /// exchange-rate grid and the totals. The reset is skipped only when the global changed
        /// flag is still set and the active form code is 8, so the current entries stay on screen;
        /// grid loading and mandatory-field validation run either way.
        /// </summary>
        public void InitializeForm()
        {
            // These first steps run before the try block, so an exception here reaches the caller
            // instead of the error box; the privileges string must not be null, because its Length
            // is read first.
            this.lblValImage.Visible = false;
            this.Dock = DockStyle.Fill;
            // DoEvents processes pending window messages, including those raised by docking the
            // form to fill its parent, before the work below starts.
            Application.DoEvents();
            // The project-details tab is hidden, disabled and given an empty caption when the
            // privileges string is empty or contains no '1' anywhere; for example "000" hides it
            // and "010" keeps it. The Length check and the empty-string check test the same
            // condition.
            if (((MelvoLin.clsGlobalVariables.G_sLocalPrivilegesStatus.Length == 0) || (MelvoLin.clsGlobalVariables.G_sLocalPrivilegesStatus == "")) || !MelvoLin.clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1"))
            {
                this.docTabPageProjectDtls.Visible = false;
                this.docTabPageProjectDtls.Enabled = false;
                this.docTabPageProjectDtls.Text = "";
            }
            // Unless the active form code is 8, the changed flag is cleared here, which forces the
            // full reset below; with code 8 a set flag survives and the reset is skipped.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 8)
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
            }
            try
            {
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                {
                    if (global::SmartSelect.Classes.clsObjectClass.objfrmUserPreferences == null)
                    {
                        global::SmartSelect.Classes.clsObjectClass.frmUserPreferences_Instance();
                    }
                    // bSetTextBlank is raised for the whole reset and lowered at its end; an
                    // exception part way through leaves it raised, since the catch does not touch
                    // it.
                    this.bSetTextBlank = true;
                    this.txtProjectName.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName;
                    // Convert.ToString turns a null currency string into "", so both null and
                    // empty fall back to the USD labels. A non-numeric string makes
                    // Convert.ToInt32 throw, which ends the whole initialization in the catch.
                    if (Convert.ToString(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sProjectCurrency) != "")
                    {
                        iUserCurrency = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sProjectCurrency);
                        // The currency id is looked up in CURRENCY_REF to get its code, which is
                        // shown in brackets in both labels; an id whose code is EUR gives "(EUR)"
                        // and "Total Project Cost(EUR)".
                        string strSymbolqry = "SELECT CURRENCYCODE FROM CURRENCY_REF WHERE CURRENCYID =" + iUserCurrency.ToString();
                        object objReturnSymbol = global::SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(strSymbolqry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                        this.lblUsd.Text = "(" + Convert.ToString(objReturnSymbol) + ")";
                        this.lblTotProjectCost.Text = "Total Project Cost(" + Convert.ToString(objReturnSymbol) + ")";
                    }
                    else
                    {
                        this.lblUsd.Text = "(USD)";
                        this.lblTotProjectCost.Text = "Total Project Cost(USD)";

                    }
                    // The currency combo is filled only the first time, while it has no data
                    // source; IsDataChanged is raised around this fill and around the programmatic
                    // selection below, then lowered straight after each.
                    if (this.cboUserCurrency.DataSource == null)
                    {
                        if (global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo == null)
                        {
                            global::SmartSelect.Classes.clsObjectClass.clsProjectInfo_Instance();
                        }                        
                        this.IsDataChanged = true;
                        global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.PopCurrency(ref this.cboUserCurrency);
                        this.IsDataChanged = false;
                    }
                    if (this.cboUserCurrency.DataSource != null)
                    {
                        // When the registered-brand setting is "1", the currency is fixed to value
                        // 156 and the combo is locked. Otherwise the combo is unlocked and set to
                        // iUserCurrency, which keeps its earlier value if the project currency
                        // string was empty.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand == Convert.ToString(1))
                        {
                            this.cboUserCurrency.SelectedValue = 156;
                            this.cboUserCurrency.Enabled = false;
                        }
                        else
                        {
                            this.cboUserCurrency.Enabled = true;
                            this.IsDataChanged = true;
                            this.cboUserCurrency.SelectedValue = iUserCurrency;
                            this.IsDataChanged = false;
                        }
                        
                    }
                    this.txtEndUser.Text = "";
                    // The total-item and template boxes are made writable just long enough to be
                    // cleared and end up read-only, as does the net-price box.
                    this.txtTotalItems.ReadOnly = false;
                    this.txtTotalItems.Text = "";
                    this.txtTotalItems.ReadOnly = true;
                    this.txtTotalTemplets.ReadOnly = false;
                    this.txtTotalTemplets.Text = "";
                    this.txtTotalTemplets.ReadOnly = true;
                    this.txtTotalNetPrice.ReadOnly = true;                    
                    this.txtRFQNo.Text = "";
                    this.txtRFQRev.Text = "";
                    this.txtCustName.Text = "";
                    this.txtQuoteRefNo.Text = "";
                    this.txtEnggCompany.Text = "";
                    this.txtPlantCapacity.Text = "";
                    this.txtPlantName.Text = "";
                    this.txtPlantDesc.Text = "";
                    this.txtCustName.Text = "";
                    this.txtQuoteRev.Text = "";
                    this.txtContactName.Text = "";
                    this.txtUserPhone.Text = "";
                    this.txtEmail.Text = "";
                    this.txtPlantSite.Text = "";
                    this.txtUserName.Text = "";
                    this.txtUserPhone.Text = "";
                    this.txtUserEmail.Text = "";
                    this.txtUserCompName.Text = "";
                    // The static fields that the save call reads are reset to empty strings along
                    // with their boxes, except the project name, which takes the project file name
                    // just placed in the text box.
                    sProjectName = this.txtProjectName.Text;
                    sEndUser = "";
                    sTotalItem = "";
                    sTotalTemplets = "";
                    rtbNotes.Text = "";
                    sNotes = "";
                    sRFQNo = "";
                    sRFQNoRev = "";
                    sQuoteRefNo = "";
                    sCustName = "";
                    sEnggContractor = "";
                    sPlantCapacity = "";
                    sPlantName = "";
                    sPlantDesc = "";
                    sRepName = "";
                    sUserLocatin = "";
                    sCompanySIC = "";
                    sCustName = "";
                    sQuoteRev = "";
                    sCustContName = "";
                    sCustPhone = "";
                    sCustEmail = "";
                    sPlantSite = "";
                    sUserName = "";
                    sUserPhone = "";
                    sUserEmail = "";
                    sUserCompName = "";
                    // All date pickers start at today. The scheduled date takes the inquiry date
                    // through a string round trip, is shown as dd-MMM-yyyy and is then moved five
                    // days later; an inquiry date on the 10th gives a scheduled date on the 15th.
                    this.dtpQutRefDt.Value = System.DateTime.Today;
                    this.dtpAwardDate.Value = System.DateTime.Today;
                    this.dtpBidClosingDate.Value = System.DateTime.Today;
                    this.dtpRevisionDate.Value = System.DateTime.Today;
                    this.dtpInqDt.Value = System.DateTime.Today;
                    string strInquiryDate = Convert.ToString(this.dtpInqDt.Value);
                    this.dtpScheduledfDt.Value = DateTime.Parse(strInquiryDate);
                    this.dtpScheduledfDt.Format = DateTimePickerFormat.Custom;
                    this.dtpScheduledfDt.CustomFormat = "dd-MMM-yyyy";
                    this.dtpScheduledfDt.Value = this.dtpScheduledfDt.Value.AddDays(5.0);
                    // Numeric defaults: no required delivery, discount 0.0 with "0" in its box,
                    // and multiplier 1.0 while the multiplier box is left blank.
                    iReqDelivWeeks = 0;
                    sInitialQuoteNo = "";
                    this.cboPlantSite.SelectedValue = 1;
                    this.txtCnMul.Text = "";
                    this.txtDiscount.Text = "0";
                    dCnMul = 1.0;
                    dDiscount = 0.0;
                    iReqDelivery = 0;
                    this.txtImagepath.Visible = false;
                    sCustFaxNo = "";
                    sCustAddress = "";
                    sUserContactName = "";
                    sUserFaxNo = "";
                    sUserAddress = "";
                    sUserPhNo = "";
                    sUserEmailId = "";
                    sUserContactName = "";
                    sRepName = "";
                    sRepAgentID = "";
                    sRepAddress = "";
                    sRepContactName = "";
                    sRepFaxNo = "";
                    sRepPhNo = "";
                    sRepEmail = "";
                    sEngCompContactName = "";
                    sEngCompEmail = "";
                    sEngCompPhone = "";
                    EngCompFaxNumber = "";
                    sEngCompAddress = "";
                    sSalesOffice = "";
                    sSalesPersonName = "";
                    sCoveringLetter = "";
                    sDestEmail = "";
                    sCompetitorName1 = "";
                    sCompetitorName2 = "";
                    sCompetitorName3 = "";
                    sCustomMarketSeg = "";
                    sCustomCustCountry = "";
                    sCustomUserLocation = "";
                    sEngCustomCompCountry = "";
                    sCustomRepCountry = "";
                    sCustomCompetitorLocation1 = "";
                    sCustomCompetitorLocation2 = "";
                    sCustomCompetitorLocation3 = "";
                    sInquiryNo = "";
                    iQuotedDeliveryWeeks = 0;
                    iInquiryRev = 0;
                    sInitialQuoteNo = "";
                    // Selection codes start at -1, except the competitor locations at 1, the four
                    // country codes at 2 and the quote status at "51"; ivalidity and iFOB are
                    // overwritten with fixed codes further down.
                    ivalidity = -1;
                    iMarketSeg = -1;
                    sQuoteStatus = "51";
                    iFOB = -1;
                    iPacking = -1;
                    iPaymentTerms = -1;
                    iCategory = -1;
                    iQuotedDeliveryWeeks = 0;
                    iProbofWin = -1;
                    iCompetitorLocation1 = 1;
                    iCompetitorLocation2 = 1;
                    iCompetitorLocation3 = 1;
                    iEngCompCountry = 2;
                    iRepCountry = 2;
                    iCustCountry = 2;
                    iEndCustomerCountry = 2;
                    iRepRegion = -1;
                    sCustomProbOfWin = "";
                    // The project-info object supplies the company name, e-mail, user name and
                    // phone; each static copy is trimmed, while the text box keeps the text as
                    // returned.
                    if (global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo == null)
                    {
                        global::SmartSelect.Classes.clsObjectClass.clsProjectInfo_Instance();
                    }
                    this.txtUserCompName.Text = global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.GetCompanyName();
                    sUserCompName = this.txtUserCompName.Text.Trim();
                    this.txtUserEmail.Text = global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.GetUserEmail();
                    sUserEmail = this.txtUserEmail.Text.Trim();
                    this.txtUserName.Text = global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.GetUserName();
                    sUserName = this.txtUserName.Text.Trim();
                    this.txtUserPhone.Text = global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.GetUserPhone();
                    sUserPhone = this.txtUserPhone.Text.Trim();
                    // The prepared-by box copies the user name only when that name is non-empty;
                    // otherwise it keeps the text it already held, because the reset above does
                    // not clear it, and sPreparedBy is taken from that.
                    if (this.txtUserName.Text != string.Empty)
                    {
                        this.txtPreparedBy.Text = this.txtUserName.Text;
                    }
                    sPreparedBy = this.txtPreparedBy.Text.Trim();


                    // bRepLocFromUserPre stays raised from here until the stored user location has
                    // been applied to the rep-location controls further down.
                    global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.PopRepLocation(ref this.cmbRepLoacation);
                    this.bRepLocFromUserPre = true;
                    string strUserLocation = "0";
                    // The stored user location is read now but applied only after the logo and
                    // brand handling below.
                    strUserLocation = global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.GetUserLocation();
                    global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.FillLogoCombo(ref this.cboLogo);

                    // A row with id 100 and "Other" in the second and third columns is appended to
                    // the table behind the logo combo, so that table needs at least three columns.
                    // If the combo's source is null or not a DataTable, the cast or NewRow throws
                    // and initialization ends in the catch. Reassigning DataSource rebinds the
                    // combo with the new row, and its column headers are hidden.
                    DataTable AddLogoValue = (DataTable)cboLogo.DataSource;

                    DataRow objDRow = AddLogoValue.NewRow();

                    objDRow[0] = 100;
                    objDRow[1] = "Other";
                    objDRow[2] = "Other";

                    AddLogoValue.Rows.Add(objDRow);
                    cboLogo.DataSource = AddLogoValue;
                    cboLogo.ColumnHeaders = false;

                    // The brand name from the project info selects a logo id from 1 to 6 and an
                    // industry code, and sLogoName is replaced by that id as text. A name matching
                    // none of the branches keeps its raw text in sLogoName and leaves both combos
                    // unchanged. For example, the name tested in the last branch gives logo 6,
                    // sLogoName "6" and industry 100.
                    sLogoName = global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.GetBrandName();
                    // One brand name is rewritten to another before matching, so it follows the
                    // logo-1 branch and its industry code.
                    if (sLogoName == "Mallard Control")
                    {
                        sLogoName = "Leslie Controls";
                    }
                    if (sLogoName == "Leslie Controls")
                    {
                        this.cboLogo.SelectedValue = 1;
                        sLogoName = 1.ToString();
                        this.cmbIndustry.SelectedValue = 100;
                    }
                    else if (sLogoName == "Mallard Control")
                    {
                        this.cboLogo.SelectedValue = 2;
                        sLogoName = 2.ToString();
                        this.cmbIndustry.SelectedValue = 400;

                    }

                    else if (sLogoName == "RTK")
                    {
                        this.cboLogo.SelectedValue = 3;
                        sLogoName = 3.ToString();
                        this.cmbIndustry.SelectedValue = 1755;
                    }
                    else if (sLogoName == "Mivazo")
                    {
                        this.cboLogo.SelectedValue = 4;
                        sLogoName = 4.ToString();
                        this.cmbIndustry.SelectedValue = 1755;
                    }
                    else if (sLogoName == "Zenmelia")
                    {
                        this.cboLogo.SelectedValue = 5;
                        sLogoName = 5.ToString();
                        this.cmbIndustry.SelectedValue = 1755;
                    }
                    else if (sLogoName == "QUAMEVAN")
                    {
                        this.cboLogo.SelectedValue = 6;
                        sLogoName = 6.ToString();
                        this.cmbIndustry.SelectedValue = 100;
                    }

                    // Validity and FOB get fixed codes here, replacing the -1 defaults before
                    // either save or SetData runs.
                    ivalidity = 111;
                    iFOB = 122;
                    // A null or empty location becomes "0". "0" selects value 0 in the combo.
                    // "248" brings the free-text box forward, fills it with the custom location
                    // and highlights it yellow, while the combo still holds 248, so sUserLocatin
                    // is "248" and the text goes to sCustomUserLocatin. Any other value selects
                    // that id and clears the custom text. A non-numeric string makes
                    // Convert.ToInt32 throw into the catch.
                    if (String.IsNullOrEmpty(strUserLocation))
                    {
                        strUserLocation = "0";
                    }
                    // After the line above the string cannot be null or empty, so only the
                    // comparison with "0" decides which branch runs.
                    if (!String.IsNullOrEmpty(strUserLocation) && strUserLocation != "0")
                    {
                        if (strUserLocation != "248")
                        {
                            this.cmbRepLoacation.SelectedValue = Convert.ToInt32(strUserLocation);
                            this.cmbRepLoacation.BringToFront();
                            this.txtRepLocation.SendToBack();

                            sUserLocatin = this.cmbRepLoacation.SelectedValue.ToString();
                            sCustomUserLocatin = "";
                        }
                        else
                        {
                            this.cmbRepLoacation.SendToBack();
                            this.txtRepLocation.BringToFront();

                            this.txtRepLocation.Text = global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.GetCustomUserLocation();
                            this.txtRepLocation.BackColor = Color.Yellow;
                            this.cmbRepLoacation.SelectedValue = Convert.ToInt32(strUserLocation);
                            sUserLocatin = this.cmbRepLoacation.SelectedValue.ToString();
                            sCustomUserLocatin = this.txtRepLocation.Text;
                        }
                    }
                    else
                    {
                        this.cmbRepLoacation.SelectedValue = Convert.ToInt32(strUserLocation);
                        this.cmbRepLoacation.BringToFront();
                        this.txtRepLocation.SendToBack();
                        sUserLocatin = this.cmbRepLoacation.SelectedValue.ToString();

                    }
                    this.bRepLocFromUserPre = false;


                    // sCompanySIC takes the industry selection only when there is one; otherwise
                    // it stays at the empty string set during the reset.
                    if (this.cmbIndustry.SelectedValue != null)
                    {
                        sCompanySIC = this.cmbIndustry.SelectedValue.ToString();
                    }

                    // The creation and quote-reference dates are set to today again just before
                    // the initial save reads them; the build version is fetched for the same call.
                    this.dtpCreationDate.Value = System.DateTime.Today;
                    this.dtpQutRefDt.Value = System.DateTime.Today;
                    sBuildVersion = global::SmartSelect.Classes.clsObjectClass.objCommon.GetBuildVersion();
                    // With no stored record, the defaults are saved at once, with null pricing and
                    // exchange-rate tables passed by ref. The ninth argument, which SaveData fills
                    // from this.dt, is "" here, and the award and bid-closing dates go out as
                    // "null". The inquiry, revision and scheduled dates come from their pickers as
                    // yyyy-MM-dd, and the save result is not checked. With a stored record,
                    // SetData loads it instead.
                    bool bIsDataPresent = global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.IsData();
                    DataTable localDataTable = new DataTable();
                    localDataTable = null;
                    DataTable dt = new DataTable();
                    dt = null;
                    this.flxExchangeRate.Update();
                    if (!bIsDataPresent)
                    {
                        global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.SaveData(frmProjectInfo.sProjectName, frmProjectInfo.sEndUser, frmProjectInfo.sPlantSite, frmProjectInfo.sTotalItem, frmProjectInfo.sTotalTemplets, frmProjectInfo.sNotes, frmProjectInfo.sRFQNo, frmProjectInfo.sRFQNoRev, "", frmProjectInfo.sQuoteRefNo, this.dtpQutRefDt.Value.ToString("dd-MMM-yyyy"), frmProjectInfo.sCustName, frmProjectInfo.sPlantName, frmProjectInfo.sCompanySIC, frmProjectInfo.sEnggContractor, frmProjectInfo.sPlantCapacity, frmProjectInfo.sPlantDesc, frmProjectInfo.sRepName, frmProjectInfo.sUserLocatin, this.dtpCreationDate.Value.ToString("dd-MMM-yyyy"), frmProjectInfo.sCustContName, frmProjectInfo.sCustPhone, frmProjectInfo.sCustEmail, frmProjectInfo.sUserName, frmProjectInfo.sUserCompName, frmProjectInfo.sUserPhone, frmProjectInfo.sUserEmail, frmProjectInfo.sUserLocation, frmProjectInfo.iReqDelivery.ToString(), frmProjectInfo.sCustomCompanySIC, frmProjectInfo.sCustomUserLocatin, frmProjectInfo.sCustomPlantSite, frmProjectInfo.sQuoteRev, frmProjectInfo.sBuildVersion, frmProjectInfo.dDiscount, frmProjectInfo.dCnMul, ref localDataTable, frmProjectInfo.dTotalProjectPrice, frmProjectInfo.iMarketSeg, frmProjectInfo.ivalidity, frmProjectInfo.iFOB, frmProjectInfo.iPacking, frmProjectInfo.iPaymentTerms, frmProjectInfo.iCategory, frmProjectInfo.sCustFaxNo, frmProjectInfo.sCustAddress, frmProjectInfo.sUserContactName, frmProjectInfo.sUserFaxNo, frmProjectInfo.sUserAddress, frmProjectInfo.sRepAgentID, frmProjectInfo.sRepAddress, frmProjectInfo.sRepContactName, frmProjectInfo.sRepFaxNo, frmProjectInfo.sRepPhNo, frmProjectInfo.sEngCompContactName, frmProjectInfo.sEngCompEmail, frmProjectInfo.sEngCompPhone, frmProjectInfo.EngCompFaxNumber, frmProjectInfo.sEngCompAddress, frmProjectInfo.sEngCompAddress, frmProjectInfo.sSalesOffice, frmProjectInfo.sSalesPersonName, frmProjectInfo.sDestEmail, frmProjectInfo.sPreparedBy, frmProjectInfo.sUserPhNo, frmProjectInfo.sUserEmailId, frmProjectInfo.sRepEmail, frmProjectInfo.sQuoteStatus, frmProjectInfo.iProbofWin, frmProjectInfo.sCompetitorName1, frmProjectInfo.sCompetitorName2,
                            frmProjectInfo.sCompetitorName3, frmProjectInfo.iCompetitorLocation1, frmProjectInfo.iCompetitorLocation2, frmProjectInfo.iCompetitorLocation3, frmProjectInfo.sCustomCompetitorLocation1, frmProjectInfo.sCustomCompetitorLocation2, frmProjectInfo.sCustomCompetitorLocation3, frmProjectInfo.iEngCompCountry, frmProjectInfo.sEngCustomCompCountry, frmProjectInfo.sCustomRepCountry, frmProjectInfo.iRepCountry, frmProjectInfo.sCustomUserLocation, frmProjectInfo.iEndCustomerCountry, frmProjectInfo.sCustomCustCountry, frmProjectInfo.iCustCountry, frmProjectInfo.sCoveringLetter, frmProjectInfo.sCustomMarketSeg, this.dtpInqDt.Value.ToString("yyyy-MM-dd"), "null", "null", frmProjectInfo.iInquiryRev, frmProjectInfo.sInquiryNo, frmProjectInfo.iQuotedDeliveryWeeks, frmProjectInfo.iRepRegion, frmProjectInfo.sLogoName, frmProjectInfo.sCustomCategory, frmProjectInfo.sCustomProbOfWin, frmProjectInfo.sInitialQuoteNo, this.dtpRevisionDate.Value.ToString("yyyy-MM-dd"), this.dtpScheduledfDt.Value.ToString("yyyy-MM-dd"), frmProjectInfo.logoBuffer, ref dt, frmProjectInfo.iUserCurrency);
                    }
                    else if (bIsDataPresent)
                    {
                        this.SetData();
                    }
                    // The line-item count from the project info fills the read-only total box,
                    // while the template box is left blank.
                    int iLineItems = global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.GetTotalItems();
                    global::SmartSelect.Classes.clsObjectClass.objclsProjectInfo.getTotalTemplates();
                    this.txtTotalTemplets.ReadOnly = false;
                    this.txtTotalTemplets.Text = "";
                    this.txtTotalTemplets.ReadOnly = true;
                    this.txtTotalItems.ReadOnly = false;
                    this.txtTotalItems.Text = iLineItems.ToString();
                    this.txtTotalItems.ReadOnly = true;
                    this.txtTotNetPrice.ReadOnly = true;
                    // End of the reset: the changed flag is cleared, pending messages are
                    // processed and bSetTextBlank is lowered.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                    Application.DoEvents();
                    this.bSetTextBlank = false;
                }
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 8)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                }
                // Both grids are loaded on every call, including calls where the reset was
                // skipped.
                LoadflxPricingGrid();
                LoadExchangeRateGrid();

                // Once the exchange-rate grid has a data source, LoadLineItemGrid's result is
                // converted to a double and written with two decimals to all three total boxes;
                // 1234.5 shows as "1234.50", using the current culture's decimal separator.
                if (this.flxExchangeRate.DataSource != null)
                {
                    this.txttotProjectCost.Text = this.txtTotNetPrice.Text = this.txtTotalNetPrice.Text = Convert.ToDouble(LoadLineItemGrid()).ToString("0.00");
                   
                }
                // Validation runs last so that the mandatory markers reflect the values just
                // loaded or kept.
                ValidateManditoryFields();

            }
            catch (Exception ex)
            {
                // The exception text is shown in an error box and is not rethrown; every step
                // after the failing one is skipped, including the grid loads and validation.
                frmMsgBox.Show("ProjectInfo:InitializeForm " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        
    }
}
