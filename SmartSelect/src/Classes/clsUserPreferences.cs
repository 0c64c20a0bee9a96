using System;
using System.Data;
using System.Data.OleDb;
using MelvoLin;

namespace SmartSelect.Classes
{
    /// <summary>
    /// Instance helper with no long-lived state beyond a few scratch fields; each method builds its
    /// own query, runs it through objclsCommon or the two private parameter helpers at the end of
    /// the class, and writes the result to a control, a global or the database.
    /// </summary>
    internal class clsUserPreferences
    {

        /// <summary>
        /// Static, so it is captured once, when the type is first used, from the process working
        /// directory; later changes to the working directory do not update it.
        /// </summary>
        public static string sdbPath = Environment.CurrentDirectory;

        /// <summary>
        /// Copied from the globals in the constructor, so later changes to the global string are
        /// not seen by this instance; PopFactoryNotes, PopLanguage, PopSourceFacility,
        /// PopVCVTCalculation, PopDetecting_point, PopAirConnection and PopElectConnection query
        /// through it instead of the shared open input connection.
        /// </summary>
        public string sInputConString;
        /// <summary>
        /// Scratch table shared by several Pop methods: each assigns a fresh table, binds a copy or
        /// view of it, then most dispose it and set the field back to null.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Holds the statement of whichever method ran last; each method overwrites it before use,
        /// so its value means something only within one call.
        /// </summary>
        private string sSql = string.Empty;
        /// <summary>
        /// Reused by UpdateUserPreferences to host the caller's table for the adapter; its tables
        /// are cleared at the start of each such call.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Holds the rows readDefaultFile read for the chosen profile; it is set to null before
        /// each read, so it stays null if that query throws.
        /// </summary>
        DataTable dtReadPref = new DataTable();

        /// <summary>
        /// Query helper for this class (FillDataTable, GetQueryValue, ExecuteQuery); each instance
        /// of this class creates its own.
        /// </summary>
        MelvoLin.clsCommon objclsCommon = new MelvoLin.clsCommon();

        /// <summary>
        /// The catch rethrows with a bare throw, so any failure while reading the global connection
        /// string reaches whoever constructs the object with its original stack trace.
        /// </summary>
        public clsUserPreferences()
        {
            try { sInputConString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString; }
            catch { throw; }
        }

        /// <summary>
        /// Builds its two-row list in memory, so no database is touched; each row uses the same
        /// word as id and display text, so SelectedValue and Text agree, e.g. choosing Metric gives
        /// SelectedValue "Metric".
        /// </summary>
        public void FillUnitTypeCombo(ref C1.Win.C1List.C1Combo cmbBox)
        {

            DataTable dtUnit = new DataTable();
            try
            {

                // Column order matters for the split settings below: UnitID becomes display column
                // 0 and UnitType column 1.
                dtUnit.Columns.Add("UnitID");

                dtUnit.Columns.Add("UnitType");

                DataRow row = dtUnit.NewRow();
                row[0] = "English";

                row[1] = "English";
                dtUnit.Rows.Add(row);

                row = dtUnit.NewRow();
                row[0] = "Metric";

                row[1] = "Metric";
                dtUnit.Rows.Add(row);
                // DataSource is set to null first so the combo lets go of any earlier list before
                // DataMode is changed and the new table bound.
                cmbBox.DataSource = null;
                cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                // The combo receives a copy, so disposing dtUnit a few lines later leaves the
                // bound rows intact.
                cmbBox.DataSource = dtUnit.Copy();
                cmbBox.DisplayMember = "UnitType";
                
                cmbBox.ValueMember = "UnitID";
                // Column 0 is the hidden UnitID; column 1, UnitType, is stretched to the full
                // combo width so the text is the only thing shown.
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
                dtUnit.Dispose();
                dtUnit = null;
            }
            catch (Exception exc)
            {
                // Errors are logged and swallowed; the combo keeps whatever the last step that
                // succeeded had set.
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "FillUnitTypeCombo");
            }
        }

        // Fill the style combo
        public void FillStyleCombo(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Binds three style rows whose display text comes from the localized resources while
            // the Id column holds fixed words, so the value read back from the combo does not
            // depend on the interface language.
            try
            {   
                // ClearItems and Normal mode drop list entries added earlier so the new table is
                // the only content.
                cmbBox.ClearItems();
                cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                DataTable dtTemp = new DataTable();
                dtTemp.Columns.Add("AttributeVal");
                dtTemp.Columns.Add("Id");
                dtTemp.Rows.Add(LanguageResources.Resource.resSilver,"Silver");
                dtTemp.Rows.Add(LanguageResources.Resource.resBlack,"Black");
                dtTemp.Rows.Add(LanguageResources.Resource.resBlue,"Blue");

                cmbBox.DataSource = null;
                cmbBox.DataSource = dtTemp;
                // AttributeVal holds the resource text and Id the fixed value; unlike the other
                // fills, no split columns are hidden or resized here, so both columns keep their
                // default display.
                cmbBox.DataMember = "AttributeVal";
                cmbBox.DisplayMember = "AttributeVal";
                cmbBox.ValueMember = "Id";
                dtTemp = null;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "FillStyleCombo");
            }
        }

        // Fill the Brand Combo 
        public void FillBrandCombo(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Lists every brand, ordered by BrandId, from the shared input connection.
            try
            {

                sSql = " SELECT Brands_Ref.BrandId, Brands_Ref.BrandName,Brands_Ref.BrandDesc FROM   Brands_Ref ORDER BY Brands_Ref.BrandId;";
                // When the shared input connection object is still null, GetConnectionForInput is
                // called before the query so that it can be set up; FillDataTable is then handed
                // the global connection object.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput == null)
                {
                    clsObjectClass.objCommon.GetConnectionForInput();
                }

                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "BrandName";
                cmbBox.ValueMember = "BrandId";
                // Display columns follow the SELECT order BrandId, BrandName, BrandDesc: the id
                // and description are hidden and only the name shows, widened to the combo.
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
                cmbBox.Splits[0].DisplayColumns[2].Visible = false; 
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "FillBrandCombo");
            }
        }

        // Fill the Brand Combo based on brand selection.
        public void FillBrandComboOnSelection(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Same query and binding as FillBrandCombo, restricted to rows whose ProductTypeId is
            // 101; the number is written into the SQL text, so the filter does not come from the
            // caller.
            try
            {

                sSql = " SELECT Brands_Ref.BrandId, Brands_Ref.BrandName,Brands_Ref.BrandDesc FROM   Brands_Ref WHERE ProductTypeId = " + 101.ToString() + " ORDER BY Brands_Ref.BrandId;";
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput == null)
                {
                    clsObjectClass.objCommon.GetConnectionForInput();
                }

                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "BrandName";
                cmbBox.ValueMember = "BrandId";
                // Same column layout as FillBrandCombo: BrandId and BrandDesc hidden, BrandName
                // shown at full width.
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
                cmbBox.Splits[0].DisplayColumns[2].Visible = false;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "FillBrandComboOnSelection");
            }
        }

        // Fill the Comntry Combo 
        public void FillCountryCombo(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Lists report locations other than RepLocationID 2, each once through DISTINCT,
            // ordered by id. Unlike the brand fills it does not check the shared input connection
            // for null first, so an earlier call must already have set that connection up.
            try
            {
                sSql = " SELECT DISTINCT RepLocationId,RepLocation,OnMouseOver FROM   RepLocation_Ref WHERE RepLocationID<>2 ORDER BY RepLocationId;";

                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "RepLocation";
                cmbBox.ValueMember = "RepLocationId";
                // Column 0 is RepLocationId and column 2 OnMouseOver; both are hidden, leaving
                // RepLocation as the visible text and RepLocationId as the value.
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
                cmbBox.Splits[0].DisplayColumns[2].Visible = false;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "FillCountryCombo");
            }
        }

        // Populate Default Language From Web DB
        public void PopDefLanguage(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Offers only the languages whose ids are 1, 2 and 6, ordered by id; the combo value
            // is language_id and the text language_desc.
            try
            {
                sSql = " SELECT DISTINCT Language_Ref.language_id, Language_Ref.Language_desc FROM   Language_Ref WHERE  language_ref.language_id IN (1,2,6)  ORDER BY Language_Ref.language_id;";

                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "language_desc";
                cmbBox.ValueMember = "language_id";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopDefLanguage");
            }
        }

        // Populate Default Configurator From Web DB
        public void PopDefConfigurator(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Joins the list and reference tables so only rows with status 'A' and configurator_id
            // 1 appear, named in the current G_LanguageID; when that language has no reference row
            // the combo is bound to an empty view.
            try
            {
                sSql = "SELECT DISTINCT Configurator_Ref.configurator_id, Configurator_Ref.configurator FROM  Configurator_L, Configurator_Ref WHERE Configurator_L.configurator_id = Configurator_Ref.configurator_id AND   Configurator_L.status = 'A' AND   Configurator_L.configurator_id =1 AND   Configurator_Ref.language_id = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID + " ORDER BY Configurator_Ref.configurator_id";

                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "configurator";
                cmbBox.ValueMember = "configurator_id";
                // Columns are configurator_id then configurator, so the id is hidden and the name
                // widened.
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopDefConfigurator");
            }
        }

        // Populate Default Fail Position 
        public void PopFailPosition(ref C1.Win.C1List.C1Combo cmbBox)
        {

            // Fills the fail-position list for the current language from active air-action rows,
            // then puts the profile's default fail position into the combo text. The query has no
            // ORDER BY, so list order is whatever the database returns.
            try
            {
                sSql = " SELECT DISTINCT Airaction_L.air_action_id, fail_position FROM   Airaction_L, Airaction_Ref WHERE  Airaction_Ref.language_id = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID + " AND    Airaction_Ref.air_action_id = Airaction_L.air_action_id  AND    Airaction_L.status = 'A'";

                // Member names are assigned before DataSource here, the reverse of most fills in
                // this class; ValueMember is assigned twice with the same column.
                cmbBox.DisplayMember = "fail_position";
                cmbBox.ValueMember = "air_action_id";
                cmbBox.ValueMember = "air_action_id";
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                // Text is assigned only after the rows are bound, so the combo has a list to match
                // it against; the value comes from readDefaultFile, id 17, or its seeded default
                // "Closed".
                cmbBox.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultActFailPosition;
                // Column 0 is air_action_id and column 1 fail_position, following the SELECT, so
                // the id is hidden and the position text widened.
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopFailPosition");
            }
        }

        // Populate Air Action     
        public void PopAirAction(ref C1.Win.C1List.C1Combo cmbBox, string sThisPosition)
        {
            // Replaces the list with the air actions for one fail position, matched on the exact
            // fail_position text among active rows in the current language; each call for a
            // different position rebuilds the list from scratch.
            try
            {
                sSql = "SELECT air_action, Airaction_L.air_action_id FROM Airaction_L, Airaction_Ref WHERE fail_position = '" + sThisPosition + "' AND  Airaction_Ref.language_id = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID + " AND Airaction_Ref.air_action_id = Airaction_L.air_action_id  AND Airaction_L.status = 'A'";


                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "air_action";
                cmbBox.ValueMember = "air_action_id";
                cmbBox.ValueMember = "air_action_id";
                // Here the SELECT puts air_action first, so column 1 (the id) is hidden and column
                // 0 widened, the mirror image of the other fills.
                cmbBox.Splits[0].DisplayColumns[1].Visible = false;

                cmbBox.Splits[0].DisplayColumns[0].Width = cmbBox.Width;

                // Picks the first action when any were found; with no rows SelectedIndex is left
                // untouched, since there would be no index 0 to select.
                if (cmbBox.ListCount != 0)
                {
                    cmbBox.SelectedIndex = 0;
                }
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopAirAction");
            }
        }

        // Populate Serial Language
        public void PopSerialLanguage(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Lists every language by its local description, ordered by id; PopContractualLanguage
            // runs the identical query, so both combos offer the same choices.
            try
            {
                sSql = " SELECT DISTINCT Language_Ref.language_id, Language_Ref.local_desc FROM   Language_Ref  ORDER BY Language_Ref.language_id";

                cmbBox.DisplayMember = "local_desc";
                cmbBox.ValueMember = "language_id";
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;

                // Column 0 is language_id, hidden; column 1 is local_desc, widened.
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopSerialLanguage");
            }
        }

        // Populate the Contractual Language
        public void PopContractualLanguage(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Same query and binding as PopSerialLanguage; only the combo passed in differs.
            try
            {
                sSql = " SELECT DISTINCT Language_Ref.language_id, Language_Ref.local_desc FROM   Language_Ref  ORDER BY Language_Ref.language_id";

                cmbBox.DisplayMember = "local_desc";
                cmbBox.ValueMember = "language_id";
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;

                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopContractualLanguage");
            }
        }

        // Populate the Service Conditions heading
        public void PopServiceCondtions(System.Windows.Forms.TextBox txtFirstHeading, System.Windows.Forms.TextBox txtSecondHeading, System.Windows.Forms.TextBox txtThirdHeading, System.Windows.Forms.TextBox txtFourthHeading, System.Windows.Forms.TextBox txtFifthHeading)
        {
            // Copies the five service-condition headings from the globals, which readDefaultFile
            // fills from ids 20, 21, 22, 23 and 63; there is no database access, so it shows
            // exactly what the last readDefaultFile call loaded.
            txtFirstHeading.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFirstHeading;
            txtSecondHeading.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCSecondHeading;
            txtThirdHeading.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCThirdHeading;
            txtFourthHeading.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFourthHeading;
            txtFifthHeading.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFifthHeading;
        }

        // Populate the Confirmations
        public void PopConfirmations(System.Windows.Forms.CheckBox chkDeleteConfirmation, System.Windows.Forms.CheckBox chkAllowSingularDropDownEntries, System.Windows.Forms.CheckBox chkAllowFirstOfMultipleSelection)
        {
            // Mirrors three global flags into check boxes; readDefaultFile seeds them as true,
            // false and false and overrides them from ids 44, 45 and 46.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bDelItemTemplateConfirmMsg == true)
            {
                chkDeleteConfirmation.Checked = true;
            }
            else
            {
                chkDeleteConfirmation.Checked = false;
            }
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAllowSingularDropDown == true)
            {
                chkAllowSingularDropDownEntries.Checked = true;
            }
            else
            {
                chkAllowSingularDropDownEntries.Checked = false;
            }

            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAllowMultipleDropDown == true)
            {
                chkAllowFirstOfMultipleSelection.Checked = true;
            }
            else
            {
                chkAllowFirstOfMultipleSelection.Checked = false;
            }
        }

        // Populate the Factory Notes
        public void PopFactoryNotes(ref System.Windows.Forms.ListView lstvAvailableNotes, System.Windows.Forms.ListView lstvDefaultNotes)
        {
            // Reads the language list through sInputConString and numbers its rows in a new SrNo
            // column. Both list views are cleared only while G_IsLoading is true, so a call
            // outside loading leaves their items as they were.
            try
            {
                sSql = " SELECT DISTINCT Language_Ref.language_id, Language_Ref.local_desc,ms_lang_code,status FROM   Language_Ref  ORDER BY Language_Ref.language_id";
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_IsLoading == true)
                {
                    lstvAvailableNotes.Items.Clear();
                }

                DataTable dt = new DataTable();
                DataTable tmpDT = new DataTable();
                dt = objclsCommon.FillDataTable(sSql,sInputConString);

                // SrNo is added as an Int32 column after the query, so every row starts with
                // DBNull there until the loop fills it.
                dt.Columns.Add("SrNo", System.Type.GetType("System.Int32"));
                for (int i =0; i <= (dt.Rows.Count - 1) ; i++)
                {
                    // Numbering is 1-based and follows the query's language_id order, e.g. three
                    // rows get 1, 2 and 3.
                    dt.Rows[i]["SrNo"] = (i + 1);
                }
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_IsLoading == true)
                {
                    lstvDefaultNotes.Items.Clear();
                }
                dt.Dispose();
                tmpDT.Dispose();
            }
            catch (Exception exc)
            {
                // Errors are logged and swallowed; a failure after the first Clear can leave one
                // list view cleared and the other not.
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopFactoryNotes");
            }
        }

        // Populate the UserPreferences Headers
        public void PopUserPreferencesHeaders(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Lists saved profiles from the library database ordered by ProfileId; the combo value
            // is that ProfileId, the same key the other profile methods take as sProfileId.
            try
            {
                sSql = "SELECT ProfileId,ProfileName FROM UserProfiles ORDER BY ProfileId";

                cmbBox.DataSource = null;
                // Binds the table itself rather than its DefaultView, unlike most other fills.
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                cmbBox.DisplayMember = "ProfileName";
                cmbBox.ValueMember = "ProfileId";
                // ProfileId is column 0 and hidden; ProfileName is widened.
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopUserPreferencesHeaders");
            }
        }

        // Populate the UserInformations
        public void PopUserInformation(ref System.Windows.Forms.TextBox txtUserName, ref System.Windows.Forms.TextBox txtUserLocation, ref System.Windows.Forms.TextBox txtUserPhone, ref System.Windows.Forms.TextBox txtUserEmail, ref C1.Win.C1List.C1Combo cboUserCountry, ref System.Windows.Forms.TextBox txtCustomUserCountry)
        {
            // Copies the contact fields that readDefaultFile loads from ids 53 to 56, 67 and 68.
            // The country combo is set through SelectedValue, so its list must already be bound,
            // for example by FillCountryCombo, for the stored value to find a row.
            txtUserName.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserName;
            txtUserLocation.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserLocation;
            txtUserPhone.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserPhone;
            txtUserEmail.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserEmail;
            cboUserCountry.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserCountry;
            txtCustomUserCountry.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sCustomUserCountry;
        }

        // Populate the RUF Count
        public void PopRUFCount(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Writes the count as combo text rather than selecting a list row; the value comes
            // from preference id 32 in readDefaultFile.
            cmbBox.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iRUFCount.ToString();
        }

        // Get the value of default from User's DB
        public string GetDefaultValueFromAppCtrl(string sAttributeName)
        {
            // Reads one attribute of profile 1 from the App_Ctrl database. Failures are swallowed,
            // and a missing row or a null cell also yields "" because Convert.ToString turns null
            // and DBNull into an empty string, so callers cannot tell absent from empty.
            string functionReturnValue = "";

            try
            {
                string sSqlQuery = string.Empty;
                // The attribute name is bound to the single ? marker rather than pasted into the
                // statement; the profile id 1 is fixed in the text.
                sSqlQuery = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName=? AND ProfileId=1";
                functionReturnValue = Convert.ToString(GetParameterQueryValue(sSqlQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString, sAttributeName));
            }
            catch
            {
            }
            return functionReturnValue;

        }

        // Get the value of default from Web DB
        public string GetDefaultValue(string sAttributeName)
        {

            // Same lookup as GetDefaultValueFromAppCtrl but against the library database;
            // UpdateAppCtrlUserPref compares the two results to decide which side to update.
            string functionReturnValue = "";

            try
            {
                string sSqlQuery = string.Empty;
                sSqlQuery = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName=? AND ProfileId=1";
                functionReturnValue = Convert.ToString(GetParameterQueryValue(sSqlQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString, sAttributeName));
            }
            catch
            {
            }
            
            return functionReturnValue;

        }

        // Populate the user Phone no. from App_Ctrl DB
        public void PopUserPhone(ref System.Windows.Forms.TextBox txtUserPhone)
        {

            // Reads profile 1's phone number straight from the App_Ctrl database instead of the
            // globals; there is no try block, so a failed query reaches the caller as an
            // exception.
            string sSqlQuery = string.Empty;
            sSqlQuery = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName='UP_UserPhone' AND ProfileId=1";
            txtUserPhone.Text = objclsCommon.GetQueryValue(sSqlQuery,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString).ToString();

        }

        // Populate Language
        public void PopLanguage(ref C1.Win.C1List.C1Combo cmbBox)
        {

            // Binds the single current language, G_LanguageID, by its local description, while
            // trying to keep the previous selection position.
            try
            {
                dt = new DataTable();


                sSql = " SELECT DISTINCT lr.language_id, lr.local_desc  FROM   language_Ref lr WHERE  lr.language_id= " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID + " ORDER BY lr.language_id";

                dt = objclsCommon.FillDataTable(sSql, sInputConString);

                // The old index is read before rebinding, because assigning a new DataSource can
                // move the selection.
                int iIndex = cmbBox.SelectedIndex;
                cmbBox.DataSource = dt.Copy();
                cmbBox.DisplayMember = "local_desc";
                cmbBox.DataMember = "local_desc";
                cmbBox.ValueMember = "language_id";

                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
                // -1 means nothing was selected, in which case the first row is chosen, e.g. on
                // the first call the index goes from -1 to 0; otherwise the earlier position is
                // restored.
                if (iIndex == -1)
                {
                    cmbBox.SelectedIndex = 0;
                }
                else
                {
                    cmbBox.SelectedIndex = iIndex;
                }
                // The combo holds a copy, so disposing dt and clearing the field do not affect the
                // bound rows.
                dt.Dispose();
                dt = null;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopLanguage");
            }
        }

        // Populate SourceFacility
        public void PopSourceFacility(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Lists facilities named in the current language, sorted alphabetically by name, with
            // factory_id as the value.
            try
            {
                dt = new DataTable();

                sSql = " SELECT factory_id, factory FROM   facility_Ref WHERE  language_id=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID + " ORDER BY factory ASC";
                dt = objclsCommon.FillDataTable(sSql, sInputConString);

                cmbBox.DataSource = dt.Copy();
                cmbBox.DisplayMember = "factory";
                cmbBox.ValueMember = "factory_id";

                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;

                dt.Dispose();
                dt = null;
            }
            catch (Exception exc)
            {
                // Errors go to a message box titled G_sErrorTitle instead of the error log, so a
                // failure here is visible to the user but not recorded.
                System.Windows.Forms.MessageBox.Show(exc.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }

        // Populate VCVTCalculations
        public void PopVCVTCalculation(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Joins the list and reference tables on id for the current language and orders by the
            // list table's rank; rank is selected as column 2 but, unlike the id, is not hidden.
            try
            {
                dt = new DataTable();

                sSql = " SELECT vl.id, vr.vcvt_calculation, vl.rank  FROM   vcvt_calculation_L vl, vcvt_calculation_Ref vr WHERE  vl.id = vr.id  AND    vr.language_id = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID + " ORDER BY vl.rank";
                dt = objclsCommon.FillDataTable(sSql, sInputConString);

                cmbBox.DataSource = dt.Copy();
                cmbBox.DisplayMember = "vcvt_calculation";
                cmbBox.ValueMember = "id";

                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;

                dt.Dispose();
                dt = null;
            }
            catch (Exception exc)
            {
                // Same error handling as PopSourceFacility: the message is shown, not logged.
                System.Windows.Forms.MessageBox.Show(exc.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }

        // Populate Detecting_point
        public void PopDetecting_point(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Same pattern as PopVCVTCalculation over the detecting-point tables: rank sets the
            // order, id is the value and detecting_point the text.
            try
            {
                dt = new DataTable();

                sSql = " SELECT tl.id, tr.detecting_point, tl.rank FROM   tvlv_detecting_point_L tl, tvlv_detecting_point_Ref tr WHERE  tl.id = tr.id  AND    tr.language_id = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID + " ORDER BY tl.rank";
                dt = objclsCommon.FillDataTable(sSql, sInputConString);

                cmbBox.DataSource = dt.Copy();
                cmbBox.DisplayMember = "detecting_point";
                cmbBox.ValueMember = "id";

                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;

                dt.Dispose();
                dt = null;
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }

        // Populate AirConnection
        public void PopAirConnection(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Lists thread types with no language filter and no ORDER BY, so the order is whatever
            // the database returns.
            try
            {
                dt = new DataTable();

                sSql = " SELECT DISTINCT threadtype_Ref.id, threadtype_Ref.thread_type FROM   threadtype_Ref";
                dt = objclsCommon.FillDataTable(sSql, sInputConString);

                cmbBox.DataSource = dt.Copy();
                cmbBox.DisplayMember = "thread_type";
                cmbBox.ValueMember = "id";

                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;

                dt.Dispose();
                dt = null;
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }

        // Populate ElectrcConnection
        public void PopElectConnection(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Orders electrical connections by rank for the current language. Unlike its
            // neighbours it binds dt.DefaultView directly and does not dispose dt, so the field
            // still refers to the bound table until another method assigns a new one.
            try
            {
                dt = new DataTable();

                sSql = " SELECT DISTINCT er.elec_conn_id, er.elec_conn, el.rank FROM   electconn_l el, electconn_ref er WHERE  el.elec_conn_id=er.elec_conn_id AND    er.language_id=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID + " ORDER BY el.rank";
                dt = objclsCommon.FillDataTable(sSql, sInputConString);

                cmbBox.DataSource = null;
                cmbBox.DataSource = dt.DefaultView;
                cmbBox.DisplayMember = "elec_conn";
                cmbBox.ValueMember = "elec_conn_id";

                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }

        // Popluate Liquid Flow Comobo Unit 
        public void PopLiquidFlowUOMTable(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Loads LiquidFlow units and chooses the sort from G_sUOMType, the unit system
            // readDefaultFile stores from id 58.
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                string sUnitsFor = "LiquidFlow";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";

                // Equal to G_strEnglish sorts by UnitsType ascending, equal to G_strMetric by
                // UnitsType descending, each then by OrderId; any other value leaves the statement
                // without ORDER BY, so rows come back unsorted.
                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId;";
                }
                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                // Columns follow the SELECT: OrderId is hidden and UnitsDisplay widened, while
                // UnitsValue and Symbol keep their default settings and UnitsValue supplies the
                // combo value.
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                // Errors are logged and swallowed, leaving the combo unbound, since DataSource was
                // set to null just before the query.
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopLiquidFlowUOMTable");
            }
        }

        // Popluate Water Flow Comobo Unit 
        public void PopWaterFlowUOMTable(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Same as PopLiquidFlowUOMTable for WaterFlow units, with the same G_sUOMType sort
            // rule.
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                string sUnitsFor = "WaterFlow";

                sSql = "SELECT OrderId, UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId;";
                }
                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopWaterFlowUOMTable");
            }
        }

        // Popluate Gas Flow Comobo Unit 
        public void PopGasFlowUOMTable(ref C1.Win.C1List.C1Combo cmbBox)
        {

            // Same as PopLiquidFlowUOMTable for GasFlow units.
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                string sUnitsFor = "GasFlow";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId;";
                }

                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopGasFlowUOMTable");
            }
        }

        // Popluate Steam Flow Comobo Unit 
        public void PopSteamFlowUOMTable(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Same as PopLiquidFlowUOMTable for SteamFlow units.
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                string sUnitsFor = "SteamFlow";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId;";
                }
                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {

                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopSteamFlowUOMTable");
            }
        }

        // Popluate TwoPhase Comobo Unit 
        public void PopTwoPhasePartialFRUOMTable(ref C1.Win.C1List.C1Combo cmbBox)
        {

            // Loads the SteamFlow unit rows, using the same sort rule as the other unit fills, and
            // appends one percent row, so the list offers those units plus "%".
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                string sUnitsFor = "SteamFlow";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId;";
                }

                DataTable dtUnits = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);


                // The extra row is filled by position: OrderId "2", UnitsDisplay "%", UnitsValue
                // "%"; Symbol stays null. Because it is added after the query and the view has no
                // Sort set, it shows last whatever ORDER BY was used.
                DataRow drPercent = dtUnits.NewRow();

                drPercent[0] = "2";
                drPercent[1] = "%";
                drPercent[2] = "%";
                dtUnits.Rows.Add(drPercent);
                cmbBox.DataSource = null;
                cmbBox.DataSource = dtUnits.DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {

                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopTwoPhasePartialFRUOMTable");
            }
        }

        /// <summary>
        /// Loads Density units like the other unit fills; for the combo named cboGasDensity it also
        /// stores the first listed UnitsValue in G_sTwoPhaseGasDensityUOM, so that global follows
        /// the sort chosen by G_sUOMType.
        /// </summary>
        public void PopTwoPhaseGDUOMTable(ref C1.Win.C1List.C1Combo cmbBox)
        {

            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                string sUnitsFor = "Density";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId;";
                }
                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
                if (cmbBox.Name == "cboGasDensity")
                {
                    // Reads row 0 of a table rebuilt from the bound view; if the query returned no
                    // rows, Rows[0] throws, the error is logged and the global keeps its previous
                    // value.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhaseGasDensityUOM = Convert.ToString(((System.Data.DataView)cmbBox.DataSource).ToTable().Rows[0]["UnitsValue"]);
                }
            }
            catch (Exception exc)
            {

                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopTwoPhaseGDUOMTable");
            }
        }

        // Popluate Pressure Comobo Unit 
        public void PopPressureUOMTable(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Same as PopLiquidFlowUOMTable for Pressure units; unlike FillPressureComboHSPRV it
            // does not split absolute and gauge units.
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                string sUnitsFor = "Pressure";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId;";
                }
                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopPressureUOMTable");
            }
        }

        // Popluate Temperature Comobo Unit 
        public void PopTemperatureUOMTable(ref C1.Win.C1List.C1Combo cmbBox)
        {

            // Same as PopLiquidFlowUOMTable for Temperature units, with DataMember also set to
            // UnitsDisplay, as in PopTemperatureUOMTableHSPRV.
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                string sUnitsFor = "Temperature";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId ;";
                }
                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DataMember = "UnitsDisplay";
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopTemperatureUOMTable");
            }
        }

        // Popluate Liquid Velocity Comobo Unit 
        public void PopLiquidVelocityUOMTable(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Loads Velocity units; both branches append the same ORDER BY, so the order does not
            // depend on English or Metric, and only an unmatched G_sUOMType drops the sort.
            try
            {

                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                string sUnitsFor = "Velocity";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopLiquidVelocityUOMTable");
            }
        }

        // Popluate Length Comobo Unit 
        public void PopLengthUOMTable(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Loads Length units; as in PopLiquidVelocityUOMTable, both branches sort the same
            // way.
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                string sUnitsFor = "Length";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopLengthUOMTable");
            }
        }

        // Popluate Viscosity Comobo Unit 
        public void PopViscosityUOMTable(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Loads Viscosity units; the SELECT has no Symbol column, so the view has three
            // columns, with OrderId hidden and UnitsDisplay widened.
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                string sUnitsFor = "Viscosity";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue FROM Units_S WHERE UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId;";
                }
                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopViscosityUOMTable");
            }
        }

        // Populate Air Supply Pressure Values 
        public void PopAirSupplyPressureValues(System.Windows.Forms.TextBox txtMinAirSupplyPress, System.Windows.Forms.TextBox txtMaxAirSupplyPress)
        {
            // Shows the minimum and maximum instrument air supply pressures using double.ToString,
            // which formats with the current culture, e.g. 20.5 prints as 20,5 where the decimal
            // separator is a comma.
            try
            {
                txtMinAirSupplyPress.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMinInstrumentAirSupplyPress.ToString();
                txtMaxAirSupplyPress.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMaxInstrumentAirSupplyPress.ToString();
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }

        // Section 6 - Calculations Defaults

        // Populate the calculation Defaults
        public void PopCalculationDefaults(System.Windows.Forms.TextBox txtMaxLiquidFR, System.Windows.Forms.TextBox txtCVOversizeFactor, System.Windows.Forms.TextBox txtMaxSoundLevel, System.Windows.Forms.CheckBox chkActualVelocityNo, System.Windows.Forms.CheckBox chkActualCavitationNo, System.Windows.Forms.CheckBox chkAdvisories)
        {
            // Fills the maximum sound level text box and three check boxes from the globals;
            // readDefaultFile sets the sound level from id 14, 85 by default, and the three flags
            // from ids 64, 65 and 66.
            try
            {
                txtMaxSoundLevel.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxSoundLevel.ToString();

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActualVelocityNo == true)
                {
                    chkActualVelocityNo.Checked = true;
                }
                else
                {
                    chkActualVelocityNo.Checked = false;
                }
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.g_bActualCavitationNo == true)
                {
                    chkActualCavitationNo.Checked = true;
                }
                else
                {
                    chkActualCavitationNo.Checked = false;
                }

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAdvisories == true)
                {
                    chkAdvisories.Checked = true;
                }
                else
                {
                    chkAdvisories.Checked = false;
                }
                
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }

        // populate Sound Tolerance
        public void popSoundTolerance(ref System.Windows.Forms.ComboBox cboSoundToleranceLevel)
        {
            // Forces the global tolerance to "IEC", replacing any value readDefaultFile loaded
            // from id 15, then appends that text to the combo; items are not cleared first, so
            // each call adds one more entry.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultSoundLevTolerance = "IEC";
            cboSoundToleranceLevel.Items.Add(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultSoundLevTolerance);
        }

        // write the Default value from file to DB
        public int WriteDefault(string sID, string sAttName, string sAttValue, string sAttType, string sAttFValue, int iProfileId)
        {
            // Adds one preference row to the library database. The three ? markers are filled in
            // order by sAttName, sAttValue and sAttType; sID, sAttFValue and iProfileId are pasted
            // in unquoted, so they must already be valid SQL literals, such as a number. Returns
            // the affected-row count, and exceptions are not caught.
            sSql = " INSERT INTO userPreferences (id,AttributeName,AttributeValue,AttributeType,FAttributeValue,ProfileId )  VALUES ( " + sID + ", ?, ?, ?, " + sAttFValue + ", " + iProfileId + ")";

            return ExecuteParameterQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString, sAttName, sAttValue, sAttType);
        }

        // check applied status for the profile
        public bool CheckAppliedProfile(string sProfileId)
        {
            // Unboxes one profile's isapplied cell as bool; a failed query, or a result that is
            // not a boxed bool, throws inside the try, is logged, and false is returned.
            bool functionReturnValue = false;

            try
            {
                sSql = "SELECT isapplied FROM UserProfiles WHERE ProfileId = " + sProfileId + "";
                functionReturnValue = (bool)objclsCommon.GetQueryValue(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "CheckAppliedProfile");
            }
            return functionReturnValue;
        }

        // Chk sett from profile if print activation sizing required
        public void SetPrintActSizing(System.Windows.Forms.CheckBox chkBox)
        {
            // Reads preference id 19 of the profile in G_SelectedProfileId and ticks the box only
            // when it parses to exactly 1, e.g. "0" or "2" leave it clear. With no try block, a
            // failed query or non-numeric text reaches the caller as an exception.
            sSql = "SELECT AttributeValue FROM userpreferences WHERE ProfileId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId + " AND id = 19";
            int iTmp = int.Parse(objclsCommon.GetQueryValue(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString).ToString());
            if (iTmp == 1)
            {
                chkBox.Checked = true;
            }
            else
            {
                chkBox.Checked = false;
            }
        }

        // To get the ProfileId that will be applied
        public string GetAppliedProfileId()
        {
            // Returns the ProfileId flagged isapplied as text, or "0" when the query throws;
            // readDefaultFile calls it when asked for profile "0".
            string functionReturnValue = "0";

            try
            {
                sSql = "SELECT ProfileId FROM UserProfiles WHERE isapplied = TRUE";
                functionReturnValue = Convert.ToString(objclsCommon.GetQueryValue(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "GetAppliedProfileId");
            }

            return functionReturnValue;
        }

        // read the Default value from DB
        public void readDefaultFile(string sProfileId)
        {

            // Loads one profile into the shared globals: seed hard-coded defaults, walk the
            // profile's UserPreferences rows and assign each known id to its global, then parse
            // and range-check the numeric settings that were held back as text. Ids with no case
            // are ignored, and rows come in id order, so if an id repeats, the last row wins.
            string sProfId;

            // Fallback text for the settings parsed after the loop; a row with the matching id
            // replaces the string, otherwise these values are what gets parsed.
            string sMaxLiquidVelocity = "33";
            double dPreliminaryFLDefault = 0;
            // Holds the FL default as text, "0", so the single double.Parse after the loop works
            // whether or not id 11 is present.
            string dPreliminaryFL = dPreliminaryFLDefault.ToString();
            string sCVOversizeFactor = "1";
            string sMinSoundLevel = "70";
            string sMaxSoundLevel = "85"; // Maximum sound level before FL changes.
            string sMaxDesignTemp = "0";
            string sDesignPress = "0";
            string sMinDesignTemp = "32";
            string sSoundLevelAdj = "0";
            //: Setting the Parameters in SmartSelect Session Variables to default values in case none are found in the DB
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultSoundLevelAdjReason = string.Empty;
            // These assignments run before the try, so the defaults are in place even when the
            // query or a later parse fails.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultSoundLevelAdj = double.Parse(sSoundLevelAdj);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultSourceFacility = "North America";
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iDefaultSourceFacility = 1;
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iDefaultPrintInfoMessages = 1;
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxLiquidVelocity = double.Parse(sMaxLiquidVelocity);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultPreliminaryFL = 0;
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultCVOversizeFactor = double.Parse(sCVOversizeFactor);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinSoundLevel = double.Parse(sMinSoundLevel);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxSoundLevel = double.Parse(sMaxSoundLevel);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultActFailPosition = "Closed";
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultActAirAction = "Air to Open";
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iConfigurator = 1;
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bDelItemTemplateConfirmMsg = true;
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAllowSingularDropDown = false;
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAllowMultipleDropDown = false;
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxDesignTemperature = double.Parse(sMaxDesignTemp);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultDesignPressure = double.Parse(sDesignPress);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinDesignTemperature = double.Parse(sMinDesignTemp);
            // Profile "0" means the applied profile: its id comes from GetAppliedProfileId, which
            // itself returns "0" on failure, so a failed lookup ends up querying profile 0.
            if (sProfileId == "0")
            {

                //::Getting the PROFILEID FROM DB
                sProfId = GetAppliedProfileId();
                sSql = "SELECT id, Description, AttributeName, AttributeValue, AttributeType, fAttributeValue, user_id FROM " + " userpreferences WHERE ProfileId = " + sProfId + "   ORDER BY id";
            }

            else
            {
                sSql = "SELECT id, Description, AttributeName, AttributeValue, AttributeType, fAttributeValue, user_id FROM " + " userpreferences WHERE ProfileId = " + sProfileId + "   ORDER BY id";

            }

            // Cleared first so that a failed FillDataTable leaves null here instead of the
            // previous profile's rows.
            dtReadPref = null;
            try
            {//' PUT THE PROFILE VALUES FROM DB TO ITS RESPECTIVE VARIABLE
                dtReadPref = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                // With no rows the switch is skipped, but the parsing after the loop still runs on
                // the fallback strings and produces the same values the seeding set.
                if (!(dtReadPref.Rows.Count == 0))
                {
                    for (int i = 0; i <= dtReadPref.Rows.Count - 1; i++)
                    {
                        // The id cell must parse as an int; a non-numeric id throws, which ends
                        // the loop and skips the post-loop parsing, leaving the globals assigned
                        // so far in place.
                        switch (int.Parse(dtReadPref.Rows[i]["id"].ToString()))
                        {
                            case 1:
                                {
                                    // Ids 1 to 9 and 62 hold unit-of-measure choices copied as
                                    // stored; an empty cell becomes "" because DBNull.ToString
                                    // returns an empty string.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidFlowRateUOM = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 2:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasFlowRateUOM = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 3:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSteamFlowRateUOM = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 4:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhaseUOM = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 6:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sInletPressureUOM = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 7:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUOM = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 8:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidVelocityUOM = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 9:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLengthUOM = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }
                            case 5:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhaseGasDensityUOM = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }
                            case 62:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhasePartialFRUOM = dtReadPref.Rows[i]["AttributeValue"].ToString();

                                    break;
                                }

                            case 10:
                                {
                                    // Ids 10 to 13 only capture the text here; parsing and range
                                    // checks happen after the loop.
                                    sMaxLiquidVelocity = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 11:
                                {
                                    dPreliminaryFL = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 12:
                                {
                                    sCVOversizeFactor = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 13:
                                {
                                    sMinSoundLevel = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 14:
                                {
                                    // Id 14 is kept as text and also parsed at once; the post-loop
                                    // parse uses the same string, so both give the same number,
                                    // but non-numeric text throws here, at the first parse.
                                    sMaxSoundLevel = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxSoundLevel = Convert.ToDouble(dtReadPref.Rows[i]["AttributeValue"].ToString());
                                    break;
                                }

                            case 15:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultSoundLevTolerance = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }
                            
                            case 16:
                                {
                                    // An empty value turns info messages off (0) instead of
                                    // keeping the seeded 1; any other text must parse as an int or
                                    // the loop ends.
                                    if (dtReadPref.Rows[i]["AttributeValue"].ToString() == string.Empty)
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iDefaultPrintInfoMessages = 0;
                                    }
                                    else
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iDefaultPrintInfoMessages = int.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString());
                                    }
                                    break;
                                }

                            case 17:
                                {
                                    // Default fail position text, later shown by PopFailPosition;
                                    // id 18 below holds the matching air action.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultActFailPosition = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 18:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultActAirAction = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            //Service conditions headings
                            case 20:
                                {
                                    // Ids 20 to 23 and 63 hold the five service-condition headings
                                    // that PopServiceCondtions displays.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFirstHeading = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 21:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCSecondHeading = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 22:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCThirdHeading = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 23:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFourthHeading = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 63:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFifthHeading = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            //Design pressure and temperatures
                            case 24:
                                {
                                    // Empty cells in ids 24 to 26 get fixed fallbacks: 0 for
                                    // design pressure, 32 for minimum and 100 for maximum design
                                    // temperature. The seeded maximum is 0, so 100 applies only
                                    // when the row exists but is empty.
                                    if (dtReadPref.Rows[i]["AttributeValue"].ToString() == string.Empty)
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultDesignPressure = 0;
                                    }
                                    else
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultDesignPressure = double.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString());
                                    }
                                    break;
                                }

                            case 25:
                                {
                                    if (dtReadPref.Rows[i]["AttributeValue"].ToString() == string.Empty)
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinDesignTemperature = 32;
                                    }
                                    else
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinDesignTemperature = double.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString());
                                    }
                                    break;
                                }

                            case 26:
                                {
                                    if (dtReadPref.Rows[i]["AttributeValue"].ToString() == string.Empty)
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxDesignTemperature = 100;
                                    }
                                    else
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxDesignTemperature = double.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString());
                                    }
                                    break;
                                }

                            case 27:
                                {
                                    // Parsed with no fallback: an empty or non-numeric
                                    // configurator value throws and stops the loop.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iConfigurator = int.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString());
                                    break;
                                }

                            case 44:
                                {
                                    // Flags are stored as integers: int.Parse then
                                    // Convert.ToBoolean maps 0 to false and any other number to
                                    // true, e.g. "2" gives true, while text such as "True" throws;
                                    // ids 45, 46, 64, 65 and 66 work the same way.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bDelItemTemplateConfirmMsg = Convert.ToBoolean(int.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString()));
                                    break;
                                }
                            
                            case 32:
                                {
                                    // Id 32 is the count PopRUFCount writes into its combo; it
                                    // must be an integer string.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iRUFCount = int.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString());
                                    break;
                                }
                            
                            case 45:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAllowSingularDropDown = Convert.ToBoolean(int.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString()));
                                    break;
                                }

                            case 46:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAllowMultipleDropDown = Convert.ToBoolean(int.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString()));
                                    break;
                                }
                            //'ActuatorSound Adjustment Reason
                            case 47:
                                {
                                    // The sound level adjustment is parsed and clamped after the
                                    // loop; its reason, id 48, is stored directly.
                                    sSoundLevelAdj = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 48:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultSoundLevelAdjReason = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 49:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultSourceFacility = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 50:
                                {
                                    // Parsed as an int with no empty-value fallback, unlike ids 16
                                    // and 24 to 26.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iDefaultSourceFacility = int.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString());
                                    break;
                                }

                            case 53:
                                {
                                    // Doubled single quotes are collapsed to one, e.g. stored a''b
                                    // reads back as a'b; ids 53 to 56 and 68 treat their text this
                                    // way.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserName = dtReadPref.Rows[i]["AttributeValue"].ToString().Replace("''", "'");
                                    break;
                                }

                            case 54:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserLocation = dtReadPref.Rows[i]["AttributeValue"].ToString().Replace("''", "'");
                                    break;
                                }

                            case 55:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserPhone = dtReadPref.Rows[i]["AttributeValue"].ToString().Replace("''", "'");
                                    break;
                                }

                            case 56:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserEmail = dtReadPref.Rows[i]["AttributeValue"].ToString().Replace("''", "'");
                                    break;
                                }

                            case 57:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sBrand = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 58:
                                {
                                    // G_sUOMType set here decides the sort of every non-HSPRV unit
                                    // fill called afterwards.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }
                            case 59:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sWaterFlowRateUOM = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }
                            case 60:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sViscosityUOM = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }
                            case 61:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }
                            case 29:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iDefaultLanguageID = int.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString());
                                    break;
                                }

                            case 28:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultLanguage = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 64:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActualVelocityNo = Convert.ToBoolean(int.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString()));
                                    break;
                                }

                            case 65:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.g_bActualCavitationNo = Convert.ToBoolean(int.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString()));
                                    break;
                                }

                            case 66:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAdvisories = Convert.ToBoolean(int.Parse(dtReadPref.Rows[i]["AttributeValue"].ToString()));
                                    break;
                                }

                            case 67:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserCountry = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 68:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sCustomUserCountry = (dtReadPref.Rows[i]["AttributeValue"].ToString()).Replace("''", "'");
                                    break;
                                }

                            case 70:
                                {
                                    // An empty value falls back to "10"; id 72 below does the same
                                    // with "156".
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSprayWater = dtReadPref.Rows[i]["AttributeValue"].ToString() == string.Empty ? "10" : dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 72:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sProjectCurrency = dtReadPref.Rows[i]["AttributeValue"].ToString() == string.Empty ? "156" : dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            //HSPRV VALUES FROM USER PREFERENCES
                            case 75:
                                {
                                    // Ids 75 to 91 feed the HSPRV settings; G_sUOMTypeHSPRV, set
                                    // here, is what the HSPRV fills compare with G_strEnglish and
                                    // G_strMetric.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }
                            case 76:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sPressureUomHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }
                            case 77:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sAtmPressureUomHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }
                            case 78:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUomHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }

                            case 79:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasCapacityUomHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }


                            case 80:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidCapacityUomHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }


                            case 81:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSteamCapacityUomHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }


                            case 82:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sOrificeAreaUomHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }


                            case 83:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sViscosityUomHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }


                            case 84:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDensityUomHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }


                            case 85:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSpVolumeUomHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }


                            case 86:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSurfaceAreaUomHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }


                            case 87:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sVesselLengthUomHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }


                            case 88:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AtmPressureValueHSPRV = Convert.ToDouble(dtReadPref.Rows[i]["AttributeValue"]);
                                    break;
                                }


                            case 89:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sNoiseUomHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }


                            case 90:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_NoiseLevelDistanceValueHSPRV = Convert.ToDouble(dtReadPref.Rows[i]["AttributeValue"]);
                                    break;
                                }


                            case 91:
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_HasRuptureDiskDefaultValueHSPRV = dtReadPref.Rows[i]["AttributeValue"].ToString();
                                    break;
                                }
                                                     
                        }
                    }
                }

                // This block runs only if the loop finished. Each double.Parse uses the current
                // culture's number format, so text written with a different decimal separator can
                // throw or read as a different number.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxLiquidVelocity = double.Parse(sMaxLiquidVelocity);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultPreliminaryFL = double.Parse(dPreliminaryFL);
                // FL must lie in (0, 1]; anything else becomes 0, e.g. 1.2 or -0.5 gives 0 while
                // 0.9 and 1 are kept, and the seeded "0" also ends up as 0.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultPreliminaryFL > 1 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultPreliminaryFL <= 0)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultPreliminaryFL = 0;
                }
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultCVOversizeFactor = double.Parse(sCVOversizeFactor);
                // The oversize factor is kept only within [1, 5]; 0.8 or 6 become 1, while 1 and 5
                // are kept.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultCVOversizeFactor < 1 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultCVOversizeFactor > 5)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultCVOversizeFactor = 1;
                }
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinSoundLevel = double.Parse(sMinSoundLevel);
                // The minimum sound level must be strictly between 0 and 150, else 70: 0 and 150
                // both become 70, while 149 is kept.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinSoundLevel <= 0 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinSoundLevel >= 150)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinSoundLevel = 70;
                }
                // The maximum sound level gets no range check and is whatever id 14 held, or 85.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxSoundLevel = double.Parse(sMaxSoundLevel);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultSoundLevelAdj = double.Parse(sSoundLevelAdj);
                // The adjustment is allowed in [0, 150]; outside it becomes 90, e.g. -5 gives 90,
                // while the seeded 0 is kept.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultSoundLevelAdj < 0 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultSoundLevelAdj > 150)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultSoundLevelAdj = 90;
                }
            }
            catch (Exception exc)
            {
                // Any exception is logged and swallowed; the globals keep whatever the seeding and
                // the rows processed so far set.
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "readDefaultFile");
            }

        }

        /// <summary>
        /// Sets AttributeValue on every UserPreferences row with the given ID in the library
        /// database; with no ProfileId in the WHERE, all profiles change together. sValue goes in
        /// unquoted, so it must be numeric text. Returns ExecuteQuery's result, or -1 if it threw.
        /// </summary>
        public int UpdateSprayWaterCont(string sValue, string sID)
        {
            int iRetVal = -1;
            try
            {
                sSql = "UPDATE Userpreferences SET AttributeValue = " + sValue + " WHERE ID=" + sID;
                iRetVal = objclsCommon.ExecuteQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "UpdateSprayWaterCont");
            }

            return iRetVal;
        }

        // To Apply the SelectedProfile
        public int ApplySelectedProfile(string sProfileId)
        {
            // Clears isapplied on every profile and then sets it on one, so at most one stays
            // applied; reversing the two steps would clear the flag just set.
            int iRetVal = -1;
            try
            {
                sSql = "UPDATE UserProfiles SET isapplied = False";
                objclsCommon.ExecuteQuery(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                // The returned value comes from this second update only; if the id matches no
                // profile, or this step fails after the first succeeded, no profile is left
                // applied.
                sSql = "UPDATE UserProfiles SET isapplied = True WHERE profileid=" + sProfileId + "";
                iRetVal = objclsCommon.ExecuteQuery(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "ApplySelectedProfile");
            }
            return iRetVal;
        }

        // To update UserDefaults
        public void UpdateUserDefaults(string sParamName, string sParamValue, int iProfileid)
        {
            // Positional parameters follow statement order: the value for attributevalue first,
            // then the name for AttributeName, so swapping the arguments would write the name into
            // the value. The int profile id is concatenated, and errors are not caught.
            string sSqlUpdate = "UPDATE UserPreferences SET attributevalue = ? WHERE AttributeName = ? AND profileid=" + iProfileid;
            ExecuteParameterQuery(sSqlUpdate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString, sParamValue, sParamName);
        }

        // To update UserDefaults
        public void UpdateAppCtrl(string sParamName, string sParamValue, int iProfileid)
        {
            // Same statement and parameter order as UpdateUserDefaults, run against the App_Ctrl
            // database.
            string sSqlUpdate = "UPDATE UserPreferences SET attributevalue = ? WHERE AttributeName = ? AND profileid=" + iProfileid;
            ExecuteParameterQuery(sSqlUpdate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString, sParamValue, sParamName);
        }

        // To DeleteSelected Profile
        public int DeleteSelectedProfile(string sProfileId)
        {
            // Removes only the UserProfiles row; the profile's preference rows are left for
            // DeleteSelectedProfileAppCtrl. Returns ExecuteQuery's result, or -1 on an exception.
            int iRetValProfile = -1;
            try
            {
                //delete from PROFILE TABLE
                sSql = "DELETE FROM UserProfiles WHERE profileid=" + sProfileId + "";
                iRetValProfile = objclsCommon.ExecuteQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "DeleteSelectedProfile");
            }
            return iRetValProfile;
        }

        // To DeleteSelected Profile
        public void DeleteSelectedProfileAppCtrl(string sProfileId)
        {
            // Deletes every UserPreferences row of the profile through the library connection
            // string, the same database DeleteSelectedProfile uses; errors are logged only.
            try
            {
                //delete from preference table
                sSql = "DELETE FROM UserPreferences WHERE profileid=" + sProfileId + "";
                objclsCommon.ExecuteQuery(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "DeleteSelectedProfileAppCtrl");
            }
        }

        // To Load User Preferences
        public DataTable LoadUserPreferences(string sProfileId)
        {
            // Returns the profile's rows ordered by id with the columns UpdateUserPreferences
            // writes back by id; on failure the empty table created here is returned, so callers
            // get zero rows rather than null.
            DataTable dtUserPreferences = new DataTable("UserPreferences");
            try
            {
                sSql = "SELECT id, attributename, attributevalue, attributetype, fattributevalue FROM UserPreferences WHERE ProfileId =  " + sProfileId + "  ORDER BY id";
                dtUserPreferences = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "LoadUserPreferences");
            }
            return dtUserPreferences;
        }

        // To LoadUserPreferencesAppCtrl
        public DataTable LoadUserPreferencesAppCtrl(string sProfileId)
        {
            // Name and value pairs for one profile from App_Ctrl, with no ORDER BY;
            // UpdateUserPreferencesAppCtrl reads tables with these two columns.
            DataTable dtUserPreferences = new DataTable("UserPreferences");
            try
            {
                sSql = "SELECT  attributename, attributevalue FROM UserPreferences WHERE ProfileId =  " + sProfileId + "";
                dtUserPreferences = objclsCommon.FillDataTable(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString);
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "LoadUserPreferencesAppCtrl");
            }
            return dtUserPreferences;
        }

        // To Update User Preferences
        public void UpdateUserPreferences(DataTable dt, string sProfileId)
        {

            // Writes edited attributevalue and fattributevalue back by id for one profile, letting
            // OleDbDataAdapter.Update send one UPDATE per modified row.
            OleDbDataAdapter objOleDbDataAdapter = new OleDbDataAdapter();
            OleDbConnection objOleDbConnection = new OleDbConnection(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
            try
            {
                // The shared DataSet is emptied first so the caller's table becomes Tables[0]; a
                // table that already belongs to another DataSet makes Add throw, and that error is
                // logged.
                ds.Tables.Clear();
                ds.Tables.Add(dt);

                objOleDbConnection.Open();


                // The profile id is concatenated into the text; id, attributevalue and
                // fattributevalue come from each row through the parameters.
                sSql = "UPDATE UserPreferences SET attributevalue=@attributevalue,  fattributevalue=@fattributevalue WHERE id=@id and ProfileId=" + sProfileId + "";


                objOleDbDataAdapter.UpdateCommand = new OleDbCommand(sSql, objOleDbConnection);

                // OLE DB binds parameters by position, not name, so these Add calls must stay in
                // the order the @ markers appear: attributevalue, fattributevalue, id. The last
                // argument names the source column read from each row.
                objOleDbDataAdapter.UpdateCommand.Parameters.Add("@attributevalue", OleDbType.VarChar, 200, "attributevalue");
                objOleDbDataAdapter.UpdateCommand.Parameters.Add("@fattributevalue", OleDbType.VarChar, 200, "fattributevalue");
                objOleDbDataAdapter.UpdateCommand.Parameters.Add("@id", OleDbType.Integer, 0, "id");


                // Only an UpdateCommand is set, so the table should hold edits only; a row in
                // Added or Deleted state makes Update throw for the missing command, after earlier
                // rows may already have been written.
                objOleDbDataAdapter.Update(ds.Tables[0]);
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "UpdateUserPreferences");
            }
            finally
            {
                // Runs whether or not the update succeeded, closing and disposing this call's
                // connection.
                objOleDbConnection.Close();
                objOleDbConnection.Dispose();
                objOleDbDataAdapter.UpdateCommand = null;
                ds.Dispose();
            }
        }

        // Update User preferences App_Ctrl 
        public void UpdateUserPreferencesAppCtrl(DataTable dt, string sProfileId)
        {
            // Runs one UPDATE per row through ExecuteParameterQuery, each on its own connection,
            // matching rows by attributename within the profile. Without a transaction, an
            // exception stops the loop but earlier rows stay updated; rows with no match change
            // nothing and are not inserted.
            try
            {

                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    sSql = "UPDATE UserPreferences SET attributevalue=? WHERE " + "ProfileId=" + sProfileId + " AND attributename=?";

                    // Value before name, in the order of the ? markers; the profile id is
                    // concatenated.
                    ExecuteParameterQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString, dt.Rows[i]["attributevalue"].ToString(), dt.Rows[i]["attributename"].ToString());
                }
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "UpdateUserPreferencesAppCtrl");
            }
        }

        // To Insert User Preferences
        public void InsertUserPreferences(DataTable dt)
        {
            // Inserts every row of dt still in Added state into the library UserPreferences table
            // through the adapter's InsertCommand; unchanged rows are skipped, so rows whose
            // changes were already accepted are not inserted.
            OleDbDataAdapter objOleDbDataAdapter = new OleDbDataAdapter();
            OleDbConnection objOleDbConnection = new OleDbConnection(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
            try
            {
                objOleDbConnection.Open();


                sSql = "INSERT INTO UserPreferences(ID,Description,AttributeName,AttributeValue,AttributeType,FAttributeValue,USER_ID,ProfileId) VALUES " + "(@id,@description,@attributeName,@attributeValue,@attributeType,@fAttributeValue,@user_id,@profileId)";


                objOleDbDataAdapter.InsertCommand = new OleDbCommand(sSql, objOleDbConnection);

                // Eight parameters added in the order of the VALUES list, since OLE DB matches by
                // position; each reads the named column of the row, so dt needs id, description,
                // attributeName, attributevalue, attributeType, fattributevalue, user_id and
                // profileId columns.
                objOleDbDataAdapter.InsertCommand.Parameters.Add("@id", OleDbType.Integer, 0, "id");
                objOleDbDataAdapter.InsertCommand.Parameters.Add("@description", OleDbType.VarChar, 200, "description");
                objOleDbDataAdapter.InsertCommand.Parameters.Add("@attributeName", OleDbType.VarChar, 200, "attributeName");
                objOleDbDataAdapter.InsertCommand.Parameters.Add("@attributevalue", OleDbType.VarChar, 200, "attributevalue");
                objOleDbDataAdapter.InsertCommand.Parameters.Add("@attributeType", OleDbType.VarChar, 200, "attributeType");
                objOleDbDataAdapter.InsertCommand.Parameters.Add("@fattributevalue", OleDbType.VarChar, 200, "fattributevalue");
                objOleDbDataAdapter.InsertCommand.Parameters.Add("@user_id", OleDbType.VarChar, 200, "user_id");
                // profileId is sent as VarChar text even though the other profile methods treat it
                // as a number.
                objOleDbDataAdapter.InsertCommand.Parameters.Add("@profileId", OleDbType.VarChar, 200, "profileId");

                // Errors are logged; rows inserted before a failing row stay in the table.
                objOleDbDataAdapter.Update(dt);
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "InsertUserPreferences");
            }
            finally
            {
                objOleDbConnection.Close();
                objOleDbConnection.Dispose();
                objOleDbDataAdapter.UpdateCommand = null;
                ds.Dispose();
            }
        }

        // To InsertnUserPreferences App_Ctrl
        public void InsertUserPreferencesAppCtrl(string sParamName, string sParamValue, int iProfileid)
        {
            // Adds one name and value row for a profile to the App_Ctrl database; ExecuteNonQuery
            // is called directly on the command, and the adapter only holds it. Failures are shown
            // to the user and also logged.
            OleDbDataAdapter objOleDbDataAdapter = new OleDbDataAdapter();
            OleDbConnection objOleDbConnection = new OleDbConnection(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString);
            try
            {
                objOleDbConnection.Open();


                // The int profile id is concatenated; the two ? markers take the name and the
                // value.
                sSql = "INSERT INTO UserPreferences(AttributeName,AttributeValue,ProfileId) VALUES " + "(?,?," + iProfileid + ")";


                objOleDbDataAdapter.InsertCommand = new OleDbCommand(sSql, objOleDbConnection);
                // Parameter names are ignored by OLE DB, so the markers are filled in the order
                // added, name then value; null arguments are sent as DBNull.
                objOleDbDataAdapter.InsertCommand.Parameters.AddWithValue("@attributeName", (object)sParamName ?? DBNull.Value);
                objOleDbDataAdapter.InsertCommand.Parameters.AddWithValue("@attributeValue", (object)sParamValue ?? DBNull.Value);

                objOleDbDataAdapter.InsertCommand.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "InsertUserPreferences");
            }
            finally
            {
                objOleDbConnection.Close();
                objOleDbConnection.Dispose();
                objOleDbDataAdapter.UpdateCommand = null;
                ds.Dispose();
            }
        }

        // To UpdateAppCtrlTable
        public void UpdateAppCtrlTable()
        {

            // Makes sure the App_Ctrl database has a UserPreferences table, creating it through
            // AddTable when the schema lists none.
            OleDbDataAdapter objOleDbDataAdapter = new OleDbDataAdapter();
            OleDbConnection objOleDbConnection = new OleDbConnection(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString);
            try
            {
                DataRow[] foundRows;
                // Restrictions for the Tables schema are catalog, schema, table name and table
                // type; only the fourth is set, so every table of type Table is listed.
                string[] sTableTypes = { null, null, null, "Table" };

                objOleDbConnection.Open();

                DataTable schemaTables = objOleDbConnection.GetSchema("Tables", sTableTypes);

                // This DataTable only describes the columns to create and never holds rows;
                // ProfileId is Int32 and the two text columns default to String.
                DataTable dtUserPref = new DataTable();

                dtUserPref.TableName = "UserPreferences";
                dtUserPref.Columns.Add("ProfileId", System.Type.GetType("System.Int32"));
                dtUserPref.Columns.Add("AttributeName");
                dtUserPref.Columns.Add("AttributeValue");

                // A DataTable's ToString returns its TableName here, so the filter reads
                // TABLE_NAME = 'UserPreferences'.
                foundRows = schemaTables.Select("TABLE_NAME = '" + dtUserPref + "'");

                if (foundRows == null || foundRows.Length == 0)
                {
                    // AddTable opens its own App_Ctrl connection while this one is still open.
                    AddTable(dtUserPref);
                }

                objOleDbConnection.Close();
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "InsertUserPreferences");
            }
            finally
            {
                objOleDbConnection.Close();
                objOleDbConnection.Dispose();
                objOleDbDataAdapter.UpdateCommand = null;
                ds.Dispose();
            }
        }

        // To AddTable
        public void AddTable(DataTable dtAdd)
        {

            // Builds and runs CREATE TABLE from the DataTable's name and columns, using each
            // column's Caption, which defaults to the column name, as the field name and
            // GetDataType for its type.
            OleDbConnection objOleDbConnection = new OleDbConnection(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString);
            string strCreTableSql = "";
            int i = 0;
            try
            {
                objOleDbConnection.Open();
                strCreTableSql = "CREATE TABLE " + dtAdd.TableName + "( ";
                i = 0;
                // The loop stops one short of the last column so the last field is written without
                // a trailing comma; for UpdateAppCtrlTable's table the text becomes CREATE TABLE
                // UserPreferences( ProfileId Integer , AttributeName String , AttributeValue
                // String ).
                for (i = 0; i <= (dtAdd.Columns.Count - 1) - 1; i++)
                {
                    strCreTableSql = strCreTableSql + dtAdd.Columns[i].Caption + " " + GetDataType(dtAdd.Columns[i].DataType.ToString()) + " , ";
                }
                // After the loop i indexes the last column; with zero columns i stays 0,
                // Columns[0] throws, and the error goes to the message box below.
                strCreTableSql = strCreTableSql + dtAdd.Columns[i].Caption + " " + GetDataType(dtAdd.Columns[i].DataType.ToString());
                strCreTableSql = strCreTableSql + " )";
                OleDbCommand cmdDBCopy = new OleDbCommand(strCreTableSql, objOleDbConnection);
                cmdDBCopy.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                // Errors are shown to the user but not logged.
                frmMsgBox.Show(exc.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        // Runs a statement with positional parameter values
        private int ExecuteParameterQuery(string sQuery, string sConnString, params object[] oValues)
        {
            // Runs one non-query with values bound to the ? markers in argument order, sending
            // null as DBNull. The using blocks close and dispose the connection and command even
            // when execution throws, and the exception passes to the caller. Returns the number of
            // rows affected.
            using (OleDbConnection objConnection = new OleDbConnection(sConnString))
            using (OleDbCommand objCommand = new OleDbCommand(sQuery, objConnection))
            {
                foreach (object oValue in oValues)
                {
                    // Every parameter gets the same name "?" because OLE DB matches by position
                    // only.
                    objCommand.Parameters.AddWithValue("?", oValue ?? DBNull.Value);
                }
                objConnection.Open();
                return objCommand.ExecuteNonQuery();
            }
        }

        // Returns the first value of a query with positional parameter values
        private object GetParameterQueryValue(string sQuery, string sConnString, params object[] oValues)
        {
            // Same binding and disposal as ExecuteParameterQuery, but returns the first column of
            // the first row, or null when the query yields no rows.
            using (OleDbConnection objConnection = new OleDbConnection(sConnString))
            using (OleDbCommand objCommand = new OleDbCommand(sQuery, objConnection))
            {
                foreach (object oValue in oValues)
                {
                    objCommand.Parameters.AddWithValue("?", oValue ?? DBNull.Value);
                }
                objConnection.Open();
                return objCommand.ExecuteScalar();
            }
        }

        // To GetDataType 
        public string GetDataType(string sXsdDataType)
        {
            // Maps a .NET type's full name, as Type.ToString gives it, to the column type word
            // used in AddTable's CREATE TABLE; any unlisted type, e.g. System.Decimal, falls back
            // to String.
            string functionReturnValue = "";

            switch (sXsdDataType)
            {
                case "System.String":
                    functionReturnValue = "String";
                    break;
                case "System.Int32":
                    functionReturnValue = "Integer";
                    break;
                case "System.Boolean":
                    functionReturnValue = "Bit";
                    break;
                case "System.Double":
                    functionReturnValue = "Double";
                    break;
                case "System.Int16":
                    functionReturnValue = "SMALLINT";
                    break;
                case "System.DateTime":
                    functionReturnValue = "Date";
                    break;
                case "System.Byte":
                    functionReturnValue = "Byte";
                    break;
                default:
                    functionReturnValue = "String";
                    break;
            }
            return functionReturnValue;
        }

        // To CheckProfileExistance
        public int CheckProfileExistance(string sProfileName)
        {
            // Counts profiles whose name matches ignoring case: the stored name is upper-cased by
            // UCASE and the argument by ToUpper, so Default and DEFAULT count as the same name.
            int iIsExist = -1;
            
            try
            {
                sSql = "SELECT COUNT(ProfileName) FROM UserProfiles WHERE UCASE(ProfileName)=?";
                // The COUNT result is unboxed as int; if the query or cast fails, or sProfileName
                // is null so ToUpper throws, the error is logged and -1 returned.
                iIsExist = (int)GetParameterQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString, sProfileName.ToUpper());
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "CheckProfileExistance");
            }

            return iIsExist;
        }

        // To CheckUserDefault
        public int CheckUserDefault(string sAttribute)
        {
            // Counts App_Ctrl preference rows by name, comparing the upper-cased stored name with
            // the argument plus one trailing space, passed as given; UpdateAppCtrlUserPref inserts
            // a row only when this returns 0, and -1 means the query failed.
            int iIsAttributeExist = -1;

            try
            {
                sSql = "SELECT COUNT(AttributeName) FROM UserPreferences WHERE UCASE(AttributeName)=?";
                iIsAttributeExist = (int)GetParameterQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString, sAttribute + " ");
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "CheckProfileExistance");
            }
            return iIsAttributeExist;
        }

        /// <summary>
        /// Counts UserPrivileges rows whose ParamName equals the argument with one space appended,
        /// compared as given without upper-casing; -1 on failure.
        /// </summary>
        public int CheckUserPrivilage_Brand(string sAttribute)
        {
            int iIsAttributeExist = -1;

            try
            {
                sSql = "SELECT COUNT(ParamName) FROM UserPrivileges WHERE ParamName=?";
                iIsAttributeExist = (int)GetParameterQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString, sAttribute + " ");
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "CheckProfileExistance");
            }
            return iIsAttributeExist;
        }

        // To GetNewProfileId
        public int GetNewProfileId()
        {
            // The next profile id is the current maximum plus one, e.g. profiles 1, 2 and 4 give
            // 5; if the query or the unboxing fails, -1 is returned.
            int iNewProfileId = -1;
            
            try
            {
                sSql = "SELECT MAX(ProfileId) FROM UserProfiles";
                iNewProfileId = (int)objclsCommon.GetQueryValue(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                iNewProfileId = iNewProfileId + 1;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "GetNewProfileId");
            }
            return iNewProfileId;
        }

        // To GetUnitTypeInProfile
        public string GetUnitTypeInProfile(string sProfileId)
        {
            // Reads one profile's UP_UOMType value from the library database; an empty string when
            // the query fails.
            string sUnitType = string.Empty;
            
            try
            {
                sSql = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName='UP_UOMType' AND ProfileId=" + sProfileId;
                sUnitType = Convert.ToString(objclsCommon.GetQueryValue(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "GetUnitTypeInProfile");
            }
            return sUnitType;
        }
        /// <summary>
        /// Same as GetUnitTypeInProfile for the UP_UOMTypeHSPRV attribute.
        /// </summary>
        public string GetUnitTypeInProfileForHSPRV(string sProfileId)
        {
            string sUnitType = string.Empty;

            try
            {
                sSql = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName='UP_UOMTypeHSPRV' AND ProfileId=" + sProfileId;
                sUnitType = Convert.ToString(objclsCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "GetUnitTypeInProfile");
            }
            return sUnitType;
        }

        // To GetLanguageInProfile
        public string GetLanguageInProfile()
        {
            // Reads UP_SerialLanguage from whichever profile is flagged applied, found by a
            // subquery, so it depends on ApplySelectedProfile keeping a single applied profile; an
            // empty string when the query fails.
            string sLanguage = string.Empty;
            try
            {
                sSql = "SELECT u.AttributeValue from UserPreferences u WHERE u.AttributeName='UP_SerialLanguage' AND u.ProfileId=(SELECT ProfileId FROM UserProfiles WHERE IsApplied=TRUE)";
                sLanguage = Convert.ToString(objclsCommon.GetQueryValue(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "GetLanguageInProfile");
            }
            return sLanguage;
        }

        // To InsertNewName
        public int InsertNewProfileName(string sProfileName, string sProfileId)
        {
            // Adds a profile row with a caller-chosen id, such as GetNewProfileId's result, and
            // the name bound as a parameter; -1 means an exception.
            int iRetVal = -1;
            try
            {
                sSql = "INSERT INTO UserProfiles(ProfileId,ProfileName) VALUES (" + sProfileId + ",?)";
                iRetVal = ExecuteParameterQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString, sProfileName);
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "InsertNewProfileName");
            }
            return iRetVal;
        }

        //Update for UpdateUserDefault
        public void UpdateUserDefault()
        {
            // Adds the UP_CNMaterial attribute with value '1' to every profile when no profile has
            // it yet; if any such row exists nothing is done, so a profile lacking it then stays
            // without it.
            int iProfileId = 0;
            try
            {
                sSql = "SELECT COUNT(1) FROM UserPreferences WHERE AttributeName='UP_CNMaterial' ";

                //If the attrubute is not existing insert all the attributes for each profile
                if ((int)objclsCommon.GetQueryValue(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString) == 0)
                {
                    // iProfileId holds the new attribute ID here, the current maximum ID plus one,
                    // and the same ID goes on each profile's row, matching how ids name an
                    // attribute across profiles in readDefaultFile and SetPrintActSizing, e.g.
                    // maximum 91 and profiles 1 and 2 give two rows with ID 92.
                    sSql = "SELECT MAX(ID) FROM UserPreferences";
                    iProfileId = (int)objclsCommon.GetQueryValue(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    iProfileId = iProfileId + 1;

                    sSql = "SELECT DISTINCT(ProfileId) FROM UserProfiles";
                    DataTable dtUsePref = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    int iProfileIdValue = 0;
                    // Each insert runs separately; an exception stops the loop and is logged, and
                    // the profiles handled before it keep their new row.
                    foreach (DataRow row in dtUsePref.Rows)
                    {
                        iProfileIdValue = Convert.ToInt32(row["ProfileId"]);
                        sSql = "INSERT INTO UserPreferences(ID,AttributeName,AttributeValue,ProfileId)" + "VALUES(" + iProfileId + ",'UP_CNMaterial','1'," + iProfileIdValue + ")";
                        objclsCommon.ExecuteQuery(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    }
                }
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "UpdateUserDefault");
            }
        }

        //Used to Regiser Preferences for Registration report.
        public void SetRegisteredEmailID()
        {
            // Copies preference id 56 of profile 1, the id readDefaultFile stores as G_sUserEmail,
            // into the static G_sRegisteredEmailID. If several rows match, the last one wins; if
            // none match, the global keeps its old value, and errors are swallowed.
            try
            {
                string sQry = "SELECT id, Description, AttributeName, AttributeValue, AttributeType, fAttributeValue, user_id " + " FROM  userpreferences WHERE ProfileId = 1 " + " AND id = " + 56.ToString() + ""
                    + " ORDER BY id";

                DataTable dtGetValues = new DataTable();
                dtGetValues = objclsCommon.FillDataTable(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                if (!(dtGetValues.Rows.Count == 0))
                {
                    for (int i = 0; i <= dtGetValues.Rows.Count - 1; i++)
                    {
                        MelvoLin.clsGlobalVariables.G_sRegisteredEmailID = Convert.ToString(dtGetValues.Rows[i]["AttributeValue"]);
                    }
                }
                dtGetValues.Dispose();
                dtGetValues = null;
            }
            catch
            {
            }
        }

        //Update for UpdateAppCtrlUserPref
        public void UpdateAppCtrlUserPref(string sAttributeName)
        {
            // Reconciles one attribute of profile 1 between the App_Ctrl and library databases; a
            // non-empty library value takes precedence.
            int iIsExists = 0;
            string sDefaultValue = "";

            // CheckUserDefault returns the App_Ctrl row count or -1 on failure; only 0 leads to an
            // insert, so -1 takes the update path.
            iIsExists = CheckUserDefault(sAttributeName);

            sDefaultValue = GetDefaultValue(sAttributeName);

            if (iIsExists == 0)
            {
                // The library value, possibly empty, seeds the new App_Ctrl row.
                InsertUserPreferencesAppCtrl(sAttributeName, sDefaultValue, 1);
            }
            else
            {
                string sValue = GetDefaultValueFromAppCtrl(sAttributeName);

                // Example: library 'Metric' and App_Ctrl 'English' make App_Ctrl 'Metric'; equal
                // values change nothing.
                if (sDefaultValue != "" && sDefaultValue != sValue)
                {
                    UpdateAppCtrl(sAttributeName, sDefaultValue, 1);
                }

                // When the library has no value the App_Ctrl value is copied back, e.g. library ''
                // and App_Ctrl 'English' make the library 'English'; if both are empty, an empty
                // string is written back.
                if (sDefaultValue == "")
                {
                    UpdateUserDefaults(sAttributeName, sValue, 1);
                }
            }
        }

        /// <summary>
        /// Splits the pressure units into absolute and gauge lists by the last character of
        /// UnitsValue and binds one of them, chosen by the combo's Name; any other name leaves the
        /// combo untouched. The sort follows G_sUOMTypeHSPRV, not G_sUOMType.
        /// </summary>
        public void FillPressureComboHSPRV(ref C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                DataTable dt = new DataTable();
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                string sUnitsFor = "Pressure";
                string strSql = "SELECT OrderId,UnitsDisplay, UnitsValue FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";
                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    strSql = strSql + " ORDER BY Units_S.UnitsType, Units_S.OrderId ";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    strSql = strSql + " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId";
                }
                DataTable dtTemp = this.objclsCommon.FillDataTable(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                DataTable dtAbsoluteUnits = new DataTable();
                DataTable dtGaugeUnits = new DataTable();
                dtAbsoluteUnits.Columns.Add("Display", typeof(string));
                dtAbsoluteUnits.Columns.Add("Value", typeof(string));
                dtGaugeUnits.Columns.Add("Display", typeof(string));
                dtGaugeUnits.Columns.Add("Value", typeof(string));
                // Row columns by position: 1 is UnitsDisplay and 2 UnitsValue. A value ending in
                // 'a' goes to the absolute list and one ending in 'g' to gauge, checked in that
                // order; exactly 'Atm' or 'atm' after trimming goes to both, and anything else is
                // dropped, e.g. xa is absolute, xg gauge, xm neither.
                foreach (DataRow drTemp in dtTemp.Rows)
                {
                    // Only the last single character is taken and then trimmed, so a value with a
                    // trailing space matches neither letter; an empty value makes Substring(-1)
                    // throw, which the catch below reports.
                    if (drTemp[2].ToString().Substring(drTemp[2].ToString().Length - 1).Trim() == "a")
                    {
                        dtAbsoluteUnits.Rows.Add(new object[] { drTemp[1].ToString(), drTemp[2].ToString() });
                        continue;
                    }
                    if (drTemp[2].ToString().Substring(drTemp[2].ToString().Length - 1).Trim() == "g")
                    {
                        dtGaugeUnits.Rows.Add(new object[] { drTemp[1].ToString(), drTemp[2].ToString() });
                        continue;
                    }
                    if ((drTemp[2].ToString().Trim() == "Atm") || (drTemp[2].ToString().Trim() == "atm"))
                    {
                        dtAbsoluteUnits.Rows.Add(new object[] { drTemp[1].ToString(), drTemp[2].ToString() });
                        dtGaugeUnits.Rows.Add(new object[] { drTemp[1].ToString(), drTemp[2].ToString() });
                    }
                }
                // cboAtmPressureUnitHSPRV gets the absolute units and cboPressureUnitHSPRV the
                // gauge units; each combo receives a copy of its table.
                if (cmbBox.Name.Trim() == "cboAtmPressureUnitHSPRV")
                {
                    cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                    cmbBox.ClearItems();
                    cmbBox.ColumnHeaders = false;
                    cmbBox.DataSource = dtAbsoluteUnits.Copy();
                    cmbBox.DisplayMember = "Display";
                    cmbBox.ValueMember = "Value";
                    // The bound tables hold Display then Value, so column 1 is hidden and column 0
                    // widened.
                    cmbBox.Splits[0].DisplayColumns[1].Visible = false;
                    cmbBox.Splits[0].DisplayColumns[0].Width = cmbBox.Width;
                }
                else if (cmbBox.Name.Trim() == "cboPressureUnitHSPRV")
                {
                    cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                    cmbBox.ClearItems();
                    cmbBox.ColumnHeaders = false;
                    cmbBox.DataSource = dtGaugeUnits.Copy();
                    cmbBox.DisplayMember = "Display";
                    cmbBox.ValueMember = "Value";
                    cmbBox.Splits[0].DisplayColumns[1].Visible = false;
                    cmbBox.Splits[0].DisplayColumns[0].Width = cmbBox.Width;
                }
            }
            catch (Exception exc)
            {
                // Unlike the non-HSPRV fills, errors are both shown to the user and logged.
                frmMsgBox.Show(exc.Message + "FillPressure", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exc, "clsUserPreferences", "FillPressure");
            }
        }

        // To Fill Required Orifice Area Combo .
        public void FillOrificeAreaComboHSPRV(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Lists Area units whose OrderId is 1, sorted by G_sUOMTypeHSPRV. The local sSql hides
            // the field of the same name, so the shared statement field is not touched.
            try
            {
                string sSql;
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                DataTable dt = new DataTable();

                sSql = "SELECT Units_S.UnitsDisplay ,Units_S.UnitsValue FROM Units_S  WHERE Units_S.UnitsFor ='Area' AND OrderId = 1 ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql = sSql + " ORDER BY Units_S.UnitsType, Units_S.OrderId ";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql = sSql + " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId";
                }
                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                // Columns are UnitsDisplay then UnitsValue, hence column 1 is hidden and column 0
                // widened.
                cmbBox.Splits[0].DisplayColumns[1].Visible = false;
                cmbBox.Splits[0].DisplayColumns[0].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + "FillRequiredAreaCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exc, "clsUserPreferences", "FillRequiredAreaCombo");
            }
        }

        // to Fill DensityCombo
        public void FillDensityComboHSPRV(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Density units sorted by G_sUOMTypeHSPRV; PopTwoPhaseGDUOMTable loads the same rows
            // but sorts by G_sUOMType.
            try
            {
                string sUnitsFor = "Density";
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                string strSql = "SELECT OrderId,UnitsDisplay, UnitsValue FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";
                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    strSql = strSql + " ORDER BY Units_S.UnitsType, Units_S.OrderId";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    strSql = strSql + " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId";
                }
                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                // The three selected columns are OrderId, UnitsDisplay and UnitsValue, so columns
                // 0 and 2 are hidden and only the display text shows.
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[2].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + "FillDensityComboHSPRV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exc, "clsUserPreferences.cs",  "FillDensityComboHSPRV");
            }
        }

        // to Fill SpecificVolumeCombo
        public void FillSpecificeVolumeHSPRV(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Same as FillDensityComboHSPRV for SpecificVolume units, with the same three columns
            // and the same hidden ones.
            try
            {
                string sUnitsFor = "SpecificVolume";
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                string strSql = "SELECT OrderId,UnitsDisplay, UnitsValue FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";
                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    strSql = strSql + " ORDER BY Units_S.UnitsType, Units_S.OrderId ";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    strSql = strSql + " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId";
                }
                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[2].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + "FillSpecificeVolumeHSPRV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exc, "clsUserPreferences.cs" , "FillSpecificeVolumeHSPRV");
            }
        }

        // To FillAreaUOM
        public void FillAreaUOMHSPRV(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Same as FillDensityComboHSPRV for Area units, but it first clears items and column
            // headers; unlike FillOrificeAreaComboHSPRV it lists every OrderId.
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                string sUnitsFor = "Area";
                string strSql = "SELECT OrderId,UnitsDisplay, UnitsValue FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";
                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    strSql = strSql + " ORDER BY Units_S.UnitsType, Units_S.OrderId ";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    strSql = strSql + " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId";
                }
                cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                cmbBox.ClearItems();
                cmbBox.ColumnHeaders = false;
                cmbBox.DataSource = objclsCommon.FillDataTable(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[2].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + "FillAreaUOMHSPRV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exc,"clsUserPreferences" , "FillAreaUOMHSPRV");
            }
        }

        // To FillVesselLengthUOM
        public void FillVesselLengthUOMHSPRV(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Same as FillAreaUOMHSPRV for Length units; it sorts by G_sUOMTypeHSPRV, whereas
            // PopLengthUOMTable sorts by G_sUOMType.
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                string sUnitsFor = "Length";
                string strSql = "SELECT OrderId,UnitsDisplay, UnitsValue FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";
                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    strSql = strSql + " ORDER BY Units_S.UnitsType, Units_S.OrderId ";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    strSql = strSql + " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId";
                }
                cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                cmbBox.ClearItems();
                cmbBox.ColumnHeaders = false;
                cmbBox.DataSource = objclsCommon.FillDataTable(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[2].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + "FillVesselLengthUOMHSPRV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exc, "clsUserPreferences", "FillVesselLengthUOMHSPRV");
            }
        }

        // To Fill Noise UOM.
        public void FillNoiseUOMHSPRV(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // No database: a one-row table offering dB as both display text and value, bound as a
            // copy.
            try
            {
                DataTable dt = new DataTable();

                dt.Columns.Add("UnitsDisplay");
                dt.Columns.Add("UnitsValue");

                DataRow row = dt.NewRow();
                row["UnitsDisplay"] = "dB";
                row["UnitsValue"] = "dB";
                dt.Rows.Add(row);

                cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                cmbBox.ClearItems();
                cmbBox.ColumnHeaders = false;
                cmbBox.DataSource = dt.Copy();
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                // Columns are UnitsDisplay then UnitsValue, so column 1 is hidden and column 0
                // widened.
                cmbBox.Splits[0].DisplayColumns[1].Visible = false;
                cmbBox.Splits[0].DisplayColumns[0].Width = cmbBox.Width;

            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + "FillNoiseUOMHSPRV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exc, "clsUserPreferences", "FillVesselLengthUOMHSPRV");
            }
        }

        /// <summary>
        /// Same as PopTemperatureUOMTable except that the sort is chosen by G_sUOMTypeHSPRV.
        /// </summary>
        public void PopTemperatureUOMTableHSPRV(ref C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                string sUnitsFor = "Temperature";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId ;";
                }

                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DataMember = "UnitsDisplay";
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";

                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopTemperatureUOMTableHSPRV");
            }
        }

        /// <summary>
        /// Same as PopGasFlowUOMTable except that the sort is chosen by G_sUOMTypeHSPRV.
        /// </summary>
        public void PopGasFlowUOMTableHSPRV(ref C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                string sUnitsFor = "GasFlow";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId;";
                }

                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopGasFlowUOMTableHSPRV");
            }
        }

        /// <summary>
        /// Same as PopLiquidFlowUOMTable except that the sort is chosen by G_sUOMTypeHSPRV.
        /// </summary>
        public void PopLiquidFlowUOMTableHSPRV(ref C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                string sUnitsFor = "LiquidFlow";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId;";
                }

                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopLiquidFlowUOMTableHSPRV");
            }
        }

        /// <summary>
        /// Same as PopSteamFlowUOMTable except that the sort is chosen by G_sUOMTypeHSPRV.
        /// </summary>
        public void PopSteamFlowUOMTableHSPRV(ref C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                string sUnitsFor = "SteamFlow";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue, Symbol FROM Units_S WHERE  UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId;";
                }

                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopSteamFlowUOMTableHSPRV");
            }
        }

        /// <summary>
        /// Same as PopViscosityUOMTable except that the sort is chosen by G_sUOMTypeHSPRV; the
        /// SELECT again has no Symbol column.
        /// </summary>
        public void PopViscosityUOMTableHSPRV(ref C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                string sUOMTypeBrowser = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                string sUnitsFor = "Viscosity";

                sSql = "SELECT OrderId,UnitsDisplay, UnitsValue FROM Units_S WHERE UnitsFor = '" + sUnitsFor + "' ";

                if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    sSql += " ORDER BY Units_S.UnitsType, Units_S.OrderId ;";
                }
                else if (sUOMTypeBrowser == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                {
                    sSql += " ORDER BY Units_S.UnitsType Desc, Units_S.OrderId;";
                }

                cmbBox.DataSource = null;
                cmbBox.DataSource = objclsCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                cmbBox.DisplayMember = "UnitsDisplay";
                cmbBox.ValueMember = "UnitsValue";
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;

                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
            }
            catch (Exception exc)
            {
                clsException.WriteErrorLog(exc, "clsUserPrefernces", "PopViscosityUOMTable");
            }
        }

        
    }
}
