/*
 * Works out whether the sizing inputs on the current line item differ from row 0 of a stored
 * actuator table passed in as dtActuator. IquaroDorChanged1 reads the valve model from the
 * selection table and stores it in the form field iValveModelID. It then runs the block for that
 * model, which reads values such as size, trim, shutoff, flow direction, stroke, service, pressure
 * unit and sometimes a recalculated stem thrust from the shared
 * MelvoLin.clsAttributeInfo.dsLineItem dataset, and compares them with dtActuator. If no block
 * finds a difference, IsShutOffChanged compares the shutoff pressure, and a global copy of the
 * actuator table decides the last case. True means something differs; both methods show errors
 * through frmMsgBox.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1List;
using SmartSelect.Classes;
using C1.Win.C1Input;

namespace SmartSelect
{
    public partial class frmActuator : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true as soon as any compared value differs, and false when nothing differs or
        /// when an exception is caught. Only row 0 of each table is read. The line-item values come
        /// from the tables named by objActuator.sActuatorTableName and
        /// objActuator.sSelectionTableName.
        /// </summary>
        private bool IquaroDorChanged1(DataTable dtActuator)
        {
            try
            {
                // Holds the valve model stored in the global copy of the actuator table: -1 when
                // that copy is null or empty, otherwise the stored value. A value of 0 forces a
                // true result at the end.
                int iAssemblyType = 0;
                // Nothing is compared unless dtActuator and the selection table both have a row;
                // otherwise the method returns false. The actuator line-item table is read at
                // Rows[0] without its own row check, so an empty table there throws and ends in
                // the catch below.
                if (dtActuator != null && dtActuator.Rows.Count > 0 &&
                    (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName] != null
                    && MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows.Count > 0))
                {
                    // The model is written to the form field iValveModelID, so it stays set after
                    // this method returns. Every branch below is chosen by this value.
                    iValveModelID = Convert.ToInt32(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel"));
                    // The Xplus and Camflex models share one full comparison, which includes a
                    // stem thrust recalculated by CalStemThrustForRTK.
                    if (iValveModelID == (int)MelvoLin.ValveModelID.RP5_21_Xplus
                        || iValveModelID == (int)MelvoLin.ValveModelID.RP5_33_Xplus
                        || iValveModelID == (int)MelvoLin.ValveModelID.RP10_21_Xplus
                        || iValveModelID == (int)MelvoLin.ValveModelID.RP10_33_Xplus
                        || iValveModelID == (int)MelvoLin.ValveModelID.RP20_36_Xplus
                        || iValveModelID == (int)MelvoLin.ValveModelID.Camflex_3
                        || iValveModelID == (int)MelvoLin.ValveModelID.Camflex_2_67)
                    {
                        // Each local defaults to 0, or to an empty string for the pressure unit. A
                        // blank line-item cell therefore compares as 0, which is the value a blank
                        // cell in dtActuator is read as, so a field that is blank on both sides is
                        // not a change.
                        int ValveSize = 0;
                        int TrimSize = 0;
                        int ShutOff = 0;
                        int FlowDir = 0;
                        string PressUOM = "";
                        int StrokeVal = 0;
                        int service = 0;
                        // Service codes from the selection table are folded before they are
                        // compared with ActService: 1, 2 and 3 become 1, 4 becomes 2, and any
                        // other value is kept. So a selection service of 3 matches a stored
                        // ActService of 1, and a blank cell leaves service at 0.
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Service"].ToString()))
                        {
                            service = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Service"].ToString());
                            if (service == 1 || service == 2 || service == 3)
                            {
                                service = 1;
                            }
                            else if (service == 4)
                            {
                                service = 2;
                            }
                        }
                        // Thrust is rounded to two decimals here. The conversion below treats it
                        // as metric, converts it into the unit system of the stored row's pressure
                        // unit and rounds it to a whole number.
                        double dThrust = Math.Round(objActuator.CalStemThrustForRTK(iValveModelID), 2);
                        // The unit system comes from the stored row's pressure unit after
                        // GetDispUnit. Only psi g, psi a and Atm give English; anything else,
                        // blank included, gives Metric.
                        string PressureUnit = dtActuator.Rows[0]["PressureUOM"].ToString();
                        PressureUnit = objActuator.GetDispUnit(PressureUnit);
                        string unitSystem = string.Empty;
                        if (PressureUnit == "psi g"
                        || PressureUnit == "psi a"
                        || PressureUnit == "Atm")
                        {
                            unitSystem = "English";
                        }
                        else
                        {
                            unitSystem = "Metric";
                        }
                        // A zero thrust skips conversion and is compared as 0. It matches a blank
                        // StemThrust in the stored row, because blanks are read as "0".
                        if (dThrust != 0)
                        {
                            dThrust = Math.Round(Convert.ToDouble(ConvertStemThrust("Metric", unitSystem, dThrust.ToString())), 0);
                        }
                        // Size, trim, shutoff, flow direction, pressure unit and stroke are read
                        // from the actuator line-item table, while service came from the selection
                        // table.
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString()))
                        {
                            ValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["TrimSize"].ToString()))
                        {
                            TrimSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["TrimSize"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ShutOff"].ToString()))
                        {
                            ShutOff = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ShutOff"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["FlowDirect"].ToString()))
                        {
                            FlowDir = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["FlowDirect"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString()))
                        {
                            PressUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString();
                            // The line-item pressure unit goes through GetGuageNewUnit, while the
                            // stored unit it is compared with went through GetDispUnit only. The
                            // two match only when those mappings produce identical text.
                            PressUOM = objActuator.GetGuageNewUnit(PressUOM);
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["Stroke"].ToString()))
                        {
                            StrokeVal = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["Stroke"].ToString());
                        }
                        // Any single difference returns true. The stored thrust is rounded to a
                        // whole number before comparing, so a stored StemThrust of 1234.4 rounds
                        // to 1234 and matches a converted 1234, while 1234.6 rounds to 1235 and
                        // counts as changed. A non-numeric cell makes Convert.ToInt32 throw, and
                        // the catch then returns false.
                        if (Convert.ToInt32(dtActuator.Rows[0]["TrimSize"].ToString() != "" ? dtActuator.Rows[0]["TrimSize"].ToString() : "0") != TrimSize
                            || Convert.ToInt32(dtActuator.Rows[0]["ShutOff"].ToString() != "" ? dtActuator.Rows[0]["ShutOff"].ToString() : "0") != ShutOff
                            || Convert.ToInt32(dtActuator.Rows[0]["ValveSize"].ToString() != "" ? dtActuator.Rows[0]["ValveSize"].ToString() : "0") != ValveSize
                            || Convert.ToInt32(dtActuator.Rows[0]["ActService"].ToString() != "" ? dtActuator.Rows[0]["ActService"].ToString() : "0") != service
                            || Convert.ToInt32(dtActuator.Rows[0]["FlowDirect"].ToString() != "" ? dtActuator.Rows[0]["FlowDirect"].ToString() : "0") != FlowDir
                            || Convert.ToInt32(dtActuator.Rows[0]["Stroke"].ToString() != "" ? dtActuator.Rows[0]["Stroke"].ToString() : "0") != StrokeVal
                            || PressureUnit != PressUOM
                            || (Math.Round(dThrust, 0) != Math.Round(Convert.ToDouble(dtActuator.Rows[0]["StemThrust"].ToString() != "" ? dtActuator.Rows[0]["StemThrust"].ToString() : "0"), 0)))
                        {
                            return true;
                        }

                    }
                    // Model 13 compares only valve size, pressure unit and a thrust from
                    // CalculateThrustFor300.
                    if (iValveModelID == 13)
                    {
                        int ValveSize = 0;
                        string PressUOM = "";
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString()))
                        {
                            ValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString());
                        }

                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString()))
                        {
                            PressUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString();
                            PressUOM = objActuator.GetGuageNewUnit(PressUOM);
                        }
                        // The thrust is rounded to two decimals before conversion. Here conversion
                        // starts from English rather than Metric, and the result is kept to one
                        // decimal.
                        double dThrust = Math.Round(objActuator.CalculateThrustFor300(iValveModelID), 2);
                        string PressureUnit = dtActuator.Rows[0]["PressureUOM"].ToString();
                        PressureUnit = objActuator.GetDispUnit(PressureUnit);
                        string unitSystem = string.Empty;
                        if (PressureUnit == "psi g"
                        || PressureUnit == "psi a"
                        || PressureUnit == "Atm")
                        {
                            unitSystem = "English";
                        }
                        else
                        {
                            unitSystem = "Metric";
                        }
                        if (dThrust != 0)
                        {
                            dThrust = Math.Round(Convert.ToDouble(ConvertStemThrust("English", unitSystem, dThrust.ToString())), 1);
                        }
                        if (dtActuator != null && dtActuator.Rows.Count > 0)
                        {
                            // Both thrust values are rounded to one decimal, so a converted 512.3
                            // matches a stored 512.3 but not a stored 512.4.
                            if (Convert.ToInt32(dtActuator.Rows[0]["ValveSize"].ToString() != "" ? dtActuator.Rows[0]["ValveSize"].ToString() : "0") != ValveSize
                            || PressureUnit != PressUOM
                            || (Math.Round(dThrust, 1) != Math.Round(Convert.ToDouble(dtActuator.Rows[0]["StemThrust"].ToString() != "" ? dtActuator.Rows[0]["StemThrust"].ToString() : "0"), 1)))
                            {
                                return true;
                            }
                        }
                    }
                    // Model 9 compares service, valve size, pressure unit and a thrust from
                    // CalculateThrustForCGSV that is treated as English.
                    if (iValveModelID == 9)
                    {
                        int ValveSize = 0;
                        string PressUOM = "";                        
                        int service = 0;
                        // Service is folded the same way as in the Xplus branch: 1 to 3 become 1,
                        // and 4 becomes 2.
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Service"].ToString()))
                        {
                            service = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Service"].ToString());
                            if (service == 1 || service == 2 || service == 3)
                            {
                                service = 1;
                            }
                            else if (service == 4)
                            {
                                service = 2;
                            }
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString()))
                        {
                            ValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString());
                        }

                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString()))
                        {
                            PressUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString();
                            PressUOM = objActuator.GetGuageNewUnit(PressUOM);
                        }
                        double dThrust = Math.Round(objActuator.CalculateThrustForCGSV(iValveModelID), 2);
                        string PressureUnit = dtActuator.Rows[0]["PressureUOM"].ToString();
                        PressureUnit = objActuator.GetDispUnit(PressureUnit);
                        // In this branch the stored unit is passed through both GetDispUnit and
                        // GetGuageNewUnit, so it is normalised the same way as PressUOM before the
                        // unit-system choice and the comparison.
                        PressureUnit = objActuator.GetGuageNewUnit(PressureUnit);
                        string unitSystem = string.Empty;
                        if (PressureUnit == "psi g"
                        || PressureUnit == "psi a"
                        || PressureUnit == "Atm")
                        {
                            unitSystem = "English";
                        }
                        else
                        {
                            unitSystem = "Metric";
                        }
                        if (dThrust != 0)
                        {
                            // The converted thrust keeps two decimals here, but the comparison
                            // below rounds both sides to whole numbers with Math.Round, which
                            // rounds halves to even. So a converted 1234.5 becomes 1234 and
                            // matches a stored 1234.
                            dThrust = Math.Round(Convert.ToDouble(ConvertStemThrust("English", unitSystem, dThrust.ToString())), 2);
                        }
                        if (dtActuator != null && dtActuator.Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dtActuator.Rows[0]["ActService"].ToString() != "" ? dtActuator.Rows[0]["ActService"].ToString() : "0") != service                            
                            || Convert.ToInt32(dtActuator.Rows[0]["ValveSize"].ToString() != "" ? dtActuator.Rows[0]["ValveSize"].ToString() : "0") != ValveSize
                            || PressureUnit != PressUOM                            
                            || (Math.Round(dThrust) != Math.Round(Convert.ToDouble(dtActuator.Rows[0]["StemThrust"].ToString() != "" ? dtActuator.Rows[0]["StemThrust"].ToString() : "0"))))
                            {
                                return true;
                            }
                        }
                    }
                    // FF_FlowStar compares size, trim, shutoff, flow direction and stroke, with no
                    // service, pressure unit or thrust.
                    if (iValveModelID == (int)MelvoLin.ValveModelID.FF_FlowStar)
                    {
                        int ValveSize = 0;
                        int TrimSize = 0;
                        int ShutOff = 0;
                        int FlowDir = 0;
                        int StrokeVal = 0;
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString()))
                        {
                            ValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["TrimSize"].ToString()))
                        {
                            TrimSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["TrimSize"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ShutOff"].ToString()))
                        {
                            ShutOff = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ShutOff"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["FlowDirect"].ToString()))
                        {
                            FlowDir = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["FlowDirect"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["Stroke"].ToString()))
                        {
                            StrokeVal = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["Stroke"].ToString());
                        }
                        // The comparison runs only when the line item has a nonzero TrimSize. With
                        // a blank or zero trim size this branch never reports a change, and
                        // control passes on to the later checks.
                        if (dtActuator != null && dtActuator.Rows.Count > 0 && TrimSize != 0)
                        {
                            if (Convert.ToInt32(dtActuator.Rows[0]["TrimSize"].ToString() != "" ? dtActuator.Rows[0]["TrimSize"].ToString() : "0") != TrimSize
                            || Convert.ToInt32(dtActuator.Rows[0]["ShutOff"].ToString() != "" ? dtActuator.Rows[0]["ShutOff"].ToString() : "0") != ShutOff
                            || Convert.ToInt32(dtActuator.Rows[0]["ValveSize"].ToString() != "" ? dtActuator.Rows[0]["ValveSize"].ToString() : "0") != ValveSize
                            || Convert.ToInt32(dtActuator.Rows[0]["FlowDirect"].ToString() != "" ? dtActuator.Rows[0]["FlowDirect"].ToString() : "0") != FlowDir
                            || Convert.ToInt32(dtActuator.Rows[0]["Stroke"].ToString() != "" ? dtActuator.Rows[0]["Stroke"].ToString() : "0") != StrokeVal)
                            {
                                return true;
                            }
                        }
                    }
                    // Model 1 starts an else-if chain, so the ControlCage, GSVC and Axisflow
                    // branches below are tested only when the model is not 1. The separate blocks
                    // above have already run whether or not they matched.
                    if (iValveModelID == 1)
                    {
                        int ValveSize = 0;
                        int ShutOff = 0;
                        int FlowDir = 0;
                        string PressUOM = "";
                        int StrokeVal = 0;
                        int service = 0;
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Service"].ToString()))
                        {
                            service = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Service"].ToString());
                            if (service == 1 || service == 2 || service == 3)
                            {
                                service = 1;
                            }
                            else if (service == 4)
                            {
                                service = 2;
                            }
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString()))
                        {
                            ValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ShutOff"].ToString()))
                        {
                            ShutOff = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ShutOff"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["FlowDirect"].ToString()))
                        {
                            // Convert.ToInt32 is given the cell object itself rather than its
                            // string here, which still converts numeric text or a numeric cell
                            // value.
                            FlowDir = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["FlowDirect"]);
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString()))
                        {
                            PressUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString();
                            PressUOM = objActuator.GetGuageNewUnit(PressUOM);
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["Stroke"].ToString()))
                        {
                            StrokeVal = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["Stroke"].ToString());
                        }
                        // The shutoff pressure from GetShutOfPressVal feeds the thrust
                        // calculation. Thrust stays 0 when ChkValveSizeCondition is false, and a
                        // zero thrust then matches only a stored StemThrust of 0 or blank.
                        string ShutOffPress = "0";
                        ShutOffPress = GetShutOfPressVal();
                        double dThrust = 0;
                        if (ChkValveSizeCondition())
                        {
                            // CallToCalThrust receives the whole selection table and the shutoff
                            // pressure string. Its result is rounded to a whole number before unit
                            // conversion.
                            dThrust = Math.Round(objActuator.CallToCalThrust(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], ShutOffPress));
                        }
                        string PressureUnit = dtActuator.Rows[0]["PressureUOM"].ToString();
                        PressureUnit = objActuator.GetDispUnit(PressureUnit);
                        string unitSystem = string.Empty;
                        if (PressureUnit == "psi g"
                        || PressureUnit == "psi a"
                        || PressureUnit == "Atm")
                        {
                            unitSystem = "English";
                        }
                        else
                        {
                            unitSystem = "Metric";
                        }
                        if (dThrust != 0)
                        {
                            // The thrust is converted from English into the stored row's unit
                            // system and rounded to a whole number. The comparison below uses
                            // exact equality against the unrounded stored StemThrust, so a stored
                            // 1234.4 does not match a converted 1234.
                            dThrust = Math.Round(Convert.ToDouble(ConvertStemThrust("English", unitSystem, dThrust.ToString())));
                        }
                        if (dtActuator != null && dtActuator.Rows.Count > 0)
                        {
                            // Unlike the first branches, the pressure unit check here compares the
                            // raw stored PressureUOM text, without GetDispUnit.
                            if (Convert.ToInt32(dtActuator.Rows[0]["ActService"].ToString() != "" ? dtActuator.Rows[0]["ActService"].ToString() : "0") != service
                                || Convert.ToInt32(dtActuator.Rows[0]["ValveSize"].ToString() != "" ? dtActuator.Rows[0]["ValveSize"].ToString() : "0") != ValveSize
                                || Convert.ToInt32(dtActuator.Rows[0]["ShutOff"].ToString() != "" ? dtActuator.Rows[0]["ShutOff"].ToString() : "0") != ShutOff
                                || Convert.ToInt32(dtActuator.Rows[0]["FlowDirect"].ToString() != "" ? dtActuator.Rows[0]["FlowDirect"].ToString() : "0") != FlowDir
                                || dtActuator.Rows[0]["PressureUOM"].ToString() != PressUOM
                                || Convert.ToInt32(dtActuator.Rows[0]["Stroke"].ToString() != "" ? dtActuator.Rows[0]["Stroke"].ToString() : "0") != StrokeVal
                                || dThrust != Convert.ToDouble(dtActuator.Rows[0]["StemThrust"].ToString() != "" ? dtActuator.Rows[0]["StemThrust"].ToString() : "0"))
                            {
                                return true;
                            }
                        }
                    }
                    else if (iValveModelID == (int)MelvoLin.ValveModelID.ControlCage)
                    {
                        int ValveSize = 0;
                        int StrokeVal = 0;
                        string PressUOM = "";
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString()))
                        {
                            ValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["Stroke"].ToString()))
                        {
                            StrokeVal = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["Stroke"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString()))
                        {
                            PressUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString();
                            PressUOM = objActuator.GetGuageNewUnit(PressUOM);
                        }
                        // This branch and the later ones index dtActuator.Rows[0] directly,
                        // relying on the outer check that dtActuator has a row.
                        if (Convert.ToInt32(dtActuator.Rows[0]["Stroke"].ToString() != "" ? dtActuator.Rows[0]["Stroke"].ToString() : "0") != StrokeVal
                                || dtActuator.Rows[0]["PressureUOM"].ToString() != PressUOM
                                || Convert.ToInt32(dtActuator.Rows[0]["ValveSize"].ToString() != "" ? dtActuator.Rows[0]["ValveSize"].ToString() : "0") != ValveSize)
                        {
                            return true;
                        }
                    }
                    else if (iValveModelID == (int)MelvoLin.ValveModelID.GSVC_Globe)
                    {
                        int TrimSize = 0;
                        int ShutOff = 0;
                        string PressUOM = "";
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["TrimSize"].ToString()))
                        {
                            TrimSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["TrimSize"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ShutOff"].ToString()))
                        {
                            ShutOff = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ShutOff"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString()))
                        {
                            PressUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString();
                            PressUOM = objActuator.GetGuageNewUnit(PressUOM);
                        }

                        if (Convert.ToInt32(dtActuator.Rows[0]["TrimSize"].ToString() != "" ? dtActuator.Rows[0]["TrimSize"].ToString() : "0") != TrimSize
                               || dtActuator.Rows[0]["PressureUOM"].ToString() != PressUOM
                               || Convert.ToInt32(dtActuator.Rows[0]["ShutOff"].ToString() != "" ? dtActuator.Rows[0]["ShutOff"].ToString() : "0") != ShutOff)
                        {
                            return true;
                        }
                    }
                    else if (iValveModelID == (int)MelvoLin.ValveModelID.GSVC_FC)
                    {
                        int TrimSize = 0;
                        int ValveSize = 0;

                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["TrimSize"].ToString()))
                        {
                            TrimSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["TrimSize"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString()))
                        {
                            ValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString());
                        }

                        if (Convert.ToInt32(dtActuator.Rows[0]["TrimSize"].ToString() != "" ? dtActuator.Rows[0]["TrimSize"].ToString() : "0") != TrimSize
                               || Convert.ToInt32(dtActuator.Rows[0]["ValveSize"].ToString() != "" ? dtActuator.Rows[0]["ValveSize"].ToString() : "0") != ValveSize)
                        {
                            return true;
                        }
                    }
                    else if (iValveModelID == (int)MelvoLin.ValveModelID.Axisflow || iValveModelID == (int)MelvoLin.ValveModelID.Axisflow_Armoured)
                    {
                        int TrimSize = 0;
                        int Control = 0;
                        int ValveSize = 0;
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString()))
                        {
                            ValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString());
                        }

                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["TrimSize"].ToString()))
                        {
                            TrimSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["TrimSize"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["Control"].ToString()))
                        {
                            Control = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["Control"].ToString());
                        }

                        string PressUOM = "";
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString()))
                        {
                            PressUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString();
                            PressUOM = objActuator.GetGuageNewUnit(PressUOM);
                        }

                        if (Convert.ToInt32(dtActuator.Rows[0]["TrimSize"].ToString() != "" ? dtActuator.Rows[0]["TrimSize"].ToString() : "0") != TrimSize
                               || Convert.ToInt32(dtActuator.Rows[0]["Control"].ToString() != "" ? dtActuator.Rows[0]["Control"].ToString() : "0") != Control
                                || Convert.ToInt32(dtActuator.Rows[0]["ValveSize"].ToString() != "" ? dtActuator.Rows[0]["ValveSize"].ToString() : "0") != ValveSize
                                || dtActuator.Rows[0]["PressureUOM"].ToString() != PressUOM)
                        {
                            return true;
                        }
                    }
                    else if (iValveModelID == (int)MelvoLin.ValveModelID.Axi_Flow_Camflex || iValveModelID == (int)MelvoLin.ValveModelID.Axi_Flow_Camflex_Armoured)
                    {
                        int TrimSize = 0;
                        int FlowDir = 0;
                        int ValveSize = 0;
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString()))
                        {
                            ValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ValveSize"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["TrimSize"].ToString()))
                        {
                            TrimSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["TrimSize"].ToString());
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["FlowDirect"].ToString()))
                        {
                            FlowDir = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["FlowDirect"].ToString());
                        }
                        string PressUOM = "";
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString()))
                        {
                            PressUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString();
                            PressUOM = objActuator.GetGuageNewUnit(PressUOM);
                        }
                        if (Convert.ToInt32(dtActuator.Rows[0]["TrimSize"].ToString() != "" ? dtActuator.Rows[0]["TrimSize"].ToString() : "0") != TrimSize
                               || Convert.ToInt32(dtActuator.Rows[0]["FlowDirect"].ToString() != "" ? dtActuator.Rows[0]["FlowDirect"].ToString() : "0") != FlowDir
                                || Convert.ToInt32(dtActuator.Rows[0]["ValveSize"].ToString() != "" ? dtActuator.Rows[0]["ValveSize"].ToString() : "0") != ValveSize
                                || dtActuator.Rows[0]["PressureUOM"].ToString() != PressUOM)
                        {
                            return true;
                        }
                    }
                    // This is reached only when no model block found a difference, which includes
                    // models that match none of the blocks. A shutoff pressure difference returns
                    // true, and so does an empty table on either side.
                    if (IsShutOffChanged(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], dtActuator))
                    {
                        return true;
                    }
                    // The global copy of the actuator table decides the last case. A stored
                    // ValveModel of 0 returns true, any other stored value falls through to false,
                    // and a null or empty copy sets -1 and also ends in false.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString()))
                        {
                            iAssemblyType = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ValveModel"].ToString());
                        }
                        else
                        {
                            // With a blank ValveModel in the copy, iAssemblyType is still 0 here.
                            // So "0" is written into dtActuator's ValveModel cell, which changes
                            // the caller's table, and the method then returns true.
                            dtActuator.Rows[0]["ValveModel"] = iAssemblyType.ToString();
                            iAssemblyType = 0;
                        }
                    }
                    else
                    {
                        iAssemblyType = -1;
                    }
                    if (iAssemblyType == 0)
                    {
                        return true;
                    }
                }
                // False covers both the case where nothing differs and the case where dtActuator
                // or the selection table had no row.
                return false;
            }
            catch (Exception ex)
            {
                // Any exception is shown with the method name appended and is treated as no
                // change.
                frmMsgBox.Show(ex.Message + " IquaroDorChanged1", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }
        }

        /// <summary>
        /// Compares the selection table's ShutOffPressure with the actuator row's ShuttOffDeltaP,
        /// converting units when they differ, and returns true when the two values differ at one
        /// decimal. Unlike the caller, it reports true rather than false when either table is empty
        /// or an exception is caught.
        /// </summary>
        private bool IsShutOffChanged(DataTable dtSel, DataTable dtAct)
        {
            // The conversion object is created before the try block, so a failure here is not
            // caught in this method; the caller's catch then shows it and returns false.
            QuaroDor.clsUnitsConversion objUnitConversion = new QuaroDor.clsGetObjectsClass().clsUnitsConversion_Instance();
            try
            {
                string sToUnit;
                string sFromUnit;
                double dShutoffPressure;
                double dShutoffDp;
                string sShutoffPressure = "0";
                sToUnit = "";
                sFromUnit = "";
                dShutoffPressure = 0;
                dShutoffDp = 0;

                if (dtSel != null && dtSel.Rows.Count > 0 && dtAct != null && dtAct.Rows.Count > 0)
                {
                    // The source unit is normalised through GetDispUnit and GetGuageNewUnit, the
                    // target unit only through GetDispUnit. A blank cell leaves that unit as an
                    // empty string.
                    if (dtSel != null && dtSel.Rows.Count > 0 && !string.IsNullOrEmpty(dtSel.Rows[0]["PressureUOM"].ToString()))
                    {
                        sFromUnit = dtSel.Rows[0]["PressureUOM"].ToString();
                        sFromUnit = objActuator.GetDispUnit(sFromUnit);
                        sFromUnit = objActuator.GetGuageNewUnit(sFromUnit);
                    }
                    if (dtAct != null && dtAct.Rows.Count > 0 && !string.IsNullOrEmpty(dtAct.Rows[0]["PressureUOM"].ToString()))
                    {
                        sToUnit = dtAct.Rows[0]["PressureUOM"].ToString();
                        sToUnit = objActuator.GetDispUnit(sToUnit);
                    }
                    // Blank pressure cells leave their value at 0.
                    if (!string.IsNullOrEmpty(dtSel.Rows[0]["ShutOffPressure"].ToString()))
                    {
                        dShutoffPressure = Convert.ToDouble(dtSel.Rows[0]["ShutOffPressure"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dtAct.Rows[0]["ShuttOffDeltaP"].ToString()))
                    {
                        dShutoffDp = Convert.ToDouble(dtAct.Rows[0]["ShuttOffDeltaP"].ToString());
                    }

                    // When both values are 0 or blank there is nothing to compare, and the method
                    // reports no change.
                    if (dShutoffPressure != 0 || dShutoffDp != 0)
                    {
                        // When the unit text matches, no conversion is done and both values are
                        // rounded to one decimal. So 10.04 against 10.0 gives 10.0 on both sides
                        // and returns false, while 10.06 rounds to 10.1 and returns true.
                        if (sFromUnit == sToUnit)
                        {
                            if (Math.Round(dShutoffPressure, 1) != Math.Round(dShutoffDp, 1))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // Different units are bridged in two steps: convertPressureToBarA
                            // takes the selection value out of sFromUnit, and
                            // convertPressureFromBarA brings it into sToUnit. The result is then
                            // rounded to one decimal.
                            double dVal = 0;
                            dVal = objUnitConversion.convertPressureToBarA(dShutoffPressure, sFromUnit);
                            sShutoffPressure = objUnitConversion.convertPressureFromBarA(dVal, sToUnit).ToString();
                            if (!string.IsNullOrEmpty(sShutoffPressure))
                            {
                                dShutoffPressure = Math.Round(Convert.ToDouble(sShutoffPressure), 1);
                            }
                            // The stored delta P is rounded to one decimal as well, so both sides
                            // are compared at the same precision.
                            double dAct = Math.Round(dShutoffDp, 1);
                            if (dShutoffPressure != dAct)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // A missing or empty table on either side counts as changed.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with the method name appended and are treated as changed, so
                // the caller returns true.
                frmMsgBox.Show(ex.Message + " IsShutOffChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return true;
            }
        }

    }
}
