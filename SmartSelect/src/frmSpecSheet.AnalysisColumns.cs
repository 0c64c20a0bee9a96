/*
 * Defines the column layout of a DataTable that holds a spec sheet's analysis data, adding every
 * column by name into a table the caller supplies. Most quantities get five columns, one per
 * operating case in the fixed order Max, Norm, Min, Other, ShutOff, with per-row label, unit,
 * header and note columns in between. Rows are never touched; only the schema changes. A failure
 * part-way is shown in a message box and swallowed, so the caller gets a table with only the
 * columns added before the failing call.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Imaging;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Expects a non-null table that does not already have any of these column names. The table
        /// is changed in place and never reassigned, so the caller's reference stays the same
        /// object. A null table or a repeated name throws inside the try and ends in the error
        /// dialog instead of reaching the caller.
        /// </summary>
        private void CreateAnalysisDataTable(ref DataTable dt)
        {
            try
            {
                // Columns added by name alone are string-typed, so anything stored here, numbers
                // included, is held as text. Ordinals follow call order: on an empty table
                // MaxFlowRate gets ordinal 0 and ShutOffSPL, the last of this five-case run, gets
                // ordinal 64.
                dt.Columns.Add("MaxFlowRate");
                dt.Columns.Add("NormFlowRate");
                dt.Columns.Add("MinFlowRate");
                dt.Columns.Add("OtherFlowRate");
                dt.Columns.Add("ShutOffFlowRate");
                dt.Columns.Add("MaxInletPress");
                dt.Columns.Add("NormInletPress");
                dt.Columns.Add("MinInletPress");
                dt.Columns.Add("OtherInletPress");
                dt.Columns.Add("ShutOffInletPress");
                dt.Columns.Add("MaxOutletPress");
                dt.Columns.Add("NormOutletPress");
                dt.Columns.Add("MinOutletPress");
                dt.Columns.Add("OtherOutletPress");
                dt.Columns.Add("ShutOffOutletPress");
                dt.Columns.Add("MaxInletTemp");
                dt.Columns.Add("NormInletTemp");
                dt.Columns.Add("MinInletTemp");
                dt.Columns.Add("OtherInletTemp");
                dt.Columns.Add("ShutOffInletTemp");
                dt.Columns.Add("MaxOutletTemp");
                dt.Columns.Add("NormOutletTemp");
                dt.Columns.Add("MinOutletTemp");
                dt.Columns.Add("OtherOutletTemp");
                dt.Columns.Add("ShutOffOutletTemp");
                dt.Columns.Add("MaxInVel");
                dt.Columns.Add("NormInVel");
                dt.Columns.Add("MinInVel");
                dt.Columns.Add("OtherInVel");
                dt.Columns.Add("ShutOffInVel");
                dt.Columns.Add("MaxBodyVel");
                dt.Columns.Add("NormBodyVel");
                dt.Columns.Add("MinBodyVel");
                dt.Columns.Add("OtherBodyVel");
                dt.Columns.Add("ShutOffBodyVel");
                dt.Columns.Add("MaxOutVel");
                dt.Columns.Add("NormOutVel");
                dt.Columns.Add("MinOutVel");
                dt.Columns.Add("OtherOutVel");
                dt.Columns.Add("ShutOffOutVel");
                dt.Columns.Add("MaxRequiredCV");
                dt.Columns.Add("NormRequiredCV");
                dt.Columns.Add("MinRequiredCV");
                dt.Columns.Add("OtherRequiredCV");
                dt.Columns.Add("ShutOffRequiredCV");
                dt.Columns.Add("MaxFlowCondition");
                dt.Columns.Add("NormFlowCondition");
                dt.Columns.Add("MinFlowCondition");
                dt.Columns.Add("OtherFlowCondition");
                dt.Columns.Add("ShutOffFlowCondition");
                dt.Columns.Add("MaxCalcVelocity");
                dt.Columns.Add("NormCalcVelocity");
                dt.Columns.Add("MinCalcVelocity");
                dt.Columns.Add("OtherCalcVelocity");
                dt.Columns.Add("ShutOffCalcVelocity");
                dt.Columns.Add("MaxNoise");
                dt.Columns.Add("NormNoise");
                dt.Columns.Add("MinNoise");
                dt.Columns.Add("OtherNoise");
                dt.Columns.Add("ShutOffNoise");
                dt.Columns.Add("MaxSPL");
                dt.Columns.Add("NormSPL");
                dt.Columns.Add("MinSPL");
                dt.Columns.Add("OtherSPL");
                dt.Columns.Add("ShutOffSPL");
                // Label columns for the five case headings, in the same Max, Norm, Min, Other,
                // ShutOff order as the value groups above, so ordinal 65 is lblMax on an empty
                // table.
                dt.Columns.Add("lblMax");
                dt.Columns.Add("lblNorm");
                dt.Columns.Add("lblMin");
                dt.Columns.Add("lblOther");
                dt.Columns.Add("lblShutoff");
                // From here on, fluid name and unit columns hold one value per row shared by all
                // five cases, not one per case.
                dt.Columns.Add("FluidName");
                dt.Columns.Add("VelocityUnit");
                dt.Columns.Add("lblActualVelocity");
                dt.Columns.Add("FlowUnit");
                dt.Columns.Add("InletPressUnit");
                dt.Columns.Add("OutletPressUnit");
                dt.Columns.Add("InletTempUnit");
                // Three generic value slots: DataColumn1 to DataColumn3 come first, then each
                // slot's five per-case columns, and finally Unit1 to Unit3 below.
                dt.Columns.Add("DataColumn1");
                dt.Columns.Add("DataColumn2");
                dt.Columns.Add("DataColumn3");
                dt.Columns.Add("MaxDataColumn1");
                dt.Columns.Add("NormDataColumn1");
                dt.Columns.Add("MinDataColumn1");
                dt.Columns.Add("OtherDataColumn1");
                dt.Columns.Add("ShutOffDataColumn1");
                dt.Columns.Add("MaxDataColumn2");
                dt.Columns.Add("NormDataColumn2");
                dt.Columns.Add("MinDataColumn2");
                dt.Columns.Add("OtherDataColumn2");
                dt.Columns.Add("ShutOffDataColumn2");
                dt.Columns.Add("MaxDataColumn3");
                dt.Columns.Add("NormDataColumn3");
                dt.Columns.Add("MinDataColumn3");
                dt.Columns.Add("OtherDataColumn3");
                dt.Columns.Add("ShutOffDataColumn3");
                dt.Columns.Add("Unit1");
                dt.Columns.Add("Unit2");
                dt.Columns.Add("Unit3");
                // OutletTempUnit sits after the generic slots, not next to InletTempUnit, so its
                // ordinal differs from the other temperature unit column's neighbourhood; lookups
                // by name are unaffected.
                dt.Columns.Add("OutletTempUnit");
                dt.Columns.Add("MaxTravel");
                dt.Columns.Add("NormTravel");
                dt.Columns.Add("MinTravel");
                dt.Columns.Add("OtherTravel");
                dt.Columns.Add("ShutOffTravel");
                dt.Columns.Add("FlorXT");
                dt.Columns.Add("InVelUnit");
                dt.Columns.Add("OutVelUnit");
                dt.Columns.Add("BodyVelUnit");
                dt.Columns.Add("lblVelocity");
                dt.Columns.Add("lblOutletTemp");
                dt.Columns.Add("lblFlowRate");
                dt.Columns.Add("lblActualCavitationIndex");
                // Per-case cavitation values, paired with the lblActualCavitationIndex label just
                // above.
                dt.Columns.Add("MaxActualCavitationNo");
                dt.Columns.Add("NormActualCavitationNo");
                dt.Columns.Add("MinActualCavitationNo");
                dt.Columns.Add("OtherActualCavitationNo");
                dt.Columns.Add("ShutOffActualCavitationNo");
                dt.Columns.Add("DsgnPressTemp");
                dt.Columns.Add("ShutoffPressTemp");
                dt.Columns.Add("lblAdvisories");
                dt.Columns.Add("Advisory");
                // Item and quote header fields follow; each holds one string per row, not one per
                // operating case.
                dt.Columns.Add("TagNo");
                dt.Columns.Add("UnitNo");
                dt.Columns.Add("Plant");
                dt.Columns.Add("Site");
                dt.Columns.Add("QuoteNo");
                dt.Columns.Add("ItemRev");
                dt.Columns.Add("ItemRevDate");
                dt.Columns.Add("Customer");
                dt.Columns.Add("CustomerRFQ");
                dt.Columns.Add("ProjName");
                dt.Columns.Add("EndUser");
                dt.Columns.Add("Application");
                dt.Columns.Add("Quantity");
                dt.Columns.Add("LinePIDNo");
                dt.Columns.Add("Notes");
                dt.Columns.Add("SubmittedBy");
                dt.Columns.Add("Company");
                dt.Columns.Add("MsgFactoryNote");
                dt.Columns.Add("FactoryReviewReq");
                dt.Columns.Add("ContactInfo");
                dt.Columns.Add("BackPressUsed");
                dt.Columns.Add("lblOutletPress");
                dt.Columns.Add("PrimaryLineItemDesc");
                // The only column that is not string-typed: Type.GetType resolves to the byte
                // array type, so raw binary content can be stored directly without text
                // conversion.
                dt.Columns.Add("ImageVal", System.Type.GetType("System.Byte[]"));
                // On an empty table this ends the layout with 146 columns, BuildVersion last at
                // ordinal 145.
                dt.Columns.Add("BuildVersion");
            }
            catch (Exception e)
            {
                // Reports the exception text followed by the method name; the table keeps whatever
                // columns were added before the failing call, and nothing is rethrown.
                frmMsgBox.Show(e.Message + "Function: CreateAnalysisDataTable()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
