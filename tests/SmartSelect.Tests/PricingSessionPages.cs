using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>The pages the priced jobs go through, from the main window of the registered pricing session.</summary>
    public abstract class PricingSessionPages
    {
        protected readonly MainWindowFixture fx;
        protected PricingSessionPages(MainWindowFixture fx) { this.fx = fx; }

        protected static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        protected static frmSmartSelectMain Main => MainWindowFixture.Main;
        protected static TreeView Tree => MainWindowFixture.Field<TreeView>(Main, "trvProject");
        protected static C1.Win.C1Command.C1Command Command(string sName) => MainWindowFixture.Field<C1.Win.C1Command.C1Command>(Main, sName);

        protected static C1Combo Combo(object f, string s) => MainWindowFixture.Field<C1Combo>(f, s);
        protected static T Ctl<T>(object f, string s) => MainWindowFixture.Field<T>(f, s);
        protected static frmSizeSelectHSRV Srv => (frmSizeSelectHSRV)MainWindowFixture.Obj("objfrmHSRV");
        protected static string Rows(string sSql, string sConn = null) =>
            string.Join(" / ", ((clsCommon)MainWindowFixture.Obj("objCommon")).FillDataTable(sSql, sConn ?? G.sProjectConnString).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

        /// <summary>A new project from the ribbon (the new line item left unsaved): each job starts on its own.</summary>
        protected List<string> NewProject(string sName) => fx.Run(() => UserSteps.Press("cmdNewProject"), Path.Combine(fx.Dir, sName + ".csp"), UserSteps.LetGo);

        /// <summary>
        /// The project information page's mandatory quote data chosen and typed as a user does, and saved
        /// (the first entry of each list; the dates keep the page's defaults).
        /// </summary>
        protected static void FillProjectInformation()
        {
            UserSteps.Press("mnuProjectInfo");
            var frm = (Form)MainWindowFixture.Obj("objfrmProjectInfo");
            // Each tab picked, then its lists (their first entry) and boxes; the quote status on the last.
            foreach (var (sPage, arrSteps) in new[] {
                ("docTabPageProjectInfo", new[] { ("cboMarketSeg", ""), ("cmbIndustry", "") }),
                ("tabCustomer", new[] { ("txtCustName", "Acme Power") }),
                ("tabRep", new[] { ("txtRepAgentID", "R-17"), ("txtRepName", "Rep Co") }),
                ("docTabPageProjectDtls", new[] { ("cboCategory", ""), ("cboProblWin", ""), ("cbovalidityDays", ""), ("cboFOB", ""), ("cboPaymentTerms", ""), ("txtPreparedBy", "Anna Berg"), ("txtQuoteRev", "1") }) })
            {
                UserSteps.PickTab(frm, sPage);
                foreach (var (sControl, sText) in arrSteps)
                    if (sControl.StartsWith("txt"))
                        UserSteps.Type(frm, sControl, sText);
                    else
                        UserSteps.Choose(frm, sControl, UserSteps.Texts(Combo(frm, sControl))[0]);
            }
            UserSteps.ChooseValue(Combo(frm, "cboQuoteStatus"), "Firm");
            Assert.True(Command("mnuProjectInfoSave").Enabled, "project information's Save enabled");
            UserSteps.Press("mnuProjectInfoSave");
        }

        /// <summary>
        /// The spec sheet opened from the ribbon with the project's items ticked (none when arrItems is empty), the given
        /// reports and the output chosen, the watermark (0 Draft, 1 Final), Generate; the file typed into
        /// the save dialog; message boxes answered No.
        /// </summary>
        protected List<string> Generate(string sFile, bool bExcel, int iWatermark, string[] arrItems, params string[] arrReports)
        {
            fx.ModalAnswer = f =>
            {
                // The project information a Final proposal of an incomplete project opens is left by its Discard button.
                if (!(f is frmSpecSheet) || f.Tag != null)
                    return f is frmSpecSheet || Modal.Leave<frmProjectInfo>("btnDiscard")(f);
                f.Tag = "answered";
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    // Every item of the project ticked, or none, by the page's select-all box.
                    if (Ctl<CheckBox>(f, "chkSelectAllParent").Checked == arrItems.Length > 0)
                        ConfigurationFixture.Click(f, "chkSelectAllParent");
                    ConfigurationFixture.Click(f, "chkSelectAllParent");
                    foreach (string sCheck in arrReports.Where(s => !Ctl<CheckBox>(f, s).Checked))
                        ConfigurationFixture.Click(f, sCheck);
                    ConfigurationFixture.Click(f, bExcel ? "rdbExcel" : "rdbPDF");
                    if (Combo(f, "cboWatermark").SelectedIndex != iWatermark)
                        UserSteps.Choose(f, "cboWatermark", UserSteps.Texts(Combo(f, "cboWatermark"))[iWatermark]);
                    ConfigurationFixture.Click(f, "btnGenSpecSheet");
                    if (f.Visible)
                        ConfigurationFixture.Click(f, "btnExit");
                }));
                return true;
            };
            try { return fx.Run(() => { Assert.True(Command("mnuSpecSheet").Enabled, "spec sheet offered"); UserSteps.Press("mnuSpecSheet"); }, 120000, sFile, ("Do you want to Upload Quotes?", DialogResult.No), ("Mandatory data for Project is incomplete. Please click OK to continue", DialogResult.OK), ("Please select at least one line item", DialogResult.OK)); }
            finally { fx.ModalAnswer = null; }
        }

        protected static Form Sizing => (Form)MainWindowFixture.Obj("objfrmSizingSelection");

        /// <summary>
        /// A new control valve from the ribbon, sized on its page (water at 70 F, 100 to 50 psig, sch 40 pipe of the
        /// valve's size, the Aeroflow of brand 1 chosen from the page's lists with its default attributes), its actuator
        /// chosen on the actuator page (spring diaphragm, class IV, the smallest size offered, 40-50 psig air) and a
        /// positioner (its input signal) or none (1) on the accessories page, each saved; returns its line index.
        /// </summary>
        protected static string ConfigureValve(int iSize, string sFlow, int iPositioner)
        {
            UserSteps.Press("mnuAddNewCV");
            UserSteps.SizeOnPage(Sizing, "Vellatra Controls", "Aeroflow", iSize == 104 ? "3" : iSize == 103 ? "2" : "1", sFlow);
            UserSteps.Press("mnuSaveItems");
            UserSteps.Press("mnuActuator");
            object a = MainWindowFixture.Obj("objfrmActuator");
            UserSteps.Choose(a, "cboActuatorType", "Spring Diaphragm");
            UserSteps.Choose(a, "cboShutOffClass", "Class IV");
            UserSteps.Choose(a, "cboActSize", UserSteps.Texts(Combo(a, "cboActSize"))[0]);
            UserSteps.Type(a, "txtMinAir", "40");
            UserSteps.Type(a, "txtMaxAir", "50");
            UserSteps.Press("mnuSaveItems");
            UserSteps.Press("mnuAccessories");
            object acc = MainWindowFixture.Obj("objfrmAccessories");
            UserSteps.ChooseValue(Combo(acc, "cboPositioner_MfrModel"), iPositioner);
            if (iPositioner != 1)
                UserSteps.ChooseValue(Combo(acc, "cboPositioner_InputSignal"), 102);
            UserSteps.Press("mnuSaveItems");
            return Convert.ToString(Tree.SelectedNode.Tag);
        }

        protected static Form Pricing => (Form)MainWindowFixture.Obj("objfrmPricing");
        private static C1.Win.C1TrueDBGrid.C1TrueDBGrid PriceGrid(string sGrid) => Ctl<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(Pricing, sGrid);

        /// <summary>The pricing page's charges (id, list, CN and net price), its totals (charges, adders, net) and its adders (name, CN price).</summary>
        protected static string PriceShown() =>
            string.Join(" / ", ((DataTable)PriceGrid("grdPricing").DataSource).Rows.Cast<DataRow>().Select(r => r["ChargeID"] + " " + r["ListPrice"] + " " + r["CNPrice"] + " " + r["NetPrice"]))
            + " = " + string.Join(" ", new[] { "txtChargeTotal", "txtOtherAdderTotal", "txtTotalNetPrice", "txtCNMultiplier" }.Select(s => Ctl<Control>(Pricing, s).Text))
            + " | " + string.Join(" / ", ((DataTable)PriceGrid("grdCustomPricing").DataSource).Rows.Cast<DataRow>().Select(r => r["Adders"] + " " + r["CNPrice"]));

        /// <summary>
        /// A price typed into a cell of a pricing grid in its editor, then the key's release on the grid (the page prices on the grid's
        /// KeyUp, which the stand-in's editor, DataGridView's, does not pass on).
        /// </summary>
        protected static void TypePrice(string sGrid, int iRow, int iCol, string sPrice)
        {
            var grd = PriceGrid(sGrid);
            UserSteps.TypeInCell(grd, iRow, ((DataGridView)grd).Columns[iCol].Name, sPrice);
            ConfigurationFixture.Call(grd, "OnKeyUp", new KeyEventArgs(Keys.D0));
        }

    }
}
