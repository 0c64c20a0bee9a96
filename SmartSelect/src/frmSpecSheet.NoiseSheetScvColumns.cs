/*
 * Builds the column layout of an in-memory table for a noise sheet by adding well over two hundred
 * named columns, in a fixed order, to a System.Data.DataTable that the caller supplies. Every
 * column is text except one, which holds a byte array. The layout follows a repeating pattern:
 * header label and value columns first, then process properties that each get a label column, a
 * unit column and seven per-case columns, then grids of columns keyed by numeric suffixes. The
 * table is the only state involved. Any failure is caught and shown in a message box instead of
 * being passed up, so the caller carries on with whatever columns were added before it.
 */
using System;


using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {



       /// <summary>
       /// Adds columns to the table object passed in and never assigns a new table to the
       /// parameter, so the caller's table is changed in place. Call it once on a table that does
       /// not yet have these columns. DataColumnCollection.Add throws on a name the table already
       /// has, and a second call would stop at the first column. A null table throws on the first
       /// Add, which the catch below reports.
       /// </summary>
       public  void CreateNoiseSheet_SCV_DataTable(ref System.Data.DataTable dtNoiseSheet)
        {
            // One try block covers every Add. If one fails, the columns after it are never added,
            // but the columns already added stay in the table, so the caller can be left with only
            // part of the layout.
            try
            {
                // Columns.Add(string) makes a column of type string, which is the DataColumn
                // default. Ordinals follow the order of these calls: this column is ordinal 0, and
                // inserting a line anywhere moves every later column up by one.
                dtNoiseSheet.Columns.Add("lblReportName");
                dtNoiseSheet.Columns.Add("BuildVersion");
                // This is the only typed column. Type.GetType("System.Byte[]") resolves to the
                // byte array type, so a cell here holds raw bytes instead of text. Changing it to
                // a string column would make byte values be stored as their ToString text.
                dtNoiseSheet.Columns.Add("ImageVal", System.Type.GetType("System.Byte[]"));
                dtNoiseSheet.Columns.Add("lblPlant");
                // Header fields mostly come as a "lbl" column followed by a same-named value
                // column, for example lblPlant then Plant, but the pairing is not uniform further
                // down, so check each name before you rely on a partner existing.
                dtNoiseSheet.Columns.Add("Plant");
                dtNoiseSheet.Columns.Add("lblUnitNo");
                dtNoiseSheet.Columns.Add("UnitNo");
                dtNoiseSheet.Columns.Add("lblLinePIDNo");
                dtNoiseSheet.Columns.Add("LinePIDNo");
                dtNoiseSheet.Columns.Add("lblSite");
                dtNoiseSheet.Columns.Add("Site");
                dtNoiseSheet.Columns.Add("lblApplication");
                dtNoiseSheet.Columns.Add("Application");
                dtNoiseSheet.Columns.Add("lblQty");
                dtNoiseSheet.Columns.Add("Quantity");
                dtNoiseSheet.Columns.Add("lblPrimaryLineItemDesc");
                dtNoiseSheet.Columns.Add("PrimaryLineItemDesc");
                // lblQuoteNoRev has no same-named value column. QuoteNo and ItemRev come right
                // after it, and the code does not show which of them, if either, the label goes
                // with.
                dtNoiseSheet.Columns.Add("lblQuoteNoRev");
                dtNoiseSheet.Columns.Add("QuoteNo");
                dtNoiseSheet.Columns.Add("ItemRev");
                // From here on the order changes: value columns come before their labels
                // (ItemRevDate before lblItemRevDate, Customer before lblCustomer). lblItemDesc
                // has no ItemDesc column, and lblCustRfqRev does not share a name with
                // CustomerRFQ.
                dtNoiseSheet.Columns.Add("lblItemDesc");
                dtNoiseSheet.Columns.Add("ItemRevDate");
                dtNoiseSheet.Columns.Add("lblItemRevDate");
                dtNoiseSheet.Columns.Add("Customer");
                dtNoiseSheet.Columns.Add("lblCustomer");
                dtNoiseSheet.Columns.Add("CustomerRFQ");
                dtNoiseSheet.Columns.Add("lblCustRfqRev");
                dtNoiseSheet.Columns.Add("ProjName");
                dtNoiseSheet.Columns.Add("lblProjName");
                dtNoiseSheet.Columns.Add("lblEndUser");
                dtNoiseSheet.Columns.Add("EndUser");
                dtNoiseSheet.Columns.Add("lblCompany");
                dtNoiseSheet.Columns.Add("Company");
                dtNoiseSheet.Columns.Add("lblContactInfo");
                dtNoiseSheet.Columns.Add("ContactInfo");
                dtNoiseSheet.Columns.Add("lblSubmittalBy");
                dtNoiseSheet.Columns.Add("SubmittalBy");
                dtNoiseSheet.Columns.Add("lblCompletedBy");
                dtNoiseSheet.Columns.Add("CompletedBy");
                // These two label columns have no matching value columns. Date and PageNumber,
                // just below, have no label columns.
                dtNoiseSheet.Columns.Add("lblFactoryReviewRequired");
                dtNoiseSheet.Columns.Add("lblSeeFactoryNotes");
                dtNoiseSheet.Columns.Add("Date");
                dtNoiseSheet.Columns.Add("PageNumber");

                // FluidName has its own label, but the seven FluidStateCase columns that follow
                // have none.
                dtNoiseSheet.Columns.Add("lblFluid");
                dtNoiseSheet.Columns.Add("FluidName");

                // This starts the seven-case pattern used throughout the table. Each property gets
                // columns suffixed Case1 to Case7, so a single row holds values for all seven
                // cases side by side. Adding an eighth case would mean adding a Case8 column to
                // every such group.
                dtNoiseSheet.Columns.Add("FluidStateCase1");
                dtNoiseSheet.Columns.Add("FluidStateCase2");
                dtNoiseSheet.Columns.Add("FluidStateCase3");
                dtNoiseSheet.Columns.Add("FluidStateCase4");
                dtNoiseSheet.Columns.Add("FluidStateCase5");
                dtNoiseSheet.Columns.Add("FluidStateCase6");
                dtNoiseSheet.Columns.Add("FluidStateCase7");

                // lblCase1 to lblCase7 give each of the seven case slots its own heading column,
                // separate from the per-property value columns.
                dtNoiseSheet.Columns.Add("lblSizingProperties");
                dtNoiseSheet.Columns.Add("lblUnits");
                dtNoiseSheet.Columns.Add("lblCase1");
                dtNoiseSheet.Columns.Add("lblCase2");
                dtNoiseSheet.Columns.Add("lblCase3");
                dtNoiseSheet.Columns.Add("lblCase4");
                dtNoiseSheet.Columns.Add("lblCase5");
                dtNoiseSheet.Columns.Add("lblCase6");
                dtNoiseSheet.Columns.Add("lblCase7");

                // These labels are grouped here, and their unit and value columns are added
                // further down. lblRequiredCv and lblTravel go with the CVUOM and TravelUOM
                // columns, whose names differ from the labels', so matching by name prefix will
                // not find them.
                dtNoiseSheet.Columns.Add("lblInletPress");
                dtNoiseSheet.Columns.Add("lblOutletPress");
                dtNoiseSheet.Columns.Add("lblInletTemp");
                dtNoiseSheet.Columns.Add("lblRequiredCv");
                dtNoiseSheet.Columns.Add("lblTravel");
                dtNoiseSheet.Columns.Add("lblAllowSPL");
               

                // Unit columns in this block end in "Unit" for pressure and temperature but in
                // "UOM" for the allowed SPL. Later groups all use "UOM", so a name built by
                // pattern has to use the exact spelling each group uses.
                dtNoiseSheet.Columns.Add("InletPressUnit");
                dtNoiseSheet.Columns.Add("OutletPressUnit");
                dtNoiseSheet.Columns.Add("InletTempUnit");
                dtNoiseSheet.Columns.Add("AllowSPLUOM");

                // FlowRate and FlowUnit are single columns with no case suffix, added next to the
                // seven FlowRateCase columns. Flow has no lbl column in this layout.
                dtNoiseSheet.Columns.Add("FlowRate");
                dtNoiseSheet.Columns.Add("FlowUnit");

                // Flow rate, inlet pressure, outlet pressure and inlet temperature each get seven
                // case columns in the same order. Their units sit in the columns added above, not
                // in a per-group UOM column.
                dtNoiseSheet.Columns.Add("FlowRateCase1");
                dtNoiseSheet.Columns.Add("FlowRateCase2");
                dtNoiseSheet.Columns.Add("FlowRateCase3");
                dtNoiseSheet.Columns.Add("FlowRateCase4");
                dtNoiseSheet.Columns.Add("FlowRateCase5");
                dtNoiseSheet.Columns.Add("FlowRateCase6");
                dtNoiseSheet.Columns.Add("FlowRateCase7");

                dtNoiseSheet.Columns.Add("InletPressCase1");
                dtNoiseSheet.Columns.Add("InletPressCase2");
                dtNoiseSheet.Columns.Add("InletPressCase3");
                dtNoiseSheet.Columns.Add("InletPressCase4");
                dtNoiseSheet.Columns.Add("InletPressCase5");
                dtNoiseSheet.Columns.Add("InletPressCase6");
                dtNoiseSheet.Columns.Add("InletPressCase7");

                dtNoiseSheet.Columns.Add("OutletPressCase1");
                dtNoiseSheet.Columns.Add("OutletPressCase2");
                dtNoiseSheet.Columns.Add("OutletPressCase3");
                dtNoiseSheet.Columns.Add("OutletPressCase4");
                dtNoiseSheet.Columns.Add("OutletPressCase5");
                dtNoiseSheet.Columns.Add("OutletPressCase6");
                dtNoiseSheet.Columns.Add("OutletPressCase7");

                dtNoiseSheet.Columns.Add("InletTempCase1");
                dtNoiseSheet.Columns.Add("InletTempCase2");
                dtNoiseSheet.Columns.Add("InletTempCase3");
                dtNoiseSheet.Columns.Add("InletTempCase4");
                dtNoiseSheet.Columns.Add("InletTempCase5");
                dtNoiseSheet.Columns.Add("InletTempCase6");
                dtNoiseSheet.Columns.Add("InletTempCase7");

                // From here each group adds a unit column first, then its seven cases. For CV and
                // Travel the label columns were added earlier with the other labels, not next to
                // the group.
                dtNoiseSheet.Columns.Add("CVUOM");
                dtNoiseSheet.Columns.Add("CVCase1");
                dtNoiseSheet.Columns.Add("CVCase2");
                dtNoiseSheet.Columns.Add("CVCase3");
                dtNoiseSheet.Columns.Add("CVCase4");
                dtNoiseSheet.Columns.Add("CVCase5");
                dtNoiseSheet.Columns.Add("CVCase6");
                dtNoiseSheet.Columns.Add("CVCase7");

                // A stray space after this group's last Add has no effect. The group is nine
                // columns: TravelUOM plus TravelCase1 to TravelCase7.
                dtNoiseSheet.Columns.Add("TravelUOM");
                dtNoiseSheet.Columns.Add("TravelCase1");
                dtNoiseSheet.Columns.Add("TravelCase2");
                dtNoiseSheet.Columns.Add("TravelCase3");
                dtNoiseSheet.Columns.Add("TravelCase4");
                dtNoiseSheet.Columns.Add("TravelCase5");
                dtNoiseSheet.Columns.Add("TravelCase6");
                dtNoiseSheet.Columns.Add("TravelCase7"); 

                // These seven labels go with the seven value columns right below, in the same
                // order. They are single values with no case suffix, unlike the property groups.
                dtNoiseSheet.Columns.Add("lblPipeInSize");
                dtNoiseSheet.Columns.Add("lblPipeOutSize");
                dtNoiseSheet.Columns.Add("lblPipeLineSpec");
                dtNoiseSheet.Columns.Add("lblMfrModel");
                dtNoiseSheet.Columns.Add("lblValveType");
                dtNoiseSheet.Columns.Add("lblBodySizeNPressure");
                dtNoiseSheet.Columns.Add("lblTrimType");

                // PipeInSize to TrimType line up one to one with the labels just above. Reordering
                // one list without the other keeps the names paired, but any code that reads by
                // ordinal will see them shifted.
                dtNoiseSheet.Columns.Add("PipeInSize");
                dtNoiseSheet.Columns.Add("PipeOutSize");
                dtNoiseSheet.Columns.Add("PipeLineSpec");
                dtNoiseSheet.Columns.Add("MfrModel");
                dtNoiseSheet.Columns.Add("ValveType");
                dtNoiseSheet.Columns.Add("BodySizeNPressure");
                dtNoiseSheet.Columns.Add("TrimType");

                // From here every property group has the same shape: label, unit, then Case1 to
                // Case7, ten columns in all. So adding one property means adding ten Add calls in
                // that order.
                dtNoiseSheet.Columns.Add("lblSpHeatRatio");
                dtNoiseSheet.Columns.Add("SpHeatRatioUOM");
                dtNoiseSheet.Columns.Add("SpHeatRatioCase1");
                dtNoiseSheet.Columns.Add("SpHeatRatioCase2");
                dtNoiseSheet.Columns.Add("SpHeatRatioCase3");
                dtNoiseSheet.Columns.Add("SpHeatRatioCase4");
                dtNoiseSheet.Columns.Add("SpHeatRatioCase5");
                dtNoiseSheet.Columns.Add("SpHeatRatioCase6");
                dtNoiseSheet.Columns.Add("SpHeatRatioCase7");

                dtNoiseSheet.Columns.Add("lblMW");
                dtNoiseSheet.Columns.Add("MWUOM");
                dtNoiseSheet.Columns.Add("MWCase1");
                dtNoiseSheet.Columns.Add("MWCase2");
                dtNoiseSheet.Columns.Add("MWCase3");
                dtNoiseSheet.Columns.Add("MWCase4");
                dtNoiseSheet.Columns.Add("MWCase5");
                dtNoiseSheet.Columns.Add("MWCase6");
                dtNoiseSheet.Columns.Add("MWCase7");

                dtNoiseSheet.Columns.Add("lblCF");
                dtNoiseSheet.Columns.Add("CFUOM");
                dtNoiseSheet.Columns.Add("CFCase1");
                dtNoiseSheet.Columns.Add("CFCase2");
                dtNoiseSheet.Columns.Add("CFCase3");
                dtNoiseSheet.Columns.Add("CFCase4");
                dtNoiseSheet.Columns.Add("CFCase5");
                dtNoiseSheet.Columns.Add("CFCase6");
                dtNoiseSheet.Columns.Add("CFCase7");

                dtNoiseSheet.Columns.Add("lblSTP");
                dtNoiseSheet.Columns.Add("STPUOM");
                dtNoiseSheet.Columns.Add("STPCase1");
                dtNoiseSheet.Columns.Add("STPCase2");
                dtNoiseSheet.Columns.Add("STPCase3");
                dtNoiseSheet.Columns.Add("STPCase4");
                dtNoiseSheet.Columns.Add("STPCase5");
                dtNoiseSheet.Columns.Add("STPCase6");
                dtNoiseSheet.Columns.Add("STPCase7");

                // The An, Fd, Cn and Pn groups follow the same ten-column shape. Trailing spaces
                // after their UOM lines have no effect on the column names, which are the quoted
                // strings exactly.
                dtNoiseSheet.Columns.Add("lblAn");
                dtNoiseSheet.Columns.Add("AnUOM");             
                dtNoiseSheet.Columns.Add("AnCase1");
                dtNoiseSheet.Columns.Add("AnCase2");
                dtNoiseSheet.Columns.Add("AnCase3");
                dtNoiseSheet.Columns.Add("AnCase4");
                dtNoiseSheet.Columns.Add("AnCase5");
                dtNoiseSheet.Columns.Add("AnCase6");
                dtNoiseSheet.Columns.Add("AnCase7");

                dtNoiseSheet.Columns.Add("lblFd");
                dtNoiseSheet.Columns.Add("FdUOM");               
                dtNoiseSheet.Columns.Add("FdCase1");
                dtNoiseSheet.Columns.Add("FdCase2");
                dtNoiseSheet.Columns.Add("FdCase3");
                dtNoiseSheet.Columns.Add("FdCase4");
                dtNoiseSheet.Columns.Add("FdCase5");
                dtNoiseSheet.Columns.Add("FdCase6");
                dtNoiseSheet.Columns.Add("FdCase7");

                dtNoiseSheet.Columns.Add("lblCn");
                dtNoiseSheet.Columns.Add("CnUOM");               
                dtNoiseSheet.Columns.Add("CnCase1");
                dtNoiseSheet.Columns.Add("CnCase2");
                dtNoiseSheet.Columns.Add("CnCase3");
                dtNoiseSheet.Columns.Add("CnCase4");
                dtNoiseSheet.Columns.Add("CnCase5");
                dtNoiseSheet.Columns.Add("CnCase6");
                dtNoiseSheet.Columns.Add("CnCase7");

                dtNoiseSheet.Columns.Add("lblPn");
                dtNoiseSheet.Columns.Add("PnUOM");               
                dtNoiseSheet.Columns.Add("PnCase1");
                dtNoiseSheet.Columns.Add("PnCase2");
                dtNoiseSheet.Columns.Add("PnCase3");
                dtNoiseSheet.Columns.Add("PnCase4");
                dtNoiseSheet.Columns.Add("PnCase5");
                dtNoiseSheet.Columns.Add("PnCase6");
                dtNoiseSheet.Columns.Add("PnCase7");
              
                // The IdfyRegime group has a unit column like the numeric groups, even though the
                // name alone does not show whether its cases hold numbers or text. Every column is
                // string-typed either way.
                dtNoiseSheet.Columns.Add("lblIdfyRegime");
                dtNoiseSheet.Columns.Add("IdfyRegimeUOM");               
                dtNoiseSheet.Columns.Add("IdfyRegimeCase1");
                dtNoiseSheet.Columns.Add("IdfyRegimeCase2");
                dtNoiseSheet.Columns.Add("IdfyRegimeCase3");
                dtNoiseSheet.Columns.Add("IdfyRegimeCase4");
                dtNoiseSheet.Columns.Add("IdfyRegimeCase5");
                dtNoiseSheet.Columns.Add("IdfyRegimeCase6");
                dtNoiseSheet.Columns.Add("IdfyRegimeCase7");

                dtNoiseSheet.Columns.Add("lblPeakFreq");
                dtNoiseSheet.Columns.Add("PeakFreqUOM");               
                dtNoiseSheet.Columns.Add("PeakFreqCase1");
                dtNoiseSheet.Columns.Add("PeakFreqCase2");
                dtNoiseSheet.Columns.Add("PeakFreqCase3");
                dtNoiseSheet.Columns.Add("PeakFreqCase4");
                dtNoiseSheet.Columns.Add("PeakFreqCase5");
                dtNoiseSheet.Columns.Add("PeakFreqCase6");
                dtNoiseSheet.Columns.Add("PeakFreqCase7");

                dtNoiseSheet.Columns.Add("lblMo");
                dtNoiseSheet.Columns.Add("MoUOM");               
                dtNoiseSheet.Columns.Add("MoCase1");
                dtNoiseSheet.Columns.Add("MoCase2");
                dtNoiseSheet.Columns.Add("MoCase3");
                dtNoiseSheet.Columns.Add("MoCase4");
                dtNoiseSheet.Columns.Add("MoCase5");
                dtNoiseSheet.Columns.Add("MoCase6");
                dtNoiseSheet.Columns.Add("MoCase7");

                dtNoiseSheet.Columns.Add("lblClause7");
                dtNoiseSheet.Columns.Add("Clause7UOM");               
                dtNoiseSheet.Columns.Add("Clause7Case1");
                dtNoiseSheet.Columns.Add("Clause7Case2");
                dtNoiseSheet.Columns.Add("Clause7Case3");
                dtNoiseSheet.Columns.Add("Clause7Case4");
                dtNoiseSheet.Columns.Add("Clause7Case5");
                dtNoiseSheet.Columns.Add("Clause7Case6");
                dtNoiseSheet.Columns.Add("Clause7Case7");

                // The PredSPL, Reduction and PredNoise groups finish the per-case properties. Each
                // adds ten columns in the label, unit, seven-case order, and the table grows by
                // thirty columns across these three blocks.
                dtNoiseSheet.Columns.Add("lblPredSPL");
                dtNoiseSheet.Columns.Add("PredSPLUOM");               
                dtNoiseSheet.Columns.Add("PredSPLCase1");
                dtNoiseSheet.Columns.Add("PredSPLCase2");
                dtNoiseSheet.Columns.Add("PredSPLCase3");
                dtNoiseSheet.Columns.Add("PredSPLCase4");
                dtNoiseSheet.Columns.Add("PredSPLCase5");
                dtNoiseSheet.Columns.Add("PredSPLCase6");
                dtNoiseSheet.Columns.Add("PredSPLCase7");

                // ReductionUOM has no trailing space, unlike its neighbours. The column names are
                // identical either way.
                dtNoiseSheet.Columns.Add("lblReduction");
                dtNoiseSheet.Columns.Add("ReductionUOM");
                dtNoiseSheet.Columns.Add("ReductionCase1");
                dtNoiseSheet.Columns.Add("ReductionCase2");
                dtNoiseSheet.Columns.Add("ReductionCase3");
                dtNoiseSheet.Columns.Add("ReductionCase4");
                dtNoiseSheet.Columns.Add("ReductionCase5");
                dtNoiseSheet.Columns.Add("ReductionCase6");
                dtNoiseSheet.Columns.Add("ReductionCase7");

                dtNoiseSheet.Columns.Add("lblPredNoise");
                dtNoiseSheet.Columns.Add("PredNoiseUOM");               
                dtNoiseSheet.Columns.Add("PredNoiseCase1");
                dtNoiseSheet.Columns.Add("PredNoiseCase2");
                dtNoiseSheet.Columns.Add("PredNoiseCase3");
                dtNoiseSheet.Columns.Add("PredNoiseCase4");
                dtNoiseSheet.Columns.Add("PredNoiseCase5");
                dtNoiseSheet.Columns.Add("PredNoiseCase6");
                dtNoiseSheet.Columns.Add("PredNoiseCase7");
                


                // A different grid starts here. Each prefix gets the same nine numeric suffixes,
                // from _40 up to _20000, so seven prefixes give 63 columns. A new suffix would
                // have to be added to every prefix to keep the grid rectangular.
                dtNoiseSheet.Columns.Add("Max_40");
                dtNoiseSheet.Columns.Add("Max_100");
                dtNoiseSheet.Columns.Add("Max_500");
                dtNoiseSheet.Columns.Add("Max_1000");
                dtNoiseSheet.Columns.Add("Max_2000");
                dtNoiseSheet.Columns.Add("Max_4000");
                dtNoiseSheet.Columns.Add("Max_8000");
                dtNoiseSheet.Columns.Add("Max_12500");
                dtNoiseSheet.Columns.Add("Max_20000");

                // The Norm_ and Min_ rows use exactly the suffix list of Max_, in the same
                // ascending order. Keep the three lists identical, because nothing here checks
                // that they match.
                dtNoiseSheet.Columns.Add("Norm_40");
                dtNoiseSheet.Columns.Add("Norm_100");
                dtNoiseSheet.Columns.Add("Norm_500");
                dtNoiseSheet.Columns.Add("Norm_1000");
                dtNoiseSheet.Columns.Add("Norm_2000");
                dtNoiseSheet.Columns.Add("Norm_4000");
                dtNoiseSheet.Columns.Add("Norm_8000");
                dtNoiseSheet.Columns.Add("Norm_12500");
                dtNoiseSheet.Columns.Add("Norm_20000");

                dtNoiseSheet.Columns.Add("Min_40");
                dtNoiseSheet.Columns.Add("Min_100");
                dtNoiseSheet.Columns.Add("Min_500");
                dtNoiseSheet.Columns.Add("Min_1000");
                dtNoiseSheet.Columns.Add("Min_2000");
                dtNoiseSheet.Columns.Add("Min_4000");
                dtNoiseSheet.Columns.Add("Min_8000");
                dtNoiseSheet.Columns.Add("Min_12500");
                dtNoiseSheet.Columns.Add("Min_20000");

                // The conditional rows start at Cond4 and run through Cond7. No Cond1 to Cond3
                // columns are added in this method. With Max, Norm and Min that makes seven
                // prefixes, the same number as the Case1 to Case7 columns.
                dtNoiseSheet.Columns.Add("Cond4_40");
                dtNoiseSheet.Columns.Add("Cond4_100");
                dtNoiseSheet.Columns.Add("Cond4_500");
                dtNoiseSheet.Columns.Add("Cond4_1000");
                dtNoiseSheet.Columns.Add("Cond4_2000");
                dtNoiseSheet.Columns.Add("Cond4_4000");
                dtNoiseSheet.Columns.Add("Cond4_8000");
                dtNoiseSheet.Columns.Add("Cond4_12500");
                dtNoiseSheet.Columns.Add("Cond4_20000");

                dtNoiseSheet.Columns.Add("Cond5_40");
                dtNoiseSheet.Columns.Add("Cond5_100");
                dtNoiseSheet.Columns.Add("Cond5_500");
                dtNoiseSheet.Columns.Add("Cond5_1000");
                dtNoiseSheet.Columns.Add("Cond5_2000");
                dtNoiseSheet.Columns.Add("Cond5_4000");
                dtNoiseSheet.Columns.Add("Cond5_8000");
                dtNoiseSheet.Columns.Add("Cond5_12500");
                dtNoiseSheet.Columns.Add("Cond5_20000");

                dtNoiseSheet.Columns.Add("Cond6_40");
                dtNoiseSheet.Columns.Add("Cond6_100");
                dtNoiseSheet.Columns.Add("Cond6_500");
                dtNoiseSheet.Columns.Add("Cond6_1000");
                dtNoiseSheet.Columns.Add("Cond6_2000");
                dtNoiseSheet.Columns.Add("Cond6_4000");
                dtNoiseSheet.Columns.Add("Cond6_8000");
                dtNoiseSheet.Columns.Add("Cond6_12500");
                dtNoiseSheet.Columns.Add("Cond6_20000");

                dtNoiseSheet.Columns.Add("Cond7_40");
                dtNoiseSheet.Columns.Add("Cond7_100");
                dtNoiseSheet.Columns.Add("Cond7_500");
                dtNoiseSheet.Columns.Add("Cond7_1000");
                dtNoiseSheet.Columns.Add("Cond7_2000");
                dtNoiseSheet.Columns.Add("Cond7_4000");
                dtNoiseSheet.Columns.Add("Cond7_8000");
                dtNoiseSheet.Columns.Add("Cond7_12500");
                dtNoiseSheet.Columns.Add("Cond7_20000");
                // The tag label and value are added last, after the grids, so they take the
                // highest two ordinals. Moving them higher in the method would shift every column
                // that now comes after their new position.
                dtNoiseSheet.Columns.Add("lblTagNo");
                dtNoiseSheet.Columns.Add("TagNo");

               
            }

            catch (Exception ex)
            {
                // Reports the failure with the exception text and the method name in an error box
                // with one OK button, then returns normally. The caller gets no signal apart from
                // the message box, and the table keeps the columns added before the failing call.
                frmMsgBox.Show(ex.Message + " CreateNoiseSheet_SCV_DataTable()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            
        }
    }
}
