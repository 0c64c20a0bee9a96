/*
 * Lets the user find top-level line items by their tag text and jump to one of them. The
 * constructor fills the condition combo. Load lays out an empty grid, applies the visual style and
 * the language captions, and resets the global selected line to -1. Search builds a four-way UNION
 * query from the tag text and the chosen condition, then hands it to FillLineItemGrid, which runs
 * it only when bIsSearchClick is true. FetchCellStyle draws a status icon per row, and a
 * double-click routes to the product form, stores the chosen LineIndexId globally and closes the
 * form.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using C1.Win.C1TrueDBGrid;
using SmartSelect.Classes;
using System.Web;

namespace SmartSelect
{
    public partial class frmSearchTag : C1.Win.C1Ribbon.C1RibbonForm
    {

        #region Enums
        /// <summary>
        /// These values must match the "Value" numbers stored in PopUpCondition (0 to 3), because
        /// btnSearch_Click compares cboCondition.SelectedValue against them; changing the order
        /// here means changing both places.
        /// </summary>
        private enum e_Condition
        {
            Equals,
            Beginswith,
            Contains,
            Endswith
        }
        /// <summary>
        /// These are grid column positions. They follow the six columns every query selects
        /// (ConfigStatus, an empty placeholder, Lineid, Description, LineIndexId, ProductId) and
        /// the six entries of the heading, width and justification lists in FillLineItemGrid.
        /// </summary>
        private enum e_LineItem
        {
            Status,
            StatusImage,
            Lineid,
            Desc,
            LineIndexId,
            ProductId
        }
        #endregion

        #region Variable Declaration
        /// <summary>
        /// Used only in FillLineItemGrid, to apply column headings, widths and justification to the
        /// grid.
        /// </summary>
        clsTDB objTDB = new clsTDB();
        /// <summary>
        /// Set true by Search and false by Exit or when no condition is selected. FillLineItemGrid
        /// uses it to choose between running the query and building an empty table, and Load relies
        /// on its default false so the first fill runs no query.
        /// </summary>
        bool bIsSearchClick;
        /// <summary>
        /// Holds the last query built by Load or Search, and is passed to FillLineItemGrid.
        /// </summary>
        string sQuery = "";
        #endregion

        public frmSearchTag()
        {
            InitializeComponent();
            // Runs before Load, so the combo already holds its items and has index 0 (Equals)
            // selected when the user first searches.
            PopUpCondition(cboCondition);
        }

        #region User Define Procedures

        /// <summary>
        /// To populate the Condition combo with the condition.
        /// </summary>
        /// <param name="cmbBox">Combo Box Name.</param>
        /// <remarks This Method used to populate the copndition in a combo ></remarks>
        private void PopUpCondition(C1.Win.C1List.C1Combo cmbBox)
        {
            // Two columns: the localized text shown to the user and the numeric code
            // btnSearch_Click compares with e_Condition.
            DataTable dtblTemp = new DataTable();

            dtblTemp.Columns.Add("Condition");
            dtblTemp.Columns.Add("Value");

            DataRow drNewRow = dtblTemp.NewRow();
            drNewRow["Condition"] = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resEquals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            // The column has no declared type, so 0 is stored as the string "0"; Convert.ToInt32
            // in btnSearch_Click turns it back into 0, which is e_Condition.Equals.
            drNewRow["Value"] = 0;
            dtblTemp.Rows.Add(drNewRow);

            drNewRow = dtblTemp.NewRow();
            drNewRow["Condition"] = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resBeginsWith, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            drNewRow["Value"] = 1;
            dtblTemp.Rows.Add(drNewRow);

            drNewRow = dtblTemp.NewRow();
            drNewRow["Condition"] = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resContains, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            drNewRow["Value"] = 2;
            dtblTemp.Rows.Add(drNewRow);

            drNewRow = dtblTemp.NewRow();
            drNewRow["Condition"] = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resEndsWith, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            drNewRow["Value"] = 3;
            dtblTemp.Rows.Add(drNewRow);

            // The combo is bound to a copy, so disposing dtblTemp below leaves the combo's data
            // intact.
            cmbBox.DataSource = dtblTemp.Copy();
            cmbBox.DataMember = "Condition";
            cmbBox.ValueMember = "Value";
            cmbBox.ColumnHeaders = false;
            // A single column as wide as the combo fills the dropdown; selecting index 0 makes
            // Equals the default condition.
            cmbBox.ColumnWidth = cmbBox.Width;
            cmbBox.SelectedIndex = 0;

            dtblTemp.Dispose();
            dtblTemp = null;
        }

        /// <summary>
        /// With bIsSearchClick true, it runs the query and binds the result. Otherwise it binds an
        /// empty six-column table so the grid still has every column e_LineItem indexes. Either
        /// way, it then lays out the columns and updates the item count.
        /// </summary>
        private void FillLineItemGrid(string sQuery)
        {
            DataTable dtblLineItem = null;
            string sGridHead = "";
            string sGridWidth = "";
            string sColJust = "";
            string sProjPath = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();

            try
            {
                if (bIsSearchClick)
                {
                    // Needs clsObjectClass.objCommon to exist, which Load ensures before its first
                    // call.
                    dtblLineItem = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sQuery, sProjPath);

                    if (dtblLineItem.Rows.Count == 0)
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNoLineItemsfound + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);

                        // The grid has not been rebound yet, so this count still reflects the
                        // previous result; the layout block below overwrites it after the empty
                        // result is bound.
                        lblItemsFound.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resItemsFound, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " : " + grdLineItem.RowCount.ToString();
                    }
                    else
                    {
                        // Reset to false at the end of the layout block, once the columns have
                        // been set up.
                        grdLineItem.AllowAddNew = true;
                    }
                }
                else
                {  //add blank line
                    // Columns added with an empty name get default names, so this gives six
                    // columns matching e_LineItem and no rows, and the Description loop below does
                    // nothing.
                    dtblLineItem = new DataTable();

                    dtblLineItem.Columns.Add("");
                    dtblLineItem.Columns.Add("");
                    dtblLineItem.Columns.Add("");
                    dtblLineItem.Columns.Add("");
                    dtblLineItem.Columns.Add("");
                    dtblLineItem.Columns.Add("");
                }

                foreach (DataRow drRow in dtblLineItem.Rows)
                {
                    // Reverses HTML encoding for display, e.g. "A&amp;B" is shown as "A&B".
                    drRow["Description"] = HttpUtility.HtmlDecode(drRow["Description"].ToString());
                }
                // Marks the decoded rows as unchanged before they are copied to the grid.
                dtblLineItem.AcceptChanges();

                // The grid gets a copy so the local table can be disposed at the end of this
                // method.
                grdLineItem.DataSource = dtblLineItem.Copy();
                grdLineItem.Rebind(true);

                // Three comma lists with one entry per column in e_LineItem order, consumed by
                // setXArrayTdb: headings, widths and justification. Width 0 is given to
                // ConfigStatus, LineIndexId and ProductId.
                sGridHead = "ConfigStatus,,LineID, Description, LineIndexId, ProductId";
                sGridWidth = "0,2,5,15,0,0";
                sColJust = "1,0,10,255,0,0";


                // The indexes below assume at least six columns, so the layout is applied only
                // when the grid has columns bound.
                if (grdLineItem.Columns.Count > 0)
                {
                    grdLineItem.Splits[0].DisplayColumns[(int)e_LineItem.Lineid].Style.HorizontalAlignment = AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns[(int)e_LineItem.StatusImage].Style.HorizontalAlignment = AlignHorzEnum.Center;
                    grdLineItem.Splits[0].DisplayColumns[(int)e_LineItem.Desc].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)e_LineItem.Lineid].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)e_LineItem.Status].Locked = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)e_LineItem.Lineid].AllowSizing = false;
                    grdLineItem.Splits[0].DisplayColumns[(int)e_LineItem.Status].AllowSizing = false;
                    // Makes the grid raise FetchCellStyle for the placeholder column, where
                    // grdLineItem_FetchCellStyle sets the status icon.
                    grdLineItem.Splits[0].DisplayColumns[(int)e_LineItem.StatusImage].FetchStyle = true;
                    grdLineItem.Splits[0].DisplayColumns[(int)e_LineItem.StatusImage].Locked = true;
                    
                    objTDB.setXArrayTdb(grdLineItem, sGridHead, sGridWidth, sColJust);
                    // Produces text such as "Items Found : 3", using the localized caption and the
                    // grid's row count.
                    lblItemsFound.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resItemsFound, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " : " + grdLineItem.RowCount.ToString();

                    grdLineItem.AllowAddNew = false;
                }
                dtblLineItem.Dispose();
                dtblLineItem = null;
            }
            catch (Exception exc)
            {
                // Errors are shown with the method name appended and are not rethrown, so the form
                // stays open.
                frmMsgBox.Show(exc.Message + "FillLineItemGrid()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Set the captions and messages of the selected language.
        /// </summary>
        private void SetUILanguage()
        {
            // Overwrites the designer captions with localized resource strings. It is called at
            // the end of Load, after the first grid fill.
            try
            {
                lblTag.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resTag, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblCondition.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCondition, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                // Because this runs after Load's FillLineItemGrid call, the label shows the
                // caption without a count until the first search.
                lblItemsFound.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resItemsFound, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblNote.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNoteSearchTag, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                btnSearch.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSearch, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                btnExit.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resExit, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                grpSearchTag.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSearchTag, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " frmSearchTag : SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

       #region KeyDown Events
        /// <summary>
        /// Builds a UNION of four SELECTs, one per tag detail table (ITEM_TAGS_DTL,
        /// DSHITEM_TAGS_DTL, NCITEM_TAGS_DTL and HSRVITEM_TAGS_DTL), each joined to LINEINDEX on
        /// LineIndexId. Each SELECT is limited to nonblank tag descriptions and ParentLineid 0, and
        /// each gets the same text filter on its own alias. UNION drops duplicate rows, so a line
        /// matched by several tags is listed once.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                bIsSearchClick = true;
                // By default the LIKE patterns use the trimmed, HTML-encoded text, e.g. "A<B"
                // becomes "A&lt;B".
                string strText = HttpUtility.HtmlEncode(txtTag.Text.Trim());
                // When the text contains [, ], %, ^ or &, or is exactly "_", the raw text is used
                // instead, with LIKE escaping. Text such as "a_b" does not enter this branch, so
                // its underscore reaches LIKE as typed.
                if (txtTag.Text.Trim().Contains("[") || txtTag.Text.Trim().Contains("]") || txtTag.Text.Trim() == "_" || txtTag.Text.Trim().Contains("%") || txtTag.Text.Trim().Contains("^") || txtTag.Text.Trim().Contains("&"))
                {
                    if (strText != "")
                    {
                        // Doubles quotes and brackets the LIKE special characters, e.g. "50%_x"
                        // becomes "50[%][_]x". For "A&B" nothing is replaced, so the raw "A&B" is
                        // used rather than its encoded form.
                        strText = txtTag.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
                    }
                    // "][" becomes "][[]", the same result the line above already produced for
                    // this input.
                    if (txtTag.Text.Trim().Equals("]["))
                    {
                        strText = txtTag.Text.Trim().Replace("[", "[[]");
                    }
                }

                // The second selected column '' is an empty placeholder that becomes the
                // StatusImage column, where the icon is drawn.
                sQuery = " SELECT  S.ConfigStatus, '', S.Lineid, S.Description , S.LineIndexId, S.ProductId" +
                        " FROM LINEINDEX S,ITEM_TAGS_DTL I" +
                        " WHERE S.LineIndexId = I.LineIndexId " +
                        " AND I.Description <> ''" +       
                        " AND S.ParentLineid = 0";
                // With blank text no filter is added, so every top-level line with any nonblank
                // tag is listed.
                if (strText != "")
                {
                    if (cboCondition.SelectedValue != null)
                    {
                        // Equals uses the raw trimmed text with only quotes doubled, e.g. it's
                        // becomes 'it''s', since = treats %, _ and [ literally.
                        if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Equals)
                        {
                            strText = txtTag.Text.Trim().Replace("'", "''");
                            sQuery = sQuery + " AND  I.Description = '" + strText.Trim() + "'";
                        }
                        else if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Beginswith)
                        {
                            // For the text ab the patterns are 'ab%' for begins with, '%ab%' for
                            // contains and '%ab' for ends with.
                            sQuery = sQuery + " AND  I.Description LIKE '" + strText.Trim() + "%'";
                        }
                        else if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Contains)
                        {
                            sQuery = sQuery + " AND  I.Description LIKE '%" + strText.Trim() + "%'";
                        }
                        else if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Endswith)
                        {
                            sQuery = sQuery + " AND  I.Description LIKE '%" + strText.Trim() + "'";
                        }
                    }
                    else
                    {
                        // With no condition selected, the flag is cleared and the query reset, so
                        // FillLineItemGrid ignores the query and binds an empty grid. Each of the
                        // four blocks repeats this check.
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelectcondition + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        bIsSearchClick = false;
                        sQuery = " SELECT ConfigStatus,'', Lineid, Description , LineIndexId, ProductId " ;
                    }
                }
                // Joins the DSH tag SELECT to the first one.
                sQuery = sQuery + " UNION ";
                //For DSH
                sQuery = sQuery + " SELECT  S.ConfigStatus, '', S.Lineid, S.Description, S.LineIndexId ,S.ProductId " +
                             " FROM LINEINDEX S, DSHITEM_TAGS_DTL D" +
                            " WHERE S.LineIndexId = D.LineIndexId " +
                             " AND D.Description <> ''" +    
                            " AND S.ParentLineid = 0";
                if (strText != "")
                {
                    if (cboCondition.SelectedValue != null)
                    {
                        // Same filter as the first block, applied to the D alias.
                        if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Equals)
                        {
                            strText = txtTag.Text.Trim().Replace("'", "''");
                            sQuery = sQuery + " AND  D.Description = '" + strText.Trim() + "'";
                        }
                        else if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Beginswith)
                        {
                            sQuery = sQuery + " AND  D.Description LIKE '" + strText.Trim() + "%'";
                        }
                        else if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Contains)
                        {
                            sQuery = sQuery + " AND  D.Description LIKE '%" + strText.Trim() + "%'";
                        }
                        else if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Endswith)
                        {
                            sQuery = sQuery + " AND  D.Description LIKE '%" + strText.Trim() + "'";
                        }
                    }
                    else
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelectcondition + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        bIsSearchClick = false;
                        sQuery = " SELECT ConfigStatus,'', Lineid, Description , LineIndexId, ProductId" ;
                    }
                }

                // Joins the NC tag SELECT.
                sQuery = sQuery + " UNION ";
                //For NC
                sQuery = sQuery + " SELECT  S.ConfigStatus, '', S.Lineid, S.Description, S.LineIndexId ,S.ProductId " +
                             " FROM LINEINDEX S, NCITEM_TAGS_DTL N" +
                            " WHERE S.LineIndexId = N.LineIndexId " +
                             " AND N.Description <> ''" +       
                            " AND S.ParentLineid = 0";
                if (strText != "")
                {
                    if (cboCondition.SelectedValue != null)
                    {
                        // Same filter as the first block, applied to the N alias.
                        if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Equals)
                        {
                            strText = txtTag.Text.Trim().Replace("'", "''");
                            sQuery = sQuery + " AND  N.Description = '" + strText.Trim() + "'";
                        }
                        else if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Beginswith)
                        {
                            sQuery = sQuery + " AND  N.Description LIKE '" + strText.Trim() + "%'";
                        }
                        else if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Contains)
                        {
                            sQuery = sQuery + " AND  N.Description LIKE '%" + strText.Trim() + "%'";
                        }
                        else if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Endswith)
                        {
                            sQuery = sQuery + " AND  N.Description LIKE '%" + strText.Trim() + "'";
                        }
                    }
                    else
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelectcondition + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        bIsSearchClick = false;
                        sQuery = " SELECT ConfigStatus,'', Lineid, Description , LineIndexId, ProductId ";
                    }
                }

                // Joins the HSC tag SELECT.
                sQuery = sQuery + " UNION ";
                //For HSC
                sQuery = sQuery + " SELECT  S.ConfigStatus, '', S.Lineid, S.Description, S.LineIndexId ,S.ProductId " +
                             " FROM LINEINDEX S, HSRVITEM_TAGS_DTL H" +
                            " WHERE S.LineIndexId = H.LineIndexId " +
                            " AND H.Description <> ''" +   
                            " AND S.ParentLineid = 0";
                if (strText != "")
                {
                    if (cboCondition.SelectedValue != null)
                    {
                        // Same filter as the first block, applied to the H alias.
                        if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Equals)
                        {
                            strText = txtTag.Text.Trim().Replace("'", "''");
                            sQuery = sQuery + " AND  H.Description = '" + strText.Trim() + "'";
                        }
                        else if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Beginswith)
                        {
                            sQuery = sQuery + " AND  H.Description LIKE '" + strText.Trim() + "%'";
                        }
                        else if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Contains)
                        {
                            sQuery = sQuery + " AND  H.Description LIKE '%" + strText.Trim() + "%'";
                        }
                        else if (Convert.ToInt32(cboCondition.SelectedValue) == (int)e_Condition.Endswith)
                        {
                            sQuery = sQuery + " AND  H.Description LIKE '%" + strText.Trim() + "'";
                        }
                    }
                    else
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelectcondition + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        bIsSearchClick = false;
                        sQuery = " SELECT ConfigStatus,'', Lineid, Description , LineIndexId, ProductId";
                    }
                }
                // Passes the field sQuery; the grid is filled only if bIsSearchClick is still
                // true.
                FillLineItemGrid(sQuery);
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " btnSearch_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Leaves G_iSetLineId at the -1 written in Load, since only a double-click sets it.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            bIsSearchClick = false;
            this.Close();
        }
        #endregion 

        /// <summary>
        /// The order matters: objCommon must exist before FillLineItemGrid and before the style
        /// lookups below. The empty fill runs with bIsSearchClick false, and SetUILanguage runs
        /// after it.
        /// </summary>
        private void frmSearchTag_Load(object sender, EventArgs e)
        {
            if (SmartSelect.Classes.clsObjectClass.objCommon == null)
            {
                SmartSelect.Classes.clsObjectClass.clsCommon_Instance();
            }

            ToolTip tltp = new ToolTip();
            tltp.AutoPopDelay = 5000;
            tltp.InitialDelay = 1000;
            tltp.ReshowDelay = 500;
            tltp.ShowAlways = true;

            tltp.SetToolTip(btnSearch, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSrchlineitemaccordcond, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
            tltp.SetToolTip(btnExit, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resClosesform, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));

            // This query has no FROM clause, but it is never executed, because bIsSearchClick is
            // false at this point.
            sQuery = " SELECT ConfigStatus, '', Lineid, Description , LineIndexId, ProductId ";

            FillLineItemGrid(sQuery);

            //start - apply style
            ///METRIC: VISUAL STYLE
            C1.Win.C1Ribbon.VisualStyle eStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;

            // Any other sVisualStyle value keeps the Silver form style and leaves the grid at the
            // designer's Office2007Blue.
            if (SmartSelect.Classes.clsObjectClass.objCommon.sVisualStyle == "Blue")
            {
                eStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Blue;
                grdLineItem.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            }
            else if (SmartSelect.Classes.clsObjectClass.objCommon.sVisualStyle == "Silver")
            {
                eStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
                grdLineItem.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Silver;
            }
            else if (SmartSelect.Classes.clsObjectClass.objCommon.sVisualStyle == "Black")
            {
                eStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Black;
                grdLineItem.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            }
            this.VisualStyle = eStyle; //style of the form and child UI controls
            this.BackColor = SmartSelect.Classes.clsObjectClass.objCommon.SetFormStyleColor(); //color of the form
            //end - apply style

            txtTag.Focus();

            //METRIC: MULTILANGUAGE
            SetUILanguage();
            grdLineItem.FetchRowStyles = true;
            // Reset each time the form loads; only a double-click on a grid row overwrites it.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iSetLineId = -1;
        }

        private void frmSearchTag_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the SearchTag help topic only when a Help folder exists under sDBPath;
            // otherwise it shows a "help not available" message.
            if (Directory.Exists(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\Help"))
            {
                if (e.KeyCode == Keys.F1)
                {
                    Help.ShowHelp(this, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, ((int)CommonHelp.SearchTag).ToString());
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resHelpnotavailable + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
            }
        }

        /// <summary>
        /// Reads ProductId, Lineid and LineIndexId from the grid's current row. The product picks
        /// the target form: it sets the global active form, asks the main form to select the tree
        /// node for the LineIndexId, and brings that form forward.
        /// </summary>
        private void grdLineItem_DoubleClick(object sender, EventArgs e)
        {
            if (grdLineItem.DataSource != null && grdLineItem.RowCount > 0)
            {
                //For SDT - SpringSupport
                if (Convert.ToInt32(grdLineItem.Columns["ProductId"].Value) == (int)clsVariants.Products.SZSD)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)SmartSelectForms.SizingSelection;
                    if (grdLineItem.Columns[(int)e_LineItem.LineIndexId].Value != "")
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetSearchTagTreeNode(Convert.ToInt32(grdLineItem.Columns[(int)e_LineItem.LineIndexId].Value), 1);
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.BringToFront();
                    }
                }//For DSH - DSuperHeater
                else if (Convert.ToInt32(grdLineItem.Columns["ProductId"].Value) == (int)clsVariants.Products.DSTB)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)SmartSelectForms.DeSuperHeaterSelection;
                    if (grdLineItem.Columns[(int)e_LineItem.Lineid].Value != "")
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetSearchTagTreeNode(Convert.ToInt32(grdLineItem.Columns[(int)e_LineItem.LineIndexId].Value), 1);
                        SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.BringToFront();
                    }
                }//For Power Spring ItemInfo
                else if (Convert.ToInt32(grdLineItem.Columns["ProductId"].Value) == (int)clsVariants.Products.PWSP)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)SmartSelectForms.ItemInfo;
                    if (grdLineItem.Columns[(int)e_LineItem.Lineid].Value != "")
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetSearchTagTreeNode(Convert.ToInt32(grdLineItem.Columns[(int)e_LineItem.LineIndexId].Value), 1);
                        SmartSelect.Classes.clsObjectClass.objfrmItemInfo.BringToFront();
                    }
                }
            }
            // This runs whenever the grid has rows, even if ProductId matched none of the three
            // products, so the form still closes with the selection stored.
            if (grdLineItem.RowCount > 0)
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iSetLineId = Convert.ToInt32(grdLineItem.Columns[(int)e_LineItem.LineIndexId].Value);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iParentNodeType = (int)clsTreeNode.NodeType.NT_ITEM_TAG;
                this.Close();
            }
        }

        /// <summary>
        /// Fires for the StatusImage column because FetchStyle is set in FillLineItemGrid. It moves
        /// the grid's current row to e.Row to read that row's Status: "1" gives the valid icon, "2"
        /// the other icon, and any other value, such as "0", the invalid icon.
        /// </summary>
        private void grdLineItem_FetchCellStyle(object sender, FetchCellStyleEventArgs e)
        {
            try
            {
                grdLineItem.Row = e.Row;
                if (grdLineItem.RowCount > 0)
                {
                    if (grdLineItem.Columns[(int)e_LineItem.Status].Value.ToString() == "1")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoValid.ico"];
                    }
                    else if (grdLineItem.Columns[(int)e_LineItem.Status].Value.ToString() == "2")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoOther.ico"];
                    }
                    else
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoInValid.ico"];
                    }
                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " grdLineItem_FetchCellStyle", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void grdLineItem_MouseClick(object sender, MouseEventArgs e)
        {
            // Turns off cell editing on every click, so clicking a row only selects it.
            grdLineItem.EditActive = false;
        }
        
    }
}
