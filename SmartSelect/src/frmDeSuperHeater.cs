/*
 * Runs a desuperheater line item form: five service conditions of steam and spray water inputs, a
 * spray water calculation per condition, and a selection page of model, size and pipe choices. The
 * constructor builds both tab strips and a name-addressed grid of text boxes, named from the row
 * tables plus a condition number, which FindText later looks up. LoadFromDataset fills the
 * controls from row 0 of the DSHSELECTION and DSHSERVICECONDITION tables of the shared line item
 * dataset, while bIsLoading mutes the change handlers. Edits on the selection page are written
 * straight back to the dataset. The inputs go back only when Calculate runs, which also stores the
 * results and warnings and reports a status to the main window. The spray water valve page
 * receives the computed conditions through SetInletPressure when that tab is opened after a
 * calculation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using C1.Win.C1Command;
using C1.Win.C1Input;
using C1.Win.C1List;
using MelvoLin;
using QuaroDor;
using SmartSelect.Classes;

namespace SmartSelect
{
    /// <summary>
    /// Desuperheater line item (product 102): service conditions of up to five cases, spray
    /// water calculation (QuaroDor Sizing_DSH), the spray water valve sizing page (the sizing
    /// form hosted in pnlSWService) and the desuperheater selection. Values live in the line item
    /// dataset (DSHSELECTION, DSHSERVICECONDITION) and are saved with the line item.
    /// </summary>
    public class frmDeSuperHeater : Form
    {
        #region "Declarations"

        /// <summary>Column prefixes of the five service conditions in DSHSERVICECONDITION.</summary>
        private static readonly string[] sConditions = { "Max", "Norm", "Min", "Other", "ShutOff" };
        /// <summary>
        /// Shown as a header label whenever the stored ServiceConditionLabel{n} of that condition
        /// is empty.
        /// </summary>
        private static readonly string[] sDefaultLabels = { "Max", "Normal", "Min", "Other", "Shut Off" };

        // Input rows: label, control prefix, DSHSERVICECONDITION column suffix.
        private static readonly string[,] sInputRows =
        {
            { "Steam inlet flow rate", "txtDSHSteamFlow", "SteamInletFlowRate" },
            { "Steam inlet pressure", "txtDSHSteamPress", "SteamInletPress" },
            { "Steam inlet temperature", "txtDSHSteamTemp", "SteamInletTemp" },
            { "Outlet set temperature", "txtDSHOutletTemp", "SteamOutletTemp" },
            { "Spray water pressure", "txtDSHSWPress", "SprayWaterPressure" },
            { "Spray water temperature", "txtDSHSWTemp", "WaterInletTemp" },
        };
        // Result rows (read only).
        private static readonly string[,] sResultRows =
        {
            { "Saturation temperature", "txtDSHSatTemp", "SaturatedTemp" },
            { "Spray water flow rate", "txtDSHSWFlow", "SprayWaterFlowRate" },
            { "Steam outlet flow rate", "txtDSHOutletFlow", "SteamOutletFlowRate" },
            { "Spray water required Cv", "txtDSHCalcCv", "WaterRequiredCv" },
            { "Flow condition", "txtDSHFlowCond", "FlowCondition" },
        };

        /// <summary>Per condition: [0] rated Cv exceeded, [1] warning, [2] 1 factory review / 2 error.</summary>
        public string[] arrWarnings = { "000", "000", "000", "000", "000" };
        /// <summary>
        /// Null until InitializeSelectionToDatabaseValue hands over objOwnDirtyTracker; FormLoading
        /// sets it back to null. Calculate marks the form clean through it when it is set.
        /// </summary>
        public FormDirtyTracker _dirtyTracker;
        /// <summary>
        /// Created at most once for this form instance and then reused on every later load.
        /// </summary>
        private FormDirtyTracker objOwnDirtyTracker;
        /// <summary>
        /// True after a calculation that produced at least one result. When loading a saved item,
        /// it is taken from whether MaxSprayWaterFlowRate holds a value.
        /// </summary>
        public bool isCalculate = false;
        /// <summary>
        /// Set by Calculate and cleared by SetInletPressure, so the spray water page is refilled
        /// only once per calculation.
        /// </summary>
        public bool bIsChanged = false;
        public bool bIsSWSizingPopulated = false;
        public bool bIsSWSizingInitialized = false;
        /// <summary>
        /// Raised by edits to service condition inputs and unit combos, but not while loading.
        /// </summary>
        public bool bIsDSHConfigChanged = false;
        /// <summary>
        /// True when any condition's warning has '1' as its third character; recomputed on every
        /// setWarnings call.
        /// </summary>
        public bool bToTriggerFactoryReview = false;
        /// <summary>
        /// Mirrors whether the last calculation produced a result for at least one condition.
        /// </summary>
        public bool bCandoWaterSizing = false;
        /// <summary>
        /// True only inside LoadFromDataset; every change handler returns at once while it is set,
        /// so filling controls is not taken as a user edit.
        /// </summary>
        private bool bIsLoading = false;

        public C1DockingTab docTabDSHSelection;
        public C1DockingTabPage docTabPageDSHSelection;
        public C1DockingTab docTabDSHSizing;
        public C1DockingTabPage docTabPageDSHSizing;
        public C1DockingTabPage docTabPageSWSizing;
        public Panel pnlDSHSelection;
        public Panel pnlDSHService;
        public Panel pnlSWService;

        public TextBox txtLineid;
        public TextBox txtDSHDescription;
        public TextBox txtDSHTag;
        public TextBox txtOrderCode;
        public C1Combo cboDSHApplication;
        public C1Combo cboDSH1;
        public C1Combo cboDSH2;
        public C1Combo cboDSH3;
        public C1Combo cboDSH4;
        public C1Combo cboDSHSteamInSize;
        public C1Combo cboDSHSteamInSch;
        public C1Combo cboDSHSteamOutSize;
        public C1Combo cboDSHSteamOutSch;
        public C1Combo cboDSHPipeMatl;
        public TextBox txtDSHOtherPipeInSize;
        public TextBox txtDSHOtherPipeInSch;
        public TextBox txtDSHOtherPipeOutSize;
        public TextBox txtDSHOtherPipeOutSch;
        public TextBox txtDSHSWOtherPipeInSize;
        public TextBox txtDSHSWOtherPipeInSch;

        public TextBox txtDSHMax;
        public TextBox txtDSHNormal;
        public TextBox txtDSHMin;
        public TextBox txtDSHOther;
        public TextBox txtDSHShutOff;
        public C1Combo cboDSHFlowUOM;
        public C1Combo cboDSHPressUOM;
        public C1Combo cboDSHTempUOM;
        public C1Button btnDSHCalculate;

        #endregion

        #region "Constructor and layout"

        /// <summary>
        /// Builds the whole layout in code: a 200 px selection tab docked on top and a sizing tab
        /// strip filling the rest. The sizing strip holds the service condition grid and the spray
        /// water valve page.
        /// </summary>
        public frmDeSuperHeater()
        {
            Name = "frmDeSuperHeater";
            Text = "Desuperheater";
            Font = new Font("Verdana", 6.75F);
            ClientSize = new Size(1000, 640);
            AutoScroll = true;

            // The selection tab has a fixed height; its panel scrolls when the captioned fields do
            // not fit.
            docTabDSHSelection = new C1DockingTab { Name = "docTabDSHSelection", Dock = DockStyle.Top, Height = 200 };
            docTabPageDSHSelection = new C1DockingTabPage { Name = "docTabPageDSHSelection", Text = "Desuperheater Selection" };
            docTabDSHSelection.Controls.Add(docTabPageDSHSelection);
            pnlDSHSelection = new Panel { Name = "pnlDSHSelection", Dock = DockStyle.Fill, AutoScroll = true };
            docTabPageDSHSelection.Controls.Add(pnlDSHSelection);

            docTabDSHSizing = new C1DockingTab { Name = "docTabDSHSizing", Dock = DockStyle.Fill };
            docTabPageDSHSizing = new C1DockingTabPage { Name = "docTabPageDSHSizing", Text = "Desuperheater Sizing" };
            // Disabled until a calculation succeeds for at least one condition and the global
            // control-valve-with-product flag is set.
            docTabPageSWSizing = new C1DockingTabPage { Name = "docTabPageSWSizing", Text = "Spray Water Valve Sizing", Enabled = false };
            docTabDSHSizing.Controls.Add(docTabPageDSHSizing);
            docTabDSHSizing.Controls.Add(docTabPageSWSizing);
            pnlDSHService = new Panel { Name = "pnlDSHService", Dock = DockStyle.Fill, AutoScroll = true };
            docTabPageDSHSizing.Controls.Add(pnlDSHService);
            // Left empty here; ShowFormInContainerControl docks the sizing form into this panel.
            pnlSWService = new Panel { Name = "pnlSWService", Dock = DockStyle.Fill };
            docTabPageSWSizing.Controls.Add(pnlSWService);
            docTabDSHSizing.SelectedIndexChanged += new EventHandler(docTabDSHSizing_SelectedIndexChanged);

            // The Fill tab is added before the Top tab. WinForms docks from the last added
            // control, so the selection tab claims its strip first and the sizing tab fills what
            // remains.
            Controls.Add(docTabDSHSizing);
            Controls.Add(docTabDSHSelection);

            // Selection page: two columns of captioned fields.
            txtLineid = new TextBox { Name = "txtLineid", Text = "-1", Visible = false };
            pnlDSHSelection.Controls.Add(txtLineid);
            txtDSHDescription = AddSelectionText("txtDSHDescription", "Description", 0, 0);
            txtDSHTag = AddSelectionText("txtDSHTag", "Tag", 0, 1);
            txtOrderCode = AddSelectionText("txtOrderCode", "Order code", 0, 2);
            // Display only: the order code is loaded from the dataset but never written back by
            // this form.
            txtOrderCode.ReadOnly = true;
            cboDSHApplication = AddSelectionCombo("cboDSHApplication", "Application", 0, 3);
            cboDSH1 = AddSelectionCombo("cboDSH1", "Model", 0, 4);
            cboDSH2 = AddSelectionCombo("cboDSH2", "Stub size", 0, 5);
            cboDSH3 = AddSelectionCombo("cboDSH3", "Rating", 1, 0);
            cboDSH4 = AddSelectionCombo("cboDSH4", "End connection", 1, 1);
            txtDSHOtherPipeInSize = AddSelectionText("txtDSHOtherPipeInSize", "Steam pipe in size (other)", 1, 2);
            txtDSHOtherPipeInSch = AddSelectionText("txtDSHOtherPipeInSch", "Steam pipe in sch. (other)", 1, 3);
            txtDSHOtherPipeOutSize = AddSelectionText("txtDSHOtherPipeOutSize", "Steam pipe out size (other)", 1, 4);
            txtDSHOtherPipeOutSch = AddSelectionText("txtDSHOtherPipeOutSch", "Steam pipe out sch. (other)", 1, 5);
            txtDSHSWOtherPipeInSize = AddSelectionText("txtDSHSWOtherPipeInSize", "Water pipe in size (other)", 2, 0);
            txtDSHSWOtherPipeInSch = AddSelectionText("txtDSHSWOtherPipeInSch", "Water pipe in sch. (other)", 2, 1);
            // The steam pipes and their material, which the drawing and the specification sheet read.
            cboDSHSteamInSize = AddSelectionCombo("cboDSHSteamInSize", "Steam pipe in size", 2, 2);
            cboDSHSteamInSch = AddSelectionCombo("cboDSHSteamInSch", "Steam pipe in sch.", 2, 3);
            cboDSHSteamOutSize = AddSelectionCombo("cboDSHSteamOutSize", "Steam pipe out size", 2, 4);
            cboDSHSteamOutSch = AddSelectionCombo("cboDSHSteamOutSch", "Steam pipe out sch.", 2, 5);
            cboDSHPipeMatl = AddSelectionCombo("cboDSHPipeMatl", "Pipe material", 2, 6);
            // DropDown accepts free text, which is saved through Text into CustomApplication
            // rather than as a selected value.
            cboDSHApplication.DropDownStyle = ComboBoxStyle.DropDown;

            // Service condition grid: header labels, units, inputs, Calculate, results.
            int iLeft = 190, iWidth = 95, iRowHeight = 22;
            TextBox[] txtHeaders = new TextBox[5];
            for (int i = 0; i < 5; i++)
            {
                // The header boxes are editable, so users can rename a condition. Their texts are
                // saved as ServiceConditionLabel1 to 5.
                txtHeaders[i] = new TextBox { Location = new Point(iLeft + i * (iWidth + 5), 8), Size = new Size(iWidth, 18), Text = sDefaultLabels[i], TextAlign = HorizontalAlignment.Center };
                txtHeaders[i].TextChanged += new EventHandler(Header_TextChanged);
                pnlDSHService.Controls.Add(txtHeaders[i]);
            }
            // The named fields alias the header array, so header index 0 to 4 matches condition 1
            // to 5 and sConditions.
            txtDSHMax = txtHeaders[0]; txtDSHMax.Name = "txtDSHMax";
            txtDSHNormal = txtHeaders[1]; txtDSHNormal.Name = "txtDSHNormal";
            txtDSHMin = txtHeaders[2]; txtDSHMin.Name = "txtDSHMin";
            txtDSHOther = txtHeaders[3]; txtDSHOther.Name = "txtDSHOther";
            txtDSHShutOff = txtHeaders[4]; txtDSHShutOff.Name = "txtDSHShutOff";

            // 190 + 5 × 100 = 690, just right of the fifth column. The three unit combos sit at
            // tops 32, 54 and 76, beside the first three input rows.
            int iUnitLeft = iLeft + 5 * (iWidth + 5);
            cboDSHFlowUOM = AddUnitCombo("cboDSHFlowUOM", iUnitLeft, 32, new[] { "kg/h", "lb/h", "t/h", "kg/s" });
            cboDSHPressUOM = AddUnitCombo("cboDSHPressUOM", iUnitLeft, 32 + iRowHeight, new[] { "bar a", "bar g", "psi a", "psi g", "kPa a", "kPa g", "MPa a" });
            cboDSHTempUOM = AddUnitCombo("cboDSHTempUOM", iUnitLeft, 32 + 2 * iRowHeight, new[] { "deg C", "deg F" });

            int iTop = 32;
            // Six input rows from top 32 in 22 px steps (32 to 142); iTop leaves the loop at 164.
            for (int r = 0; r < sInputRows.GetLength(0); r++, iTop += iRowHeight)
                AddGridRow(sInputRows[r, 0], sInputRows[r, 1], iLeft, iTop, iWidth, false);

            // The button sits 4 px below the last input row, at 168. The 34 px step that follows
            // moves the result rows to start at 198.
            btnDSHCalculate = new C1Button { Name = "btnDSHCalculate", Text = GetCalculateText(), Location = new Point(iLeft, iTop + 4), Size = new Size(iWidth, 24) };
            btnDSHCalculate.Click += new EventHandler(btnDSHCalculate_Click);
            pnlDSHService.Controls.Add(btnDSHCalculate);
            iTop += 34;

            for (int r = 0; r < sResultRows.GetLength(0); r++, iTop += iRowHeight)
                AddGridRow(sResultRows[r, 0], sResultRows[r, 1], iLeft, iTop, iWidth, true);

            // Every selection field saves the whole selection on each change. The unit combos are
            // wired separately in AddUnitCombo.
            foreach (Control ctrl in new Control[] { txtDSHDescription, txtDSHTag, cboDSHApplication, cboDSH1, cboDSH2, cboDSH3, cboDSH4,
                cboDSHSteamInSize, cboDSHSteamInSch, cboDSHSteamOutSize, cboDSHSteamOutSch, cboDSHPipeMatl,
                txtDSHOtherPipeInSize, txtDSHOtherPipeInSch, txtDSHOtherPipeOutSize, txtDSHOtherPipeOutSch, txtDSHSWOtherPipeInSize, txtDSHSWOtherPipeInSch })
            {
                ctrl.TextChanged += new EventHandler(Selection_TextChanged);
            }
        }

        /// <summary>
        /// Two-column form grid: the box goes at x = 165 + column × 330 and y = 6 + row × 24. Its
        /// label goes 3 px lower, at x = 8 + column × 330. For example, column 1 row 2 puts the box
        /// at (495, 54) and the label at (338, 57).
        /// </summary>
        private TextBox AddSelectionText(string sName, string sCaption, int iColumn, int iRow)
        {
            TextBox txt = new TextBox { Name = sName, Location = new Point(165 + iColumn * 330, 6 + iRow * 24), Size = new Size(150, 18) };
            pnlDSHSelection.Controls.Add(new Label { Text = sCaption, Location = new Point(8 + iColumn * 330, 9 + iRow * 24), AutoSize = true });
            pnlDSHSelection.Controls.Add(txt);
            return txt;
        }

        /// <summary>
        /// Same grid and caption placement as AddSelectionText, with a C1Combo in place of the text
        /// box.
        /// </summary>
        private C1Combo AddSelectionCombo(string sName, string sCaption, int iColumn, int iRow)
        {
            C1Combo cbo = new C1Combo { Name = sName, Location = new Point(165 + iColumn * 330, 6 + iRow * 24), Size = new Size(150, 18) };
            pnlDSHSelection.Controls.Add(new Label { Text = sCaption, Location = new Point(8 + iColumn * 330, 9 + iRow * 24), AutoSize = true });
            pnlDSHSelection.Controls.Add(cbo);
            return cbo;
        }

        /// <summary>
        /// Binds a fixed list through a one-column DataTable, so both the displayed text and
        /// SelectedValue are the unit string itself, such as "bar g". DropDownList keeps the value
        /// to one of the listed units.
        /// </summary>
        private C1Combo AddUnitCombo(string sName, int iLeft, int iTop, string[] sUnits)
        {
            DataTable dtUnits = new DataTable();
            dtUnits.Columns.Add("UOM", typeof(string));
            foreach (string sUnit in sUnits)
                dtUnits.Rows.Add(sUnit);
            C1Combo cbo = new C1Combo { Name = sName, Location = new Point(iLeft, iTop), Size = new Size(80, 18), DropDownStyle = ComboBoxStyle.DropDownList };
            cbo.DataSource = dtUnits;
            cbo.DisplayMember = "UOM";
            cbo.ValueMember = "UOM";
            cbo.SelectedIndexChanged += new EventHandler(Selection_TextChanged);
            pnlDSHService.Controls.Add(cbo);
            return cbo;
        }

        /// <summary>
        /// Adds one caption and five boxes named prefix + 1 to 5; FindText depends on exactly these
        /// names. Only input rows get the numeric key filter and the change flag; result rows are
        /// read only.
        /// </summary>
        private void AddGridRow(string sCaption, string sPrefix, int iLeft, int iTop, int iWidth, bool bReadOnly)
        {
            pnlDSHService.Controls.Add(new Label { Text = sCaption, Location = new Point(8, iTop + 3), AutoSize = true });
            for (int i = 0; i < 5; i++)
            {
                TextBox txt = new TextBox { Name = sPrefix + (i + 1), Location = new Point(iLeft + i * (iWidth + 5), iTop), Size = new Size(iWidth, 18), ReadOnly = bReadOnly, TextAlign = HorizontalAlignment.Right };
                if (!bReadOnly)
                {
                    txt.KeyPress += new KeyPressEventHandler(Numeric_KeyPress);
                    txt.TextChanged += new EventHandler(Input_TextChanged);
                }
                pnlDSHService.Controls.Add(txt);
            }
        }

        /// <summary>
        /// Formats the localised Calculate caption with the global culture info and the global
        /// culture symbol.
        /// </summary>
        private static string GetCalculateText()
        {
            return string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCalculate, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
        }

        #endregion

        #region "Public methods used by the main window and the sizing form"

        /// <summary>
        /// Prepares the form for a new desuperheater line item from the freshly initialised line
        /// item dataset.
        /// </summary>
        public void FormLoading()
        {
            // Clears the warnings and every workflow flag before loading, so nothing from a
            // previously shown line item carries over.
            arrWarnings = new[] { "000", "000", "000", "000", "000" };
            isCalculate = false;
            bIsChanged = false;
            bIsSWSizingPopulated = false;
            bIsSWSizingInitialized = false;
            bToTriggerFactoryReview = false;
            // A new item has no dirty tracker until InitializeSelectionToDatabaseValue runs for a
            // saved one.
            _dirtyTracker = null;
            LoadFromDataset();
            txtLineid.Text = "-1";
            ResetCalculateButton();
        }

        /// <summary>
        /// Loads the saved desuperheater of the clicked node from the line item dataset.
        /// </summary>
        public void InitializeSelectionToDatabaseValue(TreeNode clickedNode)
        {
            LoadFromDataset();
            DataTable dtLineIndex = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX];
            txtLineid.Text = dtLineIndex != null && dtLineIndex.Rows.Count > 0 ? Convert.ToString(dtLineIndex.Rows[0]["LineIndexId"]) : Convert.ToString(clickedNode == null ? "-1" : clickedNode.Tag);
            // Only the first (Max) condition decides whether the item counts as calculated.
            // Convert.ToString turns DBNull into "", which counts as not calculated.
            isCalculate = Convert.ToString(GetCell(clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition, "MaxSprayWaterFlowRate")) != "";
            ResetCalculateButton();
            // One tracker per form: its handlers stay attached, so it is created only once.
            if (objOwnDirtyTracker == null)
                objOwnDirtyTracker = new FormDirtyTracker(this);
            // Marking clean after loading makes the loaded values the baseline for later change
            // detection.
            objOwnDirtyTracker.SetAsClean();
            _dirtyTracker = objOwnDirtyTracker;
        }

        /// <summary>
        /// True when at least one service condition has all six inputs entered.
        /// </summary>
        public bool isServConditionsEntered()
        {
            for (int i = 1; i <= 5; i++)
            {
                bool bComplete = true;
                for (int r = 0; r < sInputRows.GetLength(0) && bComplete; r++)
                    bComplete = FindText(sInputRows[r, 1] + i).Text.Trim() != "";
                if (bComplete)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The five condition labels must differ from each other (ignoring case and blanks).
        /// </summary>
        public bool CheckDuplicateServiceConditionLabels()
        {
            TextBox[] txtHeaders = { txtDSHMax, txtDSHNormal, txtDSHMin, txtDSHOther, txtDSHShutOff };
            for (int i = 0; i < txtHeaders.Length - 1; i++)
            {
                for (int j = i + 1; j < txtHeaders.Length; j++)
                {
                    if (txtHeaders[i].Text.Trim() != "" && string.Equals(txtHeaders[i].Text.Trim(), txtHeaders[j].Text.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        frmMsgBox.Show("Service condition labels must be unique.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        // Sets the global active-form indicator to this form's value before
                        // bringing it to the front.
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 13;
                        BringToFront();
                        // Focus goes to the later label of the clashing pair.
                        txtHeaders[j].Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Shows the warning state of condition iCondition (1 to 5) on its flow condition box and
        /// stores it in DSHSERVICECONDITION.Warning{n}.
        /// </summary>
        public void setWarnings(byte iCondition)
        {
            if (iCondition < 1 || iCondition > 5)
                return;
            string sWarning = arrWarnings[iCondition - 1];
            TextBox txtFlowCond = FindText("txtDSHFlowCond" + iCondition);
            if (sWarning[0] == '1' || sWarning[2] == '2')
                txtFlowCond.BackColor = Color.Red;
            else if (sWarning[1] == '1' || sWarning[2] == '1')
                txtFlowCond.BackColor = Color.Yellow;
            else
                txtFlowCond.BackColor = SystemColors.Control;
            // Replaces the text only when it does not already mention the rated Cv, so repeated
            // calls do not rewrite it.
            if (sWarning[0] == '1' && !txtFlowCond.Text.Contains("rated Cv"))
                txtFlowCond.Text = "Required Cv above rated Cv";
            SetCell(clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition, "Warning" + iCondition, sWarning);
            // Derived from all five conditions each time, not just the one repainted here.
            bToTriggerFactoryReview = Array.Exists(arrWarnings, s => s[2] == '1');
        }

        /// <summary>
        /// Hands the spray water conditions of the desuperheater to the spray water valve sizing
        /// page: flow, inlet pressure (spray water), outlet pressure (steam) and temperature.
        /// </summary>
        public void SetInletPressure()
        {
            if (clsObjectClass.objfrmSizingSelection == null)
                return;
            frmSizingSelection objSizing = clsObjectClass.objfrmSizingSelection;
            TextBox[] txtFlow = { objSizing.txtFlowrate1, objSizing.txtFlowrate2, objSizing.txtFlowrate3, objSizing.txtFlowrate4, objSizing.txtFlowrate5 };
            TextBox[] txtInlet = { objSizing.txtInletPressure1, objSizing.txtInletPressure2, objSizing.txtInletPressure3, objSizing.txtInletPressure4, objSizing.txtInletPressure5 };
            TextBox[] txtOutlet = { objSizing.txtOutletPressure1, objSizing.txtOutletPressure2, objSizing.txtOutletPressure3, objSizing.txtOutletPressure4, objSizing.txtOutletPressure5 };
            TextBox[] txtTemp = { objSizing.txtTemperature1, objSizing.txtTemperature2, objSizing.txtTemperature3, objSizing.txtTemperature4, objSizing.txtTemperature5 };
            for (int i = 0; i < 5; i++)
            {
                txtFlow[i].Text = FindText("txtDSHSWFlow" + (i + 1)).Text;
                txtInlet[i].Text = FindText("txtDSHSWPress" + (i + 1)).Text;
                txtOutlet[i].Text = FindText("txtDSHSteamPress" + (i + 1)).Text;
                txtTemp[i].Text = FindText("txtDSHSWTemp" + (i + 1)).Text;
            }
            // Clearing the flag stops the tab switch handler from copying again until the next
            // calculation.
            bIsChanged = false;
        }

        /// <summary>
        /// Hosts frmForm (the sizing form) inside pnlContainer.
        /// </summary>
        public void ShowFormInContainerControl(Panel pnlContainer, Form frmForm)
        {
            if (frmForm == null || pnlContainer.Controls.Contains(frmForm))
                return;
            // The form leaves the MDI container and stops being top level before it is added.
            // WinForms refuses to add a top-level control as a child.
            frmForm.MdiParent = null;
            frmForm.TopLevel = false;
            frmForm.FormBorderStyle = FormBorderStyle.None;
            frmForm.Dock = DockStyle.Fill;
            pnlContainer.Controls.Add(frmForm);
            frmForm.Show();
        }

        /// <summary>
        /// Gives a form hosted by ShowFormInContainerControl back to the main window.
        /// </summary>
        public void RemoveFormfromContainer(Panel pnlContainer, Form frmForm)
        {
            if (frmForm == null || !pnlContainer.Controls.Contains(frmForm))
                return;
            frmForm.Hide();
            pnlContainer.Controls.Remove(frmForm);
            frmForm.TopLevel = true;
            frmForm.MdiParent = clsObjectClass.objfrmSmartSelectMain;
            frmForm.Dock = DockStyle.Fill;
        }

        #endregion

        #region "Calculation"

        /// <summary>
        /// Calculates each of the five conditions independently and writes the results both to the
        /// grid and to DSHSERVICECONDITION. It then saves the inputs and reports a status to the
        /// main window: 0 when any condition failed or none could be calculated, otherwise 2 when
        /// any condition is near saturation, else 1.
        /// </summary>
        private void btnDSHCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The Cursor reset in finally also runs on this early return.
                if (!isServConditionsEntered())
                {
                    frmMsgBox.Show("Please enter the steam and spray water conditions of at least one service condition.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    return;
                }
                string sTable = clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition;
                string sFlowUnit = Convert.ToString(cboDSHFlowUOM.SelectedValue);
                string sPressUnit = Convert.ToString(cboDSHPressUOM.SelectedValue);
                string sTempUnit = Convert.ToString(cboDSHTempUOM.SelectedValue);
                double dblContingency;
                // A missing or unparsable contingency leaves 0, meaning no extra spray water.
                double.TryParse(clsGlobalVariables.objclsGlobalVariables.G_sSprayWater, out dblContingency);

                Sizing_DSH objDSH = new Sizing_DSH();
                int iStatus = 1;
                bool bAnyCalculated = false;
                for (int i = 1; i <= 5; i++)
                {
                    string sCond = sConditions[i - 1];
                    TextBox txtFlowCond = FindText("txtDSHFlowCond" + i);
                    // Results are cleared first, so a condition that is skipped below shows no
                    // stale values.
                    ClearResults(i);
                    double[] dblIn = new double[6];
                    bool bComplete = true;
                    // Stops at the first input that does not parse. Such a condition gets no
                    // result and its warning resets to "000".
                    for (int r = 0; r < 6 && bComplete; r++)
                        bComplete = double.TryParse(FindText(sInputRows[r, 1] + i).Text, out dblIn[r]);
                    if (!bComplete)
                    {
                        arrWarnings[i - 1] = "000";
                        continue;
                    }

                    Sizing_DataStructures.DSHParameters objParams = new Sizing_DataStructures.DSHParameters
                    {
                        InFlowRate = dblIn[0], InPressure = dblIn[1], InTemperature = dblIn[2],
                        OutTemperature = dblIn[3], SWPressure = dblIn[4], SWTemperature = dblIn[5]
                    };
                    // The values are captured right after unit conversion, before calcSprayWaterQt
                    // receives objParams by ref. The Cv and saturation checks below therefore use
                    // the converted inputs.
                    objDSH.convertInputs(ref objParams, sFlowUnit, sPressUnit, sTempUnit);
                    double dblInBarA = objParams.InPressure, dblSWBarA = objParams.SWPressure;
                    double dblSWK = objParams.SWTemperature, dblOutK = objParams.OutTemperature;
                    bool bOk = objDSH.calcSprayWaterQt(ref objParams);
                    // The saturation temperature is shown and stored even when the calculation
                    // then fails.
                    FindText("txtDSHSatTemp" + i).Text = Math.Round(objDSH.SaturationTemperature, 1).ToString();
                    SetCell(sTable, sCond + "SaturatedTemp", objDSH.SaturationTemperature);
                    if (!bOk)
                    {
                        // "002" paints the flow condition box red and shows the calculation's
                        // error message. A single failure forces the overall status to 0.
                        arrWarnings[i - 1] = "002";
                        txtFlowCond.Text = objDSH.ErrorMessage;
                        SetCell(sTable, sCond + "FlowCondition", objDSH.ErrorMessage);
                        iStatus = 0;
                        setWarnings((byte)i);
                        continue;
                    }
                    bAnyCalculated = true;

                    // Spray water valve Cv with the spray water contingency: Cv = Q(gpm) * sqrt(SG / dP(psi)).
                    double dblMPa = dblSWBarA / 10;
                    double dblWaterDensity = 1 / clsGlobalVariables.VBPT(ref dblMPa, ref dblSWK);
                    // The contingency is applied as a percentage. For example, 10 gives 1.1 × the
                    // computed spray flow.
                    double dblSprayKgh = new clsGetObjectsClass().clsUnitsConversion_Instance().convertFlowRateToKgh(objParams.SWFlowRate, sFlowUnit, dblWaterDensity) * (1 + dblContingency / 100);
                    // kg/h ÷ kg/m³ gives m³/h, and 4.402868 turns m³/h into US gpm.
                    double dblGpm = dblSprayKgh / dblWaterDensity * 4.402868;
                    // Pressure drop from spray water to steam inlet in psi (14.503774 psi per
                    // bar). When the water pressure is not above the steam pressure, Cv stays 0.
                    double dblDpPsi = (dblSWBarA - dblInBarA) * 14.503774;
                    // Worked example: density 999 and 9990 kg/h give 10 m³/h, which is 44.03 gpm.
                    // A 10 bar drop is 145.04 psi. With SG = 1, Cv = 44.03 × √(1/145.04) ≈ 3.656.
                    double dblCv = dblDpPsi > 0 ? dblGpm * Math.Sqrt((dblWaterDensity / 999.0) / dblDpPsi) : 0;

                    // Outlet closer than 10 deg F (5.6 K) to saturation risks unevaporated water.
                    double dblSatK = new clsGetObjectsClass().clsUnitsConversion_Instance().convertTemperatureToDegK(objDSH.SaturationTemperature, sTempUnit);
                    bool bNearSaturation = dblOutK - dblSatK < 5.6;
                    // Keeps the first character (rated Cv exceeded) from before, sets the second
                    // to the near-saturation result and resets the third to 0. For example, outlet
                    // 460 K against saturation 456 K is a 4 K gap below 5.6, so "000" becomes
                    // "010".
                    arrWarnings[i - 1] = arrWarnings[i - 1].Substring(0, 1) + (bNearSaturation ? "1" : "0") + "0";
                    if (bNearSaturation && iStatus == 1)
                        iStatus = 2;
                    txtFlowCond.Text = bNearSaturation ? "Outlet close to saturation" : "OK";

                    // The displayed spray flow is the calculated flow without the contingency.
                    // Only the Cv includes it.
                    FindText("txtDSHSWFlow" + i).Text = Math.Round(objParams.SWFlowRate, 2).ToString();
                    FindText("txtDSHOutletFlow" + i).Text = Math.Round(objParams.OutFlowRate, 2).ToString();
                    FindText("txtDSHCalcCv" + i).Text = Math.Round(dblCv, 3).ToString();

                    SetCell(sTable, sCond + "SteamInEnthalpy", objParams.InEnthalpy);
                    SetCell(sTable, sCond + "SteamOutEnthalpy", objParams.OutEnthalpy);
                    SetCell(sTable, sCond + "SwEnthalpy", objParams.SWEnthalpy);
                    SetCell(sTable, sCond + "SprayWaterFlowRate", objParams.SWFlowRate);
                    SetCell(sTable, sCond + "SteamOutletFlowRate", objParams.OutFlowRate);
                    SetCell(sTable, sCond + "SteamOutletTempDiff", dblOutK - dblSatK);
                    SetCell(sTable, sCond + "WaterRequiredCv", dblCv);
                    SetCell(sTable, sCond + "WaterSpecificGravity", dblWaterDensity / 999.0);
                    SetCell(sTable, sCond + "FlowCondition", txtFlowCond.Text);
                    setWarnings((byte)i);
                }
                // Stored so that the saved Cv values can be related to the contingency used.
                SetCell(sTable, "SprayWaterContingency", dblContingency);
                // The inputs of all five conditions are written back, and unparsable ones become
                // DBNull.
                SaveInputsToDataset();

                if (!bAnyCalculated)
                    iStatus = 0;
                isCalculate = bAnyCalculated;
                // Set so that opening the spray water tab copies these new conditions over.
                bIsChanged = true;
                bCandoWaterSizing = bAnyCalculated;
                ResetCalculateButton();
                if (_dirtyTracker != null)
                    _dirtyTracker.SetAsClean();
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(10, iStatus, docTabPageDSHSizing.Name);
                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(10, iStatus);
                // Without a control valve combined with the product, line item status form 1
                // receives the same status as form 10.
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(1, iStatus);
                docTabPageSWSizing.Enabled = bAnyCalculated && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmDeSuperHeater - btnDSHCalculate_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Blanks the five result boxes of one condition; the dataset cells are not touched.
        /// </summary>
        private void ClearResults(int iCondition)
        {
            for (int r = 0; r < sResultRows.GetLength(0); r++)
                FindText(sResultRows[r, 1] + iCondition).Text = "";
        }

        #endregion

        #region "Dataset"

        /// <summary>
        /// Fills the combos on first use, then copies row 0 of DSHSELECTION and DSHSERVICECONDITION
        /// into the controls. Any stored warning that is not exactly three characters is replaced
        /// by "000". The finally block clears bIsLoading even when an exception escapes.
        /// </summary>
        private void LoadFromDataset()
        {
            bIsLoading = true;
            try
            {
                FillSelectionCombos();
                string sSel = clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                string sSC = clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition;
                txtDSHDescription.Text = HttpUtility.HtmlDecode(Convert.ToString(GetCell(sSel, "Description")));
                // The tag and order code are HTML-decoded and doubled apostrophes are collapsed,
                // so a stored "O''Neil" shows as "O'Neil".
                txtDSHTag.Text = HttpUtility.HtmlDecode(Convert.ToString(GetCell(sSel, "Tag"))).Replace("''", "'");
                txtOrderCode.Text = HttpUtility.HtmlDecode(Convert.ToString(GetCell(sSel, "OrderCode"))).Replace("''", "'");
                cboDSHApplication.Text = Convert.ToString(GetCell(sSel, "CustomApplication"));
                SelectValue(cboDSH1, GetCell(sSel, "ValveModel"));
                SelectValue(cboDSH2, GetCell(sSel, "StubSize"));
                SelectValue(cboDSH3, GetCell(sSel, "Rating"));
                SelectValue(cboDSH4, GetCell(sSel, "EndConnection"));
                SelectValue(cboDSHSteamInSize, GetCell(sSel, "SteamInSize"));
                SelectValue(cboDSHSteamInSch, GetCell(sSel, "SteamInSch"));
                SelectValue(cboDSHSteamOutSize, GetCell(sSel, "SteamOutSize"));
                SelectValue(cboDSHSteamOutSch, GetCell(sSel, "SteamOutSch"));
                SelectValue(cboDSHPipeMatl, GetCell(sSel, "SteamInMatl"));
                txtDSHOtherPipeInSize.Text = Convert.ToString(GetCell(sSel, "CustomPipeInSize"));
                txtDSHOtherPipeInSch.Text = Convert.ToString(GetCell(sSel, "CustomPipeInSch"));
                txtDSHOtherPipeOutSize.Text = Convert.ToString(GetCell(sSel, "CustomPipeOutSize"));
                txtDSHOtherPipeOutSch.Text = Convert.ToString(GetCell(sSel, "CustomPipeOutSch"));
                txtDSHSWOtherPipeInSize.Text = Convert.ToString(GetCell(sSel, "CustomSWPipeInSize"));
                txtDSHSWOtherPipeInSch.Text = Convert.ToString(GetCell(sSel, "CustomSWPipeInSch"));

                TextBox[] txtHeaders = { txtDSHMax, txtDSHNormal, txtDSHMin, txtDSHOther, txtDSHShutOff };
                for (int i = 0; i < 5; i++)
                {
                    string sLabel = Convert.ToString(GetCell(sSel, "ServiceConditionLabel" + (i + 1)));
                    // Empty stored labels fall back to the defaults, so a new item shows "Max",
                    // "Normal" and so on.
                    txtHeaders[i].Text = sLabel != "" ? sLabel : sDefaultLabels[i];
                }
                SelectValue(cboDSHFlowUOM, GetCell(sSC, "SteamFlowRateUOM"));
                SelectValue(cboDSHPressUOM, GetCell(sSC, "SteamInletPressUOM"));
                SelectValue(cboDSHTempUOM, GetCell(sSC, "TempUOM"));

                for (int i = 1; i <= 5; i++)
                {
                    string sCond = sConditions[i - 1];
                    for (int r = 0; r < sInputRows.GetLength(0); r++)
                        FindText(sInputRows[r, 1] + i).Text = FormatValue(GetCell(sSC, sCond + sInputRows[r, 2]));
                    for (int r = 0; r < sResultRows.GetLength(0); r++)
                        FindText(sResultRows[r, 1] + i).Text = FormatValue(GetCell(sSC, sCond + sResultRows[r, 2]));
                    string sWarning = Convert.ToString(GetCell(sSC, "Warning" + i));
                    arrWarnings[i - 1] = sWarning.Length == 3 ? sWarning : "000";
                    // Repaints each flow condition box and writes the checked warning back into
                    // Warning{n}.
                    setWarnings((byte)i);
                }
            }
            finally
            {
                bIsLoading = false;
            }
        }

        /// <summary>
        /// Writes the three units and the 30 input cells (five conditions × six rows). Text that is
        /// empty or not a number is stored as DBNull.
        /// </summary>
        private void SaveInputsToDataset()
        {
            string sSC = clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition;
            SetCell(sSC, "SteamFlowRateUOM", Convert.ToString(cboDSHFlowUOM.SelectedValue));
            SetCell(sSC, "SteamInletPressUOM", Convert.ToString(cboDSHPressUOM.SelectedValue));
            SetCell(sSC, "TempUOM", Convert.ToString(cboDSHTempUOM.SelectedValue));
            for (int i = 1; i <= 5; i++)
            {
                for (int r = 0; r < sInputRows.GetLength(0); r++)
                {
                    double dblValue;
                    string sCol = sConditions[i - 1] + sInputRows[r, 2];
                    if (double.TryParse(FindText(sInputRows[r, 1] + i).Text, out dblValue))
                        SetCell(sSC, sCol, dblValue);
                    else
                        SetCell(sSC, sCol, DBNull.Value);
                }
            }
        }

        /// <summary>
        /// Runs on every selection or header edit. The description is also copied into LINEINDEX to
        /// keep the two tables in step.
        /// </summary>
        private void SaveSelectionToDataset()
        {
            string sSel = clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
            SetCell(sSel, "Description", txtDSHDescription.Text);
            SetCell(clsGlobalVariables.objclsGlobalVariables.sLINEINDEX, "Description", txtDSHDescription.Text);
            SetCell(sSel, "Tag", txtDSHTag.Text);
            SetCell(sSel, "CustomApplication", cboDSHApplication.Text);
            // The model selection is written to both ValveModel and Model. A combo with nothing
            // selected stores DBNull.
            SetCell(sSel, "ValveModel", cboDSH1.SelectedValue ?? DBNull.Value);
            SetCell(sSel, "Model", cboDSH1.SelectedValue ?? DBNull.Value);
            SetCell(sSel, "StubSize", cboDSH2.SelectedValue ?? DBNull.Value);
            SetCell(sSel, "Rating", cboDSH3.SelectedValue ?? DBNull.Value);
            SetCell(sSel, "EndConnection", cboDSH4.SelectedValue ?? DBNull.Value);
            SetCell(sSel, "SteamInSize", cboDSHSteamInSize.SelectedValue ?? DBNull.Value);
            SetCell(sSel, "SteamInSch", cboDSHSteamInSch.SelectedValue ?? DBNull.Value);
            SetCell(sSel, "SteamOutSize", cboDSHSteamOutSize.SelectedValue ?? DBNull.Value);
            SetCell(sSel, "SteamOutSch", cboDSHSteamOutSch.SelectedValue ?? DBNull.Value);
            SetCell(sSel, "SteamInMatl", cboDSHPipeMatl.SelectedValue ?? DBNull.Value);
            SetCell(sSel, "CustomPipeInSize", txtDSHOtherPipeInSize.Text);
            SetCell(sSel, "CustomPipeInSch", txtDSHOtherPipeInSch.Text);
            SetCell(sSel, "CustomPipeOutSize", txtDSHOtherPipeOutSize.Text);
            SetCell(sSel, "CustomPipeOutSch", txtDSHOtherPipeOutSch.Text);
            SetCell(sSel, "CustomSWPipeInSize", txtDSHSWOtherPipeInSize.Text);
            SetCell(sSel, "CustomSWPipeInSch", txtDSHSWOtherPipeInSch.Text);
            TextBox[] txtHeaders = { txtDSHMax, txtDSHNormal, txtDSHMin, txtDSHOther, txtDSHShutOff };
            // Labels are stored even when empty; loading then falls back to the default labels.
            for (int i = 0; i < 5; i++)
                SetCell(sSel, "ServiceConditionLabel" + (i + 1), txtHeaders[i].Text);
        }

        /// <summary>
        /// Model, size, rating, end connection, steam pipe and pipe material lists from the input
        /// database (filled once).
        /// </summary>
        private void FillSelectionCombos()
        {
            if (cboDSH1.DataSource != null || clsObjectClass.objCommon == null)
                return;
            BindCombo(cboDSH1, "SELECT ValveModel, ValveModelID FROM ValveModel_Ref WHERE ProductTypeId = 102 ORDER BY Rank", "ValveModel", "ValveModelID");
            // One size query feeds the stub size and both steam pipe sizes; one schedule query
            // feeds both steam pipe schedules.
            const string sSizes = "SELECT ValveSize, ValveSizeID FROM valvesize_Ref WHERE languageid = 1 ORDER BY Rank";
            const string sSchedules = "SELECT Schedule, ScheduleID FROM PipeSchedule_Ref";
            BindCombo(cboDSH2, sSizes, "ValveSize", "ValveSizeID");
            BindCombo(cboDSH3, "SELECT Rating, RatingID FROM Rating_Ref WHERE languageid = 1 ORDER BY Rank", "Rating", "RatingID");
            BindCombo(cboDSH4, "SELECT EndConnection, EndConnectionID FROM EndConnection_Ref", "EndConnection", "EndConnectionID");
            BindCombo(cboDSHSteamInSize, sSizes, "ValveSize", "ValveSizeID");
            BindCombo(cboDSHSteamInSch, sSchedules, "Schedule", "ScheduleID");
            BindCombo(cboDSHSteamOutSize, sSizes, "ValveSize", "ValveSizeID");
            BindCombo(cboDSHSteamOutSch, sSchedules, "Schedule", "ScheduleID");
            BindCombo(cboDSHPipeMatl, "SELECT PipeMaterial, PipeMaterialID FROM PipeMaterial_Ref", "PipeMaterial", "PipeMaterialID");
        }

        /// <summary>
        /// Loads the list through the input database connection. It leaves nothing selected, so
        /// only SelectValue or the user picks a value.
        /// </summary>
        private static void BindCombo(C1Combo cbo, string sSql, string sDisplay, string sValue)
        {
            DataTable dt = clsObjectClass.objCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
            cbo.DataSource = dt;
            cbo.DisplayMember = sDisplay;
            cbo.ValueMember = sValue;
            cbo.SelectedIndex = -1;
        }

        /// <summary>
        /// A null, DBNull or empty value clears the selection. Bound unit combos (ValueMember
        /// "UOM") instead keep their current unit.
        /// </summary>
        private static void SelectValue(C1Combo cbo, object oValue)
        {
            if (oValue == null || oValue == DBNull.Value || Convert.ToString(oValue) == "")
            {
                if (cbo.DataSource == null || cbo.ValueMember != "UOM")
                    cbo.SelectedIndex = -1;
                return;
            }
            cbo.SelectedValue = oValue;
        }

        /// <summary>
        /// Always reads row 0. A missing dataset, table, row or column yields "" instead of
        /// throwing, so callers can pass the result straight to Convert.ToString.
        /// </summary>
        private static object GetCell(string sTable, string sColumn)
        {
            DataTable dt = clsAttributeInfo.dsLineItem == null ? null : clsAttributeInfo.dsLineItem.Tables[sTable];
            if (dt == null || dt.Rows.Count == 0 || !dt.Columns.Contains(sColumn))
                return "";
            return dt.Rows[0][sColumn];
        }

        /// <summary>
        /// Silently ignores a missing table, row or column. A string sent to a non-string column is
        /// parsed first, so "12.5" is stored as 12.5, while "abc" and "" become DBNull.
        /// </summary>
        private static void SetCell(string sTable, string sColumn, object oValue)
        {
            DataTable dt = clsAttributeInfo.dsLineItem == null ? null : clsAttributeInfo.dsLineItem.Tables[sTable];
            if (dt == null || dt.Rows.Count == 0 || !dt.Columns.Contains(sColumn))
                return;
            if (oValue is string && dt.Columns[sColumn].DataType != typeof(string))
            {
                double dblValue;
                oValue = double.TryParse((string)oValue, out dblValue) ? (object)dblValue : DBNull.Value;
            }
            dt.Rows[0][sColumn] = oValue ?? DBNull.Value;
        }

        /// <summary>
        /// Floating values are rounded to three decimals, so 12.34567 shows as 12.346. Other types
        /// use their plain string form, and null or DBNull shows as empty.
        /// </summary>
        private static string FormatValue(object oValue)
        {
            if (oValue == null || oValue == DBNull.Value)
                return "";
            if (oValue is double || oValue is float || oValue is decimal)
                return Math.Round(Convert.ToDouble(oValue), 3).ToString();
            return Convert.ToString(oValue);
        }

        #endregion

        #region "Events and helpers"

        /// <summary>
        /// Only flags the change; the inputs themselves reach the dataset when Calculate runs.
        /// </summary>
        private void Input_TextChanged(object sender, EventArgs e)
        {
            if (bIsLoading)
                return;
            bIsDSHConfigChanged = true;
            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
        }

        /// <summary>
        /// Header edits are saved straight away as part of the selection, because the labels live
        /// in DSHSELECTION.
        /// </summary>
        private void Header_TextChanged(object sender, EventArgs e)
        {
            if (bIsLoading)
                return;
            SaveSelectionToDataset();
            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
        }

        private void Selection_TextChanged(object sender, EventArgs e)
        {
            if (bIsLoading)
                return;
            SaveSelectionToDataset();
            // A unit change alters how every input is read, so it is flagged like an input edit as
            // well.
            if (sender == cboDSHFlowUOM || sender == cboDSHPressUOM || sender == cboDSHTempUOM)
                Input_TextChanged(sender, e);
            else
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
        }

        /// <summary>
        /// Accepts control keys, digits, a single '.' and a single '-' only with the caret at
        /// position 0. Every other key is swallowed.
        /// </summary>
        private void Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            e.Handled = !(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.' && !txt.Text.Contains(".")) || (e.KeyChar == '-' && txt.SelectionStart == 0 && !txt.Text.Contains("-")));
        }

        private void docTabDSHSizing_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Opening the spray water valve page brings the latest spray water conditions along.
            if (docTabDSHSizing.SelectedTab == docTabPageSWSizing && bIsChanged && isCalculate)
                SetInletPressure();
        }

        /// <summary>
        /// Restores the localised caption and the default look, with the visual style taken from
        /// the global setting.
        /// </summary>
        private void ResetCalculateButton()
        {
            btnDSHCalculate.Text = GetCalculateText();
            btnDSHCalculate.UseVisualStyleBackColor = true;
            btnDSHCalculate.BackColor = SystemColors.Control;
            btnDSHCalculate.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
        }

        /// <summary>
        /// Looks the box up by name in the service panel, which works because the constructor named
        /// each grid box prefix + condition number.
        /// </summary>
        private TextBox FindText(string sName)
        {
            return (TextBox)pnlDSHService.Controls[sName];
        }

        #endregion
    }
}
