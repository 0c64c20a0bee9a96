/*
 * Imports chosen line items from an XML export file into the application's database. Picking a
 * file checks that it parses as XML and holds a LineItem table. It then reads the project name and
 * every LineItem element into a checkbox grid, placing child items under their parents and marking
 * items whose description already exists in LINEINDEX. Import then requires at least one checked
 * row and valid descriptions, rejects files whose build or pricing version is higher than the
 * local one, and only then hands the whole DataSet to LoadToAccess. The service-condition copy
 * shares conn, objTrans, sQuery, sInsert and iNewLineId with this form through its fields.
 */
using System;using System.Data;using System.Collections.Generic;using System.ComponentModel;using System.Drawing;using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Data.OleDb;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Input;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Class Members
            /// <summary>
            /// LoadSERVICECONDITION writes this value as LineId into every row it inserts. It
            /// overwrites the value with iNewLid only when its iResGuid is 0, so with -1 the
            /// inserts use whatever value was left here.
            /// </summary>
            int iNewLineId = 0;
            /// <summary>
            /// Copied into iNewLineId by LoadSERVICECONDITION when iResGuid is 0; starts at 0.
            /// </summary>
            int iNewLid = 0;
            int MultiValveId = 0;
            bool bLSelRes = false;
            bool bLAddSelRes = false;
            bool bLAccRes = false;
            bool bLActRes = false;
            bool bLITDRes = false;
            bool bLSerConRes = false;
            bool bLFNodeRes = false;
            bool bLPricHDR = false;
            bool bLSerConOriPlRes = false;
            bool bLSerConOriValRes = false;
            //Adding for Pricing
            bool bLPricRes = false;
            bool bLLineItemIndex = false;
            bool bLDSHSelRes = false, bLDSHSerRes = false, bLDSHAccRes = false, bLDSHITDRes = false, bLDSHFNodeRes = false, bLDSHPricHDR = false, bLDSHPricRes = false,bLDSHActRes = false;
            bool bLNCSelRes = false, bLNCITDRes = false, bLNCFNodeRes = false, bLNCPricHDR = false, bLNCPricRes = false;
            bool bLLeakageCalcRes = false;
            bool bLHSSelRes = false, bLHSPricRes = false, bLHSPricHDR = false, bLHSSerConRes = false, bLHSFNotesRes = false, bLHSITDRes = false;
            public bool bIsFromReCalculate = false;
            /// <summary>
            /// connstr is the connection string IsDescriptionPresent runs its count query on.
            /// sInsert and sQuery hold the text of the last statement LoadSERVICECONDITION built
            /// and ran, and they keep it after that call returns.
            /// </summary>
            string connstr = "",sQuery="",sInsert="";
            /// <summary>
            /// Passed with conn to every ExecuteQuery in LoadSERVICECONDITION, so all of its
            /// inserts run inside this one transaction, which that method neither commits nor rolls
            /// back.
            /// </summary>
            OleDbTransaction objTrans = null;

            /// <summary>
            /// chkSelectAll_CheckedChanged sets this to true whenever the box is checked, and on
            /// uncheck it clears every row's checkbox only while this is true.
            /// </summary>
            private bool bFlagGrdLinChk = true;    // Used for Grid checkbox

            public List<string> lst = new List<string>();
            public bool iscclicked = false;
            public bool isScrolled = false;
            /// <summary>
            /// IsHigherPricingVersion uses this instance for CompareVersion. btnImport_Click
            /// declares a local clsUpgrade with the same name, which hides this field inside that
            /// method.
            /// </summary>
            private clsUpgrade objUpgrade = new clsUpgrade();
            private clsTDB objTDB = new clsTDB();
            public bool ISVersionMisMacth = false;
            #endregion
        #region Controls
        #endregion
        #region Constructors

            /// <summary>
            /// txtProject starts disabled; LoadProject enables it only for the moment it writes the
            /// project name.
            /// </summary>
            public frmImport()
            {
                InitializeComponent();
                txtProject.Enabled = false;
            }
            /// <summary>
            /// Created here without a connection string; LoadSERVICECONDITION runs its inserts on
            /// it together with objTrans.
            /// </summary>
            OleDbConnection conn = new OleDbConnection();
        #endregion
        #region Events

            /// <summary>
            /// Returns true only when the file has text and that whole text loads into an
            /// XmlDocument. Any exception, including a missing file or malformed markup, is caught
            /// and gives false, so the caller cannot tell these cases apart.
            /// </summary>
            bool IsValidXMl(string sFileName)
            {
                bool bIsValid = false;
                try
                {
                    StreamReader sr = new StreamReader(new FileStream(sFileName, FileMode.Open));
                    string str = "";
                    string str1 = "";


                    // Lines are joined with no separator, so line breaks are dropped before the
                    // text is parsed.
                    while ((str = sr.ReadLine()) != null)
                    {
                        str1 += str;
                    }
                    sr.Close();

                    // A file with no text at all is reported invalid without any attempt to parse
                    // it.
                    if (!string.IsNullOrEmpty(str1))
                    {
                        XmlDocument doc = new XmlDocument();
                        // LoadXml throws on malformed markup, which lands in the catch and leaves
                        // bIsValid false; the parsed document itself is not kept.
                        doc.LoadXml(str1);
                        bIsValid = true;
                    }
                    else
                    {
                        bIsValid = false;
                    }
                }
                catch (Exception ex0)
                {
                    bIsValid = false;
                }
                return bIsValid;
            }
            /// <summary>
            /// Lets the user pick an export file and checks it in two stages: it must parse as XML,
            /// and DataSet.ReadXml must yield a LineItem table. On success it shows the path and
            /// fills the project name and the line-item grid.
            /// </summary>
            private void btnImportFile_Click(object sender, EventArgs e)
            {
                DataSet ds = new DataSet();
                try
                {
                    OpenFileDialog objChoose = new OpenFileDialog();
                    objChoose.Title = clsGlobalVariables.G_sAppTitle + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resImport, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    objChoose.Filter = clsGlobalVariables.G_sAppTitle + " (.xml)|*.xml";
                    // The dialog result is not checked. A cancelled dialog leaves FileName empty
                    // on this new dialog, so neither branch below runs.
                    objChoose.ShowDialog();

                    // The test looks for "XML" anywhere in the upper-cased path, not only in the
                    // extension. A path such as C:\XMLDATA\list.txt passes here and is left to
                    // IsValidXMl to reject.
                    if (objChoose.FileName != "" && objChoose.FileName.ToUpper().ToString().Contains("XML"))
                    {
                        if (IsValidXMl(objChoose.FileName.ToString()))
                        {
                            // DataSet.ReadXml turns repeated elements into tables named after
                            // them, so a file with no LineItem element has no LineItem table and
                            // is refused below.
                            ds.ReadXml(objChoose.FileName.ToString());
                            if (ds.Tables["LineItem"] == null)
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPlsSelValXmlfile, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            }
                            else
                            {
                                txtImportFile.Text = objChoose.FileName;
                                LoadProject();
                            }
                        }
                        else
                        {
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPlsSelValXmlfile + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        }
                        // Setting false then true makes CheckedChanged fire twice even when the
                        // box was already checked, so every grid row ends up checked. This also
                        // runs after an invalid-file message, when the grid still holds the
                        // previous rows.
                        chkSelectAll.Checked = false;
                        chkSelectAll.Checked = true;
                    }
                    else if (objChoose.FileName != "" && objChoose.FileName.ToUpper().ToString().Contains("XML") == false)
                    {
                        frmMsgBox.Show("The file you are Importing is not in the correct format.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    }
                }
                catch (Exception ex)
                {
                    frmMsgBox.Show(ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }

            /// <summary>
            /// To validate and modify table version same with master db i,e Version difference occurs at populate from selection time
            /// To avoid this issue Before populate check with Db will change version in table
            /// </summary>
            /// <param name="tbXml"></param>
            void IsValidTableVersion(ref System.Data.DataTable tbXml,string sTableName)
            {
                // Adds to tbXml each column that the schema table of the same name has but tbXml
                // lacks, so later code can read those columns by name. A name that matches none of
                // the branches leaves tSchema as an empty table, and nothing is added.
                System.Data.DataColumn dc;
                System.Data.DataSet dsvalid = new DataSet();
                DataTable tSchema = new DataTable();
                int i = 0;
                // The schema is read from XmlSchema\xml_schema_file.xsd under sDBPath. A failure
                // here throws out of this method, which has no catch of its own.
                dsvalid.ReadXml(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\XmlSchema\xml_schema_file.xsd");

                // Each branch picks the schema table with the same name as sTableName. When the
                // schema has no such table, the indexer returns null and the loop below throws a
                // NullReferenceException.
                if (sTableName == "LineItem")
                {
                    tSchema = dsvalid.Tables["LineItem"];
                }
                else if (sTableName == "SELECTION")
                {
                    tSchema = dsvalid.Tables["SELECTION"];
                }
                else if (sTableName == "SERVICECONDITION")
                {
                    tSchema = dsvalid.Tables["SERVICECONDITION"];
                }
                else if (sTableName == "ACTUATOR")
                {
                    tSchema = dsvalid.Tables["ACTUATOR"];
                }
                else if (sTableName == "ACCESSORIES")
                {
                    tSchema = dsvalid.Tables["ACCESSORIES"];
                }
                else if (sTableName == "ITEM_SUBTAG_DTL")
                {
                    tSchema = dsvalid.Tables["ITEM_SUBTAG_DTL"];
                }
                else if (sTableName == "Factory_Notes")
                {
                    tSchema = dsvalid.Tables["Factory_Notes"];
                }
                else if (sTableName == "PRICINGHDR")
                {
                    tSchema = dsvalid.Tables["PRICINGHDR"];
                }
                else if (sTableName == "Item_Pricing")
                {
                    tSchema = dsvalid.Tables["Item_Pricing"];
                }
                else if (sTableName == "SERVICECONDITION_ORIFICEPLATE")
                {
                    tSchema = dsvalid.Tables["SERVICECONDITION_ORIFICEPLATE"];
                }
                else if (sTableName == "SERVICECONDITION_ORIFICEVALVE")
                {
                    tSchema = dsvalid.Tables["SERVICECONDITION_ORIFICEVALVE"];
                }
                else if (sTableName == "DSHSELECTION")
                {
                    tSchema = dsvalid.Tables["DSHSELECTION"];
                }
                else if (sTableName == "DSHSERVICECONDITION")
                {
                    tSchema = dsvalid.Tables["DSHSERVICECONDITION"];
                }
                else if (sTableName == "DSHPRICINGHDR")
                {
                    tSchema = dsvalid.Tables["DSHPRICINGHDR"];
                }
                else if (sTableName == "DSHItem_Pricing")
                {
                    tSchema = dsvalid.Tables["DSHItem_Pricing"];
                }
                else if (sTableName == "DSHITEM_SUBTAG_DTL")
                {
                    tSchema = dsvalid.Tables["DSHITEM_SUBTAG_DTL"];
                }
                else if (sTableName == "NCSELECTION")
                {
                    tSchema = dsvalid.Tables["NCSELECTION"];
                }
                else if (sTableName == "NCFactory_Notes")
                {
                    tSchema = dsvalid.Tables["NCFactory_Notes"];
                }
                else if (sTableName == "NCPRICINGHDR")
                {
                    tSchema = dsvalid.Tables["NCPRICINGHDR"];
                }
                else if (sTableName == "NCItem_Pricing")
                {
                    tSchema = dsvalid.Tables["NCItem_Pricing"];
                }
                else if (sTableName == "NCITEM_SUBTAG_DTL")
                {
                    tSchema = dsvalid.Tables["NCITEM_SUBTAG_DTL"];
                }
                else if (sTableName == "DSHFactory_Notes")
                {
                    tSchema = dsvalid.Tables["DSHFactory_Notes"];
                }
                else if (sTableName == "LeakageCalculator")
                {
                    tSchema = dsvalid.Tables["LeakageCalculator"];
                }
                else if (sTableName == "DSHACTUATOR")
                {
                    tSchema = dsvalid.Tables["DSHACTUATOR"];
                }

                // i walks tbXml's columns in step with the schema. Example: schema A,B,C and tbXml
                // A,C. A matches and i becomes 1. B differs from C and is absent, so B is appended
                // (tbXml becomes A,C,B), and i-- then i++ leave i at 1. C then matches at position
                // 1. A column present elsewhere in tbXml is not added again.
                foreach (System.Data.DataColumn s in tSchema.Columns)
                {
                    if ((i >= tbXml.Columns.Count || s.Caption != tbXml.Columns[i].Caption) && (!tbXml.Columns.Contains(s.Caption)))
                    {
                        dc = new DataColumn();
                        dc.Caption = s.Caption;
                        dc.DataType = s.DataType;
                        // Only the name reaches Add, so the new column is a string column named
                        // after the schema caption, appended at the end rather than at the schema
                        // position; dc's DataType is not applied.
                        tbXml.Columns.Add(dc.Caption.ToString());
                        i--;
                    }
                    if (i < tbXml.Columns.Count)
                    {
                        i++;
                    }
                }
            }

            private void btnClose_Click(object sender, EventArgs e)
            {         
                 this.Close(); 
            }

            /// <summary>
            /// Runs its checks in a fixed order: a file path, at least one checked row, valid and
            /// unique descriptions, build version, then pricing version. The import starts only
            /// when all of them pass. The button stays disabled while this runs and is re-enabled
            /// in finally, even after an error.
            /// </summary>
            private void btnImport_Click(object sender, EventArgs e)
            {
                SmartSelect.Classes.clsUpgrade objUpgrade = new clsUpgrade();
                DataSet dsImport = new DataSet();
                DataSet dsAddEdit = new DataSet();
                string[] sRes = new string[2];
                char[] sSplitChar = { '#' };
                try
                {
                    btnImport.Enabled = false;
                    if (txtImportFile.Text.Trim().ToString() != "")
                    {
                        #region TO-CHECK VALIDATIONS
                        if (IsLineItemSel())
                        {
                            // IsDescription answers "row#result". sRes[0] is the grid row of the
                            // first problem, or -1 when every checked row may be imported.
                            sRes = IsDescription().Split(sSplitChar);
                            if (sRes[1] == e_ResOfDesc.Import.ToString())
                            {
                                dsImport.ReadXml(txtImportFile.Text.Trim().ToString());
                                // The file is read again in full here. The build version comes
                                // from the first row of PROJECT_INFORMATION, and a file without
                                // that table throws into the catch below, which shows the message.
                                if (!objUpgrade.IsHigherVersion(dsImport.Tables["PROJECT_INFORMATION"].Rows[0]["BuildVersion"].ToString()))
                                {
                                    // A file without a PRICINGHDR table passes this check, because
                                    // IsHigherPricingVersion returns false for a null table.
                                    if (!IsHigherPricingVersion(dsImport.Tables["PRICINGHDR"], dsImport.Tables["SELECTION"]))
                                    {
                                        LoadToAccess(dsImport);
                                    }
                                    else
                                    {
                                        frmMsgBox.Show("Can Not Import File As Version of Imported file is higher than current Version.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                    }
                                }
                                else
                                {
                                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCanNotImportFile + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                }
                            }
                            else if (sRes[1] == e_ResOfDesc.Exist.ToString())
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resProvidedDescriptionalreadyExist + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                // Moves the grid cursor to the offending row and its New
                                // Description column so the user can type a different name.
                                grdItem.Row = Convert.ToInt32(sRes[0].ToString());
                                grdItem.Col = Convert.ToInt32(e_GridColName.NewDescription);
                                ((System.Windows.Forms.Control)grdItem).Focus();
                            }
                            else if (sRes[1] == e_ResOfDesc.Empty.ToString())
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPleaseEnterDescription + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                grdItem.Row = Convert.ToInt32(sRes[0].ToString());
                                grdItem.Col = Convert.ToInt32(e_GridColName.NewDescription);
                                ((System.Windows.Forms.Control)grdItem).Focus();
                            }
                        }
                        else
                        {
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPleaseselectItem + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        }
                        #endregion
                    }
                    else
                    {
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPlsselfileImport + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    }
                    // These disposals run only on the normal path; after an exception they are
                    // skipped.
                    dsAddEdit.Dispose();
                    dsAddEdit = null;
                    dsImport.Dispose();
                    dsImport = null;
                }
                catch (Exception exc)
                {
                    frmMsgBox.Show(exc.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
                finally
                {
                    btnImport.Enabled = true;
                    objUpgrade = null;

                }

            }

            /// <summary>
            /// Returns true as soon as one pricing header row has a version higher than the master
            /// version of its brand. The brand comes from the SELECTION row with the same Lineid.
            /// ProductBrand text "1" is compared with the VS version, "2" with the FP version, and
            /// any other value is not compared. Errors are shown in a message box, and the value
            /// found so far is returned.
            /// </summary>
            private bool IsHigherPricingVersion(System.Data.DataTable dtPricingHDR, DataTable dtSelection)
            {
                bool bIsHigher = false;
                string sMasterVersionVS = "";
                string sMasterVersionFP = "";
                string sImportVersion = "";
                string sQry = "";
                string sLineId = "";
                string sProductBrand = "";
                try
                {
                    if (dtPricingHDR == null)
                    {
                        return false;
                    }

                    sQry = "";
                    // Both master versions are read once, before the loop, from the pricing
                    // database's Version table. A null result makes ToString throw into the catch.
                    sQry = "SELECT Version FROM Version WHERE ProductBrandId = " + Convert.ToInt32(clsGlobalVariables.e_Brand.VS);
                    sMasterVersionVS = clsObjectClass.objCommon.GetQueryValue(sQry, clsGlobalVariables.objclsGlobalVariables.sPricingConnString).ToString();

                    sQry = "";
                    sQry = "SELECT Version FROM Version WHERE ProductBrandId = " + Convert.ToInt32(clsGlobalVariables.e_Brand.FP);
                    sMasterVersionFP = clsObjectClass.objCommon.GetQueryValue(sQry, clsGlobalVariables.objclsGlobalVariables.sPricingConnString).ToString();

                    foreach (DataRow dr in dtPricingHDR.Rows)
                    {
                        sLineId = dr["Lineid"].ToString();
                        sImportVersion = dr["Version"].ToString();
                        // Lineid is compared as quoted text in the filter, e.g. Lineid 12 gives
                        // "Lineid = '12'".
                        DataRow[] results = dtSelection.Select("Lineid = '" + sLineId.Trim() + "'");
                        if (results.Count() > 0)
                        {
                            sProductBrand = results[0]["ProductBrand"].ToString();
                        }

                        // An empty import version or master version skips the comparison and
                        // leaves bIsHigher false, because the loop has already stopped at any
                        // earlier true.
                        if (sProductBrand == "1" && !string.IsNullOrEmpty(sMasterVersionVS) && !string.IsNullOrEmpty(sImportVersion))
                        {
                            bIsHigher = objUpgrade.CompareVersion(sImportVersion, sMasterVersionVS);
                        }
                        else if (sProductBrand == "2" && !string.IsNullOrEmpty(sMasterVersionFP) && !string.IsNullOrEmpty(sImportVersion))
                        {
                            bIsHigher = objUpgrade.CompareVersion(sImportVersion, sMasterVersionFP);
                        }

                        // Breaking here keeps a true result from being overwritten by later rows.
                        if (bIsHigher)
                        {
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    frmMsgBox.Show(ex.Message + " frmImport:IsHigherPricingVersion", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
                return bIsHigher;
            }

            /// <summary>
            /// Checking sets column 0 of every grid row to true. Unchecking clears every row, but
            /// only while bFlagGrdLinChk is true.
            /// </summary>
            private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
            {
                try
                {
                    if (chkSelectAll.Checked)
                    {
                        for (int i = 0; i < this.grdItem.RowCount; i++)
                        {
                            this.grdItem[i, 0] = true;
                            this.bFlagGrdLinChk = true;
                        }
                    }
                    else if (this.bFlagGrdLinChk && !chkSelectAll.Checked)
                    {
                        for (int i = 0; i < this.grdItem.RowCount; i++)
                            this.grdItem[i, 0] = false;
                    }
                }
                catch (Exception exp)
                {
                    frmMsgBox.Show(exp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }
        #endregion


        /// <summary>
        /// Scans the file from the start for the first element named Name and shows the text after
        /// it as the project name. It then fills the grid through LoadLineItem whether or not a
        /// name was found.
        /// </summary>
        void LoadProject()
        {
            try
            {
                XmlTextReader r = new XmlTextReader(txtImportFile.Text.Trim());
                // This first Read consumes the document's first node, so the search loop starts at
                // the second node.
                r.Read();
                while (r.Read())
                {
                    if ((r.NodeType == XmlNodeType.Element) && (r.Name == "Name"))
                    {
                        // Moves from the Name element to its text node, whose Value is the name.
                        r.Read();
                        // txtProject is disabled and read-only at rest; both are lifted just long
                        // enough to set Text, then restored.
                        txtProject.Enabled = true;
                        txtProject.ReadOnly = false;
                        txtProject.Text = r.Value;
                        txtProject.ReadOnly = true;
                        txtProject.Enabled = false;
                        break;
                    }
                }
                LoadLineItem();
                // The reader is closed only after LoadLineItem returns. LoadLineItem opens its own
                // reader on the same file.
                r.Close();
                r = null;
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Binds a copy of dtLItem to the grid and shapes it by column position, so the positions
        /// must follow CreateGridDatatable: 0 checkbox, 1 LineId, 2 Description, 3 Guid, 4 New
        /// Description, 5 IsExist, 6 ChildDescription, 7 ParentLineId, 8 ProductType, 9
        /// MultiValveID, 10 IsMultiValve, 11 IsHiddenForTree, 12 MultiValve.
        /// </summary>
        void CreatDataGrid(DataTable dtLItem)
        {
            grdItem.DataSource = dtLItem.Copy();
            grdItem.Columns[0].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
            grdItem.Columns[0].Caption = "";
            grdItem.FetchRowStyles = true;
            grdItem.Splits[0].DisplayColumns[0].Width = 17;
            grdItem.Splits[0].DisplayColumns[1].Width = 45;
            grdItem.Splits[0].DisplayColumns[2].Width = 174;
            // Guid gets width 0 without Visible = false. IsDescription and getSelectedLineItem
            // read columns 0, 1, 2, 4 and 5 by these same positions.
            grdItem.Splits[0].DisplayColumns[3].Width = 0;
            grdItem.Splits[0].DisplayColumns[4].Width = 174;
            grdItem.Splits[0].DisplayColumns[5].Width = 0;
            grdItem.Splits[0].DisplayColumns[5].Visible = false;
                        
            // Among the shown columns, only 0, 4 and 12 stay unlocked, so the user can tick rows
            // and type a new description.
            grdItem.Splits[0].DisplayColumns[1].Locked = true;
            grdItem.Splits[0].DisplayColumns[2].Locked = true;
            grdItem.Splits[0].DisplayColumns[3].Locked = true;
            grdItem.Splits[0].DisplayColumns[5].Locked = true;
            grdItem.Splits[0].DisplayColumns[6].Width = 0;
            grdItem.Splits[0].DisplayColumns[6].Visible = false;
            grdItem.Splits[0].DisplayColumns[6].Locked = true;
            grdItem.Splits[0].DisplayColumns[7].Width = 0;
            grdItem.Splits[0].DisplayColumns[7].Visible = false;
            grdItem.Splits[0].DisplayColumns[7].Locked = true;
            grdItem.Splits[0].DisplayColumns[8].Locked = true;
            grdItem.Splits[0].DisplayColumns[9].Visible = false;
            grdItem.Splits[0].DisplayColumns[11].Visible = false;
            // for MultiValve functionality
            grdItem.Splits[0].DisplayColumns[10].Locked = true;
            grdItem.Splits[0].DisplayColumns[10].Visible = false;
            //Make All Column Headings Center Aligned 
            for (int i = 0; i < grdItem.Columns.Count; i++)
            {
                grdItem.Splits[0].DisplayColumns[i].Style.HorizontalAlignment = AlignHorzEnum.Justify;
                grdItem.Splits[0].DisplayColumns[i].HeadingStyle.HorizontalAlignment = AlignHorzEnum.Center;
                grdItem.Splits[0].DisplayColumns[i].AllowSizing = false;
            }

            grdItem.Splits[0].DisplayColumns[0].Style.HorizontalAlignment = AlignHorzEnum.Center;

            // Walking the current row through the grid sets each checkbox to false;
            // btnImportFile_Click then toggles chkSelectAll to check them all.
            for (int i = 0; i < dtLItem.Rows.Count; i++)
            {
                grdItem.Row = i;
                grdItem.Columns[0].Value = false;
            }
            // The grid holds its own copy, so disposing the passed table does not change what is
            // shown.
            dtLItem.Dispose();
            dtLItem = null;
        }

        /// <summary>
        /// Builds the empty table behind the grid. The first column is added with no name or type,
        /// so it gets the default name and a string type, and other methods reach it only by
        /// position 0.
        /// </summary>
        DataTable CreateGridDatatable()
        {
            DataTable dtLIX = new DataTable();
            DataColumn ddlcol = new DataColumn();
            dtLIX.Columns.Add(ddlcol);
            ddlcol = new DataColumn();
            ddlcol.DataType = System.Type.GetType("System.Int32");
            ddlcol.ColumnName = "LineId";
            dtLIX.Columns.Add(ddlcol);
            ddlcol = new DataColumn();
            ddlcol.DataType = System.Type.GetType("System.String");
            ddlcol.ColumnName = "Description";
            dtLIX.Columns.Add(ddlcol);
            ddlcol = new DataColumn();
            ddlcol.DataType = System.Type.GetType("System.String");
            ddlcol.ColumnName = "Guid";
            dtLIX.Columns.Add(ddlcol);
            ddlcol = new DataColumn();
            ddlcol.DataType = System.Type.GetType("System.String");
            ddlcol.ColumnName = "New Description";
            dtLIX.Columns.Add(ddlcol);
            ddlcol = new DataColumn();
            ddlcol.DataType = System.Type.GetType("System.String");
            ddlcol.ColumnName = "IsExist";
            dtLIX.Columns.Add(ddlcol);
            ddlcol = new DataColumn();
            ddlcol.DataType = System.Type.GetType("System.String");
            ddlcol.ColumnName = "ChildDescription";
            dtLIX.Columns.Add(ddlcol);
            ddlcol = new DataColumn();
            ddlcol.DataType = System.Type.GetType("System.Int32");
            ddlcol.ColumnName = "ParentLineId";
            dtLIX.Columns.Add(ddlcol);
            ddlcol = new DataColumn();
            ddlcol.DataType = System.Type.GetType("System.String");
            ddlcol.ColumnName = "ProductType";
            dtLIX.Columns.Add(ddlcol);
            // for MultiValve functionality
            ddlcol = new DataColumn();
            ddlcol.DataType = System.Type.GetType("System.Int32");
            ddlcol.ColumnName = "MultiValveID";
            dtLIX.Columns.Add(ddlcol);
            ddlcol = new DataColumn();
            ddlcol.DataType = System.Type.GetType("System.Boolean");
            ddlcol.ColumnName = "IsMultiValve";
            dtLIX.Columns.Add(ddlcol);
            ddlcol = new DataColumn();
            ddlcol.DataType = System.Type.GetType("System.Boolean");
            ddlcol.ColumnName = "IsHiddenForTree";
            dtLIX.Columns.Add(ddlcol);
            // For Displaying user Nearly created Multivalve
            ddlcol = new DataColumn();
            ddlcol.DataType = System.Type.GetType("System.String");
            ddlcol.ColumnName = "MultiValve";
            dtLIX.Columns.Add(ddlcol);
            return dtLIX;
        }
        /// <summary>
        /// Streams the file and turns each LineItem element's attributes into a grid row, matching
        /// attributes by name, then binds the result through CreatDataGrid. Rows marked
        /// IsHiddenForTree are never added.
        /// </summary>
        void LoadLineItem()
        {
            try
            {
                XmlTextReader r = new XmlTextReader(txtImportFile.Text.Trim());
                r.Read();
                DataTable dtLIX = new DataTable();
                dtLIX = CreateGridDatatable();
                DataRow ddlrow;
                bool blDescriptionIsPresent = false;
                while (r.Read())
                {
                    if ((r.NodeType == XmlNodeType.Element) && (r.Name == "LineItem"))
                    {
                        ddlrow = dtLIX.NewRow();
                        // Assigned Null For preventing Row Deleting while grid is loading
                        ddlrow["MultiValve"] = null;
                        if (r.HasAttributes)
                        {
                            while (r.MoveToNextAttribute())
                            {
                                if (r.Name == "LineNo")
                                {
                                   // LineNo fills column 1, the LineId column that
                                   // getSelectedLineItem later reads back.
                                   ddlrow[1] = r.Value;
                                }
                                if (r.Name == "Description")
                                {
                                    ddlrow[2] = r.Value;

                                    // IsExist gets "Y" when LINEINDEX already has this description
                                    // and "F" otherwise. IsDescription relies on these two letters
                                    // to decide which description column to check.
                                    if (IsDescriptionPresent(r.Value.ToString()))
                                    {
                                        blDescriptionIsPresent = true;
                                        ddlrow[5] = "Y";
                                    }
                                    else
                                    {
                                        blDescriptionIsPresent = false;
                                        ddlrow[5] = "F";
                                    }
                                }
                                if (r.Name == "GUID")
                                {
                                    ddlrow[3] = r.Value;
                                }
                                // The Description attribute must come before ParentLineId in the
                                // element, because this step copies column 2 into ChildDescription
                                // and prefixes it with six spaces, e.g. "Valve A" is shown as "
                                // Valve A" under its parent.
                                if (r.Name == "ParentLineId")
                                {
                                    if (r.Value != "0")
                                    {
                                        ddlrow[6] = ddlrow[2];
                                        ddlrow[2] = "      " + ddlrow[2];
                                    }

                                    ddlrow[7] = r.Value;
                                }
                                if (r.Name == "ProductType")
                                {
                                    string sProductType = r.Value;
                                    // An empty ProductType is looked up as id 0; the grid stores
                                    // the returned description, not the id.
                                    sProductType = clsObjectClass.objCommon.GetProductTypeDescriptionFromId(Convert.ToInt32(sProductType == "" ? "0" : sProductType));
                                    ddlrow[8] = sProductType;
                                    // Any product type other than 107 gets the single-valve
                                    // defaults: not hidden, not multi-valve, id 0 and "-" as the
                                    // MultiValve text.
                                    if (r.Value != "107")
                                    {
                                        ddlrow["IsHiddenForTree"] = false;
                                        ddlrow["IsMultiValve"] = false;
                                        ddlrow["MultiValveID"] = 0;
                                        ddlrow["MultiValve"] = "-";
                                    }
                                }
                                if (r.Name == "MultiValveID")
                                {
                                    ddlrow["MultiValveID"] = r.Value;
                                }
                                // Any IsMultiValve attribute marks the row "Yes" in MultiValve,
                                // whatever its value.
                                if (r.Name == "IsMultiValve")
                                {
                                    ddlrow["IsMultiValve"] = r.Value;
                                    ddlrow["MultiValve"] = "Yes";
                                }
                                if (r.Name == "IsHiddenForTree")
                                {
                                    ddlrow["IsHiddenForTree"] = r.Value;
                                }
                            }
                            // A row that got neither "-" nor "Yes" from its attributes shows "No".
                            if (ddlrow["MultiValve"] == System.DBNull.Value)
                            {
                                ddlrow["MultiValve"] = "No";
                            }
                        }

                        // FOR hiding additional line items....
                        if (!Convert.ToBoolean(ddlrow["IsHiddenForTree"] == System.DBNull.Value ? false : ddlrow["IsHiddenForTree"]))
                        {
                            // A child is placed after its parent and after the children that
                            // parent already has. Example: a parent at index 2 with two children
                            // at 3 and 4 gives iRowPosition 4, so the new row goes to index 5. A
                            // child whose parent has not been added yet is appended at the end.
                            if (ddlrow[7].ToString() != "0")
                            {
                                int iRowPosition = 0;
                                string s = ddlrow[7].ToString();
                                DataRow[] drParent;
                                drParent = dtLIX.Select("LineId = " + s);
                                if (drParent.Count() > 0)
                                {
                                    iRowPosition = dtLIX.Rows.IndexOf(drParent[0]);
                                    DataRow[] dryetAnotherChild;
                                    // This Select sees only rows already in the table, so the new
                                    // row is not counted.
                                    dryetAnotherChild = dtLIX.Select("ParentLineId = " + s);
                                    if (dryetAnotherChild.Count() > 0)
                                    {
                                        foreach (DataRow dritem in dryetAnotherChild)
                                        {
                                            iRowPosition += 1;
                                        }
                                    }

                                    dtLIX.Rows.InsertAt(ddlrow, iRowPosition + 1);
                                }
                                else
                                {
                                    dtLIX.Rows.Add(ddlrow);
                                }
                            }
                            else
                            {
                                dtLIX.Rows.Add(ddlrow);
                            }
                        }
                    }
                }
                // Rows whose element had no ProductType attribute fall back to the description of
                // id 101.
                foreach (DataRow item in dtLIX.Rows)
                {
                    if (item["ProductType"] == System.DBNull.Value)
                    {
                        item["ProductType"] = "101";
                        item["ProductType"] = clsObjectClass.objCommon.GetProductTypeDescriptionFromId(Convert.ToInt32(item["ProductType"]));
                    }
                }
                DataTable dtLItem = new DataTable();
                dtLItem = dtLIX;
                CreatDataGrid(dtLItem);

                Console.Write(blDescriptionIsPresent); 
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message +"LoadLineItem", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Returns at the first checked row and leaves the grid's current row there; the check
        /// reads column 0 through Convert.ToBoolean.
        /// </summary>
        bool IsLineItemSel()
        {
            for (int i = 0; i < grdItem.RowCount; i++)
            {
                grdItem.Row = i;
                if (Convert.ToBoolean(grdItem.Columns[0].Value))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Joins the LineId of each checked row with a trailing comma, e.g. rows 12 and 15 give
        /// "12,15,". No checked rows give an empty string.
        /// </summary>
        string getSelectedLineItem()
        {
            string sLItem = "";
            for (int i = 0; i < grdItem.RowCount; i++)
            {
                grdItem.Row = i;
                if (Convert.ToBoolean(grdItem.Columns[0].Value))
                {
                    sLItem = sLItem + Convert.ToString(grdItem.Columns[1].Value) + ",";
                }
            }
            return sLItem;
        }

        /// <summary>
        /// Counts, on connstr, the LINEINDEX rows whose Description equals the HTML-decoded,
        /// quote-doubled, trimmed text, and returns true for any nonzero count. Decoding turns
        /// "&amp;amp;" into "&amp;", so the comparison uses the text as it is shown.
        /// </summary>
        bool IsDescriptionPresent(string sNewdisc)
        {
            string sDesc = "", sTble="";
            sNewdisc = System.Web.HttpUtility.HtmlDecode(sNewdisc);
            // Doubling turns Tank 'A' into Tank ''A'', so the quote does not end the SQL literal.
            sNewdisc = sNewdisc.Replace("'", "''");
            sTble = "LINEINDEX";
            sDesc = "SELECT COUNT(1) from " + sTble + " WHERE Description='" + sNewdisc.Trim() + "'";
            if (Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sDesc, connstr)) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checks each checked row's description and returns "row#Empty" or "row#Exist" for the
        /// first problem, or "-1#Import" when all pass. It returns an empty string when no checked
        /// row is marked Y or F. Rows marked Y must supply a non-empty New Description, while rows
        /// marked F are checked under their imported Description.
        /// </summary>
        string IsDescription()
        {
            string sdesc = "", sres = "";
            string[] sDesArr = new string[grdItem.RowCount];
            for (int i = 0; i < grdItem.RowCount; i++)
            {
                grdItem.Row = i;
                if (Convert.ToBoolean(grdItem.Columns[0].Value))
                {
                    // Y means the imported name already exists in the database, so the user's New
                    // Description in column 4 is the one checked.
                    if (grdItem.Columns[5].Value.ToString() == "Y")
                    {
                        sdesc = "";
                        sdesc = grdItem.Columns[4].Value.ToString().Trim();
                        if (sdesc == "")
                        {

                            sres = i.ToString() + "#" + e_ResOfDesc.Empty.ToString();
                            break;
                        }
                        else if (sDesArr.Contains(sdesc.ToUpper()))
                        {
                            sres = i.ToString() + "#" + e_ResOfDesc.Exist.ToString();
                            break;
                        }
                        else if (IsDescriptionPresent(sdesc))
                        {
                            sres = i.ToString() + "#" + e_ResOfDesc.Exist.ToString();
                            break;
                        }
                        else
                        {
                            // Import is only provisional here; a later checked row can still
                            // replace it with a problem result.
                            sres = "-1#" + e_ResOfDesc.Import.ToString();
                        }
                    }
                    else if (grdItem.Columns[5].Value.ToString() == "F")
                    {
                        sdesc = "";
                        // Column 2 holds the shown description, so Trim removes a child's
                        // six-space indent before the checks.
                        sdesc = grdItem.Columns[2].Value.ToString().Trim();
                        if (sDesArr.Contains(sdesc.ToUpper()))
                        {
                            sres = i.ToString() + "#" + e_ResOfDesc.Exist.ToString();
                            break;
                        }
                        else if (IsDescriptionPresent(sdesc))
                        {
                            sres = i.ToString() + "#" + e_ResOfDesc.Exist.ToString();
                            break;
                        }
                        else
                        {
                            sres = "-1#" + e_ResOfDesc.Import.ToString();
                        }
                    }
                    // Stored at the row's own index. Unchecked rows leave null entries, which
                    // cannot equal any non-null description.
                    sDesArr[i] = sdesc.ToUpper();
                }
            }
            return sres;
        }
    }
}
