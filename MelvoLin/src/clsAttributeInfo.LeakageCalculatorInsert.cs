/*
 * Adds one row for a line to the LeakageCalculator table, reading the flags and status from shared
 * global settings and using the command and result flag held by the class.
 */
using System;
using System.Data.OleDb;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        private bool InsertLeakageCalculator(ref Int32 iLineIndexId, ref Int32 iLineID, string sParentNode)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = objCommon.GetPricingVersion();

                // Revision always starts at 0, and IsLeakageChanged takes the first-calculation
                // flag.
                sql = "INSERT INTO LeakageCalculator( LineIndexId , Lineid , Revision,  IsLeakageCalculated,IsLeakageChanged,LeakageStatus) VALUES (" + iLineIndexId + ", " + iLineID + ",0 , " + clsGlobalVariables.objclsGlobalVariables.IsLeakageCalculated+ "," + clsGlobalVariables.objclsGlobalVariables.IsFirstLeakageCalc + "," + clsGlobalVariables.objclsGlobalVariables.LeakageStatus +")";
                cmd.CommandText = sql;

                // Any affected-row count other than one, including zero, counts as failure.
                if (cmd.ExecuteNonQuery() == 1) bSave = true; else bSave = false; 
            }
            catch (System.Exception ex)
            {
                // On error, the user sees the message, it is logged, and false is returned.
                bSave = false;
                clsCommon.Show(ex.Message + "InsertLeakageCalculator", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertLeakageCalculator");
            }
            return bSave;
        }
    }
}
