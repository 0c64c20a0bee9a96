/*
 * Handles the user's edits on the sizing and selection page of one line item and writes each value
 * into the line-item dataset (clsAttributeInfo.dsLineItem) through SaveSelectionAttributes,
 * SaveServiceValue or SaveServiceAttributes. Loading happens in two steps. InitializeForm fills
 * the lists and, for a new item, writes its defaults. For a saved item,
 * InitializeSelectionToDatabaseValue then shows the stored row, and IsDataLoading stays raised
 * until that second call clears it, so most change handlers write nothing back in the meantime.
 * Choosing a valve model in ComboBox1 lays out up to 23 attribute combos from dsRef, with combo n
 * reading row n - 2. A change in any of those combos refills the combos after it, while
 * bInComboCascade keeps their own handlers quiet. Most designer handlers further down pass a combo
 * number, or a service-condition number from 1 to 5, to one shared routine.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    // Event handlers the designer wires on the sizing & selection page, with the shared routines
    // they call (one routine per group of like handlers).
    public partial class frmSizingSelection
    {
        #region Form

        /// <summary>
        /// Creates the shared objects this page calls if they are not yet made, then fills the
        /// page. Any failure is shown in a message box tagged "FormLoading" and does not stop the
        /// form from opening.
        /// </summary>
        private void frmSizingSelection_Load(object sender, EventArgs e)
        {
            try
            {
                // Each object is created only when its static slot is empty, so loading the page
                // again reuses the objects already made.
                if (clsObjectClass.objCommon == null)
                    clsObjectClass.clsCommon_Instance();
                if (clsObjectClass.objclquaroDorSelection == null)
                    clsObjectClass.clquaroDorSelection_Instance();
                // The lists filled below flag the actuator page while they bind, and Calculate
                // refreshes the stem thrust through the actuator class.
                if (clsObjectClass.objfrmActuator == null)
                    clsObjectClass.frmActuar_Instance();
                if (clsObjectClass.objclsActuator == null)
                    clsObjectClass.clsActuator_Instance();
                // Runs last because InitializeForm fills its lists through objclquaroDorSelection
                // and reads objCommon-backed helpers created above.
                InitializeForm();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " FormLoading", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Product types served by other pages pass the focus on; this page is styled and the tag
        /// refreshed from the line item (as on the Hydroseal page).
        /// </summary>
        private void frmSizingSelection_Activated(object sender, EventArgs e)
        {
            // For product type 106 the page hands the focus to the item-information page, creating
            // it if needed. It returns before any styling or tag refresh.
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
            {
                if (clsObjectClass.objfrmItemInfo == null)
                    clsObjectClass.frmItemInfo_Instance();
                clsObjectClass.objfrmItemInfo.Focus();
                return;
            }
            // A relief valve's or desuperheater's tags are their pages' (this page's tag goes to ITEM_TAGS_DTL).
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                return;
            // The page is shown borderless and docked to fill its parent, with no control box or
            // minimize box. SetStyle then applies the page styling each time the page is
            // activated.
            FormBorderStyle = FormBorderStyle.None;
            ControlBox = false;
            MinimizeBox = false;
            Dock = DockStyle.Fill;
            SetStyle();
            // The tag is refreshed only when the selection table is in the line-item dataset;
            // otherwise the box keeps its current text.
            if (clsAttributeInfo.dsLineItem.Tables.Contains(SelectionTable))
            {
                // The stored tag is HTML-decoded. The literal string "null" means no stored tag.
                // Doubled quotes are collapsed, so a stored A''B shows as A'B. The box is assigned
                // only when the text differs, so txtTag raises no TextChanged for an unchanged
                // tag.
                string sTag = HttpUtility.HtmlDecode(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(SelectionTable, "String", "Tag"));
                if (sTag != "null" && sTag != txtTag.Text)
                    txtTag.Text = sTag.Replace("''", "'");
            }
        }

        private void frmSizingSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The valve tooltip is hidden on closing and on leaving, so it does not stay on screen
            // over another page.
            supValvetooltip.Hide();
        }

        private void frmSizingSelection_Leave(object sender, EventArgs e)
        {
            supValvetooltip.Hide();
            // Also closes the selection message that opening ComboBox1, 6, 8, 9 or 13 shows.
            ShowSelectionMsg(false);
        }

        /// <summary>
        /// Fills the lists of the page (units, fluid types, pipes, valve models) and sets the
        /// defaults of a new item; a saved item keeps IsDataLoading raised for its values to load.
        /// </summary>
        public void InitializeForm()
        {
            try
            {
                // Raised first so the handlers that fire while lists bind and defaults are set
                // skip saving. The finally block lowers it only for a new item.
                IsDataLoading = true;
                // Comes before the first use of SelectionTable and sServiceTableName below.
                SetTableName();
                // The unit-system list is filled once, with English at index 0 and metric at index
                // 1. Later calls keep the list and the user's choice.
                if (cboSizeUOM.ListCount == 0)
                {
                    cboSizeUOM.DataMode = DataModeEnum.AddItem;
                    cboSizeUOM.ColumnHeaders = false;
                    cboSizeUOM.AddItem(clsGlobalVariables.objclsGlobalVariables.G_strEnglish);
                    cboSizeUOM.AddItem(clsGlobalVariables.objclsGlobalVariables.G_strMetric);
                }
                // With nothing chosen, index 0 (English) is taken.
                if (cboSizeUOM.SelectedIndex < 0)
                    cboSizeUOM.SelectedIndex = 0;
                // What is solved for, by index: Cv, Flow, P1, P2 (the names QuaroDor reads).
                if (cboCalculationType.ListCount == 0)
                {
                    cboCalculationType.DataMode = DataModeEnum.AddItem;
                    // Adds one entry per enum name in declaration order. The SelectedIndex that
                    // cboCalculationType_TextChanged saves is therefore the enum position, for
                    // example "2" for P1.
                    foreach (string sType in Enum.GetNames(typeof(e_CalculationTypeIndex)))
                        cboCalculationType.AddItem(sType);
                }
                if (cboCalculationType.SelectedIndex < 0)
                    cboCalculationType.SelectedIndex = 0;
                // Fluid types bind first because the fluid names, flow units and visible rows
                // below depend on the chosen type.
                clsObjectClass.objclquaroDorSelection.PopFluidType(ref cboFluidType);
                // Each FillUnitCombo call puts back the unit the combo already had, if the
                // refilled list still holds it.
                FillUnitCombo(cboInletPressureUnit, "Pressure");
                FillUnitCombo(cboTempUnit, "Temperature");
                FillUnitCombo(cboViscosityUOM, "Viscosity");
                // Two-phase: the total flow and the gas density have units of their own.
                FillUnitCombo(cboTotalFlowRateUOM, "TwoPhaseFlow");
                FillUnitCombo(cboGasDensity, "Density");
                // Pipe sizes are listed in the unit system chosen above, for the inlet and outlet
                // alike.
                clsObjectClass.objclquaroDorSelection.PopPipeInOutSize(ref cboPipeInSize, cboSizeUOM.Text);
                clsObjectClass.objclquaroDorSelection.PopPipeInOutSize(ref cboPipeOutSize, cboSizeUOM.Text);
                clsObjectClass.objclquaroDorSelection.PopPipeLineInsulation(ref cboPipeInsulation);
                clsObjectClass.objclquaroDorSelection.PopThickness(ref cboThickness);
                clsObjectClass.objclquaroDorSelection.PopGasPropertiesType(ref cboGasProperties);
                // A filled fluid list with nothing chosen takes its first entry, so the handler
                // call below has a type to work from.
                if (cboFluidType.ListCount > 0 && cboFluidType.SelectedIndex < 0)
                    cboFluidType.SelectedIndex = 0;
                // The fluid names follow the fluid type (the list may have chosen it while binding).
                cboFluidType_TextChanged(cboFluidType, EventArgs.Empty);
                FillFlowRateUnits();
                ShowServiceRowsForFluid();
                // Any unit list still without a selection after binding takes its first unit. This
                // keeps SelectedValue non-null when the unit handlers and label assignment below
                // read it.
                foreach (C1Combo cmb in new[] { cboInletPressureUnit, cboTempUnit, cboViscosityUOM, cboFlowRateUnit, cboTotalFlowRateUOM, cboGasDensity })
                {
                    if (cmb.ListCount > 0 && cmb.SelectedIndex < 0)
                        cmb.SelectedIndex = 0;
                }
                // A new item's pressure and temperature units are the user's preferred ones.
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    // These overwrite the first-unit fallback above. The pressure and temperature
                    // unit handlers do not save them here because IsDataLoading is raised.
                    cboInletPressureUnit.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sInletPressureUOM;
                    cboTempUnit.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUOM;
                }
                // Runs after the inlet pressure unit is settled, since the differential unit is
                // set from it.
                DifferentialPressureUnit();
                // The pressure labels name the unit the pressure boxes (vapour pressure too) are in.
                if (cboInletPressureUnit.SelectedValue != null)
                    lblPressureUOM.Text = lblvapourPressureunit.Text = lblOutletPressUOM.Text = cboInletPressureUnit.SelectedValue.ToString();
                // The item's brand (a new item's is the profile's) gives the models.
                int iBrand;
                // A brand id that is missing, not a number, or 0 leaves both the brand combo and
                // the global brand id as they were. PopValveModelList then falls back to that
                // global id.
                if (int.TryParse(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(SelectionTable, "int", "ProductBrand"), out iBrand) && iBrand > 0)
                {
                    cboBrand.SelectedValue = iBrand;
                    clsGlobalVariables.objclsGlobalVariables.G_iBrandID = iBrand;
                }
                // The model list needs the brand, so it is filled after it.
                PopValveModelList();
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    // Empties the attribute combos that a previous item's model left on the page.
                    ClearCombo();
                    // No model chosen yet (Initial Calculation), also where the model list is the previous item's.
                    ComboBox1.SelectedValue = 0;
                    txtOrderCode.Text = "";
                    // A new item's service-condition headings are the user's preferred ones.
                    clsGlobalVariables g = clsGlobalVariables.objclsGlobalVariables;
                    // The five headings go in box order: the first to txtMax, then txtNormal,
                    // txtMin, txtOther and txtShutOff. Their TextChanged handlers call
                    // SaveSelectionAttributes without checking IsDataLoading.
                    string[] sHeadings = { g.G_sSCFirstHeading, g.G_sSCSecondHeading, g.G_sSCThirdHeading, g.G_sSCFourthHeading, g.G_sSCFifthHeading };
                    TextBox[] txtHeadings = { txtMax, txtNormal, txtMin, txtOther, txtShutOff };
                    for (int i = 0; i < 5; i++)
                        txtHeadings[i].Text = sHeadings[i];
                    // Nothing of the previous item's conditions stays; the fluid and units shown are the item's.
                    foreach (Control c in pnlServiceCondition.Controls)
                    {
                        // Picks TextBoxes whose name is longer than three characters and ends in a
                        // digit, that is, the per-condition boxes such as txtFlowrate3 or
                        // txtInletPressure5. The heading boxes (txtMax and the others) end in a
                        // letter and keep the headings just set.
                        if (c is TextBox && c.Name.Length > 3 && char.IsDigit(c.Name[c.Name.Length - 1]))
                            c.Text = string.Empty;
                    }
                    ClearPreviousData();
                    // Nor the Kv that an RTK item without a model (an alternate) put first in the
                    // calculation types: a new item is sized in Cv.
                    cboCalculationType.RemoveItem(0);
                    cboCalculationType.InsertItem("Cv", 0);
                    cboCalculationType.Text = "Cv";
                    // Nor its pipe diameters and walls, nor its shut-off and design pressure and temperature:
                    // the same size and schedule chosen again, and the calculation's defaults, must write them
                    // (a box given its own text raises no TextChanged).
                    foreach (TextBox t in new[] { txtPipeInOD, txtPipeInWall, txtPipeOutOD, txtPipeOutWall, txtShuttOffPress, txtShuttOffTemp, txtMaxDesignPressure, txtMaxTemperature })
                        t.Text = string.Empty;
                    // Written explicitly because the brand, fluid type and fluid name handlers
                    // returned early while IsDataLoading was raised. This is where a new item's
                    // values for these three reach the dataset.
                    SaveSelectionAttributes(ref cboBrand, "ProductBrand");
                    SaveSelectionAttributes(ref cboFluidType, "FLUID_TYPE");
                    SaveSelectionAttributes(ref cboFluidName, objAttributes.FluidName);
                    SetUnitsInLineItem();
                }
                // Runs for new and saved items alike, once all lists and defaults are in place.
                EnableDisableBasedOnCondition();
            }
            catch (Exception ex)
            {
                // Reports the error with the routine's name and skips the remaining steps. The
                // finally block still sets the loading flag.
                frmMsgBox.Show(ex.Message + " InitializeForm", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // A saved item stays in loading mode, so the handlers fired while
                // InitializeSelectionToDatabaseValue shows its row do not write those values back.
                // A new item leaves loading mode here.
                IsDataLoading = clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved;
            }
        }

        /// <summary>
        /// Shows the saved selection of the line item (brand, units, fluid, pipes, model and its
        /// attribute combos); the service conditions follow with PopServiceConditions.
        /// </summary>
        public void InitializeSelectionToDatabaseValue(TreeNode clickedNode)
        {
            try
            {
                // Loading mode covers the whole fill. The finally block always clears it and
                // restores the cursor, including after the early return below.
                IsDataLoading = true;
                Cursor = Cursors.WaitCursor;
                SetTableName();
                // With no selection table, or no row in it, there is nothing to show. The return
                // still passes through finally, so IsDataLoading ends up false.
                if (!clsAttributeInfo.dsLineItem.Tables.Contains(SelectionTable) || clsAttributeInfo.dsLineItem.Tables[SelectionTable].Rows.Count == 0)
                    return;
                DataRow dr = clsAttributeInfo.dsLineItem.Tables[SelectionTable].Rows[0];
                // val reads a column of the first row as HTML-decoded text. It gives "" for a
                // missing column, and also for DBNull, whose ToString is empty.
                Func<string, string> val = c => dr.Table.Columns.Contains(c) ? HttpUtility.HtmlDecode(dr[c].ToString()) : "";
                // id reads a column as an int, giving 0 when it is missing, empty or not a whole
                // number: "12" gives 12, while "1.5" or "" gives 0. Every id test below treats 0
                // as no stored choice.
                Func<string, int> id = c => { int i; return int.TryParse(val(c), out i) ? i : 0; };

                // The brand is restored first, since PopValveModelList below lists the models of
                // the brand now chosen.
                if (id("ProductBrand") > 0)
                    FindInCombo(ref cboBrand, id("ProductBrand"));
                // An empty stored unit keeps the current English or metric choice. Pipe sizes and
                // size columns below are shown in whichever system results.
                if (val("UOM") != "")
                    cboSizeUOM.Text = val("UOM");
                txtDescription.Text = val("Description");
                txtTag.Text = val("Tag");
                txtMaxDesignPressure.Text = val("DesignPressure");
                txtMaxTemperature.Text = val("MaxDesignTemp");
                txtMinTemperature.Text = val("MinTemp");
                txtShuttOffPress.Text = val("ShutOffPressure");
                txtShuttOffTemp.Text = val("ShutOffTemp");
                txtAllowableSPL.Text = val("AllowableSPL");
                txtDBAReduction.Text = val("DBAReduction");
                txtMinCtrlCV.Text = val("MinControlCv");
                // The stored headings come back in the order InitializeForm fills them: labels 1
                // to 5 go to txtMax, txtNormal, txtMin, txtOther and txtShutOff.
                txtMax.Text = val("ServiceConditionLabel1");
                txtNormal.Text = val("ServiceConditionLabel2");
                txtMin.Text = val("ServiceConditionLabel3");
                txtOther.Text = val("ServiceConditionLabel4");
                txtShutOff.Text = val("ServiceConditionLabel5");
                // The fluid type is found before PopFluidList, which lists the names of the type
                // now selected. The stored fluid name is then looked up in that list.
                if (id("Fluid_type") > 0)
                    FindInCombo(ref cboFluidType, id("Fluid_type"));
                clsObjectClass.objclquaroDorSelection.PopFluidList(Convert.ToInt32(cboFluidType.SelectedValue), ref cboFluidName);
                if (id("FluidName") > 0)
                    FindInCombo(ref cboFluidName, id("FluidName"));
                txtOtherFluidName.Text = val("FluidOtherName");
                // Flow units and visible service rows follow the fluid type restored above.
                FillFlowRateUnits();
                ShowServiceRowsForFluid();
                // Each pair maps a combo to its stored id column. Anonymous objects with the same
                // member names and types share one type, so a single array holds them. A stored 0
                // or a missing column leaves the combo as it is.
                foreach (var p in new[] { new { c = cboPipeInSize, col = "PipeInSize" }, new { c = cboPipeOutSize, col = "PipeOutSize" }, new { c = cboPipeInsulation, col = "PipeLineInsulation" }, new { c = cboThickness, col = "Thickness" }, new { c = cboService, col = "Service" } })
                {
                    // Copied to a local because a property of an anonymous object cannot be passed
                    // by ref.
                    C1Combo cmb = p.c;
                    if (id(p.col) > 0)
                        FindInCombo(ref cmb, id(p.col));
                }
                // Schedules depend on the pipe size. Each schedule list is refilled from the size
                // just restored before the stored schedule is looked up in it.
                clsObjectClass.objclquaroDorSelection.PopPipeInSch(Convert.ToInt32(cboPipeInSize.SelectedValue), ref cboPipeInSch);
                clsObjectClass.objclquaroDorSelection.PopPipeOutSch(Convert.ToInt32(cboPipeOutSize.SelectedValue), ref cboPipeOutSch);
                if (id("PipeInSch") > 0)
                    FindInCombo(ref cboPipeInSch, id("PipeInSch"));
                if (id("PipeOutSch") > 0)
                    FindInCombo(ref cboPipeOutSch, id("PipeOutSch"));
                // The stored diameters and walls are shown as saved; they are not recomputed from
                // size and schedule.
                txtPipeInOD.Text = val("PipeInOD");
                txtPipeInWall.Text = val("PipeInWall");
                txtPipeOutOD.Text = val("PipeOutOD");
                txtPipeOutWall.Text = val("PipeOutWall");
                // The flag is stored as text. "True" in any letter case checks the box; anything
                // else, including "", clears it. chkCERequired_CheckedChanged writes
                // bool.ToString(), which gives "True" or "False".
                chkCERequired.Checked = val("ID_IsCERequired").ToUpper() == "TRUE";

                // The model list is filled only after the brand has been restored.
                PopValveModelList();
                int iModel = id("ValveModel");
                // Attributes are laid out only when the stored model id is above 0 and FindInCombo
                // finds it in the list. Otherwise ClearCombo leaves no attribute combos belonging
                // to another model.
                if (iModel > 0 && FindInCombo(ref ComboBox1, iModel))
                {
                    // LoadModelAttributes saves by calling SaveSelectionAttributes directly, not
                    // through the handlers. So even while loading, a stored value that the
                    // refilled list no longer offers is replaced and written.
                    LoadModelAttributes(iModel);
                    CheckToOtherPopulateCombo(6);
                }
                else
                {
                    ClearCombo();
                }
                // A stored literal "null" shows as an empty order code.
                txtOrderCode.Text = val("OrderCode") == "null" ? "" : val("OrderCode");
                // SetLabelforKvCv runs only when a rating standard is stored. id gives 0 if that
                // text is not a whole number.
                if (val("RatingStd") != "")
                    SetLabelforKvCv(id("RatingStd"));
                EnableDisableBasedOnCondition();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " InitializeSelectionToDatabaseValue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                IsDataLoading = false;
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Lists

        /// <summary>
        /// Unit list of one kind from Units_S (English and metric units).
        /// </summary>
        private void FillUnitCombo(C1Combo cmb, string sUnitsFor)
        {
            // The current choice is read before rebinding and set again afterwards, so refilling
            // keeps the unit whenever the new list holds the same UnitsValue.
            object oSelected = cmb.SelectedValue;
            // The query is parameterised by the kind of unit (UnitsFor). Rows come back sorted by
            // UnitsType, then OrderId, so the units of one system stay together in the list.
            DataTable dt = clsParameterQuery.Fill("SELECT UnitsDisplay, Symbol, UnitsValue FROM Units_S WHERE UnitsFor = ? ORDER BY UnitsType, OrderId", clsGlobalVariables.objclsGlobalVariables.sInputConnString, sUnitsFor);
            cmb.DataSource = dt.DefaultView;
            cmb.DataMember = "UnitsDisplay";
            cmb.DisplayMember = "UnitsDisplay";
            // The text shows UnitsDisplay, while SelectedValue is UnitsValue, the value the unit
            // handlers save and the one compared when a selection is restored.
            cmb.ValueMember = "UnitsValue";
            cmb.ColumnHeaders = false;
            if (oSelected != null)
                cmb.SelectedValue = oSelected;
        }

        /// <summary>
        /// Flow units of the chosen fluid type; the item's unit chosen.
        /// </summary>
        private void FillFlowRateUnits()
        {
            // Both arrays are indexed by fluid type. Index 0 and 1 list LiquidFlow, 2 GasFlow, 3
            // SteamFlow, 4 TwoPhaseFlow and 5 WaterFlow, each with the matching preferred unit in
            // sPreferred.
            clsGlobalVariables g = clsGlobalVariables.objclsGlobalVariables;
            string[] sFor = { "LiquidFlow", "LiquidFlow", "GasFlow", "SteamFlow", "TwoPhaseFlow", "WaterFlow" };
            string[] sPreferred = { g.G_sLiquidFlowRateUOM, g.G_sLiquidFlowRateUOM, g.G_sGasFlowRateUOM, g.G_sSteamFlowRateUOM, g.G_sTwoPhaseUOM, g.G_sWaterFlowRateUOM };
            int iFluid = Convert.ToInt32(cboFluidType.SelectedValue);
            // A type outside 0 to 5 falls back to 0, so fluid type 7 would list LiquidFlow units.
            // A null SelectedValue also converts to 0.
            iFluid = iFluid >= 0 && iFluid < sFor.Length ? iFluid : 0;
            FillUnitCombo(cboFlowRateUnit, sFor[iFluid]);
            // The saved unit comes from the first row of the service table. A null or absent table
            // name, or an empty table, gives "" and leaves the list's current choice alone.
            string sUnit = clsAttributeInfo.dsLineItem.Tables.Contains(sServiceTableName ?? "") && clsAttributeInfo.dsLineItem.Tables[sServiceTableName].Rows.Count > 0 ? clsAttributeInfo.dsLineItem.Tables[sServiceTableName].Rows[0]["FlowRateUOM"].ToString() : "";
            if (sUnit != "")
                cboFlowRateUnit.SelectedValue = sUnit;
            // A new item's flow unit, and one that another fluid's list lacks, is the user's preferred one for the fluid.
            if (!g.G_bIsItemSaved || cboFlowRateUnit.SelectedIndex < 0)
                cboFlowRateUnit.SelectedValue = sPreferred[iFluid];
            // Last fallback: the first unit, when neither the saved nor the preferred unit is in
            // the list.
            if (cboFlowRateUnit.SelectedIndex < 0 && cboFlowRateUnit.ListCount > 0)
                cboFlowRateUnit.SelectedIndex = 0;
        }

        /// <summary>
        /// Valve models of the brand for the design temperature and pressure.
        /// </summary>
        private void PopValveModelList()
        {
            // A brand combo with no value (Convert.ToInt32 of null is 0) or with id 0 falls back
            // to the global brand id.
            int iBrand = Convert.ToInt32(cboBrand.SelectedValue);
            if (iBrand <= 0)
                iBrand = clsGlobalVariables.objclsGlobalVariables.G_iBrandID;
            // The temperature, pressure, calculated Cv and minimum temperature fields are read at
            // the time of the call. A model list filled before they change is not refiltered until
            // this method runs again.
            clsObjectClass.objclquaroDorSelection.PopValveModel(iBrand, ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);
        }

        /// <summary>
        /// Service-condition rows by fluid: liquids show vapour pressure, viscosity and specific
        /// gravity (their critical pressure is the one box above the rows); gases the gas property and k; steam neither; two-phase both and
        /// the total flow.
        /// </summary>
        private void ShowServiceRowsForFluid()
        {
            int iFluid = Convert.ToInt32(cboFluidType.SelectedValue);
            // Type 4 counts as both liquid and gas, so it shows the rows of both. Types 1 and 5
            // are liquid only, type 2 is gas only, and any other type, 3 for instance, shows
            // neither set.
            bool bLiquid = iFluid == 1 || iFluid == 5 || iFluid == 4;
            bool bGas = iFluid == 2 || iFluid == 4;
            // Each entry names a row prefix and the condition for showing it; the boxes are the
            // prefix plus 1 to 5, for example txtViscosity1 to txtViscosity5. Specific gravity
            // shows for liquids and for type 2. The per-condition critical pressure and total flow
            // show only for type 4.
            foreach (var row in new[] { new { p = "txtVapourPressure", show = bLiquid }, new { p = "txtCriticalPressure", show = iFluid == 4 }, new { p = "txtViscosity", show = bLiquid },
                                        new { p = "txtLiquidGF", show = bLiquid || iFluid == 2 }, new { p = "txtSpecificHeat", show = bGas }, new { p = "txtTotalFlowrate", show = iFluid == 4 } })
            {
                for (int i = 1; i <= 5; i++)
                {
                    // The name indexer returns null for a box that does not exist, and that box is
                    // skipped.
                    Control c = pnlServiceCondition.Controls[row.p + i];
                    if (c != null)
                        c.Visible = row.show;
                }
            }
            // The headings follow the same tests, except that lblCriticalPressOrZ shows with the
            // liquid rows, while the per-condition critical pressure boxes show only for type 4.
            lblVapourPressure.Visible = bLiquid;
            lblCriticalPressOrZ.Visible = bLiquid;
            lblViscosity.Visible = bLiquid;
            lblSpecficGravity.Visible = bLiquid || iFluid == 2;
            lblKCompressFactor.Visible = bGas;
            lblTotalFlowRate.Visible = iFluid == 4;
        }

        /// <summary>
        /// Lays out the attribute combos of a valve model (label and combo per configuration row,
        /// materials stay on the materials page) and fills each with its list and saved value.
        /// </summary>
        private void LoadModelAttributes(int iModel)
        {
            // The lists of another model go first: each list is compared with the one it holds by that one's id column.
            if (iCurrentValveModelId != iModel)
                ClearCombo();
            // cmb1Value and iCurrentValveModelId are set before the lists fill, so a later call
            // for the same model skips ClearCombo and keeps the bound lists.
            cmb1Value = iModel;
            iCurrentValveModelId = iModel;
            // Runs before dsRef.Tables[0] is read below, where row r describes the attribute of
            // combo r + 2.
            clsAttributeInfo.objAttributeInfo.AttributeMain(iModel, clsGlobalVariables.objclsGlobalVariables.G_iLineID);
            clsObjectClass.objclquaroDorSelection.getOrderCode(iModel);
            // OrderCode builds the code of these models in this buffer (10 characters; the KAMX's 22 and the DLO's and DBOY's 21,
            // the accessories page's last), which starts from the item's saved code or 0s (the actuator and accessories pages
            // write their places in it); the others build none here
            string sSaved = Convert.ToString(clsAttributeInfo.dsLineItem.Tables[SelectionTable].Rows[0]["OrderCode"]);
            // Buffer lengths by model: model 2 gives 22 places, models 3 and 4 give 21, and models
            // 17, 18, 26 and 27 give 10. Any other model gives 0, which leaves str_orderCode null.
            int iLength = iModel == 2 ? 22 : iModel == 3 || iModel == 4 ? 21 : new[] { 17, 18, 26, 27 }.Contains(iModel) ? 10 : 0;
            // Each place takes the saved code's character at that position, or "0" past its end.
            // With model 17 and a saved "A1B", the buffer is A, 1, B followed by seven "0"s. A
            // saved code longer than the buffer is cut to its length, and a DBNull code converts
            // to "", giving all zeros.
            str_orderCode = iLength > 0 ? Enumerable.Range(0, iLength).Select(i => i < sSaved.Length ? sSaved[i].ToString() : "0").ToArray() : null;
            popTemperature(iModel);
            DataTable dtRef = clsAttributeInfo.dsRef.Tables[0];
            DataTable dtSel = clsAttributeInfo.dsLineItem.Tables[SelectionTable];
            // Attributes that hang on no other take the model's values (NondependentAttr).
            var lstNonDependent = clsParameterQuery.Fill("SELECT AttributeID FROM Dependency WHERE ValveModelID = ? AND DependentAttrID = -1", clsGlobalVariables.objclsGlobalVariables.sInputConnString, iModel)
                .Rows.Cast<DataRow>().Select(d => Convert.ToInt32(d[0])).ToList();
            // Raised for the whole loop so that each combo's TextChanged, fired as it is filled
            // here, does not run ComboBoxTextChanged's save-and-cascade. The finally block lowers
            // it even when a fill throws.
            bInComboCascade = true;
            try
            {
                // Combo n pairs with dsRef row n - 2: ComboBox2 with row 0, ComboBox24 with row
                // 22. A combo with no matching row is hidden together with its label.
                for (int n = 2; n <= 24; n++)
                {
                    C1Combo cmb = GetSelCombo(n);
                    if (cmb == null)
                        continue;
                    Control lbl = pnlSelection.Controls.Find("label" + n, true).FirstOrDefault();
                    int r = n - 2;
                    // Shown only when its row exists, is marked visible, and is not a material
                    // attribute.
                    bool bShow = r < dtRef.Rows.Count && Convert.ToBoolean(dtRef.Rows[r]["IsVisible"]) && !Convert.ToBoolean(dtRef.Rows[r]["IsMaterial"]);
                    cmb.Visible = bShow;
                    if (lbl != null)
                        lbl.Visible = bShow;
                    if (!bShow)
                        continue;
                    // A resource the library names but the program lacks gives way to the description.
                    string sRes = dtRef.Rows[r]["ResourceName"].ToString();
                    // An empty resource name leaves sLabel equal to it, so the label falls back to
                    // the attribute description. The same happens when the looked-up text comes
                    // back equal to the resource name.
                    string sLabel = sRes != "" ? ReadResourceValue("RendaFen", sRes) : sRes;
                    if (lbl != null)
                        lbl.Text = sLabel != sRes ? sLabel : dtRef.Rows[r]["attributedesc"].ToString();
                    // The combo's Tag keeps the attribute description, whatever label text was
                    // chosen.
                    cmb.Tag = dtRef.Rows[r]["attributedesc"].ToString();
                    string sCol = dtRef.Rows[r]["AttributeColName"].ToString();
                    int iSaved;
                    // A missing column or a non-numeric saved value leaves iSaved at 0, which
                    // means nothing saved for this attribute.
                    int.TryParse(dtSel.Columns.Contains(sCol) ? dtSel.Rows[0][sCol].ToString() : "", out iSaved);
                    if (lstNonDependent.Contains(Convert.ToInt32(dtRef.Rows[r]["attributeid"])))
                        PopulateNonDependentCombo(iModel, dtRef.Rows[r], ref cmb, iSaved);
                    else
                        PopulateCombo(r, ref cmb, iSaved);
                    // A new item takes the first value offered; the lists after it read it.
                    if (cmb.SelectedValue != null && cmb.SelectedValue.ToString() != iSaved.ToString())
                        SaveSelectionAttributes(ref cmb, sCol);
                    // An "Other" choice with stored custom text (column "Custom" plus the
                    // attribute column) marks the dsRef row as Other and sets its text, before
                    // CheckToOtherPopulateCombo(n) shows it.
                    string sCustom = dtSel.Columns.Contains("Custom" + sCol) ? dtSel.Rows[0]["Custom" + sCol].ToString() : "";
                    if (sCustom != "" && cmb.Text == clsGlobalVariables.G_sOtherDesc)
                    {
                        dtRef.Rows[r]["IsOtherSelected"] = 1;
                        dtRef.Rows[r]["OtherValue"] = sCustom;
                        CheckToOtherPopulateCombo(n);
                    }
                }
            }
            finally
            {
                bInComboCascade = false;
            }
        }

        /// <summary>
        /// The values of model iModel for an attribute that hangs on no other (NondependentAttr),
        /// within the design temperature where the model has temperature limits for it, as the
        /// materials page fills its lists.
        /// </summary>
        private void PopulateNonDependentCombo(int iModel, DataRow drRef, ref C1Combo cmb, int iSelectedValue)
        {
            // The dsRef row names the value table, its display column and its id column; the query
            // is built from these names.
            string sCol = drRef["AttributeColName"].ToString(), sIdCol = drRef["AttributeIDColName"].ToString(), sTable = drRef["AttributeTableName"].ToString();
            int iAttr = Convert.ToInt32(drRef["attributeid"]);
            // The temperature filter is joined in only when dsTemperature has a limit row for this
            // attribute id.
            bool bTemperature = dsTemperature.Tables.Count > 0 && dsTemperature.Tables[0].Select("AttributeID=" + iAttr).Length > 0;
            // Valve size and stroke also select their millimetre column, for example ValveSize
            // adds ValveSizeMM, so SetComboBoxPerUOM can switch the shown values between unit
            // systems.
            string sSize = sCol.ToUpper() == "VALVESIZE" || sCol.ToUpper() == "STROKE" ? ", " + sCol + "MM" : "";
            // The "?" markers are positional. First come AttributeID and ValveModelID of
            // NondependentAttr. With the temperature filter, they are followed by the model, the
            // attribute, and the design temperature twice (at or above MinTemp, at or below
            // MaxTemp). The two Fill calls pass their values in exactly this order.
            string sSql = "SELECT " + sCol + ", " + sIdCol + sSize + " FROM " + sTable + (bTemperature ? ", Temperature" : "")
                + " WHERE " + sIdCol + " IN (SELECT AttrValueid FROM NondependentAttr WHERE AttributeID = ? AND ValveModelID = ?)"
                + (bTemperature ? " AND Temperature.AttributeValueid = " + sTable + "." + sIdCol + " AND Temperature.ValveModelID = ? AND Temperature.AttributeID = ? AND ? >= Temperature.MinTemp AND ? <= Temperature.MaxTemp" : "")
                + " AND languageid = 1 ORDER BY Rank";
            DataTable dt = bTemperature
                ? clsParameterQuery.Fill(sSql, clsGlobalVariables.objclsGlobalVariables.sInputConnString, iAttr, iModel, iModel, iAttr, dTemperatureInF, dTemperatureInF)
                : clsParameterQuery.Fill(sSql, clsGlobalVariables.objclsGlobalVariables.sInputConnString, iAttr, iModel);
            // DataSource is cleared first so the combo drops the previous list and its columns
            // before the new table binds.
            cmb.DataSource = null;
            cmb.DataMode = DataModeEnum.Normal;
            cmb.DataSource = dt;
            cmb.ColumnHeaders = false;
            cmb.DataMember = sCol;
            cmb.DisplayMember = sCol;
            cmb.ValueMember = sIdCol;
            // Column 1 is the id column. It is hidden so only the display column, and for sizes
            // the millimetre column, can show.
            cmb.Splits[0].DisplayColumns[1].Visible = false;
            if (sSize != "")
                SetComboBoxPerUOM(ref cmb, sCol, Convert.ToString(cboSizeUOM.SelectedValue));
            // The saved id is looked up last, once the final list and unit are in place. An id of
            // 0 finds nothing.
            FindInCombo(ref cmb, iSelectedValue);
        }

        #endregion

        #region Selection combos

        /// <summary>
        /// A selection combo changed: ComboBox1 (model) lays out the model's attributes; any other
        /// saves its value, refills the combos after it (their lists depend on it), asks for an
        /// "Other" value and renews the order code and status.
        /// </summary>
        private void ComboBoxTextChanged(int iComboNo)
        {
            // Skips while the page loads, and while a cascade below or LoadModelAttributes refills
            // combos. Otherwise each refilled list would save and cascade again.
            if (IsDataLoading || bInComboCascade)
                return;
            C1Combo cmb = GetSelCombo(iComboNo);
            if (cmb == null)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // The model combo is handled on its own and returns early, without the cascade
                // below.
                if (iComboNo == 1)
                {
                    // Convert.ToInt32 of a null SelectedValue gives 0, the same as "Initial
                    // Calculation".
                    int iModel = Convert.ToInt32(cmb.SelectedValue);
                    // "Initial Calculation" is model 0; the saving checks read the model as a number.
                    SaveSelectionAttributes(iModel.ToString(), objAttributes.ValveModel);
                    if (iModel > 0)
                        LoadModelAttributes(iModel);
                    else
                        ClearCombo();
                    // Both branches end by rebuilding the order code and refreshing the status for
                    // the model combo.
                    RebuildOrderCode();
                    SetFormStatusForSelection(ref cmb);
                    return;
                }
                // Combo number n reads dsRef row n - 2. With no reference table, or no row for
                // this combo, nothing is saved.
                DataTable dtRef = clsAttributeInfo.dsRef.Tables.Count > 0 ? clsAttributeInfo.dsRef.Tables[0] : null;
                int r = iComboNo - 2;
                // While a list binds, before its value column is set, the value is the text.
                if (dtRef == null || r >= dtRef.Rows.Count || cmb.SelectedValue == null || string.IsNullOrEmpty(cmb.ValueMember))
                    return;
                string sCol = dtRef.Rows[r]["AttributeColName"].ToString();
                SaveSelectionAttributes(ref cmb, sCol);
                // Only combos that have a matching txtOther box offer an "Other" value. Choosing
                // "Other" asks for the text; any other choice resets the stored Other flag to 0
                // and brings the combo back in front of the box.
                TextBox txtOther = pnlSelection.Controls.Find("txtOther" + iComboNo, true).FirstOrDefault() as TextBox;
                if (txtOther != null)
                {
                    if (cmb.Text == clsGlobalVariables.G_sOtherDesc)
                        SetOtherValue(ref cmb, txtOther, iComboNo);
                    else
                    {
                        UpdateDatasetForOther(ref cmb, 0);
                        txtOther.SendToBack();
                        cmb.BringToFront();
                    }
                }
                // Every visible combo after this one is refilled for the new value. For example, a
                // change in ComboBox5 refills ComboBox6 onward, up to ComboBox24 or the last dsRef
                // row, whichever comes first. The old value is passed so it stays chosen while
                // still offered. If the new list lacks it, the selection changes and the new value
                // is saved.
                bInComboCascade = true;
                try
                {
                    for (int n = iComboNo + 1; n <= 24 && n - 2 < dtRef.Rows.Count; n++)
                    {
                        C1Combo dep = GetSelCombo(n);
                        if (dep == null || !dep.Visible)
                            continue;
                        object oOld = dep.SelectedValue;
                        // A null old value is passed as 0, meaning there is nothing to keep.
                        PopulateCombo(n - 2, ref dep, Convert.ToInt32(oOld ?? 0));
                        if (!Equals(dep.SelectedValue, oOld))
                            SaveSelectionAttributes(ref dep, dtRef.Rows[n - 2]["AttributeColName"].ToString());
                    }
                }
                finally
                {
                    bInComboCascade = false;
                }
                // A change of the rating-standard attribute relabels the Kv/Cv captions through
                // SetLabelforKvCv.
                if (sCol == objAttributes.RatingStd)
                    SetLabelforKvCv(Convert.ToInt32(cmb.SelectedValue));
                // SelectedValue is known not to be null here, because the check above returned
                // when it was.
                IsActRelField(sCol, cmb.SelectedValue.ToString());
                RebuildOrderCode();
                SetFormStatusForSelection(ref cmb);
                // Marks the configuration as changed; this is reached only when no step above
                // threw.
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ComboBox" + iComboNo + "_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The list closed on the same value it had: "Other" asks again for its value.
        /// </summary>
        private void ComboBoxClose(int iComboNo)
        {
            C1Combo cmb = GetSelCombo(iComboNo);
            TextBox txtOther = pnlSelection.Controls.Find("txtOther" + iComboNo, true).FirstOrDefault() as TextBox;
            if (cmb == null || txtOther == null || IsDataLoading)
                return;
            // Asks again only when the value equals the one that ComboBoxN_Enter recorded, the
            // text is "Other" and its box is blank. A changed value has already gone through
            // ComboBoxTextChanged, which asks on its own.
            if (Equals(cmb.SelectedValue, arrComboValueOnEnter[iComboNo]) && cmb.Text == clsGlobalVariables.G_sOtherDesc && txtOther.Text.Trim() == "")
                SetOtherValue(ref cmb, txtOther, iComboNo);
        }

        /// <summary>
        /// List rows coloured by delivery group of the value.
        /// </summary>
        private void ComboRowStyle(int iComboNo, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            C1Combo cmb = GetSelCombo(iComboNo);
            if (cmb == null || ComboBox1.SelectedValue == null)
                return;
            // The model list has no dsRef row, so its rows are not coloured.
            if (iComboNo == 1)
                return;
            DataTable dtRef = clsAttributeInfo.dsRef.Tables.Count > 0 ? clsAttributeInfo.dsRef.Tables[0] : null;
            if (dtRef == null || iComboNo - 2 >= dtRef.Rows.Count || string.IsNullOrEmpty(cmb.ValueMember))
                return;
            // The id of the row being drawn is read from the ValueMember column, so nothing is
            // coloured until the list is bound with its value column set.
            string sValueId = cmb.Columns[cmb.ValueMember].CellText(e.Row);
            // The group is looked up from the combo's attribute id, the chosen model and the row's
            // value id. QDAttributs then colours the row from that group.
            string sGroup = CheckGroupIdForSD(Convert.ToInt32(dtRef.Rows[iComboNo - 2]["attributeid"]), Convert.ToInt32(ComboBox1.SelectedValue), sValueId);
            QDAttributs(sGroup, ref cmb, e);
        }

        /// <summary>
        /// The typed "Other" value of combo iComboNo is kept with the selection.
        /// </summary>
        private void OtherBoxChanged(int iComboNo)
        {
            if (IsDataLoading)
                return;
            C1Combo cmb = GetSelCombo(iComboNo);
            TextBox txt = pnlSelection.Controls.Find("txtOther" + iComboNo, true).FirstOrDefault() as TextBox;
            if (cmb == null || txt == null || cmb.Text != clsGlobalVariables.G_sOtherDesc)
                return;
            // The Other flag is 1 when the box has text and 0 when it is blank (spaces only count
            // as blank). The text is passed as typed, without trimming.
            UpdateDatasetForOther(ref cmb, txt.Text.Trim() == "" ? 0 : 1, false, txt.Text);
            // Each keystroke rebuilds the order code and refreshes the status for the combo.
            GenOrdCodeBasedOnPEDCat();
            SetFormStatusForSelection(ref cmb);
            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
        }

        /// <summary>
        /// A typed rated Cv is checked when the box is left.
        /// </summary>
        private void OtherBoxLeave(int iComboNo)
        {
            C1Combo cmb = GetSelCombo(iComboNo);
            TextBox txt = pnlSelection.Controls.Find("txtOther" + iComboNo, true).FirstOrDefault() as TextBox;
            if (cmb == null || txt == null || txt.Text.Trim() == "")
                return;
            // Only the rated-Cv combo is checked here, recognised by its value column being the
            // RatedCV attribute name plus "ID". A value that ValidateRatedCV rejects is cleared,
            // and the Other flag is reset to 0.
            if (cmb.ValueMember == objAttributes.RatedCV + "ID" && !ValidateRatedCV(txt.Text, true))
            {
                txt.Text = "";
                UpdateDatasetForOther(ref cmb, 0);
            }
        }

        #endregion

        #region Shared box routines

        private void ShowControlTip(object sender)
        {
            // The tip repeats the control's text as it is when the pointer moves over it.
            Control c = (Control)sender;
            supValvetooltip.SetToolTip(c, c.Text);
        }

        /// <summary>
        /// Digits only, iPrefix before and iSuffix after the point (as the sibling boxes); Enter
        /// moves to the next box.
        /// </summary>
        private void NumericKeyPress(object sender, KeyPressEventArgs e, int iPrefix, int iSuffix, bool bNegative)
        {
            TextBox txt = (TextBox)sender;
            // Builds the text as it would read after the key: the selection is removed and the key
            // inserted at the caret. With "12.5", the caret at the end and no selection, a '3'
            // gives "12.53". validateDecimal checks that result against iPrefix digits before the
            // point and iSuffix after it.
            string str = txt.Text.Remove(txt.SelectionStart, txt.SelectionLength).Insert(txt.SelectionStart, e.KeyChar.ToString());
            // Handled set to true swallows the key. The key code passed is the character's numeric
            // value, for example 46 for the point.
            e.Handled = clsObjectClass.objCommon.validateDecimal(str, txt.Text, txt.SelectionStart, iPrefix, iSuffix, Convert.ToInt32(e.KeyChar), bNegative);
            // Enter moves the focus to the next tab stop of the page (forward, nested controls
            // included), wrapping after the last one.
            if (e.KeyChar == (char)Keys.Return)
                SelectNextControl(txt, true, true, true, true);
        }

        /// <summary>
        /// Unit and model lists are chosen from the list only: typing keys are swallowed.
        /// </summary>
        private static void ListOnlyKeys(KeyEventArgs e)
        {
            // Only Up, Down, Tab, Enter, Escape and F4 get through. SuppressKeyPress drops every
            // other key before it reaches the combo's text.
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.Tab && e.KeyCode != Keys.Return && e.KeyCode != Keys.Escape && e.KeyCode != Keys.F4)
                e.SuppressKeyPress = true;
        }

        /// <summary>
        /// A service-condition value of condition i: saved (liquid properties typed by the user
        /// are marked custom) and the item marked changed.
        /// </summary>
        private void ServiceBoxChanged(object sender, string sField, int i, bool bCustomField)
        {
            TextBox txt = (TextBox)sender;
            // bServiceCondEntered is only raised here, never lowered, so one non-empty box marks
            // service data as entered.
            if (txt.Text != "")
                bServiceCondEntered = true;
            // ConditionPrefix(i) + sField names the column for condition i. For custom fields the
            // box's Focused state is passed: true when the user typed, false when code filled the
            // box, for example through CalcLiquidProperties.
            if (bCustomField)
                SaveServiceAttributes(ref txt, ConditionPrefix(i) + sField, txt.Focused);
            else
                SaveServiceAttributes(ref txt, ConditionPrefix(i) + sField);
            // The status is refreshed on every change, including a change to empty text.
            SetFormStatus(0);
        }

        /// <summary>
        /// Outlet pressure or pressure drop left: the other of the two follows.
        /// </summary>
        private void PressureBoxLeave(object sender, int i)
        {
            clsObjectClass.objCommon.setDecimalText((TextBox)sender);
            // Index 2 and 3 of the calculation types are P1 and P2. When a pressure is the
            // unknown, the outlet pressure and pressure drop are left as typed; otherwise
            // CalculateDP derives one from the other for condition i.
            if (cboCalculationType.SelectedIndex != 2 && cboCalculationType.SelectedIndex != 3)
                CalculateDP(i);
        }

        private void SelectionBoxChanged(ref TextBox txt, string sColName)
        {
            if (IsDataLoading)
                return;
            SaveSelectionAttributes(ref txt, sColName);
            // Only the text boxes raise bIsDataChanged; SelectionComboChanged does not.
            bIsDataChanged = true;
            SetFormStatus(0);
        }

        private void SelectionComboChanged(ref C1Combo cmb, string sColName)
        {
            if (IsDataLoading)
                return;
            SaveSelectionAttributes(ref cmb, sColName);
            SetFormStatus(0);
        }

        private void PipeBoxLeave(TextBox txt)
        {
            clsObjectClass.objCommon.setDecimalText(txt);
            // The inlet diameter and wall are checked together by validatePipeInWall. Any other
            // box passed here is treated as an outlet box.
            if (txt == txtPipeInOD || txt == txtPipeInWall)
                validatePipeInWall();
            else
                validatePipeOutWall();
        }

        /// <summary>
        /// Pipe size or schedule changed: schedules of the size, then outside diameter and wall
        /// of size and schedule.
        /// </summary>
        private void PipeChanged(bool bInlet, bool bSizeChanged)
        {
            // One routine serves both pipe ends: bInlet picks the inlet or outlet size combo,
            // schedule combo, and OD and wall boxes.
            C1Combo cboSize = bInlet ? cboPipeInSize : cboPipeOutSize;
            C1Combo cboSch = bInlet ? cboPipeInSch : cboPipeOutSch;
            TextBox txtOD = bInlet ? txtPipeInOD : txtPipeOutOD;
            TextBox txtWall = bInlet ? txtPipeInWall : txtPipeOutWall;
            // Schedules depend on the size, so a size change refills them, even during loading.
            // The previous schedule is set again and stays chosen when the new size also offers
            // it.
            if (bSizeChanged && cboSize.SelectedValue != null)
            {
                object oSch = cboSch.SelectedValue;
                if (bInlet)
                    clsObjectClass.objclquaroDorSelection.PopPipeInSch(Convert.ToInt32(cboSize.SelectedValue), ref cboSch);
                else
                    clsObjectClass.objclquaroDorSelection.PopPipeOutSch(Convert.ToInt32(cboSize.SelectedValue), ref cboSch);
                if (oSch != null)
                    cboSch.SelectedValue = oSch;
            }
            // During loading nothing is saved and the OD and wall are not recomputed, so stored
            // values stay as shown.
            if (IsDataLoading)
                return;
            SaveSelectionAttributes(ref cboSize, bInlet ? "PipeInSize" : "PipeOutSize");
            SaveSelectionAttributes(ref cboSch, bInlet ? objAttributes.PipeInSch : objAttributes.PipeOutSch);
            // OD and wall are looked up only when both size and schedule have values, and they are
            // written in the unit system shown in cboSizeUOM.
            if (cboSize.SelectedValue != null && cboSch.SelectedValue != null)
                clsObjectClass.objclquaroDorSelection.txtPipeInOut(Convert.ToInt32(cboSize.SelectedValue), Convert.ToInt32(cboSch.SelectedValue), ref txtOD, ref txtWall, cboSizeUOM.Text);
            // The first inlet size also fills an empty outlet size. That assignment raises
            // cboPipeOutSize_TextChanged, which runs this routine for the outlet and fills its
            // schedules.
            if (bSizeChanged && bInlet && cboPipeOutSize.SelectedIndex < 0)
                cboPipeOutSize.SelectedValue = cboPipeInSize.SelectedValue;
            SetFormStatus(0);
        }

        /// <summary>
        /// A value typed in the actuator panel of this page goes to the same control of the
        /// actuator page (name without the "Sizing" suffix), which sizes the actuator.
        /// </summary>
        private void ActuatorPanelChanged(object sender)
        {
            Control c = (Control)sender;
            // Only a change made while the control has focus is passed on, so values set by code
            // are not echoed. Nothing happens if the actuator page does not exist yet.
            if (IsDataLoading || !c.Focused || clsObjectClass.objfrmActuator == null)
                return;
            // Name mapping: CmbActType goes to cboActuatorType, and txtOtherActType to txtActType.
            // Other names lose "_Sizing", then "_Sizng", then "Sizing", so cboActSize_Sizing
            // becomes cboActSize and txt_OtherSpanPnuSizing_Sizing becomes txt_OtherSpanPnu.
            string sName = c.Name == "CmbActType" ? "cboActuatorType" : c.Name == "txtOtherActType" ? "txtActType" : c.Name.Replace("_Sizing", "").Replace("_Sizng", "").Replace("Sizing", "");
            // Find searches the actuator page's controls recursively. When no control matches,
            // nothing is copied.
            Control target = clsObjectClass.objfrmActuator.Controls.Find(sName, true).FirstOrDefault();
            C1Combo cmbSrc = c as C1Combo, cmbDst = target as C1Combo;
            // When both are combos the value is copied, and only if it differs, so the target's
            // change handler is not raised for nothing. Any other pairing copies the text.
            if (cmbSrc != null && cmbDst != null)
            {
                if (!Equals(cmbDst.SelectedValue, cmbSrc.SelectedValue))
                    cmbDst.SelectedValue = cmbSrc.SelectedValue;
            }
            else if (target != null && target.Text != c.Text)
            {
                target.Text = c.Text;
            }
            // The configuration is flagged as changed even when no target control was found.
            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
        }

        /// <summary>
        /// Copies service condition i to condition i + 1.
        /// </summary>
        private void CopyServiceCondition(int i)
        {
            // These are the fields copied, each with boxes numbered 1 to 5. The copy buttons go up
            // to 4, so condition 5 is the last target.
            foreach (string p in new[] { "txtFlowrate", "txtTotalFlowrate", "txtInletPressure", "txtOutletPressure", "txtPressureDrop", "txtTemperature", "txtVapourPressure", "txtViscosity", "txtLiquidGF", "txtSpecificHeat", "txtCriticalPressure" })
            {
                Control from = pnlServiceCondition.Controls[p + i], to = pnlServiceCondition.Controls[p + (i + 1)];
                // Values go only into visible boxes, so rows hidden for the current fluid keep
                // their values. Each assignment raises the target's TextChanged as if the value
                // had been typed into condition i + 1.
                if (from != null && to != null && to.Visible)
                    to.Text = from.Text;
            }
        }

        #endregion

        #region Named handlers

        private void CmbActType_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        /// <summary>
        /// The actuator button opens (fills) or closes the actuator panel of this page.
        /// </summary>
        private void btnActuator_Click(object sender, EventArgs e)
        {
            // Toggles the panel. Opening it needs a chosen model (SelectedIndex 0 or above); with
            // none, the click does nothing.
            if (PnlActuator.Visible)
                CloseActPanel();
            else if (ComboBox1.SelectedIndex >= 0)
                FillActPanel(sender, e);
        }

        private void btnActuator_MouseHover(object sender, EventArgs e)
        {
            supValvetooltip.SetToolTip(btnActuator, PnlActuator.Visible ? "Click icon to close the actuator panel." : "Click icon to open the actuator panel.");
        }

        private void btnActuator_MouseLeave(object sender, EventArgs e)
        {
            supValvetooltip.Hide();
        }

        /// <summary>
        /// The leakage calculator of the saved item, as the leakage button.
        /// </summary>
        private void btnLeakageCalculate_Click(object sender, EventArgs e)
        {
            btnLeakage_Click(sender, e);
        }

        private void cboActuatorModel_Sizing_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            // Colours the actuator-model rows like ComboRowStyle does, but with the fixed
            // attribute id 67 and the value id read from column 1 of the list.
            string sGroup = CheckGroupIdForSD(67, Convert.ToInt32(ComboBox1.SelectedValue), cboActuatorModel_Sizing.Columns[1].CellText(e.Row));
            QDAttributs(sGroup, ref cboActuatorModel_Sizing, e);
        }

        private void cboSpringNo_Sizing_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            // Same colouring for the spring list, with attribute id 68.
            string sGroup = CheckGroupIdForSD(68, Convert.ToInt32(ComboBox1.SelectedValue), cboSpringNo_Sizing.Columns[1].CellText(e.Row));
            QDAttributs(sGroup, ref cboSpringNo_Sizing, e);
        }

        private void cboApplication_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            // The tip of a list row is its first column's text.
            e.CellTip = cboApplication.Columns[0].CellText(e.Row);
        }

        private void cboBrand_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            e.CellTip = cboBrand.Columns[0].CellText(e.Row);
        }

        /// <summary>
        /// Application: "Other" asks for a free text (txtAppOther), the value goes to the item.
        /// </summary>
        private void cboApplication_TextChanged(object sender, EventArgs e)
        {
            if (IsDataLoading)
                return;
            // The application is saved before the Other box is shown or hidden.
            SaveSelectionAttributes(ref cboApplication, "ID_Application");
            bool bOther = cboApplication.Text == clsGlobalVariables.G_sOtherDesc;
            txtAppOther.Visible = bOther;
            if (bOther)
            {
                // The box is coloured light yellow, brought over the other controls and focused,
                // so the free text can be typed at once.
                txtAppOther.BackColor = Color.FromArgb(255, 255, 128);
                txtAppOther.BringToFront();
                txtAppOther.Focus();
            }
            SetFormStatus(0);
        }

        private void cboBrand_SelectionChangeCommitted(object sender, EventArgs e)
        {
            isBrandChanged = true;
        }

        /// <summary>
        /// Another brand: its valve models; the model choice starts again.
        /// </summary>
        private void cboBrand_TextChanged(object sender, EventArgs e)
        {
            // Returns while loading, and while the list has no value (for example during binding).
            if (IsDataLoading || cboBrand.SelectedValue == null)
                return;
            SaveSelectionAttributes(ref cboBrand, "ProductBrand");
            clsGlobalVariables.objclsGlobalVariables.G_iBrandID = Convert.ToInt32(cboBrand.SelectedValue);
            // The quote's conversion factor was the old brand's: the pricing page sets the new brand's.
            if (clsAttributeInfo.dsLineItem.Tables.Contains("PRICINGHDR") && clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows.Count > 0)
                clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["ConversionFactor"] = DBNull.Value;
            // The model list is refilled for the new brand, then the attribute combos and the
            // order code are cleared.
            PopValveModelList();
            ClearCombo();
            txtOrderCode.Text = "";
            // isBrandChanged, raised by SelectionChangeCommitted, is lowered once the brand change
            // has been applied.
            isBrandChanged = false;
            SetFormStatus(0);
        }

        /// <summary>
        /// What is calculated (Cv, flow, outlet pressure, Kv): results of the old kind are void.
        /// </summary>
        private void cboCalculationType_TextChanged(object sender, EventArgs e)
        {
            if (IsDataLoading)
                return;
            // The selected index is saved as text, "0" for Cv through "3" for P2, matching the
            // order the list was filled in. isCalculate set to false marks the last results as no
            // longer current.
            SaveServiceValue("CalculationType", cboCalculationType.SelectedIndex.ToString());
            isCalculate = false;
            SetFormStatus(0);
        }

        private void cboFlowRateUnit_TextChanged_1(object sender, EventArgs e)
        {
            if (IsDataLoading || cboFlowRateUnit.SelectedValue == null)
                return;
            // Flow values are converted by setFlowrate_onUnitChange before the new unit is written
            // to the service table.
            setFlowrate_onUnitChange();
            SaveServiceValue("FlowRateUOM", cboFlowRateUnit.SelectedValue.ToString());
            SetFormStatus(0);
        }

        /// <summary>
        /// Fluid name: "Other" asks for the name; known fluids give their liquid properties.
        /// </summary>
        private void cboFluidName_TextChanged(object sender, EventArgs e)
        {
            if (IsDataLoading)
                return;
            // The fluid name is saved before the Other box and the property refresh.
            SaveSelectionAttributes(ref cboFluidName, objAttributes.FluidName);
            bool bOther = cboFluidName.Text == clsGlobalVariables.G_sOtherDesc;
            txtOtherFluidName.Visible = bOther;
            if (bOther)
            {
                txtOtherFluidName.BackColor = Color.FromArgb(255, 255, 128);
                txtOtherFluidName.BringToFront();
            }
            // For a liquid, each condition with both temperature and inlet pressure filled gets
            // its vapour pressure, critical pressure, specific gravity and viscosity from
            // CalcLiquidProperties. A condition missing either value is skipped.
            if (IsLiquidFluid())
            {
                for (int i = 1; i <= 5; i++)
                {
                    // The boxes are found by name for each condition, for example txtTemperature2
                    // and txtInletPressure2 when i is 2.
                    TextBox t = (TextBox)pnlServiceCondition.Controls["txtTemperature" + i], p = (TextBox)pnlServiceCondition.Controls["txtInletPressure" + i],
                        v = (TextBox)pnlServiceCondition.Controls["txtVapourPressure" + i], c = (TextBox)pnlServiceCondition.Controls["txtCriticalPressure" + i],
                        g = (TextBox)pnlServiceCondition.Controls["txtLiquidGF" + i], vi = (TextBox)pnlServiceCondition.Controls["txtViscosity" + i];
                    if (t.Text != "" && p.Text != "")
                        CalcLiquidProperties(ref t, ref p, ref v, ref c, ref g, ref vi);
                }
            }
            else if (Convert.ToInt32(cboFluidType.SelectedValue) == 4)
            {
                // Two-phase: Water/Steam's vapour pressure comes from the steam tables in a locked box; another
                // fluid's is the user's, in the box opened again (as a liquid with no saturation value has it).
                for (int i = 1; i <= 5; i++)
                {
                    // Each vapour-pressure box is emptied, enabled and set white before
                    // CommonThermodynamicPropCalc(i) runs for that condition.
                    Control v = pnlServiceCondition.Controls["txtVapourPressure" + i];
                    v.Text = string.Empty;
                    v.Enabled = true;
                    v.BackColor = Color.White;
                    CommonThermodynamicPropCalc(i);
                }
            }
            SetFormStatus(0);
        }

        /// <summary>
        /// Fluid type: its fluid names, flow units and service-condition rows.
        /// </summary>
        private void cboFluidType_TextChanged(object sender, EventArgs e)
        {
            // While the list binds, the value column is not yet set and the value is the text.
            int iFluidType;
            // Convert.ToString of a null value is "", which fails the parse too, so nothing below
            // runs until the type is a number.
            if (!int.TryParse(Convert.ToString(cboFluidType.SelectedValue), out iFluidType))
                return;
            // The dependent lists and rows are refreshed even while loading; InitializeForm relies
            // on this when it calls this handler directly.
            clsObjectClass.objclquaroDorSelection.PopFluidList(iFluidType, ref cboFluidName);
            FillFlowRateUnits();
            ShowServiceRowsForFluid();
            if (IsDataLoading)
                return;
            // Only a user change saves the type, takes the first fluid name and marks the results
            // as stale.
            SaveSelectionAttributes(ref cboFluidType, "FLUID_TYPE");
            if (cboFluidName.ListCount > 0)
                cboFluidName.SelectedIndex = 0;
            isCalculate = false;
            SetFormStatus(0);
        }

        private void cboGasDensity_TextChanged(object sender, EventArgs e)
        {
            // The unit value (not the display text) is saved under GasDensityUOM.
            if (!IsDataLoading && cboGasDensity.SelectedValue != null)
                SaveServiceValue("GasDensityUOM", cboGasDensity.SelectedValue.ToString());
        }

        private void cboMW_TextChanged(object sender, EventArgs e)
        {
            // Saves the unit of cboGasPropertiesUOM under MolecularWtUOM.
            if (!IsDataLoading && cboGasPropertiesUOM.SelectedValue != null)
                SaveServiceValue("MolecularWtUOM", cboGasPropertiesUOM.SelectedValue.ToString());
        }

        private void cboInletPressureUnit_TextChanged(object sender, EventArgs e)
        {
            if (IsDataLoading || cboInletPressureUnit.SelectedValue == null)
                return;
            // Order of steps: the pressures are converted first, then the differential pressure
            // unit follows, then the units are written to the line item.
            InletPressureUnit_Change();
            DifferentialPressureUnit();
            SetUnitsInLineItem();
            SetFormStatus(0);
        }

        private void cboTempUnit_TextChanged(object sender, EventArgs e)
        {
            if (IsDataLoading || cboTempUnit.SelectedValue == null)
                return;
            // Temperatures are converted before the new unit is saved under TempUOM.
            TemperatureUnitChange();
            SaveServiceValue("TempUOM", cboTempUnit.SelectedValue.ToString());
            SetFormStatus(0);
        }

        private void cboViscosityUOM_TextChanged(object sender, EventArgs e)
        {
            if (IsDataLoading || cboViscosityUOM.SelectedValue == null)
                return;
            // Viscosities are converted before the new unit is saved under ViscosityUOM.
            viscosityUomChange();
            SaveServiceValue("ViscosityUOM", cboViscosityUOM.SelectedValue.ToString());
        }

        private void cboTotalFlowRateUOM_TextChanged(object sender, EventArgs e)
        {
            // The two-phase total-flow unit is saved under FlowRateTotalUOM.
            if (!IsDataLoading && cboTotalFlowRateUOM.SelectedValue != null)
                SaveServiceValue("FlowRateTotalUOM", cboTotalFlowRateUOM.SelectedValue.ToString());
        }

        private void cboPEDCategory_MouseLeave(object sender, EventArgs e)
        {
            supValvetooltip.Hide();
        }

        private void cboPipeInSize_TextChanged(object sender, EventArgs e)
        {
            // Size handlers pass true as the second argument so the schedules are refilled.
            // Schedule handlers pass false and only resave and recompute the OD and wall.
            PipeChanged(true, true);
        }

        private void cboPipeInSch_TextChanged(object sender, EventArgs e)
        {
            PipeChanged(true, false);
        }

        private void cboPipeOutSize_TextChanged(object sender, EventArgs e)
        {
            PipeChanged(false, true);
        }

        private void cboPipeOutSch_TextChanged(object sender, EventArgs e)
        {
            PipeChanged(false, false);
        }

        private void cboSizeUOM_MouseHover(object sender, EventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cboSizeUOM_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // bIsUOMChanged marks a change the user committed; cboSizeUOM_TextChanged lowers it
            // again in its finally block.
            bIsUOMChanged = true;
        }

        /// <summary>
        /// English / metric sizes: pipe lists and the size columns of the attribute combos.
        /// </summary>
        private void cboSizeUOM_TextChanged(object sender, EventArgs e)
        {
            if (IsDataLoading)
                return;
            try
            {
                // IsFromUOMChanged stays raised while the lists are refilled. Both flags are
                // lowered in finally even on error. There is no catch, so an error reaches the
                // caller.
                IsFromUOMChanged = true;
                SaveSelectionAttributes(ref cboSizeUOM, objAttributes.UOM);
                // The chosen pipe sizes are kept by value across the refill, so the same size id
                // is shown again in the new unit system.
                object oIn = cboPipeInSize.SelectedValue, oOut = cboPipeOutSize.SelectedValue;
                clsObjectClass.objclquaroDorSelection.PopPipeInOutSize(ref cboPipeInSize, cboSizeUOM.Text);
                clsObjectClass.objclquaroDorSelection.PopPipeInOutSize(ref cboPipeOutSize, cboSizeUOM.Text);
                cboPipeInSize.SelectedValue = oIn;
                cboPipeOutSize.SelectedValue = oOut;
                // The size-like attribute combos are found by sequence number. Only those already
                // bound to a list are switched to the new unit.
                foreach (string sAttr in new string[] { objAttributes.ValveSize, objAttributes.TrimSize, objAttributes.Stroke, objAttributes.InletConnectionSize, objAttributes.OutletConnectionSize })
                {
                    C1Combo cmb = GetSelCombo(clsObjectClass.objCommon.GetSequenceNo(sAttr));
                    if (cmb != null && cmb.DataSource != null)
                        SetComboBoxPerUOM(ref cmb, sAttr, cboSizeUOM.Text);
                }
                SetFormStatus(0);
            }
            finally
            {
                IsFromUOMChanged = false;
                bIsUOMChanged = false;
            }
        }

        private void chkCERequired_CheckedChanged(object sender, EventArgs e)
        {
            // The enabled state follows the check box even while loading, so a loaded item shows
            // the PED category as editable or not according to its stored flag.
            cboPEDCategory.Enabled = chkCERequired.Checked;
            if (IsDataLoading)
                return;
            // Stored as "True" or "False", the form that InitializeSelectionToDatabaseValue reads
            // back.
            SaveSelectionAttributes(chkCERequired.Checked.ToString(), "ID_IsCERequired");
            GenOrdCodeBasedOnPEDCat();
            SetFormStatus(0);
        }

        /// <summary>
        /// An item without service conditions is sized for the actuator only.
        /// </summary>
        private void chkNoServiceConditions_CheckedChanged(object sender, EventArgs e)
        {
            // Controls are enabled or disabled even while loading, so a loaded item shows the
            // right state.
            EnableDisableBasedOnCondition();
            if (IsDataLoading)
                return;
            // Saved as "True" or "False" text under bNoServiceData.
            SaveServiceValue("bNoServiceData", chkNoServiceConditions.Checked.ToString());
            SetFormStatus(0);
        }

        /// <summary>
        /// Empties all service-condition boxes (their change handlers clear the dataset too).
        /// </summary>
        private void cmdClearServiceCond_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes cancels.
            if (frmMsgBox.Show("Clear all service conditions?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) != DialogResult.Yes)
                return;
            // Uses the same filter as InitializeForm: every box whose name ends in a digit is
            // emptied, while the headings stay.
            foreach (Control c in pnlServiceCondition.Controls)
            {
                if (c is TextBox && c.Name.Length > 3 && char.IsDigit(c.Name[c.Name.Length - 1]))
                    c.Text = string.Empty;
            }
            ClearPreviousData();
            // The results are marked as stale.
            isCalculate = false;
            SetFormStatus(0);
        }

        /// <summary>
        /// Copy, clear or paste on the box the menu was opened on.
        /// </summary>
        private void cntMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // SourceControl is the control the menu was opened on. A menu opened on anything other
            // than a TextBox does nothing.
            TextBox txt = cntMenu.SourceControl as TextBox;
            if (txt == null)
                return;
            if (e.ClickedItem == copyToolStripMenuItem)
            {
                // Clipboard.SetText throws on an empty string, so an empty box copies nothing.
                // When text is selected, only the selection is copied.
                if (txt.Text != "")
                    Clipboard.SetText(txt.SelectionLength > 0 ? txt.SelectedText : txt.Text);
            }
            else if (e.ClickedItem == clearToolStripMenuItem)
                txt.Text = string.Empty;
            else if (e.ClickedItem == pasteToolStripMenuItem && Clipboard.ContainsText())
                txt.Text = Clipboard.GetText();
        }

        /// <summary>
        /// Cells of the flow-condition row with warnings are shown red.
        /// </summary>
        private void grdSizing_FetchCellStyle(object sender, C1.Win.C1TrueDBGrid.FetchCellStyleEventArgs e)
        {
            int c = e.Col;
            // Only columns 0 to 4, one per condition, of grid row 6 are styled.
            // strarrGridvalues[c, 11] holds that column's flags, and a "1" anywhere in them turns
            // the cell red.
            if (c < 0 || c > 4 || e.Row != 6)
                return;
            string sFlags = strarrGridvalues[c, 11];
            if (!string.IsNullOrEmpty(sFlags) && sFlags.Contains("1"))
                e.CellStyle.ForeColor = Color.Red;
        }

        /// <summary>
        /// Tip of a result cell: the velocity details on the velocity row, else the cell value.
        /// </summary>
        private void grdSizing_FetchCellTips(object sender, C1.Win.C1TrueDBGrid.FetchCellTipsEventArgs e)
        {
            int c = e.Col;
            if (c < 0 || c > 4)
                return;
            // Row 5 takes its tip from strarrGridvalues[c, 10]; other rows show the cell's own
            // value. "<br>" and "<Br>" become line breaks, while other spellings such as "<BR>"
            // stay as text. A null tip becomes empty.
            string sTip = e.Row == 5 ? strarrGridvalues[c, 10] : Convert.ToString(grdSizing[e.Row, c]);
            e.CellTip = (sTip ?? "").Replace("<br>", Environment.NewLine).Replace("<Br>", Environment.NewLine);
        }

        /// <summary>
        /// Marker labels of values typed over the calculated ones.
        /// </summary>
        private void lblCustLable_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip((Control)sender, "Value entered by user");
        }

        private void txtFlowrate_MouseMove(object sender, MouseEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // The tip adds the flow unit shown in cboFlowRateUnit. An empty box gets an empty tip.
            supValvetooltip.SetToolTip(txt, txt.Text == "" ? "" : txt.Text + " " + cboFlowRateUnit.Text);
        }

        /// <summary>
        /// Outlet pressure given (checked) or pressure drop given: the other box is computed.
        /// </summary>
        private void rbOutletPressure_CheckedChanged(object sender, EventArgs e)
        {
            // For all five conditions, exactly one box of each pair is editable. Checked enables
            // the outlet pressures and disables the drops; unchecked does the reverse.
            for (int i = 1; i <= 5; i++)
            {
                pnlServiceCondition.Controls["txtOutletPressure" + i].Enabled = rbOutletPressure.Checked;
                pnlServiceCondition.Controls["txtPressureDrop" + i].Enabled = !rbOutletPressure.Checked;
            }
        }

        private void txtAllowableSPL_Leave(object sender, EventArgs e)
        {
            // The text is normalised by setDecimalText before ValidateAllowSPL reads it.
            clsObjectClass.objCommon.setDecimalText(txtAllowableSPL);
            ValidateAllowSPL();
        }

        /// <summary>
        /// One critical pressure for all five conditions.
        /// </summary>
        private void txtCriticalPressure_TextChanged_1(object sender, EventArgs e)
        {
            if (IsDataLoading)
                return;
            // The one box's value goes to the CriticalPress column of every condition from 1 to 5.
            // An empty box stores the text "null".
            for (int i = 1; i <= 5; i++)
                SaveServiceValue(ConditionPrefix(i) + "CriticalPress", txtCriticalPressure.Text == "" ? "null" : txtCriticalPressure.Text);
            SetFormStatus(0);
        }

        private void txtDescription_Leave(object sender, EventArgs e)
        {
            txtDescription.Text = txtDescription.Text.Trim();
        }

        private void txtMaxDesignPressure_Click(object sender, EventArgs e)
        {
            txtMaxDesignPressure.SelectAll();
        }

        /// <summary>
        /// Shut-off pressure left: the design pressure is not below it.
        /// </summary>
        private void txtShuttOffPress_Leave(object sender, EventArgs e)
        {
            clsObjectClass.objCommon.setDecimalText(txtShuttOffPress);
            double dShut, dDesign;
            // With a shut-off of 150 and a design pressure of 120, blank or not a number, the
            // design pressure becomes 150 and its leave handler runs as if the user had left it. A
            // design pressure of 200 stays. A shut-off that is not a number changes nothing.
            if (double.TryParse(txtShuttOffPress.Text, out dShut) && (!double.TryParse(txtMaxDesignPressure.Text, out dDesign) || dDesign < dShut))
            {
                txtMaxDesignPressure.Text = txtShuttOffPress.Text;
                txtMaxDesignPressure_Leave(sender, e);
            }
        }

        /// <summary>
        /// Shut-off temperature left: the design temperature is not below it.
        /// </summary>
        private void txtShuttOffTemp_Leave(object sender, EventArgs e)
        {
            clsObjectClass.objCommon.setDecimalText(txtShuttOffTemp);
            double dShut, dDesign;
            // Same rule for temperatures: the maximum design temperature is raised to the shut-off
            // temperature, and its leave handler runs.
            if (double.TryParse(txtShuttOffTemp.Text, out dShut) && (!double.TryParse(txtMaxTemperature.Text, out dDesign) || dDesign < dShut))
            {
                txtMaxTemperature.Text = txtShuttOffTemp.Text;
                txtMaxTemperature_Leave(sender, e);
            }
        }

        private void txtTag_KeyPress(object sender, KeyPressEventArgs e)
        {
            // ExcluedSpecialChars decides key by key; a true result swallows the key.
            e.Handled = ExcluedSpecialChars(e.KeyChar);
        }

        #endregion

        #region Wired handlers of like controls

        /// <summary>
        /// Each selection combo's Close, Enter, FetchRowStyle, MouseMove and TextChanged handlers
        /// pass its number to the shared routines above.
        /// </summary>
        private void ComboBox10_Close(object sender, EventArgs e)
        {
            ComboBoxClose(10);
        }

        private void ComboBox10_Enter(object sender, EventArgs e)
        {
            // Enter records the value in the slot of the same number, for ComboBoxClose to compare
            // on close. ComboBox24 uses slot 24, so the array needs at least 25 slots.
            arrComboValueOnEnter[10] = ComboBox10.SelectedValue;
        }

        private void ComboBox10_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            ComboRowStyle(10, e);
        }

        private void ComboBox10_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox10_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(10);
        }

        private void ComboBox11_Close(object sender, EventArgs e)
        {
            ComboBoxClose(11);
        }

        private void ComboBox11_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[11] = ComboBox11.SelectedValue;
        }

        private void ComboBox11_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            ComboRowStyle(11, e);
        }

        private void ComboBox11_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox11_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(11);
        }

        private void ComboBox12_Close(object sender, EventArgs e)
        {
            ComboBoxClose(12);
        }

        private void ComboBox12_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[12] = ComboBox12.SelectedValue;
        }

        private void ComboBox12_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        /// <summary>
        /// For ComboBox12 (and ComboBox19), committing a choice also refreshes the status, in
        /// addition to the refresh in ComboBoxTextChanged.
        /// </summary>
        private void ComboBox12_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetFormStatusForSelection(ref ComboBox12);
        }

        private void ComboBox12_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(12);
        }

        private void ComboBox13_Close(object sender, EventArgs e)
        {
            ComboBoxClose(13);
        }

        private void ComboBox13_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[13] = ComboBox13.SelectedValue;
        }

        private void ComboBox13_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            ComboRowStyle(13, e);
        }

        private void ComboBox13_KeyDown(object sender, KeyEventArgs e)
        {
            // ComboBox13, like ComboBox1 and ComboBox7, accepts only navigation keys.
            ListOnlyKeys(e);
        }

        private void ComboBox13_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox13_Open(object sender, EventArgs e)
        {
            // Opening ComboBox13, like ComboBox1, 6, 8 and 9, shows the selection message; leaving
            // the page hides it.
            ShowSelectionMsg(true);
        }

        private void ComboBox13_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(13);
        }

        private void ComboBox14_Close(object sender, EventArgs e)
        {
            ComboBoxClose(14);
        }

        private void ComboBox14_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[14] = ComboBox14.SelectedValue;
        }

        private void ComboBox14_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            ComboRowStyle(14, e);
        }

        private void ComboBox14_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox14_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(14);
        }

        private void ComboBox15_Close(object sender, EventArgs e)
        {
            ComboBoxClose(15);
        }

        private void ComboBox15_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[15] = ComboBox15.SelectedValue;
        }

        private void ComboBox15_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox15_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(15);
        }

        private void ComboBox16_Close(object sender, EventArgs e)
        {
            ComboBoxClose(16);
        }

        private void ComboBox16_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[16] = ComboBox16.SelectedValue;
        }

        private void ComboBox16_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            ComboRowStyle(16, e);
        }

        private void ComboBox16_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox16_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(16);
        }

        private void ComboBox17_Close(object sender, EventArgs e)
        {
            ComboBoxClose(17);
        }

        private void ComboBox17_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[17] = ComboBox17.SelectedValue;
        }

        private void ComboBox17_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox17_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(17);
        }

        private void ComboBox18_Close(object sender, EventArgs e)
        {
            ComboBoxClose(18);
        }

        private void ComboBox18_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[18] = ComboBox18.SelectedValue;
        }

        private void ComboBox18_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox18_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(18);
        }

        private void ComboBox19_Close(object sender, EventArgs e)
        {
            ComboBoxClose(19);
        }

        private void ComboBox19_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[19] = ComboBox19.SelectedValue;
        }

        private void ComboBox19_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox19_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetFormStatusForSelection(ref ComboBox19);
        }

        private void ComboBox19_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(19);
        }

        private void ComboBox1_Close(object sender, EventArgs e)
        {
            ComboBoxClose(1);
        }

        private void ComboBox1_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[1] = ComboBox1.SelectedValue;
        }

        private void ComboBox1_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            // The model list's tip is the first column's text for the row under the pointer.
            e.CellTip = ComboBox1.Columns[0].CellText(e.Row);
        }

        private void ComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            ListOnlyKeys(e);
        }

        private void ComboBox1_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox1_Open(object sender, EventArgs e)
        {
            ShowSelectionMsg(true);
        }

        private void ComboBox1_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(1);
        }

        private void ComboBox20_Close(object sender, EventArgs e)
        {
            ComboBoxClose(20);
        }

        private void ComboBox20_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[20] = ComboBox20.SelectedValue;
        }

        private void ComboBox20_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox20_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(20);
        }

        private void ComboBox21_Close(object sender, EventArgs e)
        {
            ComboBoxClose(21);
        }

        private void ComboBox21_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[21] = ComboBox21.SelectedValue;
        }

        private void ComboBox21_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox21_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(21);
        }

        private void ComboBox22_Close(object sender, EventArgs e)
        {
            ComboBoxClose(22);
        }

        private void ComboBox22_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[22] = ComboBox22.SelectedValue;
        }

        private void ComboBox22_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox22_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(22);
        }

        private void ComboBox23_Close(object sender, EventArgs e)
        {
            ComboBoxClose(23);
        }

        private void ComboBox23_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[23] = ComboBox23.SelectedValue;
        }

        private void ComboBox23_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox23_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(23);
        }

        private void ComboBox24_Close(object sender, EventArgs e)
        {
            ComboBoxClose(24);
        }

        private void ComboBox24_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[24] = ComboBox24.SelectedValue;
        }

        private void ComboBox24_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox24_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(24);
        }

        private void ComboBox2_Close(object sender, EventArgs e)
        {
            ComboBoxClose(2);
        }

        private void ComboBox2_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[2] = ComboBox2.SelectedValue;
        }

        private void ComboBox2_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            ComboRowStyle(2, e);
        }

        private void ComboBox2_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox2_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(2);
        }

        private void ComboBox3_Close(object sender, EventArgs e)
        {
            ComboBoxClose(3);
        }

        private void ComboBox3_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[3] = ComboBox3.SelectedValue;
        }

        private void ComboBox3_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            ComboRowStyle(3, e);
        }

        private void ComboBox3_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox3_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(3);
        }

        private void ComboBox4_Close(object sender, EventArgs e)
        {
            ComboBoxClose(4);
        }

        private void ComboBox4_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[4] = ComboBox4.SelectedValue;
        }

        private void ComboBox4_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            ComboRowStyle(4, e);
        }

        private void ComboBox4_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox4_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(4);
        }

        private void ComboBox5_Close(object sender, EventArgs e)
        {
            ComboBoxClose(5);
        }

        private void ComboBox5_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[5] = ComboBox5.SelectedValue;
        }

        private void ComboBox5_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            ComboRowStyle(5, e);
        }

        /// <summary>
        /// ComboBox5 sets its tip on hover as well as on mouse move.
        /// </summary>
        private void ComboBox5_MouseHover(object sender, EventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox5_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox5_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(5);
        }

        private void ComboBox6_Close(object sender, EventArgs e)
        {
            ComboBoxClose(6);
        }

        private void ComboBox6_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[6] = ComboBox6.SelectedValue;
        }

        private void ComboBox6_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            ComboRowStyle(6, e);
        }

        private void ComboBox6_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox6_Open(object sender, EventArgs e)
        {
            ShowSelectionMsg(true);
        }

        private void ComboBox6_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(6);
        }

        private void ComboBox7_Close(object sender, EventArgs e)
        {
            ComboBoxClose(7);
        }

        private void ComboBox7_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[7] = ComboBox7.SelectedValue;
        }

        private void ComboBox7_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            ComboRowStyle(7, e);
        }

        private void ComboBox7_KeyDown(object sender, KeyEventArgs e)
        {
            ListOnlyKeys(e);
        }

        private void ComboBox7_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox7_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(7);
        }

        private void ComboBox8_Close(object sender, EventArgs e)
        {
            ComboBoxClose(8);
        }

        private void ComboBox8_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[8] = ComboBox8.SelectedValue;
        }

        private void ComboBox8_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            ComboRowStyle(8, e);
        }

        private void ComboBox8_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox8_Open(object sender, EventArgs e)
        {
            ShowSelectionMsg(true);
        }

        private void ComboBox8_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(8);
        }

        private void ComboBox9_Close(object sender, EventArgs e)
        {
            ComboBoxClose(9);
        }

        private void ComboBox9_Enter(object sender, EventArgs e)
        {
            arrComboValueOnEnter[9] = ComboBox9.SelectedValue;
        }

        private void ComboBox9_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            ComboRowStyle(9, e);
        }

        private void ComboBox9_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void ComboBox9_Open(object sender, EventArgs e)
        {
            ShowSelectionMsg(true);
        }

        private void ComboBox9_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTextChanged(9);
        }

        /// <summary>
        /// The actuator-panel controls all forward to ActuatorPanelChanged, which maps each name to
        /// the matching control on the actuator page.
        /// </summary>
        private void cboActSize_Sizing_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        private void cboActSrokeTime_Sizing_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        private void cboActuatorAction_Sizing_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        private void cboActuatorModel_Sizing_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        private void cboActuatorType_Sizing_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cboActuatorType_Sizing_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        private void cboFailPosition_Sizing_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        private void cboFlowRateType_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cboFlowRateType_TextChanged(object sender, EventArgs e)
        {
            // The flow-rate type is saved under FlowRateType unless the page is loading.
            SelectionComboChanged(ref cboFlowRateType, "FlowRateType");
        }

        private void cboFlowRateUnit_KeyDown(object sender, KeyEventArgs e)
        {
            ListOnlyKeys(e);
        }

        /// <summary>
        /// KeyUp also goes through ListOnlyKeys, as KeyDown does.
        /// </summary>
        private void cboFlowRateUnit_KeyUp(object sender, KeyEventArgs e)
        {
            ListOnlyKeys(e);
        }

        private void cboFlowRateUnit_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cboFluidName_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cboGasPropertiesUOM_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cboGasProperties_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cboGasProperties_TextChanged(object sender, EventArgs e)
        {
            SelectionComboChanged(ref cboGasProperties, "GasPropertiesType");
        }

        private void cboInletPressureUnit_KeyDown(object sender, KeyEventArgs e)
        {
            ListOnlyKeys(e);
        }

        private void cboInletPressureUnit_KeyUp(object sender, KeyEventArgs e)
        {
            ListOnlyKeys(e);
        }

        private void cboInletPressureUnit_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cboPEDCategory_TextChanged(object sender, EventArgs e)
        {
            SelectionComboChanged(ref cboPEDCategory, "PEDCategory");
        }

        private void cboPipeInsulation_TextChanged(object sender, EventArgs e)
        {
            SelectionComboChanged(ref cboPipeInsulation, objAttributes.PipeLineInsulation);
        }

        private void cboPowerSupply_Sizing_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        private void cboService_TextChanged(object sender, EventArgs e)
        {
            SelectionComboChanged(ref cboService, objAttributes.Service);
        }

        private void cboSizeUOM_KeyDown(object sender, KeyEventArgs e)
        {
            ListOnlyKeys(e);
        }

        private void cboSizeUOM_KeyUp(object sender, KeyEventArgs e)
        {
            ListOnlyKeys(e);
        }

        private void cboSpringNo_Sizing_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        private void cboSpringRange_Sizing_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        private void cboTempUnit_KeyDown(object sender, KeyEventArgs e)
        {
            ListOnlyKeys(e);
        }

        private void cboTempUnit_KeyUp(object sender, KeyEventArgs e)
        {
            ListOnlyKeys(e);
        }

        private void cboTempUnit_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cboThickness_TextChanged(object sender, EventArgs e)
        {
            SelectionComboChanged(ref cboThickness, objAttributes.Thickness);
        }

        private void cboTotalFlowRateUOM_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cboViscosityUOM_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cmdCopyService1_Click(object sender, EventArgs e)
        {
            // Copies condition 1 into condition 2; each button copies its condition into the next
            // one.
            CopyServiceCondition(1);
        }

        private void cmdCopyService1_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cmdCopyService2_Click(object sender, EventArgs e)
        {
            CopyServiceCondition(2);
        }

        private void cmdCopyService2_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cmdCopyService3_Click(object sender, EventArgs e)
        {
            CopyServiceCondition(3);
        }

        private void cmdCopyService3_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void cmdCopyService4_Click(object sender, EventArgs e)
        {
            CopyServiceCondition(4);
        }

        private void cmdCopyService4_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void lblCriticalPressureUnit_TextChanged(object sender, EventArgs e)
        {
            // Each unit label saves its text when code changes it outside loading. The assignments
            // made while InitializeForm runs are not saved here.
            if (!IsDataLoading)
                SaveServiceValue("CriticalPressUOM", lblCriticalPressureUnit.Text);
        }

        private void lblDiffPressureUOM_TextChanged(object sender, EventArgs e)
        {
            if (!IsDataLoading)
                SaveServiceValue("PressDropUOM", lblDiffPressureUOM.Text);
        }

        private void lblOutletPressUOM_TextChanged(object sender, EventArgs e)
        {
            if (!IsDataLoading)
                SaveServiceValue("OutletPressUOM", lblOutletPressUOM.Text);
        }

        private void lblvapourPressureunit_TextChanged(object sender, EventArgs e)
        {
            if (!IsDataLoading)
                SaveServiceValue("VapourPressUOM", lblvapourPressureunit.Text);
        }

        private void txtActTypeSizing_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void txtActTypeSizing_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        private void txtAllowableSPL_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allowable SPL takes up to 3 digits before the point and 1 after, with no sign.
            NumericKeyPress(sender, e, 3, 1, false);
        }

        private void txtAllowableSPL_TextChanged(object sender, EventArgs e)
        {
            SelectionBoxChanged(ref txtAllowableSPL, "AllowableSPL");
        }

        private void txtCriticalPressure1_TextChanged(object sender, EventArgs e)
        {
            // Each critical-pressure box saves the CriticalPress column of its own condition.
            ServiceBoxChanged(sender, "CriticalPress", 1, false);
        }

        private void txtCriticalPressure2_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "CriticalPress", 2, false);
        }

        private void txtCriticalPressure3_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "CriticalPress", 3, false);
        }

        private void txtCriticalPressure4_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "CriticalPress", 4, false);
        }

        private void txtCriticalPressure5_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "CriticalPress", 5, false);
        }

        private void txtCriticalPressure_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // 6 digits before the point and 2 after; a sign is allowed only when isNegative is
            // raised.
            NumericKeyPress(sender, e, 6, 2, isNegative);
        }

        private void txtFlowrate1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Flow rates take 9 digits before the point and 3 after, never negative.
            NumericKeyPress(sender, e, 9, 3, false);
        }

        private void txtFlowrate2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 9, 3, false);
        }

        private void txtFlowrate2_TextChanged(object sender, EventArgs e)
        {
            // Each flow box saves the FlowRate column of its own condition number.
            ServiceBoxChanged(sender, "FlowRate", 2, false);
        }

        private void txtFlowrate3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 9, 3, false);
        }

        private void txtFlowrate3_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "FlowRate", 3, false);
        }

        private void txtFlowrate4_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 9, 3, false);
        }

        private void txtFlowrate4_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "FlowRate", 4, false);
        }

        private void txtFlowrate5_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 9, 3, false);
        }

        private void txtFlowrate5_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "FlowRate", 5, false);
        }

        private void txtInletPressure1_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, isNegative);
        }

        private void txtInletPressure1_TextChanged(object sender, EventArgs e)
        {
            // Each inlet-pressure box saves the InletPress column of its condition.
            ServiceBoxChanged(sender, "InletPress", 1, false);
        }

        private void txtInletPressure2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, isNegative);
        }

        private void txtInletPressure2_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "InletPress", 2, false);
        }

        private void txtInletPressure3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, isNegative);
        }

        private void txtInletPressure3_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "InletPress", 3, false);
        }

        private void txtInletPressure4_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, isNegative);
        }

        private void txtInletPressure4_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "InletPress", 4, false);
        }

        private void txtInletPressure5_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "InletPress", 5, false);
        }

        private void txtLiquidGF1_TextChanged(object sender, EventArgs e)
        {
            // Specific gravity is a custom field: a typed value is marked as user-entered, while a
            // value filled by code is not.
            ServiceBoxChanged(sender, "LiquidGF", 1, true);
        }

        private void txtLiquidGF2_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "LiquidGF", 2, true);
        }

        private void txtLiquidGF3_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "LiquidGF", 3, true);
        }

        private void txtLiquidGF4_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "LiquidGF", 4, true);
        }

        private void txtLiquidGF5_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "LiquidGF", 5, true);
        }

        private void txtMaxDesignPressure_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Design pressure takes 9 digits before the point and 3 after, with a sign as
            // isNegative allows.
            NumericKeyPress(sender, e, 9, 3, isNegative);
        }

        private void txtMaxTemperature_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Temperatures may be negative: 6 digits before the point and 2 after, with the sign
            // always allowed.
            NumericKeyPress(sender, e, 6, 2, true);
        }

        private void txtMax_Leave(object sender, EventArgs e)
        {
            // Each heading is checked against the other four when it is left.
            CheckDuplicateServiceConditionLabels();
        }

        private void txtMax_MouseDown(object sender, MouseEventArgs e)
        {
            // The right button opens the copy, clear and paste menu at the pointer;
            // cntMenu_ItemClicked then acts on this box.
            if (e.Button == MouseButtons.Right)
                cntMenu.Show((Control)sender, e.Location);
        }

        private void txtMax_TextChanged(object sender, EventArgs e)
        {
            // Saved on every change, with no IsDataLoading check, so headings set by code are
            // written too.
            SaveSelectionAttributes(ref txtMax, "ServiceConditionLabel1");
        }

        private void txtMinAir_Sizing_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Minimum air takes 6 digits before the point and 2 after, never negative.
            NumericKeyPress(sender, e, 6, 2, false);
        }

        private void txtMinAir_Sizing_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        private void txtMinCtrlCV_TextChanged(object sender, EventArgs e)
        {
            SelectionBoxChanged(ref txtMinCtrlCV, "MinControlCv");
        }

        private void txtMin_Leave(object sender, EventArgs e)
        {
            CheckDuplicateServiceConditionLabels();
        }

        private void txtMin_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                cntMenu.Show((Control)sender, e.Location);
        }

        private void txtMin_TextChanged(object sender, EventArgs e)
        {
            SaveSelectionAttributes(ref txtMin, "ServiceConditionLabel3");
        }

        private void txtNormal_Leave(object sender, EventArgs e)
        {
            CheckDuplicateServiceConditionLabels();
        }

        private void txtNormal_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                cntMenu.Show((Control)sender, e.Location);
        }

        private void txtNormal_TextChanged(object sender, EventArgs e)
        {
            SaveSelectionAttributes(ref txtNormal, "ServiceConditionLabel2");
        }

        private void txtOrderCode_TextChanged(object sender, EventArgs e)
        {
            // The order-code box saves itself through SelectionBoxChanged, so code that sets
            // txtOrderCode.Text outside loading saves it too.
            SelectionBoxChanged(ref txtOrderCode, "OrderCode");
        }

        private void txtOther10_TextChanged(object sender, EventArgs e)
        {
            // Each Other box passes its combo number to OtherBoxChanged.
            OtherBoxChanged(10);
        }

        private void txtOther11_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(11);
        }

        private void txtOther12_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(12);
        }

        private void txtOther13_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The numeric Other boxes (3, 13, 15, 16, 18 and 19) take 6 digits before the point
            // and 3 after, never negative.
            NumericKeyPress(sender, e, 6, 3, false);
        }

        private void txtOther13_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(13);
        }

        private void txtOther14_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(14);
        }

        private void txtOther15_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 3, false);
        }

        private void txtOther15_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(15);
        }

        private void txtOther16_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 3, false);
        }

        private void txtOther16_Leave(object sender, EventArgs e)
        {
            // Only box 16 checks its value on leave; OtherBoxLeave acts only when its combo is the
            // rated-Cv one.
            OtherBoxLeave(16);
        }

        private void txtOther16_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(16);
        }

        private void txtOther17_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(17);
        }

        private void txtOther18_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 3, false);
        }

        private void txtOther18_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(18);
        }

        private void txtOther19_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 3, false);
        }

        private void txtOther19_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(19);
        }

        private void txtOther1_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(1);
        }

        private void txtOther20_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(20);
        }

        private void txtOther21_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(21);
        }

        private void txtOther22_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(22);
        }

        private void txtOther2_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(2);
        }

        private void txtOther3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 3, false);
        }

        private void txtOther3_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(3);
        }

        private void txtOther4_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(4);
        }

        private void txtOther5_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(5);
        }

        private void txtOther6_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(6);
        }

        private void txtOther7_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(7);
        }

        private void txtOther8_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(8);
        }

        private void txtOther9_TextChanged(object sender, EventArgs e)
        {
            OtherBoxChanged(9);
        }

        private void txtOtherFluidName_MouseMove(object sender, MouseEventArgs e)
        {
            ShowControlTip(sender);
        }

        private void txtOtherFluidName_TextChanged(object sender, EventArgs e)
        {
            // The free fluid name is saved under FluidOtherName unless the page is loading.
            SelectionBoxChanged(ref txtOtherFluidName, "FluidOtherName");
        }

        private void txtOther_Leave(object sender, EventArgs e)
        {
            CheckDuplicateServiceConditionLabels();
        }

        private void txtOther_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                cntMenu.Show((Control)sender, e.Location);
        }

        private void txtOther_TextChanged(object sender, EventArgs e)
        {
            SaveSelectionAttributes(ref txtOther, "ServiceConditionLabel4");
        }

        private void txtOutPress1_TextChanged(object sender, EventArgs e)
        {
            // A typed outlet pressure in this box is mirrored into txtOutletPressure1, whose own
            // TextChanged saves it. Changes made by code to txtOutPress1 are not mirrored.
            if (!IsDataLoading && txtOutPress1.Focused)
                txtOutletPressure1.Text = txtOutPress1.Text;
        }

        private void txtOutPress2_TextChanged(object sender, EventArgs e)
        {
            if (!IsDataLoading && txtOutPress2.Focused)
                txtOutletPressure2.Text = txtOutPress2.Text;
        }

        private void txtOutPress3_TextChanged(object sender, EventArgs e)
        {
            if (!IsDataLoading && txtOutPress3.Focused)
                txtOutletPressure3.Text = txtOutPress3.Text;
        }

        private void txtOutPress4_TextChanged(object sender, EventArgs e)
        {
            if (!IsDataLoading && txtOutPress4.Focused)
                txtOutletPressure4.Text = txtOutPress4.Text;
        }

        private void txtOutPress5_TextChanged(object sender, EventArgs e)
        {
            if (!IsDataLoading && txtOutPress5.Focused)
                txtOutletPressure5.Text = txtOutPress5.Text;
        }

        private void txtOutletPressure1_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, isNegative);
        }

        private void txtOutletPressure1_Leave(object sender, EventArgs e)
        {
            // Leaving either pressure box of condition 1 lets PressureBoxLeave derive the other
            // value.
            PressureBoxLeave(sender, 1);
        }

        private void txtOutletPressure1_TextChanged(object sender, EventArgs e)
        {
            // Each outlet-pressure box saves the OutletPress column of its own condition.
            ServiceBoxChanged(sender, "OutletPress", 1, false);
        }

        private void txtOutletPressure2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, isNegative);
        }

        private void txtOutletPressure2_Leave(object sender, EventArgs e)
        {
            PressureBoxLeave(sender, 2);
        }

        private void txtOutletPressure2_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "OutletPress", 2, false);
        }

        private void txtOutletPressure3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, isNegative);
        }

        private void txtOutletPressure3_Leave(object sender, EventArgs e)
        {
            PressureBoxLeave(sender, 3);
        }

        private void txtOutletPressure3_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "OutletPress", 3, false);
        }

        private void txtOutletPressure4_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, isNegative);
        }

        private void txtOutletPressure4_Leave(object sender, EventArgs e)
        {
            PressureBoxLeave(sender, 4);
        }

        private void txtOutletPressure4_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "OutletPress", 4, false);
        }

        private void txtOutletPressure5_Leave(object sender, EventArgs e)
        {
            PressureBoxLeave(sender, 5);
        }

        private void txtOutletPressure5_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "OutletPress", 5, false);
        }

        private void txtPipeInOD_Leave(object sender, EventArgs e)
        {
            PipeBoxLeave(txtPipeInOD);
        }

        private void txtPipeInWall_Leave(object sender, EventArgs e)
        {
            PipeBoxLeave(txtPipeInWall);
        }

        private void txtPipeOutOD_Leave(object sender, EventArgs e)
        {
            PipeBoxLeave(txtPipeOutOD);
        }

        private void txtPipeOutWall_Leave(object sender, EventArgs e)
        {
            PipeBoxLeave(txtPipeOutWall);
        }

        private void txtPressureDrop1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressure drops take 6 digits before the point and 2 after, never negative.
            NumericKeyPress(sender, e, 6, 2, false);
        }

        private void txtPressureDrop1_Leave(object sender, EventArgs e)
        {
            PressureBoxLeave(sender, 1);
        }

        private void txtPressureDrop1_TextChanged(object sender, EventArgs e)
        {
            // Each pressure-drop box saves the PressDrop column of its condition.
            ServiceBoxChanged(sender, "PressDrop", 1, false);
        }

        private void txtPressureDrop2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, false);
        }

        private void txtPressureDrop2_Leave(object sender, EventArgs e)
        {
            PressureBoxLeave(sender, 2);
        }

        private void txtPressureDrop2_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "PressDrop", 2, false);
        }

        private void txtPressureDrop3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, false);
        }

        private void txtPressureDrop3_Leave(object sender, EventArgs e)
        {
            PressureBoxLeave(sender, 3);
        }

        private void txtPressureDrop3_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "PressDrop", 3, false);
        }

        private void txtPressureDrop4_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, false);
        }

        private void txtPressureDrop4_Leave(object sender, EventArgs e)
        {
            PressureBoxLeave(sender, 4);
        }

        private void txtPressureDrop4_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "PressDrop", 4, false);
        }

        private void txtPressureDrop5_Leave(object sender, EventArgs e)
        {
            PressureBoxLeave(sender, 5);
        }

        private void txtPressureDrop5_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "PressDrop", 5, false);
        }

        private void txtShutOff_Leave(object sender, EventArgs e)
        {
            CheckDuplicateServiceConditionLabels();
        }

        private void txtShutOff_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                cntMenu.Show((Control)sender, e.Location);
        }

        private void txtShutOff_TextChanged(object sender, EventArgs e)
        {
            SaveSelectionAttributes(ref txtShutOff, "ServiceConditionLabel5");
        }

        private void txtShuttOffPress_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, isNegative);
        }

        private void txtShuttOffPress_TextChanged(object sender, EventArgs e)
        {
            // Shut-off pressure and temperature are saved on every change; their leave handlers
            // raise the design values when needed.
            SelectionBoxChanged(ref txtShuttOffPress, "ShutOffPressure");
        }

        private void txtShuttOffTemp_TextChanged(object sender, EventArgs e)
        {
            SelectionBoxChanged(ref txtShuttOffTemp, "ShutOffTemp");
        }

        private void txtSpecificHeat1_TextChanged(object sender, EventArgs e)
        {
            // Specific heat is saved as a plain field, not a custom one.
            ServiceBoxChanged(sender, "SpecificHeat", 1, false);
        }

        private void txtSpecificHeat2_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "SpecificHeat", 2, false);
        }

        private void txtSpecificHeat3_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "SpecificHeat", 3, false);
        }

        private void txtSpecificHeat4_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "SpecificHeat", 4, false);
        }

        private void txtSpecificHeat5_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "SpecificHeat", 5, false);
        }

        private void txtTemperature1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Service temperatures take 6 digits before the point and 2 after, with a sign.
            NumericKeyPress(sender, e, 6, 2, true);
        }

        private void txtTemperature1_TextChanged(object sender, EventArgs e)
        {
            // Each temperature box saves the ServiceTemp column of its condition.
            ServiceBoxChanged(sender, "ServiceTemp", 1, false);
        }

        private void txtTemperature2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, true);
        }

        private void txtTemperature2_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "ServiceTemp", 2, false);
        }

        private void txtTemperature3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, true);
        }

        private void txtTemperature3_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "ServiceTemp", 3, false);
        }

        private void txtTemperature4_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 6, 2, true);
        }

        private void txtTemperature4_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "ServiceTemp", 4, false);
        }

        private void txtTemperature5_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "ServiceTemp", 5, false);
        }

        private void txtTotalFlowrate1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Total flow rates take 9 digits before the point and 3 after, never negative.
            NumericKeyPress(sender, e, 9, 3, false);
        }

        private void txtTotalFlowrate2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 9, 3, false);
        }

        private void txtTotalFlowrate3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 9, 3, false);
        }

        private void txtTotalFlowrate4_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 9, 3, false);
        }

        private void txtTotalFlowrate5_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericKeyPress(sender, e, 9, 3, false);
        }

        private void txtVapourPressure1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Vapour pressure takes 6 digits before the point and 2 after, with a sign as
            // isNegative allows.
            NumericKeyPress(sender, e, 6, 2, isNegative);
        }

        private void txtVapourPressure1_TextChanged(object sender, EventArgs e)
        {
            // Vapour pressure is a custom field: a typed value is marked as user-entered.
            ServiceBoxChanged(sender, "VapourPress", 1, true);
        }

        private void txtVapourPressure2_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "VapourPress", 2, true);
        }

        private void txtVapourPressure3_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "VapourPress", 3, true);
        }

        private void txtVapourPressure4_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "VapourPress", 4, true);
        }

        private void txtVapourPressure5_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "VapourPress", 5, true);
        }

        private void txtViscosity1_TextChanged(object sender, EventArgs e)
        {
            // Viscosity is a custom field, like specific gravity and vapour pressure.
            ServiceBoxChanged(sender, "Viscosity", 1, true);
        }

        private void txtViscosity2_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "Viscosity", 2, true);
        }

        private void txtViscosity3_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "Viscosity", 3, true);
        }

        private void txtViscosity4_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "Viscosity", 4, true);
        }

        private void txtViscosity5_TextChanged(object sender, EventArgs e)
        {
            ServiceBoxChanged(sender, "Viscosity", 5, true);
        }

        private void txt_OtherActSizePnuSizing_TextChanged(object sender, EventArgs e)
        {
            // Typed Other actuator values go to the actuator page's box named without the suffix,
            // for example txt_OtherActSizePnuSizing to txt_OtherActSizePnu.
            ActuatorPanelChanged(sender);
        }

        private void txt_OtherModelPnu_Sizing_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        private void txt_OtherSpanPnuSizing_Sizing_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }

        private void txt_OtherSpringPnu_Sizng_TextChanged(object sender, EventArgs e)
        {
            ActuatorPanelChanged(sender);
        }
        #endregion
    }
}
