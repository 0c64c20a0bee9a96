/*
 * Looks up valve load and stem data for several valve models and fills actuator pick lists. All of
 * it reads the first row of the line item table named by sSelectionTableName, except the model 25
 * branch of GetActTypePopConditionForCgsv, which reads the actuator table. The lookup methods
 * build SQL text from that row, put "0" in place of empty fields, and run it through
 * clsObjectClass.objCommon on the input connection; when anything throws they show a message box
 * and return 0. GetActTypePopConditionForCgsv removes rows from the class field dt, and both
 * power-supply methods overwrite that field with their own query result, so the filtering only
 * affects whatever dt holds when it is called.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Management;
using SmartSelect;
using SmartSelect.Classes;

using FarPoint.Win.Spread;
using SPLPDFMerger;
using C1.Win.C1TrueDBGrid;

namespace SmartSelect.Classes
{
    partial class clsActuator
    {

        #region " Functions(F) "

        #region " CGSV "

        /// <summary>
        /// Returns the valve stem diameter for model 9 from ActCgsvStemDia_L, keyed by valve size
        /// only, or for model 13 from ActCgsvThrust_L, keyed by size, flow direction, trim
        /// characteristic, orifice diameter and model. Any other model ID leaves the query empty.
        /// If the query or the conversion to double fails, the message is shown and 0 is returned.
        /// </summary>
        public double GetstemDiaForCgsv(Int32 iValveModelID)
        {
            string sQuery = string.Empty;
            double dtStemDia = 0; ;

            try
            {
                if (iValveModelID == 9)
                {
                    sQuery = " SELECT ValveStemDia_IN  FROM ActCgsvStemDia_L  " +
                             " WHERE  ValveSize = " + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString());
                }

                else if (iValveModelID == 13)
                {
                    // The orifice diameter goes into the SQL text exactly as GetOrificeDia returns
                    // it, without quotes, so it must be a bare number for the WHERE clause to
                    // parse.
                    string sOrificeDia = string.Empty;
                    sOrificeDia = GetOrificeDia(iValveModelID);
                    sQuery = "SELECT ValveStemDia FROM ActCgsvThrust_L WHERE " +
                             " ValveSize = " + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString()) +
                             " AND FlowDirect =" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["FlowDirect"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["FlowDirect"].ToString()) +
                             " AND  TrimCharID =" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["TrimChar"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["TrimChar"].ToString()) +
                             " AND  OrificeDiameter =" + sOrificeDia +
                             " AND  ValveModelId = " + iValveModelID.ToString();
                }

                // A failed lookup or a result that cannot be converted lands in the catch, so the
                // caller gets the initial 0 rather than an exception.
                dtStemDia = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }
            catch (Exception s)
            {
                frmMsgBox.Show(s.Message + "GetstemDiaForCgsv ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dtStemDia;

        }

        /// <summary>
        /// Reads the maximum allowed stem thrust for a valve model and actuator type from
        /// ActMaxStemThrust. sActType is inserted as raw SQL text, so it must be the numeric type
        /// ID. For model 1 the caller's stem diameter is used; for models 9 and 13 the diameter is
        /// looked up through GetstemDiaForCgsv. Returns 0 after showing a message on any failure.
        /// </summary>
        public double GetMaxStemThrust(string sStemDia, Int32 iValveModelId, string sActType)
        {
            string sQuery = string.Empty;

            double dMaxThrust = 0;


            try
            {
                // The text deliberately ends with " AND" so that one of the branches below can
                // append the StemDiameter condition.
                sQuery = " SELECT MaxStemThrust FROM ActMaxStemThrust  " +
                       " WHERE  ValveModel = " + iValveModelId.ToString() +
                       " AND ActTypeid = " + sActType + " AND";


                if (iValveModelId == 1)
                {
                    sQuery = sQuery + " StemDiameter = " + sStemDia;
                }
                else if (iValveModelId == 9 || iValveModelId == 13)
                {
                    // Because GetstemDiaForCgsv returns 0 on its own failure, a failed diameter
                    // lookup turns into a search for StemDiameter = 0 here rather than an error.
                    sQuery = sQuery + " StemDiameter = " + GetstemDiaForCgsv(iValveModelId).ToString();
                }

                dMaxThrust = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));

            }
            catch (Exception s)
            {
                frmMsgBox.Show(s.Message + "MaxStemThrustForCgsv ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return dMaxThrust;
        }

        /// <summary>
        /// Returns the seat shut-off load for model 9 or 13. Model 9 reads
        /// ActValveSeatShutoffLoad_L by valve size, rating standard, rating and shut-off class.
        /// Model 13 reads ActCgsvThrust_L by size, flow direction, trim type, trim characteristic
        /// and orifice diameter, and adds the shut-off class only when the flow direction ID is
        /// 101. Any failure is shown and 0 is returned.
        /// </summary>
        public double GetValveSeatShutoffLoad(Int32 iValveModelId)
        {
            string sQuery = string.Empty;
            double dSeatshutLoad = 0;
            int iFlowDir = 0;
            string sOrificeDia = string.Empty;



            try
            {
                // Looked up before the model check, so GetOrificeDia runs for model 9 as well,
                // although only the model 13 query uses the result.
                sOrificeDia = GetOrificeDia(iValveModelId);
                if (iValveModelId == 9)
                {
                    sQuery = "SELECT SeatShutOffLoad_lbf  FROM ActValveSeatShutoffLoad_L" +
                             "  WHERE ValveSize = " + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString()) +
                             " AND RatingStd = " + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["RatingStd"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["RatingStd"].ToString()) +
                             " AND Rating =" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["Rating"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["Rating"].ToString()) +
                             " AND  ShutOff =" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ShutOff"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ShutOff"].ToString());

                }
                else if (iValveModelId == 13)
                {
                    // Convert.ToInt16 throws if the stored flow direction is not a whole number in
                    // the Int16 range; that ends the lookup in the catch with a result of 0.
                    iFlowDir = Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["FlowDirect"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["FlowDirect"].ToString());
                    sQuery = "SELECT ValveSeatShutOffLoad FROM ActCgsvThrust_L WHERE " +
                             " ValveSize = " + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString()) +
                             " AND FlowDirect =" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["FlowDirect"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["FlowDirect"].ToString()) +
                             " AND  TrimTypeID =" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["TrimType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["TrimType"].ToString()) +
                             " AND  TrimCharID =" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["TrimChar"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["TrimChar"].ToString()) +
                             " AND  OrificeDiameter =" + sOrificeDia +
                             " AND ";

                    // Trace for FlowDirect 101 and ShutOff 3: the query ends "... AND Shutoff =3
                    // AND ValveModelId = 13". For any other flow direction the trailing " AND "
                    // joins directly to "ValveModelId = 13".
                    if (iFlowDir == 101)
                    {
                        sQuery = sQuery + " Shutoff =" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ShutOff"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ShutOff"].ToString()) + " AND ";
                    }
                    sQuery = sQuery + " ValveModelId = " + iValveModelId.ToString();
                }



                dSeatshutLoad = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));

            }
            catch (Exception s)
            {
                frmMsgBox.Show(s.Message + " GetValveSeatShutoffLoad ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dSeatshutLoad;

        }

        /// <summary>
        /// Returns the packing friction load in lbf from ActPackingFrictionLoad_L for the line
        /// item's valve size and packing. It does not depend on the valve model, and returns 0
        /// after a message if the lookup or conversion fails.
        /// </summary>
        public double GetCGSVPackingFrictionLoad()
        {
            string sQuery = string.Empty;
            double dPackFriction = 0;


            try
            {
                sQuery = " SELECT PackingFrictionLoad_Lbf  FROM ActPackingFrictionLoad_L " +
                         " WHERE ValveSize = " + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString()) +
                         " AND Packing = " + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["Packing"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["Packing"].ToString());


                dPackFriction = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));

            }
            catch (Exception x)
            {
                frmMsgBox.Show(x.Message + "GetPackingFrictionLoad", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dPackFriction;
        }

        /// <summary>
        /// Fixes and locks the lock-in-last-position combo for actuator type 9, depending on the
        /// fail position. For every other type and fail position the combo is left as it was, so a
        /// combo disabled by an earlier call is not re-enabled here.
        /// </summary>
        public void PopLockInLastPosForCGSV(ref C1.Win.C1List.C1Combo CboCombo, Int32 ActType, Int32 FailPosition)
        {
            try
            {


                // Fail position 4 forces value 2; fail positions 1 and 2 force value 1. Any other
                // fail position leaves the combo untouched.
                if (ActType == 9 && FailPosition == 4)
                {
                    CboCombo.SelectedValue = 2;
                    CboCombo.Enabled = false;

                }
                else if (ActType == 9)
                {
                    if (FailPosition == 1 || FailPosition == 2)
                    {
                        CboCombo.SelectedValue = 1;
                        CboCombo.Enabled = false;
                    }

                }

            }
            catch (Exception s)
            {
                frmMsgBox.Show(s.Message + " PopLockInLastPosForCGSV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }


        }
        #endregion


        /// <summary>
        /// Rebuilds the actuator model table so that each description reads "model[suffix] size
        /// type". It works on a copy and replaces the caller's reference through ref, after
        /// clearing the rows of the original table. Only the description column and ActModelId are
        /// filled in the new rows; every other column of the copied schema is left unset.
        /// </summary>
        private void CombineModelForAeroFlow(ref DataTable dt, string sActSize, string sActType, Int32 iFailPos, Int32 iValveModelId)
        {
            DataTable dtTemp = new DataTable();
            string sFailPosSuffix = "";
            try
            {
                string sComDescription = string.Empty;
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Copy followed by Clear keeps the schema and drops the rows, giving an empty
                    // table with the same columns to refill.
                    dtTemp = dt.Copy();
                    dtTemp.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow drTemp = dtTemp.NewRow();
                        // Model 1 keeps its descriptions in ActModelAeroFlow; every other model
                        // uses ActModel. The same choice is made again when writing the row below.
                        if (iValveModelId == 1)
                        { sComDescription = dr["ActModelAeroFlow"].ToString(); }
                        else
                        { sComDescription = dr["ActModel"].ToString(); }

                        // Trace: model 9, type "Multi-Spring Diaphragm Actuator", fail position 1,
                        // ActModel "M1", size "45" gives "M1-R 45 Multi-Spring Diaphragm
                        // Actuator". Fail position 2 gives "-D"; any other fail position adds no
                        // suffix.
                        if (iValveModelId == 9 && sActType.Trim() == "Multi-Spring Diaphragm Actuator")
                        {

                            if (iFailPos == 1)
                                sFailPosSuffix = "-R";
                            else if (iFailPos == 2)
                                sFailPosSuffix = "-D";

                        }

                        // If either the size or the type is empty, the description stays the bare
                        // model name and the fail-position suffix is dropped as well.
                        if (sActSize != "" && sActType != "")
                        { sComDescription = sComDescription + sFailPosSuffix + " " + sActSize + " " + sActType; }
                        if (iValveModelId == 1)
                        { drTemp["ActModelAeroFlow"] = sComDescription; }
                        else
                        { drTemp["ActModel"] = sComDescription; }

                        // The ID is stored as text, so it is converted to the column type of the
                        // copied schema when the row is added.
                        drTemp["ActModelId"] = dr["ActModelId"].ToString();
                        dtTemp.Rows.Add(drTemp);
                    }
                }
                else
                {
                    // With no rows, the result is the empty table plus at most one synthetic row.
                    // That row holds "size type" and has ActModelId "0", and it is added only when
                    // both the size and the type are non-empty.
                    dtTemp = dt.Copy();

                    if (sActSize != "" && sActType != "")
                    {
                        DataRow drTemp = dtTemp.NewRow();
                        sComDescription = sActSize + " " + sActType;
                        if (iValveModelId == 1)
                        {
                            drTemp["ActModelAeroFlow"] = sComDescription;
                        }
                        else
                        { drTemp["ActModel"] = sComDescription; }

                        drTemp["ActModelId"] = "0";
                        dtTemp.Rows.Add(drTemp);
                    }
                }
                // Clearing first empties the table the caller passed in for anyone else holding
                // it. The caller's ref then points to a fresh copy of the rebuilt table.
                dt.Clear();
                dt = dtTemp.Copy();

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CombineModelForAeroFlow", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Removes actuator types from the class field dt that do not suit the current valve model,
        /// judged by stroke, thrust, shut-off pressure and sizes. Each model ID enters at most one
        /// of the blocks below. Rows are matched by comparing ActTypeid as text with the enum
        /// value. If anything throws, filtering stops there, rows already removed stay removed, and
        /// a message is shown.
        /// </summary>
        public void GetActTypePopConditionForCgsv(Int32 iValveModelid)
        {
            try
            {
                if (iValveModelid == 9)
                {
                    // For model 9 the stroke comes from GetStrokeVal, may carry an inch mark, and
                    // is stripped of quotes before parsing. An empty stroke skips both filters.
                    string sStroke = GetStrokeVal();
                    double dActThrust = Math.Round(CalculateThrustForCGSV(iValveModelid), 2);
                    if (!string.IsNullOrEmpty(sStroke))
                    {
                        sStroke = sStroke.Replace("\"", "");
                        // Trace: a stroke of 2.5 drops the spring-diaphragm, pneumatic-piston and
                        // hydraulic-piston types. A stroke of 5 drops only the electric multi-turn
                        // type. A stroke of 3 keeps every type.
                        if ((Convert.ToDouble(sStroke) <= 2.5))
                        {
                            for (int I = dt.Rows.Count - 1; I >= 0; I--)
                            {
                                if (dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.CGSW_Spring_Diaphragm).ToString())
                                {
                                    dt.Rows.RemoveAt(I);
                                }
                                else if (dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.CGSW_Pneu_Piston).ToString())
                                {
                                    dt.Rows.RemoveAt(I);
                                }
                                else if (dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.CGSW_HYD_PISTON).ToString())
                                {
                                    dt.Rows.RemoveAt(I);
                                }

                            }
                        }
                        if ((Convert.ToDouble(sStroke) > 4))
                        {
                            for (int I = 0; I < dt.Rows.Count; I++)
                            {
                                if (dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.CGSW_ELEC_MULT_TURN).ToString())
                                {
                                    dt.Rows.RemoveAt(I);
                                }


                            }
                        }

                    }
                }
                if (iValveModelid == 25)
                {
                    // Model 25 reads the stroke from the actuator table instead of the selection
                    // table, and an empty value becomes "0", which removes nothing.
                    string sStroke = (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sActuatorTableName].Rows[0]["Stroke"]) == "" ? "0" : Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sActuatorTableName].Rows[0]["Stroke"]));
                    if (!string.IsNullOrEmpty(sStroke))
                    {
                        sStroke = sStroke.Replace("\"", "");
                        if (sStroke == "Other")
                        {
                            for (int I = dt.Rows.Count - 1; I >= 0; I--)
                            {
                                if (dt.Rows[I]["ActTypeid"].ToString() != ((int)prvALLNonCywyn_act_types.NONE).ToString())
                                {
                                    dt.Rows.RemoveAt(I);
                                }
                            }
                        }
                        else if ((Convert.ToDouble(sStroke) > 100))
                        {
                            for (int I = 0; I < dt.Rows.Count; I++)
                            {
                                if (dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.CGSW_ELEC_MULT_TURN).ToString())
                                {
                                    dt.Rows.RemoveAt(I);
                                }


                            }
                        }
                    }
                }



                if (iValveModelid == 15)
                {
                    // For model 15, the trim's rated maximum shut-off is read for the current
                    // valve size and trim size, with both IDs parsed as integers before they are
                    // placed in the SQL text.
                    string sQry = "SELECT MaxShutOff FROM TrimSize_L " +
                                       " WHERE ValveSizeID = " + Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString()).ToString() +
                                        " AND ValveModelID =" + iValveModelid.ToString() +
                                        " AND TrimSizeID = " + Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["TrimSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["TrimSize"].ToString()).ToString();

                    // This call passes the open connection object objOleDbConnInput, not the
                    // connection string the other queries use.
                    string sMaxShutoff = ((clsObjectClass.objCommon.GetQueryValue(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput))).ToString();
                    if (sMaxShutoff != "")
                    {
                        string sShutOff = "0";
                        string sShutOffconverted = "0";
                        string sPressUOM = "";
                        string sUnitName = "";
                        // The shut-off pressure defaults to "0", which keeps every type. It is
                        // converted to psi g only when a pressure unit is present; if the
                        // conversion returns an empty string, the unconverted value is compared
                        // instead.
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString()))
                        {
                            sShutOff = MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString();
                            if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                            {
                                sPressUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                                sUnitName = GetDispUnit(sPressUOM);
                                GetGuageNewUnit(sUnitName);

                                sShutOffconverted = ChangeShutOffPressureOnUnit(sPressUOM, "psi g", sShutOff);
                                if (!string.IsNullOrEmpty(sShutOffconverted))
                                {
                                    sShutOff = sShutOffconverted;
                                }
                            }

                        }


                        // Trace: MaxShutOff 500 and a converted shut-off of 600 drop the
                        // rack-and-piston type; a shut-off of 500 or below keeps it.
                        if (Convert.ToDouble(sMaxShutoff) < Convert.ToDouble(sShutOff))
                        {
                            for (int I = 0; I < dt.Rows.Count; I++)
                            {
                                if (dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.RTK_RACK_PISTION).ToString())
                                {
                                    dt.Rows.RemoveAt(I);
                                }


                            }

                        }
                    }
                }
                if (iValveModelid == 17 || iValveModelid == 18 || iValveModelid == 27 || iValveModelid == 26)
                {
                    // For models 17, 18, 26 and 27, the stem thrust and the stroke and valve-size
                    // values are gathered first. Stroke, valve size and trim size are stored as
                    // IDs and mapped to their values through PopValue.
                    double dActThrust = CalStemThrustForRTK(iValveModelid);
                    Int32 iActStrokeID = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["Stroke"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["Stroke"].ToString());
                    double dActStrokelen = Convert.ToDouble(PopValue(iActStrokeID, "", "Stroke", 0));
                    Int32 iActValvesizeID = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["ValveSize"].ToString());
                    double dActValveLen = Convert.ToDouble(PopValue(iActValvesizeID, "", "ValveSize", 0));
                    Int32 iActTrimsizeID = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["TrimSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["TrimSize"].ToString());
                    double dActTrimLen = Convert.ToDouble(PopValue(iActTrimsizeID, "", "TrimSize", 0));



                    // For all four models, thrust above 20000 or a stroke above 80 drops the
                    // hydraulic multi-spring type.
                    if (dActThrust > 20000 || dActStrokelen > 80)
                    {
                        for (int I = 0; I < dt.Rows.Count; I++)
                        {
                            if (dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.RTK_HYD_MUL_SP).ToString())
                            {
                                dt.Rows.RemoveAt(I);
                            }

                        }


                    }
                    // Model 18 drops rack-and-piston above a stroke of 100 or a thrust of 37000;
                    // model 17 uses the same stroke limit with a thrust limit of 80000.
                    if (iValveModelid == 18)
                    {
                        if (dActStrokelen > 100 || dActThrust > 37000)
                        {
                            for (int I = 0; I < dt.Rows.Count; I++)
                            {
                                if (dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.RTK_RACK_PISTION).ToString())
                                {
                                    dt.Rows.RemoveAt(I);
                                }

                            }

                        }
                    }
                    else if (iValveModelid == 17)
                    {
                        if (dActStrokelen > 100 || dActThrust > 80000)
                        {
                            for (int I = 0; I < dt.Rows.Count; I++)
                            {
                                if (dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.RTK_RACK_PISTION).ToString())
                                {
                                    dt.Rows.RemoveAt(I);
                                }

                            }

                        }
                    }
                    // Models 26 and 27 only drop quad-cylinder and rack-and-piston, when thrust
                    // exceeds 80000; the electric and single-spring checks in the else branch
                    // apply only to models 17 and 18.
                    if (iValveModelid == 27 || iValveModelid == 26)
                    {
                        if (dActThrust > 80000)
                        {
                            for (int I = dt.Rows.Count - 1; I >= 0; I--)
                            {
                                if (dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.RTK_QUAD_CYLI).ToString() || dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.RTK_RACK_PISTION).ToString())
                                {
                                    dt.Rows.RemoveAt(I);
                                }
                            }
                        }

                    }
                    else
                    {
                        // Electric multi-spring types are allowed only for a thrust above 3000 and
                        // up to 80000, with a stroke of at most 100.
                        if (dActThrust > 80000 || dActStrokelen > 100 || dActThrust <= 3000)
                        {
                            for (int I = 0; I < dt.Rows.Count; I++)
                            {
                                if (dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.RTK_ELEC_MUL_SP).ToString())
                                {
                                    dt.Rows.RemoveAt(I);
                                }

                            }

                        }
                        // Trace for model 17 with thrust 5000, stroke 50 and valve size 100: this
                        // check drops RTK_ELEC_SP_MOD because 5000 <= 10000, while the checks
                        // before and after keep the other types.
                        if (dActThrust > 80000 || dActThrust <= 10000)
                        {
                            for (int I = 0; I < dt.Rows.Count; I++)
                            {
                                if (dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.RTK_ELEC_SP_MOD).ToString())
                                {
                                    dt.Rows.RemoveAt(I);
                                }

                            }

                        }
                        // The single-spring type needs a thrust of at most 6000, a stroke of at
                        // most 60 and a valve size of at most 150; exceeding any one of them
                        // removes it.
                        if (dActThrust > 6000 || dActStrokelen > 60 || dActValveLen > 150)
                        {
                            for (int I = 0; I < dt.Rows.Count; I++)
                            {
                                if (dt.Rows[I]["ActTypeid"].ToString() == ((int)ActuatorType.RTK_SINGLE_SP_MOULD).ToString())
                                {
                                    dt.Rows.RemoveAt(I);
                                }

                            }

                        }
                    }

                }

            }
            catch (Exception t)
            {
                frmMsgBox.Show(t.Message + "GetActTypePopConditionForCgsv", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }

        }

        /// <summary>
        /// Reports whether every sColumnName value of the table with more rows also appears in the
        /// other table; when the counts are equal, dtSource is the table scanned. The scan stops at
        /// the first value not found. Two empty tables, or a null table, give false. Values are
        /// placed unquoted into a DataTable.Select filter, so this suits numeric columns.
        /// </summary>
        public bool ValueInDatable(ref DataTable dtSource, DataTable dtDestination, string sColumnName)
        {
            //Destination contain Source
            //Source contain Destination



            bool bExist = false;
            try
            {
                if (dtDestination != null && dtSource != null)
                {
                    // Only the table that is searched has its column checked first; if the scanned
                    // table lacks the column, reading dr[sColumnName] throws and the catch shows a
                    // message.
                    if (dtSource.Rows.Count >= dtDestination.Rows.Count)
                    {
                        if (dtDestination.Columns.Contains(sColumnName))
                        {

                            foreach (DataRow dr in dtSource.Rows)
                            {

                                // Trace: source IDs {1,2,3} and destination IDs {1,3} scan the
                                // source; "ID=2" finds nothing, so the loop stops and the result
                                // is false.
                                DataRow[] _dtRow = dtDestination.Select(sColumnName + "=" + dr[sColumnName].ToString());
                                if (_dtRow != null && _dtRow.Length > 0)
                                { bExist = true; }
                                else { bExist = false; }
                                Array.Clear(_dtRow, 0, _dtRow.Length);
                                _dtRow = null;
                                // bExist holds only the latest lookup, so breaking on the first
                                // miss is what makes the result mean "all values found".
                                if (!bExist) { break; }
                            }
                        }
                    }
                    else if (dtSource.Rows.Count <= dtDestination.Rows.Count)
                    {
                        // This branch runs only when dtSource has strictly fewer rows, and mirrors
                        // the one above with the roles swapped.
                        if (dtSource.Columns.Contains(sColumnName))
                        {
                            foreach (DataRow dr in dtDestination.Rows)
                            {
                                DataRow[] _dtRow = dtSource.Select(sColumnName + "=" + dr[sColumnName].ToString());
                                if (_dtRow != null && _dtRow.Length > 0)
                                { bExist = true; }
                                else { bExist = false; }
                                Array.Clear(_dtRow, 0, _dtRow.Length);
                                _dtRow = null;
                                if (!bExist) { break; }
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "ValueInDatatable ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            dtDestination = null;
            return bExist;
        }
        /// <summary>
        /// Fills the given power-supply combo and the sizing form's power-supply combo from
        /// ActPowerSupply_Ref, filtered through ActFliterRTK_L by valve model, actuator type, fail
        /// position and actuator size. If the query returns nothing, both combos are disabled. The
        /// result is stored in the class fields sQuery and dt, replacing whatever dt held before.
        /// </summary>
        public void popPowerSupply(ref C1.Win.C1List.C1Combo cmbBox, Int32 ActType, Int32 iValveModelID, Int32 iFailPosition, Int32 iActSize)
        {
            //ActType contain ActTypeId value

            try
            {
                if (iValveModelID == 14 && iActSize == 0)  // When ACtuator size is None for ELFF , Powersupply should be disable 
                {
                    DisableCombo(ref cmbBox);
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing);
                    return;
                }
                // An empty trim type becomes 0, which cannot match 120 below.
                Int32 iTrimType = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["TrimType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["TrimType"]);
                // Model 26 with trim type 120 and the quad-cylinder type adds a trim-type filter.
                // Quad-cylinder and rack-and-piston types use the right join with the valve model
                // taken from the reference table. All other types use an inner join with the valve
                // model taken from the filter table. Every variant orders by Rank.
                if (iValveModelID == 26 && iTrimType == 120 && ActType == (int)ActuatorType.RTK_QUAD_CYLI)
                { sQuery = "SELECT distinct ActPowerSupply_Ref.ActPowerSupply,ActFliterRTK_L.ActPowerSupplyID ,ActPowerSupply_Ref.Rank FROM ActFliterRTK_L RIGHT JOIN ActPowerSupply_Ref ON ActFliterRTK_L.ActPowerSupplyID = ActPowerSupply_Ref.ActPowerSupplyID where ActPowerSupply_Ref.ValveModelId =" + iValveModelID.ToString() + " AND ActFliterRTK_L.ActTypeId = " + ActType.ToString() + " AND ActFliterRTK_L.ActFailPositionId = " + iFailPosition.ToString() + " AND ActFliterRTK_L.ActSizeId = " + iActSize.ToString() + " And TrimTypeID =" + iTrimType.ToString() + " ORDER By ActPowerSupply_Ref.Rank ASC"; }
                else if (ActType == (int)ActuatorType.RTK_QUAD_CYLI || ActType == (int)ActuatorType.RTK_RACK_PISTION)
                { sQuery = "SELECT distinct ActPowerSupply_Ref.ActPowerSupply,ActFliterRTK_L.ActPowerSupplyID ,ActPowerSupply_Ref.Rank FROM ActFliterRTK_L RIGHT JOIN ActPowerSupply_Ref ON ActFliterRTK_L.ActPowerSupplyID = ActPowerSupply_Ref.ActPowerSupplyID where ActPowerSupply_Ref.ValveModelId =" + iValveModelID.ToString() + " AND ActFliterRTK_L.ActTypeId = " + ActType.ToString() + " AND ActFliterRTK_L.ActFailPositionId = " + iFailPosition.ToString() + " AND ActFliterRTK_L.ActSizeId = " + iActSize.ToString() + " ORDER By ActPowerSupply_Ref.Rank ASC"; }
                else
                { sQuery = "SELECT DISTINCT ActPowerSupply,R.ActPowerSupplyID,Rank FROM ActPowerSupply_Ref R, ActFliterRTK_L L WHERE R.ActPowerSupplyID= L.ActPowerSupplyID AND L.ValveModelId =" + iValveModelID.ToString() + " AND L.ActTypeId =" + ActType.ToString() + " AND L.ActFailPositionId =" + iFailPosition.ToString() + " AND L.ActSizeId =" + iActSize.ToString() + " ORDER By Rank ASC"; }

                // For model 25 and actuator types 6, 19 or 20, the query is replaced by the whole
                // model 25 power-supply list, ignoring fail position and size and without Rank
                // ordering.
                if (iValveModelID == 25)
                {
                    switch (ActType)
                    {
                        case 6:
                        case 19:
                        case 20:
                            sQuery = "Select ActPowerSupply,ActPowerSupplyID from ActPowerSupply_Ref where valveModelid = 25 ";
                            break;
                    }

                }

                // This overwrites the shared field dt, which GetActTypePopConditionForCgsv also
                // filters.
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing);
                }
                else
                {
                    // Each combo gets its own copy of the result, so both lists can be rebound or
                    // changed separately, and dt itself can be disposed at the end.
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = Color.White;
                    // IsCallTextchange on the actuator form is held true only while each
                    // DataSource is assigned, and is set false again right after.
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    cmbBox.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;

                    cmbBox.DisplayMember = "ActPowerSupply";
                    cmbBox.ValueMember = "ActPowerSupplyID";
                    cmbBox.ColumnHeaders = false;

                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.Enabled = true;
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.EditorBackColor = Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;

                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.DisplayMember = "ActPowerSupply";
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.ValueMember = "ActPowerSupplyID";
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.ColumnHeaders = false;

                    // The sizing combo is moved to the first item only when the main combo is not
                    // already on it; otherwise its selection is left as the binding left it.
                    if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                        clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.SelectedIndex = 0;
                    }

                    // The sizing combo copies the main combo's width, so both lists show one
                    // column of the same width.
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;



                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.ColumnWidth = cmbBox.Width;
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.ExtendRightColumn = true;
                }
                if (dt != null)
                    dt.Dispose();


            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popPowerSupply", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// For contol panel,Joytick,Emergency override,Electric hand wheel supply will be loaded
        /// </summary>
        public void popPowerSupplyOtherElectric(ref C1.Win.C1List.C1Combo cmbBox, Int32 ActType)
        {

            try
            {
                // Every distinct power supply in the reference table is loaded, with no filter on
                // model, type, fail position or size. The result is again stored in the shared
                // fields sQuery and dt.
                sQuery = "SELECT DISTINCT ActPowerSupply,ActPowerSupplyID From ActPowerSupply_Ref";

                // An empty result disables both combos; otherwise both are bound the same way as
                // in popPowerSupply, each to its own copy of the table.
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing);
                }
                else
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    cmbBox.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;

                    cmbBox.DisplayMember = "ActPowerSupply";
                    cmbBox.ValueMember = "ActPowerSupplyID";
                    cmbBox.ColumnHeaders = false;

                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.Enabled = true;
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.EditorBackColor = Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;

                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.DisplayMember = "ActPowerSupply";
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.ValueMember = "ActPowerSupplyID";
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.ColumnHeaders = false;


                    // Both combos start on the first power supply only when the main combo is not
                    // already there.
                    if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                        clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.SelectedIndex = 0;
                    }

                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;

                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.ColumnWidth = cmbBox.Width;
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.ExtendRightColumn = true;
                }
                if (dt != null)
                    dt.Dispose();


            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popPowerSupply", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

    }
}
