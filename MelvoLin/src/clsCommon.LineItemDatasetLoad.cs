/*
 * Builds the in-memory copy of one quote line item from the project file, so that screens can read
 * and edit it through the shared static datasets clsAttributeInfo.dsLineItem and
 * clsAttributeInfo.dsItemNotes. InitializeLineItemDataset makes two passes of product-type tests.
 * The first loads a product's own selection table and, for HPRV, sets the global control-valve
 * flag. The second reads that flag and G_iProductType to pick which family of service-condition,
 * accessory, actuator, pricing, tag and notes tables to add. Its results depend on globals the
 * caller sets beforehand, chiefly G_iLineIndexId, G_bIsItemSaved, G_iProductType and G_sBrand, and
 * it may overwrite G_iProductType from the stored row. ReadGarverexActuator is called during the
 * actuator step and copies values stored under other column names onto the first actuator row, so
 * it must run after that row exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Data;

using C1.Win.C1Command;


namespace MelvoLin
{
    public partial class clsCommon
    {
        /// <summary>
        /// Loads one quote line item into clsAttributeInfo.dsLineItem, choosing tables by
        /// G_iProductType. Factory notes go into clsAttributeInfo.dsItemNotes. When a table comes
        /// back empty, one blank row is added. A blank LineIndexId in row 0 marks the item as new,
        /// and only then are defaults written. Callers can therefore read Rows[0] of every table
        /// loaded here without a count check.
        /// </summary>
        public void InitializeLineItemDataset(int piLineID)
        {
            // The singleton is created on demand because every later step reads paths, table names
            // and flags from it.
            if (clsGlobalVariables.objclsGlobalVariables == null)
                clsGlobalVariables.GetclsGlobalVariablesInstance();

            // Reused for every single-table load. Each FillDataTable result is named, added to a
            // dataset and then replaced by the next query's table. Reassigning the variable leaves
            // the earlier table in the dataset, which then holds the lasting reference to it.
            DataTable dtLineItems;
            // Used only in the shared selection branch, where the Selection row and its
            // SELECTION_ADDITIONAL row are merged into one table before it is added to dsLineItem.
            DataTable dtSelection, dtSelectionAdditional;
            // Holds a blank row between NewRow and Rows.Add. NewRow gives a row with the table's
            // columns, each set to its column's DefaultValue, which is DBNull unless the schema
            // sets another. Every untouched field of a blank row therefore reads as "" through
            // ToString.
            DataRow dr = null;
            // Every query is built by appending the integer text of piLineID, so the WHERE clause
            // compares against a numeric literal. For example, piLineID 42 gives "SELECT * FROM
            // LINEINDEX WHERE LineIndexId = 42". An id with no stored rows produces empty tables,
            // which the blank-row steps below fill out.
            string strSQL = "";

            //Clear all previous records in the dataset
            clsAttributeInfo.dsLineItem.Tables.Clear();

            // Clearing dsLineItem first matters because Tables.Add throws a DuplicateNameException
            // when a table of the same name is still present from the previous item.
            strSQL = "";
            // LINEINDEX is loaded first because its ProductId may replace G_iProductType, and both
            // branch chains below choose their tables by that value.
            strSQL = "SELECT * FROM LINEINDEX WHERE LineIndexId = " + piLineID.ToString();
            // The string from GetProjectFilePath is passed as the connection argument, the same
            // value ReadGarverexActuator gives OleDbDataAdapter as its connection string. The
            // steps after this assume FillDataTable returns a table object even when no row
            // matches.
            dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            // The table is named before it is added, so the dataset files it under sLINEINDEX.
            // Every later lookup in this method indexes dsLineItem.Tables by that same string.
            dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sLINEINDEX;
            // The dataset takes the table as one of its own. Tables.Add throws ArgumentException
            // if the table already belongs to another DataSet, so FillDataTable must hand back a
            // table not held elsewhere.
            clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
            // A line id with no stored row still gets one blank row, so later code can read
            // Rows[0] without an index error.
            if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows.Count == 0)
            {
                // NewRow only builds a detached row with this table's columns. It does not appear
                // in Rows until the next line adds it.
                dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].NewRow();
                // Rows.Add gives the blank row the Added row state. This method tells it apart
                // from a stored row by its empty LineIndexId, which is the new-item test used
                // throughout.
                clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows.Add(dr);
            }
            // The stored ProductId overrides G_iProductType only for an existing line item. A null
            // ProductId reads as "" through Convert.ToString, which leaves the current type in
            // place. With a new item (G_iLineIndexId 0), the type already chosen by the caller is
            // kept.
            if ((clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId != 0) && (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"]) != ""))
                clsGlobalVariables.objclsGlobalVariables.G_iProductType = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"]);




            // Each product type fills its own family of tables. The HPRV selection is loaded here
            // first because its IsDSHWithCV flag decides which block further down runs.
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProdType.ppProdIDHPRV)
            {
                // DSHSELECTION is loaded in the first pass because the second pass chooses between
                // the control-valve branch and the HPRV-only branch from a field of this row.
                strSQL = "SELECT * FROM DSHSELECTION WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                // From here on the HPRV selection is in dsLineItem under sDSHSelection. It stays
                // there whichever branch the second pass takes.
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].NewRow();
                    // After this add the table has exactly one row, so the Rows[0] reads below
                    // find the blank row.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows.Add(dr);
                }

                // This check always passes because a blank row was just added when none existed.
                // It is kept as a guard for the Rows[0] access below.
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows.Count > 0)
                {
                    // A blank LineIndexId means the row was created above rather than read from
                    // the file. Only such new rows get these starting values.
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["LineIndexId"].ToString() == "")
                    {
                        // Defaults are written as strings. A DataRow converts each value to its
                        // column's type when it is set and throws ArgumentException if the text
                        // cannot be converted, so these literals must suit the column types of the
                        // DSHSELECTION table.
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ItemStatus"] = "1";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_Qty"] = "1";
                        // The location type starts as "Outdoor", the same starting value used for
                        // the HSPRV, shared and NCS selection rows in this method.
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_LocationType"] = "Outdoor";
                        // Both revision counters start at "0" for a new item. A stored row keeps
                        // its own values because this block is skipped when LineIndexId is filled.
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_Revision"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_CustRevision"] = "0";
                        // These two fields get an empty string rather than staying DBNull.
                        // ToString reads "" in both cases, but an IsNull or DBNull.Value test
                        // returns false for them, so code that checks for nulls treats them as
                        // set.
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_CustPartNo"] = "";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_LeadTime"] = "";
                        // ParentLineId starts at "0". The HSPRV and NCS selection rows get the
                        // same value, while the shared Selection defaults set no ParentLineId.
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ParentLineId"] = "0";
                    }
                }

                #region Control valve with product
                // IsDSHWithCV is a yes/no field, so the text is compared in lower case. A null
                // value reads as "", which gives false. The flag set here decides whether the
                // control-valve tables are loaded as well as the HPRV tables.
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["IsDSHWithCV"].ToString().ToLower() == "true")
                {
                    // The flag is a field of the shared variables object, so it outlives this
                    // call. The second pass below reads it again, as can any other code that
                    // checks it afterwards.
                    clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct = true;
                }
                else
                {
                    // Setting false explicitly, rather than skipping the assignment, clears a true
                    // value left by an earlier HPRV item that had a control valve.
                    clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct = false;
                }
                #endregion


            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProdType.ppProdIDHSPRV)
            {
                // HSPRV uses its own HSRV-prefixed tables and notes. It also sets
                // G_bIsControlValveWithProduct nowhere in this method, so the flag keeps any value
                // left from an earlier item.
                strSQL = "SELECT * FROM HSPRVSELECTION WHERE LineIndexId = " + piLineID.ToString();
                // HSPRVSELECTION plays the same part for HSPRV that DSHSELECTION plays for HPRV,
                // and its new row gets the same eight starting values.
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection;
                // Added under sHSPRVSelection. The HSPRV service-condition, tag, pricing and notes
                // tables that follow are all loaded in this first pass, not the second.
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows.Add(dr);
                }
                // No Rows.Count check is needed here because the block above guarantees at least
                // one row.
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["LineIndexId"].ToString() == "")
                {
                    // These starting values match the HPRV block above field for field, so a
                    // change to one set of defaults should be checked against the other.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ItemStatus"] = "1";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ID_Qty"] = "1";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ID_LocationType"] = "Outdoor";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ID_Revision"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ID_CustRevision"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ID_CustPartNo"] = "";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ID_LeadTime"] = "";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ParentLineId"] = "0";
                }

                #region HSRVServiceCondition
                // HSRVSERVICECONDITION gets a blank row when empty but no starting values, so each
                // field of a new item's service condition begins as DBNull.
                strSQL = "SELECT * FROM HSRVSERVICECONDITION WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition].Rows.Add(dr);
                }
                #endregion


                #region HSRVITEM_TAGS_DTL
                // Tag rows are optional and can number any amount, so no blank row is added when
                // none exist.
                strSQL = " SELECT LineIndexId, SerialNo, Description FROM   HSRVITEM_TAGS_DTL WHERE  LineIndexId = " + piLineID.ToString();

                // Only LineIndexId, SerialNo and Description are selected, so this table carries
                // just those three columns whatever else HSRVITEM_TAGS_DTL holds. With no rows it
                // stays empty, and readers must check Rows.Count before reading Rows[0].
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);

                #endregion
                strSQL = "";
                // HSRVPRICING gets a blank row when empty but no defaults. Only its header table
                // below is initialised.
                strSQL = "SELECT * FROM HSRVPRICING WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // The pricing tables use literal names here instead of names from the variables
                // object. Code that looks these tables up must use the same strings.
                dtLineItems.TableName = "HSRVPRICING";
                // After this add, lookups by the literal "HSRVPRICING" find the table. A DataSet
                // table lookup tries an exact-case match first and falls back to a
                // case-insensitive one, so a caller who spells the name in another letter case
                // still finds it when no other table differs only by case.
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables["HSRVPRICING"].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables["HSRVPRICING"].NewRow();
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICING"].Rows.Add(dr);
                }

                strSQL = "";
                // The header holds the per-item pricing totals. Its blank row is initialised below
                // only when LineIndexId is empty, so a stored header keeps its saved totals.
                strSQL = "SELECT * FROM HSRVPRICINGHDR WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = "HSRVPRICINGHDR";
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].NewRow();
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows.Add(dr);
                }
                // The header defaults give zero totals and a quantity of 1. CNMultiplier comes
                // from the project settings for the current brand, and Discount comes from the
                // project discount. Both use what is stored at the moment the item is created.
                if (clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["LineIndexId"].ToString() == "")
                {
                    // Every price field starts at "0" and ItemQty at "1", so pricing code reading
                    // a new item's header finds numbers rather than DBNull.
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["ItemQty"] = "1";
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["ChargeTotal"] = "0";
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["OtherAdderTotal"] = "0";
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["TotalUnitPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["DiscountedUnitPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["TotalNetPrice"] = "0";
                    // This runs only for a new header. A saved header keeps the multiplier it had
                    // when created, even if G_sBrand or the project settings change later, because
                    // this method does not refresh it.
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["CNMultiplier"] = GetProjectInfoCNMultiplier(GetBrandIdFromName(clsGlobalVariables.objclsGlobalVariables.G_sBrand));
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["Discount"] = GetProjectInfoDiscount();
                    // The same code "101" is written to DiscountType and DiscountApplicableOn here
                    // and in every other pricing header in this method, and to MarkupApplicableOn
                    // here. Keep them in step if the code changes.
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["DiscountType"] = "101";
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["DiscountApplicableOn"] = "101";
                    // Markup is set as the integer 0 while its neighbours are strings. The DataRow
                    // converts either form to the column's type on assignment.
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["Markup"] = 0;
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["MarkupApplicableOn"] = "101";
                }

                //Notes
                //Get All items in Dataset
                //Get Factory Notes

                string sSql = "SELECT Count(LineIndexId) FROM SELECTION WHERE LineIndexId= " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                // iCountOfSelectionItem is read here, but this branch does not use it afterwards.
                // The query still runs against the project connection each time.
                int iCountOfSelectionItem = Convert.ToInt32(GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                // For a new or unsaved item, notes are not read from the item table. Only the
                // column layout is taken from the library query, so the grid gets the same shape
                // as for saved items.
                if ((clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId == 0) || !(clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved))
                {
                    //Clear of selected item
                    strSQL = " SELECT Cint(0) AS LineIndexId, fn.library_fnid AS ID, "
                    + " (SELECT  groupdesc FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS Category,"
                    + " Title, Description, Remarks, '' AS DeleteIt, Is_From_Library, Is_Default, "
                    + " (SELECT  gp.GroupId FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS GroupId "
                    + " FROM   FactoryNotes fn,FactoryNOtes_L fl "
                    + " WHERE  is_default=true AND "
                    + "   fn.library_fnid= fl.library_fnid AND "
                    + "   fl.ValveModelid=2";

                    // New or unsaved HSPRV items run this query on sLibraryConnString rather than
                    // the project file. It joins FactoryNotes to FactoryNOtes_L on library_fnid,
                    // keeps is_default rows for ValveModelid 2, and fetches Category and GroupId
                    // through subqueries on groups and fn_group_l. Unlike the saved query below,
                    // it selects none of the Is_Factory_Review columns, so a new HSPRV item's
                    // notes table lacks those columns.
                    dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    // Status does not exist in the library tables. It is added so the columns
                    // match the saved-notes query, which selects Status.
                    dtLineItems.Columns.Add("Status", Type.GetType("System.Byte"));
                    // The rows are cleared, so a new HSPRV item starts with no notes at all. Only
                    // the schema from the library query is kept.
                    dtLineItems.Rows.Clear();
                }
                else
                {
                    // Saved notes come from HSRVitem_fnotes in the project file. The aliases
                    // rename fnoteid, FNoteTitle and fnotedesc to ID, Title and Description, the
                    // names the library query gives. DeleteIt is a constant empty-string column in
                    // both queries.
                    strSQL = " SELECT LineIndexId, fnoteid AS ID, GroupDesc as Category,"
                        + " FNoteTitle AS Title, fnotedesc AS Description, Remarks, '' AS DeleteIt,"
                        + " Is_From_Library, Is_Default,GroupId,Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal,Status"
                        + " FROM   HSRVitem_fnotes WHERE  LineIndexId=" + piLineID.ToString();

                    // This runs against the project file with piLineID, whereas the branch test
                    // above used G_iLineIndexId. The two agree only when the caller has set
                    // G_iLineIndexId to the line being loaded.
                    dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                }
                // Naming it sHSRVITEM_FNotes keeps it apart from the ITEM_FNotes, DSH and NC notes
                // tables that the other branches add.
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes;
                // dsItemNotes is reset for each item, so notes from the last item loaded never
                // carry over.
                if (clsAttributeInfo.dsItemNotes == null) clsAttributeInfo.dsItemNotes = new DataSet();
                else clsAttributeInfo.dsItemNotes.Tables.Clear();

                // After the clear above, this is the only table in dsItemNotes. If the second pass
                // then takes the shared selection branch, that branch clears the set again.
                clsAttributeInfo.dsItemNotes.Tables.Add(dtLineItems);

                // Setting TableName on a table already in a DataSet is checked against the other
                // names in that set. Assigning the name it already holds leaves dsItemNotes
                // unchanged.
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes;
            }
            else
            {
                // Every other product type starts with the control-valve flag off, so the combined
                // condition below does not pick up the flag from an earlier HPRV item.
                clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct = false;
            }


            // The shared selection tables load for RVP and PTV, for HPRV with a control valve, and
            // for a brand-new line with no product type yet (line 0, type 0). An HPRV item without
            // a control valve goes to the DSH-only branch further down.
            if (((clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)(enumProdType.ppProdIDRVP)) ||
                (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)(enumProdType.ppProdIDPTV))) ||
                ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)(enumProdType.ppProdIDHPRV)) &&
                (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)) ||
                ((piLineID == 0) && (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 0)))
            {

                // The shared branch reads Selection first and SELECTION_ADDITIONAL second, so the
                // extra columns can be appended before the table is added to dsLineItem and looked
                // up by name.
                strSQL = "SELECT * FROM Selection  WHERE LineIndexId = " + piLineID.ToString();
                dtSelection = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // SELECTION_ADDITIONAL is read with the same piLineID, so its first row is paired
                // with Selection's first row for the same line.
                strSQL = "SELECT * FROM SELECTION_ADDITIONAL  WHERE LineIndexId = " + piLineID.ToString();
                dtSelectionAdditional = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // Columns of SELECTION_ADDITIONAL from index 9 on are appended to the selection
                // table. The first nine are not copied, since columns such as LineIndexId already
                // exist in Selection. A name that matches an existing Selection column would make
                // Columns.Add throw.
                for (int i = 9; i < dtSelectionAdditional.Columns.Count; i++)
                {
                    // The added columns have no type given, so they are typed as string. Values
                    // are stored as text no matter what the type is in the file.
                    dtSelection.Columns.Add(dtSelectionAdditional.Columns[i].ColumnName.ToString());

                }

                // Only the first row of each table is merged. When either table is empty, the
                // added columns stay null. For example, a selection row with no additional row
                // gets its extra columns as DBNull.
                if ((dtSelectionAdditional.Rows.Count > 0) && (dtSelection.Rows.Count > 0))
                {
                    // Column indexes match between the two loops, so the column added for index i
                    // is filled from the same index here. For example, if SELECTION_ADDITIONAL has
                    // 12 columns, indexes 9, 10 and 11 are appended above and their values copied
                    // here. With 9 or fewer columns, neither loop runs.
                    for (int i = 9; i < dtSelectionAdditional.Columns.Count; i++)
                    {
                        string strFieldName = dtSelectionAdditional.Columns[i].ColumnName.ToString();
                        // ToString turns a DBNull into "" and a number into its current-culture
                        // text, so 3.5 may arrive as "3.5" or "3,5". The target column holds
                        // strings, so no conversion back takes place.
                        string strFieldValue = dtSelectionAdditional.Rows[0][i].ToString();
                        // Writing by name into the first Selection row works because a column of
                        // that name was appended above. If several Selection rows exist, only the
                        // first receives the values.
                        dtSelection.Rows[0][strFieldName] = strFieldValue;
                    }

                }
                
                // The merged table is named and added only after the extra columns exist, so any
                // blank row created next also carries them.
                dtSelection.TableName = clsGlobalVariables.objclsGlobalVariables.sSelection;
                clsAttributeInfo.dsLineItem.Tables.Add(dtSelection);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows.Count == 0)
                {
                    // For a new line the blank row is created after the merge, so its extra
                    // columns stay DBNull and the defaults below fill only the named Selection
                    // fields.
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows.Add(dr);
                }

                // After the step above the count is at least one, so this test only guards the
                // Rows[0] reads that follow.
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows.Count > 0)
                {
                    // The blank-LineIndexId test separates a new item from a stored one. A stored
                    // Selection row with LineIndexId set skips every default here, including the
                    // headings.
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["LineIndexId"].ToString() == "")
                    {
                        // Unlike the HPRV and HSPRV selections, this group sets no ParentLineId,
                        // and ID_CustPartNo and ID_LeadTime stay DBNull.
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ID_Qty"] = "1";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ID_LocationType"] = "Outdoor";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ID_Revision"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ID_CustRevision"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ItemStatus"] = "1";
                        // A new item starts on "Initial Calculation" (model 0) with the preferred
                        // service-condition headings.
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"] = "0";
                        // The five preferred headings are read from the shared variables at this
                        // moment, so a new item copies whatever headings are current. This method
                        // does not update items already created when those globals change.
                        string[] sHeadings = { clsGlobalVariables.objclsGlobalVariables.G_sSCFirstHeading, clsGlobalVariables.objclsGlobalVariables.G_sSCSecondHeading, clsGlobalVariables.objclsGlobalVariables.G_sSCThirdHeading, clsGlobalVariables.objclsGlobalVariables.G_sSCFourthHeading, clsGlobalVariables.objclsGlobalVariables.G_sSCFifthHeading };
                        // iHeading runs from 0 to 4 and the column name adds 1, so
                        // G_sSCFirstHeading goes to ServiceConditionLabel1 and G_sSCFifthHeading
                        // to ServiceConditionLabel5. Selection must have all five columns, or the
                        // indexer throws ArgumentException.
                        for (int iHeading = 0; iHeading < sHeadings.Length; iHeading++)
                            clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ServiceConditionLabel" + (iHeading + 1)] = sHeadings[iHeading];
                    }
                }

                #region item_tags_dtl
                // Only three columns are selected, so tag code sees LineIndexId, SerialNo and
                // Description and nothing else.
                strSQL = " SELECT LineIndexId, SerialNo, Description FROM   item_tags_dtl WHERE  LineIndexId = " + piLineID.ToString();

                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL;
                // No blank row follows, so this table may hold zero rows. Unlike the tables around
                // it, its Rows[0] must not be read without a count check.
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                #endregion

                #region ServiceCondition
                strSQL = "";
                // The service-condition table gets a blank row when missing but no starting
                // values. Its fields stay DBNull until the user or other code sets them.
                strSQL = "SELECT * FROM servicecondition WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sServiceCondition;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows.Add(dr);
                }
                #endregion

                #region Accessories
                strSQL = "";
                // Accessories is the only shared-branch table given defaults twice: once when its
                // own row is missing, and again in the block after whenever the Selection row is
                // new.
                strSQL = "SELECT * FROM Accessories WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sAccessories;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].NewRow();
                    // The table was empty before this add, so Rows[0] in the writes below is the
                    // blank row just created.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows.Add(dr);
                    // A blank accessories row gets the default model code 1 for every accessory
                    // except the pressure controller, which gets 0.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Positioner_MfrModel"] = "1";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Airset_MfrModel"] = "1";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Solenoid_MfrModel"] = "1";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["LockupValve_MfrModel"] = "1";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["VolumeBooster_MfrModel"] = "1";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["VolumeTank_MfrModel"] = "1";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["PressController_MfrModel"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Tubing_MfrModel"] = "1";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["LImitSwitch_MfrModel"] = "1";

                }
                // After the block above the table has at least one row, so this test only guards
                // the Rows[0] writes.
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows.Count > 0)
                {
                    // This test reads the selection table, not the accessories table. The same
                    // defaults are applied again whenever the selection row is new, even if an
                    // accessories row was stored for this line.
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["LineIndexId"].ToString() == "")
                    {
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Positioner_MfrModel"] = "1";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Airset_MfrModel"] = "1";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Solenoid_MfrModel"] = "1";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["LockupValve_MfrModel"] = "1";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["VolumeBooster_MfrModel"] = "1";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["VolumeTank_MfrModel"] = "1";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["PressController_MfrModel"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Tubing_MfrModel"] = "1";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["LImitSwitch_MfrModel"] = "1";

                    }

                }
                #endregion


                #region Actuator
                strSQL = "";
                // The shared Actuator table is loaded here, and its first row is then overlaid
                // with the line's GARVEREXACTUATOR values.
                strSQL = "SELECT * FROM Actuator WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sActuator;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sActuator].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sActuator].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sActuator].Rows.Add(dr);
                }
                // This call runs for every product type that reaches the shared branch. It writes
                // into Rows[0] only when GARVEREXACTUATOR has rows for piLineID, so the blank row
                // added above must exist first. With no such rows, the table is left as loaded.
                ReadGarverexActuator(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sActuator], piLineID);


                // Clearing this cached actuator copy means actuator data from the previous item
                // cannot be reused for this one.
                clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = null;
                #endregion

                #region Pricing
                strSQL = "";
                // PRICING gets a blank row when empty but no defaults. The per-item totals live in
                // the header table loaded next.
                strSQL = "SELECT * FROM PRICING WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sPricing;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].Rows.Add(dr);
                }
                #endregion

                #region PricingHDR
                strSQL = "";
                // The PibGYL branch further down loads the same PRICING and PRICINGHDR tables
                // under the same names.
                strSQL = "SELECT * FROM PRICINGHDR WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows.Add(dr);
                }
                // The same zero-price defaults as the HSRV header apply here. The Markup fields
                // are not set in this header.
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["LineIndexId"].ToString() == "")
                {
                    // As in the HSRV header, quantity starts at "1" and every total at "0". A
                    // saved header with LineIndexId set skips this block and keeps its values.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["ItemQty"] = "1";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["ChargeTotal"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["OtherAdderTotal"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["TotalUnitPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["DiscountedUnitPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["TotalNetPrice"] = "0";
                    // GetBrandIdFromName first turns the brand name in G_sBrand into an id, and
                    // that id selects the multiplier from the project information. The discount
                    // comes from the project with no brand input.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["CNMultiplier"] = GetProjectInfoCNMultiplier(GetBrandIdFromName(clsGlobalVariables.objclsGlobalVariables.G_sBrand));
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["Discount"] = GetProjectInfoDiscount();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["DiscountType"] = "101";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["DiscountApplicableOn"] = "101";
                }
                #endregion

                #region FacoryNotes
                //Notes
                //Get All items in Dataset
                //Get Factory Notes
                if ((clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId == 0) || !(clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved))
                {
                    // This default query selects the review flags up to PRIVEVIO and names its
                    // first column lineid, whereas the saved item_fnotes query below names it
                    // LineIndexId. Unlike the HSPRV and NCS branches, the rows are kept, so a new
                    // item here starts with the library's default notes.
                    strSQL = " SELECT 0 AS lineid, fn.library_fnid AS ID, "
                        + " (SELECT  groupdesc FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS Category,"
                        + " Title, Description, Remarks, '' AS DeleteIt, Is_From_Library, Is_Default, "
                        + " (SELECT  gp.GroupId FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS GroupId,Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal,Is_Factory_Review_For_Garverex,Is_Factory_Review_For_QUAMEVAN,Is_Factory_Review_For_PRIVEVIO "
                        + " FROM   FactoryNotes fn,FactoryNOtes_L fl "
                        + " WHERE  is_default=true AND "
                        + " fn.library_fnid= fl.library_fnid AND "
                        + " fl.ValveModelid=" + "2";

                    // The library connection is used for both new and unsaved items, so an item
                    // with G_bIsItemSaved false gets the library defaults even when its line id is
                    // not 0.
                    dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    // Status is added after the fill, so every default note starts with Status as
                    // DBNull. Type.GetType("System.Byte") resolves to the byte type, so the column
                    // accepts only values that convert to a byte.
                    dtLineItems.Columns.Add("Status", Type.GetType("System.Byte"));
                }
                else
                {
                    // A saved line id with no selection row has no stored notes yet. In that case
                    // the defaults come from the library instead of an empty item_fnotes query.
                    string sSql1 = "SELECT Count(LineIndexId) FROM SELECTION WHERE LineIndexId= " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                    // The count is keyed on G_iLineIndexId while the item_fnotes query below uses
                    // piLineID, so the two agree only when the caller has set G_iLineIndexId to
                    // the line being loaded. This count uses sProjectConnString, not
                    // GetProjectFilePath.
                    int iCountOfSelectionItem1 = Convert.ToInt32(GetQueryValue(sSql1, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                    // A count of 0 means the line has no Selection row yet. That sends it to the
                    // library defaults for item code "0" instead of an item_fnotes query for the
                    // line.
                    if (iCountOfSelectionItem1 == 0)
                    {

                        // A stale ITEM_FNotes table is removed here. The block below clears
                        // dsItemNotes anyway, so both paths end with only this item's notes table.
                        dtLineItems = GetDefaultItemFNFromLibrary("0");

                        // This branch reads dsItemNotes without creating it first, so it relies on
                        // an earlier load having made the set.
                        if (clsAttributeInfo.dsItemNotes.Tables.Contains(clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes))
                            clsAttributeInfo.dsItemNotes.Tables.Remove(clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes);

                    }
                    else
                    {
                        // Saved notes come from item_fnotes with the same aliases as the HSRV
                        // query, plus the Garverex, QUAMEVAN and PRIVEVIO review flags and Status.
                        // A saved item's columns therefore match the default query's, apart from
                        // the first column's name and the column order.
                        strSQL = " SELECT LineIndexId, fnoteid AS ID, GroupDesc as Category,"
                        + " FNoteTitle AS Title, fnotedesc AS Description, Remarks, '' AS DeleteIt,"
                        + " Is_From_Library, Is_Default,GroupId,Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal,Is_Factory_Review_For_Garverex,Is_Factory_Review_For_QUAMEVAN,Status,Is_Factory_Review_For_PRIVEVIO"
                        + " FROM   item_fnotes WHERE  LineIndexId=" + piLineID.ToString();

                        dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
                // All three paths of this notes block end here, so the table gets the sITEM_FNotes
                // name whichever query produced it.
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes;
                // dsItemNotes is cleared here, so any notes table added earlier in this method is
                // dropped, including the HSPRV one.
                if (clsAttributeInfo.dsItemNotes == null) clsAttributeInfo.dsItemNotes = new DataSet();
                else clsAttributeInfo.dsItemNotes.Tables.Clear();

                // After the clear above, ITEM_FNotes is the only notes table unless the HPRV
                // control-valve block below adds the DSH notes next to it.
                clsAttributeInfo.dsItemNotes.Tables.Add(dtLineItems);
                #endregion

                // For HPRV with a control valve, the DSH tables are loaded next to the
                // control-valve tables. dsItemNotes then holds two notes tables, because the DSH
                // notes below are added without clearing.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProdType.ppProdIDHPRV && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                {

                    #region DSHServiceCondition
                    // In the control-valve case the DSH service condition is loaded alongside the
                    // Selection service condition, so dsLineItem holds both tables under separate
                    // names.
                    strSQL = "SELECT * FROM DSHSERVICECONDITION WHERE LineIndexId = " + piLineID.ToString();
                    dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition;
                    clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows.Count == 0)
                    {
                        dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].NewRow();
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows.Add(dr);

                    }

                    // Water velocity values are cleared on every load, including for saved items.
                    // They are always recalculated and never taken from the stored row.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0]["MaxWaterVelocity"] = DBNull.Value;
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0]["NormWaterVelocity"] = DBNull.Value;
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0]["MinWaterVelocity"] = DBNull.Value;
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0]["OtherWaterVelocity"] = DBNull.Value;
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0]["ShutOffWaterVelocity"] = DBNull.Value;
                    #endregion

                    #region DSHITEM_TAGS_DTL
                    // The DSH tag table, like the other tag tables, gets no blank row and may be
                    // empty.
                    strSQL = " SELECT LineIndexId, SerialNo, Description FROM   dshitem_tags_dtl WHERE  LineIndexId = " + piLineID.ToString();

                    dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL;
                    clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                    #endregion
                    #region FacoryNotes
                    //Notes
                    //Get All items in Dataset
                    //Get Factory Notes
                    if (!(clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved) || (clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId == 0))
                    {
                        // This library query selects the review flags only up to Garverex, so the
                        // DSH notes table lacks the QUAMEVAN and PRIVEVIO columns that ITEM_FNotes
                        // has. Its rows are kept, so a new item starts with default DSH notes.
                        strSQL = " SELECT 0 AS lineid, fn.library_fnid AS ID, "
                        + " (SELECT  groupdesc FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS Category,"
                        + " Title, Description, Remarks, '' AS DeleteIt, Is_From_Library, Is_Default, "
                        + " (SELECT  gp.GroupId FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS GroupId,Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal,Is_Factory_Review_For_Garverex "
                        + " FROM   FactoryNotes fn,FactoryNOtes_L fl "
                        + " WHERE  is_default=true AND "
                        + " fn.library_fnid= fl.library_fnid AND "
                        + " fl.ValveModelid=" + "2";

                        // This runs against sLibraryConnString with ValveModelid 2, the same
                        // filter as the ITEM_FNotes defaults above, so both notes tables of a new
                        // item start from the same default note set.
                        dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                        // Status is added so this table has the Status column that the
                        // dshitem_fnotes query selects for saved items.
                        dtLineItems.Columns.Add("Status", Type.GetType("System.Byte"));
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId != 0)
                    {
                        // The else-if repeats the line-index test for clarity. When it is false,
                        // the first branch has already run.
                        string sSql1 = "SELECT Count(LineIndexId) FROM SELECTION WHERE LineIndexId= " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                        // The same count as in the ITEM_FNotes block, repeated with the same
                        // G_iLineIndexId key, so both notes tables choose the library or the saved
                        // source together.
                        int iCountOfSelectionItem1 = Convert.ToInt32(GetQueryValue(sSql1, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                        if (iCountOfSelectionItem1 == 0)
                        {

                            // Library defaults use the item code "11" here, where the shared
                            // selection path uses "0".
                            dtLineItems = GetDefaultItemFNFromLibrary("11");


                            // The old DSH notes table is removed before the add below. Without
                            // that, Tables.Add would throw on the duplicate name.
                            if (clsAttributeInfo.dsItemNotes.Tables.Contains(clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes))
                                clsAttributeInfo.dsItemNotes.Tables.Remove(clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes);

                        }
                        else
                        {
                            // Saved DSH notes come from dshitem_fnotes, with the same review
                            // columns as the DSH library query plus Status.
                            strSQL = " SELECT LineIndexId, fnoteid AS ID, GroupDesc as Category,"
                                   + " FNoteTitle AS Title, fnotedesc AS Description, Remarks, '' AS DeleteIt,"
                                   + " Is_From_Library, Is_Default,GroupId,Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal,Is_Factory_Review_For_Garverex,Status"
                                   + " FROM   dshitem_fnotes WHERE  LineIndexId=" + piLineID.ToString();

                            dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                    }
                    // The notes set is not cleared here, which keeps ITEM_FNotes loaded above next
                    // to the DSH notes.
                    dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes;
                    // The null test creates the set only when no earlier load has made it.
                    // Otherwise the table joins the set that already holds ITEM_FNotes.
                    if (clsAttributeInfo.dsItemNotes == null) clsAttributeInfo.dsItemNotes = new DataSet();
                    // dsItemNotes was cleared just before ITEM_FNotes was added in this call, so
                    // no DSH notes table from an earlier item is left when this add runs.
                    clsAttributeInfo.dsItemNotes.Tables.Add(dtLineItems);
                    #endregion


                    #region DSHPRICING
                    strSQL = "";
                    // DSHPRICING, like PRICING, gets a blank row but no defaults.
                    strSQL = "SELECT * FROM DSHPRICING WHERE LineIndexId = " + piLineID.ToString();
                    dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHPricing;
                    clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].Rows.Count == 0)
                    {
                        dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].NewRow();
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].Rows.Add(dr);
                    }
                    #endregion
                    #region DSHPRICINGHDR
                    // The DSH pricing header is initialised separately from PRICINGHDR. A
                    // control-valve HPRV item therefore has two pricing headers, each with its own
                    // multiplier and discount read at creation.
                    strSQL = "SELECT * FROM DSHPRICINGHDR WHERE LineIndexId = " + piLineID.ToString();
                    dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR;
                    clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows.Count == 0)
                    {
                        dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].NewRow();
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows.Add(dr);
                    }
                    // The DSH header gets the same new-item pricing defaults as the other headers.
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["LineIndexId"].ToString() == "")
                    {
                        // These are the same quantity and zero totals as PRICINGHDR. The Markup
                        // fields stay DBNull here, as in that header.
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["ItemQty"] = "1";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["ChargeTotal"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["OtherAdderTotal"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["TotalUnitPrice"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["DiscountedUnitPrice"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["TotalNetPrice"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["CNMultiplier"] = GetProjectInfoCNMultiplier(GetBrandIdFromName(clsGlobalVariables.objclsGlobalVariables.G_sBrand));
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Discount"] = GetProjectInfoDiscount();
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["DiscountType"] = "101";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["DiscountApplicableOn"] = "101";
                    }
                    #endregion
                    #region DSHActuator
                    strSQL = "";
                    // The DSH actuator table is loaded but, unlike the shared Actuator table, it
                    // is not passed to ReadGarverexActuator, so no GARVEREXACTUATOR values are
                    // laid over it.
                    strSQL = "SELECT * FROM DSHActuator WHERE LineIndexId = " + piLineID.ToString();
                    dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHActuator;
                    clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHActuator].Rows.Count == 0)
                    {
                        dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHActuator].NewRow();
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHActuator].Rows.Add(dr);
                    }


                    // The cache is cleared again after the DSH actuator load, so the cached
                    // actuator copy is null whichever actuator table was loaded last.
                    clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = null;
                    #endregion
                }
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProdType.ppProdIDHPRV)
            {
                #region DSHServiceCondition
                // The HPRV-only path, without a control valve, loads just the DSH tables. It loads
                // no Selection, so code that needs the Selection table must check
                // G_bIsControlValveWithProduct first.
                strSQL = "SELECT * FROM DSHSERVICECONDITION WHERE LineIndexId = " + piLineID.ToString();
                // The HPRV-only path loads its DSH tables in nearly the same order as the
                // control-valve path, adds DSHACCESSORIES, and loads no Selection tables.
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows.Add(dr);

                }

                // Velocities are always blanked on load, as in the control-valve path.
                clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0]["MaxWaterVelocity"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0]["NormWaterVelocity"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0]["MinWaterVelocity"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0]["OtherWaterVelocity"] = DBNull.Value;
                clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0]["ShutOffWaterVelocity"] = DBNull.Value;
                #endregion

                #region DSHITEM_TAGS_DTL
                // As elsewhere, no blank row is added to the tag table, so it may be empty.
                strSQL = " SELECT LineIndexId, SerialNo, Description FROM   dshitem_tags_dtl WHERE  LineIndexId = " + piLineID.ToString();

                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                #endregion
                #region dshAccessories
                // DSHACCESSORIES gets a blank row when empty but, unlike the shared Accessories
                // table, no model-code defaults, so every field of a new row is DBNull.
                strSQL = "SELECT * FROM DSHACCESSORIES WHERE LineIndexId = " + piLineID.ToString();

                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHAccessories;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHAccessories].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHAccessories].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHAccessories].Rows.Add(dr);
                }
                #endregion

                #region DSHActuator
                strSQL = "";
                // DSHActuator is loaded without ReadGarverexActuator, matching the control-valve
                // path.
                strSQL = "SELECT * FROM DSHActuator WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHActuator;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHActuator].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHActuator].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHActuator].Rows.Add(dr);
                }
                // The cached actuator copy is cleared here too, so this path also starts the item
                // without it.
                clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = null;
                #endregion

                #region DSHPRICING
                strSQL = "";
                // DSHPRICING gets a blank row and no defaults, as in the control-valve path.
                strSQL = "SELECT * FROM DSHPRICING WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHPricing;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].Rows.Add(dr);
                }
                #endregion
                #region DSHPRICINGHDR
                strSQL = "";
                // This header is initialised exactly like the DSH header in the control-valve
                // path: quantity "1", zero totals, the brand multiplier and the project discount.
                strSQL = "SELECT * FROM DSHPRICINGHDR WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows.Add(dr);
                }
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["LineIndexId"].ToString() == "")
                {
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["ItemQty"] = "1";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["ChargeTotal"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["OtherAdderTotal"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["TotalUnitPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["DiscountedUnitPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["TotalNetPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["CNMultiplier"] = GetProjectInfoCNMultiplier(GetBrandIdFromName(clsGlobalVariables.objclsGlobalVariables.G_sBrand));
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Discount"] = GetProjectInfoDiscount();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["DiscountType"] = "101";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["DiscountApplicableOn"] = "101";
                }
                #endregion
                #region FacoryNotes
                //Notes
                //Get All items in Dataset
                //Get Factory Notes
                if (!(clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved) || (clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId == 0))
                {
                    // This default query filters on ValveModelid 10, where the other default
                    // queries in this method use 2, so HPRV-only items draw a different set of
                    // library notes. Its rows are kept, so a new item starts with those notes.
                    strSQL = " SELECT 0 AS lineid, fn.library_fnid AS ID, "
                    + " (SELECT  groupdesc FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS Category,"
                    + " Title, Description, Remarks, '' AS DeleteIt, Is_From_Library, Is_Default, "
                    + " (SELECT  gp.GroupId FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS GroupId,Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal,Is_Factory_Review_For_Garverex "
                    + " FROM   FactoryNotes fn,FactoryNOtes_L fl "
                    + " WHERE  is_default=true AND "
                    + " fn.library_fnid= fl.library_fnid AND "
                    + " fl.ValveModelid = 10";

                    // This reads from sLibraryConnString, like the other default-notes queries.
                    dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    dtLineItems.Columns.Add("Status", Type.GetType("System.Byte"));
                }
                else
                {
                    // This path has no selection-count check. Any saved item with a non-zero line
                    // id reads dshitem_fnotes, and one with no stored notes gets a table with no
                    // rows.
                    strSQL = " SELECT LineIndexId, fnoteid AS ID, GroupDesc as Category,"
                    + " FNoteTitle AS Title, fnotedesc AS Description, Remarks, '' AS DeleteIt,"
                    + " Is_From_Library, Is_Default,GroupId,Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal,Is_Factory_Review_For_Garverex,Status"
                    + " FROM   dshitem_fnotes WHERE  LineIndexId=" + piLineID.ToString();

                    dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                }
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes;
                // Unlike the control-valve path, the set is cleared here, so the DSH notes table
                // is the only notes table for an HPRV-only item.
                if (clsAttributeInfo.dsItemNotes == null) clsAttributeInfo.dsItemNotes = new DataSet();
                else clsAttributeInfo.dsItemNotes.Tables.Clear();

                clsAttributeInfo.dsItemNotes.Tables.Add(dtLineItems);
                #endregion
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)(enumProdType.ppProdIDNCS))
            {
                #region NCSelection
                // NCS items use their own NCSelection table and none of the shared selection
                // tables.
                strSQL = "SELECT * FROM NCSelection WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sNCSELECTION;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows.Add(dr);
                }

                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows.Count > 0)
                {
                    // New NCS rows get six starting values: the shared Selection fields without
                    // ValveModel or headings, plus ParentLineId "0". ID_CustPartNo and ID_LeadTime
                    // stay DBNull.
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["LineIndexId"].ToString() == "")
                    {
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_Qty"] = "1";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_LocationType"] = "Outdoor";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_Revision"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_CustRevision"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ItemStatus"] = "1";
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ParentLineId"] = "0";
                    }
                }
                #endregion

                #region NCPRICING
                strSQL = "";
                // NCPRICING gets a blank row when empty and no defaults.
                strSQL = "SELECT * FROM NCPRICING WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sNCPRICING;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICING].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICING].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICING].Rows.Add(dr);
                }
                #endregion

                #region NCPRICINGHDR
                strSQL = "";
                // NCPRICINGHDR gets the same new-header defaults as the other pricing headers in
                // this method.
                strSQL = "SELECT * FROM NCPRICINGHDR WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows.Add(dr);
                }
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["LineIndexId"].ToString() == "")
                {
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["ItemQty"] = "1";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["ChargeTotal"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["OtherAdderTotal"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["TotalUnitPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["DiscountedUnitPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["TotalNetPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["CNMultiplier"] = GetProjectInfoCNMultiplier(GetBrandIdFromName(clsGlobalVariables.objclsGlobalVariables.G_sBrand));
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["Discount"] = GetProjectInfoDiscount();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["DiscountType"] = "101";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["DiscountApplicableOn"] = "101";
                }
                #endregion
                #region Factory Notes
                // As with HSPRV, a new NCS item keeps only the note columns and starts with no
                // note rows.
                if ((clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId == 0) || !(clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved))
                {
                    //Clear of selected item
                    strSQL = " SELECT Cint(0) AS LineIndexId, fn.library_fnid AS ID, "
                    + " (SELECT  groupdesc FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS Category,"
                    + " Title, Description, Remarks, '' AS DeleteIt, Is_From_Library, Is_Default, "
                    + " (SELECT  gp.GroupId FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS GroupId,Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal,Is_Factory_Review_For_Garverex "
                    + " FROM   FactoryNotes fn,FactoryNOtes_L fl "
                    + " WHERE  is_default=true AND "
                    + " fn.library_fnid= fl.library_fnid AND "
                    + " fl.ValveModelid=" + "2";

                    // This library query is run only for its columns. The rows are cleared just
                    // below, so its filter on ValveModelid 2 does not change what a new NCS item
                    // shows.
                    dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    dtLineItems.Columns.Add("Status", Type.GetType("System.Byte"));
                    // Clearing the rows leaves the schema, so the notes grid binds to an empty
                    // table with the expected columns.
                    dtLineItems.Rows.Clear();
                }
                else
                {
                    // Saved NCS notes come from NCITEM_FNotes. They select the review flags up to
                    // Garverex plus Status, the same columns the default query has once Status is
                    // added.
                    strSQL = " SELECT LineIndexId, fnoteid AS ID, GroupDesc as Category,"
                    + " FNoteTitle AS Title, fnotedesc AS Description, Remarks, '' AS DeleteIt,"
                    + " Is_From_Library, Is_Default,GroupId,Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal,Is_Factory_Review_For_Garverex,Status"
                    + " FROM   NCITEM_FNotes WHERE  LineIndexId=" + piLineID.ToString();

                    dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                }
                // The table is named sNCITEM_FNotes on both paths, and the set is then cleared, so
                // this is the only notes table for an NCS item.
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes;
                if (clsAttributeInfo.dsItemNotes == null) clsAttributeInfo.dsItemNotes = new DataSet();
                else clsAttributeInfo.dsItemNotes.Tables.Clear();

                clsAttributeInfo.dsItemNotes.Tables.Add(dtLineItems);
                #endregion

                #region NCITEM_TAGS_DTL
                // NCS tag rows are loaded after the notes and, like the other tag tables, get no
                // blank row.
                strSQL = " SELECT LineIndexId, SerialNo, Description FROM   NCITEM_TAGS_DTL WHERE  LineIndexId = " + piLineID.ToString();

                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);

                #endregion
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)(enumProdType.ppProdIDPibGYL))
            {
                #region PRICING
                strSQL = "";
                // PibGYL items load only the shared PRICING and PRICINGHDR tables. No selection,
                // tag or notes table is loaded, and dsItemNotes is neither cleared nor filled, so
                // any notes left there by the previous load stay in place.
                strSQL = "SELECT * FROM PRICING WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sPricing;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].Rows.Add(dr);
                }
                #endregion

                #region PRICINGHDR
                strSQL = "";
                strSQL = "SELECT * FROM PRICINGHDR WHERE LineIndexId = " + piLineID.ToString();
                dtLineItems = FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineItems.TableName = clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR;
                clsAttributeInfo.dsLineItem.Tables.Add(dtLineItems);
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows.Count == 0)
                {
                    dr = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].NewRow();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows.Add(dr);
                }
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["LineIndexId"].ToString() == "")
                {
                    // These defaults match the shared-branch PRICINGHDR block, so a new PibGYL
                    // header starts the same as a new shared-branch header.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["ItemQty"] = "1";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["ChargeTotal"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["OtherAdderTotal"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["TotalUnitPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["DiscountedUnitPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["TotalNetPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["CNMultiplier"] = GetProjectInfoCNMultiplier(GetBrandIdFromName(clsGlobalVariables.objclsGlobalVariables.G_sBrand));
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["Discount"] = GetProjectInfoDiscount();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["DiscountType"] = "101";
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["DiscountApplicableOn"] = "101";
                }
                #endregion

            }
            // dr only pointed at rows now owned by the tables, so setting it to null releases
            // nothing. The forced collection reclaims the tables left from the previous item,
            // since each load replaces a whole set.
            dr = null;
            System.GC.Collect();
        }

        /// <summary>
        /// Gives a Garverex valve's actuator row (the line item's, or one read from ACTUATOR) the choices of its actuator
        /// page, which the save keeps in GARVEREXACTUATOR under names of their own (clsAttributeInfo.InsertGarverexActuator).
        /// </summary>
        public void ReadGarverexActuator(DataTable dtActuator, int iLineIndexId)
        {
            // A new table is made on each call, so values read for another line cannot carry over
            // into this read.
            DataTable dtGarverex = new DataTable();
            // The aliases rename GARVEREXACTUATOR columns such as ActMachanism and ActSpringNo to
            // the actuator-table names ActMechanism and SpringNo. The copy below writes by these
            // alias names, so each must exist as a column in dtActuator, or the indexer throws
            // ArgumentException. Columns selected without an alias, such as ActMake, must have the
            // same name in both tables.
            using (OleDbDataAdapter da = new OleDbDataAdapter("SELECT ActMachanism AS ActMechanism, ActHydraulicPressure AS HydraulicPressure, ActElectricPower AS ElectricPower, CustumActElectricPower AS CustomElectricPower, "
                + "ActHydraulicFlowRate AS HydraulicFlowRate, ActMake, ActModelSize, ActSpringNo AS SpringNo, ActSpringRange AS SpringRange, ActManualOveride AS ManualOverRide, ActNotes, "
                + "ActValveStemAntiBlowOut AS ValveStemAntiBlowOut, ActEmergencySeatSealInjection AS EmergencySeatSealInjection, ActEmergencyStemSealInjection AS EmergencyStemSealInjection, "
                + "ActAntiStatic AS AntiStatic, ActExtendedStem AS ExtendedStem, ActLengthOfExtendedStem AS LengthOfExtendedStem, ActLengthOfPups AS LengthOfPups, ActManufacturer, CustomActManufacturer "
                + "FROM GARVEREXACTUATOR WHERE LineIndexId = ?", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()))
            {
                // OleDb binds parameters by position, not by name, so "?" only labels the single
                // placeholder in the WHERE clause. For example, iLineIndexId 42 makes the query
                // match rows whose LineIndexId is 42.
                da.SelectCommand.Parameters.AddWithValue("?", iLineIndexId);
                // Fill opens the connection built from the connection string and closes it when
                // done, and the using block then disposes the adapter. dtGarverex takes its column
                // names from the aliases.
                da.Fill(dtGarverex);
            }
            // Each source row is copied onto dtActuator's first row, column by column. With
            // several rows for one line the last one read wins, and with none dtActuator is left
            // unchanged. The target needs at least one row whenever a source row exists, or
            // Rows[0] throws IndexOutOfRangeException.
            foreach (DataRow drGarverex in dtGarverex.Rows)
                foreach (DataColumn dc in dtGarverex.Columns)
                    dtActuator.Rows[0][dc.ColumnName] = drGarverex[dc];
        }
    }
}
