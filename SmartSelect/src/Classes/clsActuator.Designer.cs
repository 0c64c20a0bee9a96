using System;

namespace SmartSelect.Classes
{
	internal partial class clsActuator
	{
        #region Properties

		/// <summary>
		/// Populate Hand Operated device ComboBox
		/// </summary>
		/// <param name="cmbBox">ComboBox to poulate ActuatorType</param>
		/// <remarks></remarks>
		public void popHOD(ref C1.Win.C1List.C1Combo cmbBox, string sFilterStmt, int iValveModelID, int iActType)
		{
			int iValveType = 0;
			int iFlowDirect = 0;
			try
			{
				sQuery = "";
				if (iActType != 0)
				{
					if (iValveModelID != 1 && iActType!= 22 && iActType != 23)
					{
						sQuery = "SELECT DISTINCT R.ActHODREq,R.ActHODReqID,R.Rank FROM ActHODReq_Ref R,ActHODReq_L L WHERE R.ActHODReqID=L.ActHODReqID AND L.ValveModelID= " + iValveModelID;
						if (iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 26 || iValveModelID == 27)
						{
							sQuery = sQuery + " AND L.ActTypeID = " + iActType;
						}
						if (iValveModelID == 25 & iActType != 24 & iActType != 25)
						{
							sQuery = sQuery + " AND L.ActTypeID = - 1";
						}
						if (iValveModelID == 26 || iValveModelID == 27)
						{
							if (iActType == 29)
							{
								sQuery = sQuery + " AND L.ActTypeId =" + iActType;
							}
						}
						sQuery = sQuery + " Order by Rank";
					}
					else if(iActType != 22 && iActType !=23)
					{
						if (sSelectionTableName.ToString() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection.ToString())
						{
							if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveType"].ToString()))
							{
								iValveType = System.Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveType"].ToString());
							}
							if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["FlowDirect"].ToString()))
							{
								iFlowDirect = System.Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["FlowDirect"].ToString());
							}
							if(iActType!=7 && iActType!=6 && iActType!=1)
							{
								if (iValveType == 101 || iValveType == 106 & iFlowDirect == 102)
								{
									if (iValveType == 101)
									{
										sQuery = "SELECT DISTINCT R.ActHODREq,R.ActHODReqID,R.Rank FROM ActHODReq_Ref R,ActHODReq_L L WHERE R.ActHODReqID=L.ActHODReqID AND L.ValveModelID= " + iValveModelID + " AND L.ValveTypeID= " + 101 + " Order by Rank";
									}
									else if (iValveType == 106)
									{
										sQuery = "SELECT DISTINCT R.ActHODREq,R.ActHODReqID,R.Rank FROM ActHODReq_Ref R,ActHODReq_L L WHERE R.ActHODReqID=L.ActHODReqID AND L.ValveModelID= " + iValveModelID + " AND L.ValveTypeID= " + 106 + " AND L.FlowDirectID= " + 102 + " Order by Rank";
									}
								}
								else if (iValveType == 106 && iFlowDirect == 101)
								{
									sQuery = "SELECT DISTINCT R.ActHODREq,R.ActHODReqID,R.Rank FROM ActHODReq_Ref R,ActHODReq_L L WHERE R.ActHODReqID=L.ActHODReqID AND L.ValveModelID= " + iValveModelID + " AND L.ValveTypeID= " + 106 + " AND L.FlowDirectID= " + 101 + " Order by Rank";
								}
							}
							else
							{
								sQuery = "SELECT DISTINCT R.ActHODREq,R.ActHODReqID,R.Rank FROM ActHODReq_Ref R,ActHODReq_L L WHERE R.ActHODReqID=L.ActHODReqID AND L.ValveModelID= " + iValveModelID + " AND L.ActTypeID = " + iActType +" Order by Rank";
							}
							
						}
					}
					else if (iActType == 22 || iActType == 23)
					{
						sQuery = "Select ActHODReq ,ActHODReqID from ActHODReq_Ref where ActHODReqID=3 OR ActHODReqID=4 OR ActHODReqID=5 Order by Rank";
						
					}
				}
				if (!string.IsNullOrEmpty(sQuery))
				{
					dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
				}
				else
				{
					dt = null;
				}
				if (dt == null || dt.Rows.Count <= 0)
				{
					DisableCombo(ref cmbBox);
				}
				else
				{
					int selecteditem = 0;
					if (cmbBox.SelectedValue != null)
					{
						selecteditem = System.Convert.ToInt16(cmbBox.SelectedValue.ToString());
					}
					
					cmbBox.Enabled = true;
					cmbBox.ClearItems();
					cmbBox.DataSource = null;
					cmbBox.EditorBackColor = System.Drawing.Color.White;
					clsObjectClass.objfrmActuator.IsCallTextchange = true;
					cmbBox.DataSource = dt.Copy();
					clsObjectClass.objfrmActuator.IsCallTextchange = false;
					cmbBox.DisplayMember = "ActHODREq";
					cmbBox.ValueMember = "ActHODReqId";
					cmbBox.ColumnHeaders = false;
					if (cmbBox.ListCount > 0 & cmbBox.SelectedIndex != 0)
					{
						if (selecteditem != 0)
							cmbBox.SelectedValue = selecteditem;
						else
							cmbBox.SelectedIndex = 0;
						if (cmbBox.SelectedValue == null)
						{
							cmbBox.SelectedIndex = 0;
						}
					}
					cmbBox.ColumnWidth = cmbBox.Width;
					cmbBox.ExtendRightColumn = true;
				}
                if (dt != null)
                {
                    dt.Dispose();
                }
			}
			catch (Exception exc)
			{
				frmMsgBox.Show(exc.Message + " popHOD", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		#endregion


		/// <summary>
		/// procedure to disable combo due to dependency
		/// </summary>
		/// <param name="CmbBox"></param>
		/// <remarks></remarks>
		public void DisableCombo(ref C1.Win.C1List.C1Combo CmbBox)
		{
			try
			{
				bInDisableCombo = true;
				CmbBox.DataSource = null;
				CmbBox.Text = "";
				CmbBox.EditorBackColor = System.Drawing.Color.Gainsboro;
				CmbBox.ClearFields();
				CmbBox.Enabled = false;
				bInDisableCombo = false;
			}
			catch (Exception exc)
			{
				frmMsgBox.Show(exc.Message + " DisableCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// procedure to enable combo due to dependency
		/// </summary>
		/// <param name="CmbBox"></param>
		/// <remarks></remarks>
		public void EnableCombo(ref C1.Win.C1List.C1Combo CmbBox)
		{
			try
			{
				CmbBox.EditorBackColor = System.Drawing.Color.White;
				CmbBox.Enabled = true;
			}
			catch (Exception exc)
			{
				frmMsgBox.Show(exc.Message + " EnableCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Populate Shut Off leakage class combo
		/// </summary>
		/// <param name="iVM"></param>
		/// <param name="CmbBox"></param>
		/// <remarks></remarks>
		public void PopLeakageClssForDLO(int iVM, C1.Win.C1List.C1Combo CmbBox)
		{

			System.Data.DataTable dt = new System.Data.DataTable();
			int iAttributeId;
			string sAttributeColName = "";
			string sAttributeIDColName = "";

			string sAttributeTableName = "";
			try
			{
				foreach (var row in MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("attributecolname = 'ShutOff'"))
				{
					iAttributeId = 14;
					sAttributeColName = row[2].ToString();
					sAttributeIDColName = row[3].ToString();
					sAttributeTableName = row[5].ToString();

					string sLeakagetable = sAttributeTableName.Substring(0, sAttributeTableName.Length- 3) + "L";

					string sQry = "SELECT ModelConfig.sequence, Attributes.AttributeId,AttributeColName,  AttributeIDColName, AttributeTableName";
					sQry = sQry + " FROM Attributes, ModelConfig" + " WHERE Attributes.AttributeID = ModelConfig.AttributeID" + " AND ModelConfig.ValveModelID = " + iVM;
					sQry = sQry + " AND Attributes.AttributeID IN" + " (SELECT DependentAttrID FROM Dependency WHERE valvemodelid = " + iVM + " AND attributeid = " + iAttributeId + ")";

					dt.Clear();
					dt = clsObjectClass.objCommon.FillDataTable(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

					sQry = "";

					if (iVM == 1)
					{
						sQry = "SELECT " + sAttributeColName+" , " + sAttributeIDColName+" FROM " + sAttributeTableName+",Temperature";
					}
					else
					{
						sQry = "SELECT " + sAttributeColName+" , " + sAttributeIDColName+" FROM " + sAttributeTableName;
	

					}

                    if (dt != null && dt.Rows.Count > 0)
					{

						sQry = sQry + " WHERE " + sAttributeIDColName+" IN " + "(SELECT " + sAttributeIDColName+" FROM " + sLeakagetable+"  WHERE ";

						string sShutOffAttr = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", dt.Rows[0][2].ToString());
						if(sShutOffAttr == "")
						{
							sShutOffAttr = "0";
						}
						sQry = sQry + " (" + dt.Rows[0][3].ToString() + " = " + ToSqlNumber(sShutOffAttr);
						sQry = sQry + " OR " + dt.Rows[0][3].ToString() + " = " + "-1)";

						//'For DLO Temperature Attribute
						//'For DLO valvemodelId=1
						if (iVM == 1)
						{
							double dConvertedValue = 0;
							double dTempValue = 0;

							string sTempUOM = "";
							if(!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["MaxDesignTemp"].ToString()))
							{
								dTempValue = System.Convert.ToDouble(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["MaxDesignTemp"].ToString());
							}
							if(!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceCondition].Rows[0]["TempUOM"].ToString()))
							{
								sTempUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceCondition].Rows[0]["TempUOM"].ToString();
							}
							//'Convert to deg f
							if (sTempUOM != "")
							{
								QuaroDor.clsUnitsConversion objUnitsConversion = new QuaroDor.clsUnitsConversion();
								dConvertedValue = objUnitsConversion.ConvertTemperatureToDegF(dTempValue, sTempUOM);
								if (dTempValue == 0)
								{
									dConvertedValue = 0;
								}
							}
							dConvertedValue = System.Math.Round(dConvertedValue, 2);
							sQry = sQry + " AND  Temperature.AttributeValueid = " + sAttributeTableName+"." + sAttributeIDColName+"" + " AND  Temperature.ValveModelid =" +iVM+" AND  Temperature.AttributeID = " + iAttributeId+"" +" AND  " + System.Math.Round(dConvertedValue, 2) + ">=Temperature.MinTemp" + " AND " + System.Math.Round(dConvertedValue, 2) + " <= Temperature.MaxTemp";
						}

						if (sLeakagetable == "ShutOff_L")
						{
							sQry = sQry+" AND ValveModelID = " + iVM;
						}

						sQry += ") ";
						sQry = sQry + "ORDER BY " + sAttributeTableName+".Rank ASC";
					}
					else if(iVM == 13)
					{
						sQry = sQry + " WHERE " + " ShutOffID IN " + "(SELECT AttrvalueID FROM NonDependentAttr" + " WHERE ValveModelID = " + iVM + " AND AttributeID = " + iAttributeId + ")";
					}


					dt.Clear();
					dt = clsObjectClass.objCommon.FillDataTable(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);


					string sselectedcombovalue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuatorTableName, "int", "ShutOff");

					if (dt != null && dt.Rows.Count > 0)
					{
						CmbBox.DataSource = null;
						CmbBox.DataSource = dt;

						CmbBox.DataMember = sAttributeColName;
						CmbBox.ValueMember = sAttributeIDColName;
						CmbBox.DisplayMember = sAttributeColName;
						CmbBox.ColumnWidth = CmbBox.Width;

						if (sselectedcombovalue != "0")
						{
							CmbBox.SelectedIndex = FindInCombo1(CmbBox, sselectedcombovalue, true);
						}
						else if (sselectedcombovalue == "0")
						{
							CmbBox.SelectedIndex = 0;
						}
						CmbBox.Splits[0].DisplayColumns[1].Visible = false;
						CmbBox.ColumnWidth = CmbBox.Width;
						CmbBox.ColumnHeaders = false;

					}
				}
			}
			catch (Exception exc)
			{
				frmMsgBox.Show(exc.Message + " PopLeakageClssForDLO", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// To get the stem spring value from id
		/// </summary>
		/// <param name="SprinID"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public string GetSpringNoFromID(string SprinID)
		{

			string sValue = "0";
			sQuery = "";
			try
			{
				sQuery = "SELECT ActSpringNo,ActSpringNoId FROM ActSpringNo_Ref " + " WHERE ActSpringNoId = " + ToSqlNumber(SprinID);

				System.Data.DataTable dtActSpr = new System.Data.DataTable();
				dtActSpr = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
				if (dtActSpr.Rows.Count > 0 && dtActSpr != null)
				{
					sValue = dtActSpr.Rows[0]["ActSpringNo"].ToString();
				}

                if(dtActSpr!=null)
                {
                    dtActSpr.Dispose();
                }
			}
			catch (Exception exc)
			{
				frmMsgBox.Show(exc.Message + " GetSpringNoFromID", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}

			return sValue;
		}

		public double stemdia
		{
			get { return _stemdai; }
			set { _stemdai = value; }
		}

		public double seatdia
		{
			get { return _seatdai; }
			set { _seatdai = value; }
		}

		public double PackingLoad
		{
			get { return _PackingLoad; }
			set { _PackingLoad = value; }
		}

		public double SeatLoadFactor
		{
			get { return _SeatLoadFactor; }
			set { _SeatLoadFactor = value; }
		}

		public double DSeriesstemdai
		{
			get { return _DSeriesstemdai; }
			set { _DSeriesstemdai = value; }
		}

		public double DSeriesseatdai
		{
			get { return _DSeriesseatdai; }
			set { _DSeriesseatdai = value; }
		}

		public double DSeriesPackingLoad
		{
			get { return _DSeriesPackingLoad; }
			set { _DSeriesPackingLoad = value; }
		}

		public double DSeriesPBSealRingFriction
		{
			get { return _DSeriesPBSealRingFriction; }
			set { _DSeriesPBSealRingFriction = value; }
		}

        public double S300stemdai
        {
            get { return _S300stemdai; }
            set { _S300stemdai = value; }
        }

        public double S300PackingLoad
		{
            get { return _S300PackingLoad; }
            set { _S300PackingLoad = value; }
           
        }

        /// <summary>
        /// Function call to get stem Dia
        /// </summary>
        /// <param name="dtSelection"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public double CallToGetStemDia(System.Data.DataTable dtSelection)
        {
            double dStemDia = 0;
            try
            {
                string sValveSize = dtSelection.Rows[0]["ValveSize"].ToString();
                string sTrimType = dtSelection.Rows[0]["TrimType"].ToString();
                string sCageType = dtSelection.Rows[0]["CageType"].ToString();
                string sTravel = "0";
                string sTrimChar;
                string dRatedCV = dtSelection.Rows[0]["RatedCV"].ToString();
                sTrimChar = dtSelection.Rows[0]["TrimChar"].ToString();
                dStemDia = GetStemDia(sValveSize, sTrimType, sCageType, sTravel, sTrimChar, dRatedCV);
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " CallToGetStemDia", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dStemDia;
        }

        /// <summary>
        /// To get Stem Dia
        /// </summary>
        /// <param name="svalveSize"></param>
        /// <param name="sTrimType"></param>
        /// <param name="sCageTypeID"></param>
        /// <param name="sTravelID"></param>
        /// <param name="sTrimCharID"></param>
        /// <param name="sRatedCVID"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public double GetStemDia(string svalveSize, string sTrimType, string sCageTypeID, string sTravelID, string sTrimCharID, string sRatedCVID)
        {

            sQuery = "";
            double StemDia = 0;
            try
            {
                sQuery = "SELECT * FROM RatedCV_L WHERE ValveModelID = 1 " +
                " And ValveSizeID = " + (svalveSize == "" ? "0" : ToSqlNumber(svalveSize)) + 
                " And CageTypeID = " + (sCageTypeID == "" ? "0" : ToSqlNumber(sCageTypeID)) + 
                " And TrimCharID = " + (sTrimCharID == "" ? "0" : ToSqlNumber(sTrimCharID)) + 
                " And RatedCVID = " + (sRatedCVID == "" ? "0" : ToSqlNumber(sRatedCVID)) + " And TrimTypeID = " + (sTrimType == "" ? "0" : ToSqlNumber(sTrimType));

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt != null && dt.Rows.Count > 0)
                {
                    StemDia = System.Convert.ToDouble(dt.Rows[0]["StemDia_in"].ToString());
                }

                if (dt != null)
                {
                    dt.Dispose();
                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " GetStemDia", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return StemDia;
        }

        /// <summary>
        /// This procedure call internally to get the min req thrust
        /// </summary>
        /// <remarks></remarks>
        public double CalMinReqiThrust(System.Data.DataTable dtSelection, double dThrust, double dShutOffPress, double dStemDia)
        {
            double dMinReqThrust = 0;
            double dldn = 0;
            double dSeatload = 0;
            double dPilotSeat = 0;

            double dSeatLoadFactor = 0;

            double dMainSeatDia = 0;
            double dUnbalanceForce = 0;
            try
            {

                int intShutOffID = System.Convert.ToInt32(dtSelection.Rows[0]["ShutOff"].ToString() == "" ? "0" : dtSelection.Rows[0]["ShutOff"].ToString());
                string iTrimType = dtSelection.Rows[0]["TrimType"].ToString() == "" ? "0" : dtSelection.Rows[0]["TrimType"].ToString();



                dPilotSeat = CallGetPilotSeat(dtSelection);
                dSeatLoadFactor = GetSeatLoadFactor(intShutOffID, dShutOffPress);
                dMainSeatDia = CallGetMainSeat(dtSelection);
                dUnbalanceForce = CallToCalUnbalance(dtSelection, dShutOffPress, dMainSeatDia, dStemDia, dPilotSeat);
                dldn = CalSeatLoadMain(dMainSeatDia, dSeatLoadFactor);
                dSeatload = CalSeatLoadPilot(dPilotSeat, dSeatLoadFactor);
                //'To Consider the unbalance force if +ve only need to cal
                //'Condition for single port with pilot
                if ((iTrimType == "107" & dldn + dUnbalanceForce <= 0))
                {
                    dMinReqThrust = dThrust - dSeatload;
                }
                else if ((iTrimType == "107" & dldn + dUnbalanceForce > 0))
                {
                    dMinReqThrust = dThrust - (dldn + dSeatload);
                }
                else if (iTrimType != "107")
                {
                    dMinReqThrust = dThrust - dldn;
                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " CalMinReqiThrust", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dMinReqThrust;
        }

        /// <summary>
        /// function call to get the main seat
        /// </summary>
        /// <param name="dtSelection"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public double CallGetMainSeat(System.Data.DataTable dtSelection)
        {
            double getMainSeat = 0;
            try
            {
                string sValveSize = dtSelection.Rows[0]["ValveSize"].ToString();
                string sTrimType = dtSelection.Rows[0]["TrimType"].ToString();
                string iCageType = dtSelection.Rows[0]["CageType"].ToString();
                string sTrimChar;
                string sTravel = GetVlvTravel(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName]);
                string dRatedCV = dtSelection.Rows[0]["RatedCV"].ToString();
                sTrimChar = dtSelection.Rows[0]["TrimChar"].ToString();
                string sRatingStd = dtSelection.Rows[0]["RatingStd"].ToString();
                string sRating = dtSelection.Rows[0]["Rating"].ToString();
                getMainSeat = GetMainSeat(sValveSize, sTrimType, sRatingStd, sRating, iCageType, sTravel, sTrimChar, dRatedCV);
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " CallGetMainSeat", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return getMainSeat;
        }

        public double GetSeatDiaForNote()
        {
            double dActSeatDiaForMT = 0;
            string sCustomRatedCV = "0";
            try
            {
                if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["CustomRatedCV"].ToString()))
                {
                    sCustomRatedCV = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["CustomRatedCV"].ToString();
                }
                sQuery = "";
                sQuery = "SELECT * FROM SeatDiaForMT WHERE FromRatedCV <= "
               + ToSqlNumber(sCustomRatedCV) + " AND ToRatedCV >= " + ToSqlNumber(sCustomRatedCV);
                dt = null;
                dt = new System.Data.DataTable();
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt != null && dt.Rows.Count > 0)
                {
                    dActSeatDiaForMT = System.Convert.ToDouble(dt.Rows[0]["SeatDiaIn"].ToString());
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " GetSeatDiaForNote", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dActSeatDiaForMT;
        }

        /// <summary>
        /// To get the seat dia
        /// </summary>
        /// <param name="sValveSize"></param>
        /// <param name="sTrimType"></param>
        /// <param name="sRatingStd"></param>
        /// <param name="sRating"></param>
        /// <param name="sCageTypeID"></param>
        /// <param name="sTravelID"></param>
        /// <param name="sTrimCharID"></param>
        /// <param name="sRatedCVID"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public double GetMainSeat(string sValveSize, string sTrimType, string sRatingStd, string sRating, string sCageTypeID, string sTravelID, string sTrimCharID, string sRatedCVID)
        {

            sQuery = "";
            double maingetseat = 0;

            try
            {
                if (sTrimType == "1" || sTrimType == "105" || sTrimType == "11")
                {
                    sQuery = "";
                    sQuery = "SELECT * FROM RatedCV_L WHERE ValveModelID = 1 " +
                    " And ValveSizeID = " + (sValveSize == "" ? "0" : ToSqlNumber(sValveSize)) + " And CageTypeID = " +
                    (sCageTypeID == "" ? "0" : ToSqlNumber(sCageTypeID)) + " And Travel = " + "'" + (sTravelID == "" ? "0" : ToSqlText(sTravelID)) + "\"'" +
                    " And TrimCharID = " + (sTrimCharID == "" ? "0" : ToSqlNumber(sTrimCharID)) + " And RatedCVID = " +
                    (sRatedCVID == "" ? "0" : ToSqlNumber(sRatedCVID)) + " And TrimTypeID = " + (sTrimType == "" ? "0" : ToSqlNumber(sTrimType));
                    dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["SeatDia_in"].ToString() == "NOTE 3")
                        {
                            maingetseat = GetSeatDiaForNote();
                        }
                        else if (dt.Rows[0]["SeatDia_in"].ToString() != "NOTE 3")
                        {
                            maingetseat = System.Convert.ToDouble(dt.Rows[0]["SeatDia_in"].ToString());
                        }
                    }
                }
                else
                {
                    sQuery = "SELECT * FROM ActSeatDia WHERE " +
                    " RatingStd = " + (sRatingStd == "" ? "0" : ToSqlNumber(sRatingStd)) + " And Rating = " + (sRating == "" ? "0" : ToSqlNumber(sRating)) + " And ValveSize = " + (sValveSize == "" ? "0" : ToSqlNumber(sValveSize)) +
                    " And TrimType = " + (sTrimType == "" ? "0" : ToSqlNumber(sTrimType));
                    dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(dt.Rows[0]["SeatDia"].ToString()))
                        {
                            maingetseat = System.Convert.ToDouble(dt.Rows[0]["SeatDia"].ToString());
                        }
                        else if (dt.Rows.Count > 1 && !string.IsNullOrEmpty(dt.Rows[1]["SeatDia"].ToString()))
                        {
                            maingetseat = System.Convert.ToDouble(dt.Rows[1]["SeatDia"].ToString());
                        }
                    }
                }

                if (dt != null)
                {
                    dt.Dispose();
                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " GetMainSeat", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return maingetseat;
        }

        /// <summary>
        /// To get seat Load Factor
        /// </summary>
        /// <param name="iShutOffID"></param>
        /// <param name="dShutOffPrs"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public double GetSeatLoadFactor(int iShutOffID, double dShutOffPrs)
        {

            double dGetSeatLoadFactor = 0;
            double dDefaPFactor = 0;
            int dLoadpsi = 0;
            sQuery = "";
            try
            {
                sQuery = "SELECT * FROM ActSeatLoadFactor WHERE ShutOff = " + iShutOffID.ToString();
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt.Rows.Count > 0)
                {
                    dDefaPFactor = System.Convert.ToDouble(dt.Rows[0]["DeltaPFactor"].ToString());
                    dLoadpsi = System.Convert.ToInt32(dt.Rows[0]["Loadpsi"].ToString());
                }
                dGetSeatLoadFactor = (dDefaPFactor * dShutOffPrs) + (dLoadpsi);
                if (dt != null)
                {
                    dt.Dispose();
                }

            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " GetSeatLoadFactor", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dGetSeatLoadFactor;
        }

        /// <summary>
        /// To Call GetPilotSeat
        /// </summary>
        /// <param name="dtSelection"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public double CallGetPilotSeat(System.Data.DataTable dtSelection)
        {
            string sValveSize;
            string sTrimType;
            string sRating;
            string sRatingStd;
            double callGetPilotSeat = 0;
            try
            {
                sValveSize = dtSelection.Rows[0]["ValveSize"].ToString();
                sTrimType = dtSelection.Rows[0]["TrimType"].ToString();
                sRatingStd = dtSelection.Rows[0]["RatingStd"].ToString();
                sRating = dtSelection.Rows[0]["Rating"].ToString();
                callGetPilotSeat = GetPilotSeat(sValveSize, sTrimType, sRatingStd, sRating);

            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " CallGetPilotSeat", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return callGetPilotSeat;
        }

        /// <summary>
        /// To Set Pilot Seat
        /// </summary>
        /// <param name="sValveSize"></param>
        /// <param name="sTrimType"></param>
        /// <param name="sRatingStd"></param>
        /// <param name="sRating"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public double GetPilotSeat(string sValveSize, string sTrimType, string sRatingStd, string sRating)
        {
            double pirotseat = 0;
            sQuery = "";
            try
            {
                if (sTrimType == "107")
                {
                    sQuery = "SELECT PilotSeat FROM ActPilotSeat WHERE ValveSize = " +
                    (sValveSize == "" ? "0" : ToSqlNumber(sValveSize)) + " AND TrimType = " + (sTrimType == "" ? "0" : sTrimType) +
                    " AND RatingStd = " + (sRatingStd == "" ? "0" : ToSqlNumber(sRatingStd)) + " AND Rating = " + (sRating == "" ? "0" : ToSqlNumber(sRating));
                    dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i]["PilotSeat"].ToString() != "")
                            {
                                pirotseat = System.Convert.ToDouble(dt.Rows[i]["PilotSeat"].ToString());
                                break;
                            }
                        }
                    }
                    if (dt != null)
                    {
                        dt.Dispose();
                    }
                }

            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " GetPilotSeat", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
            return pirotseat;
        }

        /// <summary>
        /// To get Pilot Spring
        /// </summary>
        /// <param name="sValveSize"></param>
        /// <param name="sTrimType"></param>
        /// <param name="sRatingStd"></param>
        /// <param name="sRating"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public double GetPilotSpring(string sValveSize, string sTrimType, string sRatingStd, string sRating)
        {

            double pirotspring = 0;
            sQuery = "";
            try
            {
                if (sTrimType == "107")
                {
                    sQuery = "SELECT PilotSpring FROM ActPilotSpring WHERE ValveSize = " +
                    (sValveSize == "" ? "0" : ToSqlNumber(sValveSize)) + " AND TrimType = " + (sTrimType == "" ? "0" : sTrimType) +
                    " AND RatingStd = " + (sRatingStd == "" ? "0" : ToSqlNumber(sRatingStd)) + " AND Rating = " + (sRating == "" ? "0" : ToSqlNumber(sRating));
                    dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i]["PilotSpring"].ToString() != "")
                            {
                                pirotspring = System.Convert.ToDouble(dt.Rows[i]["PilotSpring"].ToString());
                                break;
                            }
                        }
                    }
                    if (dt != null)
                    {
                        dt.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " GetPilotSpring", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
            return pirotspring;
        }

        /// <summary>
        /// to get cage dia
        /// </summary>
        /// <param name="sValveSize"></param>
        /// <param name="sRatingStd"></param>
        /// <param name="sRating"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public double GetCageDia(string sValveSize, string sRatingStd, string sRating)
        {
            double pirotspring = 0;
            sQuery = "";
            try
            {
                sQuery = "SELECT CageDia FROM ActCageDia_L WHERE ValveSize = " +
                "'" + (sValveSize == "" ? "0" : ToSqlText(sValveSize)) + "' AND RatingStd = " + "'" + (sRatingStd == "" ? "0" : ToSqlText(sRatingStd)) + "'" + " AND Rating = " + "'" + (sRating == "" ? "0" : ToSqlText(sRating)) + "'";

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["CageDia"].ToString() != "" && dt.Rows[i]["CageDia"].ToString() != "NA")
                        {
                            pirotspring = System.Convert.ToDouble(dt.Rows[i]["CageDia"].ToString());
                            break;
                        }
                    }
                }

                if (dt != null)
                {
                    dt.Dispose();
                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " GetCageDia", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
            return pirotspring;
        }

        /// <summary>
        /// Function call to get packing Load
        /// </summary>
        /// <param name="dtSelection"></param>
        /// <param name="sShutOffPress"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public int CalPackingLoad(System.Data.DataTable dtSelection, string sShutOffPress)
        {
            double dShutOffPress = 0;
            double dStemDia = 0;
            int iPackingLoad = 0;
            try
            {
                dStemDia = CallToGetStemDia(dtSelection);
                string sPackingMaterial = "0";
                dShutOffPress = sShutOffPress != "" ? System.Convert.ToDouble(sShutOffPress) : 0;
                if (!string.IsNullOrEmpty(dtSelection.Rows[0]["Packing"].ToString()))
                {
                    sPackingMaterial = dtSelection.Rows[0]["Packing"].ToString();
                }
                iPackingLoad = GetPackingLoad(sPackingMaterial, dShutOffPress, dStemDia);
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " CalPackingLoad", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return iPackingLoad;
        }

        /// <summary>
        /// To Get packing Load
        /// </summary>
        /// <param name="sPackingMaterial"></param>
        /// <param name="dShutOffPres"></param>
        /// <param name="dStemDai"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public int GetPackingLoad(string sPackingMaterial, double dShutOffPres, double dStemDai)
        {

            sQuery = "";
            int getpacking = 0;
            string snewquery = "";
            bool bBulakConditionFlag = false;
            bool bSretchConditionFlag = false;
            bool bBulakConditionFlag_800 = false;
            bool bBulakConditionFlag_1500 = false;
            bool bBulakConditionFlag_4800 = false;
            int imatparsed = 0;
            if (sPackingMaterial == "108")
            {
                sPackingMaterial = "104";
                imatparsed = 104;
            }
            else if (sPackingMaterial != "")
            {
                imatparsed = System.Convert.ToInt32(sPackingMaterial);
            }
            try
            {
                sQuery = "SELECT PackingLoad FROM ActPackingLoad WHERE Packing = " + (sPackingMaterial == "" ? "0" : sPackingMaterial) + " AND StemDia = " + dStemDai;

                if (imatparsed != 109)
                {
                    if (dShutOffPres < 2000)
                    {
                        bBulakConditionFlag = true;
                    }
                    else
                    {
                        bBulakConditionFlag = false;
                    }

                    snewquery = " AND ShutOffCondition = " + bBulakConditionFlag.ToString();
                }
                else if (imatparsed == 109)
                {
                    if (dShutOffPres < 800)
                    {
                        bBulakConditionFlag_800 = true;
                    }
                    else if (dShutOffPres >= 800 && dShutOffPres < 1500)
                    {
                        bBulakConditionFlag_1500 = true;
                    }
                    else if (dShutOffPres >= 1500 && dShutOffPres < 2600)
                    {
                        bSretchConditionFlag = true;
                    }
                    else if (dShutOffPres >= 2600 && dShutOffPres < 4800)
                    {
                        bBulakConditionFlag_4800 = true;
                    }
                    else
                    {
                        bBulakConditionFlag_800 = false;
                        bBulakConditionFlag_1500 = false;
                        bSretchConditionFlag = false;
                        bBulakConditionFlag = false;
                        bBulakConditionFlag_4800 = false;
                    }
                    snewquery = " AND ShutOffCondition = " + bBulakConditionFlag.ToString() +
                    " AND LessThan800 = " + bBulakConditionFlag_800.ToString() + " AND From800To1500 = " +
                    bBulakConditionFlag_1500.ToString() + " AND From1500To2600 = " + bSretchConditionFlag.ToString() +
                    " AND From2600To4800 = " + bBulakConditionFlag_4800.ToString();
                }
                sQuery += snewquery;
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["PackingLoad"].ToString() != "")
                    {
                        getpacking = System.Convert.ToInt32(dt.Rows[0]["PackingLoad"].ToString());
                    }

                }

                if (dt != null)
                {
                    dt.Dispose();
                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " GetCageDia", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return getpacking;
        }

        /// <summary>
        /// Returns the value when it is a number, otherwise "0", so that it can be placed in a query
        /// </summary>
        private static string ToSqlNumber(string sValue)
        {
            double dValue;
            if (sValue != null && double.TryParse(sValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out dValue))
            {
                return sValue;
            }
            return "0";
        }

        /// <summary>
        /// Escapes single quotes so that the value can be placed inside a quoted query literal
        /// </summary>
        private static string ToSqlText(string sValue)
        {
            return sValue == null ? "" : sValue.Replace("'", "''");
        }
	}
}
