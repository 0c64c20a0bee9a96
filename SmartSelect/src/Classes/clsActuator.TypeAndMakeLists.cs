/*
 * Fills actuator type and actuator make combo boxes from reference tables, and converts a shut-off
 * pressure value when its unit changes. The two actuator-type methods query a table, bind a copy
 * of the rows to the passed combo, and pick the sizing form's matching combo by brand: brand 3
 * uses CmbActType, every other brand uses cboActuatorType_Sizing. Shared flags such as
 * bIsInComboloop, bInPopActType and bActTypeChanged are raised while binding and lowered
 * afterwards. IsCallTextchange on the actuator form is true only around each DataSource
 * assignment. Exceptions are caught and shown in a message box with the method name appended.
 */
using SmartSelect;
using System;
using System.Drawing;
using System.Linq;

namespace SmartSelect.Classes
{
	internal partial class clsActuator
	{
	
		#region populate Actuator Type combobox
		/// <summary>
		/// Binds a fixed list, the rows with ActTypeID 0 or 7, to cmbBox and to the brand's sizing
		/// combo. It then selects the first row in both and sets G_bActuatorChanged. A null or
		/// empty result disables both combos instead.
		/// </summary>
		public void popActTypeForInValid(ref C1.Win.C1List.C1Combo cmbBox, int iValveModelid)
		{
			try
			{
				// Set for the whole fill and cleared only at the end of the try block.
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
				sQuery = "SELECT R.ActType, R.ActTypeID FROM ActType_Ref R  WHERE R.ActTypeID = 0 OR R.ActTypeID= 7 ";
				dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
				
				if (dt == null || dt.Rows.Count <= 0)
				{
					DisableCombo(ref cmbBox);
					if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
					{
						DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing);
					}
					else
					{
						DisableCombo(ref clsObjectClass.objfrmSizingSelection.CmbActType);
					}
				}
				else
				{

					bInPopActType = true;
					bActTypeChanged = true;
					cmbBox.Enabled = true;
					cmbBox.ClearItems();
					// The old binding is dropped before the member names are changed and the new
					// table is assigned.
					cmbBox.DataSource = null;
					cmbBox.EditorBackColor = Color.White;
					cmbBox.DisplayMember = "ActType";
					cmbBox.ValueMember = "ActTypeID";
					clsObjectClass.objfrmActuator.IsCallTextchange = true;
					// Each combo gets its own copy of dt, so dt can be disposed at the end without
					// emptying the bound lists.
					cmbBox.DataSource = dt.Copy(); 
					clsObjectClass.objfrmActuator.IsCallTextchange = false;
					cmbBox.ColumnHeaders = false;
					cmbBox.ColumnWidth = cmbBox.Width;
					if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
					{
						clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.Enabled = true;
						clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.ClearItems();
						clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.DataSource = null;
						clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.EditorBackColor = Color.White;
						clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.DisplayMember = "ActType";
						clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.ValueMember = "ActTypeID";
						clsObjectClass.objfrmActuator.IsCallTextchange = true;
						clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.DataSource = dt.Copy();
						clsObjectClass.objfrmActuator.IsCallTextchange = false;
						clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.ColumnHeaders = false;
						// The sizing combo's column width is taken from cmbBox, not from its own
						// width.
						clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.ColumnWidth = cmbBox.Width;
					}
					else
					{
						clsObjectClass.objfrmSizingSelection.CmbActType.Enabled = true;
						clsObjectClass.objfrmSizingSelection.CmbActType.ClearItems();
						clsObjectClass.objfrmSizingSelection.CmbActType.DataSource = null;
						clsObjectClass.objfrmSizingSelection.CmbActType.EditorBackColor = Color.White;
						clsObjectClass.objfrmSizingSelection.CmbActType.DisplayMember = "ActType";
						clsObjectClass.objfrmSizingSelection.CmbActType.ValueMember = "ActTypeID";
						clsObjectClass.objfrmActuator.IsCallTextchange = true;
						clsObjectClass.objfrmSizingSelection.CmbActType.DataSource = dt.Copy();
						clsObjectClass.objfrmActuator.IsCallTextchange = false;
						clsObjectClass.objfrmSizingSelection.CmbActType.ColumnHeaders = false;
						clsObjectClass.objfrmSizingSelection.CmbActType.ColumnWidth = cmbBox.Width;
					}
					bActTypeChanged = false;
					// The first row is selected only when binding produced at least one item, in
					// both combos at once.
					if (cmbBox.ListCount > 0)
					{
						cmbBox.SelectedIndex = 0;
						// The sizing form's list of the brand is set (CmbActType only brand 3 fills).
						(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3 ? clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing : clsObjectClass.objfrmSizingSelection.CmbActType).SelectedIndex = 0;
					}
					bInPopActType = false;
					// Reached only on the non-empty path, so an empty query leaves this flag as it
					// was.
					MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
				}
				if (dt != null)
				{
					dt.Dispose();
				}
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
				
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + " popActType", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Binds the actuator types linked to iValveModelid through ActType_L, ordered by Rank.
		/// Brand 2 shows the ActTypeMallard column and every other brand shows ActType. Only cmbBox
		/// is rebound; the sizing form's combo just gets its selection reset.
		/// </summary>
		public void popActType(ref C1.Win.C1List.C1Combo cmbBox, int iValveModelid,int selectVal)
		{
			try
			{
				string valactType = "ActType";
				// Requires the selection table to have a first row; otherwise the exception goes
				// to the catch before any binding happens. The value read here is discarded.
				if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ShutOffPressure"].ToString()))
				{
					MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ShutOffPressure"].ToString();
				}
				
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
				
				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1)
				{
					valactType = "ActType";
					}
				else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
				{
					valactType = "ActTypeMallard";
				}
				// Example: brand 2 and model 5 give "SELECT R.ActTypeMallard, R.ActTypeID,R.Rank
				// FROM ActType_Ref R, ActType_L L WHERE L.ValveModelid = 5 AND R.ActTypeid =
				// L.ActTypeid Order By R.Rank".
				sQuery = "SELECT R." + valactType + ", R.ActTypeID,R.Rank "
					+ " FROM ActType_Ref R, ActType_L L "
					+ " WHERE L.ValveModelid = " + iValveModelid.ToString() + " "
					+ " AND R.ActTypeid = L.ActTypeid "
					+ " Order By R.Rank ";
					dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

				if (dt == null || dt.Rows.Count <= 0)
				{
					DisableCombo(ref cmbBox);
					if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
					{
						DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing);
					}
					else
					{
						DisableCombo(ref clsObjectClass.objfrmSizingSelection.CmbActType);
					}
				}
				else
				{
					// bInActTypChk is raised here as well, unlike in popActTypeForInValid.
					bInActTypChk = true;
					bInPopActType = true;
					bActTypeChanged = true;
					cmbBox.Enabled = true;
					cmbBox.ClearItems();
					cmbBox.DataSource = null;
					cmbBox.EditorBackColor = Color.White;
					cmbBox.DisplayMember = valactType;
					cmbBox.ValueMember = "ActTypeID";
					clsObjectClass.objfrmActuator.IsCallTextchange = true;
					cmbBox.DataSource = dt.Copy();
					clsObjectClass.objfrmActuator.IsCallTextchange = false;
					cmbBox.ColumnHeaders = false;
					cmbBox.ColumnWidth = cmbBox.Width;
					bActTypeChanged = false;
					if (cmbBox.ListCount > 0)
					{
						// The index is reset only when it is not already 0, and only then is the
						// sizing combo's selection also moved to its first row.
						if (cmbBox.SelectedIndex!=0)
						{
							cmbBox.SelectedIndex = 0;
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
							{
								clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.SelectedIndex = 0;
							}
							else
							{
								clsObjectClass.objfrmSizingSelection.CmbActType.SelectedIndex = 0;
							}
						}
						
					}
					bInPopActType = false;
					bInActTypChk = false;
				}
				if (dt != null)
				{
					dt.Dispose();
				}
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + " popActType", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Maps a pressure unit to the gauge unit used afterwards. Psi forms, "Atm" and any
		/// unmatched string, including null, give "psi g". Kgf/cm2, kPa, MPa and bar give "bar g",
		/// whether absolute or gauge and with or without the space. For example, "kPaa" gives "bar
		/// g" and "inH2O" gives "psi g". Matching is exact and case-sensitive.
		/// </summary>
		public string GetGuageNewUnit(string sUnit)
		{
			string sUnitRes = "";
			try
			{
				switch (sUnit)
				{
					case "Atm":
						sUnitRes = "psi g";
						break;

					case "psi g":
						sUnitRes = "psi g";
						break;

					case "psig":
						sUnitRes = "psi g";
						break;

					case "psi a":
						sUnitRes = "psi g";
						break;

					case "psia":
						sUnitRes = "psi g";
						break;

					case "kgf/cm2 g":
						sUnitRes = "bar g";
						break;

					case "kgf/cm2g":
						sUnitRes = "bar g";
						break;

					case "kgf/cm2 a":
						sUnitRes = "bar g";
						break;

					case "kgf/cm2a":
						sUnitRes = "bar g";
						break;

					case "kPa a":
						sUnitRes = "bar g";
						break;

					case "kPaa":
						sUnitRes = "bar g";
						break;

					case "kPa g":
						sUnitRes = "bar g";
						break;

					case "kPag":
						sUnitRes = "bar g";
						break;

					case "MPa g":
						sUnitRes = "bar g";
						break;

					case "MPag":
						sUnitRes = "bar g";
						break;

					case "MPa a":
						sUnitRes = "bar g";
						break;

					case "MPaa":
						sUnitRes = "bar g";
						break;

					case "bar a":
						sUnitRes = "bar g";
						break;

					case "bara":
						sUnitRes = "bar g";
						break;

					case "bar g":
						sUnitRes = "bar g";
						break;

					case "barg":
						sUnitRes = "bar g";
						break;

					default:
						sUnitRes = "psi g";
						break;
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + " GetGuageNewUnit", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
			return sUnitRes;
		}

		/// <summary>
		/// Converts through bar A: the value is parsed and converted to bar A from the previous
		/// display unit, then from bar A into the new one. When both display units match, the input
		/// string comes back unchanged. When they differ, "" or "0" returns "0", and a non-numeric
		/// string throws inside the try and also returns "0".
		/// </summary>
		public string ChangeShutOffPressureOnUnit(string sPrivUnit, string sNewUnit, string sShutOffPres)
		{
			string sShutReturnVal = "0";
			try
			{
				QuaroDor.clsGetObjectsClass objSelect=new QuaroDor.clsGetObjectsClass();
				QuaroDor.clsUnitsConversion objUnitsConvVar = objSelect.clsUnitsConversion_Instance();
				string sDispNewUnit = GetDispUnit(sNewUnit);
				string sDispPrivUnit = GetDispUnit(sPrivUnit);
				double dShutOffPressure = 0;
				double dConvShutOffPressure_barA = 0;
				// Display units are compared after trimming, so padding alone never triggers a
				// conversion.
				if (sDispPrivUnit.Trim() != sDispNewUnit.Trim())
				{
					if ((sShutOffPres != "" && sShutOffPres != "0"))
					{
						dShutOffPressure = Convert.ToDouble(sShutOffPres);
						dConvShutOffPressure_barA = objUnitsConvVar.convertPressureToBarA_Actuator(dShutOffPressure, sDispPrivUnit);
						sShutReturnVal = objUnitsConvVar.convertPressureFromBarA_Actuator(dConvShutOffPressure_barA, sDispNewUnit).ToString();
					}
						
				}
				else
				{
					sShutReturnVal = sShutOffPres;
				}

			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + " ChangeShutOffPressureOnUnit", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
			return sShutReturnVal;
		}

		/// <summary>
		/// Only valve model 25 is handled: it fills cmbBox from Act3100_Make and selects the first
		/// row. Any other model id leaves the combo exactly as it was.
		/// </summary>
		public void popActuatorMake(ref C1.Win.C1List.C1Combo cmbBox, int iValveModelid)
		{
			try
			{
				sQuery = "";
				if (iValveModelid == 25)
				{
					
					sQuery = " SELECT R.Actuator_Make, R.Act3100_MakeID " 
						+ " FROM Act3100_Make R";
					
					dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
					if (dt == null || dt.Rows.Count <= 0)
					{
						DisableCombo(ref cmbBox);
					}
					else
					{
						cmbBox.Enabled = true;
						cmbBox.ClearItems();
						cmbBox.DataSource = null;
						cmbBox.EditorBackColor = Color.White;
						cmbBox.DisplayMember = "Actuator_Make";
						cmbBox.ValueMember = "Act3100_MakeID";
						clsObjectClass.objfrmActuator.IsCallTextchange = true;
						cmbBox.DataSource = dt.Copy();
						clsObjectClass.objfrmActuator.IsCallTextchange = false;
						cmbBox.ColumnHeaders = false;
						cmbBox.ColumnWidth = cmbBox.Width;
						
						// Safe to index here because the empty case was handled above, so at least
						// one row is bound.
						cmbBox.SelectedIndex = 0;
						
					}
					if (dt != null)
					{
						dt.Dispose();
					}
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + " popActMake", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		#endregion
	
	}
}
