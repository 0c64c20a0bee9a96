/*
 * Runs a dialog for browsing and maintaining factory notes and their groups in the library
 * database. On load it applies the global style, fills the two group combos, then fills the notes
 * grid with a query built from the global product type, the brand ID and the valve model read from
 * the current selection table. Moving between grid rows copies the selected row into the detail
 * fields. Add, Edit, Save, Cancel and Delete switch the detail area between a read-only browsing
 * state and an editable state, disable the grid while editing, and write through the
 * clsFactoryNotes instance before reloading the grid. Group maintenance follows the same pattern:
 * a hidden text box holds the ID of the selected group, and a description box is brought in front
 * of the group combo while editing. Closing the form asks the item factory notes form to reload
 * its own list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using MelvoLin;
using SmartSelect.LanguageResources;
using System.IO;
using System.Web;

namespace SmartSelect
{
    public partial class frmFactoryNotes : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Set by SetTableName and passed to GetAttributeInfo when the valve model is read. It
        /// stays empty, or keeps its last value, when the product type matches neither branch
        /// there.
        /// </summary>
        private string sSelectionTableName = string.Empty;
        /// <summary>
        /// Single data-access object used for every save and delete of notes and groups on this
        /// form.
        /// </summary>
        private clsFactoryNotes objclsFactoryNotes = new clsFactoryNotes();
        
        public frmFactoryNotes()
        {
            InitializeComponent();
        }
        #region COLUMN ENUMS

        /// <summary>
        /// Column positions in the notes query result. Grid cells and DataTable cells are read by
        /// these ordinals, so the SELECT column order of every notes query in
        /// FillAvailableFactoryNotes must match them: ID, Category, Title, description,
        /// Classification, GroupID, is_from_library, Remarks.
        /// </summary>
        private enum e_FactoryNotes
        {
            library_fnid = 0,       
            category = 1,
            Title = 2,
            description = 3,
            Classification = 4,
            GroupID = 5,
            is_from_library=6,
            Remarks = 7
        }
        /// <summary>
        /// Ordinals of the group query columns. The member names, through ToString, also serve as
        /// DisplayMember, ValueMember and the sort key in FillGroupsCombo.
        /// </summary>
        private enum e_Groups
        {
            GroupID = 0,
            GroupDesc = 1
        }
        /// <summary>
        /// Passed as an int to ValidateGroupData to choose which check runs. Delete has value 2,
        /// the same number as e_ButtonType.Delete, so the delete handlers pass it straight into the
        /// button-state switches.
        /// </summary>
        private enum e_OperationType { Add=0, Edit=1, Delete=2 }
        /// <summary>
        /// Cast to byte and matched in EnableDisableButtons and EnableDisableGroupButtons. Close
        /// has no case in either switch, so passing it leaves every button unchanged.
        /// </summary>
        private enum e_ButtonType { Add=0,Edit=1, Delete=2,Save=3,Cancel=4, Close=5 }

        #endregion
        
        /// <summary>
        /// This method will get all factory notes with the priority
        /// to system defined library.
        /// </summary>
        private void FillAvailableFactoryNotes()
        {
            // Holds a SELECT subquery rather than a list of IDs. It is pasted verbatim into the IN
            // clause of the library notes query.
            string ProductIDs = "";

            try
            {
                // Must run before the valve model lookup below, because that lookup reads
                // sSelectionTableName.
                this.SetTableName();

                string sQuery = "";
                DataTable dtFactoryNotes = new DataTable();
                // Product type 106 takes the separate query further down, which lists only user
                // notes. Every other type builds the library-plus-user-notes union.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType !=106)
                {
                        // At most one of these flags is set, from G_iBrandID values 1 to 6. Any
                        // other brand ID leaves all of them false, and then no brand filter is
                        // appended to either part of the query.
                        bool bForVellatra = false;
                        bool bForMallard = false;
                        bool bForPRIVEVIO = false;
                        bool bForMivazo = false;
                        bool bForGARVEREX = false;
                        bool bForQUAMEVAN = false;

                        if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1)
                        {
                            bForVellatra = true;
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
                        {
                            bForMallard = true;
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                        {
                            bForPRIVEVIO = true;
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 4)
                        {
                            bForMivazo = true;
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 5)
                        {
                            bForGARVEREX = true;
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6)
                        {
                            bForQUAMEVAN = true;
                        }

                        #region GET VALVE MODEL
                        // The valve model comes back as a string, and the comparisons below are
                        // string comparisons. For example, "09" would not match "9".
                        string sValveModel = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ValveModel");

                        // The text "null" becomes "0". Model "0" later selects the simpler query,
                        // which has no valve-model join or filter.
                        if (sValveModel == "null")
                        {
                            sValveModel = "0";
                        }

                        // Models 9, 13 and 25 are folded into model 2, so they are filtered on the
                        // notes stored for model 2 in factoryNotes_L.
                        if (sValveModel == "9"
                            || sValveModel == "13"
                            || sValveModel == "25")
                        {
                            sValveModel = "2";
                        }
                        // Brand 5 never runs unfiltered. For example, brand 5 with the attribute
                        // "null" becomes "0" and then "22", so it takes the factoryNotes_L join
                        // with ValveModelid=22.
                        if (sValveModel == "0" && clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 5)
                        {
                            sValveModel = "22";
                        }
                        #endregion
                        // Current tab index of the item factory notes form. It is read only inside
                        // the condition below, as part of the product type 102 case.
                        int index= clsObjectClass.objfrmItemFactoryNotes.docTabFactoryNotes.SelectedIndex;
                        // Product types 101, 108 and 107 use groups whose ProductType is -1 or
                        // 101. So does type 102 when G_bIsControlValveWithProduct is set and tab 1
                        // is active. Every other type uses -1 or 102. For example, type 102 with
                        // the flag set on tab 0 gets the 102 groups.
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101
                            || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108
                            || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && 
                            clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && index==1)
                            || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                        {
                            ProductIDs = @"SELECT DISTINCT GroupId FROM Groups WHERE ProductType IN(-1 ," + 101 + ")";
                        }
                        else
                        {
                            ProductIDs = @"SELECT DISTINCT GroupId FROM Groups WHERE ProductType IN(-1 ," + 102 + ")";
                        }                      
                        

                        // Both branches above assign ProductIDs, so in this path the query is
                        // always built here.
                        if (ProductIDs != "")
                        {
                            #region GET LIBRARY FACTORY NOTES
                            // Model "0" selects notes by group membership alone. Any other model
                            // adds a join on factoryNotes_L and keeps only notes linked to that
                            // ValveModelid.
                            if (sValveModel == "0")
                            {
                                // Classification is computed text from is_from_library, while the
                                // raw flag is also returned for the grid logic. The column order
                                // matches e_FactoryNotes.
                                sQuery = @" SELECT DISTINCT fn.library_FNid as ID," +
                                @"gp.groupdesc AS Category, Title, description,         " +
                                @"iif(fn.is_from_library=true,'System Note','User Note') AS Classification,        " +
                                @"gl.GroupID, fn.is_from_library, fn.Remarks" +
                                @" FROM   factoryNotes fn, fn_group_l gl, groups gp" +
                                @" WHERE  fn.library_fnid = gl.fnoteid" +
                                @" AND    gl.groupid=gp.groupid" +
                                @" AND    gl.groupid IN (" + ProductIDs + ")";
                            }
                            else
                            {
                                // Same column list as above with the extra factoryNotes_L join.
                                // The model number is appended as a bare number, so sValveModel
                                // must be numeric text at this point.
                                sQuery = @" SELECT DISTINCT fn.library_FNid as ID," +
                                      @"gp.groupdesc AS Category, Title, description,         " +
                                      @"iif(fn.is_from_library=true,'System Note','User Note') AS Classification,        " +
                                      @"gl.GroupID, fn.is_from_library, fn.Remarks" +
                                      @" FROM   factoryNotes fn, factoryNotes_L fl, fn_group_l gl, groups gp" +
                                      @" WHERE  fn.library_fnid=fl.library_fnid" +
                                      @" AND    fn.library_fnid = gl.fnoteid" +
                                      @" AND    gl.groupid=gp.groupid" +
                                      @" AND    gl.groupid IN (" + ProductIDs + ")" +
                                      @" AND    fl.ValveModelid=" + sValveModel;
                            }

                            // The brand restriction is appended to the library part only. The
                            // user-note part below repeats it, because each WHERE clause covers
                            // only its own SELECT.
                            if (bForVellatra)
                            {
                                sQuery = sQuery + @" AND    fn.is_for_vellatra=true";
                            }
                            else if (bForMallard)
                            {
                                sQuery = sQuery + @" AND    fn.is_for_mallard=true";
                            }
                            else if (bForPRIVEVIO)
                            {
                                sQuery = sQuery + @" AND    fn.is_for_privevio=true";
                            }
                            else if (bForMivazo)
                            {
                                sQuery = sQuery + @" AND fn.IS_FOR_MivaZo=true";
                            }
                            else if (bForGARVEREX)
                            {
                                sQuery = sQuery + @" AND fn.IS_FOR_GARVEREX=true";
                            }
                            else if (bForQUAMEVAN)
                            {
                                sQuery = sQuery + @" AND fn.IS_FOR_QUAMEVAN=true";
                            }
                            #endregion
                            #region GET PROJECT NOTES
                            // The second SELECT adds every user note (IS_FROM_LIBRARY false) from
                            // any group, with no ProductIDs or valve model restriction. UNION
                            // without ALL drops rows that the first part already returned, for
                            // example a user note in one of the selected groups.
                            sQuery = sQuery + @" UNION SELECT DISTINCT fn.library_FNid as ID," +
                                      @"gp.groupdesc AS Category, Title, description,         " +
                                      @"iif(fn.is_from_library=true,'System Note','User Note') " +
                                      @"AS Classification,gl.GroupID, fn.is_from_library, fn.Remarks " +
                                      @" FROM   factoryNotes fn, fn_group_l gl, groups gp " +
                                      @" WHERE  fn.library_fnid = gl.fnoteid " +
                                      @" AND    gl.groupid=gp.groupid " +
                                      @" AND    IS_FROM_LIBRARY=false";
                                // Same brand filter as the library part, this time applied to the
                                // user notes.
                                if (bForVellatra)
                                {
                                    sQuery = sQuery + @" AND    fn.is_for_vellatra=true";
                                }
                                else if (bForMallard)
                                {
                                    sQuery = sQuery + @" AND    fn.is_for_mallard=true";
                                }
                                else if (bForPRIVEVIO)
                                {
                                    sQuery = sQuery + @" AND    fn.is_for_privevio=true";
                                }
                                else if (bForMivazo)
                                {
                                    sQuery = sQuery + @" AND fn.IS_FOR_MivaZo=true";
                                }
                                else if (bForGARVEREX)
                                {
                                    sQuery = sQuery + @" AND fn.IS_FOR_GARVEREX=true";
                                }
                                else if (bForQUAMEVAN)
                                {
                                    sQuery = sQuery + @" AND fn.IS_FOR_QUAMEVAN=true";
                                }

                                // ORDER BY sorts the whole union result. The DataView sort set
                                // below governs what the grid shows.
                                sQuery = sQuery + @" ORDER BY category,id";
     
                            #endregion
                        }
                        // Both notes queries read from the library connection string.
                        dtFactoryNotes = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    string sQry = string.Empty;

                    // For type 106, ID is forced to an integer and Remarks is an empty literal, so
                    // the column count and order still match e_FactoryNotes even though no remarks
                    // are stored here.
                    sQry = @" SELECT  DISTINCT CInt(library_fnid) AS ID, GroupDesc AS Category, " +
                          @" Title, Description,  iif(is_from_library=true,'System Note','User Note') " +
                          @"AS Classification,  FN_Group_L.GroupId, is_from_library, '' AS Remarks" +
                          @" FROM FactoryNotes INNER JOIN (FN_Group_L INNER JOIN Groups" +
                          @" ON FN_Group_L.GroupID = Groups.GroupId) ON " +
                          @"FactoryNotes.LIBRARY_FNID = FN_Group_L.FNoteId  WHERE  is_from_library = false ";

                    // Runs the type 106 query on the library connection.
                    dtFactoryNotes = clsObjectClass.objCommon.FillDataTable(sQry, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                }

                // Titles, descriptions and categories are HTML-decoded in place before display,
                // because cmdSave stores titles and descriptions HTML-encoded. For example, a
                // stored "a &amp; b" is shown as "a & b".
                for (int i = 0; i < dtFactoryNotes.Rows.Count; i++)
                {
                    dtFactoryNotes.Rows[i][(int)e_FactoryNotes.Title] = System.Web.HttpUtility.HtmlDecode(dtFactoryNotes.Rows[i][(int)e_FactoryNotes.Title].ToString()).ToString();
                    dtFactoryNotes.Rows[i][(int)e_FactoryNotes.description] = System.Web.HttpUtility.HtmlDecode(dtFactoryNotes.Rows[i][(int)e_FactoryNotes.description].ToString()).ToString();
                    dtFactoryNotes.Rows[i][(int)e_FactoryNotes.category] = System.Web.HttpUtility.HtmlDecode(dtFactoryNotes.Rows[i][(int)e_FactoryNotes.category].ToString()).ToString();
                }

                // Sorting by GroupId and then ID keeps each category's rows adjacent, so the
                // merged category column shows one cell per group.
                dtFactoryNotes.DefaultView.Sort = "GroupId,ID";

                // User sorting is switched off so the GroupId,ID order that the category merge
                // depends on stays in place.
                tdbAvailableNotes.AllowSort = false;
                tdbAvailableNotes.DataSource = dtFactoryNotes;

                // When there is at least one note, the first row is made current. With an empty
                // table the grid has no current row.
                if (tdbAvailableNotes.RowCount > 0)
                {
                    tdbAvailableNotes.Row = 0;
                }

                //to set the c1truedbgrid properties
                tdbAvailableNotes.Splits[0].DisplayColumns[1].Style.WrapText = true;
                // Column 1 is Category. Restricted merge joins equal adjacent category cells, and
                // the text is centered vertically in the merged cell.
                tdbAvailableNotes.Splits[0].DisplayColumns[1].Merge = C1.Win.C1TrueDBGrid.ColumnMergeEnum.Restricted;
                tdbAvailableNotes.Splits[0].DisplayColumns[1].Style.VerticalAlignment = C1.Win.C1TrueDBGrid.AlignVertEnum.Center;

                // Only Category, Title and Classification remain visible. The hidden columns are
                // still read by index in the row-change handlers.
                tdbAvailableNotes.Splits[0].DisplayColumns[(int)e_FactoryNotes.library_fnid].Visible = false;
                tdbAvailableNotes.Splits[0].DisplayColumns[(int)e_FactoryNotes.description].Visible = false;
                tdbAvailableNotes.Splits[0].DisplayColumns[(int)e_FactoryNotes.GroupID].Visible = false;
                tdbAvailableNotes.Splits[0].DisplayColumns[(int)e_FactoryNotes.is_from_library].Visible = false;
                tdbAvailableNotes.Splits[0].DisplayColumns[(int)e_FactoryNotes.Remarks].Visible = false;
                // Widths are fractions of the grid width, 55, 25 and 13 percent, 93 percent in
                // total. At the designer width of 595 this gives 327, 148 and 77 pixels after
                // truncation.
                tdbAvailableNotes.Splits[0].DisplayColumns[(int)e_FactoryNotes.Title].Width = (int)(tdbAvailableNotes.Width * .55);
                tdbAvailableNotes.Splits[0].DisplayColumns[(int)e_FactoryNotes.category].Width = (int)(tdbAvailableNotes.Width * .25);
                tdbAvailableNotes.Splits[0].DisplayColumns[(int)e_FactoryNotes.Classification].Width = (int)(tdbAvailableNotes.Width * .13);
                // Columns 0, 3, 6 and 7 are the hidden ID, description, flag and remarks columns;
                // they are locked against resizing.
                tdbAvailableNotes.Splits[0].DisplayColumns[0].AllowSizing = false;
                tdbAvailableNotes.Splits[0].DisplayColumns[3].AllowSizing = false;
                tdbAvailableNotes.Splits[0].DisplayColumns[6].AllowSizing = false;
                tdbAvailableNotes.Splits[0].DisplayColumns[7].AllowSizing = false;
                // A white-on-black style is built for the category column.
                C1.Win.C1TrueDBGrid.Style headerStyle;
                headerStyle = new C1.Win.C1TrueDBGrid.Style();
                headerStyle.BackColor = Color.White;
                headerStyle.ForeColor = Color.Black;
                // The style is applied only to the category cell of the highlighted row, so the
                // merged category cell is not painted in the row highlight.
                tdbAvailableNotes.Splits[0].DisplayColumns[1].AddCellStyle(C1.Win.C1TrueDBGrid.CellStyleFlag.MarqueeRow, headerStyle);
            }
            catch (Exception ex)
            {
                // Any query or grid setup failure is shown and logged rather than thrown, so the
                // Load handler carries on to its later steps.
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "FillAvailableFactoryNotes"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "FillAvailableFactoryNotes");
            }
        }

        /// <summary>
        /// Loads the groups for the current product type into cboGroupCollection, and a copy of
        /// them into cboGroupAssigned, keeping the group already chosen in cboGroupAssigned when
        /// there was one.
        /// </summary>
        private void FillGroupsCombo()
        {
            try
            {
                string sQuery = "";
                // This is the same split as in FillAvailableFactoryNotes except that type 102
                // needs only tab 1. G_bIsControlValveWithProduct is not checked here, so the group
                // list can differ from the ProductIDs subquery.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101
                    || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108
                    || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 &&
                    clsObjectClass.objfrmItemFactoryNotes.docTabFactoryNotes.SelectedIndex==1)
                    ||clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    sQuery = @" SELECT GroupId,GroupDesc" +
                                  @" FROM   Groups WHERE ProductType IN(-1 ," + 101 + ")";
                }
                else
                {
                    sQuery = @" SELECT GroupId,GroupDesc" +
                                  @" FROM   Groups WHERE ProductType IN(-1 ," + 102 + ")";
                }
                // Every row has the two columns GroupId and GroupDesc, in the order of e_Groups.
                DataTable dtGroups = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

               // The table is bound, its default view is sorted by GroupDesc, and it is bound
               // again, so the combo shows groups alphabetically.
               cboGroupCollection.DataSource = dtGroups;
               dtGroups.DefaultView.Sort = e_Groups.GroupDesc.ToString();
               cboGroupCollection.DataSource = dtGroups;

                //To set combo properites
                cboGroupCollection.DisplayMember = e_Groups.GroupDesc.ToString();
                cboGroupCollection.ValueMember = e_Groups.GroupID.ToString();
                cboGroupCollection.AllowSort = false;
                cboGroupCollection.ColumnHeaders = false;
                cboGroupCollection.Splits[0].DisplayColumns[0].Width = 0;
                cboGroupCollection.Splits[0].DisplayColumns[0].Visible = false;
                cboGroupCollection.Splits[0].DisplayColumns[1].Width = cboGroupCollection.Width;
                cboGroupCollection.Splits[0].DisplayColumns[0].AllowSizing = false;

                // Selecting the first group also moves txtGroupID to that group's ID, through
                // cboGroupCollection_SelectedValueChanged. With no groups, nothing is selected.
                if (cboGroupCollection.ListCount > 0)
                {
                    cboGroupCollection.SelectedIndex = 0;
                }


               string sValue = "";

               // The assigned group is captured before rebinding, because a new data source
               // replaces the current selection.
               if (cboGroupAssigned.SelectedIndex != -1)
               { sValue = cboGroupAssigned.SelectedValue.ToString(); }


               // cboGroupAssigned is bound to its own copy of the table, so its view and position
               // do not follow cboGroupCollection.
               DataTable dtAssignedGroups = dtGroups.Copy();

               cboGroupAssigned.DataSource = dtAssignedGroups;

               //To set combo properites
               cboGroupAssigned.DisplayMember = e_Groups.GroupDesc.ToString();
               cboGroupAssigned.ValueMember = e_Groups.GroupID.ToString();
               cboGroupAssigned.AllowSort = false;
               cboGroupAssigned.ColumnHeaders = false;
               cboGroupAssigned.Splits[0].DisplayColumns[0].Width = 0;
               cboGroupAssigned.Splits[0].DisplayColumns[0].Visible = false;
               cboGroupAssigned.Splits[0].DisplayColumns[1].Width = cboGroupAssigned.Width;
               cboGroupAssigned.Splits[0].DisplayColumns[0].AllowSizing = false;

               // The earlier assignment is restored by ID when there was one. Otherwise the combo
               // is left as the rebinding set it.
               if (sValue != "")
               {
                   cboGroupAssigned.SelectedValue = sValue;
               }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "FillGroupsCombo"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "FillGroupsCombo");
            }
        }

        /// <summary>
        /// This method used to clear all the textboxes and comboboxes
        /// </summary>
        private void ClearAllTextboxes()
        {
            try
            {
                // Emptying the note ID makes the next save an insert, because cmdSave treats an
                // empty or "0" ID as a new note.
                txtFactoryNoteID.Text = "";
                txtTitle.Text = "";
                txtNoteText.Text = "";
                txtRemarks.Text = "";
                // A cleared form defaults the assigned group to the first entry in the list, so a
                // new note gets that group unless the user changes it.
                cboGroupAssigned.SelectedIndex =0;                
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "ClearAllTextboxes"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "ClearAllTextboxes");
            }
        }

        /// <summary>
        /// This method used to set the required textboxes readonly
        /// </summary>
        /// <param name="pbIsReadOnly"></param>
        private void SetReadOnlyForTextboxes(bool pbIsReadOnly)
        {
            //To manage readonly status in textboxes
            txtTitle.ReadOnly = pbIsReadOnly;
            // Only title and note text are toggled here. Callers set txtRemarks.ReadOnly
            // separately, because system notes allow remarks to be edited while title and text
            // stay locked.
            txtNoteText.ReadOnly = pbIsReadOnly;
        }

        /// <summary>
        /// To enable disable buttons as per operation
        /// </summary>
        /// <param name="piButtonClicked"></param>
        private void EnableDisableGroupButtons(byte piButtonClicked)
        {
            try
            {
                // Add and Edit leave only Save and Cancel usable, and Edit also keeps Delete
                // enabled. Cancel, Save and Delete all return to the browsing state with Add, Edit
                // and Delete enabled.
                switch (piButtonClicked)
                {
                    case (byte)e_ButtonType.Add:
                        cmdAddGrp.Enabled = false;
                        cmdEditGrp.Enabled = false;
                        cmdDeleteGrp.Enabled = false;
                        cmdSaveGrp.Enabled = true;
                        cmdCancelGrp.Enabled = true;
                        break;

                    case (byte)e_ButtonType.Edit:
                        cmdAddGrp.Enabled = false;
                        cmdEditGrp.Enabled = false;
                        cmdDeleteGrp.Enabled = true;
                        cmdSaveGrp.Enabled = true;
                        cmdCancelGrp.Enabled = true;
                        break;

                    case (byte)e_ButtonType.Cancel:
                        cmdAddGrp.Enabled = true;
                        cmdEditGrp.Enabled = true;
                        cmdDeleteGrp.Enabled = true;
                        cmdSaveGrp.Enabled = false;
                        cmdCancelGrp.Enabled = false;
                        break;

                    // cmdDeleteGrp_Click passes e_OperationType.Delete, whose value 2 lands on
                    // this case.
                    case (byte)e_ButtonType.Delete:
                    case (byte)e_ButtonType.Save:
                        cmdAddGrp.Enabled = true;
                        cmdEditGrp.Enabled = true;
                        cmdDeleteGrp.Enabled = true;
                        cmdSaveGrp.Enabled = false;
                        cmdCancelGrp.Enabled = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "EnableDisableGroupButtons"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "EnableDisableGroupButtons");
            }
        }

        /// <summary>
        /// This method used to enable disable buttons as per operation
        /// </summary>
        /// <param name="piButtonClicked"></param>
        private void EnableDisableButtons(byte piButtonClicked)
        {
            try
            {
                // Add and Edit enable Save and Cancel. Cancel, Save and Delete restore browsing
                // with only Add enabled and clear the assigned group. Edit and Delete are switched
                // back on later by the grid row handlers, depending on the note type.
                switch (piButtonClicked)
                {
                    case (byte)e_ButtonType.Add:
                        cmdAdd.Enabled = false;
                        cmdEdit.Enabled = false;
                        cmdDelete.Enabled = false;
                        cmdSave.Enabled = true;
                        cmdCancel.Enabled = true;
                        chkAddToLibrary.Enabled = false;
                        cboGroupAssigned.Enabled = true;
                        break;

                    case (byte)e_ButtonType.Edit:
                        cmdAdd.Enabled = false;
                        cmdEdit.Enabled = false;
                        cmdDelete.Enabled = true;
                        cmdSave.Enabled = true;
                        cmdCancel.Enabled = true;
                        // While editing, the group can be changed only for a user note. A checked
                        // chkAddToLibrary marks a system note, whose group stays locked.
                        if (!chkAddToLibrary.Checked)
                        {
                            cboGroupAssigned.Enabled = true;
                        }
                        else
                        {
                            cboGroupAssigned.Enabled = false;
                        }
                        chkAddToLibrary.Enabled = false;
                        break;

                    case (byte)e_ButtonType.Cancel:
                        cmdAdd.Enabled = true;
                        cmdEdit.Enabled = false;
                        cmdDelete.Enabled = false;
                        cmdSave.Enabled = false;
                        cmdCancel.Enabled = false;
                        chkAddToLibrary.Enabled = false;
                        // Index -1 blanks the assigned group until the grid handlers set it again
                        // from the next selected row.
                        cboGroupAssigned.SelectedIndex = -1;
                        cboGroupAssigned.Enabled = false;
                        break;

                    case (byte)e_ButtonType.Save:
                        cmdAdd.Enabled = true;
                        cmdEdit.Enabled = false;
                        cmdDelete.Enabled = false;
                        cmdSave.Enabled = false;
                        cmdCancel.Enabled = false;
                        chkAddToLibrary.Enabled = false;
                        cboGroupAssigned.SelectedIndex = -1;
                        cboGroupAssigned.Enabled = false;
                        break;

                    // Matches value 2, which cmdDelete_Click passes as e_OperationType.Delete. The
                    // resulting state is the same as after Save.
                    case (byte)e_OperationType.Delete:
                        cmdAdd.Enabled = true;
                        cmdEdit.Enabled = false;
                        cmdDelete.Enabled = false;
                        cmdSave.Enabled = false;
                        cmdCancel.Enabled = false;
                        chkAddToLibrary.Enabled = false;
                        cboGroupAssigned.SelectedIndex = -1;
                        cboGroupAssigned.Enabled = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "EnableDisableButtons"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "EnableDisableButtons");
            }
        }

        //To set form style
        public void SetStyle()
        {
            try
            {
                // The global style name is copied into the common helper. The three group boxes
                // then take their back color from SetFormStyleColor.
                clsObjectClass.objCommon.sVisualStyle = clsGlobalVariables.objclsGlobalVariables.G_sStyle;
                this.VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;
                grpDetails.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
                grpFactoryNotes.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
                grpGroups.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
                // The form background is set to the group box color so the form and its panels
                // match.
                BackgroundColor = grpFactoryNotes.BackColor;

                //To set visual style of buttons on form
                cmdAdd.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
                cmdEdit.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
                cmdDelete.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
                cmdSave.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
                cmdClose.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
                cmdCancel.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;

                cmdAddGrp.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
                cmdEditGrp.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
                cmdDeleteGrp.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
                cmdSaveGrp.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
                cmdCancelGrp.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;

                cboGroupAssigned.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cbovs;
                cboGroupCollection.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cbovs;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "SetStyle"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "SetStyle");
            }
        }

        /// <summary>
        /// For Add and Edit, rejects a group description that matches another group's description,
        /// ignoring case. The current ID is excluded, and for a new group it is 0, so every group
        /// is compared. For Delete, refuses while any note is still linked to the group. Returns
        /// true for any other operation type and false after an exception. Example: renaming group
        /// 7 to "valves" while group 3 is "Valves" gives a count of 1 and shows the duplicate
        /// message.
        /// </summary>
        private bool ValidateGroupData(int piOperationType)
        {
            try
            {
                string sQuery = "";
                if (piOperationType == (int)e_OperationType.Add || piOperationType == (int)e_OperationType.Edit)
                {
                    // The description is trimmed, upper-cased and has its quotes doubled to
                    // compare against UCASE(GroupDesc). txtGroupID is appended as a bare number,
                    // so it must hold numeric text.
                    sQuery = @" SELECT COUNT(1) FROM   Groups" +
                             @" WHERE  UCASE(GroupDesc)='" + txtGroupDesc.Text.Trim().ToUpper().Replace("'", "''") +
                             "' AND    GroupID<>" + txtGroupID.Text;
                    if (Convert.ToInt16(clsObjectClass.objCommon.GetQueryValue(sQuery,
                                       clsGlobalVariables.objclsGlobalVariables.sLibraryConnString)) > 0)
                    {

                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                             Resource.resGroupDesc, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                                             frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.Duplicate);
                        txtGroupDesc.Focus();
                        return false;
                    }
                }
                else if (piOperationType == (int)e_OperationType.Delete)
                {
                    // A single row in FN_Group_L is enough to block deleting the group.
                    sQuery = @" SELECT COUNT(1) FROM   FN_Group_L" +
                             @" WHERE  GroupID=" + txtGroupID.Text;
                    if (Convert.ToInt16(clsObjectClass.objCommon.GetQueryValue(sQuery,
                                        clsGlobalVariables.objclsGlobalVariables.sLibraryConnString)) > 0)
                    {

                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                             Resource.resCannotdeletethisGroup, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                             frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        cboGroupCollection.Focus();
                        return false;
                    }
                }
                // Reached when no check failed, including for operation types with no check.
                return true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "ValidateGroupData"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "ValidateGroupData");
                return false;
            }
        }

        /// <summary>
        /// This method sets the table name which will be used further in code.
        /// The tablename depends on whether its for Actuator or Control Valve
        /// </summary>
        public void SetTableName()
        {
            // Types 101 and 108, or a control valve with product on tab 1, use SELECTION.
            // Otherwise type 102 uses DSHSELECTION, and any other type leaves the previous value
            // in place, empty at first. Example: type 102 with the flag set on tab 1 gets
            // SELECTION, because the first test is evaluated first.
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101
                || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108
                || (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct &&
                    clsObjectClass.objfrmItemFactoryNotes.docTabFactoryNotes.SelectedIndex == 1))
            {
                sSelectionTableName = "SELECTION";
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
            {
                sSelectionTableName = "DSHSELECTION";
            }
        }

        /// <summary>
        /// Requires a title, then checks that no other note has the same title. Returns false after
        /// showing a message, or after an exception.
        /// </summary>
        private bool ValidateFNoteData()
        {
            try
            {
                string sQuery = "";
                //to validate data for null values
                if (txtTitle.Text.Trim() == "")
                {
                    txtTitle.Focus();
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                    Resource.resNoteTitle + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " ",
                    frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.Required);
                    return false;
                }
                // An empty ID becomes "0", so the query below has a number and a new note is
                // compared against every stored note. cmdSave also treats "0" as an insert.
                if (txtFactoryNoteID.Text=="")
                {
                    txtFactoryNoteID.Text = "0";
                }
                //  to check the uniqueness of Factory Note description
                sQuery = @" SELECT COUNT(1) FROM   FactoryNotes " +
                         @" WHERE  UCASE(title)='" + HttpUtility.HtmlEncode(txtTitle.Text.Trim().ToUpper()).Replace("'","''") +
                         "' AND    library_fnid<>" + txtFactoryNoteID.Text;
                if (Convert.ToInt16(clsObjectClass.objCommon.GetQueryValue(sQuery,
                                  clsGlobalVariables.objclsGlobalVariables.sLibraryConnString)) > 0)
                {
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                            Resource.resFNoteTitle + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                            frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.Duplicate);
                    txtTitle.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "ValidateFNoteData"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "ValidateFNoteData");
                return false;
            }
        }

        //To set text as per selected language
        private void SetUILanguage()
        {
            try
            {
                // Each caption comes from the resource file, formatted with the current culture
                // info. Errors here are shown but not written to the error log.
                grpFactoryNotes.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFactoryNotes,
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblAvailableNotes.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resAvailableNotes,
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol); 
                grpDetails.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDetailsofSelectedNote,
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblTitle.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTitle, 
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblNoteDescription.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resNoteDescription, 
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkIsFromLibrary.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.reschkIsFromLibrary,
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblAssignedCategory.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resAssignedCategory,
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkAddToLibrary.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSystemNote, 
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                cmdAdd.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resAdd, 
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                cmdEdit.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEdit,
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                cmdDelete.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDelete, 
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                cmdSave.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resSave, 
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                cmdCancel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCancel,
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                cmdClose.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resExit, 
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmFactoryNotes :SetUILanguage "
                    , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #region EVENTS

        /// <summary>
        /// Order matters: style first, then the group combos, then the notes.
        /// </summary>
        private void frmFactoryNotes_Load(object sender, EventArgs e)
        {
            try
            {
                // The attribute info singleton is created when missing, because
                // FillAvailableFactoryNotes reads the valve model through it.
                if (clsAttributeInfo.objAttributeInfo == null)
                {
                    clsObjectClass.clsAttributeInfo_Instance();
                }
                SetStyle();
                FillGroupsCombo();
                FillAvailableFactoryNotes();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "frmFactoryNotes_Load"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "frmFactoryNotes_Load");
            }
            // Captions are set outside the try block, so they are applied even when loading the
            // data fails.
            SetUILanguage();

        }

        private void frmFactoryNotes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help opens topic 21 of the help file only when a Help folder exists under sDBPath.
            // Otherwise an information message is shown.
            if (Directory.Exists(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\Help"))
            {
                Help.ShowHelp(this, clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, 21.ToString());
            }
            else
            {
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resHelpnotavailable + ".",
                     clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
            }
        }

        /// <summary>
        /// After this form closes, the item factory notes form is created if needed and its list
        /// reloaded with an empty argument, so changes made here appear there.
        /// </summary>
        private void frmFactoryNotes_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (clsObjectClass.objfrmItemFactoryNotes == null)
                {
                    clsObjectClass.frmItemFactoryNotes_Instance();
                }
                clsObjectClass.objfrmItemFactoryNotes.FillAvailableFactoryNotes("");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "frmFactoryNotes_FormClosed"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "frmFactoryNotes_FormClosed");
            }
        }

        /// <summary>
        /// Unlocks title, text and remarks, then clears the fields. The empty ID makes the save an
        /// insert. The grid is disabled so no row can be picked in the middle of an entry.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                SetReadOnlyForTextboxes(false);
                txtRemarks.ReadOnly = false;
                ClearAllTextboxes();
                EnableDisableButtons((byte)e_ButtonType.Add);
                tdbAvailableNotes.Enabled = false;
                txtTitle.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdAdd_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdAdd_Click");
            }
        }

        /// <summary>
        /// A user note gets editable title, text and remarks. A system note keeps title and text
        /// locked and only its remarks become editable. The grid is disabled until Save, Cancel or
        /// Delete.
        /// </summary>
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            try
            {
                EnableDisableButtons((byte)e_ButtonType.Edit);
                tdbAvailableNotes.Enabled = false;
                txtRemarks.ReadOnly = false;
                if (!chkAddToLibrary.Checked)
                {
                    txtTitle.Focus();
                    SetReadOnlyForTextboxes(false);
                }
                else
                {
                    txtRemarks.Focus();
                    SetReadOnlyForTextboxes(true); 
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdEdit_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdEdit_Click");
            }
        }

        /// <summary>
        /// After the user confirms, the note is deleted by ID together with its library flag. On
        /// success the grid is reloaded, the fields are cleared and the browsing state is restored.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFactoryNote + ".",
                    clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                    frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion) == DialogResult.Yes)
                {
                    // Convert.ToInt32 of an empty ID throws FormatException, which the catch below
                    // reports and logs.
                    if (objclsFactoryNotes.fn_DeleteProjectNote(Convert.ToInt32(txtFactoryNoteID.Text), chkIsFromLibrary.Checked))
                    {
                        FillAvailableFactoryNotes();
                        // Fields are made writable only for the clear and then locked again for
                        // browsing.
                        SetReadOnlyForTextboxes(false);
                        ClearAllTextboxes();
                        SetReadOnlyForTextboxes(true);
                        EnableDisableButtons((int)e_OperationType.Delete);
                        tdbAvailableNotes.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdDelete_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdDelete_Click");
            }
        }

        /// <summary>
        /// Every save from this form stores a user note. chkAddToLibrary is unchecked first, and
        /// its value false is what reaches fn_saveNote.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                chkAddToLibrary.Checked = false;

                bool status = false;

                // Validation can rewrite an empty ID to "0", which the next test still treats as a
                // new note.
                if (!ValidateFNoteData())
                { return; }

                if (txtFactoryNoteID.Text == "" || txtFactoryNoteID.Text == "0")
                {
                    // Insert call: ID 0 and mode 0. Title and text are HTML-encoded and
                    // quote-doubled, and remarks are only quote-doubled. A null group selection
                    // converts to group 0.
                    status = objclsFactoryNotes.fn_saveNote(0, HttpUtility.HtmlEncode(txtTitle.Text.Trim()).Replace("'","''"), 
                            HttpUtility.HtmlEncode(txtNoteText.Text.Trim()).Replace("'", "''"), 
                        Convert.ToInt32(cboGroupAssigned.SelectedValue), 0, chkAddToLibrary.Checked,txtRemarks.Text.Trim().Replace("'", "''"));

                    if (status == true)
                    {
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                            Resource.resFctrNtAddedsucesfly, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                                            frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    }
                }
                else 
                {
                    // Update call: the existing ID with mode 1. All other arguments are prepared
                    // in the same way as for the insert.
                    status = objclsFactoryNotes.fn_saveNote(Convert.ToInt32(txtFactoryNoteID.Text),
                        HttpUtility.HtmlEncode(txtTitle.Text.Trim()).Replace("'", "''"),
                        HttpUtility.HtmlEncode(txtNoteText.Text.Trim()).Replace("'", "''"),
                        Convert.ToInt32(cboGroupAssigned.SelectedValue), 1, chkAddToLibrary.Checked,
                        txtRemarks.Text.Trim().Replace("'", "''"));

                    if (status == true)
                    {
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                            Resource.resFctrNtUpdatedsucesfly, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                        frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    }
                }
                // Only a successful save returns the form to browsing and reloads the grid. On
                // failure the form stays in edit mode with the typed values kept.
                if (status == true)
                {
                    ClearAllTextboxes();
                    SetReadOnlyForTextboxes(true);
                    EnableDisableButtons((byte)e_ButtonType.Save);
                    FillAvailableFactoryNotes();
                    tdbAvailableNotes.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdSave_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdSave_Click");
            }
        }

        /// <summary>
        /// Discards the entry: clears and locks every field, including remarks, and returns to
        /// browsing with only Add enabled.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                ClearAllTextboxes();
                SetReadOnlyForTextboxes(true);
                txtRemarks.ReadOnly = true;
                EnableDisableButtons((byte)e_ButtonType.Cancel);
                // Row and Bookmark are both set to -1 so that no note stays highlighted after the
                // cancel.
                tdbAvailableNotes.Row = -1;
                tdbAvailableNotes.Bookmark = -1;
                tdbAvailableNotes.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdCancel_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdCancel_Click");
            }
        }

        /// <summary>
        /// Closing raises FormClosed, which refreshes the item factory notes list.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdApplyToProject_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable dtFactoryNotes = new DataTable();
                dtFactoryNotes.Columns.Add("Factory_Note_id");
                dtFactoryNotes.Columns.Add("Note_desc");
                dtFactoryNotes.Columns.Add("IsFromLibrary");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdApplyToProject_Click"),
                    frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdApplyToProject_Click");
            }
        }

        /// <summary>
        /// The description box sits almost exactly over the group combo, so bringing it to the
        /// front swaps the combo for an empty input. The ID "0" marks a new group for cmdSaveGrp.
        /// </summary>
        private void cmdAddGrp_Click(object sender, EventArgs e)
        {
            try
            {
                txtGroupDesc.BringToFront();
                txtGroupDesc.Text = "";
                txtGroupID.Text = "0";
                txtGroupDesc.Focus();
                EnableDisableGroupButtons((byte)e_ButtonType.Add);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdAddGrp_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdAddGrp_Click");
            }
        }

        /// <summary>
        /// Needs a selected group. The description box is prefilled with that group's name, and
        /// txtGroupID already holds its ID from cboGroupCollection_SelectedValueChanged, so saving
        /// turns into an update.
        /// </summary>
        private void cmdEditGrp_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboGroupCollection.SelectedIndex != -1)
                {
                    txtGroupDesc.BringToFront();
                    txtGroupDesc.Text = cboGroupCollection.Text;
                    txtGroupDesc.Focus();
                    EnableDisableGroupButtons((byte)e_ButtonType.Edit);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdEditGrp_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdEditGrp_Click");
            }
        }

        /// <summary>
        /// Needs a selected group, refuses groups still linked to notes, and asks for confirmation.
        /// After a successful delete it refills both combos and hides the description box again.
        /// </summary>
        private void cmdDeleteGrp_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboGroupCollection.SelectedIndex != -1)
                {
                    if (ValidateGroupData((int)e_OperationType.Delete))
                    {
                        if (frmMsgBox.Show("Group", frmMsgBox.Buttons.YesNo,
                            frmMsgBox.MsgFor.DeleteQuestion) == DialogResult.Yes)
                        {
                            // The ID is converted to Int16, so an ID above 32767 throws
                            // OverflowException, which is caught below.
                            if (objclsFactoryNotes.fn_DeleteGroup(Convert.ToInt16(txtGroupID.Text)))
                            {
                                FillGroupsCombo();
                                txtGroupDesc.SendToBack();
                                EnableDisableGroupButtons((int)e_OperationType.Delete);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdDeleteGrp_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdDeleteGrp_Click");
            }
        }

        /// <summary>
        /// Drops the typed description and puts the combo back in front without saving.
        /// </summary>
        private void cmdCancelGrp_Click(object sender, EventArgs e)
        {
            try
            {
                txtGroupDesc.Text = "";
                txtGroupDesc.SendToBack();
                cboGroupCollection.Focus();                
                EnableDisableGroupButtons((byte)e_ButtonType.Cancel);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdCancelGrp_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdCancelGrp_Click");
            }
        }

        /// <summary>
        /// An empty description is rejected. ID 0 runs the Add check, a positive ID runs the Edit
        /// check, and a negative ID leaves status false and returns without a message. Example:
        /// after Add Group, txtGroupID is "0", the Add check runs, and fn_SaveGroup receives ID 0.
        /// </summary>
        private void cmdSaveGrp_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtGroupDesc.Text != "")
                {
                    bool status= false;
                    if (Convert.ToInt16(txtGroupID.Text) ==0)
                    {
                      status=  ValidateGroupData((int)e_OperationType.Add);
                    }
                    else if (Convert.ToInt16(txtGroupID.Text) > 0)
                    {
                      status=  ValidateGroupData((int)e_OperationType.Edit);
                    }
                    if (!status)
                    {  return; }


                    // The selection is captured before FillGroupsCombo rebinds and selects index
                    // 0. Restoring it afterwards keeps the previously chosen group selected, even
                    // after a new group has been added.
                    string sValue = "";
                    if (cboGroupCollection.SelectedIndex != -1)
                    { sValue = cboGroupCollection.SelectedValue.ToString(); }

                    // The description is passed as typed, without the trimming and quote doubling
                    // used by the duplicate check.
                    if (objclsFactoryNotes.fn_SaveGroup(txtGroupDesc.Text, Convert.ToInt16(txtGroupID.Text)))
                    {
                        FillGroupsCombo();

                        if (sValue != "")
                        {
                            cboGroupCollection.SelectedValue = sValue;
                        }
                        // The combo is brought back in front of the description box, and the
                        // buttons return to the browsing set.
                        EnableDisableGroupButtons((byte)e_ButtonType.Save);
                        cboGroupCollection.BringToFront();
                    }
                    else
                    { return; }
                }
                else
                {
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resGroupDesc,
                       clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.Required);
                    txtGroupDesc.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdSaveGrp_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdSaveGrp_Click");
            }
        }

        private void cmdAddGrp_MouseHover(object sender, EventArgs e)
        {
            // Tooltip texts are fixed English strings, set again on each hover rather than taken
            // from the language resources.
            toolTip1.SetToolTip(cmdAddGrp, "Add Group");
        }

        private void cmdEditGrp_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cmdEditGrp, "Edit Group");
        }

        private void cmdDeleteGrp_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cmdDeleteGrp, "Delete Group");
        }

        private void cmdSaveGrp_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cmdSaveGrp, "Save Group");
        }

        private void cmdCancelGrp_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cmdCancelGrp, "Cancel Changes");
        }

        /// <summary>
        /// Keeps txtGroupID equal to the selected group's ID, or "0" when nothing is selected.
        /// Edit, save, delete and ValidateGroupData all read the group ID from it.
        /// </summary>
        private void cboGroupCollection_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGroupCollection.SelectedIndex != -1)
                {
                    txtGroupID.Text = cboGroupCollection.SelectedValue.ToString();
                }
                else
                {
                    txtGroupID.Text = "0";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cboGroupCollection_SelectedValueChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cboGroupCollection_SelectedValueChanged");
            }
        }

        private void tdbAvailableNotes_Enter(object sender, EventArgs e)
        {            
            try
            {
                 // When the grid gains focus with a current row, that row's fields are copied into
                 // the details. The assigned group is matched here by its category text, while the
                 // row-change handler matches it by GroupID.
                 if (tdbAvailableNotes.Row != -1)
                 {
                     txtTitle.Text = tdbAvailableNotes[tdbAvailableNotes.Row, (int)e_FactoryNotes.Title].ToString();
                     txtNoteText.Text = tdbAvailableNotes[tdbAvailableNotes.Row, (int)e_FactoryNotes.description].ToString();
                     txtRemarks.Text = tdbAvailableNotes[tdbAvailableNotes.Row, (int)e_FactoryNotes.Remarks].ToString();
                     txtFactoryNoteID.Text = tdbAvailableNotes[tdbAvailableNotes.Row, (int)e_FactoryNotes.library_fnid].ToString();
                     cboGroupAssigned.Text = tdbAvailableNotes[tdbAvailableNotes.Row, (int)e_FactoryNotes.category].ToString();
                     // The flag is parsed from its text form. An empty cell throws
                     // FormatException, which the catch below reports.
                     chkAddToLibrary.Checked = Convert.ToBoolean(tdbAvailableNotes[tdbAvailableNotes.Row, (int)e_FactoryNotes.is_from_library].ToString());
                     // Edit is offered only for user notes.
                     if (chkAddToLibrary.Checked)
                     {
                         cmdEdit.Enabled = false;
                     }
                     else
                     {
                         cmdEdit.Enabled = true;
                     }
                 }
                 else
                 {
                     // With no current row, only the note text and remarks are blanked.
                     txtNoteText.Text = "";
                     txtRemarks.Text = "";
                 }

                 // Remarks are locked whenever the grid is entered.
                 txtRemarks.ReadOnly = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "tdbAvailableNotes_Enter"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "tdbAvailableNotes_Enter");
            }
        }

        private void tdbAvailableNotes_RowColChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            try 
            {
                // Details follow the grid only while browsing, which is detected by a read-only
                // title, and while a split is current. In any other case every field is cleared,
                // including the note ID.
                if (txtTitle.ReadOnly && tdbAvailableNotes.SplitIndex!=-1)
                {
                    txtFactoryNoteID.Text = tdbAvailableNotes[tdbAvailableNotes.Row, (int)e_FactoryNotes.library_fnid].ToString();
                    txtNoteText.Text = tdbAvailableNotes[tdbAvailableNotes.Row, (int)e_FactoryNotes.description].ToString();
                    txtRemarks.Text = tdbAvailableNotes[tdbAvailableNotes.Row, (int)e_FactoryNotes.Remarks].ToString();
                    txtTitle.Text = tdbAvailableNotes[tdbAvailableNotes.Row, (int)e_FactoryNotes.Title].ToString();
                    // The assigned group is set by GroupID, so it still resolves when two groups
                    // share similar display text.
                    cboGroupAssigned.SelectedValue = tdbAvailableNotes[tdbAvailableNotes.Row, (int)e_FactoryNotes.GroupID].ToString();

                    // A blank is_from_library cell is skipped, and the checkbox keeps its previous
                    // value.
                    if (tdbAvailableNotes[tdbAvailableNotes.Row, (int)e_FactoryNotes.is_from_library].ToString().ToString() != "")
                    {
                        chkAddToLibrary.Checked = Convert.ToBoolean(tdbAvailableNotes[tdbAvailableNotes.Row, (int)e_FactoryNotes.is_from_library].ToString());
                    }
                    txtRemarks.ReadOnly = true;
                    // System notes can be neither edited nor deleted from this form. User notes
                    // get both buttons.
                    if (chkAddToLibrary.Checked)
                    {
                        cmdEdit.Enabled = false;
                        cmdDelete.Enabled = false;
                    }
                    else
                    {
                        cmdEdit.Enabled = true;
                        cmdDelete.Enabled = true;
                    }
                }
                else
                {
                    // Clearing here also empties the note ID, so a save that follows becomes an
                    // insert.
                    ClearAllTextboxes();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "tdbAvailableNotes_RowColChange"), 
                    frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "tdbAvailableNotes_RowColChange");
            }
        }
        #endregion
    }
}
