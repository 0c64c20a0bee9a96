/*
 * Upgrade routines for project databases saved by older builds. Each UpdateForVersion method takes
 * a line id, where "0" means the whole project and any other value is normalised by ToSqlNumber
 * into a Lineid filter. It loads the tables it needs through FillDataTable from the current
 * project file, walks the rows in memory, and tests code values such as model, size, material,
 * brand, actuator and CV fields. Matching rows go to invalidation, pricing or lock helpers keyed
 * by LineId or LineIndexId; V1530 also clears order codes, rebrands NC rows and turns the sizing
 * form's Calculate button into a red recalculation prompt, and V252 fills empty LINEINDEX ranks.
 * MaintainRelationshipForActuator removes actuator rows that no LINEINDEX row refers to, and two
 * small parsers turn text fields into SQL literals or nullable shorts.
 */
using System;
using System.Data;
using MelvoLin;
using SmartSelect.LanguageResources;

namespace SmartSelect.Classes
{
    public partial class clsUpgrade
    {
        /// <summary>
        /// Flags lines saved by older releases whose desuperheater materials, trim, sizes or
        /// actuators, valve selections or prices need recalculation. A LineId of "0" means every
        /// line in the project. Any other value limits each table to that line. Each selection's
        /// service-condition, actuator and accessory rows are found by its LineIndexId, and a rule
        /// that reads a row the line does not have is skipped.
        /// </summary>
        public void UpdateForVersionV250(string sLineId)
        {
            // Any exception, such as a rule naming a column the loaded table lacks, stops all
            // remaining rules and rows and is shown in a message box tagged with this method's
            // name.
            try
            {
                string sSQL = "";
                string sSQL1 = "";
                string sSQL2 = "";
                string sSQL3 = "";
                string sSQL4 = "";
                DataTable dtSELECTION = new DataTable();
                DataTable dtSERVICECONDITION = new DataTable();
                DataTable dtACCESSORIES = new DataTable();
                DataTable dtACTING = new DataTable();
                DataTable dtDSHACTUATOR = new DataTable();

                // "0" loads every row of each table; any other value narrows all five queries to
                // the same Lineid.
                if (sLineId == "0")
                {
                    sSQL = "SELECT * FROM SELECTION";
                    sSQL1 = "SELECT * FROM SERVICECONDITION";
                    sSQL2 = "SELECT * FROM ACTUATOR";
                    sSQL3 = "SELECT * FROM ACCESSORIES";
                    sSQL4 = "SELECT * FROM DSHSELECTION";
                }
                else
                {
                    // ToSqlNumber rewrites the id as plain digits, or as NULL when it is not a
                    // whole number, in which case every filter below matches no row and the loops
                    // do nothing.
                    sLineId = ToSqlNumber(sLineId);
                    sSQL = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                    sSQL1 = "SELECT * FROM SERVICECONDITION WHERE Lineid = " + sLineId;
                    sSQL2 = "SELECT * FROM ACTUATOR WHERE Lineid=" + sLineId;
                    sSQL3 = "SELECT * FROM ACCESSORIES WHERE Lineid=" + sLineId;
                    sSQL4 = "SELECT * FROM DSHSELECTION WHERE Lineid=" + sLineId;
                }
                dtSELECTION = clsObjectClass.objCommon.FillDataTable(sSQL, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // dtACTING holds ACTUATOR rows and dtDSHACTUATOR holds DSHSELECTION rows; both are
                // only read here, and matches are written back through the helper methods.
                dtACTING = clsObjectClass.objCommon.FillDataTable(sSQL2, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtACCESSORIES = clsObjectClass.objCommon.FillDataTable(sSQL3, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtSERVICECONDITION = clsObjectClass.objCommon.FillDataTable(sSQL1, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtDSHACTUATOR = clsObjectClass.objCommon.FillDataTable(sSQL4, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                      
                if (dtDSHACTUATOR.Rows.Count > 0)
                {
                    // Every desuperheater row is tested by each rule in turn, so one row can match
                    // several rules; each match repeats InvalidateDshSelectnbefor250, which writes
                    // the same status values again, so the outcome is the same as a single match.
                    for (int i = 0; i < dtDSHACTUATOR.Rows.Count; i++)
                    {
                        // Model 10 bodies in materials 102, 125, 114 or 104 are flagged.
                        if (dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "10")
                        {
                            if (dtDSHACTUATOR.Rows[i]["BodyMaterial"].ToString() == "102" || dtDSHACTUATOR.Rows[i]["BodyMaterial"].ToString() == "125"
                            || dtDSHACTUATOR.Rows[i]["BodyMaterial"].ToString() == "114" || dtDSHACTUATOR.Rows[i]["BodyMaterial"].ToString() == "104")
                            {
                                InvalidateDshSelectnbefor250(ref dtDSHACTUATOR, i);
                            }
                        }
                        // This rule ignores the valve model: a code of 102 or 106 through 111 in
                        // any one of the four steam or spray-water inlet and outlet material
                        // columns is enough to flag the row.
                        if (dtDSHACTUATOR.Rows[i]["SteamOutMatl"].ToString() == "102" || dtDSHACTUATOR.Rows[i]["SteamOutMatl"].ToString() == "106"
                            || dtDSHACTUATOR.Rows[i]["SteamOutMatl"].ToString() == "107" || dtDSHACTUATOR.Rows[i]["SteamOutMatl"].ToString() == "108"
                            || dtDSHACTUATOR.Rows[i]["SteamOutMatl"].ToString() == "109" || dtDSHACTUATOR.Rows[i]["SteamOutMatl"].ToString() == "110"
                            || dtDSHACTUATOR.Rows[i]["SteamOutMatl"].ToString() == "111" || dtDSHACTUATOR.Rows[i]["SWOutMatl"].ToString() == "102"
                            || dtDSHACTUATOR.Rows[i]["SWOutMatl"].ToString() == "106" || dtDSHACTUATOR.Rows[i]["SWOutMatl"].ToString() == "107"
                            || dtDSHACTUATOR.Rows[i]["SWOutMatl"].ToString() == "108" || dtDSHACTUATOR.Rows[i]["SWOutMatl"].ToString() == "109"
                            || dtDSHACTUATOR.Rows[i]["SWOutMatl"].ToString() == "110" || dtDSHACTUATOR.Rows[i]["SWOutMatl"].ToString() == "111"
                            || dtDSHACTUATOR.Rows[i]["SWInMatl"].ToString() == "102" || dtDSHACTUATOR.Rows[i]["SWInMatl"].ToString() == "106"
                            || dtDSHACTUATOR.Rows[i]["SWInMatl"].ToString() == "107" || dtDSHACTUATOR.Rows[i]["SWInMatl"].ToString() == "108"
                            || dtDSHACTUATOR.Rows[i]["SWInMatl"].ToString() == "109" || dtDSHACTUATOR.Rows[i]["SWInMatl"].ToString() == "110"
                            || dtDSHACTUATOR.Rows[i]["SWInMatl"].ToString() == "111" || dtDSHACTUATOR.Rows[i]["SteamInMatl"].ToString() == "102"
                            || dtDSHACTUATOR.Rows[i]["SteamInMatl"].ToString() == "106" || dtDSHACTUATOR.Rows[i]["SteamInMatl"].ToString() == "107"
                            || dtDSHACTUATOR.Rows[i]["SteamInMatl"].ToString() == "108" || dtDSHACTUATOR.Rows[i]["SteamInMatl"].ToString() == "109"
                            || dtDSHACTUATOR.Rows[i]["SteamInMatl"].ToString() == "110" || dtDSHACTUATOR.Rows[i]["SteamInMatl"].ToString() == "111")
                        {
                            InvalidateDshSelectnbefor250(ref dtDSHACTUATOR, i);
                        }
                        // Trim characteristic codes 101, 102 and 104 are flagged only for models
                        // 11 and 12.
                        if (dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "11" || dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "12")
                        {
                            if (dtDSHACTUATOR.Rows[i]["TrimChar"].ToString() == "101" || dtDSHACTUATOR.Rows[i]["TrimChar"].ToString() == "102"
                                || dtDSHACTUATOR.Rows[i]["TrimChar"].ToString() == "104")
                            {
                                InvalidateDshSelectnbefor250(ref dtDSHACTUATOR, i);
                            }
                        }
                        // Stub material 102 or 103 is flagged for models 10, 11 and 12.
                        if (dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "10" || dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "11" || dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "12")
                        {
                            if (dtDSHACTUATOR.Rows[i]["StubMaterial"].ToString() == "102" || dtDSHACTUATOR.Rows[i]["StubMaterial"].ToString() == "103")
                            {
                                InvalidateDshSelectnbefor250(ref dtDSHACTUATOR, i);
                            }
                        }

                        // Trim material 127 or 123 is flagged for models 10, 11 and 12.
                        if (dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "10" || dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "11" || dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "12")
                        {
                            if (dtDSHACTUATOR.Rows[i]["TrimMatl"].ToString() == "127" || dtDSHACTUATOR.Rows[i]["TrimMatl"].ToString() == "123")
                            {
                                InvalidateDshSelectnbefor250(ref dtDSHACTUATOR, i);
                            }
                        }
                        // Nozzle material 101 or 102 is flagged for models 10, 11 and 12.
                        if (dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "10" || dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "11" || dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "12")
                        {
                            if (dtDSHACTUATOR.Rows[i]["NozzleMaterial"].ToString() == "101" || dtDSHACTUATOR.Rows[i]["NozzleMaterial"].ToString() == "102")
                            {
                                InvalidateDshSelectnbefor250(ref dtDSHACTUATOR, i);
                            }
                        }
                        // For model 10, any SWInSize outside the codes 101 to 105 is flagged,
                        // including an empty field; for example "106" or "" is flagged while "103"
                        // is not.
                        if (dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "10" && dtDSHACTUATOR.Rows[i]["SWInSize"].ToString() != "101" && dtDSHACTUATOR.Rows[i]["SWInSize"].ToString() != "102"
                            && dtDSHACTUATOR.Rows[i]["SWInSize"].ToString() != "103" && dtDSHACTUATOR.Rows[i]["SWInSize"].ToString() != "104" && dtDSHACTUATOR.Rows[i]["SWInSize"].ToString() != "105")
                        {
                            InvalidateDshSelectnbefor250(ref dtDSHACTUATOR, i);
                        }
                        // Every model 10 row also goes to InvalidateDSHActuatorFor223, whether or
                        // not any rule above matched it.
                        if (dtDSHACTUATOR.Rows[i]["ValveModel"].ToString() == "10")
                        {
                            InvalidateDSHActuatorFor223(ref dtDSHACTUATOR, i);
                        }
                    }
                }

                if (dtSELECTION.Rows.Count > 0)
                {
                    for (int i = 0; i < dtSELECTION.Rows.Count; i++)
                    {
                        // An empty LineIndexId is replaced by 0 so the filter text stays a valid
                        // DataTable expression; Select returns every matching row, but the rules
                        // below read only the first one.
                        DataRow[] drAct = dtACTING.Select("LineIndexId = " + (dtSELECTION.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtSELECTION.Rows[i]["LineIndexId"].ToString()));
                        DataRow[] drAcc = dtACCESSORIES.Select("LineIndexId = " + (dtSELECTION.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtSELECTION.Rows[i]["LineIndexId"].ToString()));
                        DataRow[] drSvc = dtSERVICECONDITION.Select("LineIndexId = " + (dtSELECTION.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtSELECTION.Rows[i]["LineIndexId"].ToString()));
                        // Models 9 and 1 whose first actuator row has ActType 4 and fail position
                        // 1 or 2 go to InvalidateActuatorFor223.
                        if (dtSELECTION.Rows[i]["ValveModel"].ToString() == "9" || dtSELECTION.Rows[i]["ValveModel"].ToString() == "1")
                        {
                            // The length check comes first so a selection with no actuator row
                            // never indexes an empty array.
                            if (drAct.Length > 0 && drAct[0]["ActType"].ToString() == "4")
                            {
                                if (drAct[0]["ActFailPosition"].ToString() == "1" || drAct[0]["ActFailPosition"].ToString() == "2")
                                {
                                    InvalidateActuatorFor223(ref dtSELECTION, i);
                                }
                            }
                        }
                        // Fluid types 2 and 3 are invalidated only when the line's
                        // service-condition row holds at least one of the five required CV values;
                        // a line with no service-condition row is skipped.
                        if (dtSELECTION.Rows[i]["FLUID_TYPE"].ToString() == "2" || dtSELECTION.Rows[i]["FLUID_TYPE"].ToString() == "3")
                        {
                            if (drSvc.Length > 0 && (drSvc[0]["MaxRequiredCV"].ToString() != string.Empty || drSvc[0]["MinRequiredCV"].ToString() != string.Empty 
                            || drSvc[0]["NormRequiredCV"].ToString() != string.Empty || drSvc[0]["OtherRequiredCV"].ToString() != string.Empty || drSvc[0]["ShutOffRequiredCV"].ToString() != string.Empty))
                            {
                                InvalidateSelectnbefor250(ref dtSELECTION, i);
                            }
                        }
                        // Brand 1 with any model, or brands 2 and 3 with model 9, needs both an
                        // actuator and an accessory row; the price is invalidated when the
                        // actuator type is not "0" and the limit-switch code is not "1".
                        if(dtSELECTION.Rows[i]["ProductBrand"].ToString() == "1" || (dtSELECTION.Rows[i]["ProductBrand"].ToString() == "2" && dtSELECTION.Rows[i]["ValveModel"].ToString() == "9") 
                            || (dtSELECTION.Rows[i]["ProductBrand"].ToString()== "3" && dtSELECTION.Rows[i]["ValveModel"].ToString() == "9"))
                        {
                            if (drAct.Length > 0 && drAcc.Length > 0 && drAct[0]["ActType"].ToString() != "0" && drAcc[0]["LImitSwitch_MfrModel"].ToString() != "1")
                            {
                                InvalidatePricingBefore250(ref dtSELECTION, i);
                            }
                        }
                        // Model 9 with trim characteristic 102 in sizes 111, 112 or 114 is
                        // invalidated when any required CV value is present.
                        if(dtSELECTION.Rows[i]["ValveModel"].ToString() == "9" && dtSELECTION.Rows[i]["TrimChar"].ToString() == "102")
                        {
                            if (dtSELECTION.Rows[i]["ValveSize"].ToString() == "111" || dtSELECTION.Rows[i]["ValveSize"].ToString() == "112" || 
                                dtSELECTION.Rows[i]["ValveSize"].ToString() == "114")
                            {
                                if (drSvc.Length > 0 && (drSvc[0]["MaxRequiredCV"].ToString() != string.Empty ||
                                    drSvc[0]["MinRequiredCV"].ToString() != string.Empty ||
                                    drSvc[0]["NormRequiredCV"].ToString() != string.Empty ||
                                    drSvc[0]["OtherRequiredCV"].ToString() != string.Empty ||
                                    drSvc[0]["ShutOffRequiredCV"].ToString() != string.Empty))
                                {
                                    InvalidateSelectnbefor250(ref dtSELECTION, i);
                                }
                            }
                        }
                        // Brands 2 and 4 always get their pricing invalidated, so a brand 2, model
                        // 9 row that also matched the pricing rule above gets the same call twice.
                        if (dtSELECTION.Rows[i]["ProductBrand"].ToString() == "2" || dtSELECTION.Rows[i]["ProductBrand"].ToString() == "4")
                        {
                            InvalidatePricingBefore250(ref dtSELECTION, i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
               frmMsgBox.Show(ex.Message + " UpdateForVersionV250", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Upgrade pass for v15.3.0 projects. It reads SELECTION, NCSELECTION, LINEINDEX and
        /// DSHSELECTION rows, the last one into dtSERVICECONDITION. It then invalidates selections,
        /// clears order codes, refreshes locks for brand 1 and rebrands NC rows from brand 2 to 3.
        /// Every row whose selection is invalidated also turns the sizing form's Calculate button
        /// red with the recalculation caption.
        /// </summary>
        public void UpdateForVersionV1530(string sLineId)
        {
            try
            {
                string sSQL = "";
                string sSQL1 = "";
                string sSQL2 = "";
                string sSQL3 = "";
                // Runs before the loops, because they change btnCalculate through
                // clsObjectClass.objfrmSizingSelection.
                clsObjectClass.frmSizingSelection_Instance();
                DataTable dtSELECTION = new DataTable();
                DataTable dtSERVICECONDITION = new DataTable();
                DataTable dtACTUATOR = new DataTable();
                DataTable dtNCSELECTION = new DataTable();
                if (sLineId == "0")
                {
                    // Only the whole-project queries sort by LineIndexId; the single-line queries
                    // keep the database's own order.
                    sSQL = "SELECT * FROM SELECTION ORDER BY LineIndexId Asc";
                    sSQL1 = "SELECT * FROM NCSELECTION ORDER BY LineIndexId Asc";
                    sSQL2 = "SELECT * FROM LINEINDEX ORDER BY LineIndexId Asc";
                    sSQL3 = "SELECT * FROM DSHSELECTION ORDER BY LineIndexId Asc";
                }
                else
                {
                    sLineId = ToSqlNumber(sLineId);
                    sSQL = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                    sSQL1 = "SELECT * FROM NCSELECTION WHERE Lineid = " + sLineId;
                    sSQL2 = "SELECT * FROM LINEINDEX WHERE Lineid=" + sLineId;
                    sSQL3 = "SELECT * FROM DSHSELECTION WHERE Lineid = " + sLineId;
                }
                dtSELECTION = clsObjectClass.objCommon.FillDataTable(sSQL, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtACTUATOR = clsObjectClass.objCommon.FillDataTable(sSQL2, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtNCSELECTION = clsObjectClass.objCommon.FillDataTable(sSQL1, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // Because this table holds DSHSELECTION rows, the second loop below applies the
                // brand 1 lock rule to desuperheater lines.
                dtSERVICECONDITION = clsObjectClass.objCommon.FillDataTable(sSQL3, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                
                if (dtSELECTION.Rows.Count > 0)
                {
                    for (int i = 0; i < dtSELECTION.Rows.Count; i++)
                    {
                        if (dtSELECTION.Rows[i]["ProductBrand"].ToString() != Convert.ToString(2) 
                            || dtSELECTION.Rows[i]["ProductBrand"].ToString() != Convert.ToString(1))
                        {
                            // A Buildversion text other than exactly "v15.3.0", including an empty
                            // one, leads to invalidation and the red Calculate button.
                            if (dtSELECTION.Rows[i]["Buildversion"].ToString() != "v15.3.0")
                            {
                                InvalidateSelectnbefor250(ref dtSELECTION, i);
                                // The caption is Resource.resReCalc formatted with the current
                                // culture and its culture symbol.
                                clsObjectClass.objfrmSizingSelection.btnCalculate.Text = string.Format(
                                    clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resReCalc, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                // UseVisualStyleBackColor is set to false so the red BackColor is
                                // drawn in place of the visual-style colour.
                                clsObjectClass.objfrmSizingSelection.btnCalculate.VisualStyle = C1.Win.C1Input.VisualStyle.System;
                                clsObjectClass.objfrmSizingSelection.btnCalculate.UseVisualStyleBackColor = false;
                                clsObjectClass.objfrmSizingSelection.btnCalculate.BackColor = System.Drawing.Color.Red;
                                clsObjectClass.objfrmSizingSelection.btnCalculate.UseVisualStyleBackColor = false;
                                clsObjectClass.objfrmSizingSelection.btnCalculate.BackColor = System.Drawing.Color.Red;
                            }
                        }
                        if (dtSELECTION.Rows[i]["ProductBrand"].ToString() == Convert.ToString(2) 
                            || dtSELECTION.Rows[i]["ProductBrand"].ToString() == Convert.ToString(3) 
                            && (dtSELECTION.Rows[i]["ValveModel"].ToString() == Convert.ToString(17) || 
                            dtSELECTION.Rows[i]["ValveModel"].ToString() == Convert.ToString(9)))
                        {
                            // The row's LineindexId value is used as the Lineid filter for
                            // clearing OrderCode. Convert.ToInt32 throws on an empty or null
                            // value, which ends the whole method at the catch and leaves later
                            // rows unprocessed.
                            string strUpdate = "UPDATE SELECTION SET OrderCode = '' WHERE Lineid = " + Convert.ToInt32(dtSELECTION.Rows[i]["LineindexId"]).ToString();
                            clsObjectClass.objCommon.ExecuteQuery(strUpdate, 
                                clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            // The invalidation runs after OrderCode is cleared, and the button is
                            // marked in the same way as in the rule above.
                            InvalidateSelectnbefor250(ref dtSELECTION, i);
                            clsObjectClass.objfrmSizingSelection.btnCalculate.Text = string.Format(
                              clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resReCalc, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                            clsObjectClass.objfrmSizingSelection.btnCalculate.VisualStyle = C1.Win.C1Input.VisualStyle.System;
                            clsObjectClass.objfrmSizingSelection.btnCalculate.UseVisualStyleBackColor = false;
                            clsObjectClass.objfrmSizingSelection.btnCalculate.BackColor = System.Drawing.Color.Red;
                            clsObjectClass.objfrmSizingSelection.btnCalculate.UseVisualStyleBackColor = false;
                            clsObjectClass.objfrmSizingSelection.btnCalculate.BackColor = System.Drawing.Color.Red;
                        }
                        // Brand 1 selections get UpdateLockFor200 with their LineindexId, whatever
                        // the rules above decided.
                        if (dtSELECTION.Rows[i]["ProductBrand"].ToString() == Convert.ToString(1))
                        {
                            UpdateLockFor200(Convert.ToInt32(dtSELECTION.Rows[i]["LineindexId"]));
                        }
                    }
                }
                if (dtSERVICECONDITION.Rows.Count > 0)
                {
                    for (int i = 0; i < dtSERVICECONDITION.Rows.Count; i++)
                    {
                        // Brand 1 desuperheater lines get the same lock refresh as brand 1
                        // selections.
                        if (dtSERVICECONDITION.Rows[i]["ProductBrand"].ToString() == Convert.ToString(1))
                        {
                            UpdateLockFor200(Convert.ToInt32(dtSERVICECONDITION.Rows[i]["LineindexId"]));
                        }
                    }
                }
                if (dtNCSELECTION.Rows.Count > 0)
                {
                    for (int i = 0; i < dtNCSELECTION.Rows.Count; i++)
                    {
                        if (dtNCSELECTION.Rows[i]["ProductBrand"].ToString() == Convert.ToString(1))
                        {
                            UpdateLockFor200(Convert.ToInt32(dtNCSELECTION.Rows[i]["LineindexId"]));
                        }
                        // Brand 2 NC rows are invalidated first, while the loaded row still shows
                        // brand 2, and then their ProductBrand is changed to 3 in the database;
                        // the in-memory row is not changed.
                        if (dtNCSELECTION.Rows[i]["ProductBrand"].ToString() == Convert.ToString(2))
                        {
                            InvalidateNCSelectnbefor1530(ref dtNCSELECTION, i);
                            string strUpdate = "UPDATE NCSELECTION SET ProductBrand = " + Convert.ToString(3) + 
                                "  WHERE Lineid = " + Convert.ToInt32(dtNCSELECTION.Rows[i]["LineindexId"]).ToString();
                            clsObjectClass.objCommon.ExecuteQuery(strUpdate, 
                                clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
               frmMsgBox.Show(ex.Message + " UpdateForVersionV250", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Invalidates every SELECTION row with fluid type 2 or 3, in one line or the whole
        /// project, without the CV check that V250 uses for the same fluid types.
        /// </summary>
        public void UpdateForVersionV251(string sLineId)
        {
            try
            {
                string sSQL = "";
                DataTable dtSELECTION = new DataTable();
                if (sLineId == "0")
                {
                    sSQL = "SELECT * FROM SELECTION";
                }
                else
                {
                    // A non-numeric id becomes NULL, so the query returns no rows and nothing is
                    // invalidated.
                    sSQL = "SELECT * FROM SELECTION WHERE Lineid = " + ToSqlNumber(sLineId);
                }
                dtSELECTION = clsObjectClass.objCommon.FillDataTable(sSQL, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());               
                if (dtSELECTION.Rows.Count > 0)
                {
                    for (int i = 0; i < dtSELECTION.Rows.Count; i++)
                    {
                        if (dtSELECTION.Rows[i]["FLUID_TYPE"].ToString() == "2" || dtSELECTION.Rows[i]["FLUID_TYPE"].ToString() == "3")
                        {
                            InvalidateSelectnbefor250(ref dtSELECTION, i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
               frmMsgBox.Show(ex.Message + " UpdateForVersionV251", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Upgrade pass that fills empty LINEINDEX ranks, then invalidates selections that have
        /// required CVs, pipe size or schedule code 115, certain model 9 actuator springs and
        /// sizes, or model 1 sizes and ratings. It also flags desuperheater rows that use code 115
        /// or the same spring rule. Tables are loaded once, so each rule sees the values as they
        /// were before this method started.
        /// </summary>
        public void UpdateForVersionV252(string sLineId)
        {
            try
            {
                string sSQL = "";
                string sSQL1 = "";
                string sSQL2 = "";
                string sSQL3 = "";
                string sSQL4 = "";
                string sSQL5 = "";
                DataTable dtSELECTION = new DataTable();
                DataTable dtSERVICECONDITION = new DataTable();
                DataTable dtACTUATOR = new DataTable();
                DataTable dtDSHACTUATOR = new DataTable();
                DataTable dtDSHSELECTION = new DataTable();
                DataTable dtLINEINDEX = new DataTable();
                // "0" loads all six tables for the whole project; any other id narrows each one to
                // that Lineid.
                if (sLineId == "0")
                {
                    sSQL = "SELECT * FROM SELECTION";
                    sSQL1 = "SELECT * FROM SERVICECONDITION";
                    sSQL2 = "SELECT * FROM ACTUATOR";
                    sSQL3 = "SELECT * FROM DSHACTUATOR";
                    sSQL4 = "SELECT * FROM DSHSELECTION";
                    sSQL5 = "SELECT * FROM LINEINDEX";
                    
                }
                else
                {
                    sLineId = ToSqlNumber(sLineId);
                    sSQL = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                    sSQL1 = "SELECT * FROM SERVICECONDITION WHERE Lineid = " + sLineId;
                    sSQL2 = "SELECT * FROM ACTUATOR WHERE Lineid=" + sLineId;
                    sSQL3 = "SELECT * FROM DSHACTUATOR WHERE Lineid=" + sLineId;
                    sSQL4 = "SELECT * FROM DSHSELECTION WHERE Lineid=" + sLineId;
                    sSQL5 = "SELECT * FROM LINEINDEX WHERE Lineid=" + sLineId;
                }
                dtSELECTION = clsObjectClass.objCommon.FillDataTable(sSQL, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtACTUATOR = clsObjectClass.objCommon.FillDataTable(sSQL2, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtDSHACTUATOR = clsObjectClass.objCommon.FillDataTable(sSQL3, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtSERVICECONDITION = clsObjectClass.objCommon.FillDataTable(sSQL1, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtDSHSELECTION = clsObjectClass.objCommon.FillDataTable(sSQL4, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLINEINDEX = clsObjectClass.objCommon.FillDataTable(sSQL5, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                
                for (int i = 0; i < dtLINEINDEX.Rows.Count; i++)// For multivalve correct rank
                {
                    // Only rows whose Rank is still empty are ranked; rows that already have a
                    // rank are left as they are.
                    if (dtLINEINDEX.Rows[i]["Rank"].ToString() == string.Empty)
                    {
                        int MultivalveId = 0;
                        string sUpdate = string.Empty;
                        if (i < dtLINEINDEX.Rows.Count)
                        {
                            // A visible multivalve row starts a group: its MultiValveID names the
                            // group and its LineIndexId becomes the Rank of every member.
                            if (dtLINEINDEX.Rows[i]["IsMultiValve"].ToString() == "True" && dtLINEINDEX.Rows[i]["IsHiddenForTree"].ToString() == "False")
                            {
                                // Convert.ToInt32 throws on an empty MultiValveID here, which ends
                                // the method at the catch before any selection rule runs.
                                MultivalveId = Convert.ToInt32(dtLINEINDEX.Rows[i]["MultiValveID"].ToString());
                                int lineid = Convert.ToInt32(dtLINEINDEX.Rows[i]["LineIndexId"].ToString());
                                // The loop variable row is not read; the body makes up to one pass
                                // per table row and moves i forward over consecutive rows that
                                // share the group's MultiValveID. An empty MultiValveID counts as
                                // 0.
                                foreach (DataRow row in dtLINEINDEX.Rows)
                                {
                                    if (i < dtLINEINDEX.Rows.Count)
                                    {
                                        if ((Convert.ToInt32(dtLINEINDEX.Rows[i]["MultiValveID"].ToString() == "" ? "0" : dtLINEINDEX.Rows[i]["MultiValveID"].ToString()) == MultivalveId))
                                        {
                                            if (i < dtLINEINDEX.Rows.Count)
                                            {
                                                // Example: head row id 10 with MultiValveID 5,
                                                // followed by a hidden row id 11 with MultiValveID
                                                // 5, gives both rows Rank 10. i then moves to the
                                                // next row, whose different id stops the run, and
                                                // later passes change nothing.
                                                sUpdate = "UPDATE LINEINDEX SET Rank = " + lineid.ToString() + " WHERE LineIndexId = " + dtLINEINDEX.Rows[i]["LineIndexId"].ToString();
                                                clsObjectClass.objCommon.ExecuteQuery(sUpdate,
                                                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                                i = i + 1;
                                            }
                                        }
                                    }
                                }
                                // After the run, i is one past the last ranked row; stepping back
                                // one lets the for loop's own increment reach the row after the
                                // group.
                                i = i - 1;
                                if (i < dtLINEINDEX.Rows.Count)
                                {
                                    if ((dtLINEINDEX.Rows[i]["IsMultiValve"].ToString() == "True" && dtLINEINDEX.Rows[i]["IsHiddenForTree"].ToString() == "False"))
                                    {
                                        i = i + 1;
                                    }
                                }
                            }
                            else if (i < dtLINEINDEX.Rows.Count)
                            {
                                // A row outside a visible group is left unranked when ParentLineId
                                // is empty, ranks itself when ParentLineId is 0, and takes its
                                // parent's id when ParentLineId is positive; for example, row 14
                                // with parent 9 gets Rank 9.
                                if (dtLINEINDEX.Rows[i]["ParentLineId"].ToString()!= "")
                                {
                                    if (Convert.ToInt32(dtLINEINDEX.Rows[i]["ParentLineId"].ToString()) == 0)
                                    {
                                        sUpdate = "UPDATE LINEINDEX SET Rank = " + dtLINEINDEX.Rows[i]["LineIndexId"].ToString() + " WHERE LineIndexId = " + dtLINEINDEX.Rows[i]["LineIndexId"].ToString();
                                        clsObjectClass.objCommon.ExecuteQuery(sUpdate,
                                            clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    }
                                    else if (Convert.ToInt32(dtLINEINDEX.Rows[i]["ParentLineId"].ToString()) > 0)
                                    {
                                        int igetLineId = Convert.ToInt32(dtLINEINDEX.Rows[i]["ParentLineId"].ToString());
                                        sUpdate = "UPDATE LINEINDEX SET Rank = " + igetLineId.ToString() + " WHERE LineIndexId = " + dtLINEINDEX.Rows[i]["LineIndexId"].ToString();
                                        clsObjectClass.objCommon.ExecuteQuery(sUpdate,
                                            clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    }
                                }
                            }

                        }
                    }
                }
                for (int i = 0; i < dtSELECTION.Rows.Count; i++)
                {
                    // As in V250, an empty LineIndexId is looked up as 0, and only the first
                    // matching service and actuator rows are read.
                    DataRow[] drSvc = dtSERVICECONDITION.Select("LineIndexId = " + (dtSELECTION.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtSELECTION.Rows[i]["LineIndexId"].ToString()));
                    DataRow[] drAct = dtACTUATOR.Select("LineIndexId = " + (dtSELECTION.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtSELECTION.Rows[i]["LineIndexId"].ToString()));

                    // Unlike V250, the CV rule here applies to every selection, whatever its fluid
                    // type.
                    if (drSvc.Length > 0 && (drSvc[0]["MaxRequiredCV"].ToString() != string.Empty || drSvc[0]["MinRequiredCV"].ToString() != string.Empty
                        || drSvc[0]["NormRequiredCV"].ToString() != string.Empty || drSvc[0]["OtherRequiredCV"].ToString() != string.Empty || 
                        drSvc[0]["ShutOffRequiredCV"].ToString() != string.Empty))
                    {
                        InvalidateSelectnbefor250(ref dtSELECTION, i);
                    }

                    // A code of 115 in either custom pipe size or either pipe schedule invalidates
                    // the selection.
                    if (dtSELECTION.Rows[i]["CustomPipeInSize"].ToString() == "115" || dtSELECTION.Rows[i]["CustomPipeOutSize"].ToString() == "115" 
                        || dtSELECTION.Rows[i]["PipeInSch"].ToString() == "115" || dtSELECTION.Rows[i]["PipeOutSch"].ToString() == "115")
                    {
                        InvalidateSelectnbefor250(ref dtSELECTION, i);
                    }

                    // An empty or non-numeric ValveModel or ValveSize matches neither rule below,
                    // so the upgrade goes on with the next row.
                    if (ToNullableInt16(dtSELECTION.Rows[i]["ValveModel"].ToString()) == 9 && ToNullableInt16(dtSELECTION.Rows[i]["ValveSize"].ToString()) < 110)
                    {
                        // Springs 95, 96 and 97 on a model 9 valve below size code 110 need the
                        // actuator to be invalidated.
                        if (drAct.Length > 0 && (drAct[0]["ActSpringNo"].ToString() == "95" || drAct[0]["ActSpringNo"].ToString() == "96"
                            || drAct[0]["ActSpringNo"].ToString() == "97"))
                        {
                            InvalidateActuatorFor223(ref dtSELECTION, i);
                        }
                    }
                    // Model 9 at size code 109 with actuator size 44 is also invalidated; a row
                    // matching both actuator rules gets InvalidateActuatorFor223 twice.
                    if (ToNullableInt16(dtSELECTION.Rows[i]["ValveModel"].ToString()) == 9 && ToNullableInt16(dtSELECTION.Rows[i]["ValveSize"].ToString()) == 109
                        && drAct.Length > 0 && drAct[0]["ActSize"].ToString() == "44")
                    {
                        InvalidateActuatorFor223(ref dtSELECTION, i);
                    }
                }
                for (int i = 0; i < dtDSHSELECTION.Rows.Count; i++)
                {
                    // Desuperheater actuator rows come from DSHACTUATOR, matched on the
                    // desuperheater row's LineIndexId, with empty treated as 0.
                    DataRow[] drDshAct = dtDSHACTUATOR.Select("LineIndexId = " + (dtDSHSELECTION.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtDSHSELECTION.Rows[i]["LineIndexId"].ToString()));
                    if (dtDSHSELECTION.Rows[i]["SteamInSize"].ToString() == "115" || dtDSHSELECTION.Rows[i]["SWInSize"].ToString() == "115" || dtDSHSELECTION.Rows[i]["SteamOutSize"].ToString() == "115"
                        || dtDSHSELECTION.Rows[i]["SteamInSch"].ToString() == "115" || dtDSHSELECTION.Rows[i]["SWInSch"].ToString() == "115" || dtDSHSELECTION.Rows[i]["SteamOutSch"].ToString() == "115")
                    {
                        // A desuperheater match invalidates the DSHSELECTION row itself.
                        InvalidateDshSelectnbefor250(ref dtDSHSELECTION, i);
                    }
                    // The spring rule is the same as for selections, but InvalidateActuatorFor223
                    // receives the DSHSELECTION table and row index.
                    if (ToNullableInt16(dtDSHSELECTION.Rows[i]["ValveModel"].ToString()) == 9 && ToNullableInt16(dtDSHSELECTION.Rows[i]["ValveSize"].ToString()) < 110)
                    {
                        if (drDshAct.Length > 0 && (drDshAct[0]["ActSpringNo"].ToString() == "95" || drDshAct[0]["ActSpringNo"].ToString() == "96"
                            || drDshAct[0]["ActSpringNo"].ToString() == "97" ))
                        {
                            InvalidateActuatorFor223(ref dtDSHSELECTION, i);
                        }
                    }                 
                }
                // A separate pass after the others: model 1 selections in size codes 112 to 114 or
                // rating codes 123 or 124 are invalidated.
                for (int i = 0; i < dtSELECTION.Rows.Count; i++)
                {
                    if (dtSELECTION.Rows[i]["ValveModel"].ToString() == "1")
                    {
                        if (dtSELECTION.Rows[i]["ValveSize"].ToString() == "112" || dtSELECTION.Rows[i]["ValveSize"].ToString() == "113"
                            || dtSELECTION.Rows[i]["ValveSize"].ToString() == "114" || dtSELECTION.Rows[i]["Rating"].ToString() == "123"
                            || dtSELECTION.Rows[i]["Rating"].ToString() == "124")
                        {
                            InvalidateSelectnbefor250(ref dtSELECTION, i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " UpdateForVersionV251", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        
        /// <summary>
        /// Deletes every ACTUATOR row whose LineIndexId text matches no LineIndexId in LINEINDEX,
        /// across the whole project. For example, actuator id 7 with index ids 5 and 6 is deleted.
        /// Each delete removes every actuator row with that id from the database, while the loaded
        /// table stays as it was.
        /// </summary>
        public void MaintainRelationshipForActuator()
        {
            try
            {
                string sSQL = "";
                DataTable dtACTUATOR = new DataTable();
                DataTable dtINDEX = new DataTable();
                bool bFlagFind = false;
                sSQL = "Select count(*) from Actuator";
                Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));

                sSQL = "Select count(*) from LINEINDEX";
                Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));

                sSQL = "Select * from Actuator";
                dtACTUATOR = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                sSQL = "Select * from LineIndex";
                dtINDEX = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                // The <= bound together with the break at Count makes iRow stop at the last row,
                // so an empty table skips the loop.
                for (int iRow = 0; iRow <= dtACTUATOR.Rows.Count; iRow++)
                {
                    if (dtACTUATOR.Rows.Count == iRow)
                    {
                        break;
                    }
                    
                    for (int iLindex = 0; iLindex <= dtINDEX.Rows.Count; iLindex++)
                    {
                        if (dtINDEX.Rows.Count == iLindex)
                        {
                            break;
                        }
                        // Ids are compared as text, so "7" matches only "7".
                        if (dtACTUATOR.Rows[iRow]["LineIndexId"].ToString() == dtINDEX.Rows[iLindex]["LineIndexId"].ToString())
                        {
                            bFlagFind = true;
                            break;
                        }

                    }
                    if (bFlagFind == false)
                    {
                        sSQL = "delete from Actuator where LineIndexId=" + dtACTUATOR.Rows[iRow]["LineIndexId"].ToString();
                        clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                    else
                    {
                        // The flag is reset after each found row so the next actuator row starts
                        // unmatched.
                        bFlagFind = false;
                    }
                }
            }
            catch (Exception ex)
            {
               frmMsgBox.Show(ex.Message + " UpdateForVersionV240", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Marks one desuperheater line for recalculation. It reads the line's StatusChars from
        /// DSHSELECTION, replaces the character at index 9 with '3', and writes that text with
        /// ConfigStatus 3, then sets ConfigStatus 3 on the LINEINDEX row with the same Lineid. The
        /// passed table is only read, and it needs a LineId column. StatusChars must hold at least
        /// ten characters; a shorter, empty or missing value makes Remove throw, the message box is
        /// shown and neither update runs. Example: "0000000000" becomes "0000000003".
        /// </summary>
        public void InvalidateDshSelectnbefor250(ref DataTable dtSELECTION, int iCnt)
        {
            int i = 0;
            string sUpdate = string.Empty;
            string Statchars = string.Empty;
            try 
            {
                i = 3;
                Statchars = System.Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM DSHSELECTION WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"].ToString(), clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                Statchars = Statchars.Remove(9, 1);
                Statchars = Statchars.Insert(9, i.ToString());
                // Single quotes in StatusChars are doubled so the text stays one SQL string
                // literal.
                sUpdate = "UPDATE DSHSELECTION SET ConfigStatus = " + i.ToString() + " ,StatusChars = '" + Statchars.Replace("'", "''") + "' WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(sUpdate, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                sUpdate = "";

                // The line-index update runs only after the DSHSELECTION update has returned.
                sUpdate = "UPDATE LINEINDEX SET ConfigStatus = " + i.ToString() + " WHERE Lineid = " + dtSELECTION.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(sUpdate, 
                    clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " InvalidateSelectionFor223", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private char UPGetMinRequiredPressOrderCode(double MinReqAirPress)
        {
            string MinAirReqPress = System.Convert.ToString(MinReqAirPress);
            char cMinreqPressValue = ' ';
            switch (MinAirReqPress)
            {
                case "2":
                case "4":
                case "6":
                case "8":
                case "10":
                case "12":
                case "14":
                    cMinreqPressValue = 'A';
                    break;
                case "16":
                    cMinreqPressValue = 'B';
                    break;
                case "18":
                    cMinreqPressValue = 'C';
                    break;
                case "20":
                    cMinreqPressValue = 'D';
                    break;
                case "22":
                    cMinreqPressValue = 'E';
                    break;
                case "24":
                    cMinreqPressValue = 'F';
                    break;
                case "26":
                    cMinreqPressValue = 'G';
                    break;
                case "28":
                    cMinreqPressValue = 'H';
                    break;
                case "30":
                    cMinreqPressValue = 'J';
                    break;
                case "32":
                    cMinreqPressValue = 'K';
                    break;
                case "34":
                    cMinreqPressValue = 'L';
                    break;
                case "36":
                    cMinreqPressValue = 'M';
                    break;
                case "38":
                    cMinreqPressValue = 'N';
                    break;
                case "40":
                    cMinreqPressValue = 'P';
                    break;
                case "42":
                    cMinreqPressValue = 'Q';
                    break;
                case "44":
                    cMinreqPressValue = 'R';
                    break;
                case "46":
                    cMinreqPressValue = 'S';
                    break;
                case "48":
                    cMinreqPressValue = 'T';
                    break;
                case "50":
                    cMinreqPressValue = 'U';
                    break;
                case "52":
                    cMinreqPressValue = 'V';
                    break;
                case "54":
                    cMinreqPressValue = 'W';
                    break;
                case "56":
                    cMinreqPressValue = 'X';
                    break;
                case "58":
                    cMinreqPressValue = 'Y';
                    break;
                case "60":
                    cMinreqPressValue = 'Z';
                    break;
                case "0.0":
                case "0":
                    cMinreqPressValue = '0';
                    break;
                default:
                    cMinreqPressValue = ' ';
                    break;

            }
           return cMinreqPressValue;
        }

        /// <summary>
        /// Returns the id as canonical long digits, for example "0012" becomes "12" and "-5" stays
        /// "-5", or the literal NULL when it does not parse. A comparison with NULL in SQL matches
        /// no row.
        /// </summary>
        private static string ToSqlNumber(string sValue)
        {
            long lValue;
            return long.TryParse(sValue, out lValue) ? lValue.ToString() : "NULL";
        }

        /// <summary>
        /// Returns null when the text is empty, non-numeric or outside the short range, for example
        /// "70000", so a lifted comparison such as == 9 or &lt; 110 on the result is false.
        /// </summary>
        private static short? ToNullableInt16(string sValue)
        {
            short iValue;
            return short.TryParse(sValue, out iValue) ? iValue : (short?)null;
        }
    }
}
