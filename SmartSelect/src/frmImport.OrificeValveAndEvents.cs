/*
 * Copies orifice-valve service-condition rows of chosen line items into
 * SERVICECONDITION_ORIFICEVALVE, and carries the import form's load, help, grid-styling and
 * dispose handlers. Like the orifice-plate loader, the copy inserts one parameterized row per
 * filtered source row with the new ids and revision 0. It differs in building the statement and
 * values under the invariant culture and in copying flow-condition and XT columns. Load opens the
 * shared conn on the project path and builds the line-item grid before setting control texts. Grid
 * handlers share isScrolled, iscclicked and lst: a key press in column 4 records a row in lst, and
 * row styling then paints recorded rows white.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
using System.Xml.Schema;

using C1.Win.C1Input;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Ribbon;
using SmartSelect.Classes;
using SmartSelect.Common;
using MelvoLin;

namespace SmartSelect
{
    /// <summary>
    /// This Form is used to Import the Saved Project and import line items between projects
    /// connstr is used for project connection string
    /// sQuery and sInsert are used to form the sql query
    /// objTrans is used for OleDb Transaction
    /// </summary>

    public partial class frmImport : C1RibbonForm
    {
        #region Functions
        /// <summary>
        /// This function loads Service Conditions for the selected Line Item into Sizing Project.
        /// </summary>
        /// <param name="dtServCond_Oriv"></param>
        /// <param name="sSelLineItem"></param>
        /// <param name="iResGuid"></param>
        /// <param name="iNewLid"></param>
        /// <param name="iNewLineIndexId"></param>
        private bool LoadServiceCond_OrifiValve(DataTable dtServCond_Oriv, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId)
        {
            // Uses the same IN-list filter as the plate loader, so sSelLineItem must be
            // comma-separated LineIndexId values. An empty match leaves the loop unentered and the
            // method returns true.
            string sFilterEx = "LineIndexId in(" + sSelLineItem + ")";
            DataRow[] dr = dtServCond_Oriv.Select(sFilterEx);
            foreach (DataRow drServCond_Oriv in dr)
            {
                // Each inserted row gets iNewLid as its line id through the shared iNewLineId
                // field.
                iNewLineId = iNewLid;

                // The thread's culture is saved before being switched so the finally block can put
                // it back. arrValues is declared outside the try so the insert below, which runs
                // after the culture is restored, can still use it.
                System.Globalization.CultureInfo ciPrevCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                object[] arrValues;
                // Under the invariant culture, values turned into strings by ToString use a period
                // as the decimal separator whatever the user's settings. For example, if a Travel
                // column holds a double 2.5, it becomes "2.5" rather than "2,5" under a
                // comma-decimal culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                try
                {
                // As in the plate loader, names are read from the source table's columns, so every
                // listed column must exist there or the ColumnName access throws. Their order must
                // match arrValues because the ? placeholders bind by position. This list has 78
                // names.
                sInsert = "INSERT INTO SERVICECONDITION_ORIFICEVALVE " +
                "(" + dtServCond_Oriv.Columns["LineIndexId"].ColumnName + "," + dtServCond_Oriv.Columns["Lineid"].ColumnName + "," + dtServCond_Oriv.Columns["Revision"].ColumnName + "," + dtServCond_Oriv.Columns["MinInletPress"].ColumnName + "," +
                dtServCond_Oriv.Columns["NormInletPress"].ColumnName + "," + dtServCond_Oriv.Columns["MaxInletPress"].ColumnName + "," + dtServCond_Oriv.Columns["OtherInletPress"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffInletPress"].ColumnName + "," +
                dtServCond_Oriv.Columns["MinOutletPress"].ColumnName + "," + dtServCond_Oriv.Columns["NormOutletPress"].ColumnName + "," + dtServCond_Oriv.Columns["MaxOutletPress"].ColumnName + "," + dtServCond_Oriv.Columns["OtherOutletPress"].ColumnName + "," +
                dtServCond_Oriv.Columns["ShutOffOutletPress"].ColumnName + "," + dtServCond_Oriv.Columns["MinPressDrop"].ColumnName + "," + dtServCond_Oriv.Columns["NormPressDrop"].ColumnName + "," + dtServCond_Oriv.Columns["MaxPressDrop"].ColumnName + "," +
                dtServCond_Oriv.Columns["OtherPressDrop"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffPressDrop"].ColumnName + "," + dtServCond_Oriv.Columns["MinRequiredCV"].ColumnName + "," + dtServCond_Oriv.Columns["NormRequiredCV"].ColumnName + "," +
                dtServCond_Oriv.Columns["MaxRequiredCV"].ColumnName + "," + dtServCond_Oriv.Columns["OtherRequiredCV"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffRequiredCV"].ColumnName + "," + dtServCond_Oriv.Columns["MinTravel"].ColumnName + "," +
                dtServCond_Oriv.Columns["NormTravel"].ColumnName + "," + dtServCond_Oriv.Columns["MaxTravel"].ColumnName + "," + dtServCond_Oriv.Columns["OtherTravel"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffTravel"].ColumnName + "," +
                dtServCond_Oriv.Columns["MinSoundLVL"].ColumnName + "," + dtServCond_Oriv.Columns["NormSoundLVL"].ColumnName + "," + dtServCond_Oriv.Columns["MaxSoundLVL"].ColumnName + "," + dtServCond_Oriv.Columns["OtherSoundLVL"].ColumnName + "," +
                dtServCond_Oriv.Columns["ShutOffSoundLVL"].ColumnName + "," + dtServCond_Oriv.Columns["MinCalcVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["NormCalcVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["MaxCalcVelocity"].ColumnName + "," +
                dtServCond_Oriv.Columns["OtherCalcVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffCalcVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["Warning1"].ColumnName + "," + dtServCond_Oriv.Columns["Warning2"].ColumnName + "," +
                dtServCond_Oriv.Columns["Warning3"].ColumnName + "," + dtServCond_Oriv.Columns["Warning4"].ColumnName + "," + dtServCond_Oriv.Columns["Warning5"].ColumnName + "," + dtServCond_Oriv.Columns["Recommendation1"].ColumnName + "," +
                dtServCond_Oriv.Columns["Recommendation2"].ColumnName + "," + dtServCond_Oriv.Columns["Recommendation3"].ColumnName + "," + dtServCond_Oriv.Columns["Recommendation4"].ColumnName + "," + dtServCond_Oriv.Columns["Recommendation5"].ColumnName + "," +
                dtServCond_Oriv.Columns["MinInletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["NormInletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["MaxInletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["OtherInletVelocity"].ColumnName + "," +
                dtServCond_Oriv.Columns["ShutOffInletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["MinBodyVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["NormBodyVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["MaxBodyVelocity"].ColumnName + "," +
                dtServCond_Oriv.Columns["OtherBodyVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffBodyVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["MinOutletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["NormOutletVelocity"].ColumnName + "," +
                dtServCond_Oriv.Columns["MaxOutletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["OtherOutletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffOutletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["MinMachNo"].ColumnName + "," +
                dtServCond_Oriv.Columns["NormMachNo"].ColumnName + "," + dtServCond_Oriv.Columns["MaxMachNo"].ColumnName + "," + dtServCond_Oriv.Columns["OtherMachNo"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffMachNo"].ColumnName + "," +
                dtServCond_Oriv.Columns["MinFlowCondition"].ColumnName + "," + dtServCond_Oriv.Columns["NormFlowCondition"].ColumnName + "," + dtServCond_Oriv.Columns["MaxFlowCondition"].ColumnName + "," + dtServCond_Oriv.Columns["OtherFlowCondition"].ColumnName + "," +
                dtServCond_Oriv.Columns["ShutOffFlowCondition"].ColumnName + "," + dtServCond_Oriv.Columns["MinXT"].ColumnName + "," + dtServCond_Oriv.Columns["NormXT"].ColumnName + "," + dtServCond_Oriv.Columns["MaxXT"].ColumnName + "," +
                dtServCond_Oriv.Columns["OtherXT"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffXT"].ColumnName + ") " +
                "VALUES (";
                // Holds 78 values in column order: the new index id, new line id and revision 0
                // come first. After them, numbers go through ImportedNumber and text-like fields
                // become strings, with the five flow-condition columns as strings and the five XT
                // columns as numbers.
                arrValues = new object[] {
                    iNewLineIndexId, iNewLineId, 0,
                    ImportedNumber(drServCond_Oriv, "MinInletPress"),
                    ImportedNumber(drServCond_Oriv, "NormInletPress"), ImportedNumber(drServCond_Oriv, "MaxInletPress"),
                    ImportedNumber(drServCond_Oriv, "OtherInletPress"), ImportedNumber(drServCond_Oriv, "ShutOffInletPress"),
                    ImportedNumber(drServCond_Oriv, "MinOutletPress"), ImportedNumber(drServCond_Oriv, "NormOutletPress"),
                    ImportedNumber(drServCond_Oriv, "MaxOutletPress"), ImportedNumber(drServCond_Oriv, "OtherOutletPress"),
                    ImportedNumber(drServCond_Oriv, "ShutOffOutletPress"), ImportedNumber(drServCond_Oriv, "MinPressDrop"),
                    ImportedNumber(drServCond_Oriv, "NormPressDrop"), ImportedNumber(drServCond_Oriv, "MaxPressDrop"),
                    ImportedNumber(drServCond_Oriv, "OtherPressDrop"), ImportedNumber(drServCond_Oriv, "ShutOffPressDrop"),
                    ImportedNumber(drServCond_Oriv, "MinRequiredCV"), ImportedNumber(drServCond_Oriv, "NormRequiredCV"),
                    ImportedNumber(drServCond_Oriv, "MaxRequiredCV"), ImportedNumber(drServCond_Oriv, "OtherRequiredCV"),
                    ImportedNumber(drServCond_Oriv, "ShutOffRequiredCV"), drServCond_Oriv["MinTravel"].ToString(),
                    drServCond_Oriv["NormTravel"].ToString(), drServCond_Oriv["MaxTravel"].ToString(),
                    drServCond_Oriv["OtherTravel"].ToString(), drServCond_Oriv["ShutOffTravel"].ToString(),
                    drServCond_Oriv["MinSoundLVL"].ToString(), drServCond_Oriv["NormSoundLVL"].ToString(),
                    drServCond_Oriv["MaxSoundLVL"].ToString(), drServCond_Oriv["OtherSoundLVL"].ToString(),
                    drServCond_Oriv["ShutOffSoundLVL"].ToString(), drServCond_Oriv["MinCalcVelocity"].ToString(),
                    drServCond_Oriv["NormCalcVelocity"].ToString(), drServCond_Oriv["MaxCalcVelocity"].ToString(),
                    drServCond_Oriv["OtherCalcVelocity"].ToString(), drServCond_Oriv["ShutOffCalcVelocity"].ToString(),
                    drServCond_Oriv["Warning1"].ToString(), drServCond_Oriv["Warning2"].ToString(),
                    drServCond_Oriv["Warning3"].ToString(), drServCond_Oriv["Warning4"].ToString(),
                    drServCond_Oriv["Warning5"].ToString(), drServCond_Oriv["Recommendation1"].ToString(),
                    drServCond_Oriv["Recommendation2"].ToString(), drServCond_Oriv["Recommendation3"].ToString(),
                    drServCond_Oriv["Recommendation4"].ToString(), drServCond_Oriv["Recommendation5"].ToString(),
                    ImportedNumber(drServCond_Oriv, "MinInletVelocity"), ImportedNumber(drServCond_Oriv, "NormInletVelocity"),
                    ImportedNumber(drServCond_Oriv, "MaxInletVelocity"), ImportedNumber(drServCond_Oriv, "OtherInletVelocity"),
                    ImportedNumber(drServCond_Oriv, "ShutOffInletVelocity"), ImportedNumber(drServCond_Oriv, "MinBodyVelocity"),
                    ImportedNumber(drServCond_Oriv, "NormBodyVelocity"), ImportedNumber(drServCond_Oriv, "MaxBodyVelocity"),
                    ImportedNumber(drServCond_Oriv, "OtherBodyVelocity"), ImportedNumber(drServCond_Oriv, "ShutOffBodyVelocity"),
                    ImportedNumber(drServCond_Oriv, "MinOutletVelocity"), ImportedNumber(drServCond_Oriv, "NormOutletVelocity"),
                    ImportedNumber(drServCond_Oriv, "MaxOutletVelocity"), ImportedNumber(drServCond_Oriv, "OtherOutletVelocity"),
                    ImportedNumber(drServCond_Oriv, "ShutOffOutletVelocity"), drServCond_Oriv["MinMachNo"].ToString(),
                    drServCond_Oriv["NormMachNo"].ToString(), drServCond_Oriv["MaxMachNo"].ToString(),
                    drServCond_Oriv["OtherMachNo"].ToString(), drServCond_Oriv["ShutOffMachNo"].ToString(),
                    drServCond_Oriv["MinFlowCondition"].ToString(), drServCond_Oriv["NormFlowCondition"].ToString(),
                    drServCond_Oriv["MaxFlowCondition"].ToString(), drServCond_Oriv["OtherFlowCondition"].ToString(),
                    drServCond_Oriv["ShutOffFlowCondition"].ToString(), ImportedNumber(drServCond_Oriv, "MinXT"),
                    ImportedNumber(drServCond_Oriv, "NormXT"), ImportedNumber(drServCond_Oriv, "MaxXT"),
                    ImportedNumber(drServCond_Oriv, "OtherXT"), ImportedNumber(drServCond_Oriv, "ShutOffXT")
                };
                // One ? is added per value, so the 78 values produce 78 placeholders.
                sInsert += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";
                }
                finally
                {
                    // The culture is restored in finally so that an exception while building the
                    // statement, such as a missing column, cannot leave the thread on the
                    // invariant culture. The insert itself then runs under the caller's culture.
                    System.Threading.Thread.CurrentThread.CurrentCulture = ciPrevCulture;
                }

                // Only a result id of 0 or -1 executes the insert. Any other value builds each
                // statement and discards it.
                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    // A result other than 1 ends the method at once with false, leaving the
                    // remaining rows uncopied.
                    if (ExecuteImportInsert(sQuery, arrValues) != 1)
                        return false;
                }
            }
            return true;
        }
        #endregion

        #region Load, Close and Help Events

        /// <summary>
        /// This is used to set the texts of the controls in the current language.
        /// </summary>

        private void SetUILanguage()
        {
            // Each text is a resource string formatted with the shared culture, with the culture
            // symbol as its argument. An exception on any line skips the remaining assignments and
            // is reported in a message box.
            try
            {
                lblImportFile.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resImportXMLFile, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                grbImportFileDetail.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resImportFileDetails, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblProject.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resProjectName, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkSelectAll.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelectAll, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblItemDescription.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resItemDescription, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                btnImport.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resImport, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                btnClose.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resExit, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                // This message is fixed English text rather than a resource string, so it does not
                // follow the selected language.
                lblMessage.Text = "Indicates that the Line Item Description Exists within the project. Please enter an alternate Line Item Description. ";

            }
            catch (System.Exception exc)
            {
                // The handler name is appended to the exception message to show where the failure
                // came from.
                frmMsgBox.Show(exc.Message + "frmImport:SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Runs once when the form loads. It prepares shared form instances and styling, reads the
        /// project path into connstr, builds and binds the line-item grid table, and clears Select
        /// All. It then opens conn and finally sets the localized texts. If opening the connection
        /// throws, the texts are never set.
        /// </summary>
        private void frmImport_Load(object sender, EventArgs e)
        {
            clsObjectClass.frmProjectInfo_Instance();
            clsObjectClass.frmSmartSelectMain_Instance();
            this.SetFormStyle();
            // The value from GetProjectFilePath serves directly as a connection string, both here
            // and for conn below.
            connstr = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();

            //create datatable for importing Line Items
            DataTable dtImportMainGrid = new DataTable();
            dtImportMainGrid = CreateGridDatatable();
            CreatDataGrid(dtImportMainGrid);
            chkSelectAll.Checked = false;

            conn.ConnectionString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
            conn.Open();
            SetUILanguage();
        }


        /// <summary>
        /// This is used to fire the F1 key to open the help manual
        /// </summary>

        private void frmImport_KeyDown(object sender, KeyEventArgs e)
        {
            // Help is shown only if a Help folder exists under sDBPath, and the F1 check sits
            // inside that test.
            if (System.IO.Directory.Exists(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\Help"))
            {
                if (e.KeyCode == Keys.F1)
                {
                    // The topic id passed to ShowHelp is the integer value of
                    // Help_File.frmImportID, converted to a string.
                    Help.ShowHelp(this, clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, ((int)Help_File.frmImportID).ToString());
                }
            }
            else
            {
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resHelpnotavailable + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
            }
        }

        /// <summary>
        /// Handles a help request by the same rule as the key handler. It opens the help topic when
        /// the Help folder exists and otherwise tells the user help is not available.
        /// </summary>
        private void frmImport_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (System.IO.Directory.Exists(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\Help"))
            {
                Help.ShowHelp(this, clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, ((int)Help_File.frmImportID).ToString());
            }
            else
            {
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resHelpnotavailable + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
            }
        }
        #endregion

        #region Grid Events

        /// <summary>
        /// This is used to colour the rows of the grid whose fifth column holds "Y".
        /// </summary>
        private void grdItem_FetchRowStyle(object sender, FetchRowStyleEventArgs e)
        {
            int iRow = e.Row;
            // Column 5 holds the marker, and a row whose trimmed text there is "Y" is drawn in
            // bisque. Until the user clicks the grid, which sets isScrolled, the current row is
            // also moved back to 0.
            if (grdItem[iRow, 5].ToString().Trim() == "Y")
            {
                e.CellStyle.BackColor = Color.Bisque;
                if (isScrolled == false)
                {
                    grdItem.Row = 0;
                }
            }
            // After a key press in column 4, rows whose indices are recorded in lst are repainted
            // white, overriding the bisque set above. Indices are stored as strings and converted
            // back here, so a row recorded twice is simply matched twice.
            if (iscclicked == true)
            {

                foreach (string num in lst)
                {
                    if (e.Row == Convert.ToInt32(num))
                    {
                        e.CellStyle.BackColor = Color.White;
                    }
                }

            }
            else
            {
                // Before any such key press, focus is passed through the grid to the Import button
                // each time a row style is fetched.
                grdItem.Focus();
                btnImport.Focus();
            }

        }

        /// <summary>
        /// This function will perform the action on click on selection column
        /// </summary>
        private void grdItem_MouseClick(object sender, MouseEventArgs e)
        {
            // Counts checked rows in the bound table to keep Select All in step with manual ticks
            // in the first column.
            int iSelFlagCount = 0;
            // bFlagGrdLinChk is set before chkSelectAll changes and stays true only when every row
            // is checked. It is cleared first when some row is unchecked.
            bFlagGrdLinChk = true;
            // Ends any active cell edit before the bound rows are read.
            grdItem.EditActive = false;

            DataTable dt = new DataTable();
            // The grid is assumed to be bound to a DataTable; any other source makes this cast
            // throw.
            dt = (System.Data.DataTable)grdItem.DataSource;
            // Marks that the user has interacted, which stops the row-style handler from resetting
            // the current row to 0.
            isScrolled = true;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Column 0 is the selection flag. Convert.ToBoolean throws on a DBNull value, so
                // every row needs a non-null flag.
                if (Convert.ToBoolean(dt.Rows[i][0]) == true)
                {
                    iSelFlagCount++;
                }
            }
            // With 3 rows of which 3 are ticked, Select All becomes checked; with 2 of 3 it is
            // cleared. An empty table counts as all selected, since 0 equals 0.
            if (iSelFlagCount == dt.Rows.Count)
            {
                chkSelectAll.Checked = true;
            }
            else
            {
                bFlagGrdLinChk = false;
                chkSelectAll.Checked = false;
            }
        }

        /// <summary>
        /// This function displays the proper icons based on line items validity
        /// </summary>
        private void grdItem_FetchCellStyle(object sender, FetchCellStyleEventArgs e)
        {
            // Moves the grid's current row to the row being styled so that Columns[10].Value below
            // reads that row's value.
            grdItem.Row = e.Row;
            if (grdItem.RowCount > 0)
            {
                // Column 10 is compared case-insensitively with "true". So "True" or "TRUE" shows
                // the valid icon, and anything else, including an empty value, shows the invalid
                // one.
                if (grdItem.Columns[10].Value.ToString().ToLower() == "true")
                {
                    e.CellStyle.ForegroundImage = imgValInval.Images["icoValid.ico"];
                }
                else
                {
                    e.CellStyle.ForegroundImage = imgValInval.Images["icoInValid.ico"];
                }
            }
        }

        /// <summary>
        /// This Function changes the properties of the Line Item grid
        /// </summary>
        private void grdItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only key presses in column 4 act. The row joins the selected rows, the grid style
            // turns white, iscclicked is set and the row index is added to lst, so repeated
            // presses on one row add duplicate entries.
            if (grdItem.Col == 4)
            {
                grdItem.SelectedRows.Add(grdItem.Row);
                grdItem.Style.BackColor = Color.White;
                iscclicked = true;
                lst.Add(grdItem.Row.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Follows the standard form disposal pattern. The designer's components container is
        /// disposed only on an explicit dispose, and then the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
