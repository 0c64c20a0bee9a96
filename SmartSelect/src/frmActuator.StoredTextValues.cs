/*
 * Fills or clears the actuator form's read-only text fields from stored actuator data.
 * SetTextValForMulti blanks the bench-set, air-pressure and stem-thrust boxes.
 * ChkValveSizeConditionIsFalse rebuilds the actuator-type combo under guard flags, restores a
 * custom type when the stored type is "7", then saves the type. SetDBTextValues copies columns
 * from row 0 of a table into text boxes, writing "N/A" for some actuator types and valve models.
 * Each method catches its own exceptions and shows them in a message box with the method name
 * appended.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SmartSelect.Classes;
using MelvoLin;

namespace SmartSelect
{
	public partial class frmActuator : Form
	{
		/// <summary>
		/// Clears five boxes; txtSpan, txtBenchSetRange, txtMaxAir and txtMinAir keep their current
		/// text.
		/// </summary>
		public void SetTextValForMulti()
		{
			try
			{
				this.txtInitialBenchSet.Text = "";

				this.txtFinalBenchSet.Text = "";

				this.txtMaxAllowAirPress.Text = "";

				this.txtMinReqAirPress.Text = "";

				this.txtStemThrust.Text = "";
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + " SetTextValForMulti", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		private void ChkValveSizeConditionIsFalse(ref DataTable dtActuatorTable)
		{
			try
			{
				// Held true while the combo is rebuilt and the type is saved, and cleared only on
				// the normal path at the end.
				this.bInAeroCondition = true;

				this.PopUpAllStaticCombo();

				// The list is rebuilt for the current valve model first, so the SelectedValue
				// assigned below can match an item.
				this.objActuator.popActTypeForInValid(ref this.cboActuatorType, iValveModelID);

				// A null or empty table skips the type restore, but the line id and the combo's
				// type are still saved.
				if (dtActuatorTable != null && dtActuatorTable.Rows.Count > 0)
				{

					string stractuatorTypeId = dtActuatorTable.Rows[0]["ActType"].ToString();

					// Raised around the restore and lowered afterwards, whether or not the stored
					// type is "7".
					this.objActuator.bInPopActType = true;

					// The type id is compared as text; for "7" the CustomActType text goes into
					// both this form's combo and text pair and the sizing form's pair.
					if (stractuatorTypeId == "7")
					{

						this.bInLoadDataForOther = true;

						this.cboActuatorType.SelectedValue = stractuatorTypeId;

						clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);

						this.txtInvalidSelection.Visible = false;

						this.bInLoadDataForOther = true;

						this.SetOtherValue(ref this.cboActuatorType, ref this.txtActType,
							dtActuatorTable.Rows[0]["CustomActType"].ToString(), stractuatorTypeId);

						this.SetOtherValue(ref clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing,
							ref clsObjectClass.objfrmSizingSelection.txtActTypeSizing,
							dtActuatorTable.Rows[0]["CustomActType"].ToString(), stractuatorTypeId);

						this.bInLoadDataForOther = false;
					}
					this.objActuator.bInPopActType = false;
				}

				this.txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();

				// Saves whatever the combo holds at this point under "ActType", along with
				// txtActType.
				this.SaveActuatorAttributes(this.cboActuatorType, "ActType", this.txtActType);

				this.bInAeroCondition = false;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + " ChkValveSizeConditionIsFalse", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Reads only row 0 of CopyDtAct, so an empty table throws and is reported by the catch,
		/// leaving any fields already set. A null SelectedValue is treated as 0; a non-int
		/// SelectedValue makes the cast throw. Empty stored values mostly leave their box
		/// unchanged.
		/// </summary>
		private void SetDBTextValues(ref DataTable CopyDtAct)
		{

			try
			{
				string straux = CopyDtAct.Rows[0]["MaxAllowAirPress"].ToString();

				if (straux != null && straux != "")
				{
					// Example: for type 7, 0 or Piston, or a stored "0", only an Aerodisc valve
					// shows "N/A"; every other model gets the stored value, as the else branch
					// does.
					if ((int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == 7
					   || (int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == 0
					   || (int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == (int)clsEnum.ActuatorTypeValue.Piston
					   || straux == "0")
					{
						if (this.iValveModelID == (int)clsEnum.ValveModelId.Aerodisc)
						{
							this.txtMaxAllowAirPress.Text = "N/A";
						}
						else
						{
							this.txtMaxAllowAirPress.Text = straux;
						}
					}
					else
					{
						this.txtMaxAllowAirPress.Text = straux;
					}
				}
				else if (string.IsNullOrEmpty(straux) && straux == "")
				{

					// With no stored value, only an Aerodisc with type 7, 0 or Piston gets "N/A";
					// otherwise the box keeps its text.
					if (this.iValveModelID == (int)clsEnum.ValveModelId.Aerodisc)
					{
						if ((int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == 7
						   || (int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == 0
						   || (int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == (int)clsEnum.ActuatorTypeValue.Piston)
						{
							if (this.iValveModelID == (int)clsEnum.ValveModelId.Aerodisc)
							{
								this.txtMaxAllowAirPress.Text = "N/A";
							}
						}
					}
				}

				//Span
				if (this.iValveModelID == (int)clsEnum.ValveModelId.Aerodisc &&
					MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.objActuator.sActuatorTableName].Rows[0]["ActType"].ToString() ==
					((int)clsEnum.ActuatorTypeValue.Spring).ToString())
				{
					// For an Aerodisc whose line-item ActType is Spring, Span comes from the
					// global line-item actuator table instead of CopyDtAct.
					straux = MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.objActuator.sActuatorTableName].Rows[0]["Span"].ToString();
				}
				else
				{
					straux = CopyDtAct.Rows[0]["Span"].ToString();
				}

				if (straux != null && straux != "")
				{
					this.txtSpan.Text = straux;
				}
				//End Span

				straux = CopyDtAct.Rows[0]["MinReqAirPress"].ToString();

				if (straux != null && straux != "")
				{

					// Types 7 and 0 give "N/A" for any stored value; Piston gives "N/A" only when
					// the stored value is "0".
					if ((int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == 7
						|| (int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == 0
						|| ((int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) ==
						(int)clsEnum.ActuatorTypeValue.Piston && straux == "0"))
					{

						// For valve model id 10 the box is left unchanged instead of receiving the
						// stored value.
						if (this.iValveModelID != 10)
						{
							this.txtMinReqAirPress.Text = "N/A";
						}

					}
					else
					{
						this.txtMinReqAirPress.Text = straux;
					}
				}

				straux = CopyDtAct.Rows[0]["BenchSetting"].ToString();

				if (straux != null && straux != "")
				{

					// Same type rule as the minimum pressure, but with no valve-model exception.
					if ((int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == 7
						|| (int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == 0
						|| ((int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue)
						== (int)clsEnum.ActuatorTypeValue.Piston && straux == "0"))
					{
						this.txtBenchSetRange.Text = "N/A";
					}
					else
					{
						this.txtBenchSetRange.Text = straux;
					}
				}

				straux = CopyDtAct.Rows[0]["StemThrust"].ToString();

				if (straux != null && straux != "")
				{
					this.txtStemThrust.Text = straux;
				}

				straux = CopyDtAct.Rows[0]["InitialBenchSet"].ToString();

				if (straux != null && straux != "")
				{
					// Types 7, 0 and Piston always show "N/A"; model 13 also shows "N/A" when the
					// line-item type is Internal and the stored value is "0".
					if ((int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == 7
						|| (int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == 0
						|| (int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == (int)clsEnum.ActuatorTypeValue.Piston
						|| (this.iValveModelID == 13
								&& MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.objActuator.sActuatorTableName].Rows[0]["ActType"].ToString() == ((int)clsEnum.ActuatorTypeValue.Internal).ToString()
						&& straux == "0"
						))
					{
						this.txtInitialBenchSet.Text = "N/A";
					}
					else
					{
						this.txtInitialBenchSet.Text = straux;
					}
				}

				straux = CopyDtAct.Rows[0]["FinalBenchSet"].ToString();

				if (straux != null && straux != "")
				{

					// Uses the same rule as the initial bench set.
					if ((int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == 7
						|| (int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == 0
						|| (int)(this.cboActuatorType.SelectedValue == null ? (object)0 : this.cboActuatorType.SelectedValue) == (int)clsEnum.ActuatorTypeValue.Piston
						|| (this.iValveModelID == 13
								&& MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.objActuator.sActuatorTableName].Rows[0]["ActType"].ToString() == ((int)clsEnum.ActuatorTypeValue.Internal).ToString()
						&& straux == "0"
						))
					{
						this.txtFinalBenchSet.Text = "N/A";
					}
					else
					{
						this.txtFinalBenchSet.Text = straux;
					}
				}


				straux = CopyDtAct.Rows[0]["MaxAir"].ToString();
				if (straux != null && straux != "")
				{
					this.txtMaxAir.Text = straux;
				}
				straux = CopyDtAct.Rows[0]["MinAir"].ToString();
				if (straux != null && straux != "")
				{
					this.txtMinAir.Text = straux;
					// MinAir is also copied to the sizing form's box; MaxAir is not.
					clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = straux;
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "SetDBTextValues", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}

		}
	}
}
