/*
 * Builds a docked form that holds one tab page with a read-only grid, and fills that grid from the
 * Template_library table of the project database. The grid stays empty until LoadTempLineItemGrid
 * is called. That call reads each template's id, description and status, decodes HTML entities in
 * the description, turns the numeric status code into text, and binds the result as a new table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    /// <summary>
    /// Template library information page (MDI child of the main window): lists the line items
    /// kept in the template library of the project (Template_library) with their status.
    /// </summary>
    public class frmTemplateInfo : Form
    {
        public C1DockingTab docTabTemplateInfo;
        public C1DockingTabPage docTabPageTemplateInfo;
        public C1FlexGrid grdTemplateLineItem;

        public frmTemplateInfo()
        {
            Name = "frmTemplateInfo";
            Text = "Template Information";
            ControlBox = false;
            MaximizeBox = false;
            Dock = DockStyle.Fill;
            Font = new Font("Verdana", 8.25F);

            docTabTemplateInfo = new C1DockingTab { Name = "docTabTemplateInfo", Dock = DockStyle.Fill };
            docTabPageTemplateInfo = new C1DockingTabPage { Name = "docTabPageTemplateInfo", Text = "Template Library" };
            grdTemplateLineItem = new C1FlexGrid
            {
                Name = "grdTemplateLineItem",
                Dock = DockStyle.Fill,
                AllowEditing = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            // The controls are nested: the grid goes inside the page, the page inside the tab
            // control, and the tab control inside the form.
            docTabPageTemplateInfo.Controls.Add(grdTemplateLineItem);
            docTabTemplateInfo.Controls.Add(docTabPageTemplateInfo);
            Controls.Add(docTabTemplateInfo);
        }

        /// <summary>
        /// Fills the grid with the templates of the library: id, description and status.
        /// </summary>
        public void LoadTempLineItemGrid()
        {
            try
            {
                // Rows come back in Templateid order.
                DataTable dtTemplates = clsObjectClass.objCommon.FillDataTable("SELECT Templateid, DESCRIPTION, ConfigStatus FROM Template_library ORDER BY Templateid", clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                DataTable dtGrid = new DataTable();
                dtGrid.Columns.Add("Template Id", typeof(string));
                dtGrid.Columns.Add("Description", typeof(string));
                dtGrid.Columns.Add("Status", typeof(string));
                // With a null result the grid is still bound, to an empty table that has the three
                // headed columns.
                if (dtTemplates != null)
                {
                    foreach (DataRow dr in dtTemplates.Rows)
                    {
                        // A stored description such as "A &amp; B" is shown as "A & B".
                        dtGrid.Rows.Add(Convert.ToString(dr["Templateid"]), HttpUtility.HtmlDecode(Convert.ToString(dr["DESCRIPTION"])), GetStatusText(Convert.ToString(dr["ConfigStatus"])));
                    }
                }
                // Each call binds a new table, so calling again reloads the grid instead of
                // appending rows.
                grdTemplateLineItem.DataSource = dtGrid;
            }
            catch (Exception ex)
            {
                // After an error the grid keeps whatever data it was bound to before.
                frmMsgBox.Show("frmTemplateInfo - LoadTempLineItemGrid() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private static string GetStatusText(string sStatus)
        {
            switch (sStatus)
            {
                case "0": return "Invalid";
                case "1": return "Valid";
                case "2": return "Valid with warnings";
                case "3": return "To be validated";
                // An unknown code, for example "4", shows an empty status. So does a null column,
                // which Convert.ToString turns into "".
                default: return "";
            }
        }
    }
}
