/*
 * Looks up valve and actuator sizing values from the input database and fills the actuator type
 * combos on the actuator and sizing screens. Each getter builds a SELECT against an Act3100 lookup
 * table from its id arguments, runs it through the common object on the input connection string,
 * and converts the result. popActType reads the shut-off pressure and packing from the line item's
 * selection table, queries the actuator types for the valve model, and filters them by brand and
 * packing. It then binds copies of the result to the actuator form's combo and to the sizing
 * screen's matching combo. The methods write the class's shared sQuery and dt fields, so each call
 * replaces what the previous call left there.
 */
using System;
using System.Data;
using System.Linq;
using C1.Win.C1List;
using System.Drawing;
using SmartSelect;
namespace SmartSelect.Classes
{
	internal partial class clsActuator
	{
		#region "private methods"

		private double MaxP1FromServicecondition()
		{
			double maxPress;
			double[] P = new double[5];
			string ColName = "InletPress";
			// Each prefix is joined to ColName to make a column name, so the order here matches
			// the slots of P, which has one slot per prefix.
			string[] Colchange = {
				"Max",
				"Norm",
				"Min",
				"Other",
				"ShutOff"
			};
			for (Byte i = 0; i < Colchange.Length; i++) {
			    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][Colchange[i] + ColName].ToString() != "") {
                    P[i] = Convert.ToDouble(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][Colchange[i] + ColName]);
			    } else {
			            P[i] = 0;
			    }
			}
		
			// Starting from P[0] and comparing every slot means the result is never below any of
			// the five values, including the 0 given to empty cells.
			maxPress = P[0];
            for (Byte maximum = 0; maximum < P.Length; maximum++)
            {
                if (P[maximum] > maxPress)
                {
                    maxPress = P[maximum];
                }
            }
			
			// maxPress already holds the result, so clearing and releasing the arrays has no
			// effect on the value returned.
			Array.Clear(P, 0, P.Length);
			P = null;
			Array.Clear(Colchange, 0, Colchange.Length);
			Colchange = null;

            return maxPress;
		}

		/// <summary>
		/// Works like the inlet version but over the OutletPress columns, such as MaxOutletPress
		/// and ShutOffOutletPress. Empty cells again count as 0, and text that is not a number
		/// throws.
		/// </summary>
		private double MaxP2FromServicecondition()
		{
			double maxPress;
			double[] P = new double[5];
			string ColName = "OutletPress";
			string[] Colchange = {
				"Max",
				"Norm",
				"Min",
				"Other",
				"ShutOff"
			};
            for (Byte i = 0; i < Colchange.Length; i++)
            {
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][Colchange[i] + ColName].ToString() != "")
                {
                    P[i] = Convert.ToDouble(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][Colchange[i] + ColName]);
                }
                else
                {
                    P[i] = 0;
                }
            }
		
			maxPress = P[0];
            for (Byte maximum = 0; maximum < P.Length; maximum++)
            {
                if (P[maximum] > maxPress)
                {
                    maxPress = P[maximum];
                }
            }
			
			Array.Clear(P, 0, P.Length);
			P = null;
			Array.Clear(Colchange, 0, Colchange.Length);
			Colchange = null;

            return maxPress;
		}
		#endregion//"private Methods"



        /// <summary>
        /// Each cell's text is upper-cased but value is not, so value must already be upper case to
        /// match: a cell "abc" matches "ABC" but not "abc". An empty table gives false, and
        /// columnName must exist in dt or the indexer throws.
        /// </summary>
        public  bool ValueInComboBox(DataTable dt,string value, string columnName)
        {
            return dt.Select().ToList().Exists(row => row[columnName].ToString().ToUpper() == value);
        }

        //function to get Packing Height
		public double getHpkg(double Dstem, int PackingID)
		{
			sQuery = "";
            // Dstem is written into the SQL with the running culture's default double formatting.
            sQuery = "Select Packingheight_mm From Act3100_PkgHt_Hpkg_PkgFct_fpkg where StemDia = " + Dstem + "AND Packing =" + PackingID;
            return System.Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
		}

        //function to get Packing factor
		public double getfpkg(double Dstem, int PackingID)
		{
			sQuery = "";
            // Reads the packing factor from the same table and with the same filter as getHpkg.
            sQuery = "Select PackingFactor_fpkg From Act3100_PkgHt_Hpkg_PkgFct_fpkg where StemDia = " + Dstem + "AND Packing =" + PackingID;
            return Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
		}

        //function to get stem Diameter
		public DataTable getStemDiadt(int ValveSizeID, int trimtypeID, int cageTypeId, int TrimCharID, int RatedCVID, int RatingClass)
		{
			DataTable dt = new DataTable();
			sQuery = "";
            // A RatedCv or RatingClass of -1 in the table acts as a wildcard: with RatedCVID 5,
            // the filter keeps rows whose RatedCv is 5 or -1.
            sQuery = "Select Stem_Dia_mm From Act3100_Seat_Seal_Stem_Dia where ValveSize = " + ValveSizeID + "AND TrimType =" + trimtypeID + "AND CageType =" + cageTypeId + "AND Characteristic =" + TrimCharID + " AND (RatedCv =" + RatedCVID + " OR RatedCv =-1) AND (RatingClass =" + RatingClass + " OR RatingClass =-1)";
			// Sorting ascending puts the smallest matching stem diameter in the first row.
			sQuery += " ORDER BY Stem_Dia_mm ";
			
            // Unlike the other lookups, this returns every matching row as a table rather than a
            // single value.
            return clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
		}
		
        //function to get SealDia
		public double getSealDia(int ValveSizeID, int trimtypeID, int cageTypeId, int TrimCharID, int RatedCVID, int RatingClass)
		{
			sQuery = "";
            // Uses the same filter as getStemDiadt, including the -1 wildcards, but returns only
            // one value.
            sQuery = "Select Seal_Dia_mm From Act3100_Seat_Seal_Stem_Dia where ValveSize = " + ValveSizeID + "AND TrimType =" + trimtypeID + "AND CageType =" + cageTypeId + "AND Characteristic =" + TrimCharID + " AND (RatedCv =" + RatedCVID + " OR RatedCv =-1) AND (RatingClass =" + RatingClass + " OR RatingClass =-1)";
            return Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
		}
		//function to get SeatDia

		public double getSeatDia(int ValveSizeID, int trimtypeID, int cageTypeId, int TrimCharID, double RatedCVID, int RatingClass)
		{
			sQuery = "";
			
			// RatedCVID is a double here, so it reaches the SQL as default decimal text rather
			// than as an integer id.
			sQuery = "Select Seat_Dia_mm From Act3100_Seat_Seal_Stem_Dia where ValveSize = " + ValveSizeID + "AND TrimType =" + trimtypeID + "AND CageType =" + cageTypeId + "AND Characteristic =" + TrimCharID + " AND (RatedCv =" + RatedCVID + " OR RatedCv =-1) AND (RatingClass =" + RatingClass + " OR RatingClass =-1)"; 
            return Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
		}
		//function to get pilotseatDia
		
		public double getPilotSeatDia(int ValveSizeID, int trimtypeID, int cageTypeId)
		{
			sQuery = "";
            // The pilot seat diameter is keyed only by valve size, trim type and cage type, with
            // no rating class.
            sQuery = "Select PilotSeatDia_mm From Act3100_Pilot_Seat_Dia_Spring_Load_Fps where ValveSize = " + ValveSizeID + " AND TrimType =" + trimtypeID + " AND CageType =" + cageTypeId;
            return Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));

		}
		//function to get Fs
		
		public double getFpsDia(int ValveSizeID, int trimtypeID, int cageTypeId, int RatingClass)
		{
			sQuery = "";
            // The rating column name is in brackets because it contains parentheses.
            sQuery = "Select SpringLoad_Fps From Act3100_Pilot_Seat_Dia_Spring_Load_Fps where ValveSize = " + ValveSizeID + " AND TrimType =" + trimtypeID + " AND CageType =" + cageTypeId + " AND  " + "[Rating(ASME)] =" + RatingClass;
            return Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));


		}
		//function to get Lineal Seal dia
		
		public double getLsealDia(int ValveSizeID, int trimtypeID, int RatingClass)
		{
			sQuery = "";
            // Seal length adds the rating class to the keys; this bracketed column has a space
            // before "(ASME)", unlike the one in getFpsDia.
            sQuery = "Select SealLength_mm From Act3100_Seal_Length_Lseal_μseal where ValveSize = " + ValveSizeID + "AND TrimType =" + trimtypeID + "AND [Rating (ASME)] =" + RatingClass;
            return Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
		}
		//functio to get constant seal dia
		
		public double getμsealDia(int ValveSizeID, int trimtypeID)
		{

			
			sQuery = "";
			
            // The seal friction coefficient comes from the same table as getLsealDia but is keyed
            // only by valve size and trim type.
            sQuery = "Select SealFrictionCoeff_μseal From Act3100_Seal_Length_Lseal_μseal where ValveSize = " + ValveSizeID + "AND TrimType =" + trimtypeID;
            return Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
			
		}
		//function to get fss
		
		public double getfss(int shutOff, int trimtypeID, double Dseat)
		{
			
			sQuery = "";
            // Seat diameters up to and including 100 use the '<=100' row and larger ones the
            // '>100' row: 100 goes to '<=100' and 100.5 to '>100'.
            if (Dseat <= 100)
            {
                sQuery = "Select Lineal_Seat_Length_fss From Act3100_Lineal_Seat_Length_fss where ShutOff = " + shutOff + " AND TrimType =" + trimtypeID + " AND Condition_Of_Seat_Dia ='<=100'";
            }
            else if (Dseat >= 100)
            {
                sQuery = "Select Lineal_Seat_Length_fss From Act3100_Lineal_Seat_Length_fss where ShutOff = " + shutOff + " AND TrimType =" + trimtypeID + " AND Condition_Of_Seat_Dia ='>100'";
            }
			
            return System.Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
		}
		//function to get Max Stem Load
		
		public double getmax_Stem_Load(int ValveSizeID, int trimtypeID, int stemMaterial, double StemDia, double DesignTemperature)
		{
			sQuery = "";
            // The design temperature is compared with each row's Temperature, so only rows rated
            // at or above it qualify: with 250, rows at 300 or 400 match and a row at 200 does
            // not.
            sQuery = "Select Max_Stem_Load_N From Act3100_Max_Stem_Load_Fmax_sl where ValveSize = " + ValveSizeID + " AND TrimType =" + trimtypeID + " AND StemMaterial = " + stemMaterial + " AND StemDia = " + StemDia + " AND  " + DesignTemperature + "<= Temperature";
            return Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
		}
		//function to get Actuator efficiency
		
		public double getAct_Efficiency_Factor(int ActuatortypeID)
		{
			sQuery = "";
            // The column name is the Greek letter ε, and the value found for the actuator type is
            // returned as a double.
            sQuery = "Select ε From Act3100_Act_Efficiency_Factor where ActuatortypeID = " + ActuatortypeID;
            return System.Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
		}

		/// <summary>
		/// Fills cmbBox and the sizing screen's actuator type combo with the actuator types allowed
		/// for iValveModelid. A first query decides whether the model has any types. If it does, a
		/// second query narrowed by the line item's packing replaces that result and becomes the
		/// list shown; if not, popActTypeForInValid handles the combo. Any exception is shown in a
		/// message box with the method name appended, and it is not rethrown.
		/// </summary>
		public void popActType(ref C1.Win.C1List.C1Combo cmbBox, int iValveModelid)
		{
			
			try {

				// MP1 stays "0" when the line item gives no shut-off pressure, so the Actuator_L
				// query below then keeps every row whose MaxPressure is at least 0.
				string MP1 = "0";
				string MShutOff = "0";
				string PressUOM = string.Empty;
				string SourceActPressUnit = string.Empty;

				string tbleRefColNm = "ActType";

				//these are additional parameters to the wherecondition of the popup related to Packing
				int iActMakeId = 0;

				//If character is present in mp1
				if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ShutOffPressure"].ToString()))
				{
					MP1 = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ShutOffPressure"].ToString();
					//Pressure is gauge by IRIS User interface so make it the default gauge
					if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
					{
						PressUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["PressureUOM"].ToString();
						// The pressure is converted into psi gauge before use; a conversion that
						// returns empty text leaves MP1 as the original value in the line item's
						// unit.
						SourceActPressUnit = GetDispUnit(PressUOM);
						GetGuageNewUnit(SourceActPressUnit);
						MShutOff = ChangeShutOffPressureOnUnit(PressUOM, "psi g", MP1);

						if (!string.IsNullOrEmpty(MShutOff))
						{
							MP1 = MShutOff;
						}
					}
				}

				//only a number may go into the query
				double dMaxPressure;
				// MP1 goes into the SQL as text, so any value that does not parse as a double is
				// replaced by "0" first.
				if (!double.TryParse(MP1, out dMaxPressure))
				{
					MP1 = "0";
				}

				//Check if Required to change column name
				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1) { tbleRefColNm = "ActType"; }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2) { tbleRefColNm = "ActTypeMallard"; }
                else { tbleRefColNm = "ActType"; }
				
				// rank is the column selected and sorted on. Models 17 and 18 switch it to
				// PRIVEVIORank below, and the packing query reuses whatever value it holds at that
				// point.
				string rank = " R.Rank ";
						
				//Query to Popup Act type
				sQuery = "";
                // For model 25 the list also depends on the make chosen in cboActMake; no
                // selection gives 0, which is then replaced by make 1.
                if (iValveModelid == 25) {
                    
                    //Inializing for Every time add actuator type
                    iActMakeId = Convert.ToInt32(clsObjectClass.objfrmActuator.cboActMake.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboActMake.SelectedValue.ToString());
                    
                    //by default friction and Normal Make is selected so hard coding in case of there is no dropdown
                    if (iActMakeId==0)  { iActMakeId = 1; }
                    sQuery = " SELECT R." + tbleRefColNm + ", R.ActTypeID , " + rank + " FROM ActType_Ref R, ActType_L L  WHERE L.ValveModelid = " + iValveModelid + " AND L.ActMakeID = " + iActMakeId + " AND R.ActTypeid = L.ActTypeid  Order By R.QUAMEVANRank ";

                } else if (iValveModelid == 26 || iValveModelid == 27) {
                    // Models 26 and 27 select R.Rank but sort by PRIVEVIORank.
                    sQuery = " SELECT R." + tbleRefColNm + ", R.ActTypeID , " + rank + " FROM ActType_Ref R, ActType_L L  WHERE L.ValveModelid = " + iValveModelid + " AND R.ActTypeid = L.ActTypeid  Order By R.PRIVEVIORank ";
                }else{
					switch (iValveModelid) {
						case 9:
						case 10:
						case 13:
						case 14:
						case 15:
						case 16:
						case 17:
						case 18:
							if (iValveModelid == 18 || iValveModelid == 17) {
								rank = " R.PRIVEVIORank ";
							}
							sQuery = " SELECT R." + tbleRefColNm + ", R.ActTypeID , " + rank + " FROM ActType_Ref R, ActType_L L  WHERE L.ValveModelid = " + iValveModelid + " AND R.ActTypeid = L.ActTypeid  Order By " + rank;
							break;
						default:
							// Only this branch uses MP1. Models not listed above are read from
							// Actuator_L and keep only actuators whose MaxPressure reaches the
							// shut-off pressure, so MP1 "150" drops rows rated at 100.
							sQuery = "SELECT DISTINCT R." + tbleRefColNm + ", R.ActTypeID ,R.Rank FROM ActType_Ref R, Actuator_L L  WHERE L.ValveModelid = " + iValveModelid + " AND R.ActTypeid = L.ActTypeid  AND L.MaxPressure >= " + MP1 + " Order BY R.Rank ";
							break;
					}
				}
				dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

				//remove Other Pneumatic and Other Electric except for valve model 9
				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
				{
					// Delete followed by AcceptChanges removes the row at once, and i-- makes the
					// loop check again the index that the next row has moved into.
					for (int i = 0; i < dt.Rows.Count; i++)
					{
                        string actType = "";
					    // The outer check already limits this loop to brand 2, so the
					    // ActTypeMallard column is the one read.
					    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2) {
					        actType = dt.Rows[i]["ActTypeMallard"].ToString();
					    } else {
							actType = dt.Rows[i]["ActType"].ToString();
                        }

						// Valve model 9 keeps "Other Pneumatic" and "Other Electric"; every other
						// model loses them.
						if (iValveModelid != 9)
						{
							if (actType == "Other Pneumatic" || actType == "Other Electric") {
								dt.Rows[i].Delete();
								dt.AcceptChanges();
								i--;
							}
						}
					}
				}

				// && binds before ||, so valve model 1 enters this block even when the first query
				// found nothing.
				if (dt != null && dt.Rows.Count > 0 || iValveModelid == 1)
				{
					// bIsInComboloop is raised while the combos are rebuilt and lowered once this
					// block ends.
					MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
					sQuery = "";

					//Packing of the line item decides the actuator types
					string sPacking = "0";
					if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Columns.Contains("Packing"))
					{
						// Without a Packing column, sPacking stays "0", which is not "109", so it
						// takes the non-109 path.
						sPacking = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Packing"]);
					}

					// Packing 109 keeps only actuator types linked to that packing. Any other
					// packing drops types tied to 109 but keeps those with no packing. Model 25
					// keeps its make filter and QUAMEVANRank order, and models 26 and 27 keep
					// their PRIVEVIORank order.
					if (sPacking != "109" && iValveModelid == 25)
					{
						sQuery = "SELECT R." + tbleRefColNm + ", R.ActTypeID , " + rank + " FROM ActType_Ref R, ActType_L L  WHERE L.ValveModelid = " + iValveModelid + " AND R.ActTypeid = L.ActTypeid  AND (L.PackingId <> 109 OR L.PackingId IS NULL)   AND L.ActMakeID = " + iActMakeId + " Order By QUAMEVANRank";
						// txtPackingId records -1 when no specific packing was matched and the
						// packing id when one was; the model 26 and 27 branches leave it
						// unchanged.
						clsObjectClass.objfrmActuator.txtPackingId.Text = "-1";
					}
					else if (sPacking != "109" && iValveModelid == 26)
					{
						sQuery = "SELECT R." + tbleRefColNm + ", R.ActTypeID , " + rank + " FROM ActType_Ref R, ActType_L L  WHERE L.ValveModelid = " + iValveModelid + " AND R.ActTypeid = L.ActTypeid  AND (L.PackingId <> 109 OR L.PackingId IS NULL)   Order By R.PRIVEVIORank";
					}
					else if (sPacking != "109" && iValveModelid == 27)
					{
						sQuery = "SELECT R." + tbleRefColNm + ", R.ActTypeID , " + rank + " FROM ActType_Ref R, ActType_L L  WHERE L.ValveModelid = " + iValveModelid + " AND R.ActTypeid = L.ActTypeid  AND (L.PackingId <> 109 OR L.PackingId IS NULL)   Order By R.PRIVEVIORank";
					}
					else if (sPacking != "109")
					{
						sQuery = "SELECT R." + tbleRefColNm + ", R.ActTypeID , " + rank + " FROM ActType_Ref R, ActType_L L  WHERE L.ValveModelid = " + iValveModelid + " AND R.ActTypeid = L.ActTypeid  AND (L.PackingId <> 109 OR L.PackingId IS NULL)   Order By " + rank;
						clsObjectClass.objfrmActuator.txtPackingId.Text = "-1";
					}
					else
					{
						sQuery = "SELECT R." + tbleRefColNm + ", R.ActTypeID , " + rank + " FROM ActType_Ref R, ActType_L L  WHERE L.ValveModelid = " + iValveModelid + " AND R.ActTypeid = L.ActTypeid  AND L.PackingId = " + sPacking + " Order By " + rank;
						clsObjectClass.objfrmActuator.txtPackingId.Text = sPacking;
					}

					// This result replaces the first query's rows, which only decided whether this
					// block runs.
					dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

					//remove Other Pneumatic and Other Electric again from the packing list
					if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
					{
						// The brand 2 removal is repeated because the packing query can bring the
						// two types back.
						for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
						{
							string sPackActType = "";
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2) {
								sPackActType = dt.Rows[iRow]["ActTypeMallard"].ToString();
							} else {
								sPackActType = dt.Rows[iRow]["ActType"].ToString();
							}

							if (iValveModelid != 9)
							{
								if (sPackActType == "Other Pneumatic" || sPackActType == "Other Electric") {
									dt.Rows[iRow].Delete();
									dt.AcceptChanges();
									iRow--;
								}
							}
						}
					}

					//Checking for nulls In dt
					if (dt != null || dt.Rows.Count > 0) {

						//Remove other electric,other pneumatic from cgs
						switch (iValveModelid) {
							// These valve models go through GetActTypePopConditionForCgsv after
							// the list is built.
							case 9:
							case 15:
							case 17:
							case 18:
							case 25:
							case 26:
							case 27:
								GetActTypePopConditionForCgsv(iValveModelid);
								break;
						}
					}

					// An empty list disables this combo and the sizing screen's CmbActType, and
					// also its cboActuatorType_Sizing for brands other than 3.
					if (dt == null || dt.Rows.Count <= 0) {
						//if Datatable is empty then disable actuatortype,linksizing tie
						//in,valve selction screens
						DisableCombo(ref cmbBox);

						if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3) { DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing); }
						DisableCombo(ref clsObjectClass.objfrmSizingSelection.CmbActType);

					} else {
						// bInActTypChk and bInPopActType stay raised while the combos are filled
						// and selected and are lowered at the end of this branch; bActTypeChanged
						// is lowered earlier, once binding is done.
						bInActTypChk = true;
						bInPopActType = true;
						bActTypeChanged = true;
						//combo box filling code enables
						cmbBox.Enabled = true;
						cmbBox.ClearItems();
						cmbBox.DataSource = null;
						cmbBox.EditorBackColor = Color.White;
						cmbBox.DisplayMember = tbleRefColNm;
						cmbBox.ValueMember = "ActTypeID";
						((frmActuator)clsObjectClass.objfrmActuator).IsCallTextchange = true;
						// Each combo gets its own copy because dt is disposed at the end of this
						// method; IsCallTextchange is held true only around the data source
						// assignment.
						cmbBox.DataSource = dt.Copy();
						((frmActuator)clsObjectClass.objfrmActuator).IsCallTextchange = false;
						cmbBox.ColumnHeaders = false;
						cmbBox.ColumnWidth = cmbBox.Width;
						// Brands other than 3 fill cboActuatorType_Sizing and brand 3 fills
						// CmbActType instead; either one gets the same rows and the same column
						// width as cmbBox.
						if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3) {
							clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.Enabled = true;
							clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.ClearItems();
							clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.DataSource = null;
							clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.EditorBackColor = Color.White;
							clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.DisplayMember = tbleRefColNm;
							clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.ValueMember = "ActTypeID";
							((frmActuator)clsObjectClass.objfrmActuator).IsCallTextchange = true;
							clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.DataSource = dt.Copy();
							((frmActuator)clsObjectClass.objfrmActuator).IsCallTextchange = false;
							clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.ColumnHeaders = false;
							clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.ColumnWidth = cmbBox.Width;
						} else {
							clsObjectClass.objfrmSizingSelection.CmbActType.Enabled = true;
							clsObjectClass.objfrmSizingSelection.CmbActType.ClearItems();
							clsObjectClass.objfrmSizingSelection.CmbActType.DataSource = null;
							clsObjectClass.objfrmSizingSelection.CmbActType.EditorBackColor = Color.White;
							clsObjectClass.objfrmSizingSelection.CmbActType.DisplayMember = tbleRefColNm;
							clsObjectClass.objfrmSizingSelection.CmbActType.ValueMember = "ActTypeID";

							((frmActuator)clsObjectClass.objfrmActuator).IsCallTextchange = true;
							clsObjectClass.objfrmSizingSelection.CmbActType.DataSource = dt.Copy();
							((frmActuator)clsObjectClass.objfrmActuator).IsCallTextchange = false;
							clsObjectClass.objfrmSizingSelection.CmbActType.ColumnHeaders = false;
							clsObjectClass.objfrmSizingSelection.CmbActType.ColumnWidth = cmbBox.Width;
						}
						//This flag is used to indicate valve type has changed to avoid error inside infopass and empty combo box
						bActTypeChanged = false;
						// A default selection is made only when the sizing screen is not loading,
						// no actuator configuration is saved, the list has items and index 0 is
						// not already selected.
						if (!clsObjectClass.objfrmSizingSelection.IsDataLoading && !clsObjectClass.objfrmActuator.IsActConfigurationSaved && (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0))
						{
							if (iValveModelid == 26 || iValveModelid == 27)
							{
								//If Packing is only Manual to stop error that rows count will be one for that condition also set only autotype
								if (cmbBox.ListCount > 3)
								{
									cmbBox.SelectedIndex = 1;
									clsObjectClass.objfrmSizingSelection.CmbActType.SelectedIndex = 1;
								}
								else
								{
									cmbBox.SelectedIndex = 0;
									clsObjectClass.objfrmSizingSelection.CmbActType.SelectedIndex=0;
								}
							}
							else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && iValveModelid != 26 && iValveModelid != 27)
							{
								cmbBox.SelectedIndex = 0;
								clsObjectClass.objfrmSizingSelection.CmbActType.SelectedIndex = 0;
							}
							else if (iValveModelid != 25)
							{
								cmbBox.SelectedIndex = 0;
								clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.SelectedIndex = 0;
							}

						}
						bInPopActType = false;
						bInActTypChk = false;
					}

					MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
				} else {
					// When the first query found nothing and the model is not 1, the combo is
					// handed to popActTypeForInValid instead.
					popActTypeForInValid(ref cmbBox, iValveModelid);
				}

				//infopass skip
				if (iValveModelid == 1 || iValveModelid == 2 || iValveModelid == 3 || iValveModelid == 4 || iValveModelid == 5 || iValveModelid == 6 || iValveModelid == 7 || iValveModelid == 8 || iValveModelid == 9 || iValveModelid == 13 || iValveModelid == 14 || iValveModelid == 15 || iValveModelid == 16 || iValveModelid == 17 || iValveModelid == 18 || iValveModelid == 25) {
					if (!((frmActuator)(clsObjectClass.objfrmActuator)).IsActConfigurationSaved) {
						string lActType = System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACTUATOR"].Rows[0]["Acttype"]);
						//default act type when created newly, else the saved one
						if (iValveModelid == 25 && lActType == "0") {
							lActType = GetActDefaultType(iValveModelid);
						} else if (iValveModelid == 25) {
							lActType = System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ACTUATOR"].Rows[0]["Acttype"]);
						} else {
							lActType = GetActDefaultType(iValveModelid);
						}

						if (cmbBox.ListCount > 0) {
							// FindInCombo1 gives the index of lActType in cmbBox, and the sizing
							// screen's combo gets the same index, which relies on both being bound
							// to the same rows.
							cmbBox.SelectedIndex = FindInCombo1(cmbBox, lActType, true);
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3) {
								clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.SelectedIndex = cmbBox.SelectedIndex;
							} else {
								//this actyype is shared with actuator form so combo box value is set as cmbox.selectedindex
								clsObjectClass.objfrmSizingSelection.CmbActType.SelectedIndex = cmbBox.SelectedIndex;
							}
						}
					}
				}

				// Only dt is disposed; the combos keep their own copies.
				if (dt != null) {
					dt.Dispose();
				}

			} catch (Exception ex) {
				frmMsgBox.Show(ex.Message + " popActType", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Returns the stroke length text for the actuator's stroke id, reading StrokeMM for
		/// product brand 6 and Stroke for every other brand. An empty Stroke cell becomes id 0,
		/// which returns "0" without a query, while "12" looks up StrokeID 12. On any exception the
		/// message is shown and the text built so far is returned, which is "" if none was built.
		/// </summary>
		public string GetStrokeVal()
		{
			int iStrokeID = 0;
			string sStroke = "";
			try {
				//to avoid format exception;
				iStrokeID = Convert.ToInt32((Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sActuatorTableName].Rows[0]["Stroke"])) == "" ? "0" : Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sActuatorTableName].Rows[0]["Stroke"]));
                // ProductBrand is read from the table named "SELECTION", while the stroke comes
                // from sActuatorTableName.
                if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ProductBrand"].ToString()) == 6) {
					sQuery = "SELECT StrokeMM FROM Stroke_Ref WHERE StrokeID = " + iStrokeID;
					if (iStrokeID != 0) {
						sStroke = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
					} else {
						sStroke = "0";
					}
				} else {
					sQuery = "SELECT Stroke FROM Stroke_Ref WHERE StrokeID = " + iStrokeID;
					if (iStrokeID != 0) {
						sStroke = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
					} else {
						sStroke = "0";
					}
				}
			} catch (Exception ex) {
				frmMsgBox.Show(ex.Message + " GetStrokeVal", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
			return sStroke;

		}
        //get MalardFailPosition in Array 1 foreach number  
		public DataTable SetMalardFailPosRule(DataTable dtfailPos, int iActActionType)
		{
			
			// dtfailPos is changed in place and also returned. On an exception the message is
			// shown and the table is returned as far as it was changed. Action types other than 1,
			// 2 and 3 leave it unchanged.
			try {
				// Action type 2 removes the "Closed" rows and type 1 the "Open" rows, matched on
				// the exact ActFailPosition text.
				if (iActActionType == 2) {
					for (int iCntRowCountClose = 0; iCntRowCountClose < dtfailPos.Rows.Count; iCntRowCountClose++) {
						if (dtfailPos.Rows[iCntRowCountClose]["ActFailPosition"].ToString() == "Closed") {
							dtfailPos.Rows.RemoveAt(iCntRowCountClose);
						}
					}
				} else if (iActActionType == 1) {
					for (int iCntRowCountOpen = 0; iCntRowCountOpen < dtfailPos.Rows.Count; iCntRowCountOpen++) {
						if (dtfailPos.Rows[iCntRowCountOpen]["ActFailPosition"].ToString() == "Open") {
							dtfailPos.Rows.RemoveAt(iCntRowCountOpen);
						}

					}
				} else if (iActActionType == 3) {
                    //  handwheel=case 3 clear the data grid and set as Not applicable
					dtfailPos.Rows.Clear();
					// The single row left is "Not Applicable" with ActFailPositionId 3; the table
					// must have both columns for this to succeed.
					DataRow dr = dtfailPos.NewRow();
					dr["ActFailPosition"] = "Not Applicable";
					dr["ActFailPositionId"] = 3;
					dtfailPos.Rows.Add(dr);
					
				}
				

			} catch (Exception ex) {
				frmMsgBox.Show(ex.Message + " SetMalardFailPosRule", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
			return dtfailPos;
		}

    }
}
