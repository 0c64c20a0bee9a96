/*
 * Lists the valve model and orifice pairs from the reference tables that can share a required
 * orifice area across several valves, and writes the pick into the line item. The caller sets the
 * public sizing fields before showing the dialog, because each showing rebuilds the list from
 * them. LoadCandidates queries and filters the rows into a grid. Choosing a row or changing the
 * count refreshes a capacity figure from the sizing page. OK copies the chosen IDs and count into
 * the line item's selection table and updates the sizing page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    /// <summary>
    /// Multi-valve selection of a safety relief valve: when one valve cannot relieve the required
    /// orifice area, lists for every SRV model and orifice that suits the set pressure and
    /// relieving temperature how many valves of that orifice are needed, and applies the chosen
    /// model, orifice and number of valves to the line item.
    /// </summary>
    public class frmMultivalveSelectHSPRV : Form
    {
        /// <summary>Required orifice area, in2 (set by the sizing page).</summary>
        public double requiredOrificeArea;
        /// <summary>Relieving temperature, deg F.</summary>
        public double relievingTemp;
        /// <summary>Set pressure, psig.</summary>
        public double setPress;
        /// <summary>Temperature correction factor of the set pressure limit.</summary>
        public double tempCorFactor = 1;
        /// <summary>
        /// LoadCandidates reads this to pick the set-pressure limit column; the value 3 selects
        /// MaxSteamSetOfPressure.
        /// </summary>
        public int fluidTypeID;

        public C1FlexGrid grdMultivalve;
        public NumericUpDown nudValveCount;
        public Label lblRequired;
        public Label lblCapacity;
        public C1Button btnOk;
        public C1Button btnCancel;
        /// <summary>
        /// Rows bound to the grid, rebuilt on each showing; SelectedCandidate reads them back
        /// through the grid's current row.
        /// </summary>
        private DataTable dtCandidates;

        public frmMultivalveSelectHSPRV()
        {
            Name = "frmMultivalveSelectHSPRV";
            Text = "Multi-Valve Selection";
            ClientSize = new Size(620, 420);
            Font = new Font("Verdana", 8.25F);

            lblRequired = new Label { Location = new Point(10, 10), Size = new Size(600, 30) };
            grdMultivalve = new C1FlexGrid
            {
                Name = "grdMultivalve",
                Location = new Point(10, 44),
                Size = new Size(600, 290),
                AllowEditing = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grdMultivalve.SelectionChanged += new EventHandler(grdMultivalve_SelectionChanged);
            Label lblCount = new Label { Text = "Number of valves", Location = new Point(10, 348), AutoSize = true };
            // Maximum also caps the candidate list, so every row's valve count is within this
            // control's range and can be assigned to Value without throwing.
            nudValveCount = new NumericUpDown { Location = new Point(130, 345), Size = new Size(60, 20), Minimum = 2, Maximum = 20 };
            // Both events share one handler, which uses the sender to tell a new grid row from a
            // count edit.
            nudValveCount.ValueChanged += new EventHandler(grdMultivalve_SelectionChanged);
            lblCapacity = new Label { Location = new Point(200, 348), Size = new Size(410, 20) };
            btnOk = new C1Button { Text = "OK", Location = new Point(444, 384), Size = new Size(80, 26) };
            btnCancel = new C1Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(530, 384), Size = new Size(80, 26) };
            btnOk.Click += new EventHandler(btnOk_Click);
            Controls.AddRange(new Control[] { lblRequired, grdMultivalve, lblCount, nudValveCount, lblCapacity, btnOk, btnCancel });
            CancelButton = btnCancel;
            // The dialog is kept between uses, so the list is rebuilt each time it is shown.
            VisibleChanged += (s, e) => { if (Visible) frmMultivalveSelectHSPRV_Load(s, e); };
        }

        private void frmMultivalveSelectHSPRV_Load(object sender, EventArgs e)
        {
            try
            {
                lblRequired.Text = "Required orifice area: " + Math.Round(requiredOrificeArea, 4) + " in2    Set pressure: " + Math.Round(setPress, 3)
                    + " psig    Relieving temperature: " + Math.Round(relievingTemp, 3) + " deg F";
                LoadCandidates();
            }
            catch (Exception ex)
            {
                // Any query or binding error is reported here and leaves the dialog open with
                // whatever list it had.
                frmMsgBox.Show("frmMultivalveSelectHSPRV - Load :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// SRV models valid at the relieving temperature and set pressure, with each orifice whose
        /// set pressure limit (corrected for temperature) holds, and the valves needed to reach
        /// the required area.
        /// </summary>
        private void LoadCandidates()
        {
            // Only the column name is built into the SQL text; the four values below are passed as
            // parameters.
            string sMaxSetColumn = fluidTypeID == 3 ? "MaxSteamSetOfPressure" : "MaxSetOfPressure";
            string sSql = "SELECT v.ValveModel, v.ValveModelID, o.OrificeArea, o.OrificeAreaID, o.ActualArea, o.Maxsetpress"
                + " FROM ValveModel_Ref v, OrificeArea_Ref o WHERE o.ValveModelID = v.ValveModelID AND v.ProductTypeId = 107"
                + " AND v.MinTemp <= ? AND v.MaxTemp >= ? AND v.MinSetOfPressure <= ? AND v." + sMaxSetColumn + " >= ?"
                + " ORDER BY v.ValveModel, o.ActualArea";
            // The four ? placeholders are bound by position: relieving temperature for the Min/Max
            // temperature checks, then set pressure for the Min/Max set-pressure checks.
            DataTable dtRows = clsParameterQuery.Fill(sSql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput.ConnectionString, relievingTemp, relievingTemp, setPress, setPress);

            dtCandidates = new DataTable();
            dtCandidates.Columns.Add("Model", typeof(string));
            dtCandidates.Columns.Add("Orifice", typeof(string));
            dtCandidates.Columns.Add("Area per valve (in2)", typeof(double));
            dtCandidates.Columns.Add("Valves", typeof(int));
            dtCandidates.Columns.Add("Total area (in2)", typeof(double));
            dtCandidates.Columns.Add("ValveModelID", typeof(int));
            dtCandidates.Columns.Add("OrificeAreaID", typeof(int));
            // A zero or negative correction factor is treated as 1, so the orifice limit is never
            // scaled to zero.
            double dblFactor = tempCorFactor > 0 ? tempCorFactor : 1;
            foreach (DataRow dr in dtRows.Rows)
            {
                double dblArea = Convert.ToDouble(dr["ActualArea"]);
                // A null orifice limit means no orifice limit. Example: Maxsetpress 1000 with
                // factor 0.9 gives 900, so a 950 psig set pressure skips that orifice.
                double dblMaxSet = dr["Maxsetpress"] == DBNull.Value ? double.MaxValue : Convert.ToDouble(dr["Maxsetpress"]) * dblFactor;
                // A zero or negative area is skipped before it can be used as a divisor.
                if (dblArea <= 0 || setPress > dblMaxSet)
                    continue;
                // At least two valves are always listed. Example: 10 in2 required over 3.6 in2
                // gives 2.78, rounded up to 3 valves and 10.8 in2 total; a 12 in2 orifice gives 1,
                // raised to 2.
                int iValves = Math.Max(2, (int)Math.Ceiling(requiredOrificeArea / dblArea));
                // Orifices needing more valves than the count control allows are dropped instead
                // of listed.
                if (iValves > (int)nudValveCount.Maximum)
                    continue;
                dtCandidates.Rows.Add(Convert.ToString(dr["ValveModel"]), Convert.ToString(dr["OrificeArea"]), dblArea, iValves, Math.Round(iValves * dblArea, 4),
                    Convert.ToInt32(dr["ValveModelID"]), Convert.ToInt32(dr["OrificeAreaID"]));
            }
            // The two ID columns stay in the table for btnOk_Click but are hidden from the user.
            grdMultivalve.DataSource = dtCandidates;
            if (grdMultivalve.Columns.Contains("ValveModelID"))
                grdMultivalve.Columns["ValveModelID"].Visible = false;
            if (grdMultivalve.Columns.Contains("OrificeAreaID"))
                grdMultivalve.Columns["OrificeAreaID"].Visible = false;
            // With no rows, OK stays disabled and the label explains why.
            btnOk.Enabled = dtCandidates.Rows.Count > 0;
            if (dtCandidates.Rows.Count == 0)
                lblCapacity.Text = "No valve combination suits these conditions; please consult the factory.";
        }

        private DataRow SelectedCandidate()
        {
            // Returns null until the list is built and a row within the table's range is current.
            if (dtCandidates == null || grdMultivalve.CurrentRow == null || grdMultivalve.CurrentRow.Index < 0 || grdMultivalve.CurrentRow.Index >= dtCandidates.Rows.Count)
                return null;
            return ((DataRowView)grdMultivalve.CurrentRow.DataBoundItem).Row;
        }

        private void grdMultivalve_SelectionChanged(object sender, EventArgs e)
        {
            DataRow dr = SelectedCandidate();
            if (dr == null)
                return;
            int iMin = Convert.ToInt32(dr["Valves"]);
            // A new grid row resets the count to that row's minimum. Setting Value raises
            // ValueChanged, which re-enters this handler as a count change and fills the label, so
            // this call returns early. If the count already matches, there is no event and the
            // label is filled below.
            if (sender == grdMultivalve && nudValveCount.Value != iMin)
            {
                nudValveCount.Value = iMin;
                return;
            }
            // A count below the row's minimum is pushed back up, so fewer valves than needed
            // cannot be chosen.
            if (nudValveCount.Value < iMin)
                nudValveCount.Value = iMin;
            // Relieving capacity of one valve with this orifice, from the sizing page's data.
            double dblCapacity = clsObjectClass.objfrmHSRV == null ? 0 : clsObjectClass.objfrmHSRV.CalculateCapacity_ForMultiValve(Convert.ToDouble(dr["Area per valve (in2)"]), Convert.ToInt32(dr["ValveModelID"]));
            // The per-valve figure is shown unrounded; the total is rounded to three places.
            lblCapacity.Text = "Capacity per valve: " + dblCapacity + "    Total capacity: " + Math.Round(dblCapacity * (double)nudValveCount.Value, 3);
        }

        /// <summary>
        /// Applies the chosen model, orifice and number of valves to the SRV line item.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // OK can be clicked with no current row, so a pick is required here.
            DataRow dr = SelectedCandidate();
            if (dr == null)
            {
                frmMsgBox.Show("Please select a valve model and orifice.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                return;
            }
            DataTable dtSelection = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection];
            // When the selection table is missing or empty, nothing is written, but the dialog
            // still closes with OK.
            if (dtSelection != null && dtSelection.Rows.Count > 0)
            {
                dtSelection.Rows[0]["ValveModel"] = dr["ValveModelID"];
                dtSelection.Rows[0]["OrificeArea"] = dr["OrificeAreaID"];
                // The count comes from the control, which may be above the row's minimum.
                dtSelection.Rows[0]["ID_Qty"] = (int)nudValveCount.Value;
            }
            if (clsObjectClass.objfrmHSRV != null)
            {
                // The total is the same per-valve figure times the count as in the label, rounded
                // to three places.
                double dblCapacity = clsObjectClass.objfrmHSRV.CalculateCapacity_ForMultiValve(Convert.ToDouble(dr["Area per valve (in2)"]), Convert.ToInt32(dr["ValveModelID"]));
                clsObjectClass.objfrmHSRV.txtTotalCapacity.Text = Math.Round(dblCapacity * (double)nudValveCount.Value, 3).ToString();
                // The page shows the chosen model; its orifice list takes the orifice set above.
                clsObjectClass.objfrmHSRV.FindInCombo(ref clsObjectClass.objfrmHSRV.c1Combo1, Convert.ToInt32(dr["ValveModelID"]));
                clsObjectClass.objfrmHSRV.isSelectionChanged = true;
            }
            // Marked as changed whenever OK succeeds, whether or not the selection table held a
            // row.
            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
