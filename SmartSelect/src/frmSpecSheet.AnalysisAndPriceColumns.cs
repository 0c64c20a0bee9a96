/*
 * Builds the column schemas of three report DataTables: an analysis sheet, a price summary sheet
 * and a price sheet. Each method adds named columns, in a fixed order, to a DataTable the caller
 * supplies, and returns nothing. Columns added without a type are strings, so only ItemNo (Int32)
 * and ImageVal and Watermark (byte arrays) are typed. Any exception, such as a null table or a
 * column name the table already has, is caught and shown in a message box, and the caller
 * continues with a partly built table.
 */
using System;
using System.Data;
using C1.Win.C1Ribbon;


namespace SmartSelect
{
    public partial class frmSpecSheet : C1RibbonForm
    {
        #region "Create Data Table"

        /// <summary>
        /// Create Header for Analysis Sheet.        
        /// </summary>
        /// <param name="dtAnalysisSheet"></param>
        private void Create_AnalysisSheet_LanguageDataTable(ref DataTable dtAnalysisSheet)
        {
            // Columns are added one at a time, so if Add throws partway, such as a
            // DuplicateNameException when this method runs twice on the same table, the columns
            // added before the failure stay and the rest are never added.
            try
            {
                // Most measured quantities get five string columns, one for each of the Max, Norm,
                // Min, Other and ShutOff cases, always in that order. A new quantity should follow
                // the same five-name pattern.
                dtAnalysisSheet.Columns.Add("MaxFlowRate");
                dtAnalysisSheet.Columns.Add("NormFlowRate");
                dtAnalysisSheet.Columns.Add("MinFlowRate");
                dtAnalysisSheet.Columns.Add("OtherFlowRate");
                dtAnalysisSheet.Columns.Add("ShutOffFlowRate");
                // The pressure groups come in pairs, inlet then outlet, each with the same five
                // cases as the flow rate group.
                dtAnalysisSheet.Columns.Add("MaxInletPress");
                dtAnalysisSheet.Columns.Add("NormInletPress");
                dtAnalysisSheet.Columns.Add("MinInletPress");
                dtAnalysisSheet.Columns.Add("OtherInletPress");
                dtAnalysisSheet.Columns.Add("ShutOffInletPress");
                dtAnalysisSheet.Columns.Add("MaxOutletPress");
                dtAnalysisSheet.Columns.Add("NormOutletPress");
                dtAnalysisSheet.Columns.Add("MinOutletPress");
                dtAnalysisSheet.Columns.Add("OtherOutletPress");
                dtAnalysisSheet.Columns.Add("ShutOffOutletPress");
                dtAnalysisSheet.Columns.Add("MaxInletTemp");
                dtAnalysisSheet.Columns.Add("NormInletTemp");
                dtAnalysisSheet.Columns.Add("MinInletTemp");
                dtAnalysisSheet.Columns.Add("OtherInletTemp");
                dtAnalysisSheet.Columns.Add("ShutOffInletTemp");
                dtAnalysisSheet.Columns.Add("MaxOutletTemp");
                dtAnalysisSheet.Columns.Add("NormOutletTemp");
                dtAnalysisSheet.Columns.Add("MinOutletTemp");
                dtAnalysisSheet.Columns.Add("OtherOutletTemp");
                dtAnalysisSheet.Columns.Add("ShutOffOutletTemp");
                // The velocity groups come in the order In, Body, Out, and each unit column is
                // added further down under a matching name.
                dtAnalysisSheet.Columns.Add("MaxInVel");
                dtAnalysisSheet.Columns.Add("NormInVel");
                dtAnalysisSheet.Columns.Add("MinInVel");
                dtAnalysisSheet.Columns.Add("OtherInVel");
                dtAnalysisSheet.Columns.Add("ShutOffInVel");
                dtAnalysisSheet.Columns.Add("MaxBodyVel");
                dtAnalysisSheet.Columns.Add("NormBodyVel");
                dtAnalysisSheet.Columns.Add("MinBodyVel");
                dtAnalysisSheet.Columns.Add("OtherBodyVel");
                dtAnalysisSheet.Columns.Add("ShutOffBodyVel");
                dtAnalysisSheet.Columns.Add("MaxOutVel");
                dtAnalysisSheet.Columns.Add("NormOutVel");
                dtAnalysisSheet.Columns.Add("MinOutVel");
                dtAnalysisSheet.Columns.Add("OtherOutVel");
                dtAnalysisSheet.Columns.Add("ShutOffOutVel");
                // Every column here is a plain string, so numbers stored in these cells are text.
                // Sorting compares characters, so "9" sorts after "10".
                dtAnalysisSheet.Columns.Add("MaxRequiredCV");
                dtAnalysisSheet.Columns.Add("NormRequiredCV");
                dtAnalysisSheet.Columns.Add("MinRequiredCV");
                dtAnalysisSheet.Columns.Add("OtherRequiredCV");
                dtAnalysisSheet.Columns.Add("ShutOffRequiredCV");
                dtAnalysisSheet.Columns.Add("MaxFlowCondition");
                dtAnalysisSheet.Columns.Add("NormFlowCondition");
                dtAnalysisSheet.Columns.Add("MinFlowCondition");
                dtAnalysisSheet.Columns.Add("OtherFlowCondition");
                dtAnalysisSheet.Columns.Add("ShutOffFlowCondition");
                dtAnalysisSheet.Columns.Add("MaxCalcVelocity");
                dtAnalysisSheet.Columns.Add("NormCalcVelocity");
                dtAnalysisSheet.Columns.Add("MinCalcVelocity");
                dtAnalysisSheet.Columns.Add("OtherCalcVelocity");
                dtAnalysisSheet.Columns.Add("ShutOffCalcVelocity");
                // Noise and SPL are separate five-case groups, each with its own label column
                // added later.
                dtAnalysisSheet.Columns.Add("MaxNoise");
                dtAnalysisSheet.Columns.Add("NormNoise");
                dtAnalysisSheet.Columns.Add("MinNoise");
                dtAnalysisSheet.Columns.Add("OtherNoise");
                dtAnalysisSheet.Columns.Add("ShutOffNoise");
                dtAnalysisSheet.Columns.Add("MaxSPL");
                dtAnalysisSheet.Columns.Add("NormSPL");
                dtAnalysisSheet.Columns.Add("MinSPL");
                dtAnalysisSheet.Columns.Add("OtherSPL");
                dtAnalysisSheet.Columns.Add("ShutOffSPL");
                // The five lbl case columns follow the same case order as the value groups above,
                // one per case.
                dtAnalysisSheet.Columns.Add("lblMax");
                dtAnalysisSheet.Columns.Add("lblNorm");
                dtAnalysisSheet.Columns.Add("lblMin");
                dtAnalysisSheet.Columns.Add("lblOther");
                dtAnalysisSheet.Columns.Add("lblShutoff");
                // The single-value columns from here on have no per-case variants. Unit columns
                // sit apart from the values they describe.
                dtAnalysisSheet.Columns.Add("FluidName");
                dtAnalysisSheet.Columns.Add("VelocityUnit");
                dtAnalysisSheet.Columns.Add("lblActualVelocity");
                dtAnalysisSheet.Columns.Add("FlowUnit");
                dtAnalysisSheet.Columns.Add("InletPressUnit");
                dtAnalysisSheet.Columns.Add("OutletPressUnit");
                dtAnalysisSheet.Columns.Add("InletTempUnit");
                // Three generic slots follow. Each has a heading column (DataColumn1 to 3), five
                // per-case value columns, and a unit column (Unit1 to 3).
                dtAnalysisSheet.Columns.Add("DataColumn1");
                dtAnalysisSheet.Columns.Add("DataColumn2");
                dtAnalysisSheet.Columns.Add("DataColumn3");
                dtAnalysisSheet.Columns.Add("MaxDataColumn1");
                dtAnalysisSheet.Columns.Add("NormDataColumn1");
                dtAnalysisSheet.Columns.Add("MinDataColumn1");
                dtAnalysisSheet.Columns.Add("OtherDataColumn1");
                dtAnalysisSheet.Columns.Add("ShutOffDataColumn1");
                dtAnalysisSheet.Columns.Add("MaxDataColumn2");
                dtAnalysisSheet.Columns.Add("NormDataColumn2");
                dtAnalysisSheet.Columns.Add("MinDataColumn2");
                dtAnalysisSheet.Columns.Add("OtherDataColumn2");
                dtAnalysisSheet.Columns.Add("ShutOffDataColumn2");
                dtAnalysisSheet.Columns.Add("MaxDataColumn3");
                dtAnalysisSheet.Columns.Add("NormDataColumn3");
                dtAnalysisSheet.Columns.Add("MinDataColumn3");
                dtAnalysisSheet.Columns.Add("OtherDataColumn3");
                dtAnalysisSheet.Columns.Add("ShutOffDataColumn3");
                // Unit1 to Unit3 pair by number with DataColumn1 to DataColumn3.
                dtAnalysisSheet.Columns.Add("Unit1");
                dtAnalysisSheet.Columns.Add("Unit2");
                dtAnalysisSheet.Columns.Add("Unit3");
                // Insertion order sets each column's ordinal. Reads by name are unaffected if this
                // line moves, but reads by index would shift.
                dtAnalysisSheet.Columns.Add("OutletTempUnit");
                // Travel follows the same five-case pattern as the other analysis quantities.
                dtAnalysisSheet.Columns.Add("MaxTravel");
                dtAnalysisSheet.Columns.Add("NormTravel");
                dtAnalysisSheet.Columns.Add("MinTravel");
                dtAnalysisSheet.Columns.Add("OtherTravel");
                dtAnalysisSheet.Columns.Add("ShutOffTravel");
                dtAnalysisSheet.Columns.Add("FlorXT");
                dtAnalysisSheet.Columns.Add("InVelUnit");
                dtAnalysisSheet.Columns.Add("OutVelUnit");
                dtAnalysisSheet.Columns.Add("BodyVelUnit");
                dtAnalysisSheet.Columns.Add("lblVelocity");
                dtAnalysisSheet.Columns.Add("FlowRate");
                // The cavitation values form one more five-case group, with its label column just
                // before it.
                dtAnalysisSheet.Columns.Add("lblActualCavitationIndex");
                dtAnalysisSheet.Columns.Add("MaxActualCavitationNo");
                dtAnalysisSheet.Columns.Add("NormActualCavitationNo");
                dtAnalysisSheet.Columns.Add("MinActualCavitationNo");
                dtAnalysisSheet.Columns.Add("OtherActualCavitationNo");
                dtAnalysisSheet.Columns.Add("ShutOffActualCavitationNo");
                // These two combined pressure and temperature columns each hold one string, with
                // no per-case split.
                dtAnalysisSheet.Columns.Add("DsgnPressTemp");
                dtAnalysisSheet.Columns.Add("ShutoffPressTemp");
                dtAnalysisSheet.Columns.Add("lblAdvisories");
                dtAnalysisSheet.Columns.Add("Advisory");

                // These header columns repeat names that CreatePriceSheetDataTable also declares.
                // Each method declares its own, so a rename here does not carry over to the other
                // table.
                dtAnalysisSheet.Columns.Add("TagNo");
                dtAnalysisSheet.Columns.Add("UnitNo");
                dtAnalysisSheet.Columns.Add("Plant");
                dtAnalysisSheet.Columns.Add("Site");
                dtAnalysisSheet.Columns.Add("QuoteNo");
                dtAnalysisSheet.Columns.Add("ItemRev");
                dtAnalysisSheet.Columns.Add("ItemRevDate");
                dtAnalysisSheet.Columns.Add("Customer");
                dtAnalysisSheet.Columns.Add("CustomerRFQ");
                dtAnalysisSheet.Columns.Add("ProjName");
                dtAnalysisSheet.Columns.Add("EndUser");
                dtAnalysisSheet.Columns.Add("Application");
                dtAnalysisSheet.Columns.Add("Quantity");
                dtAnalysisSheet.Columns.Add("LinePIDNo");
                dtAnalysisSheet.Columns.Add("Notes");
                dtAnalysisSheet.Columns.Add("SubmittedBy");
                dtAnalysisSheet.Columns.Add("Company");
                // These are plain string columns like the header fields around them, with no
                // boolean or numeric type enforced.
                dtAnalysisSheet.Columns.Add("MsgFactoryNote");
                dtAnalysisSheet.Columns.Add("FactoryReviewReq");
                dtAnalysisSheet.Columns.Add("ContactInfo");
                dtAnalysisSheet.Columns.Add("BackPressUsed");
                dtAnalysisSheet.Columns.Add("lblOutletPress");
                dtAnalysisSheet.Columns.Add("PrimaryLineItemDesc");
                // The type is given as System.Byte[], so the column stores raw bytes rather than
                // text. Type.GetType resolves that name to typeof(byte[]).
                dtAnalysisSheet.Columns.Add("ImageVal", System.Type.GetType("System.Byte[]"));
                // BuildVersion is a string column carried on each row.
                dtAnalysisSheet.Columns.Add("BuildVersion");  // For footer note
                // The lbl header columns run parallel to the value columns above, but not every
                // value has one, and the order differs.
                dtAnalysisSheet.Columns.Add("lblPlant");
                dtAnalysisSheet.Columns.Add("lblUnitNo");
                dtAnalysisSheet.Columns.Add("lblLinePIDNo");
                dtAnalysisSheet.Columns.Add("lblSite");
                dtAnalysisSheet.Columns.Add("lblApplication");
                dtAnalysisSheet.Columns.Add("lblQty");
                dtAnalysisSheet.Columns.Add("lblTagNo");
                dtAnalysisSheet.Columns.Add("lblQuoteNoRev");
                dtAnalysisSheet.Columns.Add("lblItemDesc");
                dtAnalysisSheet.Columns.Add("lblItemRevDate");
                dtAnalysisSheet.Columns.Add("lblCustomer");
                dtAnalysisSheet.Columns.Add("lblCustRfqRev");
                dtAnalysisSheet.Columns.Add("lblProjName");
                dtAnalysisSheet.Columns.Add("lblEndUser");
                dtAnalysisSheet.Columns.Add("lblFluid");
                dtAnalysisSheet.Columns.Add("lblUnits");
                dtAnalysisSheet.Columns.Add("lblInletPress");
                dtAnalysisSheet.Columns.Add("lblInletTemp");
                dtAnalysisSheet.Columns.Add("lblRequiredCv");
                dtAnalysisSheet.Columns.Add("lblTravel");
                dtAnalysisSheet.Columns.Add("lblAllowSPL");
                dtAnalysisSheet.Columns.Add("lblOutletTemp");
                dtAnalysisSheet.Columns.Add("lblInvel");
                dtAnalysisSheet.Columns.Add("lblBodyVel");
                dtAnalysisSheet.Columns.Add("lblOutVel");
                dtAnalysisSheet.Columns.Add("lblNoise");
                dtAnalysisSheet.Columns.Add("lblFlowCond");
                dtAnalysisSheet.Columns.Add("lblShutoffPressTemp");
                dtAnalysisSheet.Columns.Add("lblDsgnPressTemp");
                dtAnalysisSheet.Columns.Add("lblCompany");
                dtAnalysisSheet.Columns.Add("lblContactInfo");
                dtAnalysisSheet.Columns.Add("lblReportName");
                dtAnalysisSheet.Columns.Add("lblSubmittalBy");
                dtAnalysisSheet.Columns.Add("lblLineID");
                dtAnalysisSheet.Columns.Add("lblPrimaryLineItemDesc");
                // PageNumber is untyped, so a page number assigned to it is stored and sorted as
                // text.
                dtAnalysisSheet.Columns.Add("PageNumber");
                // Watermark is a second byte-array column, declared the same way as ImageVal. The
                // other two tables each declare their own Watermark.
                dtAnalysisSheet.Columns.Add("Watermark", System.Type.GetType("System.Byte[]"));
                // The choke-drop group has a label and a unit column, then the usual five case
                // columns.
                dtAnalysisSheet.Columns.Add("lblChokeDrop");  // ChokeDrop added
                dtAnalysisSheet.Columns.Add("ChokeDropUOM"); // ChokeDrop added
                dtAnalysisSheet.Columns.Add("MaxChokeDrop");  // ChokeDrop added
                dtAnalysisSheet.Columns.Add("NormChokeDrop"); // ChokeDrop added
                dtAnalysisSheet.Columns.Add("MinChokeDrop"); // ChokeDrop added
                dtAnalysisSheet.Columns.Add("OtherChokeDrop"); // ChokeDrop added
                dtAnalysisSheet.Columns.Add("ShutOffChokeDrop"); // ChokeDrop added

                // Only the ShutOff case has an extra Name column. The other four choke-drop cases
                // have no counterpart.
                dtAnalysisSheet.Columns.Add("ShutOffChokeDropName"); 



            }
            catch (Exception ex)
            {
                // The exception text is shown with a fixed suffix. The method then returns
                // normally, so a failed build never reaches the caller as an exception.
                frmMsgBox.Show(ex.Message + " Create_SpecSheet_LanguageDataTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        #region Price Summary Sheet

        /// <summary>
        /// Create DataTable for Price Sheet.
        /// </summary>
        /// <param name="dtPriceSummarySheet"></param>
        private void CreatePriceSummarySheetDataTable(ref DataTable dtPriceSummarySheet)
        {
            // Like the analysis builder, this method adds columns in order and leaves any columns
            // added before a failure in place.
            try
            {
                // ItemNo is the only Int32 column in these tables. Rows sort numerically on it, so
                // 2 comes before 10, and assigning text that cannot convert to an integer makes
                // the row setter throw ArgumentException.
                dtPriceSummarySheet.Columns.Add("ItemNo", System.Type.GetType("System.Int32"));
                dtPriceSummarySheet.Columns.Add("ItemDescription");
                // CNMultiplier, Discount, Quantity, UnitPrice and NetPrice are string columns. Any
                // arithmetic on them needs the text parsed first, and their sort order is by
                // characters.
                dtPriceSummarySheet.Columns.Add("CNMultiplier");
                dtPriceSummarySheet.Columns.Add("Discount");
                dtPriceSummarySheet.Columns.Add("Quantity");
                dtPriceSummarySheet.Columns.Add("UnitPrice");
                dtPriceSummarySheet.Columns.Add("NetPrice");
                dtPriceSummarySheet.Columns.Add("LineId");
                // Although this column flags a choice, it is a string column, not a boolean. Code
                // that tests it must compare the stored text.
                dtPriceSummarySheet.Columns.Add("IsCNMultiplierChecked"); //added to flag CN
                dtPriceSummarySheet.Columns.Add("IsDiscountChecked"); //added to flag Discount
                // PricingVersion matches a column of the same name in CreatePriceSheetDataTable,
                // which also pairs it with a lblPricingVersion column.
                dtPriceSummarySheet.Columns.Add("PricingVersion");
                // Watermark is the only byte-array column in the summary table, which has no
                // ImageVal.
                dtPriceSummarySheet.Columns.Add("Watermark", System.Type.GetType("System.Byte[]"));
            }
            catch (Exception ex)
            {
                // The method returns after the message box, so the caller keeps whatever columns
                // were added before the exception.
                frmMsgBox.Show(ex.Message + " frmSpecSheet : CreatePriceSheetDataTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion


        /// <summary>
        /// Create DataTable for Price Sheet.
        /// </summary>
        /// <param name="dtPriceSheet"></param>
        private void CreatePriceSheetDataTable(ref DataTable dtPriceSheet)
        {
            // This builds a wider table than the summary. It holds the same header fields as the
            // analysis sheet, the price fields, their label columns, and product detail columns at
            // the end.
            try
            {
                // These header names match the analysis sheet's, but the header set differs:
                // Notes, FactoryReviewReq and BackPressUsed are not included here.
                dtPriceSheet.Columns.Add("TagNo");
                dtPriceSheet.Columns.Add("UnitNo");
                dtPriceSheet.Columns.Add("Plant");
                dtPriceSheet.Columns.Add("Site");
                dtPriceSheet.Columns.Add("QuoteNo");
                dtPriceSheet.Columns.Add("ItemRev");
                dtPriceSheet.Columns.Add("ItemRevDate");
                dtPriceSheet.Columns.Add("Customer");
                dtPriceSheet.Columns.Add("CustomerRFQ");
                dtPriceSheet.Columns.Add("ProjName");
                dtPriceSheet.Columns.Add("EndUser");
                dtPriceSheet.Columns.Add("Application");
                dtPriceSheet.Columns.Add("Quantity");
                dtPriceSheet.Columns.Add("LinePIDNo");
                dtPriceSheet.Columns.Add("SubmittedBy");
                dtPriceSheet.Columns.Add("Company");
                dtPriceSheet.Columns.Add("ContactInfo");
                dtPriceSheet.Columns.Add("PrimaryLineItemDesc");
                // Here the name is LineID, while the summary table uses LineId. Names are kept
                // exactly as written.
                dtPriceSheet.Columns.Add("LineID");
                dtPriceSheet.Columns.Add("MsgFactoryNote");
                dtPriceSheet.Columns.Add("ItemDesc");
                // The price values are strings here too, as in the summary table, so any
                // formatting and parsing happens outside the table.
                dtPriceSheet.Columns.Add("NetPrice");
                dtPriceSheet.Columns.Add("UnitPrice");
                dtPriceSheet.Columns.Add("DiscountType");
                dtPriceSheet.Columns.Add("DiscountApplicableOn");
                dtPriceSheet.Columns.Add("Discount");
                dtPriceSheet.Columns.Add("Currency");
                dtPriceSheet.Columns.Add("CNMultiplier");
                // ImageVal and Watermark are the only typed columns in this table, and both take
                // byte arrays.
                dtPriceSheet.Columns.Add("ImageVal", System.Type.GetType("System.Byte[]"));
                dtPriceSheet.Columns.Add("BuildVersion");  // For footer note
                // Each price field is paired with a lbl column, and the value and label columns
                // are listed in separate runs.
                dtPriceSheet.Columns.Add("lblPricingVersion");
                dtPriceSheet.Columns.Add("PricingVersion");
                dtPriceSheet.Columns.Add("lblPlant");
                dtPriceSheet.Columns.Add("lblUnitNo");
                dtPriceSheet.Columns.Add("lblLinePIDNo");
                dtPriceSheet.Columns.Add("lblSite");
                dtPriceSheet.Columns.Add("lblApplication");
                dtPriceSheet.Columns.Add("lblQty");
                dtPriceSheet.Columns.Add("lblTagNo");
                dtPriceSheet.Columns.Add("lblQuoteNoRev");
                dtPriceSheet.Columns.Add("lblItemDesc");
                dtPriceSheet.Columns.Add("lblItemRevDate");
                dtPriceSheet.Columns.Add("lblCustomer");
                dtPriceSheet.Columns.Add("lblCustRfqRev");
                dtPriceSheet.Columns.Add("lblProjName");
                dtPriceSheet.Columns.Add("lblEndUser");
                dtPriceSheet.Columns.Add("lblCompany");
                dtPriceSheet.Columns.Add("lblContactInfo");
                dtPriceSheet.Columns.Add("lblReportName");
                dtPriceSheet.Columns.Add("lblSubmittalBy");
                dtPriceSheet.Columns.Add("lblLineID");
                dtPriceSheet.Columns.Add("lblPrimaryLineItemDesc");
                // The lbl columns from here to lblCNMultiplier mirror the price value columns in
                // the same order: description, quantity, net price, unit price, discount type,
                // applicable-on, discount, currency and multiplier.
                dtPriceSheet.Columns.Add("lblItemDescription");
                dtPriceSheet.Columns.Add("lblItemQty");
                dtPriceSheet.Columns.Add("lblNetPrice");
                dtPriceSheet.Columns.Add("lblUnitPrice");
                dtPriceSheet.Columns.Add("lblDiscountType");
                dtPriceSheet.Columns.Add("lblDiscountApplicableOn");
                dtPriceSheet.Columns.Add("lblDiscount");
                dtPriceSheet.Columns.Add("lblCurrency");
                dtPriceSheet.Columns.Add("lblCNMultiplier");
                // PageNumber is a string column, as it is in the analysis table.
                dtPriceSheet.Columns.Add("PageNumber");
                // ConversionFactor and CurForQuote are each preceded by their own label column,
                // unlike the earlier price fields, whose labels are grouped together.
                dtPriceSheet.Columns.Add("lblConversionFactor");
                dtPriceSheet.Columns.Add("ConversionFactor");
                dtPriceSheet.Columns.Add("lblCurForQuote");
                dtPriceSheet.Columns.Add("CurForQuote");
                // Watermark is declared in all three tables, and each time it is typed as a byte
                // array.
                dtPriceSheet.Columns.Add("Watermark", System.Type.GetType("System.Byte[]"));
                // The product detail columns are added last, so every earlier column keeps its
                // ordinal. Size and rating come in inlet and outlet pairs.
                dtPriceSheet.Columns.Add("ModelNo");
                dtPriceSheet.Columns.Add("Tag");
                dtPriceSheet.Columns.Add("InletSize");
                dtPriceSheet.Columns.Add("InletRating");
                dtPriceSheet.Columns.Add("OutletSize");
                dtPriceSheet.Columns.Add("OutletRating");
                dtPriceSheet.Columns.Add("Orifice");
                dtPriceSheet.Columns.Add("Type");
                dtPriceSheet.Columns.Add("MatOfConst");
                dtPriceSheet.Columns.Add("SetPressure");
            }
            catch (Exception ex)
            {
                // As in the other builders, the exception is reported here and not rethrown, so
                // the caller cannot tell from a return value that the schema is incomplete.
                frmMsgBox.Show(ex.Message + " frmSpecSheet : CreatePriceSheetDataTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

    }
}
