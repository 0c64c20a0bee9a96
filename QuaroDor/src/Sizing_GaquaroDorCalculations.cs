/*
 * Holds the numeric constants and helper objects used by gas sizing calculations in this partial
 * class. The constructor first makes sure the shared global-variables instance exists, then gets
 * each helper object from one clsGetObjectsClass instance.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using clsExcel;
using System.IO.MemoryMappedFiles;
using MelvoLin;

namespace QuaroDor
{
    public partial class Sizing_GaquaroDorCalculations
    {
        #region "Gas Constants   "
        /// <summary>
        /// These N values, airMw and the unit constants are instance fields rather than const, so
        /// each instance gets its own copy, which can be changed.
        /// </summary>
        double N2 = 2.14 * Math.Pow(10, -3);
        double N4 = 7.6 * Math.Pow(10, -2);
        double N6 = 27.3;
        double N33 = 5.58 * Math.Pow(10, 1);
        double N18 = 1;
        double N16 = 4.89 * Math.Pow(10, 4);
        double airMw = 28.97;
        /// <summary>
        /// Unlike N2 to N33 above, N14 is a compile-time const shared by every instance.
        /// </summary>
        const double N14 = 0.0046;
        const double Tc = 647;  //Critical Temperature
        const double Pc = 221.19;   //Critical Pressure
        const double Hc = 70.1204;  //Critical Enthalpy
        const double Vc = 0.00317;  //Critical specific volume of water
        #endregion

        clsExcel.clsExcelBase excel = null;
        /// <summary>
        /// Starts at zero for each new instance.
        /// </summary>
        int P2LoopCount = 0;

        //Class Handling Variables 

        Sizing_GetDataFromDatabase objGetGasDataFromDatabase;
        clsGetObjectsClass objObjectClass;
        clsUnitsConversion objUnitsConversion;
        Sizing_CalculateThermoDynamicProperties objCalculateProperties;
        Sizing_CommonFunctions objSizingCommon;
        Sizing_Aerodynamic_IEC_2010_11 objSizing_Aerodynamic_IEC_2010_11;

        /// <summary>
        /// Class Constructor.It will create Instances of classes
        /// </summary>
        public Sizing_GaquaroDorCalculations()
        {
            // The global instance is created only when it is still null, so later constructions
            // reuse the existing one.
            if (clsGlobalVariables.objclsGlobalVariables == null)
                clsGlobalVariables.GetclsGlobalVariablesInstance();

            objObjectClass = new clsGetObjectsClass();
            // Filled by the liquid-data factory method, not a gas-specific one.
            objGetGasDataFromDatabase = objObjectClass.clsGetLiquidDataFromDatabase_Instance();
            objUnitsConversion = objObjectClass.clsUnitsConversion_Instance();
            // Assigned from the Pv-calculation factory method.
            objCalculateProperties = objObjectClass.clsPvCalculation_Instance();
            objSizingCommon = objObjectClass.Sizing_CommonFunctions_Instance();
            objSizing_Aerodynamic_IEC_2010_11 = objObjectClass.Sizing_Aerodynamic_IEC_2010_11_Instance();            
        }
    }
}
