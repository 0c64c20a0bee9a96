/*
 * Filters the lists on the sizing selection form by material availability, temperature, pressure
 * drop and shut-off pressure. Each method reads the current model from cmb1Value or ComboBox1,
 * then fills a DataTable from a query it builds or from a query string held on the form. It keeps
 * or removes rows and either returns the table or binds it to a combo in pnlSelection. Material
 * checks go through AvailableMaterials with dTemperatureInF and dPressureInPSI, so those fields
 * must hold the current conditions before a rating or valve-type check runs. Besides the lists,
 * ValidateCageTypeData sets bIsDeltaPGreaterThan600 on the form and ValidateTrimFormForLESCAV sets
 * bIsGreaterCavitation on the global variables object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using System.Linq;

namespace SmartSelect
{
	public partial class frmSizingSelection : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns the rating standard list for the current model, narrowed by which body materials
		/// survive AvailableMaterials at the form's temperature and pressure. For models 17, 18, 26
		/// and 27 the materials are looked up separately under RatingStdID 101 and 102. When only
		/// one of those has materials, the list row at the position of the other is removed. For
		/// the other models a single material lookup decides, and only models 15 and 16 are
		/// narrowed. On an exception the table is returned as far as it was built, which can be
		/// null.
		/// </summary>
		public DataTable ValidateRatingStd()
		{
			DataTable dtMaterials1 = null, dtMaterials2 = null, dtRatingStd = null;
			string sSelectedValue = "";
			try
			{
				// Models that take this branch keep materials for the two rating standards apart,
				// so each standard can be judged by itself.
				if (cmb1Value == 17 || cmb1Value == 18 || cmb1Value == 26 || cmb1Value == 27)
				{
					sSelectedValue = "SELECT Distinct BodyMaterial , BodyMaterialID FROM BodyMaterial_Ref WHERE BodyMaterialID IN (SELECT BodyMaterialID FROM BodyMaterial_L WHERE ValveModelID = " + cmb1Value.ToString() + " AND RatingStdID= 101) ORDER BY BodyMaterialID DESC";
					dtMaterials1 = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSelectedValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
					dtMaterials1 = SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.AvailableMaterials(dtMaterials1, cmb1Value, dTemperatureInF, dPressureInPSI);

					sSelectedValue = "SELECT Distinct BodyMaterial , BodyMaterialID FROM BodyMaterial_Ref WHERE BodyMaterialID IN (SELECT BodyMaterialID FROM BodyMaterial_L WHERE ValveModelID = " + cmb1Value.ToString() + " AND RatingStdID= 102) ORDER BY BodyMaterialID DESC";
					dtMaterials2 = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSelectedValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
					dtMaterials2 = SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.AvailableMaterials(dtMaterials2, cmb1Value, dTemperatureInF, dPressureInPSI);
					sSelectedValue = "SELECT RatingStd, RatingStdID FROM RatingStd_Ref WHERE RatingStdID IN (SELECT AttrValueid FROM NondependentAttr " + " WHERE AttributeID= " + 46 + " AND valvemodelid = " + cmb1Value.ToString() + ")  AND languageid= 1 ORDER BY Rank";
					// Finds the row in the attribute reference table whose AttributeIDColName is
					// the rating standard column name plus "ID". Its first value plus one gives
					// the number in the combo's name, "ComboBox" + N. A missing row or control
					// throws IndexOutOfRange, and that is caught below.
					int AttributeID = System.Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + this.objAttributes.RatingStd + "ID'")[0].ItemArray.GetValue(0)) + 1;
					C1.Win.C1List.C1Combo cmbRatingStd = (C1.Win.C1List.C1Combo)this.pnlSelection.Controls.Find("ComboBox" + Convert.ToString(AttributeID), true)[0];
					// The rating list is loaded from the form's sRatingStdQry string. Its content
					// and row order decide which rows the index removals below take out.
					dtRatingStd = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sRatingStdQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
					if (System.Convert.ToInt32(this.cboBrand.SelectedValue) == System.Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.Av))
					{
						// For the Av brand, one of the first two rows is dropped according to the
						// size unit. Index 0 in cboSizeUOM removes row 1, and any other index
						// removes row 0. A list with fewer rows than the index throws, and the
						// catch reports it.
						if (this.cboSizeUOM.SelectedIndex == 0)
						{
							//Remove Base 600# NPS rating for Av in selection screen
							dtRatingStd.Rows.RemoveAt(1);
							dtRatingStd.AcceptChanges();
						}
						else
						{
							dtRatingStd.Rows.RemoveAt(0);
							dtRatingStd.AcceptChanges();
						}
					}

					// With materials for both standards the full list is kept. Example:
					// dtMaterials1 has 2 rows and dtMaterials2 has 0, so the third branch runs and
					// row 1 is removed if more than one row exists. When both tables are empty no
					// branch matches and the list is returned unchanged at the end.
					if (dtMaterials1.Rows.Count != 0 && dtMaterials2.Rows.Count != 0)
						return dtRatingStd;
					else if (dtMaterials1.Rows.Count == 0 && dtMaterials2.Rows.Count != 0)
					{
						// The Rows.Count guard keeps a one-row list intact rather than leaving it
						// empty.
						if (dtRatingStd.Rows.Count > 1)
							dtRatingStd.Rows.RemoveAt(0);
						return dtRatingStd;
					}
					else if (dtMaterials1.Rows.Count != 0 && dtMaterials2.Rows.Count == 0)
					{
						if (dtRatingStd.Rows.Count > 1)
							dtRatingStd.Rows.RemoveAt(1);
						return dtRatingStd;
					}
				}
				else
				{
					//'Checking for RTG Material Selection for RTG orifice before
					sSelectedValue = "SELECT Distinct BodyMaterial , BodyMaterialID FROM BodyMaterial_Ref WHERE BodyMaterialID IN (SELECT BodyMaterialID FROM BodyMaterial_L WHERE ValveModelID = " + cmb1Value.ToString() + ") ORDER BY BodyMaterialID DESC";
					// Materials for every rating standard of the model are pooled here and
					// filtered by the current temperature and pressure.
					dtMaterials1 = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSelectedValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
					dtMaterials1 = SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.AvailableMaterials(dtMaterials1, cmb1Value, dTemperatureInF, dPressureInPSI);

					// This rating list query names valve model 15 directly rather than using
					// cmb1Value.
					sSelectedValue = " SELECT RatingStd, RatingStdID FROM RatingStd_Ref WHERE RatingStdID IN (SELECT AttrValueid FROM NondependentAttr " + " WHERE AttributeID= " + 46 + " AND valvemodelid =  15) AND languageid= 1 ORDER BY Rank";
					dtRatingStd = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSelectedValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

					if (System.Convert.ToInt32(this.cboBrand.SelectedValue) == System.Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.Av))
					{
						if (this.cboSizeUOM.SelectedIndex == 0) //for UOM
						{
							//Remove Base 600# NPS rating for Av in selection screen
							dtRatingStd.Rows.RemoveAt(1);
							dtRatingStd.AcceptChanges();
						}
						else
						{
							dtRatingStd.Rows.RemoveAt(0);
							dtRatingStd.AcceptChanges();
						}
					}

					// For models 15 and 16 with exactly two surviving materials, the full list is
					// returned. With one leading material, BodyMaterialID 122 drops row 0 and 102
					// drops row 1. Any other first material, or no material at all, falls through
					// to the final return unchanged. All other models return the list at once.
					if ((cmb1Value == 15 || cmb1Value == 16))
					{
						if (dtMaterials1.Rows.Count != 0)
						{
							if (dtMaterials1.Rows.Count == 2)
								return dtRatingStd;
							else if (Convert.ToString(dtMaterials1.Rows[0]["BodyMaterialID"]) == "122")
							{
								if (dtRatingStd.Rows.Count > 1)
									dtRatingStd.Rows.RemoveAt(0);
								return dtRatingStd;
							}
							else if (Convert.ToString(dtMaterials1.Rows[0]["BodyMaterialID"]) == "102")
							{
								if (dtRatingStd.Rows.Count > 1)
									dtRatingStd.Rows.RemoveAt(1);
								return dtRatingStd;
							}
						}
					}
					else
						return dtRatingStd;
				}
			}
			catch (Exception ex)
			{
				// The exception text is joined directly to the method name with no separator, then
				// written to the error log.
				frmMsgBox.Show(ex.Message + "ValidateRatingStd", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				Classes.clsException.WriteErrorLog(ex, "frmSizingSelection", "ValidateRatingStd");
			}
			return dtRatingStd;
		}

		/// <summary>
		/// This Function added for knockout Material Selection
		/// </summary>
		/// <param name="dtValveType"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public DataTable ValidateValveType(DataTable dtValveType)
		{
			// Checks whether a Knockout valve type can stay in the list. Only model 18 is checked,
			// and the check uses materials under ValveTypeID 113. If any such material survives
			// AvailableMaterials, the caller's table is returned as the same instance. Otherwise a
			// copy is returned that has every row except those whose ValveType ID column is "113".
			// For any other model the result is a new DataTable with no columns and no rows, and
			// the same holds after an exception.
			DataTable dtMaterials1 = null;
			DataTable dtReturn = new DataTable();
			string sSelectedValue = "";
			try
			{
				//Checking for Material Selection for Knockout Valve
				if (cmb1Value == 18)
				{
					sSelectedValue = "SELECT Distinct BodyMaterial , BodyMaterialID FROM BodyMaterial_Ref WHERE BodyMaterialID IN " + "(SELECT BodyMaterialID FROM BodyMaterial_L WHERE ValveModelID = 18 AND ValveTypeID= 113) ORDER BY BodyMaterialID DESC";
					dtMaterials1 = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSelectedValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
					dtMaterials1 = Classes.clsObjectClass.objclquaroDorSelection.AvailableMaterials(dtMaterials1, cmb1Value, dTemperatureInF, dPressureInPSI);
					// Clone copies only the schema, so ImportRow below can fill dtReturn without
					// touching dtValveType.
					dtReturn = dtValveType.Clone();
					if (dtMaterials1.Rows.Count > 0)
					{
						return dtValveType;
					}
					else
					{
						foreach (DataRow dr in dtValveType.Rows)
						{
							//This code for remove Knockout if material not available.
							if (dr[objAttributes.ValveType + "ID"].ToString() != "113")
								dtReturn.ImportRow(dr);
						}
						return dtReturn;
					}
				}
			}
			catch (Exception ex)
			{
				// The message and log entry carry the name ValidateRatingStd, so errors from this
				// method appear under that label.
				frmMsgBox.Show(ex.Message + "ValidateRatingStd", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				Classes.clsException.WriteErrorLog(ex, "frmSizingSelection", "ValidateRatingStd");
			}
			return dtReturn;
		}

		/// <summary>
		/// This function is added to check for material availability for RATE8 / KNOCKOUT valves
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool ValidateRatingStdForRTK()
		{
			// Runs the same material and rating lookups as ValidateRatingStd but reports only a
			// boolean. Every branch that reaches a material-based decision returns false. The
			// method returns true when models 17 and 18 have no materials under either standard.
			// It also returns true when model 15 or 16 has no material or a first material other
			// than 102 or 122, for every other model, and after an exception. The row removals
			// change only the local table.
			DataTable dtMaterials1 = null, dtMaterials2 = null, dtRatingStd = null;
			string sSelectedValue = "";
			try
			{
				if ((cmb1Value == 17 || cmb1Value == 18))
				{
					sSelectedValue = "SELECT Distinct BodyMaterial , BodyMaterialID FROM BodyMaterial_Ref WHERE BodyMaterialID IN (SELECT BodyMaterialID FROM BodyMaterial_L WHERE ValveModelID = " + cmb1Value.ToString() + " AND RatingStdID= 101) ORDER BY BodyMaterialID DESC";
					dtMaterials1 = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSelectedValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
					dtMaterials1 = SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.AvailableMaterials(dtMaterials1, cmb1Value, dTemperatureInF, dPressureInPSI);

					sSelectedValue = "SELECT Distinct BodyMaterial , BodyMaterialID FROM BodyMaterial_Ref WHERE BodyMaterialID IN (SELECT BodyMaterialID FROM BodyMaterial_L WHERE ValveModelID = " + cmb1Value.ToString() + " AND RatingStdID= 102) ORDER BY BodyMaterialID DESC";
					dtMaterials2 = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSelectedValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
					dtMaterials2 = SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.AvailableMaterials(dtMaterials2, cmb1Value, dTemperatureInF, dPressureInPSI);
					sSelectedValue = "SELECT RatingStd, RatingStdID FROM RatingStd_Ref WHERE RatingStdID IN (SELECT AttrValueid FROM NondependentAttr " + " WHERE AttributeID= " + 46 + " AND valvemodelid = " + cmb1Value.ToString() + ")  AND languageid= 1 ORDER BY Rank";
					int AttributeID = System.Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + this.objAttributes.RatingStd + "ID'")[0].ItemArray.GetValue(0)) + 1;
					var cmbRatingStd = (C1.Win.C1List.C1Combo)this.pnlSelection.Controls.Find("ComboBox" + Convert.ToString(AttributeID), true)[0];
					dtRatingStd = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSelectedValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

					if (dtMaterials1.Rows.Count != 0 && dtMaterials2.Rows.Count != 0)
						return false;
					else if (dtMaterials1.Rows.Count == 0 && dtMaterials2.Rows.Count != 0)
					{
						if (dtRatingStd.Rows.Count > 1)
							dtRatingStd.Rows.RemoveAt(0);
						return false;
					}
					else if (dtMaterials1.Rows.Count != 0 && dtMaterials2.Rows.Count == 0)
					{

						if (dtRatingStd.Rows.Count > 1)
							dtRatingStd.Rows.RemoveAt(1);
						return false;
					}
				}
				else
				{
					sSelectedValue = "SELECT Distinct BodyMaterial , BodyMaterialID FROM BodyMaterial_Ref WHERE BodyMaterialID IN (SELECT BodyMaterialID FROM BodyMaterial_L WHERE ValveModelID = " + cmb1Value.ToString() + ") ORDER BY BodyMaterialID DESC";
					dtMaterials1 = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSelectedValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
					dtMaterials1 = SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.AvailableMaterials(dtMaterials1, cmb1Value, dTemperatureInF, dPressureInPSI);
					// Unlike the list in ValidateRatingStd, this one keeps only standards whose
					// Temperature row for this model and attribute 46 satisfies MinTemp <=
					// dTemperatureInF <= MaxTemp. The invariant culture writes the temperature
					// with a dot, so 650.5 reaches the SQL as "650.5" on any locale.
					sSelectedValue = "SELECT RatingStd, RatingStdID FROM RatingStd_Ref,Temperature" + " WHERE RatingStdID IN (SELECT AttrValueid FROM NondependentAttr " + " WHERE AttributeID= " + 46 + " AND valvemodelid = " + cmb1Value.ToString() + ")" + " AND  Temperature.AttributeValueid = RatingStd_Ref.RatingStdID AND  Temperature.ValveModelid =" + cmb1Value.ToString() + " AND  Temperature.AttributeID = 46 AND  " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " >= Temperature.MinTemp AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp AND " + "languageid= 1 ORDER BY Rank";
					int AttributeID = System.Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + this.objAttributes.RatingStd + "ID'")[0].ItemArray.GetValue(0)) + 1;
					var cmbRatingStd = (C1.Win.C1List.C1Combo)this.pnlSelection.Controls.Find("ComboBox" + Convert.ToString(AttributeID), true)[0];
					dtRatingStd = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSelectedValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
					//'Checking for Carbon Steel Material Selection for RATE8 valves
					if ((cmb1Value == 15 || cmb1Value == 16))
					{
						if (dtMaterials1.Rows.Count != 0)
						{
							if (dtMaterials1.Rows.Count == 2)
								return false;
							else if (Convert.ToString(dtMaterials1.Rows[0]["BodyMaterialID"]) == "122")
							{
								if (dtRatingStd.Rows.Count > 1)
									dtRatingStd.Rows.RemoveAt(0);
								return false;
							}
							else if (Convert.ToString(dtMaterials1.Rows[0]["BodyMaterialID"]) == "102")
							{
								if (dtRatingStd.Rows.Count > 1)
									dtRatingStd.Rows.RemoveAt(1);
								return false;
							}
						}
					}
					//'If Material is available for all Rating Standards for RTG valves check else return
					else
						return true;
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "ValidateRatingStd", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				Classes.clsException.WriteErrorLog(ex, "frmSizingSelection", "ValidateRatingStd");
			}
			return true;
		}

		/// <summary>
		/// Returns the cage types that are allowed. It returns null when the clicked tree node is a
		/// root or the global selection-initialized flag is set. When ComboBox1 is 1, cage types
		/// are filtered by pressure drop. When it is 9 or 25, all cage types are kept and
		/// bIsDeltaPGreaterThan600 is set. Any other value, or no selection, returns null.
		/// </summary>
		private DataTable ValidateCageTypeData()
		{
			if (frmSmartSelectMain.ClickedNode.Parent == null || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized == true)
			{
				return null;
			}
			DataTable dtCageType = null;
			DataTable dtTemp = null;
			string iMaxDeltaP = "";
			bool bIsCavitation = false;
			try
			{
				if (ComboBox1.SelectedIndex != -1 && Convert.ToInt16(ComboBox1.SelectedValue) == 1)
				{
					dtTemp = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sCageTypeQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
					dtCageType = dtTemp.Clone();

					// The IsCavitation text of the first line-item row is parsed when it is not
					// empty. Text other than a boolean literal throws and is caught below.
					iMaxDeltaP = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.IsCavitation].ToString();
					if (!iMaxDeltaP.Equals(""))
						bIsCavitation = System.Convert.ToBoolean(iMaxDeltaP);

					// maxDeltaP is preferred, and the typed pressure drop is used only when it is
					// zero. An empty text box counts as 0.
					double PressureDrop = 0;
					PressureDrop = maxDeltaP;
					if (PressureDrop == 0)
						PressureDrop = Convert.ToDouble(txtPressureDrop1.Text == "" ? "0" : txtPressureDrop1.Text);

					if (this.cboInletPressureUnit.SelectedValue != null)
					{
						// Any unit whose text lacks "psi" is converted to psi g, because the
						// limits below are in psi.
						if (!this.cboInletPressureUnit.SelectedValue.ToString().Contains("psi"))
						{
							PressureDrop = this.objUnitconv.ConvertPressure(PressureDrop, this.cboInletPressureUnit.SelectedValue.ToString(), "psi g");
						}
					}

					// Each cage ID has an inclusive ceiling: 103 up to 400, 104 up to 750, 105 up
					// to 2000, 106 up to 3000 and 107 up to 4000. Unlisted IDs are always kept.
					// Example: a 900 psi drop removes 103 and 104 and keeps 105, 106, 107 and any
					// other ID.
					foreach (DataRow dr in dtTemp.Rows)
					{
						iMaxDeltaP = dr[objAttributes.CageType + "ID"].ToString();
						switch (iMaxDeltaP)
						{
							case "103":
								if (PressureDrop <= 400)
									dtCageType.ImportRow(dr);
								break;
							case "104":
								if (PressureDrop <= 750)
									dtCageType.ImportRow(dr);
								break;
							case "105":
								if (PressureDrop <= 2000)
									dtCageType.ImportRow(dr);
								break;
							case "106":
								if (PressureDrop <= 3000)
									dtCageType.ImportRow(dr);
								break;
							case "107":
								if (PressureDrop <= 4000)
									dtCageType.ImportRow(dr);
								break;
							default:
								dtCageType.ImportRow(dr);
								break;
						}
					}
				}
				else if (ComboBox1.SelectedIndex != -1)
				{
					if (Convert.ToInt16(ComboBox1.SelectedValue) == 9 || Convert.ToInt16(ComboBox1.SelectedValue) == 25)
					{
						dtTemp = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sCageTypeQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
						dtCageType = dtTemp.Clone();

						double TempMaxDeltaP = 0;
						// Empty or "NULL" MaxDeltaP text leaves the value at 0, which clears the
						// flag.
						iMaxDeltaP = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.MaxDeltaP].ToString();
						if (!iMaxDeltaP.Equals("") && (!iMaxDeltaP.ToUpper().Equals("NULL")))
						{
							TempMaxDeltaP = System.Convert.ToDouble(iMaxDeltaP);
						}
						if (this.cboInletPressureUnit.SelectedValue != null)
						{
							if (!this.cboInletPressureUnit.SelectedValue.ToString().Contains("psi"))
							{
								TempMaxDeltaP = this.objUnitconv.ConvertPressure(TempMaxDeltaP, this.cboInletPressureUnit.SelectedValue.ToString(), "psi g");
							}
						}
						// The comparison is strict, so exactly 600 psi g sets
						// bIsDeltaPGreaterThan600 to false.
						if (TempMaxDeltaP > 600)
                        {
                            bIsDeltaPGreaterThan600 = true;
						}
						else
                        {
                            bIsDeltaPGreaterThan600 = false;
						}
						foreach (DataRow dr in dtTemp.Rows)
						{
							iMaxDeltaP = dr[objAttributes.CageType + "ID"].ToString();
							dtCageType.ImportRow(dr);
						}
					}
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "ValidateCageTypeData", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				Classes.clsException.WriteErrorLog(ex, "SizingSelection", "ValidateCageTypeData");
			}
			// ImportRow copied the kept rows into dtCageType, so clearing and disposing the source
			// table does not affect the result.
			if ((dtTemp != null))
			{
				dtTemp.Clear();
				dtTemp.Dispose();
				dtTemp = null;
			}
			return dtCageType;
		}

		/// <summary>
		/// Returns the trim sizes allowed for ValveSizeID on models 14 and 15. The allowed set is a
		/// fixed list of TrimSizeIDs per size. A row is kept only when the shut-off pressure is at
		/// or below its MaxShutOff. A size not listed for the model, or any other model, gives an
		/// empty table with the query's columns. This method has no catch, so a bad number in the
		/// text box or a null MaxShutOff on a candidate row throws to the caller.
		/// </summary>
		private DataTable ValidateTrimSizeData(int ValveSizeID)
		{
			if (frmSmartSelectMain.ClickedNode.Parent == null || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized == true)
			{
				return null;
			}
			DataTable dtTrimSize = null;
			DataTable dtTemp = null;
			string statusBitMask = "";

			dtTemp = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sTrimSizeQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
			dtTrimSize = dtTemp.Clone();

			double TempMaxSPOFF = 0;
			// Empty or "NULL" shut-off text leaves the pressure at 0, which passes every
			// MaxShutOff check.
			statusBitMask = txtShuttOffPress.Text;
			if (!statusBitMask.Equals("") && !(statusBitMask.ToUpper().Equals("NULL")))
			{
				TempMaxSPOFF = System.Convert.ToDouble(statusBitMask);
			}
			if (this.cboInletPressureUnit.SelectedValue != null)
			{
				// Only units whose text contains "psi g" skip conversion; any other unit is
				// converted to psi g before the comparison with MaxShutOff.
				if (!this.cboInletPressureUnit.SelectedValue.ToString().Contains("psi g"))
				{
					TempMaxSPOFF = this.objUnitconv.ConvertPressure(TempMaxSPOFF, this.cboInletPressureUnit.SelectedValue.ToString(), "psi g");
				}
			}

			// Allowed trim sizes for model 14 are: size 103 takes 102, 103 and 104; 104 takes 104,
			// 105 and 120; 105 takes 104, 105, 106 and 120; 107 takes 106 and 107; 116 takes 102,
			// 103, 104 and 120; 106 takes 105, 106 and 120. Example: size 104 with 1500 psi g
			// drops a 105 row whose MaxShutOff is 1440 and keeps a 120 row rated 2000.
			if (ComboBox1.SelectedIndex != -1 && Convert.ToInt16(ComboBox1.SelectedValue) == 14)
			{
				switch (ValveSizeID)
				{
					case 103:
						foreach (DataRow dr in dtTemp.Rows)
						{
							if (dr["TrimSizeID"].ToString() == "102")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
									dtTrimSize.ImportRow(dr);
							}
							else if (dr["TrimSizeID"].ToString() == "103")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
							else if (dr["TrimSizeID"].ToString() == "104")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
						}
						break;
					case 104:
						foreach (DataRow dr in dtTemp.Rows)
						{
							if (dr["TrimSizeID"].ToString() == "104")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
							else if (dr["TrimSizeID"].ToString() == "105")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
							else if (dr["TrimSizeID"].ToString() == "120")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
						}
						break;
					case 105:
						foreach (DataRow dr in dtTemp.Rows)
						{
							if (dr["TrimSizeID"].ToString() == "104")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
							else if (dr["TrimSizeID"].ToString() == "105")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
							else if (dr["TrimSizeID"].ToString() == "106")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
							else if (dr["TrimSizeID"].ToString() == "120")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
						}
						break;
					case 107:
						foreach (DataRow dr in dtTemp.Rows)
						{
							if (dr["TrimSizeID"].ToString() == "106")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
							else if (dr["TrimSizeID"].ToString() == "107")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
						}
						break;
					case 116:
						foreach (DataRow dr in dtTemp.Rows)
						{
							if (dr["TrimSizeID"].ToString() == "102")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
							else if (dr["TrimSizeID"].ToString() == "103")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
							else if (dr["TrimSizeID"].ToString() == "104")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
							else if (dr["TrimSizeID"].ToString() == "120")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
						}
						break;
					case 106:
						foreach (DataRow dr in dtTemp.Rows)
						{
							if (dr["TrimSizeID"].ToString() == "106")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
							else if (dr["TrimSizeID"].ToString() == "105")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
							else if (dr["TrimSizeID"].ToString() == "120")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
						}
						break;
				}
			}
			// Model 15 allows one trim size per valve size: 102 and 103 take 103, 104 and 105 take
			// 105, 106 takes 106, and 116 takes 104.
			if (ComboBox1.SelectedIndex != -1 && Convert.ToInt16(ComboBox1.SelectedValue) == 15)
			{
				switch (ValveSizeID)
				{
					case 102:
						foreach (DataRow dr in dtTemp.Rows)
						{
							if (dr["TrimSizeID"].ToString() == "103")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
						}
						break;
					case 103:
						foreach (DataRow dr in dtTemp.Rows)
						{
							if (dr["TrimSizeID"].ToString() == "103")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
						}
						break;
					case 104:
						foreach (DataRow dr in dtTemp.Rows)
						{
							if (dr["TrimSizeID"].ToString() == "105")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
						}
						break;
					case 105:
						foreach (DataRow dr in dtTemp.Rows)
						{
							if (dr["TrimSizeID"].ToString() == "105")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
						}
						break;
					case 106:
						foreach (DataRow dr in dtTemp.Rows)
						{
							if (dr["TrimSizeID"].ToString() == "106")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
						}
						break;
					case 116:
						foreach (DataRow dr in dtTemp.Rows)
						{
							if (dr["TrimSizeID"].ToString() == "104")
							{
								if (TempMaxSPOFF <= Convert.ToDouble(dr["MaxShutOff"]))
								{
									dtTrimSize.ImportRow(dr);
								}
							}
						}
						break;
				}
			}
			return dtTrimSize;
		}

		/// <summary>
		/// Rebinds the trim form combo for model 4 with forms that suit the fluid type. It returns
		/// at once when no node, a root node, or the selection-initialized flag is present.
		/// </summary>
		private void ValidTrimForm()
		{
			try
			{
				if (frmSmartSelectMain.ClickedNode == null || frmSmartSelectMain.ClickedNode.Parent == null || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized == true)
				{
					return;
				}
				if (ComboBox1.SelectedIndex != -1 && Convert.ToInt16(ComboBox1.SelectedValue) == 4)
				{
					DataTable dtValidTrimForm = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(TrimFormQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
					DataTable dtTrim = dtValidTrimForm.Clone();
					foreach (DataRow dr in dtValidTrimForm.Rows)
					{
						// The fluid text is compared in upper case. Fluids other than GAS, STEAM
						// and TWO-PHASE lose LES-SONIC, and GAS or STEAM lose LES-CAV. TWO-PHASE
						// fails both tests and loses both forms. Example: "Steam" skips the first
						// test, passes the second, and keeps LES-SONIC. The form name is read from
						// the first column of each row.
						if (this.cboFluidType.Text.ToUpper() != "GAS" && this.cboFluidType.Text.ToUpper() != "STEAM" && this.cboFluidType.Text.ToUpper() != "TWO-PHASE")
						{
							if (dr[0].ToString().ToUpper() != "LES-SONIC")
							{
								dtTrim.ImportRow(dr);
							}
						}
						else if (this.cboFluidType.Text.ToUpper() != "WATER" && this.cboFluidType.Text.ToUpper() != "LIQUID" && this.cboFluidType.Text.ToUpper() != "TWO-PHASE")
						{
							if (dr[0].ToString().ToUpper() != "LES-CAV")
							{
								dtTrim.ImportRow(dr);
							}
						}
						else if (dr[0].ToString().ToUpper() != "LES-CAV" && dr[0].ToString().ToUpper() != "LES-SONIC")
						{
							dtTrim.ImportRow(dr);
						}
					}
					// GetSequenceNo(73) supplies the number in the combo's name. The Controls key
					// lookup searches only the direct children of pnlSelection.
					int iSeqNo = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(73);
					C1.Win.C1List.C1Combo cmbTrimForm = (C1.Win.C1List.C1Combo)pnlSelection.Controls["ComboBox" + iSeqNo.ToString()];
					if ((cmbTrimForm != null))
					{
						// The current value is saved in iSelectedValue first, because clearing
						// DataSource below drops the selection. With no selection the value is 0.
						if (cmbTrimForm.SelectedValue != null)
						{
							iSelectedValue = System.Convert.ToInt16(cmbTrimForm.SelectedValue);
						}
						else
						{
							iSelectedValue = 0;
						}
						cmbTrimForm.DataSource = null;
						cmbTrimForm.Text = "";
						// The combo is bound to a copy, so clearing and disposing dtTrim
						// afterwards does not empty the list it shows. FindInCombo then receives
						// the saved ID.
						cmbTrimForm.DataSource = dtTrim.Copy();
						cmbTrimForm.DataMember = objAttributes.TrimForm;
						cmbTrimForm.DisplayMember = objAttributes.TrimForm;
						cmbTrimForm.ValueMember = "TrimFormID";
						FindInCombo(ref cmbTrimForm, iSelectedValue);
						cmbTrimForm.DataMode = C1.Win.C1List.DataModeEnum.Normal;
						cmbTrimForm.ColumnHeaders = false;
						cmbTrimForm.ColumnWidth = cmbTrimForm.Width;
					}
					dtTrim.Clear();
					dtTrim.Dispose();
					dtValidTrimForm.Clear();
					dtValidTrimForm.Dispose();
					dtValidTrimForm = null;
					dtTrim = null;
					cmbTrimForm = null;


				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "ValidTrimForm", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				Classes.clsException.WriteErrorLog(ex, "SizingSelection", "ValidTrimForm");
			}
		}

		/// <summary>
		/// Function to check whether LES-CAV Trim Form in selected when MaxKc > 0.79
		/// </summary>
		public void ValidateTrimFormForLESCAV()
		{
			try
			{
				string statusBitMask = string.Empty;
				if (ComboBox1.SelectedIndex != -1 && Convert.ToInt16(ComboBox1.SelectedValue) == 4)
				{
					DataTable dtValidTrimForm = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(TrimFormQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
					DataTable dtTrim = dtValidTrimForm.Clone();
					foreach (DataRow dr in dtValidTrimForm.Rows)
					{
						if (this.cboFluidType.Text.ToUpper() != "GAS" && this.cboFluidType.Text.ToUpper() != "STEAM" && this.cboFluidType.Text.ToUpper()
						!= "TWO-PHASE" && dr[0].ToString().ToUpper() == "LES-CAV")
						{
							statusBitMask = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.MaxKc].ToString();
							if (statusBitMask.Equals("") || statusBitMask.ToUpper().Equals("NULL"))
							{
								statusBitMask = "0";
							}
							// MaxKc text is cut to four characters before parsing. "0.8123"
							// becomes 0.81 and sets the flag, while "0.7951" becomes 0.79 and does
							// not, since the test is strictly greater.
							if (statusBitMask.Length > 4)
							{
								statusBitMask = statusBitMask.Remove(4, statusBitMask.Length - 4);
							}
							if (statusBitMask != "" && statusBitMask.ToUpper() != "NULL" && System.Convert.ToDouble(statusBitMask) > 0.79 && this.sflowState.ToUpper() != "FLASHING")
							{
								MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsGreaterCavitation = true;
								return;
							}
						}
					}
				}
			}
			catch 
            {

            }
		}
	}
}
