/*
 * Loads unit-of-measure, fluid, application, standard and sizing-basis lists from the database's
 * reference tables into the sizing form's combo boxes, and copies the selected fluid's properties
 * into the form, the line-item data set and the hydro PRV parameter object. Each unit query reads
 * Units_S and, when the unit system in cboSizeUOM is English or Metric, adds an ORDER BY that
 * flips the order of the UnitsType groups. The methods share one OleDb connection, one data
 * adapter field and the dtCombo and dtcAPACITY tables, so each refills those objects rather than
 * creating its own. cboSizeUOM, cboFluidType and cboTwoPhaseType must be set before the unit and
 * fluid lists are filled, and a fluid must be chosen before FillMolWtAndK, GetPcf or
 * Calculate_Compressibility run. Most methods show and log their own errors, but FillMolWtAndK and
 * FillCapacityUOMTwoPhaseLiquid pass exceptions on to the caller.
 */
using MelvoLin;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Management;
using System.Text.RegularExpressions;
using C1.Win.C1Command;
using C1.Win.C1Input;
using System.Web;

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : Form
    {
        //Filling required combobox data with data from Access tables

        public void FillSpecificeVolume()
        {
            // Fills the main specific-volume unit combo every time, and the extra specific-volume
            // combos only for the two-phase method that uses them.
            try
            {
                //2011/01 STARTS : SPECIFIC VOLUME

                string sUnitsFor = "SpecificVolume";

                // OrderId is selected as the first column so the list can be ordered, and is
                // hidden below so only UnitsDisplay shows.
                string strCboSource = "SELECT OrderId,UnitsDisplay, UnitsValue " +
                        "FROM Units_S " +
                        "WHERE  UnitsFor = '" + sUnitsFor + "' ";

                // If the unit system text matches neither English nor Metric, no ORDER BY is added
                // and rows come back in database order. The two branches differ only in the
                // UnitsType direction, so the unit group listed first swaps, while OrderId still
                // orders the rows inside each group.
                if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    strCboSource = strCboSource + " ORDER BY Units_S.UnitsType, Units_S.OrderId ";
                }
                else
                    if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    strCboSource = strCboSource + " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId";
                }

                // The combo is put in AddItem mode and emptied before refilling, so calling this
                // again after a unit-system change replaces the old rows instead of adding to
                // them.
                cboSpecificVolume.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                cboSpecificVolume.ClearItems();
                cboSpecificVolume.ColumnHeaders = false;
                FillCombo(strCboSource, cboSpecificVolume);
                cboSpecificVolume.DisplayMember = "UnitsDisplay";
                cboSpecificVolume.ValueMember = "UnitsValue";
                // Column 0 is OrderId and column 1 is UnitsDisplay, so the ID column is hidden and
                // the display text takes the whole combo width.
                cboSpecificVolume.Splits[0].DisplayColumns[0].Visible = false;
                cboSpecificVolume.Splits[0].DisplayColumns[1].Width = cboSpecificVolume.Width;
                // Index 0 selects the first unit in the sorted order, which makes the unit-system
                // ordering decide the default unit.
                cboSpecificVolume.SelectedIndex = 0;

                // These combos are filled only when the fluid type is Two-Phase and this exact
                // two-phase method text is selected. For any other selection they keep whatever
                // items they had before.
                if (this.cboFluidType.Text == "Two-Phase" && this.cboTwoPhaseType.Text == "Sub-cooled / Saturated Liquid (C.2.3)")
                {
                    cboSoVolAt90PerSat.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                    cboSoVolAt90PerSat.ClearItems();
                    cboSoVolAt90PerSat.ColumnHeaders = false;
                    FillCombo(strCboSource, cboSoVolAt90PerSat);
                    cboSoVolAt90PerSat.DisplayMember = "UnitsDisplay";
                    cboSoVolAt90PerSat.ValueMember = "UnitsValue";
                    cboSoVolAt90PerSat.Splits[0].DisplayColumns[0].Visible = false;
                    cboSoVolAt90PerSat.Splits[0].DisplayColumns[1].Width = cboSoVolAt90PerSat.Width;
                    cboSoVolAt90PerSat.SelectedIndex = 0;
                }
                // The inlet and 90% P1 combined specific-volume combos are filled with the same
                // unit query, but only for this two-phase method.
                if (this.cboFluidType.Text == "Two-Phase" && this.cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                {
                    //Fill Combined Specific Volume In at Inlet	for Non-Flashing and Flashing Combined Items
                    cbocombinedspvolInlet.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                    cbocombinedspvolInlet.ClearItems();
                    cbocombinedspvolInlet.ColumnHeaders = false;
                    FillCombo(strCboSource, cbocombinedspvolInlet);
                    cbocombinedspvolInlet.DisplayMember = "UnitsDisplay";
                    cbocombinedspvolInlet.ValueMember = "UnitsValue";
                    cbocombinedspvolInlet.Splits[0].DisplayColumns[0].Visible = false;
                    cbocombinedspvolInlet.Splits[0].DisplayColumns[1].Width = cboCombinedSpVol90P1.Width;
                    cbocombinedspvolInlet.SelectedIndex = 0;

                    //Fill Combined Specific Volume In at 90% P1	for Non-Flashing and Flashing Combined Items
                    cboCombinedSpVol90P1.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                    cboCombinedSpVol90P1.ClearItems();
                    cboCombinedSpVol90P1.ColumnHeaders = false;
                    FillCombo(strCboSource, cboCombinedSpVol90P1);
                    cboCombinedSpVol90P1.DisplayMember = "UnitsDisplay";
                    cboCombinedSpVol90P1.ValueMember = "UnitsValue";
                    cboCombinedSpVol90P1.Splits[0].DisplayColumns[0].Visible = false;
                    cboCombinedSpVol90P1.Splits[0].DisplayColumns[1].Width = cboCombinedSpVol90P1.Width;
                    cboCombinedSpVol90P1.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // The method name is appended to the message so the user can see which fill
                // failed. The error is then logged and the form stays open.
                frmMsgBox.Show(ex.Message + "FillSpecificeVolume", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "FillSpecificeVolume");
            }
        }
        /// <summary>
        /// Fills the required-area unit combo with Units_S rows for Area that have OrderId 1,
        /// ordered by unit system like the other unit lists.
        /// </summary>
        public void FillRequiredAreaCombo()
        {
            try
            {
                //Fill Required AreaCombo
                string strAreaCboSource = "SELECT Units_S.UnitsDisplay ,Units_S.UnitsValue " +
                                          "FROM Units_S  " +
                                          "WHERE Units_S.UnitsFor ='Area' AND OrderId = 1 ";

                if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    strAreaCboSource = strAreaCboSource + " ORDER BY Units_S.UnitsType, Units_S.OrderId ";
                }
                else
                    if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    strAreaCboSource = strAreaCboSource + " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId";
                }

                // Only UnitsDisplay and UnitsValue are selected here, so there is no ID column to
                // hide. The first returned row becomes the selection.
                cboRequiredArea.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                cboRequiredArea.ClearItems();
                cboRequiredArea.ColumnHeaders = false;
                FillCombo(strAreaCboSource, cboRequiredArea);
                cboRequiredArea.DisplayMember = "UnitsDisplay";
                cboRequiredArea.ValueMember = "UnitsValue";
                cboRequiredArea.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FillRequiredAreaCombo", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "FillRequiredAreaCombo");
            }
        }
        /// <summary>
        /// Fills the viscosity unit combo. Unlike the other unit lists, it adds no ORDER BY for the
        /// unit system, so the rows keep database order.
        /// </summary>
        public void FillViscosityCombo()
        {
            try
            {
                //Fill Viscosity Combo
                string strViscosity = "Select Units_S.UnitsDisplay ,Units_S.UnitsValue From Units_S Where  ( " +
                                        "( " +
                                        "(Units_S.UnitsFor)='Viscosity')" +
                                        ")";

                cboViscosity.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                cboViscosity.ClearItems();
                cboViscosity.ColumnHeaders = false;
                FillCombo(strViscosity, cboViscosity);
                cboViscosity.DisplayMember = "UnitsDisplay";
                cboViscosity.ValueMember = "UnitsValue";
                cboViscosity.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FillViscosityCombo", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "FillViscosityCombo");
            }
        }
        /// <summary>
        /// Runs a query into the shared dtCombo table and returns a copy of it. The parameterless
        /// FillPressureCombo overload uses it to get the pressure units.
        /// </summary>
        private DataTable FillPressureCombo(string Query)
        {
            try
            {
                // Both the columns and the rows are cleared so that Fill rebuilds the schema to
                // match this query rather than keeping columns left by a previous one.
                dtCombo.Columns.Clear();
                dtCombo.Rows.Clear();
                dtCombo.Clear();

                // The shared connection is opened only when it is closed, so a connection left
                // open by an earlier call is reused.
                if (objOleDbConnection.State == ConnectionState.Closed)
                {
                    objOleDbConnection.Open();
                }

                objOleDbDataAdapter = new OleDbDataAdapter(Query, objOleDbConnection);
                objOleDbDataAdapter.Fill(dtCombo);
                // The connection is closed right after the fill, so a later method that finds it
                // closed must open it again.
                objOleDbConnection.Close();
            }
            catch (Exception ex)
            {
                // On failure the error is shown and logged, and execution falls through to the
                // return, so the caller gets a copy of whatever dtCombo then holds instead of an
                // exception.
                frmMsgBox.Show(ex.Message + "FillDataTable", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "FillDataTable");
            }
            // A copy is returned because dtCombo is cleared and refilled by other methods such as
            // FillMolWtAndK, which would otherwise change the table the caller is working on.
            return dtCombo.Copy();
        }
        /// <summary>
        /// Fills every C1 combo in the temperature group with the same Temperature unit list,
        /// ordered by unit system.
        /// </summary>
        public void FillTempUOM()
        {
            try
            {
                string sUnitsFor = "Temperature";

                string strCboSource = "SELECT OrderId,UnitsDisplay, UnitsValue " +
                                    "FROM Units_S " +
                                    "WHERE  UnitsFor = '" + sUnitsFor + "' ";

                if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    strCboSource = strCboSource + " ORDER BY Units_S.UnitsType, Units_S.OrderId";
                }
                else
                    if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    strCboSource = strCboSource + " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId";
                }


                // Only C1Combo controls in the group are touched, and labels and text boxes are
                // skipped. Adding a temperature combo to grpTempParams is enough for it to be
                // filled here.
                foreach (Control ctrl in this.grpTempParams.Controls)
                {

                    if (ctrl is C1.Win.C1List.C1Combo)
                    {
                        C1.Win.C1List.C1Combo C1cbo = (C1.Win.C1List.C1Combo)ctrl;
                        C1cbo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                        C1cbo.ClearItems();
                        C1cbo.ColumnHeaders = false;
                        FillCombo(strCboSource, C1cbo);
                        C1cbo.DisplayMember = "UnitsDisplay";
                        C1cbo.ValueMember = "UnitsValue";
                        C1cbo.Splits[0].DisplayColumns[0].Visible = false;
                        C1cbo.Splits[0].DisplayColumns[1].Width = C1cbo.Width;
                    }
                }


                // Selection is done in a second pass, after every temperature combo has its rows,
                // so no combo in the group is given a selection while another one is still empty.
                foreach (Control ctrl in this.grpTempParams.Controls)
                {

                    if (ctrl is C1.Win.C1List.C1Combo)
                    {
                        ((C1.Win.C1List.C1Combo)ctrl).SelectedIndex = 0;
                    }
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FillTempUOM", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "FillTempUOM");
            }

        }
        /// <summary>
        /// Loads all Pressure units once, splits them into absolute and gauge lists by the last
        /// character of UnitsValue, and binds each pressure combo to the list it needs.
        /// </summary>
        public void FillPressureCombo()
        {
            try
            {
                string sUnitsFor = "Pressure";
                string strCboSource = "SELECT OrderId,UnitsDisplay, UnitsValue " +
                                    "FROM Units_S " +
                                    "WHERE  UnitsFor = '" + sUnitsFor + "' ";

                if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    strCboSource = strCboSource + " ORDER BY Units_S.UnitsType, Units_S.OrderId ";
                }
                else
                    if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    strCboSource = strCboSource + " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId";
                }

                // The overload returns a copy, so this table stays unchanged when dtCombo is
                // reused later.
                DataTable dt = FillPressureCombo(strCboSource);
                DataTable dtAbs = new DataTable();
                DataTable dtGau = new DataTable();
                dtAbs.Columns.Add("Display", typeof(System.String));
                dtAbs.Columns.Add("Value", typeof(System.String));

                dtGau.Columns.Add("Display", typeof(System.String));
                dtGau.Columns.Add("Value", typeof(System.String));
                // Each row is put into the absolute list, the gauge list, both lists, or neither.
                // Column 1 is UnitsDisplay and column 2 is UnitsValue.
                foreach (DataRow dr in dt.Rows)
                {

                    // The last character of UnitsValue marks the kind of pressure. For example,
                    // "psi a" and "kPa a" end in "a" and go to the absolute list, while "psig"
                    // ends in "g" and goes to the gauge list.
                    if (dr[2].ToString().Substring(dr[2].ToString().Length - 1).Trim() == "a")
                    {
                        dtAbs.Rows.Add(dr[1].ToString(), dr[2].ToString());
                    }
                    else if ((dr[2].ToString().Substring(dr[2].ToString().Length - 1)).Trim() == "g")
                    {
                        dtGau.Rows.Add(dr[1].ToString(), dr[2].ToString());
                    }
                    else if ((dr[2].ToString().Trim() == "Atm") || (dr[2].ToString().Trim() == "atm"))
                    {
                        // "Atm" and "atm" end in "m", so they fail both checks above. They are
                        // added explicitly to both lists, and every other ending is left out of
                        // both.
                        dtAbs.Rows.Add(dr[1].ToString(), dr[2].ToString());
                        dtGau.Rows.Add(dr[1].ToString(), dr[2].ToString());
                    }

                }
                // Every C1 combo in the pressure group gets the gauge list except cboAtmPressUOM,
                // which gets the absolute list. Each combo gets its own copy, so the combos are
                // not bound to one shared table.
                foreach (Control ctrl in this.grpPressureParams.Controls)
                {
                    if (ctrl is C1.Win.C1List.C1Combo)
                    {
                        C1.Win.C1List.C1Combo C1cbo = (C1.Win.C1List.C1Combo)ctrl;
                        if (C1cbo == this.cboAtmPressUOM)
                        {

                            C1cbo.DataSource = dtAbs.Copy();
                            C1cbo.DisplayMember = "Display";
                            C1cbo.ValueMember = "Value";
                        }
                        else if (ctrl != this.cboAtmPressUOM)
                        {
                            C1cbo.DataSource = dtGau.Copy();
                            C1cbo.DisplayMember = "Display";
                            C1cbo.ValueMember = "Value";
                        }
                    }

                }
                // The two-phase vapour pressure combo is outside the pressure group, so it is
                // bound here, also to the absolute list.
                this.cboVaporPressureTwoPhase.DataSource = dtAbs.Copy();
                this.cboVaporPressureTwoPhase.DisplayMember = "Display";
                this.cboVaporPressureTwoPhase.ValueMember = "Value";
                this.cboVaporPressureTwoPhase.SelectedIndex = 0;

                // As with temperature, the first unit is selected only after all pressure combos
                // in the group are bound.
                foreach (Control ctrl in this.grpPressureParams.Controls)
                {

                    if (ctrl is C1.Win.C1List.C1Combo)
                    {
                        ((C1.Win.C1List.C1Combo)ctrl).SelectedIndex = 0;
                    }
                }

                // The back-pressure group combos are emptied and then bound to their own copies of
                // the gauge list.
                foreach (Control ctrl in this.grpBackPressure.Controls)
                {
                    if (ctrl is C1.Win.C1List.C1Combo)
                    {
                        C1.Win.C1List.C1Combo C1cbo = (C1.Win.C1List.C1Combo)ctrl;
                        C1cbo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                        C1cbo.ClearItems();
                        C1cbo.ColumnHeaders = false;
                        C1cbo.DataSource = dtGau.Copy();
                        C1cbo.DisplayMember = "Display";
                        C1cbo.ValueMember = "Value";

                    }

                }

                foreach (Control ctrl in this.grpBackPressure.Controls)
                {

                    if (ctrl is C1.Win.C1List.C1Combo)
                    {
                        ((C1.Win.C1List.C1Combo)ctrl).SelectedIndex = 0;
                    }
                }


            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FillPressure", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "FillPressure");
            }

        }
        /// <summary>
        /// Fills cboFluidName with the fluids flagged in FluidListName_L for the selected fluid
        /// type. If no fluid type is selected, nothing changes and the combo keeps its previous
        /// items.
        /// </summary>
        public void FillFluidName()
        {
            try
            {
                //Fill the Fluid Name combo from FluidListName_L according to the selected fluid type

                if (cboFluidType.Text != string.Empty)
                {
                    // For any fluid type other than Two-Phase, the flag column name is built from
                    // the type text. The query also selects Pc and Tc and orders the fluids by
                    // FluidID.
                    if (cboFluidType.Text != "Two-Phase")
                    {
                        // Every character that is not a letter, digit or underscore is removed
                        // before the text is put into the SQL, so the result is a bare column
                        // name. For example, "Liquid" becomes the column ForLiquid.
                        string strFluidTypeColumn = Regex.Replace(cboFluidType.Text, "[^A-Za-z0-9_]", "");
                        string strSQL = "select FluidName_Ref.FluidNamePrintDesc,FluidName_Ref.FluidID,Pc,Tc "
                                   + "from FluidName_Ref "
                                   + "where FluidName_Ref.FluidID  in"
                                   + "(select  FluidListName_L.FluidID "
                                   + "from FluidListName_L "
                                   + "where FluidListName_L.For" + strFluidTypeColumn + "=true) Order by FluidName_Ref.FluidID";

                        FillCombo(strSQL, cboFluidName);
                        cboFluidName.DisplayMember = "FluidNamePrintDesc";
                        cboFluidName.ValueMember = "FluidID";
                        cboFluidName.SelectedIndex = 0;
                    }
                    else if (cboFluidType.Text == "Two-Phase")
                    {
                        // Two-Phase uses the fixed ForTwoPhase flag and selects only the name and
                        // ID, with no ORDER BY.
                        string strSQL = "select FluidName_Ref.FluidNamePrintDesc,FluidName_Ref.FluidID "
                                   + "from FluidName_Ref "
                                   + "where FluidName_Ref.FluidID  in"
                                   + "(select  FluidListName_L.FluidID "
                                   + "from FluidListName_L "
                                   + "where FluidListName_L.ForTwoPhase=true)";

                        FillCombo(strSQL, cboFluidName);
                        cboFluidName.DisplayMember = "FluidNamePrintDesc";
                        cboFluidName.ValueMember = "FluidID";
                        cboFluidName.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FillFluidName", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "FillFluidName");
            }
        }
        /// <summary>
        /// Refills cboFluidName with the fluids flagged ForLiquid whenever a two-phase method is
        /// chosen, which replaces the Two-Phase list set by FillFluidName.
        /// </summary>
        public void FillFluidNameTwoPhase()
        {
            try
            {
                // With no two-phase method selected, the fluid list is left as it is.
                if (cboTwoPhaseType.Text != string.Empty)
                {
                    // The filter is ForLiquid and not ForTwoPhase, so the fluids offered under a
                    // two-phase method are the liquid fluids.
                    string strSQL = "select FluidName_Ref.FluidNamePrintDesc,FluidName_Ref.FluidID "
                                       + "from FluidName_Ref "
                                       + "where FluidName_Ref.FluidID  in"
                                       + "(select  FluidListName_L.FluidID "
                                       + "from FluidListName_L "
                                       + "where FluidListName_L.ForLiquid=true)";

                    FillCombo(strSQL, cboFluidName);
                    cboFluidName.DisplayMember = "FluidNamePrintDesc";
                    cboFluidName.ValueMember = "FluidID";
                    cboFluidName.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FillFluidNameTwoPhase", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "FillFluidNameTwoPhase");
            }
        }
        /// <summary>
        /// Looks up the selected fluid by its display name and pushes its molecular weight, k and
        /// ID into the text boxes, the line-item row and FluidNameId. For most IDs it also sets the
        /// critical pressure and temperature on objHydroPRVParameters.
        /// </summary>
        public void FillMolWtAndK()
        {
            try
            {
                // The text boxes are blanked first, so if the lookup throws they stay empty
                // instead of showing the previous fluid's values.
                txtMolWeight.Text = "";
                txtKCpCv.Text = "";

                // The result columns are read by position below: 0 is Mw, 1 is k, 2 is Pc, 3 is Tc
                // and 4 is FluidID.
                string strFluidGasGrpSQL = "select FluidName_Ref.Mw , FluidName_Ref.k , FluidName_Ref.Pc,FluidName_Ref.Tc, FluidName_Ref.FluidID from  fluidname_Ref "
                                        + "WHERE FluidName_Ref.FluidNamePrintDesc=?";

                dtCombo.Columns.Clear();
                dtCombo.Rows.Clear();
                dtCombo.Clear();
                if (objOleDbConnection.State == ConnectionState.Closed)
                {
                    objOleDbConnection.Open();
                }

                objOleDbDataAdapter = new OleDbDataAdapter(strFluidGasGrpSQL, objOleDbConnection);
                // OleDb binds "?" placeholders by position, not by name, so this single parameter
                // fills the only "?" and its name does not matter.
                objOleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@FluidNamePrintDesc", cboFluidName.Text);
                objOleDbDataAdapter.Fill(dtCombo);

                // The values go into row 0 of the service-condition table of the line-item data
                // set. If the fluid name matches no row, Rows[0] throws and the exception is
                // rethrown to the caller.
                clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MolecularWt"] = dtCombo.Rows[0][0];
                clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["K"] = dtCombo.Rows[0][1];
                clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FluidNameId"] = dtCombo.Rows[0][4];
                txtMolWeight.Text = dtCombo.Rows[0][0].ToString().Trim();
                txtKCpCv.Text = dtCombo.Rows[0][1].ToString().Trim();

                // FluidNameId is kept in a form field so later code can use the selected fluid's
                // ID.
                FluidNameId = Convert.ToInt32(dtCombo.Rows[0][4]);
                // For IDs 38 to 41 inclusive, the critical-property block is skipped, and
                // objHydroPRVParameters keeps whatever Pc and Tc it had before.
                if (FluidNameId < 38 || FluidNameId > 41)
                {
                    // Pc is read as kPa a. It is converted to bar a and then from bar a into both
                    // psi a and psig, so all three forms stay consistent.
                    objHydroPRVParameters.Pc = Convert.ToDouble(dtCombo.Rows[0][2]);
                    objHydroPRVParameters.Pc_Unit = "kPa a";
                    objHydroPRVParameters.Pc_psia = objclsUnitsConversion.convertPressureFromBarA(
                                objclsUnitsConversion.convertPressureToBarA(
                                     objHydroPRVParameters.Pc, objHydroPRVParameters.Pc_Unit), "psi a");

                    objHydroPRVParameters.Pc_psig = objclsUnitsConversion.convertPressureFromBarA(
                               objclsUnitsConversion.convertPressureToBarA(
                                    objHydroPRVParameters.Pc, objHydroPRVParameters.Pc_Unit), "psig");
                    // Tc is stored together with its unit string, with no conversion.
                    objHydroPRVParameters.Tc = Convert.ToDouble(dtCombo.Rows[0][3]);
                    objHydroPRVParameters.Tc_Unit = "deg k";
                }

                // The fields are disabled after filling, so molecular weight and k shown on the
                // form always come from the fluid table.
                txtKCpCv.Enabled = false;
                txtMolWeight.Enabled = false;


            }
            catch (Exception)
            {

                // The exception is rethrown without a message box, so the caller must handle a
                // failed lookup.
                throw;
            }
           
        }
        /// <summary>
        /// Fills cboApplication with the ApplicationData row whose AppID is 17, so the combo holds
        /// at most that one application.
        /// </summary>
        public void FillApplicationCombo()
        {
            try
            {
                string strAppl = "SELECT Application,AppID From ApplicationData Where AppID=17";
                FillCombo(strAppl, cboApplication);
                cboApplication.ValueMember = "AppID";
                cboApplication.DisplayMember = "Application";
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FillApplicationCombo", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "FillApplicationCombo");
            }
        }
        /// <summary>
        /// Fills cboStandard from HydrosealSizingStandard_Ref. It shows the description, hides the
        /// StandardID column and keeps StandardID as the value.
        /// </summary>
        public void FillSizingStandard()
        {
            try
            {
                string strStrStd = "SELECT StandardDescriprion,StandardID From HydrosealSizingStandard_Ref";
                FillCombo(strStrStd, cboStandard);
                cboStandard.ValueMember = "StandardID";
                cboStandard.DisplayMember = "StandardDescriprion";
                // The column width is taken from the first column's DataWidth, and the ID column
                // is hidden by name rather than by index.
                cboStandard.ColumnWidth = cboStandard.Columns[0].DataWidth;
                cboStandard.Splits[0].DisplayColumns["StandardID"].Visible = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FillSizingStandard", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "FillSizingStandard");
            }
        }
        /// <summary>
        /// Fills cboSizeBasis from HydrosealSizingBasis_Ref in the same way as the standard combo,
        /// with SizingBasisID hidden but used as the value.
        /// </summary>
        public void FillSizingBasis()
        {
            try
            {
                string strSizeBasis = "SELECT SizingBasisDescription, SizingBasisID FROM HydrosealSizingBasis_Ref";
                FillCombo(strSizeBasis, cboSizeBasis);
                cboSizeBasis.ValueMember = "SizingBasisID";
                cboSizeBasis.DisplayMember = "SizingBasisDescription";
                cboSizeBasis.ColumnWidth = cboSizeBasis.Columns[0].DataWidth;
                cboSizeBasis.Splits[0].DisplayColumns["SizingBasisID"].Visible = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FillSizingBasis", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "FillSizingBasis");
            }
        }
        /// <summary>
        /// For a single-phase fluid type, loads the flow units for that type into cboReqPFlowUOM.
        /// </summary>
        private void FillCapacityUOM()
        {
            try
            {
                string strQuerry = string.Empty;
                // All three flow-unit combos are emptied first. For Two-Phase or an empty unit
                // system or fluid type, they stay empty until FillCapacityUOMTwoPhaseLiquid fills
                // them.
                cboReqPFlowUOM.ClearItems();
                cboReqPFlowUOM2.ClearItems();
                cboReqPFlowUOM3.ClearItems();
                if (!string.IsNullOrEmpty(cboSizeUOM.Text) && !string.IsNullOrEmpty(cboFluidType.Text) && cboFluidType.Text != "Two-Phase")
                {
                    // The UnitsFor value is the fluid type text plus "Flow". For example, "Liquid"
                    // gives "LiquidFlow" and "Gas" gives "GasFlow", and the value is passed as the
                    // "?" parameter.
                    string strMassFlowType = cboFluidType.Text + "Flow";
                    strQuerry = "SELECT OrderId,UnitsDisplay, UnitsValue " +
                                                              "FROM Units_S " +
                                                         "WHERE  UnitsFor = ? ";

                    if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                    {
                        strQuerry = strQuerry + " ORDER BY Units_S.UnitsType, Units_S.OrderId ";
                    }
                    else
                        if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                    {
                        strQuerry = strQuerry + " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId";
                    }
                    cboReqPFlowUOM.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                    cboReqPFlowUOM.ColumnHeaders = false;
                    // Clear removes the rows but keeps the columns of the shared dtcAPACITY table,
                    // so the fill below replaces the previous flow units.
                    dtcAPACITY.Clear();
                    if (objOleDbConnection.State == ConnectionState.Closed)
                    {
                        objOleDbConnection.Open();
                    }

                    objOleDbDataAdapter = new OleDbDataAdapter(strQuerry, objOleDbConnection);
                    objOleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@UnitsFor", strMassFlowType);
                    objOleDbDataAdapter.Fill(dtcAPACITY);

                    // The combo is bound directly to dtcAPACITY, not to a copy, so it shows
                    // whatever that table holds after any later refill.
                    cboReqPFlowUOM.DataSource = dtcAPACITY;
                    cboReqPFlowUOM.DisplayMember = "UnitsDisplay";
                    cboReqPFlowUOM.ValueMember = "UnitsValue";
                    cboReqPFlowUOM.SelectedIndex = 0;
                    cboReqPFlowUOM.Splits[0].DisplayColumns[0].Visible = false;
                    cboReqPFlowUOM.Splits[0].DisplayColumns[1].Width = cboReqPFlowUOM.Width;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FillCapacityUOM", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "FillCapacityUOM");
            }
        }
        /// <summary>
        /// Fills the flow-unit combos for the Two-Phase fluid type according to the selected
        /// two-phase method. For other fluid types, or when the unit system or fluid type is empty,
        /// it does nothing.
        /// </summary>
        private void FillCapacityUOMTwoPhaseLiquid()
        {
            try
            {
                string strQuerry = string.Empty;
                if (!string.IsNullOrEmpty(cboSizeUOM.Text) && !string.IsNullOrEmpty(cboFluidType.Text) && cboFluidType.Text == "Two-Phase")
                {
                    // Methods C.2.1 and C.2.2 use GasFlow units and fill all three flow combos.
                    // C.2.3 uses LiquidFlow units and fills only the first combo.
                    if (cboTwoPhaseType.Text == "Mass Flux from Direct Integration (C.2.1)" || cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                    {
                        string strMassFlowType = "GasFlow";
                        strQuerry = "SELECT OrderId,UnitsDisplay, UnitsValue " +
                                                "FROM Units_S " +
                                           "WHERE  UnitsFor = '" + strMassFlowType + "' ";

                        if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                        {
                            strQuerry = strQuerry + " ORDER BY Units_S.UnitsType, Units_S.OrderId ";
                        }
                        else
                            if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                        {
                            strQuerry = strQuerry + " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId";
                        }

                        // The GasFlow units go into the shared dtcAPACITY table, which is cleared
                        // first. The query has no parameter because the unit type is fixed text.
                        cboReqPFlowUOM.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                        cboReqPFlowUOM.ColumnHeaders = false;
                        dtcAPACITY.Clear();
                        if (objOleDbConnection.State == ConnectionState.Closed)
                        {
                            objOleDbConnection.Open();
                        }

                        objOleDbDataAdapter = new OleDbDataAdapter(strQuerry, objOleDbConnection);
                        objOleDbDataAdapter.Fill(dtcAPACITY);

                        cboReqPFlowUOM.DataSource = dtcAPACITY;
                        cboReqPFlowUOM.DisplayMember = "UnitsDisplay";
                        cboReqPFlowUOM.ValueMember = "UnitsValue";
                        cboReqPFlowUOM.Splits[0].DisplayColumns[0].Visible = false;
                        cboReqPFlowUOM.Splits[0].DisplayColumns[1].Width = cboReqPFlowUOM.Width;

                        // Selecting At90Per
                        cboReqPFlowUOM2.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                        cboReqPFlowUOM2.ColumnHeaders = false;
                        // All three combos are bound to the same dtcAPACITY instance rather than
                        // to copies. Unlike FillCapacityUOM, this method sets no selected index.
                        cboReqPFlowUOM2.DataSource = dtcAPACITY;
                        cboReqPFlowUOM2.DisplayMember = "UnitsDisplay";
                        cboReqPFlowUOM2.ValueMember = "UnitsValue";
                        cboReqPFlowUOM2.Splits[0].DisplayColumns[0].Visible = false;
                        cboReqPFlowUOM2.Splits[0].DisplayColumns[1].Width = cboReqPFlowUOM2.Width;

                        // Selecting NormalFlow
                        cboReqPFlowUOM3.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                        cboReqPFlowUOM3.ColumnHeaders = false;
                        cboReqPFlowUOM3.DataSource = dtcAPACITY;
                        cboReqPFlowUOM3.DisplayMember = "UnitsDisplay";
                        cboReqPFlowUOM3.ValueMember = "UnitsValue";
                        cboReqPFlowUOM3.Splits[0].DisplayColumns[0].Visible = false;
                        cboReqPFlowUOM3.Splits[0].DisplayColumns[1].Width = cboReqPFlowUOM3.Width;


                    }
                    else if (cboTwoPhaseType.Text == "Sub-cooled / Saturated Liquid (C.2.3)")
                    {
                        // For C.2.3, the LiquidFlow list is loaded through FillCombo instead of
                        // dtcAPACITY, and only cboReqPFlowUOM is filled.
                        string strMassFlowType = "LiquidFlow";
                        strQuerry = "SELECT OrderId,UnitsDisplay, UnitsValue " +
                                                "FROM Units_S " +
                                           "WHERE  UnitsFor = '" + strMassFlowType + "' ";

                        if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                        {
                            strQuerry = strQuerry + " ORDER BY Units_S.UnitsType, Units_S.OrderId ";
                        }
                        else
                            if (cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                        {
                            strQuerry = strQuerry + " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId";
                        }
                        cboReqPFlowUOM.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                        cboReqPFlowUOM.ColumnHeaders = false;
                        // cboReqPFlowUOM2 and cboReqPFlowUOM3 are not touched in this branch, so
                        // they keep whatever they held before.
                        FillCombo(strQuerry, cboReqPFlowUOM);
                        cboReqPFlowUOM.DisplayMember = "UnitsDisplay";
                        cboReqPFlowUOM.ValueMember = "UnitsValue";
                        cboReqPFlowUOM.Splits[0].DisplayColumns[0].Visible = false;
                        cboReqPFlowUOM.Splits[0].DisplayColumns[1].Width = cboReqPFlowUOM.Width;
                    }
                }
            }
            catch (Exception)
            {
                // Errors are rethrown to the caller instead of being shown here.
                throw;
            }
        }
        /// <summary>
        /// Returns the Pcf value for the selected fluid from FluidListName_L. It returns -1 when no
        /// fluid is selected or when the lookup fails.
        /// </summary>
        public double GetPcf()
        {
            // -1 is the result whenever no value is read, because the catch below does not change
            // dPcf.
            double dPcf = -1.0F;
            try
            {
                // With no selected fluid value, the method skips the query and returns -1.
                if (cboFluidName.SelectedValue != null)
                { 
                    // The selected value is converted to an integer before it is put into the SQL,
                    // so only a number appears in the query text. A non-numeric value throws and
                    // ends with -1.
                    string str = "SELECT FluidListName_L.Pcf FROM FluidListName_L " +
                                " Where FluidListName_L.FluidID=" + Convert.ToInt32(cboFluidName.SelectedValue.ToString()).ToString();
                    objOleCommand = new OleDbCommand(str, objOleDbConnection);
                    if (objOleDbConnection.State == ConnectionState.Closed)
                    {
                        objOleDbConnection.Open();
                    }
                    // The scalar is unboxed straight to double. A missing row (null) or a DBNull
                    // Pcf throws, which is reported in the catch, and -1 is returned.
                    dPcf = (System.Double)objOleCommand.ExecuteScalar();
                    // A stored Pcf of -1 is returned as 1. A caller that gets -1 therefore knows
                    // that no value was read, not that -1 was stored.
                    if (dPcf == -1)
                    {
                        dPcf = 1;
                    }
                    objOleDbConnection.Close();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "GetPcf", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "GetPcf");
            }
            return dPcf;
        }
        /// <summary>
        /// Computes gas properties for the selected fluid at the operating pressure and
        /// temperature, and uses only the compressibility. It writes the result into txtCompress
        /// when that box is empty.
        /// </summary>
        public void Calculate_Compressibility()
        {
            try
            {
                // The property calculator is obtained from a new factory object on each call, so
                // no calculator state is kept between calls.
                QuaroDor.clsGetObjectsClass obs = new QuaroDor.clsGetObjectsClass();
                QuaroDor.Sizing_CalculateThermoDynamicProperties obsCZProperties;
                obsCZProperties = obs.clsPvCalculation_Instance();
                double densityG, k, cp;
                double compressibility, bulkmodulus;
                k = 0; densityG = 0; cp = 0; compressibility = 0; bulkmodulus = 0;
                if ((txtOperatePress.Text != string.Empty) && (txtOperateTemp.Text != string.Empty))
                {
                    obsCZProperties.Get_GasProperties
                        (Convert.ToDouble(cboFluidName.SelectedValue), cboFluidName.Text,
                        cboOperateUOM.SelectedValue.ToString(), cboOpPressUOM.SelectedValue.ToString(),
                        Convert.ToDouble(txtOperatePress.Text), Convert.ToDouble(txtOperateTemp.Text),
                        ref densityG, ref k, ref cp, ref compressibility, ref bulkmodulus);
                }
                // A value the user already typed is never overwritten. When the inputs were
                // missing, compressibility stays 0 and nothing is written. For example, 0.98765 is
                // shown as 0.988.
                if (txtCompress.Text.Trim() == "" && compressibility != 0.0)
                {
                    txtCompress.Text = System.Math.Round(compressibility, 3).ToString();

                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "Calculate_Compressibility", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "Calculate_Compressibility");
            }
        }
    }
}
