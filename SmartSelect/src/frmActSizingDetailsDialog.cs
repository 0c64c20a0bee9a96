/*
 * Builds a modal, fixed-size dialog that lists actuator sizing values as parameter/value rows in a
 * read-only grid. The constructor lays out the grid and a Close button and hooks Load. The rows
 * are built only when the form loads, from the first row of the actuator table in the shared line
 * item dataset. That table is found by the name held in the global variables object. Each
 * caption/column pair becomes one row, in the order of the static table. A missing dataset, table,
 * row or column leaves that value empty instead of failing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using MelvoLin;

namespace SmartSelect
{
    /// <summary>
    /// Read-only details of the actuator sizing of the current line item: the thrust, air and
    /// spring values the actuator page worked out (actuator table of the line item dataset).
    /// </summary>
    public class frmActSizingDetailsDialog : Form
    {
        // Caption and column of the actuator row, in display order.
        private static readonly string[,] sDetails =
        {
            { "Shut-off pressure", "ShuttOffPressure" },
            { "Shut-off pressure drop", "ShuttOffDeltaP" },
            { "Pressure unit", "PressureUOM" },
            { "Stroke", "Stroke" },
            { "Required stem thrust", "StemThrust" },
            { "Actuator thrust", "ActThrust" },
            { "Maximum allowable thrust", "MaxAllowThrust" },
            { "Safety factor", "SafetyFactor" },
            { "Torque", "Torque" },
            { "Spring range", "SpringRange" },
            { "Initial bench set", "InitialBenchSet" },
            { "Final bench set", "FinalBenchSet" },
            { "Minimum required air pressure", "MinReqAirPress" },
            { "Available supply pressure", "AvailableSupplyPress" },
            { "Maximum allowable air pressure", "MaxAllowAirPress" },
            { "Force to open", "FOpen" },
            { "Force to close", "FClose" },
            { "Actuator valid", "ActIsValid" },
        };

        public C1FlexGrid grdActSizingDetails;

        public frmActSizingDetailsDialog()
        {
            Name = "frmActSizingDetailsDialog";
            Text = "Actuator Sizing Details";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 480);
            Font = new Font("Verdana", 8.25F);

            grdActSizingDetails = new C1FlexGrid
            {
                Name = "grdActSizingDetails",
                Location = new Point(8, 8),
                Size = new Size(404, 426),
                AllowEditing = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            // DialogResult.OK closes a modal dialog by itself. The Click handler also closes it
            // when the form is shown modeless.
            Button btnClose = new Button { Text = "Close", DialogResult = DialogResult.OK, Location = new Point(332, 444), Size = new Size(80, 26) };
            btnClose.Click += (s, e) => Close();
            Controls.Add(grdActSizingDetails);
            Controls.Add(btnClose);
            // Using the same button for Accept and Cancel means both Enter and Escape close the
            // dialog.
            AcceptButton = btnClose;
            CancelButton = btnClose;
            Load += new EventHandler(frmActSizingDetailsDialog_Load);
        }

        /// <summary>
        /// The table is read at every load, so each opening shows the line item as it is at that
        /// moment.
        /// </summary>
        private void frmActSizingDetailsDialog_Load(object sender, EventArgs e)
        {
            DataTable dtDetails = new DataTable();
            dtDetails.Columns.Add("Parameter", typeof(string));
            dtDetails.Columns.Add("Value", typeof(string));
            DataTable dtActuator = clsAttributeInfo.dsLineItem == null ? null : clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sActuator];
            for (int i = 0; i < sDetails.GetLength(0); i++)
            {
                string sValue = "";
                // Only row 0 is shown. If the dataset has no such column, the parameter still
                // appears with a blank value.
                if (dtActuator != null && dtActuator.Rows.Count > 0 && dtActuator.Columns.Contains(sDetails[i, 1]))
                {
                    object oValue = dtActuator.Rows[0][sDetails[i, 1]];
                    // Doubles are rounded to three places and formatted in the current culture,
                    // for example 12.34567 becomes "12.346". Other types go through
                    // Convert.ToString, so DBNull shows as empty text.
                    sValue = oValue is double ? Math.Round((double)oValue, 3).ToString() : Convert.ToString(oValue);
                }
                // Exactly one row is added for each entry, even when its value is empty, so the
                // grid keeps a fixed layout.
                dtDetails.Rows.Add(sDetails[i, 0], sValue);
            }
            grdActSizingDetails.DataSource = dtDetails;
        }
    }
}
