using System;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;

namespace SmartSelect
{
    // Fields of frmProjectInfo that its designer pieces create (InitializeComponent and Part2..6),
    // the form state the pieces use, and the handlers the designer wires that exist nowhere else.
    public partial class frmProjectInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Controls
        private System.Windows.Forms.Button btnBrows;
        private C1.Win.C1Input.C1Button btnDiscard;
        private C1.Win.C1Input.C1Button btnSave;
        private C1.Win.C1Input.C1Button btnSaveNow;
        private C1.Win.C1List.C1Combo c1Combo21;
        private C1.Win.C1List.C1Combo c1Combo3;
        private C1.Win.C1List.C1Combo c1Combo4;
        private C1.Win.C1List.C1Combo c1Combo5;
        private C1.Win.C1List.C1Combo c1Combo6;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage2;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage6;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage7;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage8;
        private C1.Win.C1Input.C1PictureBox c1PictureBox1;
        private C1.Win.C1Input.C1PictureBox c1PictureBox2;
        private C1.Win.C1Input.C1PictureBox c1PictureBox3;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid2;
        private C1.Win.C1List.C1Combo cboCategory;
        private C1.Win.C1List.C1Combo cboCompetitorLocation1;
        private C1.Win.C1List.C1Combo cboCompetitorLocation2;
        private C1.Win.C1List.C1Combo cboCompetitorLocation3;
        private C1.Win.C1List.C1Combo cboCustCountry;
        private C1.Win.C1List.C1Combo cboEngrCountry;
        private C1.Win.C1List.C1Combo cboFOB;
        private C1.Win.C1List.C1Combo cboLogo;
        private C1.Win.C1List.C1Combo cboMarketSeg;
        private C1.Win.C1List.C1Combo cboPacking;
        private C1.Win.C1List.C1Combo cboPaymentTerms;
        private C1.Win.C1List.C1Combo cboPlantSite;
        private C1.Win.C1List.C1Combo cboProblWin;
        private C1.Win.C1List.C1Combo cboQuoteStatus;
        private C1.Win.C1List.C1Combo cboRepCountry;
        private C1.Win.C1List.C1Combo cboRepRegion;
        private C1.Win.C1List.C1Combo cboUserCountry;
        public C1.Win.C1List.C1Combo cboUserCurrency;
        private C1.Win.C1List.C1Combo cbovalidityDays;
        private C1.Win.C1List.C1Combo cmbIndustry;
        private C1.Win.C1List.C1Combo cmbRepLoacation;
        private C1.Win.C1List.C1Combo cmbRepName;
        private C1.Win.C1Command.C1DockingTab docTabInformation;
        private C1.Win.C1Command.C1DockingTabPage docTabPageLineItem;
        private C1.Win.C1Command.C1DockingTabPage docTabPageProjectDtls;
        private C1.Win.C1Command.C1DockingTabPage docTabPageProjectInfo;
        public C1.Win.C1Command.C1DockingTab docTabProjectInfo;
        private System.Windows.Forms.DateTimePicker dtpAwardDate;
        private System.Windows.Forms.DateTimePicker dtpBidClosingDate;
        private System.Windows.Forms.DateTimePicker dtpCreationDate;
        private System.Windows.Forms.DateTimePicker dtpInqDt;
        private System.Windows.Forms.DateTimePicker dtpQutRefDt;
        private System.Windows.Forms.DateTimePicker dtpRevisionDate;
        private System.Windows.Forms.DateTimePicker dtpScheduledfDt;
        public C1.Win.C1FlexGrid.C1FlexGrid flxExchangeRate;
        public C1.Win.C1FlexGrid.C1FlexGrid flxPricingGrid;
        private System.Windows.Forms.GroupBox grbCompetitorInfo;
        private System.Windows.Forms.GroupBox grbCustomer;
        private System.Windows.Forms.GroupBox grbItems;
        private System.Windows.Forms.GroupBox grbOther;
        private System.Windows.Forms.GroupBox grbPricingDetail1;
        private System.Windows.Forms.GroupBox grbProject;
        private System.Windows.Forms.GroupBox grbQuotationDetail;
        private System.Windows.Forms.GroupBox grbUser;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid grdChildLineItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox grpAlterSol;
        private System.Windows.Forms.GroupBox grpConveringLetter;
        private System.Windows.Forms.GroupBox grpTerms;
        private System.Windows.Forms.ImageList imgValInval;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label lbUserlPhone;
        private System.Windows.Forms.Label lbUserlPhoneNo;
        private System.Windows.Forms.Label lblAwardDate;
        private System.Windows.Forms.Label lblBidClosingDate;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Label lblCompanySIC;
        private System.Windows.Forms.Label lblCompetitorLocation;
        private System.Windows.Forms.Label lblCompetitorName;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblCustContactName;
        private System.Windows.Forms.Label lblCustEmail;
        private System.Windows.Forms.Label lblCustName;
        private System.Windows.Forms.Label lblDestEmail;
        private System.Windows.Forms.Label lblDimension;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label lblEndUserContactName;
        private System.Windows.Forms.Label lblEndUserName;
        private System.Windows.Forms.Label lblEngrAddress;
        private System.Windows.Forms.Label lblEngrContactName;
        private System.Windows.Forms.Label lblEngrEmail;
        private System.Windows.Forms.Label lblEngrFaxNo;
        private System.Windows.Forms.Label lblEngrLocation;
        private System.Windows.Forms.Label lblEngrName;
        private System.Windows.Forms.Label lblEngrPhoneNo;
        private System.Windows.Forms.Label lblEnqNo;
        private System.Windows.Forms.Label lblFOB;
        private System.Windows.Forms.Label lblFaxNo;
        private System.Windows.Forms.Label lblInitialQuoteNo;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblLogo;
        private System.Windows.Forms.Label lblManditory;
        private System.Windows.Forms.Label lblManditory1;
        private System.Windows.Forms.Label lblMarketSeg;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Label lblPacking;
        private System.Windows.Forms.Label lblPaymentTerms;
        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.Label lblPhNo;
        private System.Windows.Forms.Label lblPlantCapacity;
        private System.Windows.Forms.Label lblPlantDesc;
        private System.Windows.Forms.Label lblPlantName;
        private System.Windows.Forms.Label lblPlantSite;
        private System.Windows.Forms.Label lblPreparedBy;
        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.Label lblQuoteDate;
        private System.Windows.Forms.Label lblQuoteRefNo;
        private System.Windows.Forms.Label lblQuoteStatus;
        private System.Windows.Forms.Label lblQuotedDelivery;
        private System.Windows.Forms.Label lblRFQNoRev;
        private System.Windows.Forms.Label lblRepAddress;
        private System.Windows.Forms.Label lblRepContactName;
        private System.Windows.Forms.Label lblRepEmail;
        private System.Windows.Forms.Label lblRepFaxNo;
        private System.Windows.Forms.Label lblRepLocation;
        private System.Windows.Forms.Label lblRepName;
        private System.Windows.Forms.Label lblRepNm;
        private System.Windows.Forms.Label lblRepPhoneNo;
        private System.Windows.Forms.Label lblRepRegion;
        private System.Windows.Forms.Label lblReqDelivery;
        private System.Windows.Forms.Label lblRevisionDate;
        private System.Windows.Forms.Label lblSalesOffice;
        private System.Windows.Forms.Label lblSalesPersonName;
        private System.Windows.Forms.Label lblSaperator1;
        private System.Windows.Forms.Label lblSaperator2;
        private System.Windows.Forms.Label lblScheduledDate;
        private System.Windows.Forms.Label lblTotProjectCost;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTotalItems;
        private System.Windows.Forms.Label lblTotalTemplets;
        private System.Windows.Forms.Label lblUEmail;
        private System.Windows.Forms.Label lblUniqueCustCode;
        private System.Windows.Forms.Label lblUsd;
        private System.Windows.Forms.Label lblUserAddress;
        private System.Windows.Forms.Label lblUserCountry;
        private System.Windows.Forms.Label lblUserCurrency;
        private System.Windows.Forms.Label lblUserEmail;
        private System.Windows.Forms.Label lblUserFaxNo;
        private System.Windows.Forms.Label lblUserLocation;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblValImage;
        private System.Windows.Forms.Label lblValPaymentTerms;
        private System.Windows.Forms.Label lblValidity;
        private System.Windows.Forms.Label lblWeeksAro;
        private System.Windows.Forms.Label lbladdress;
        private System.Windows.Forms.Label lblinqDate;
        private System.Windows.Forms.Label lblprbofwin;
        private System.Windows.Forms.Label lblrepAgentID;
        private C1.Win.C1Input.C1PictureBox pbxAwardDate;
        private C1.Win.C1Input.C1PictureBox pbxBidClosing;
        private C1.Win.C1Input.C1PictureBox pbxCategory;
        private C1.Win.C1Input.C1PictureBox pbxCompetitorLoc1;
        private C1.Win.C1Input.C1PictureBox pbxCompetitorLoc1nt8;
        private C1.Win.C1Input.C1PictureBox pbxCompetitorLoc2;
        private C1.Win.C1Input.C1PictureBox pbxCompetitorLoc2nt8;
        private C1.Win.C1Input.C1PictureBox pbxCompetitorLoc3;
        private C1.Win.C1Input.C1PictureBox pbxCompetitorLoc3nt8;
        private C1.Win.C1Input.C1PictureBox pbxCustCountryDash;
        private C1.Win.C1Input.C1PictureBox pbxCustEmail;
        private C1.Win.C1Input.C1PictureBox pbxCustomerCountry;
        private C1.Win.C1Input.C1PictureBox pbxEndUserCountry;
        private C1.Win.C1Input.C1PictureBox pbxEndUserCountryDash;
        private C1.Win.C1Input.C1PictureBox pbxEndUserEmail;
        private C1.Win.C1Input.C1PictureBox pbxEngCmpy;
        private C1.Win.C1Input.C1PictureBox pbxEngCompCountryDash;
        private C1.Win.C1Input.C1PictureBox pbxEngCountry;
        private C1.Win.C1Input.C1PictureBox pbxIndustryEmpty;
        private C1.Win.C1Input.C1PictureBox pbxMarketSeg;
        private C1.Win.C1Input.C1PictureBox pbxPlantSite;
        private C1.Win.C1Input.C1PictureBox pbxPlantSiteEmpty;
        private C1.Win.C1Input.C1PictureBox pbxProbOfWin;
        private C1.Win.C1Input.C1PictureBox pbxQuoteDate;
        private C1.Win.C1Input.C1PictureBox pbxQuoteRev;
        private C1.Win.C1Input.C1PictureBox pbxRFQNo;
        private C1.Win.C1Input.C1PictureBox pbxRepCountry;
        private C1.Win.C1Input.C1PictureBox pbxRepCountryDash;
        private C1.Win.C1Input.C1PictureBox pbxRepEmail;
        private C1.Win.C1Input.C1PictureBox pbxRevisionDate;
        private C1.Win.C1Input.C1PictureBox pbxScheduleDate;
        private C1.Win.C1Input.C1PictureBox pbxUserEmail;
        private C1.Win.C1Input.C1PictureBox pbxUserLocEmpty;
        private C1.Win.C1Input.C1PictureBox pbxUserLocation;
        private C1.Win.C1Input.C1PictureBox pbxtxtInqRev;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.RichTextBox rtbCoveringLetter;
        private System.Windows.Forms.RichTextBox rtbNotes;
        private C1.Win.C1SuperTooltip.C1SuperTooltip supMandatoryTltp;
        private C1.Win.C1SuperTooltip.C1SuperTooltip supValvetooltip;
        private C1.Win.C1Command.C1DockingTabPage tabCustomer;
        private C1.Win.C1Command.C1DockingTabPage tabEndUser;
        private C1.Win.C1Command.C1DockingTabPage tabEngCompany;
        private C1.Win.C1Command.C1DockingTabPage tabRep;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.TextBox textBox36;
        private System.Windows.Forms.TextBox textBox37;
        private System.Windows.Forms.TextBox textBox38;
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.TextBox textBox40;
        private System.Windows.Forms.TextBox textBox41;
        private System.Windows.Forms.TextBox textBox44;
        private System.Windows.Forms.TextBox textBox45;
        private System.Windows.Forms.TextBox textBox51;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtCategory;
        private System.Windows.Forms.TextBox txtCnMul;
        private System.Windows.Forms.TextBox txtCompetitor1;
        private System.Windows.Forms.TextBox txtCompetitor2;
        private System.Windows.Forms.TextBox txtCompetitor3;
        private System.Windows.Forms.TextBox txtCompetitorLocation1;
        private System.Windows.Forms.TextBox txtCompetitorLocation2;
        private System.Windows.Forms.TextBox txtCompetitorLocation3;
        private System.Windows.Forms.TextBox txtContactName;
        private System.Windows.Forms.TextBox txtCustContactName;
        private System.Windows.Forms.TextBox txtCustCountry;
        private System.Windows.Forms.TextBox txtCustFaxNo;
        public System.Windows.Forms.TextBox txtCustName;
        private System.Windows.Forms.TextBox txtCustPhNo;
        private System.Windows.Forms.TextBox txtDestEmail;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtEndUser;
        private System.Windows.Forms.TextBox txtEngCountry;
        private System.Windows.Forms.TextBox txtEnggCompany;
        private System.Windows.Forms.TextBox txtEngrAddress;
        private System.Windows.Forms.TextBox txtEngrContactName;
        private System.Windows.Forms.TextBox txtEngrEmail;
        private System.Windows.Forms.TextBox txtEngrFaxNo;
        private System.Windows.Forms.TextBox txtEngrPhoneNo;
        private System.Windows.Forms.TextBox txtFOB;
        private System.Windows.Forms.TextBox txtImagepath;
        private System.Windows.Forms.TextBox txtIndustry;
        public System.Windows.Forms.TextBox txtInitialQuoteNo;
        private System.Windows.Forms.TextBox txtInqRefNo;
        private System.Windows.Forms.TextBox txtInqRev;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.TextBox txtMarketSeg;
        private System.Windows.Forms.TextBox txtPlantCapacity;
        private System.Windows.Forms.TextBox txtPlantDesc;
        private System.Windows.Forms.TextBox txtPlantName;
        private System.Windows.Forms.TextBox txtPlantSite;
        private System.Windows.Forms.TextBox txtPreparedBy;
        private System.Windows.Forms.TextBox txtProbOfWin;
        public System.Windows.Forms.TextBox txtProjectName;
        public System.Windows.Forms.TextBox txtQuoteRefNo;
        private System.Windows.Forms.TextBox txtQuoteRev;
        private System.Windows.Forms.TextBox txtQuotedDelWeeks;
        private System.Windows.Forms.TextBox txtRFQNo;
        private System.Windows.Forms.TextBox txtRFQRev;
        private System.Windows.Forms.TextBox txtRepAddress;
        private System.Windows.Forms.TextBox txtRepAgentID;
        private System.Windows.Forms.TextBox txtRepContactName;
        private System.Windows.Forms.TextBox txtRepCountry;
        private System.Windows.Forms.TextBox txtRepEmail;
        private System.Windows.Forms.TextBox txtRepFaxNo;
        private System.Windows.Forms.TextBox txtRepLocation;
        private System.Windows.Forms.TextBox txtRepName;
        private System.Windows.Forms.TextBox txtRepPhNo;
        private System.Windows.Forms.TextBox txtReqDelivery;
        private System.Windows.Forms.TextBox txtSalesOffice;
        private System.Windows.Forms.TextBox txtSalesPersonName;
        public System.Windows.Forms.TextBox txtTotNetPrice;
        private System.Windows.Forms.TextBox txtTotalItems;
        public System.Windows.Forms.TextBox txtTotalNetPrice;
        private System.Windows.Forms.TextBox txtTotalTemplets;
        private System.Windows.Forms.TextBox txtUserAddress;
        private System.Windows.Forms.TextBox txtUserCompName;
        private System.Windows.Forms.TextBox txtUserCountry;
        private System.Windows.Forms.TextBox txtUserEmail;
        private System.Windows.Forms.TextBox txtUserFaxNo;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtUserPhone;
        private System.Windows.Forms.TextBox txtUsrEmail;
        private System.Windows.Forms.TextBox txtUsrPhone;
        private System.Windows.Forms.TextBox txtlUniqueCustCode;
        public System.Windows.Forms.TextBox txttotProjectCost;
        #endregion

        #region Form state
        // Set while the currency list is filled by code, so the currency handler can tell the
        // fill apart from a user's choice.
        public bool IsDataChanged = false;
        // Set while controls are filled by code: the project is then not marked as changed.
        private bool bSetTextBlank = false;
        private bool bInUpdateFlexCNMultVal = false;
        private bool bRfqrev = false;
        private bool bRepLocFromUserPre = false;
        private bool bLocationFromUserPref = false;
        private bool bInsetData = false;
        private bool bInRefreshTree = false;
        private int iLineIndex = -1;
        private string sCNMultVal = "";
        private string sPriviousExchangerate = "";
        private string sDiscount = "";
        // Project date written with the project information.
        private DateTime dt = DateTime.Today;
        #endregion

        #region Project information values (copied from the controls before saving)
        public static string EngCompFaxNumber = "";
        public static double dCnMul = 1;
        public static double dDiscount = 0;
        public static double dTotalProjectPrice = 0;
        public static int iCategory = 0;
        public static int iCompetitorLocation1 = 0;
        public static int iCompetitorLocation2 = 0;
        public static int iCompetitorLocation3 = 0;
        public static int iCustCountry = 0;
        public static int iEndCustomerCountry = 0;
        public static int iEngCompCountry = 0;
        public static int iFOB = 0;
        public static int iInquiryRev = 0;
        public static int iMarketSeg = 0;
        public static int iPacking = 0;
        public static int iPaymentTerms = 0;
        public static int iProbofWin = 0;
        public static int iQuotedDeliveryWeeks = 0;
        public static int iRepCountry = 0;
        public static int iRepRegion = 0;
        public static int iReqDelivery = 0;
        public static int iUserCurrency = 0;
        public static int ivalidity = 0;
        public static byte[] logoBuffer = null;
        public static string sBidClosingDt = "";
        public static string sBuildVersion = "";
        public static string sCompanySIC = "";
        public static string sCompetitorName1 = "";
        public static string sCompetitorName2 = "";
        public static string sCompetitorName3 = "";
        public static string sCoveringLetter = "";
        public static string sCustAddress = "";
        public static string sCustContName = "";
        public static string sCustEmail = "";
        public static string sCustFaxNo = "";
        public static string sCustName = "";
        public static string sCustPhone = "";
        public static string sCustomCategory = "";
        public static string sCustomCompanySIC = "";
        public static string sCustomCompetitorLocation1 = "";
        public static string sCustomCompetitorLocation2 = "";
        public static string sCustomCompetitorLocation3 = "";
        public static string sCustomCustCountry = "";
        public static string sCustomMarketSeg = "";
        public static string sCustomPlantSite = "";
        public static string sCustomProbOfWin = "";
        public static string sCustomRepCountry = "";
        public static string sCustomUserLocatin = "";
        public static string sCustomUserLocation = "";
        public static string sDestEmail = "";
        public static string sEndUser = "";
        public static string sEngCompAddress = "";
        public static string sEngCompContactName = "";
        public static string sEngCompEmail = "";
        public static string sEngCompPhone = "";
        public static string sEngCustomCompCountry = "";
        public static string sEnggContractor = "";
        public static string sEstiAward = "";
        public static string sInitialQuoteNo = "";
        public static string sInquiryDt = "";
        public static string sInquiryNo = "";
        public static string sLogoName = "";
        public static string sNotes = "";
        public static string sPlantCapacity = "";
        public static string sPlantDesc = "";
        public static string sPlantName = "";
        public static string sPlantSite = "";
        public static string sPreparedBy = "";
        public static string sProjectName = "";
        public static string sQuoteRefNo = "";
        public static string sQuoteRev = "";
        public static string sQuoteStatus = "";
        public static string sRFQNo = "";
        public static string sRFQNoRev = "";
        public static string sRepAddress = "";
        public static string sRepAgentID = "";
        public static string sRepContactName = "";
        public static string sRepEmail = "";
        public static string sRepFaxNo = "";
        public static string sRepName = "";
        public static string sRepPhNo = "";
        public static string sRevDate = "";
        public static string sSalesOffice = "";
        public static string sSalesPersonName = "";
        public static string sScheduledDt = "";
        public static string sTotalItem = "";
        public static string sTotalTemplets = "";
        public static string sUserAddress = "";
        public static string sUserCompName = "";
        public static string sUserContactName = "";
        public static string sUserEmail = "";
        public static string sUserEmailId = "";
        public static string sUserFaxNo = "";
        public static string sUserLocatin = "";
        public static string sUserLocation = "";
        public static string sUserName = "";
        public static string sUserPhNo = "";
        public static string sUserPhone = "";
        public static int iReqDelivWeeks = 0;
        #endregion

        #region Handlers wired by the designer
        /// <summary>
        /// Save button of the compact view shown over the spec sheet: saves like btnSave and, once
        /// the data is saved, closes the dialog.
        /// </summary>
        private void btnSaveNow_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateProjectInfoData() == true)
                {
                    SaveData();
                    // SaveData clears the changed flag only when the save succeeded.
                    if (!clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo:btnSaveNow_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Cancel button of the compact view: drops the edits and closes the dialog. With the
        /// changed flag cleared, the next InitializeForm reloads the stored project information.
        /// </summary>
        private void btnDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                this.btnSave.Enabled = false;
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo:btnDiscard_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void docTabPageProjectInfo_Click(object sender, EventArgs e)
        {
            // A click on the empty part of the page needs no action.
        }

        private void cboQuoteStatus_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboQuoteStatus, cboQuoteStatus.Text);
        }

        /// <summary>
        /// Warning icons shown when a competitor location combo is left on its separator entry
        /// (index 8).
        /// </summary>
        private void pbxCompetitorLoc1nt8_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxCompetitorLoc1nt8, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resProperCompetitorLocation, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void pbxCompetitorLoc2nt8_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxCompetitorLoc2nt8, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resProperCompetitorLocation, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void pbxCompetitorLoc3nt8_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxCompetitorLoc3nt8, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resProperCompetitorLocation, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        /// <summary>
        /// Clicking the warning icon takes the user to the combo it belongs to.
        /// </summary>
        private void pbxCompetitorLoc3nt8_Click(object sender, EventArgs e)
        {
            try
            {
                cboCompetitorLocation3.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo:pbxCompetitorLoc3nt8_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Warning icon shown when the quote date is in the future or before the inquiry date.
        /// </summary>
        private void pbxQuoteDate_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxQuoteDate, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPleaseentervalidDate, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        /// <summary>
        /// Rep location works like the other location combos: "Other" asks for a free-text value
        /// shown in txtRepLocation; any other entry brings the combo back to the front.
        /// </summary>
        private void cmbRepLoacation_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank && !bRepLocFromUserPre)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;

                if (cmbRepLoacation.SelectedValue != null && !bRepLocFromUserPre)
                {
                    SetOtherValue(cmbRepLoacation, txtRepLocation, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUserLocation, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                    if (cmbRepLoacation.SelectedValue.ToString() != "248")
                    {
                        txtRepLocation.SendToBack();
                        cmbRepLoacation.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:cmbRepLoacation_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Currency for quote: a user's choice marks the project as changed, updates the currency
        /// captions and reloads the exchange-rate grid, which lists every other currency against
        /// the chosen one.
        /// </summary>
        private void cboUserCurrency_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Filling the list by code raises this event too; that is not a change.
                if (IsDataChanged)
                {
                    return;
                }
                if (!bSetTextBlank)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;

                if (cboUserCurrency.SelectedValue != null && Convert.ToString(cboUserCurrency.SelectedValue) != "")
                {
                    iUserCurrency = Convert.ToInt32(cboUserCurrency.SelectedValue);
                }
                lblUsd.Text = "(" + cboUserCurrency.Text + ")";
                lblTotProjectCost.Text = "Total Project Cost(" + cboUserCurrency.Text + ")";
                LoadExchangeRateGrid();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cboUserCurrency_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Filters keys in the conversion factor column (column 3) with the same limits as the
        /// pricing grid: 2 digits before the point and 3 after.
        /// </summary>
        private void flxExchangeRate_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
        {
            try
            {
                if (flxExchangeRate.Col == 3 && flxExchangeRate.Editor != null)
                {
                    string strValue = flxExchangeRate.Editor.Text;
                    TextBox txtValue = flxExchangeRate.Editor as TextBox;
                    // The text the key would replace is removed first.
                    if (txtValue != null && txtValue.SelectedText != "")
                    {
                        strValue = (txtValue.SelectedText == strValue) ? "" : strValue.Replace(txtValue.SelectedText, "");
                    }
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                    int iKeyValue = clsObjectClass.objCommon.fn_ValidateDecimal(strValue, 2, 3, Convert.ToInt32(e.KeyChar));
                    e.KeyChar = Convert.ToChar(iKeyValue);
                    if (iKeyValue == 0)
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "flxExchangeRate_KeyPressEdit"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Checks an edited conversion factor. A blank, lone ".", zero or too long value is put
        /// back from the stored rate (ExchangeRateDB). A changed value is kept in the grid (saved
        /// with the project information) and the line prices are re-converted when the grid is
        /// left.
        /// </summary>
        private void flxExchangeRate_LeaveEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                {
                    return;
                }
                if (flxExchangeRate.Col != 3 || flxExchangeRate.Editor == null)
                {
                    return;
                }
                string sVal = flxExchangeRate.Editor.Text.Trim();
                string sStored = Convert.ToString(flxExchangeRate[e.Row, "ExchangeRateDB"]);
                double dVal;
                if (string.IsNullOrEmpty(sVal) || sVal == "." || !double.TryParse(sVal, out dVal) || dVal == 0 || !ValidateNumber(sVal, 2, 3))
                {
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCanNotEnterZero + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    flxExchangeRate.Editor.Text = sStored;
                    flxExchangeRate[e.Row, "ExchangeRate"] = sStored;
                    flxExchangeRate.Refresh();
                    flxExchangeRate.Focus();
                    return;
                }
                double dStored;
                if (!double.TryParse(sStored, out dStored) || dStored != dVal)
                {
                    flxExchangeRate[e.Row, "ExchangeRate"] = dVal.ToString();
                    IsflxExchangeRate_LeaveEdit = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                    btnSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : flxExchangeRate_LeaveEdit", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// After a conversion factor was changed, leaving the grid re-converts the prices of the
        /// unlocked line items with the first row's rate (as the CN multiplier grid does) and
        /// refreshes the project totals.
        /// </summary>
        private void flxExchangeRate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!IsflxExchangeRate_LeaveEdit)
                {
                    return;
                }
                IsflxExchangeRate_LeaveEdit = false;
                if (flxExchangeRate.DataSource != null && flxExchangeRate.Rows.Count > 1)
                {
                    this.Cursor = Cursors.WaitCursor;
                    UpdateUnlockedLinePrices(Convert.ToString(flxExchangeRate[1, "ExchangeRate"]));
                    this.Cursor = Cursors.Default;
                    this.txttotProjectCost.Text = this.txtTotNetPrice.Text = this.txtTotalNetPrice.Text = Convert.ToDouble(LoadLineItemGrid()).ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                frmMsgBox.Show(ex.Message + "frmProjectInfo : flxExchangeRate_Leave", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
    }
}
