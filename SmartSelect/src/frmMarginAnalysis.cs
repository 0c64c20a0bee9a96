/*
 * Lists a project's line items in a grid so the user can tick which ones go on to margin analysis,
 * then opens the margins form for the ticked ones. On load the form shows the project name and
 * calls LoadLineItemToGridForMarginAnalysis. That method reads four line-index and pricing-header
 * joins from the project file, merges them and sorts them by Rank and then LineIndexID. It fills
 * in brand, status, accessory, selection, actuator, order code and price details through objCommon
 * and objclsMarginAnalysis, puts a Select column first, stores the table in the shared
 * dtMargineAnalysis and binds a copy of it to the grid. The Select All box and grid clicks keep
 * the box and the row ticks in step through bUntickAllOnUncheck. Process writes the ticks back
 * into the shared table by row index, drops the unticked rows and shows the shared margins form
 * maximized inside the main window, so the load must run before Process.
 */
#region USING DIRECTIVES
using System;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Input;
using MelvoLin;
using QuaroDor;
using SmartSelect.Classes;
using System.Data.OleDb;
using System.Data;
#endregion

namespace SmartSelect
{
    public partial class frmMarginAnalysis : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Constructor of class frmMarginAnalysis.
        /// </summary>
        public frmMarginAnalysis()
        {
            //Constructor of the class.
            InitializeComponent();
        }

        #region Variables decleration
        /// <summary>
        /// Public value that LoadLineItemToGridForMarginAnalysis adds to its local running total
        /// once for every row whose pricing status is "1".
        /// </summary>
        public double dTotal;
        public double dTotalPrice;
        /// <summary>
        /// Set by btnProcess_Click while it scans the grid. It stays false only when no row is
        /// ticked, and then processing stops with a message before the shared table is changed
        /// further.
        /// </summary>
        private bool bAnyRowTicked = false;
        /// <summary>
        /// Tells chkSelectAll_CheckedChanged whether clearing the Select All box should also clear
        /// every row tick. grdLineItem_MouseClick sets it to false just before it clears the box
        /// because only some rows are ticked, so those ticks survive. Both handlers set it back to
        /// true on their other paths.
        /// </summary>
        private bool bUntickAllOnUncheck = true;
        /// <summary>
        /// Accessory lookup table read by the loader with Select("LineIndexID = n"). Item 0 of a
        /// matching row is the line index, and items 1 to 8 are the codes passed in turn for
        /// Positioner, Airset, Solenoid, LimitSwitch, LockupValve, VolumeBooster, VolumeTank and
        /// PressController.
        /// </summary>
        public System.Data.DataTable dtAccessory = new System.Data.DataTable();
        /// <summary>
        /// Selection lookup table read in the same way. Item 0 is the line index, and items 1 to 6
        /// are the codes for ValveSize, Rating, BodyMaterial, Packing, CageType and TrimType, in
        /// that order.
        /// </summary>
        public System.Data.DataTable dtSelection = new System.Data.DataTable();
        /// <summary>
        /// Actuator lookup table read in the same way. Item 0 is the line index, item 1 is the
        /// ActType code and item 2 is the ActHODReq code.
        /// </summary>
        public System.Data.DataTable dtActuator = new System.Data.DataTable();
        /// <summary>
        /// Reset to 0 at the start of every load.
        /// </summary>
        public Int32 rownumber = 0;
        /// <summary>
        /// Set to 1 for each loaded row whose ProductId is not 109.
        /// </summary>
        public Int32 iSCVTemp = 0;
        #endregion Variables decleration


        #region     Form Load Events
        /// <summary>
        /// Runs once when the form opens. It puts the project name in the box, builds the shared
        /// table, binds the grid and makes the current cell visible.
        /// </summary>
        private void frmMarginAnalysis_Load(object sender, EventArgs e)
        {
            /*If the text box is read only,error was throwing forwhile opening the tmp project file(form code:txtProject.ReadOnly = false below code is added)*/
            txtProject.ReadOnly = false;
            // Fills the name only when the box is blank, so a name a caller placed in the box
            // before the form opened is kept.
            if (txtProject.Text == "")
            {
                txtProject.Text = clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName;

            }
            txtProject.ReadOnly = true;

            // Builds dtMargineAnalysis and binds its copy to the grid. Any failure inside is
            // reported there and does not stop the form from opening.
            LoadLineItemToGridForMarginAnalysis();

            grdLineItem.Refresh();

            // The loader sets a DataSource only when at least one line item was found, so with an
            // empty project this step is skipped and the grid stays unbound.
            if (this.grdLineItem.DataSource != null)
            {
                grdLineItem.CurrentCellVisible = true;
            }
        }
        #endregion     Form Load Events


        #region     TDBGrid Events
        /// <summary>
        /// Fires only for display columns whose FetchStyle is true, which the loader sets on the
        /// two image columns. It looks at the hidden status text in the same row and picks an icon
        /// from imgValInval, whose keys are icoValid, icoInvalid, icoOther and Incomplete.png at
        /// indexes 0 to 3.
        /// </summary>
        private void grdLineItem_FetchCellStyle(object sender, C1.Win.C1TrueDBGrid.FetchCellStyleEventArgs e)
        {
            try
            {
                // Config status maps "1" to index 0, "0" to 1, "2" to 2 and "3" to 3. Any other
                // value, such as "4" or an empty cell, sets no image.
                if (e.Col == (int)GrdColName.ConfigStatusImage)
                {
                    if (grdLineItem[e.Row, (int)GrdColName.ConfigStatus].ToString() == "1")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images[0];
                    }
                    else if (grdLineItem[e.Row, (int)GrdColName.ConfigStatus].ToString() == "0")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images[1];
                    }
                    else if (grdLineItem[e.Row, (int)GrdColName.ConfigStatus].ToString() == "2")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images[2];
                    }
                    else if (grdLineItem[e.Row, (int)GrdColName.ConfigStatus].ToString() == "3")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images[3];
                    }
                }
                else if (e.Col == (int)GrdColName.PricingStatusImage)
                {
                    // Pricing status "1" shows the valid icon. "0" and an empty string both show
                    // the invalid icon, because PricingStatus starts as '' in the queries until a
                    // status character is written into it. Other values show nothing.
                    if (grdLineItem[e.Row, (int)GrdColName.PricingStatus].ToString() == "1")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images[0];
                    }
                    else if (grdLineItem[e.Row, (int)GrdColName.PricingStatus].ToString() == "0" ||
                        grdLineItem[e.Row, (int)GrdColName.PricingStatus].ToString() == "")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images[1];
                    }
                }
            }
            catch (Exception oExp)
            {
                // An error while styling is shown in a message box rather than thrown, so the grid
                // keeps painting the other cells.
                frmMsgBox.Show(oExp.Message + "frmProjectInfo : grdLineItem_FetchCellStyle", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void grdLineItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ticking the box ticks every row. Clearing it clears every row only when
        /// bUntickAllOnUncheck is true. The Checked setter raises this event, so the loader and
        /// grdLineItem_MouseClick also reach this code when they change the box.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked)
            {
                for (int k = 0; k < grdLineItem.RowCount; k++)
                {
                    // Writes through the grid's row and column indexer, so the tick lands in the
                    // grid's bound copy and not in the shared dtMargineAnalysis. btnProcess_Click
                    // copies the ticks across later.
                    grdLineItem[k, (int)GrdColName.Check] = true;
                    bUntickAllOnUncheck = true;
                }
            }
            else
            {
                // bUntickAllOnUncheck is false when grdLineItem_MouseClick clears this box because only some rows
                // are ticked. Setting Checked raises this event, and without the check every row's
                // tick would be wiped.
                if (bUntickAllOnUncheck == true && chkSelectAll.Checked == false)
                {
                    // Clears each row of the Check column by position. Position 0 is the Select
                    // column, because the loader moves it there.
                    for (int k = 0; k < grdLineItem.RowCount; k++)
                    {
                        grdLineItem[k, (int)GrdColName.Check] = false;
                    }

                }
            }
        }

        /// <summary>
        /// Runs after any mouse click on the grid. It counts the ticked rows and sets the Select
        /// All box to match, checked only when every row is ticked.
        /// </summary>
        private void grdLineItem_MouseClick(object sender, MouseEventArgs e)
        {
            int Total = 0;
            bool flagCheck;
            bUntickAllOnUncheck = true;
            // Counts ticks over RowCount. Convert.ToBoolean reads each Check cell, so a cell that
            // cannot convert throws here.
            for (int i = 0; i < grdLineItem.RowCount; i++)
            {
                flagCheck = Convert.ToBoolean(grdLineItem[i, (int)GrdColName.Check]);
                if (flagCheck == true)
                {
                    Total++;
                }
            }
            // Example: with 3 rows, ticks on all 3 give 3 == 3 and the box is checked. Ticks on 2
            // give 2 != 3 and the box is cleared without touching the ticks. With 0 rows, 0 == 0
            // also checks the box.
            if (Total == grdLineItem.RowCount)
            {
                chkSelectAll.Checked = true;
            }
            else
            {
                // Lowered before Checked is set, because setting it raises
                // chkSelectAll_CheckedChanged at once, and that handler reads the flag. If the box
                // is already clear no event fires, and the flag stays false until the next click
                // or check.
                bUntickAllOnUncheck = false;
                chkSelectAll.Checked = false;
            }
        }
        #endregion   TDBGrid Events



        #region SmartMargin button

        /// <summary>
        /// Moves the grid's ticks into the shared table's Select column and deletes the unticked
        /// rows from that table. Then it closes this form, saves preferences and shows the shared
        /// margins form.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            bAnyRowTicked = false;
            #region Select
            for (Int32 i = 0; i < grdLineItem.RowCount; i++)
            {
                // Moving the current row makes Columns[...].Value return row i's Check cell.
                grdLineItem.Row = i;
                if (Convert.ToBoolean(grdLineItem.Columns[(Int32)GrdColName.Check].Value))
                {
                    bAnyRowTicked = true;
                    // Grid row i is written to shared row i. This depends on the grid showing a
                    // copy of this same table in the same order, and the designer turns off
                    // sorting and filtering on the grid.
                    clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[i][0] = true;
                }
                else
                {
                    clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[i][0] = false;
                }
            }
            // Nothing ticked: the user is told and the method returns. The shared table keeps all
            // its rows, with every Select value now false.
            if (!bAnyRowTicked)
            {
                frmMsgBox.Show("Please select atleast one record", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                return;
            }
            // Full copy of the shared table, taken before the unticked rows are removed from it.
            System.Data.DataTable dtTemp = new System.Data.DataTable();
            dtTemp = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Copy();

            // "Select = false" filters on the column named Select. The matches are gathered into
            // an array first, so rows are removed from the table while the array, not the row
            // collection, is being looped over.
            DataRow[] datarow = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Select("Select = false");
            if (datarow.Count() > 0)
            {
                foreach (DataRow row in datarow)
                {
                    clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows.Remove(row);
                }
            }
            #endregion Select

            #region Margin anlysis
            // Close does not end this method, so the steps below still run after the form is
            // closed.
            this.Close();
            // A separate frmMargins is built and closed at once. The form shown below is the
            // shared clsObjectClass.objfrmMargins.
            frmMargins objFrmMargins = new frmMargins();
            objFrmMargins.Close();
            // When saving preferences fails the method returns here. By then this form is already
            // closed and the unticked rows are already gone from the shared table.
            if (clsObjectClass.objfrmSmartSelectMain.SavePreferences() == false)
            {
                return;
            }

            // Creates the shared margins form only if none exists yet, so a form from an earlier
            // run is reused.
            if (clsObjectClass.objfrmMargins == null)
            {
                clsObjectClass.frmMargins_Instance();
            }

            // Any exception raised while showing or sizing the margins form is caught and ignored,
            // so the method ends without a message.
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 22;
                // The margins form becomes an MDI child filling the main SmartSelect window.
                clsObjectClass.objfrmMargins.MdiParent = clsObjectClass.objfrmSmartSelectMain;
                clsObjectClass.objfrmMargins.Dock = System.Windows.Forms.DockStyle.Fill;
                clsObjectClass.objfrmMargins.Show();

                clsObjectClass.objfrmMargins.VerticalScroll.Visible = false;

                clsObjectClass.objfrmMargins.MdiParent = clsObjectClass.objfrmSmartSelectMain;
                clsObjectClass.objfrmMargins.BringToFront();

                // A height of 0 is handled by resuming layout, making the form visible and sizing
                // it from this form. For example, if this form's Height is 472, the margins form
                // gets 452 and this form's width.
                if (clsObjectClass.objfrmMargins.Height == 0)
                {
                    clsObjectClass.objfrmMargins.ResumeLayout();
                    clsObjectClass.objfrmMargins.Visible = true;
                    clsObjectClass.objfrmMargins.Height = this.Height - 20;
                    clsObjectClass.objfrmMargins.Width = this.Width;
                }
                // Setting Maximized when the window is already maximized is no state change.
                // Passing through Minimized first makes sure a change to Maximized happens every
                // time.
                clsObjectClass.objfrmMargins.WindowState = FormWindowState.Minimized;
                clsObjectClass.objfrmMargins.WindowState = FormWindowState.Maximized;
                clsObjectClass.objfrmMargins.MdiParent = clsObjectClass.objfrmSmartSelectMain;
                clsObjectClass.objfrmMargins.BringToFront();
            }
            catch (System.Exception)
            {
            }
            #endregion Margain Analysis
        }

        #endregion



        #region     Button Events

        /// <summary>
        /// Closes without writing the ticks back. The shared table keeps every loaded row with
        /// Select true.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion     Button events

    
        #region Load All Markgin records to grid
        /// <summary>
        /// Rebuilds the shared dtMargineAnalysis from the project file, fills in the per-line
        /// details, adds the Select column and binds a copy to the grid. Any exception on the way
        /// is caught at the end and shown in a message box, and the grid is then left as it was.
        /// </summary>
        public void LoadLineItemToGridForMarginAnalysis()
        {
            // Makes sure the helper that supplies the description, order code and price lookups
            // exists before the loop uses it.
            if (clsObjectClass.objclsMarginAnalysis == null)
            {
                clsObjectClass.clsMarginAnalysis_Instance();
            }

            // Local running total. It is reset again after sorting, before rows are added to it.
            double dTotalTemp = 0;
            rownumber = 0;
            string sTempString = string.Empty;
            string sPath = string.Empty;

            // The project file path that all four queries run against.
            sPath = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();

            // Cleared first, so if any of the queries below throws, the catch leaves the shared
            // table null.
            clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis = null;
            var objclsTDB = new SmartSelect.Classes.clsTDB();
            
            string sqlString = "";

            try
            {
                // Turned back off only at the end of the bound path. An exception on the way
                // leaves add-new switched on.
                grdLineItem.AllowAddNew = true;
                #region FillDataTable
                // Each of the four queries returns the same column list, joins LINEINDEX to a
                // different pricing-header table and keeps a single ProductID. Since the lists
                // match, Merge can append the rows. The blank-string columns are placeholders that
                // the loop fills.
                sqlString = " SELECT '' As SrNo,'',ConfigStatus ,'','' As PricingStatus,LINEINDEX.LineIndexId,LINEINDEX.Rank, Description,ProductId, '' AS ProductBrand,'' AS OrderCode, '' AS TagDesc,CurrencyID, '' AS CurrencyDesc, '' As CNPrice, '' AS DiscountedUnitPrice,PHDR.ItemQty, PHDR.TotalNetPrice FROM  (LINEINDEX INNER JOIN PRICINGHDR PHDR ON LINEINDEX.LineIndexId=PHDR.LineIndexId) WHERE ProductID=101 ORDER BY LINEINDEX.LineIndexId";
                DataTable dtStandard = clsObjectClass.objCommon.FillDataTable(sqlString, sPath);
                // LineTotalPrice is renamed TotalNetPrice so this table's price column lines up
                // with the other three.
                sqlString = " SELECT '' As SrNo,'',ConfigStatus ,'','' As PricingStatus,LINEINDEX.LineIndexId,LINEINDEX.Rank, Description,ProductId, '' AS ProductBrand,'' AS OrderCode,'' AS TagDesc, CurrencyID, '' AS CurrencyDesc, '' As CNPrice, '' AS DiscountedUnitPrice,PHDR.ItemQty, PHDR.LineTotalPrice AS TotalNetPrice FROM  (LINEINDEX INNER JOIN DSHPRICINGHDR PHDR ON LINEINDEX.LineIndexId=PHDR.LineIndexId) WHERE ProductID=102 ORDER BY LINEINDEX.LineIndexId";
                DataTable dtDSH = clsObjectClass.objCommon.FillDataTable(sqlString, sPath);
                sqlString = " SELECT '' As SrNo,'',ConfigStatus ,'','' As PricingStatus,LINEINDEX.LineIndexId,LINEINDEX.Rank, Description,ProductId, '' AS ProductBrand,'' AS OrderCode,'' AS TagDesc, CurrencyID, '' AS CurrencyDesc, '' As CNPrice, '' AS DiscountedUnitPrice,PHDR.ItemQty, PHDR.TotalNetPrice FROM  (LINEINDEX INNER JOIN NCPRICINGHDR PHDR ON LINEINDEX.LineIndexId=PHDR.LineIndexId)WHERE ProductID=106 ORDER BY LINEINDEX.LineIndexId";
                DataTable dtNC = clsObjectClass.objCommon.FillDataTable(sqlString, sPath);
                // A LEFT JOIN, unlike the other three, so a line with no matching pricing row
                // still appears, with null ItemQty and TotalNetPrice.
                sqlString = " SELECT '' As SrNo,'',ConfigStatus ,'','' As PricingStatus,LINEINDEX.LineIndexId,LINEINDEX.Rank, Description,ProductId, '' AS ProductBrand,'' AS OrderCode,'' AS TagDesc, CurrencyID, '' AS CurrencyDesc, '' As CNPrice, '' AS DiscountedUnitPrice,PHDR.ItemQty, PHDR.TotalNetPrice FROM  (LINEINDEX LEFT JOIN HSRVPRICINGHDR PHDR ON LINEINDEX.LineIndexId=PHDR.LineIndexId)WHERE ProductID=107 ORDER BY LINEINDEX.LineIndexId";
                DataTable dtHSG = clsObjectClass.objCommon.FillDataTable(sqlString, sPath);


                // Takes the first result's schema with no rows. The four Merge calls then append
                // the rows, because the schema has no primary key to match rows on.
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis = dtStandard.Clone();


                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Merge(dtStandard);
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Merge(dtDSH);

                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Merge(dtNC);
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Merge(dtHSG);
                #endregion FillDataTable

                #region ADDED NEW COLUMNS TO TABLE
                // Adds the detail columns filled by the loop. The eight code columns and
                // ValveSize, Rating and BodyMaterial are removed again after the loop, while the
                // description columns, Packing, CageType, TrimType, ActType, ActHODReq and
                // MaterialDesc stay. New columns start as DBNull in every row.
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("Positioner_MfrModel", typeof(Int16));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("Positioner_MfrModelDesc", typeof(String));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("Airset_MfrModel", typeof(Int16));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("Airset_MfrModelDesc", typeof(String));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("Solenoid_MfrModel", typeof(Int16));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("Solenoid_MfrModelDesc", typeof(String));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("LimitSwitch_MfrModel", typeof(Int16));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("LimitSwitch_MfrModelDesc", typeof(String));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("LockupValve_MfrModel", typeof(Int16));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("LockupValve_MfrModelDesc", typeof(String));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("VolumeBooster_MfrModel", typeof(Int16));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("VolumeBooster_MfrModelDesc", typeof(String));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("VolumeTank_MfrModel", typeof(Int16));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("VolumeTank_MfrModelDesc", typeof(String));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("PressController_MfrModel", typeof(Int16));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("PressController_MfrModelDesc", typeof(String));
                // ValveSize and Rating are typed Int16, so whatever SelectionValues returns for
                // them must convert to Int16. Otherwise the assignment throws.
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("ValveSize", typeof(Int16));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("Rating", typeof(Int16));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("BodyMaterial", typeof(string));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("ActType", typeof(string));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("Packing", typeof(string));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("CageType", typeof(string));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("TrimType", typeof(string));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("ActHODReq", typeof(string));
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add("MaterialDesc", typeof(string));
                #endregion ADDED NEW COLUMNS TO TABLE
                
                // Sorting the default view by Rank and then LineIndexID and copying it with
                // ToTable gives a new table in that order. That order sets the serial numbers and
                // the grid's row order.
                DataView rankDataView = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.DefaultView;
                rankDataView.Sort = "Rank,LineIndexID";
                DataTable dttRank = rankDataView.ToTable();

                // The sorted table replaces the merged one as the shared table. AcceptChanges
                // marks all its rows unchanged.
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis = dttRank;
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.AcceptChanges();

                #region RESET OBJECT
                dtStandard = null;
                dtDSH = null;
                dtNC = null;
                dTotalTemp = 0;
                #endregion RESET OBJECT

                #region Add accessory,actuator,body etc
                // These three calls run before the loop, which then reads this form's dtAccessory,
                // dtSelection and dtActuator tables.
                clsObjectClass.objclsMarginAnalysis.GetAllAccessoryValues();
                clsObjectClass.objclsMarginAnalysis.GetAllSelectionValues();
                clsObjectClass.objclsMarginAnalysis.GetAllActuatorValues();
                // Walks every row in sorted order and fills its brand, status, descriptions, order
                // code, tag text and, for priced rows, currency and prices.
                for (Int32 j = 0; j < clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows.Count; j++)
                {
                    // Brand is looked up from the row's LineIndexId and ProductID. Both are parsed
                    // with Convert.ToInt32, so a non-numeric value throws to the outer catch.
                    clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductBrand"] = clsObjectClass.objCommon.GetBrandForProduct(Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["LineIndexId"].ToString()), Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString()));

                    // The four queries only return ProductID 101, 102, 106 or 107, so every loaded
                    // row enters this branch.
                    if (Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductId"]) != 109)
                    {
                        iSCVTemp = 1;
                        // The status string for the line is split into characters, and its ninth
                        // character is taken as the pricing status. A string shorter than nine
                        // characters throws IndexOutOfRangeException to the outer catch, which
                        // stops the whole load.
                        char[] statusChars = clsObjectClass.objCommon.GetStatusChars(Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["LineIndexId"].ToString()), Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductId"].ToString())).ToCharArray();

                        clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["PricingStatus"] = statusChars[8].ToString();

                        // Only rows whose pricing status is "1" add dTotal to the running total.
                        if (clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["PricingStatus"].ToString() == "1")
                        {
                            dTotalTemp += dTotal;
                        }

                        // A failure in the three lookups below, such as a line index too large for
                        // Int16 or a value that will not convert, is caught and ignored. The rest
                        // of that row's descriptions are then left as they were, and the loop goes
                        // on to the order code.
                        try
                        {
                            // The line index is converted to Int16 to build the filter. Values
                            // above 32767 throw OverflowException here and are swallowed by the
                            // catch below.
                            DataRow[] result = dtAccessory.Select("LineIndexID =" + Convert.ToInt16(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["LineIndexID"].ToString()));

                            // Only the first matching lookup row is used. A line with no match
                            // keeps DBNull in all eight description columns.
                            if (result.Count() > 0)
                            {
                                // ItemArray positions 1 to 8 are read as the eight accessory
                                // codes, in the order of the columns named here. Position 0, the
                                // LineIndexID, picks the line's own custom text.
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["Positioner_MfrModelDesc"] =
                                    clsObjectClass.objclsMarginAnalysis.AccessoryValues("Positioner_MfrModel",
                                    result[0].ItemArray[1].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["Airset_MfrModelDesc"] =
                                    clsObjectClass.objclsMarginAnalysis.AccessoryValues("Airset_MfrModel",
                                    result[0].ItemArray[2].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["Solenoid_MfrModelDesc"] =
                                    clsObjectClass.objclsMarginAnalysis.AccessoryValues("Solenoid_MfrModel",
                                    result[0].ItemArray[3].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["LimitSwitch_MfrModelDesc"] =
                                    clsObjectClass.objclsMarginAnalysis.AccessoryValues("LimitSwitch_MfrModel",
                                    result[0].ItemArray[4].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["LockupValve_MfrModelDesc"] =
                                    clsObjectClass.objclsMarginAnalysis.AccessoryValues("LockupValve_MfrModel",
                                    result[0].ItemArray[5].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["VolumeBooster_MfrModelDesc"] =
                                    clsObjectClass.objclsMarginAnalysis.AccessoryValues("VolumeBooster_MfrModel",
                                    result[0].ItemArray[6].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["VolumeTank_MfrModelDesc"] =
                                    clsObjectClass.objclsMarginAnalysis.AccessoryValues("VolumeTank_MfrModel",
                                    result[0].ItemArray[7].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["PressController_MfrModelDesc"] =
                                    clsObjectClass.objclsMarginAnalysis.AccessoryValues("PressController_MfrModel",
                                    result[0].ItemArray[8].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                            }

                            // The same lookup against dtSelection. Items 1 to 6 of the first match
                            // feed ValveSize, Rating, BodyMaterial, Packing, CageType and
                            // TrimType.
                            result = dtSelection.Select("LineIndexID =" + Convert.ToInt16(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["LineIndexID"].ToString()));

                            if (result.Count() > 0)
                            {
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ValveSize"] =
                                    clsObjectClass.objclsMarginAnalysis.SelectionValues("ValveSize",
                                    result[0].ItemArray[1].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["Rating"] =
                                    clsObjectClass.objclsMarginAnalysis.SelectionValues("Rating",
                                    result[0].ItemArray[2].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["BodyMaterial"] =
                                    clsObjectClass.objclsMarginAnalysis.SelectionValues("BodyMaterial",
                                    result[0].ItemArray[3].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["Packing"] =
                                    clsObjectClass.objclsMarginAnalysis.SelectionValues("Packing",
                                    result[0].ItemArray[4].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["CageType"] =
                                    clsObjectClass.objclsMarginAnalysis.SelectionValues("CageType",
                                    result[0].ItemArray[5].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["TrimType"] =
                                    clsObjectClass.objclsMarginAnalysis.SelectionValues("TrimType",
                                    result[0].ItemArray[6].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));

                                // Built while ValveSize, Rating and BodyMaterial still exist, so
                                // it keeps their text after those columns are removed. Example: 4,
                                // 300 and "X" give "4 300 X".
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["MaterialDesc"] =
                                    clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ValveSize"].ToString() + " " +
                                    clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["Rating"].ToString() + " " +
                                    clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["BodyMaterial"].ToString();
                            }

                            // Actuator lookup. Item 1 of the first match gives ActType and item 2
                            // gives ActHODReq.
                            result = dtActuator.Select("LineIndexID =" + Convert.ToInt16(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["LineIndexID"].ToString()));
                            if (result.Count() > 0)
                            {
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ActType"] =
                                    clsObjectClass.objclsMarginAnalysis.ActuatorValues("ActType",
                                    result[0].ItemArray[1].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ActHODReq"] =
                                    clsObjectClass.objclsMarginAnalysis.ActuatorValues("ActHODReq",
                                    result[0].ItemArray[2].ToString(), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt32(result[0].ItemArray[0]));
                            }
                        }
                        catch(Exception)
                        {

                        }

                        // Outside the inner try, so a line index that will not convert to Int16
                        // here goes to the outer catch and stops the load. The column names used
                        // here and below differ only in case from the query aliases, and DataTable
                        // matches names without regard to case in that situation.
                        clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["Ordercode"] = clsObjectClass.objclsMarginAnalysis.OrderCode(Convert.ToInt16(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["LineIndexID"].ToString()), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString());
                        clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["TagDesc"] = clsObjectClass.objclsMarginAnalysis.TageDescription(Convert.ToInt16(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["LineIndexID"].ToString()), clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString());

                        // Currency text, CN price and discounted unit price are looked up only for
                        // rows whose pricing status is "1". Other rows keep the blank strings from
                        // the query.
                        if (clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["PricingStatus"].ToString() == "1")
                        {
                            clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["CurrencyDesc"] = clsObjectClass.objclsMarginAnalysis.CurrencyDesc(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["CurrencyID"].ToString());
                            clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["CNPrice"] = clsObjectClass.objclsMarginAnalysis.CNPrice(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt16(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["LineIndexID"].ToString()));
                            clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["DisCountedUnitPrice"] = clsObjectClass.objclsMarginAnalysis.DiscountedUnitPrice(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["ProductID"].ToString(), Convert.ToInt16(clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["LineIndexID"].ToString()));
                        }
                    }

                    // One-based serial number in sorted order, for example 1, 2 and 3 for three
                    // rows.
                    clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[j]["SrNo"] = (j + 1).ToString();
                }
                #endregion Add accessory,actuator,body etc

                // Removes the code and raw selection columns, leaving the description columns in
                // the positions GrdColName expects once Select is put first.
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Remove("Positioner_MfrModel");
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Remove("Airset_MfrModel");
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Remove("Solenoid_MfrModel");
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Remove("LimitSwitch_MfrModel");
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Remove("LockupValve_MfrModel");
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Remove("VolumeBooster_MfrModel");
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Remove("VolumeTank_MfrModel");
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Remove("PressController_MfrModel");
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Remove("ValveSize");
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Remove("Rating");
                clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Remove("BodyMaterial");

                // With no rows the Select column is not added and the grid is not bound, so every
                // later use of the grid's columns is skipped.
                if (clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows.Count > 0)
                {
                    // Boolean column that holds each row's tick. btnProcess_Click filters on its
                    // name with "Select = false".
                    DataColumn column = new DataColumn("Select", System.Type.GetType("System.Boolean"));
                    clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns.Add(column);
                    // Moving Select to position 0 shifts every other column up by one. This is why
                    // GrdColName numbers Check as 0 and SrNo as 1.
                    clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Columns["Select"].SetOrdinal(0);
                    for (int i = 0; i < clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows.Count; i++)
                    {
                        // Every row starts ticked.
                        clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[i][0] = true;
                    }
                    for (Int32 k = 0; k < clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows.Count; k++)
                    {
                        // Numbers the rows again, 1 to Rows.Count, in the same sorted order.
                        clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[k]["SrNo"] = k + 1;
                    }

                    // AcceptChanges is called before the copy is made, so the bound copy starts
                    // with no pending changes.
                    clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.AcceptChanges();
                    // The grid gets a copy, so ticking rows changes only the copy. The shared
                    // table's Select values change only when btnProcess_Click copies the ticks
                    // back.
                    grdLineItem.DataSource = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Copy();
                    grdLineItem.Refresh();
                    grdLineItem.HeadingStyle.WrapText = true;

                    // The tick column is fixed at 40 pixels, centered and has a blank caption.
                    grdLineItem.Splits[0].DisplayColumns["Select"].HeadingStyle.WrapText = true;
                    grdLineItem.Splits[0].DisplayColumns["Select"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["Select"].Width = 40;
                    grdLineItem.Splits[0].DisplayColumns["Select"].AllowSizing = false;
                    grdLineItem.Splits[0].DisplayColumns["Select"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["Select"].DataColumn.Caption = "";
                    grdLineItem.Splits[0].DisplayColumns["SrNo"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    // Serial numbers are locked against editing and are 40 pixels wide.
                    grdLineItem.Splits[0].DisplayColumns["SrNo"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["SrNo"].Width = 40;
                    grdLineItem.Splits[0].DisplayColumns["SrNo"].AllowSizing = false;
                    grdLineItem.Splits[0].DisplayColumns["SrNo"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["SrNo"].DataColumn.Caption = "Sr No.";

                    // FetchStyle on this column makes the grid raise FetchCellStyle for each of
                    // its cells, which is where the config status icon is drawn.
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ConfigStatusImage].AllowSizing = false;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ConfigStatusImage].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ConfigStatusImage].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ConfigStatusImage].FetchStyle = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ConfigStatusImage].DataColumn.Caption = "Config Status";

                    // The raw config status stays in the data but is hidden. FetchCellStyle still
                    // reads it by position to choose the icon.
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ConfigStatus].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ConfigStatus].Visible = false;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ConfigStatus].AllowSizing = false;

                    // The same setup as the config image column, for the pricing status icon.
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.PricingStatusImage].AllowSizing = false;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.PricingStatusImage].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.PricingStatusImage].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.PricingStatusImage].FetchStyle = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.PricingStatusImage].DataColumn.Caption = "Pricing Status";

                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.PricingStatus].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.PricingStatus].Visible = false;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.PricingStatus].AllowSizing = false;

                    // LineIndexID and Rank stay in the data but are hidden and locked.
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.LineIndexID].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.LineIndexID].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.LineIndexID].Visible = false;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.LineIndexID].AllowSizing = false;

                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.Rank].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.Rank].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.Rank].Visible = false;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.Rank].AllowSizing = false;

                    // Description is one of the few columns left visible. It is locked and 140
                    // pixels wide.
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.Description].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.Description].AllowSizing = false;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.Description].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.Description].Width = 140;

                    // ProductID and ProductBrand are kept in the data but hidden.
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ProductID].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ProductID].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ProductID].Visible = false;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ProductID].AllowSizing = false;

                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ProductBrand].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ProductBrand].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ProductBrand].Visible = false;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.ProductBrand].AllowSizing = false;

                    // Order Code is visible, locked and 150 pixels wide.
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.OrderCode].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.OrderCode].AllowSizing = false;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.OrderCode].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.OrderCode].DataColumn.Caption = "Order Code";
                    grdLineItem.Splits[0].DisplayColumns[(int)GrdColName.OrderCode].Width = 150;

                    // The columns from here on are found by name rather than by GrdColName.
                    // "currencyID" matches the query's CurrencyID because the lookup ignores case.
                    grdLineItem.Splits[0].DisplayColumns["currencyID"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["currencyID"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["currencyID"].Visible = false;
                    grdLineItem.Splits[0].DisplayColumns["currencyID"].AllowSizing = false;

                    // Currency, prices, quantity and the accessory descriptions are given captions
                    // but hidden.
                    grdLineItem.Splits[0].DisplayColumns["CurrencyDesc"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["CurrencyDesc"].DataColumn.Caption = "Currency";
                    grdLineItem.Splits[0].DisplayColumns["CurrencyDesc"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["CurrencyDesc"].Visible = false;
                    
                    grdLineItem.Splits[0].DisplayColumns["CNPrice"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["CNPrice"].DataColumn.Caption = "CN Price";
                    grdLineItem.Splits[0].DisplayColumns["CNPrice"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["CNPrice"].Visible = false;
                    
                    grdLineItem.Splits[0].DisplayColumns["DiscountedUnitPrice"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["DiscountedUnitPrice"].DataColumn.Caption = "Disc Unit Price";
                    grdLineItem.Splits[0].DisplayColumns["DiscountedUnitPrice"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["DiscountedUnitPrice"].Visible = false;
                    
                    grdLineItem.Splits[0].DisplayColumns["ItemQty"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["ItemQty"].DataColumn.Caption = "Item Qty";
                    grdLineItem.Splits[0].DisplayColumns["ItemQty"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["ItemQty"].Visible = false;
                    
                    grdLineItem.Splits[0].DisplayColumns["TotalNetPrice"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["TotalNetPrice"].DataColumn.Caption = "Total Net Price";
                    grdLineItem.Splits[0].DisplayColumns["TotalNetPrice"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["TotalNetPrice"].Visible = false;
                    
                    grdLineItem.Splits[0].DisplayColumns["Positioner_MfrModelDesc"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["Positioner_MfrModelDesc"].DataColumn.Caption = "Positioner";
                    grdLineItem.Splits[0].DisplayColumns["Positioner_MfrModelDesc"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["Positioner_MfrModelDesc"].Visible = false;
                    
                    grdLineItem.Splits[0].DisplayColumns["Airset_MfrModelDesc"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["Airset_MfrModelDesc"].DataColumn.Caption = "Airset";
                    grdLineItem.Splits[0].DisplayColumns["Airset_MfrModelDesc"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["Airset_MfrModelDesc"].Visible = false;
                    
                    grdLineItem.Splits[0].DisplayColumns["Solenoid_MfrModelDesc"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["Solenoid_MfrModelDesc"].DataColumn.Caption = "Solenoid";
                    grdLineItem.Splits[0].DisplayColumns["Solenoid_MfrModelDesc"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["Solenoid_MfrModelDesc"].Visible = false;
                    
                    grdLineItem.Splits[0].DisplayColumns["LimitSwitch_MfrModelDesc"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["LimitSwitch_MfrModelDesc"].DataColumn.Caption = "Limit Switch";
                    grdLineItem.Splits[0].DisplayColumns["LimitSwitch_MfrModelDesc"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["LimitSwitch_MfrModelDesc"].Visible = false;
                    
                    grdLineItem.Splits[0].DisplayColumns["LockupValve_MfrModelDesc"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["LockupValve_MfrModelDesc"].DataColumn.Caption = "Lock up Valve";
                    grdLineItem.Splits[0].DisplayColumns["LockupValve_MfrModelDesc"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["LockupValve_MfrModelDesc"].Visible = false;
                    
                    grdLineItem.Splits[0].DisplayColumns["VolumeBooster_MfrModelDesc"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["VolumeBooster_MfrModelDesc"].DataColumn.Caption = "Volume Booster";
                    grdLineItem.Splits[0].DisplayColumns["VolumeBooster_MfrModelDesc"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["VolumeBooster_MfrModelDesc"].Visible = false;
                    
                    grdLineItem.Splits[0].DisplayColumns["VolumeTank_MfrModelDesc"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["VolumeTank_MfrModelDesc"].DataColumn.Caption = "Volume Tank";
                    grdLineItem.Splits[0].DisplayColumns["VolumeTank_MfrModelDesc"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["VolumeTank_MfrModelDesc"].Visible = false;
                    
                    grdLineItem.Splits[0].DisplayColumns["PressController_MfrModelDesc"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns["PressController_MfrModelDesc"].DataColumn.Caption = "Pressure Controller";
                    grdLineItem.Splits[0].DisplayColumns["PressController_MfrModelDesc"].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns["PressController_MfrModelDesc"].Visible = false;

                    // The remaining detail columns are hidden as well. Once these settings are
                    // done the visible columns are Select, SrNo, the two status images,
                    // Description and Order Code.
                    grdLineItem.Splits[0].DisplayColumns["ActType"].Visible = false;
                    grdLineItem.Splits[0].DisplayColumns["Packing"].Visible = false;
                    grdLineItem.Splits[0].DisplayColumns["CageType"].Visible = false;
                    grdLineItem.Splits[0].DisplayColumns["TrimType"].Visible = false;
                    grdLineItem.Splits[0].DisplayColumns["ActHODReq"].Visible = false;
                    grdLineItem.Splits[0].DisplayColumns["MaterialDesc"].Visible = false;
                    grdLineItem.Splits[0].DisplayColumns["TagDesc"].Visible = false;

                    // Checking Select All raises chkSelectAll_CheckedChanged, which ticks every
                    // row again. If the box was already checked, no event fires.
                    if (grdLineItem.RowCount > 0)
                    {
                        chkSelectAll.Checked = true;
                    }

                    // Add-new was only allowed while binding. Turning it off keeps the user from
                    // appending rows, which would break the row-by-row match with the shared
                    // table.
                    grdLineItem.AllowAddNew = false;
                    // Moves the grid's current column to the first column, the Select column.
                    grdLineItem.Col = 0;
                }
            }
            catch (Exception exp)
            {
                // Reports the failure with the method's name. Whatever was built before the
                // failure stays in the shared table.
                frmMsgBox.Show("MarginAnalysis:LoadLineItemToGridForMarginAnalysis " + exp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
        }
        #endregion Load All  Markgin records to grid


        /// <summary>
        /// Display positions of the grid's columns after Select is moved to position 0. This file
        /// uses the members from Check through OrderCode by number, and sets up later columns by
        /// name.
        /// </summary>
        private enum GrdColName : int
        {
            /// <summary>
            /// The Select tick column, read and written by the check box handlers and by
            /// btnProcess_Click.
            /// </summary>
            Check = 0,
            SrNo = 1,
            /// <summary>
            /// Each image column comes just before the hidden status text it draws, so
            /// FetchCellStyle reads the next position over.
            /// </summary>
            ConfigStatusImage = 2,
            ConfigStatus = 3,
            PricingStatusImage = 4,
            PricingStatus = 5,
            LineIndexID = 6,
            Rank = 7,
            Description = 8,
            ProductID = 9,
            ProductBrand = 10,
            OrderCode = 11,
            /// <summary>
            /// Members from here on are not used by number in this file.
            /// </summary>
            currencyID = 12,
            CurrencyDesc = 13,
            CNPrice = 14,
            DiscountedUnitPrice = 15,
            ItemQty = 16,
            TotalNetPrice = 17,
            Positioner_MfrModel = 18,
            Positioner_MfrModelDesc = 19,
            Airset_MfrModel = 20,
            Airset_MfrModelDesc = 21,
            Solenoid_MfrModel = 22,
            Solenoid_MfrModelDesc = 23,
            LimitSwitch_MfrModel = 24,
            LimitSwitch_MfrModelDesc = 25,
            LockupValve_MfrModel = 26,
            LockupValve_MfrModelDesc = 27,
            VolumeBooster_MfrModel = 28,
            VolumeBooster_MfrModelDesc = 29,
            VolumeTank_MfrModel = 30,
            VolumeTank_MfrModelDesc = 31,
            PressController_MfrModel = 32,
            PressController_MfrModelDesc = 33,
        }
    }

}
