using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SmartSelect.Tests.UserSteps;

namespace SmartSelect.Tests
{
    /// <summary>Drawings, on a project of its own (new, as the main-window fixture makes it).</summary>
    [Collection("Start and main window: drawing")]
    public class DrawingTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public DrawingTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>What the drawing shows: its file name, its dimensions, the ends, body material and actuator.</summary>
        private static string Shown()
        {
            object d = MainWindowFixture.Obj("objfrmDrawing");
            return string.Join(" | ", new[] { MainWindowFixture.Field<string>(d, "sSrcImgName") }
                .Concat(MainWindowFixture.Field<DataTable>(d, "dTblDimensions")?.Rows.Cast<DataRow>().Select(r => r["Dimesion"] + " " + r["Value1"]) ?? new string[0])
                .Concat(new[] { "lblInletEndConn", "lblOutEndConn", "lblBodyMatl", "lblActuator" }.Select(l => MainWindowFixture.Field<Label>(d, l).Text)));
        }

        /// <summary>
        /// An Aeroflow sized through the sizing page's lists (3", trim 105, not the page's default),
        /// then, back on the sizing page from the ribbon, its inlet and outlet connection types chosen in their lists
        /// (Input.lib: 101 RF flanged, 103 butt weld; the connection sizes are left as the valve size gave them) and saved,
        /// its actuator chosen through the actuator page's lists (20 in), its plug material on the materials page (17-4
        /// PH, 102; the page also takes the body material, the one it offers). Returns the lists' labels and entries,
        /// the dialogs met and, from the ribbon's Drawing (checked enabled), what the drawing shows.
        /// </summary>
        private List<string> ChooseEndsAndShowDrawing(int iInletType, int iOutletType, out List<string> lstLists, out string sShown, out string sLineId)
        {
            var lstDialogs = new List<string>();
            List<string> lstOffered = null;
            string s = null;
            lstDialogs.AddRange(AddAeroflow(fx, out sLineId, "Flow Down Low Recovery"));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Press("mnuSizingSelect");
                object f = MainWindowFixture.Obj("objfrmSizingSelection");
                var combos = Enumerable.Range(6, 4).Select(n => Combo(f, "ComboBox" + n)).ToArray();
                lstOffered = combos.Select(c => MainWindowFixture.Field<Control>(f, "label" + c.Name.Substring(8)).Text + ": " + string.Join(", ", Texts(c))).ToList();
                UserSteps.ChooseValue(combos[1], iInletType);
                UserSteps.ChooseValue(combos[3], iOutletType);
                Assert.True(MainWindowFixture.Field<Control>(f, "btnCalculate").Enabled);
                ConfigurationFixture.Click(f, "btnCalculate");
                Press("mnuSaveItems");
            }));
            lstDialogs.AddRange(ActuatorTests.ChooseActuator(fx, 33));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Press("mnuMaterial");
                UserSteps.ChooseValue(Combo(MainWindowFixture.Obj("objMaterial"), "cboPlugMaterial"), 102);
                Press("mnuSaveItems");
                Assert.True(Command("mnuDrawing").Enabled);
                Press("mnuDrawing");
                s = Shown();
            }, null, ("No drawing is available for this selection", DialogResult.OK)));
            (lstLists, sShown) = (lstOffered, s);
            return lstDialogs;
        }

        /// <summary>
        /// On the user's path: the Aeroflow's drawing (AeroflowGlobe, DwgFileSelection: globe body, spring-diaphragm
        /// actuator, butt-weld outlet) with its 3" class 150 dimensions (A 11.75 in face to face, C 24.25 in high), the
        /// ends chosen, 3" as the valve (the connection-size lists offer the valve's size, Dependency on attribute 6;
        /// they had offered every size and kept the first, so a 3" valve was drawn with 1" ends), its body material and
        /// actuator (model and type), and no box on the way. Then its check (getDrawingFileNameAeroFlow), on a second item:
        /// ends of two types get no drawing, and the page says so.
        /// </summary>
        [Fact]
        public void DrawingOfAValveChosenThroughTheListsIsShown()
        {
            List<string> lstDialogs = ChooseEndsAndShowDrawing(103, 103, out List<string> lstLists, out string sShown, out string sLineId);
            Assert.Equal(new[] { "Inlet Connection Size: 3", "Inlet Connection Type: RF Flanged, Butt Weld",
                "Outlet Connection Size: 3", "Outlet Connection Type: RF Flanged, Butt Weld" }, lstLists);
            Assert.Equal("AeroflowGlobe | A 11.75\r\n[298] | C 24.25\r\n[616] | 3 Butt Weld | 3 Butt Weld | Carbon Steel\nA216 WCB | MSD 100 Spring\nDiaphragm", sShown);

            lstDialogs = ChooseEndsAndShowDrawing(101, 103, out _, out sShown, out _);
            Assert.Equal("QUAMEVAN Select|No drawing is available for this selection. Please consult the factory.", lstDialogs.Last().Trim());
            Assert.StartsWith(" | 3 RF Flanged | 3 Butt Weld", sShown);
        }

        /// <summary>
        /// For other models, on the user's path: a KAMX (Vellatra Controls) or an MV5200 (RTK, model 26) chosen in the
        /// sizing page's lists, water 100 gpm 100 to 50 psig at 70 F, 3", its valve type chosen, calculated with the enabled
        /// Calculate button and saved, no actuator chosen yet; the ribbon's Drawing shows its drawing (DwgFileSelection: no
        /// actuator, RF flanged, 3"; the MV5200's by the first seven characters of its order code) with the valve's size,
        /// end connection and no actuator, and no box on the way (the missing actuator type gave 'Input string was not in
        /// a correct format' in getDrawingFileName and FillDrawingAttributes). The MV5200's order code, built from its lists
        /// (OrderCode_Ref: the angle valve's 'MV 5221', ANSI's '-AR'; the sizing page built none, so its drawing was refused),
        /// is shown on the sizing page and the project file holds it; the KAMX's, K, Globe G, ANSI A and 0s to its 22nd.
        /// </summary>
        [Theory]
        [InlineData("Vellatra Controls", "KAMX", 101, "KAMX | KAMX | 3\" | 3\" RF Flanged | None", "KGA0000000000000000000")]
        [InlineData("RTK", "MV5200 Two Way General Purpose", 106, "MV5200 Two Way General Purpose | MV5200 Two Way\nGeneral Purpose | 3\" | 3\" RF Flanged | None", "MV 5221-AR")]
        public void DrawingOfAnotherModelChosenThroughTheListsIsShown(string sBrand, string sModel, int iValveType, string sExpected, string sCode)
        {
            string sShown = null, sBuilt = null;
            var lstDialogs = AddSizedValve(fx, sBrand, sModel, out string sLineId, f =>
            {
                UserSteps.ChooseValue(Combo(f, "ComboBox2"), iValveType);
                sBuilt = MainWindowFixture.Field<Control>(f, "txtOrderCode").Text;
            });
            lstDialogs.AddRange(fx.Run(() =>
            {
                Assert.True(Command("mnuDrawing").Enabled);
                Press("mnuDrawing");
                object d = MainWindowFixture.Obj("objfrmDrawing");
                sShown = string.Join(" | ", new[] { MainWindowFixture.Field<string>(d, "sSrcImgName") }.Concat(
                    new[] { "lblValveSeries", "lblValveSize", "lblInletEndConn", "lblActuator" }.Select(l => MainWindowFixture.Field<Label>(d, l).Text)));
                Assert.NotNull(MainWindowFixture.Field<PictureBox>(d, "pbDrawing").Image);
            }));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal(sExpected, sShown);
            Assert.Equal(sCode, sBuilt);

            Assert.Equal(sCode, fx.Rows("SELECT OrderCode FROM SELECTION WHERE LineIndexId = " + sLineId).Rows[0][0].ToString());
        }
    }
}
