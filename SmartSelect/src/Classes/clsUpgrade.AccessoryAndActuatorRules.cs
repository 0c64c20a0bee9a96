/*
 * Upgrades stored lines to the V113 rules: it loads the SELECTION, ACTUATOR and Accessories rows
 * for one line or for every line, then makes two passes over them. The first pass rewrites
 * accessory defaults in the file, sends rows that break accessory rules to
 * SetAccessoriesAsIncomplete, and can switch the tubing to model 5. The second pass runs valve,
 * actuator, air-supply and temperature checks on each selection line. Each failed check writes "3"
 * into one position of StatusChars and sets ConfigStatus to 3, and then the line is stamped with
 * the build version. The three tables are read once, as snapshots, while StatusChars is re-read
 * from the file before each edit.
 */
#region "Imports"

using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;



#endregion

namespace SmartSelect.Classes
{
    public partial class clsUpgrade
    {
        #region "Routines"

        /// <summary>
        /// sLineId is "0" for every line or a numeric line id. All results are written to the
        /// project file, and errors are shown in a message box instead of being thrown to the
        /// caller.
        /// </summary>
        public void UpdateForVersionV113(string sLineId)
        {
            // sSQL is reused for every statement the method runs. sStatusCodes holds the
            // StatusChars value read back for the edit in progress.
            string sSQL = string.Empty;
            string sStatusCodes = string.Empty;
            // The members of oAttributes are used as column keys when reading SELECTION rows in
            // the second pass, for example oAttributes.ValveModel and oAttributes.TrimType.
            MelvoLin.clsGlobalVariables.Attributes oAttributes = new MelvoLin.clsGlobalVariables.Attributes();
            try
            {
                string sSelectSql = string.Empty;
                string sBuildVer = string.Empty;
                string sActuatorSql = string.Empty;
                string sAccessoriesSql = string.Empty;

                // "0" means every line in the project. Any other value limits all three queries to
                // that one line.
                if (sLineId == "0")
                {
                    // Only the exact text "0" selects every line, and the three queries are left
                    // without a filter.
                    sSelectSql = "SELECT * FROM SELECTION";
                    sActuatorSql = "SELECT * FROM ACTUATOR";
                    sAccessoriesSql = " SELECT * FROM Accessories";
                }
                else
                {
                    long lLineId;
                    // If parsing fails, lLineId stays 0, so the queries only match a line stored
                    // with id 0.
                    long.TryParse(sLineId, out lLineId);
                    // Because lLineId is concatenated as a long, the filter holds only its digits.
                    // A value such as "00" also parses to 0, but it then filters to the line
                    // stored with id 0 instead of selecting all lines.
                    sSelectSql = "SELECT * FROM SELECTION WHERE Lineid = " + lLineId;
                    sActuatorSql = "SELECT * FROM ACTUATOR WHERE Lineid = " + lLineId;
                    sAccessoriesSql = " SELECT * FROM Accessories WHERE Lineid = " + lLineId;
                }
                // The build version is read once, and every selection line is stamped with it at
                // the end of its pass.
                sBuildVer = clsObjectClass.objCommon.GetBuildVersion();
                // The three tables are snapshots taken before any update. Later file updates do
                // not change them, except the tubing fields that the accessory pass sets by hand
                // in oAcc.
                DataTable oSelection = clsObjectClass.objCommon.FillDataTable(sSelectSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // oAct is used in both passes: for ActType and ActSize in the accessory rules, and
                // for the actuator, packing and air checks of each selection line.
                DataTable oAct = clsObjectClass.objCommon.FillDataTable(sActuatorSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // Each row of oAcc drives one iteration of the accessory pass below.
                DataTable oAcc = clsObjectClass.objCommon.FillDataTable(sAccessoriesSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                //Accessories Update Start
                const string AS_NO = "1"; //As No 

                // The UPDATE statements in this loop filter on LineId, so when several accessory
                // rows share a line id, each statement rewrites all of those rows in the file.
                for (int i = 0; i < oAcc.Rows.Count; i++)
                {
                    // Empty model fields default to "1" (AS_NO) and an empty DataTag_Material
                    // defaults to "2". Pos_Qty is forced to 1 on every row. Only the file is
                    // updated here, so the checks below still see the original empty strings in
                    // oAcc.
                    sSQL = "UPDATE ACCESSORIES  SET Positioner_MfrModel = " + (Convert.ToString(oAcc.Rows[i]["Positioner_MfrModel"]) == "" ? "1" : Convert.ToString(oAcc.Rows[i]["Positioner_MfrModel"])) 
                        + " , Airset_MfrModel = " + (Convert.ToString(oAcc.Rows[i]["Airset_MfrModel"]) == "" ? "1" : Convert.ToString(oAcc.Rows[i]["Airset_MfrModel"])) 
                        + " , Solenoid_MfrModel = " + (Convert.ToString(oAcc.Rows[i]["Solenoid_MfrModel"]) == "" ? "1" : Convert.ToString(oAcc.Rows[i]["Solenoid_MfrModel"])) 
                        + " , LockupValve_MfrModel = " + (Convert.ToString(oAcc.Rows[i]["LockupValve_MfrModel"]) == "" ? "1" : Convert.ToString(oAcc.Rows[i]["LockupValve_MfrModel"])) 
                        + " , VolumeBooster_MfrModel = " + (Convert.ToString(oAcc.Rows[i]["VolumeBooster_MfrModel"]) == "" ? "1" : Convert.ToString(oAcc.Rows[i]["VolumeBooster_MfrModel"])) 
                        + " , VolumeTank_MfrModel = " + (Convert.ToString(oAcc.Rows[i]["VolumeTank_MfrModel"]) == "" ? "1" : Convert.ToString(oAcc.Rows[i]["VolumeTank_MfrModel"]))
                        + " , PressController_MfrModel = " + (Convert.ToString(oAcc.Rows[i]["PressController_MfrModel"]) == "" ? "1" : Convert.ToString(oAcc.Rows[i]["PressController_MfrModel"]))
                        + " , Tubing_MfrModel = " + (Convert.ToString(oAcc.Rows[i]["Tubing_MfrModel"]) == "" ? "1" : Convert.ToString(oAcc.Rows[i]["Tubing_MfrModel"]))
                        + " , LImitSwitch_MfrModel = " + (Convert.ToString(oAcc.Rows[i]["LImitSwitch_MfrModel"]) == "" ? "1" : Convert.ToString(oAcc.Rows[i]["LImitSwitch_MfrModel"]))
                        + " , DataTag_Material = " + (Convert.ToString(oAcc.Rows[i]["DataTag_Material"]) == "" ? "2" : Convert.ToString(oAcc.Rows[i]["DataTag_Material"]))
                        + " , Pos_Qty = 1 WHERE LineId = " + oAcc.Rows[i]["LineId"];

                    // The defaults are written before any rule is checked. The checks then read
                    // the unchanged values in oAcc, not the defaulted values in the file.
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                    // The owning selection row is found by line id, and an empty LineId is
                    // replaced by 0. If no selection row matches, sAccBrand stays "" and the
                    // brand-2 tests below do not match.
                    DataRow[] arrAccSel = oSelection.Select("LineID = " + (Convert.ToString(oAcc.Rows[i]["LineId"]) == "" ? "0" : Convert.ToString(oAcc.Rows[i]["LineId"])));
                    string sAccBrand = arrAccSel.Length > 0 ? Convert.ToString(arrAccSel[0]["ProductBrand"]) : "";

                    // Limit-switch models 2 and 3 are not accepted with contacts rating 1.
                    if ((Convert.ToString(oAcc.Rows[i]["LImitSwitch_MfrModel"]) == "2" && Convert.ToString(oAcc.Rows[i]["LimitSwitch_ContactsRating"]) == "1") || (Convert.ToString(oAcc.Rows[i]["LImitSwitch_MfrModel"]) == "3" && Convert.ToString(oAcc.Rows[i]["LimitSwitch_ContactsRating"]) == "1"))
                    {
                        // This limit-switch check stands apart from the if/else chain that
                        // follows. A row that fails it can still be passed to
                        // SetAccessoriesAsIncomplete a second time by that chain.
                        SetAccessoriesAsIncomplete(ref oAcc, i);
                    }

                    // A model of 100 requires the contacts rating to be 100 as well.
                    if (Convert.ToString(oAcc.Rows[i]["LImitSwitch_MfrModel"]) == "100" && Convert.ToString(oAcc.Rows[i]["LimitSwitch_ContactsRating"]) != "100")
                    {
                        // Only one branch of this chain runs for a row. The actuator-type rules
                        // run whenever the loaded actuator table has any rows at all. The brand,
                        // positioner and airset rules further down are reached only when oAct is
                        // empty.
                        SetAccessoriesAsIncomplete(ref oAcc, i);
                    }
                    else if (oAct.Rows.Count > 0)
                    {
                        // Actuator types 5 and 6 accept no accessories, so each listed accessory
                        // must still be "As No".
                        DataRow[] arrAccAct = oAct.Select("LineID = " + (Convert.ToString(oAcc.Rows[i]["LineId"]) == "" ? "0" : Convert.ToString(oAcc.Rows[i]["LineId"])));
                        // sAccActType is "" when no actuator row matches the line, and that case
                        // takes the tubing test at the second branch below.
                        string sAccActType = arrAccAct.Length > 0 ? Convert.ToString(arrAccAct[0]["ActType"]) : "";
                        if (sAccActType == "5" || sAccActType == "6")
                        {
                            // An empty model field still holds "" in oAcc, so it differs from
                            // AS_NO and fails this test. VolumeTank_MfrModel is not part of this
                            // test. For example, ActType "5" with Positioner_MfrModel "3" is
                            // marked incomplete.
                            if (Convert.ToString(oAcc.Rows[i]["Positioner_MfrModel"]) != AS_NO || Convert.ToString(oAcc.Rows[i]["Airset_MfrModel"]) != AS_NO || Convert.ToString(oAcc.Rows[i]["Solenoid_MfrModel"]) != AS_NO || Convert.ToString(oAcc.Rows[i]["VolumeBooster_MfrModel"]) != AS_NO ||
                                Convert.ToString(oAcc.Rows[i]["LockupValve_MfrModel"]) != AS_NO || Convert.ToString(oAcc.Rows[i]["LimitSwitch_MfrModel"]) != AS_NO || Convert.ToString(oAcc.Rows[i]["Tubing_MfrModel"]) != AS_NO)
                            {
                                SetAccessoriesAsIncomplete(ref oAcc, i);
                            }
                        }
                        else if ((sAccActType == "0" ||
                            sAccActType == "7" || sAccActType == "") && Convert.ToString(oAcc.Rows[i]["Tubing_MfrModel"]) != AS_NO)
                        {
                            // For actuator types 0 and 7, and when no actuator type is found, any
                            // tubing model other than "As No" is marked incomplete.
                            SetAccessoriesAsIncomplete(ref oAcc, i);
                        }
                    }
                    else if (sAccBrand == "2")
                    {
                        // For brand 2, the booster, lockup valve, volume tank and limit switch
                        // must be "As No". The solenoid must not be model 2, and the tubing must
                        // be model 2, 4, 6 or 7. Otherwise the row is marked incomplete.
                        if (Convert.ToString(oAcc.Rows[i]["VolumeBooster_MfrModel"]) != AS_NO || Convert.ToString(oAcc.Rows[i]["LockupValve_MfrModel"]) != AS_NO ||
                            Convert.ToString(oAcc.Rows[i]["VolumeTank_MfrModel"]) != AS_NO || Convert.ToString(oAcc.Rows[i]["LimitSwitch_MfrModel"]) != AS_NO || Convert.ToString(oAcc.Rows[i]["Solenoid_MfrModel"]) == "2" ||
                            (Convert.ToString(oAcc.Rows[i]["Tubing_MfrModel"]) != "2" &&
                            Convert.ToString(oAcc.Rows[i]["Tubing_MfrModel"]) != "4" &&
                            Convert.ToString(oAcc.Rows[i]["Tubing_MfrModel"]) != "6" &&
                            Convert.ToString(oAcc.Rows[i]["Tubing_MfrModel"]) != "7"))
                        {
                            SetAccessoriesAsIncomplete(ref oAcc, i);
                        }
                        else
                        {
                            // The actuator size comes from the first ACTUATOR row for this line,
                            // and it is "" when there is none.
                            DataRow[] arrAccAct = oAct.Select("LineID = " + (Convert.ToString(oAcc.Rows[i]["LineId"]) == "" ? "0" : Convert.ToString(oAcc.Rows[i]["LineId"])));
                            string sAccActSize = arrAccAct.Length > 0 ? Convert.ToString(arrAccAct[0]["ActSize"]) : "";
                            if ((Convert.ToString(oAcc.Rows[i]["Tubing_MfrModel"]) == "3" &&
                                sAccActSize == "29") ||
                                 (Convert.ToString(oAcc.Rows[i]["Tubing_MfrModel"]) == "3" &&
                                sAccActSize == "24"))
                            {
                                if (!((Convert.ToString(oAcc.Rows[i]["Tubing_MfrModel"]) == "5" &&
                                     sAccActSize == "25") ||
                                     (Convert.ToString(oAcc.Rows[i]["Tubing_MfrModel"]) == "5" &&
                                     sAccActSize == "26")))
                                {
                                    SetAccessoriesAsIncomplete(ref oAcc, i);
                                }
                            }
                            else
                            {
                                // Any tubing and size combination that does not match the test
                                // above is marked incomplete.
                                SetAccessoriesAsIncomplete(ref oAcc, i);
                            }
                        }
                    }
                    else if ((Convert.ToString(oAcc.Rows[i]["Positioner_MfrModel"]) == "100" && Convert.ToString(oAcc.Rows[i]["Positioner_InputSignal"]) == "2") ||
                      (Convert.ToString(oAcc.Rows[i]["Positioner_InputSignal"]) == "100" && Convert.ToString(oAcc.Rows[i]["Positioner_MfrModel"]) != "100"))
                    {
                        // A positioner model 100 with input signal 2 is marked incomplete. So is
                        // input signal 100 with any positioner model other than 100.
                        SetAccessoriesAsIncomplete(ref oAcc, i);
                    }
                    else
                    {
                        if (Convert.ToString(oAcc.Rows[i]["Positioner_MfrModel"]) == "5" && sAccBrand == "2")
                        {
                            SetAccessoriesAsIncomplete(ref oAcc, i);
                        }
                        else if (Convert.ToString(oAcc.Rows[i]["Airset_MfrModel"]) == "100")
                        {
                            // Airset model 100 is not accepted with ranges 1, 2 or 5.
                            if (Convert.ToString(oAcc.Rows[i]["Airset_Range"]) == "1" || Convert.ToString(oAcc.Rows[i]["Airset_Range"]) == "2" || Convert.ToString(oAcc.Rows[i]["Airset_Range"]) == "5")
                            {
                                SetAccessoriesAsIncomplete(ref oAcc, i);
                            }
                        }
                    }
                    //for update new tubing, when more than one accessories is filled.

                    System.Collections.ArrayList objarraylist = new System.Collections.ArrayList();
                    // Empty fields count as 0, so only a chosen value above 1 (anything other than
                    // "As No") counts as a filled accessory. A non-numeric value makes
                    // Convert.ToInt32 throw, which stops the whole upgrade through the catch.
                    objarraylist.Add(Convert.ToString(oAcc.Rows[i]["Positioner_MfrModel"]) == "" ? 0 : Convert.ToInt32(oAcc.Rows[i]["Positioner_MfrModel"]));
                    objarraylist.Add(Convert.ToString(oAcc.Rows[i]["Airset_MfrModel"]) == "" ? 0 : Convert.ToInt32(oAcc.Rows[i]["Airset_MfrModel"]));
                    objarraylist.Add(Convert.ToString(oAcc.Rows[i]["Solenoid_MfrModel"]) == "" ? 0 : Convert.ToInt32(oAcc.Rows[i]["Solenoid_MfrModel"]));
                    objarraylist.Add(Convert.ToString(oAcc.Rows[i]["LockupValve_MfrModel"]) == "" ? 0 : Convert.ToInt32(oAcc.Rows[i]["LockupValve_MfrModel"]));
                    objarraylist.Add(Convert.ToString(oAcc.Rows[i]["VolumeBooster_MfrModel"]) == "" ? 0 : Convert.ToInt32(oAcc.Rows[i]["VolumeBooster_MfrModel"]));
                    objarraylist.Add(Convert.ToString(oAcc.Rows[i]["VolumeTank_MfrModel"]) == "" ? 0 : Convert.ToInt32(oAcc.Rows[i]["VolumeTank_MfrModel"]));

                    // Example: Positioner "3" with the other five fields "1" gives the list
                    // [3,1,1,1,1,1], and the first entry triggers the tubing test. Tubing, limit
                    // switch and pressure controller are not in the list. A row whose tubing was
                    // "" in oAcc does not equal "1" here, even though the file now holds "1" for
                    // it.
                    for (int j = 0; j < objarraylist.Count; j++)
                    {
                        if (Convert.ToInt32(objarraylist[j]) > 1)
                        {
                            // Tubing is only switched from "As No" (1) to model 5 with fittings 3
                            // and data tag 2. A tubing choice the user already made is left alone.
                            if (Convert.ToString(oAcc.Rows[i]["Tubing_MfrModel"]) == "1")
                            {
                                // The in-memory row is changed as well, so it matches what was
                                // just written to the file.
                                oAcc.Rows[i]["Tubing_MfrModel"] = "5";
                                oAcc.Rows[i]["Tubing_Fittings_Matl"] = "3";
                                oAcc.Rows[i]["DataTag_Material"] = "2";
                                // Like the default UPDATE above, this statement reaches every
                                // accessory row with the same line id.
                                sSQL = "UPDATE ACCESSORIES  SET Tubing_MfrModel = 5, Tubing_Fittings_Matl = 3, DataTag_Material = 2  WHERE Lineid = " + oAcc.Rows[i]["LineId"].ToString();
                                clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                // One filled accessory is enough, and the break keeps the same
                                // UPDATE from running again for each further filled accessory.
                                break;
                            }
                        }
                    }
                    // A new list is built for each accessory row, so this row's values are dropped
                    // before the next one.
                    objarraylist.Clear();
                    objarraylist = null;
                }
                //Actuator Updation


                for (int i = 0; i < oSelection.Rows.Count; i++)
                {
                    // The actuator, trim-size and packing checks in this block apply only to valve
                    // model 1.
                    if (oSelection.Rows[i][oAttributes.ValveModel].ToString() == "1")
                    {
                        // An empty Lineid is replaced by 0 so that the Select filter expression
                        // stays valid.
                        DataRow[] arrRow = oAct.Select("LineID = " + (oSelection.Rows[i]["Lineid"].ToString() == "" ? "0" : oSelection.Rows[i]["Lineid"].ToString()));
                        // Each matching actuator row is checked on its own, so a line with several
                        // actuator rows can be marked more than once. Each mark goes through its
                        // own read and write of StatusChars.
                        for (int j = 0; j < arrRow.Length; j++)
                        {
                            // Only one of the three ActType branches below can run for a row. Rows
                            // that match the first two branches never reach the spring-number
                            // check.
                            DataRow each = (DataRow)arrRow[j];
                            // A spring-diaphragm actuator on valve model 1 always marks the
                            // actuator area, index 1, as incomplete.
                            if (each["ActType"].ToString() != "" && Convert.ToString(each["ActType"].ToString()) == Convert.ToInt16(clsActuator.e_ActType.Spring_Diaphragm).ToString())
                            {
                                sSQL = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                // StatusChars is read back from the file before every edit instead
                                // of being cached per line. This keeps characters that earlier
                                // checks in this run already set to "3" for the same line.
                                sStatusCodes = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                                // The status string keeps one character per area, and this line
                                // rewrites the character at index 1 to "3". This same index-1 edit
                                // recurs in the actuator checks below. If StatusChars is shorter
                                // than two characters, Remove throws, and the catch ends the whole
                                // upgrade.
                                sStatusCodes = sStatusCodes.Remove(1, 1);
                                // Example: StatusChars "1111" becomes "111" after the Remove and
                                // "1311" after the Insert.
                                sStatusCodes = sStatusCodes.Insert(1, "3");
                                sSQL = "";
                                // StatusChars and ConfigStatus are written in one statement, so
                                // the two columns are updated together.
                                sSQL = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + sStatusCodes + "' WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            }
                            else if (each["ActType"].ToString() != "" && Convert.ToString(each["ActType"].ToString()) == Convert.ToInt16(clsActuator.e_ActType.Piston_Cyl_DA).ToString())
                            {
                                // A DA piston actuator with any other trim type is left unmarked.
                                // Because this branch already matched, the spring-number check
                                // below does not run for that row either.
                                if (Convert.ToString(oSelection.Rows[i][oAttributes.TrimType]) == "1" ||
                                    Convert.ToString(oSelection.Rows[i][oAttributes.TrimType]) == "11" ||
                                    Convert.ToString(oSelection.Rows[i][oAttributes.TrimType]) == "105")
                                {
                                    sSQL = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                    // This read, remove, insert and update sequence matches the
                                    // spring-diaphragm case above and marks index 1 the same way.
                                    sStatusCodes = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                                    sStatusCodes = sStatusCodes.Remove(1, 1);
                                    sStatusCodes = sStatusCodes.Insert(1, "3");
                                    sSQL = "";
                                    sSQL = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + sStatusCodes + "' WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                    clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                }
                            }
                            else if (each["ActType"].ToString() != "" && (Convert.ToString(each["ActType"].ToString()) == Convert.ToInt16(clsActuator.e_ActType.Piston_Cyl_DA).ToString() ||
                                Convert.ToString(each["ActType"].ToString()) == Convert.ToInt16(clsActuator.e_ActType.Piston_Cyl_DASR).ToString() ||
                                Convert.ToString(each["ActType"].ToString()) == Convert.ToInt16(clsActuator.e_ActType.Piston_Cyl_SASR).ToString() ||
                                Convert.ToString(each["ActType"].ToString()) == Convert.ToInt16(clsActuator.e_ActType.Spring_Diaphragm).ToString()))
                            {
                                // A missing or 0 spring number marks the actuator area as
                                // incomplete.
                                if (Convert.ToString(each["ActSpringNo"]) == "" || Convert.ToString(each["ActSpringNo"]) == "0")
                                {
                                    // Example: an actuator row with ActSpringNo "" or "0" and one
                                    // of the remaining listed types marks index 1.
                                    sSQL = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                    sStatusCodes = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                                    sStatusCodes = sStatusCodes.Remove(1, 1);
                                    sStatusCodes = sStatusCodes.Insert(1, "3");
                                    sSQL = "";
                                    sSQL = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + sStatusCodes + "' WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                    clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                }
                            }
                        }

                        // Valve sizes 110 to 114 inclusive with trim 110 are flagged. A line with
                        // no size chosen yet is not flagged.
                        if (Convert.ToString(oSelection.Rows[i][oAttributes.ValveSize]) != "" &&
                            Convert.ToInt32(Convert.ToString(oSelection.Rows[i][oAttributes.ValveSize])) >= 110 &&
                            Convert.ToInt32(Convert.ToString(oSelection.Rows[i][oAttributes.ValveSize])) <= 114 &&
                            Convert.ToString(oSelection.Rows[i][oAttributes.TrimType]) == "110")
                        {
                            // The size test uses Convert.ToInt32, so a non-numeric ValveSize
                            // throws and the catch ends the upgrade. Example: size 112 with trim
                            // 110 is flagged, but size 115 is not.
                            sSQL = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                            sStatusCodes = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                            // Index 0 is rewritten here, while the actuator checks use index 1 and
                            // the seal check uses index 2. More than one check can mark the same
                            // line, and each mark keeps the others because the string is re-read
                            // each time.
                            sStatusCodes = sStatusCodes.Remove(0, 1);
                            sStatusCodes = sStatusCodes.Insert(0, "3");

                            // Index 1 is also marked only when the first actuator row of this line
                            // has a type that is set and is not 0.
                            if (arrRow.Length > 0 && arrRow[0]["ActType"] != System.DBNull.Value && arrRow[0]["ActType"].ToString() != "" && arrRow[0]["ActType"].ToString() != "0")
                            {
                                // Example: "1111" becomes "3111" after the index-0 edit and "3311"
                                // after this one, and a single UPDATE writes both marks.
                                sStatusCodes = sStatusCodes.Remove(1, 1);
                                sStatusCodes = sStatusCodes.Insert(1, "3");
                            }
                            sSQL = "";
                            // The line gets ConfigStatus 3 whether one or both positions were
                            // marked.
                            sSQL = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + sStatusCodes + "' WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                            clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                        // Packing 109 is checked separately from the trim-size test, so both can
                        // mark the same line in one pass.
                        if (Convert.ToString(oSelection.Rows[i][oAttributes.Packing]) == "109")
                        {
                            // The same filter as the first actuator lookup is used, so this gives
                            // the same rows as before.
                            arrRow = oAct.Select("LineID = " + (oSelection.Rows[i]["Lineid"].ToString() == "" ? "0" : oSelection.Rows[i]["Lineid"].ToString()));
                            for (int j = 0; j < arrRow.Length; j++)
                            {
                                DataRow drow = (DataRow)arrRow[j];
                                // With packing 109, only the actuator types listed here mark index
                                // 1.
                                if (drow["ActType"] != System.DBNull.Value && drow["ActType"].ToString() != "" &&
                                    (Convert.ToString(drow["ActType"].ToString()) == Convert.ToInt16(clsActuator.e_ActType.Spring_Diaphragm).ToString() ||
                                    Convert.ToString(drow["ActType"].ToString()) == Convert.ToInt16(clsActuator.e_ActType.Electric).ToString() ||
                                    Convert.ToString(drow["ActType"].ToString()) == Convert.ToInt16(clsActuator.e_ActType.Manual_Handwheel_Only).ToString() ||
                                    Convert.ToString(drow["ActType"].ToString()) == Convert.ToInt16(clsActuator.e_ActType.Other).ToString()))
                                {
                                    // Each matching actuator row marks index 1 again. Writing "3"
                                    // over a "3" changes nothing, so repeated marks are harmless.
                                    sSQL = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                    sStatusCodes = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                                    sStatusCodes = sStatusCodes.Remove(1, 1);
                                    sStatusCodes = sStatusCodes.Insert(1, "3");
                                    sSQL = "";
                                    sSQL = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + sStatusCodes + "' WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                    clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                }
                            }
                        }
                    }

                    // The valve model 4 and model 2 rules below check the selection row only and
                    // do not look at actuators.
                    if (oSelection.Rows[i][oAttributes.ValveModel].ToString() == "4")
                    {
                        // For valve model 4, end connection 110 or 111 at size 105 marks index 0.
                        if ((oSelection.Rows[i][oAttributes.EndConnection].ToString() == "110" || oSelection.Rows[i][oAttributes.EndConnection].ToString() == "111") && oSelection.Rows[i][oAttributes.ValveSize].ToString() == "105")
                        {
                            // Example: model 4 with end connection 111 and size 105 marks index 0.
                            // The same connection at size 104 is not flagged.
                            sSQL = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                            sStatusCodes = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                            sStatusCodes = sStatusCodes.Remove(0, 1);
                            sStatusCodes = sStatusCodes.Insert(0, "3");
                            sSQL = "";
                            sSQL = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + sStatusCodes + "' WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                            clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                    }
                    else if (oSelection.Rows[i][oAttributes.ValveModel].ToString() == "2")
                    {
                        // For valve model 2, end connection 118 with body material 102 marks index
                        // 0.
                        if (oSelection.Rows[i][oAttributes.EndConnection].ToString() == "118" && oSelection.Rows[i][oAttributes.BodyMaterial].ToString() == "102")
                        {
                            // Both conditions must hold. End connection 118 with any other body
                            // material is not flagged.
                            sSQL = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                            sStatusCodes = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                            sStatusCodes = sStatusCodes.Remove(0, 1);
                            sStatusCodes = sStatusCodes.Insert(0, "3");
                            sSQL = "";
                            sSQL = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + sStatusCodes + "' WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                            clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                    }

                    // For models 7 and 8, material 104 or 107 with seal 103 marks index 2.
                    if (Convert.ToString(oSelection.Rows[i][oAttributes.ValveModel]) == "7" || Convert.ToString(oSelection.Rows[i][oAttributes.ValveModel]) == "8")
                    {
                        // Models 7 and 8 meet the temperature checks further down as well. This
                        // seal check marks index 2, while those checks mark index 0.
                        if (Convert.ToString(oSelection.Rows[i][oAttributes.MatlConstn]) == "104" || Convert.ToString(oSelection.Rows[i][oAttributes.MatlConstn]) == "107")
                        {
                            if (Convert.ToString(oSelection.Rows[i][oAttributes.Seal]) == "103")
                            {
                                sSQL = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                sStatusCodes = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                                sStatusCodes = sStatusCodes.Remove(2, 1);
                                sStatusCodes = sStatusCodes.Insert(2, "3");
                                // Concatenating the LineId object gives the same text as the
                                // ToString calls in the other statements.
                                sSQL = "UPDATE SELECTION SET ConfigStatus = 3 , StatusChars = '" + sStatusCodes + "' WHERE LineId = " + oSelection.Rows[i]["LineId"];
                                clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            }
                        }
                    }

                    // The air-supply check runs for every valve model and every actuator row of
                    // the line, not only for model 1.
                    DataRow[] arrActrow = oAct.Select("LineID = " + (oSelection.Rows[i]["Lineid"].ToString() == "" ? "0" : oSelection.Rows[i]["Lineid"].ToString()));
                    for (int j = 0; j < arrActrow.Length; j++)
                    {
                        DataRow each = (DataRow)arrActrow[j];
                        // An empty value counts as 0, and 0 means the air supply is not defined,
                        // so nothing is checked.
                        if (Convert.ToDouble(Convert.ToString(each["MinAir"]) == "" ? "0" : each["MinAir"]) != 0)     // Checking if air supply is defined
                        {
                            if (Convert.ToDouble(Convert.ToString(each["MinReqAirPress"]) == "" ? "0" : each["MinReqAirPress"]) != 0)    // check if req air press is defined
                            {
                                // The line is flagged when the available air is below the required
                                // pressure. For example, MinAir 40 with MinReqAirPress 45 sets
                                // index 1 to "3".
                                if (Convert.ToDouble(Convert.ToString(each["MinAir"]) == "" ? "0" : each["MinAir"]) < Convert.ToDouble(Convert.ToString(each["MinReqAirPress"]) == "" ? "0" : each["MinReqAirPress"]))      // Checking onditions for reqrd press >= avail air
                                {
                                    // Example: MinAir 50 with MinReqAirPress 45 passes. A
                                    // MinReqAirPress of 0 or "" skips the comparison.
                                    sSQL = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                    sStatusCodes = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                                    sStatusCodes = sStatusCodes.Remove(1, 1);
                                    sStatusCodes = sStatusCodes.Insert(1, "3");
                                    sSQL = "";
                                    sSQL = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + sStatusCodes + "' WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                    clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                }
                            }
                        }
                    }

                    // The temperature checks read columns by their literal names, such as
                    // "ValveModel", "MaxDesignTemp", "MatlConstn" and "Seal", instead of through
                    // oAttributes.
                    if (Convert.ToString(oSelection.Rows[i]["ValveModel"]) == "7"
                        || Convert.ToString(oSelection.Rows[i]["ValveModel"]) == "8")
                    {
                        // A temperature that is missing or 0 stays at 0. After rounding, 0 falls
                        // outside the -50 to -21 band and passes both the -15 to 400 and the -40
                        // to 225 ranges. So only the seal-not-104 rule can flag such a line.
                        double dMaxTemp = 0;
                        string sMaxTemp = Convert.ToString(oSelection.Rows[i]["MaxDesignTemp"]);
                        if (sMaxTemp == "" || sMaxTemp == "-" || sMaxTemp == "null" || Convert.ToDouble((sMaxTemp.Trim() == "" ? "0" : sMaxTemp.Trim())) == 0)
                        {
                            dMaxTemp = 0;
                        }
                        else if (sMaxTemp != "" && sMaxTemp != "-" && Convert.ToDouble(sMaxTemp) != 0)
                        {
                            QuaroDor.clsUnitsConversion objUnit = new QuaroDor.clsUnitsConversion();

                            if (Double.TryParse(sMaxTemp, out dMaxTemp))
                            {
                                dMaxTemp = Convert.ToDouble(sMaxTemp);
                            }

                            // The unit text is passed to the conversion exactly as it is stored.
                            string sUOM = Convert.ToString(oSelection.Rows[i]["MaxTempUOM"]);
                            // The limits below are in degrees F, so the stored value is first
                            // converted from its own unit, MaxTempUOM.
                            dMaxTemp = objUnit.ConvertTemperatureToDegF(dMaxTemp, sUOM);
                        }

                        // Rounding comes before the range tests. For example, -20.996 becomes
                        // -21.0 and falls inside the -50 to -21 band.
                        dMaxTemp = Math.Round(dMaxTemp, 2);
                        //-----Chk cond. based on temperature
                        if (dMaxTemp >= -50 && dMaxTemp <= -21)
                        {
                            // Example: a converted temperature of -30 °F marks index 0. Because
                            // the material and seal rules sit in the else branch, they are not
                            // checked for this line.
                            sSQL = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                            sStatusCodes = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                            sStatusCodes = sStatusCodes.Remove(0, 1);
                            sStatusCodes = sStatusCodes.Insert(0, "3");
                            sSQL = "";
                            sSQL = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + sStatusCodes + "' WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                            clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                        else
                        {

                            // With material 104 or 107, any seal other than 104 is flagged at
                            // index 0 no matter the temperature.
                            if ((Convert.ToString(oSelection.Rows[i]["MatlConstn"]) == "104" ||
                                Convert.ToString(oSelection.Rows[i]["MatlConstn"]) == "107") &&
                                Convert.ToString(oSelection.Rows[i]["Seal"]) != "104")
                            {
                                // Example: material 107 with seal 103 is flagged here at index 0.
                                // So the seal-103 branch below handles seal 103 only for other
                                // materials.
                                sSQL = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                sStatusCodes = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                                sStatusCodes = sStatusCodes.Remove(0, 1);
                                sStatusCodes = sStatusCodes.Insert(0, "3");
                                sSQL = "";
                                sSQL = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + sStatusCodes + "' WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            }
                            else if ((Convert.ToString(oSelection.Rows[i]["MatlConstn"]) == "104" &&
                                Convert.ToString(oSelection.Rows[i]["Seal"]) == "104") ||
                                (Convert.ToString(oSelection.Rows[i]["MatlConstn"]) == "107" &&
                                Convert.ToString(oSelection.Rows[i]["Seal"]) == "104"))
                            {
                                //Chk for -15 and 400 -Deg F Cond
                                if (!(dMaxTemp >= -15 && dMaxTemp <= 400))
                                {
                                    // Example: material 104, seal 104 at 450 °F is flagged.
                                    // Exactly 400 °F or -15 °F passes.
                                    sSQL = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                    sStatusCodes = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                                    sStatusCodes = sStatusCodes.Remove(0, 1);
                                    sStatusCodes = sStatusCodes.Insert(0, "3");
                                    sSQL = "";
                                    sSQL = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + sStatusCodes + "' WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                    clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                }
                            }
                            else if (Convert.ToString(oSelection.Rows[i]["Seal"]) == "103")
                            {
                                // Seal 103 is accepted only from -40 to 225 °F inclusive. Only
                                // this case also sets ConfigStatus in LINEINDEX.
                                if (!(dMaxTemp >= -40 && dMaxTemp <= 225))
                                {
                                    // Example: 250 °F with seal 103 and material 101 is flagged at
                                    // index 0 in SELECTION and also in LINEINDEX.
                                    sSQL = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                    sStatusCodes = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                                    sStatusCodes = sStatusCodes.Remove(0, 1);
                                    sStatusCodes = sStatusCodes.Insert(0, "3");
                                    sSQL = "";
                                    sSQL = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + sStatusCodes + "' WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                    clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    sSQL = "";
                                    // The LINEINDEX row is matched by the same line id, and only
                                    // its ConfigStatus changes, not StatusChars.
                                    sSQL = "UPDATE LINEINDEX SET ConfigStatus = 3 WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                                    clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                }
                            }
                        }
                    }
                    // Every selection line is stamped, whether or not any check marked it.
                    sSQL = "";
                    // Single quotes are doubled so the version fits inside the SQL literal. A null
                    // version is stored as an empty string.
                    sSQL = "UPDATE SELECTION SET BuildVersion = '" + (sBuildVer ?? "").Replace("'", "''") + "' WHERE Lineid = " + oSelection.Rows[i]["Lineid"].ToString();
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                }

                // The tables are released only when both passes finish. When an exception reaches
                // the catch, these lines are skipped.
                sSQL = null;
                oSelection.Dispose();
                oSelection = null;
                oAct.Dispose();
                oAct = null;
                oAcc.Dispose();
                oAcc = null;
            }
            catch (Exception Ex)
            {
                // Any failure shows its message and stops the remaining lines. Updates already
                // executed in the file are kept.
                frmMsgBox.Show(Ex.Message + " UpdateForVersionV113", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
    }
}
