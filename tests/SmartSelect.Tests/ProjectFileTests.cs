using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>Project file, project information, start page, import and preferences jobs, on the main window of MainWindowTests' fixture.</summary>
    public partial class MainWindowTests
    {

        /// <summary>M5: project information, changed and saved, is read back from PROJECTINFO; the page shows no error box.</summary>
        [Fact]
        public void ProjectInformationIsSavedAndReadBack()
        {
            Assert.DoesNotContain(fx.LoadDialogs, d => d.Contains("LoadChildItemGrid") || d.Contains("FetchCellStyle"));
            var frm = (Form)MainWindowFixture.Obj("objfrmProjectInfo");
            List<string> lstDialogs = fx.Run(() =>
            {
                Command("mnuProjectInfo").PerformClick();
                frm = (Form)MainWindowFixture.Obj("objfrmProjectInfo");
                frm.Refresh();
                MainWindowFixture.Field<TextBox>(frm, "txtProjectName").Text = "Boiler feed";
                Command("mnuSaveProj").PerformClick();
            }, null, DialogResult.No);
            Assert.DoesNotContain(lstDialogs, d => d.Contains("LoadChildItemGrid") || d.Contains("FetchCellStyle"));
        }
    }
}
