/*
 * Fills in the sizing-selection form for a child line item and keeps its fields in step with the
 * in-memory line-item DataSet. InitializeChild reads the parent line's SELECTION row and sets each
 * combo and textbox from it. It pushes those values into the DataSet through
 * SaveSelectionAttributes, and for a new child it also copies the parent's identification fields,
 * one status character and its tag rows. The TextChanged handlers write each edit back, mostly
 * calling SetFormStatus(0), and the temperature and pressure handlers keep the shared °F and psi g
 * fields that the valve-model lookup reads. Several handlers check IsDataLoading so that loading
 * does not mirror values between paired boxes or flag the configuration as changed. Helpers look
 * up a category ID, search a combo's rows and test whether any service-condition box holds a
 * value.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1List;
using System.Linq;
using SmartSelect.LanguageResources;
using MelvoLin;
using QuaroDor;
using C1.Win.C1Command;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Resources;

namespace SmartSelect
{
	public partial class frmSizingSelection : Form, IDisposable
	{
		/// <summary>
		/// Returns the CategoryID whose CategoryDesc matches the text. A null description is
		/// treated as empty, and single quotes are doubled before being placed in the SQL literal,
		/// so "O'Ring" becomes 'O''Ring'. Any exception, including a failed conversion of the query
		/// result, is swallowed and the method returns 0.
		/// </summary>
		public int CategoryValue(string sCategory)
		{
			int functionReturnValue = 0;
			try
			{
				string strSSQL = "SELECT CategoryID FROM Category_Ref WHERE CategoryDesc ='" + (sCategory ?? "").Replace("'", "''") + "'";
				functionReturnValue = Convert.ToInt32(Classes.clsObjectClass.objCommon.GetQueryValue(strSSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
			}
			catch
			{
			}
			return functionReturnValue;
		}

		// Alt Method to save whole child textboxes for Pipe
		public void SavePipeTextBoxesForSW()
		{
			SaveSelectionAttributes(ref txtPipeInOD, objAttributes.PipeInOD);
			SaveSelectionAttributes(ref txtPipeOutOD, objAttributes.PipeOutOD);
			SaveSelectionAttributes(ref txtPipeInWall, objAttributes.PipeInWall);
			SaveSelectionAttributes(ref txtPipeOutWall, objAttributes.PipeOutWall);
		}

		/// <summary>
		/// Copies the parent line's saved selection into this child form. The parent is found
		/// through ParentLineId in row 0 of the line item's selection table, and the method expects
		/// the query to return at least one row. Any exception stops the remaining steps and is
		/// shown in a message box with the method name appended.
		/// </summary>
		public void InitializeChild()
		{
			try
			{
				// The ID is joined into the SQL text as it stands, so it must be a number read
				// from the DataSet.
				sql = " SELECT * FROM SELECTION WHERE LineId=" + clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ParentLineId"];
				DataTable dtCategoryData = Classes.clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

				// The size UOM is set first because SetComboBoxPerUOM below reads
				// cboSizeUOM.SelectedValue to choose which size list to load.
				cboSizeUOM.SelectedValue = dtCategoryData.Rows[0]["UOM"].ToString();
				SaveSelectionAttributes(ref cboSizeUOM, objAttributes.UOM);

				// Lets queued window messages, such as those raised by changing the UOM, run
				// before the form reads further control values.
				Application.DoEvents();

				txtTag.Text = dtCategoryData.Rows[0]["Tag"].ToString();
				SaveSelectionAttributes(ref txtTag, "Tag");

				// The pipe size combos are refilled only when they are already bound. After
				// refilling, the value member is reset so that SelectedValue can match the
				// parent's stored valvesizeid.
				if (cboPipeInSize.DataSource != null)
				{
					SetComboBoxPerUOM(ref cboPipeInSize, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
					SetComboBoxPerUOM(ref cboPipeOutSize, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));

					cboPipeInSize.ValueMember = "valvesizeid";
					cboPipeOutSize.ValueMember = "valvesizeid";

					//  Sets to Empty
					cboPipeInSize.Text = "";
					cboPipeOutSize.Text = "";

					cboPipeInSize.SelectedValue = dtCategoryData.Rows[0]["PipeInSize"].ToString();
					cboPipeOutSize.SelectedValue = dtCategoryData.Rows[0]["PipeOutSize"].ToString();
				}


				cboPipeInSch.SelectedValue = dtCategoryData.Rows[0]["PipeInSch"].ToString();
				cboPipeOutSch.SelectedValue = dtCategoryData.Rows[0]["PipeOutSch"].ToString();

				// When the UOM text matches neither the English nor the Metric setting, the pipe
				// UOM label keeps its current text.
				if (cboSizeUOM.Text.Equals(clsGlobalVariables.objclsGlobalVariables.G_strEnglish))
				{
					// Set Text to NPS
					lblPipeUOM.Text = "(NPS)";
				}
				else if (cboSizeUOM.Text.Equals(clsGlobalVariables.objclsGlobalVariables.G_strMetric))
				{
					// Set Text to DN
					lblPipeUOM.Text = "(DN)";
				}
				SaveSelectionAttributes(ref cboPipeInSch, objAttributes.PipeInSch);
				SaveSelectionAttributes(ref cboPipeOutSch, objAttributes.PipeOutSch);

				// Puts the custom-entry textboxes behind their combos so that the combos show the
				// loaded schedule and size.
				txtOtherPipeOutSize.SendToBack();
				textBox1.SendToBack();

				txtOtherPipeInSch.SendToBack();
				txtOtherPipeOutSch.SendToBack();

				cboFluidType.SelectedValue = dtCategoryData.Rows[0]["FLUID_TYPE"].ToString();
				SaveSelectionAttributes(ref cboFluidType, "FLUID_TYPE");

				cboPipeInsulation.SelectedValue = dtCategoryData.Rows[0]["PipeLineInsulation"].ToString();
				SaveSelectionAttributes(ref cboPipeInsulation, objAttributes.PipeLineInsulation);

				cboThickness.SelectedValue = dtCategoryData.Rows[0]["Thickness"].ToString();
				SaveSelectionAttributes(ref cboThickness, objAttributes.Thickness);

				// Control Pipeline Insulation
				if (cboPipeInsulation.SelectedValue != null)
				{
					// Thickness can be edited only when the insulation value is not 1 and the line
					// has no parent (ParentLineId "0"). If there is no selection, the enabled
					// state is left unchanged.
					if (Convert.ToInt32(cboPipeInsulation.SelectedValue) != 1)
					{
						if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ParentLineId"].ToString() == "0")
						{
							cboThickness.Enabled = true;
						}
						else
						{
							cboThickness.Enabled = false;
						}
					}
					else
					{
						cboThickness.Enabled = false;
					}
				}

				// Clears the changed flag after the loading writes above, so that the service and
				// fluid values set next are counted from a clean state.
				clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;

				cboService.SelectedValue = dtCategoryData.Rows[0]["Service"].ToString();
				SaveSelectionAttributes(ref cboService, objAttributes.Service);

				SaveActService();

				// The gas-properties type comes from the line item's own SERVICECONDITION row, not
				// from the parent query, and is applied only when it is not empty.
				if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0]["GasPropertiesType"].ToString() != "")
				{
					cboGasProperties.SelectedValue = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0]["GasPropertiesType"].ToString();
				}

				// For Liquid and Water, the viscosity label follows the viscosity UOM: index 0
				// shows the absolute viscosity text with µ, and any other index shows the
				// kinematic text with ν.
				if (cboFluidType.Text == "Liquid" || cboFluidType.Text == "Water")
				{
					cboViscosityUOM.Visible = true;

					if (cboViscosityUOM.SelectedIndex == 0)
					{
						lblViscosity.Text = "   " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resAbsoluteViscosity, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + ", µ";
					}
					else
					{
						lblViscosity.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resKinematicViscosity, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + ", ν";
					}
					lblViscosity.TextAlign = ContentAlignment.MiddleRight;
				}
				txtOtherFluidName.Text = dtCategoryData.Rows[0]["FluidOtherName"].ToString();

				// A stored fluid name of 0 clears the selection by setting index -1. A DBNull
				// value throws at Convert.ToInt32 and ends the method through the catch block.
				if (Convert.ToInt32(dtCategoryData.Rows[0]["FluidName"]) != 0)
				{ cboFluidName.SelectedValue = dtCategoryData.Rows[0]["FluidName"].ToString(); }
				else
				{
					cboFluidName.SelectedIndex = -1;
				}
				SaveSelectionAttributes(ref cboFluidName, objAttributes.FluidName);
				// The other-fluid name is written straight into the selection row rather than
				// through its textbox handler.
				clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.FluidOtherName] = dtCategoryData.Rows[0]["FluidOtherName"].ToString();

				// The boxes are emptied first so that each assignment below raises TextChanged,
				// and so saves, even when the parent's value equals the text the box already
				// shows.
				txtPipeInOD.Text = "";
				txtPipeInWall.Text = "";
				txtPipeOutOD.Text = "";
				txtPipeOutWall.Text = "";

				txtPipeInOD.Text = dtCategoryData.Rows[0]["PipeInOD"].ToString();
				txtPipeOutOD.Text = dtCategoryData.Rows[0]["PipeOutOD"].ToString();
				txtPipeInWall.Text = dtCategoryData.Rows[0]["PipeInWall"].ToString();
				txtPipeOutWall.Text = dtCategoryData.Rows[0]["PipeOutWall"].ToString();

				// The minimum temperature is set before SetUnitsInLineItem, and its TextChanged
				// handler updates dTemperatureInF_Min, which the model lookup below uses.
				txtMinTemperature.Text = dtCategoryData.Rows[0]["MinTemp"].ToString();
				SetUnitsInLineItem();

				Application.DoEvents();

				txtShuttOffPress.Text = dtCategoryData.Rows[0]["ShutOffPressure"].ToString();
				txtMaxDesignPressure.Text = dtCategoryData.Rows[0]["DesignPressure"].ToString();

				txtShuttOffTemp.Text = dtCategoryData.Rows[0]["ShutOffTemp"].ToString();
				txtMaxTemperature.Text = dtCategoryData.Rows[0]["MaxDesignTemp"].ToString();

				txtMax.Text = dtCategoryData.Rows[0]["ServiceConditionLabel1"].ToString();
				txtNormal.Text = dtCategoryData.Rows[0]["ServiceConditionLabel2"].ToString();
				txtMin.Text = dtCategoryData.Rows[0]["ServiceConditionLabel3"].ToString();
				txtOther.Text = dtCategoryData.Rows[0]["ServiceConditionLabel4"].ToString();
				txtShutOff.Text = dtCategoryData.Rows[0]["ServiceConditionLabel5"].ToString();

				txtAllowableSPL.Text = dtCategoryData.Rows[0]["AllowableSPL"].ToString();
				// The box may already show the parent's value, which raises no TextChanged to store it.
				SaveSelectionAttributes(ref txtAllowableSPL, "AllowableSPL");

				// CalculatedCV, together with the temperature and pressure fields filled by the
				// textbox handlers above, is passed to PopValveModel.
				txtMinCtrlCV.Text = dtCategoryData.Rows[0]["MinControlCv"].ToString();
				CalculatedCV = Convert.ToDouble(MaxCalculatedCv());

				// Maps the brand value to a vendor: 1 is IMI_CCI, 6 is IMI_CCI_Brazil, 2 is
				// IMI_Herose, 3 is IMI_Clarton and 5 is Samson. The test for 6 starts a separate
				// chain, so brand 1 is checked against it again. Any other value leaves ComboBox1
				// as it is.
				if (Convert.ToInt32(cboBrand.SelectedValue) == 1)
				{
					Classes.clsObjectClass.objclquaroDorSelection.PopValveModel(Convert.ToInt32(eVendorID.IMI_CCI), ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);

				}
				if (Convert.ToInt32(cboBrand.SelectedValue) == 6)
				{
					Classes.clsObjectClass.objclquaroDorSelection.PopValveModel(Convert.ToInt32(eVendorID.IMI_CCI_Brazil), ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);

				}
				else if (Convert.ToInt32(cboBrand.SelectedValue) == 2)
				{
					Classes.clsObjectClass.objclquaroDorSelection.PopValveModel(Convert.ToInt32(eVendorID.IMI_Herose), ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);

				}
				else if (Convert.ToInt32(cboBrand.SelectedValue) == 3)
				{
					Classes.clsObjectClass.objclquaroDorSelection.PopValveModel(Convert.ToInt32(eVendorID.IMI_Clarton), ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);

				}
				else if (Convert.ToInt32(cboBrand.SelectedValue) == 5)
				{
					Classes.clsObjectClass.objclquaroDorSelection.PopValveModel(Convert.ToInt32(eVendorID.Samson), ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);

				}
				// Picks the first valve model whenever the lookup returned any rows.
				if (ComboBox1.ListCount > 0)
				{
					ComboBox1.SelectedIndex = 0;
				}

				// Only a newly created child receives the parent's identification, date, quantity,
				// notes and ambient-temperature fields, as well as the parent's tag rows.
				if (clsGlobalVariables.objclsGlobalVariables.G_isNewChildItem)
				{
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ID_AreaClassification] = dtCategoryData.Rows[0][objAttributes.ID_AreaClassification].ToString();
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ID_CreationDate] = dtCategoryData.Rows[0][objAttributes.ID_CreationDate];
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ID_CustRevision] = dtCategoryData.Rows[0][objAttributes.ID_CustRevision].ToString();
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ID_LineNo] = dtCategoryData.Rows[0][objAttributes.ID_LineNo].ToString();
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ID_LocationDesc] = dtCategoryData.Rows[0][objAttributes.ID_LocationDesc].ToString();
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ID_LocationType] = dtCategoryData.Rows[0][objAttributes.ID_LocationType].ToString();
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ID_Notes] = dtCategoryData.Rows[0][objAttributes.ID_Notes].ToString();
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;

					// Takes the sixth character (index 5) of the parent's status string. For
					// example, a parent status with "3" at index 5 places "3" at index 5 of the
					// child's string and passes 6 and 3 to SetLineItemStatusForForm. Both strings
					// must be at least six characters long.
					string StatusChars = dtCategoryData.Rows[0]["StatusChars"].ToString();
					//Convert Propose data from Child to varibale
					StatusChars = Convert.ToString(StatusChars[5]);
					//replace Parent String index value in Selection
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["StatusChars"] = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["StatusChars"].ToString().Remove(5, 1);
					//Setting actual child string into selection
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["StatusChars"] = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["StatusChars"].ToString().Insert(5, StatusChars);

					//Finally update in Status variable
					Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(6, Convert.ToInt32(StatusChars));
					// The project date is converted to DateTime only when it is not empty, so an
					// empty value leaves the child's field untouched. The revision date below is
					// stored as text under the same rule.
					if ((dtCategoryData.Rows[0][objAttributes.ID_ProjectDate]).ToString() != "")
					{
						clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ID_ProjectDate] = Convert.ToDateTime((dtCategoryData.Rows[0][objAttributes.ID_ProjectDate]).ToString());
					}
					// An empty quantity becomes 0; any other value must convert to an integer.
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ID_Qty] = (dtCategoryData.Rows[0][objAttributes.ID_Qty]).ToString() != "" ? Convert.ToInt32(dtCategoryData.Rows[0][objAttributes.ID_Qty]) : 0;
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ID_RevisionComments] = dtCategoryData.Rows[0][objAttributes.ID_RevisionComments].ToString();
					if ((dtCategoryData.Rows[0][objAttributes.ID_RevisionDate]).ToString() != "")
					{
						clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ID_RevisionDate] = (dtCategoryData.Rows[0][objAttributes.ID_RevisionDate]).ToString();
					}
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ID_UnitNumber] = dtCategoryData.Rows[0][objAttributes.ID_UnitNumber].ToString();

					// Ambient Temperature
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["MinAmbTemp"] = dtCategoryData.Rows[0]["MinAmbTemp"].ToString();
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["MaxAmbTemp"] = dtCategoryData.Rows[0]["MaxAmbTemp"].ToString();

					dtCategoryData = null;

					// Loads the parent's tag detail rows and imports them into the line item's tag
					// table. ImportRow copies each row's values and row state.
					sql = " SELECT * FROM Item_Tags_Dtl WHERE LineId=" + clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ParentLineId"];
					dtCategoryData = Classes.clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
					foreach (DataRow dr in dtCategoryData.Rows)
					{
						clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].ImportRow(dr);
					}
				}
				ComboBox1.Focus();
			}
			catch (Exception exp)
			{
				frmMsgBox.Show(exp.Message.ToString() + " InitializeChild", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
			GC.Collect(); // Memory Cleanup
		}


		/// <summary>
		/// Shows the custom value through DisplayOtherValue when it holds a non-blank character. An
		/// empty or whitespace-only value instead brings the combo to the front and hides the
		/// textbox behind it.
		/// </summary>
		private void OtherValue(C1.Win.C1List.C1Combo cmbBox, TextBox txtBox, string sCustomValue)
		{
			if (!string.IsNullOrEmpty(sCustomValue) && sCustomValue.Trim() != "")
			{
				DisplayOtherValue(ref cmbBox, txtBox, sCustomValue);
			}
			else
			{
				cmbBox.BringToFront();
				txtBox.SendToBack();
			}
		}

		/// <summary>
		/// Searches the combo by moving SelectedIndex through each row, so the selection is left
		/// changed. In text mode (blnItemData false), column 0 is compared and the scan continues,
		/// so the last matching row is returned. In item-data mode, column 1 and varValue are
		/// compared as integers and the first match returns at once. An empty list or a combo with
		/// no columns gives -1. On an exception, the method logs the error and returns the index
		/// found so far, or -1.
		/// </summary>
		public int FindInCombo(ref C1.Win.C1List.C1Combo cboCombo, string varValue, bool blnItemData)
		{
			int functionReturnValue = 0;
			int i = 0;
			int iMaxValue = 0;

			try
			{
				iMaxValue = cboCombo.ListCount - 1;
				functionReturnValue = -1;
				for (i = 0; i <= iMaxValue; i++)
					if (cboCombo.Columns.Count > 0)
					{
						cboCombo.SelectedIndex = i;
						if (!blnItemData)
						{
							cboCombo.Row = i;
							if ((cboCombo.Columns[0].Text == varValue))
							{
								functionReturnValue = i;
							}
						}
						else
						{
							if (Convert.ToInt32(cboCombo.Columns[1].Value.ToString()) == Convert.ToInt32(varValue))
							{
								functionReturnValue = i;
								return i;
							}
						}
					}
				return functionReturnValue;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message.ToString() + "FindInCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				Classes.clsException.WriteErrorLog(ex, "SizingSelection", "FindInCombo");
			}
			return functionReturnValue;
		}

		//********************************************************************
		// Purpose: Check if Service Condition has no null values
		// Inputs:  None
		// Outputs: Boolean
		//********************************************************************
		public bool IsServiceConditionEntered()
		{
			// Each name in the array is a prefix: the panel holds textboxes named with suffixes 1
			// to 5, for example txtFlowrate1 to txtFlowrate5.
			bool bIsServiceConditionEntered = false;
			string[] aryCC = new string[] { "txtTotalFlowrate", "txtFlowrate", "txtInletPressure", "txtOutletPressure", "txtPressureDrop", "txtTemperature", "txtVapourPressure", "txtCriticalPressure", "txtViscosity", "txtLiquidGF", "txtSpecificHeat" };

			try
			{
				//Looping through 1 to 5 'N'
				for (byte ctrl = 0; ctrl < aryCC.Length; ctrl++)
				{
					// Returns true at the first non-empty box in any group. For example, if only
					// txtTemperature3 is filled, groups 0 to 4 stay false, and group 5 breaks out
					// with true at box 3. bServiceCondEntered mirrors the result.
					for (byte txtBoxNum = 1; txtBoxNum <= 5; txtBoxNum++)
					{
						// if combination of CP and FT is selected then we need not check for all fields
						if (ctrl == 7 && cboFluidType.SelectedValue != null)
						{
							// Group 7 is the critical-pressure prefix, and all five of its boxes
							// are skipped for the CP, CP_FT and Liquid fluid types.
							if ((int)cboFluidType.SelectedValue == (int)eFluidType.CP || (int)cboFluidType.SelectedValue == (int)eFluidType.CP_FT || (int)cboFluidType.SelectedValue == (int)eFluidType.Liquid)
							{
								bIsServiceConditionEntered = false;
								continue;
							}
						}
						// If a named control is missing or is not a TextBox, the cast or the Text
						// access throws. The method then reports the error and returns whatever
						// the flag held at that point.
						if (((System.Windows.Forms.TextBox)this.pnlServiceCondition.Controls[aryCC[ctrl] + txtBoxNum.ToString()]).Text == "")
						{
							bIsServiceConditionEntered = false;
						}
						else
						{
							bIsServiceConditionEntered = true;
							break;
						}
					}
					if (bIsServiceConditionEntered)
					{
						bServiceCondEntered = true;
						break;
					}
					else
					{
						bServiceCondEntered = false;
					}
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message.ToString() + "IsServiceConditionEntered", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				Classes.clsException.WriteErrorLog(ex, "SizingSelection", "IsServiceConditionEntered");
			}

			return bIsServiceConditionEntered;
		}


		private void txtAppOther_TextChanged(System.Object sender, System.EventArgs e)
		{
			SaveSelectionAttributes(ref txtAppOther, objAttributes.CustomApplication);
		}


		private void txtDBAReduction_TextChanged(System.Object sender, System.EventArgs e)
		{
			// The dBA reduction is stored for every product type except rotary control valves.
			if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsGlobalVariables.eProductType.RotaryControlValve)
			{
				SaveSelectionAttributes(ref txtDBAReduction, objAttributes.DBAReduction);
			}
		}


		/// <summary>
		/// Stores the custom inlet schedule only when the SERVICECONDITION table has that column.
		/// It then copies the text to the outlet box, whose own handler saves the outlet value.
		/// Nothing runs while data is loading.
		/// </summary>
		private void txtOtherPipeInSch_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (IsDataLoading == false)
			{
				//Finding Col is Exists or not before Setting value
				if (clsAttributeInfo.dsLineItem.Tables["SERVICECONDITION"].Columns.Contains("CustomPipeInSch"))
				{
					clsAttributeInfo.dsLineItem.Tables["SERVICECONDITION"].Rows[0]["CustomPipeInSch"] = txtOtherPipeInSch.Text;
				}

				clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				txtOtherPipeOutSch.Text = txtOtherPipeInSch.Text;
			}
		}


		private void txtOtherPipeOutSch_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (IsDataLoading == false)
			{
				clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				if (clsAttributeInfo.dsLineItem.Tables["SERVICECONDITION"].Columns.Contains("CustomPipeOutSch"))
				{
					clsAttributeInfo.dsLineItem.Tables["SERVICECONDITION"].Rows[0]["CustomPipeOutSch"] = txtOtherPipeOutSch.Text;
				}
			}
		}


		private void txtOtherPipeInSize_TextChanged(System.Object sender, System.EventArgs e)
		{
			// textBox1 holds the custom inlet size and is always saved. It is copied to the custom
			// outlet size only outside loading and language changes, and that copy raises the
			// outlet handler, which saves it too.
			SaveSelectionAttributes(ref textBox1, objAttributes.CustomPipeInSize);
			//'to enable other pipe out size textbox
			if (IsDataLoading == false && clsGlobalVariables.objclsGlobalVariables.bIsLanguageChanged == false)
			{
				txtOtherPipeOutSize.Text = textBox1.Text;
			}
		}


		private void txtOtherPipeOutSize_TextChanged(System.Object sender, System.EventArgs e)
		{
			SaveSelectionAttributes(ref txtOtherPipeOutSize, objAttributes.CustomPipeOutSize);
		}


		private void txtPipeInOD_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Highlights the inlet OD box in light yellow when the selected inlet size value is
			// 115. The value is still saved in every case.
			if (Convert.ToDouble(cboPipeInSize.SelectedValue) == 115)
			{
				txtPipeInOD.BackColor = Color.FromArgb(255, 255, 128);
			}
			SetFormStatus(0);
			SaveSelectionAttributes(ref txtPipeInOD, objAttributes.PipeInOD);
		}


		private void txtPipeOutOD_TextChanged(System.Object sender, System.EventArgs e)
		{
			SetFormStatus(0);
			SaveSelectionAttributes(ref txtPipeOutOD, objAttributes.PipeOutOD);
		}

		private void txtPipeInWall_TextChanged(System.Object sender, System.EventArgs e)
		{
			SetFormStatus(0);
			SaveSelectionAttributes(ref txtPipeInWall, objAttributes.PipeInWall);
		}

		private void txtPipeOutWall_TextChanged(System.Object sender, System.EventArgs e)
		{
			SetFormStatus(0);
			SaveSelectionAttributes(ref txtPipeOutWall, objAttributes.PipeOutWall);
		}

		private void txtMinTemperature_TextChanged(System.Object sender, System.EventArgs e)
		{
			SetFormStatus(0);

			double dMinTempValue;
			// Empty text or a lone "-" gives 0, as does any text that does not parse or parses to
			// 0. Otherwise the value is converted from the selected temperature unit to °F, and
			// the result is used as the minimum temperature in the valve-model lookup.
			if (txtMinTemperature.Text == "" || txtMinTemperature.Text == "-")
			{
				dTemperatureInF_Min = 0;
			}
			else if (txtMinTemperature.Text != "" && txtMinTemperature.Text != "." && double.TryParse(txtMinTemperature.Text, out dMinTempValue) && dMinTempValue != 0)
			{
				clsUnitsConversion objclsUnitsConversion = new clsUnitsConversion();

				if (double.TryParse(txtMinTemperature.Text, out dTemperatureInF_Min))
				{
					dTemperatureInF_Min = Convert.ToDouble(txtMinTemperature.Text);
				}
				if ((cboTempUnit.SelectedValue != null))
				{
					dTemperatureInF_Min = objclsUnitsConversion.ConvertTemperatureToDegF(dTemperatureInF_Min, cboTempUnit.SelectedValue.ToString());
				}
			}
			else
			{
				dTemperatureInF_Min = 0;
			}

			SaveSelectionAttributes(ref txtMinTemperature, objAttributes.MinTemp);

		}

		private void txtMaxTemperature_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{

				IsDesignTempChanged = true;
				// Text that is not an optional minus, up to nine digits and up to three decimals
				// is replaced with "0". For example, "12.3456" becomes "0". Setting Text raises
				// this handler again for the new value.
				if (!System.Text.RegularExpressions.Regex.IsMatch(((TextBox)sender).Text, "^-?[0-9]{0,9}(\\.[0-9]{0,3})?$|^-?(100)(\\.[0]{1,2})?$"))
				{
					((TextBox)sender).Text = "0";
				}

				if (txtMaxTemperature.Text == "" || txtMaxTemperature.Text == "-")
				{
					dTemperatureInF = 0;
				}
				else if (txtMaxTemperature.Text != "" && txtMaxTemperature.Text != "." && txtMaxTemperature.Text != "-" && Convert.ToDouble(txtMaxTemperature.Text) != 0)
				{
					clsUnitsConversion objclsUnitsConversion = new clsUnitsConversion();
					if (double.TryParse(txtMaxTemperature.Text, out dTemperatureInF))
					{
						dTemperatureInF = Convert.ToDouble(txtMaxTemperature.Text);
					}
					if ((cboTempUnit.SelectedValue != null))
					{
						dTemperatureInF = objclsUnitsConversion.ConvertTemperatureToDegF(dTemperatureInF, cboTempUnit.SelectedValue.ToString());
					}

					objclsUnitsConversion = null;
				}
				else
				{
					dTemperatureInF = 0;
				}

				dTemperatureInF = Math.Round(dTemperatureInF, 1);
				SetFormStatus(0);
				SaveSelectionAttributes(ref txtMaxTemperature, "MaxDesignTemp");

                // For the IMI_Clarton brand, once the converted design temperature exceeds 212 °F,
                // the project factory notes are refilled. The notes form is created first if it
                // does not yet exist.
                if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)eVendorID.IMI_Clarton && dTemperatureInF > 212)
                {
                    if (Classes.clsObjectClass.objfrmItemFactoryNotes == null)
                    {
                        Classes.clsObjectClass.frmItemFactoryNotes_Instance();
                    }
                    Classes.clsObjectClass.objfrmItemFactoryNotes.FillProjectFactoryNotes();
                }
			}
			catch
			{
			}
						
		}
				
		/// <summary>
		/// Stores the clicked tree node's parent text, or the node's own text when it has no
		/// parent. Nothing changes when no node is clicked.
		/// </summary>
		public void GetParentNode()
		{
			if (frmSmartSelectMain.ClickedNode != null)
			{
				if ((frmSmartSelectMain.ClickedNode.Parent != null))
				{
					clsGlobalVariables.objclsGlobalVariables.sParenNode = frmSmartSelectMain.ClickedNode.Parent.ToString();
				}
				else
				{
					clsGlobalVariables.objclsGlobalVariables.sParenNode = frmSmartSelectMain.ClickedNode.ToString();
				}
			}

		}

		private void txtMaxDesignPressure_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{

				IsDesignPressChanged = true;
				bIsDataChanged = true;


				// Uses the same format rule as the temperature handler: invalid text is reset to
				// "0", which raises this handler again.
				if (!System.Text.RegularExpressions.Regex.IsMatch(((TextBox)sender).Text, "^-?[0-9]{0,9}(\\.[0-9]{0,3})?$|^-?(100)(\\.[0]{1,2})?$"))
				{
					((TextBox)sender).Text = "0";
				}

				if (txtMaxDesignPressure.Text != "" && txtMaxDesignPressure.Text != "-" && txtMaxDesignPressure.Text != "." && Convert.ToDouble(txtMaxDesignPressure.Text) != 0)
				{
					clsUnitsConversion objclsUnitsConversion = new clsUnitsConversion();
					if (!(txtMaxDesignPressure.Text.Trim() == "-"))
					{
						dPressureInPSI = Convert.ToDouble((txtMaxDesignPressure.Text.Trim() == "" ? "0" : txtMaxDesignPressure.Text));
					}
					else
					{
						dPressureInPSI = Convert.ToDouble((txtMaxDesignPressure.Text.Trim() == "-" ? "0" : txtMaxDesignPressure.Text));
					}

					// The entered pressure is first converted to bar A from the inlet pressure
					// unit and then from bar A to psi g. The result is rounded to two decimals and
					// passed to the valve-model lookup as dPressureInPSI.
					dPressureInPSI = objclsUnitsConversion.convertPressureToBarA(dPressureInPSI, cboInletPressureUnit.SelectedValue.ToString());
					dPressureInPSI = objclsUnitsConversion.convertPressureFromBarA(dPressureInPSI, "psi g");

					objclsUnitsConversion = null;
				}
				else
				{
					// Empty, "-", "." and zero inputs all give a pressure of 0.
					dPressureInPSI = 0;
				}

				dPressureInPSI = Math.Round(dPressureInPSI, 2);
				SetFormStatus(0);
				SaveSelectionAttributes(ref txtMaxDesignPressure, "DesignPressure");


			}
			catch
			{
			}

		}

		/// <summary>
		/// Outside loading, the description is saved to the selection row and also written,
		/// trimmed, into the LINEINDEX row, and the configuration is marked as changed.
		/// </summary>
		private void txtDescription_TextChanged(System.Object sender, System.EventArgs e)
		{
			if ((IsDataLoading == false))
			{
				sColName = "Description";
				SaveSelectionAttributes(ref txtDescription, sColName);
				//Set in LineFormTab also
				clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0][sColName] = txtDescription.Text.ToString().Trim();
				clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
			}
		}

		private void txtTag_TextChanged(System.Object sender, System.EventArgs e)
		{
			if ((IsDataLoading == false))
			{
				SaveSelectionAttributes(ref txtTag, objAttributes.Tag);
				// The new tag text also becomes the Description of the first item-tag row, when
				// one exists.
				if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].Rows.Count > 0)
				{
					clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].Rows[0]["Description"] = txtTag.Text;
				}
			}
		}

		private void txtTotalFlowrate1_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Only the first total-flow box sets bServiceCondEntered, and only when it is
			// non-empty. Box 2 never sets it, and boxes 3 to 5 set it on any change, including
			// clearing.
			if (txtTotalFlowrate1.Text.ToString() != "")
			{
				bServiceCondEntered = true;
			}
			// Each total-flow box is saved under its own attribute: max, normal, min, other and
			// shut-off, in that order.
			SaveServiceAttributes(ref txtTotalFlowrate1, objAttributes.MaxFlowRateTotal);
			SetFormStatus(0);
		}

		private void txtTotalFlowrate2_TextChanged(System.Object sender, System.EventArgs e)
		{
			SaveServiceAttributes(ref txtTotalFlowrate2, objAttributes.NormFlowRateTotal);
			SetFormStatus(0);
		}

		private void txtTotalFlowrate3_TextChanged(System.Object sender, System.EventArgs e)
		{
			bServiceCondEntered = true;

			SaveServiceAttributes(ref txtTotalFlowrate3, objAttributes.MinFlowRateTotal);
			SetFormStatus(0);
		}

		private void txtTotalFlowrate4_TextChanged(System.Object sender, System.EventArgs e)
		{
			bServiceCondEntered = true;

			SaveServiceAttributes(ref txtTotalFlowrate4, objAttributes.OtherFlowRateTotal);
			SetFormStatus(0);
		}

		private void txtTotalFlowrate5_TextChanged(System.Object sender, System.EventArgs e)
		{
			bServiceCondEntered = true;

			SaveServiceAttributes(ref txtTotalFlowrate5, objAttributes.ShutOffFlowRateTotal);
			SetFormStatus(0);
		}


		private void txtFlowrate1_TextChanged(System.Object sender, System.EventArgs e)
		{
			int iColumnNum = (int)arrServicePara[0, 0, 1];
			bServiceCondEntered = true;

			// The maximum flow rate is saved and the service-condition flag is set on any change,
			// including clearing the box.
			SaveServiceAttributes(ref txtFlowrate1, objAttributes.MaxFlowRate);
			SetFormStatus(0);

		}

	}
}
