/*
 * Rebuilds the product order code by overwriting single positions in it with codes derived from
 * the accessory choices on this form. GenAccessoryOrderCode looks up the reference row for one
 * combo box, optionally narrowed by a second dependent combo. It picks a code either from fixed
 * limit switch and solenoid rules or from the row's OrderCode column, and splices it in at the
 * row's OrderCodePosition. GetAccComboValue runs that for five accessory combos in a fixed order,
 * and GetDeptAccessoryCode computes one more character from the lockup valve, volume booster and
 * volume tank values. All three act only for valve models 2, 3 and 4, and share the OrderCode
 * column of row 0 of SELECTION, the static frmSizingSelection.str_orderCode array and the sizing
 * form's txtOrderCode box; each GenAccessoryOrderCode call reads the stored code and writes it
 * back, so it builds on positions set by earlier calls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmAccessories : Form
    {
        /// <summary>
        /// Writes the order code character for one accessory combo box. stable names the reference
        /// table, which must hold ValveModelID, OrderCode, OrderCodePosition and the combo's
        /// ValueMember column; its rows are narrowed to the current valve model, then to the
        /// combo's selection. Nothing changes when the combo has no data source or no selection,
        /// when no row matches, or when the valve model is not 2, 3 or 4. Any exception, such as a
        /// non-numeric stored attribute, is shown in an error message box rather than thrown.
        /// </summary>
        public void GenAccessoryOrderCode(C1.Win.C1List.C1Combo cmbBox, string stable)
        {
            try
            {
                // An unbound combo has nothing to look up, so the order code is left untouched.
                if (cmbBox.DataSource == null)
                    return;

                DataTable dtDRQ = new DataTable();
                DataTable dtAccDep = new DataTable();
                string ssdata = "";
                string strFind;
                int iLSMfrM = 0, iSoleMfrM = 0, iSoleV = 0, iLimit = 0, iLimitC = 0;
                DataRow[] dr;
                // The valve model comes from ComboBox1 on the sizing form; a null selection
                // converts to 0 and fails the model test below.
                int iValveMod = Convert.ToInt16(clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedValue);

                if (iValveMod == 4 || iValveMod == 3 || iValveMod == 2)
                {
                    // SetTableName runs first; the rest only proceeds when the line-item dataset
                    // holds a table whose name is in sSelection.
                    SetTableName();
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection) == true)
                    {
                        #region Get Attributes

                        // Reads the stored limit switch and solenoid values from row 0 of
                        // ACCESSORIES. An empty value leaves its variable at 0, and a limit switch
                        // setting of all zeros matches none of the rules, so it falls through to
                        // the table's code. A non-numeric value makes Convert.ToInt32 throw, which
                        // the catch block reports.
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LimitSwitch_Qty"]) != null &&
                        Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LimitSwitch_Qty"]) != string.Empty)
                            iLimit = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LimitSwitch_Qty"]));

                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LimitSwitch_MfrModel"]) != null &&
                        Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LimitSwitch_MfrModel"]) != string.Empty)
                            iLSMfrM = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LimitSwitch_MfrModel"]));
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LimitSwitch_ContactsRating"]) != null &&
                            Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LimitSwitch_ContactsRating"]) != string.Empty)
                            iLimitC = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LimitSwitch_ContactsRating"]));
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Solenoid_MfrModel"]) != null &&
                        Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Solenoid_MfrModel"]) != string.Empty)
                            iSoleMfrM = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Solenoid_MfrModel"]));
                        // A solenoid voltage left at 0 is neither 1 nor 3, so the solenoid rules
                        // below turn it into X unless iSoleMfrM is 1.
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Solenoid_Voltage"]) != null &&
                            Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Solenoid_Voltage"]) != string.Empty)
                            iSoleV = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["Solenoid_Voltage"]));
                        #endregion

                        // Finds the attribute this combo depends on by matching its ValueMember
                        // against AttributeIDColName. Single quotes in the name are doubled so the
                        // SQL literal stays closed, and a null ValueMember becomes an empty
                        // string.
                        sql = "SELECT AccDependency.DependentAttrID  FROM AccDependency " +
                                "WHERE AccDependency.AttributeID IN " +
                                "   ( SELECT AttributeID FROM Attributes " +
                                    "     WHERE AttributeIDColName = '" + (cmbBox.ValueMember ?? "").Replace("'", "''") + "')";

                        // The direct cast needs the query to return a boxed int; any other result
                        // throws and ends in the catch block. A value of -1 selects the branch
                        // that filters on this combo alone.
                        int iDependentAttID = (int)clsObjectClass.objCommon.GetQueryValue(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                        // Loads every reference row for the current valve model; the filters below
                        // then pick rows from this table in memory.
                        sql = "SELECT * FROM " + stable + " Where ValveModelID=" + iValveMod;
                        dtDRQ = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                        if(iValveMod == 4 || iValveMod == 3 || iValveMod == 2)
                        {
                            if (iDependentAttID == -1)
                            {
                                if (cmbBox.SelectedValue != null)
                                {
                                    // Builds a DataTable.Select expression of the form
                                    // column=value. For example, with ValueMember Col and selected
                                    // value 3 it is Col=3. The value is inserted without quotes.
                                    strFind = cmbBox.ValueMember + "=" + cmbBox.SelectedValue;
                                    dr = dtDRQ.Select(strFind);
                                    // Only the first matching row is used; when none matches, the
                                    // order code is left as it is.
                                    if (dr.Length > 0)
                                    {
                                        // Limit switch and solenoid codes come from rule chains on
                                        // the attribute values read above; each chain falls back
                                        // to the matched row's OrderCode when no rule applies.
                                        // Every other combo always takes the row's OrderCode.
                                        if (cmbBox.Name == "cboLimitSwitch_MfrModel")
                                        {
                                            if (iValveMod == 2)
                                            {
                                                // For valve model 2, iLimit, iLSMfrM and iLimitC map
                                                // to a digit: 1, 3, 2 gives 1, and 2, 4, 1 gives 8.
                                                // iLimitC of 100 gives X, as does iLimit above 2
                                                // with iLSMfrM 2 to 5. Rules are tried in order, so
                                                // the first match wins.
                                                if (iLimit == 2 && iLSMfrM == 2 && iLimitC == 2) ssdata = "6";
                                                else if (iLimit == 1 && iLSMfrM == 2 && iLimitC == 2) ssdata = "5";
                                                else if (iLimit == 2 && iLSMfrM == 3 && iLimitC == 2) ssdata = "2";
                                                else if (iLimit == 1 && iLSMfrM == 3 && iLimitC == 2) ssdata = "1";
                                                else if (iLimit == 1 && iLSMfrM == 5 && iLimitC == 1) ssdata = "3";
                                                else if (iLimit == 2 && iLSMfrM == 5 && iLimitC == 1) ssdata = "4";
                                                else if (iLimit == 1 && iLSMfrM == 4 && iLimitC == 1) ssdata = "7";
                                                else if (iLimit == 2 && iLSMfrM == 4 && iLimitC == 1) ssdata = "8";
                                                else if (iLimitC == 100) ssdata = "X";
                                                else if (iLimit > 2 && (iLSMfrM == 3 || iLSMfrM == 2 || iLSMfrM == 4 || iLSMfrM == 5)) ssdata = "X";
                                                else ssdata = dr[0]["OrderCode"].ToString();
                                            }
                                            else
                                            {
                                                // Other valve models map only iLSMfrM 2 or 3 with
                                                // iLimitC 2 to a digit. X comes from iLimitC 100,
                                                // from iLSMfrM 4 with iLimitC 1, or from iLimit
                                                // above 2 with iLSMfrM 2 or 3. iLSMfrM 5, and 4 with
                                                // other ratings, fall through to the table code.
                                                if (iLimit == 2 && iLSMfrM == 2 && iLimitC == 2) ssdata = "6";
                                                else if (iLimit == 1 && iLSMfrM == 2 && iLimitC == 2) ssdata = "5";
                                                else if (iLimit == 2 && iLSMfrM == 3 && iLimitC == 2) ssdata = "2";
                                                else if (iLimit == 1 && iLSMfrM == 3 && iLimitC == 2) ssdata = "1";
                                                else if (iLimitC == 100) ssdata = "X";
                                                else if (iLimitC == 1 && iLSMfrM == 4) ssdata = "X";
                                                else if (iLimit > 2 && (iLSMfrM == 3 || iLSMfrM == 2)) ssdata = "X";
                                                else ssdata = dr[0]["OrderCode"].ToString();
                                            }
                                        }
                                        else if (cmbBox.Name == "cboSolenoid_MfrModel")
                                        {
                                            // iSoleMfrM 2 gives B with iSoleV 1 and A with iSoleV
                                            // 3, and iSoleMfrM 1 gives 0 whatever the voltage.
                                            // Otherwise a voltage other than 1 or 3 gives X, so
                                            // only other models with voltage 1 or 3 use the table
                                            // code. Example: model 3 with voltage 1 takes the
                                            // row's OrderCode.
                                            if (iSoleMfrM == 2 && iSoleV == 1) ssdata = "B";
                                            else if (iSoleMfrM == 2 && iSoleV == 3) ssdata = "A";
                                            else if (iSoleMfrM == 1) ssdata = "0";
                                            else if (iSoleV != 3 && iSoleV != 1) ssdata = "X";
                                            else ssdata = dr[0]["OrderCode"].ToString();
                                        }
                                        else
                                            ssdata = dr[0]["OrderCode"].ToString();

                                        // OrderCodePosition is one-based; subtracting 1 gives the
                                        // index into the stored code string, so position 3 becomes
                                        // index 2.
                                        int iiPosition = Convert.ToInt32(dr[0]["OrderCodePosition"]) - 1;
                                        string strFullData = "";
                                        // For a one-character code the outer loop runs once. The
                                        // inner loop copies the stored code character by
                                        // character, putting the new code in place of the
                                        // character at the target index: stored ABCDE with code 6
                                        // at index 2 becomes AB6DE. An empty code skips the loops
                                        // and writes nothing, and an index outside the stored code
                                        // copies it unchanged.
                                        for (int ff = 0; ff < ssdata.Length; ff++)
                                        {
                                            for (int tt = 0; tt < Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"]).Length; tt++)
                                            {
                                                if (tt == iiPosition)
                                                {
                                                    strFullData = strFullData + ssdata;
                                                    // Keeps the static per-position array in step with
                                                    // the string at the same index. The array needs an
                                                    // entry there, or the write throws and is reported
                                                    // by the catch block.
                                                    frmSizingSelection.str_orderCode[tt] = ssdata;
                                                }
                                                else
                                                    strFullData = strFullData + Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"])[tt].ToString();
                                            }
                                            // Saves the rebuilt code to row 0 of SELECTION so the
                                            // next splice starts from it, then shows it in the
                                            // sizing form's order code box.
                                            // frmSizingSelection_Instance is called before
                                            // objfrmSizingSelection is used.
                                            MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"] = strFullData;
                                            clsObjectClass.frmSizingSelection_Instance();
                                            clsObjectClass.objfrmSizingSelection.txtOrderCode.Text = strFullData;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A dependent attribute exists. Its AttributeColName gives the
                                // second combo's name as cbo plus that name. An empty result
                                // throws at Rows[0] and is reported by the catch block.
                                sql = "SELECT Attributes.AttributeIDColName, Attributes.AttributeColName " +
                                        " FROM Attributes " +
                                        "WHERE AttributeID =" + Convert.ToString(iDependentAttID);

                                dtAccDep = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                                C1.Win.C1List.C1Combo combo2;

                                // Controls.Find searches all child controls. When no control of
                                // that name exists on this form, rows are filtered by this combo
                                // alone, exactly as in the no-dependency branch.
                                if (Enumerable.Count(this.Controls.Find("cbo" + dtAccDep.Rows[0]["AttributeColName"].ToString(), true)) == 0)
                                {
                                    if (cmbBox.SelectedValue != null)
                                    {
                                        strFind = cmbBox.ValueMember + "=" + cmbBox.SelectedValue;
                                        dr = dtDRQ.Select(strFind);
                                        if (dr.Length > 0)
                                        {
                                            // Same limit switch, solenoid and fallback rules as
                                            // the no-dependency branch, applied to the first row
                                            // matching this combo's selection.
                                            if (cmbBox.Name == "cboLimitSwitch_MfrModel")
                                            {
                                                if (iValveMod == 2)
                                                {
                                                    if (iLimit == 2 && iLSMfrM == 2 && iLimitC == 2) ssdata = "6";
                                                    else if (iLimit == 1 && iLSMfrM == 2 && iLimitC == 2) ssdata = "5";
                                                    else if (iLimit == 2 && iLSMfrM == 3 && iLimitC == 2) ssdata = "2";
                                                    else if (iLimit == 1 && iLSMfrM == 3 && iLimitC == 2) ssdata = "1";
                                                    else if (iLimit == 1 && iLSMfrM == 5 && iLimitC == 1) ssdata = "3";
                                                    else if (iLimit == 2 && iLSMfrM == 5 && iLimitC == 1) ssdata = "4";
                                                    else if (iLimit == 1 && iLSMfrM == 4 && iLimitC == 1) ssdata = "7";
                                                    else if (iLimit == 2 && iLSMfrM == 4 && iLimitC == 1) ssdata = "8";
                                                    else if (iLimitC == 100) ssdata = "X";
                                                    else if (iLimit > 2 && (iLSMfrM == 3 || iLSMfrM == 2 || iLSMfrM == 4 || iLSMfrM == 5)) ssdata = "X";
                                                    else ssdata = dr[0]["OrderCode"].ToString();
                                                }
                                                else
                                                {
                                                    if (iLimit == 2 && iLSMfrM == 2 && iLimitC == 2) ssdata = "6";
                                                    else if (iLimit == 1 && iLSMfrM == 2 && iLimitC == 2) ssdata = "5";
                                                    else if (iLimit == 2 && iLSMfrM == 3 && iLimitC == 2) ssdata = "2";
                                                    else if (iLimit == 1 && iLSMfrM == 3 && iLimitC == 2) ssdata = "1";
                                                    else if (iLimitC == 100) ssdata = "X";
                                                    else if (iLimitC == 1 && iLSMfrM == 4) ssdata = "X";
                                                    else if (iLimit > 2 && (iLSMfrM == 3 || iLSMfrM == 2)) ssdata = "X";
                                                    else ssdata = dr[0]["OrderCode"].ToString();
                                                }
                                            }
                                            else if (cmbBox.Name == "cboSolenoid_MfrModel")
                                            {
                                                if (iSoleMfrM == 2 && iSoleV == 1) ssdata = "B";
                                                else if (iSoleMfrM == 2 && iSoleV == 3) ssdata = "A";
                                                else if (iSoleMfrM == 1) ssdata = "0";
                                                else if (iSoleV != 3 && iSoleV != 1) ssdata = "X";
                                                else ssdata = dr[0]["OrderCode"].ToString();
                                            }
                                            else
                                                ssdata = dr[0]["OrderCode"].ToString();

                                            // Same one-based position and splice as above; the
                                            // stored code, the static array and the text box are
                                            // all updated.
                                            int iiPosition = Convert.ToInt32(dr[0]["OrderCodePosition"]) - 1;
                                            string strFullData = "";
                                            for (int ff = 0; ff < ssdata.Length; ff++)
                                            {
                                                for (int tt = 0; tt < Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"]).Length; tt++)
                                                {
                                                    if (tt == iiPosition)
                                                    {
                                                        strFullData = strFullData + ssdata;
                                                        frmSizingSelection.str_orderCode[tt] = ssdata;
                                                    }
                                                    else
                                                        strFullData = strFullData + Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"])[tt].ToString();
                                                }
                                                MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"] = strFullData;
                                                clsObjectClass.frmSizingSelection_Instance();
                                                clsObjectClass.objfrmSizingSelection.txtOrderCode.Text = strFullData;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Takes the first control found and casts it to C1Combo; a
                                    // control of that name of another type makes the cast throw.
                                    combo2 = (C1.Win.C1List.C1Combo)this.Controls.Find("cbo" + dtAccDep.Rows[0]["AttributeColName"].ToString(), true)[0];
                                    if (cmbBox.SelectedValue != null && combo2.SelectedValue != null)
                                    {
                                        // Both combos need a selection. The filter joins two
                                        // column=value terms with AND, as in ColA=2 AND ColB=5, so
                                        // only rows matching both selections supply the code and
                                        // the position.
                                        strFind = cmbBox.ValueMember + "=" + cmbBox.SelectedValue + " AND " + combo2.ValueMember + "=" + combo2.SelectedValue;
                                        dr = dtDRQ.Select(strFind);
                                        if (dr.Length > 0)
                                        {
                                            // The code rules here are the same as in the
                                            // single-combo branches; only the row that supplies
                                            // OrderCode and OrderCodePosition differs.
                                            if (cmbBox.Name == "cboLimitSwitch_MfrModel")
                                            {
                                                if (iValveMod == 2)
                                                {
                                                    if (iLimit == 2 && iLSMfrM == 2 && iLimitC == 2) ssdata = "6";
                                                    else if (iLimit == 1 && iLSMfrM == 2 && iLimitC == 2) ssdata = "5";
                                                    else if (iLimit == 2 && iLSMfrM == 3 && iLimitC == 2) ssdata = "2";
                                                    else if (iLimit == 1 && iLSMfrM == 3 && iLimitC == 2) ssdata = "1";
                                                    else if (iLimit == 1 && iLSMfrM == 5 && iLimitC == 1) ssdata = "3";
                                                    else if (iLimit == 2 && iLSMfrM == 5 && iLimitC == 1) ssdata = "4";
                                                    else if (iLimit == 1 && iLSMfrM == 4 && iLimitC == 1) ssdata = "7";
                                                    else if (iLimit == 2 && iLSMfrM == 4 && iLimitC == 1) ssdata = "8";
                                                    else if (iLimitC == 100) ssdata = "X";
                                                    else if (iLimit > 2 && (iLSMfrM == 3 || iLSMfrM == 2 || iLSMfrM == 4 || iLSMfrM == 5)) ssdata = "X";
                                                    else ssdata = dr[0]["OrderCode"].ToString();
                                                }
                                                else
                                                {
                                                    if (iLimit == 2 && iLSMfrM == 2 && iLimitC == 2) ssdata = "6";
                                                    else if (iLimit == 1 && iLSMfrM == 2 && iLimitC == 2) ssdata = "5";
                                                    else if (iLimit == 2 && iLSMfrM == 3 && iLimitC == 2) ssdata = "2";
                                                    else if (iLimit == 1 && iLSMfrM == 3 && iLimitC == 2) ssdata = "1";
                                                    else if (iLimitC == 100) ssdata = "X";
                                                    else if (iLimitC == 1 && iLSMfrM == 4) ssdata = "X";
                                                    else if (iLimit > 2 && (iLSMfrM == 3 || iLSMfrM == 2)) ssdata = "X";
                                                    else ssdata = dr[0]["OrderCode"].ToString();
                                                }
                                            }
                                            else if (cmbBox.Name == "cboSolenoid_MfrModel")
                                            {
                                                if (iSoleMfrM == 2 && iSoleV == 1) ssdata = "B";
                                                else if (iSoleMfrM == 2 && iSoleV == 3) ssdata = "A";
                                                else if (iSoleMfrM == 1) ssdata = "0";
                                                else if (iSoleV != 3 && iSoleV != 1) ssdata = "X";
                                                else ssdata = dr[0]["OrderCode"].ToString();
                                            }
                                            else
                                                ssdata = dr[0]["OrderCode"].ToString();

                                            // The position comes from the row matching both
                                            // combos, so the dependent combo's selection can move
                                            // where the code is written.
                                            int iiPosition = Convert.ToInt32(dr[0]["OrderCodePosition"]) - 1;
                                            string strFullData = "";
                                            for (int ff = 0; ff < ssdata.Length; ff++)
                                            {
                                                for (int tt = 0; tt < Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"]).Length; tt++)
                                                {
                                                    if (tt == iiPosition)
                                                    {
                                                        strFullData = strFullData + ssdata;
                                                        frmSizingSelection.str_orderCode[tt] = ssdata;
                                                    }
                                                    else
                                                        strFullData = strFullData + Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"])[tt].ToString();
                                                }
                                                MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"] = strFullData;
                                                clsObjectClass.frmSizingSelection_Instance();
                                                clsObjectClass.objfrmSizingSelection.txtOrderCode.Text = strFullData;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Drops the references to both lookup tables once the order code has been
                        // updated.
                        dtDRQ = null;
                        dtAccDep = null;
                    }
                } 
            }
            catch (Exception ex)
            {
                // The method name is appended to the exception message so the error box shows
                // where the failure came from.
                frmMsgBox.Show(ex.Message + " : Accessories - GenAccessoryOrderCode()", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Regenerates the order code positions for five accessory combos when the valve model is
        /// 2, 3 or 4. Each GenAccessoryOrderCode call reads and rewrites the stored code, so the
        /// calls run in sequence on one string. A null valve selection converts to 0 and no call is
        /// made. There is no try block here, but each call catches its own errors.
        /// </summary>
        public void GetAccComboValue()
        {
            int iValveMod = Convert.ToInt16(clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedValue);
            if (Convert.ToInt16(clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedValue) == 4 || Convert.ToInt16(clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedValue) == 3 ||
                Convert.ToInt16(clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedValue) == 2)
            {
                // Each call pairs an accessory combo with the reference table that holds its code
                // and position, in the order tubing, positioner, air set, solenoid, limit switch.
                GenAccessoryOrderCode(cboTubing_MfrModel, "TubingMfrModel_OrderCode_Ref");
                GenAccessoryOrderCode(cboPositioner_MfrModel, "PositionerControl_OrderCode_Ref");
                GenAccessoryOrderCode(cboAirset_MfrModel, "AirSetMfr_OrderCode_Ref");
                GenAccessoryOrderCode(cboSolenoid_MfrModel, "SolenoidMfr_OrderCode_Ref");
                GenAccessoryOrderCode(cboLimitSwitch_MfrModel, "LimitSwitchMfr_OrderCode_Ref");
            }
        }

        /// <summary>
        /// Works out one order code character from the lockup valve, volume booster and volume tank
        /// values in row 0 of ACCESSORIES and writes it at a fixed index. Where it is written
        /// depends on how the static str_orderCode array's length compares with the target index
        /// and with the stored code. Every exception is caught and discarded without a message.
        /// </summary>
        public void GetDeptAccessoryCode()
        {
            try
            {
                // iAccCntForOrderCode is a field. It is reset here and, after the method, holds
                // how many of the three accessories have a value other than 0 or 1.
                iAccCntForOrderCode = 0;
                string ssdata = "";
                int iVolTank = 0, iVolBoost = 0, iLockVal = 0;

                // clsAttributeInfo_Instance is called before the line-item tables are read.
                clsObjectClass.clsAttributeInfo_Instance();

                // ValveModel is compared as text here, unlike the numeric combo value used by the
                // other methods; an empty model skips everything.
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveModel"]) != "")
                {
                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveModel"]) == "4" || Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveModel"]) == "3" ||
                        Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveModel"]) == "2")
                    {
                        int iiPosition = 0;
                        // Zero-based index of the accessory character: 21 for valve model 2, 20
                        // for the others, but set only when ProductBrand is 1. For any other brand
                        // it stays 0, so the first character is the one replaced.
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ProductBrand"])
                            == Convert.ToString(1))
                        {
                            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveModel"]) == "2")
                            {
                                iiPosition = 21;
                            }
                            else
                            {
                                iiPosition = 20;
                            }
                        }
                        // Empty values leave these at 0. The rules below give 0 only when all
                        // three equal 1, so a 0 here leads to X.
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LockupValve_MfrModel"]) != null &&
                            Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LockupValve_MfrModel"]) != string.Empty)
                            iLockVal = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["LockupValve_MfrModel"]));

                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["VolumeBooster_MfrModel"]) != null &&
                            Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["VolumeBooster_MfrModel"]) != string.Empty)
                            iVolBoost = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["VolumeBooster_MfrModel"]));
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["VolumeTank_MfrModel"]) != null &&
                            Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["VolumeTank_MfrModel"]) != string.Empty)
                            iVolTank = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACCESSORIES"].Rows[0]["VolumeTank_MfrModel"]));

                        // Counts accessories set to something other than 0 or 1. Example: lockup
                        // 1, booster 2 and tank 3 give a count of 2, so the else branch runs.
                        if (iLockVal != 1 && iLockVal != 0) iAccCntForOrderCode = iAccCntForOrderCode + 1;
                        if (iVolBoost != 1 && iVolBoost != 0) iAccCntForOrderCode = iAccCntForOrderCode + 1;
                        if (iVolTank != 1 && iVolTank != 0) iAccCntForOrderCode = iAccCntForOrderCode + 1;
                        // A count above 2 means all three values are other than 0 and 1. In either
                        // branch the chain gives 0 when all three equal 1, and X for every other
                        // combination, since each remaining case meets one of the X rules.
                        if (iAccCntForOrderCode > 2)
                        {
                            if (iLockVal == 1 && iVolBoost == 1 && iVolTank == 1) ssdata = "0";
                            else if (iLockVal == 1 && (iVolBoost != 1  || iVolTank != 1)) ssdata = "X";
                            else if (iVolBoost == 1 && (iLockVal != 1  || iVolTank != 1)) ssdata = "X";
                            else if (iVolTank == 1 && (iLockVal != 1  || iVolBoost != 1)) ssdata = "X";
                            else if (iVolTank != 1 && iLockVal != 1 && iVolBoost != 1) ssdata = "X";

                            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveModel"]) == "2")
                            {
                                if (iLockVal == 1 && iVolBoost == 1 && iVolTank == 1) ssdata = "0";
                                else if (iLockVal == 1 && (iVolBoost != 1  || iVolTank != 1)) ssdata = "X";
                                else if (iVolBoost == 1 && (iLockVal != 1  || iVolTank != 1)) ssdata = "X";
                                else if (iVolTank == 1 && (iLockVal != 1  || iVolBoost != 1)) ssdata = "X";
                                else if (iVolTank != 1 && iLockVal != 1 && iVolBoost != 1) ssdata = "X";

                                // For valve model 2, a booster of 2 overrides the chain: A with
                                // tank 1 and lockup 1, otherwise X. Here tank and lockup are not
                                // 1, so only X can result.
                                if (iVolBoost == 2 && iVolTank == 1 && iLockVal == 1) ssdata = "A";
                                else if (iVolBoost == 2 && (iVolTank != 1 || iLockVal != 1)) ssdata = "X";
                            }


                        }
                        else
                        {
                            if (iLockVal == 1 && iVolBoost == 1 && iVolTank == 1) ssdata = "0";
                            else if (iLockVal == 1 && (iVolBoost != 1 || iVolTank != 1)) ssdata = "X";
                            else if (iVolBoost == 1 && (iLockVal != 1 || iVolTank != 1)) ssdata = "X";
                            else if (iVolTank == 1 && (iLockVal != 1 || iVolBoost != 1)) ssdata = "X";
                            else if (iVolTank != 1 && iLockVal != 1 && iVolBoost != 1) ssdata = "X";

                            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ValveModel"]) == "2")
                            {
                                if (iLockVal == 1 && iVolBoost == 1 && iVolTank == 1) ssdata = "0";
                                else if (iLockVal == 1 && (iVolBoost != 1 || iVolTank != 1)) ssdata = "X";
                                else if (iVolBoost == 1 && (iLockVal != 1 || iVolTank != 1)) ssdata = "X";
                                else if (iVolTank == 1 && (iLockVal != 1 || iVolBoost != 1)) ssdata = "X";
                                else if (iVolTank != 1 && iLockVal != 1 && iVolBoost != 1) ssdata = "X";

                                // Example for valve model 2: lockup 1, booster 2 and tank 1 first
                                // get X from the chain, because the booster is not 1, and then A
                                // here.
                                if (iVolBoost == 2 && iVolTank == 1 && iLockVal == 1) ssdata = "A";
                                else if (iVolBoost == 2)
                                {if (iVolTank != 1 || iLockVal != 1) ssdata = "X";}                                
                            }
                        }

                        // Creates the item info form instance only when none exists yet.
                        if (clsObjectClass.objfrmItemInfo == null) clsObjectClass.frmItemInfo_Instance();
                        // When the array is shorter than the target index, the stored string is
                        // rebuilt and saved to SELECTION, but the text box is not updated on this
                        // path.
                        if (frmSizingSelection.str_orderCode.Length < iiPosition)
                        {
                            string strFullData = "";
                            // Same splice as in GenAccessoryOrderCode: every character is copied
                            // except the one at iiPosition, which becomes ssdata. With X at index
                            // 20 of a 24-character code, only the 21st character changes.
                            for (int tt = 0; tt < Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"]).Length; tt++)
                            {
                                if (tt == iiPosition)
                                {
                                    strFullData = strFullData + ssdata;
                                    frmSizingSelection.str_orderCode[tt] = ssdata;
                                }
                                else
                                    strFullData = strFullData + Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"])[tt].ToString();
                            }
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"] = strFullData;
                            clsObjectClass.frmSizingSelection_Instance();
                        }
                        else if (frmSizingSelection.str_orderCode.Length == Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"]).Length)
                        {
                            // When the array and the stored code have the same length, the string
                            // is rebuilt, saved to SELECTION and shown in the text box.
                            string strFullData = "";
                            for (int tt = 0; tt < Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"]).Length; tt++)
                            {
                                if (tt == iiPosition)
                                {
                                    strFullData = strFullData + ssdata;
                                    frmSizingSelection.str_orderCode[tt] = ssdata;
                                }
                                else
                                    strFullData = strFullData + Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"])[tt].ToString();
                            }
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["OrderCode"] = strFullData;
                            clsObjectClass.frmSizingSelection_Instance();
                            clsObjectClass.objfrmSizingSelection.txtOrderCode.Text = strFullData;
                        }
                        else
                        {
                            // Otherwise only the array slot is set, and the text box shows the
                            // array's entries joined in order; the SELECTION row is not written on
                            // this path.
                            frmSizingSelection.str_orderCode[iiPosition] = ssdata;
                            string length24 = "";
                            // Joins every array entry in index order into the displayed code.
                            foreach (string strValue in frmSizingSelection.str_orderCode)
                                length24 += strValue;
                            clsObjectClass.frmSizingSelection_Instance();
                            clsObjectClass.objfrmSizingSelection.txtOrderCode.Text = length24;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
