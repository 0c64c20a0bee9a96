/*
 * Saves the line item of the node selected in the main form's tree, with SqlNumericLiteral turning
 * note flag values into SQL number text for the note inserts. SaveNode works on shared state: the
 * global settings in clsGlobalVariables.objclsGlobalVariables, the datasets
 * clsAttributeInfo.dsLineItem and dsItemNotes, and form fields such as bSave, IsSingleSave and
 * IsSaveNodeActive. For a multivalve child's notes page it writes the notes straight to the
 * database and returns. Otherwise it validates by product type and derives the overall status from
 * the status string. It then copies that status into the dataset, calls SaveToDataBase, writes the
 * ids back into rows and form text boxes, and renames and refreshes the tree. Change flags are
 * cleared only after a successful save, and any exception becomes a message and a false result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using C1.Win.C1Command;
using C1.Win.C1Ribbon;
using C1.Win.C1Chart;
using System.Net.Mail;
using Farpoint = FarPoint.Win.Spread.SheetView;
using SListItem = OVT.CustomControls.ListItem;
using SResources = SmartSelect.LanguageResources.Resource;
using SPopUpForm = OVT.Solutions.OV.UI.CustomControls.PopUpForm;
using FarPoint.Win.Spread.CellType;
using System.Resources;
using System.Xml.Serialization;
using System.Xml.Schema;
using OVT.CustomControls;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Web;
using MelvoLin;
namespace SmartSelect
{
    #region class frmSmartSelectMain
    /// <summary>
    /// Summary description for frmSmartSelectMain.
    /// </summary>
    public partial class frmSmartSelectMain : C1RibbonForm
    {
        #region Save

        /// <summary>
        /// Turns a cell value into text that can be placed unquoted in a SQL statement. Booleans
        /// come back as "True" or "False", and numbers come back in invariant form, so a culture
        /// that uses a decimal comma cannot split one value into two columns. An empty value gives
        /// "0". Anything else throws, so free text is never spliced into the statement unquoted.
        /// </summary>
        private static string SqlNumericLiteral(object value)
        {
            // Convert.ToString with the invariant culture turns a double 2.5 into "2.5" and DBNull
            // or null into "", so the checks below always see one fixed text form, whatever the
            // user's culture.
            string s = Convert.ToString(value, CultureInfo.InvariantCulture);
            // An empty cell (DBNull), such as a review flag a note added on the notes page leaves
            // unset, is stored as 0, the flag columns' default.
            if (s == "")
                return "0";
            bool b;
            // bool.TryParse ignores case, so a stored "true" comes back as "True". A value of 1 is
            // not a boolean text and falls through to the decimal parse.
            if (bool.TryParse(s, out b))
                return b.ToString();
            decimal d;
            // Only a sign, a decimal point and surrounding spaces are allowed, so "1,000" and
            // "1e3" fail and reach the throw. A decimal keeps its written scale: "2.50" is
            // returned as "2.50", and "-3" as "-3".
            if (decimal.TryParse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d))
                return d.ToString(CultureInfo.InvariantCulture);
            // The caught exception in SaveNode shows this message, and the save then returns
            // false.
            throw new FormatException("Invalid numeric value: " + s);
        }

        /// <summary>
        /// Saves the item behind the current node and returns the final bSave. bSave is a field,
        /// not a local, so a product type that no validation branch below assigns keeps the value
        /// left by the previous save.
        /// </summary>
        public bool SaveNode()
        {
            // Failures inside are caught below and become a false result with a message. These
            // include the FormatException from SqlNumericLiteral and a Remove on a status string
            // that is too short.
            try
            {
                //bug 3895414
                if (Classes.clsObjectClass.objfrmSizingSelection == null)
                {
                    // The sizing form is created on demand because its flag is written on the next
                    // line even when the user never opened that form.
                    Classes.clsObjectClass.frmSizingSelection_Instance();
                }
                Classes.clsObjectClass.objfrmSizingSelection.bIsFromdoctabDSH = false;
                // SetTableName runs before sSelectionTableName is read in any of the branches
                // below.
                Classes.clsObjectClass.objclsSmartSelectMain.SetTableName();
                // This branch stores only the notes of a child item in a multivalve line and
                // returns true. It skips validation, SaveToDataBase and the tree refresh. Every
                // row uses G_iFnoteTag as both lineid and LineIndexId.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107 && Classes.clsObjectClass.objCommon.IsMultivalveLineItem() && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 10)//fnotes of multi valve child HSRV
                {

                    //inserting fnotes
                    string DeleteSql = " DELETE FROM HSRVITEM_FNotes WHERE LineIndexId=" + clsGlobalVariables.objclsGlobalVariables.G_iFnoteTag.ToString();
                    // Delete, then reinsert: every note row for this LineIndexId is removed first.
                    // Notes removed from the dataset therefore also leave the table, and the loop
                    // below writes the full current set.
                    Classes.clsObjectClass.objCommon.ExecuteQuery(DeleteSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    // With zero note rows nothing is inserted, and the status character below
                    // keeps its previous value.
                    for (int i = 0; i < clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows.Count; i++)
                    {
                        // Row columns map by position: 1 to fnoteid, 3 to fnotetitle, 4 to
                        // fnotedesc, 2 to GroupDesc and 5 to Remarks. Columns 7 and 8 give the
                        // library and default flags, 9 gives GroupID, and 10 and 11 give the two
                        // review flags. Revision is always 0. Text values have their single quotes
                        // doubled, so it's is written as 'it''s'. Status is the only value written
                        // as SQL null when empty, where SqlNumericLiteral would give 0.
                        string InsertSql = " INSERT INTO HSRVITEM_FNotes(lineid, fnoteid, fnotetitle, fnotedesc, Revision, GroupDesc, Remarks, Is_From_Library, Is_Default,GroupID,Is_Factory_Review,Is_Factory_Review_For_Mallard,LineIndexId,Status,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal) VALUES(" + clsGlobalVariables.objclsGlobalVariables.G_iFnoteTag + "," +
                            SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][1])
                                    + ",'" + clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][3].ToString().Replace("'", "''") + "','" +
                                   clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][4].ToString().Replace("'", "''") + "',0,'" +
                                   clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][2].ToString().Replace("'", "''") + "','" +
                                   clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][5].ToString().Replace("'", "''") + "'," +
                                    SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][7]) + "," +
                                    SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][8]) + "," +
                                    (clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][9].ToString() == "" ? "0" : SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][9])) + "," +
                                    SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][10]) + "," + SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][11]) + "," +
                                    Convert.ToString(clsGlobalVariables.objclsGlobalVariables.G_iFnoteTag) + "," +(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i]["Status"]==DBNull.Value?"null":SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i]["Status"])) + "," +SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i]["Is_Factory_Review_For_RTK"]) + "," +SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i]["Is_Factory_Review_For_Hydroseal"])+ ")" ;
                        // Each row is sent as its own INSERT statement through ExecuteQuery on the
                        // project connection.
                        Classes.clsObjectClass.objCommon.ExecuteQuery(InsertSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        // After the insert, column 0 and LineIndexID of the in-memory row are set
                        // to G_iFnoteTag, so the dataset carries the same ids as the rows just
                        // written.
                        clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i][0] = Convert.ToString(clsGlobalVariables.objclsGlobalVariables.G_iFnoteTag);
                        clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i]["LineIndexID"] = Convert.ToString(clsGlobalVariables.objclsGlobalVariables.G_iFnoteTag);
                    }
                    // Clearing the flag keeps a later SaveNode from reloading the notes, because
                    // LoadItemNotes is called only while it is true.
                    clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;
                    // The status string must be at least seven characters long for the Remove and
                    // Insert at index 6 below.
                    string SelectedChar = Convert.ToString(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus);
                    // Replaces the status character at index 6 with the status from the first note
                    // row. When there is no note row, or that status is neither "1" nor "2", the
                    // previous character is put back. Example: "11111111101" with status 2 becomes
                    // "11111121101".
                    SelectedChar = SelectedChar.Remove(6, 1);//index 6 for RTK Hydroseal
                    if (clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows.Count > 0 && clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[0]["Status"].ToString() == "1")
                        SelectedChar = SelectedChar.Insert(6, "1");
                    else if (clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows.Count > 0 && clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[0]["Status"].ToString() == "2")
                        SelectedChar = SelectedChar.Insert(6, "2");
                    else
                        SelectedChar = SelectedChar.Insert(6, Convert.ToString(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus).Substring(6, 1));
                    // The edited string replaces the global one before SetLineItemStatus runs, and
                    // G_iLineItemStatus is read right after that call.
                    clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = SelectedChar;
                    SetLineItemStatus();
                    // The dataset row and the LineIndex table get the same ConfigStatus, so memory
                    // and database agree without a full save.
                    clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ConfigStatus"] = clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                    string en = "Update LineIndex Set ConfigStatus = " + clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString() + " Where LineIndexID = " + clsGlobalVariables.objclsGlobalVariables.G_iFnoteTag.ToString();
                    Classes.clsObjectClass.objCommon.ExecuteQuery(en, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    // StatusChars is written to HSPRVSELECTION as a quoted text, with any single
                    // quote doubled.
                    en = "Update HSPRVSELECTION Set StatusChars = '" + SelectedChar.Replace("'", "''") + "' Where LineIndexID = " + clsGlobalVariables.objclsGlobalVariables.G_iFnoteTag.ToString();
                    Classes.clsObjectClass.objCommon.ExecuteQuery(en, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    // Returns true with bSave untouched; among the change flags, only
                    // G_bItemNotesChanged has been cleared on this path.
                    return true;
                }
                // For product type 107 outside the multivalve flow, pricing runs first. A failed
                // DoAutoPricingForHSRV ends the save with false before any validation.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107 && clsGlobalVariables.isFromMultivalve == false)
                {
                    if (!DoAutoPricingForHSRV())
                    {
                        return false;
                    }
                    // A multivalve line item with active form 11 needs only the pricing step, and
                    // success is reported here.
                    if (Classes.clsObjectClass.objCommon.IsMultivalveLineItem() && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 11)
                    {
                        return true;
                    }
                }


                // iLineIndexID is set only in the product type 101 step after SaveToDataBase. For
                // other types it is still 0 when passed to IsChildExist in the single-save block.
                int iLineIndexID = 0;

                // IsSaveNodeActive is true while the save runs and is cleared near the end of the
                // try.
                IsSaveNodeActive = true;
                if (Classes.clsObjectClass.objfrmItemFactoryNotes == null)
                {
                    // The notes form is created if needed, because LoadItemNotes is called on it
                    // next.
                    Classes.clsObjectClass.frmItemFactoryNotes_Instance();
                }
                // Notes are reloaded only when they changed, and never for product type 106.
                if (clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged == true && clsGlobalVariables.objclsGlobalVariables.G_iProductType != 106)
                {
                    Classes.clsObjectClass.objfrmItemFactoryNotes.LoadItemNotes();
                }
                // sParenNode, later passed to SaveToDataBase, is the parent node's text, or the
                // clicked node's own text when it has no parent. An empty node text leaves the old
                // value.
                if (clickedNode.ToString() != "")
                {
                    if (clickedNode.Parent != null)
                    {
                        clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.Parent.ToString();
                    }
                    else
                    {
                        clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.ToString();
                    }

                }
                this.docTabMainMenu.Focus();
                // Item info grid validation runs only when that form exists and G_iLineIndexId is
                // not -1. On failure the item info form is brought forward as active form 5, its
                // message is shown with a full stop, and the save stops with false.
                if (Classes.clsObjectClass.objfrmItemInfo != null && Classes.clsObjectClass.objfrmItemInfo.fn_validateGrid() == false && Convert.ToString(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId) != "-1")//fnote validation in items info
                {
                    Classes.clsObjectClass.objfrmItemInfo.Focus();
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 5;
                    Classes.clsObjectClass.objfrmItemInfo.BringToFront();
                    frmMsgBox.Show(Classes.clsObjectClass.objfrmItemInfo.sValidationMsg + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    return false;

                }
                // Each product type has its own validator. Its result in bSave decides whether
                // SaveToDataBase is called later, and product type 109 always passes.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                {
                    bSave = ValidateBeforeSave();
                    int iValveModel;
                    // GetAttributeInfo returns the text "null" when ValveModel has no value, and
                    // that case is mapped to model 0.
                    if (clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel") != "null")
                    {
                        iValveModel = Convert.ToInt16(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel"));
                    }
                    else
                    {
                        iValveModel = 0;
                    }
                    // For valve models 26 and 27, an empty DataTag_Material in the accessories
                    // table makes the accessories form, created if needed, reload its values from
                    // the database before the save.
                    if ((iValveModel == 27 || iValveModel == 26))//for Filler cone
                    {
                        if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["DataTag_Material"].ToString() == "")
                        {
                            if (Classes.clsObjectClass.objfrmAccessories == null)
                            {
                                Classes.clsObjectClass.frmAccessories_Instance();
                            }
                            Classes.clsObjectClass.objfrmAccessories.InitializeAccessoriesToDatabaseValues();
                        }
                    }
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    bSave = ValidateDSHBeforeSave();
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    bSave = ValidateNCBeforeSave();
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    bSave = ValidateBeforeHSRVSave();
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                {
                    bSave = true;
                }
                // The overall status comes from the status string without the character at index
                // 8. Any '0' gives 0; otherwise any '2' gives 2; otherwise any '1' gives 1;
                // otherwise the old value stays. Example: "11111121111" becomes "1111112111",
                // which has no '0' and one '2', so the status is 2. A string shorter than nine
                // characters makes Remove throw.
                string strSaveStatus = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
                strSaveStatus = strSaveStatus.Remove(8, 1);
                if (strSaveStatus.Contains("0"))
                {
                    clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 0;
                }
                else if (!strSaveStatus.Contains("0") && strSaveStatus.Contains("2"))
                {
                    clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 2;
                }
                else if (!strSaveStatus.Contains("0") && !strSaveStatus.Contains("2") && strSaveStatus.Contains("1"))
                {
                    clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 1;
                }

                // Product type 109 always ends with status 2, whatever the string gave.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 2; 
                }

                //Added for DSH for Saveing in sample selection
               
                if ( clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101  || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108 )
                {
                    
                    // ConfigStatus and StatusChars are copied into the dataset rows before
                    // SaveToDataBase. Each product type writes to its own selection table and to
                    // the LINEINDEX row.
                    clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ConfigStatus"] = clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                    clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.ToString();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"] = clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                        
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ConfigStatus"] = clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.ToString();
                    // The DSH row also records the SCV privilege flag held in clsGlobalVariables.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["IsSCVPrivilege"] = clsGlobalVariables.G_IsSCVPrivilgesForDSH;
                    // When a control valve comes with the product, the sSelection table gets the
                    // same status values too.
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                    {
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ConfigStatus"] = clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.ToString();
                    }

                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"] = clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                        
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ConfigStatus"] = clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                    clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.ToString();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"] = clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                        
                }

                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ConfigStatus"] = clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.ToString();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"] = clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                    
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                {
                    
                        // Product type 109 writes its status only to the LINEINDEX row.
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"] = clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                }

                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 106 && clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109)
                {
                    // SaveActThrust runs for all types but 106 and 109, even when validation
                    // failed and no database save follows.
                    SaveActThrust();
                }

                if (bSave == true)
                {
                    // SaveToDataBase takes the line and line index ids by ref, so it can assign
                    // them when the item is new. The values it leaves are written back into the
                    // dataset rows below.
                    bSave = clsAttributeInfo.objAttributeInfo.SaveToDataBase(ref clsGlobalVariables.objclsGlobalVariables.G_iLineID, ref clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId, clsGlobalVariables.objclsGlobalVariables.sParenNode);
                    if (bSave == true)
                    {
                        // On success, the rank, the status bar message and the saved and change
                        // flags are reset. Because bNeedsToValidated is cleared here, the later
                        // check that sets G_bIsConfigurationChanged again can only fire when this
                        // branch did not run.
                        clsGlobalVariables.objclsGlobalVariables.G_iRank = 0;
                        SetStatus(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SResources.resConfigSavedSuccessfully, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                        clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                        clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
                        clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                        clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;

                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109)
                        {
                            // Product type 109 skips the selection table, so only its LINEINDEX
                            // row gets the ids and ProductId.
                            clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["LineIndexId"] = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                            clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["LineId"] = clsGlobalVariables.objclsGlobalVariables.G_iLineID;
                        }
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"] = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineId"] = clsGlobalVariables.objclsGlobalVariables.G_iLineID;
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"] = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
                        clsGlobalVariables.objclsGlobalVariables.sStatus = false;
                        IsConfigurationSaved = true;
                        // For product type 109, the first sheet of fpSpread3 is saved in the
                        // project folder under a name built from the description and
                        // G_sBuildVersion. A copied item puts the clicked node text in front.
                        // Example: node "A", description "B" and version "V" give "ABV" when
                        // copying and "BV" otherwise. G_sSCVFilePath then records the same name,
                        // prefixed with SelectedFileName instead of sProjectFilePath.
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                        {
                            if (IsCopyingItem)
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_sSCVFilePath = "";
                                Classes.clsObjectClass.objfrmSteamConditioningValve.fpSpread3.ActiveSheetIndex = 0;
                                Classes.clsObjectClass.objfrmSteamConditioningValve.fpSpread3.ActiveSheet.Save(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath + ClickedNode.Text + Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["Description"]) + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion, false);

                                clsGlobalVariables.objclsGlobalVariables.G_sSCVFilePath = Classes.clsObjectClass.objfrmMain.SelectedFileName.ToString() + ClickedNode.Text + Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["Description"]) + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion;
                            }
                            else
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_sSCVFilePath = "";
                                Classes.clsObjectClass.objfrmSteamConditioningValve.fpSpread3.ActiveSheetIndex = 0;
                                Classes.clsObjectClass.objfrmSteamConditioningValve.fpSpread3.ActiveSheet.Save(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath + Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["Description"]) + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion, false);

                                clsGlobalVariables.objclsGlobalVariables.G_sSCVFilePath = Classes.clsObjectClass.objfrmMain.SelectedFileName.ToString() + Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["Description"]) + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion;
                            }
                        }
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109)
                        {
                            // Only the form that is currently active gets its line id box updated,
                            // as it holds the item; the material form is always created.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                            {
                                (Classes.clsObjectClass.objfrmSizingSelection.txtLineid).Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                            }
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107)
                            {
                                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2)
                                {
                                    (Classes.clsObjectClass.objfrmActuator.txtLineId).Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                }
                                else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 4)
                                {

                                    (Classes.clsObjectClass.objfrmAccessories.txtLineId).Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                }
                            }
                            if (Classes.clsObjectClass.objMaterial == null)
                            {
                                Classes.clsObjectClass.frmMaterial_Instance();
                            }
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 3)
                                Classes.clsObjectClass.objMaterial.txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                        }
                    }
                    else if (bSave == false && clsAttributeInfo.objAttributeInfo.iFailedMessage == 1)
                    {
                        if (clsAttributeInfo.objAttributeInfo.bInsertSelection == true)
                        {
                            // Both ids go back to 0 when bInsertSelection is set, so a retry
                            // starts with no ids.
                            clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0; clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;
                        }
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                        {
                            Classes.clsObjectClass.objfrmSizingSelection.txtDescription.Focus(); Classes.clsObjectClass.objfrmSizingSelection.BringToFront(); Classes.clsObjectClass.objfrmSizingSelection.Show(); Classes.clsObjectClass.objfrmSizingSelection.txtDescription.Focus();
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                        {
                            Classes.clsObjectClass.objfrmDeSuperHeater.BringToFront(); Classes.clsObjectClass.objfrmDeSuperHeater.Show(); Classes.clsObjectClass.objfrmDeSuperHeater.txtDSHDescription.Focus();
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                        {
                            Classes.clsObjectClass.objfrmItemInfo.BringToFront(); Classes.clsObjectClass.objfrmItemInfo.Show(); Classes.clsObjectClass.objfrmItemInfo.DocPageDSHCustrevcomments.Focus();
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                        {
                            Classes.clsObjectClass.objfrmHSRV.BringToFront(); Classes.clsObjectClass.objfrmHSRV.Show();
                        }
                        IsConfigurationSaved = false;
                    }
                    else if (bSave == false && clsAttributeInfo.objAttributeInfo.iFailedMessage == 0)
                    {
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SResources.resConfigNotSaved + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        if (clsAttributeInfo.objAttributeInfo.bInsertSelection == true)
                        {
                            clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0; clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;
                        }
                        IsConfigurationSaved = false;
                    }
                    // Runs after any SaveToDataBase outcome, for product type 101 with a
                    // LineIndexId in the row. ProductBrand must then hold an integer, or Convert
                    // throws into the catch.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"]) != "")
                    {
                        iLineIndexID = Convert.ToInt32(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"]));
                        int iProductBrand = Convert.ToInt32(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ProductBrand"]));


                        if (clsAttributeInfo.objAttributeInfo.IsChildExist(ref iLineIndexID) > 0) //added for child exsit
                        {
                            if (iProductBrand == 1 || iProductBrand == 2) //for product brands 1 and 2
                            {
                                // The id is read again because IsChildExist takes it by ref and
                                // may have changed it. The compare calls get the dataset's id.
                                iLineIndexID = Convert.ToInt32(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"]));
                                clsAttributeInfo.objAttributeInfo.CompareChildServiceCondition(ref iLineIndexID);
                                clsAttributeInfo.objAttributeInfo.CompareChildItemInfo(ref iLineIndexID);
                            }
                        }
                    }
                }
                // The tree is refreshed here only for a saved item that is neither in a modal form
                // nor a single save. A single save refreshes in its own block.
                if (bSave == true && IsModalFormInvoked == false && IsSingleSave == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                    RefreshTree();
                }
                if (bSave == true && IsSingleSave == true)
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                    {
                        // For a multivalve line of product type 107, the node text changes only
                        // when IsHiddenForTree holds false; an empty flag leaves the text as it
                        // was. Descriptions are HTML-decoded, so "&amp;" shows as "&".
                        if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                        {
                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsHiddenForTree"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsHiddenForTree"]) == false)
                            {
                                ClickedNode.Text = HttpUtility.HtmlDecode(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"].ToString());
                            }
                        }
                        else
                            ClickedNode.Text = HttpUtility.HtmlDecode(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"].ToString());
                    }
                    else
                    {

                        ClickedNode.Text = HttpUtility.HtmlDecode(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"].ToString());
                    }
                    iCurrentLineidIndex = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                    // ParentLineId in the dataset is set to 0 after the node is renamed.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"] = 0;
                    // Child tree nodes are set up only when IsChildExist reports at least one
                    // child.
                    if (clsAttributeInfo.objAttributeInfo.IsChildExist(ref iLineIndexID) > 0)   //added for child exsit
                    {
                        #region Set ChildNode
                        SetAllChildTreeNode(ClickedNode, iLineIndexID);
                        #endregion Set ChildNode
                    }

                    RefreshTree();
                }

                // All per-page change flags are cleared once the save has succeeded.
                if (bSave == true)
                {
                    clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave = false; clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = false; clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = false; clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false; clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                }
                // The node text is set a second time, and this text is the one that remains. For
                // types other than 107, the first row of the item tag table, when it has a
                // description, takes the place of the LINEINDEX description.
                if (bSave == true && IsSingleSave == true)
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                    {
                        if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                        {
                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsHiddenForTree"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsHiddenForTree"]) == false)
                            {
                                ClickedNode.Text = HttpUtility.HtmlDecode(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"].ToString());
                            }
                        }
                        else
                            ClickedNode.Text = HttpUtility.HtmlDecode(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"].ToString());
                    }
                    else
                    {
                        // The tag table name depends on the product type. Type 102 with a control
                        // valve uses the same table as types 101 and 108.
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108 || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true))
                            sITEM_TAGS_DTL = clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL;
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                            sITEM_TAGS_DTL = clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL;
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                            sITEM_TAGS_DTL = clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL;

                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109)
                        {
                            if (clsAttributeInfo.dsLineItem.Tables[sITEM_TAGS_DTL].Rows.Count > 0)
                            {
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sITEM_TAGS_DTL].Rows[0]["Description"]) != "")
                                    ClickedNode.Text = HttpUtility.HtmlDecode(clsAttributeInfo.dsLineItem.Tables[sITEM_TAGS_DTL].Rows[0]["Description"].ToString());
                                else
                                    ClickedNode.Text = HttpUtility.HtmlDecode(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"].ToString());
                            }
                            else
                            {
                                ClickedNode.Text = HttpUtility.HtmlDecode(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"].ToString());
                            }
                        }
                        else
                        {
                            ClickedNode.Text = HttpUtility.HtmlDecode(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"].ToString());
                        }
                    }
                    iCurrentLineidIndex = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                }
                // G_bIsConfigurationChanged is cleared only on success, and it is set again just
                // below while bNeedsToValidated is still true.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged == true)
                {
                    if (bSave == true)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                    }
                }
                if (bSave == true)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                }
                if (clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated == true)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
                // Refresh repaints the form so the new node text and statuses show at once.
                this.Refresh();

                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109) {
                    // Brand pricing privileges are applied again after each save, for every type
                    // but 109.
                    SetBrandPricingPrivilege();//QCBR-413272
                    }
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    // For product type 106, EnableDisableMain_NC(false) runs after every save
                    // attempt that reaches this point.
                    EnableDisableMain_NC(false);
                }
                // G_bIsValveModelChanged is cleared on every path that reaches this point, whether
                // or not the item was saved.
                clsGlobalVariables.objclsGlobalVariables.G_bIsValveModelChanged = false; //Used for RTK valve selection issue 
                if (bSave == true)
                {
                    // The saved item's reselect above (ShowForm) cleared the flag RefreshTree lets it go by.
                    IsSaveNodeActive = true;
                    RefreshTree();
                }
                // Cleared on every path that reaches the end of the try, after any refresh above.
                IsSaveNodeActive = false;
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                {
                    
                    // After a save of product type 109, these ribbon menu items are turned off
                    // whatever the save result.
                    mnuAccessories.Enabled = false;
                    mnuMaterial.Enabled = false;
                    mnuActuator.Enabled = false;
                    mnuOrifice.Enabled = false;
                    mnuItemInformation.Enabled = false;
                    mnuItemFactoryNotes.Enabled = false;
                    mnuMaterial.Enabled = false;                   
                    mnuDSHDrawing.Enabled = false;
                    mnuCvCurve.Enabled = false;
                    mnuLockUnlock.Enabled = false;
                    
                }
                // G_NewSCVLineItem is cleared on every path that reaches the end of the try.
                clsGlobalVariables.objclsGlobalVariables.G_NewSCVLineItem = false;
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and not rethrown. The return value is then
                // false.
                bSave = false;
                // The message names the method first, followed by the exception text.
                frmMsgBox.Show("frmSmartSelectMain:SaveNode " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Returns false after an exception; otherwise it returns bSave as left by validation
            // and SaveToDataBase.
            return bSave;

        }
        #endregion Save
    }
    #endregion class frmSmartSelectMain
}
