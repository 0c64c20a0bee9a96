using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>Issue 20 for a QUAMEVAN 3100 (brand 6, model 25), on a project of its own (new, as the main-window fixture makes it).</summary>
    [Collection("Start and main window: issue 20 model 25")]
    public class Issue20Model25Tests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public Issue20Model25Tests(MainWindowFixture fx) { this.fx = fx; }

        private static object Page => Issue20ActuatorTests.Page;

        private static void Click(string sCommand)
        {
            Assert.True(Issue20ActuatorTests.Command(sCommand).Enabled, sCommand);
            Issue20ActuatorTests.Command(sCommand).PerformClick();
        }

        private static string Read(object f, params string[] arrControls) => string.Join(" | ", arrControls.Select(s => MainWindowFixture.Field<Control>(f, s).Text));

        /// <summary>The sizing page's lists that have entries (their choices), as the ribbon's Sizing shows them.</summary>
        private static string Sizing()
        {
            Click("mnuSizingSelect");
            object s = MainWindowFixture.Obj("objfrmSizingSelection");
            return string.Join(" | ", Enumerable.Range(2, 23).Select(n => Issue20ActuatorTests.Combo(s, "ComboBox" + n)).Where(c => c.Visible && c.ListCount > 0).Select(c => c.Text));
        }

        /// <summary>The materials page's choices and the drawing's file, each opened from the ribbon.</summary>
        private static string MaterialsAndDrawing()
        {
            Click("mnuMaterial");
            string sMaterials = string.Join(" | ", Issue20ActuatorTests.Materials.Select(c => Issue20ActuatorTests.Combo(MainWindowFixture.Obj("objMaterial"), c).Text));
            Click("mnuDrawing");
            return sMaterials + " | " + MainWindowFixture.Field<string>(MainWindowFixture.Obj("objfrmDrawing"), "sSrcImgName");
        }

        /// <summary>
        /// Issue 20 for a QUAMEVAN 3100 sized through the sizing page's lists (SizingBrandsTests: water 100 gpm 100 to
        /// 50 psig, 3", its trim 115 and flow direction 110, flow under plug, as its actuator sizing reads them). The ribbon's Actuator offers
        /// its makes (before: none, so its sizes named make 0) and, for its multi-spring diaphragm (type 24) failing
        /// closed with 40 psig air, the 16 and 20 in sizes; QUAMEVANActuatorSizing finds the 16 in's spring
        /// (0.9 x 64500 mm2 x 0.06 MPa g = 3483 N, 783 lbf) below the closing force (1.3 x (seat 60 mm: 2827 mm2 x 0.69 MPa
        /// + pi x 60 mm x 7 N/mm + packing), 4284 N, 963 lbf), so the drawing is refused by the code's own rule (the
        /// actuator status, CheckActuatorStatus); the 20 in closes it (5400 N, 1214 lbf), is saved, and the drawing opens.
        /// Plug, seat ring and stem chosen on the materials page (102; before: 'Index was outside the bounds of the array'
        /// PopulateMaterial, the material of construction list counted as a material). The project opened again from the
        /// start page shows the sizing lists, materials and drawing, and so does the item chosen again after another item.
        /// The actuator page opened again after the save and after the reopen shows the 20 in (before: 16 in with the 20 in's
        /// forces, the type list refilled; after the reopen 'SelectedIndex' out of range LoadData, the new sizing page's action list empty).
        /// </summary>
        [Fact]
        public void QuamevanThreeThousandOneHundredIsChosenThroughItsPagesAndShownAgain()
        {
            var lstDialogs = new SizingBrandsTests(fx).Size("QUAMEVAN", "QUAMEVAN 3100", out string sLineId, out _);
            string sOffered = null, sSmall = null, sChosen = null, sSizing = null, sShown = null, sAgain = null;
            string[] sActuator = { "cboActMake", "cboActuatorType", "cboActSize", "cboFailPosition", "cboSpringNo", "cboActStroke", "txtFact_Down", "txtFClose" };
            var lstRefused = fx.Run(() =>
            {
                Click("mnuActuator");
                Issue20ActuatorTests.Combo(Page, "cboActuatorType").SelectedValue = 24;
                Issue20ActuatorTests.Combo(Page, "cboFailPosition").SelectedValue = 1;
                Issue20ActuatorTests.Type(Page, "txtMinAir", "40");
                Issue20ActuatorTests.Type(Page, "txtMaxAir", "50");
                sOffered = string.Join(", ", new[] { "cboActMake", "cboActSize" }.Select(c => string.Join("/", Issue20ActuatorTests.Texts(Issue20ActuatorTests.Combo(Page, c)))));
                Issue20ActuatorTests.Combo(Page, "cboActSize").SelectedValue = 32;
                sSmall = Read(Page, "txtFact_Down", "txtFClose");
                Click("mnuDrawing");
            }, null, DialogResult.OK);
            lstDialogs.AddRange(fx.Run(() =>
            {
                Issue20ActuatorTests.Combo(Page, "cboActSize").SelectedValue = 33;
                sChosen = Read(Page, sActuator);
                Click("mnuSaveItems");
                Click("mnuMaterial");
                foreach (C1.Win.C1List.C1Combo c in Issue20ActuatorTests.Materials.Skip(1).Select(c => Issue20ActuatorTests.Combo(MainWindowFixture.Obj("objMaterial"), c)))
                    c.SelectedValue = 102;
                Click("mnuSaveItems");
                sSizing = Sizing();
                sShown = MaterialsAndDrawing();
                Click("mnuActuator");
                sAgain = Read(Page, sActuator);
            }, null, DialogResult.Yes));
            Assert.Equal("QUAMEVAN Select|Please validate the actuator first.", string.Join(" / ", lstRefused).Trim());
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal(("QUAMEVAN/ENTECH, 16 in/20 in", "783.01 | 963.02"), (sOffered, sSmall));
            Assert.Equal("QUAMEVAN | Multi Spring Diaphragm | 20 in | Fail Closed | 1 | 25 | 1213.97 | 963.02", sChosen);
            Assert.Equal(sChosen, sAgain);
            Assert.Equal("Globe | 3 | ANSI | 150 | RF Flanged | Flow Under Plug | Unbalanced Top Guided | Linear | Standard Cage | 60% | 110 | 0.75 | Class II"
                + " | PTFE V-Rings | Standard | Full Port | Carbon Steel | 1.5", sSizing);
            Assert.Equal("Carbon Steel A216 WCB | 17-4 PH SS | 316 SS / Stellite 6 | 17-4 PH SS | QUAMEVAN 3100", sShown);
            // Input.lib: make 1, type 24, size 33 (20 in), fail closed 1, spring 1, 25 mm stroke; flow under plug 110; 17-4 PH SS 102.
            Assert.Equal("1 24 33 1 1 25 40 110 102 102", string.Join(" ", fx.Rows("SELECT a.ActMake, a.ActType, a.ActSize, a.ActFailPosition, a.ActSpringNo, a.Stroke, a.MinAir, s.FlowDirect, s.PlugMaterial, s.StemMaterial"
                + " FROM SELECTION s, ACTUATOR a WHERE s.LineIndexId = a.LineIndexId AND s.LineIndexId = " + sLineId).Rows[0].ItemArray));

            lstDialogs.Clear();
            Issue20ActuatorTests.Reopen(fx, false, lstDialogs);
            string sReopened = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                sReopened = Sizing() + " | " + MaterialsAndDrawing();
                Click("mnuActuator");
                sAgain = Read(Page, sActuator);
            }, null, DialogResult.No));
            Assert.Equal((sSizing + " | " + sShown, sChosen), (sReopened, sAgain));
            Issue20ActuatorTests.NewAeroflow(fx, lstDialogs, null, out _);
            Assert.Equal(sSizing, Issue20ActuatorTests.Choose(fx, sLineId, "mnuSizingSelect", () => Sizing(), lstDialogs));
            Assert.True(lstDialogs.All(d => d.Contains("QMTR") || d.Contains("save")), string.Join(" / ", lstDialogs));
        }
    }
}
