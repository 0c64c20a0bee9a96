/*
 * Computes an actuator's stem thrust or torque for the current line item and writes it to the
 * actuator table, and asks whether to save the current line item before a navigation or menu
 * command runs, then carries out that command. SaveActThrust reads the first row of the selection
 * table in the shared dsLineItem data set and picks a calculation by the ValveModel product code.
 * It converts the result between English and Metric when the source and target unit systems
 * differ, then stores it through SaveFormData using the sizing-selection form's shared
 * sAttributeValues array, which it clears afterwards. CheckLineItemSaved zeroes the global line
 * ids and shows a Yes/No/Cancel prompt unless the line item or project is locked. Yes saves with
 * SaveNode and runs the menu action only on success, No removes the unsaved tree node and runs the
 * action, and Cancel puts the tree selection back. Both methods report exceptions through
 * frmMsgBox instead of passing them to the caller.
 */
#region USING DIRECTIVES

using System;
using System.Windows.Forms;
using SmartSelect.Classes;
using System.Data;
using SmartSelect.LanguageResources;
using System.Collections.Generic;

#endregion

namespace SmartSelect
{
    /// <summary>
    /// frmSmartSelectMain
    /// </summary>
    public partial class frmSmartSelectMain
    {
        /// <summary>
        /// Save Actuator Thrust.
        /// NB:To save Calculated Actuator Stem force and Torque into DB.
        /// Method to Save the Actuator Stem Thrust
        /// </summary>
        private void SaveActThrust()
        {
            // Any exception below skips the rest of the method and shows a message instead. This
            // covers a non-numeric ValveModel, a missing table or row, or a failed number
            // conversion.
            try
            {
                // An empty ValveModel is replaced by "0" before conversion rather than throwing,
                // e.g. "" gives 0 and "42" gives 42; Convert.ToInt16 limits the code to the Int16
                // range.
                int iProdType = Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"].ToString());
                //For Cv products
                if (iProdType == (int)SmartSelect.Classes.Constants.Products.TEMP1352_PowerSelect || iProdType == (int)SmartSelect.Classes.Constants.Products.PEN760_PowerSelect
                    || iProdType == (int)SmartSelect.Classes.Constants.Products.PU1_PowerSelect || iProdType == (int)SmartSelect.Classes.Constants.Products.Temp1311_PowerSelect
                    || iProdType == (int)SmartSelect.Classes.Constants.Products.Temp1342_PowerSelect || iProdType == (int)SmartSelect.Classes.Constants.Products.Temp1321_PowerSelect
                    || iProdType == (int)SmartSelect.Classes.Constants.Products.Temp1331_PowerSelect)
                {
                    // sShutOffPress starts null and is set only when a pressure unit is recorded.
                    // sShudownPressToDBUnit is assigned later, in the unit handling, as the
                    // display form of the force's source unit.
                    string sValveSODatasource, sShudownPress, sShudownPressToDBUnit, sShutOffPress = null;
                    // The shut-off pressure text defaults to "0" when the line item has none, so
                    // the thrust calculation still receives a numeric string.
                    sValveSODatasource = "0";
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString()))
                    {
                        // The stored shut-off pressure is read as-is, in whatever unit the line
                        // item records in PressureUOM.
                        sValveSODatasource = MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString();
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                        {
                            sShudownPress = MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                            // The pressure is converted from the recorded unit to "psi g", so
                            // CallToCalThrust below receives gauge psi. If the converter returns
                            // empty or null, the unconverted value is kept.
                            sShutOffPress = Classes.clsObjectClass.objclsActuator.ChangeShutOffPressureOnUnit(sShudownPress, "psi g", sValveSODatasource);
                            if (!string.IsNullOrEmpty(sShutOffPress))
                                sValveSODatasource = sShutOffPress;
                        }
                    }
                    // StemForceToWrite stays "0" for a PU1 item that fails the trim/flow/actuator
                    // check. That "0" is still saved by the block at the end, because only an
                    // empty string skips that save.
                    string StemForceToWrite = "0";
                    // Only PU1, PEN760 and TEMP1352 compute a force here. The other Cv products in
                    // the outer condition (Temp1311, Temp1342, Temp1321, Temp1331) reach the final
                    // else and return without saving anything.
                    if (iProdType == (int)SmartSelect.Classes.Constants.Products.PU1_PowerSelect)
                    {
                        // Thrust is calculated only when ChkValveSizeCondition passes and at least
                        // one of these holds: TrimType is null or neither "104" nor "105";
                        // FlowDirect is null or not "102"; ActType is null or equals one of the
                        // Actuator2010FourSpringActSize5/6/7 constants. So trim 104 or 105 with
                        // flow direction 102 and an actuator type outside those three sizes skips
                        // the calculation. This test reads tables named by sSelection and
                        // sActuator, and ChkValveSizeCondition runs only when the left side is
                        // true.
                        if ((MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"] == DBNull.Value
                            || (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() != "104"
                            && MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() != "105")
                            || (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"] == DBNull.Value
                            || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"].ToString() != "102"
                            || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator].Rows[0]["ActType"] == DBNull.Value
                            || Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator].Rows[0]["ActType"].ToString()) == (int)SmartSelect.Classes.Constants.Actuator2010FourSpringActSize5
                            || Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator].Rows[0]["ActType"].ToString()) == (int)SmartSelect.Classes.Constants.Actuator2010FourSpringActSize6
                            || Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator].Rows[0]["ActType"].ToString()) == (int)SmartSelect.Classes.Constants.Actuator2010FourSpringActSize7)) && (Classes.clsObjectClass.objfrmActuator.ChkValveSizeCondition()))
                        {
                            // CallToCalThrust receives the whole selection table and the shut-off
                            // pressure in psi g. Its result is rounded to a whole number before
                            // being kept as text, e.g. 1234.6 becomes "1235".
                            StemForceToWrite = Math.Round(Classes.clsObjectClass.objclsActuator.CallToCalThrust(MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName], sValveSODatasource)).ToString();
                        }
                    }
                    else if (iProdType == (int)SmartSelect.Classes.Constants.Products.PEN760_PowerSelect)
                    {
                        // PEN760 and TEMP1352 calculate from the product code alone and do not use
                        // the shut-off pressure read above; both also round to a whole number.
                        StemForceToWrite = Math.Round(Classes.clsObjectClass.objclsActuator.CalculateThrustForCGSV(iProdType)).ToString();
                    }
                    else if (iProdType == (int)SmartSelect.Classes.Constants.Products.TEMP1352_PowerSelect)
                    {
                        StemForceToWrite = Math.Round(Classes.clsObjectClass.objclsActuator.CalculateThrustFor300(iProdType)).ToString();
                    }
                    else
                        return;
                    // The shared stem-thrust unit label starts as lbf. It switches to N only when
                    // the target system below resolves to "METRIC" in any letter case, and it
                    // stays in the global after this method returns.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    // The computed force is treated as coming from a psi g based unit, and the
                    // target unit defaults to psi g when the line item has no PressureUOM.
                    string sStemForceUnit = "psi g", sNewUnit = "psi g";
                    sNewUnit = "psi g";
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                    {
                        sNewUnit = MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                    }
                    // The line item's pressure unit is mapped to its display form and then to its
                    // gauge form, so the English/Metric test below compares gauge names such as
                    // "psi g".
                    string G_sNewUnit = Classes.clsObjectClass.objclsActuator.GetDispUnit(sNewUnit);
                    G_sNewUnit = Classes.clsObjectClass.objclsActuator.GetGuageNewUnit(G_sNewUnit);
                    // The source unit is resolved from the fixed "psi g" text, not from the line
                    // item.
                    sShudownPressToDBUnit = Classes.clsObjectClass.objclsActuator.GetDispUnit(sStemForceUnit);
                    // Empty, "0" and "N/A" results skip the conversion and the label change. Any
                    // non-empty value, including "0" and "N/A", still reaches the save below.
                    if (StemForceToWrite != "" && StemForceToWrite != "0" && StemForceToWrite != "N/A")
                    {
                        // A source unit of psi g, psi a or Atm counts as English; any other name
                        // counts as Metric.
                        if (sShudownPressToDBUnit == "psi g" || sShudownPressToDBUnit == "psi a" || sShudownPressToDBUnit == "Atm")
                        {
                            sStemForceUnit = "English";
                        }
                        else
                        {
                            sStemForceUnit = "Metric";
                        }
                        // The target is classified with the same rule. A target whose gauge
                        // display name is not psi g, psi a or Atm is treated as Metric, so the
                        // psi-based force gets converted.
                        if (G_sNewUnit == "psi g" || G_sNewUnit == "psi a" || G_sNewUnit == "Atm")
                        {
                            sNewUnit = "English";
                        }
                        else
                        {
                            sNewUnit = "Metric";
                        }
                        // A non-empty UOM column overrides the system derived from PressureUOM.
                        // The test below then compares the source system with the raw UOM text
                        // exactly, so any text other than "English" triggers a conversion.
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["UOM"].ToString()))
                            sNewUnit = MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["UOM"].ToString();
                        if (sStemForceUnit != sNewUnit)
                        {
                            // ConvertStemThrust converts the trimmed value between the two
                            // systems. Its result is parsed as a double and rounded to two
                            // decimals, so a non-numeric result throws into the catch.
                            StemForceToWrite =
                                Convert.ToString(Math.Round(Convert.ToDouble(Classes.clsObjectClass.objfrmActuator.ConvertStemThrust(sStemForceUnit, sNewUnit, StemForceToWrite.Trim())), 2));
                        }
                        // The label follows the target system, whether or not a conversion
                        // happened.
                        if (sNewUnit.ToUpper() == "METRIC")
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                        }
                    }
                    // Slot 0 holds the attribute name StemThrust, slot 1 the value, and slots 2
                    // and 3 the fixed texts "false" and "-". The array is passed by ref to
                    // SaveFormData.
                    if (!string.IsNullOrEmpty(StemForceToWrite))
                    {
                        Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues[1] = StemForceToWrite;
                        Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues[0] = "StemThrust";
                        Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues[2] = "false";
                        Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues[3] = "-";

                        // The value is written to the table named by sActuatorTableName, while all
                        // inputs were read from sSelectionTableName.
                        MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues, Classes.clsObjectClass.objclsSmartSelectMain.sActuatorTableName);
                        // Clearing resets every slot to null, so nothing from this save carries
                        // over into later uses of the shared array.
                        Array.Clear(Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues, 0, Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues.Length);
                    }
                }
                //For LNGJT products
                else if (iProdType == (int)SmartSelect.Classes.Constants.Products.GRPP10_PowerSelect)
                {
                    // For GRPP10 items the saved value is a torque looked up in the ActTorque_L
                    // table rather than a calculated stem force.
                    DataTable dtPosAct = new DataTable();
                    string sTorque = "";
                    int iValveSize = 0;
                    string sQueryForPos = null;
                    // ValveSize stays 0 when the column is empty; a non-integer value throws into
                    // the catch.
                    if (!string.IsNullOrEmpty(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveSize"])))
                        iValveSize = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveSize"]));
                    string sValveSODatasource = "0";
                    // The shut-off pressure comes from the actuator form and is rounded to a whole
                    // number, with empty or null text counting as 0. No unit conversion is applied
                    // before the lookup.
                    sValveSODatasource = Classes.clsObjectClass.objfrmActuator.GetShutOfPressVal();
                    double ShutOffPressure = Math.Round(Convert.ToDouble(!string.IsNullOrEmpty(sValveSODatasource) ? sValveSODatasource : "0"));
                    // Rows for the valve size whose ShutOffPressure is at least the rounded
                    // pressure are selected in ascending order. The first row is therefore the
                    // smallest tabulated pressure that covers the service, e.g. with rows at 100,
                    // 150 and 200, a pressure of 120 picks the 150 row's torque.
                    sQueryForPos = "SELECT Torque FROM ActTorque_L WHERE valveSizeId =" + iValveSize.ToString() + " AND ShutOffPressure >=" + ShutOffPressure.ToString() + " ORDER BY ShutOffPressure ASC";
                    // The query runs against the input connection string held in the globals.
                    dtPosAct = Classes.clsObjectClass.objCommon.FillDataTable(sQueryForPos, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    // No matching row gives a torque of "0". A matching row with an empty Torque
                    // leaves sTorque as "". Both skip the conversion and the save below.
                    if (dtPosAct != null && dtPosAct.Rows.Count != 0)
                    {
                        if (!string.IsNullOrEmpty(dtPosAct.Rows[0]["Torque"].ToString()))
                        {
                            sTorque = dtPosAct.Rows[0]["Torque"].ToString();
                        }
                    }
                    else
                        sTorque = "0";
                    // Unit handling follows the Cv branch. The source is treated as psi g, the
                    // target comes from PressureUOM and then UOM, and the shared stem-thrust label
                    // is set to lbf here and to N below when the target is Metric.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    string sTorqueDatasourceUnit = "psi g", sNewUnit_T = "psi g";
                    sNewUnit_T = "psi g";
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                    {
                        sNewUnit_T = MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                    }
                    string G_sNewUnit = Classes.clsObjectClass.objclsActuator.GetDispUnit(sNewUnit_T);
                    G_sNewUnit = Classes.clsObjectClass.objclsActuator.GetGuageNewUnit(G_sNewUnit);
                    // The torque source unit is resolved from the fixed "psi g" text, the same as
                    // the stem-force source in the Cv branch.
                    sTorqueDatasourceUnit = Classes.clsObjectClass.objclsActuator.GetDispUnit(sTorqueDatasourceUnit);
                    // Unlike the Cv branch, the save sits inside this check, so a torque of "",
                    // "0" or "N/A" is never written.
                    if (sTorque != "" && sTorque != "0" && sTorque != "N/A")
                    {
                        if (sTorqueDatasourceUnit == "psi g" || sTorqueDatasourceUnit == "psi a" || sTorqueDatasourceUnit == "Atm")
                        {
                            sTorqueDatasourceUnit = "English";
                        }
                        else
                        {
                            sTorqueDatasourceUnit = "Metric";
                        }
                        if (G_sNewUnit == "psi g" || G_sNewUnit == "psi a" || G_sNewUnit == "Atm")
                        {
                            sNewUnit_T = "English";
                        }
                        else
                        {
                            sNewUnit_T = "Metric";
                        }
                        // A non-empty UOM column overrides the derived target system here as well,
                        // and the test below compares it exactly with "English" or "Metric".
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["UOM"].ToString()))
                            sNewUnit_T = MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["UOM"].ToString();
                        if (sTorqueDatasourceUnit != sNewUnit_T)
                        {
                            // ConvertTorque handles the torque conversion; its result is parsed
                            // and rounded to two decimals, and a non-numeric result throws into
                            // the catch.
                            sTorque = Convert.ToString(Math.Round(Convert.ToDouble(Classes.clsObjectClass.objfrmActuator.ConvertTorque(sTorqueDatasourceUnit, sNewUnit_T, sTorque.Trim())), 2));
                        }
                        if (sNewUnit_T.ToUpper() == "METRIC")
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                        }
                        if (!string.IsNullOrEmpty(sTorque))
                        {
                            // Slot 0 carries the attribute name Torque instead of StemThrust; the
                            // other slots, the target table and the clear follow the stem-thrust
                            // save.
                            Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues[1] = sTorque;
                            Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues[0] = "Torque";
                            Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues[2] = "false";
                            Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues[3] = "-";

                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues, Classes.clsObjectClass.objclsSmartSelectMain.sActuatorTableName);
                            Array.Clear(Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues, 0, Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues.Length);
                        }
                    }
                }
                else if (iProdType == (int)SmartSelect.Classes.Constants.Products.Temp10001500_PowerSelect || iProdType == (int)SmartSelect.Classes.Constants.Products.Temp10002000_PowerSelect ||
                    iProdType == (int)SmartSelect.Classes.Constants.Products.Temp13232000_PowerSelect || iProdType == (int)SmartSelect.Classes.Constants.Products.Temp15002500_PowerSelect)
                {
                    // For these four products the force comes from CalStemThrustForRTK, rounded to
                    // two decimals. It is treated as having a bar g based source, so the label
                    // starts as N.
                    string StemForceToWrite = Convert.ToString(Math.Round(Classes.clsObjectClass.objclsActuator.CalStemThrustForRTK(iProdType), 2));
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                    // Source unit is bar g, and the target defaults to bar g when the line item
                    // has no PressureUOM.
                    string sStemForceUnit_N = "bar g", sNewUnit_N = "bar g";
                    sNewUnit_N = "bar g";
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                    {
                        sNewUnit_N = MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                    }
                    string G_sNewUnit = Classes.clsObjectClass.objclsActuator.GetDispUnit(sNewUnit_N);
                    G_sNewUnit = Classes.clsObjectClass.objclsActuator.GetGuageNewUnit(G_sNewUnit);
                    // The source unit is resolved from the fixed "bar g" text and classified by
                    // the same psi g/psi a/Atm rule below.
                    sStemForceUnit_N = Classes.clsObjectClass.objclsActuator.GetDispUnit(sStemForceUnit_N);
                    // Empty, "0" and "N/A" skip the conversion, but a non-empty value still
                    // reaches the save below.
                    if (StemForceToWrite != "" && StemForceToWrite != "0" && StemForceToWrite != "N/A")
                    {
                        if (sStemForceUnit_N == "psi g" || sStemForceUnit_N == "psi a" || sStemForceUnit_N == "Atm")
                        {
                            sStemForceUnit_N = "English";
                        }
                        else
                        {
                            sStemForceUnit_N = "Metric";
                        }
                        if (G_sNewUnit == "psi g" || G_sNewUnit == "psi a" || G_sNewUnit == "Atm")
                        {
                            sNewUnit_N = "English";
                        }
                        else
                        {
                            sNewUnit_N = "Metric";
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["UOM"].ToString()))
                            sNewUnit_N = MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["UOM"].ToString();
                        if (sStemForceUnit_N != sNewUnit_N)
                        {
                            StemForceToWrite =
                                Convert.ToString(Math.Round(Convert.ToDouble(Classes.clsObjectClass.objfrmActuator.ConvertStemThrust(sStemForceUnit_N, sNewUnit_N, StemForceToWrite.Trim())), 2));
                        }
                        // Here the label changes to lbf when the target is English, the reverse of
                        // the other two branches, which start at lbf and switch to N.
                        if (sNewUnit_N.ToUpper() == "ENGLISH")
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                        }

                    }
                    // The thrust is recomputed and compared with 80000 before any conversion.
                    // Above that the saved value becomes "0", e.g. a raw 80000.5 saves "0" even if
                    // the converted figure is smaller.
                    if (Math.Round(Classes.clsObjectClass.objclsActuator.CalStemThrustForRTK(iProdType), 2) > 80000d)
                        StemForceToWrite = "0";
                    // Any non-empty value, including the "0" set above, is written under
                    // StemThrust to the actuator table, and the shared array is then cleared.
                    if (!string.IsNullOrEmpty(StemForceToWrite))
                    {
                        Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues[1] = StemForceToWrite;
                        Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues[0] = "StemThrust";
                        Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues[2] = "false";
                        Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues[3] = "-";

                        MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues, Classes.clsObjectClass.objclsSmartSelectMain.sActuatorTableName);
                        Array.Clear(Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues, 0, Classes.clsObjectClass.objfrmSizingSelection.sAttributeValues.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message carries the method name and exception text. The exception is not
                // rethrown, so the caller cannot tell a failed save from a skipped one.
                frmMsgBox.Show("frmSmartSelectMain - SaveActThrust() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        ///  Check LineItem Saved : Check code status
        /// NB: used when validating whether current active node has pending changes to be 
        /// saved while preforming nodes navigation .Depending on number of 
        /// nodes to be performed the Save message will pop up .
        /// 
        /// </summary>
        /// <param name="iContextMenuSelected"></param>
        /// <param name="isCopyWithAlternate"></param>
        /// <param name="isCopyAsPrimary"></param>
        /// <param name="isCopyAsAlternate"></param>
        /// <param name="iSelectedParentLineId"></param>
        public void CheckLineItemSaved(int iContextMenuSelected, Boolean isCopyWithAlternate = false, Boolean isCopyAsPrimary = false, Boolean isCopyAsAlternate = false, int iSelectedParentLineId = -1)
        {
            // Exceptions from the prompt, the save or any menu action are shown through frmMsgBox
            // and are not rethrown.
            try
            {
                // The result defaults to No, so a locked line item or project goes straight to the
                // No path.
                DialogResult result = System.Windows.Forms.DialogResult.No;
                // The global line id and line index id are zeroed before the prompt and before any
                // menu action runs.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                // When the line item or project is locked, no prompt appears and the No path runs.
                // That path removes the current node and performs the action without saving.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                {
                    result = DialogResult.No;
                }
                else
                {
                    // The prompt text is the resNewLItem resource formatted with the current
                    // culture and culture symbol. Yes saves, No discards, and Cancel stays on the
                    // current node.
                    result = frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resNewLItem, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNoCancel, frmMsgBox.MsgFor.SaveQuestion);
                }


                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // IsLineLoaded is held true while SaveNode runs. It is reset after a
                    // successful save, at the end of the Yes block, and again at the end of the
                    // method.
                    IsModalFormInvoked = false;
                    IsLineLoaded = true;
                    // The menu action runs only when SaveNode returns true; otherwise the failure
                    // switch below restores the selection for a few actions and drops the rest.
                    if (SaveNode())
                    {
                        IsLineLoaded = false;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                        // After a successful save the node is no longer pending, so tnCurrentNode
                        // is cleared and bIsSaveSuccessful is set for callers to check.
                        tnCurrentNode = null;
                        bIsSaveSuccessful = true;


                        // iContextMenuSelected is compared with Constants.EnumMenu values; a value
                        // with no case here does nothing after the save.
                        switch (iContextMenuSelected)
                        {
                            case (int)Constants.EnumMenu.mc_copyLineItem:
                                // Copy duplicates the clicked node through the tree passed by ref.
                                // On success the tree is refreshed and the after-select handler is
                                // called directly for the clicked node. A node type of 0 is then
                                // taken as a parent line item, and the current line index id is
                                // read from the first LINEINDEX row.
                                if (Classes.clsObjectClass.objclsSmartSelectMain.Copy(ref trvProject, ClickedNode, true, false, false, false))
                                {
                                    this.RefreshTree();
                                    object sender2 = new object();
                                    trvProject_AfterSelect(sender2, new TreeViewEventArgs(ClickedNode));
                                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType == 0)
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = (int)Constants.enumNodeType.ParentLineItem;
                                    SetSelectedNodeForm();
                                    iCurrentLineidIndex = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                                }
                                break;
                            case (int)Constants.EnumMenu.mc_Swap:
                                SwapNodes();
                                break;
                            case (int)Constants.EnumMenu.mc_CompareAltSolutions:
                                CompareAltSolutions();
                                break;
                            case (int)Constants.EnumMenu.mc_SpecSheetView:
                                // Pending project information is saved first, creating the project
                                // info form instance when none exists yet.
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                                {
                                    if (Classes.clsObjectClass.objfrmProjectInfo == null)
                                        Classes.clsObjectClass.frmProjectInfo_Instance();
                                    Classes.clsObjectClass.objfrmProjectInfo.SaveData();
                                }
                                // When the new spec sheet form reports itself loaded, the
                                // selection moves to the project root node before the tree refresh
                                // and the Specsheet call.
                                Classes.clsObjectClass.objfrmSpecSheet = new frmSpecSheet();
                                if (Classes.clsObjectClass.objfrmSpecSheet.IsFormLoaded)
                                {
                                    this.trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                }
                                // iProjectIntializedcCnt is set to 1 before the refresh; the
                                // ShowCurve case repeats the same steps with the graph form.
                                iProjectIntializedcCnt = 1;
                                RefreshTree();
                                Specsheet();
                                break;
                            case (int)Constants.EnumMenu.mc_Export:
                                // Project-level actions such as Export, SearchTag and Import first
                                // select the root node named tvwitemProject.
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                Export();
                                break;
                            case (int)Constants.EnumMenu.mc_SearchTag:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                SearchTag();
                                break;
                            case (int)Constants.EnumMenu.mc_Import:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                ShowImport();
                                break;
                            case (int)Constants.EnumMenu.mc_AddCVCalcSolution:
                                AddNewCV();
                                break;
                            case (int)Constants.EnumMenu.mc_AddSteamCalcSolution:
                                AddNewSCV();
                                break;
                            case (int)Constants.EnumMenu.mc_AddDSHalcSolution:
                                AddNewDeSuperHeater();
                                break;
                            case (int)Constants.EnumMenu.mc_FactoryNoteToolStrip:
                                // The factory notes dialog is shown modally and disposed as soon
                                // as it closes.
                                frmFactoryNotes objFrmFactoryNotes = new frmFactoryNotes();
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                objFrmFactoryNotes.ShowDialog();
                                objFrmFactoryNotes.Dispose();
                                break;
                            case (int)Constants.EnumMenu.mc_NewProject:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                NewProject();
                                break;
                            case (int)Constants.EnumMenu.mc_OpenProject:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                OpenProject();
                                break;
                            case (int)Constants.EnumMenu.mc_SaveAs:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                SaveAs();
                                break;
                            case (int)Constants.EnumMenu.mc_ViewChildBranch:
                                // bIsGlobalSave is turned off, and the parent line id is read as
                                // an int attribute of the selection table.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave = false;
                                string sParentLineId = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "int", "LineId");
                                // The text "null" from GetAttributeInfo is stored as "0" before a
                                // child CV is added under that parent.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = sParentLineId == "null" ? "0" : sParentLineId;
                                AddNewChildCV(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId);
                                break;

                            // The form for the selected node is set before the tree selection
                            // moves back to the clicked node.
                            case (int)Constants.EnumMenu.mc_PPSelect:
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave = false;
                                SetSelectedNodeForm();
                                trvProject.SelectedNode = ClickedNode;
                                break;
                            case (int)Constants.EnumMenu.mc_close:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                // ExitThread ends the message loop on the current thread once the
                                // save has succeeded.
                                System.Windows.Forms.Application.ExitThread();
                                break;
                            case (int)Constants.EnumMenu.mc_UserPreference:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                UserPreference();
                                break;
                            case (int)Constants.EnumMenu.mc_LockLineItem:
                                LockLineItem();
                                break;
                            case (int)Constants.EnumMenu.mc_copyAsAlternate:
                                // With isCopyAsAlternate the user picks the parent in
                                // frmAltSolnSelection. The choice comes back through
                                // G_iLineIndexIdForSelectedParent and replaces the passed
                                // iSelectedParentLineId; -1 means nothing was chosen, so no copy
                                // is made.
                                if (isCopyAsAlternate)
                                {
                                    frmAltSolnSelection objfrmAltSolutionSelection = new frmAltSolnSelection();
                                    objfrmAltSolutionSelection.ShowDialog();
                                    iSelectedParentLineId = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexIdForSelectedParent;
                                    if (iSelectedParentLineId != -1)
                                    {
                                        if (Classes.clsObjectClass.objclsSmartSelectMain.CopyAlternate(ref trvProject, ClickedNode, true, false, false, false,
                                            isCopyWithAlternate, isCopyAsPrimary, isCopyAsAlternate, iSelectedParentLineId))
                                        {
                                            this.RefreshTree();
                                            object sender2 = new object();
                                            trvProject_AfterSelect(sender2, new TreeViewEventArgs(ClickedNode));
                                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType == 0)
                                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = (int)Constants.enumNodeType.ParentLineItem;
                                            SetSelectedNodeForm();
                                            iCurrentLineidIndex = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    // Otherwise the caller's iSelectedParentLineId, -1 by default,
                                    // goes straight to CopyAlternate. On success only the tree is
                                    // refreshed, without reselecting the node or reloading the
                                    // form.
                                    if (Classes.clsObjectClass.objclsSmartSelectMain.CopyAlternate(ref trvProject, ClickedNode, true, false, false, false,
                                            isCopyWithAlternate, isCopyAsPrimary, isCopyAsAlternate, iSelectedParentLineId))
                                    {
                                        this.RefreshTree();
                                    }
                                }
                                break;
                            case (int)Constants.EnumMenu.mc_AddNonConfigurator:
                                AddNonConfigurator();
                                break;
                            case (int)Constants.EnumMenu.mc_ImportPrjInfo:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                ShowImportPrjInfo();
                                break;
                            case (int)Constants.EnumMenu.mc_AddHISOVCalcSolution:
                                AddNewHSRV();
                                break;
                            case (int)Constants.EnumMenu.mc_AddBallValveCalcSolution:
                                AddNewBallValve();
                                break;
                            case (int)Constants.EnumMenu.mc_marginAnalysis:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                ShowMarginAnalysis();
                                break;
                            case (int)Constants.EnumMenu.mc_ShowCurve:
                                // The flow curve action saves pending project information first,
                                // as the spec sheet action does.
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                                {
                                    if (Classes.clsObjectClass.objfrmProjectInfo == null)
                                        Classes.clsObjectClass.frmProjectInfo_Instance();
                                    Classes.clsObjectClass.objfrmProjectInfo.SaveData();
                                }
                                // When the new graph form reports itself loaded, the selection
                                // moves to the project root node; then the tree is refreshed and
                                // the flow curve is shown.
                                Classes.clsObjectClass.objfrmGraph = new frmGraph();
                                if (Classes.clsObjectClass.objfrmGraph.IsGraphFormLoaded)
                                {
                                    this.trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                }
                                iProjectIntializedcCnt = 1;
                                RefreshTree();
                                ShowFlowCurve();
                                break;
                        }

                    }
                    else
                    {
                        //If Save is failed due to some reason , do not proceed with other navigation operation
                        bIsSaveSuccessful = false;
                        // After a failed save, NewProject and close put the selection back on
                        // tnCurrentNode and PPSelect goes back to PreviousNode. All other actions
                        // are dropped.
                        switch (iContextMenuSelected)
                        {
                            case (int)Constants.EnumMenu.mc_NewProject:
                            case (int)Constants.EnumMenu.mc_close:
                                trvProject.SelectedNode = tnCurrentNode;
                                break;
                            case (int)Constants.EnumMenu.mc_ViewChildBranch:
                                bIsSaveSuccessful = false;
                                break;
                            case (int)Constants.EnumMenu.mc_PPSelect:
                                trvProject.SelectedNode = PreviousNode;
                                break;
                        }

                    }
                    // This runs after both the success and failure paths of SaveNode.
                    IsLineLoaded = false;
                }
                else
                {
                    if (result == System.Windows.Forms.DialogResult.No)
                    {// No to save
                        // Choosing No, or a locked item, marks the item as saved and the
                        // navigation as a cancelled save. It also clears the configuration-changed
                        // flag and sStatus.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaveCancelOnNavigation = true;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus = false;
                        // For a GRPP10 product the active form is reset to the Std form.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)Constants.Products.GRPP10_PowerSelect)
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)Constants.enumFormName.Std;
                        }
                        #region Removing unsaved nodes
                        // The current node is taken as unsaved and removed from the tree, and the
                        // reference is dropped.
                        trvProject.Nodes.Remove(tnCurrentNode);
                        tnCurrentNode = null;
                        #endregion
                        // The requested action still runs without a save. Swap and
                        // CompareAltSolutions do nothing on this path, and unlisted actions fall
                        // to the default, which only sets the form for the selected node.
                        switch (iContextMenuSelected)
                        {
                            case (int)Constants.EnumMenu.mc_Swap:
                                break;
                            case (int)Constants.EnumMenu.mc_CompareAltSolutions:
                                break;
                            // Both copy actions only clear the accessories-changed flag and reset
                            // the form; no copy is made without a save.
                            case (int)Constants.EnumMenu.mc_copyLineItem:
                            case (int)Constants.EnumMenu.mc_copyAsAlternate:
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = false;
                                SetSelectedNodeForm();
                                break;
                            case (int)Constants.EnumMenu.mc_SpecSheetView:
                                Specsheet();
                                break;
                            case (int)Constants.EnumMenu.mc_Export:
                                Export();
                                break;
                            case (int)Constants.EnumMenu.mc_SearchTag:
                                SearchTag();
                                break;
                            case (int)Constants.EnumMenu.mc_Import:
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0 && tnCurrentNode != null)
                                {
                                    trvProject.Nodes.Remove(tnCurrentNode);
                                }
                                ShowImport();
                                break;
                            case (int)Constants.EnumMenu.mc_AddCVCalcSolution:
                                AddNewCV();
                                break;
                            case (int)Constants.EnumMenu.mc_AddDSHalcSolution:
                                AddNewDeSuperHeater();
                                break;
                            case (int)Constants.EnumMenu.mc_FactoryNoteToolStrip:
                                frmFactoryNotes objFrmFactoryNotes = new frmFactoryNotes();
                                objFrmFactoryNotes.ShowDialog();
                                objFrmFactoryNotes.Dispose();
                                break;
                            case (int)Constants.EnumMenu.mc_NewProject:
                                NewProject();
                                break;
                            case (int)Constants.EnumMenu.mc_OpenProject:
                                OpenProject();
                                break;
                            case (int)Constants.EnumMenu.mc_SaveAs:
                                SaveAs();
                                break;
                            // ViewChildBranch adds no child on this path. It clears the new-item,
                            // accessories and notes flags, marks the clicked node as a child line
                            // item, and reloads the form and tree.
                            case (int)Constants.EnumMenu.mc_ViewChildBranch:
                                IsNewItemAdded = false;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = false;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = (int)Constants.enumNodeType.ChildLineItem;
                                SetSelectedNodeForm();
                                RefreshTree();
                                break;
                            case (int)Constants.EnumMenu.mc_PPSelect:
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = false;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;
                                SetSelectedNodeForm();
                                break;
                            case (int)Constants.EnumMenu.mc_close:

                                // close exits the message loop without saving.
                                System.Windows.Forms.Application.ExitThread();
                                break;
                            case (int)Constants.EnumMenu.mc_UserPreference:
                                UserPreference();
                                break;
                            case (int)Constants.EnumMenu.mc_AddNonConfigurator:
                                AddNonConfigurator();
                                break;
                            case (int)Constants.EnumMenu.mc_ImportPrjInfo:
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
                                {
                                    trvProject.Nodes.Remove(tnCurrentNode);
                                }
                                ShowImportPrjInfo();
                                break;
                            case (int)Constants.EnumMenu.mc_AddHISOVCalcSolution:
                                AddNewHSRV();
                                break;
                            case (int)Constants.EnumMenu.mc_AddBallValveCalcSolution:
                                AddNewBallValve();
                                break;
                            case (int)Constants.EnumMenu.mc_AddSteamCalcSolution:
                                AddNewSCV();
                                break;
                            default:
                                SetSelectedNodeForm();
                                break;
                        }
                    }
                    else if (result == System.Windows.Forms.DialogResult.Cancel)
                    {   // Not save
                        // Cancel marks the item unsaved and the navigation cancelled, so the
                        // pending changes stay in place.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaveCancelOnNavigation = true;
                        // ViewChildBranch returns at once, which also skips the final IsLineLoaded
                        // reset.
                        if (iContextMenuSelected == (int)Constants.EnumMenu.mc_ViewChildBranch)
                        {
                            return;
                        }
                        else if (iContextMenuSelected == (int)Constants.EnumMenu.mc_PPSelect)
                        {
                            // PPSelect and every remaining action move the tree selection back to
                            // tnCurrentNode.
                            this.trvProject.SelectedNode = tnCurrentNode;
                        }
                        else
                            this.trvProject.SelectedNode = tnCurrentNode;
                    }

                }
            }
            catch (Exception ex)
            {
                // The message carries the method name and exception text, and execution continues
                // to the final reset.
                frmMsgBox.Show("frmSmartSelectMain - CheckLineItemSaved() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // This runs after the try/catch on every path except the early return for Cancel with
            // ViewChildBranch.
            IsLineLoaded = false;
        }


    }
}
