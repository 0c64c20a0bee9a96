/*
 * Creates each sizing calculator object on first request and keeps it in a public static field, so
 * later requests get back the same reference instead of a new object. Every accessor follows one
 * pattern: read its own field, construct the type with its parameterless constructor when the
 * field is null, store the result and return the field. The accessors do not depend on each other
 * and need no call order. Because the fields are public, other code can read or replace them
 * directly, and whatever is stored there is what the matching accessor hands out next.
 */
using MelvoLin;


#pragma warning disable CS0105
using clsExcel;
using System.IO.Packaging;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
#pragma warning restore CS0105


namespace QuaroDor
{
    /// <summary>
    /// Hands out one shared instance of each calculator type, created on first request.
    /// </summary>
    public class clsGetObjectsClass
    {
        //***************************************************************************
        //variable declarations
        //***************************************************************************       
        public static Sizing_DataStructures objclsDataStructures;
        /// <summary>
        /// These fields are static, so every clsGetObjectsClass object returns the same instances.
        /// </summary>
        public static Sizing_CalculateThermoDynamicProperties objclsPvCalculation;
        /// <summary>
        /// Each of these fields stays null until its accessor runs for the first time or until
        /// other code assigns it; setting one back to null makes the next accessor call build a
        /// fresh object.
        /// </summary>
        public static clsUnitsConversion objclsUnitsConversion;
        public static Sizing_GetDataFromDatabase objclsGetLiquidDataFromDatabase;
        public static Sizing_LiquidSizingCalculations objclsLiquidSizingCalculations;
        public static Sizing_LiquidSizingCalculationsForLeakage objclsLiquidSizingCalculationsForLeakage;
        public static Sizing_GaquaroDorCalculations objclsGaquaroDorCalculations;
        public static Sizing_GaquaroDorCalculationsForLeakage objclsGaquaroDorCalculationsForLeakage;
        public static Sizing_CommonFunctions objSizingCommon;
        public static Sizing_TwoPhaseSizingCalculations objTwoPhaseSizingCalculations;
        public static Sizing_Aerodynamic_IEC_2010_11 objSizing_Aerodynamic_IEC_2010_11;
        public static Sizing_Hydrodynamic_IEC_2015_09 objSizing_Hydrodynamic_IEC_2015_09;

        //***************************************************************************
        // Creating and returning instance object for classes
        //***************************************************************************
        public Sizing_TwoPhaseSizingCalculations TwoPhaseSizingCalculations_Instance()
        {
            object _lockObject = new object();
            lock (_lockObject)
            {
                // On the first call the field is null, so a new object is built and stored; on the
                // second call the field is already set, the constructor is skipped and the same
                // object is returned.
                if (objTwoPhaseSizingCalculations == null)
                    objTwoPhaseSizingCalculations = new Sizing_TwoPhaseSizingCalculations();
            }
            // Returns the field itself, so the caller gets whatever is stored at this moment,
            // including an object that other code assigned directly.
            return objTwoPhaseSizingCalculations;
        }

        public Sizing_CommonFunctions Sizing_CommonFunctions_Instance()
        {
            object _lockObject = new object();
            lock (_lockObject)
            {
                // Same lazy check as the accessor above; every caller of this accessor shares one
                // common functions object, along with any state that object keeps between calls.
                if (objSizingCommon == null)
                    objSizingCommon = new Sizing_CommonFunctions();
            }
            return objSizingCommon;
        }

        public Sizing_GetDataFromDatabase clsGetLiquidDataFromDatabase_Instance()
        {
            object _lockObject = new object();
            lock (_lockObject)
            {
                // The database reader is created once and then kept in this field, so anything it
                // loads or holds stays alive for as long as the field refers to it.
                if (objclsGetLiquidDataFromDatabase == null)
                    objclsGetLiquidDataFromDatabase = new Sizing_GetDataFromDatabase();
            }
            return objclsGetLiquidDataFromDatabase;
        }
        /// <summary>
        /// clsLiquidSizingCalculations_Instance
        /// </summary>
        /// <returns></returns>
        public Sizing_LiquidSizingCalculations clsLiquidSizingCalculations_Instance()
        {
            object _lockObject = new object();
            lock (_lockObject)
            {
                // Liquid sizing and its leakage variant are held in separate fields, so creating
                // one leaves the other null until its own accessor is called.
                if (objclsLiquidSizingCalculations == null)
                    objclsLiquidSizingCalculations = new Sizing_LiquidSizingCalculations();
            }
            return objclsLiquidSizingCalculations;
        }

        public Sizing_LiquidSizingCalculationsForLeakage clsLiquidSizingCalculationsForLeakage_Instance()
        {
            object _lockObject = new object();
            lock (_lockObject)
            {
                // Built independently of the plain liquid sizing object, even though the two
                // accessors follow the same pattern.
                if (objclsLiquidSizingCalculationsForLeakage == null)
                    objclsLiquidSizingCalculationsForLeakage = new Sizing_LiquidSizingCalculationsForLeakage();
            }
            return objclsLiquidSizingCalculationsForLeakage;
        }

        /// <summary>
        /// clsDataStructures_Instance
        /// </summary>
        /// <returns></returns>
        public Sizing_DataStructures clsDataStructures_Instance()
        {
            object _lockObject = new object();
            lock (_lockObject)
            {
                // The data structures object is shared like the calculators, so any values one
                // caller stores in it are the values the next caller of this accessor sees.
                if (objclsDataStructures == null)
                    objclsDataStructures = new Sizing_DataStructures();
            }
            return objclsDataStructures;
        }
        /// <summary>
        /// clsPvCalculation_Instance
        /// </summary>
        /// <returns></returns>
        public Sizing_CalculateThermoDynamicProperties clsPvCalculation_Instance()
        {
            object _lockObject = new object();
            lock (_lockObject)
            {
                // The thermodynamic properties calculator is cached in objclsPvCalculation, the
                // field whose comment is above, and handed out through this accessor.
                if (objclsPvCalculation == null)
                    objclsPvCalculation = new Sizing_CalculateThermoDynamicProperties();
            }
            return objclsPvCalculation;
        }

        /// <summary>
        /// clsUnitsConversion_Instance
        /// </summary>
        /// <returns></returns>
        public clsUnitsConversion clsUnitsConversion_Instance()
        {
            object _lockObject = new object();
            lock (_lockObject)
            {
                // The units conversion object is constructed only here in this class; outside code
                // can still place a different object in the field.
                if (objclsUnitsConversion == null)
                    objclsUnitsConversion = new clsUnitsConversion();
            }
            return objclsUnitsConversion;
        }
        /// <summary>
        /// clsGaquaroDorCalculations_Instance
        /// </summary>
        /// <returns></returns>
        public Sizing_GaquaroDorCalculations clsGaquaroDorCalculations_Instance()
        {
            object _lockObject = new object();
            lock (_lockObject)
            {
                // Gas sizing follows the same first-call construction; its leakage counterpart is
                // cached in a separate field.
                if (objclsGaquaroDorCalculations == null)
                    objclsGaquaroDorCalculations = new Sizing_GaquaroDorCalculations();
            }
            return objclsGaquaroDorCalculations;
        }

        public Sizing_GaquaroDorCalculationsForLeakage clsGaquaroDorCalculationsForLeakage_Instance()
        {
            object _lockObject = new object();
            lock (_lockObject)
            {
                // Null only until the first call here or an outside reset; after that every call
                // returns this stored object.
                if (objclsGaquaroDorCalculationsForLeakage == null)
                    objclsGaquaroDorCalculationsForLeakage = new Sizing_GaquaroDorCalculationsForLeakage();
            }
            return objclsGaquaroDorCalculationsForLeakage;
        }

        public Sizing_Aerodynamic_IEC_2010_11 Sizing_Aerodynamic_IEC_2010_11_Instance()
        {
            object _lockObject = new object();
            lock (_lockObject)
            {
                // The two IEC calculators are cached independently; requesting the aerodynamic one
                // leaves the hydrodynamic field null until its own accessor runs.
                if (objSizing_Aerodynamic_IEC_2010_11 == null)
                    objSizing_Aerodynamic_IEC_2010_11 = new Sizing_Aerodynamic_IEC_2010_11();
            }
            return objSizing_Aerodynamic_IEC_2010_11;
        }

        public Sizing_Hydrodynamic_IEC_2015_09 Sizing_Hydrodynamic_IEC_2015_09_Instance()
        {
            object _lockObject = new object();
            lock (_lockObject)
            {
                // Last accessor in the class, built on first use and then returned unchanged on
                // every later call unless the field is replaced from outside.
                if (objSizing_Hydrodynamic_IEC_2015_09 == null)
                    objSizing_Hydrodynamic_IEC_2015_09 = new Sizing_Hydrodynamic_IEC_2015_09();
            }
            return objSizing_Hydrodynamic_IEC_2015_09;
        }
    }
    //***************************************************************************
    // End of File
    //***************************************************************************
}
