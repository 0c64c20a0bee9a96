/*
 * Start page that lets the user create a new project file, browse for one, or reopen one of up to
 * eight recent projects listed from numbered registry values. Each path that opens or creates a
 * project sets the global project path and name, connects through the shared common object,
 * prepares the line item dataset and a line item on the main window, and then sets DialogResult to
 * OK. BuildMruRegistry moves the chosen path to a new highest-numbered value and
 * RebuildMruRegistry renumbers the values from 1; BuildMruMenu then fills the link labels from
 * that list. Each link's Tag holds "valueName\path", which LinkClick and the hover tooltip split
 * at the first backslash. The Shown handler has to run first, because it creates any missing
 * shared objects and sets the registry key that every MRU method reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using C1.Win.C1Input;
using Microsoft.Win32;
using MelvoLin;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using SmartSelect.LanguageResources;

namespace SmartSelect
{
    public partial class frmMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Purpose       : To store new Project filename
        /// Parameter(s)  : null
        /// </summary>
        public string SelectedFile
        {
            get { return _SelectedFile; }
            set { _SelectedFile = value; }
        }

        /// <summary>
        /// Purpose       : To store new Project file name
        /// Parameter(s)  : null
        /// </summary>
        public string SelectedFileName
        {
            get { return _SelectedFileName; }
            set { _SelectedFileName = value; }
        }

        /// <summary>
        /// Purpose       : To store new Project folder path 
        /// Parameter(s)  : null
        /// </summary>
        public string SelectedFilePath
        {
            get { return _SelectedFilePath; }
            set { _SelectedFilePath = value; }
        }

        /// <summary>
        /// Backing fields for the three Selected* properties, empty until a handler fills them. For
        /// example, SelectedFilePath holds D:\Proj, SelectedFileName holds Pump.csp and
        /// SelectedFile holds D:\Proj\Pump.csp. LinkClick fills only SelectedFile.
        /// </summary>
        string _SelectedFile = "";
        string _SelectedFilePath = "";
        string _SelectedFileName = "";

        /// <summary>
        /// LinkClick sets this to the value name's length plus one. That is the offset where the
        /// path starts inside a link Tag. It is -1 until a recent link is clicked.
        /// </summary>
        int iFileId = -1;

        /// <summary>
        /// Declare clsMruMenu object
        /// </summary>
        clsMruMenu objclsMruMenu = new clsMruMenu();

        /// <summary>
        /// A field reconfigured on every browse click. It is set to null after a project opens
        /// successfully.
        /// </summary>
        System.Windows.Forms.OpenFileDialog openDialog = new System.Windows.Forms.OpenFileDialog();

        /// <summary>
        /// Set true only by lnkNewProject_LinkClicked, just before it copies the template. Nothing
        /// in this class sets it back to false.
        /// </summary>
        private bool isNewProject;

        public bool IsNewProject
        {
            get { return isNewProject; }
            set { isNewProject = value; }
        }
        /// <summary>
        /// Set true by the browse and recent-link paths once the chosen file is found to exist. It
        /// is never reset here.
        /// </summary>
        private bool isProjectOpen;

        public bool IsProjectOpen
        {
            get { return isProjectOpen; }
            set { isProjectOpen = value; }
        }

        // This will create file object
        FileInfo fileInfo;

        /// <summary>
        /// Builds the controls only. The registry key, the shared objects and the recent links are
        /// set up later, in the Shown handler.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        #region "BUTTON EVENTS"
        /// <summary>
        /// Method Name   : btnC1Cancel_Click
        /// Purpose       : Close this form
        /// Parameters    : Null
        /// </summary>
        private void btnC1Cancel_Click(object sender, EventArgs e)
        {
                // The button's DialogResult (Cancel) ends the start page, and the main window's
                // Load then ends the program. Esc does this too, as the form's CancelButton.
        }
        #endregion

        #region "LINKLABEL EVENTS"
        /// <summary>
        /// Method Name   : lnkNewProject_LinkClicked
        /// Purpose       : To create new Project Folder'
        /// Parameters    : Null
        /// </summary>
        private void lnkNewProject_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UpdateDatabase runs before the save dialog opens, so it happens even if the user
            // then cancels.
            clsQuotationDetails objclsQuotationDetails = new clsQuotationDetails();
            objclsQuotationDetails.UpdateDatabase();

            System.Windows.Forms.SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog();
            // When the typed name has no extension, DefaultExt adds .csp. That gives the dot that
            // the name-stripping step below looks for.
            saveDialog.DefaultExt = ".csp";
            saveDialog.Filter = clsGlobalVariables.G_sAppTitle
                + "(.csp) |*.csp";
            saveDialog.Title = clsGlobalVariables.G_sAppTitle + " " + String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSave, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            saveDialog.ValidateNames = true;
            // Saving Project File
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {

                try
                {
                    // Kept in the field because the second try block reads
                    // fileInfo.Directory.Parent again to build the global path.
                    fileInfo = new FileInfo(saveDialog.FileName);

                    // This is to check invalid project file name
                    if (fileInfo.Name.Contains(";"))
                    {
                        // A name containing ';' is refused. The form stays open, fileInfo is
                        // cleared, and nothing is written to the registry or to the globals.
                        frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resInvldCharPlsEntValFname, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        fileInfo = null;
                        return;
                    }

                    SelectedFileName = fileInfo.Name.ToString();
                    SelectedFilePath = fileInfo.Directory.ToString();
                    // If condition to avoid two backslahes (\) cominng up in the path, in case root is the directory
                    if (fileInfo.Directory.Parent == null)
                    {
                        // For C:\Pump.csp the directory string is C:\, which already ends in a
                        // backslash, so the result is C:\Pump.csp. For D:\Proj\Pump.csp the else
                        // branch joins D:\Proj, a backslash and Pump.csp.
                        SelectedFile = SelectedFilePath + SelectedFileName;
                    }
                    else
                    {
                        SelectedFile = SelectedFilePath + @"\" + SelectedFileName;
                    }

                    // Records the path as the newest MRU entry before the file exists; the
                    // template is copied into place further down.
                    BuildMruRegistry(saveDialog.FileName);

                    clsGlobalVariables.objclsGlobalVariables.sProjectFilePath = saveDialog.FileName;

                    // To get the project number in a global variable
                    clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.Substring(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.LastIndexOfAny(@"\/".ToCharArray()) + 1);
                    // The previous line has already taken the text after the last \ or /; this
                    // line drops everything from the last dot. So D:\Proj\Pump12.csp ends as
                    // Pump12. A name without a dot would make Remove throw.
                    clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName = clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName.Remove(clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName.LastIndexOf('.'));
                    // Cuts at the last slash, so the same path gives D:\Proj as the project
                    // directory.
                    clsGlobalVariables.objclsGlobalVariables.sProjectDirectoryPath = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.Remove(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.LastIndexOfAny(@"\/".ToCharArray()));

                    string Sql = "SELECT * FROM UserProfiles WHERE ISApplied = True";
                    // Reads the applied user profiles from the library database. Only the first
                    // row's ProfileId is used, by both queries below.
                    DataTable dtbl = clsObjectClass.objCommon.FillDataTable(Sql, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

                    // Fetches that profile's conversion factor string: a comma list of currency
                    // code and rate pairs, which the rank lookup further down splits.
                    Sql = "SELECT AttributeValue   FROM UserPreferences WHERE AttributeName='UP_ConversionFactor' AND ProfileId = " + dtbl.Rows[0]["ProfileId"].ToString();
                    string sConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(Sql, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
                    clsGlobalVariables.objclsGlobalVariables.G_sConversionFactor = sConversionFactor;

                    // Reuses sConversionFactor to carry the project currency id. The later branch
                    // compares that id with 156 and uses it in the PROJECTCURRENCY query.
                    Sql = "SELECT AttributeValue   FROM UserPreferences WHERE AttributeName='UP_ProjectCurrency' AND ProfileId = " + dtbl.Rows[0]["ProfileId"].ToString();
                    sConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(Sql, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
                    clsGlobalVariables.objclsGlobalVariables.G_sProjectCurrency = sConversionFactor;
                }
                catch (IOException exe)
                {
                    MessageBox.Show(exe.Message + "frmain");
                }
            }
            else
            {
                // Cancelling the save dialog keeps the start page showing and leaves the globals
                // and the MRU list as they were.
                this.Show();
                return;
            }

            // release the save dialog
            saveDialog = null;
            // Copying the database from Database to the Project folder
            try
            {
                // copy template.mdb file to the projectdirectory
                isNewProject = true;

                // The template comes from the Database folder under the global database path.
                string SourcePath = clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\Database\Template.mdb";

                // If Template.mdb is missing, nothing is copied, but the method still connects to
                // the chosen path and continues with setup.
                if (File.Exists(SourcePath))
                {
                    // File.Copy is called without overwrite, so a file of the same name, which the
                    // save dialog lets the user pick, is deleted first.
                    if (File.Exists(SelectedFilePath + @"\" + SelectedFileName))
                    {
                        File.Delete(SelectedFilePath + @"\" + SelectedFileName);
                    }

                    // Copying Template.mdb file
                    File.Copy(SourcePath, SelectedFilePath + @"\" + SelectedFileName);
                }

                // If condition to avoid two backslahes (\) cominng up in the path, in case root is the directory
                if (fileInfo.Directory.Parent == null)
                {
                    // Produces the same full path that SelectedFile already holds, with the same
                    // root-directory rule.
                    clsGlobalVariables.objclsGlobalVariables.sProjectFilePath = SelectedFilePath + SelectedFileName;
                }
                else
                {
                    clsGlobalVariables.objclsGlobalVariables.sProjectFilePath = SelectedFilePath + @"\" + SelectedFileName;
                }

                // This function initializes the connection to the newly created project
                clsObjectClass.objCommon.GetConnectionForProject(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath);

                // Set early; the form closes only after this handler returns, so the rest of the
                // setup still runs against the new project.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

                // Disabling link labels after successful file loading
                pnlRecentLinks.Enabled = false;
                // Together with the panel above, this disables every entry point on the page while
                // the setup below runs.
                lnkMoreProjects.Enabled = false;
                lnkNewProject.Enabled = false;

                // Ensure the project info form exists
                if (clsObjectClass.objfrmProjectInfo == null)
                {
                    // Created here if missing, because InitializeForm is called on it further
                    // down.
                    clsObjectClass.frmProjectInfo_Instance();
                }

                // A newly created project starts out marked as unsaved.
                clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;

                // To initialise the Line item dataset 
                clsObjectClass.objCommon.InitializeLineItemDataset(0);

                // Loads the default CN multiplier and then the default conversion factor into the
                // new project.
                clsObjectClass.objCommon.LoadDefaultsCNMultiplier();
                clsObjectClass.objCommon.LoadDefaultsConversionFactor();
                if (clsObjectClass.objclsProjectInfo == null)
                {
                    // The project info object must exist before the project info form's
                    // InitializeForm runs.
                    clsObjectClass.clsProjectInfo_Instance();
                }
                clsObjectClass.objfrmProjectInfo.InitializeForm();
                // Its totals, filled last, mark the page changed; as after the ribbon's New Project, nothing is.
                clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;

                string CurrencyConvertionFactor = "", SqlCommand;

                // In project file the base currency can be changed. 
                // The UP and the project file will not be in sync.
                // So the conversion factor is changed accordingly.
                if (Convert.ToString(clsGlobalVariables.objclsGlobalVariables.G_sProjectCurrency) == "156")
                {
                    // Currency id 156 takes a factor of 1 without any lookup.
                    CurrencyConvertionFactor = "1";
                }
                else
                {
                    // Convert.ToInt32 throws on a non-numeric currency id; the catch below reports
                    // and logs that.
                    string Sql = "SELECT Rank FROM [PROJECTCURRENCY] WHERE CURRENCYID = " + Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.G_sProjectCurrency).ToString();
                    // The rank comes from the new project's database, not from the library.
                    int CurrencyRank = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(Sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                    // The rank defines at which place the conversion factor luies
                    // For EURO (USD is the base currency) the conversion factor is 0.73958
                    // Where there is a 0.74 for EURO (dispkayed in the Base currency drop down), the actual conversion factor lies at the 2nd place
                    // So rank = 2. In both inr and eur rank ==2
                    // Now the conversion factor where the value needs fb be picked from.
                    // Base conversion values a " USD,1,EUR,0.73958,AED,3.6725,AUD,1.18,ARS,2.97,BRL,1.96627,"
                    string[] iTokens = clsGlobalVariables.objclsGlobalVariables.G_sConversionFactor.Split(',');
                    // Rates sit at odd indexes, each right after its code, so rank r matches index
                    // 2r-1. With "USD,1,EUR,0.73958,AED,3.6725" and rank 3, i runs 1, 3, 5, and
                    // i=5 picks 3.6725. A rank of 0, or one past the list, matches nothing.
                    for (int i = 1; i < iTokens.Length; i += 2)
                    {
                        if (i + 1 == CurrencyRank * 2)
                        {
                            CurrencyConvertionFactor = iTokens[i];
                        }
                    }                    
                }

                // If no rank matched, or the matched token was empty, the factor falls back to 0.
                if (CurrencyConvertionFactor == "")
                {
                    CurrencyConvertionFactor = "0";
                }

                double dConversionFactor;
                // Parsing with the invariant culture makes "0.73958" read with a dot in any user
                // locale. Text that still fails to parse also becomes 0.
                if (!double.TryParse(CurrencyConvertionFactor, NumberStyles.Float, CultureInfo.InvariantCulture, out dConversionFactor))
                {
                    dConversionFactor = 0;
                }

                // There is no WHERE clause, so every PRICINGHDR row gets the factor. Invariant
                // formatting writes it into the SQL with a dot.
                SqlCommand = "UPDATE PRICINGHDR SET ConversionFactor = " + dConversionFactor.ToString(CultureInfo.InvariantCulture);
                clsObjectClass.objCommon.ExecuteQuery(SqlCommand, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                // Now Build selection UI automatically.
                clsObjectClass.objfrmSmartSelectMain.IsNewItemAdded = true;
                // IsNewItemAdded is true only for the duration of this call and is cleared right
                // after it.
                clsObjectClass.objfrmSmartSelectMain.AddNewLineItemBasedOnRegisteredBrand();
                clsObjectClass.objfrmSmartSelectMain.IsNewItemAdded = false;
            }
            catch (Exception exce)
            {
                // An exception thrown after DialogResult was set still lets the form close once
                // this message is dismissed.
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(exce.Message, this.Name, "lnkNewProject_LinkClicked"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exce, this.Name, "lnkNewProject_LinkClicked");
            }
        }

        /// <summary>
        /// Method Name   : lnkMoreProjects_LinkClicked
        /// Purpose       : To browse for more Project Folder
        /// Parameters    : Null
        /// </summary>
        private void lnkMoreProjects_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The dialog settings are reapplied on every click. Only one file can be chosen.
                openDialog.DefaultExt = ".csp";
                openDialog.Filter = clsGlobalVariables.G_sAppTitle + "(.csp) |*.csp";
                openDialog.Title = clsGlobalVariables.G_sAppTitle + " Open";
                openDialog.Multiselect = false;

                // Cancelling returns at once, with no fields, globals or registry values changed.
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    // This will create file object
                    fileInfo = new FileInfo(openDialog.FileName);

                    SelectedFileName = fileInfo.Name.ToString();
                    SelectedFilePath = fileInfo.Directory.ToString();
                    // SelectedFile is the dialog's full path here, so no root-directory adjustment
                    // is needed.
                    SelectedFile = openDialog.FileName;
                    // The MRU list is updated before the existence check below, so a path that is
                    // then reported missing still stays in the registry.
                    BuildMruRegistry(openDialog.FileName);
                    // To get the project number in a global variable
                    clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName = SelectedFile.Substring(SelectedFile.LastIndexOfAny(@"\/".ToCharArray()) + 1);
                    // Same extraction as for a new project: D:\Proj\Pump12.csp gives Pump12.
                    clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName = clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName.Remove(clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName.LastIndexOf('.'));
                }
                else
                {
                    return;
                }

                // check whether the selected file exists
                if (File.Exists(SelectedFile))
                {
                    isProjectOpen = true;
                    // If the upgrade check returns false, the handler stops. The form stays open
                    // with isProjectOpen already true and the global path already set.
                    clsGlobalVariables.objclsGlobalVariables.sProjectFilePath = SelectedFile;
                    // cheking upgrade status
                    if (!clsObjectClass.objclsSmartSelectMain.UpgradationRoutine()) { return; }

                    // Connects to the chosen project before the lock flag is read to set the lock
                    // button.
                    clsObjectClass.objCommon.GetConnectionForProject(SelectedFile);
                    // For showing the lock icon on main screen
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                    {
                        // Shows the lock image and the localised "locked" text on the main
                        // window's lock button; otherwise the button is hidden.
                        clsObjectClass.objfrmSmartSelectMain.cmdLock.Image = clsObjectClass.objfrmSmartSelectMain.imglTreeView.Images["lock.png"];
                        clsObjectClass.objfrmSmartSelectMain.cmdLock.Text = String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resProjectLocked, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        clsObjectClass.objfrmSmartSelectMain.cmdLock.Visible = true;
                    }
                    else
                    {
                        clsObjectClass.objfrmSmartSelectMain.cmdLock.Visible = false;
                    }

                    // Connects again with the same string, since SelectedFile and sProjectFilePath
                    // are equal at this point.
                    clsObjectClass.objCommon.GetConnectionForProject(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath);
                    // Disabling the whole tab control blocks any further link or button on this
                    // page.
                    docTabOpenNew.Enabled = false;

                    clsObjectClass.objfrmSmartSelectMain.RefreshTree();

                    // To initialise the Line item dataset 
                    clsObjectClass.objCommon.InitializeLineItemDataset(0);
                    // After the tree is rebuilt and the dataset initialised, the main window
                    // starts a new line item.
                    clsObjectClass.objfrmSmartSelectMain.AddNewLineItem();

                }
                else
                {
                    ///This will show an error message for a invalid file.
                    frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFiledoesntExist, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    // The form stays open for another choice. DialogResult is not set.
                    return;
                }
                // Reached only when the file exists and the upgrade check passed.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                // release the open dialog
                openDialog = null;
            }
            catch (Exception exe)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(exe.Message, this.Name, "lnkMoreProjects_LinkClicked"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exe, this.Name, "lnkMoreProjects_LinkClicked");
            }

            // Runs when the try block finishes or an exception is caught. The early returns above
            // skip it.
            System.GC.Collect();
        }
        #endregion

        #region"FORM EVENTS"
        /// <summary>
        /// Sets the localised captions before the form is shown. The wait cursor stays on until the
        /// Shown handler restores the default.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
             SetUILanguage();
             this.Cursor = Cursors.WaitCursor;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {             
           
        }
     
        private void frmMain_Shown(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The tab is disabled until setup ends, so no link can run before the shared objects
            // and the registry key exist.
            docTabOpenNew.Enabled = false;

            // Each shared object is created only if it is still null. Later handlers and every
            // catch block use objCommon.
            if (clsObjectClass.objCommon == null)
            {
                clsObjectClass.clsCommon_Instance();
            }
            if (clsAttributeInfo.objAttributeInfo == null)
            {
                clsObjectClass.clsAttributeInfo_Instance();
            }
            if (clsObjectClass.objfrmSmartSelectMain == null)
            {
                clsObjectClass.frmSmartSelectMain_Instance();
            }
            if (clsObjectClass.objclsSmartSelectMain == null)
            {
                clsObjectClass.clsSmartSelectMain_Instance();
            }

            // Setting the Registry key to populate in the UI
            objclsMruMenu.Key =  @"SOFTWARE\RendaFen\MRU";

            // Fills the recent links only after the key is set, because objclsMruMenu reads its
            // value names from that key.
            BuildMruMenu();

           
            // Lets pending messages, such as painting, run before and after the visual styles from
            // the globals are applied.
            Application.DoEvents();
            this.VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;
            cmdQuickSize.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
            btnC1Cancel.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
            docTabOpenNew.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;
            Application.DoEvents();
            // Setup is finished: the page accepts clicks again and the cursor returns to normal.
            docTabOpenNew.Enabled = true;
            this.Cursor = Cursors.Default;
              
        }

        #region"Events MRU Links"

        /// <summary>
        /// Each link's Tag is set by BuildMruMenu when it makes the link visible. Hidden links are
        /// never clicked.
        /// </summary>
        private void lnkRecentProject1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkClick(lnkRecentProject1.Tag.ToString());
        }

        private void lnkRecentProject2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkClick(lnkRecentProject2.Tag.ToString());
        }

        private void lnkRecentProject4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkClick(lnkRecentProject4.Tag.ToString());
        }

        private void lnkRecentProject3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkClick(lnkRecentProject3.Tag.ToString());
        }

        private void lnkRecentProject5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkClick(lnkRecentProject5.Tag.ToString());
        }

        private void lnkRecentProject6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkClick(lnkRecentProject6.Tag.ToString());
        }

        private void lnkRecentProject7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkClick(lnkRecentProject7.Tag.ToString());
        }

        private void lnkRecentProject8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkClick(lnkRecentProject8.Tag.ToString());
        }

        /// <summary>
        /// Each hover handler refreshes the tooltip from the link's current Tag.
        /// </summary>
        private void lnkRecentProject1_MouseHover(object sender, EventArgs e)
        {
            SetToolTipToLinkOnHover(lnkRecentProject1);
        }

        private void lnkRecentProject2_MouseHover(object sender, EventArgs e)
        {
            SetToolTipToLinkOnHover(lnkRecentProject2);
        }

        private void lnkRecentProject3_MouseHover(object sender, EventArgs e)
        {
            SetToolTipToLinkOnHover(lnkRecentProject3);
        }

        private void lnkRecentProject4_MouseHover(object sender, EventArgs e)
        {
            SetToolTipToLinkOnHover(lnkRecentProject4);
        }

        private void lnkRecentProject5_MouseHover(object sender, EventArgs e)
        {
            SetToolTipToLinkOnHover(lnkRecentProject5);
        }

        private void lnkRecentProject6_MouseHover(object sender, EventArgs e)
        {
            SetToolTipToLinkOnHover(lnkRecentProject6);
        }

        private void lnkRecentProject7_MouseHover(object sender, EventArgs e)
        {
            SetToolTipToLinkOnHover(lnkRecentProject7);
        }

        private void lnkRecentProject8_MouseHover(object sender, EventArgs e)
        {
            SetToolTipToLinkOnHover(lnkRecentProject8);
        }

        #endregion
        #endregion

        #region"FUNCTIONS"

        /// <summary>
        /// Purpose       : To set Tooltiptext of the respective recent project links,
        ///           : only FileName, since it will display long file names otherwise
        /// </summary>
        private void SetToolTipToLinkOnHover(LinkLabel lnk)
        {
            string strTip = lnk.Tag.ToString();
            // Drops the value name and its backslash, so a tag of 3\D:\Proj\Pump.csp shows
            // D:\Proj\Pump.csp.
            strTip = strTip.Substring(strTip.IndexOf(@"\") + 1);
            supRecenttooltip.SetToolTip(lnk, strTip);
        }

        /// <summary>
        /// Purpose       : To Build Mru menu (Most Recently Used) list in Registry
        /// Parameter(s)  : (null)
        /// </summary>
        /// <remarks>
        /// Builds MRU list from references to value names,
        /// </remarks>
        private void BuildMruMenu()
        {
            try
            {
                // All eight links are hidden first, so a shorter list leaves no stale entries.
                lnkRecentProject1.Visible = false;
                lnkRecentProject2.Visible = false;
                lnkRecentProject3.Visible = false;
                lnkRecentProject4.Visible = false;
                lnkRecentProject5.Visible = false;
                lnkRecentProject6.Visible = false;
                lnkRecentProject7.Visible = false;
                lnkRecentProject8.Visible = false;

                System.Collections.Generic.List<string> keyName = new System.Collections.Generic.List<string>();
                keyName = objclsMruMenu.GetAllValueNames();

                // i starts at the count and steps down, so the names are read from the last one
                // back; j only bounds the loop.
                int i = keyName.Count;
                if (keyName.Count != 0)
                {
                    int iCounter = 0;
                    for (int j = 0; j < keyName.Count; j++)
                    {
                        // Stops once G_iRUFCount links have been filled, even if more value names
                        // remain.
                        if (iCounter == clsGlobalVariables.objclsGlobalVariables.G_iRUFCount)
                        {
                            break;

                        }
                        // With names 1 to 5, this reads 5, 4, 3 and so on. BuildMruRegistry gives
                        // the newest path the highest name, so when names come back in ascending
                        // order the newest file is listed first.
                        i -= 1;
                        objclsMruMenu.KeyName = keyName[i];
                        object MruValue = new object();
                        objclsMruMenu.ReadRegistryValue(ref MruValue);
                        // A path whose file no longer exists is skipped. It gets no link and stays
                        // in the registry.
                        if (File.Exists(MruValue.ToString()))
                        {
                            // Picks the next free link by name. iCounter advances only for files
                            // that exist, so the visible links stay contiguous from
                            // lnkRecentProject1.
                            LinkLabel lnkProject = ((LinkLabel)(pnlRecentLinks.Controls["lnkRecentProject" + (iCounter + 1).ToString()]));
                            iCounter++;
                            lnkProject.Visible = true;
                            // The value name is kept in the Tag so that LinkClick can later move
                            // or delete this exact registry value.
                            lnkProject.Tag = keyName[i] + @"\" + MruValue.ToString();
                            // The link text is only the file name after the last slash, for
                            // example Pump.csp.
                            lnkProject.Text = MruValue.ToString().Substring(MruValue.ToString().LastIndexOfAny(@"\/".ToCharArray()) + 1);
                        }
                    }
                }

                keyName.Clear();
                keyName = null;
                System.GC.Collect();
            }
            catch (Exception exe)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(exe.Message, this.Name, "BuildMruMenu"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exe, this.Name, "BuildMruMenu");
            }
        }

        /// <summary>
        /// Purpose       : To builds the registry by updating its value with a new project filename
        /// Parameter(s)  : sFileName
        /// </summary>
        public void BuildMruRegistry(string sFileName)
        {
            try
            {
                bool blnNewFileWritten = false;

                System.Collections.Generic.List<string> keyName = new System.Collections.Generic.List<string>();
                keyName = objclsMruMenu.GetAllValueNames();

                int i = 0;
                int j = keyName.Count;
                if (j == 0)
                {
                    // With no values yet, the path becomes value "1".
                    objclsMruMenu.KeyName = ("1");
                    objclsMruMenu.WriteSubKeyValue(sFileName, RegistryValueKind.String);
                }
                else
                {
                    // Looks for the path among the existing values, ignoring case through ToUpper
                    // on both sides.
                    for (i = 0; i < j; i++)
                    {
                        objclsMruMenu.KeyName = keyName[i];
                        object pValue = new object();
                        objclsMruMenu.ReadRegistryValue(ref pValue);
                        if (pValue.ToString().ToUpper() == sFileName.ToUpper())
                        {
                            objclsMruMenu.KeyName = keyName[i];
                            // Moves the path to the end of the list: the old value is deleted and
                            // the path is rewritten one past the last name. With names 1, 2, 3 and
                            // the path at 2, it is written as 4. The rebuild then renumbers 1, 3,
                            // 4 to 1, 2, 3.
                            objclsMruMenu.DeleteRegistrySubKeyValue(objclsMruMenu.KeyName);
                            objclsMruMenu.KeyName = (int.Parse(keyName[j - 1]) + 1).ToString();
                            objclsMruMenu.WriteSubKeyValue(sFileName, RegistryValueKind.String);
                            blnNewFileWritten = true;
                            RebuildMruRegistry();
                            break;
                        }
                        else
                        {
                            blnNewFileWritten = false;
                        }
                    }

                    // ''Write a new value to the registry if filename not already there.
                    if (!blnNewFileWritten)
                    {
                        // When the list already holds 20 values, the first name is deleted and the
                        // rest are renumbered before the new path is added.
                        if (j == 20)
                        {
                            objclsMruMenu.KeyName = (int.Parse(keyName[0])).ToString();
                            objclsMruMenu.DeleteRegistrySubKeyValue(objclsMruMenu.KeyName);

                            RebuildMruRegistry();
                        }
                        // The new name is one past the last name in the list read at the start.
                        // Names 1, 2, 3 give 4.
                        objclsMruMenu.KeyName = (int.Parse(keyName[j - 1]) + 1).ToString();
                        objclsMruMenu.WriteSubKeyValue(sFileName, RegistryValueKind.String);
                    }
                }
            }
            catch (Exception exe)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(exe.Message, this.Name, "BuildMruRegistry"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exe, this.Name, "BuildMruRegistry");

            }
        }

        /// <summary>
        /// Purpose       : To rebuilds the LRUP Registry
        /// Parameter(s)  : null
        /// </summary>
        private void RebuildMruRegistry()
        {
            try
            {
                System.Collections.Generic.List<string> keyName = new System.Collections.Generic.List<string>();
                keyName = objclsMruMenu.GetAllValueNames();

                // Renumbers the values to 1..n in list order, so names 2, 3, 4 become 1, 2, 3.
                // With ascending names, i+1 never exceeds the name being moved, so no value still
                // waiting to be read is overwritten.
                int j = keyName.Count;
                //After a deletion need to retrive the array again
                if (j != 0)
                {
                    for (int i = 0; i < j; i++)
                    {
                        objclsMruMenu.KeyName = keyName[i];
                        object pValue = new object();
                        // The value is read before its name is deleted, then rewritten under the
                        // new number.
                        objclsMruMenu.ReadRegistryValue(ref pValue);

                        objclsMruMenu.DeleteRegistrySubKeyValue(objclsMruMenu.KeyName);

                        objclsMruMenu.KeyName = (i + 1).ToString();
                        objclsMruMenu.WriteSubKeyValue(pValue.ToString(), RegistryValueKind.String);

                    }

                }
            }
            catch (Exception exe)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(exe.Message, this.Name, "RebuildMruRegistry"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exe, this.Name, "RebuildMruRegistry");
            }
        }



        /// <summary>
        /// Purpose       : To create a recent project link click event based on the sTag
        /// Parameter(s)  : sTag - Tag information
        /// </summary>
        private void LinkClick(string sTag)
        {
            // Reading the path from the tag of MRU project links
            try
            {

                SelectedFile = sTag;
                // A Tag of 3\D:\Proj\Pump.csp gives "3". Value names are written by this class as
                // numbers, so the first backslash is always the separator.
                string mruTagKeyName = SelectedFile.Substring(0, SelectedFile.IndexOf(@"\"));
                // For the "3" above this is 2, and removing two characters leaves
                // D:\Proj\Pump.csp.
                iFileId = mruTagKeyName.Length + 1;

                // getting the value of the file path (without the registry key name)
                SelectedFile = SelectedFile.Remove(0, iFileId);

                if (File.Exists(SelectedFile))
                {
                    // Reopening a recent file moves it to the newest MRU position.
                    BuildMruRegistry(SelectedFile);
                    isProjectOpen = true;
                    clsGlobalVariables.objclsGlobalVariables.sProjectFilePath = SelectedFile;

                    clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.Substring(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.LastIndexOfAny(@"\/".ToCharArray()) + 1);
                    clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName = clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName.Remove(clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName.LastIndexOf('.'));
                    // Cuts at the last slash: D:\Proj\Pump.csp gives D:\Proj.
                    clsGlobalVariables.objclsGlobalVariables.sProjectDirectoryPath = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.Remove(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.LastIndexOfAny(@"\/".ToCharArray()));

                    // cheking upgrade status
                    if (!clsObjectClass.objclsSmartSelectMain.UpgradationRoutine()) { return; }

                    // For showing the lock icon on main screen
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                    {
                        clsObjectClass.objfrmSmartSelectMain.cmdLock.Image = clsObjectClass.objfrmSmartSelectMain.imglTreeView.Images["lock.png"];
                        clsObjectClass.objfrmSmartSelectMain.cmdLock.Text = String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resProjectLocked, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        clsObjectClass.objfrmSmartSelectMain.cmdLock.Visible = true;
                    }
                    else
                    {
                        clsObjectClass.objfrmSmartSelectMain.cmdLock.Visible = false;
                    }

                    // Connects only after the upgrade check has passed.
                    clsObjectClass.objCommon.GetConnectionForProject(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath);
                    // The Exit button and all eight recent links are disabled while the project
                    // loads, and so is the rest of the page below.
                    btnC1Cancel.Enabled = false;

                    // Reaches each link through its designer name, lnkRecentProject1 to
                    // lnkRecentProject8.
                    for (int i = 0; i < 8; i++)
                    {
                        ((LinkLabel)(pnlRecentLinks.Controls["lnkRecentProject" + (i + 1).ToString()])).Enabled = false ;
                    }

                    lnkMoreProjects.Enabled = false;
                    lnkNewProject.Enabled = false;

                    // To initialise the Line item dataset, before the tree: rebuilding it loads the item selected before
                    clsObjectClass.objCommon.InitializeLineItemDataset(0);
                    clsObjectClass.objfrmSmartSelectMain.RefreshTree();
                    // The main window starts a new line item once the tree is in place.
                    clsObjectClass.objfrmSmartSelectMain.AddNewLineItem();
                }
                else
                {
                    ///This will show an error message for a invalid file and then removes the reference from the registry.
                    frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resRefRemove, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    // Deletes the registry value named in the Tag, renumbers the rest and refills
                    // the links. The form stays open.
                    RemoveInvalidReference(mruTagKeyName);

                    return;
                }
                // Reached only when the file existed and the upgrade check passed.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception exe)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(exe.Message, this.Name, "LinkClick"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exe, this.Name, "LinkClick");
            }
            System.GC.Collect();
        }

        /// <summary>
        /// Purpose       : To removes invalid file reference from the registry
        /// Parameter(s)  : sKeyName - registry key to be deleted
        /// </summary>
        private void RemoveInvalidReference(string sKeyName)
        {
            // Deletes the value, renumbers the remaining values from 1 and rebuilds the visible
            // links, in that order.
            objclsMruMenu.KeyName = sKeyName;
            objclsMruMenu.DeleteRegistrySubKeyValue(sKeyName);

            RebuildMruRegistry();
            BuildMruMenu();
        }
        #endregion

        /// <summary>
        /// Has no body; the Quick Size button is created hidden.
        /// </summary>
        private void cmdQuickSize_Click(object sender, EventArgs e)
        {
        }

        private void SetUILanguage()
        {
            try
            {
                // The localised "Open" text gets "..." appended, as the designer caption has.
                lnkMoreProjects.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resOpen, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "...";
                cmdQuickSize.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resQuickSize, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lnkNewProject.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCreateNewProjectfile, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                btnC1Cancel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resClose, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            catch (Exception exe)
            {
                // If formatting fails, the labels that were not yet set keep their designer text,
                // and the message names this form and method.
                frmMsgBox.Show(exe.Message + "frmMain: SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return;
            }
        }
    }
}
