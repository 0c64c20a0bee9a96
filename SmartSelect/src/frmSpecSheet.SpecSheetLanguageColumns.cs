/*
 * Builds a spec-sheet data table's schema by appending a long, fixed list of named columns to a
 * table the caller supplies. Nearly every column is added by name alone, which in ADO.NET makes it
 * a string column; three columns are typed as byte arrays for binary content. The columns come in
 * runs: five-way sets for each sizing quantity, general and valve data, accessory fields,
 * Custom-prefixed fields and lbl-prefixed fields. The method only adds columns and no rows, so it
 * has to run on a table before rows are filled. Any exception is shown to the user through
 * frmMsgBox rather than rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelvoLin;
using C1.Win.C1Ribbon;
using System.Data.SqlClient;
using C1.Win.C1Input;
using C1.Win.C1Command;
namespace SmartSelect
{
    public partial class frmSpecSheet : C1RibbonForm
    {
        /// <summary>
        /// Works on the caller's table in place: the parameter is never reassigned, so the caller's
        /// variable still points at the same object, which now has the extra columns. Preconditions
        /// are a non-null table and no existing column with any of these names. Starting from an
        /// empty table, the method adds 348 columns, with ordinals 0 to 347 in the order of the Add
        /// calls below.
        /// </summary>
        private void Create_SpecSheet_LanguageDataTable(ref DataTable dtSpecSheet)
        {
            // One try block covers every Add, so a failure at any point stops the rest of the
            // list. Columns added before the failure stay on the table, which leaves the schema
            // partly built. For example, a DuplicateNameException on the first call adds nothing,
            // while a failure on the hundredth call leaves 99 columns.
            try
            {
                // Eight sizing quantities each get a run of five columns in the same case order:
                // Max, Norm, Min, Other, ShuttOff. FlowRate, InletPress, OutletPress, InletTemp,
                // CV, Travel, SPL and Z give 8 × 5 = 40 columns, ordinals 0 to 39. The Max column
                // of each quantity therefore sits at an ordinal that is a multiple of five.
                dtSpecSheet.Columns.Add("MaxFlowRate");
                dtSpecSheet.Columns.Add("NormFlowRate");
                dtSpecSheet.Columns.Add("MinFlowRate");
                dtSpecSheet.Columns.Add("OtherFlowRate");
                dtSpecSheet.Columns.Add("ShuttOffFlowRate");
                dtSpecSheet.Columns.Add("MaxInletPress");
                dtSpecSheet.Columns.Add("NormInletPress");
                dtSpecSheet.Columns.Add("MinInletPress");
                dtSpecSheet.Columns.Add("OtherInletPress");
                dtSpecSheet.Columns.Add("ShuttOffInletPress");
                dtSpecSheet.Columns.Add("MaxOutletPress");
                dtSpecSheet.Columns.Add("NormOutletPress");
                dtSpecSheet.Columns.Add("MinOutletPress");
                dtSpecSheet.Columns.Add("OtherOutletPress");
                dtSpecSheet.Columns.Add("ShuttOffOutletPress");
                // InletTemp keeps the five-way pattern, but its last column starts with a
                // lower-case letter, unlike the ShuttOff columns around it. Column names are the
                // keys used to read and write these fields, so the spelling and case must stay
                // exactly as written here.
                dtSpecSheet.Columns.Add("MaxInletTemp");
                dtSpecSheet.Columns.Add("NormInletTemp");
                dtSpecSheet.Columns.Add("MinInletTemp");
                dtSpecSheet.Columns.Add("OtherInletTemp");
                dtSpecSheet.Columns.Add("shuttOffInletTemp");
                // CV, Travel, SPL and Z continue the same Max/Norm/Min/Other/ShuttOff order,
                // ending at ordinal 39 with ShuttOffZ.
                dtSpecSheet.Columns.Add("MaxCV");
                dtSpecSheet.Columns.Add("NormCV");
                dtSpecSheet.Columns.Add("MinCV");
                dtSpecSheet.Columns.Add("OtherCV");
                dtSpecSheet.Columns.Add("ShuttOffCV");
                dtSpecSheet.Columns.Add("MaxTravel");
                dtSpecSheet.Columns.Add("NormTravel");
                dtSpecSheet.Columns.Add("MinTravel");
                dtSpecSheet.Columns.Add("OtherTravel");
                dtSpecSheet.Columns.Add("ShuttOffTravel");
                dtSpecSheet.Columns.Add("MaxSPL");
                dtSpecSheet.Columns.Add("NormSPL");
                dtSpecSheet.Columns.Add("MinSPL");
                dtSpecSheet.Columns.Add("OtherSPL");
                dtSpecSheet.Columns.Add("ShuttOffSPL");
                dtSpecSheet.Columns.Add("MaxZ");
                dtSpecSheet.Columns.Add("NormZ");
                dtSpecSheet.Columns.Add("MinZ");
                dtSpecSheet.Columns.Add("OtherZ");
                dtSpecSheet.Columns.Add("ShuttOffZ");
                // Five lbl-prefixed columns follow the forty value columns, one for each of the
                // five cases, in the same order. lblMax lands at ordinal 40.
                dtSpecSheet.Columns.Add("lblMax");
                dtSpecSheet.Columns.Add("lblNorm");
                dtSpecSheet.Columns.Add("lblMin");
                dtSpecSheet.Columns.Add("lblOther");
                dtSpecSheet.Columns.Add("lblShutoff");
                // These string fields are single values per row, not five-way sets.
                dtSpecSheet.Columns.Add("FluidName");
                dtSpecSheet.Columns.Add("CritPress");
                dtSpecSheet.Columns.Add("PressUOM");
                dtSpecSheet.Columns.Add("FlowRate");
                dtSpecSheet.Columns.Add("FlowUnit");
                dtSpecSheet.Columns.Add("InletPressUnit");
                dtSpecSheet.Columns.Add("OutletPressUnit");
                dtSpecSheet.Columns.Add("InletTempUnit");
                // Three generic data columns, DataColumn1 to DataColumn3, are declared first.
                // Their five-way sets follow on the next lines and Unit1 to Unit3 come after
                // those, so each number 1 to 3 is shared by one DataColumn field, five case
                // columns and one Unit column.
                dtSpecSheet.Columns.Add("DataColumn1");
                dtSpecSheet.Columns.Add("DataColumn2");
                dtSpecSheet.Columns.Add("DataColumn3");
                // Three groups of five, 3 × 5 = 15 columns. These use the spelling ShutOff with a
                // single t, while the first forty columns use ShuttOff, so the two families cannot
                // be matched by one name pattern.
                dtSpecSheet.Columns.Add("MaxDataColumn1");
                dtSpecSheet.Columns.Add("NormDataColumn1");
                dtSpecSheet.Columns.Add("MinDataColumn1");
                dtSpecSheet.Columns.Add("OtherDataColumn1");
                dtSpecSheet.Columns.Add("ShutOffDataColumn1");
                dtSpecSheet.Columns.Add("MaxDataColumn2");
                dtSpecSheet.Columns.Add("NormDataColumn2");
                dtSpecSheet.Columns.Add("MinDataColumn2");
                dtSpecSheet.Columns.Add("OtherDataColumn2");
                dtSpecSheet.Columns.Add("ShutOffDataColumn2");
                dtSpecSheet.Columns.Add("MaxDataColumn3");
                dtSpecSheet.Columns.Add("NormDataColumn3");
                dtSpecSheet.Columns.Add("MinDataColumn3");
                dtSpecSheet.Columns.Add("OtherDataColumn3");
                dtSpecSheet.Columns.Add("ShutOffDataColumn3");
                // One unit column for each of the three generic data sets above, in the same
                // 1-to-3 order.
                dtSpecSheet.Columns.Add("Unit1");
                dtSpecSheet.Columns.Add("Unit2");
                dtSpecSheet.Columns.Add("Unit3");
                dtSpecSheet.Columns.Add("FlorXT");
                dtSpecSheet.Columns.Add("CriticalPressUOM");
                dtSpecSheet.Columns.Add("ShutoffPress");
                dtSpecSheet.Columns.Add("ShutoffTemp");
                // Pipe and valve body fields follow, each a single string value per row.
                dtSpecSheet.Columns.Add("fluidtype");
                dtSpecSheet.Columns.Add("PipeInSize");
                dtSpecSheet.Columns.Add("PipeOutSize");
                dtSpecSheet.Columns.Add("PipeLineSpec");
                dtSpecSheet.Columns.Add("ValveType");
                dtSpecSheet.Columns.Add("ValveSize");
                dtSpecSheet.Columns.Add("ValveMaxPress");
                dtSpecSheet.Columns.Add("DsgnPressTemp");
                dtSpecSheet.Columns.Add("DesgTemp");
                dtSpecSheet.Columns.Add("ValveManufacturerNo");
                dtSpecSheet.Columns.Add("ModelOrderCode");
                dtSpecSheet.Columns.Add("BodyBonnetMatl");
                // The lbl columns for the inlet and outlet end connections come right before the
                // two value columns they pair with, EndConnectionIn and EndConnectionOut.
                dtSpecSheet.Columns.Add("lblEndConnIn");
                dtSpecSheet.Columns.Add("lblEndConnOut");
                dtSpecSheet.Columns.Add("EndConnectionIn");
                dtSpecSheet.Columns.Add("EndConnectionOut");
                dtSpecSheet.Columns.Add("ValveFlgFaceFinish");
                dtSpecSheet.Columns.Add("ValveEndMatl");
                dtSpecSheet.Columns.Add("ValveFlowDirection");
                dtSpecSheet.Columns.Add("BonnetType");
                dtSpecSheet.Columns.Add("LubandISOValve");
                dtSpecSheet.Columns.Add("LubeType");
                dtSpecSheet.Columns.Add("ValvePackMatl");
                dtSpecSheet.Columns.Add("TrimType");
                dtSpecSheet.Columns.Add("CageType");
                dtSpecSheet.Columns.Add("TrimCageType");
                dtSpecSheet.Columns.Add("Trimcharacteristics");
                dtSpecSheet.Columns.Add("TrimTravel");
                dtSpecSheet.Columns.Add("TrimRatedCV");
                dtSpecSheet.Columns.Add("TrimPlugMatl");
                dtSpecSheet.Columns.Add("TrimSeatRingMatl");
                dtSpecSheet.Columns.Add("TrimCage");
                dtSpecSheet.Columns.Add("TrimStemMatl");
                // Test and actuator fields continue as plain string columns.
                dtSpecSheet.Columns.Add("TestHydroPress");
                dtSpecSheet.Columns.Add("TestAnsiClass");
                dtSpecSheet.Columns.Add("TestMatlID");
                dtSpecSheet.Columns.Add("Press_Temp_Tables");
                dtSpecSheet.Columns.Add("RequiredStemThrust");
                dtSpecSheet.Columns.Add("ActType");
                dtSpecSheet.Columns.Add("ActManufacturerNo");
                dtSpecSheet.Columns.Add("ActSize");
                dtSpecSheet.Columns.Add("ActService");
                dtSpecSheet.Columns.Add("ActAirFailValve");
                dtSpecSheet.Columns.Add("ActSpringNo");
                dtSpecSheet.Columns.Add("ActMaxAllowPress");
                dtSpecSheet.Columns.Add("ActMinReqPress");
                dtSpecSheet.Columns.Add("ActAvailAirSupply");
                dtSpecSheet.Columns.Add("ActMaxMinPress");
                dtSpecSheet.Columns.Add("ActBenchRange");
                dtSpecSheet.Columns.Add("ActOrientation");
                dtSpecSheet.Columns.Add("ActOverrideType");
                dtSpecSheet.Columns.Add("ActLockupValve");
                dtSpecSheet.Columns.Add("ActSetPress");
                // Tubing and DataTag sit between the actuator and positioner runs. The accessory
                // runs after them are grouped by a shared prefix: Pos, AirSet, Sol and Switch.
                dtSpecSheet.Columns.Add("Tubing");
                dtSpecSheet.Columns.Add("DataTag");
                dtSpecSheet.Columns.Add("PosMfrModel");
                dtSpecSheet.Columns.Add("PosInputSignal");
                dtSpecSheet.Columns.Add("PosOnIncrSignal");
                dtSpecSheet.Columns.Add("PosType");
                dtSpecSheet.Columns.Add("PosGauge");
                dtSpecSheet.Columns.Add("PosChamChar");
                dtSpecSheet.Columns.Add("PosFeedback");
                dtSpecSheet.Columns.Add("AirSetMfrModel");
                dtSpecSheet.Columns.Add("AirSetRange");
                dtSpecSheet.Columns.Add("AirSetFilter");
                dtSpecSheet.Columns.Add("AirSetPress");
                dtSpecSheet.Columns.Add("SolMfrModel");
                dtSpecSheet.Columns.Add("SolQtyType");
                dtSpecSheet.Columns.Add("SolVoltage");
                dtSpecSheet.Columns.Add("SwitchMfrModel");
                dtSpecSheet.Columns.Add("SwitchContacts");
                dtSpecSheet.Columns.Add("SwitchActuationPts");
                dtSpecSheet.Columns.Add("SwitchType");
                // Ten lbl columns come first, followed by ten value columns in the same order
                // (VolBooster through OrderCode). A label and its value are therefore ten ordinals
                // apart; for example, lblVolBooster and VolBooster differ by 10.
                dtSpecSheet.Columns.Add("lblVolBooster");
                dtSpecSheet.Columns.Add("lblVolTank");
                dtSpecSheet.Columns.Add("lblPressControl");
                dtSpecSheet.Columns.Add("lblMode");
                dtSpecSheet.Columns.Add("lblInputRange");
                dtSpecSheet.Columns.Add("lblAction");
                dtSpecSheet.Columns.Add("lblOutput");
                dtSpecSheet.Columns.Add("lblOptions");
                dtSpecSheet.Columns.Add("lblMounting");
                dtSpecSheet.Columns.Add("lblOrderCode");
                dtSpecSheet.Columns.Add("VolBooster");
                dtSpecSheet.Columns.Add("VolTank");
                dtSpecSheet.Columns.Add("PressController");
                dtSpecSheet.Columns.Add("Mode");
                dtSpecSheet.Columns.Add("InputRange");
                dtSpecSheet.Columns.Add("Action");
                dtSpecSheet.Columns.Add("Output");
                dtSpecSheet.Columns.Add("Options");
                dtSpecSheet.Columns.Add("Mounting");
                dtSpecSheet.Columns.Add("OrderCode");
                // Header and project fields, all single string values per row.
                dtSpecSheet.Columns.Add("TagNo");
                dtSpecSheet.Columns.Add("UnitNo");
                dtSpecSheet.Columns.Add("Plant");
                dtSpecSheet.Columns.Add("Site");
                dtSpecSheet.Columns.Add("QuoteNo");
                dtSpecSheet.Columns.Add("ItemRev");
                dtSpecSheet.Columns.Add("ItemRevDate");
                dtSpecSheet.Columns.Add("Customer");
                dtSpecSheet.Columns.Add("CustomerRFQ");
                dtSpecSheet.Columns.Add("ProjName");
                dtSpecSheet.Columns.Add("EndUser");
                dtSpecSheet.Columns.Add("Application");
                dtSpecSheet.Columns.Add("Quantity");
                dtSpecSheet.Columns.Add("LinePIDNo");
                dtSpecSheet.Columns.Add("Notes");
                dtSpecSheet.Columns.Add("SubmittedBy");
                dtSpecSheet.Columns.Add("Company");
                dtSpecSheet.Columns.Add("MsgFactoryNote");
                dtSpecSheet.Columns.Add("FactoryReviewReq");
                dtSpecSheet.Columns.Add("ContactInfo");
                dtSpecSheet.Columns.Add("BackPressUsed");
                dtSpecSheet.Columns.Add("lblOutletPress");
                dtSpecSheet.Columns.Add("PrimaryLineItemDesc");
                // ImageVal is the first of three columns typed byte[]; every other column is a
                // string. A byte array stored here keeps its type, and any value assigned to it
                // must be a byte array or DBNull. On an empty starting table its ordinal is 194.
                dtSpecSheet.Columns.Add("ImageVal", typeof(byte[]));
                // Each Custom-prefixed column shares its suffix with a standard field or an lbl
                // field listed elsewhere. For example, CustomFluidName goes with FluidName and
                // CustomRatedCv with lblTrimRatedCv, so both copies have to exist side by side in
                // the schema.
                dtSpecSheet.Columns.Add("CustomPressClass");
                dtSpecSheet.Columns.Add("CustomBodyBntMatl");
                dtSpecSheet.Columns.Add("CustomEndConn");
                dtSpecSheet.Columns.Add("CustomPacking");
                dtSpecSheet.Columns.Add("CustomPlugMatl");
                dtSpecSheet.Columns.Add("CustomSeatRingMatl");
                dtSpecSheet.Columns.Add("CustomCageMatl");
                dtSpecSheet.Columns.Add("CustomStemMatl");
                dtSpecSheet.Columns.Add("CustomVolBooster");
                dtSpecSheet.Columns.Add("CustomVolTank");
                dtSpecSheet.Columns.Add("CustomLockupValve");
                dtSpecSheet.Columns.Add("CustomPosMfrModel");
                dtSpecSheet.Columns.Add("CustomPosInputSignal");
                dtSpecSheet.Columns.Add("CustomAirSetMfrModel");
                dtSpecSheet.Columns.Add("CustomAirSetRange");
                dtSpecSheet.Columns.Add("CustomSolMfrModel");
                dtSpecSheet.Columns.Add("CustomSolVoltage");
                dtSpecSheet.Columns.Add("CustomLimitSwitchMfrModel");
                dtSpecSheet.Columns.Add("CustomLimitSwitchContactRating");
                dtSpecSheet.Columns.Add("CustomLimitSwitchType");
                dtSpecSheet.Columns.Add("CustomFluidName");
                dtSpecSheet.Columns.Add("CustomPipeIn");
                dtSpecSheet.Columns.Add("CustomPipeOut");
                dtSpecSheet.Columns.Add("CustomCageType");
                dtSpecSheet.Columns.Add("CustomTrimChar");
                dtSpecSheet.Columns.Add("CustomAreaClassification");
                dtSpecSheet.Columns.Add("CustomActType");
                dtSpecSheet.Columns.Add("CustomRatedCv");
                dtSpecSheet.Columns.Add("CustomMaxAllowPress");
                dtSpecSheet.Columns.Add("CustomMinReqPress");
                dtSpecSheet.Columns.Add("CustomSpringNo");
                dtSpecSheet.Columns.Add("CustomEndExtMatl");
                // Plain string fields follow the Custom run. Several of them have matching lbl
                // columns further down, such as EquipLocn with lblEquipLocation and PEDCategory
                // with lblPEDCategory.
                dtSpecSheet.Columns.Add("BuildVersion");
                dtSpecSheet.Columns.Add("EquipLocn");
                dtSpecSheet.Columns.Add("AmbTemp");
                dtSpecSheet.Columns.Add("AreaClassification");
                dtSpecSheet.Columns.Add("PEDCategory");
                // A long run of lbl-prefixed columns starts here and lasts until LineID, in
                // roughly the order of the value fields above. Names are not always symmetric with
                // their value columns, for example lblBodySize against ValveSize, so a pairing
                // cannot be derived from names alone.
                dtSpecSheet.Columns.Add("lblPlant");
                dtSpecSheet.Columns.Add("lblUnitNo");
                dtSpecSheet.Columns.Add("lblLinePIDNo");
                dtSpecSheet.Columns.Add("lblSite");
                dtSpecSheet.Columns.Add("lblApplication");
                dtSpecSheet.Columns.Add("lblQty");
                dtSpecSheet.Columns.Add("lblTagNo");
                dtSpecSheet.Columns.Add("lblQuoteNoRev");
                dtSpecSheet.Columns.Add("lblItemDesc");
                dtSpecSheet.Columns.Add("lblItemRevDate");
                dtSpecSheet.Columns.Add("lblCustomer");
                dtSpecSheet.Columns.Add("lblCustRfqRev");
                dtSpecSheet.Columns.Add("lblProjName");
                dtSpecSheet.Columns.Add("lblEndUser");
                dtSpecSheet.Columns.Add("lblFluid");
                dtSpecSheet.Columns.Add("lblCriticalPress");
                dtSpecSheet.Columns.Add("lblSizingProperties");
                dtSpecSheet.Columns.Add("lblUnits");
                dtSpecSheet.Columns.Add("lblInletPress");
                dtSpecSheet.Columns.Add("lblInletTemp");
                dtSpecSheet.Columns.Add("lblRequiredCv");
                dtSpecSheet.Columns.Add("lblTravel");
                dtSpecSheet.Columns.Add("lblAllowSPL");
                dtSpecSheet.Columns.Add("lblPipeInSize");
                dtSpecSheet.Columns.Add("lblPipeOutSize");
                dtSpecSheet.Columns.Add("lblPipeInsulation");
                dtSpecSheet.Columns.Add("lblValveType");
                dtSpecSheet.Columns.Add("lblBodySize");
                dtSpecSheet.Columns.Add("lblPressClass");
                dtSpecSheet.Columns.Add("lblDsgnPress");
                dtSpecSheet.Columns.Add("lblDsgnTemp");
                dtSpecSheet.Columns.Add("lblValveMfrModel");
                dtSpecSheet.Columns.Add("lblModelNo");
                dtSpecSheet.Columns.Add("lblBodyBntMatl");
                dtSpecSheet.Columns.Add("lblFlgFaceFinish");
                dtSpecSheet.Columns.Add("lblEndExtMatl");
                dtSpecSheet.Columns.Add("lblFlowDirection");
                dtSpecSheet.Columns.Add("lblTypeofBonnet");
                dtSpecSheet.Columns.Add("lblPackingMatl");
                dtSpecSheet.Columns.Add("lblTrimType");
                dtSpecSheet.Columns.Add("lblCageType");
                dtSpecSheet.Columns.Add("lblTrimChar");
                dtSpecSheet.Columns.Add("lblTrimTravel");
                dtSpecSheet.Columns.Add("lblTrimRatedCv");
                dtSpecSheet.Columns.Add("lblPlugMatl");
                dtSpecSheet.Columns.Add("lblSeatRingMatl");
                dtSpecSheet.Columns.Add("lblCageMatl");
                dtSpecSheet.Columns.Add("lblStemMatl");
                dtSpecSheet.Columns.Add("lblEquipLocation");
                dtSpecSheet.Columns.Add("lblAmbTemp");
                dtSpecSheet.Columns.Add("lblAreaClassification");
                dtSpecSheet.Columns.Add("lblPEDCategory");
                // This name starts with lb rather than lbl. It is kept as written because reads by
                // name must use the exact string.
                dtSpecSheet.Columns.Add("lbActType");
                dtSpecSheet.Columns.Add("lblActMfrModel");
                dtSpecSheet.Columns.Add("lblActSize");
                dtSpecSheet.Columns.Add("lblActService");
                dtSpecSheet.Columns.Add("lblSpringActn");
                dtSpecSheet.Columns.Add("lblSpringNo");
                dtSpecSheet.Columns.Add("lblMaxAllowPress");
                dtSpecSheet.Columns.Add("lblMinRequiredPress");
                dtSpecSheet.Columns.Add("lblAvailAirSupply");
                dtSpecSheet.Columns.Add("lblMaxMinPress");
                dtSpecSheet.Columns.Add("lblBenchRange");
                dtSpecSheet.Columns.Add("lblOrientation");
                dtSpecSheet.Columns.Add("lblHOD");
                dtSpecSheet.Columns.Add("lblLockupValve");
                dtSpecSheet.Columns.Add("lblSetPress");
                dtSpecSheet.Columns.Add("lblTubing");
                dtSpecSheet.Columns.Add("lblDataPlate");
                dtSpecSheet.Columns.Add("lblPosMfrModel");
                dtSpecSheet.Columns.Add("lblPosInputSignal");
                dtSpecSheet.Columns.Add("lblPosOnIncrSignal");
                dtSpecSheet.Columns.Add("lblPosType");
                // The label spellings here differ from their value columns: lblPosGuage pairs with
                // PosGauge and lblPosCamChar with PosChamChar. Code that reads these by name must
                // use the spelling of each column as added.
                dtSpecSheet.Columns.Add("lblPosGuage");
                dtSpecSheet.Columns.Add("lblPosCamChar");
                dtSpecSheet.Columns.Add("lblPosFdbk");
                dtSpecSheet.Columns.Add("lblAirsetMfrModel");
                dtSpecSheet.Columns.Add("lblAirsetRange");
                dtSpecSheet.Columns.Add("lblAirsetFilter");
                dtSpecSheet.Columns.Add("lblAirsetSetPress");
                dtSpecSheet.Columns.Add("lblSolMfrModel");
                dtSpecSheet.Columns.Add("lblSolQty");
                dtSpecSheet.Columns.Add("lblSolVoltage");
                dtSpecSheet.Columns.Add("lblSwitchMfrModel");
                dtSpecSheet.Columns.Add("lblSwitchContact");
                dtSpecSheet.Columns.Add("lblSwitchType");
                dtSpecSheet.Columns.Add("lblSwitchActuationPoint");
                dtSpecSheet.Columns.Add("lblHydroTestPress");
                dtSpecSheet.Columns.Add("lblSeatLeakage");
                dtSpecSheet.Columns.Add("lblTestOther");
                dtSpecSheet.Columns.Add("lblCompany");
                dtSpecSheet.Columns.Add("lblContactInfo");
                dtSpecSheet.Columns.Add("lblReportName");
                dtSpecSheet.Columns.Add("lblSubmittalBy");
                // Identifier-style fields and a page field close the main list, all still typed as
                // strings, so any numeric value stored in them is held as text.
                dtSpecSheet.Columns.Add("LineID");
                dtSpecSheet.Columns.Add("TestOtherValue");
                dtSpecSheet.Columns.Add("ValveModelID");
                dtSpecSheet.Columns.Add("EndConnID");
                dtSpecSheet.Columns.Add("ShutOffID");
                dtSpecSheet.Columns.Add("lblPrimaryLineItemDesc");
                dtSpecSheet.Columns.Add("PageNumber");
                dtSpecSheet.Columns.Add("lblShutoffName");
                dtSpecSheet.Columns.Add("lblRequiredStemThrust");
                dtSpecSheet.Columns.Add("lblPressTempTables");
                // The orifice fields are two string columns; even the flag-like isOrificeApplied
                // holds text, not a bool.
                dtSpecSheet.Columns.Add("isOrificeApplied");
                dtSpecSheet.Columns.Add("OrificeDetails");
                // Watermark is the second byte[] column, at ordinal 338 when the table starts
                // empty, and takes binary data just like ImageVal.
                dtSpecSheet.Columns.Add("Watermark", typeof(byte[]));
                // The choke-drop run has one lbl column and one unit column, then a five-way set
                // in Max/Norm/Min/Other/ShutOff order using the single-t spelling. A separate name
                // column for the shut-off case follows at the end.
                dtSpecSheet.Columns.Add("lblChokeDrop");
                dtSpecSheet.Columns.Add("ChokeDropUOM");
                dtSpecSheet.Columns.Add("MaxChokeDrop");
                dtSpecSheet.Columns.Add("NormChokeDrop");
                dtSpecSheet.Columns.Add("MinChokeDrop");
                dtSpecSheet.Columns.Add("OtherChokeDrop");
                dtSpecSheet.Columns.Add("ShutOffChokeDrop");
                dtSpecSheet.Columns.Add("ShutOffChokeDropName");
                // ImgAccNote is the third and last byte[] column and the 348th column added, at
                // ordinal 347 when the table starts empty.
                dtSpecSheet.Columns.Add("ImgAccNote", typeof(byte[]));
            }
            catch (Exception ex)
            {
                // The exception is only reported, with the method name added to the message, and
                // execution goes back to the caller. A caller cannot tell from a return value
                // whether the schema is complete, and later code that reads a missing column by
                // name would fail there instead.
                frmMsgBox.Show(ex.Message + " Create_SpecSheet_LanguageDataTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
