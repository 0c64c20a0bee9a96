/*
 * Derives a line item's factory status and warning flag, loads temperature rows for one valve
 * model, and fills the actuator-type and thrust-class positions of the order code.
 * SetFactoryStatus reads the first character of the shared line item form status, may raise the
 * form to status 2 through SetFormStatus, and stores a "Warnings" attribute through SaveFormData
 * using the shared sAttributeValues buffer, which is cleared after every save. popTemperature
 * rebuilds dsTemperature from a query on the input connection. OrderCodeActTypeThrustCalc computes
 * stem thrust, writes str_orderCode positions 3 and 4, then joins the array into txtOrderCode.
 */
using System;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

namespace SmartSelect
{
	public partial class frmSizingSelection : System.Windows.Forms.Form
	{
        #region SetStatus

        /// <summary>
        /// This function is used to to set the form status 
        /// </summary>
        private void SetFactoryStatus()
        {
            // Any exception, including a parse failure on the status character, skips the
            // remaining steps, so no Warnings value is saved on that call.
            try
            {
                // Only the first character of G_sLineItemFormStatus is parsed; a non-digit first
                // character makes Int32.Parse throw and lands in the catch.
                if (Int32.Parse(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString()) == 1)  //New 
                {
                    // Any listed combo showing the other description, a checked CE requirement, or
                    // either of the two named seal texts in ComboBox14 forces status 2.
                    // ComboBox16, 20 and 21 match the other description as a case-insensitive
                    // substring, while the rest need exact equality.
                    if (this.ComboBox1.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox2.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox3.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox4.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox5.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox6.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox7.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox8.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox9.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox10.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox11.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox12.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox13.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox14.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox15.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox16.Text.ToUpper().Contains(clsGlobalVariables.G_sOtherDesc.ToUpper()) || this.ComboBox17.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox18.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox19.Text == clsGlobalVariables.G_sOtherDesc || this.ComboBox20.Text.ToUpper().Contains(clsGlobalVariables.G_sOtherDesc.ToUpper()) || this.ComboBox21.Text.ToUpper().Contains(clsGlobalVariables.G_sOtherDesc.ToUpper()) || this.chkCERequired.Checked || this.cboPipeInSize.Text.Equals(clsGlobalVariables.G_sOtherDesc) || this.cboPipeOutSize.Text.Equals(clsGlobalVariables.G_sOtherDesc) || this.cboPipeInSch.Text.Equals(clsGlobalVariables.G_sOtherDesc) || this.cboPipeOutSch.Text.Equals(clsGlobalVariables.G_sOtherDesc) || this.ComboBox14.Text.Equals("Combination Seal (one DPE  / one SPE)") || this.ComboBox14.Text.Equals("Single Seal (one SPE)"))
                    {
                        SetFormStatus(2);
                    }
                }
                // The status is parsed again here, so the Warnings branch depends on whatever the
                // status string holds at this point; any nonzero value enters.
                if (Int32.Parse(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString()) != 0) 
                {
                    // Convert.ToInt32 turns a null SelectedValue into 0, so an empty selection
                    // takes the else branch and saves Warnings as 0.
                    if (Convert.ToInt32(ComboBox1.SelectedValue) == 1) //Control valve)
                    {
                        // TrimType is compared as text against the stored codes of the first row
                        // in the sSelection table, so a numeric value with other formatting would
                        // not match.
                        if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "104" || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "105") //Cage High Recovery || Flow Down low recovery)
                        {
                            if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"].ToString() == "102") //Reverse
                            {
                                // Only this combination of trim and reverse flow sets Warnings to
                                // 1 and status 2; every other path writes 0, so a flag saved
                                // earlier is reset once the condition no longer holds.
                                SetFormStatus(2);
                                // The four slots hold attribute name, value, a "false" flag and an
                                // empty string, handed by ref to SaveFormData for the sSelection
                                // table.
                                sAttributeValues[0] = "Warnings";
                                sAttributeValues[1] = "1";
                                sAttributeValues[2] = "false";
                                sAttributeValues[3] = "";
                                clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, clsGlobalVariables.objclsGlobalVariables.sSelection);
                                // The buffer is shared by the form, so it is cleared right after
                                // saving to keep these entries from leaking into the next save.
                                Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
                            }
                            else
                            {
                                sAttributeValues[0] = "Warnings";
                                sAttributeValues[1] = "0";
                                sAttributeValues[2] = "false";
                                sAttributeValues[3] = "";
                                clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, clsGlobalVariables.objclsGlobalVariables.sSelection);
                                Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
                            }
                        }
                        else
                        {
                            sAttributeValues[0] = "Warnings";
                            sAttributeValues[1] = "0";
                            sAttributeValues[2] = "false";
                            sAttributeValues[3] = "";
                            clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, clsGlobalVariables.objclsGlobalVariables.sSelection);
                            Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
                        }
                    }
                    else
                    {
                        sAttributeValues[0] = "Warnings";
                        sAttributeValues[1] = "0";
                        sAttributeValues[2] = "false";
                        sAttributeValues[3] = "";
                        clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, clsGlobalVariables.objclsGlobalVariables.sSelection);
                        Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
                    }
                }
                else
                {
                    // A status of 0 still saves Warnings as 0 rather than leaving the attribute
                    // untouched.
                    sAttributeValues[0] = "Warnings";
                    sAttributeValues[1] = "0";
                    sAttributeValues[2] = "false";
                    sAttributeValues[3] = "";
                    clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, clsGlobalVariables.objclsGlobalVariables.sSelection);
                    Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
                }
                
            }
            catch (Exception ex)
            {
                // The method name is appended to the message; unlike popTemperature, nothing is
                // written to the error log here.
                frmMsgBox.Show(ex.Message + " SetFactoryStatus", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return;
            }
        }
		#endregion
		/// <summary>
		/// This function is used to populate the Temperature
		/// </summary>
		private void popTemperature(int valveModelID)
		{
			try
			{
				// valveModelID is an int, so the concatenation yields a plain numeric literal in
				// the WHERE clause.
				sql = "SELECT * FROM Temperature WHERE valvemodelid = " + valveModelID;
				// Tables are cleared first so the dataset holds only the current model's rows; if
				// the fill then throws, dsTemperature is left with no tables.
				dsTemperature.Tables.Clear();
                dsTemperature.Tables.Add(clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + "popTemperature", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				// The failure is also logged under the form and method names after the message box
				// closes.
				clsException.WriteErrorLog(ex, "SizingSelection", "popTemperature");
				return;
			}
		}

        /// <summary>
        /// This function is used to calculate the Ordercode 
        /// </summary>
        public void  OrderCodeActTypeThrustCalc()
        {
            // Thrust stays in a local and is used only to pick the class digit; the array needs at
            // least five entries because positions 3 and 4 are written below.
            double dblStemThrust = 0;
            // An empty order code array returns early, leaving txtOrderCode unchanged.
            if (str_orderCode.Length == 0)
            {
                return;
            }
            // Selected value 9 uses the CGSV thrust scaled by 4.44822, the number of newtons in
            // one pound-force, and rounded to two places; for example 1000 becomes 4448.22.
            if (Convert.ToUInt16(ComboBox1.SelectedValue) != 0 && Convert.ToUInt16(ComboBox1.SelectedValue) == 9) //MD GCues
            {
                dblStemThrust = Math.Round(clsObjectClass.objclsActuator.CalculateThrustForCGSV(Convert.ToUInt16(ComboBox1.SelectedValue)) * 4.44822, 2);
            }
            else
            {
                // All other selections use the RTK stem thrust rounded to two places, with no unit
                // scaling.
                dblStemThrust = Convert.ToDouble(Math.Round(clsObjectClass.objclsActuator.CalStemThrustForRTK(Convert.ToInt16(ComboBox1.SelectedValue)), 2));
            }
            // The actuator type is read by control name from the actuator form's grpReference
            // group, so renaming that combo would make this lookup fail.
            if (clsObjectClass.objfrmActuator.grpReference.Controls["cboActuatorType"].Text == "None")
            {
                // With no actuator, position 3 is fixed at "5" and position 4 is chosen by thrust
                // band.
                str_orderCode[3] = "5";
                // Bands are up to 3000 for "2", up to 10000 for "3", up to 56000 for "4", and "9"
                // above that. A value of 4448.22 falls into "3", and exactly 56000 stops at "4"
                // because that branch is tested first.
                if (dblStemThrust <= 3000)
                {
                    str_orderCode[4] = "2";

                }
                else if (dblStemThrust > 3000 && dblStemThrust <= 10000)
                {
                    str_orderCode[4] = "3";
                }
                else if (dblStemThrust > 10000 && dblStemThrust <= 56000)
                {
                    str_orderCode[4] = "4";
                }
                else if (dblStemThrust >= 56000)
                {
                    str_orderCode[4] = "9";
                }

            }
            else if (clsObjectClass.objfrmActuator.grpReference.Controls["cboActuatorType"].Text == "Other" || clsObjectClass.objfrmActuator.grpReference.Controls["cboActuatorType"].Text == "Manual (Handwheel Only)" || clsObjectClass.objfrmActuator.grpReference.Controls["cboActuatorType"].Text == "Manual (Lever)" || clsObjectClass.objfrmActuator.grpReference.Controls["cboActuatorType"].Text == "")
            {
                // Other, both manual types and a blank actuator type follow the same rule as None,
                // with position 3 set to "5" and the same thrust bands.
                str_orderCode[3] = "5";
                if (dblStemThrust <= 3000)
                {
                    str_orderCode[4] = "2";

                }
                else if (dblStemThrust > 3000 && dblStemThrust <= 10000)
                {
                    str_orderCode[4] = "3";
                }
                else if (dblStemThrust > 10000 && dblStemThrust <= 56000)
                {
                    str_orderCode[4] = "4";
                }
                else if (dblStemThrust >= 56000)
                {
                    str_orderCode[4] = "9";
                }
            }
            else
            {
                // For any remaining type, position 3 is left as it was, and position 4 defaults to
                // "2" only when it is still blank, so a previously set class survives.
                if (str_orderCode[4] == "")
                    str_orderCode[4] = "2";

                // For these five actuator types, position 4 comes from the selected actuator size
                // id instead of thrust; other types keep the default or previous value.
                if (clsObjectClass.objfrmActuator.grpReference.Controls["cboActuatorType"].Text == "RTK REact Electric" || clsObjectClass.objfrmActuator.grpReference.Controls["cboActuatorType"].Text == "RTK_ST_6100_Multi_Spring_Diaphragm" || clsObjectClass.objfrmActuator.grpReference.Controls["cboActuatorType"].Text == "RTK ST 6100 Multi-Spring Diaphragm" || clsObjectClass.objfrmActuator.grpReference.Controls["cboActuatorType"].Text == "Auma SA/SAR Electric" || clsObjectClass.objfrmActuator.grpReference.Controls["cboActuatorType"].Text == "STI DA Pstn. Cyl.")
                {
                    if (ComboBox1.SelectedValue != null)
                    {
                        Convert.ToInt16(ComboBox1.SelectedValue.ToString());

                    }
                    if (clsObjectClass.objfrmActuator.cboActSize.SelectedValue != null)
                    {
                        // Size ids missing from every case leave position 4 unchanged, and with no
                        // size selected the switch is skipped entirely.
                        switch (clsObjectClass.objfrmActuator.cboActSize.SelectedValue.ToString())
                        {
                            case "90":
                            case "92":
                            case "53":
                            case "46":
                                {
                                    str_orderCode[4] = "2";
                                    break;
                                }
                            case "95":
                            case "99":
                            case "60":
                            case "59":
                            case "51":
                                {
                                    str_orderCode[4] = "3";
                                    break;
                                }
                            case "102":
                            case "103":
                            case "104":
                            case "61":
                            case "63":
                            case "62":
                            case "64":
                            case "66": //for SIS Digital
                            case "65":
                            case "52":
                            case "47":
                            case "48":
                            case "49":
                                {
                                    str_orderCode[4] = "4";
                                    break;
                                }
                            case "67": //Added for SIS Digital
                            case "68": //Added for SIS Digital
                            case "50":
                                {
                                    str_orderCode[4] = "9";
                                    break;
                                }
                        }
                    }
                }
            }

            // The entries are joined with no separator, and null entries add nothing; for example
            // {"A","B","C","5","3"} gives "ABC53".
            if (str_orderCode != null)
            {
                string bb = "";
                foreach (string aa in str_orderCode)
                {

                    bb = bb + aa;
                }

                this.txtOrderCode.Text = bb;

            }
        }
	}
}
