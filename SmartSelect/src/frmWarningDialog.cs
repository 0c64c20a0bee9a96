/*
 * Fills a grid of warning messages, and of recommendations for most callers, when the dialog
 * loads. CallerForm chooses which of three sources is read. The Execute_Fun source is a semicolon
 * list in the line-item dataset. The frmSizingSelection source is a flag string from the sizing
 * form. The HSRVCall source is the HSRV form's flag array. For the flag strings, the position of
 * each '1' is matched against the Warnings enum ordinals to pick the message text. The opener must
 * set CallerForm and lblIsKv.Text before the form is shown, because the Load handler reads both
 * exactly once and never rebuilds the grid afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Ribbon;
using SmartSelect.Classes;
using SmartSelect;
using MelvoLin;

using System.Resources;
using System.Net.Cache;
namespace SmartSelect
{
    public partial class frmWarningDialog : C1RibbonForm
    {
        #region Constructor
        /// <summary>
        /// Only builds the designer controls. The caller configures CallerForm and the Kv label
        /// afterwards, before showing the form.
        /// </summary>
        public frmWarningDialog()
        {
            this.InitializeComponent();
        }
        #endregion
        #region Global Variables
        /// <summary>
        /// Backing field for CallerForm. If its value matches none of the three caller values
        /// tested in Load, no rows are added and the grid is never bound.
        /// </summary>
        private int Caller;
        /// <summary>
        /// Grid helper whose setXArrayTdb applies the bound-column layout after each branch assigns
        /// its DataTable.
        /// </summary>
        private clsTDB objTDB = new clsTDB();
        /// <summary>
        /// Set only by SetTableName. It is read only by the Execute_Fun branch to pick the table in
        /// clsAttributeInfo.dsLineItem.
        /// </summary>
        private string sSelectionTableName;
        /// <summary>
        /// Parsed from lblIsKv at load time. It chooses the Kv wording over the Cv wording for the
        /// two rated-value messages in the sizing branch.
        /// </summary>
        private bool isKv;

        /// <summary>
        /// Plain wrapper over Caller. Load compares it with clsGlobalVariables.WarningMessageCaller
        /// values cast to int.
        /// </summary>
        public int CallerForm
        {
            get
            {
                return this.Caller;
            }
            set
            {
                this.Caller = value;
            }
        }
        #endregion
        #region Local Functions
        /// <summary>
        /// Chooses the selection table from the global product type. Type 101 uses sSelection. Type
        /// 102 uses sSelection when the control-valve flag is set and sDSHSelection otherwise. Any
        /// other type leaves sSelectionTableName as it already was.
        /// </summary>
        public void SetTableName()
        {
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
            {
                sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sSelection;
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
            {
                sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sSelection;
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
            {
                sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
            }
        }
        #endregion
        #region Global Functions

        /// <summary>
        /// Members serve only as positions in a flag string, from 0 (BackPressureExceed10) to 10
        /// (SetPressureExceedMAWP). The HSRV branch uses texts that match these names. The sizing
        /// branch gives positions 0 to 6 different messages (velocity, choked flow, cavitation,
        /// noise, flashing, rated value, minimum controllable value).
        /// </summary>
        private enum Warnings
        {
            BackPressureExceed10,
            BackPressureExceed25,
            BackPressureExceed45,
            NonCodeValve,
            NonCodeValveCodeCase2203,
            IncompleteMultivalve,
            ValveModelFailedHistory,
            InletSmallerThanHalfInch,
            /// <summary>
            /// Positions 7 to 10 have cases only in the HSRV switch. A '1' at these positions in
            /// the sizing flag string adds nothing.
            /// </summary>
            NACEMaterialElastomer,
            InletLossPct,
            SetPressureExceedMAWP
        }
        #endregion
      
        /// <summary>
        /// Builds warndt according to the caller, binds it to grdWarnings, sets the column layout
        /// and row height, then applies the global form and grid visual styles. The Execute_Fun
        /// branch does the binding and styling only when at least one row was produced.
        /// </summary>
        private void frmWarningDialog_Load(object sender, EventArgs e)
        {
            #region Load
            DataTable warndt = new DataTable();
            string MinKv = string.Empty;
            string MinCv = String.Empty;
            // Starts true so the Leslie wording is the default. GetWarnings may overwrite it
            // through its ref parameter.
            bool leslieCavitation = true;
            // Convert.ToBoolean accepts only "true" or "false" in any letter case, and throws
            // FormatException on any other label text. The designer sets the label to "false".
            isKv = Convert.ToBoolean(lblIsKv.Text);
            // Must run before the Execute_Fun lookup below, which indexes the dataset by the
            // chosen table name.
            SetTableName();
            if (CallerForm == (int)clsGlobalVariables.WarningMessageCaller.Execute_Fun)
            {
                warndt.Columns.Add("Warning");
                // Reads the Warnings column of the first row only. An empty table throws here,
                // before any checks run.
                String Warning = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Warnings"].ToString();
                if (Warning != string.Empty)
                {
                    // Each element is compared on its own. For "0;1;1" the loop adds two identical
                    // trim-type rows, because every "1" adds the same message.
                    string[] warnings = Warning.Split(';');
                    foreach (var item in warnings)
                    {
                        // Only an exact "1" counts. Elements such as " 1" or "01" are skipped.
                        if (item == "1")
                        {
                            warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFlowDirectTrimType, Environment.NewLine,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));                          
                        }
                    }   
                    // With no rows, the form keeps its designer title and the grid stays unbound.
                    // This differs from the other two branches, which bind even an empty table.
                    if (warndt.Rows.Count>0)
                    {
                        // The window title is replaced with a localized factory-review caption,
                        // formatted with the culture symbol.
                        this.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFactorsCausFactoryReview,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        grdWarnings.DataSource = warndt;
                        String grdWarningsBoundColumns = "Warning";
                        String grdWarningsVisibleIndex = "32,35";
                        String grdWarningsWideChars = "32,35";
                        objTDB.setXArrayTdb(this.grdWarnings, grdWarningsBoundColumns, grdWarningsVisibleIndex, grdWarningsWideChars);
                        // A single text column needs less height than the two-column rows of the
                        // other branches, which use 125.
                        grdWarnings.RowHeight = 25;
                        this.VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;
                        grdWarnings.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;
                    }
                }                
            }
            else if (CallerForm == (int)clsGlobalVariables.WarningMessageCaller.frmSizingSelection)
            {
                warndt.Columns.Add("Warning");
                warndt.Columns.Add("Recommendation");

                // Fills the three ref variables. MinKv comes back as a string of '0' and '1'
                // characters, one per Warnings position. MinCv carries the value placed into the
                // minimum-controllable text. leslieCavitation chooses between two brand wordings.
                clsObjectClass.objfrmSizingSelection.GetWarnings(ref MinKv, ref MinCv, ref leslieCavitation);

                // A null or empty flag string skips every message. The grid is still bound below
                // with an empty table.
                if (MinKv != string.Empty && MinKv != null)
                {
                    // The character index is used as the Warnings ordinal. For example, "0100001"
                    // sets positions 1 and 6, so it adds the choked-flow row and the
                    // minimum-controllable row.
                    for (int i = 0; i <= MinKv.Length - 1; i++)
                    {
                        if (System.Convert.ToChar(MinKv.Substring(i, 1)) == '1')
                        {
                            switch (i)
                            {
                                case (int)Warnings.BackPressureExceed10:
                                    // Leslie and Anderson share one wording. Every other brand
                                    // gets the RTK-suffixed recommendation.
                                    if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.Brand.Leslie || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.Brand.Anderson)
                                    {
                                        warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resVelocityExceed, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resExcessiveVelocity, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                    }
                                    else
                                    {
                                        warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resVelocityExceed, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resExcessiveVelocityRTK, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                    }
                                    break;
                                case (int)Warnings.BackPressureExceed25:
                                    // Choked flow is the only sizing message that uses the same
                                    // text for every brand.
                                    warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resChoked, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resChokedFlowWarning, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                    break;
                                case (int)Warnings.BackPressureExceed45:
                                    if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.Brand.Leslie || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.Brand.Anderson)
                                    {
                                        // Within Leslie and Anderson, this flag chooses between
                                        // the Leslie and Mallard cavitation recommendations.
                                        if (leslieCavitation)
                                        {
                                            warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCavitation,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resLeslieCavitationWarning,Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                        }
                                        else
                                        {
                                            warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCavitation,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMallardCavitationWarning, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                        }
                                    }
                                    else
                                    {
                                        warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCavitation, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resRTKCavitationWarning, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                    }
                                    break;
                                case (int)Warnings.NonCodeValve:
                                    if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.Brand.Leslie || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.Brand.Anderson)
                                    {
                                        // The same cavitation flag also chooses the noise wording,
                                        // so the noise and cavitation rows always use the same
                                        // brand variant.
                                        if (leslieCavitation)
                                        {
                                            warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resNoise,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resLeslieExcesNoiseWarning, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                        }
                                        else
                                        {
                                            warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resNoise,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMallardExcessNoiseWarning, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                        }
                                    }
                                    else
                                    {
                                        warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resNoise, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resRTKExcesNoiseWarning, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                    }
                                    break;

                                case (int)Warnings.NonCodeValveCodeCase2203:
                                    if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.Brand.Leslie || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.Brand.Anderson)
                                    {
                                        // Only Leslie appends resLeslyFlashing. The two resources
                                        // are joined before formatting, so any placeholders in the
                                        // appended text are filled as well.
                                        if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.Brand.Leslie)
                                        {
                                            warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFlashing, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFlasshingWarning + SmartSelect.LanguageResources.Resource.resLeslyFlashing, Environment.NewLine,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                        }
                                        else
                                        {
                                            warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFlashing, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFlasshingWarning, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                        }
                                    }
                                    else
                                    {
                                        warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFlashing, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFlashingWarningRTK, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                    }
                                    break;
                                case (int)Warnings.IncompleteMultivalve:
                                    // isKv comes from lblIsKv, so the caller's label value decides
                                    // between the Kv and Cv rated-value messages.
                                    if (isKv)
                                    {
                                        warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resRatedKv, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resRatedKvWarning, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                    }
                                    else
                                    {
                                        warndt.Rows.Add(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resRatedCv, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resRatedCvWarning, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                    }
                                    break;
                                case (int)Warnings.ValveModelFailedHistory:
                                    if (isKv)
                                    {
                                        // MinCv is formatted into the Kv caption, then a line
                                        // break is inserted at character index 25 to split the
                                        // caption in two. If the formatted text is shorter than 25
                                        // characters, Insert throws ArgumentOutOfRangeException.
                                        String strMinKv = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMinControllableKv, MinCv, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol).Insert(25, "\n");
                                        warndt.Rows.Add(string.Format(strMinKv), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMinCtrlKvWarning, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                    }
                                    else
                                    {
                                        // Both arms build the same caption and recommendation, so
                                        // RTK and every other brand get identical rows here.
                                        if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.Brand.RTK)
                                        {
                                            String strMinCv = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMinControllableCv, MinCv, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol).Insert(25, "\n");
                                            warndt.Rows.Add(string.Format(strMinCv), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMinCtrlCvWarning, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                        }
                                        else
                                        {
                                            String strMinCv = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMinControllableCv, MinCv, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol).Insert(25, "\n");
                                            warndt.Rows.Add(string.Format(strMinCv), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMinCtrlCvWarning, Environment.NewLine, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                        }

                                    }
                                    break;
                            }
                        }
                    }
                }
                // Binding happens whether or not any flag was set, so an empty two-column grid can
                // be shown.
                grdWarnings.DataSource = warndt;
                String sGrdWarningBoundColumns = "Warning,Recommendation";
                String sGrdWarningVisibleIndex = "32,35";
                String sGrdWarningWideChars = "32,35";
                objTDB.setXArrayTdb(this.grdWarnings, sGrdWarningBoundColumns, sGrdWarningVisibleIndex, sGrdWarningWideChars);
                // The taller rows leave room for the multi-line recommendation texts, which
                // contain Environment.NewLine breaks.
                grdWarnings.RowHeight = 125;

                // Form and grid styles come from globals, so the dialog matches the rest of the
                // application whichever caller opened it.
                this.VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;
                grdWarnings.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;
            }
            #region HSRV
            else if (CallerForm == (int)clsGlobalVariables.WarningMessageCaller.HSRVCall)
            {
                warndt.Columns.Add("Warning");
                warndt.Columns.Add("Recommendation");
                
                // A zero-length flag source adds no rows, but the grid below is still bound and
                // styled.
                if (clsObjectClass.objfrmHSRV.warnings.Length != 0)
                {
                    // Unlike the sizing branch, this switch covers all eleven positions, from 0 to
                    // 10.
                    for (int i = 0; i < clsObjectClass.objfrmHSRV.warnings.Length ; i++)
                    {
                        // Each element is converted to a char and compared with '1'. Any other
                        // value leaves that position without a row.
                        if (System.Convert.ToChar(clsObjectClass.objfrmHSRV.warnings[i]) == '1')
                        {
                            switch (i)
                            {
                                case (int)Warnings.BackPressureExceed10:
                                    // The HSRV texts are fixed English strings, not localized
                                    // resources, so they ignore myCultureInfo and the culture
                                    // symbol.
                                    warndt.Rows.Add(string.Format("Backpressure exceeds 10% of the set pressure and an unbalanced valve is chosen"), string.Format("Please choose Balanced Bellows valve or Pilot valve"));
                                    break;
                                case (int)Warnings.BackPressureExceed25:
                                    warndt.Rows.Add(string.Format("Backpressure exceeds 25% of the set pressure and a balanced valve is chosen"), string.Format("Please choose Pilot valve"));
                                    break;
                                case (int)Warnings.BackPressureExceed45:
                                    warndt.Rows.Add(string.Format("Subsonic flow "), string.Format("Subsonic flow occurs when the back pressure becomes too high for a given set pressure causing decreased flow.  Decrease the back pressure on the valve."));

                                    break;
                                case (int)Warnings.NonCodeValve:
                                    // This message has an empty recommendation, so its second cell
                                    // shows blank.
                                    warndt.Rows.Add(string.Format("Non-Code Valve"), string.Format(""));
                                    break;
                                case (int)Warnings.NonCodeValveCodeCase2203:
                                    // The warning and recommendation strings each span one
                                    // argument. The recommendation continues on the next line of
                                    // the call.
                                    warndt.Rows.Add(string.Format("A non-ASME code valve has been selected.  ASME Section VIII code requires that valves used on air,  steam or water over 140°F have a lifting device."), 
                                        string.Format("Choose a lift lever cap for a conventional valve or a test port option if choosing a pilot valve. By choosing to invoke code case 2203 a closed cap can still be selected provided permission to omit the lifting device is given by the local jurisdiction and the user has a documented procedure for the regular removal and testing of the device."));
                                    break;
                                case (int)Warnings.IncompleteMultivalve:
                                    warndt.Rows.Add(string.Format("All multivalves are not saved"), string.Format("Please select Tag to configure the valves in multivalve"));                                    
                                    break;
                                case (int)Warnings.ValveModelFailedHistory:
                                    warndt.Rows.Add(string.Format("None of the Valve is Available for Selection. "), string.Format("Please Enter proper service condition to get valves available."));
                                    break;
                                case (int)Warnings.InletSmallerThanHalfInch:
                                    warndt.Rows.Add(string.Format("A non-ASME code valve has been selected. ASME Section VIII code requires that any valve in liquid service have an inlet ½” or larger. "), string.Format("Choose a valve with ½” or larger inlet size."));
                                    break;
                                case (int)Warnings.NACEMaterialElastomer:
                                    warndt.Rows.Add(string.Format("NACE materials chosen with non-sour service elastomers."), string.Format("NACE Option has been chosen but elastomers chosen are not compatible with sour service."));
                                    break;
                                case (int)Warnings.InletLossPct:
                                    warndt.Rows.Add(string.Format("Inlet loss exeeds 3%"), string.Format("Inlet losses greater than 3% can lead to poor valve performance and decreased capacity.  ASME code recommends that relief valves be installed with a minimum of valve and piping between the valve and the equipment it is intended to protect."));
                                    break;
                                // Position 10 is the last ordinal. A longer flag array produces no
                                // rows for positions beyond it.
                                case (int)Warnings.SetPressureExceedMAWP: //MAWP Exceeded
                                    warndt.Rows.Add(string.Format("The set pressure exceeds the MAWP of the system"), string.Format("Except in the case of multiple valve installations, ASME code does not allow the set pressure to be higher than the MAWP of the system.  Other codes such as DOT may allow this under certain circumstances."));
                                    break;
                            }
                        }
                    }
                }
                // Same binding and layout as the sizing branch, so both show the Warning and
                // Recommendation columns at a row height of 125.
                grdWarnings.DataSource = warndt;
                String sGrdWarningBoundColumns = "Warning,Recommendation";
                String sGrdWarningVisibleIndex = "32,35";
                String sGrdWarningWideChars = "32,35";
                objTDB.setXArrayTdb(this.grdWarnings, sGrdWarningBoundColumns, sGrdWarningVisibleIndex, sGrdWarningWideChars);
                grdWarnings.RowHeight = 125;

                this.VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;
                grdWarnings.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;

            }   
            #endregion
            #endregion
        }        
    }
}
