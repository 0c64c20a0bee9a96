/*
 * Holds the form's shared static state and its enums. It builds a Jet OLE DB connection string for
 * an Access file in the application's startup folder and keeps static DataSets and counters that
 * every instance of the form shares.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using MelvoLin;
using System.Web.Services;
using C1.Win.C1TrueDBGrid;
using Microsoft.Reporting.WinForms;
using OVT.CustomControls;

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : Form
    {
        
        #region variables
        public static string sPathofLDB = System.Windows.Forms.Application.StartupPath.ToString() + "\\L_DB.mdb";
        /// <summary>
        /// The Jet 4.0 provider is only available to 32-bit processes.
        /// </summary>
        public static String sConStringSidh = @"Provider=Microsoft.Jet.OLEDB.4.0 ; Data Source = " + sPathofLDB + " ; JET OLEDB:Database Password = YOUR_DB_PASSWORD;";
        static int iCounter = 0;
        public static int code_position = 0;
        public static DataSet ds = new DataSet();
        public static DataSet dsCurrent = new DataSet();
        public static int intRef = 0;
        #endregion
        
        
        #region enumerators

        public enum DecimalPlaces { pressureDecimal = 3, tempDecimal = 3, OtherDecimal = 3, presspreDecimal = 3, temppreDecimal = 6, otherPreDecimal = 9, V1Decimal = 3 };
       
        /// <summary>
        /// Members carry explicit codes, so casting to int yields those numbers, not their
        /// positions.
        /// </summary>
        public enum SeatMaterials { Metal = 112, Fluorocarbon = 113, Teflon = 117, Kalrez = 119, KalrezSeatwvitonSeals = 122, Viton = 123 };
        private enum ValveSeries { NonBellows = 101, WithBellows = 102 };
         public enum Warnings
        {
            /// <summary>
            /// These members have no explicit values, so they number from 0 in declared order, and
            /// reordering them changes their integers.
            /// </summary>
            BackPressureExceed10,
            BackPressureExceed25,
            BackPressureExceed45,
            NonCodeValve,
            NonCodeValveCodeCase2203,
            IncompleteMultivalve,
            ValveModelFailedHistory,
            InletSmallerThanHalfInch,
            NACEMaterialElastomer,
            InletLossPct,
            SetPressureExceedMAWP
        };

        private enum e_FluidType : int
        { Fire = 1 };

        #endregion
    }
}
