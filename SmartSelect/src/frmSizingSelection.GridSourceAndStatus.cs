/*
 * Formats Mach numbers for display, builds the five-condition sizing grid for the current line
 * from the project database, binds it to grdSizing, and pushes the selection form's status to the
 * main form. GetGridSource reads one service-condition record for G_iLineID. It sets the isKv
 * field, the Cv/Kv labels and the first calculation-type entry, then turns that single record into
 * seven rows by five condition columns. SetGridDimensions takes that table, rewrites small
 * sound-level values, binds a copy and disposes the table it was given. SetFormStatus compares a
 * requested status with the first character of the global status string and reports any change to
 * the main form. Every method catches its own exceptions, shows a message box and writes an error
 * log.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using SmartSelect;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using FarPoint.Win.Spread;

namespace SmartSelect
{
	public partial class frmSizingSelection :  System.Windows.Forms.Form
	{
		#region MachConvertion
		public void getMachValues(ref string inletMach, ref string bodyMach, ref string outletMach)
		{
			try
			{
				// A string that fails to parse throws straight to the catch. Values converted
				// before it stay replaced and later ones keep their raw text, so a bad bodyMach
				// leaves inletMach formatted and outletMach untouched.
				if (Convert.ToDouble(inletMach) < 0.1)
					inletMach = "<0.1";
				else if (Convert.ToDouble(inletMach) > 0.9)
					inletMach = ">0.9";
				else
					inletMach = Math.Round(Convert.ToDouble(inletMach), 2).ToString();

				if (Convert.ToDouble(bodyMach) < 0.1)
					bodyMach = "<0.1";
				else if (Convert.ToDouble(bodyMach) > 0.9)
					bodyMach = ">0.9";
				else
					bodyMach = Math.Round(Convert.ToDouble(bodyMach), 2).ToString();
				// Outlet is tested against 0.9 only after rounding to three decimals. 0.9004
				// rounds to 0.9, is not above 0.9, and is shown as "0.9", while the same body
				// value would show ">0.9".
				if (Convert.ToDouble(outletMach) < 0.1)
					outletMach = "<0.1";
				else if (Math.Round(Convert.ToDouble(outletMach),3) > 0.9)
					outletMach = ">0.9";
				else
					outletMach = Math.Round(Convert.ToDouble(outletMach), 2).ToString();
			}
			catch (Exception ex)
			{
				// The method name is appended directly to the exception text with no separator;
				// the log records the form and method names separately.
				frmMsgBox.Show(ex.Message + "getMachValues", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelection", "getMachValues");
			}
		}

		/// <summary>
		/// Returns a table of seven quantity rows by Max, Norm, Min, Other and ShutOff columns. It
		/// returns null if an exception occurs before the table is created. isOrifice selects which
		/// query supplies the values.
		/// </summary>
		private DataTable GetGridSource(bool isOrifice)
		{
			DataTable dt = null;
			try
			{
				// The LEFT JOIN keeps the SERVICECONDITION values when the line has no
				// orifice-valve row, leaving the orf columns null. The line id is concatenated
				// into the SQL text from the global variable.
				if (isOrifice == false)
					sql = "SELECT * FROM SERVICECONDITION WHERE LineID = " +
						MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString();
				else
					sql = "SELECT vl.MinFlowRate, vl.NormFlowRate, vl.MaxFlowRate, vl.OtherFlowRate, vl.ShutOffFlowRate, vl.FlowRateUOM, vl.MinInletPress, vl.NormInletPress, vl.MaxInletPress, vl.OtherInletPress, vl.ShutOffInletPress, vl.InletPressUOM, orf.MinOutletPress, orf.NormOutletPress,orf.MaxOutletPress, orf.OtherOutletPress, orf.ShutOffOutletPress, orf.MinPressDrop, orf.NormPressDrop, orf.MaxPressDrop, orf.OtherPressDrop, orf.ShutOffPressDrop, vl.MinServiceTemp, vl.NormServiceTemp, vl.MaxServiceTemp, vl.OtherServiceTemp, vl.ShutOffServiceTemp, vl.TempUOM, vl.MinVapourPress, vl.NormVapourPress, vl.MaxVapourPress, vl.OtherVapourPress, vl.ShutOffVapourPress, vl.VapourPressUOM, vl.MinSpecificHeat,vl.NormSpecificHeat, vl.MaxSpecificHeat, vl.OtherSpecificHeat, vl.ShutOffSpecificHeat, vl.MinCriticalPress, vl.NormCriticalPress, vl.MaxCriticalPress, vl.OtherCriticalPress, vl.ShutOffCriticalPress, vl.CriticalPressUOM, vl.MinViscosity, vl.NormViscosity, vl.MaxViscosity, vl.OtherViscosity, vl.ShutOffViscosity, vl.ViscosityUOM, vl.MinLiquidGF, vl.NormLiquidGF, vl.MaxLiquidGF, vl.OtherLiquidGF, vl.ShutOffLiquidGF, vl.VelocityUOM, vl.MinCompressFactor, vl.NormCompressFactor, vl.MaxCompressFactor, vl.OtherCompressFactor, vl.ShutOffCompressFactor, vl.MinMolecularWt, vl.NormMolecularWt, vl.MaxMolecularWt, vl.OtherMolecularWt,vl.ShutOffMolecularWt, vl.MolecularWtUOM, vl.MinFlowRateTotal, vl.NormFlowRateTotal, vl.MaxFlowRateTotal, vl.OtherFlowRateTotal,vl.ShutOffFlowRateTotal, vl.FlowRateTotalUOM, vl.GasDensityUOM, orf.MinFlowCondition, orf.NormFlowCondition, orf.MaxFlowCondition, orf.OtherFlowCondition, orf.ShutOffFlowCondition, orf.MinRequiredCV, orf.NormRequiredCV, orf.MaxRequiredCV, orf.OtherRequiredCV,orf.ShutOffRequiredCV, vl.MinRatedCv, vl.NormRatedCv, vl.MaxRatedCv, vl.OtherRatedCv, vl.ShutOffRatedCv, orf.MinTravel,orf.NormTravel, orf.MaxTravel, orf.OtherTravel, orf.ShutOffTravel, orf.MinSoundLVL, orf.NormSoundLVL, orf.MaxSoundLVL,orf.OtherSoundLVL, orf.ShutOffSoundLVL, vl.MinFL, vl.NormFL, vl.MaxFL, vl.OtherFL, vl.ShutOffFL, orf.MinXT, orf.NormXT,orf.MaxXT, orf.OtherXT, orf.ShutOffXT, orf.MinCalcVelocity, orf.NormCalcVelocity, orf.MaxCalcVelocity, orf.OtherCalcVelocity,orf.ShutOffCalcVelocity, orf.Warning1, orf.Warning2, orf.Warning3, orf.Warning4, orf.Warning5, orf.Recommendation1,orf.Recommendation2, orf.Recommendation3, orf.Recommendation4, orf.Recommendation5, vl.GasPropertiesType, vl.FlowRateType,vl.MinActualCavitationNo, vl.NormActualCavitationNo, vl.MaxActualCavitationNo, vl.OtherActualCavitationNo, vl.ShutOffActualCavitationNo,orf.MinInletVelocity, orf.NormInletVelocity, orf.MaxInletVelocity, orf.OtherInletVelocity, orf.ShutOffInletVelocity, orf.MinBodyVelocity, orf.NormBodyVelocity, orf.MaxBodyVelocity, orf.OtherBodyVelocity, orf.ShutOffBodyVelocity, orf.MinOutletVelocity, orf.NormOutletVelocity,orf.MaxOutletVelocity, orf.OtherOutletVelocity, orf.ShutOffOutletVelocity, vl.MinVelocityLimit, vl.NormVelocityLimit, vl.MaxVelocityLimit, vl.OtherVelocityLimit, vl.ShutOffVelocityLimit, vl.MinInletSpecVol, vl.NormInletSpecVol, vl.MaxInletSpecVol, vl.OtherInletSpecVol,vl.ShutOffInletSpecVol, vl.InletSpecVolUOM, vl.MinOutletTemp, vl.NormOutletTemp, vl.MaxOutletTemp, vl.OtherOutletTemp,vl.ShutOffOutletTemp, orf.MinMachNo, orf.NormMachNo, orf.MaxMachNo, orf.OtherMachNo, orf.ShutOffMachNo, vl.MinIsBackPressureUsed,vl.NormIsBackPressureUsed, vl.MaxIsBackPressureUsed, vl.OtherIsBackPressureUsed, vl.ShutOffIsBackPressureUsed, vl.IsCustomMinVapourPress, vl.IsCustomNormVapourPress, vl.IsCustomMaxVapourPress, vl.IsCustomOtherVapourPress, vl.IsCustomShutOffVapourPress, vl.IsCustomMinViscosity,vl.IsCustomNormViscosity, vl.IsCustomMaxViscosity, vl.IsCustomOtherViscosity, vl.IsCustomShutOffViscosity, vl.IsCustomMinLiquidGF,vl.IsCustomNormLiquidGF, vl.IsCustomMaxLiquidGF, vl.IsCustomOtherLiquidGF, vl.IsCustomShutOffLiquidGF, vl.bNoServiceData, vl.IsCustomMinCompressFactor, vl.IsCustomNormCompressFactor, vl.IsCustomMaxCompressFactor, vl.IsCustomOtherCompressFactor,vl.IsCustomShutOffCompressFactor, vl.MinOutletSpecVol, vl.NormOutletSpecVol, vl.MaxOutletSpecVol, vl.OtherOutletSpecVol,vl.ShutOffOutletSpecVol, vl.isKv, vl.MaxKv, vl.MinKv, vl.NormKv, vl.OtherKv, vl.shutoffKv  " +
						"FROM SERVICECONDITION AS vl LEFT JOIN SERVICECONDITION_ORIFICEVALVE AS orf ON vl.Lineid = orf.Lineid WHERE vl.Lineid = " +
						MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString();

				DataTable tempTbale = null;

				try
				{
					// On failure the inner catch shows the localised fetch error and leaves
					// tempTbale null before execution continues below.
					tempTbale = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
				}
				catch
				{
					if (tempTbale != null)
					{
						tempTbale.Clear();
						tempTbale.Dispose();
					}
					tempTbale = null;
					frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
											Resource.resErrFetchingData + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
											frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				}

				dt = new DataTable();
				dt.Columns.Add("Max");
				dt.Columns.Add("Norm");
				dt.Columns.Add("Min");
				dt.Columns.Add("Other");
				dt.Columns.Add("ShutOff");

				// Cols has the same order as the output columns, so index c is both the target
				// column and the source column prefix.
				string[] Cols = { "Max", "Norm", "Min", "Other", "ShutOff" };

				// Fluid type values 1, 4 and 5 take this branch, which includes an FL row and
				// updates labels and the calculation type. Every other value takes the XT branch
				// below.
				if (Convert.ToInt32(cboFluidType.SelectedValue) == 1 || Convert.ToInt32(cboFluidType.SelectedValue) == 4 || Convert.ToInt32(cboFluidType.SelectedValue) == 5)
				{
                    // When ComboBox1 is 0 and the brand text is "rtk" in any case, Kv is forced
                    // regardless of the data. Otherwise the stored isKv flag is used when a record
                    // exists and ComboBox1 is nonzero, and Cv is used in all remaining cases. isKv
                    // is a field, so the result outlives this call.
                    if (Convert.ToInt32(ComboBox1.SelectedValue) == 0 && cboBrand.Text.ToLower() == "rtk")
                    {
                        isKv = true;
                    }
					else if (tempTbale.Rows.Count != 0 && Convert.ToInt32(ComboBox1.SelectedValue) != 0)
                        isKv = Convert.ToBoolean(tempTbale.Rows[0][ objAttributes.isKv]);
					else
						isKv = false;

					// sCV is the column suffix for the first grid row. For example, "Max" + "KV"
					// gives "MaxKV", which DataTable column lookup matches case-insensitively to
					// the MaxKv column.
					string sCV = "RequiredCV";

					if (isKv)
						sCV = "KV";
					else
						sCV = "RequiredCV";

					// The label says "Required" when stored data exists and ComboBox1 is nonzero,
					// and "Uncorrected" otherwise. Item 0 of cboCalculationType is replaced and
					// selected, so the first entry names the current unit; RemoveItem(0) needs the
					// list to be non-empty.
					if (isKv)
					{
						if (tempTbale.Rows.Count != 0 && Convert.ToInt32(ComboBox1.SelectedValue) != 0)
							lblRequiredCv.Text = "Required Kv";
						else
							lblRequiredCv.Text = "Uncorrected Kv";
						lblRatedCV.Text = "Kvs";

						cboCalculationType.RemoveItem(0);
						cboCalculationType.InsertItem("Kv", 0);
						cboCalculationType.Text = "Kv";
					}
					else
					{
						if (tempTbale.Rows.Count != 0 && Convert.ToInt32(ComboBox1.SelectedValue) != 0)
							lblRequiredCv.Text = "Required Cv";
						else
							lblRequiredCv.Text = "Uncorrected Cv";
						lblRatedCV.Text = "Rated Cv";

						cboCalculationType.RemoveItem(0);
						cboCalculationType.InsertItem("Cv", 0);
						cboCalculationType.Text = "Cv";
					}

					// This brand block runs after the labels above and may overwrite them, but it
					// changes neither isKv nor sCV, so the grid rows still follow isKv. The test
					// compares SelectedText to "RTK" exactly, unlike the lowercased Text test
					// earlier, or checks ProductBrand "3" in the first selection row.
					if (cboBrand.SelectedText == "RTK" || Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == "3")
					{
						if (Convert.ToInt32(ComboBox1.SelectedValue) == 0 && btnCalculate.Text == "Calculate")
						{
							lblRequiredCv.Text = "Uncorrected Kv";
							lblRatedCV.Text = "Kvs";

							cboCalculationType.RemoveItem(0);
							cboCalculationType.InsertItem("Kv", 0);
							cboCalculationType.Text = "Kv";
						}

						// When ComboBox1 is nonzero, RatingStd "102" gives Kv captions and any
						// other rating gives Cv captions. When ComboBox1 is 0, only the
						// "Calculate" case above can apply.
						if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["RatingStd"]) == "102" && Convert.ToInt32(ComboBox1.SelectedValue) != 0)
							{
							lblRequiredCv.Text = "Required Kv";
							lblRatedCV.Text = "Kvs";

							cboCalculationType.RemoveItem(0);
							cboCalculationType.InsertItem("Kv", 0);
							cboCalculationType.Text = "Kv";
						}
						else if (Convert.ToInt32(ComboBox1.SelectedValue) != 0)
							{
							lblRequiredCv.Text = "Required Cv";
							lblRatedCV.Text = "Rated Cv";

							cboCalculationType.RemoveItem(0);
							cboCalculationType.InsertItem("Cv", 0);
							cboCalculationType.Text = "Cv";
						}
					}

					// The row order matters: 0 is Cv/Kv, 1 rated, 2 travel, 3 sound level, 4 FL, 5
					// velocity, 6 flow condition; SetGridDimensions relies on rows 0 and 3. Each
					// cell is the HTML-decoded value of Cols[c] + Rows[r] from the first record
					// only, for example "NormTravel".
					string[] Rows = { sCV, "RatedCv", "Travel", "SoundLVL", "FL", "CalcVelocity", "FlowCondition" };
					if (tempTbale.Rows.Count != 0)
					{
						for (byte r = 0; r < Rows.Length; r++)
						{
							DataRow dr = dt.NewRow();
							for (byte c = 0; c < Cols.Length; c++)
							{
								dr[c] = HttpUtility.HtmlDecode(tempTbale.Rows[0][Cols[c] + Rows[r]].ToString());
							}
							dt.Rows.Add(dr);
							dr = null;
						}
					}
					else
					{
						// With no record, seven rows of empty strings keep the grid the same
						// shape.
						for (byte r = 0; r < Rows.Length; r++)
						{
							DataRow dr = dt.NewRow();
							for (byte c = 0; c < Cols.Length; c++)
							{
								dr[c] = string.Empty;
							}
							dt.Rows.Add(dr);
							dr = null;
						}
					}
				}
				else
				{
					// Other fluid types take isKv from the stored flag alone, with no brand or
					// ComboBox1 check, and leave labels and the calculation type as they were.
					if (tempTbale.Rows.Count != 0)
						isKv = Convert.ToBoolean(tempTbale.Rows[0][objAttributes.isKv]);
					else
						isKv = false;

					string sCV = "RequiredCV";

					if (isKv)
						sCV = "KV";
					else
						sCV = "RequiredCV";

					// Same layout as the first branch, except that row 4 holds XT instead of FL.
					string[] Rows = { sCV, "RatedCv", "Travel", "SoundLVL", "XT", "CalcVelocity", "FlowCondition" };
					if (tempTbale.Rows.Count != 0)
					{
						for (byte r = 0; r < Rows.Length; r++)
						{
							DataRow dr = dt.NewRow();
							for (byte c = 0; c < Cols.Length; c++)
							{
								dr[c] = HttpUtility.HtmlDecode(tempTbale.Rows[0][Cols[c] + Rows[r]].ToString());
							}
							dt.Rows.Add(dr);
						}
					}
					else
					{
						for (byte r = 0; r < Rows.Length; r++)
						{
							DataRow dr = dt.NewRow();
							for (byte c = 0; c < Cols.Length; c++)
							{
								dr[c] = string.Empty;
							}
							dt.Rows.Add(dr);
						}
					}
				}
				// The temporary table is cleared and disposed once its values have been copied as
				// strings into dt.
				if (tempTbale != null)
				{
					tempTbale.Clear();
					tempTbale.Dispose();
				}
				tempTbale = null;
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "GetGridSource", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelection", "GetGridSource");
			}
			// After a caught exception, dt may be partly filled or null, and it is returned as it
			// stands.
			return dt;
		}

		/// <summary>
		/// Binds the table from GetGridSource to grdSizing, stores its first-row values and sets
		/// column behaviour and layout. It then clears and disposes the table passed in, so the
		/// caller must not use it afterwards.
		/// </summary>
		private void SetGridDimensions(DataTable dtSCGrid)
		{
			string sCaptions = string.Empty;
			string sWidth = string.Empty;
			string sHeight = string.Empty;

			try
			{
				// Five comma-separated captions, widths and heights, one per grid column, are
				// passed to setXArrayTdb below.
				sCaptions = "Max,Norm,Min,Cond4,Cond5";
				sWidth = "7,7,7,7,7";
				sHeight = "10,10,10,10,10";

				for (int i = 0; i <= 4; i++)
				{
					if (Convert.ToString(dtSCGrid.Rows[3][i]) != string.Empty
						&& !Convert.ToString(dtSCGrid.Rows[3][i]).Contains('<')
						&& Convert.ToString(dtSCGrid.Rows[3][i]) != "XX"
						&& Convert.ToDouble(dtSCGrid.Rows[3][i]) < 70)
						dtSCGrid.Rows[3][i] = "< 70";
				}

				// A copy is bound because the original table is disposed at the end of this
				// method.
				grdSizing.DataSource = dtSCGrid.Copy();

				try
				{
					// The first-row (Cv/Kv) value of each condition goes into
					// strarrGridvalues[column, 0]. Any error here is ignored so that the binding
					// steps still run.
					strarrGridvalues[0, 0] = dtSCGrid.Rows[0][0].ToString();
					strarrGridvalues[1, 0] = dtSCGrid.Rows[0][1].ToString();
					strarrGridvalues[2, 0] = dtSCGrid.Rows[0][2].ToString();
					strarrGridvalues[3, 0] = dtSCGrid.Rows[0][3].ToString();
					strarrGridvalues[4, 0] = dtSCGrid.Rows[0][4].ToString();
				}
				catch (Exception)
				{
				}
				// The grid is rebound and refreshed before its DisplayColumns are touched, so the
				// split reflects the five columns of the new source.
				grdSizing.Rebind(true);
				grdSizing.Refresh();

				grdSizing.Splits[0].DisplayColumns[0].AllowSizing = false;
				grdSizing.Splits[0].DisplayColumns[1].AllowSizing = false;
				grdSizing.Splits[0].DisplayColumns[2].AllowSizing = false;
				grdSizing.Splits[0].DisplayColumns[3].AllowSizing = false;
				grdSizing.Splits[0].DisplayColumns[4].AllowSizing = false;

				// FetchStyle on each of the five columns turns on per-cell style requests from the
				// grid.
				grdSizing.Splits[0].DisplayColumns[0].FetchStyle = true;
				grdSizing.Splits[0].DisplayColumns[1].FetchStyle = true;
				grdSizing.Splits[0].DisplayColumns[2].FetchStyle = true;
				grdSizing.Splits[0].DisplayColumns[3].FetchStyle = true;
				grdSizing.Splits[0].DisplayColumns[4].FetchStyle = true;

				objTDB.setXArrayTdb(grdSizing, sCaptions, sWidth, sHeight);
				grdSizing.RowHeight = 18;
				dtSCGrid.Clear();
				dtSCGrid.Dispose();
				dtSCGrid = null;

			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "SetGridDimensions", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelection", "SetGridDimensions");
			}
		}
		#endregion

		#region SetFormStatus
		/// Function        : SetFormStatus
		/// VIEW/ARGUMENTS  : int iValidationType
		/// RETURNS         : -
		/// PURPOSE         : This function sets the line item status for the Sizing/Selection form
		internal void SetFormStatus(int iValidationType)
		{
			try
			{
				// Does nothing while IsDataLoading is set. The first character of
				// G_sLineItemFormStatus is taken as the current status, and an empty string throws
				// here and ends in the catch.
				if (!IsDataLoading)
				{
					char[] sLineItemStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.ToCharArray();
					char cLineItemStatus = sLineItemStatus[0];

					// While any of these flags is set, the requested status is only stored in
					// iValidationTyeForLineItem and is not sent to the main form.
					if (bComboBox1 || bSetFormStatus || bIsUOMChanged || bcboFluidType)
					{
						iValidationTyeForLineItem = iValidationType;
						return;
					}

					// Each of the three statuses is sent only when it differs from the current
					// character, compared as text. For example, a current '1' against status 2
					// compares "1" with "2" and sends the status. Any other value sends nothing,
					// and only a single-digit status can match one character.
					if (iValidationType == (int)frmMain.LineItemStatus.isComplete)
					{
						if (cLineItemStatus.ToString() != (int)frmMain.LineItemStatus.isComplete + "")
						{
							SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)MelvoLin.clsGlobalVariables.CallIsFrom.SelectionForm, (int)frmMain.LineItemStatus.isComplete);
						}
					}
					if (iValidationType == (int)frmMain.LineItemStatus.isError)
					{
						if (cLineItemStatus.ToString() != (int)frmMain.LineItemStatus.isError + "")
						{
							SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)MelvoLin.clsGlobalVariables.CallIsFrom.SelectionForm, (int)frmMain.LineItemStatus.isError);
						}
					}
					if (iValidationType == (int)frmMain.LineItemStatus.isDataChanged)
					{
						if (cLineItemStatus.ToString() != (int)frmMain.LineItemStatus.isDataChanged + "")
						{
							SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)MelvoLin.clsGlobalVariables.CallIsFrom.SelectionForm, (int)frmMain.LineItemStatus.isDataChanged);
						}
					}

					Array.Clear(sLineItemStatus, 0, sLineItemStatus.Length);
					sLineItemStatus = null;

					// For the desuperheater product, the global status string is read again, not
					// cLineItemStatus, and its first digit is shown on the sizing document tab.
					if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.ProductTypeID.DeSuperheater)
					{
						SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)frmMain.SModuleDocTabIndices.Sizing_Info, Convert.ToInt16(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString()), SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.docTabPageSWSizing.Name);
					}
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "SetFormStatus", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelection", "SetFormStatus");
			}
		}

		/// Function        : SetFormStatusForSelection
		/// VIEW/ARGUMENTS  : C1Combo cmbBox
		/// RETURNS         : 
		/// PURPOSE         : This function sets status for Sizing/Selection based on the info entered in d/t fields.
		private void SetFormStatusForSelection(ref C1.Win.C1List.C1Combo cmbBox)
		{
			try
			{
				// Status 2 is requested when the combo shows the "other" description and no
				// service conditions have been entered; otherwise status 0 is requested. cmbBox is
				// only read, never reassigned.
				if (cmbBox.Text == MelvoLin.clsGlobalVariables.G_sOtherDesc && bServiceCondEntered == false)
					SetFormStatus(2);
				else
					SetFormStatus(0);
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "SetFormStatusForSelection", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelection", "SetFormStatusForSelection");
			}
		}
		#endregion	

	}

}
