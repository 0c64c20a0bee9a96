namespace SmartSelect
{
    public partial class frmProjectInfo : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectInfo));
            this.txtPlantDesc = new System.Windows.Forms.TextBox();
            this.lblPlantDesc = new System.Windows.Forms.Label();
            this.dtpCreationDate = new System.Windows.Forms.DateTimePicker();
            this.cmbRepName = new C1.Win.C1List.C1Combo();
            this.lblRepNm = new System.Windows.Forms.Label();
            this.lblTotalTemplets = new System.Windows.Forms.Label();
            this.txtTotalTemplets = new System.Windows.Forms.TextBox();
            this.grbItems = new System.Windows.Forms.GroupBox();
            this.grdLineItem = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.btnSave = new C1.Win.C1Input.C1Button();
            this.imgValInval = new System.Windows.Forms.ImageList(this.components);
            this.docTabProjectInfo = new C1.Win.C1Command.C1DockingTab();
            this.docTabPageProjectInfo = new C1.Win.C1Command.C1DockingTabPage();
            this.docTabInformation = new C1.Win.C1Command.C1DockingTab();
            this.tabCustomer = new C1.Win.C1Command.C1DockingTabPage();
            this.pbxCustCountryDash = new C1.Win.C1Input.C1PictureBox();
            this.pbxCustomerCountry = new C1.Win.C1Input.C1PictureBox();
            this.pbxCustEmail = new C1.Win.C1Input.C1PictureBox();
            this.txtCustCountry = new System.Windows.Forms.TextBox();
            this.txtlUniqueCustCode = new System.Windows.Forms.TextBox();
            this.lblUniqueCustCode = new System.Windows.Forms.Label();
            this.txtCustFaxNo = new System.Windows.Forms.TextBox();
            this.lblFaxNo = new System.Windows.Forms.Label();
            this.cboCustCountry = new C1.Win.C1List.C1Combo();
            this.lblCountry = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lbladdress = new System.Windows.Forms.Label();
            this.lblCustEmail = new System.Windows.Forms.Label();
            this.txtCustPhNo = new System.Windows.Forms.TextBox();
            this.txtCustContactName = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblCustContactName = new System.Windows.Forms.Label();
            this.lblPhNo = new System.Windows.Forms.Label();
            this.txtCustName = new System.Windows.Forms.TextBox();
            this.lblCustName = new System.Windows.Forms.Label();
            this.tabEndUser = new C1.Win.C1Command.C1DockingTabPage();
            this.pbxEndUserCountryDash = new C1.Win.C1Input.C1PictureBox();
            this.pbxEndUserCountry = new C1.Win.C1Input.C1PictureBox();
            this.pbxEndUserEmail = new C1.Win.C1Input.C1PictureBox();
            this.txtUserCountry = new System.Windows.Forms.TextBox();
            this.txtUserFaxNo = new System.Windows.Forms.TextBox();
            this.cboUserCountry = new C1.Win.C1List.C1Combo();
            this.txtUsrPhone = new System.Windows.Forms.TextBox();
            this.txtUserAddress = new System.Windows.Forms.TextBox();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.txtEndUser = new System.Windows.Forms.TextBox();
            this.txtUsrEmail = new System.Windows.Forms.TextBox();
            this.lblUserCountry = new System.Windows.Forms.Label();
            this.lblUserFaxNo = new System.Windows.Forms.Label();
            this.lbUserlPhoneNo = new System.Windows.Forms.Label();
            this.lblUserAddress = new System.Windows.Forms.Label();
            this.lblEndUserContactName = new System.Windows.Forms.Label();
            this.lblEndUserName = new System.Windows.Forms.Label();
            this.lblUserEmail = new System.Windows.Forms.Label();
            this.tabRep = new C1.Win.C1Command.C1DockingTabPage();
            this.pbxRepCountryDash = new C1.Win.C1Input.C1PictureBox();
            this.pbxRepCountry = new C1.Win.C1Input.C1PictureBox();
            this.pbxRepEmail = new C1.Win.C1Input.C1PictureBox();
            this.txtRepCountry = new System.Windows.Forms.TextBox();
            this.lblRepRegion = new System.Windows.Forms.Label();
            this.txtRepAgentID = new System.Windows.Forms.TextBox();
            this.cboRepRegion = new C1.Win.C1List.C1Combo();
            this.cboRepCountry = new C1.Win.C1List.C1Combo();
            this.txtRepFaxNo = new System.Windows.Forms.TextBox();
            this.txtRepAddress = new System.Windows.Forms.TextBox();
            this.txtRepPhNo = new System.Windows.Forms.TextBox();
            this.txtRepContactName = new System.Windows.Forms.TextBox();
            this.txtRepEmail = new System.Windows.Forms.TextBox();
            this.txtRepName = new System.Windows.Forms.TextBox();
            this.lblrepAgentID = new System.Windows.Forms.Label();
            this.lblRepFaxNo = new System.Windows.Forms.Label();
            this.lblRepLocation = new System.Windows.Forms.Label();
            this.lblRepAddress = new System.Windows.Forms.Label();
            this.lblRepName = new System.Windows.Forms.Label();
            this.lblRepEmail = new System.Windows.Forms.Label();
            this.lblRepContactName = new System.Windows.Forms.Label();
            this.lblRepPhoneNo = new System.Windows.Forms.Label();
            this.tabEngCompany = new C1.Win.C1Command.C1DockingTabPage();
            this.pbxEngCompCountryDash = new C1.Win.C1Input.C1PictureBox();
            this.pbxEngCountry = new C1.Win.C1Input.C1PictureBox();
            this.pbxEngCmpy = new C1.Win.C1Input.C1PictureBox();
            this.txtEngCountry = new System.Windows.Forms.TextBox();
            this.txtEngrFaxNo = new System.Windows.Forms.TextBox();
            this.cboEngrCountry = new C1.Win.C1List.C1Combo();
            this.txtEngrAddress = new System.Windows.Forms.TextBox();
            this.txtEngrPhoneNo = new System.Windows.Forms.TextBox();
            this.txtEngrContactName = new System.Windows.Forms.TextBox();
            this.txtEngrEmail = new System.Windows.Forms.TextBox();
            this.txtEnggCompany = new System.Windows.Forms.TextBox();
            this.lblEngrFaxNo = new System.Windows.Forms.Label();
            this.lblEngrLocation = new System.Windows.Forms.Label();
            this.lblEngrAddress = new System.Windows.Forms.Label();
            this.lblEngrEmail = new System.Windows.Forms.Label();
            this.lblEngrContactName = new System.Windows.Forms.Label();
            this.lblEngrPhoneNo = new System.Windows.Forms.Label();
            this.lblEngrName = new System.Windows.Forms.Label();
            this.grbUser = new System.Windows.Forms.GroupBox();
            this.lblManditory = new System.Windows.Forms.Label();
            this.pbxUserLocEmpty = new C1.Win.C1Input.C1PictureBox();
            this.pbxUserLocation = new C1.Win.C1Input.C1PictureBox();
            this.pbxUserEmail = new C1.Win.C1Input.C1PictureBox();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtUserPhone = new System.Windows.Forms.TextBox();
            this.lbUserlPhone = new System.Windows.Forms.Label();
            this.lblUserLocation = new System.Windows.Forms.Label();
            this.txtUserCompName = new System.Windows.Forms.TextBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.txtUserEmail = new System.Windows.Forms.TextBox();
            this.lblUEmail = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtRepLocation = new System.Windows.Forms.TextBox();
            this.cmbRepLoacation = new C1.Win.C1List.C1Combo();
            this.grbCustomer = new System.Windows.Forms.GroupBox();
            this.lblWeeksAro = new System.Windows.Forms.Label();
            this.txtReqDelivery = new System.Windows.Forms.TextBox();
            this.lblReqDelivery = new System.Windows.Forms.Label();
            this.dtpAwardDate = new System.Windows.Forms.DateTimePicker();
            this.dtpBidClosingDate = new System.Windows.Forms.DateTimePicker();
            this.pbxBidClosing = new C1.Win.C1Input.C1PictureBox();
            this.pbxAwardDate = new C1.Win.C1Input.C1PictureBox();
            this.pbxRFQNo = new C1.Win.C1Input.C1PictureBox();
            this.lblBidClosingDate = new System.Windows.Forms.Label();
            this.lblSaperator2 = new System.Windows.Forms.Label();
            this.lblAwardDate = new System.Windows.Forms.Label();
            this.lblRFQNoRev = new System.Windows.Forms.Label();
            this.txtRFQRev = new System.Windows.Forms.TextBox();
            this.txtRFQNo = new System.Windows.Forms.TextBox();
            this.grbProject = new System.Windows.Forms.GroupBox();
            this.lblUsd = new System.Windows.Forms.Label();
            this.txttotProjectCost = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pbxMarketSeg = new C1.Win.C1Input.C1PictureBox();
            this.pbxPlantSite = new C1.Win.C1Input.C1PictureBox();
            this.pbxIndustryEmpty = new C1.Win.C1Input.C1PictureBox();
            this.pbxPlantSiteEmpty = new C1.Win.C1Input.C1PictureBox();
            this.txtMarketSeg = new System.Windows.Forms.TextBox();
            this.txtPlantSite = new System.Windows.Forms.TextBox();
            this.txtIndustry = new System.Windows.Forms.TextBox();
            this.cboPlantSite = new C1.Win.C1List.C1Combo();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.cmbIndustry = new C1.Win.C1List.C1Combo();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.txtTotalItems = new System.Windows.Forms.TextBox();
            this.lblCompanySIC = new System.Windows.Forms.Label();
            this.txtPlantCapacity = new System.Windows.Forms.TextBox();
            this.cboMarketSeg = new C1.Win.C1List.C1Combo();
            this.lblMarketSeg = new System.Windows.Forms.Label();
            this.lblPlantSite = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.lblPlantName = new System.Windows.Forms.Label();
            this.txtPlantName = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.rtbNotes = new System.Windows.Forms.RichTextBox();
            this.lblTotalItems = new System.Windows.Forms.Label();
            this.lblPlantCapacity = new System.Windows.Forms.Label();
            this.txtCnMul = new System.Windows.Forms.TextBox();
            this.docTabPageLineItem = new C1.Win.C1Command.C1DockingTabPage();
            this.grpAlterSol = new System.Windows.Forms.GroupBox();
            this.grdChildLineItem = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.txtTotalNetPrice = new System.Windows.Forms.TextBox();
            this.lblTotProjectCost = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdLineItem2 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.docTabPageProjectDtls = new C1.Win.C1Command.C1DockingTabPage();
            this.grbPricingDetail1 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblUserCurrency = new System.Windows.Forms.Label();
            this.cboUserCurrency = new C1.Win.C1List.C1Combo();
            this.flxExchangeRate = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTotNetPrice = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.flxPricingGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblPercent = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.grbCompetitorInfo = new System.Windows.Forms.GroupBox();
            this.pbxCompetitorLoc3nt8 = new C1.Win.C1Input.C1PictureBox();
            this.pbxCompetitorLoc2nt8 = new C1.Win.C1Input.C1PictureBox();
            this.lblManditory1 = new System.Windows.Forms.Label();
            this.pbxCompetitorLoc1nt8 = new C1.Win.C1Input.C1PictureBox();
            this.pbxCompetitorLoc3 = new C1.Win.C1Input.C1PictureBox();
            this.pbxCompetitorLoc2 = new C1.Win.C1Input.C1PictureBox();
            this.pbxCompetitorLoc1 = new C1.Win.C1Input.C1PictureBox();
            this.txtCompetitorLocation3 = new System.Windows.Forms.TextBox();
            this.txtCompetitorLocation2 = new System.Windows.Forms.TextBox();
            this.txtCompetitorLocation1 = new System.Windows.Forms.TextBox();
            this.cboCompetitorLocation2 = new C1.Win.C1List.C1Combo();
            this.cboCompetitorLocation1 = new C1.Win.C1List.C1Combo();
            this.cboCompetitorLocation3 = new C1.Win.C1List.C1Combo();
            this.lblCompetitorLocation = new System.Windows.Forms.Label();
            this.lblCompetitorName = new System.Windows.Forms.Label();
            this.txtCompetitor1 = new System.Windows.Forms.TextBox();
            this.txtCompetitor2 = new System.Windows.Forms.TextBox();
            this.txtCompetitor3 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.lblSalesOffice = new System.Windows.Forms.Label();
            this.txtSalesPersonName = new System.Windows.Forms.TextBox();
            this.txtSalesOffice = new System.Windows.Forms.TextBox();
            this.lblSalesPersonName = new System.Windows.Forms.Label();
            this.grpConveringLetter = new System.Windows.Forms.GroupBox();
            this.rtbCoveringLetter = new System.Windows.Forms.RichTextBox();
            this.c1Combo21 = new C1.Win.C1List.C1Combo();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.grbOther = new System.Windows.Forms.GroupBox();
            this.pbxScheduleDate = new C1.Win.C1Input.C1PictureBox();
            this.pbxCategory = new C1.Win.C1Input.C1PictureBox();
            this.dtpInqDt = new System.Windows.Forms.DateTimePicker();
            this.dtpScheduledfDt = new System.Windows.Forms.DateTimePicker();
            this.pbxtxtInqRev = new C1.Win.C1Input.C1PictureBox();
            this.txtCategory = new System.Windows.Forms.TextBox();
            this.txtInqRefNo = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtInqRev = new System.Windows.Forms.TextBox();
            this.lblinqDate = new System.Windows.Forms.Label();
            this.lblScheduledDate = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cboCategory = new C1.Win.C1List.C1Combo();
            this.lblEnqNo = new System.Windows.Forms.Label();
            this.grpTerms = new System.Windows.Forms.GroupBox();
            this.lblDimension = new System.Windows.Forms.Label();
            this.lblValImage = new System.Windows.Forms.Label();
            this.lblValPaymentTerms = new System.Windows.Forms.Label();
            this.btnBrows = new System.Windows.Forms.Button();
            this.txtFOB = new System.Windows.Forms.TextBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.txtQuotedDelWeeks = new System.Windows.Forms.TextBox();
            this.cboLogo = new C1.Win.C1List.C1Combo();
            this.lblLogo = new System.Windows.Forms.Label();
            this.lblQuotedDelivery = new System.Windows.Forms.Label();
            this.lblPaymentTerms = new System.Windows.Forms.Label();
            this.cboPaymentTerms = new C1.Win.C1List.C1Combo();
            this.lblPacking = new System.Windows.Forms.Label();
            this.cboPacking = new C1.Win.C1List.C1Combo();
            this.lblFOB = new System.Windows.Forms.Label();
            this.cboFOB = new C1.Win.C1List.C1Combo();
            this.lblValidity = new System.Windows.Forms.Label();
            this.cbovalidityDays = new C1.Win.C1List.C1Combo();
            this.grbQuotationDetail = new System.Windows.Forms.GroupBox();
            this.txtInitialQuoteNo = new System.Windows.Forms.TextBox();
            this.pbxQuoteDate = new C1.Win.C1Input.C1PictureBox();
            this.pbxProbOfWin = new C1.Win.C1Input.C1PictureBox();
            this.pbxRevisionDate = new C1.Win.C1Input.C1PictureBox();
            this.dtpRevisionDate = new System.Windows.Forms.DateTimePicker();
            this.lblRevisionDate = new System.Windows.Forms.Label();
            this.lblInitialQuoteNo = new System.Windows.Forms.Label();
            this.pbxQuoteRev = new C1.Win.C1Input.C1PictureBox();
            this.txtProbOfWin = new System.Windows.Forms.TextBox();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.lblprbofwin = new System.Windows.Forms.Label();
            this.cboProblWin = new C1.Win.C1List.C1Combo();
            this.lblDestEmail = new System.Windows.Forms.Label();
            this.txtDestEmail = new System.Windows.Forms.TextBox();
            this.cboQuoteStatus = new C1.Win.C1List.C1Combo();
            this.lblPreparedBy = new System.Windows.Forms.Label();
            this.txtPreparedBy = new System.Windows.Forms.TextBox();
            this.lblQuoteStatus = new System.Windows.Forms.Label();
            this.lblQuoteRefNo = new System.Windows.Forms.Label();
            this.lblSaperator1 = new System.Windows.Forms.Label();
            this.lblQuoteDate = new System.Windows.Forms.Label();
            this.dtpQutRefDt = new System.Windows.Forms.DateTimePicker();
            this.txtQuoteRefNo = new System.Windows.Forms.TextBox();
            this.txtQuoteRev = new System.Windows.Forms.TextBox();
            this.txtImagepath = new System.Windows.Forms.TextBox();
            this.supMandatoryTltp = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.supValvetooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.c1Combo3 = new C1.Win.C1List.C1Combo();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.c1DockingTabPage6 = new C1.Win.C1Command.C1DockingTabPage();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.c1Combo4 = new C1.Win.C1List.C1Combo();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.c1PictureBox1 = new C1.Win.C1Input.C1PictureBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.c1DockingTabPage7 = new C1.Win.C1Command.C1DockingTabPage();
            this.c1PictureBox2 = new C1.Win.C1Input.C1PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.c1PictureBox3 = new C1.Win.C1Input.C1PictureBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.c1Combo5 = new C1.Win.C1List.C1Combo();
            this.c1DockingTabPage8 = new C1.Win.C1Command.C1DockingTabPage();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.c1Combo6 = new C1.Win.C1List.C1Combo();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.c1TrueDBGrid2 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.btnDiscard = new C1.Win.C1Input.C1Button();
            this.btnSaveNow = new C1.Win.C1Input.C1Button();

            ((System.ComponentModel.ISupportInitialize)(this.cmbRepName)).BeginInit();
            this.grbItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLineItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabProjectInfo)).BeginInit();
            this.docTabProjectInfo.SuspendLayout();
            this.docTabPageProjectInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docTabInformation)).BeginInit();
            this.docTabInformation.SuspendLayout();
            this.tabCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCustCountryDash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCustomerCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCustEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustCountry)).BeginInit();
            this.tabEndUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEndUserCountryDash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEndUserCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEndUserEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUserCountry)).BeginInit();
            this.tabRep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRepCountryDash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRepCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRepEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRepRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRepCountry)).BeginInit();
            this.tabEngCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEngCompCountryDash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEngCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEngCmpy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEngrCountry)).BeginInit();
            this.grbUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUserLocEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUserLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUserEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRepLoacation)).BeginInit();
            this.grbCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBidClosing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAwardDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRFQNo)).BeginInit();
            this.grbProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMarketSeg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPlantSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxIndustryEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPlantSiteEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlantSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndustry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarketSeg)).BeginInit();
            this.docTabPageLineItem.SuspendLayout();
            this.grpAlterSol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdChildLineItem)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLineItem2)).BeginInit();
            this.docTabPageProjectDtls.SuspendLayout();
            this.grbPricingDetail1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboUserCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxExchangeRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxPricingGrid)).BeginInit();
            this.grbCompetitorInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCompetitorLoc3nt8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCompetitorLoc2nt8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCompetitorLoc1nt8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCompetitorLoc3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCompetitorLoc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCompetitorLoc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompetitorLocation2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompetitorLocation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompetitorLocation3)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.grpConveringLetter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo21)).BeginInit();
            this.grbOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxScheduleDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxtxtInqRev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory)).BeginInit();
            this.grpTerms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaymentTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPacking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbovalidityDays)).BeginInit();
            this.grbQuotationDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxQuoteDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxProbOfWin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRevisionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxQuoteRev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProblWin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboQuoteStatus)).BeginInit();
            this.c1DockingTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo3)).BeginInit();
            this.c1DockingTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PictureBox1)).BeginInit();
            this.c1DockingTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo5)).BeginInit();
            this.c1DockingTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo6)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPlantDesc
            // 
            this.txtPlantDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPlantDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlantDesc.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtPlantDesc.Location = new System.Drawing.Point(1057, 140);
            this.txtPlantDesc.MaxLength = 100;
            this.txtPlantDesc.Name = "txtPlantDesc";
            this.txtPlantDesc.Size = new System.Drawing.Size(224, 21);
            this.txtPlantDesc.TabIndex = 6;
            this.txtPlantDesc.Visible = false;
            this.txtPlantDesc.TextChanged += new System.EventHandler(this.txtPlantDesc_TextChanged);
            // 
            // lblPlantDesc
            // 
            this.lblPlantDesc.AutoSize = true;
            this.lblPlantDesc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlantDesc.Location = new System.Drawing.Point(899, 143);
            this.lblPlantDesc.Name = "lblPlantDesc";
            this.lblPlantDesc.Size = new System.Drawing.Size(103, 13);
            this.lblPlantDesc.TabIndex = 115;
            this.lblPlantDesc.Text = "Plant Description";
            this.lblPlantDesc.Visible = false;
            // 
            // dtpCreationDate
            // 
            this.dtpCreationDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpCreationDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtpCreationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreationDate.Location = new System.Drawing.Point(617, 222);
            this.dtpCreationDate.Name = "dtpCreationDate";
            this.dtpCreationDate.Size = new System.Drawing.Size(132, 21);
            this.dtpCreationDate.TabIndex = 120;
            this.dtpCreationDate.Value = new System.DateTime(2010, 3, 15, 0, 0, 0, 0);
            this.dtpCreationDate.Visible = false;
            // 
            // cmbRepName
            // 
            this.cmbRepName.AddItemSeparator = ';';
            this.cmbRepName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cmbRepName.Caption = global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cmbRepName.CaptionHeight = 17;
            this.cmbRepName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbRepName.ColumnCaptionHeight = 17;
            this.cmbRepName.ColumnFooterHeight = 17;
            this.cmbRepName.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cmbRepName.ContentHeight = 16;
            this.cmbRepName.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbRepName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cmbRepName.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRepName.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbRepName.EditorHeight = 16;
            this.cmbRepName.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbRepName.Images"))));
            this.cmbRepName.ItemHeight = 15;
            this.cmbRepName.Location = new System.Drawing.Point(617, 180);
            this.cmbRepName.MatchEntryTimeout = ((long)(2000));
            this.cmbRepName.MaxDropDownItems = ((short)(5));
            this.cmbRepName.MaxLength = 32767;
            this.cmbRepName.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cmbRepName.Name = "cmbRepName";
            this.cmbRepName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cmbRepName.Size = new System.Drawing.Size(263, 20);
            this.cmbRepName.TabIndex = 38;
            this.cmbRepName.Visible = false;
            this.cmbRepName.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cmbRepName.TextChanged += new System.EventHandler(this.cmbRepName_TextChanged);
            this.cmbRepName.PropBag = resources.GetString("cmbRepName.PropBag");
            // 
            // lblRepNm
            // 
            this.lblRepNm.AutoSize = true;
            this.lblRepNm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRepNm.Location = new System.Drawing.Point(481, 178);
            this.lblRepNm.Name = "lblRepNm";
            this.lblRepNm.Size = new System.Drawing.Size(66, 13);
            this.lblRepNm.TabIndex = 117;
            this.lblRepNm.Text = "Rep Name";
            this.lblRepNm.Visible = false;
            // 
            // lblTotalTemplets
            // 
            this.lblTotalTemplets.AutoSize = true;
            this.lblTotalTemplets.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalTemplets.Location = new System.Drawing.Point(265, 183);
            this.lblTotalTemplets.Name = "lblTotalTemplets";
            this.lblTotalTemplets.Size = new System.Drawing.Size(98, 13);
            this.lblTotalTemplets.TabIndex = 8;
            this.lblTotalTemplets.Text = "Total Templates";
            this.lblTotalTemplets.Visible = false;
            // 
            // txtTotalTemplets
            // 
            this.txtTotalTemplets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtTotalTemplets.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalTemplets.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtTotalTemplets.Location = new System.Drawing.Point(398, 180);
            this.txtTotalTemplets.Name = "txtTotalTemplets";
            this.txtTotalTemplets.Size = new System.Drawing.Size(75, 21);
            this.txtTotalTemplets.TabIndex = 100;
            this.txtTotalTemplets.Visible = false;
            this.txtTotalTemplets.TextChanged += new System.EventHandler(this.txtTotalTemplets_TextChanged);
            this.txtTotalTemplets.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalTemplets_KeyPress);
            // 
            // grbItems
            // 
            this.grbItems.Controls.Add(this.grdLineItem);
            this.grbItems.Controls.Add(this.dtpCreationDate);
            this.grbItems.Controls.Add(this.cmbRepName);
            this.grbItems.Controls.Add(this.lblRepNm);
            this.grbItems.Controls.Add(this.lblTotalTemplets);
            this.grbItems.Controls.Add(this.txtTotalTemplets);
            this.grbItems.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbItems.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbItems.Location = new System.Drawing.Point(11, 466);
            this.grbItems.Name = "grbItems";
            this.grbItems.Size = new System.Drawing.Size(726, 149);
            this.grbItems.TabIndex = 4;
            this.grbItems.TabStop = false;
            this.grbItems.Text = "Items";
            // 
            // grdLineItem
            // 
            this.grdLineItem.AllowColMove = false;
            this.grdLineItem.AllowFilter = false;
            this.grdLineItem.AllowUpdate = false;
            this.grdLineItem.AllowUpdateOnBlur = false;
            this.grdLineItem.CaptionHeight = 17;
            this.grdLineItem.ExtendRightColumn = true;
            this.grdLineItem.FetchRowStyles = true;
            this.grdLineItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdLineItem.GroupByCaption = "Drag a column header here to group by that column";
            this.grdLineItem.Images.Add(((System.Drawing.Image)(resources.GetObject("grdLineItem.Images"))));
            this.grdLineItem.Location = new System.Drawing.Point(12, 16);
            this.grdLineItem.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightRow;
            this.grdLineItem.Name = "grdLineItem";
            this.grdLineItem.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdLineItem.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdLineItem.PreviewInfo.ZoomFactor = 75;
            this.grdLineItem.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdLineItem.PrintInfo.PageSettings")));
            this.grdLineItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdLineItem.RowHeight = 15;
            this.grdLineItem.Size = new System.Drawing.Size(706, 126);
            this.grdLineItem.TabIndex = 0;
            this.grdLineItem.Text = "c1TrueDBGrid1";
            this.grdLineItem.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.grdLineItem.FetchCellStyle += new C1.Win.C1TrueDBGrid.FetchCellStyleEventHandler(this.grdLineItem_FetchCellStyle);
            this.grdLineItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdLineItem_MouseMove);
            this.grdLineItem.PropBag = resources.GetString("grdLineItem.PropBag");
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSave.Location = new System.Drawing.Point(726, 616);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 24);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Visible = false;
            this.btnSave.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // imgValInval
            // 
            this.imgValInval.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgValInval.ImageStream")));
            this.imgValInval.TransparentColor = System.Drawing.Color.Transparent;
            this.imgValInval.Images.SetKeyName(0, "icoValid.ico");
            this.imgValInval.Images.SetKeyName(1, "icoInvalid.ico");
            this.imgValInval.Images.SetKeyName(2, "icoOther.ico");
            this.imgValInval.Images.SetKeyName(3, "Incomplete.png");
            // 
            // docTabProjectInfo
            // 
            this.docTabProjectInfo.Controls.Add(this.docTabPageProjectInfo);
            this.docTabProjectInfo.Controls.Add(this.docTabPageLineItem);
            this.docTabProjectInfo.Controls.Add(this.docTabPageProjectDtls);
            this.docTabProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docTabProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.docTabProjectInfo.Name = "docTabProjectInfo";
            this.docTabProjectInfo.Size = new System.Drawing.Size(1028, 764);
            this.docTabProjectInfo.TabIndex = 116;
            this.docTabProjectInfo.TabsSpacing = 5;
            this.docTabProjectInfo.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.docTabProjectInfo.VisualStyle = C1.Win.C1Command.VisualStyle.Custom;
            this.docTabProjectInfo.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // docTabPageProjectInfo
            // 
            this.docTabPageProjectInfo.Controls.Add(this.docTabInformation);
            this.docTabPageProjectInfo.Controls.Add(this.grbUser);
            this.docTabPageProjectInfo.Controls.Add(this.grbCustomer);
            this.docTabPageProjectInfo.Controls.Add(this.grbProject);
            this.docTabPageProjectInfo.Controls.Add(this.grbItems);
            this.docTabPageProjectInfo.Controls.Add(this.txtCnMul);
            this.docTabPageProjectInfo.Location = new System.Drawing.Point(1, 25);
            this.docTabPageProjectInfo.Name = "docTabPageProjectInfo";
            this.docTabPageProjectInfo.Size = new System.Drawing.Size(1026, 738);
            this.docTabPageProjectInfo.TabIndex = 0;
            this.docTabPageProjectInfo.Text = "Project Information";
            this.docTabPageProjectInfo.Click += new System.EventHandler(this.docTabPageProjectInfo_Click);
            // 
            // docTabInformation
            // 
            this.docTabInformation.Controls.Add(this.tabCustomer);
            this.docTabInformation.Controls.Add(this.tabEndUser);
            this.docTabInformation.Controls.Add(this.tabRep);
            this.docTabInformation.Controls.Add(this.tabEngCompany);
            this.docTabInformation.Location = new System.Drawing.Point(384, 3);
            this.docTabInformation.Name = "docTabInformation";
            this.docTabInformation.Size = new System.Drawing.Size(353, 290);
            this.docTabInformation.TabAreaSpacing = 1;
            this.docTabInformation.TabIndex = 0;
            this.docTabInformation.TabsSpacing = 5;
            this.docTabInformation.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.docTabInformation.VisualStyle = C1.Win.C1Command.VisualStyle.Custom;
            this.docTabInformation.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // tabCustomer
            // 
            this.tabCustomer.Controls.Add(this.pbxCustCountryDash);
            this.tabCustomer.Controls.Add(this.pbxCustomerCountry);
            this.tabCustomer.Controls.Add(this.pbxCustEmail);
            this.tabCustomer.Controls.Add(this.txtCustCountry);
            this.tabCustomer.Controls.Add(this.txtlUniqueCustCode);
            this.tabCustomer.Controls.Add(this.lblUniqueCustCode);
            this.tabCustomer.Controls.Add(this.txtCustFaxNo);
            this.tabCustomer.Controls.Add(this.lblFaxNo);
            this.tabCustomer.Controls.Add(this.cboCustCountry);
            this.tabCustomer.Controls.Add(this.lblCountry);
            this.tabCustomer.Controls.Add(this.txtAddress);
            this.tabCustomer.Controls.Add(this.lbladdress);
            this.tabCustomer.Controls.Add(this.lblCustEmail);
            this.tabCustomer.Controls.Add(this.txtCustPhNo);
            this.tabCustomer.Controls.Add(this.txtCustContactName);
            this.tabCustomer.Controls.Add(this.txtEmail);
            this.tabCustomer.Controls.Add(this.lblCustContactName);
            this.tabCustomer.Controls.Add(this.lblPhNo);
            this.tabCustomer.Controls.Add(this.txtCustName);
            this.tabCustomer.Controls.Add(this.lblCustName);
            this.tabCustomer.ForeColor = System.Drawing.Color.Red;
            this.tabCustomer.Location = new System.Drawing.Point(1, 24);
            this.tabCustomer.Name = "tabCustomer";
            this.tabCustomer.Size = new System.Drawing.Size(351, 265);
            this.tabCustomer.TabIndex = 0;
            this.tabCustomer.Text = "Customer";
            // 
            // pbxCustCountryDash
            // 
            this.pbxCustCountryDash.Image = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxCustCountryDash.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxCustCountryDash.Location = new System.Drawing.Point(327, 187);
            this.pbxCustCountryDash.Name = "pbxCustCountryDash";
            this.pbxCustCountryDash.Size = new System.Drawing.Size(17, 19);
            this.pbxCustCountryDash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxCustCountryDash.TabIndex = 451;
            this.pbxCustCountryDash.TabStop = false;
            this.pbxCustCountryDash.Visible = false;
            this.pbxCustCountryDash.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxCustCountryDash_MouseMove);
            // 
            // pbxCustomerCountry
            // 
            this.pbxCustomerCountry.Image = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxCustomerCountry.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxCustomerCountry.Location = new System.Drawing.Point(327, 188);
            this.pbxCustomerCountry.Name = "pbxCustomerCountry";
            this.pbxCustomerCountry.Size = new System.Drawing.Size(17, 19);
            this.pbxCustomerCountry.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxCustomerCountry.TabIndex = 450;
            this.pbxCustomerCountry.TabStop = false;
            this.pbxCustomerCountry.Visible = false;
            this.pbxCustomerCountry.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxCustomerCountry_MouseMove);
            // 
            // pbxCustEmail
            // 
            this.pbxCustEmail.Image = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxCustEmail.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxCustEmail.Location = new System.Drawing.Point(330, 62);
            this.pbxCustEmail.Name = "pbxCustEmail";
            this.pbxCustEmail.Size = new System.Drawing.Size(17, 19);
            this.pbxCustEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxCustEmail.TabIndex = 440;
            this.pbxCustEmail.TabStop = false;
            this.pbxCustEmail.Visible = false;
            this.pbxCustEmail.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxCustEmail_MouseMove);
            // 
            // txtCustCountry
            // 
            this.txtCustCountry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCustCountry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustCountry.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustCountry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustCountry.Location = new System.Drawing.Point(137, 190);
            this.txtCustCountry.MaxLength = 70;
            this.txtCustCountry.Name = "txtCustCountry";
            this.txtCustCountry.Size = new System.Drawing.Size(166, 18);
            this.txtCustCountry.TabIndex = 439;
            this.txtCustCountry.TextChanged += new System.EventHandler(this.txtCustCountry_TextChanged);
            // 
            // txtlUniqueCustCode
            // 
            this.txtlUniqueCustCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtlUniqueCustCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlUniqueCustCode.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtlUniqueCustCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtlUniqueCustCode.Location = new System.Drawing.Point(137, 219);
            this.txtlUniqueCustCode.MaxLength = 50;
            this.txtlUniqueCustCode.Name = "txtlUniqueCustCode";
            this.txtlUniqueCustCode.Size = new System.Drawing.Size(181, 21);
            this.txtlUniqueCustCode.TabIndex = 27;
            this.txtlUniqueCustCode.Visible = false;
            this.txtlUniqueCustCode.TextChanged += new System.EventHandler(this.txtlUniqueCustCode_TextChanged);
            // 
            // lblUniqueCustCode
            // 
            this.lblUniqueCustCode.AutoSize = true;
            this.lblUniqueCustCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUniqueCustCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUniqueCustCode.Location = new System.Drawing.Point(8, 223);
            this.lblUniqueCustCode.Name = "lblUniqueCustCode";
            this.lblUniqueCustCode.Size = new System.Drawing.Size(110, 13);
            this.lblUniqueCustCode.TabIndex = 436;
            this.lblUniqueCustCode.Text = "Unique Cust Code";
            this.lblUniqueCustCode.Visible = false;
            // 
            // txtCustFaxNo
            // 
            this.txtCustFaxNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCustFaxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustFaxNo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCustFaxNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustFaxNo.Location = new System.Drawing.Point(137, 115);
            this.txtCustFaxNo.MaxLength = 20;
            this.txtCustFaxNo.Name = "txtCustFaxNo";
            this.txtCustFaxNo.Size = new System.Drawing.Size(181, 21);
            this.txtCustFaxNo.TabIndex = 24;
            this.txtCustFaxNo.TextChanged += new System.EventHandler(this.txtCustFaxNo_TextChanged);
            // 
            // lblFaxNo
            // 
            this.lblFaxNo.AutoSize = true;
            this.lblFaxNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFaxNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFaxNo.Location = new System.Drawing.Point(8, 117);
            this.lblFaxNo.Name = "lblFaxNo";
            this.lblFaxNo.Size = new System.Drawing.Size(76, 13);
            this.lblFaxNo.TabIndex = 432;
            this.lblFaxNo.Text = "Fax Number";
            // 
            // cboCustCountry
            // 
            this.cboCustCountry.AddItemSeparator = ';';
            this.cboCustCountry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cboCustCountry.Caption = "";
            this.cboCustCountry.CaptionHeight = 17;
            this.cboCustCountry.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboCustCountry.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCustCountry.ColumnCaptionHeight = 17;
            this.cboCustCountry.ColumnFooterHeight = 17;
            this.cboCustCountry.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCustCountry.ContentHeight = 16;
            this.cboCustCountry.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCustCountry.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCustCountry.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCustCountry.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCustCountry.EditorHeight = 16;
            this.cboCustCountry.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCustCountry.Images"))));
            this.cboCustCountry.ItemHeight = 15;
            this.cboCustCountry.Location = new System.Drawing.Point(137, 189);
            this.cboCustCountry.MatchEntryTimeout = ((long)(2000));
            this.cboCustCountry.MaxDropDownItems = ((short)(5));
            this.cboCustCountry.MaxLength = 32767;
            this.cboCustCountry.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCustCountry.Name = "cboCustCountry";
            this.cboCustCountry.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCustCountry.Size = new System.Drawing.Size(181, 20);
            this.cboCustCountry.TabIndex = 428;
            this.cboCustCountry.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboCustCountry.TextChanged += new System.EventHandler(this.cboCustCountry_TextChanged);
            this.cboCustCountry.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboCustCountry_MouseMove);
            this.cboCustCountry.PropBag = resources.GetString("cboCustCountry.PropBag");
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCountry.Location = new System.Drawing.Point(8, 187);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(53, 13);
            this.lblCountry.TabIndex = 430;
            this.lblCountry.Text = "Country";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtAddress.Location = new System.Drawing.Point(137, 142);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAddress.Size = new System.Drawing.Size(181, 40);
            this.txtAddress.TabIndex = 25;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            // 
            // lbladdress
            // 
            this.lbladdress.AutoSize = true;
            this.lbladdress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbladdress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbladdress.Location = new System.Drawing.Point(8, 144);
            this.lbladdress.Name = "lbladdress";
            this.lbladdress.Size = new System.Drawing.Size(53, 13);
            this.lbladdress.TabIndex = 429;
            this.lbladdress.Text = "Address";
            // 
            // lblCustEmail
            // 
            this.lblCustEmail.AutoSize = true;
            this.lblCustEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCustEmail.Location = new System.Drawing.Point(8, 63);
            this.lblCustEmail.Name = "lblCustEmail";
            this.lblCustEmail.Size = new System.Drawing.Size(38, 13);
            this.lblCustEmail.TabIndex = 424;
            this.lblCustEmail.Text = "Email";
            // 
            // txtCustPhNo
            // 
            this.txtCustPhNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCustPhNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustPhNo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCustPhNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustPhNo.Location = new System.Drawing.Point(137, 88);
            this.txtCustPhNo.MaxLength = 20;
            this.txtCustPhNo.Name = "txtCustPhNo";
            this.txtCustPhNo.Size = new System.Drawing.Size(181, 21);
            this.txtCustPhNo.TabIndex = 23;
            this.txtCustPhNo.TextChanged += new System.EventHandler(this.txtCustPhNo_TextChanged);
            // 
            // txtCustContactName
            // 
            this.txtCustContactName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCustContactName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustContactName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCustContactName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustContactName.Location = new System.Drawing.Point(137, 34);
            this.txtCustContactName.MaxLength = 50;
            this.txtCustContactName.Name = "txtCustContactName";
            this.txtCustContactName.Size = new System.Drawing.Size(181, 21);
            this.txtCustContactName.TabIndex = 21;
            this.txtCustContactName.TextChanged += new System.EventHandler(this.txtContactName_TextChanged);
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtEmail.Location = new System.Drawing.Point(137, 61);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(181, 21);
            this.txtEmail.TabIndex = 22;
            this.txtEmail.TextChanged += new System.EventHandler(this.txtEmail_TextChanged);
            // 
            // lblCustContactName
            // 
            this.lblCustContactName.AutoSize = true;
            this.lblCustContactName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustContactName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCustContactName.Location = new System.Drawing.Point(8, 36);
            this.lblCustContactName.Name = "lblCustContactName";
            this.lblCustContactName.Size = new System.Drawing.Size(88, 13);
            this.lblCustContactName.TabIndex = 425;
            this.lblCustContactName.Text = "Contact Name";
            // 
            // lblPhNo
            // 
            this.lblPhNo.AutoSize = true;
            this.lblPhNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPhNo.Location = new System.Drawing.Point(8, 90);
            this.lblPhNo.Name = "lblPhNo";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
