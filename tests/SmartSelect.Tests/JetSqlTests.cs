using System;
using System.Data;
using System.IO;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// The Jet SQL the program sends, through MelvoLin.clsCommon's own FillDataTable /
    /// ExecuteQuery / GetQueryValue, on a fresh project file (a copy of Database\Template.mdb, as
    /// clsCommon.GetConnectionForProject makes one). The stand-in under OleDb has to translate it.
    /// </summary>
    public class JetSqlTests : IDisposable
    {
        private const string Jet = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
        private readonly string sDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        private readonly string sProject;
        private readonly string sConn;

        public JetSqlTests()
        {
            sProject = Path.Combine(Path.GetTempPath(), "JetSql_" + Guid.NewGuid().ToString("N") + ".csp");
            File.Copy(Path.Combine(sDir, "Database", "Template.mdb"), sProject);
            sConn = Jet + sProject + ";User Id=;Password=;";
        }

        public void Dispose()
        {
            try { File.Delete(sProject); } catch { }
        }

        [Fact]
        public void ProjectFile_JetDialect_TopDeleteIifIsNullConcatTrueFalse()
        {
            clsCommon objCommon = new clsCommon();
            DataTable dtMulti = null, dtBracket = null;
            object objQNull = null, objQSet = null, objLabel = null;
            int iDeleted = 0, iLeft = 0;
            var dialogs = UiRunner.Run(() =>
            {
                // Yes/No columns written and read with True / False (frmSizeSelectHSRV.17), on items of LINEINDEX.
                objCommon.ExecuteQuery("INSERT INTO LINEINDEX (LineIndexId) VALUES (1)", sConn);
                objCommon.ExecuteQuery("INSERT INTO LINEINDEX (LineIndexId) VALUES (2)", sConn);
                objCommon.ExecuteQuery("INSERT INTO HSPRVSELECTION (LineIndexID, Tag, MultiValveID, IsMultiValve) VALUES (1, 'PSV-1', 7, True)", sConn);
                objCommon.ExecuteQuery("INSERT INTO HSPRVSELECTION (LineIndexID, Tag, MultiValveID, IsMultiValve) VALUES (2, 'PSV-2', 7, False)", sConn);
                dtMulti = objCommon.FillDataTable("Select Tag,LineIndexID From HSPRVSelection Where IsMultiValve=True AND MultiValveID=7", sConn);

                // IIF(ISNULL(..)) with the missing space before FROM, as frmSaveAsProject sends it.
                objCommon.ExecuteQuery("INSERT INTO PROJECTINFO (QuotationNumber) VALUES (NULL)", sConn);
                objQNull = objCommon.GetQueryValue("SELECT IIF(ISNULL(QuotationNumber),0,QuotationNumber)FROM PROJECTINFO", sConn);
                objCommon.ExecuteQuery("UPDATE PROJECTINFO SET QuotationNumber = 'Q-17'", sConn);
                objQSet = objCommon.GetQueryValue("SELECT IIF(ISNULL(QuotationNumber),0,QuotationNumber)FROM PROJECTINFO", sConn);

                // & with double-quoted Jet string literals (frmSizingSelection.14 rated Cv label).
                objLabel = objCommon.GetQueryValue("SELECT Tag & \" (\" & LineIndexID & \")\" FROM HSPRVSELECTION WHERE LineIndexID = 1", sConn);

                // Two TOP 1 selects in brackets joined by UNION (frmLeakageCalculatorEngg seat lookup).
                foreach (double d in new[] { 100.0, 200.0, 300.0 })
                    objCommon.ExecuteQuery("INSERT INTO PRICING (LineId, ListPrice) VALUES (3, " + d + ")", sConn);
                objCommon.ExecuteQuery("INSERT INTO PRICING (LineId, ListPrice) VALUES (4, 150)", sConn);
                dtBracket = objCommon.FillDataTable("(SELECT top 1 ListPrice FROM PRICING WHERE ListPrice >= 160 ORDER BY ListPrice ASC) UNION (SELECT TOP 1 ListPrice FROM PRICING  WHERE  ListPrice <=160 order by ListPrice desc);", sConn);

                // DELETE * (clsAttributeInfo pricing refresh) removes only that line's rows.
                iDeleted = objCommon.ExecuteQuery(" DELETE * FROM PRICING WHERE lineid = 3", sConn);
                iLeft = Convert.ToInt32(objCommon.GetQueryValue("SELECT COUNT(*) FROM PRICING", sConn));
            });
            Assert.Empty(dialogs);

            Assert.Single(dtMulti.Rows);
            Assert.Equal("PSV-1", dtMulti.Rows[0]["Tag"]);
            Assert.Equal("0", Convert.ToString(objQNull));
            Assert.Equal("Q-17", Convert.ToString(objQSet));
            Assert.Equal("PSV-1 (1)", Convert.ToString(objLabel));
            Assert.Equal(2, dtBracket.Rows.Count);
            Assert.Contains(dtBracket.Rows.Cast(), r => Convert.ToDouble(r[0]) == 200);
            Assert.Contains(dtBracket.Rows.Cast(), r => Convert.ToDouble(r[0]) == 150);
            Assert.Equal(3, iDeleted);
            Assert.Equal(1, iLeft);
        }

        [Fact]
        public void InputLibrary_QuestionMarkParameter_MatchesByValueOnly()
        {
            // clsCommon.GetProductTypeIdFromDescription binds the description as a ? parameter.
            clsGlobalVariables.objclsGlobalVariables.sInputConnString = Jet + sDir + "\\Database\\Input.lib;User Id=;Password=;";
            clsCommon objCommon = new clsCommon();
            Assert.Equal(107, objCommon.GetProductTypeIdFromDescription("Safety Relief Valve"));
            // A quote in the value stays part of the value; an unknown one gives 0.
            Assert.Equal(0, objCommon.GetProductTypeIdFromDescription("Valve' OR '1'='1"));
        }
    }

    internal static class JetSqlRows
    {
        public static System.Collections.Generic.IEnumerable<DataRow> Cast(this DataRowCollection rows)
        {
            foreach (DataRow r in rows) yield return r;
        }
    }
}
