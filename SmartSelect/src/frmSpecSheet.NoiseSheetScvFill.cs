/*
 * Builds one row of an IEC 60534-8-3 noise report table from three sources. The first is the first
 * row of the frame table returned by GetSCVData on another form. The second is dtNoiseData, read
 * through GetValueForNoise. The third is the sixth table of the global chart dataset, read through
 * GetValueForChart. The method writes the title and logo bytes, reads seven case names and decides
 * for each whether to fill it, then fills headers, sizing, pipe, valve, noise and spectrum fields.
 * The row is built in the form field dr and added to the caller's table at the end; the same table
 * is returned after either catch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Globalization;
using C1.Win.C1FlexGrid;
using SmartSelect.Classes;
using MelvoLin;
using System.Data.SqlClient;
using System.Runtime.InteropServices;


namespace SmartSelect
{
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Func Update DataTable

        /// <summary>
        /// Adds exactly one row to dtNoiseSheet per call and returns the same table that was passed
        /// in. Both catch blocks only show a message box and never rethrow, so the caller always
        /// gets the table back, whether or not the row was fully filled.
        /// </summary>
        public DataTable UpdatedtNoiseSheet_SCV_DataTable(ref DataTable dtNoiseSheet, int iLineItemID, ref CultureInfo myCultureInfo,
           ref string sCultureSymbol, ref DataTable dtNoiseData)
        {
            // dtNoiseSheet is passed by ref but never reassigned here, so the caller's variable
            // and the returned value refer to the same table object before and after the call.
            try
            {
                #region Add data to dtNoiseSheet

                // dr is a field of the form, not a local variable. Each call replaces it with a
                // fresh row from dtNoiseSheet, so the row must come from this same table for the
                // Rows.Add below to be accepted.
                this.dr = dtNoiseSheet.NewRow();//dr is class bound varaible

                #region Try

                // Every assignment below sets a column of dr by name, so each name must exist in
                // dtNoiseSheet's schema. A name that is not a column makes the indexer throw an
                // ArgumentException, which ends this block at that assignment. Every column after
                // it keeps the default value of the new row.
                try
                {
                    //Phase2 

                    //Page 1 

                    //Client Header
                    dr["lblReportName"] = "NOISE REPORT\nIEC 60534-8-3";


                    // The logo is loaded before any frame or noise data. A missing or locked image
                    // file therefore stops the rest of this block and leaves every later field
                    // unfilled.
                    FileStream fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\VellatraLogo.jpg", FileMode.Open, FileAccess.Read);

                    // The reader wraps fs and starts at its current position. That is the start of
                    // the file, because the stream was opened on the line above and nothing has
                    // read from it yet.
                    BinaryReader br = new BinaryReader(fs);

                    // Reads the whole file into the ImageVal column as one byte array. The cast to
                    // Int32 limits this to files under 2 GB.
                    dr["ImageVal"] = br.ReadBytes((Int32)br.BaseStream.Length);

                    // Closing the reader also closes the underlying stream, so the fs.Close call
                    // after it has no further effect. An exception thrown between opening and
                    // closing leaves the file handle open until it is collected.
                    br.Close();

                    fs.Close();


                    //Start : Get Frame Data
                       

                    DataTable dtValveFrame = clsObjectClass.objfrmSteamConditioningValve.GetSCVData();

                    // There are seven flags, one per case, and each starts false. Each is set once
                    // in the tests below and then read by the operating data, noise and spectrum
                    // sections. Nothing sets a flag back to false, so a case chosen here is filled
                    // in every section that reaches it.
                    bool blCaseOneExists = false;
                    bool blCaseTwoExists = false;
                    bool blCaseThreeExists = false;
                    bool blCaseFourExists = false;
                    bool blCaseFiveExists = false;
                    bool blCaseSixExists = false;
                    bool blCaseSevenExists = false;

                    //Check for casenames existence
                    string sCase1Name = dtValveFrame.Rows[0]["Case1"].ToString();
                    // Reading Rows[0] needs the frame table to hold at least one row. An empty
                    // table throws IndexOutOfRangeException at the first case name read. The inner
                    // catch reports it, and the row is added with only the title and logo set.
                    string sCase2Name = dtValveFrame.Rows[0]["Case2"].ToString();
                    // ToString turns a DBNull case name into an empty string. That empty string is
                    // written as the label and is also the name that case is tested and looked up
                    // with.
                    string sCase3Name = dtValveFrame.Rows[0]["Case3"].ToString();
                    string sCase4Name = dtValveFrame.Rows[0]["Case4"].ToString();
                    string sCase5Name = dtValveFrame.Rows[0]["Case5"].ToString();
                    string sCase6Name = dtValveFrame.Rows[0]["Case6"].ToString();
                    string sCase7Name = dtValveFrame.Rows[0]["Case7"].ToString();

                    // Case labels are written for all seven cases, whether or not the case has
                    // data, so empty columns on the report still carry their names.
                    dr["lblCase1"] = sCase1Name;
                    dr["lblCase2"] = sCase2Name;
                    dr["lblCase3"] = sCase3Name;
                    dr["lblCase4"] = sCase4Name;
                    dr["lblCase5"] = sCase5Name;
                    dr["lblCase6"] = sCase6Name;
                    dr["lblCase7"] = sCase7Name;

     

                    // A case is filled only when its name from the frame data also appears as a
                    // column in dtNoiseData. A case whose name has no matching noise column gets
                    // no operating data, noise values or spectrum, even though its label is still
                    // written above.
                    if (dtNoiseData.Columns.Contains(sCase1Name))
                        blCaseOneExists = true;

                    // Columns.Contains on a DataColumnCollection matches names without regard to
                    // letter case. A case name that differs from a noise column only in capitals
                    // still counts as present.
                    if (dtNoiseData.Columns.Contains(sCase2Name))
                        blCaseTwoExists = true;

                    // The seven tests are independent of each other, so cases can be present in
                    // any pattern. For example, cases 1 and 3 can be filled while case 2 stays
                    // blank.
                    if (dtNoiseData.Columns.Contains(sCase3Name))
                        blCaseThreeExists = true;

                    if (dtNoiseData.Columns.Contains(sCase4Name))
                        blCaseFourExists = true;

                    if (dtNoiseData.Columns.Contains(sCase5Name))
                        blCaseFiveExists = true;

                    if (dtNoiseData.Columns.Contains(sCase6Name))
                        blCaseSixExists = true;

                    // Two case slots that carry the same name pass or fail this test together.
                    // When they pass, both are filled using that same name in every later lookup.
                    if (dtNoiseData.Columns.Contains(sCase7Name))
                        blCaseSevenExists = true;

                    // Everything from the headers to the spectrum depends on the frame table. The
                    // case name reads above already index Rows[0] before this test is reached.
                    if (dtValveFrame != null)
                    {
                        //Headers Data
                        dr["lblPlant"] = "Plant Name"; //Site Name
                        // From here on every frame value is read from Rows[0]. Any further rows in
                        // the frame table are never read by this method.
                        dr["Plant"] = dtValveFrame.Rows[0]["PlantName"].ToString();

                        // SPEC Header

                        dr["lblUnitNo"] = "Unit No.";
                        // A frame column name that is missing from dtValveFrame makes the indexer
                        // throw. Filling stops at that field, and every field after it stays at
                        // its column default.
                        dr["UnitNo"] = dtValveFrame.Rows[0]["UnitNumber"].ToString();

                        dr["lblLinePIDNo"] = "Line/PID No.";
                        dr["LinePIDNo"] = dtValveFrame.Rows[0]["PIDNo"].ToString(); 

                        dr["lblSite"] = "Plant Site";
                        // Site and the client fields below are always blank in this report. Only
                        // their labels are filled.
                        dr["Site"] = "";

                        dr["lblApplication"] = "Application";
                        dr["Application"] = dtValveFrame.Rows[0]["Application"].ToString();

                        dr["lblQty"] = "Quantity";
                        // Quantity is copied as text, so the report shows it exactly as ToString
                        // renders the stored value. No number formatting is applied.
                        dr["Quantity"] = dtValveFrame.Rows[0]["Quantity"].ToString();


                        dr["lblPrimaryLineItemDesc"] = "Primary Line Item Desc.";
                        // The primary line item description is filled from the LineNo column, not
                        // from a column named for a description.
                        dr["PrimaryLineItemDesc"] = dtValveFrame.Rows[0]["LineNo"].ToString();

                        dr["lblQuoteNoRev"] = "Quote No./Rev";
                        // QuoteNo receives the QuoteRev value, which the label presents as quote
                        // number and revision in one field.
                        dr["QuoteNo"] = dtValveFrame.Rows[0]["QuoteRev"].ToString();

                        dr["lblItemDesc"] = "Item Desc."; 
                        // The ItemRev column receives the item description from LineItemDesc and
                        // sits under the Item Desc. caption.
                        dr["ItemRev"] = dtValveFrame.Rows[0]["LineItemDesc"].ToString(); 

                        dr["lblItemRevDate"] = "Item Rev./Date"; 
                        dr["ItemRevDate"] = dtValveFrame.Rows[0]["ItemRevDate"].ToString(); 

                        dr["lblCustomer"] = "Customer";
                        dr["Customer"] = dtValveFrame.Rows[0]["Customer"].ToString(); 

                        dr["lblCustRfqRev"] = "Cust. RFQ/Rev";
                        dr["CustomerRFQ"] = dtValveFrame.Rows[0]["RFQRev"].ToString();

                        dr["lblProjName"] = "Project Name";
                        dr["ProjName"] = dtValveFrame.Rows[0]["ProjectName"].ToString();

                        dr["lblEndUser"] = "End User";
                        dr["EndUser"] = dtValveFrame.Rows[0]["EndUser"].ToString();

                        dr["lblTagNo"] = "Tag No.";
                        dr["TagNo"] = dtValveFrame.Rows[0]["Tag"].ToString(); 

                        // Client Data
                        dr["lblCompany"] = "Company"; 
                        dr["Company"] = ""; 

                        dr["lblContactInfo"] = "Contact Info."; 
                        dr["ContactInfo"] = "";

                        dr["lblSubmittalBy"] = "Submittal By"; 
                        dr["SubmittalBy"] = ""; 

                        dr["lblCompletedBy"] = "Completed By"; 
                        dr["CompletedBy"] = ""; 

                        // The factory review and factory notes captions are set to empty strings,
                        // so those captions print blank on the report.
                        dr["lblFactoryReviewRequired"] = "";
                        dr["lblSeeFactoryNotes"] = "";

                        // Date and PageNumber are both cleared here, so this row carries no date
                        // or page value of its own.
                        dr["Date"] = "";

                        dr["PageNumber"] = "";

                        //Page 1
                        //Sizing
                        dr["lblFluid"] = "Fluid";
                        dr["lblSizingProperties"] = "Sizing Properties";
                        dr["lblUnits"] = "Units";

                        // FlowRate holds caption text rather than a value. The per-case flow
                        // values go to the FlowRateCase1 to FlowRateCase7 columns instead.
                        dr["FlowRate"] = "Flow Rate";

                        dr["lblInletPress"] = "Inlet Pressure";
                        dr["lblOutletPress"] = "Outlet Pressure";
                        dr["lblInletTemp"] = "Inlet Temperature";

                        dr["lblRequiredCv"] = "Required Cv";
                        dr["lblTravel"] = "Travel";
                        dr["lblAllowSPL"] = "Pred. SPL,IEC";

                        // Units are shared across all cases: one flow, pressure and temperature
                        // unit applies to every case column.
                        dr["FlowUnit"] = dtValveFrame.Rows[0]["FlowRateUOM"].ToString();

                        // Inlet and outlet pressure units are read from separate columns, P1UOM
                        // and P2UOM, so the two pressures may be shown in different units.
                        dr["InletPressUnit"] = dtValveFrame.Rows[0]["P1UOM"].ToString();
                        dr["OutletPressUnit"] = dtValveFrame.Rows[0]["P2UOM"].ToString();
                        dr["InletTempUnit"] = dtValveFrame.Rows[0]["TempUOM"].ToString();
                        // The Pred. SPL,IEC row gets a caption and a blank unit. No per-case
                        // values are written to it anywhere in this method.
                        dr["AllowSPLUOM"] = "";

                        // Operating values are copied as text through ToString, so a null database
                        // value becomes an empty string. Formatting and units are taken as already
                        // stored in the frame data.
                        if (blCaseOneExists)
                        {
                            // The Cond suffix on a frame column is the case number. Case 1 reads
                            // FlowRateCond1, P1Cond1, P2Cond1 and so on into the Case1 report
                            // columns.
                            dr["FlowRateCase1"] = dtValveFrame.Rows[0]["FlowRateCond1"].ToString();

                            dr["InletPressCase1"] = dtValveFrame.Rows[0]["P1Cond1"].ToString();
                            // OutletPress comes from the P2 columns and InletPress from the P1
                            // columns, matching the P2UOM and P1UOM unit choices made above.
                            dr["OutletPressCase1"] = dtValveFrame.Rows[0]["P2Cond1"].ToString();
                            dr["InletTempCase1"] = dtValveFrame.Rows[0]["TempCond1"].ToString();

                            dr["CVCase1"] = dtValveFrame.Rows[0]["CVCond1"].ToString();
                            dr["TravelCase1"] = dtValveFrame.Rows[0]["TravCond1"].ToString();
                            // Fluid text is copied per case, so each case column can show its own
                            // value under the single Fluid caption.
                            dr["FluidStateCase1"] = dtValveFrame.Rows[0]["FluidCond1"].ToString();

                        }

                        // Case 2 repeats case 1's mapping with suffix 2. When the case is skipped,
                        // its Case2 columns keep the default value of the new row.
                        if (blCaseTwoExists)
                        {
                            dr["FlowRateCase2"] = dtValveFrame.Rows[0]["FlowRateCond2"].ToString();

                            dr["InletPressCase2"] = dtValveFrame.Rows[0]["P1Cond2"].ToString();
                            dr["OutletPressCase2"] = dtValveFrame.Rows[0]["P2Cond2"].ToString();
                            dr["InletTempCase2"] = dtValveFrame.Rows[0]["TempCond2"].ToString();

                            dr["CVCase2"] = dtValveFrame.Rows[0]["CVCond2"].ToString();
                            dr["TravelCase2"] = dtValveFrame.Rows[0]["TravCond2"].ToString();
                            dr["FluidStateCase2"] = dtValveFrame.Rows[0]["FluidCond2"].ToString();

                        }

                        // Each block reads only its own frame columns. A missing column for one
                        // case, for example TempCond3, throws and stops every later block as well.
                        if (blCaseThreeExists)
                        {
                            dr["FlowRateCase3"] = dtValveFrame.Rows[0]["FlowRateCond3"].ToString();

                            dr["InletPressCase3"] = dtValveFrame.Rows[0]["P1Cond3"].ToString();
                            dr["OutletPressCase3"] = dtValveFrame.Rows[0]["P2Cond3"].ToString();
                            dr["InletTempCase3"] = dtValveFrame.Rows[0]["TempCond3"].ToString();

                            dr["CVCase3"] = dtValveFrame.Rows[0]["CVCond3"].ToString();
                            dr["TravelCase3"] = dtValveFrame.Rows[0]["TravCond3"].ToString();
                            dr["FluidStateCase3"] = dtValveFrame.Rows[0]["FluidCond3"].ToString();

                        }

                        // Blocks run in case order 1 to 7. An exception in a later case therefore
                        // still leaves the values already written for earlier cases in place.
                        if (blCaseFourExists)
                        {
                            dr["FlowRateCase4"] = dtValveFrame.Rows[0]["FlowRateCond4"].ToString();

                            dr["InletPressCase4"] = dtValveFrame.Rows[0]["P1Cond4"].ToString();
                            dr["OutletPressCase4"] = dtValveFrame.Rows[0]["P2Cond4"].ToString();
                            dr["InletTempCase4"] = dtValveFrame.Rows[0]["TempCond4"].ToString();

                            dr["CVCase4"] = dtValveFrame.Rows[0]["CVCond4"].ToString();
                            dr["TravelCase4"] = dtValveFrame.Rows[0]["TravCond4"].ToString();
                            dr["FluidStateCase4"] = dtValveFrame.Rows[0]["FluidCond4"].ToString();

                        }

                        if (blCaseFiveExists)
                        {
                            dr["FlowRateCase5"] = dtValveFrame.Rows[0]["FlowRateCond5"].ToString();

                            dr["InletPressCase5"] = dtValveFrame.Rows[0]["P1Cond5"].ToString();
                            dr["OutletPressCase5"] = dtValveFrame.Rows[0]["P2Cond5"].ToString();
                            dr["InletTempCase5"] = dtValveFrame.Rows[0]["TempCond5"].ToString();

                            dr["CVCase5"] = dtValveFrame.Rows[0]["CVCond5"].ToString();
                            dr["TravelCase5"] = dtValveFrame.Rows[0]["TravCond5"].ToString();
                            dr["FluidStateCase5"] = dtValveFrame.Rows[0]["FluidCond5"].ToString();

                        }

                        if (blCaseSixExists)
                        {
                            dr["FlowRateCase6"] = dtValveFrame.Rows[0]["FlowRateCond6"].ToString();

                            dr["InletPressCase6"] = dtValveFrame.Rows[0]["P1Cond6"].ToString();
                            dr["OutletPressCase6"] = dtValveFrame.Rows[0]["P2Cond6"].ToString();
                            dr["InletTempCase6"] = dtValveFrame.Rows[0]["TempCond6"].ToString();

                            dr["CVCase6"] = dtValveFrame.Rows[0]["CVCond6"].ToString();
                            dr["TravelCase6"] = dtValveFrame.Rows[0]["TravCond6"].ToString();
                            dr["FluidStateCase6"] = dtValveFrame.Rows[0]["FluidCond6"].ToString();

                        }

                        // No loop is used. Adding an eighth case means adding a new flag, a new
                        // name read, a new existence test and a new block in each section.
                        if (blCaseSevenExists)
                        {
                            dr["FlowRateCase7"] = dtValveFrame.Rows[0]["FlowRateCond7"].ToString();

                            dr["InletPressCase7"] = dtValveFrame.Rows[0]["P1Cond7"].ToString();
                            dr["OutletPressCase7"] = dtValveFrame.Rows[0]["P2Cond7"].ToString();
                            dr["InletTempCase7"] = dtValveFrame.Rows[0]["TempCond7"].ToString();

                            dr["CVCase7"] = dtValveFrame.Rows[0]["CVCond7"].ToString();
                            dr["TravelCase7"] = dtValveFrame.Rows[0]["TravCond7"].ToString();
                            dr["FluidStateCase7"] = dtValveFrame.Rows[0]["FluidCond7"].ToString();

                        }

                        dr["CvUOM"] = "";
                        // Travel is always shown in percent, and Cv always has a blank unit.
                        dr["TravelUOM"] = "%";

                        //Pipe & Valve Parameters

                        dr["lblPipeInSize"] = "Pipe Size & Sch. In";
                        // The pipe and valve captions are fixed text. Their values follow below,
                        // taken from the frame row or from fixed strings.
                        dr["lblPipeOutSize"] = "Pipe Size & Sch. Out";
                        // The Pipe Insulation caption is stored in the lblPipeLineSpec column, and
                        // its value goes to PipeLineSpec from PipeInsul.
                        dr["lblPipeLineSpec"] = "Pipe Insulation";

                        dr["lblMfrModel"] = "Mfr. Model";
                        dr["lblValveType"] = "Valve Type";
                        dr["lblBodySizeNPressure"] = "Valve Size";
                        dr["lblTrimType"] = "Trim Type";

                        // A pipe unit text containing "inch" selects NPS wording, and anything
                        // else selects DN wording. The test is case sensitive, so "Inch" falls
                        // through to DN. With a PipeSize of 4 and a PipeSch of 40, the inch branch
                        // gives "4 NPS Sch 40".
                        if (dtValveFrame.Rows[0]["PipeUOM"].ToString().Contains("inch"))
                        {
                            // Both inlet and outlet strings are built only when the inlet size is
                            // present. The outlet string is built even when the downstream size or
                            // schedule is empty, which gives text such as " NPS Sch ".
                            if (dtValveFrame.Rows[0]["PipeSize"].ToString() != string.Empty)
                            {
                                // PipeOutSize uses the downstream size and schedule columns, so
                                // the inlet and outlet strings can differ.
                                dr["PipeInSize"] = dtValveFrame.Rows[0]["PipeSize"].ToString() + " NPS " + "Sch " + dtValveFrame.Rows[0]["PipeSch"].ToString();
                                dr["PipeOutSize"] = dtValveFrame.Rows[0]["PipeSizeDown"].ToString() + " NPS " + "Sch " + dtValveFrame.Rows[0]["PipeSchDown"].ToString();
                            }
                        }
                        else
                        {
                            // When PipeSize is empty, neither branch writes PipeInSize or
                            // PipeOutSize, so both keep their default values whatever the pipe
                            // unit is.
                            if (dtValveFrame.Rows[0]["PipeSize"].ToString() != string.Empty)
                            {
                                // With a PipeSize of 100 and a PipeSch of 40, this gives "DN 100
                                // Sch 40".
                                dr["PipeInSize"] = "DN ".ToString() + dtValveFrame.Rows[0]["PipeSize"].ToString() + " Sch " + dtValveFrame.Rows[0]["PipeSch"].ToString();
                                // The DN wording puts its prefix before the size, whereas the inch
                                // branch puts NPS after the size.
                                dr["PipeOutSize"] = "DN ".ToString() + dtValveFrame.Rows[0]["PipeSizeDown"].ToString() + " Sch " + dtValveFrame.Rows[0]["PipeSchDown"].ToString();
                            }
                        }


                        dr["PipeLineSpec"] = dtValveFrame.Rows[0]["PipeInsul"].ToString();

                        //SCV hard coded

                        dr["MfrModel"] = "Vellatra / Lorlatia SCV";

                        // The valve type comes from the frame data, while the manufacturer model
                        // above and the trim type below are fixed strings.
                        dr["ValveType"] = dtValveFrame.Rows[0]["VType"].ToString();

                        // The two size parts are joined with no separator, so any spacing must
                        // already be part of the stored values.
                        dr["BodySizeNPressure"] = dtValveFrame.Rows[0]["VSize1"].ToString() + dtValveFrame.Rows[0]["VSize2"].ToString();

                        // TrimType is the same fixed text for every row this method builds,
                        // whatever the frame data holds.
                        dr["TrimType"] = "Pilot Balanced";

                      
                        

                        //Noise

                        dr["lblSpHeatRatio"] = "Specific Heat Ratio";
                        // The noise captions are fixed text. lblPredSPL reads Delta TL and is
                        // paired with the DeltaTL values written to the PredSPL columns.
                        dr["lblPredNoise"] = "Predicted Noise (dBA)";
                        dr["lblReduction"] = "Reduction";
                        dr["lblPredSPL"] = "Delta TL";
                        dr["lblClause7"] = "Clause 7";
                        dr["lblMo"] = "Mo";
                        dr["lblPeakFreq"] = "Peak Frequency";

                        dr["lblIdfyRegime"] = "Identify Regime";

                        dr["lblCn"] = "Cn (Cv for last stage)";
                        dr["lblPn"] = "Pn";
                        // The Fd, An, Stp, compressibility and molecular weight captions each pair
                        // with one UOM field and seven case fields filled below.
                        dr["lblFd"] = "Fd";

                        dr["lblAn"] = "An";
                        dr["lblSTP"] = "Stp";
                        dr["lblCF"] = "Comp. Factor, Z";
                        dr["lblMW"] = "Molecular Weight";


                        //UOM data


                        dr["SpHeatRatioUOM"] = GetValueForNoise("K", "UOM", dtNoiseData);

                        // Each unit is fetched with the same parameter key used for the case
                        // values, together with the literal column name UOM. The unit and the case
                        // values for one parameter therefore share one key.
                        dr["PredNoiseUOM"] = GetValueForNoise("Predicted Noise Level", "UOM", dtNoiseData);

                        // The PredSPL fields are filled using the DeltaTL key, in line with the
                        // Delta TL caption, not with an SPL key.
                        dr["PredSPLUOM"] = GetValueForNoise("DeltaTL", "UOM", dtNoiseData);

                        // The CLAUSE key fills the Clause7 unit and case fields.
                        dr["Clause7UOM"] = GetValueForNoise("CLAUSE", "UOM", dtNoiseData);

                        dr["MoUOM"] = GetValueForNoise("Mo", "UOM", dtNoiseData);

                        dr["PeakFreqUOM"] = GetValueForNoise("PeakFrequency", "UOM", dtNoiseData);

                        dr["IdfyRegimeUOM"] = GetValueForNoise("Regime", "UOM", dtNoiseData);

                        // Keys are passed exactly as written, including the parentheses in Cn(Last
                        // Stage) and Pn(pa). Changing one here without the matching entry in
                        // dtNoiseData changes what GetValueForNoise is asked for.
                        dr["CnUOM"] = GetValueForNoise("Cn(Last Stage)", "UOM", dtNoiseData);

                        dr["PnUOM"] = GetValueForNoise("Pn(pa)", "UOM", dtNoiseData);
                        dr["FdUOM"] = GetValueForNoise("Fd", "UOM", dtNoiseData);

                        dr["AnUOM"] = GetValueForNoise("An", "UOM", dtNoiseData);

                        dr["STPUOM"] = GetValueForNoise("Stp", "UOM", dtNoiseData);

                        dr["CFUOM"] = GetValueForNoise("CF", "UOM", dtNoiseData);

                        dr["MWUOM"] = GetValueForNoise("MW", "UOM", dtNoiseData);

                        dr["ReductionUOM"] = GetValueForNoise("Reduction", "UOM", dtNoiseData);

                        if (blCaseOneExists)
                        {
                            // The seven case blocks below follow the same pattern, with only the
                            // case number and case name changing. A field added to one block has
                            // to be added to all seven to keep the report columns consistent.
                            dr["SpHeatRatioCase1"] = GetValueForNoise("K", sCase1Name, dtNoiseData);

                            dr["PredNoiseCase1"] = GetValueForNoise("Predicted Noise Level", sCase1Name, dtNoiseData);

                            dr["PredSPLCase1"] = GetValueForNoise("DeltaTL", sCase1Name, dtNoiseData);

                            dr["Clause7Case1"] = GetValueForNoise("CLAUSE", sCase1Name, dtNoiseData);

                            dr["MoCase1"] = GetValueForNoise("Mo", sCase1Name, dtNoiseData);

                            dr["PeakFreqCase1"] = GetValueForNoise("PeakFrequency", sCase1Name, dtNoiseData);

                            dr["IdfyRegimeCase1"] = GetValueForNoise("Regime", sCase1Name, dtNoiseData);

                            dr["CnCase1"] = GetValueForNoise("Cn(Last Stage)", sCase1Name, dtNoiseData);

                            dr["PnCase1"] = GetValueForNoise("Pn(pa)", sCase1Name, dtNoiseData);
                            dr["FdCase1"] = GetValueForNoise("Fd", sCase1Name, dtNoiseData);

                            dr["AnCase1"] = GetValueForNoise("An", sCase1Name, dtNoiseData);

                            dr["STPCase1"] = GetValueForNoise("Stp", sCase1Name, dtNoiseData);

                            dr["CFCase1"] = GetValueForNoise("CF", sCase1Name, dtNoiseData);

                            // Molecular weight is taken from the frame data for each case, not
                            // from the noise table. Only MW's unit comes from dtNoiseData.
                            dr["MWCase1"] = dtValveFrame.Rows[0]["MWCond1"].ToString();

                            dr["ReductionCase1"] = GetValueForNoise("Reduction", sCase1Name, dtNoiseData);

                        }

                        // Case 2's noise values pass sCase2Name as the second argument. The
                        // existence test has already confirmed that this name is a column of
                        // dtNoiseData.
                        if (blCaseTwoExists)
                        {
                            dr["SpHeatRatioCase2"] = GetValueForNoise("K", sCase2Name, dtNoiseData);

                            dr["PredNoiseCase2"] = GetValueForNoise("Predicted Noise Level", sCase2Name, dtNoiseData);

                            dr["PredSPLCase2"] = GetValueForNoise("DeltaTL", sCase2Name, dtNoiseData);

                            dr["Clause7Case2"] = GetValueForNoise("CLAUSE", sCase2Name, dtNoiseData);

                            dr["MoCase2"] = GetValueForNoise("Mo", sCase2Name, dtNoiseData);

                            dr["PeakFreqCase2"] = GetValueForNoise("PeakFrequency", sCase2Name, dtNoiseData);

                            dr["IdfyRegimeCase2"] = GetValueForNoise("Regime", sCase2Name, dtNoiseData);

                            dr["CnCase2"] = GetValueForNoise("Cn(Last Stage)", sCase2Name, dtNoiseData);

                            dr["PnCase2"] = GetValueForNoise("Pn(pa)", sCase2Name, dtNoiseData);
                            dr["FdCase2"] = GetValueForNoise("Fd", sCase2Name, dtNoiseData);

                            dr["AnCase2"] = GetValueForNoise("An", sCase2Name, dtNoiseData);

                            dr["STPCase2"] = GetValueForNoise("Stp", sCase2Name, dtNoiseData);

                            dr["CFCase2"] = GetValueForNoise("CF", sCase2Name, dtNoiseData);

                            // MWCond2 is read from the frame row, the same source as case 2's
                            // operating data.
                            dr["MWCase2"] = dtValveFrame.Rows[0]["MWCond2"].ToString();

                            dr["ReductionCase2"] = GetValueForNoise("Reduction", sCase2Name, dtNoiseData);

                        }

                        // Each noise block writes fifteen fields: fourteen through
                        // GetValueForNoise and one, MW, from the frame row.
                        if (blCaseThreeExists)
                        {
                            dr["SpHeatRatioCase3"] = GetValueForNoise("K", sCase3Name, dtNoiseData);

                            dr["PredNoiseCase3"] = GetValueForNoise("Predicted Noise Level", sCase3Name, dtNoiseData);

                            dr["PredSPLCase3"] = GetValueForNoise("DeltaTL", sCase3Name, dtNoiseData);

                            dr["Clause7Case3"] = GetValueForNoise("CLAUSE", sCase3Name, dtNoiseData);

                            dr["MoCase3"] = GetValueForNoise("Mo", sCase3Name, dtNoiseData);

                            dr["PeakFreqCase3"] = GetValueForNoise("PeakFrequency", sCase3Name, dtNoiseData);

                            dr["IdfyRegimeCase3"] = GetValueForNoise("Regime", sCase3Name, dtNoiseData);

                            dr["CnCase3"] = GetValueForNoise("Cn(Last Stage)", sCase3Name, dtNoiseData);

                            dr["PnCase3"] = GetValueForNoise("Pn(pa)", sCase3Name, dtNoiseData);
                            dr["FdCase3"] = GetValueForNoise("Fd", sCase3Name, dtNoiseData);

                            dr["AnCase3"] = GetValueForNoise("An", sCase3Name, dtNoiseData);

                            dr["STPCase3"] = GetValueForNoise("Stp", sCase3Name, dtNoiseData);

                            dr["CFCase3"] = GetValueForNoise("CF", sCase3Name, dtNoiseData);

                            dr["MWCase3"] = dtValveFrame.Rows[0]["MWCond3"].ToString();

                            dr["ReductionCase3"] = GetValueForNoise("Reduction", sCase3Name, dtNoiseData);

                        }

                        // A block for a skipped case is not entered at all, so its fifteen report
                        // columns keep the default value of the new row.
                        if (blCaseFourExists)
                        {
                            dr["SpHeatRatioCase4"] = GetValueForNoise("K", sCase4Name, dtNoiseData);

                            dr["PredNoiseCase4"] = GetValueForNoise("Predicted Noise Level", sCase4Name, dtNoiseData);

                            dr["PredSPLCase4"] = GetValueForNoise("DeltaTL", sCase4Name, dtNoiseData);

                            dr["Clause7Case4"] = GetValueForNoise("CLAUSE", sCase4Name, dtNoiseData);

                            dr["MoCase4"] = GetValueForNoise("Mo", sCase4Name, dtNoiseData);

                            dr["PeakFreqCase4"] = GetValueForNoise("PeakFrequency", sCase4Name, dtNoiseData);

                            dr["IdfyRegimeCase4"] = GetValueForNoise("Regime", sCase4Name, dtNoiseData);

                            dr["CnCase4"] = GetValueForNoise("Cn(Last Stage)", sCase4Name, dtNoiseData);

                            dr["PnCase4"] = GetValueForNoise("Pn(pa)", sCase4Name, dtNoiseData);
                            dr["FdCase4"] = GetValueForNoise("Fd", sCase4Name, dtNoiseData);

                            dr["AnCase4"] = GetValueForNoise("An", sCase4Name, dtNoiseData);

                            dr["STPCase4"] = GetValueForNoise("Stp", sCase4Name, dtNoiseData);

                            dr["CFCase4"] = GetValueForNoise("CF", sCase4Name, dtNoiseData);

                            dr["MWCase4"] = dtValveFrame.Rows[0]["MWCond4"].ToString();

                            dr["ReductionCase4"] = GetValueForNoise("Reduction", sCase4Name, dtNoiseData);

                        }

                        if (blCaseFiveExists)
                        {
                            dr["SpHeatRatioCase5"] = GetValueForNoise("K", sCase5Name, dtNoiseData);

                            dr["PredNoiseCase5"] = GetValueForNoise("Predicted Noise Level", sCase5Name, dtNoiseData);

                            dr["PredSPLCase5"] = GetValueForNoise("DeltaTL", sCase5Name, dtNoiseData);

                            dr["Clause7Case5"] = GetValueForNoise("CLAUSE", sCase5Name, dtNoiseData);

                            dr["MoCase5"] = GetValueForNoise("Mo", sCase5Name, dtNoiseData);

                            dr["PeakFreqCase5"] = GetValueForNoise("PeakFrequency", sCase5Name, dtNoiseData);

                            dr["IdfyRegimeCase5"] = GetValueForNoise("Regime", sCase5Name, dtNoiseData);

                            dr["CnCase5"] = GetValueForNoise("Cn(Last Stage)", sCase5Name, dtNoiseData);

                            dr["PnCase5"] = GetValueForNoise("Pn(pa)", sCase5Name, dtNoiseData);
                            dr["FdCase5"] = GetValueForNoise("Fd", sCase5Name, dtNoiseData);

                            dr["AnCase5"] = GetValueForNoise("An", sCase5Name, dtNoiseData);

                            dr["STPCase5"] = GetValueForNoise("Stp", sCase5Name, dtNoiseData);

                            dr["CFCase5"] = GetValueForNoise("CF", sCase5Name, dtNoiseData);

                            dr["MWCase5"] = dtValveFrame.Rows[0]["MWCond5"].ToString();

                            dr["ReductionCase5"] = GetValueForNoise("Reduction", sCase5Name, dtNoiseData);

                        }

                        if (blCaseSixExists)
                        {
                            dr["SpHeatRatioCase6"] = GetValueForNoise("K", sCase6Name, dtNoiseData);

                            dr["PredNoiseCase6"] = GetValueForNoise("Predicted Noise Level", sCase6Name, dtNoiseData);

                            dr["PredSPLCase6"] = GetValueForNoise("DeltaTL", sCase6Name, dtNoiseData);

                            dr["Clause7Case6"] = GetValueForNoise("CLAUSE", sCase6Name, dtNoiseData);

                            dr["MoCase6"] = GetValueForNoise("Mo", sCase6Name, dtNoiseData);

                            dr["PeakFreqCase6"] = GetValueForNoise("PeakFrequency", sCase6Name, dtNoiseData);

                            dr["IdfyRegimeCase6"] = GetValueForNoise("Regime", sCase6Name, dtNoiseData);

                            dr["CnCase6"] = GetValueForNoise("Cn(Last Stage)", sCase6Name, dtNoiseData);

                            dr["PnCase6"] = GetValueForNoise("Pn(pa)", sCase6Name, dtNoiseData);
                            dr["FdCase6"] = GetValueForNoise("Fd", sCase6Name, dtNoiseData);

                            dr["AnCase6"] = GetValueForNoise("An", sCase6Name, dtNoiseData);

                            dr["STPCase6"] = GetValueForNoise("Stp", sCase6Name, dtNoiseData);

                            dr["CFCase6"] = GetValueForNoise("CF", sCase6Name, dtNoiseData);

                            dr["MWCase6"] = dtValveFrame.Rows[0]["MWCond6"].ToString();

                            dr["ReductionCase6"] = GetValueForNoise("Reduction", sCase6Name, dtNoiseData);

                        }

                        // Case 7 closes the noise section. The spectrum section that follows tests
                        // the same seven flags again.
                        if (blCaseSevenExists)
                        {
                            dr["SpHeatRatioCase7"] = GetValueForNoise("K", sCase7Name, dtNoiseData);

                            dr["PredNoiseCase7"] = GetValueForNoise("Predicted Noise Level", sCase7Name, dtNoiseData);

                            dr["PredSPLCase7"] = GetValueForNoise("DeltaTL", sCase7Name, dtNoiseData);

                            dr["Clause7Case7"] = GetValueForNoise("CLAUSE", sCase7Name, dtNoiseData);

                            dr["MoCase7"] = GetValueForNoise("Mo", sCase7Name, dtNoiseData);

                            dr["PeakFreqCase7"] = GetValueForNoise("PeakFrequency", sCase7Name, dtNoiseData);

                            dr["IdfyRegimeCase7"] = GetValueForNoise("Regime", sCase7Name, dtNoiseData);

                            dr["CnCase7"] = GetValueForNoise("Cn(Last Stage)", sCase7Name, dtNoiseData);

                            dr["PnCase7"] = GetValueForNoise("Pn(pa)", sCase7Name, dtNoiseData);
                            dr["FdCase7"] = GetValueForNoise("Fd", sCase7Name, dtNoiseData);

                            dr["AnCase7"] = GetValueForNoise("An", sCase7Name, dtNoiseData);

                            dr["STPCase7"] = GetValueForNoise("Stp", sCase7Name, dtNoiseData);

                            dr["CFCase7"] = GetValueForNoise("CF", sCase7Name, dtNoiseData);

                            dr["MWCase7"] = dtValveFrame.Rows[0]["MWCond7"].ToString();

                            dr["ReductionCase7"] = GetValueForNoise("Reduction", sCase7Name, dtNoiseData);

                        }

                        // Spectrum values are read from the sixth table of the chart dataset. The
                        // count test only ensures at least one table exists.
                        if (clsGlobalVariables.objclsGlobalVariables.dsCharts != null && clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables.Count > 0)
                        {
                            // Each call to GetValueForChart takes a band index from 0 to 8, which
                            // maps in order to the 40, 100, 500, 1000, 2000, 4000, 8000, 12500 and
                            // 20000 Hz columns. Index 3, for example, fills the _1000 column.
                            DataTable dtChartData = clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables[5];

                            //Normalized Pressure Spectrum at 1 meter

                            if (blCaseOneExists)
                            {
                                // Cases 1, 2 and 3 write to the Max_, Norm_ and Min_ column sets.
                                // Cases 4 to 7 write to Cond4_ through Cond7_. The column names
                                // must stay in step with the report layout, not with the case
                                // numbers.
                                dr["Max_40"] = GetValueForChart(0, sCase1Name, dtChartData);

                                // When dsCharts holds one to five tables, the Tables[5] read above
                                // throws. The inner catch reports it, and the row is added with
                                // every header, operating and noise field already filled but no
                                // spectrum values.
                                dr["Max_100"] = GetValueForChart(1, sCase1Name, dtChartData);

                                dr["Max_500"] = GetValueForChart(2, sCase1Name, dtChartData);

                                dr["Max_1000"] = GetValueForChart(3, sCase1Name, dtChartData);

                                dr["Max_2000"] = GetValueForChart(4, sCase1Name, dtChartData);

                                dr["Max_4000"] = GetValueForChart(5, sCase1Name, dtChartData);

                                dr["Max_8000"] = GetValueForChart(6, sCase1Name, dtChartData);

                                dr["Max_12500"] = GetValueForChart(7, sCase1Name, dtChartData);

                                dr["Max_20000"] = GetValueForChart(8, sCase1Name, dtChartData);

                            }

                            if (blCaseTwoExists)
                            {
                                // The band index passed, not the column suffix, decides which
                                // value GetValueForChart returns. An index and its suffix must be
                                // changed together.
                                dr["Norm_40"] = GetValueForChart(0, sCase2Name, dtChartData);

                                dr["Norm_100"] = GetValueForChart(1, sCase2Name, dtChartData);

                                dr["Norm_500"] = GetValueForChart(2, sCase2Name, dtChartData);

                                dr["Norm_1000"] = GetValueForChart(3, sCase2Name, dtChartData);

                                dr["Norm_2000"] = GetValueForChart(4, sCase2Name, dtChartData);

                                dr["Norm_4000"] = GetValueForChart(5, sCase2Name, dtChartData);

                                dr["Norm_8000"] = GetValueForChart(6, sCase2Name, dtChartData);

                                dr["Norm_12500"] = GetValueForChart(7, sCase2Name, dtChartData);

                                dr["Norm_20000"] = GetValueForChart(8, sCase2Name, dtChartData);

                            }

                            if (blCaseThreeExists)
                            {
                                // A case whose flag is false leaves its whole column set
                                // unwritten, so all nine bands show defaults for that case.
                                dr["Min_40"] = GetValueForChart(0, sCase3Name, dtChartData);

                                dr["Min_100"] = GetValueForChart(1, sCase3Name, dtChartData);

                                dr["Min_500"] = GetValueForChart(2, sCase3Name, dtChartData);

                                dr["Min_1000"] = GetValueForChart(3, sCase3Name, dtChartData);

                                dr["Min_2000"] = GetValueForChart(4, sCase3Name, dtChartData);

                                dr["Min_4000"] = GetValueForChart(5, sCase3Name, dtChartData);

                                dr["Min_8000"] = GetValueForChart(6, sCase3Name, dtChartData);

                                dr["Min_12500"] = GetValueForChart(7, sCase3Name, dtChartData);

                                dr["Min_20000"] = GetValueForChart(8, sCase3Name, dtChartData);

                            }

                            if (blCaseFourExists)
                            {
                                // The case name passed here was checked only against dtNoiseData's
                                // columns, not against the chart table.
                                dr["Cond4_40"] = GetValueForChart(0, sCase4Name, dtChartData);

                                dr["Cond4_100"] = GetValueForChart(1, sCase4Name, dtChartData);

                                dr["Cond4_500"] = GetValueForChart(2, sCase4Name, dtChartData);

                                dr["Cond4_1000"] = GetValueForChart(3, sCase4Name, dtChartData);

                                dr["Cond4_2000"] = GetValueForChart(4, sCase4Name, dtChartData);

                                dr["Cond4_4000"] = GetValueForChart(5, sCase4Name, dtChartData);

                                dr["Cond4_8000"] = GetValueForChart(6, sCase4Name, dtChartData);

                                dr["Cond4_12500"] = GetValueForChart(7, sCase4Name, dtChartData);

                                dr["Cond4_20000"] = GetValueForChart(8, sCase4Name, dtChartData);

                            }

                            if (blCaseFiveExists)
                            {
                                dr["Cond5_40"] = GetValueForChart(0, sCase5Name, dtChartData);

                                dr["Cond5_100"] = GetValueForChart(1, sCase5Name, dtChartData);

                                dr["Cond5_500"] = GetValueForChart(2, sCase5Name, dtChartData);

                                dr["Cond5_1000"] = GetValueForChart(3, sCase5Name, dtChartData);

                                dr["Cond5_2000"] = GetValueForChart(4, sCase5Name, dtChartData);

                                dr["Cond5_4000"] = GetValueForChart(5, sCase5Name, dtChartData);

                                dr["Cond5_8000"] = GetValueForChart(6, sCase5Name, dtChartData);

                                dr["Cond5_12500"] = GetValueForChart(7, sCase5Name, dtChartData);

                                dr["Cond5_20000"] = GetValueForChart(8, sCase5Name, dtChartData);

                            }

                            if (blCaseSixExists)
                            {
                                dr["Cond6_40"] = GetValueForChart(0, sCase6Name, dtChartData);

                                dr["Cond6_100"] = GetValueForChart(1, sCase6Name, dtChartData);

                                dr["Cond6_500"] = GetValueForChart(2, sCase6Name, dtChartData);

                                dr["Cond6_1000"] = GetValueForChart(3, sCase6Name, dtChartData);

                                dr["Cond6_2000"] = GetValueForChart(4, sCase6Name, dtChartData);

                                dr["Cond6_4000"] = GetValueForChart(5, sCase6Name, dtChartData);

                                dr["Cond6_8000"] = GetValueForChart(6, sCase6Name, dtChartData);

                                dr["Cond6_12500"] = GetValueForChart(7, sCase6Name, dtChartData);

                                dr["Cond6_20000"] = GetValueForChart(8, sCase6Name, dtChartData);

                            }

                            if (blCaseSevenExists)
                            {
                                // Nine calls per case give sixty-three chart reads when all seven
                                // cases are present.
                                dr["Cond7_40"] = GetValueForChart(0, sCase7Name, dtChartData);

                                dr["Cond7_100"] = GetValueForChart(1, sCase7Name, dtChartData);

                                dr["Cond7_500"] = GetValueForChart(2, sCase7Name, dtChartData);

                                dr["Cond7_1000"] = GetValueForChart(3, sCase7Name, dtChartData);

                                dr["Cond7_2000"] = GetValueForChart(4, sCase7Name, dtChartData);

                                dr["Cond7_4000"] = GetValueForChart(5, sCase7Name, dtChartData);

                                dr["Cond7_8000"] = GetValueForChart(6, sCase7Name, dtChartData);

                                dr["Cond7_12500"] = GetValueForChart(7, sCase7Name, dtChartData);

                                // This is the last spectrum write. When dsCharts is null or has no
                                // tables, the whole spectrum section is skipped, while the rest of
                                // the row is still filled.
                                dr["Cond7_20000"] = GetValueForChart(8, sCase7Name, dtChartData);

                            }
                        }

                    }

                    //End : Get Frame Data

                }
                #endregion
                catch (Exception ex)
                {
                    // Catching here rather than in the outer block means the row is still added
                    // below even after a failure. Any columns not reached before the exception
                    // keep their defaults. For example, a missing logo file throws at the
                    // FileStream, before any other column is set, so an almost empty row is still
                    // added to the report.
                    frmMsgBox.Show(ex.Message + " UpdatedtNoiseSheet_SCV_DataTable()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
                

                //add new datatable row created using "New Row" function, dr to _data table being passed
                dtNoiseSheet.Rows.Add(dr);

                #endregion
                

            }
            catch (Exception ex)
            {
                // Catches failures outside the inner block, such as creating or adding the row.
                // When this happens, the table is returned without the new row.
                frmMsgBox.Show(ex.Message + " UpdatedtNoiseSheet_SCV_DataTable()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Callers can use either the ref argument or this return value, since both refer to
            // the same table after the call.
            return dtNoiseSheet;

        }

        #endregion


    }
}
