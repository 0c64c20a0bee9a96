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
    /// <summary>
    /// M16b/D3 safety relief valve and M15 desuperheater items, added from the main window's
    /// commands and worked through their pages' own handlers.
    /// </summary>
    /// <summary>OutputFixture's window and project, opened after UiRunner has let go of the forms an earlier window left disposed.</summary>
    public sealed class ReliefFixture : IDisposable
    {
        public readonly OutputFixture Output;
        public ReliefFixture()
        {
            UiRunner.Run(() => { });
            Output = new OutputFixture();
            // The relief-valve data sits beside the program; the test host starts elsewhere.
            string sLDB = "Provider=Microsoft.Jet.OLEDB.4.0 ; Data Source = " + Path.Combine(OutputFixture.Bin, "L_DB.mdb") + " ;";
            frmSizeSelectHSRV.sConStringSidh = sLDB;
            frmFireSizing.sConStringSidh = sLDB;
        }
        public void Dispose() => Output.Dispose();
    }

    [Collection("Relief valve and desuperheater")]
    public class ReliefAndDesuperheaterTests : IClassFixture<ReliefFixture>
    {
        internal static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        internal static frmSmartSelectMain Main => OutputFixture.Main;
        internal static C1.Win.C1Command.C1Command Command(string sName) => OutputFixture.Field<C1.Win.C1Command.C1Command>(Main, sName);
        internal static frmSizeSelectHSRV Srv => (frmSizeSelectHSRV)OutputFixture.Obj("objfrmHSRV");
        internal static T Ctl<T>(string sName) => OutputFixture.Field<T>(Srv, sName);
        internal static void Pick(string sCombo, string sText)
        {
            C1Combo cbo = Ctl<C1Combo>(sCombo);
            int i = cbo.FindStringExact(sText);
            Assert.True(i >= 0, sCombo + " lists " + sText);
            cbo.SelectedIndex = i;
        }
        internal static void Type(string sBox, string sText)
        {
            TextBox txt = Ctl<TextBox>(sBox);
            txt.Text = sText;
            OutputFixture.Call(Srv, sBox + "_Leave", txt, EventArgs.Empty);
        }

        private List<string> AddReliefValve()
        {
            List<string> lst = UiRunner.Run(() => Command("mnuAddNewHS").PerformClick());
            Assert.Equal(107, G.G_iProductType);
            Assert.True(Srv.Visible && Srv.MdiParent == Main, "relief valve page shown");
            return lst.Where(d => !d.Contains("save the new line item")).ToList();
        }

        private static List<string> SizeGasCase()
        {
            return UiRunner.Run(() =>
            {
                Pick("cboFluidType", "Gas");
                Pick("cboFluidName", "Air");
                Pick("cboReqPFlowUOM", "lb/h");
                Type("txtPreliminaryFlow", "10000");
                Pick("cboSetPUOM", "psig");
                Type("txtSetPress", "100");
                Pick("cboRelievUOM", "deg F");
                Type("txtRelievTemp", "100");
                Ctl<C1.Win.C1Input.C1Button>("btnCalculate").PerformClick();
            });
        }

        /// <summary>M16b/D3: "Safety Relief Valve" makes a product 107 item whose page sizes a gas case by API 520: air (M 28.96, k 1.4, C 356.06),
        /// 10000 lb/h, set 100 psig + 10 % + 14.696 = P1 124.696 psia, 100 F (559.67 R), Z 1, Kd 0.878 (0.9 x 0.975):
        /// A = W/(C Kd P1) sqrt(T Z/M) = 10000/(356.06 x 0.878 x 124.696) x sqrt(559.67/28.96) = 1.128 in2.</summary>
        [Fact]
        public void ReliefValveSizesGasCase()
        {
            Assert.Equal(new string[0], AddReliefValve());
            Assert.Equal(new string[0], SizeGasCase());
            Assert.Equal("28.96", Ctl<TextBox>("txtMolWeight").Text);
            Assert.Equal("1.128", Ctl<TextBox>("txtPreliminaryArea").Text);
        }
    }
}
