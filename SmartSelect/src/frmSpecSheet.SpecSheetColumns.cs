/*
 * Supplies the spec sheet form with two helpers: one reads the service condition label for a slot
 * index from the first entry of drSelection, and the other adds the spec sheet's full column
 * layout to a DataTable. The layout has to be added before any row is filled, because rows can
 * only hold values for columns that already exist. Every column is a string column except
 * ImageVal, which holds raw bytes. Neither helper keeps any state of its own; the label helper
 * only reads drSelection.
 */
using C1.Win.C1Ribbon;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QuaroDor;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1RibbonForm
    {
#region "WorkFlow" 


        /// <summary>
        /// Maps a zero-based slot index to one of the five ServiceConditionLabel fields of
        /// drSelection[0]. For example, servlbl(2) reads "ServiceConditionLabel3", and servlbl(5)
        /// or servlbl(-1) returns the text "Error" without touching drSelection. For indexes 0 to
        /// 4, drSelection must have a first entry, or the indexer throws.
        /// </summary>
        private string servlbl(int i)
        {
            // The empty-string start is always overwritten, because every switch branch, including
            // default, assigns a value.
            string serviceLabelString = string.Empty;

            // The index is offset by one from the field suffix, so case 0 reads Label1 and case 4
            // reads Label5.
            switch (i)
            {
                case 0:
                    serviceLabelString = drSelection[0]["ServiceConditionLabel1"].ToString();
                    break;
                case 1:
                    serviceLabelString = drSelection[0]["ServiceConditionLabel2"].ToString();
                    break;
                case 2:
                    serviceLabelString = drSelection[0]["ServiceConditionLabel3"].ToString();
                    break;
                case 3:
                    serviceLabelString = drSelection[0]["ServiceConditionLabel4"].ToString();
                    break;
                case 4:
                    serviceLabelString = drSelection[0]["ServiceConditionLabel5"].ToString();
                    break;
                // Any index outside 0 to 4 falls here, so callers get a visible marker string
                // instead of an exception.
                default:
                    serviceLabelString = "Error";
                    break;
            }

            return serviceLabelString;
        }

        /// <summary>
        /// Adds the spec sheet's columns to the caller's table in place and never reassigns the ref
        /// parameter, so the caller keeps the same table object. dt must not be null. Because
        /// DataColumnCollection.Add throws DuplicateNameException for a name already in the table,
        /// calling this twice on one table, or on a table that already has any of these names,
        /// throws partway through.
        /// </summary>
        private void CreateSpecSheetDataTable(ref DataTable dt)
        {
            // Each Add(string) overload creates a column of type string, so numbers such as flow
            // rates or Cv values must be stored as text.
            dt.Columns.Add("MaxFlowRate");
            dt.Columns.Add("NormFlowRate");
            dt.Columns.Add("MinFlowRate");
            dt.Columns.Add("OtherFlowRate");
            dt.Columns.Add("ShuttOffFlowRate");
            dt.Columns.Add("MaxInletPress");
            dt.Columns.Add("NormInletPress");
            dt.Columns.Add("MinInletPress");
            dt.Columns.Add("OtherInletPress");
            dt.Columns.Add("ShuttOffInletPress");
            dt.Columns.Add("MaxOutletPress");
            dt.Columns.Add("NormOutletPress");
            dt.Columns.Add("MinOutletPress");
            dt.Columns.Add("OtherOutletPress");
            dt.Columns.Add("ShuttOffOutletPress");
            dt.Columns.Add("MaxInletTemp");
            dt.Columns.Add("NormInletTemp");
            dt.Columns.Add("MinInletTemp");
            dt.Columns.Add("OtherInletTemp");
            dt.Columns.Add("shuttOffInletTemp");
            dt.Columns.Add("MaxCV");
            dt.Columns.Add("NormCV");
            dt.Columns.Add("MinCV");
            dt.Columns.Add("OtherCV");
            dt.Columns.Add("ShuttOffCV");
            dt.Columns.Add("MaxTravel");
            dt.Columns.Add("NormTravel");
            dt.Columns.Add("MinTravel");
            dt.Columns.Add("OtherTravel");
            dt.Columns.Add("ShuttOffTravel");
            dt.Columns.Add("MaxSPL");
            dt.Columns.Add("NormSPL");
            dt.Columns.Add("MinSPL");
            dt.Columns.Add("OtherSPL");
            dt.Columns.Add("ShuttOffSPL");
            dt.Columns.Add("MaxZ");
            dt.Columns.Add("NormZ");
            dt.Columns.Add("MinZ");
            dt.Columns.Add("OtherZ");
            dt.Columns.Add("ShuttOffZ");
            // These five label columns follow the same Max, Norm, Min, Other, Shutoff order as the
            // grouped value columns above.
            dt.Columns.Add("lblMax");
            dt.Columns.Add("lblNorm");
            dt.Columns.Add("lblMin");
            dt.Columns.Add("lblOther");
            dt.Columns.Add("lblShutoff");
            // Fluid properties and the unit names for the flow, pressure and temperature values
            // come next.
            dt.Columns.Add("FluidName");
            dt.Columns.Add("CritPress");
            dt.Columns.Add("PressUOM");
            dt.Columns.Add("FlowRate");
            dt.Columns.Add("FlowUnit");
            dt.Columns.Add("InletPressUnit");
            dt.Columns.Add("OutletPressUnit");
            dt.Columns.Add("InletTempUnit");
            // These are three column headings (DataColumn1 to DataColumn3) with their own
            // five-slot value groups and units (Unit1 to Unit3) in the columns below.
            dt.Columns.Add("DataColumn1");
            dt.Columns.Add("DataColumn2");
            dt.Columns.Add("DataColumn3");
            // Each extra data column repeats the five-slot pattern. For example, heading
            // DataColumn2 has its values in MaxDataColumn2 through ShutOffDataColumn2 and its unit
            // in Unit2.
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

            
            // These are further fluid and shutoff fields that sit outside the five-slot groups.
            dt.Columns.Add("FlorXT");
            dt.Columns.Add("CriticalPressUOM");
            dt.Columns.Add("ShutoffPress");
            dt.Columns.Add("ShutoffTemp");
            dt.Columns.Add("fluidtype");

            //Line Name
            dt.Columns.Add("PipeInSize");
            dt.Columns.Add("PipeOutSize");
            dt.Columns.Add("PipeLineSpec");
            
            // Valve
            dt.Columns.Add("ValveType");
            dt.Columns.Add("ValveSize");
            dt.Columns.Add("ValveMaxPress");
            dt.Columns.Add("DsgnPressTemp");
            dt.Columns.Add("DesgTemp");
            dt.Columns.Add("ValveManufacturerNo");
            dt.Columns.Add("ModelOrderCode");
            dt.Columns.Add("BodyBonnetMatl");
            // The end connection fields come as label and value pairs for the inlet and outlet
            // sides.
            dt.Columns.Add("lblEndConnIn");
            dt.Columns.Add("lblEndConnOut");
            dt.Columns.Add("EndConnectionIn");
            dt.Columns.Add("EndConnectionOut");
            dt.Columns.Add("ValveFlgFaceFinish");
            dt.Columns.Add("ValveEndMatl");
            dt.Columns.Add("ValveFlowDirection");
            dt.Columns.Add("BonnetType");
            dt.Columns.Add("LubandISOValve");
            dt.Columns.Add("LubeType");
            dt.Columns.Add("ValvePackMatl");
            dt.Columns.Add("TrimType");
            dt.Columns.Add("TrimCageType");
            dt.Columns.Add("Trimcharacteristics");
            dt.Columns.Add("TrimTravel");
            dt.Columns.Add("TrimRatedCV");
            dt.Columns.Add("TrimPlugMatl");
            dt.Columns.Add("TrimSeatRingMatl");
            dt.Columns.Add("TrimCage");
            dt.Columns.Add("TrimStemMatl");
            dt.Columns.Add("TestHydroPress");
            dt.Columns.Add("TestAnsiClass");
            dt.Columns.Add("TestMatlID");

            //Actuator
            dt.Columns.Add("ActType");
            dt.Columns.Add("ActManufacturerNo");
            dt.Columns.Add("ActSize");
            dt.Columns.Add("ActService");
            dt.Columns.Add("ActAirFailValve");
            dt.Columns.Add("ActSpringNo");
            dt.Columns.Add("ActMaxAllowPress");
            dt.Columns.Add("ActMinReqPress");
            dt.Columns.Add("ActAvailAirSupply");
            dt.Columns.Add("ActMaxMinPress");
            dt.Columns.Add("ActBenchRange");
            dt.Columns.Add("ActOrientation");
            dt.Columns.Add("ActOverrideType");
            dt.Columns.Add("ActLockupValve");
            dt.Columns.Add("ActSetPress");
            dt.Columns.Add("Tubing");
            dt.Columns.Add("DataTag");
            // Positioner, air set, solenoid and switch fields follow, each group sharing a name
            // prefix (Pos, AirSet, Sol, Switch).
            dt.Columns.Add("PosMfrModel");
            dt.Columns.Add("PosInputSignal");
            dt.Columns.Add("PosOnIncrSignal");
            dt.Columns.Add("PosType");
            dt.Columns.Add("PosGauge");
            dt.Columns.Add("PosChamChar");
            dt.Columns.Add("PosFeedback");
            dt.Columns.Add("AirSetMfrModel");
            dt.Columns.Add("AirSetRange");
            dt.Columns.Add("AirSetFilter");
            dt.Columns.Add("AirSetPress");
            dt.Columns.Add("SolMfrModel");
            dt.Columns.Add("SolQtyType");
            dt.Columns.Add("SolVoltage");
            dt.Columns.Add("SwitchMfrModel");
            dt.Columns.Add("SwitchContacts");
            dt.Columns.Add("SwitchActuationPts");
            dt.Columns.Add("SwitchType");
            // The label columns come first here, and their matching value columns, VolBooster
            // through OrderCode, follow in the same order.
            dt.Columns.Add("lblVolBooster");
            dt.Columns.Add("lblVolTank");
            dt.Columns.Add("lblPressControl");
            dt.Columns.Add("lblMode");
            dt.Columns.Add("lblInputRange");
            dt.Columns.Add("lblAction");
            dt.Columns.Add("lblOutput");
            dt.Columns.Add("lblOptions");
            dt.Columns.Add("lblMounting");
            dt.Columns.Add("lblOrderCode");
            dt.Columns.Add("VolBooster");
            dt.Columns.Add("VolTank");
            dt.Columns.Add("PressController");
            dt.Columns.Add("Mode");
            dt.Columns.Add("InputRange");
            dt.Columns.Add("Action");
            dt.Columns.Add("Output");
            dt.Columns.Add("Options");
            dt.Columns.Add("Mounting");
            dt.Columns.Add("OrderCode");

            // Job Info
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

            // These are factory review and contact fields, plus the back pressure flag.
            dt.Columns.Add("MsgFactoryNote");
            dt.Columns.Add("FactoryReviewReq");
            dt.Columns.Add("ContactInfo");
            dt.Columns.Add("BackPressUsed");

            // This is a label for the outlet pressure value, kept apart from the OutletPressUnit
            // column.
            dt.Columns.Add("lblOutletPress");

            dt.Columns.Add("PrimaryLineItemDesc");
            // This is the only column that is not a string. Type.GetType("System.Byte[]") resolves
            // to the byte array type, so image data is stored as raw bytes in this column.
            dt.Columns.Add("ImageVal", System.Type.GetType("System.Byte[]"));

            // The Custom columns each sit next to a standard field above, such as CustomPlugMatl
            // beside TrimPlugMatl.
            dt.Columns.Add("CustomPressClass");
            dt.Columns.Add("CustomBodyBntMatl");
            dt.Columns.Add("CustomEndConn");
            dt.Columns.Add("CustomPacking");
            dt.Columns.Add("CustomPlugMatl");
            dt.Columns.Add("CustomSeatRingMatl");
            dt.Columns.Add("CustomCageMatl");
            dt.Columns.Add("CustomStemMatl");
            dt.Columns.Add("CustomVolBooster");
            dt.Columns.Add("CustomVolTank");
            dt.Columns.Add("CustomLockupValve");
            dt.Columns.Add("CustomPosMfrModel");
            dt.Columns.Add("CustomPosInputSignal");
            dt.Columns.Add("CustomAirSetMfrModel");
            dt.Columns.Add("CustomAirSetRange");
            dt.Columns.Add("CustomSolMfrModel");
            dt.Columns.Add("CustomSolVoltage");
            dt.Columns.Add("CustomLimitSwitchMfrModel");
            dt.Columns.Add("CustomLimitSwitchContactRating");
            dt.Columns.Add("CustomLimitSwitchType");
            dt.Columns.Add("CustomFluidName");
            dt.Columns.Add("CustomPipeIn");
            dt.Columns.Add("CustomPipeOut");
            dt.Columns.Add("CustomCageType");
            dt.Columns.Add("CustomTrimChar");
            dt.Columns.Add("CustomAreaClassification");
            dt.Columns.Add("CustomActType");
            dt.Columns.Add("CustomRatedCv");
            dt.Columns.Add("CustomMaxAllowPress");
            dt.Columns.Add("CustomMinReqPress");

            // The build and site context fields are added last, so they come at the end of the
            // column order.
            dt.Columns.Add("BuildVersion");
            dt.Columns.Add("EquipLocn");
            dt.Columns.Add("AmbTemp");
            dt.Columns.Add("AreaClassification");
            dt.Columns.Add("PEDCategory");
        }
        #endregion
    }
}
