using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SmartSelect.Classes
{
    internal partial class clsActuator
    {
        #region Pop Combo Value

        #region Actuator Model

        public void popActModelNo(ref C1.Win.C1List.C1Combo cmbBox, string sFilterStmt, string sActSize, string sActType, int iValveModelId, int iFailPos, int iSignalLoss, int iActPowerSupplyId = 0, int iActType = 0)
        {
            try
            {
                string tubingSizeId = string.Empty;
                string tubingModelId = string.Empty;

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
                {
                    tubingSizeId = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString();
                    tubingModelId = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString();
                }
                sQuery = "";
                if (sFilterStmt != "")
                {

                    if (sFilterStmt.Trim().StartsWith("AND"))
                    {
                        sFilterStmt = sFilterStmt.Remove(0, 4);
                    }
                    switch (iValveModelId)
                    {
                        case 1:
                        case 9:
                        case 13:
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                        case 25:
                        case 27:
                        case 26:
                            {
                                break;
                            }

                        default:
                            {
                                sQuery = "SELECT DISTINCT R.ActModel,R.ActModelId FROM ActModel_Ref R, Actuator_L L  WHERE " + sFilterStmt + " AND  R.ActModelId = L.ActModelId ";
                                break;
                            }
                    }

                    if (iValveModelId == 1)
                    {
                        sQuery = "SELECT DISTINCT R.ActModelAeroFlow, R.ActModelId FROM ActModel_Ref R, Actuator_L L  WHERE " + sFilterStmt + @" AND  R.ActModelId = L.ActModelId ";
                    }
                    else if (iValveModelId == 25 && clsObjectClass.objfrmActuator.cboActSize.SelectedValue != null)
                    {
                        sQuery = "SELECT DISTINCT R.ActModel, R.ActModelId ,R.Rank FROM ActModel_Ref R, Act3100_SpringRng_Diapragm_Piston_Area L  WHERE " + sFilterStmt + @" AND  R.ActModelId = L.ActModelId ";
                    }
                    else if (iValveModelId == 25 && clsObjectClass.objfrmActuator.cboActMake.SelectedValue != null)
                    {
                        if (Convert.ToInt32(clsObjectClass.objfrmActuator.cboActMake.SelectedValue) == 2)
                        {
                            double miniStrokeMM = 0;
                            int actStroke = 0;
                            actStroke = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"]);
                            sQuery = "SELECT StrokeMM from Stroke_Ref where StrokeID =" + actStroke;

                            if (actStroke == 138)
                            {
                                dt = null;
                            }
                            else
                            {
                                miniStrokeMM = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                                sQuery = "SELECT DISTINCT R.ActModel, R.ActModelId , R.Rank FROM ActModel_Ref R, Act3100_SpringRng_Diapragm_Piston_Area L  WHERE " + sFilterStmt + @" AND  R.ActModelId = L.ActModelId AND ActStroke >= " + miniStrokeMM;
                            }
                            if (Convert.ToInt32(clsObjectClass.objfrmActuator.cboActuatorType.SelectedValue) == 5)
                            {
                                sQuery = "SELECT DISTINCT R.ActModel, R.ActModelId, R.Rank FROM ActModel_Ref R, Act3100_SpringRng_Diapragm_Piston_Area L  WHERE R.ActModelId = L.ActModelId and Actuatormakeid=2 and ActTypeid=5";
                            }


                        }
                    }
                    else if (iValveModelId == 9 && (sActType == "Vellatra DASR Pstn. Cyl." || sActType == "Vellatra SASR Pstn. Cyl." || sActType == "Vellatra DA Pstn. Cyl." || sActType == "DASR Pstn. Cyl." || sActType == "SASR Pstn. Cyl." || sActType == "DA Pstn. Cyl."))
                    {
                        sQuery = "SELECT DISTINCT R.ActModel,R.ActModelId FROM ActModel_Ref R, Actuator_L L  WHERE " + sFilterStmt + " AND  R.ActModelId = L.ActModelId ";
                    }
                    else if (iValveModelId == 9 || iValveModelId == 13)
                    {
                        sQuery = "SELECT DISTINCT R.ActModel,R.ActModelId FROM ActModel_Ref R, ActCGSVActSize_L L  WHERE " + sFilterStmt + " AND R.ActModelId = L.ActModelId ";
                        if (tubingModelId == "9" && tubingSizeId == "109")
                        {
                            sQuery += " AND L.ActModelId <> 61";
                        }
                        if (sActType != "Multi-Spring Diaphragm Actuator")
                        {
                            if (iValveModelId == 9)
                            {
                                sQuery = sQuery + @"AND L.ActFailPositionID = " + iFailPos;
                                sQuery = sQuery + clsObjectClass.objfrmActuator.GetSpringRangeCondition();
                            }
                            sQuery = sQuery + @" AND L.ValveModelID = " + iValveModelId;
                        }
                    }
                    else if (iValveModelId == 15 || iValveModelId == 16 || iValveModelId == 17 || iValveModelId == 18 || iValveModelId == 14 || iValveModelId == 27 || iValveModelId == 26)
                    {

                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection))
                        {
                            double dActThrust = CalStemThrustForRTK(iValveModelId);
                            int iActStroke = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"].ToString());
                            string sStroke = PopValue(iActStroke, "", "Stroke", iActType);

                            if (iActStroke == 138)
                            {
                                sStroke = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["CustomStroke"].ToString();
                            }
                            int iValveSize = Convert.ToInt32((MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString()));
                            double iValueSize = Convert.ToDouble(PopValue(iValveSize, "", "ValveSize"));

                            int iTrimType = Convert.ToInt32((MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimType"].ToString()));

                            int iTrimSize = Convert.ToInt32((MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimSize"].ToString()));
                            double iTrimSizes = Convert.ToDouble(PopValue(iTrimSize, "", "TrimSize"));

                            double dFfinMin = 360;

                            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Packing"].ToString() != "116")
                            {
                                if (dActThrust > 10000)
                                {
                                    dFfinMin = 960;
                                }
                                if (dActThrust > 56000)
                                {
                                    dFfinMin = 1800;
                                }
                            }
                            else if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Packing"].ToString() == "116")
                            {
                                dFfinMin = 1200;
                                if (dActThrust > 10000)
                                {
                                    dFfinMin = 3200;
                                }
                                if (dActThrust > 56000)
                                {
                                    dFfinMin = 6000;
                                }
                            }

                            int iValveSizeCond = 0;
                            int iValveSizeCond1 = 0;
                            int iValveSizeCond2 = 0;
                            int iValveSizeCond3 = 0;
                            int iValveSizeCond4 = 0;
                            int iValveSizeCond5 = 0;
                            int iValveSizeCond6 = 0;
                            int iValveSizeCond7 = 0;

                            if (iValueSize <= 100)
                            {
                                iValveSizeCond = 4;
                            }
                            if (iValueSize <= 150)
                            {
                                iValveSizeCond1 = 5;
                            }
                            if (iValueSize >= 40)
                            {
                                iValveSizeCond2 = 6;
                            }
                            if (iValueSize <= 40)
                            {
                                iValveSizeCond3 = 7;
                            }
                            if (iValueSize == 25)
                            {
                                iValveSizeCond4 = 8;
                            }
                            if (iValueSize == 65)
                            {
                                iValveSizeCond5 = 9;
                            }
                            if (iValueSize == 80)
                            {
                                iValveSizeCond6 = 10;
                            }
                            if (iValueSize == 40 || iValueSize == 50 || iValueSize == 32)
                            {
                                iValveSizeCond7 = 11;
                            }

                            sQuery = "SELECT DISTINCT R.ActModel,R.ActModelId,R.Rank FROM ActModel_Ref R, ActFliterRTK_L L  WHERE " + sFilterStmt + @" AND R.ActModelId = L.ActModelId  ";
                            if (sActType == "RTK REact Electric" && iTrimType == 120)
                            {
                                sQuery += " AND TrimTypeID = 120";
                                sQuery = sQuery + " AND ( ValveSizeCondID = " + iValveSizeCond + " OR ValveSizeCondID = " + iValveSizeCond1 + " OR ValveSizeCondID = " + iValveSizeCond2 + " OR ValveSizeCondID = " + iValveSizeCond3 + " OR ValveSizeCondID = " + iValveSizeCond4 + "OR ValveSizeCondID = " + iValveSizeCond5 + "OR ValveSizeCondID = " + iValveSizeCond6 + "OR ValveSizeCondID = " + iValveSizeCond7 + ") ";
                            }
                            else if (sActType == "RTK REact Electric")
                            {
                                sQuery = sQuery + " AND ( ValveSizeCondID = " + iValveSizeCond + " OR ValveSizeCondID = " + iValveSizeCond1 + " OR ValveSizeCondID = " + iValveSizeCond2 + " OR ValveSizeCondID = " + iValveSizeCond3 + " OR ValveSizeCondID = " + iValveSizeCond4 + "OR ValveSizeCondID = " + iValveSizeCond5 + "OR ValveSizeCondID = " + iValveSizeCond6 + "OR ValveSizeCondID = " + iValveSizeCond7 + ") ";
                            }
                            else if (sActType == "RTK ST 6100 Multi-Spring Diaphragm" && (iValveModelId == 27 || iValveModelId == 26))
                            {
                                if (iFailPos == 1 || iSignalLoss == 1)
                                {
                                    sQuery = "SELECT DISTINCT R.ActModel,R.ActModelId,R.Rank FROM ActModel_Ref R, ActFliterRTK_L L WHERE  R.ActModelId = L.ActModelId  AND " + sFilterStmt + @" AND L.ValveStroke =" + Convert.ToDouble(string.IsNullOrEmpty(sStroke) ? "0" : sStroke) + " AND ( ValveSizeCondID = " + iValveSizeCond + " OR ValveSizeCondID = " + iValveSizeCond1 + " OR ValveSizeCondID = " + iValveSizeCond2 + " OR ValveSizeCondID = " + iValveSizeCond3 + " OR ValveSizeCondID = " + iValveSizeCond4 + "OR ValveSizeCondID = " + iValveSizeCond5 + "OR ValveSizeCondID = " + iValveSizeCond6 + "OR ValveSizeCondID = " + iValveSizeCond7 + " )  AND L.FiniMax  >=" + dActThrust;
                                }
                                else if (iFailPos == 2 || iSignalLoss == 2)
                                {
                                    sQuery = "SELECT DISTINCT R.ActModel,R.ActModelId,R.Rank FROM ActModel_Ref R, ActFliterRTK_L L WHERE  R.ActModelId = L.ActModelId  AND " + sFilterStmt + @" AND L.ValveStroke =" + Convert.ToDouble(string.IsNullOrEmpty(sStroke) ? "0" : sStroke) + " AND ( ValveSizeCondID = " + iValveSizeCond + " OR ValveSizeCondID = " + iValveSizeCond1 + " OR ValveSizeCondID = " + iValveSizeCond2 + "OR ValveSizeCondID = " + iValveSizeCond3 + " OR ValveSizeCondID = " + iValveSizeCond4 + "OR ValveSizeCondID = " + iValveSizeCond5 + "OR ValveSizeCondID = " + iValveSizeCond6 + "OR ValveSizeCondID = " + iValveSizeCond7 + " ) ";
                                    sQuery = sQuery + @" AND  L.FiniMin >= " + dFfinMin + " AND L.FfinMin >= " + (dActThrust - (10 * iTrimSizes));
                                }
                            }
                            else if (sActType != "STI DA Pstn. Cyl.")
                            {
                                if (iValveModelId != 15)
                                {
                                    if (iActType != 14)
                                    {
                                        sQuery = sQuery + @" AND L.ValveStroke = " + Convert.ToDouble(string.IsNullOrEmpty(sStroke) ? "0" : sStroke);
                                    }
                                    sQuery = sQuery + " AND ( ValveSizeCondID = " + iValveSizeCond + " OR ValveSizeCondID = " + iValveSizeCond1 + " OR ValveSizeCondID = " + iValveSizeCond2 + "OR ValveSizeCondID = " + iValveSizeCond3 + " OR ValveSizeCondID = " + iValveSizeCond4 + "OR ValveSizeCondID = " + iValveSizeCond5 + "OR ValveSizeCondID = " + iValveSizeCond6 + "OR ValveSizeCondID = " + iValveSizeCond7 + " ) ";
                                    if (iValveModelId != 18)
                                    {
                                        if (iFailPos == 1 || (iFailPos == 5 && iSignalLoss == 3))
                                        {
                                            sQuery = sQuery + " AND L.FiniMax > " + dActThrust;
                                        }
                                        else if (iFailPos == 2 || (iFailPos == 5 && iSignalLoss == 4))
                                        {
                                            sQuery = sQuery + " AND  L.FiniMin > " + dFfinMin + " AND L.FfinMin > " + (dActThrust - (10 * iTrimSizes));
                                        }
                                    }
                                    else if (iActType != 14)
                                    {
                                        sQuery = sQuery + " AND L.FiniMax > " + dActThrust;
                                    }
                                }
                            }
                            else
                            {
                                sQuery = sQuery + @" AND L.ValveStroke >= " + Convert.ToDouble(string.IsNullOrEmpty(sStroke) ? "0" : sStroke);
                                sQuery = sQuery + " AND ( ValveSizeCondID = " + iValveSizeCond + " OR ValveSizeCondID = " + iValveSizeCond1 + " OR ValveSizeCondID = " + iValveSizeCond2 + "OR ValveSizeCondID = " + iValveSizeCond3 + " OR ValveSizeCondID = " + iValveSizeCond4 + "OR ValveSizeCondID = " + iValveSizeCond5 + "OR ValveSizeCondID = " + iValveSizeCond6 + "OR ValveSizeCondID = " + iValveSizeCond7 + " ) ";
                            }

                            if (iActType == 29)
                            {
                                if (iValveModelId == 27 || iValveModelId == 26 || iValveModelId == 18 || iValveModelId == 14 || iValveModelId == 16)
                                {
                                    sQuery = sQuery + " AND ActPowerSupplyId= " + iActPowerSupplyId + " ORDER BY R.Rank";
                                }
                                else
                                {
                                    sQuery = sQuery + " ORDER BY R.Rank";
                                }
                            }
                            else
                            {
                                sQuery = sQuery + " ORDER BY R.Rank";
                            }
                        }
                    }

                }
                if (iValveModelId == 10)
                {
                    sQuery = @"SELECT DISTINCT R.ActModel,R.ActModelId FROM ActModel_Ref R  WHERE R.ActModelId = 39";
                }

                if (iValveModelId == 25)
                {
                    sQuery += " ORDER BY R.Rank";
                }

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                switch (iValveModelId)
                {
                    case 1:
                    case 9:
                    case 13:
                        {
                            CombineModelForAeroFlow(ref dt, sActSize, sActType, iFailPos, iValveModelId);
                            break;
                        }
                }

                if (dt == null || dt.Rows.Count <= 0)
                {
                    cmbBox.SelectedIndex = -1;
                    DisableCombo(ref cmbBox);
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = -1;
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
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
                    cmbBox.BringToFront();
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Enabled = true;
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorBackColor = Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;

                    if (iValveModelId == 1)
                    {
                        cmbBox.DisplayMember = "ActModelAeroFlow";
                        clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DisplayMember = "ActModelAeroFlow";
                    }
                    else
                    {
                        cmbBox.DisplayMember = "ActModel";
                        clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DisplayMember = "ActModel";
                    }

                    cmbBox.ValueMember = "ActModelId";
                    cmbBox.ColumnHeaders = false;

                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ValueMember = "ActModelId";
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ColumnHeaders = false;

                    if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                        if (clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DataSource != null)
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = 0;
                    }

                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;

                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ColumnWidth = cmbBox.Width;
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ExtendRightColumn = true;
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActModelNo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        #region Actuator Stroke Time

        public void PopStrokeTime(ref C1.Win.C1List.C1Combo cmbBox, string sFilterStmt, int iPowerSupply, int iActType, int iValveModelId, int iFailPos, int iActSize, int iActModel)
        {
            try
            {
                if (iValveModelId == 14 && iActSize == 0)
                {
                    DisableCombo(ref cmbBox);
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing);
                    return;
                }

                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection))
                {
                    double dActThrust = CalStemThrustForRTK(iValveModelId);

                    int iMaxThrust = 0;
                    int iActStroke = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"].ToString());
                    int iReactService = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Service"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Service"].ToString());
                    if (iReactService == 1 || iReactService == 2 || iReactService == 3)
                    {
                        iReactService = 1;
                    }
                    else
                    {
                        iReactService = 2;
                    }

                    var dtTables = new DataTable();
                    string sStroke = PopValue(iActStroke, "", "Stroke", iActType);

                    if (iActStroke == 138)
                    {
                        sStroke = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["CustomStroke"].ToString();
                    }

                    int iValveSize = Convert.ToInt32((MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString()));
                    double iValueSize = Convert.ToDouble(PopValue(iValveSize, "", "ValveSize"));

                    sQuery = "SELECT  ActModelId , MaxThrust From ActFliterRTK_L  WHERE  ValveModelID = " + iValveModelId + " AND ActFailPositionID = " + iFailPos + " AND ActTypeId = " + iActType + " AND ActSizeId = " + iActSize + " AND ActPowerSupplyID  = " + iPowerSupply + " AND ActStroke >" + Convert.ToDouble(string.IsNullOrEmpty(sStroke) ? "0" : sStroke) + " AND MaxThrust >= " + dActThrust;
                    if (iValveModelId == 14)
                    {
                        int iValveSizeCond = 0;
                        int xValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveSize"]);

                        if (xValveSize == 103 || xValveSize == 116)
                        {
                            iValveSizeCond = 1;
                        }
                        else if (xValveSize == 104 || xValveSize == 105)
                        {
                            iValveSizeCond = 2;
                        }
                        else if (xValveSize == 107)
                        {
                            iValveSizeCond = 3;
                        }
                        else
                        {
                            iValveSizeCond = 0;
                        }

                        if (iValueSize == 25)
                        {
                            iValveSizeCond = 8;
                        }
                        if (iValueSize == 65)
                        {
                            iValveSizeCond = 9;
                        }
                        if (iValueSize == 80)
                        {
                            iValveSizeCond = 10;
                        }
                        if (iValueSize == 40 || iValueSize == 50 || iValueSize == 32)
                        {
                            iValveSizeCond = 11;
                        }

                        sQuery = sQuery + " AND ValveSizeCondID = " + iValveSizeCond;
                    }

                    if (iValveModelId != 14)
                    {
                        int iValveSizeCond = 0;
                        int iValveSizeCond1 = 0;
                        int iValveSizeCond2 = 0;
                        int iValveSizeCond3 = 0;
                        int iValveSizeCond4 = 0;
                        int iValveSizeCond5 = 0;
                        int iValveSizeCond6 = 0;
                        int iValveSizeCond7 = 0;

                        if (iValueSize <= 100)
                        {
                            iValveSizeCond = 4;
                        }
                        if (iValueSize <= 150)
                        {
                            iValveSizeCond1 = 5;
                        }
                        if (iValueSize >= 40)
                        {
                            iValveSizeCond2 = 6;
                        }
                        if (iValueSize <= 40)
                        {
                            iValveSizeCond3 = 7;
                        }
                        if (iValueSize == 25)
                        {
                            iValveSizeCond4 = 8;
                        }
                        if (iValueSize == 65)
                        {
                            iValveSizeCond5 = 9;
                        }
                        if (iValueSize == 80)
                        {
                            iValveSizeCond6 = 10;
                        }
                        if (iValueSize == 40 || iValueSize == 50 || iValueSize == 32)
                        {
                            iValveSizeCond7 = 11;
                        }

                        sQuery = sQuery + " AND ( ValveSizeCondID = " + iValveSizeCond + " OR ValveSizeCondID = " + iValveSizeCond1 + " OR ValveSizeCondID = " + iValveSizeCond2 + " OR ValveSizeCondID = " + iValveSizeCond3 + " OR ValveSizeCondID = " + iValveSizeCond4 + "OR ValveSizeCondID = " + iValveSizeCond5 + "OR ValveSizeCondID = " + iValveSizeCond6 + "OR ValveSizeCondID = " + iValveSizeCond7 + ") ";
                    }

                    if (iActType == 14)
                    {
                        sQuery = sQuery + @" AND Service = " + iReactService;
                    }

                    dtTables = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    if (dtTables.Rows.Count > 0)
                    {
                        iMaxThrust = Convert.ToInt32(dtTables.Rows[0]["MaxThrust"]);

                        for (int i = dtTables.Rows.Count - 1; i >= 0; i -= 1)
                        {
                            if (Convert.ToInt32(dtTables.Rows[i]["MaxThrust"]) > iMaxThrust)
                            {
                                if (iMaxThrust == 1500 && Convert.ToInt32(dtTables.Rows[i]["MaxThrust"]) == 5000)
                                {
                                    iMaxThrust = Convert.ToInt32(dtTables.Rows[i]["MaxThrust"]);
                                }
                            }
                        }
                        if (iValveModelId == 16)
                        {
                            sQuery = @"SELECT DISTINCT ''& ActStrokeSpeed AS ActStrokeSpeed , ActStrokeSpeed AS ActStrokeSpeedID  FROM ActStrokeTime_L   WHERE ValveTravel = " + Convert.ToDouble(string.IsNullOrEmpty(sStroke) ? "0" : sStroke);
                        }
                        else
                        {
                            sQuery = @"SELECT DISTINCT ''& ActStrokeSpeed AS ActStrokeSpeed , ActStrokeSpeed AS ActStrokeSpeedID  FROM ActStrokeTime_L   WHERE ValveTravel = " + Convert.ToDouble(string.IsNullOrEmpty(sStroke) ? "0" : sStroke);
                        }

                        if (iValveModelId != 27 && iValveModelId != 26 && iValveModelId != 18 && iValveModelId != 14 && iValveModelId != 16)
                        {
                            for (int i = 0, loopTo1 = dtTables.Rows.Count - 1; i <= loopTo1; i++)
                            {
                                string sPowSupply = string.Empty;
                                if (i == 0)
                                {
                                    sPowSupply = " AND (";
                                }
                                else
                                {
                                    sPowSupply = " OR ";
                                }
                                sQuery = sQuery + @sPowSupply + "  ActModelId= " + dtTables.Rows[i]["ActModelId"] + "";
                            }
                            if (dtTables.Rows.Count > 0)
                            {
                                sQuery += ") ";
                            }
                        }

                        if (iValveModelId == 27 || iValveModelId == 26 || iValveModelId == 18 || iValveModelId == 14 || iValveModelId == 16)
                        {
                            sQuery = sQuery + "AND ActModelId =" + iActModel + "   ORDER BY ActStrokeSpeed DESC ";
                        }
                        else
                        {
                            sQuery += " ORDER BY rank DESC ";
                        }

                        dtTables = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                        if (dtTables == null || dtTables.Rows.Count <= 0)
                        {
                            cmbBox.SelectedIndex = -1;
                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.SelectedIndex = -1;
                            DisableCombo(ref cmbBox);
                            DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing);
                        }
                        else
                        {
                            clsObjectClass.objfrmActuator.IsCallTextchange = true;
                            cmbBox.Enabled = true;
                            cmbBox.ClearItems();
                            cmbBox.Text = "";
                            cmbBox.DataSource = null;
                            cmbBox.EditorBackColor = Color.White;
                            cmbBox.DataSource = dtTables.Copy();
                            cmbBox.Rebind();
                            cmbBox.DisplayMember = "ActStrokeSpeed";
                            cmbBox.ValueMember = "ActStrokeSpeedID";
                            cmbBox.ColumnHeaders = false;

                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.Enabled = true;
                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.ClearItems();
                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.Text = "";
                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.DataSource = null;
                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.EditorBackColor = Color.White;
                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.DataSource = dtTables.Copy();
                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.Rebind();
                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.DisplayMember = "ActStrokeSpeed";
                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.ValueMember = "ActStrokeSpeedID";
                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.ColumnHeaders = false;

                            clsObjectClass.objfrmActuator.IsCallTextchange = false;

                            if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                            {
                                cmbBox.SelectedIndex = 0;
                                clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.SelectedIndex = 0;
                            }

                            cmbBox.ColumnWidth = cmbBox.Width;
                            cmbBox.ExtendRightColumn = true;

                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.ColumnWidth = cmbBox.Width;
                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.ExtendRightColumn = true;
                        }
                    }
                    else if (dtTables == null || dtTables.Rows.Count <= 0)
                    {
                        cmbBox.SelectedIndex = -1;
                        clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.SelectedIndex = -1;
                        DisableCombo(ref cmbBox);
                        DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing);
                    }

                    if (dtTables != null)
                    {
                        dtTables.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "PopStrokeTime", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
        #endregion
    }
}
