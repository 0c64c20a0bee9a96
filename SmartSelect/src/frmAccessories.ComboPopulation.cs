/*
 * Fills one C1Combo on the accessories form with the allowed values of the attribute named by the
 * form's sAttributeColName, sAttributeIDColName, sAttributeTableName and sAttributeLinkTable
 * fields, then picks a default entry. When iAttributeDependency is not -1, it builds a SQL query
 * whose filters come from the attributes listed as dependents in AccDependency, reading their
 * current values from the shared dsLineItem tables; otherwise it lists every row of the attribute
 * table for the current language. The default entry depends on the column being filled, the brand
 * and valve model in the selection table, the actuator type, and any value already stored in the
 * accessories table, which is restored when present. The shared attribute fields must be set for
 * the target combo before the call, and any exception raised in the body is shown in a message box
 * rather than thrown.
 */
#region --Namespaces--
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MelvoLin;
using SmartSelect.Classes;

using System.Diagnostics;

using C1.Win.C1List;
using FarPoint.Win.Spread;

#endregion

namespace SmartSelect
{
    /// <summary>
    /// Selection of Accessories required for Pneumatic and Electric Actuators.
    ///      It shows different types of Accessories to be set or changed as per user's need.
    /// </summary>
    public partial class frmAccessories : System.Windows.Forms.Form
    {

        #region --Main Functions Used--
        //----------------------------------------------------------------
        // Procedure Name: PopulateCombo
        // Purpose: To Populate Combo on Accessories Screen
        //
        // Procedure Type: Function
        // Parameter: Model ID
        // Error Codes :        frmMsgBox.Show(ex.Message + " : frmAccessories - PopulateCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
        //
        //----------------------------------------------------------------
        private void PopulateCombo(int iModelID, ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Holds a brand value that the default-selection branches further down compare
            // against. It starts empty, so if no selection table exists those brand comparisons
            // all fail. After the dependency loop it holds the last value written to it, which may
            // be a dependent column's value rather than the brand.
            string ProductBrand = "";
            try
            {
                // Lets the message loop process pending UI events before the database work starts.
                System.Windows.Forms.Application.DoEvents();
                 if (clsObjectClass.objclsActuator != null)
                {
                     // Called only when the actuator object exists; later branches index
                     // dsLineItem by objclsActuator.sActuatorTableName.
                     clsObjectClass.objclsActuator.SetTableName();
                }
                // sql is a form-level field, so it is reset here and no text from an earlier call
                // carries over; for a combo that does not match, it stays empty.
                sql = "";
                // Work happens only when the combo passed in is the one named after the current
                // attribute, "cbo" plus sAttributeColName. For example, sAttributeColName
                // "Airset_Range" matches only a combo named "cboAirset_Range". Any other combo
                // goes straight to the final DoEvents, and nothing on it changes.
                if (cmbBox.Name == "cbo" + sAttributeColName)
                {
                    // An iAttributeDependency of -1 means the options are not filtered by other
                    // attributes; that case is handled in the else branch.
                    if (iAttributeDependency != -1)
                    {
                        // Single quotes in the column name are doubled so the name stays inside
                        // the SQL string literal; a null name becomes an empty string.
                        sql = " SELECT AttributeID  FROM Attributes  WHERE AttributeColName = '" + (sAttributeColName ?? "").Replace("'", "''") + "'";
                        // The ID comes back as text and is spliced directly into the next query.
                        string attributeID = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                        // Lists the attributes this one depends on. For each it gives the ID
                        // column name, which becomes the filter column in the WHERE clause, and
                        // the value column name, which is used to find the current value in
                        // dsLineItem.
                        sql = " SELECT AttributeIDColName, AttributeColName  FROM Attributes  WHERE AttributeID IN ( SELECT AccDependency.DependentAttrID  FROM AccDependency  WHERE AccDependency.AttributeID = " + attributeID + ")";
                        DataTable dtSelectedAttributes = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                        // Starts the main query with an unclosed parenthesis after the IN
                        // subquery. Each dependent attribute appends an AND clause inside that
                        // subquery, and the closing parenthesis is added after the loop together
                        // with the language filter and ORDER BY. With table T, ID column TID, link
                        // table L and value column C, the text so far is "SELECT C, T.TID FROM T
                        // WHERE TID in (SELECT TID FROM L WHERE L.TID = T.TID".
                        sql = @"SELECT " + sAttributeColName + ", " + sAttributeTableName + "." + sAttributeIDColName + " FROM " + sAttributeTableName + " WHERE " + sAttributeIDColName + " in (SELECT " + sAttributeIDColName + " FROM " + sAttributeLinkTable + " WHERE " + sAttributeLinkTable + "." + sAttributeIDColName + " = " + sAttributeTableName + "." + sAttributeIDColName;
                        var AttributeName = "";
                        var AttributeColName = "";
                        // Each dependent attribute contributes at most one filter clause. The row
                        // order from the dependency query decides the clause order and which value
                        // ProductBrand ends up holding.
                        for (int i = 0; i < dtSelectedAttributes.Rows.Count; i++)
                        {
                            // AttributeName is the filter column in the attribute table.
                            // AttributeColName names where the current value lives in dsLineItem,
                            // and it may be renamed below.
                            AttributeName = Convert.ToString(dtSelectedAttributes.Rows[i]["AttributeIDColName"]);
                            AttributeColName = Convert.ToString(dtSelectedAttributes.Rows[i]["AttributeColName"]);

                            // The brand is re-read from row 0 of the selection table at the start
                            // of each pass, because the lookup later in the same pass may
                            // overwrite ProductBrand with another column's value.
                            if (clsAttributeInfo.dsLineItem.Tables.Contains(clsGlobalVariables.objclsGlobalVariables.sSelection))
                            {
                                // For the MINI valve model the brand is forced to "1", except when
                                // the stored brand is "3" and the attribute being filled is one of
                                // the three columns named. An empty valve model fails the first
                                // test, so the conversion is skipped and the brand is taken as
                                // stored.
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ValveModel]) != ""
                                    && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ValveModel]) == Convert.ToInt32(clsGlobalVariables.e_ValveModels.MINI))
                                {
                                    ProductBrand = Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ProductBrand]);

                                    if (!((ProductBrand == "3" && sAttributeColName == "Tubing_MfrModel") ||
                                         (ProductBrand == "3" && sAttributeColName == "Tubing_Fittings_Matl") || (ProductBrand == "3" && sAttributeColName == "DataTag_Material")))
                                    {
                                        ProductBrand = "1";
                                    }
                                }
                                else
                                {
                                    ProductBrand = Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ProductBrand]);
                                }

                            }

                            // Here the dependent attribute is the valve model and the brand equals
                            // the first brand member tested. A positive stored valve model keeps
                            // rows whose column is 1 or -1; zero or a negative value keeps rows
                            // whose column is 0; an empty valve model adds no clause. For a stored
                            // valve model of 4 and ID column X, " AND (X = 1 OR X = -1)" is
                            // appended.
                            if (AttributeColName == objAccAttributes.ValveModel && ProductBrand == Convert.ToString((int)clsGlobalVariables.e_ProductBrand.Metso))
                            {
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ValveModel]) != "")
                                {
                                    if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ValveModel]) > 0)
                                    {
                                        sql = sql + " AND (" + AttributeName + " = 1 OR " + AttributeName + " = -1)";
                                    }
                                    else
                                    {
                                        sql = sql + " AND " + AttributeName + " = 0";
                                    }
                                }
                            }
                            else if (AttributeColName == objAccAttributes.ValveModel && ProductBrand == Convert.ToString((int)clsGlobalVariables.e_ProductBrand.Companion))
                            {
                                // For the other brand member tested here, the stored valve model
                                // number itself is matched, and rows with -1 are also kept. A
                                // stored value of 7 on column X gives " AND (X = 7 OR X = -1 )".
                                // An empty valve model adds nothing, and any other brand adds no
                                // valve-model clause.
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ValveModel]) != "")
                                {
                                    sql = sql + " AND (" + AttributeName + " = " + Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ValveModel]);
                                    sql = sql + " OR " + AttributeName + " = -1 )";
                                }
                            }
                            else if (AttributeColName != objAccAttributes.ValveModel)
                            {
                                // For any other dependent attribute the clause is opened here and
                                // closed only inside the loop below, once a dsLineItem table
                                // holding the value column is found. The loop stops at the first
                                // such table, so tables that come earlier in the set take
                                // priority.
                                sql = sql + " AND (" + AttributeName + " = ";
                                for (int j = 0; j < clsAttributeInfo.dsLineItem.Tables.Count; j++)
                                {
                                    // The BrandId filter column reads its value from the line
                                    // item's ProductBrand column.
                                    if (AttributeName == "BrandId")
                                    {
                                        AttributeColName = "ProductBrand";
                                    }
                                    if (clsAttributeInfo.dsLineItem.Tables[j].Columns.Contains(AttributeColName))
                                    {
                                        // ProductBrand now holds this dependent column's current
                                        // value, which is not necessarily a brand; that text is
                                        // what gets appended below.
                                        ProductBrand = clsAttributeInfo.dsLineItem.Tables[j].Rows[0][AttributeColName].ToString();

                                        // Applies the same MINI override as above, but only when
                                        // both the table named by sSelectionTableName and a table
                                        // literally named "SELECTION" exist, and only for the
                                        // ProductBrand column. Here only the two tubing columns
                                        // keep a stored "3".
                                        if (clsAttributeInfo.dsLineItem.Tables.Contains(sSelectionTableName) && clsAttributeInfo.dsLineItem.Tables.Contains("SELECTION"))
                                        {
                                            if (clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Valvemodel"].ToString() != "" && AttributeColName == "ProductBrand"
                                            && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Valvemodel"]) ==
                                            Convert.ToInt32(clsGlobalVariables.e_ValveModels.MINI))
                                            {
                                                if (!((ProductBrand == "3" && sAttributeColName == "Tubing_MfrModel") ||
                                                (ProductBrand == "3" && sAttributeColName == "Tubing_Fittings_Matl")))
                                                {
                                                    ProductBrand = "1";
                                                }
                                            }
                                        }

                                        // The value is written one of three ways. For the ActType
                                        // column, "0" is appended when the value is non-zero and
                                        // the sizing screen's isBrandChanged flag is set. For
                                        // ActTypeID, an empty stored value becomes 0; for every
                                        // other column, an empty stored value becomes 1. Otherwise
                                        // ProductBrand is parsed as an integer, so the MINI rule
                                        // may turn it into 1. Example: BrandId with an empty
                                        // ProductBrand gives " AND (BrandId = 1 OR BrandId = -1
                                        // )".
                                        if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[j].Rows[0][AttributeColName]) != "0"
                                            && AttributeColName == "ActType" && clsObjectClass.objfrmSizingSelection.isBrandChanged)
                                        {
                                            sql += "0";
                                        }
                                        else if (AttributeName == "ActTypeID")
                                        {
                                            sql += (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[j].Rows[0][AttributeColName]) == "" ? 0 : Convert.ToInt32(ProductBrand)).ToString();
                                        }
                                        else
                                        {
                                            sql += (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[j].Rows[0][AttributeColName]) == "" ? 1 : Convert.ToInt32(ProductBrand)).ToString();
                                        }
                                        // Rows whose filter column is -1 pass the clause for any
                                        // value, so -1 acts as a wildcard in every clause built
                                        // here.
                                        sql = sql + " OR " + AttributeName + " = -1 )";
                                        break;
                                    }
                                }
                            }

                        }

                        // Positioner FeedBack (Position Feedback, Prox Switch)
                        if (sAttributeColName == "Pos_PositionFeedback" &&
                            Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) != "" &&
                             Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) == Convert.ToInt32(clsGlobalVariables.e_ValveModels.LimitorqueVDVT))
                        {
                            // For LimitorqueVDVT, position feedback options are sorted by Rank
                            // descending, and positioner models are sorted by QuamevanRank. All
                            // other cases sort by Rank ascending.
                            sql = sql + ")" + "  AND LanguageID = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID.ToString() + " ORDER BY Rank DESC";
                        }

                        // Positioner Manufacturer (Positioner Model) 
                        else if (sAttributeColName == "Positioner_MfrModel" &&
                            Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) != "" &&
                             Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) == Convert.ToInt32(clsGlobalVariables.e_ValveModels.LimitorqueVDVT))
                        {
                            sql = sql + ")" + " AND LanguageID = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID.ToString() + " ORDER BY QuamevanRank";
                        }
                        else
                        {
                            // This is the default ordering. The ")" added here closes the IN
                            // subquery left open by the base query. An empty valve model reaches
                            // this branch because the conversions in the two tests above are
                            // skipped when the text is empty.
                            sql = sql + ")" + " AND LanguageID = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID.ToString() + " ORDER BY Rank";
                        }
                    }
                    else
                    {
                        if (clsAttributeInfo.dsLineItem.Tables.Contains(clsGlobalVariables.objclsGlobalVariables.sSelection))
                        {
                            // Without dependencies the brand is still read, because the
                            // default-selection branches below compare against it.
                            ProductBrand = Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAccAttributes.ProductBrand]);
                        }
                        // No link table or subquery is used: every row of the attribute table in
                        // the current language is listed, ordered by Rank.
                        sql = "SELECT " + sAttributeColName + ", " + sAttributeIDColName + " FROM " + sAttributeTableName + " WHERE" + " LanguageID = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID.ToString() + " ORDER BY Rank";
                    }
                    dtAttributeInfo = null;
                    // Runs the assembled query on the input connection. The number of rows
                    // returned decides between the binding branch and the two empty-list branches
                    // below.
                    dtAttributeInfo = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    // dtAttributes keeps an independent snapshot of the result, which is used for
                    // binding and for restoring dtAttributeInfo. dtAttributeInfo itself is a
                    // form-level field and is set to null at the end of the method.
                    DataTable dtAttributes = dtAttributeInfo.Copy();
                    if (dtAttributeInfo != null && dtAttributeInfo.Rows.Count != 0)
                    {
                        // The old source is detached and the text cleared first, so the combo
                        // holds no rows or text from the previous attribute when the new copy is
                        // bound.
                        cmbBox.DataSource = null;
                        cmbBox.Text = "";
                        if ((dtAttributeInfo == null) || (dtAttributeInfo.Rows.Count == 0))
                        {
                            dtAttributeInfo = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                        }

                        // The combo is bound to a copy of the snapshot, so setting dtAttributeInfo to null at
                        // the end does not clear its rows. A list bound anew selects its first row through
                        // the combo's handlers, which may reset the shared attribute fields: the check below
                        // puts them back before the members are named.
                        cmbBox.DataSource = dtAttributes.Copy();

                        //added to fill the proper data when dependency is there so that valve model changes to none then no data is highlited
                        if ("cbo" + sAttributeColName != cmbBox.Name)
                        {
                            // Restores the attribute fields from the combo's own name by dropping
                            // its three-character "cbo" prefix. For example,
                            // "cboLimitSwitch_Voltage" gives sAttributeColName
                            // "LimitSwitch_Voltage" and sAttributeIDColName
                            // "LimitSwitch_VoltageID", so this relies on the ID column being named
                            // after the value column plus "ID".
                            sAttributeColName = cmbBox.Name.Substring(3, cmbBox.Name.Length - 3);
                            sAttributeIDColName = sAttributeColName + "ID";

                            // dtAttributeInfo is reset to the rows queried for this combo.
                            dtAttributeInfo = dtAttributes.Copy();
                        }

                        // The members are bound by column name, so the result set must contain
                        // columns named exactly sAttributeColName and sAttributeIDColName; both
                        // queries above select them in that order.
                        cmbBox.DataMember = sAttributeColName;
                        cmbBox.DisplayMember = sAttributeColName;
                        cmbBox.ValueMember = sAttributeIDColName;

                        cmbBox.ColumnHeaders = false;
                        // Shows a single column as wide as the combo, with no header row.
                        cmbBox.ColumnWidth = cmbBox.Width;

                        // From here on, the default entry is chosen per attribute column.
                        if (sAttributeColName == objAccAttributes.Tubing_MfrModel)
                        {
                            // ProductBrand here is whatever value the code above left in it. This
                            // branch needs that brand, a non-empty valve model other than MINI,
                            // and an actuator type from GetActuatorType other than QuarterTurn.
                            if (ProductBrand == Convert.ToString((int)clsGlobalVariables.e_ProductBrand.Companion) && (

                                (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Valvemodel"]) != string.Empty && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Valvemodel"]) != Convert.ToInt32(clsGlobalVariables.e_ValveModels.MINI))
                                && GetActuatorType() != (int)clsActuator.e_ActType.QuarterTurn))
                            {

                                // A stored ActType of None or Other selects the first entry. The
                                // empty-text check comes first because Convert.ToInt32 throws on
                                // an empty string.
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) != "" &&
                                    (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToInt32(clsActuator.e_ActType.None) ||
                                    Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToInt32(clsActuator.e_ActType.Other)))
                                    cmbBox.SelectedIndex = 0;
                                else if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Valvemodel"]) == Convert.ToInt32(clsGlobalVariables.e_ValveModels.MINI))
                                {
                                    //To update the default value in tubing and fittings
                                    clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = true;
                                    // G_bIsTubingChangeImplicitly is true only while
                                    // SetTubingMatl(false) runs and is cleared right after, so
                                    // code that reads it during the call sees the change as
                                    // implicit.
                                    SetTubingMatl(false);
                                    clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = false;
                                }
                                else
                                    cmbBox.SelectedIndex = 0;
                            }
                            else
                            {
                                // Empty brand text is read as "0" so the conversion cannot fail.
                                // If the brand is one of the two members tested and the valve
                                // model is present and neither 9 nor 1, the stored tubing model is
                                // restored. That restore depends on the stored
                                // Tubing_Fittings_Matl value being non-empty; when no material is
                                // stored, value 1 is selected.
                                if ((Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString()) == (int)clsGlobalVariables.e_ProductBrand.Metso ||
                            Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString()) == (int)clsGlobalVariables.e_ProductBrand.Limitorque)
                                    && (clsAttributeInfo.dsLineItem.Tables.Contains("SELECTION") && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) != string.Empty &&
                                   Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) != Convert.ToString(9) &&
                                   Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) != Convert.ToString(1)))
                                {
                                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_Fittings_Matl]) != "")
                                    {
                                        cmbBox.SelectedValue = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Tubing_MfrModel"]);
                                    }
                                    else
                                    {
                                        cmbBox.SelectedValue = 1;
                                    }
                                }
                                else if (clsAttributeInfo.dsLineItem.Tables.Contains(clsGlobalVariables.objclsGlobalVariables.sSelection) && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != "" && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == 5)
                                {
                                    //For the case when ValveModel is None, so making the default selected value blank  
                                    cmbBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    //For the case when ValveModel is Mini, set the tubing & fittings to Stainless instead of Copper/Nylon
                                    cmbBox.SelectedIndex = 0;
                                    // In the fallback case the first entry is selected, then
                                    // SetTubingMatl(false) runs with the implicit-change flag
                                    // raised around it, the same pattern used above.
                                    clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = true;
                                    SetTubingMatl(false);
                                    clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = false;

                                }
                            }
                        }
                        else if (sAttributeColName == objAccAttributes.Tubing_Fittings_Matl)
                        {
                            // Uses the same brand, valve model and actuator type test as for
                            // Tubing_MfrModel. When it holds, the first entry is taken whatever
                            // the stored ActType is.
                            if (ProductBrand == Convert.ToString((int)clsGlobalVariables.e_ProductBrand.Companion) && (

                                (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Valvemodel"]) != string.Empty && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Valvemodel"]) != Convert.ToInt32(clsGlobalVariables.e_ValveModels.MINI))
                                && GetActuatorType() != (int)clsActuator.e_ActType.QuarterTurn))
                            {

                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) != "" &&
                                  (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToInt32(clsActuator.e_ActType.None) ||
                                  Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToInt32(clsActuator.e_ActType.Other)))
                                    cmbBox.SelectedIndex = 0;
                                else
                                    cmbBox.SelectedIndex = 0;
                            }

                            else if (ProductBrand == Convert.ToString((int)clsGlobalVariables.e_ProductBrand.Companion))
                            {
                                // For that brand otherwise, StainlessSteel is selected first and
                                // is then replaced by the first entry when the valve model is MINI
                                // or empty. Since the branch above already took non-MINI valve
                                // models with a non-QuarterTurn actuator, StainlessSteel stays
                                // only for a non-MINI valve model with a QuarterTurn actuator.
                                cmbBox.SelectedValue = Convert.ToInt32(clsGlobalVariables.e_MaterialProperty.StainlessSteel);
                                if (clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Valvemodel"].ToString() != "" && clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Valvemodel"].ToString() != null)
                                {
                                    if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["Valvemodel"]) == Convert.ToInt32(clsGlobalVariables.e_ValveModels.MINI))
                                        cmbBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    cmbBox.SelectedIndex = 0;
                                }
                            }
                            else
                            {
                                // Any other brand gets the first entry.
                                cmbBox.SelectedIndex = 0;
                            }
                        }
                        else if (sAttributeColName == objAccAttributes.Pos_Type || sAttributeColName == objAccAttributes.Pos_Gauges)
                        {
                            // For the brand tested, a positioner model combo holding value "4"
                            // moves the default to the second entry. The comparison is on text,
                            // and Convert.ToString of a null SelectedValue gives "", so an unset
                            // positioner never matches.
                            if (ProductBrand == Convert.ToString((int)clsGlobalVariables.e_ProductBrand.Companion) && Convert.ToString(cboPositioner_MfrModel.SelectedValue) == "4")
                            {
                                cmbBox.SelectedIndex = 1;
                            }
                            else
                            {
                                cmbBox.SelectedIndex = 0;
                            }
                        }
                        else if (sAttributeColName != objAccAttributes.Pos_Bypass && sAttributeColName != objAccAttributes.Pos_PositionFeedback)
                        {
                            // The ListCount guard means SelectedIndex and SelectedValue are set
                            // only on a non-empty list in this branch.
                            if (cmbBox.ListCount > 0)
                            {                                                              
                                // For the limit switch model, a stored value is restored once a
                                // valve model has been chosen. SelectedValue matches against the
                                // bound ID column.
                                if (clsAttributeInfo.dsLineItem.Tables.Contains("SELECTION") &&

                                        Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) != string.Empty &&
                                        sAttributeColName == objAccAttributes.LimitSwitch_MfrModel)
                                {

                                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_MfrModel]) != "")
                                    {
                                        cmbBox.SelectedValue = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["LimitSwitch_MfrModel"]);

                                    }
                                    else
                                    {
                                        cmbBox.SelectedIndex = 0;
                                    }
                                }
                                else
                                {
                                    if (clsAttributeInfo.dsLineItem.Tables.Contains("SELECTION") && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) != string.Empty)
                                    {
                                        // Each airset column restores what is stored for it: the
                                        // manufacturer model directly through SelectedValue, the
                                        // filter and range through FindInCombo. A restored value
                                        // of 100 on the filter or range also brings the matching
                                        // free-text box forward, filled with the custom text from
                                        // the accessories row.
                                        if (sAttributeColName == objAccAttributes.Airset_MfrModel || sAttributeColName == objAccAttributes.Airset_Filter || sAttributeColName == objAccAttributes.Airset_Range)
                                        {
                                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel]) != "" && sAttributeColName == objAccAttributes.Airset_MfrModel)
                                            {
                                                cmbBox.SelectedValue = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_MfrModel"]);
                                            }
                                            // FilterRegulator for Electric actuators as not applicable . 
                                            else if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_Filter]) != "" && sAttributeColName == objAccAttributes.Airset_Filter)
                                            {
                                                int iCurrent = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_Filter"]);

                                                FindInCombo(ref cmbBox, iCurrent);
                                                if (Convert.ToInt32(cmbBox.SelectedValue) == 100)
                                                {
                                                    txtAirsetFilterOther.Text = Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomAirset_Filter"]);
                                                    txtAirsetFilterOther.BringToFront();
                                                }
                                            }
                                            else if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_Range]) != "" && sAttributeColName == objAccAttributes.Airset_Range)
                                            {
                                                int iCurrent = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_Range"]);

                                                FindInCombo(ref cmbBox, iCurrent);
                                                if (Convert.ToInt32(cmbBox.SelectedValue) == 100)
                                                {
                                                    txtAirsetRangeOther.Text = Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomAirset_Range"]);
                                                    txtAirsetRangeOther.BringToFront();
                                                }
                                            }
                                            else
                                            {
                                                cmbBox.SelectedIndex = 0;
                                            }
                                        }
                                        else if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString()) == (int)clsGlobalVariables.e_ProductBrand.Jamesbury &&
                                              clsAttributeInfo.dsLineItem.Tables.Contains("SELECTION") && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) != string.Empty
                                              && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString((int)clsGlobalVariables.e_ValveModels.LimitorqueVDVT) && sAttributeColName == objAccAttributes.LimitSwitch_Voltage)
                                        {
                                            // This branch and the next apply to a third brand
                                            // member paired with the valve model that also drives
                                            // the Rank DESC ordering above. They restore the
                                            // stored limit-switch or solenoid voltage, or take the
                                            // first entry when nothing is stored.
                                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_Voltage]) != "")
                                            {
                                                cmbBox.SelectedValue = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["LimitSwitch_Voltage"]);
                                            }
                                            else
                                            {
                                                cmbBox.SelectedIndex = 0;
                                            }
                                        }
                                        else if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString()) == (int)clsGlobalVariables.e_ProductBrand.Jamesbury
                                             && clsAttributeInfo.dsLineItem.Tables.Contains("SELECTION") && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) != string.Empty
                                             && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString((int)clsGlobalVariables.e_ValveModels.LimitorqueVDVT) && sAttributeColName == objAccAttributes.Solenoid_Voltage)
                                        {
                                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_Voltage]) != "")
                                            {
                                                // The custom text is read before SelectedValue is
                                                // assigned, so the text box gets the value as it
                                                // stood before that assignment.
                                                string storedSolenoidVal = Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomSolenoid_Voltage"]);
                                                cmbBox.SelectedValue = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Solenoid_Voltage"]);

                                                if (Convert.ToInt32(cmbBox.SelectedValue) == 100)
                                                {
                                                    txtSolenoidVoltageOther.Text = storedSolenoidVal;
                                                    txtSolenoidVoltageOther.BringToFront();
                                                }
                                            }
                                            else
                                            {
                                                cmbBox.SelectedIndex = 0;
                                            }
                                        }
                                        else
                                        {
                                            // Any remaining column takes the first entry once a
                                            // valve model is chosen.
                                            cmbBox.SelectedIndex = 0;
                                        }
                                    }
                                    else
                                    {
                                        // With no valve model chosen yet, the first entry is
                                        // taken.
                                        cmbBox.SelectedIndex = 0;
                                    }
                                }
                                //For the cut case where Productbrand is changed from Metso to Mini gauges is still shown in accessories page
                                if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() != string.Empty)
                                {
                                    // DataTag_Material is enabled when the stored brand equals the
                                    // first brand member tested, or when the valve model is the
                                    // one used for the Rank DESC ordering. Nothing here disables
                                    // it, so in other cases it keeps whatever enabled state it
                                    // already had.
                                    if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == (int)(clsGlobalVariables.e_ProductBrand.Metso) || (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"].ToString() == Convert.ToInt32(clsGlobalVariables.e_ValveModels.LimitorqueVDVT).ToString()))
                                    {
                                        if (sAttributeColName == objAccAttributes.DataTag_Material)
                                        {                                            
                                            cmbBox.Enabled = true;
                                           
                                        }
                                    }
                                }
                                // Airset_Range defaults follow the actuator and the air set. For
                                // non-MINI valve models with a stored ActType and air set,
                                // QuarterTurn and FailSafe actuators get Value2 for PRESET, or
                                // Input_High_Range for AIRSET and AIRSETLOCK. The fail and acting
                                // types listed further down get Value1 or Input_Low_Range instead.
                                // Any other combination keeps the selection made above.
                                if (sAttributeColName == objAccAttributes.Airset_Range)
                                {
                                    if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"].ToString() != Convert.ToInt32(clsGlobalVariables.e_ValveModels.MINI).ToString())
                                    {
                                        if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"].ToString() != string.Empty && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_MfrModel"]) != "")
                                        {
                                            if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToInt32(clsActuator.e_ActType.QuarterTurn) || Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToInt32(clsActuator.e_ActType.FailSafe))
                                            {
                                                // Airset_MfrModel has been checked for an empty
                                                // value above before it is converted here.
                                                if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_MfrModel"]) == Convert.ToInt32(clsAirset.e_Set.PRESET))
                                                {
                                                    cmbBox.SelectedValue = Convert.ToInt32(clsActuator.e_AirPressure.Value2);
                                                }
                                                else if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_MfrModel"]) == Convert.ToInt32(clsAirset.e_Set.AIRSET) || Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_MfrModel"]) == Convert.ToInt32(clsAirset.e_Set.AIRSETLOCK))
                                                {
                                                    cmbBox.SelectedValue = Convert.ToInt32(clsActuator.e_AirPressure.Input_High_Range);
                                                }
                                            }
                                            else if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName] != null && (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToInt32(clsActuator.e_ActType.FailCCW) ||
                                             Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToInt32(clsActuator.e_ActType.FailCW) || Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToInt32(clsActuator.e_ActType.DoubleActing) ||
                                             Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToInt32(clsActuator.e_ActType.SingleActing) || Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToInt32(clsActuator.e_ActType.Linear_FailCCW) ||
                                             Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]) == Convert.ToInt32(clsActuator.e_ActType.Linear_FailCW)))
                                            {
                                                if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_MfrModel"]) == Convert.ToInt32(clsAirset.e_Set.PRESET))
                                                {
                                                    cmbBox.SelectedValue = Convert.ToInt32(clsActuator.e_AirPressure.Value1);
                                                }
                                                else if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_MfrModel"]) == Convert.ToInt32(clsAirset.e_Set.AIRSET) || Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_MfrModel"]) == Convert.ToInt32(clsAirset.e_Set.AIRSETLOCK))
                                                {
                                                    cmbBox.SelectedValue = Convert.ToInt32(clsActuator.e_AirPressure.Input_Low_Range);
                                                }
                                            }
                                        }
                                    }
                                    else if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"].ToString() == Convert.ToInt32(clsGlobalVariables.e_ValveModels.MINI).ToString() && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_MfrModel"]) != "" && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Airset_MfrModel"]) == Convert.ToInt32(clsAirset.e_Set.AIRSETLOCK))
                                    {
                                        // For MINI with a stored AIRSETLOCK set, Input_CommonRange
                                        // is selected.
                                        cmbBox.SelectedValue = Convert.ToInt32(clsActuator.e_AirPressure.Input_CommonRange);
                                    }
                                }
                                else if (sAttributeColName == "DataTag_Material" && clsAttributeInfo.dsLineItem.Tables.Contains(clsGlobalVariables.objclsGlobalVariables.sSelection) && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != "" &&
                                    Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == 5)
                                {
                                    // DataTag_Material with stored brand 5 selects the entry whose
                                    // ID is 2. This runs only when the column is not Airset_Range.
                                    cmbBox.SelectedValue = 2;
                                }
                            }
                        }
                        else if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"].ToString() == Convert.ToInt32(clsGlobalVariables.e_ValveModels.LimitorqueVDVT).ToString() && sAttributeColName == objAccAttributes.Pos_PositionFeedback)
                        {
                            // When this list came from the dependency query it is sorted by Rank
                            // DESC, so index 0 is the row with the highest Rank.
                            if (cmbBox.ListCount > 0)
                            {
                                cmbBox.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            // Pos_Bypass, and Pos_PositionFeedback for other valve models, default
                            // to the second entry rather than the first.
                            cmbBox.SelectedIndex = 1;
                        }
                    }
                    else if (sAttributeColName == objAccAttributes.Airset_Filter && dtAttributeInfo.Rows.Count == 0)
                    {
                        // When the air set filter query returns no rows, the combo is emptied and
                        // the custom filter text box is cleared and sent behind other controls.
                        ClearComboBox(ref cmbBox);
                        txtAirsetFilterOther.Text = "";
                        txtAirsetFilterOther.SendToBack();
                    }
                    else
                    {
                        // For any other attribute with no rows, the emptied combo is brought to
                        // the front of the z-order.
                        ClearComboBox(ref cmbBox);
                        cmbBox.BringToFront();
                    }
                }
                // Processes queued window messages once more before returning.
                System.Windows.Forms.Application.DoEvents();
                // After every call that does not throw, the shared result field is left null.
                dtAttributeInfo = null;
            }
            catch (Exception ex)
            {
                // Any exception in the body is shown in a message box tagged with the form and
                // method name and is not rethrown. Examples include reading Rows[0] of an empty
                // table or converting non-numeric text. The combo and the shared fields keep
                // whatever state they had reached, and dtAttributeInfo is not cleared.
                frmMsgBox.Show(ex.Message + " : frmAccessories - PopulateCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
    }
}
