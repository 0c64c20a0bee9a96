/*
 * Defines the column layout of the HSPRV spec sheet table. One method appends 73 columns, ordinals
 * 0 to 72, to a DataTable supplied by the caller. Every column except Watermark and ImageVal holds
 * strings, and those two hold byte arrays. The method keeps no state and reads no data, so the
 * caller creates the table and calls this once before adding rows.
 */
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data;
using System;
using System.Windows.Forms;

namespace SmartSelect.Classes
{
    partial class clsSpecSheet
    {
        #region "Create HSPRV DataTable"

        /// <summary>
        /// The table must be non-null and must not already contain any of these names.
        /// DataColumnCollection.Add throws DuplicateNameException on a repeated name, so calling
        /// this twice on the same table fails at "By". The ref modifier would let the method
        /// replace the caller's reference, but only the Columns collection is changed here.
        /// </summary>
        public void Create_HSPRV_SpecSheet_DataTable(ref DataTable dtHSPRV)
        {
            // Add(string) with no type argument creates a string column, so fields that look
            // numeric, such as FlowRate or SetPress, store text. Each trailing comment gives the
            // column's ordinal. Inserting or reordering a line shifts every later ordinal by one.
            dtHSPRV.Columns.Add("By");  //0
            dtHSPRV.Columns.Add("SheetTotal");  //1
            dtHSPRV.Columns.Add("DatePrinting");  //2
            dtHSPRV.Columns.Add("Tag");  //3
            dtHSPRV.Columns.Add("ServiceCode");  //4
            dtHSPRV.Columns.Add("ItemNo");   //5
            dtHSPRV.Columns.Add("ItemDescription");  //6
            dtHSPRV.Columns.Add("HasRuptureDisk");  //7
            dtHSPRV.Columns.Add("ISFireSizing");  //8
            dtHSPRV.Columns.Add("Code");  //9
            dtHSPRV.Columns.Add("Rating");   //10
            dtHSPRV.Columns.Add("SizingBasis");  //11
            dtHSPRV.Columns.Add("SeatMaterial");  //12
            dtHSPRV.Columns.Add("DesignType");  //13
            dtHSPRV.Columns.Add("BonnetType");   //14
            dtHSPRV.Columns.Add("SeatTightNess");  //15
            dtHSPRV.Columns.Add("NozzleType");  //16
            dtHSPRV.Columns.Add("Body");  //17
            dtHSPRV.Columns.Add("Bonnet");  //18
            dtHSPRV.Columns.Add("NozzleMatl");   //19 
            dtHSPRV.Columns.Add("Disc"); //20
            dtHSPRV.Columns.Add("GuideBushing");    //21
            dtHSPRV.Columns.Add("Spring");  //22
            dtHSPRV.Columns.Add("API526");  //23
            dtHSPRV.Columns.Add("Bellows");  //24
            dtHSPRV.Columns.Add("BalancedPeston");  //25
            dtHSPRV.Columns.Add("ComplyNACE");  //26
            dtHSPRV.Columns.Add("GasketMaterial");  //27
            dtHSPRV.Columns.Add("InletSize");   //28
            dtHSPRV.Columns.Add("InletRating");  //29
            dtHSPRV.Columns.Add("InletFacing");  //30
            dtHSPRV.Columns.Add("OutletSize");  //31
            dtHSPRV.Columns.Add("OutletRating");  //32
            dtHSPRV.Columns.Add("OutletFacing");  //33
            dtHSPRV.Columns.Add("BackflowPreventer");  //34
            dtHSPRV.Columns.Add("Filter");  //35
            dtHSPRV.Columns.Add("LiftLever");  //36
            dtHSPRV.Columns.Add("Snubber");  //37
            dtHSPRV.Columns.Add("Unloader");  //38
            dtHSPRV.Columns.Add("FieldTestConnection");  //39
            dtHSPRV.Columns.Add("GagCap");  //40
            dtHSPRV.Columns.Add("FluidAndState");  //41
            dtHSPRV.Columns.Add("FlowRate");  //42
            dtHSPRV.Columns.Add("MassFlux");  //43
            dtHSPRV.Columns.Add("MolecularWt");  //44
            dtHSPRV.Columns.Add("Viscosity");  //45
            dtHSPRV.Columns.Add("OperatingPress");  //46
            dtHSPRV.Columns.Add("SetPress");  //47
            dtHSPRV.Columns.Add("LatentHeatVapour");  //48
            dtHSPRV.Columns.Add("OperatingTemp");  //49
            dtHSPRV.Columns.Add("RelievingTemp");  //50
            dtHSPRV.Columns.Add("BuiltUpBackPressure");  //51
            dtHSPRV.Columns.Add("ConstSuperimposedPress");  //52
            dtHSPRV.Columns.Add("VariableSuperimposedPress");    //53
            dtHSPRV.Columns.Add("ColdDiffTestPressure");  //54
            dtHSPRV.Columns.Add("AllowablePressure");  //55
            dtHSPRV.Columns.Add("Compressibility");  //56
            dtHSPRV.Columns.Add("K");  //57
            dtHSPRV.Columns.Add("OverPressure");   //58
            dtHSPRV.Columns.Add("Blowdown");  //59
            dtHSPRV.Columns.Add("SpecGravityMolW");  //60
            dtHSPRV.Columns.Add("PreliminaryArea");  //61
            dtHSPRV.Columns.Add("RequiredArea");  //62
            dtHSPRV.Columns.Add("OrderCode");  //63
            dtHSPRV.Columns.Add("OrificeDesignation");  //64
            // Type.GetType("System.Byte[]") resolves to the byte array type, which makes Watermark
            // a binary column rather than a string. ImageVal at ordinal 71 is built the same way.
            dtHSPRV.Columns.Add("Watermark", System.Type.GetType("System.Byte[]"));  //65
            dtHSPRV.Columns.Add("DrawingWeight");  //66
            dtHSPRV.Columns.Add("A");  //67
            dtHSPRV.Columns.Add("B");  //68
            dtHSPRV.Columns.Add("C");  //69
            dtHSPRV.Columns.Add("Date"); //70
            dtHSPRV.Columns.Add("ImageVal", System.Type.GetType("System.Byte[]")); //71
            // BuildVersion is the last column, at ordinal 72, for 73 columns in all. A new column
            // appended after it takes ordinal 73 without moving any existing ordinal.
            dtHSPRV.Columns.Add("BuildVersion");  //72
        }

        #endregion
    }
}
