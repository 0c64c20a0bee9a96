using System;
using MelvoLin;
using QuaroDor;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// Points the globals at the test's own Database folder (the program takes them from its exe
    /// folder) before any calculator reads the input database, and starts the calculators afresh
    /// so that none keeps a connection string taken before.
    /// </summary>
    public class QuaroDorFixture
    {
        public QuaroDorFixture()
        {
            string sDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            const string sJet = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
            clsGlobalVariables g = clsGlobalVariables.objclsGlobalVariables;
            g.sDBPath = sDir;
            g.sInputConnString = sJet + sDir + "\\Database\\Input.lib;User Id=;Password=;";
            g.sAppCtrlConnString = sJet + sDir + "\\Database\\App.ctrl;User Id=;Password=;";
            clsGetObjectsClass.objclsPvCalculation = null;
            clsGetObjectsClass.objclsUnitsConversion = null;
            clsGetObjectsClass.objclsGetLiquidDataFromDatabase = null;
            clsGetObjectsClass.objclsLiquidSizingCalculations = null;
            clsGetObjectsClass.objclsLiquidSizingCalculationsForLeakage = null;
            clsGetObjectsClass.objclsGaquaroDorCalculations = null;
            clsGetObjectsClass.objclsGaquaroDorCalculationsForLeakage = null;
            clsGetObjectsClass.objSizingCommon = null;
            clsGetObjectsClass.objTwoPhaseSizingCalculations = null;
            clsGetObjectsClass.objSizing_Aerodynamic_IEC_2010_11 = null;
            clsGetObjectsClass.objSizing_Hydrodynamic_IEC_2015_09 = null;
        }

        [CollectionDefinition("QuaroDor")]
        public class Collection : ICollectionFixture<QuaroDorFixture> { }
    }
}
