/*
 * Writes an inquiry XML file, imports it through the ribbon's project-information import form,
 * then reads the PROJECTINFO row back to check each imported field landed in its column.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>An inquiry's project information imported from its XML file, on the output fixture's project.</summary>
    [Collection("Output")]
    public class ProjectInfoImportTests
    {
        private readonly OutputFixture fx;
        public ProjectInfoImportTests(OutputFixture fx) { this.fx = fx; }

        [Fact]
        public void ImportProjectInfo_WritesInquiryIntoProjectInfo()
        {
            string sXml = Path.Combine(fx.Dir, "Inquiry.xml");
            File.WriteAllText(sXml, "<?xml version=\"1.0\"?><NewDataSet><Inquiry><ProjectName>Boiler feed</ProjectName>"
                + "<CustName>ACME Refinery</CustName><CustContact>J. Smith</CustContact><RFQReferenceNo>RFQ-42</RFQReferenceNo>"
                + "<InquiryDate>2026-01-15</InquiryDate><InquiryNo>O'Brien-42</InquiryNo><ReqDelWeeks>4-6</ReqDelWeeks></Inquiry></NewDataSet>");
            // The file dialog gets the XML path; once the import form opens, it clicks
            // choose-file, then import, then close; the overwrite question is answered Yes and the
            // success box OK.
            UiRunner.Run(() => UserSteps.Press("mnuImportPrjInfo"), new Modal(sXml, f => f is frmImportPrjInfo && Modal.Later(f, () =>
            {
                ConfigurationFixture.Click(f, "btnImportPrjInfoFile");
                ConfigurationFixture.Click(f, "btnImport");
                // Close is pressed only while the form is still shown after the import.
                if (f.Visible) ConfigurationFixture.Click(f, "btnClose");
            }), ("Any Existing Information will be Override", DialogResult.Yes), ("Configuration imported successfully", DialogResult.OK)));
            DataRow r = fx.Rows("SELECT Name, CustomerName, CustomerContactName, RFQNo, InquiryNo, ReqDilivery FROM PROJECTINFO").Rows[0];
            // Each value is turned into a string, so the row compares with the expected strings
            // whatever type the database returns.
            Assert.Equal(new object[] { "Boiler feed", "ACME Refinery", "J. Smith", "RFQ-42", "O'Brien-42", "4-6" }, r.ItemArray.Select(o => (object)o.ToString()).ToArray());
        }
    }
}
