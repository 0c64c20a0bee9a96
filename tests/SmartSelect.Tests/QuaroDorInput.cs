using System;
using MelvoLin;
using QuaroDor;
using Xunit;
using DS = QuaroDor.Sizing_DataStructures;

namespace SmartSelect.Tests
{
    /// <summary>Helpers that fill the sizing structures the way frmSizingSelection.SetDataFromUserSelection does.</summary>
    internal static class QuaroDorInput
    {
        public static readonly clsGetObjectsClass Objects = new clsGetObjectsClass();

        /// <summary>Empties the noise report tables as frmSizingSelection.btnCalculate_Click does before a run.</summary>
        public static void NewCalculation()
        {
            clsGlobalVariables g = clsGlobalVariables.objclsGlobalVariables;
            g.dtLpi_fi = new System.Data.DataTable(); g.dtEtaS_fi = new System.Data.DataTable();
            g.dtGx_fi = new System.Data.DataTable(); g.dtGy_fi = new System.Data.DataTable();
            g.dtTL_fi = new System.Data.DataTable(); g.dtLpe1m_fi = new System.Data.DataTable();
            g.dtLpiR_fi = new System.Data.DataTable(); g.dtLpiS_fi = new System.Data.DataTable();
            g.dtExcel = new System.Data.DataTable(); g.dtCv_Excel = new System.Data.DataTable();
            g.dsCharts = new System.Data.DataSet();
            g.iConditionCount = 1;
            g.ExceptionMessage = string.Empty;
        }

        /// <summary>The noise report row sName holds expected within tol (the report rounds its values).</summary>
        public static void Near(double expected, string sName, double tol)
        {
            Assert.InRange(double.Parse(Report(sName)), expected - tol, expected + tol);
        }

        /// <summary>Value of a row of the noise report (dtExcel) in the last condition's column.</summary>
        public static string Report(string sName)
        {
            foreach (System.Data.DataRow r in clsGlobalVariables.objclsGlobalVariables.dtExcel.Rows)
                if (Convert.ToString(r[0]) == sName)
                    return Convert.ToString(r[r.Table.Columns.Count - 1]);
            return null;
        }

        /// <summary>
        /// Service condition 1 of an "Initial Calculation" line (no valve chosen, valve size =
        /// pipe size, no fittings), Cv calculation with P2 given (rbOutletPressure).
        /// </summary>
        public static void Fill(string sFluidType, string sFluidName, double dFluidTypeId, string sFlowUnit, string sFlowGroup,
            double dFlow, double dP1, double dP2, double dT1, double dSizeMM, out DS.sizingDataFromUserInput u, out DS.sizingDataFromDatabase d,
            out DS.sizingParameters p, out DS.defaultData def)
        {
            u = new DS.sizingDataFromUserInput();
            d = new DS.sizingDataFromDatabase();
            p = new DS.sizingParameters();
            def = new DS.defaultData { defaultPreliminaryFL = 0.9, defaultMaxSoundLevel = 85, language = "English", languageID = 1 };
            u.calculationType = "Cv";
            u.calculationTypeID = 1;
            u.isCalculatePressureDrop = true;
            u.valveLine = "";
            u.valveSizeUnit = "mm";
            u.valveSize = dSizeMM;
            u.inletPipeSize = u.outletPipeSize = dSizeMM;
            // Schedule "other": the inside diameter comes from OD and wall (4 in sch 40 steel).
            u.inletPipeOD = u.outletPipeOD = 114.3;
            u.inletPipeWallThickness = u.outletPipeWallThickness = 6.02;
            u.brandID = 1;
            u.trimType = u.trimChar = u.flowDirection = u.rating = u.bodyMaterial = string.Empty;
            u.pressureUnit = u.vaporPressureUnit = "bar a";
            u.temperatureUnit = "deg C";
            u.velocityUnit = "m/s";
            u.densityUnit = "MW";
            u.fluidType = sFluidType;
            u.fluidName = sFluidName;
            u.fluidTypeID = dFluidTypeId;
            u.ServiceCondName = "Max";
            p.ServiceType = string.Empty;
            p.QUnit = p.WUnit = sFlowUnit;
            p.Q = p.W = dFlow;
            p.P1 = dP1;
            p.P2 = dP2;
            p.T1 = dT1;
            d.flowType = Objects.clsGetLiquidDataFromDatabase_Instance().GetFlowType_FromDatabase(sFlowUnit, sFlowGroup);
            if (d.flowType == "Mass") p.Q = 0; else p.W = 0;
            d.flowState = string.Empty;
        }
    }
}
