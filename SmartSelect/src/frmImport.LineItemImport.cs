/*
 * Imports the items ticked in grdItem from an exported dataset into the open project, one
 * transaction per item. For each ticked grid row it selects the matching LineItem rows, either a
 * whole multi-valve group or listed line numbers. For each of these it allocates new ids and a
 * GUID, writes the line index entry, and calls one loader per exported table present, each
 * filtering its table by the item's old line number. A committed item then goes through the
 * build-version upgrade chain, and items whose results hold get their CN multiplier and currency
 * prices refreshed. After each grid row the Rank column may be rebuilt, and a final check on the
 * result fields shows a success message and refreshes the project info form and tree.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using System.Collections.Generic;
using System.Linq;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Ribbon;
using MelvoLin;

namespace SmartSelect
{
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// ds must be the exported dataset, with a LineItem table whose rows carry LineNo,
        /// MultiValveID and ProductType. conn must be open, since each item begins a transaction on
        /// it. grdItem must have the tick in column 0, line numbers in column 1, and the
        /// multi-valve id and flag in columns 9 and 10. The per-table results, the transaction and
        /// the new ids are form fields shared with the loaders. The method reports through message
        /// boxes and does not rethrow.
        /// </summary>
        private void LoadToAccess(DataSet ds)
        {
            DataTable dt;
            // tagno lives outside both loops, so its value carries from one item to the next
            // unless column 5 resets it.
            string tagno = "";
            // parentLid holds the exported LineNo of the item being imported, and every loader
            // filters its table by it.
            string parentLid = "0";
            int lineindexid = 0;
            string sGUID = string.Empty;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A DataColumn can belong to only one DataTable, so each table gets its own column
                // object even though all four are named NewParentId. Reusing one instance would
                // throw ArgumentException.
                DataColumn sNewLineId = new DataColumn();
                // GetType("System.String") resolves to the same type as typeof(string).
                sNewLineId.DataType = System.Type.GetType("System.String");
                sNewLineId.ColumnName = "NewParentId";

                DataColumn sNewLineId1 = new DataColumn();
                sNewLineId1.DataType = System.Type.GetType("System.String");
                sNewLineId1.ColumnName = "NewParentId";

                DataColumn sNewLineId2 = new DataColumn();
                sNewLineId2.DataType = System.Type.GetType("System.String");
                sNewLineId2.ColumnName = "NewParentId";

                DataColumn sNewLineId3 = new DataColumn();
                sNewLineId3.DataType = System.Type.GetType("System.String");
                sNewLineId3.ColumnName = "NewParentId";

                // The NewParentId column is added once per call. Adding it to a table that already
                // has the column throws DuplicateNameException, so this dataset must not be passed
                // to this method twice.
                if (ds.Tables["SELECTION"] != null)
                {
                    ds.Tables["SELECTION"].Columns.Add(sNewLineId);
                }
                if (ds.Tables["DSHSELECTION"] != null)
                {
                    ds.Tables["DSHSELECTION"].Columns.Add(sNewLineId1);
                }
                if (ds.Tables["NCSELECTION"] != null)
                {
                    ds.Tables["NCSELECTION"].Columns.Add(sNewLineId2);
                }

                if (ds.Tables["SELECTION_ADDITIONAL"] != null)
                {
                    ds.Tables["SELECTION_ADDITIONAL"].Columns.Add(sNewLineId3);
                }

                DataTable dtLineItemFromXML = new DataTable();
                string sqlQuery = "";
                sqlQuery = "SELECT ProjectCurrency FROM ProjectInfo";
                // The currency id is pasted unquoted into the next query, so it must read as a
                // number.
                string sCurrencyId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sqlQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                sqlQuery = "SELECT ExchangeRate FROM ProjectCurrency WHERE CurrencyId <> " + sCurrencyId;

                // xRate is kept as the text returned and is passed unchanged to the
                // converted-price update for each unlocked item.
                string xRate = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sqlQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                object maxMultiValveID = clsObjectClass.objCommon.GetQueryValue("SELECT MAX(MultiValveID) FROM LINEINDEX", clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                // MAX over an empty LINEINDEX returns DBNull, which is treated as 0, so a fresh
                // project starts multi-valve numbering from zero.
                MultiValveId = maxMultiValveID.GetType() == typeof(DBNull) ? 0 : Convert.ToInt32(maxMultiValveID);
                // One grid row can expand into several imported items when it stands for a
                // multi-valve group.
                for (int iRow = 0; iRow < grdItem.RowCount; iRow++)
                {
                    // Setting Row moves the grid's current row, so the Columns[n].Value reads
                    // below return values from this row.
                    grdItem.Row = iRow;
                    // Unticked rows import nothing, but the Rank rebuild at the end of this loop
                    // body still runs for them when the version flag is set.
                    if (Convert.ToBoolean(grdItem.Columns[0].Value))
                    {
                        DataRow[] drCollection;
                        // A null in column 10 counts as false. When it is set, the whole
                        // multi-valve group is imported by MultiValveID; otherwise only the listed
                        // line numbers are imported. The column value is pasted into an In(...)
                        // filter, so it must be a valid comma-separated list, or Select throws an
                        // EvaluateException.
                        if (Convert.ToBoolean(grdItem.Columns[10].Value == DBNull.Value ? false : grdItem.Columns[10].Value))
                        {
                            // Column 9 holds the group's MultiValveID, so a value of 3 picks every
                            // exported LineItem row of group 3.
                            drCollection = ds.Tables["LineItem"].Select("MultiValveID In(" + grdItem.Columns[9].Value + ")");
                        }
                        else
                        {
                            // Column 1 holds the line number list, for example "12" or "12,14".
                            drCollection = ds.Tables["LineItem"].Select("LineNo In(" + grdItem.Columns[1].Value + ")");
                        }
                        // Counts items within this grid row's selection and restarts at 0 for each
                        // grid row. It drives the tag suffix below.
                        int iMVCounter = 0;

                        foreach (DataRow dr in drCollection)
                        {
                            // Each exported line item gets its own transaction, so one failed item
                            // is rolled back without undoing items committed earlier in this loop.
                            objTrans = conn.BeginTransaction();

                            // iParentId is never changed below, so every loader receives 0 as the
                            // parent id. LoadLeakageCalculator reads that 0 as its signal to copy
                            // iNewLid into iNewLineId.
                            int iParentId = 0;
                            // iNewLid is a form field. The loaders write it as the LineID of child
                            // rows, and the later upgrade steps receive it.
                            iNewLid = GetNewLineId();
                            // Ids are recalculated for every item, because each committed item
                            // raises the current maximum.
                            lineindexid = clsObjectClass.objCommon.GetMaxLineIndex() + 1;
                           
                            // The old line number, for example "12", links this item to its rows
                            // in every other exported table.
                            parentLid = Convert.ToString(dr["LineNo"]);

                            // Column 5 chooses where the tag comes from: "Y" uses column 4, and
                            // "F" uses column 2 with surrounding spaces removed. Any other value
                            // leaves tagno as it was after the previous item.
                            if (grdItem.Columns[5].Value.ToString().ToUpper() == "Y")
                            {
                                tagno = grdItem.Columns[4].Value.ToString();
                            }
                            else if (grdItem.Columns[5].Value.ToString().ToUpper() == "F")
                            {
                                tagno = grdItem.Columns[2].Value.ToString().Trim();
                            }

                            // Single quotes in the tag are replaced with a double-quote character
                            // before it reaches the loaders.
                            if (tagno.Contains("'"))
                            {
                                tagno = tagno.Replace("'", '"'.ToString());
                            }

                            // Within a multi-valve group, the first valve keeps the tag and later
                            // valves get a running suffix. For example, a group of three tagged
                            // "TV-10" becomes TV-10, TV-10-1 and TV-10-2. The counter advances in
                            // both branches.
                            if (drCollection.Length > 1 && iMVCounter >= 1)
                            {
                                // When column 5 is neither "Y" nor "F", tagno is not reset, so the
                                // suffixes build on each other: TV-10, then TV-10-1, then
                                // TV-10-1-2.
                                tagno = tagno + "-" + iMVCounter++;
                            }
                            else { iMVCounter++; }

                            // Each imported item gets a fresh GUID, passed to the selection
                            // loaders, so a repeated import does not reuse the ids stored in the
                            // export.
                            Guid g;
                            g = Guid.NewGuid();
                            sGUID = g.ToString();

                            // Tables absent from the export stay as these empty placeholders, so
                            // LoadLineItemIndex receives a table for each product family.
                            dt = new DataTable();
                            DataTable dtSel = new DataTable();
                            DataTable dtAdditional = new DataTable();
                            DataTable dtDSHSel = new DataTable();
                            DataTable dtNCSel = new DataTable();
                            DataTable hsSel = new DataTable();

                            // dtSel and the other locals refer to the dataset's own tables. The
                            // version check and upgrade column pass therefore act on the shared
                            // tables and run again for every item. HSPRVSELECTION gets only the
                            // upgrade column pass, with no version check.
                            if (ds.Tables["SELECTION"] != null)
                            {
                                dtSel = ds.Tables["SELECTION"];
                                IsValidTableVersion(ref dtSel, "SELECTION");
                                AddLIDXSelForUpgrade(ref dtSel);

                            }
                            if (ds.Tables["SELECTION_ADDITIONAL"] != null)
                            {
                                dtAdditional = ds.Tables["SELECTION_ADDITIONAL"];
                                IsValidTableVersion(ref dtAdditional, "SELECTION_ADDITIONAL");
                                AddLIDXSelForUpgrade(ref dtAdditional);
                            }

                            if (ds.Tables["DSHSELECTION"] != null)
                            {
                                dtDSHSel = ds.Tables["DSHSELECTION"];
                                IsValidTableVersion(ref dtDSHSel, "DSHSELECTION");
                                AddLIDXSelForUpgrade(ref dtDSHSel);
                            }

                            if (ds.Tables["NCSELECTION"] != null)
                            {
                                dtNCSel = ds.Tables["NCSELECTION"];
                                IsValidTableVersion(ref dtNCSel, "NCSELECTION");
                                AddLIDXSelForUpgrade(ref dtNCSel);
                            }

                            if (ds.Tables["HSPRVSELECTION"] != null)
                            {
                                hsSel = ds.Tables["HSPRVSELECTION"];
                                AddLIDXSelForUpgrade(ref hsSel);
                            }

                            if (ds.Tables["LineItem"] != null)
                            {
                                dtLineItemFromXML = ds.Tables["LineItem"];
                                IsValidTableVersion(ref dtLineItemFromXML, "LineItem");
                                // The line index entry is written first with lineindexid, sGUID
                                // and tagno. Every child loader below uses the same lineindexid,
                                // so all child rows attach to this entry.
                                bLLineItemIndex = LoadLineItemIndex(iParentId, iNewLid, ref dtSel, ref dtDSHSel, ref dtNCSel, ref hsSel, parentLid, lineindexid, sGUID, tagno, dtLineItemFromXML);
                            }

                            if (ds.Tables["SELECTION"] != null)
                            {
                                // Matching child rows are stamped with the new line index id
                                // before loading. The filter quotes parentLid and doubles any
                                // single quote inside it, so text line numbers do not break the
                                // expression.
                                foreach (DataRow dr1 in ds.Tables["SELECTION"].Select("ParentLineid = '" + parentLid.Replace("'", "''") + "'"))
                                {
                                    // NewParentId is a string column, so the int is stored as its
                                    // text: 57 becomes "57". The stamped rows are this item's
                                    // children, and GetChildParentId hands that value to each
                                    // child whose parent is ticked.
                                    dr1["NewParentId"] = lineindexid;
                                }
                                // AcceptChanges clears the Modified state left by the NewParentId
                                // stamp.
                                ds.Tables["SELECTION"].AcceptChanges();
                                bLSelRes = LoadSelection(dtSel, parentLid, iParentId, iNewLid, "SELECTION", tagno, lineindexid, sGUID);
                            }
                            else
                            {
                                // A table missing from the export counts as a successful step, so
                                // it does not block the commit.
                                bLSelRes = true;
                            }

                            if (ds.Tables["SELECTION_ADDITIONAL"] != null)
                            {
                                foreach (DataRow dr1 in ds.Tables["SELECTION_ADDITIONAL"].Select("ParentLineid = '" + parentLid.Replace("'", "''") + "'"))
                                {
                                    dr1["NewParentId"] = lineindexid;
                                }
                                ds.Tables["SELECTION_ADDITIONAL"].AcceptChanges();

                                // Runs the same stamp-then-load steps for SELECTION_ADDITIONAL,
                                // keyed by the same old line number.
                                bLAddSelRes = LoadAdditionalSelection(dtAdditional, parentLid, iParentId, iNewLid, "SELECTION_ADDITIONAL", tagno, lineindexid, sGUID);
                            }
                            else
                            {
                                bLAddSelRes = true;
                            }

                            // From here each optional table follows one pattern: version check,
                            // upgrade column pass, then the loader. The new line index id is
                            // passed so child rows attach to the entry written above. The fresh
                            // DataTable is replaced at once by the dataset's table.
                            if (ds.Tables["SERVICECONDITION"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["SERVICECONDITION"];

                                IsValidTableVersion(ref dt, "SERVICECONDITION");
                                AddLIDXSelForUpgrade(ref dt);
                                bLSerConRes = LoadSERVICECONDITION(dt, parentLid, iParentId, iNewLid, "SERVICECONDITION", lineindexid);
                            }
                            else
                            {
                                bLSerConRes = true;
                            }

                            if (ds.Tables["ACTUATOR"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["ACTUATOR"];

                                IsValidTableVersion(ref dt, "ACTUATOR");
                                AddLIDXSelForUpgrade(ref dt);
                                bLActRes = LoadACTUATOR(dt, parentLid, iParentId, iNewLid, lineindexid);
                            }
                            else
                            {
                                bLActRes = true;
                            }

                            if (ds.Tables["ACCESSORIES"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["ACCESSORIES"];

                                IsValidTableVersion(ref dt, "ACCESSORIES");
                                AddLIDXSelForUpgrade(ref dt);

                                bLAccRes = LoadACCESSORIES(dt, parentLid, iParentId, iNewLid, "ACCESSORIES", lineindexid);
                            }
                            else
                            {
                                bLAccRes = true;
                            }

                            if (ds.Tables["DSHACCESSORIES"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["DSHACCESSORIES"];

                                IsValidTableVersion(ref dt, "DSHACCESSORIES");
                                AddLIDXSelForUpgrade(ref dt);

                                bLDSHAccRes = LoadDSHACCESSORIES(dt, parentLid, iParentId, iNewLid, "DSHACCESSORIES", lineindexid);
                            }
                            else
                            {
                                bLDSHAccRes = true;
                            }

                            // Tag details need both tables. Rows are loaded from ITEM_SUBTAGS_DTL,
                            // and ITEM_TAGS_DTL is passed along with them. If either table is
                            // missing, the step is skipped and counts as success.
                            if (ds.Tables["ITEM_TAGS_DTL"] != null && ds.Tables["ITEM_SUBTAGS_DTL"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["ITEM_SUBTAGS_DTL"];

                                IsValidTableVersion(ref dt, "ITEM_SUBTAGS_DTL");
                                AddLIDXSelForUpgrade(ref dt);
                                
                                bLITDRes = LoadITEM_TAGS_DTL(dt, parentLid, iParentId, iNewLid, lineindexid, ds.Tables["ITEM_TAGS_DTL"]);
                            }
                            else
                            {
                                bLITDRes = true;
                            }

                            // DSH tag details repeat the same pairing with DSHITEM_SUBTAGS_DTL as
                            // the source and DSHITEM_TAGS_DTL passed along.
                            if (ds.Tables["DSHITEM_TAGS_DTL"] != null && ds.Tables["DSHITEM_SUBTAGS_DTL"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["DSHITEM_SUBTAGS_DTL"];

                                IsValidTableVersion(ref dt, "DSHITEM_SUBTAGS_DTL");
                                AddLIDXSelForUpgrade(ref dt);
                                bLDSHITDRes = LoadDSHITEM_TAGS_DTL(dt, parentLid, iParentId, iNewLid, lineindexid, ds.Tables["DSHITEM_TAGS_DTL"]);
                            }
                            else
                            {
                                bLDSHITDRes = true;
                            }

                            // Factory notes are loaded from Factory_Notes, with ITEM_FNotes passed
                            // as the second table. Both tables must be present.
                            if (ds.Tables["ITEM_FNotes"] != null && ds.Tables["Factory_Notes"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["Factory_Notes"];

                                IsValidTableVersion(ref dt, "Factory_Notes");
                                AddLIDXSelForUpgrade(ref dt);
                                bLFNodeRes = LoadITEM_FNodes(dt, parentLid, iParentId, iNewLid, lineindexid, ds.Tables["ITEM_FNotes"]);
                            }
                            else
                            {
                                bLFNodeRes = true;
                            }

                            // DSH notes mirror the control valve notes step, with DSHFactory_Notes
                            // as the source and DSHITEM_FNotes passed along.
                            if (ds.Tables["DSHITEM_FNotes"] != null && ds.Tables["DSHFactory_Notes"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["DSHFactory_Notes"];
                                IsValidTableVersion(ref dt, "DSHFactory_Notes");
                                AddLIDXSelForUpgrade(ref dt);
                                bLDSHFNodeRes = LoadDSHITEM_FNodes(dt, parentLid, iParentId, iNewLid, lineindexid, ds.Tables["DSHITEM_FNotes"]);
                            }
                            else
                            {
                                bLDSHFNodeRes = true;
                            }

                            // Pricing headers are loaded before the pricing rows below.
                            if (ds.Tables["PRICINGHDR"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["PRICINGHDR"];
                                IsValidTableVersion(ref dt, "PRICINGHDR");
                                AddLIDXSelForUpgrade(ref dt);
                                bLPricHDR = LoadPricingHDR(dt, parentLid, iParentId, iNewLid, lineindexid);
                            }
                            else
                            {
                                bLPricHDR = true;
                            }

                            if (ds.Tables["DSHPRICINGHDR"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["DSHPRICINGHDR"];
                                IsValidTableVersion(ref dt, "DSHPRICINGHDR");
                                AddLIDXSelForUpgrade(ref dt);
                                bLDSHPricHDR = LoadDSHPricingHDR(dt, parentLid, iParentId, iNewLid, lineindexid);
                            }
                            else
                            {
                                bLDSHPricHDR = true;
                            }

                            // Pricing rows come from Item_Pricing, with PRICING passed as the
                            // second table. Both tables must be present.
                            if (ds.Tables["PRICING"] != null && ds.Tables["Item_Pricing"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["Item_Pricing"];

                                IsValidTableVersion(ref dt, "Item_Pricing");
                                AddLIDXSelForUpgrade(ref dt);
                                bLPricRes = LoadPricing(dt, parentLid, iParentId, iNewLid, lineindexid, ds.Tables["PRICING"]);
                            }
                            else
                            {
                                bLPricRes = true;
                            }

                            // The DSH pricing step reads DSHItem_Pricing and passes DSHPRICING
                            // along.
                            if (ds.Tables["DSHPRICING"] != null && ds.Tables["DSHItem_Pricing"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["DSHItem_Pricing"];

                                IsValidTableVersion(ref dt, "DSHItem_Pricing");
                                AddLIDXSelForUpgrade(ref dt);
                                bLDSHPricRes = LoadDSHPricing(dt, parentLid, iParentId, iNewLid, lineindexid, ds.Tables["DSHPRICING"]);
                            }
                            else
                            {
                                bLDSHPricRes = true;
                            }

                            // The two orifice service-condition tables load independently, and
                            // each missing one counts as success.
                            if (ds.Tables["SERVICECONDITION_ORIFICEPLATE"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["SERVICECONDITION_ORIFICEPLATE"];

                                IsValidTableVersion(ref dt, "SERVICECONDITION_ORIFICEPLATE");
                                AddLIDXSelForUpgrade(ref dt);
                                bLSerConOriPlRes = LoadServiceCond_OrifiPlate(dt, parentLid, iParentId, iNewLid, lineindexid);
                            }
                            else
                            {
                                bLSerConOriPlRes = true;
                            }

                            if (ds.Tables["SERVICECONDITION_ORIFICEVALVE"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["SERVICECONDITION_ORIFICEVALVE"];

                                IsValidTableVersion(ref dt, "SERVICECONDITION_ORIFICEVALVE");
                                AddLIDXSelForUpgrade(ref dt);
                                bLSerConOriValRes = LoadServiceCond_OrifiValve(dt, parentLid, iParentId, iNewLid, lineindexid);
                            }
                            else
                            {
                                bLSerConOriValRes = true;
                            }

                            if (ds.Tables["DSHSELECTION"] != null)
                            {
                                // This filter leaves parentLid unquoted, unlike the other
                                // selection tables, so it holds only when the line number is
                                // numeric.
                                foreach (DataRow dr1 in ds.Tables["DSHSELECTION"].Select("ParentLineid = " + parentLid))
                                {
                                    dr1["NewParentId"] = lineindexid;
                                }
                                ds.Tables["DSHSELECTION"].AcceptChanges();

                                bLDSHSelRes = LoadDSHSELECTION(dtDSHSel, parentLid, iParentId, iNewLid, "DSHSELECTION", tagno, lineindexid, sGUID);
                            }
                            else
                            {
                                bLDSHSelRes = true;
                            }

                            if (ds.Tables["DSHSERVICECONDITION"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["DSHSERVICECONDITION"];

                                IsValidTableVersion(ref dt, "DSHSERVICECONDITION");
                                AddLIDXSelForUpgrade(ref dt);
                                // AcceptChanges marks every row of this table Unchanged after the
                                // version check and column pass, before it is loaded.
                                ds.Tables["DSHSERVICECONDITION"].AcceptChanges();
                                bLDSHSerRes = LoadDSHSERVICECONDITION(dt, parentLid, iParentId, iNewLid, "DSHSERVICECONDITION", tagno, lineindexid, sGUID);
                            }
                            else
                            {
                                bLDSHSerRes = true;
                            }

                            if (ds.Tables["DSHACTUATOR"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["DSHACTUATOR"];

                                IsValidTableVersion(ref dt, "DSHACTUATOR");
                                AddLIDXSelForUpgrade(ref dt);
                                bLDSHActRes = LoadDSHACTUATOR(dt, parentLid, iParentId, iNewLid, lineindexid);
                            }
                            else
                            {
                                bLDSHActRes = true;
                            }

                            // The NC family repeats the selection, tag, note, header and pricing
                            // steps of the control valve family against its own tables.
                            if (ds.Tables["NCSELECTION"] != null)
                            {
                                foreach (DataRow dr1 in ds.Tables["NCSELECTION"].Select("ParentLineid = '" + parentLid.Replace("'", "''") + "'"))
                                {
                                    dr1["NewParentId"] = lineindexid;
                                }
                                ds.Tables["NCSELECTION"].AcceptChanges();
                                bLNCSelRes = LoadNCSelection(dtNCSel, parentLid, iParentId, iNewLid, "NCSELECTION", tagno, lineindexid, sGUID);
                            }
                            else
                            {
                                bLNCSelRes = true;
                            }
                            if (ds.Tables["NCITEM_TAGS_DTL"] != null && ds.Tables["NCITEM_SUBTAGS_DTL"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["NCITEM_SUBTAGS_DTL"];

                                IsValidTableVersion(ref dt, "NCITEM_SUBTAGS_DTL");
                                AddLIDXSelForUpgrade(ref dt);
                                bLNCITDRes = LoadNCITEM_TAGS_DTL(dt, parentLid, iParentId, iNewLid, lineindexid, ds.Tables["NCITEM_TAGS_DTL"]);
                            }
                            else
                            {
                                bLNCITDRes = true;
                            }

                            if (ds.Tables["NCITEM_FNotes"] != null && ds.Tables["NCFactory_Notes"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["NCFactory_Notes"];

                                IsValidTableVersion(ref dt, "NCFactory_Notes");
                                AddLIDXSelForUpgrade(ref dt);
                                bLNCFNodeRes = LoadNCITEM_FNodes(dt, parentLid, iParentId, iNewLid, lineindexid, ds.Tables["NCITEM_FNotes"]);
                            }
                            else
                            {
                                bLNCFNodeRes = true;
                            }

                            if (ds.Tables["NCPRICINGHDR"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["NCPRICINGHDR"];
                                IsValidTableVersion(ref dt, "NCPRICINGHDR");
                                AddLIDXSelForUpgrade(ref dt);
                                bLNCPricHDR = LoadNCPricingHDR(dt, parentLid, iParentId, iNewLid, lineindexid);
                            }
                            else
                            {
                                bLNCPricHDR = true;
                            }

                            if (ds.Tables["NCPRICING"] != null && ds.Tables["NCItem_Pricing"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["NCItem_Pricing"];

                                IsValidTableVersion(ref dt, "NCItem_Pricing");
                                AddLIDXSelForUpgrade(ref dt);
                                bLNCPricRes = LoadNCPricing(dt, parentLid, iParentId, iNewLid, lineindexid, ds.Tables["NCPRICING"]);
                            }
                            else
                            {
                                bLNCPricRes = true;
                            }

                            if (ds.Tables["LeakageCalculator"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["LeakageCalculator"];
                                IsValidTableVersion(ref dt, "LeakageCalculator");
                                AddLIDXSelForUpgrade(ref dt);
                                // The same LeakageCalculator table is passed both as the rows to
                                // load and as the extra lookup table.
                                bLLeakageCalcRes = LoadLeakageCalculator(dt, parentLid, iParentId, iNewLid, lineindexid, ds.Tables["LeakageCalculator"]);
                            }
                            else
                            {
                                bLLeakageCalcRes = true;
                            }

                            // The HS tables skip the version check and upgrade column pass and are
                            // loaded as exported. Their loaders take no parent id.
                            if (ds.Tables["HSPRVSELECTION"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["HSPRVSELECTION"];
                                bLHSSelRes = LoadHSSelection(dt, parentLid, tagno, lineindexid, sGUID, iNewLid);
                            }
                            else
                            {
                                bLHSSelRes = true;
                            }
                            // The HS pricing header loads before the HS service conditions and
                            // pricing rows.
                            if (ds.Tables["HSRVPRICINGHDR"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["HSRVPRICINGHDR"];
                                bLHSPricHDR = LoadHSPricingHDR(dt, parentLid, lineindexid, iNewLid);
                            }
                            else
                            {
                                bLHSPricHDR = true;
                            }

                            if (ds.Tables["HSRVSERVICECONDITION"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["HSRVSERVICECONDITION"];
                                bLHSSerConRes = LoadHSServiceCond(dt, parentLid, lineindexid, iNewLid);
                            }
                            else
                            {
                                bLHSSerConRes = true;
                            }
                            if (ds.Tables["HSRVPRICING"] != null && ds.Tables["Item_HSPricing"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["Item_HSPricing"];
                                // Item_HSPricing supplies the rows, and the insert targets
                                // HSRVPRICING by name.
                                bLHSPricRes = LoadHSPricing(dt, parentLid, lineindexid, ds.Tables["HSRVPRICING"], sGUID, iNewLid);
                            }
                            else
                            {
                                bLHSPricRes = true;
                            }

                            if (ds.Tables["HSRVITEM_FNotes"] != null && ds.Tables["HSItem_FNotes"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["HSItem_FNotes"];
                                // Notes rows come from HSItem_FNotes and go into HSRVITEM_FNotes.
                                bLHSFNotesRes = LoadHSFNotes(dt, parentLid, lineindexid, ds.Tables["HSRVITEM_FNotes"], sGUID, iNewLid);
                            }
                            else
                            {
                                bLHSFNotesRes = true;
                            }

                            if (ds.Tables["HSRVITEM_TAGS_DTL"] != null && ds.Tables["HSRVITEM_SUBTAGS_DTL"] != null)
                            {
                                dt = new DataTable();
                                dt = ds.Tables["HSRVITEM_SUBTAGS_DTL"];
                                // Rows are read from HSRVITEM_SUBTAGS_DTL and written to
                                // HSRVITEM_TAGS_DTL.
                                bLHSITDRes = LoadHSITD(dt, parentLid, lineindexid, ds.Tables["HSRVITEM_TAGS_DTL"], iNewLid);
                            }
                            else
                            {
                                bLHSITDRes = true;
                            }

                            // Only these results decide between commit and rollback. The DSH
                            // accessory, DSH tag, DSH note and leakage results are not in this
                            // check. objTrans is cleared after commit so the catch block cannot
                            // roll back a committed item.
                            if (bLLineItemIndex && bLSelRes && bLAddSelRes && bLSerConRes && bLActRes && bLAccRes && bLITDRes && bLFNodeRes && bLPricHDR && bLPricRes && bLSerConOriPlRes && bLSerConOriValRes && bLDSHSelRes && bLDSHSerRes && bLDSHActRes && bLDSHPricHDR && bLDSHPricRes && bLNCSelRes && bLNCITDRes && bLNCFNodeRes && bLNCPricHDR && bLNCPricRes && bLHSSelRes && bLHSSerConRes && bLHSPricRes && bLHSPricHDR && bLHSFNotesRes && bLHSITDRes)
                            {
                                // The upgrade steps below run only for committed items. A
                                // rolled-back item skips them and goes straight to the follow-up
                                // lookups.
                                objTrans.Commit();
                                objTrans = null;
                                // Column 0 of the current grid row is read again. The loop
                                // selected that row earlier.
                                if (Convert.ToBoolean(grdItem.Columns[0].Value))
                                {
                                    // The exported selection rows still carry the old line number
                                    // as LineIndexId, so they are found by parentLid rather than
                                    // by the new id.
                                    string strFilter = "LineIndexId in(" + parentLid + ")";
                                    // rows starts as a one-element array, and each branch below
                                    // replaces it with a Select result.
                                    DataRow[] rows = new DataRow[1];
                                    // Tables are tried in this order: SELECTION, DSHSELECTION,
                                    // NCSELECTION, HSPRVSELECTION. The first one present supplies
                                    // the BuildVersion of the export.
                                    if (ds.Tables.Contains("SELECTION"))
                                    {
                                        rows = ds.Tables["SELECTION"].Select(strFilter);
                                        if (rows.Length == 0)
                                        {
                                            // When SELECTION exists but has no row for this item,
                                            // the product type picks the table to use: 107 uses
                                            // HSPRVSELECTION, 106 uses NCSELECTION, and anything
                                            // else uses DSHSELECTION. This assumes the matching
                                            // LineItem row exists, because [0] throws on an empty
                                            // result.
                                            string productType = ds.Tables["LineItem"].Select("LineNo='" + parentLid.Replace("'", "''") + "'")[0]["ProductType"].ToString();
                                            if (productType == "107")
                                            {
                                                rows = ds.Tables["HSPRVSELECTION"].Select(strFilter);
                                            }
                                            else if (productType == "106")
                                            {
                                                rows = ds.Tables["NCSELECTION"].Select(strFilter);
                                            }
                                            else
                                            {
                                                rows = ds.Tables["DSHSELECTION"].Select(strFilter);
                                            }
                                        }
                                    }
                                    else if (ds.Tables.Contains("DSHSELECTION"))
                                    {
                                        rows = ds.Tables["DSHSELECTION"].Select(strFilter);
                                    }
                                    else if (ds.Tables.Contains("NCSELECTION"))
                                    {
                                        rows = ds.Tables["NCSELECTION"].Select(strFilter);
                                    }
                                    else if (ds.Tables.Contains("HSPRVSELECTION"))
                                    {
                                        rows = ds.Tables["HSPRVSELECTION"].Select(strFilter);
                                    }

                                    // When the build version matches and the lookup reports a
                                    // Mallard line item, only the status characters are upgraded.
                                    // The v15.3.0 step is then rerun only when the export was
                                    // saved by exactly "v15.3.0". The comparison is an exact
                                    // string match, so "15.3.0" without the leading "v" would not
                                    // trigger it.
                                    if (rows.Count() > 0 && objUpgrade.IsVersionMatch(rows[0]["BuildVersion"].ToString()) && objUpgrade.chkMallardLineItemExist())
                                    {
                                        // The flag is set on this path as well, so a current-build
                                        // Mallard item also triggers the Rank rebuild.
                                        ISVersionMisMacth = true;
                                        // UpgradesStatusChar receives the matched rows, the
                                        // iNewLineId field and the dataset by reference.
                                        objUpgrade.UpgradesStatusChar(rows, iNewLineId, ref ds);

                                        if (rows[0]["BuildVersion"].ToString() == "v15.3.0")
                                        {
                                            objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                        }
                                    }
                                    else
                                    {
                                        // Any build other than the current one goes through the
                                        // status-character upgrade and then the chain of data
                                        // steps below.
                                        if (rows.Count() > 0 && !objUpgrade.IsVersionMatch(rows[0]["BuildVersion"].ToString()))
                                        {
                                            // Set before any step runs, so the Rank rebuild
                                            // follows every item whose build differs.
                                            ISVersionMisMacth = true;
                                            objUpgrade.UpgradesStatusChar(rows, iNewLineId, ref ds);
                                            // Filled only by the v1.1.2 step through its ref
                                            // parameter.
                                            bool statusChanged = false;

                                            // The upgrades form a cumulative chain. Each case runs
                                            // its own step and then every later step in release
                                            // order, and the chain always ends with the v15.3.0
                                            // step. To add a new release, append its step to every
                                            // case and add a case for the release just before it.
                                            // A build string not listed here gets only the
                                            // status-character upgrade at 648. The older steps
                                            // take iNewLineId and the steps from v2.2.3 onward
                                            // take iNewLid, so the two ids must both point at the
                                            // imported line item.
                                            switch (rows[0]["BuildVersion"].ToString())
                                            {
                                                // The eight builds up to v1.1.0 share one path. It
                                                // runs the V110 step and its default-value step,
                                                // then V111, V113, V220 and the common tail. V112
                                                // and V210 are not called on this path.
                                                case "v1.0.0":
                                                case "v1.0.1":
                                                case "v1.0.2":
                                                case "v1.0.3":
                                                case "v1.0.4":
                                                case "v1.0.5":
                                                case "v1.0.6":
                                                case "v1.1.0":
                                                    // The oldest steps receive iNewLineId as text, and
                                                    // UpdateDefaultValForV110 takes it as an int.
                                                    objUpgrade.UpdateForV110(iNewLineId.ToString());
                                                    objUpgrade.UpdateDefaultValForV110(Convert.ToInt32(iNewLineId));
                                                    objUpgrade.UpdateForV111(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV113(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV220(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV223(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV230(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV231(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV232(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV240(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV250(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                // v1.1.1 starts at V111 and also runs V112, which
                                                // reports through statusChanged.
                                                case "v1.1.1":
                                                    objUpgrade.UpdateForV111(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV112(iNewLineId.ToString(), ref statusChanged);
                                                    objUpgrade.UpdateForVersionV113(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV220(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV223(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV230(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV231(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV232(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV240(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV250(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                case "v1.1.2":
                                                    objUpgrade.UpdateForVersionV112(iNewLineId.ToString(), ref statusChanged);
                                                    objUpgrade.UpdateForVersionV113(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV220(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV223(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV230(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV231(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV232(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV240(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV250(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                case "v1.1.3":
                                                    objUpgrade.UpdateForVersionV113(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV220(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV223(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV230(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV231(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV232(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV240(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV250(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                // v2.0.0 goes straight to V220, because V210 is run
                                                // only for a v2.1.0 export.
                                                case "v2.0.0":
                                                    objUpgrade.UpdateForVersionV220(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV223(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV230(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV231(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV232(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV240(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV250(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                // v2.1.0 runs V210, then joins the v2.2.0 path.
                                                case "v2.1.0":
                                                    objUpgrade.UpdateForVersionV210(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV220(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV223(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV230(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV231(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV232(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV240(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV250(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                case "v2.2.0":
                                                    objUpgrade.UpdateForVersionV220(iNewLineId.ToString());
                                                    objUpgrade.UpdateForVersionV223(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV230(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV231(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV232(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV240(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV250(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                // The three v2.2.x builds share the path that starts
                                                // at V223, the first step that takes iNewLid.
                                                case "v2.2.1":
                                                case "v2.2.2":
                                                case "v2.2.3":
                                                    objUpgrade.UpdateForVersionV223(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV230(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV231(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV232(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV240(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV250(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                // From v2.3.0 on, each case drops one more leading
                                                // step. A v2.4.0 export, for example, runs V240,
                                                // V250, V251, V252 and V1530.
                                                case "v2.3.0":
                                                    objUpgrade.UpdateForVersionV230(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV231(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV232(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV240(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV250(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                case "v2.3.1":
                                                    objUpgrade.UpdateForVersionV231(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV232(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV240(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV250(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                case "v2.3.2":
                                                    objUpgrade.UpdateForVersionV232(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV240(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV250(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                case "v2.4.0":
                                                    objUpgrade.UpdateForVersionV240(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV250(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                case "v2.5.0":
                                                    objUpgrade.UpdateForVersionV250(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                case "v2.5.1":
                                                    objUpgrade.UpdateForVersionV251(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                case "v2.5.2":
                                                    objUpgrade.UpdateForVersionV252(iNewLid.ToString());
                                                    objUpgrade.UpdateForVersionV1530(iNewLid.ToString());
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // A current-version item clears the flag, so the rank
                                            // rebuild depends on whether the last such item needed
                                            // an upgrade.
                                            ISVersionMisMacth = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Rollback undoes every row written for this item, including its
                                // line index entry.
                                objTrans.Rollback();
                            }
                            // ProductId and IsLocked are read back from the project, so the
                            // follow-up acts on what was stored rather than on the export.
                            // lineindexid is an int, so pasting it unquoted keeps the query
                            // numeric.
                            string query = "SELECT ProductId FROM Lineindex where LineIndexId = " + lineindexid;
                            string iPrdId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            query = "SELECT IsLocked FROM LINEINDEX where LineIndexId = " + lineindexid;
                            bool locked = Convert.ToBoolean(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            // The price and currency follow-up below runs only when these results
                            // are all true and the row is still ticked. Its list differs from the
                            // commit check at 592, so keep the two lists in step on purpose when a
                            // loader is added. The lookups at 832 and 834 run whether the item was
                            // committed or rolled back.
                            if (bLSelRes && bLSerConRes && bLActRes && bLAccRes && bLITDRes && bLFNodeRes && bLPricHDR && bLPricRes && bLSerConOriPlRes && bLSerConOriValRes && bLDSHSelRes && bLDSHSerRes && bLDSHActRes && Convert.ToBoolean(grdItem.Columns[0].Value))
                            {
                                // ReCalculatePricingForCNMult does its own lock check and leaves
                                // locked items untouched.
                                ReCalculatePricingForCNMult(lineindexid.ToString());

                                // An unlocked item has its converted price recalculated with the
                                // project's other exchange rate, read once at 76. A locked item
                                // keeps its prices and is only checked for currency drift below.
                                if (!locked)
                                {
                                    // iPrdId is the product id as text, read back from LINEINDEX.
                                    clsObjectClass.objfrmProjectInfo.UpdateConvertedPriciceForImportedLineItem(xRate, lineindexid.ToString(), iPrdId);
                                }
                                else
                                {
                                    query = "SELECT ProjectCurrency FROM PROJECTINFO";
                                    // Re-read for each locked item and compared as text with the
                                    // item's CurrencyID.
                                    string sProjectCurrency = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                    string dxRate = "";
                                    string sCurrId = "";
                                    string strstatusChars = "";
                                    string productBrand = "";
                                    // Each product id keeps its currency, conversion factor and
                                    // brand in its own pricing header and selection table. An id
                                    // not listed here leaves sCurrId empty, and the check below is
                                    // skipped.
                                    if (iPrdId == "101")
                                    {
                                        // For product 101, the header is PRICINGHDR and the brand
                                        // comes from SELECTION. Each branch reads the same three
                                        // values from its own tables.
                                        query = "SELECT CurrencyID FROM PRICINGHDR where LineIndexId = " + lineindexid;
                                        sCurrId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                        query = "SELECT ConversionFactor FROM PRICINGHDR where LineIndexId = " + lineindexid;
                                        dxRate = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                        query = "SELECT ProductBrand FROM SELECTION WHERE LineIndexId =" + lineindexid;
                                        productBrand = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                    }
                                    else if (iPrdId == "102")
                                    {
                                        query = "SELECT CurrencyID FROM DSHPRICINGHDR where LineIndexId = " + lineindexid;
                                        sCurrId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                        query = "SELECT ConversionFactor FROM DSHPRICINGHDR where LineIndexId = " + lineindexid;
                                        dxRate = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                        query = "SELECT ProductBrand FROM DSHSELECTION WHERE LineIndexId =" + lineindexid;
                                        productBrand = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                                    }
                                    else if (iPrdId == "106")
                                    {
                                        query = "SELECT CurrencyID FROM NCPRICINGHDR where LineIndexId = " + lineindexid;
                                        sCurrId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                        query = "SELECT ConversionFactor FROM NCPRICINGHDR where LineIndexId = " + lineindexid;
                                        dxRate = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                        query = "SELECT ProductBrand FROM NCSELECTION WHERE LineIndexId =" + lineindexid;
                                        productBrand = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                    }
                                    else if (iPrdId == "107")
                                    {
                                        query = "SELECT CurrencyID FROM HSRVPRICINGHDR where LineIndexId = " + lineindexid;
                                        sCurrId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                        query = "SELECT ConversionFactor FROM HSRVPRICINGHDR where LineIndexId = " + lineindexid;
                                        dxRate = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                        query = "SELECT ProductBrand FROM HSPRVSELECTION WHERE LineIndexId =" + lineindexid;
                                        productBrand = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                    }
                                    string cRate = "";
                                    // Empty when the product id matched none of the four branches
                                    // or the header had no currency.
                                    if (sCurrId != "")
                                    {
                                        // The item's currency id is pasted unquoted, so it must be
                                        // numeric.
                                        query = "SELECT ExchangeRate FROM PROJECTCURRENCY WHERE CurrencyID =" + sCurrId;
                                        cRate = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                                        // For these project currency and brand pairs, the current
                                        // rate is taken as "1" before the comparison. Ids are
                                        // compared as strings, exactly as read from the database.
                                        if ((sProjectCurrency == "156" && (productBrand == "1" || productBrand == "2")) || (sProjectCurrency == "47" && productBrand == "3"))
                                        {
                                            cRate = "1";
                                        }

                                        // Prices go stale when the item's currency differs from
                                        // the project currency, or when the currency matches but
                                        // the stored ConversionFactor differs from the current
                                        // rate. The rates are compared as strings, so "1" and
                                        // "1.0" count as different and force the stale path.
                                        if (sProjectCurrency != sCurrId || (sProjectCurrency == sCurrId && dxRate != cRate))
                                        {
                                            // Each branch resets Status on its pricing header and
                                            // the status character at index 8 on its selection
                                            // rows.
                                            if (iPrdId == "101")
                                            {
                                                query = "SELECT StatusChars FROM Selection WHERE LineIndexId = " + lineindexid;
                                                strstatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                                // StatusChars holds one flag per character, and
                                                // position 8 is forced to "0" to mark pricing as
                                                // needing review. Remove(8, 1) throws
                                                // ArgumentOutOfRangeException when the string is
                                                // shorter than nine characters, for example an empty
                                                // value read from a missing row.
                                                strstatusChars = strstatusChars.Remove(8, 1);
                                                strstatusChars = strstatusChars.Insert(8, "0");
                                                // Status 0 on the header goes with the status
                                                // character change below.
                                                query = "UPDATE PRICINGHDR SET Status = 0 WHERE LineIndexId = " + lineindexid;
                                                clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                                query = "UPDATE SELECTION SET StatusChars = '" + strstatusChars.Replace("'", "''") + "' WHERE LineIndexId = " + lineindexid;
                                                clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                            }
                                            else if (iPrdId == "102")
                                            {
                                                query = "SELECT IsDSHWithCV FROM DSHSELECTION WHERE LineIndexId = " + lineindexid;
                                                // A DSH item built with a control valve has status
                                                // in both SELECTION and DSHSELECTION, so both
                                                // headers and both status strings are reset. The
                                                // in-memory dsLineItem rows are reset too, so the
                                                // open line item matches the database. This assumes
                                                // those tables already hold at least one row,
                                                // because Rows[0] throws on an empty table.
                                                if (Convert.ToBoolean(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)))
                                                {
                                                    query = "SELECT StatusChars FROM Selection WHERE LineIndexId = " + lineindexid;
                                                    strstatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                                    strstatusChars = strstatusChars.Remove(8, 1);
                                                    strstatusChars = strstatusChars.Insert(8, "0");
                                                    query = "UPDATE SELECTION SET StatusChars = '" + strstatusChars.Replace("'", "''") + "' WHERE LineIndexId = " + lineindexid;
                                                    clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                                                    query = "UPDATE PRICINGHDR SET Status = 0 WHERE LineIndexId = " + lineindexid;
                                                    clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                                    clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["Status"] = "0";
                                                    clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["StatusChars"] = strstatusChars;

                                                    query = "SELECT StatusChars FROM DSHSelection WHERE LineIndexId = " + lineindexid;
                                                    strstatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                                    strstatusChars = strstatusChars.Remove(8, 1);
                                                    strstatusChars = strstatusChars.Insert(8, "0");
                                                    query = "UPDATE DSHSELECTION SET StatusChars = '" + strstatusChars.Replace("'", "''") + "' WHERE LineIndexId = " + lineindexid;
                                                    clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                                                    query = "UPDATE DSHPRICINGHDR SET Status = 0 WHERE LineIndexId = " + lineindexid;
                                                    clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                                    // The DSH, NC and HS branches also zero
                                                    // ConvertedTotalNetPrice on their header. The 101
                                                    // branch changes only Status and StatusChars.
                                                    query = "UPDATE DSHPRICINGHDR SET ConvertedTotalNetPrice = 0 WHERE LineIndexId = " + lineindexid;
                                                    clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                                }
                                                else
                                                {
                                                    // A DSH item without a control valve resets only the
                                                    // DSH tables.
                                                    query = "SELECT StatusChars FROM DSHSelection WHERE LineIndexId = " + lineindexid;
                                                    strstatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                                    strstatusChars = strstatusChars.Remove(8, 1);
                                                    strstatusChars = strstatusChars.Insert(8, "0");
                                                    query = "UPDATE DSHPRICINGHDR SET Status = 0 WHERE LineIndexId = " + lineindexid;
                                                    clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                                                    query = "UPDATE DSHSELECTION SET StatusChars = '" + strstatusChars.Replace("'", "''") + "' WHERE LineIndexId = " + lineindexid;
                                                    clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                                                    query = "UPDATE DSHPRICINGHDR SET ConvertedTotalNetPrice = 0 WHERE LineIndexId = " + lineindexid;
                                                    clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                                }
                                            }
                                            else if (iPrdId == "106")
                                            {
                                                // Same reset for NC items, using NCSelection and
                                                // NCPRICINGHDR.
                                                query = "SELECT StatusChars FROM NCSelection WHERE LineIndexId = " + lineindexid;
                                                strstatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                                strstatusChars = strstatusChars.Remove(8, 1);
                                                strstatusChars = strstatusChars.Insert(8, "0");
                                                query = "UPDATE NCSELECTION SET StatusChars = '" + strstatusChars.Replace("'", "''") + "' WHERE LineIndexId = " + lineindexid;
                                                clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                                                query = "UPDATE NCPRICINGHDR SET Status = 0 WHERE LineIndexId = " + lineindexid;
                                                clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                                query = "UPDATE NCPRICINGHDR SET ConvertedTotalNetPrice = 0 WHERE LineIndexId = " + lineindexid;
                                                clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                            }
                                            else if (iPrdId == "107")
                                            {
                                                // Same reset for HS items, using HSPRVSelection and
                                                // HSRVPRICINGHDR.
                                                query = "SELECT StatusChars FROM HSPRVSelection WHERE LineIndexId = " + lineindexid;
                                                strstatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                                strstatusChars = strstatusChars.Remove(8, 1);
                                                strstatusChars = strstatusChars.Insert(8, "0");
                                                query = "UPDATE HSPRVSelection SET StatusChars = '" + strstatusChars.Replace("'", "''") + "' WHERE LineIndexId = " + lineindexid;
                                                clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                                                query = "UPDATE HSRVPRICINGHDR SET Status = 0 WHERE LineIndexId = " + lineindexid;
                                                clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                                query = "UPDATE HSRVPRICINGHDR SET ConvertedTotalNetPrice = 0 WHERE LineIndexId = " + lineindexid;
                                                clsObjectClass.objCommon.ExecuteQuery(query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // This block sits inside the grid-row loop. While the flag stays set, the
                    // rebuild runs again after each later grid row, ticked or not.
                    DataTable dtLineIndex = new DataTable();
                    // ISVersionMisMacth is a field, not a local. Once any imported item needed an
                    // upgrade, the rank rebuild runs for the whole table.
                    if (ISVersionMisMacth)
                    {
                        // This read and the updates below use GetProjectFilePath rather than
                        // sProjectConnString.
                        dtLineIndex = clsObjectClass.objCommon.FillDataTable("select * from LineIndex", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                        for (int i = 0; i < dtLineIndex.Rows.Count; i++)
                        {
                            int iMultiValveId = 0;
                            string sqlString = string.Empty;
                            if (i < dtLineIndex.Rows.Count)
                            {
                                // Rank rebuild for the whole project, not just the imported items.
                                // A visible multi-valve parent gives its own LineIndexId as the
                                // Rank of every following row with the same MultiValveID. This
                                // relies on each group's rows coming back next to each other in
                                // the result of the SELECT.
                                if (dtLineIndex.Rows[i]["IsMultiValve"].ToString() == "True" && dtLineIndex.Rows[i]["IsHiddenForTree"].ToString() == "False")
                                {
                                    // Worked trace: row 0 is a visible parent with id 20 and
                                    // MultiValveID 3, rows 1 and 2 are hidden members 21 and 22 of
                                    // group 3, and row 3 is a top-level row 23 outside group 3. At
                                    // i = 0 the foreach gives ids 20, 21 and 22 Rank 20 and leaves
                                    // i at 3. The step back makes it 2, and row 2 is hidden, so
                                    // there is no extra step. The outer increment brings i to 3,
                                    // where row 23 gets Rank 23.
                                    iMultiValveId = Convert.ToInt32(dtLineIndex.Rows[i]["MultiValveID"].ToString());
                                    int parentId = Convert.ToInt32(dtLineIndex.Rows[i]["LineIndexId"].ToString());

                                    foreach (DataRow dr in dtLineIndex.Rows)
                                    {
                                        if (i < dtLineIndex.Rows.Count)
                                        {
                                            // An empty MultiValveID is read as 0 so
                                            // Convert.ToInt32 does not throw on "".
                                            if (Convert.ToInt32((dtLineIndex.Rows[i]["MultiValveID"].ToString() == "") ? "0" : dtLineIndex.Rows[i]["MultiValveID"].ToString()) == iMultiValveId && i < dtLineIndex.Rows.Count)
                                            {
                                                // The parent row itself matches first, so it also
                                                // gets its own id as Rank.
                                                sqlString = "UPDATE LINEINDEX SET Rank = " + parentId + " WHERE LineIndexId = " + dtLineIndex.Rows[i]["LineIndexId"];
                                                clsObjectClass.objCommon.ExecuteQuery(sqlString, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                                // Moving i forward here consumes group members
                                                // inside the foreach, which iterates once per table
                                                // row. The bound checks on i keep the index within
                                                // the table while it runs ahead.
                                                i++;
                                            }
                                        }
                                    }
                                    // Steps back one row so the outer loop's own increment lands
                                    // on the first row after the group. When that row is itself a
                                    // visible multi-valve parent, i moves forward once more.
                                    i--;
                                    if (i < dtLineIndex.Rows.Count && dtLineIndex.Rows[i]["IsMultiValve"].ToString() == "True" && dtLineIndex.Rows[i]["IsHiddenForTree"].ToString() == "False")
                                    {
                                        i++;
                                    }

                                }
                                else if (i < dtLineIndex.Rows.Count && dtLineIndex.Rows[i]["ParentLineId"].ToString() != "")
                                {
                                    // A top-level row (ParentLineId 0) ranks as itself. A child
                                    // row takes its parent's id as its Rank, so children sort with
                                    // their parent. Rows with an empty ParentLineId are left
                                    // unchanged.
                                    if (Convert.ToInt32(dtLineIndex.Rows[i]["ParentLineId"].ToString()) == 0)
                                    {
                                        // A top-level row keeps its own id: 23 gets Rank 23.
                                        sqlString = "UPDATE LINEINDEX SET Rank = " + dtLineIndex.Rows[i]["LineIndexId"] + " WHERE LineIndexId = " + dtLineIndex.Rows[i]["LineIndexId"];
                                        clsObjectClass.objCommon.ExecuteQuery(sqlString, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    }
                                    else if (Convert.ToInt32(dtLineIndex.Rows[i]["ParentLineId"].ToString()) > 0)
                                    {
                                        // For example, a child with ParentLineId 20 gets Rank 20.
                                        int newRank = Convert.ToInt32(dtLineIndex.Rows[i]["ParentLineId"].ToString());
                                        sqlString = "UPDATE LINEINDEX SET Rank = " + newRank + " WHERE LineIndexId = " + dtLineIndex.Rows[i]["LineIndexId"];
                                        clsObjectClass.objCommon.ExecuteQuery(sqlString, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    }
                                }
                            }
                        }
                    }
                }

                // This check reads the result fields left by the last item processed, not a total
                // over all items. It also differs from the commit check at 592. When no row was
                // ticked, the fields keep whatever values they already held.
                if ((bLSelRes && bLSerConRes && bLActRes && bLAccRes && bLITDRes && bLFNodeRes && bLPricHDR && bLPricRes && bLSerConOriPlRes && bLSerConOriValRes && bLDSHSelRes && bLDSHSerRes && bLActRes && bLDSHAccRes && bLDSHITDRes && bLDSHFNodeRes && bLDSHPricHDR && bLDSHPricRes && bLDSHActRes && bLHSSelRes && bLHSSerConRes && bLHSPricRes && bLHSPricHDR))
                {
                    // The success text comes from the resource file with a period appended, and is
                    // formatted with the project culture.
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resConfigImptedSuccessfully + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Success);
                    Cursor.Current = Cursors.Default;
                    // Clears the select-all box once the import is done.
                    chkSelectAll.Checked = false;
                    clsObjectClass.objfrmProjectInfo.txtTotNetPrice.ReadOnly = true;
                    // The project total is taken from the reloaded grid and written to three boxes
                    // with two decimals. For example, 1234.5 is shown as "1234.50".
                    clsObjectClass.objfrmProjectInfo.txttotProjectCost.Text = clsObjectClass.objfrmProjectInfo.txtTotalNetPrice.Text = clsObjectClass.objfrmProjectInfo.txtTotNetPrice.Text = Convert.ToDouble(clsObjectClass.objfrmProjectInfo.LoadLineItemGrid()).ToString("0.00");
                    clsObjectClass.objfrmProjectInfo.txtTotNetPrice.ReadOnly = true;
                    // The item count on the project info form is refreshed after its grid is
                    // reloaded.
                    clsObjectClass.objfrmProjectInfo.SetTotalItems();
                    LoadLineItem();
                    // IsSingleSave is held true only while the tree refreshes, then set back to
                    // false.
                    clsObjectClass.objfrmSmartSelectMain.IsSingleSave = true;
                    // The change flags are cleared because the import has already been written to
                    // the database.
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                    // The tree refresh runs after the change flags are cleared.
                    clsObjectClass.objfrmSmartSelectMain.RefreshTree();
                    clsObjectClass.objfrmSmartSelectMain.IsSingleSave = false;
                    // Runs only on this success path, after the tree refresh.
                    objUpgrade.UpdateProjectInfoVersion();
                }

                // Clears the transaction field so a later error in this form does not try to roll
                // back a finished transaction.
                objTrans = null;
            }
            catch (Exception ex)
            {
                // Only the transaction still open is rolled back. Items committed before the
                // failure stay in the project.
                if (objTrans != null)
                {
                    objTrans.Rollback();
                    objTrans = null;
                }
                // The method name is prefixed to the exception text with no separator.
                frmMsgBox.Show("LoadToAccess" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
