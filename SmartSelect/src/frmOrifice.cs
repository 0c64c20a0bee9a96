/*
 * Shows, sizes and removes a restriction orifice plate for the current line item, with all stored
 * rows keyed by the global G_iLineIndexId. Sizing goes through the five service conditions and
 * skips any without a positive flow rate. It feeds each remaining condition's sizing-page data
 * into Sizing_OrificePlateSizing, then writes one plate row and one valve row through SaveResults.
 * Removal deletes those rows, clears IsOrificePlate in the project file and in the line item
 * dataset, and resets bOrificeApplied. Both paths end in LoadOrificeData, which also runs whenever
 * the form becomes visible and turns the stored rows into two parameter-by-condition grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using MelvoLin;
using QuaroDor;
using SmartSelect.Classes;

namespace SmartSelect
{
    /// <summary>
    /// Restriction orifice plate page of a control valve line item (MDI child of the main
    /// window): sizes a plate behind the valve (QuaroDor's Sizing_OrificePlateSizing), shows the
    /// plate and valve results per service condition, and removes the plate again
    /// (DeleteOrificeData).
    /// </summary>
    public class frmOrifice : Form
    {
        /// <summary>
        /// Service condition names in loop and column order; each name is a column prefix (for
        /// example "Max" + "FlowRate"), and its index plus one is the condition number passed to
        /// the sizing code and used in the Warning column name.
        /// </summary>
        private static readonly string[] sConditions = { "Max", "Norm", "Min", "Other", "ShutOff" };
        // Caption and column suffix of the per-condition results.
        private static readonly string[,] sResults =
        {
            { "Inlet pressure", "InletPress" },
            { "Outlet pressure", "OutletPress" },
            { "Pressure drop", "PressDrop" },
            { "Required Cv", "RequiredCV" },
            { "Inlet velocity", "InletVelocity" },
            { "Outlet velocity", "OutletVelocity" },
            { "Mach number", "MachNo" },
            { "Sound level", "SoundLVL" },
        };

        /// <summary>Set by the sizing page when the user chose to remove the applied plate.</summary>
        public bool IsFromReject = false;

        public C1DockingTab docTabOrifice;
        public C1DockingTabPage docTabPageOrifice;
        /// <summary>
        /// Both grids are read-only; LoadOrificeData replaces their DataSource on every call
        /// instead of editing cells.
        /// </summary>
        public C1FlexGrid grdOrificePlate;
        public C1FlexGrid grdOrificeValve;
        public Label lblPlateData;
        public C1Button btnRemoveOrifice;
        public C1Button btnSizeOrifice;

        /// <summary>
        /// Builds the whole layout in code on one docking tab page: summary label at the top, grids
        /// at 72 and 320 pixels, and the two buttons side by side at 550.
        /// </summary>
        public frmOrifice()
        {
            Name = "frmOrifice";
            Text = "Orifice Plate";
            ControlBox = false;
            MaximizeBox = false;
            Font = new Font("Verdana", 8.25F);

            docTabOrifice = new C1DockingTab { Name = "docTabOrifice", Dock = DockStyle.Fill };
            docTabPageOrifice = new C1DockingTabPage { Name = "docTabPageOrifice", Text = "Orifice Plate", AutoScroll = true };
            docTabOrifice.Controls.Add(docTabPageOrifice);
            Controls.Add(docTabOrifice);

            lblPlateData = new Label { Location = new Point(10, 10), Size = new Size(760, 36) };
            docTabPageOrifice.Controls.Add(lblPlateData);
            docTabPageOrifice.Controls.Add(new Label { Text = "Orifice plate", Location = new Point(10, 52), AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
            grdOrificePlate = NewGrid("grdOrificePlate", 72);
            docTabPageOrifice.Controls.Add(new Label { Text = "Valve with orifice plate", Location = new Point(10, 300), AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
            grdOrificeValve = NewGrid("grdOrificeValve", 320);
            btnRemoveOrifice = new C1Button { Name = "btnRemoveOrifice", Text = "Remove Orifice Plate", Location = new Point(10, 550), Size = new Size(160, 26) };
            btnRemoveOrifice.Click += new EventHandler(btnRemoveOrifice_Click);
            docTabPageOrifice.Controls.Add(btnRemoveOrifice);
            btnSizeOrifice = new C1Button { Name = "btnSizeOrifice", Text = "Size Orifice Plate", Location = new Point(180, 550), Size = new Size(160, 26) };
            btnSizeOrifice.Click += new EventHandler(btnSizeOrifice_Click);
            docTabPageOrifice.Controls.Add(btnSizeOrifice);

            // Reloading on every show picks up changes made while the form was hidden, because
            // DeleteOrificeData reloads only when the form is visible.
            VisibleChanged += (s, e) => { if (Visible) LoadOrificeData(); };
        }

        /// <summary>
        /// Creates a read-only result grid at the given top offset and adds it to the tab page, so
        /// the caller only has to keep the returned reference.
        /// </summary>
        private C1FlexGrid NewGrid(string sName, int iTop)
        {
            C1FlexGrid grd = new C1FlexGrid
            {
                Name = sName,
                Location = new Point(10, iTop),
                Size = new Size(760, 220),
                AllowEditing = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            docTabPageOrifice.Controls.Add(grd);
            return grd;
        }

        /// <summary>
        /// Shows the orifice plate and valve results saved for the current line item.
        /// </summary>
        public void LoadOrificeData()
        {
            try
            {
                // Both reads are filtered by the current line index; BuildResultTable handles a
                // null or empty table by showing blank cells.
                DataTable dtPlate = ReadTable("SERVICECONDITION_ORIFICEPLATE");
                DataTable dtValve = ReadTable("SERVICECONDITION_ORIFICEVALVE");
                grdOrificePlate.DataSource = BuildResultTable(dtPlate);
                grdOrificeValve.DataSource = BuildResultTable(dtValve);
                // Only the first plate row is read, which is enough because SaveResults leaves at
                // most one row per line index.
                if (dtPlate != null && dtPlate.Rows.Count > 0)
                {
                    DataRow dr = dtPlate.Rows[0];
                    lblPlateData.Text = "Number of plates: " + Value(dr, "NoOfPlates") + "    Plate max Cv: " + Value(dr, "OrificeMaxCv")
                        + "    Ordering code: " + Value(dr, "OrificeOrderingCode") + "    Calculation mode: " + Value(dr, "CalculationMode");
                }
                else
                {
                    lblPlateData.Text = "No orifice plate is applied to this line item.";
                }
                // Removing needs an applied plate and an unlocked line item, while sizing needs
                // only the unlock, so sizing again over an existing plate is allowed and
                // SaveResults replaces the old rows.
                btnRemoveOrifice.Enabled = clsGlobalVariables.objclsGlobalVariables.bOrificeApplied && !clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked;
                btnSizeOrifice.Enabled = !clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked;
            }
            catch (Exception ex)
            {
                // Errors are shown and not rethrown, so the grids and buttons stay as far as they
                // had been updated.
                frmMsgBox.Show("frmOrifice - LoadOrificeData() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Removes the orifice plate of the current line item: deletes its plate and valve result
        /// rows from the project file, clears IsOrificePlate on its service condition (file and
        /// line item dataset) and marks the line item as having no orifice.
        /// </summary>
        public void DeleteOrificeData(ref int iLineID, string sParentNode)
        {
            try
            {
                // All three statements run in order with the same line index parameter; an
                // exception in any of them goes to the catch, so the remaining statements and the
                // in-memory updates below are skipped.
                int iLineIndexId = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                string sServiceTable = clsGlobalVariables.objclsGlobalVariables.sServiceCondition;
                foreach (string sSql in new string[]
                {
                    "DELETE FROM SERVICECONDITION_ORIFICEPLATE WHERE LineIndexId = ?",
                    "DELETE FROM SERVICECONDITION_ORIFICEVALVE WHERE LineIndexId = ?",
                    "UPDATE " + sServiceTable + " SET IsOrificePlate = false WHERE LineIndexId = ?"
                })
                    clsParameterQuery.Execute(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString, iLineIndexId);

                DataSet dsLineItem = clsAttributeInfo.dsLineItem;
                if (dsLineItem != null)
                {
                    // Only the first service condition row is changed, the same row
                    // btnSizeOrifice_Click reads and marks; the column check lets datasets without
                    // IsOrificePlate pass untouched.
                    if (dsLineItem.Tables.Contains(sServiceTable) && dsLineItem.Tables[sServiceTable].Rows.Count > 0 && dsLineItem.Tables[sServiceTable].Columns.Contains("IsOrificePlate"))
                        dsLineItem.Tables[sServiceTable].Rows[0]["IsOrificePlate"] = false;
                    foreach (string sTable in new string[] { "SERVICECONDITION_ORIFICEPLATE", "SERVICECONDITION_ORIFICEVALVE" })
                    {
                        // Clear removes the rows but keeps the tables and their columns, so later
                        // lookups by table name still succeed.
                        if (dsLineItem.Tables.Contains(sTable))
                            dsLineItem.Tables[sTable].Clear();
                    }
                }
                // Reset even when dsLineItem is null, so the next load disables the Remove button.
                clsGlobalVariables.objclsGlobalVariables.bOrificeApplied = false;
                // When the form is hidden, the VisibleChanged handler reloads it on the next show
                // instead.
                if (Visible)
                    LoadOrificeData();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmOrifice - DeleteOrificeData() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void btnRemoveOrifice_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the plate and every flag unchanged.
            if (frmMsgBox.Show("Do you want to remove Orifice Plate?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) != DialogResult.Yes)
                return;
            // Raised before the delete, so it is already true when the sizing page is brought
            // forward below.
            IsFromReject = true;
            // Passes the global line id and parent node; the deletes themselves run on
            // G_iLineIndexId.
            DeleteOrificeData(ref clsGlobalVariables.objclsGlobalVariables.G_iLineID, clsGlobalVariables.objclsGlobalVariables.sParenNode);
            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
            if (clsObjectClass.objfrmSizingSelection != null)
            {
                // Sets the active form indicator to 1 and returns the user to the sizing page when
                // that page exists; otherwise this page stays in front.
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                clsObjectClass.objfrmSizingSelection.Show();
                clsObjectClass.objfrmSizingSelection.BringToFront();
            }
        }

        /// <summary>
        /// Sizes the plate on the first service condition with a flow (the plate takes the drop
        /// from the intermediate pressure Pi the valve's noise allows down to P2), back-sizes the
        /// other conditions through that plate, and keeps plate and valve results in
        /// SERVICECONDITION_ORIFICEPLATE / _ORIFICEVALVE; the service condition is marked as
        /// having the plate.
        /// </summary>
        private void btnSizeOrifice_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor on every exit, including the early return
                // when no condition has a flow.
                Cursor = Cursors.WaitCursor;
                Sizing_OrificePlateSizing objOrificeSizing = new Sizing_OrificePlateSizing();
                var lstPlate = new System.Collections.Generic.List<(string, object)>();
                var lstValve = new System.Collections.Generic.List<(string, object)>();
                // Flow rates come from the first row of the line item's service condition table; a
                // missing table or row throws and ends in the catch.
                DataRow drService = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0];
                // Starts as an empty parameter set, so on the first sizing call its PlateCv is
                // only the default value, and that call is also the one flagged to size the plate.
                Sizing_DataStructures.OrificeParameters objFirst = new Sizing_DataStructures.OrificeParameters();
                // Null until the first condition with a flow is found; it both names the sizing
                // condition and acts as the "size the plate now" flag.
                string sFirst = null;
                for (int c = 0; c < sConditions.Length; c++)
                {
                    double dFlow;
                    // Empty, non-numeric, zero or negative flows skip the condition: with Max
                    // blank and Norm 120, Norm becomes the sizing condition and Max gets no
                    // columns in either row.
                    if (!double.TryParse(Convert.ToString(drService[sConditions[c] + "FlowRate"]), out dFlow) || dFlow <= 0)
                        continue;
                    // Asks the sizing page to prepare condition c + 1 (Max 1 through ShutOff 5)
                    // before its four data fields are read on the next lines.
                    clsObjectClass.objfrmSizingSelection.getInitialDataforOrifice((byte)(c + 1));
                    var u = clsObjectClass.objfrmSizingSelection._sizingDataFromUserInput;
                    var p = clsObjectClass.objfrmSizingSelection._sizingParameters;
                    var d = clsObjectClass.objfrmSizingSelection._sizingDataFromDatabase;
                    var def = clsObjectClass.objfrmSizingSelection._defaultData;
                    // P1 and P2 are copied into o before the call, because
                    // calculateOrificeParameters receives p by reference.
                    var o = new Sizing_DataStructures.OrificeParameters { OriginalSysP1 = p.P1, sysP2 = p.P2 };
                    // The outlet pressure read before the call, used as the plate outlet pressure
                    // in this condition's row.
                    double dP2 = p.P2;
                    // The sixth argument is true only for the first flowing condition; later
                    // conditions receive that condition's PlateCv and are rated through the same
                    // plate. The last two arguments are the condition number and the condition
                    // count, 5.
                    objOrificeSizing.calculateOrificeParameters(ref u, ref p, ref d, ref def, ref o, sFirst == null, "Auto", objFirst.PlateCv, c + 1, sConditions.Length);
                    // o becomes objFirst only once, so the plate size, schedule and maximum Cv
                    // saved below all come from the sizing condition.
                    if (sFirst == null)
                    {
                        sFirst = sConditions[c];
                        objFirst = o;
                    }
                    string sCond = sConditions[c];
                    // Plate columns: inlet is Pi, outlet is P2 and the drop is their difference
                    // (Pi 8 and P2 5 give 3). Every condition records the sizing condition's
                    // PlateCv as its required Cv, and Warning1 to Warning5 follow the condition
                    // number.
                    lstPlate.AddRange(new (string, object)[] { (sCond + "InletPress", o.Pi), (sCond + "OutletPress", dP2), (sCond + "PressDrop", o.Pi - dP2),
                        (sCond + "RequiredCV", objFirst.PlateCv), (sCond + "SoundLVL", o.PlateNoise.ToString()), (sCond + "InletVelocity", o.PlateInletVelocity),
                        (sCond + "OutletVelocity", o.PlateVelocity), (sCond + "MachNo", o.PlateMachNumber.ToString()), ("Warning" + (c + 1), o.Warning ?? "") });
                    // Valve columns: the valve takes the drop from the original P1 down to Pi (P1
                    // 12 and Pi 8 give 4). BodyVelocity is stored but has no entry in sResults, so
                    // the grid does not show it.
                    lstValve.AddRange(new (string, object)[] { (sCond + "InletPress", o.OriginalSysP1), (sCond + "OutletPress", o.Pi), (sCond + "PressDrop", o.OriginalSysP1 - o.Pi),
                        (sCond + "RequiredCV", o.ValveCv), (sCond + "SoundLVL", o.ValveNoise.ToString()), (sCond + "InletVelocity", o.ValveInletVelocity),
                        (sCond + "BodyVelocity", o.ValveBodyVelocity), (sCond + "OutletVelocity", o.ValveVelocity), (sCond + "MachNo", o.ValveOutletMach.ToString()) });
                }
                // With no flowing condition, nothing is written and any existing plate data stays
                // as it was.
                if (sFirst == null)
                    return;
                // Plate-wide values go after the per-condition columns; order does not matter
                // because SaveResults builds names and values from the same pairs.
                lstPlate.AddRange(new (string, object)[] { ("CalculationMode", "Auto"), ("NoOfPlates", 1), ("OrificePipeSizeId", objFirst.orificePlateSizeID),
                    ("OrificePipeSchId", objFirst.orificeSchId), ("OrificeMaxCv", objFirst.MaxPlateCv), ("SelectedServCondition", sFirst) });
                // Each call deletes the line item's old row before inserting, so sizing again
                // replaces the rows; the second argument names each table's own line id column.
                SaveResults("SERVICECONDITION_ORIFICEPLATE", "Lineid", lstPlate);
                SaveResults("SERVICECONDITION_ORIFICEVALVE", "LineId", lstValve);
                // Marks the plate in the project file and then in the in-memory row, the reverse
                // of what DeleteOrificeData clears.
                clsParameterQuery.Execute("UPDATE " + clsGlobalVariables.objclsGlobalVariables.sServiceCondition + " SET IsOrificePlate = true WHERE LineIndexId = ?", clsGlobalVariables.objclsGlobalVariables.sProjectConnString, clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                if (drService.Table.Columns.Contains("IsOrificePlate"))
                    drService["IsOrificePlate"] = true;
                clsGlobalVariables.objclsGlobalVariables.bOrificeApplied = true;
                // Reloads from the file, so the grids show the stored values rounded by Value.
                LoadOrificeData();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmOrifice - btnSizeOrifice_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>The line item's row of a result table, written anew.</summary>
        private static void SaveResults(string sTable, string sLineIdColumn, System.Collections.Generic.List<(string, object)> lstValues)
        {
            string sProject = clsGlobalVariables.objclsGlobalVariables.sProjectConnString;
            // Deleting first keeps at most one row per line index in the table.
            clsParameterQuery.Execute("DELETE FROM " + sTable + " WHERE LineIndexId = ?", sProject, clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
            // Key columns go in front: LineIndexId, the line id under the table's own column name,
            // and Revision 0. This changes the caller's list in place.
            lstValues.InsertRange(0, new (string, object)[] { ("LineIndexId", clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId), (sLineIdColumn, clsGlobalVariables.objclsGlobalVariables.G_iLineID), ("Revision", 0) });
            // Names and placeholders are built from the same list in the same order, so the i-th
            // "?" binds the i-th value; three pairs give INSERT INTO T (A, B, C) VALUES (?, ?, ?).
            string sColumns = string.Join(", ", lstValues.ConvertAll(v => v.Item1));
            string sMarks = string.Join(", ", lstValues.ConvertAll(v => "?"));
            clsParameterQuery.Execute("INSERT INTO " + sTable + " (" + sColumns + ") VALUES (" + sMarks + ")", sProject, lstValues.ConvertAll(v => v.Item2).ToArray());
        }

        /// <summary>
        /// Returns every column of the current line item's rows from the project file; the callers
        /// here use only the first row.
        /// </summary>
        private static DataTable ReadTable(string sTable)
        {
            return clsParameterQuery.Fill("SELECT * FROM " + sTable + " WHERE LineIndexId = ?", clsGlobalVariables.objclsGlobalVariables.sProjectConnString, clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
        }

        /// <summary>
        /// Turns the single stored row into one display row per sResults entry, with one string
        /// column per condition. Each cell reads the column named condition plus suffix, so
        /// "Pressure drop" under Norm reads NormPressDrop. A null or empty source still gives eight
        /// rows of blanks.
        /// </summary>
        private static DataTable BuildResultTable(DataTable dtSource)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Parameter", typeof(string));
            foreach (string sCond in sConditions)
                dt.Columns.Add(sCond, typeof(string));
            for (int r = 0; r < sResults.GetLength(0); r++)
            {
                DataRow drNew = dt.NewRow();
                drNew[0] = sResults[r, 0];
                for (int c = 0; c < sConditions.Length; c++)
                    drNew[c + 1] = dtSource != null && dtSource.Rows.Count > 0 ? Value(dtSource.Rows[0], sConditions[c] + sResults[r, 1]) : "";
                dt.Rows.Add(drNew);
            }
            return dt;
        }

        /// <summary>
        /// Returns blank for a missing column or DBNull. Doubles are rounded to three decimals
        /// (2.34567 shows 2.346), and any other type goes through Convert.ToString.
        /// </summary>
        private static string Value(DataRow dr, string sColumn)
        {
            if (!dr.Table.Columns.Contains(sColumn) || dr[sColumn] == DBNull.Value)
                return "";
            return dr[sColumn] is double ? Math.Round((double)dr[sColumn], 3).ToString() : Convert.ToString(dr[sColumn]);
        }
    }
}
