/*
 * Drives the pricing screen for a selected valve line item, with a main pricing tab, a second
 * pricing tab and a separate set of HSPRV controls. Load fills the discount and currency combos
 * and resets totals, while Activated enables, titles and selects tab pages from the global product
 * type and the selection's valve model. The grid handlers keep rows locked unless their list price
 * text contains "CF" or "RNF". Editing the multiplier column saves the row and recalculates the
 * price. Flags such as IsDataLoading, isFrmPricingloading, bInFrmActivate and bInKeyUp are raised
 * only while their handler runs.
 */
namespace SmartSelect
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using C1.Win.C1Command;
    using C1.Win.C1List;
    using C1.Win.C1TrueDBGrid;
    using MelvoLin;
    using SmartSelect.Classes;
    using System.Resources;

    public partial class frmPricing : Form
    {
        public frmPricing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Four-slot array of attribute values, sized at construction.
        /// </summary>
        public string[] sAttributeValues = new string[4];
        public string sValveModelID = string.Empty;
        private string sLengthUnitType = string.Empty;
        string sValue = String.Empty;
        /// <summary>
        /// Raised around the combo fills in Load and lowered once they finish.
        /// </summary>
        private Boolean IsDataLoading;
        string sql = "";
        string sColName = "";
        string sMarkupColName = "";
        private Boolean IsPricingSaved;
        private Boolean bInCalcPrice;
        /// <summary>
        /// True only while grdPricing_KeyUp runs, including during its save and price
        /// recalculation.
        /// </summary>
        private Boolean bInKeyUp;

        /// <summary>
        /// Holds an earlier total net price as text; it starts empty.
        /// </summary>
        string sPrevTotalNetPrice = string.Empty;

        /// <summary>
        /// Table names used as keys into the line item dataset, for example in GetAttributeInfo
        /// lookups.
        /// </summary>
        protected internal string sSelectionTableName = "SELECTION";
        protected internal string sPricingHdrTableName = "PricingHeader";

        protected internal string sPricingTableName = "PRICING";
        protected internal string sActuatorTableName = "ACTUATOR";
        protected internal string sServiceConditionTableName = "ServiceCondition";
        protected internal string sAccTableName = "ACCESSORY";
        protected internal string sItem_Fnote = "ITEM_FOOTNOTE";

        private SmartSelect.Classes.clsSpecSheet objclsSpecSheet = new SmartSelect.Classes.clsSpecSheet();
        private string sOldbrand = "";
        private string sCurrency = string.Empty;
        private string listPrice = string.Empty;

        private MelvoLin.clsGlobalVariables.Attributes objAttributes = new MelvoLin.clsGlobalVariables.Attributes();
        /// <summary>
        /// Actuator attribute keys in a fixed order; their order is kept as declared.
        /// </summary>
        public string[] ActAttributeArr = new string[] { "ACTSIZE", "ACTACTION", "ACTMODEL", "ACTTYPE", "ACTHODREQ", "ACTFAILPOSITION", "ACTSPRINGNO", "ACTPOWERSUPPLY", "EMERGENCYCLOSINGUNIT", "ANTICONDENSATIONHEATER", "POSITIONFEEDBACK", "LIMITSWITCHES" };
        DataTable dtMultivalvePricing = new DataTable();

        /// <summary>
        /// Prepares the form once: it creates the shared pricing and project objects if absent,
        /// then fills the combos and currencies. Any exception is reported in a message box instead
        /// of propagating.
        /// </summary>
        public void frmPricing_Load(object sender, EventArgs e)
        {
            try
            {
                this.SetTableName1();

                // The pricing object must exist before the PopComboData and SetCurrency calls
                // below.
                if (clsObjectClass.objclsPricing == null)
                    clsObjectClass.clsPricing_Instance();
                if (clsObjectClass.objclsProjectInfo == null)
                    clsObjectClass.clsProjectInfo_Instance();

                grdCustomPricing.AllowAddNew = true;
                grdDshCustomPricing.AllowAddNew = true;
                grdHSPRVCustomPricing.AllowAddNew = true;
                IsDataLoading = true;
                isFrmPricingloading = true;
                // Product type 107 keeps whatever discount text is present; every other type
                // starts at "0".
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107)
                {
                    txtDiscount.Text = "0";
                }

                // A line item status of 0 from the main form marks the configuration as changed
                // and sets the global status flag.
                if (clsObjectClass.objfrmSmartSelectMain.GetLineItemStatusForForm(9) == 0)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.sStatus = true;
                }

                SetAllTotalToZero();
                rtxtAuthReference.Text = "";
                rtxtDshAuthReference.Text = "";
                rtxtHSPRVAuthReference.Text = "";

                // The DiscountApplicableOn list feeds three combos, including the HSPRV markup
                // combo.
                clsObjectClass.objclsPricing.PopComboData("DiscountType", ref cboHSPRVDiscountType);
                clsObjectClass.objclsPricing.PopComboData("DiscountApplicableOn", ref cboHSPRVDiscAppOn);
                clsObjectClass.objclsPricing.PopComboData("DiscountApplicableOn", ref cboHSPRVMarkupAppOn);
                clsObjectClass.objclsPricing.PopComboData("DiscountType", ref cboDiscountType);
                clsObjectClass.objclsPricing.PopComboData("DiscountApplicableOn", ref cboDiscountApplicableOn);
                clsObjectClass.objclsPricing.PopComboData("DiscountType", ref cboDshDiscountType);
                clsObjectClass.objclsPricing.PopComboData("DiscountApplicableOn", ref cboDshDiscAppOn);
                cboHSPRVDiscAppOn.Visible = true;
                lblHSPRVDiscountApplicableOn.Visible = true;
                IsDataLoading = false;

                // A ProductBrand of "4" is replaced by "1" for the main and second currency
                // combos. For example, brand "4" yields SetCurrency(..., "1") on both, while brand
                // "2" is passed unchanged.
                string BrandType = Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelectionTableName, "int", "ProductBrand"));
                if (BrandType != Convert.ToString(4))
                {
                    clsObjectClass.objclsPricing.SetCurrency(ref cboCurrency, BrandType);
                    clsObjectClass.objclsPricing.SetCurrency(ref cboDshCurrency, BrandType);
                }
                else
                {
                    BrandType = Convert.ToString(1);
                    clsObjectClass.objclsPricing.SetCurrency(ref cboCurrency, BrandType);
                    clsObjectClass.objclsPricing.SetCurrency(ref cboDshCurrency, BrandType);
                }

                // The HSPRV currency combo always uses brand "4", whatever the selection's brand
                // is.
                clsObjectClass.objclsPricing.SetCurrency(ref cboHSPRVCurrency, Convert.ToString(4));
                SetUILanguage();


                // An empty context menu is shared by the discount box and both grids, so their
                // default right-click menu is replaced by one with no items.
                System.Windows.Forms.ContextMenu mnucontextmenu = new System.Windows.Forms.ContextMenu();
                txtDiscount.ContextMenu = mnucontextmenu;
                grdCustomPricing.ContextMenu = mnucontextmenu;
                grdPricing.ContextMenu = mnucontextmenu;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("FrmPricing:frmPricing_Load():-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // In finally, so the loading flag is cleared even when setup throws.
                this.isFrmPricingloading = false;
            }
        }

        bool isFrmPricingloading = false;
        bool bInFrmActivate = false;
        private DataTable dtPricing;
        private DataTable dtDependency;
        private bool bInClearText = false;
        int endConnectionTypeID = 0;
        int outletSizeID = 0;
        /// <summary>
        /// Runs on every activation. It exits early while the spec sheet form is loaded, or hands
        /// control back to the main form when pricing is not the current active form.
        /// </summary>
        void frmPricing_Activated(object sender, EventArgs e)
        {
            this.bInFrmActivate = true;
            if (clsObjectClass.objfrmSpecSheet == null)
                clsObjectClass.frmSpecSheet_Instance();
            if (clsObjectClass.objfrmSpecSheet.IsFormLoaded)
                return;
            // ShowActiveForms on the main form is left to decide what to display; none of the tab
            // setup below runs.
            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)clsGlobalVariables.ActiveForms.FRMPRICING)
            {

                clsObjectClass.objfrmSmartSelectMain.ShowActiveForms();
                return;
            }
            // Picks an initial tab by product type: index 1 for 101 and 108, index 0 for 102 and
            // 106.
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
            {
                this.docTabPageDshPricing.Enabled = true;
                this.docTabPricing.SelectedIndex = 1;
            }

            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
            {
                this.docTabPagePricing.Enabled = true;
                this.docTabPricing.SelectedIndex = 0;
            }
            SetTableName1();
            int iValveModel = 0;
            // Product type 106 skips the lookup and uses 106 as the model. Otherwise an empty
            // ValveModel on row 0 gives 0, and row 0 of the selection table must exist.
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 106)
            {
                if (clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveModel"].ToString() != "")
                {
                    iValveModel = Convert.ToInt32(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelectionTableName, "int", "ValveModel"));
                }
                else
                { iValveModel = 0; }
            }
            else
            {
                iValveModel = 106;
            }

            // Same brand substitution as in Load: "4" becomes "1" before the currencies are set
            // again.
            string BrandType = Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(this.sSelectionTableName, "int", "ProductBrand"));
            if (BrandType == Convert.ToString(4))
                BrandType = Convert.ToString(1);
            clsObjectClass.objclsPricing.SetCurrency(ref cboCurrency, BrandType);
            clsObjectClass.objclsPricing.SetCurrency(ref cboDshCurrency, BrandType);
            // Each product type branch sets which tab pages are enabled, their captions and which
            // total price controls are visible.
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
            {
                this.docTabPagePricing.Enabled = true;
                this.docTabPageDshPricing.Enabled = false;
                this.docTabPageDshPricing.Image = null;
                this.docTabPagePricing.Text = clsObjectClass.objCommon.GetValveModel(iValveModel) + " Pricing ";
                this.docTabPageDshPricing.Text = "";
                this.lblCVTotalPrice.Visible = false;
                this.txtTotalPrice.Visible = false;
                this.docTabPagePricing.Image = null;
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
            {
                // Valve models 11 and 12 enable both tabs, each titled by its own model name.
                // Other models disable the main tab, leave its caption empty and title only the
                // second tab.
                if (iValveModel == 11 || iValveModel == 12)
                {
                    // A "null" text result is treated as "0" before conversion.
                    int iHSPRVValveModel = Convert.ToInt32(clsAttributeInfo.objAttributeInfo.GetAttributeInfo("SELECTION", "int", "ValveModel") == "null" ? "0" : clsAttributeInfo.objAttributeInfo.GetAttributeInfo("SELECTION", "int", "ValveModel"));
                    this.docTabPagePricing.Enabled = true;
                    this.docTabPageDshPricing.Enabled = true;
                    this.docTabPageDshPricing.Text = clsObjectClass.objCommon.GetValveModel(iValveModel) + " Pricing ";
                    this.docTabPagePricing.Text = clsObjectClass.objCommon.GetValveModel(iHSPRVValveModel) + " Pricing ";
                    this.lblCVTotalPrice.Visible = true;
                    this.txtTotalPrice.Visible = true;

                    this.txtDshTotalPrice.Visible = true;
                    this.lblDshTotalPrice.Visible = true;
                }
                else
                {
                    this.docTabPagePricing.Enabled = false;
                    this.docTabPagePricing.Image = null;
                    this.docTabPageDshPricing.Enabled = true;
                    this.docTabPagePricing.Text = "";
                    this.docTabPageDshPricing.Text = clsObjectClass.objCommon.GetValveModel(iValveModel) + " Pricing ";
                    this.lblDshTotalPrice.Visible = false;
                    this.txtDshTotalPrice.Visible = false;
                    this.docTabPricing.SelectedIndex = 0;
                    this.docTabPageDshPricing.Image = null;
                    this.lblCVTotalPrice.Text = "134";
                }
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
            {
                // Product type 106 uses a fixed "NC Pricing " caption on the second tab and hides
                // its total price controls.
                this.docTabPagePricing.Enabled = false;
                this.docTabPagePricing.Image = null;
                this.docTabPageDshPricing.Enabled = true;
                this.docTabPagePricing.Text = "";
                this.docTabPageDshPricing.Text = "NC Pricing ";
                this.lblDshTotalPrice.Visible = false;
                this.txtDshTotalPrice.Visible = false;
                this.docTabPricing.SelectedIndex = 0;

            }


            // The selected tab is set again here, after captions and enabled states have been
            // changed.
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
            {
                this.docTabPricing.SelectedIndex = 1;
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
            {
                this.docTabPricing.SelectedIndex = 0;
            }
            this.SetStyle();
            bInFrmActivate = false;

        }

        /// <summary>
        /// Builds a two-line message. For example, ("Timeout", "Pricing", "Load") gives
        /// "Timeout\r\nLoad(Pricing)".
        /// </summary>
        private string getErrMsg(string sMsg, string sModule, string sMethedName)
        {
            return sMsg + "\r\n" + sMethedName + "(" + sModule + ")";
        }

        /// <summary>
        /// Applies the shared form colour and the global visual styles to the tab control and the
        /// pricing grid.
        /// </summary>
        private void SetStyle()
        {
            this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
            this.docTabPricing.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;
            this.docTabPricing.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;
            grdPricing.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;
        }
        /// <summary>
        /// Decides per cell whether a grid row can be edited, based on the text of its ListPrice
        /// column.
        /// </summary>
        private void grdPricing_FetchCellStyle(object sender, C1.Win.C1TrueDBGrid.FetchCellStyleEventArgs e)
        {
            // A row whose list price contains neither "CF" nor "RNF", such as "1250.00", has every
            // cell locked.
            if (!grdPricing.Columns[ePricingGrid.ListPrice.ToString()].CellText(e.Row).Contains("CF"))
            {
                if (!grdPricing.Columns[ePricingGrid.ListPrice.ToString()].CellText(e.Row).Contains("RNF"))
                {
                    e.CellStyle.Locked = true;
                }
            }


            if (e.Col == 5)//Multiplier Column
            {
                // For a "CF" or "RNF" row, the multiplier cell is white and editable only when
                // brand pricing is enabled; otherwise it is locked and shown in Gainsboro.
                if (grdPricing.Columns[ePricingGrid.ListPrice.ToString()].CellText(e.Row).Contains("CF") || grdPricing.Columns[ePricingGrid.ListPrice.ToString()].CellText(e.Row).Contains("RNF"))
                {
                    if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                    {
                        e.CellStyle.Locked = false;
                        e.CellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        e.CellStyle.Locked = true;
                        e.CellStyle.BackColor = Color.Gainsboro;
                    }
                }
            }



        }

        /// <summary>
        /// Runs after each key release in the pricing grid and is the path by which grid edits
        /// reach the save and price calculation.
        /// </summary>
        private void grdPricing_KeyUp(object sender, KeyEventArgs e)
        {
            bInKeyUp = true;
            // A multiplier cell holding only "." is skipped, so a lone decimal point typed at the
            // start of a number triggers neither a save nor a recalculation.
            if (grdPricing.Columns[5].Text.Trim() != ".")
            {
                // Saving needs at least one row, because the current row index is passed in.
                if (grdPricing.RowCount != 0)
                {
                    UpdateSaveData(grdPricing.Row, ref grdPricing);
                }
                // Only edits in the multiplier column recalculate the price. The CNPrice text, the
                // charge total box and the discount controls are passed in, and the configuration
                // is then flagged as changed.
                if (grdPricing.Col == 5)
                {
                    CalculatePrice(grdPricing.Columns[ePricingGrid.CNPrice.ToString()].Text, ref grdPricing, ref txtChargeTotal, ref cboDiscountType, ref cboDiscountApplicableOn, ref txtDiscount);
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
            }

            bInKeyUp = false;

        }
    }
}
