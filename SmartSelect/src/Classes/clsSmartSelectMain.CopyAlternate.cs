/*
 * Copies a line item from the tree, along with the rows linked under it, into a project or library
 * target chosen by the direction flags. Each copied row gets new LINEINDEX, Selection,
 * Selection_Additional, service condition, footnote, tag and pricing records built as INSERT text.
 * A copy as alternate is first checked against the selected parent's fluid type, service,
 * pressure, temperature and Cv. The copy then takes the parent's process attributes and service
 * conditions, with the computed results cleared. The user is prompted for a description until the
 * duplicate check passes or the prompt is cancelled. The row loop then rewrites keys, rank,
 * counter, parent and description for each source row, and finally hands the main form a node for
 * the new item.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MelvoLin;
using QuaroDor;
using System.Linq;

namespace SmartSelect.Classes
{
    partial class clsSmartSelectMain
    {

        #region Copy as Primary and Copy as Alternate
        /// <summary>
        /// Copies the clicked line item, and for a primary with alternates those too, into the
        /// target named by the direction flags. Returns true only when the copy ran to the end.
        /// Returns false on a null or root node, a failed compatibility check, a cancelled prompt
        /// or any exception.
        /// </summary>
        public bool CopyAlternate(ref TreeView TreeViewName, TreeNode clickedNode, bool isProjectToProject, bool isProjectToLibrary, bool isLibraryToProject, bool isLibraryToLibrary, bool isCopyWithAlternate, bool isCopyAsPrimary, bool isCopyAsAlternate, int iSelectedParentLineId)
        {
            // Set to true only when the description prompt is cancelled. Before that it is still
            // false, so the early returns below give it back as a failed copy. Once set, it blocks
            // every database write and keeps the final result false.
            bool isProcessingAborted = false;
            // The method's result. It stays false on every early return and in the catch block. It
            // is set to true only at the end of the try block when the prompt was not cancelled.
            bool returnFlag = false;
            // Set only for a copy with alternates, from an id taken before the row loop. It
            // becomes the tag of the node handed to the main form. In every other case it stays 0
            // and is not read.
            int newlineindexid = 0;
            // Keeps the final description for a copy with alternates, so the node given to the
            // main form after the loop can use it as its name and text.
            string copylineType = "";
            // Records that the first row of a copy with alternates has already taken a new highest
            // rank. Later rows then copy that rank instead of each taking a fresh one.
            bool flagForcpMain = false;
            try
            {
                // A null node returns isProcessingAborted, which is still false here, so the
                // caller sees a failed copy.
                if (clickedNode == null)
                {
                    return isProcessingAborted;
                }

                // The project and library root nodes are containers, not line items, and cannot be
                // copied.
                if (clickedNode.Name.Equals("tvwitemProject") || clickedNode.Name.Equals("tvwitemLibrary"))
                {
                    return isProcessingAborted;
                }

                // The LineItemCounter for the row being copied. It is recomputed on each
                // project-to-project iteration and passed to the related-record copies. In the
                // other directions it stays 0.
                int lineitemCounter = 0;
                // A node with no parent is not copied, and the method returns false because
                // returnFlag is never set.
                if (clickedNode.Parent != null)
                {
                    // A parent named tvwitemProject means the clicked item sits directly under the
                    // project root. That, or an explicit primary or alternate copy, is what turns
                    // on the Selection queries in the row loop.
                    string parentTagName = clickedNode.Parent.Name;
                    // queryStr is reused for every query and insert in this method. A step that
                    // does not assign it reads whatever text the previous step left behind.
                    string queryStr = "";
                    // insertQuery holds the Selection_Additional SELECT text, despite its name.
                    // childDesc starts empty and receives the typed description through the
                    // prompt's ref argument.
                    string insertQuery = "", childDesc = "";
                    // The two new ids for the row being copied. They are assigned only in the
                    // project-to-project branch. In other directions they stay 0, and that 0
                    // becomes the LineIndexId and LineId of the service condition, footnote, tag
                    // and pricing rows.
                    int newlineindexidPrimary = 0, newlineitemcounterAlt = 0;
                    // The node's Tag holds the line index id. It is used as text in every query
                    // below.
                    string clickedLineId = clickedNode.Tag.ToString();
                    // Parent id used both by the LineItemCounter query and as ParentLineId for
                    // copied alternate rows. It carries over from one iteration to the next.
                    int ExtraParentLineId = 0;
                    // Rank of the selected parent. It is read only for a copy as alternate.
                    int rank = 0;

                    #region Initial Checks before doing copy as Alternate
                    // Alternate copies are validated against the selected parent before the user
                    // is asked for a description. A failure returns false without writing
                    // anything.
                    if (isCopyAsAlternate)
                    {
                        // A ValveModel of "0" skips all the model-based checks below.
                        string strValveModel = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(" SELECT ValveModel FROM SELECTION WHERE LineIndexId = " + clickedLineId, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                        // For brand 3, when the current item has fluid type 3 and service 1, the
                        // parent must also have fluid type 3.
                        if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                        {
                            // The check reads the in-memory line item dataset for the current
                            // item, not the database. myselection[0] assumes at least one matching
                            // row.
                            DataRow[] myselection = clsAttributeInfo.dsLineItem.Tables["Selection"].Select("LineId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineID);
                            // The casts unbox the cells as int, so a DBNull or non-Int32 value
                            // throws InvalidCastException. The outer catch turns that into a
                            // message and a false result. The parent is read only when this item
                            // has fluid type 3 and service 1.
                            if ((int)myselection[0]["FLUID_TYPE"] == 3 && (int)myselection[0]["Service"] == 1)
                            {
                                // The parent row is read from the project database by
                                // iSelectedParentLineId, the line the copy will be placed under.
                                queryStr = " SELECT * FROM SELECTION WHERE LineIndexId = " + iSelectedParentLineId;
                                DataTable newcopyalterselection = clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                // Rows[0] assumes the parent row exists. An empty result throws,
                                // and the outer catch ends the copy.
                                if ((int)newcopyalterselection.Rows[0]["FLUID_TYPE"] != 3)
                                {
                                    // The message text has no format placeholders, so the culture
                                    // symbol argument leaves it unchanged.
                                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Fluid Type selected in parent line item is not compatible with the Model, so line item cannot be copied.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                    // This return happens before the prompt and before any insert,
                                    // so a rejected alternate leaves the database as it was.
                                    return false;
                                }
                            }
                        }

                        // Without a valve model there is nothing to range-check, so the alternate
                        // copy goes ahead unchecked.
                        if (strValveModel != "0")
                        {
                            // The parent row is read again here. dtParentLineId supplies the
                            // pressure, the temperature, their units and the parent's Service for
                            // the trim check. It is disposed in the finally block below.
                            queryStr = " SELECT * FROM SELECTION WHERE LineIndexId = " + iSelectedParentLineId;
                            DataTable dtParentLineId = clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            queryStr = " SELECT * FROM SELECTION WHERE LineId = " + clickedLineId;
                            // The result of this query is discarded.
                            clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            // An empty design temperature or pressure counts as 0. A 0 skips the
                            // unit conversion below.
                            double MaxDesignTemp = (dtParentLineId.Rows[0]["MaxDesignTemp"].ToString() != "") ? Convert.ToDouble(dtParentLineId.Rows[0]["MaxDesignTemp"].ToString()) : 0;
                            double designPress = (dtParentLineId.Rows[0]["DesignPressure"].ToString() != "") ? Convert.ToDouble(dtParentLineId.Rows[0]["DesignPressure"].ToString()) : 0;

                            // The converter is used only for the pressure and temperature
                            // normalisation that follows.
                            clsUnitsConversion UnitConversion = new clsUnitsConversion();

                            // The parent's pressure is brought to bar a and then to psi g, so the
                            // range check gets psi g whatever unit the parent was entered in.
                            if (designPress != 0)
                            {
                                designPress = UnitConversion.convertPressureToBarA(designPress, Convert.ToString(dtParentLineId.Rows[0]["PressureUOM"]));
                                designPress = UnitConversion.convertPressureFromBarA(designPress, "psi g");
                            }
                            if (MaxDesignTemp != 0)
                            {
                                // The temperature is likewise normalised to °F before the range
                                // check.
                                MaxDesignTemp = UnitConversion.ConvertTemperatureToDegF(MaxDesignTemp, Convert.ToString(dtParentLineId.Rows[0]["MaxTempUOM"]));
                            }

                            double Maxcalcv = 0;
                            queryStr = "SELECT * FROM ServiceCondition WHERE LineIndexId = " + iSelectedParentLineId;
                            // dtService is disposed in the finally block together with the parent
                            // table, once the checks are done.
                            DataTable dtService = clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            // The largest calculated Cv from the parent's service conditions feeds
                            // the model range check along with pressure and temperature.
                            Maxcalcv = Convert.ToDouble(MaxCalculatedCv(ref dtService));
                            // The trim characteristic comes from the clicked item's own Selection
                            // row, looked up by LineIndexId with the node's tag. The other inputs
                            // to the checks describe the parent.
                            string strTrimChar = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(" SELECT TrimChar FROM SELECTION WHERE LineIndexId = " + clickedLineId, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            // Stays empty when the parent table has no rows. The trim check then
                            // receives an empty service value.
                            string VLowPres = "";
                            // The parent table is normally filled by now. This guard only keeps an
                            // empty table from reaching the Select call.
                            if (dtParentLineId != null && dtParentLineId.Rows.Count > 0)
                            {
                                DataRow[] dr;
                                // If several rows match, VLowPres ends up holding the Service of
                                // the last one.
                                dr = dtParentLineId.Select("LineIndexId = " + iSelectedParentLineId);
                                foreach (DataRow dr0 in dr)
                                {
                                    VLowPres = Convert.ToString(dr0["Service"]);
                                }
                            }
                            // This try pairs with the finally below, so both tables are disposed
                            // whether a check returns false, throws or passes.
                            try
                            {
                                // The model must accept the parent's temperature, pressure and Cv,
                                // and the clicked item's trim must support the parent's service.
                                // Either failure stops the copy.
                                if (!UpdateSelectionBasedOnTempPress(MaxDesignTemp, designPress, Maxcalcv, strValveModel))
                                {
                                    // A model that fails the range check stops the copy before the
                                    // trim check runs, so the user sees at most one of these two
                                    // messages.
                                    frmMsgBox.Show("Due to pressure and temperature values,the model is not valid within the specified range.Hence line item cannot be copied.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                    return false;
                                }
                                else if (!CheckAvailabilityOfService(VLowPres, strTrimChar))
                                {
                                    // Reaching here means the range check passed and only the trim
                                    // and service pairing failed.
                                    frmMsgBox.Show("Service selected in Parent line item is not compatible with the trim char, so line item cannot be copied.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                    return false;
                                }

                                // The current item is looked up in the in-memory dataset by
                                // G_iLineID, the LineId the save writes there. The fluid and
                                // service checks below run only when a row is found.
                                DataRow[] m_drSelection1 = clsAttributeInfo.dsLineItem.Tables["Selection"].Select("LineId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineID);
                                // A model 14 item with fluid type 5 can only go under a parent
                                // that also has fluid type 5.
                                if (m_drSelection1.Count() > 0 && (int)m_drSelection1[0]["FLUID_TYPE"] == 5 && (int)m_drSelection1[0]["ValveModel"] == 14)
                                {
                                    // The parent row is fetched once more for this check. Rows[0]
                                    // assumes it exists.
                                    queryStr = " SELECT * FROM SELECTION WHERE LineIndexId = " + iSelectedParentLineId;
                                    DataTable dtNew = clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                    if ((int)dtNew.Rows[0]["FLUID_TYPE"] != 5)
                                    {
                                        // Returning here leaves the database as it was, as with
                                        // every return in this validation block.
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Fluid Type selected in parent line item is not compatible with the Model, so line item cannot be copied.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                        return false;
                                    }
                                }
                                // A model 14 item whose service is not "4" cannot go under a
                                // parent whose service is "4".
                                if (m_drSelection1.Count() > 0 && m_drSelection1[0]["Service"].ToString() != "4" && (int)m_drSelection1[0]["ValveModel"] == 14)
                                {
                                    queryStr = " SELECT * FROM SELECTION WHERE LineIndexId = " + iSelectedParentLineId;
                                    DataTable dtNew = clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                    // Service is compared as text, so this rejection needs the
                                    // parent's value to convert to exactly "4".
                                    if (dtNew.Rows[0]["Service"].ToString() == "4")
                                    {
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Service selected in parent line item is not compatible with the Model, so line item cannot be copied.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                        return false;
                                    }
                                }

                                // Stays 0 when the clicked item's ShutOffPressure is empty, so an
                                // empty value is compared as 0 against the parent's.
                                double dblSPressClickedItem = 0;
                                // m_drSelection1[0] is read here without the Count check used
                                // above. An empty result throws here.
                                if (m_drSelection1[0]["ShutOffPressure"].ToString() != "")
                                {
                                    dblSPressClickedItem = Convert.ToDouble(m_drSelection1[0]["ShutOffPressure"]);
                                }

                                // The parent's shut-off pressure comes from the row for
                                // G_iLineIndexIdForSelectedParent, which may differ from
                                // iSelectedParentLineId.
                                string queryStrSP = " SELECT * FROM SELECTION WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexIdForSelectedParent;
                                // Rows[0] assumes a row exists for that id. An empty result
                                // throws, and the outer catch ends the copy.
                                DataTable dtSelectionSP = clsObjectClass.objCommon.FillDataTable(queryStrSP, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                                double dblSPressSelecteditem = 0;

                                // An empty parent shut-off pressure also counts as 0. Example:
                                // clicked item 150 against an empty parent compares 150 with 0, so
                                // the pressures count as different.
                                if (dtSelectionSP.Rows[0]["ShutOffPressure"].ToString() != "")
                                {
                                    dblSPressSelecteditem = Convert.ToDouble(dtSelectionSP.Rows[0]["ShutOffPressure"]);
                                }

                                // Actuator rows come from the in-memory dataset for G_iLineID, not
                                // from the database.
                                DataRow[] drActuator = clsAttributeInfo.dsLineItem.Tables["Actuator"].Select("LineId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineID);
                                // Count() is the LINQ extension on the row array, which is why
                                // System.Linq is imported.
                                if (drActuator.Count() > 0)
                                {
                                    // The difference flag is raised only when an actuator row
                                    // exists with ActType not "0". If an actuator exists and the
                                    // pressures match, the flag keeps its earlier value.
                                    if (dblSPressClickedItem != dblSPressSelecteditem && drActuator[0]["ActType"].ToString() != "0")
                                    {
                                        // bIsShutoffPressDiff is not a local variable, so the
                                        // value set here outlives this call and other members of
                                        // the class can read it.
                                        bIsShutoffPressDiff = true;
                                    }
                                }
                                else
                                {
                                    // With no actuator row for the current line, the flag is
                                    // always cleared.
                                    bIsShutoffPressDiff = false;
                                }
                            }
                            finally
                            {
                                // The finally block disposes the parent and service tables on both
                                // the return paths and normal exit.
                                if (dtService != null)
                                {
                                    dtService.Dispose();
                                }
                                // Both tables were created before this try, so they can be
                                // disposed here on every path out of it.
                                if (dtParentLineId != null)
                                {
                                    dtParentLineId.Dispose();
                                }
                            }
                        }
                    }

                    // The description prompt repeats until the user cancels or a description
                    // passes the duplicate check. An empty or whitespace entry re-prompts without
                    // leaving the loop.
                    while (true)
                    {
                        // If none of the four direction flags is set, no branch below breaks, and
                        // only Cancel leaves this loop. childDesc is passed by ref, so the text
                        // the user typed comes back in it.
                        if (clsCommon.InputBox(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCurrLItem, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCurrLItem, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + ".\n" + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEntNewLItemDesc, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), ref childDesc) == DialogResult.Cancel)
                        {
                            // A cancel skips every database write and makes the method return
                            // false, even after all compatibility checks passed.
                            isProcessingAborted = true;
                            break;
                        }
                        // A blank entry shows a prompt to enter a value and goes back to the input
                        // box without reaching the duplicate check.
                        if (string.IsNullOrEmpty(childDesc.Trim()))
                        {
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEnterValue + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                            continue;
                        }

                        // From here on, childDesc is the trimmed text. The length limit, the quote
                        // doubling and the duplicate check all work on that trimmed value.
                        childDesc = (childDesc.Trim());
                        // A description over 255 characters is cut to its first 254. For example,
                        // a 300-character entry keeps 254.
                        if (childDesc.Length > 255)
                        {
                            // Example: a 255-character entry is kept whole, while a 256-character
                            // entry drops to 254 characters. The cut counts typed characters,
                            // because it happens before quotes are doubled.
                            childDesc = childDesc.Substring(0, 254);
                        }
                        // Quotes are doubled here because the description is concatenated straight
                        // into SQL text below.
                        childDesc = childDesc.Replace("'", "''");

                        // In project-to-project and library-to-library copies, the loop ends when
                        // IsChildDescriptionExists returns true. The other two directions end when
                        // it returns false. Any other result shows the already-exists message and
                        // asks again.
                        if ((isProjectToProject | isLibraryToLibrary))
                        {
                            // For these two directions, a true result from
                            // IsChildDescriptionExists ends the loop, and the copy goes ahead with
                            // this description.
                            if (IsChildDescriptionExists(childDesc))
                            {
                                break;
                            }
                            // After the message the loop repeats and the input box is shown again.
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProvidedDescriptionalreadyExist + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        }
                        else if (isProjectToLibrary)
                        {
                            // For project-to-library, a false result ends the loop.
                            if (!IsChildDescriptionExists(childDesc))
                            {
                                break;
                            }
                            // Any other result shows the message and asks again.
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProvidedDescriptionalreadyExist + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        }
                        else if (isLibraryToProject)
                        {
                            // Library-to-project follows the same rule as project-to-library.
                            if (!IsChildDescriptionExists(childDesc))
                            {
                                break;
                            }
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProvidedDescriptionalreadyExist + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        }
                    }
                    #endregion

                    // Nothing is written when the prompt was cancelled.
                    if (!isProcessingAborted)
                    {
                        // dsCopy is reused as a one-table holder: first for the Selection row,
                        // then for service conditions, footnotes, tags and pricing. It is cleared
                        // before each refill.
                        DataSet dsCopy = new DataSet();
                        // dsCopyAdditional holds only the Selection_Additional row of the current
                        // iteration.
                        DataSet dsCopyAdditional = new DataSet();
                        // Filled in either branch below. It drives the row loop and supplies the
                        // LINEINDEX values for each insert.
                        DataTable dtParentLineIndex = null;
                        // A copy as alternate takes only the clicked row. Other copies also take
                        // the clicked item's alternates.
                        if (isCopyAsAlternate)
                        {
                            // The ProductId filter means an item of another product type returns
                            // no row. The row loop then does nothing, and the method still returns
                            // true.
                            queryStr = " SELECT * FROM LINEINDEX  WHERE LineIndexId = " + clickedLineId + "       AND ProductId = " + clsGlobalVariables.objclsGlobalVariables.G_iProductType;
                            dtParentLineIndex = clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                        else
                        {
                            queryStr = " SELECT * FROM LINEINDEX  WHERE LineIndexId = " + clickedLineId + "       AND ProductId = " + clsGlobalVariables.objclsGlobalVariables.G_iProductType;
                            // The clicked row is loaded first so it is row 0 before its alternates
                            // are merged in.
                            dtParentLineIndex = clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                            // Alternates are merged after the primary row and ordered by
                            // LineItemCounter, so row 0 of dtParentLineIndex is always the clicked
                            // primary. The rank copy and the ExtraParentLineId hand-off below
                            // depend on that order.
                            queryStr = " SELECT * FROM LINEINDEX  WHERE ParentLineId=" + clickedLineId + "       AND ProductId = " + clsGlobalVariables.objclsGlobalVariables.G_iProductType + " ORDER BY LineItemCounter";
                            // Alternates are the rows whose ParentLineId is the clicked id. For an
                            // item with no alternates this table is empty, and the copy covers one
                            // row.
                            DataTable dtLineIndex = clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            // Merge adds the child rows to dtParentLineIndex. Both tables share
                            // the LINEINDEX columns, so the column-by-column insert below lines up
                            // for every row.
                            dtParentLineIndex.Merge(dtLineIndex);

                            // The merged alternates are copied by the loop even when this flag is
                            // off. The flag only changes rank handling and which node the main
                            // form receives.
                            if (isCopyWithAlternate)
                            {
                                // The first id call's result is discarded. The second gives the id
                                // used as the tag of the tree node selected after the copy.
                                GetNewLineItemIndexId();
                                newlineindexid = GetNewLineItemId();
                                // copylineType gets childDesc after quote doubling. An entry such
                                // as O'Neil is held here as O''Neil and shows that way in the node
                                // name and text.
                                copylineType = childDesc;
                            }
                        }

                        // One iteration copies one source row and all of its related records. Row
                        // 0 is the clicked item, and later rows are its alternates in
                        // LineItemCounter order.
                        for (int i = 0; i < dtParentLineIndex.Rows.Count; i++)
                        {
                            // clickedLineId is reassigned to the row being copied, so every query
                            // in this iteration reads that row's records, not the originally
                            // clicked node.
                            clickedLineId = dtParentLineIndex.Rows[i]["LineIndexId"].ToString();

                            // selectedRows points into dtParentLineIndex. Edits through it change
                            // the row the LINEINDEX insert reads from.
                            DataRow[] selectedRows = dtParentLineIndex.Select("LineIndexId = " + clickedLineId);
                            // The Selection queries are set only for these cases. In any other
                            // case the fill below reuses the previous query text.
                            if (parentTagName.Equals("tvwitemProject") || isCopyAsPrimary || isCopyAsAlternate)
                            {
                                queryStr = "SELECT * FROM Selection WHERE LineIndexId = " + clickedLineId;
                                // Both SELECTs read the source row being copied, not anything in
                                // the target.
                                insertQuery = "SELECT * FROM Selection_Additional WHERE LineIndexId = " + clickedLineId;
                            }

                            // Both holder datasets are emptied before each row so Tables[0] is
                            // always the current row's data.
                            dsCopy.Tables.Clear();
                            // If Selection has no row for this id, Tables[0] is empty. The Rows[0]
                            // writes below then throw, and the outer catch ends the copy with
                            // earlier rows already inserted.
                            dsCopy.Tables.Add(clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                            dsCopyAdditional.Tables.Clear();
                            // Selection_Additional is loaded the same way. An empty result also
                            // makes the later Rows[0] writes throw.
                            dsCopyAdditional.Tables.Add(clsObjectClass.objCommon.FillDataTable(insertQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));

                            // Same test as above, so the key and description rewriting runs only
                            // where the Selection queries were built.
                            if (parentTagName.Equals("tvwitemProject") || isCopyAsPrimary || isCopyAsAlternate)
                            {
                                // In the other three directions this block is skipped. Keys,
                                // counter, rank, parent and description keep the source values,
                                // and the new ids stay 0.
                                if (isProjectToProject)
                                {
                                    #region Copy button or Copy as Primary

                                    // Both ids are taken for each copied row. The index id becomes
                                    // the LINEINDEX key and the other becomes LineId and the
                                    // Selection key.
                                    newlineindexidPrimary = GetNewLineItemIndexId();
                                    newlineitemcounterAlt = GetNewLineItemId();

                                    // Example: with a highest existing rank of 7, the copied
                                    // primary gets rank 8.
                                    if (isCopyAsPrimary)
                                    {
                                        // A copy as primary goes after all existing items by
                                        // taking the highest rank plus one.
                                        dtParentLineIndex.Rows[i]["Rank"] = clsObjectClass.objCommon.GetMaxLineIndexRank() + 1;
                                    }

                                    if (isCopyAsAlternate)
                                    {
                                        // An alternate shares the rank of the parent it is placed
                                        // under, so it sorts with that parent.
                                        string queryStrng = "select Rank from LINEINDEX where LineIndexId="+iSelectedParentLineId;
                                        // Rows[0][0] assumes the parent has a LINEINDEX row. A
                                        // missing row or a null rank throws, and the outer catch
                                        // ends the copy.
                                        rank = Convert.ToInt32(clsObjectClass.objCommon.FillDataTable(queryStrng, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).Rows[0][0]);
                                        // The rank is written into the in-memory source row. The
                                        // LINEINDEX insert later reads it through selectedRows.
                                        dtParentLineIndex.Rows[i]["Rank"] = rank;
                                    }

                                    // Only the first row of a copy with alternates gets a new rank
                                    // (highest plus one), and the flag stops later rows from
                                    // getting it too. Each later row takes row 0's rank, which was
                                    // just rewritten, so the copied alternates share the new
                                    // primary's rank.
                                    if (isCopyWithAlternate && !flagForcpMain)
                                    {
                                        // Example: with a highest rank of 7, row 0 gets 8.
                                        // Alternate rows 1 and 2 then copy 8 from row 0 in the
                                        // else branch.
                                        dtParentLineIndex.Rows[i]["Rank"] = clsObjectClass.objCommon.GetMaxLineIndexRank() + 1;
                                        flagForcpMain = true;
                                    }
                                    else
                                    {
                                        // With a single row, the rank set above is left as it is.
                                        if (dtParentLineIndex.Rows.Count > 1)
                                        {
                                            // Rows are processed in order, so row 0 already holds
                                            // the rank chosen for this copy's primary when later
                                            // rows read it.
                                            dtParentLineIndex.Rows[i]["Rank"] = dtParentLineIndex.Rows[0]["Rank"];
                                        }
                                    }

                                    // ExtraParentLineId is set here only for a top-level row or an
                                    // explicit primary or alternate copy. For an alternate row
                                    // inside a copy with alternates, it keeps the value set at the
                                    // end of the primary's iteration.
                                    if (selectedRows[0]["ParentLineId"].ToString() == "0" || isCopyAsPrimary || isCopyAsAlternate)
                                    {
                                        if (isCopyAsAlternate)
                                        {
                                            // An alternate copy hangs under the selected parent,
                                            // so its counter is counted among that parent's
                                            // children.
                                            ExtraParentLineId = iSelectedParentLineId;
                                        }
                                        else
                                        {
                                            // Any other primary-level copy is counted among the
                                            // top-level items, whose ParentLineId is 0.
                                            ExtraParentLineId = 0;
                                        }
                                    }

                                    // IIF/ISNULL is Access SQL. It yields 0 when the target parent
                                    // has no children yet, so the first copy gets counter 1.
                                    // Otherwise the copy gets the highest existing counter plus
                                    // one, for example 3 when counters 1 and 2 exist.
                                    queryStr = "SELECT IIF(ISNULL(MAX(LineItemCounter)),0,MAX(LineItemCounter))  FROM LINEINDEX WHERE ParentLineId = " + ExtraParentLineId;
                                    // ExtraParentLineId sets which siblings are counted: 0 for a
                                    // top-level copy, the selected parent for an alternate, or the
                                    // new primary for its copied alternates. Example: the first
                                    // alternate copied under a new primary finds no children there
                                    // and gets counter 1.
                                    lineitemCounter = (Int32)(clsObjectClass.objCommon.GetQueryValue(queryStr, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())) + 1;

                                    // The LINEINDEX, Selection and Selection_Additional rows get
                                    // the new index id as LineIndexId and the other new id as
                                    // LineId.
                                    selectedRows[0]["LineIndexId"] = newlineindexidPrimary;
                                    // selectedRows[0] is the same DataRow as
                                    // dtParentLineIndex.Rows[i], so these writes change the values
                                    // the LINEINDEX insert reads.
                                    selectedRows[0]["LineId"] = newlineitemcounterAlt;
                                    selectedRows[0]["LineItemCounter"] = lineitemCounter;

                                    dsCopy.Tables[0].Rows[0]["LineIndexId"] = newlineindexidPrimary;
                                    // The Selection row gets the same keys and counter, which
                                    // keeps LINEINDEX and Selection linked through the new ids.
                                    dsCopy.Tables[0].Rows[0]["LineItemCounter"] = lineitemCounter;
                                    dsCopy.Tables[0].Rows[0]["LineId"] = newlineitemcounterAlt;

                                    dsCopyAdditional.Tables[0].Rows[0]["LineIndexId"] = newlineindexidPrimary;
                                    // Selection_Additional is re-keyed the same way, so all three
                                    // records of the copy share LineIndexId, LineId and counter.
                                    dsCopyAdditional.Tables[0].Rows[0]["LineItemCounter"] = lineitemCounter;
                                    dsCopyAdditional.Tables[0].Rows[0]["LineId"] = newlineitemcounterAlt;

                                    // This test reads ParentLineId before it is rewritten below,
                                    // so it still reflects the source: 0 for a top-level clicked
                                    // item, and the original parent id for one of its alternates.
                                    if (selectedRows[0]["ParentLineId"].ToString() == "0" || isCopyAsPrimary || isCopyAsAlternate)
                                    {
                                        // After the primary row is inserted, ExtraParentLineId
                                        // holds the primary's new index id. Later rows in the same
                                        // copy reach the else branch and are attached under that
                                        // new primary, not the original one.
                                        ExtraParentLineId = newlineindexidPrimary;
                                        dsCopy.Tables[0].Rows[0]["Description"] = childDesc;
                                        // The typed description goes onto all three records of the
                                        // primary-level row, so each record shows the same text.
                                        selectedRows[0]["Description"] = childDesc;
                                        dsCopyAdditional.Tables[0].Rows[0]["Description"] = childDesc;
                                        if (isCopyAsAlternate)
                                        {
                                            // An alternate copy is hung under the selected parent
                                            // in all three records. Otherwise the copy becomes top
                                            // level with ParentLineId 0.
                                            selectedRows[0]["ParentLineId"] = iSelectedParentLineId;
                                            dsCopy.Tables[0].Rows[0]["ParentLineId"] = iSelectedParentLineId;
                                            // The three ParentLineId writes keep LINEINDEX,
                                            // Selection and Selection_Additional pointing at the
                                            // same parent.
                                            dsCopyAdditional.Tables[0].Rows[0]["ParentLineId"] = iSelectedParentLineId;
                                        }
                                        else
                                        {
                                            selectedRows[0]["ParentLineId"] = Convert.ToString(0);
                                            dsCopy.Tables[0].Rows[0]["ParentLineId"] = Convert.ToString(0);
                                            dsCopyAdditional.Tables[0].Rows[0]["ParentLineId"] = Convert.ToString(0);
                                        }
                                    }
                                    else
                                    {
                                        // An alternate's description is the new description plus a
                                        // suffix. The suffix starts at the line item counter and
                                        // goes up by one for as long as IsChildDescriptionExists
                                        // returns false. Example: "Inlet-2", then "Inlet-3", and
                                        // so on.
                                        string newchildDescperent = childDesc + "-" + lineitemCounter;
                                        // numbervalue starts from the counter just computed, so
                                        // the first candidate suffix matches the row's
                                        // LineItemCounter. lineitemCounter itself does not change,
                                        // so a later suffix can differ from the stored counter.
                                        int numbervalue = lineitemCounter;
                                        // The loop stops at the first suffix for which
                                        // IsChildDescriptionExists returns true. Each pass makes
                                        // one call.
                                        while (!IsChildDescriptionExists(newchildDescperent))
                                        {
                                            numbervalue = numbervalue + 1;
                                            // Example: childDesc "Inlet" with counter 2 tries
                                            // "Inlet-2" first, then "Inlet-3".
                                            newchildDescperent = childDesc + "-" + numbervalue;
                                        }

                                        selectedRows[0]["ParentLineId"] = ExtraParentLineId.ToString();
                                        // The suffixed description, not childDesc, goes onto all
                                        // three records of an alternate row.
                                        selectedRows[0]["Description"] = newchildDescperent;

                                        dsCopy.Tables[0].Rows[0]["ParentLineId"] = ExtraParentLineId.ToString();
                                        dsCopy.Tables[0].Rows[0]["Description"] = newchildDescperent;

                                        dsCopyAdditional.Tables[0].Rows[0]["ParentLineId"] = ExtraParentLineId.ToString();
                                        dsCopyAdditional.Tables[0].Rows[0]["Description"] = newchildDescperent;
                                    }

                                    #endregion
                                }
                            }


                            queryStr = " SELECT * FROM SELECTION WHERE LineIndexId = " + clickedLineId;
                            // dtSelection is read from the source row before any insert for it.
                            // Its ParentLineId is the original parent, which the identity tests
                            // below compare against.
                            DataTable dtSelection = clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                            // Only a copy as alternate replaces the copied attributes with the
                            // parent's. A primary copy keeps every Selection value of its source.
                            if (isCopyAsAlternate)
                            {
                                #region Set Primary attributes to Alternate

                                // The value is read and discarded. It has no effect.
                                dsCopy.Tables[0].Rows[0]["ValveModel"].ToString();

                                // The parent's Selection row supplies every value forced onto the
                                // copy below. Rows[0] assumes it exists.
                                queryStr = " SELECT * FROM SELECTION WHERE LineIndexId = " + iSelectedParentLineId;
                                DataTable dtSelectionParent = clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                                // Parent attributes are forced onto the copy only when the clicked
                                // item is neither the selected parent itself nor already one of
                                // its alternates. Otherwise the copied values are kept as they
                                // are.
                                if (Convert.ToInt32(clickedLineId) != iSelectedParentLineId && iSelectedParentLineId != (Convert.ToInt32(dtSelection.Rows[0]["ParentLineId"].ToString())))
                                {
                                    // Example: copying item 12 as an alternate under parent 5,
                                    // when item 12 already has ParentLineId 5, skips this block.
                                    // The copy then keeps its own attributes.
                                    if (dsCopy.Tables[0].Rows.Count > 0)
                                    {
                                        // StatusChars is edited by position. Character 0 always
                                        // becomes "3", and character 1 becomes "3" only when the
                                        // shut-off pressures differ. The string must have at least
                                        // one character, or two when the pressures differ.
                                        // Otherwise Remove throws and the outer catch ends the
                                        // copy.
                                        string status_Char = Convert.ToString(dsCopy.Tables[0].Rows[0]["StatusChars"]);
                                        // Example: StatusChars "ab12" becomes "3b12" here, and
                                        // "3312" if the shut-off pressures differ.
                                        status_Char = status_Char.Remove(0, 1);
                                        status_Char = status_Char.Insert(0, "3");
                                        // object.Equals compares the boxed cell values, so DBNull
                                        // against a number counts as different and also marks
                                        // character 1.
                                        if (!object.Equals(dsCopy.Tables[0].Rows[0]["ShutOffPressure"], dtSelectionParent.Rows[0]["ShutOffPressure"]))
                                        {
                                            status_Char = status_Char.Remove(1, 1);
                                            status_Char = status_Char.Insert(1, "3");
                                        }
                                        selectedRows[0]["ConfigStatus"] = "3";
                                        // The edited status string goes onto the Selection row
                                        // only. LINEINDEX gets just the ConfigStatus change.
                                        dsCopy.Tables[0].Rows[0]["StatusChars"] = status_Char;
                                        // ConfigStatus "3" is set on both the LINEINDEX row,
                                        // through selectedRows, and the Selection row, so the two
                                        // records agree.
                                        dsCopy.Tables[0].Rows[0]["ConfigStatus"] = "3";

                                        // Piping, fluid, temperature, pressure, service, label,
                                        // identification and tag values are taken from the parent.
                                        // The alternate then describes the same installation as
                                        // its parent.
                                        dsCopy.Tables[0].Rows[0]["UOM"] = dtSelectionParent.Rows[0]["UOM"];
                                        // Insulation and both pipe ends, with size, schedule,
                                        // outside diameter and wall, are taken as a set, so inlet
                                        // and outlet data stay consistent with each other.
                                        dsCopy.Tables[0].Rows[0]["PipeLineInsulation"] = dtSelectionParent.Rows[0]["PipeLineInsulation"];
                                        dsCopy.Tables[0].Rows[0]["Thickness"] = dtSelectionParent.Rows[0]["Thickness"];
                                        dsCopy.Tables[0].Rows[0]["PipeInSize"] = dtSelectionParent.Rows[0]["PipeInSize"];
                                        dsCopy.Tables[0].Rows[0]["PipeOutSize"] = dtSelectionParent.Rows[0]["PipeOutSize"];
                                        dsCopy.Tables[0].Rows[0]["PipeInSch"] = dtSelectionParent.Rows[0]["PipeInSch"];
                                        dsCopy.Tables[0].Rows[0]["PipeOutSch"] = dtSelectionParent.Rows[0]["PipeOutSch"];
                                        dsCopy.Tables[0].Rows[0]["PipeInOD"] = dtSelectionParent.Rows[0]["PipeInOD"];
                                        dsCopy.Tables[0].Rows[0]["PipeOutOD"] = dtSelectionParent.Rows[0]["PipeOutOD"];
                                        dsCopy.Tables[0].Rows[0]["PipeInWall"] = dtSelectionParent.Rows[0]["PipeInWall"];
                                        dsCopy.Tables[0].Rows[0]["PipeOutWall"] = dtSelectionParent.Rows[0]["PipeOutWall"];

                                        // Each temperature and pressure value is copied together
                                        // with its unit column, so no value ends up paired with a
                                        // unit from the other record.
                                        dsCopy.Tables[0].Rows[0]["FLUID_TYPE"] = dtSelectionParent.Rows[0]["FLUID_TYPE"];
                                        dsCopy.Tables[0].Rows[0]["FluidOtherName"] = dtSelectionParent.Rows[0]["FluidOtherName"];
                                        dsCopy.Tables[0].Rows[0]["FluidName"] = dtSelectionParent.Rows[0]["FluidName"];
                                        dsCopy.Tables[0].Rows[0]["MinTemp"] = dtSelectionParent.Rows[0]["MinTemp"];
                                        dsCopy.Tables[0].Rows[0]["MinTempUOM"] = dtSelectionParent.Rows[0]["MinTempUOM"];
                                        dsCopy.Tables[0].Rows[0]["ShutOffTemp"] = dtSelectionParent.Rows[0]["ShutOffTemp"];
                                        dsCopy.Tables[0].Rows[0]["MaxDesignTemp"] = dtSelectionParent.Rows[0]["MaxDesignTemp"];
                                        dsCopy.Tables[0].Rows[0]["MaxTempUOM"] = dtSelectionParent.Rows[0]["MaxTempUOM"];
                                        // This overwrite has to stay after the comparison above,
                                        // which reads the copy's own value. If it ran first, the
                                        // two values would always match and character 1 would
                                        // never change.
                                        dsCopy.Tables[0].Rows[0]["ShutOffPressure"] = dtSelectionParent.Rows[0]["ShutOffPressure"];
                                        dsCopy.Tables[0].Rows[0]["DesignPressure"] = dtSelectionParent.Rows[0]["DesignPressure"];
                                        dsCopy.Tables[0].Rows[0]["PressureUOM"] = dtSelectionParent.Rows[0]["PressureUOM"];

                                        dsCopy.Tables[0].Rows[0]["AllowableSPL"] = dtSelectionParent.Rows[0]["AllowableSPL"];
                                        // The parent's Service replaces the copy's, which is why
                                        // the TrimChar adjustment below tests the parent's value.
                                        dsCopy.Tables[0].Rows[0]["Service"] = dtSelectionParent.Rows[0]["Service"];

                                        // All five service condition labels follow the parent,
                                        // matching the service condition row copied from the
                                        // parent later in this iteration.
                                        dsCopy.Tables[0].Rows[0]["ServiceConditionLabel1"] = dtSelectionParent.Rows[0]["ServiceConditionLabel1"];
                                        dsCopy.Tables[0].Rows[0]["ServiceConditionLabel2"] = dtSelectionParent.Rows[0]["ServiceConditionLabel2"];
                                        dsCopy.Tables[0].Rows[0]["ServiceConditionLabel3"] = dtSelectionParent.Rows[0]["ServiceConditionLabel3"];
                                        dsCopy.Tables[0].Rows[0]["ServiceConditionLabel4"] = dtSelectionParent.Rows[0]["ServiceConditionLabel4"];
                                        dsCopy.Tables[0].Rows[0]["ServiceConditionLabel5"] = dtSelectionParent.Rows[0]["ServiceConditionLabel5"];

                                        // Line number, location type, quantity, ambient
                                        // temperatures and unit number all come from the parent.
                                        dsCopy.Tables[0].Rows[0]["ID_LineNo"] = dtSelectionParent.Rows[0]["ID_LineNo"];
                                        dsCopy.Tables[0].Rows[0]["ID_LocationType"] = dtSelectionParent.Rows[0]["ID_LocationType"];
                                        dsCopy.Tables[0].Rows[0]["ID_Qty"] = dtSelectionParent.Rows[0]["ID_Qty"];
                                        dsCopy.Tables[0].Rows[0]["MinAmbTemp"] = dtSelectionParent.Rows[0]["MinAmbTemp"];
                                        dsCopy.Tables[0].Rows[0]["MaxAmbTemp"] = dtSelectionParent.Rows[0]["MaxAmbTemp"];
                                        // ID_UnitNumber is assigned twice with the same value, so
                                        // the second assignment has no effect.
                                        dsCopy.Tables[0].Rows[0]["ID_UnitNumber"] = dtSelectionParent.Rows[0]["ID_UnitNumber"];
                                        dsCopy.Tables[0].Rows[0]["ID_UnitNumber"] = dtSelectionParent.Rows[0]["ID_UnitNumber"];
                                        // Tag is taken from the parent, consistent with the
                                        // parent's tag rows copied for an alternate later in this
                                        // iteration.
                                        dsCopy.Tables[0].Rows[0]["Tag"] = dtSelectionParent.Rows[0]["Tag"];

                                        // A TrimChar of 106 on the copy is cleared to 0 unless the
                                        // parent's Service is "4". This keeps the alternate
                                        // consistent with the service it now inherits.
                                        if (Convert.ToString(dtSelectionParent.Rows[0]["Service"]) != "4")
                                        {
                                            if (Convert.ToString(dsCopy.Tables[0].Rows[0]["TrimChar"]) == "106")
                                            {
                                                // TrimChar is compared as text and then set to the
                                                // integer 0.
                                                dsCopy.Tables[0].Rows[0]["TrimChar"] = 0;
                                            }
                                        }
                                    }
                                }
                                if (dtSelectionParent != null)
                                {
                                    dtSelectionParent.Dispose();
                                    // The parent table is disposed on every alternate iteration,
                                    // whether or not its values were used.
                                    dtSelectionParent = null;
                                }
                                #endregion
                            }
                            // m is declared outside the column loops because each loop leaves it
                            // at the last column's index, which is used right after.
                            int m = 0;
                            // sbInsert1 collects the column list and sbInsert2 the matching value
                            // list, both in column order.
                            StringBuilder sbInsert1 = new StringBuilder();
                            StringBuilder sbInsert2 = new StringBuilder();
                            string value1 = "";
                            sbInsert1 = new StringBuilder();
                            value1 = "";
                            sbInsert2 = new StringBuilder();
                            // dcLineIndex tracks the column being formatted so its DataType can
                            // choose how the value is written.
                            DataColumn dcLineIndex = null;

                            // For project sources this query text is replaced by the INSERT below
                            // when the target is a project.
                            if (isProjectToProject | isProjectToLibrary)
                            {
                                queryStr = "SELECT * FROM LINEINDEX WHERE LineIndexId = " + clickedLineId;
                            }

                            // The loop stops one column short so the last column can be appended
                            // without a trailing comma. When the loop exits, m equals
                            // Columns.Count - 1, and that index is reused after it.
                            for (m = 0; m < dtParentLineIndex.Columns.Count - 1; m++)
                            {
                                // Columns come from dtParentLineIndex, so the column list follows
                                // the source LINEINDEX layout, renamed by direction below.
                                dcLineIndex = dtParentLineIndex.Columns[m];
                                #region
                                if (isProjectToLibrary)
                                {
                                    // The upper-case comparison matches LineIndexId in any letter
                                    // case.
                                    if (dtParentLineIndex.Columns[m].ToString().ToUpper().Equals("LINEINDEXID"))
                                    {
                                        // Project-to-library maps LineIndexId to Templateid. Every
                                        // other column keeps its name.
                                        sbInsert1.Append("Templateid, ");
                                    }
                                    else
                                    {
                                        sbInsert1.Append(dtParentLineIndex.Columns[m].ToString() + " ,");
                                    }
                                }
                                else if (isLibraryToProject)
                                {
                                    if (dtParentLineIndex.Columns[m].ToString().ToUpper().Equals("TEMPLATEID"))
                                    {
                                        // Library-to-project maps the other way, Templateid to
                                        // LineIndexId.
                                        sbInsert1.Append("LineIndexId ,");
                                    }
                                    else
                                    {
                                        sbInsert1.Append(dtParentLineIndex.Columns[m].ToString() + " ,");
                                    }
                                }
                                else
                                {
                                    // Project-to-project and library-to-library keep every name
                                    // unchanged.
                                    sbInsert1.Append(dtParentLineIndex.Columns[m].ToString() + " ,");
                                }

                                // The value is read at the same position m in the copied row, so
                                // each name and value stay paired by index.
                                value1 = selectedRows[0][m].ToString();
                                // Strings are quoted with embedded quotes doubled. Listed numeric
                                // and boolean types go in unquoted. An empty value becomes SQL
                                // null. Dates are quoted unless empty.
                                if (dcLineIndex.DataType.ToString().Equals("System.String"))
                                {
                                    // Example: O'Neil is written as 'O''Neil', with a trailing
                                    // comma for the next value.
                                    sbInsert2.Append("'" + value1.Replace("'", "''") + "',");
                                }
                                else if ((dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Boolean") || dcLineIndex.DataType.ToString().Equals("System.Decimal")))
                                {
                                    // An empty string here means the cell was DBNull, because
                                    // DBNull.ToString() returns an empty string.
                                    if (value1 == "")
                                        value1 = "null";
                                    // A Boolean is written as its .NET text, True or False,
                                    // without quotes.
                                    sbInsert2.Append(value1 + ", ");
                                }
                                else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                                {
                                    // An empty DateTime cell is written as the SQL null keyword,
                                    // not as a quoted empty string.
                                    if (value1 == "")
                                    {
                                        value1 = "null";
                                        sbInsert2.Append(value1 + ", ");
                                    }
                                    else
                                    {
                                        // A non-empty date is written in quotes, in the form the
                                        // cell's ToString gives.
                                        sbInsert2.Append("'" + value1.Replace("'", "''") + "', ");
                                    }
                                }
                                #endregion
                            }
                            #region
                            // This is the final column, handled outside the loop so the column and
                            // value lists end without a separator.
                            dcLineIndex = dtParentLineIndex.Columns[m];
                            // The last column is appended under its source name. Renaming by
                            // direction happens only for columns handled inside the loop, so a
                            // renamed column must not be last.
                            sbInsert1.Append(dtParentLineIndex.Columns[m].ToString());
                            // selectedRows[0][m] reads the value at the same final index as the
                            // name just appended.
                            value1 = selectedRows[0][m].ToString();
                            if (dcLineIndex.DataType.ToString().Equals("System.String"))
                            {
                                // The last string value gets no trailing comma, which closes the
                                // VALUES list.
                                sbInsert2.Append("'" + value1.Replace("'", "''") + "'");
                            }
                            else if (dcLineIndex.DataType.ToString().Equals("System.Boolean") || (dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Decimal")))
                            {
                                // As inside the loop, an empty numeric or Boolean cell becomes
                                // null.
                                if (value1 == "")
                                    value1 = "null";
                                sbInsert2.Append(value1);
                            }
                            else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                            {
                                if (value1 == "")
                                {
                                    value1 = "null";
                                    sbInsert2.Append(value1);
                                }
                                else
                                {
                                    sbInsert2.Append("'" + value1 + "'");
                                }
                            }
                            // The LINEINDEX insert is built only for copies whose target is a
                            // project. In other directions queryStr still holds the SELECT text
                            // set above when it reaches InsertRecord.
                            if (isProjectToProject | isLibraryToProject)
                            {
                                // Example: columns A, B and C holding 1, "x" and an empty number
                                // give INSERT INTO LINEINDEX(A ,B ,C) VALUES(1, 'x',null).
                                queryStr = "INSERT INTO LINEINDEX(" + sbInsert1 + ") VALUES(" + sbInsert2 + ")";
                            }

                            #endregion

                            // For project targets, this writes the copy's LINEINDEX row before its
                            // Selection row and related records.
                            clsObjectClass.objCommon.InsertRecord(queryStr, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                            sbInsert1 = null;
                            sbInsert2 = null;

                            // Fresh builders are created before the Selection columns are
                            // collected.
                            sbInsert1 = new StringBuilder();
                            value1 = "";
                            sbInsert2 = new StringBuilder();
                            dcLineIndex = null;
                            #region

                            // The Selection insert reads dsCopy, which holds the source Selection
                            // row with its new keys and, for an alternate, the parent's
                            // attributes.
                            for (m = 0; m < dsCopy.Tables[0].Columns.Count - 1; m++)
                            {
                                dcLineIndex = dsCopy.Tables[0].Columns[m];

                                if (isProjectToLibrary)
                                {
                                    // Project-to-library renames two Selection columns:
                                    // LineItemGUID to TemplateLibraryGuid and LineIndexId to
                                    // Templateid.
                                    if (dsCopy.Tables[0].Columns[m].ToString().ToUpper().Equals("LINEITEMGUID"))
                                    {
                                        sbInsert1.Append("TemplateLibraryGuid, ");
                                    }
                                    else if (dsCopy.Tables[0].Columns[m].ToString().ToUpper().Equals("LINEINDEXID"))
                                    {
                                        sbInsert1.Append("Templateid ,");
                                    }
                                    else
                                    {
                                        sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                    }
                                }
                                else if (isLibraryToProject)
                                {
                                    // Library-to-project reverses both renames.
                                    if (dsCopy.Tables[0].Columns[m].ToString().ToUpper().Equals("TEMPLATELIBRARYGUID"))
                                    {
                                        sbInsert1.Append("LineItemGUID, ");
                                    }
                                    else if (dsCopy.Tables[0].Columns[m].ToString().ToUpper().Equals("TEMPLATEID"))
                                    {
                                        sbInsert1.Append("LineIndexId ,");
                                    }
                                    else
                                    {
                                        sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                    }
                                }
                                else
                                {
                                    // In the other two directions every Selection column keeps its
                                    // name.
                                    sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                }

                                value1 = dsCopy.Tables[0].Rows[0][m].ToString();

                                if (dcLineIndex.DataType.ToString().Equals("System.String"))
                                {
                                    // LineItemGUID is never copied. Each inserted Selection row
                                    // gets a fresh GUID, so the copy and its source do not share
                                    // an identifier.
                                    if (dcLineIndex.ColumnName != "LineItemGUID")
                                    {
                                        sbInsert2.Append("'" + value1.Replace("'", "''") + "',");
                                    }
                                    else
                                    {
                                        // Guid.ToString() gives hyphenated hex with no quotes, so
                                        // it needs no escaping.
                                        value1 = Guid.NewGuid().ToString();
                                        // Example: a source row and its copy end up with two
                                        // different GUID strings in this column, each written in
                                        // quotes.
                                        sbInsert2.Append("'" + value1 + "',");
                                    }
                                }
                                else if (dcLineIndex.DataType.ToString().Equals("System.Boolean"))
                                {
                                    // Boolean has its own branch here but is written the same way
                                    // as the numeric types below.
                                    if (value1 == "")
                                        value1 = "null";
                                    sbInsert2.Append(value1 + ", ");
                                }
                                else if ((dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Decimal")))
                                {
                                    // An empty numeric cell becomes null.
                                    if (value1 == "")
                                        value1 = "null";
                                    sbInsert2.Append(value1 + ", ");
                                }
                                else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                                {
                                    // An empty date becomes null, and a filled one is quoted.
                                    if (value1 == "")
                                    {
                                        value1 = "null";
                                        sbInsert2.Append(value1 + ", ");
                                    }
                                    else
                                    {
                                        sbInsert2.Append("'" + value1 + "', ");
                                    }
                                }
                            }

                            // The final Selection column is read at the index m left by the loop,
                            // as for LINEINDEX.
                            dcLineIndex = dsCopy.Tables[0].Columns[m];
                            sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString());

                            value1 = dsCopy.Tables[0].Rows[0][m].ToString();
                            if (dcLineIndex.DataType.ToString().Equals("System.String"))
                            {
                                sbInsert2.Append("'" + value1.Replace("'", "''") + "'");
                            }
                            else if (dcLineIndex.DataType.ToString().Equals("System.Boolean") || (dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Decimal")))
                            {
                                if (value1 == "")
                                    value1 = "null";
                                sbInsert2.Append(value1);
                            }
                            else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                            {
                                if (value1 == "")
                                {
                                    value1 = "null";
                                    sbInsert2.Append(value1);
                                }
                                else
                                {
                                    // A filled date in the last column has its quotes doubled
                                    // before being wrapped.
                                    sbInsert2.Append("'" + value1.Replace("'", "''") + "'");
                                }
                            }
                            // The target table follows the copy direction: library targets use
                            // TEMPLATE_LIBRARY and project targets use Selection. For
                            // project-to-project only the second assignment applies.
                            if (isProjectToLibrary | isLibraryToLibrary)
                            {
                                // For library-to-library and project-to-library, the Selection
                                // data is written as a TEMPLATE_LIBRARY row.
                                queryStr = "INSERT INTO TEMPLATE_LIBRARY(" + sbInsert1 + ") VALUES(" + sbInsert2 + ")";
                            }
                            if (isProjectToProject | isLibraryToProject)
                            {
                                queryStr = "INSERT INTO Selection(" + sbInsert1 + ") VALUES(" + sbInsert2 + ")";
                            }
                            #endregion

                            clsObjectClass.objCommon.InsertRecord(queryStr, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            sbInsert1 = new StringBuilder();
                            value1 = "";
                            sbInsert2 = new StringBuilder();
                            dcLineIndex = null;
                            #region
                            // Selection_Additional columns use the same renaming rules as
                            // Selection.
                            for (m = 0; m < dsCopyAdditional.Tables[0].Columns.Count - 1; m++)
                            {
                                dcLineIndex = dsCopyAdditional.Tables[0].Columns[m];
                                if (isProjectToLibrary)
                                {
                                    // The GUID column is renamed here just as in the Selection
                                    // insert.
                                    if (dsCopyAdditional.Tables[0].Columns[m].ToString().ToUpper().Equals("LINEITEMGUID"))
                                    {
                                        sbInsert1.Append("TemplateLibraryGuid, ");
                                    }
                                    else if (dsCopyAdditional.Tables[0].Columns[m].ToString().ToUpper().Equals("LINEINDEXID"))
                                    {
                                        sbInsert1.Append("Templateid ,");
                                    }
                                    else
                                    {
                                        sbInsert1.Append(dsCopyAdditional.Tables[0].Columns[m].ToString() + " ,");
                                    }
                                }
                                else if (isLibraryToProject)
                                {
                                    if (dsCopyAdditional.Tables[0].Columns[m].ToString().ToUpper().Equals("TEMPLATELIBRARYGUID"))
                                    {
                                        sbInsert1.Append("LineItemGUID, ");
                                    }
                                    else if (dsCopyAdditional.Tables[0].Columns[m].ToString().ToUpper().Equals("TEMPLATEID"))
                                    {
                                        sbInsert1.Append("LineIndexId ,");
                                    }
                                    else
                                    {
                                        sbInsert1.Append(dsCopyAdditional.Tables[0].Columns[m].ToString() + " ,");
                                    }
                                }
                                else
                                {
                                    sbInsert1.Append(dsCopyAdditional.Tables[0].Columns[m].ToString() + " ,");
                                }
                                // The value comes from the re-keyed Selection_Additional row held
                                // in dsCopyAdditional.
                                value1 = dsCopyAdditional.Tables[0].Rows[0][m].ToString();
                                if (dcLineIndex.DataType.ToString().Equals("System.String"))
                                {
                                    if (dcLineIndex.ColumnName != "LineItemGUID")
                                    {
                                        sbInsert2.Append("'" + value1.Replace("'", "''") + "',");
                                    }
                                    else
                                    {
                                        // Selection_Additional gets its own new GUID, independent
                                        // of the one generated for the Selection row.
                                        value1 = Guid.NewGuid().ToString();
                                        sbInsert2.Append("'" + value1 + "',");
                                    }
                                }
                                else if (dcLineIndex.DataType.ToString().Equals("System.Boolean"))
                                {
                                    if (value1 == "")
                                        value1 = "null";
                                    sbInsert2.Append(value1 + ", ");
                                }
                                else if ((dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Decimal")))
                                {
                                    if (value1 == "")
                                        value1 = "null";
                                    sbInsert2.Append(value1 + ", ");
                                }
                                else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                                {
                                    if (value1 == "")
                                    {
                                        value1 = "null";
                                        sbInsert2.Append(value1 + ", ");
                                    }
                                    else
                                    {
                                        sbInsert2.Append("'" + value1 + "', ");
                                    }
                                }
                            }

                            // The final Selection_Additional column is handled outside the loop,
                            // like the other inserts.
                            dcLineIndex = dsCopyAdditional.Tables[0].Columns[m];
                            sbInsert1.Append(dsCopyAdditional.Tables[0].Columns[m].ToString());
                            value1 = dsCopyAdditional.Tables[0].Rows[0][m].ToString();
                            if (dcLineIndex.DataType.ToString().Equals("System.String"))
                            {
                                sbInsert2.Append("'" + value1.Replace("'", "''") + "'");
                            }
                            else if (dcLineIndex.DataType.ToString().Equals("System.Boolean") || (dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Decimal")))
                            {
                                if (value1 == "")
                                    value1 = "null";
                                sbInsert2.Append(value1);
                            }
                            else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                            {
                                if (value1 == "")
                                {
                                    value1 = "null";
                                    sbInsert2.Append(value1);
                                }
                                else
                                {
                                    sbInsert2.Append("'" + value1.Replace("'", "''") + "'");
                                }
                            }
                            if (isProjectToProject | isLibraryToProject)
                            {
                                // Selection_Additional is written only to project targets. For
                                // library targets the SQL built above is left unused.
                                queryStr = "INSERT INTO Selection_Additional(" + sbInsert1 + ") VALUES(" + sbInsert2 + ")";
                                clsObjectClass.objCommon.InsertRecord(queryStr, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            }
                            #endregion
                            sbInsert1 = new StringBuilder();
                            value1 = "";
                            sbInsert2 = new StringBuilder();
                            dcLineIndex = null;

                            if (isProjectToProject | isProjectToLibrary)
                            {
                                if (isCopyAsAlternate)
                                {
                                    // An alternate takes its service conditions from the selected
                                    // parent, not from the clicked item. The alternate then sizes
                                    // against the parent's process data.
                                    queryStr = "SELECT * FROM ServiceCondition WHERE LineIndexId = " + iSelectedParentLineId;
                                }
                                else
                                {
                                    // Other copies take the service conditions of the row being
                                    // copied.
                                    queryStr = "SELECT * FROM ServiceCondition WHERE LineIndexId = " + clickedLineId;
                                }
                            }

                            if (isLibraryToLibrary | isLibraryToProject)
                            {
                                // Library sources read template service conditions, keyed by
                                // TemplateID instead of LineIndexId.
                                queryStr = "SELECT * FROM TEMPLATE_SERVICECONDITION WHERE TemplateID = " + clickedLineId;
                            }

                            dsCopy.Tables.Clear();
                            dsCopy.Tables.Add(clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                            // Computed results on that copied service condition row are cleared:
                            // flows, Cv values, travel, sound, FL, XT, velocities, Mach numbers,
                            // warnings and recommendations. The alternate then holds no results
                            // taken from the parent's own valve. The same identity condition as
                            // the attribute copy applies.
                            if (isCopyAsAlternate)
                            {
                                // clickedLineId and dtSelection still describe the source row
                                // here, so this test gives the same answer as the attribute copy
                                // earlier in this iteration.
                                if (Convert.ToInt32(clickedLineId) != iSelectedParentLineId && iSelectedParentLineId != (Convert.ToInt32(dtSelection.Rows[0]["ParentLineId"].ToString())))
                                {
                                    // Only row 0 is cleared, and only if the query returned a row.
                                    // An empty ServiceCondition result skips this and the insert
                                    // below.
                                    if (dsCopy.Tables[0].Rows.Count > 0)
                                    {
                                        // A cleared cell reads as an empty string when formatted
                                        // below. A cleared numeric cell is then written as null,
                                        // and a cleared text cell as an empty quoted string.
                                        dsCopy.Tables[0].Rows[0]["MinFlowCondition"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormFlowCondition"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxFlowCondition"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherFlowCondition"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffFlowCondition"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["MinRequiredCV"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormRequiredCV"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxRequiredCV"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherRequiredCV"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffRequiredCV"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["MinRatedCv"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormRatedCv"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxRatedCv"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherRatedCv"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffRatedCv"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["MinTravel"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormTravel"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxTravel"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherTravel"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffTravel"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["MinSoundLVL"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormSoundLVL"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxSoundLVL"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherSoundLVL"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffSoundLVL"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["MinFL"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormFL"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxFL"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherFL"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffFL"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["MinXT"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormXT"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxXT"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherXT"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffXT"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["MinCalcVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormCalcVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxCalcVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherCalcVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffCalcVelocity"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["Warning1"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["Warning2"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["Warning3"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["Warning4"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["Warning5"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["Recommendation1"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["Recommendation2"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["Recommendation3"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["Recommendation4"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["Recommendation5"] = DBNull.Value;

                                        // Cavitation numbers and velocity limits are cleared as
                                        // well, so none of the per-condition results survive on
                                        // the copy.
                                        dsCopy.Tables[0].Rows[0]["MinActualCavitationNo"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormActualCavitationNo"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxActualCavitationNo"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherActualCavitationNo"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffActualCavitationNo"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["MinInletVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormInletVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxInletVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherInletVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffInletVelocity"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["MinBodyVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormBodyVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxBodyVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherBodyVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffBodyVelocity"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["MinOutletVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormOutletVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxOutletVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherOutletVelocity"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffOutletVelocity"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["MinVelocityLimit"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormVelocityLimit"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxVelocityLimit"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherVelocityLimit"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffVelocityLimit"] = DBNull.Value;

                                        dsCopy.Tables[0].Rows[0]["MinMachNo"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["NormMachNo"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["MaxMachNo"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["OtherMachNo"] = DBNull.Value;
                                        dsCopy.Tables[0].Rows[0]["ShutOffMachNo"] = DBNull.Value;
                                    }
                                }
                            }

                            // Only the first service condition row is re-keyed and inserted. Any
                            // further rows in the result are not copied.
                            if (dsCopy.Tables.Count > 0 && dsCopy.Tables[0].Rows.Count > 0)
                            {
                                // Re-keying here gives the service condition row the new primary
                                // index id and the new line id generated for this row.
                                dsCopy.Tables[0].Rows[0]["LineIndexId"] = newlineindexidPrimary;
                                // The re-key comes after the clearing, so it applies whether or
                                // not the alternate branch ran.
                                dsCopy.Tables[0].Rows[0]["LineId"] = newlineitemcounterAlt;
                                #region
                                // Service condition columns get the same renames as LINEINDEX:
                                // LineIndexId to Templateid for a library target, or Templateid
                                // back to LineIndexId for a library source.
                                for (m = 0; m < dsCopy.Tables[0].Columns.Count - 1; m++)
                                {
                                    dcLineIndex = dsCopy.Tables[0].Columns[m];

                                    if (isProjectToLibrary)
                                    {
                                        if (dsCopy.Tables[0].Columns[m].ToString().ToUpper().Equals("LINEINDEXID"))
                                        {
                                            sbInsert1.Append("Templateid, ");
                                        }
                                        else
                                        {
                                            sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                        }
                                    }
                                    else if (isLibraryToProject)
                                    {
                                        if (dsCopy.Tables[0].Columns[m].ToString().ToUpper().Equals("TEMPLATEID"))
                                        {
                                            sbInsert1.Append("LineIndexId ,");
                                        }
                                        else
                                        {
                                            sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                        }
                                    }
                                    else
                                    {
                                        sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                    }

                                    value1 = dsCopy.Tables[0].Rows[0][m].ToString();
                                    if (dcLineIndex.DataType.ToString().Equals("System.String"))
                                    {
                                        sbInsert2.Append("'" + value1.Replace("'", "''") + "',");
                                    }
                                    else if ((dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Boolean") || dcLineIndex.DataType.ToString().Equals("System.Decimal")))
                                    {
                                        // An empty numeric or Boolean cell becomes null.
                                        if (value1 == "")
                                            value1 = "null";
                                        sbInsert2.Append(value1 + ", ");
                                    }
                                    else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                                    {
                                        if (value1 == "")
                                        {
                                            value1 = "null";
                                            sbInsert2.Append(value1 + ", ");
                                        }
                                        else
                                        {
                                            sbInsert2.Append("'" + value1.Replace("'", "''") + "', ");
                                        }
                                    }
                                }
                                // The last service condition column is read at the index the loop
                                // left in m.
                                dcLineIndex = dsCopy.Tables[0].Columns[m];
                                sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString());

                                value1 = dsCopy.Tables[0].Rows[0][m].ToString();
                                if (dcLineIndex.DataType.ToString().Equals("System.String"))
                                {
                                    sbInsert2.Append("'" + value1.Replace("'", "''") + "'");
                                }
                                else if (dcLineIndex.DataType.ToString().Equals("System.Boolean") || (dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Decimal")))
                                {
                                    if (value1 == "")
                                        value1 = "null";
                                    sbInsert2.Append(value1);
                                }
                                else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                                {
                                    if (value1 == "")
                                    {
                                        value1 = "null";
                                    }
                                    // For a DateTime last column, an empty value is written as the
                                    // SQL null keyword.
                                    sbInsert2.Append(value1 == "null" ? value1 : "'" + value1 + "'");
                                }

                                if (isProjectToLibrary | isLibraryToLibrary)
                                {
                                    // Library targets receive TEMPLATE_SERVICECONDITION rows.
                                    queryStr = "INSERT INTO TEMPLATE_SERVICECONDITION(" + sbInsert1 + ") VALUES(" + sbInsert2 + ")";
                                }
                                if (isProjectToProject | isLibraryToProject)
                                {
                                    // Project targets receive SERVICECONDITION rows.
                                    queryStr = "INSERT INTO SERVICECONDITION(" + sbInsert1 + ") VALUES(" + sbInsert2 + ")";
                                }
                                #endregion
                                // If the source had no service condition row, this insert is
                                // skipped, but the related-record copies below still run.
                                clsObjectClass.objCommon.InsertRecord(queryStr, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            }

                            sbInsert1 = null;
                            sbInsert2 = null;

                            // Accessories, actuator, pricing header and leakage records are copied
                            // under the same new ids, counter and description. This runs after
                            // Selection so the new line already exists.
                            CopyIntoDatabase(ref dsCopy, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "ACCESSORIES", newlineitemcounterAlt, newlineindexidPrimary, lineitemCounter, childDesc, clickedLineId, MultiValveID);
                            // Each call names one table and passes the same new ids, counter,
                            // description and current source id. dsCopy goes in by ref, but it is
                            // cleared and refilled for footnotes right after, so nothing left in
                            // it by these calls is read.
                            CopyIntoDatabase(ref dsCopy, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "Actuator", newlineitemcounterAlt, newlineindexidPrimary, lineitemCounter, childDesc, clickedLineId, MultiValveID);
                            CopyIntoDatabase(ref dsCopy, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "PRICINGHDR", newlineitemcounterAlt, newlineindexidPrimary, lineitemCounter, childDesc, clickedLineId, MultiValveID);
                            CopyIntoDatabase(ref dsCopy, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "LeakageCalculator", newlineitemcounterAlt, newlineindexidPrimary, lineitemCounter, childDesc, clickedLineId, MultiValveID);

                            sbInsert1 = new StringBuilder();
                            value1 = "";
                            sbInsert2 = new StringBuilder();
                            dcLineIndex = null;
                            #region

                            if (isProjectToProject | isProjectToLibrary)
                            {
                                // Footnotes are read from the row being copied even for an
                                // alternate. Unlike service conditions and tags, they are not
                                // taken from the selected parent.
                                queryStr = "SELECT * FROM ITEM_FNOTES WHERE LineIndexId = " + clickedLineId;
                            }

                            if (isLibraryToLibrary | isLibraryToProject)
                            {
                                queryStr = "SELECT * FROM TEMPLATE_ITEM_FNOTES WHERE TemplateID = " + clickedLineId;
                            }
                            // The holder is emptied so that Tables[0] is the footnote result and
                            // not what the earlier steps left.
                            dsCopy.Tables.Clear();
                            dsCopy.Tables.Add(clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));

                            // With no footnote rows nothing is written, and the builders stay
                            // empty for the tag step.
                            if (dsCopy.Tables.Count > 0 && dsCopy.Tables[0].Rows.Count > 0)
                            {
                                // Every footnote row is copied, each re-keyed to the new ids and
                                // inserted with its own statement.
                                for (int k = 0; k < dsCopy.Tables[0].Rows.Count; k++)
                                {
                                    // Each footnote row is re-keyed in memory before its columns
                                    // are formatted.
                                    dsCopy.Tables[0].Rows[k]["LineIndexId"] = newlineindexidPrimary;
                                    dsCopy.Tables[0].Rows[k]["LineId"] = newlineitemcounterAlt;

                                    for (m = 0; m < dsCopy.Tables[0].Columns.Count - 1; m++)
                                    {
                                        dcLineIndex = dsCopy.Tables[0].Columns[m];

                                        // Footnote columns are renamed by direction like the other
                                        // tables.
                                        if (isProjectToLibrary)
                                        {
                                            if (dsCopy.Tables[0].Columns[m].ToString().ToUpper().Equals("LINEINDEXID"))
                                            {
                                                sbInsert1.Append("Templateid, ");
                                            }
                                            else
                                            {
                                                sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                            }
                                        }
                                        else if (isLibraryToProject)
                                        {
                                            if (dsCopy.Tables[0].Columns[m].ToString().ToUpper().Equals("TEMPLATEID"))
                                            {
                                                sbInsert1.Append("LineIndexId ,");
                                            }
                                            else
                                            {
                                                sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                            }
                                        }
                                        else
                                        {
                                            sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                        }
                                        value1 = dsCopy.Tables[0].Rows[k][m].ToString();
                                        // Notes text is doubled here only when it does not already
                                        // contain a doubled quote. Text stored with '' is then
                                        // passed through as is.
                                        if (!value1.Contains("''"))
                                        {
                                            // Example: it's becomes it''s, while a value that
                                            // already holds it''s is left as it is. This step runs
                                            // for every column, before the type test.
                                            value1 = value1.Replace("'", "''");
                                        }
                                        if (dcLineIndex.DataType.ToString().Equals("System.String"))
                                        {
                                            // The string branch uses value1 as already processed
                                            // above.
                                            sbInsert2.Append("'" + value1 + "',");
                                        }
                                        else if ((dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Boolean") || dcLineIndex.DataType.ToString().Equals("System.Decimal") || dcLineIndex.DataType.ToString().Equals("System.Byte")))
                                        {
                                            // Footnotes also accept System.Byte columns as
                                            // numbers, a type the other inserts do not list.
                                            if (value1 == "")
                                                value1 = "null";
                                            sbInsert2.Append(value1 + ", ");
                                        }
                                        else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                                        {
                                            if (value1 == "")
                                            {
                                                value1 = "null";
                                                sbInsert2.Append(value1 + ", ");
                                            }
                                            else
                                            {
                                                sbInsert2.Append("'" + value1.Replace("'", "''") + "', ");
                                            }
                                        }
                                    }

                                    // The last footnote column is handled outside the loop, with
                                    // no separator after it.
                                    dcLineIndex = dsCopy.Tables[0].Columns[m];
                                    sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString());

                                    // The last column is read again from the row, so the doubling
                                    // above does not apply to it. The string branch below repeats
                                    // that rule itself.
                                    value1 = dsCopy.Tables[0].Rows[k][m].ToString();
                                    if (dcLineIndex.DataType.ToString().Equals("System.String"))
                                    {
                                        // For the last notes column, text already holding '' is
                                        // wrapped without further doubling. Other text has its
                                        // quotes doubled once.
                                        if (value1.Contains("''"))
                                        {
                                            sbInsert2.Append("'" + value1 + "'");
                                        }
                                        else
                                        {
                                            sbInsert2.Append("'" + value1.Replace("'", "''") + "'");
                                        }
                                    }
                                    else if (dcLineIndex.DataType.ToString().Equals("System.Boolean") || (dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Decimal") || dcLineIndex.DataType.ToString().Equals("System.Byte")))
                                    {
                                        if (value1 == "")
                                            value1 = "null";
                                        sbInsert2.Append(value1);
                                    }
                                    else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                                    {
                                        if (value1 == "")
                                        {
                                            value1 = "null";
                                            sbInsert2.Append(value1);
                                        }
                                        else
                                        {
                                            sbInsert2.Append("'" + value1 + "'");
                                        }
                                    }

                                    if (isProjectToLibrary | isLibraryToLibrary)
                                    {
                                        // Library targets receive TEMPLATE_ITEM_FNOTES rows.
                                        queryStr = "INSERT INTO TEMPLATE_ITEM_FNOTES(" + sbInsert1 + ") VALUES(" + sbInsert2 + ")";
                                    }
                                    if (isProjectToProject | isLibraryToProject)
                                    {
                                        queryStr = "INSERT INTO ITEM_FNOTES(" + sbInsert1 + ") VALUES(" + sbInsert2 + ")";
                                    }

                                    // Each footnote row is written with its own INSERT.
                                    clsObjectClass.objCommon.InsertRecord(queryStr, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    // The builders are cleared in place so the next footnote row
                                    // starts with empty column and value lists.
                                    sbInsert1.Remove(0, sbInsert1.Length);
                                    value1 = "";
                                    sbInsert2.Remove(0, sbInsert2.Length);
                                }
                            }

                            #endregion

                            sbInsert1 = null;
                            sbInsert2 = null;

                            // An alternate takes its tags from the selected parent. Any other copy
                            // takes the tags of the row being copied.
                            if (isCopyAsAlternate)
                            {
                                if (isProjectToProject | isProjectToLibrary)
                                {
                                    queryStr = "SELECT * FROM ITEM_TAGS_DTL WHERE LineIndexId = " + iSelectedParentLineId;
                                }
                                if (isLibraryToLibrary | isLibraryToProject)
                                {
                                    // For library sources, the parent's template tags are read by
                                    // TemplateID.
                                    queryStr = "SELECT * FROM TEMPLATE_ITEM_TAGS_DTL WHERE TemplateID = " + iSelectedParentLineId;
                                }
                            }
                            else
                            {
                                if (isProjectToProject | isProjectToLibrary)
                                {
                                    // Other copies take the tags of the row being copied.
                                    queryStr = "SELECT * FROM ITEM_TAGS_DTL WHERE LineIndexId = " + clickedLineId;
                                }
                                if (isLibraryToLibrary | isLibraryToProject)
                                {
                                    // Library sources read template tag rows by TemplateID.
                                    queryStr = "SELECT * FROM TEMPLATE_ITEM_TAGS_DTL WHERE TemplateID = " + clickedLineId;
                                }
                            }
                            // The holder is emptied so that Tables[0] is the tag result.
                            dsCopy.Tables.Clear();
                            dsCopy.Tables.Add(clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                            // With no tag rows, nothing is inserted in this step.
                            if (dsCopy.Tables.Count > 0 && dsCopy.Tables[0].Rows.Count > 0)
                            {
                                // Each tag row gets fresh builders, so column lists from the
                                // previous row never carry over.
                                for (int k = 0; k < dsCopy.Tables[0].Rows.Count; k++)
                                {
                                    #region
                                    sbInsert1 = new StringBuilder();
                                    value1 = "";
                                    sbInsert2 = new StringBuilder();
                                    dcLineIndex = null;

                                    // Tag rows, whether from the source or the parent, are
                                    // re-keyed to the copy's new ids. New rows are added, and the
                                    // parent's own tag rows are not changed.
                                    dsCopy.Tables[0].Rows[k]["LineIndexId"] = newlineindexidPrimary;
                                    dsCopy.Tables[0].Rows[k]["LineId"] = newlineitemcounterAlt;
                                    // Tag columns use the same renaming rules as footnotes.
                                    for (m = 0; m < dsCopy.Tables[0].Columns.Count - 1; m++)
                                    {
                                        dcLineIndex = dsCopy.Tables[0].Columns[m];

                                        if (isProjectToLibrary)
                                        {
                                            if (dsCopy.Tables[0].Columns[m].ToString().ToUpper().Equals("LINEINDEXID"))
                                            {
                                                sbInsert1.Append("Templateid, ");
                                            }
                                            else
                                            {
                                                sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                            }
                                        }
                                        else if (isLibraryToProject)
                                        {
                                            if (dsCopy.Tables[0].Columns[m].ToString().ToUpper().Equals("TEMPLATEID"))
                                            {
                                                sbInsert1.Append("LineIndexId ,");
                                            }
                                            else
                                            {
                                                sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                            }
                                        }
                                        else
                                        {
                                            sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                        }
                                        value1 = dsCopy.Tables[0].Rows[k][m].ToString();
                                        if (dcLineIndex.DataType.ToString().Equals("System.String"))
                                        {
                                            sbInsert2.Append("'" + value1.Replace("'", "''") + "',");
                                        }
                                        else if ((dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Boolean") || dcLineIndex.DataType.ToString().Equals("System.Decimal")))
                                        {
                                            if (value1 == "")
                                                value1 = "null";
                                            sbInsert2.Append(value1 + ", ");
                                        }
                                        else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                                        {
                                            if (value1 == "")
                                            {
                                                value1 = "null";
                                                sbInsert2.Append(value1 + ", ");
                                            }
                                            else
                                            {
                                                sbInsert2.Append("'" + value1.Replace("'", "''") + "', ");
                                            }
                                        }
                                    }

                                    dcLineIndex = dsCopy.Tables[0].Columns[m];
                                    // The last tag column is appended without a separator.
                                    sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString());

                                    value1 = dsCopy.Tables[0].Rows[k][m].ToString();
                                    if (dcLineIndex.DataType.ToString().Equals("System.String"))
                                    {
                                        sbInsert2.Append("'" + value1.Replace("'", "''") + "'");
                                    }
                                    else if (dcLineIndex.DataType.ToString().Equals("System.Boolean") || (dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Decimal")))
                                    {
                                        if (value1 == "")
                                            value1 = "null";
                                        sbInsert2.Append(value1);
                                    }
                                    else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                                    {
                                        if (value1 == "")
                                        {
                                            value1 = "null";
                                        }
                                        // As in the service condition insert, an empty DateTime in
                                        // the last column is written as SQL null.
                                        sbInsert2.Append(value1 == "null" ? value1 : "'" + value1 + "'");
                                    }

                                    // Library targets receive TEMPLATE_ITEM_TAGS_DTL rows, and
                                    // project targets ITEM_TAGS_DTL rows.
                                    if (isProjectToLibrary | isLibraryToLibrary)
                                    {
                                        queryStr = "INSERT INTO TEMPLATE_ITEM_TAGS_DTL(" + sbInsert1 + ") VALUES(" + sbInsert2 + ")";
                                    }
                                    if (isProjectToProject | isLibraryToProject)
                                    {
                                        queryStr = "INSERT INTO ITEM_TAGS_DTL(" + sbInsert1 + ") VALUES(" + sbInsert2 + ")";
                                    }
                                    #endregion

                                    clsObjectClass.objCommon.InsertRecord(queryStr, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    // The builders are set to null here and recreated at the start
                                    // of the next tag row.
                                    sbInsert1 = null;
                                    sbInsert2 = null;
                                }
                            }

                            sbInsert1 = new StringBuilder();
                            value1 = "";
                            sbInsert2 = new StringBuilder();
                            dcLineIndex = null;

                            #region

                            // Pricing rows are read only when the source is a project. Library
                            // sources copy no pricing rows.
                            dsCopy.Tables.Clear();
                            // Only project sources read pricing. For library sources dsCopy is
                            // left with no tables, so the Count test below skips the whole block.
                            if (isProjectToProject | isProjectToLibrary)
                            {
                                queryStr = "SELECT * FROM PRICING WHERE LineIndexId = " + clickedLineId;
                                // Pricing rows are read by the source row's LineIndexId.
                                dsCopy.Tables.Add(clsObjectClass.objCommon.FillDataTable(queryStr, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                            }
                            // Unlike the blocks above, this one does not check for zero rows, but
                            // the row loop simply does nothing when the table is empty.
                            if (dsCopy.Tables.Count > 0)
                            {
                                // Every pricing row is copied under the new ids, one INSERT per
                                // row.
                                for (int k = 0; k < dsCopy.Tables[0].Rows.Count; k++)
                                {
                                    dsCopy.Tables[0].Rows[k]["LineIndexId"] = newlineindexidPrimary;
                                    dsCopy.Tables[0].Rows[k]["LineId"] = newlineitemcounterAlt;

                                    // Pricing columns are renamed by direction like the others,
                                    // even though only project targets are written.
                                    for (m = 0; m < dsCopy.Tables[0].Columns.Count - 1; m++)
                                    {
                                        dcLineIndex = dsCopy.Tables[0].Columns[m];
                                        if (isProjectToLibrary)
                                        {
                                            if (dsCopy.Tables[0].Columns[m].ToString().ToUpper().Equals("LINEINDEXID"))
                                            {
                                                sbInsert1.Append("Templateid, ");
                                            }
                                            else
                                            {
                                                sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                            }
                                        }
                                        else if (isLibraryToProject)
                                        {
                                            if (dsCopy.Tables[0].Columns[m].ToString().ToUpper().Equals("TEMPLATEID"))
                                            {
                                                sbInsert1.Append("LineIndexId ,");
                                            }
                                            else
                                            {
                                                sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                            }
                                        }
                                        else
                                        {
                                            sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString() + " ,");
                                        }
                                        value1 = dsCopy.Tables[0].Rows[k][m].ToString();
                                        if (dcLineIndex.DataType.ToString().Equals("System.String"))
                                        {
                                            sbInsert2.Append("'" + value1.Replace("'", "''") + "',");
                                        }
                                        else if ((dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Boolean") || dcLineIndex.DataType.ToString().Equals("System.Decimal")))
                                        {
                                            if (value1 == "")
                                                value1 = "null";
                                            sbInsert2.Append(value1 + ", ");
                                        }
                                        else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                                        {
                                            if (value1 == "")
                                            {
                                                value1 = "null";
                                                sbInsert2.Append(value1 + ", ");
                                            }
                                            else
                                            {
                                                sbInsert2.Append("'" + value1.Replace("'", "''") + "', ");
                                            }
                                        }
                                    }
                                    // The last pricing column is handled outside the loop, as in
                                    // every other insert.
                                    dcLineIndex = dsCopy.Tables[0].Columns[m];
                                    sbInsert1.Append(dsCopy.Tables[0].Columns[m].ToString());

                                    value1 = dsCopy.Tables[0].Rows[k][m].ToString();
                                    if (dcLineIndex.DataType.ToString().Equals("System.String"))
                                    {
                                        sbInsert2.Append("'" + value1.Replace("'", "''") + "'");
                                    }
                                    else if (dcLineIndex.DataType.ToString().Equals("System.Boolean") || (dcLineIndex.DataType.ToString().Equals("System.Int32") || dcLineIndex.DataType.ToString().Equals("System.Double") || dcLineIndex.DataType.ToString().Equals("System.Int16") || dcLineIndex.DataType.ToString().Equals("System.Decimal")))
                                    {
                                        if (value1 == "")
                                            value1 = "null";
                                        sbInsert2.Append(value1);
                                    }
                                    else if (dcLineIndex.DataType.ToString().Equals("System.DateTime"))
                                    {
                                        if (value1 == "")
                                        {
                                            value1 = "null";
                                            sbInsert2.Append(value1);
                                        }
                                        else
                                        {
                                            sbInsert2.Append("'" + value1 + "'");
                                        }
                                    }
                                    // Pricing is written only to project targets.
                                    if (isProjectToProject | isLibraryToProject)
                                    {
                                        // Project-to-library reads and formats pricing rows, but
                                        // no INSERT is issued for that direction.
                                        queryStr = "INSERT INTO PRICING(" + sbInsert1 + ") VALUES(" + sbInsert2 + ")";
                                        clsObjectClass.objCommon.InsertRecord(queryStr, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    }

                                    sbInsert1 = null;
                                    sbInsert2 = null;

                                    // New builders for each pricing row keep each statement's
                                    // lists separate.
                                    sbInsert1 = new StringBuilder();
                                    sbInsert2 = new StringBuilder();
                                    value1 = "";
                                    dcLineIndex = null;
                                }
                            }


                            #endregion

                            sbInsert1 = null;
                            sbInsert2 = null;
                            if (dcLineIndex != null)
                            {
                                dcLineIndex.Dispose();
                                dcLineIndex = null;
                            }
                            sbInsert1 = null;
                            sbInsert2 = null;
                        }

                        // The working tables are disposed only after all rows have been copied.
                        dsCopy.Dispose();
                        // Disposal happens once, after every row and its related records have been
                        // copied.
                        dsCopy = null;
                        dtParentLineIndex.Dispose();
                        // The merged LINEINDEX table is released only after the loop, because each
                        // iteration reads its rows.
                        dtParentLineIndex = null;

                        // The node given to the main form uses the new description and id, so the
                        // form can locate the copied item. A copy with alternates uses the id
                        // taken before the row loop.
                        if (isCopyWithAlternate)
                        {
                            // This node is built from values captured before the row loop, not
                            // from the rows inserted in it.
                            frmSmartSelectMain.ClickedNode = new TreeNode() { Name = copylineType, Text = copylineType, Tag = newlineindexid };
                        }
                        else
                        {
                            // newlineindexidPrimary holds the id of the last row copied. For a
                            // single row that is the copy itself, and outside project-to-project
                            // it is still 0.
                            frmSmartSelectMain.ClickedNode = new TreeNode() { Name = childDesc, Text = childDesc, Tag = newlineindexidPrimary };
                        }
                    }
                }
                // Reaching this point without a cancelled prompt is the only way to return true.
                if (!isProcessingAborted)
                {
                    returnFlag = true;
                }
            }
            catch (Exception ex)
            { frmMsgBox.Show(ex.Message + " CopyAlternate", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); }
            // An exception is shown to the user and the method returns false. Records inserted
            // before the exception are not removed here.
            return returnFlag;
        }
        #endregion
    }
}
