/*
 * Event handlers for the project information form's edit controls. Most TextChanged and
 * ValueChanged handlers follow one pattern: unless the form's bSetTextBlank field is true, they
 * set the application-wide G_bProjectInfoChanged flag on clsGlobalVariables.objclsGlobalVariables,
 * and then they enable btnSave in every case. The category and probability-of-winning combo boxes
 * also call SetOtherValue and change which of two overlapping controls is on top. The customer
 * email is copied into the destination email box. MouseMove handlers refresh supValvetooltip,
 * using either the hovered control's own text or a fixed resource message. Every handler with a
 * try block reports exceptions through frmMsgBox instead of letting them escape.
 */
using System;
using System.Resources;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1Input;
using MelvoLin;
using SmartSelect.LanguageResources;
namespace SmartSelect
{
    public partial class frmProjectInfo : Form
    {
		/// <summary>
		/// Hovering the rep email icon shows the email validation message from ErrorMessages,
		/// whatever the field currently holds.
		/// </summary>
		private void pbxRepEmail_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(pbxRepEmail, ErrorMessages.resEmailValidate);
		}
		/// <summary>
		/// The engineering company icon shows the same email validation resource text as the rep
		/// email icon.
		/// </summary>
		private void pbxEngCmpy_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(pbxEngCmpy, ErrorMessages.resEmailValidate);	
       	}
   		/// <summary>
   		/// Marks the project as changed and copies the customer email into the destination email
   		/// box.
   		/// </summary>
   		private void txtEmail_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// G_bProjectInfoChanged lives on a shared global object, so it is visible outside
				// this form. While bSetTextBlank is true the flag keeps whatever value it had, but
				// Save is still enabled on the next line.
				if(bSetTextBlank == false)
				{
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
                btnSave.Enabled = true;
				// Setting txtDestEmail.Text can raise txtDestEmail_TextChanged, which runs the
				// same flag and Save logic again. Any edit here overwrites whatever was typed into
				// the destination email before.
				txtDestEmail.Text = txtEmail.Text;
			}
			catch(Exception ex)
			{
                // The message starts with the form and handler name, so the dialog shows where the
                // failure happened. The exception is not rethrown, so the rest of the event chain
                // carries on.
                frmMsgBox.Show("ProjectInfo: txtEmail_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

        /// <summary>
        /// Marks a change and keeps the category combo and the txtCategory text box in step through
        /// SetOtherValue.
        /// </summary>
        private void cboCategory_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
                btnSave.Enabled = true;
				// With no selected value, both SetOtherValue and the z-order swap are skipped. The
				// check also guards the ToString call below, which would throw on null.
				if(cboCategory.SelectedValue != null)
				{
					// The third argument is the literal caption "Category", passed to the form's
					// shared SetOtherValue helper together with the combo and its paired text box.
					SetOtherValue(cboCategory,txtCategory,"Category");
					// The comparison is done on the string form of SelectedValue. For example, a
					// value whose ToString gives "12" puts txtCategory behind and cboCategory in
					// front. A value of "83" leaves the stacking order as it was.
					if(cboCategory.SelectedValue.ToString() != "83")
					{
						txtCategory.SendToBack();
						cboCategory.BringToFront();
					}

				}
			}
			catch(Exception ex)
			{
				frmMsgBox.Show("ProjectInfo:cboCategory_TextChanged" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

       /// <summary>
       /// Works like cboCategory_TextChanged, but for the probability-of-winning combo and its
       /// paired txtProbOfWin box.
       /// </summary>
       private void cboProblWin_TextChanged(object sender, EventArgs e)
		{
			try
			{

				if(bSetTextBlank == false)
				{
						clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
				}
                btnSave.Enabled = true;
				
				// Without this check, a combo with no selection would throw a
				// NullReferenceException at the ToString call below, and the catch block would
				// show it as an error.
				if(cboProblWin.SelectedValue != null)
				{
					SetOtherValue(cboProblWin,txtProbOfWin,"Probability Of Winning");
					// Any value other than "76" brings the combo forward over txtProbOfWin. The
					// value "76" leaves the z-order to whatever set it before.
					if(cboProblWin.SelectedValue.ToString() != "76")
					{
						txtProbOfWin.SendToBack();
						cboProblWin.BringToFront();
					}
				}
			}
			catch(Exception ex)
			{
				frmMsgBox.Show("ProjectInfo:cboProblWin_TextChanged" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
   
   		}
		/// <summary>
		/// The tooltip is reassigned on every mouse move, so it always shows the reference number
		/// as it reads now, including after edits.
		/// </summary>
		private void txtQuoteRefNo_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(txtQuoteRefNo, txtQuoteRefNo.Text);
		}
		/// <summary>
		/// Inquiry reference number edits mark the project as changed, subject to bSetTextBlank,
		/// and always re-enable Save.
		/// </summary>
		private void txtInqRefNo_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
                        clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
                btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtInqRefNo_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// The inquiry revision icon is given the same email validation message used by the email
		/// icons.
		/// </summary>
		private void pbxtxtInqRev_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(pbxtxtInqRev, ErrorMessages.resEmailValidate);
        }
		/// <summary>
		/// The quote revision icon shows a number-entry hint.
		/// </summary>
		private void pbxQuoteRev_MouseMove(object sender, MouseEventArgs e)
		{
			// The hint comes from Resource.resEnterNumber, formatted with the global culture info.
			// sCultureSymbol fills its placeholder, so the text follows the culture settings held
			// in clsGlobalVariables.
			supValvetooltip.SetToolTip(pbxQuoteRev, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnterNumber, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }
		/// <summary>
		/// The inquiry revision box follows the standard change-tracking pattern and validates
		/// nothing here.
		/// </summary>
		private void txtInqRev_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
                        clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
                btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtInqRev_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Any text change, including clearing the quote revision box, counts as a change to the
		/// project information.
		/// </summary>
		private void txtQuoteRev_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
                        clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
                btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtQuoteRev_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Edits to the preparer name set the shared changed flag unless bSetTextBlank is true.
		/// Save is enabled either way.
		/// </summary>
		private void txtPreparedBy_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
                        clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
                btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtPreparedBy_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

        /// <summary>
        /// This also runs when txtEmail_TextChanged copies the customer email here, not only when
        /// the user types.
        /// </summary>
        private void txtDestEmail_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtDestEmail_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}

		}
		/// <summary>
		/// Sales office edits use the same guarded flag update and unconditional Save enabling.
		/// </summary>
		private void txtSalesOffice_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtSalesOffice_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Sales person name changes are tracked the same way as the other sales fields.
		/// </summary>
		private void txtSalesPersonName_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtSalesPersonName_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Each of the three competitor boxes has its own copy of this handler. Only the handler
		/// name in the error message differs.
		/// </summary>
		private void txtCompetitor1_TextChanged(object sender, EventArgs e)
		{
			try
			{

				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtCompetitor1_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Second competitor box, same change-tracking behavior as the first.
		/// </summary>
		private void txtCompetitor2_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtCompetitor2_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Third competitor box, same change-tracking behavior as the first.
		/// </summary>
		private void txtCompetitor3_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtCompetitor3_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// The covering letter rich text box is tracked like the plain text boxes. Any TextChanged
		/// on it counts as an edit.
		/// </summary>
		private void rtbCoveringLetter_TextChanged(object sender, EventArgs e)
		{
			try
			{

				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: rtbCoveringLetter_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Shows the currently displayed category text as the tooltip, refreshed on every mouse
		/// move so it follows the selection.
		/// </summary>
		private void cboCategory_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(cboCategory,cboCategory.Text);
		}
		/// <summary>
		/// The probability combo's tooltip mirrors its visible text in the same way.
		/// </summary>
		private void cboProblWin_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(cboProblWin,cboProblWin.Text);
		}
		/// <summary>
		/// The three competitor location combos each mirror their own current text into the shared
		/// tooltip component.
		/// </summary>
		private void cboCompetitorLocation1_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(cboCompetitorLocation1,cboCompetitorLocation1.Text);
		}
		private void cboCompetitorLocation2_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(cboCompetitorLocation2,cboCompetitorLocation2.Text);
		}
		private void cboCompetitorLocation3_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(cboCompetitorLocation3,cboCompetitorLocation3.Text);
		}

		/// <summary>
		/// The RFQ number icon uses the same culture-formatted number hint as the quote revision
		/// icon.
		/// </summary>
		private void pbxRFQNo_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(pbxRFQNo, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnterNumber,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

		/// <summary>
		/// The country combos for customer, user, rep and engineering each set their tooltip to
		/// their own displayed text.
		/// </summary>
		private void cboCustCountry_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(cboCustCountry,cboCustCountry.Text);
		}
		private void cboUserCountry_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(cboUserCountry,cboUserCountry.Text);
		}
		private void cboRepCountry_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(cboRepCountry,cboRepCountry.Text);
		}
		private void cboEngrCountry_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(cboEngrCountry,cboEngrCountry.Text);
		}

		/// <summary>
		/// The plant site tooltip is set from its text except at one selection position.
		/// </summary>
		private void cboPlantSite_MouseMove(object sender, MouseEventArgs e)
		{
			// This compares the selected index, not the value, as a string. At index 9, the tenth
			// item, SetToolTip is skipped, so the tooltip keeps whatever text was assigned last.
			// Any other index, including -1 for no selection, updates it.
			if(cboPlantSite.SelectedIndex.ToString() != "9")
			{
				supValvetooltip.SetToolTip(cboPlantSite,cboPlantSite.Text);
			}
		}
		/// <summary>
		/// The industry combo's tooltip follows its current text.
		/// </summary>
		private void cmbIndustry_MouseMove(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(cmbIndustry,cmbIndustry.Text);
		}
	
		/// <summary>
		/// The rep location combo's tooltip follows its current text.
		/// </summary>
		private void cmbRepLoacation_MouseMove_1(object sender, MouseEventArgs e)
		{
			supValvetooltip.SetToolTip(cmbRepLoacation,cmbRepLoacation.Text);
		}

		/// <summary>
		/// Customer phone edits are tracked with no format check. The box accepts any text as far
		/// as this handler is concerned.
		/// </summary>
		private void txtCustPhNo_TextChanged(object sender, EventArgs e)
		{
			try
			{

				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
				frmMsgBox.Show("ProjectInfo: txtCustPhNo_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}

		}
		/// <summary>
		/// Customer fax edits follow the same pattern as the phone number.
		/// </summary>
		private void txtCustFaxNo_TextChanged(object sender, EventArgs e)
		{

			try
			{

				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtCustFaxNo_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Customer address changes set the global flag when bSetTextBlank is false and always
		/// enable Save.
		/// </summary>
		private void txtAddress_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
				frmMsgBox.Show("ProjectInfo: txtAddress_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Customer country text changes are tracked like any other text field.
		/// </summary>
		private void txtCustCountry_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
                        clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
                btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtCustCountry_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Region combos react to TextChanged, so selecting a different item and typing into the
		/// box both count as a change.
		/// </summary>
		private void cboRegion_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
                        clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
                btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: cboRegion_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Unique customer code edits are tracked like the other customer fields.
		/// </summary>
		private void txtlUniqueCustCode_TextChanged(object sender, EventArgs e)
		{
			try
			{

				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtlUniqueCustCode_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// ValueChanged fires for programmatic assignments as well as user picks. This handler
		/// cannot tell them apart and relies only on bSetTextBlank to decide whether to set the
		/// flag.
		/// </summary>
		private void dtpBidClosingDate_ValueChanged(object sender, EventArgs e)
		{

			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: dtpBidClosingDate_ValueChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}

		}
		/// <summary>
		/// The award date picker follows the same guarded pattern as the bid closing date.
		/// </summary>
		private void dtpAwardDate_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: dtpAwardDate_ValueChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// The requested delivery date picker follows the same guarded pattern as the other dates.
		/// </summary>
		private void dtpReqDeliveryDate_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: dtpReqDeliveryDate_ValueChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// User email edits are tracked but, unlike txtEmail, are not copied to any other box.
		/// </summary>
		private void txtUsrEmail_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
				frmMsgBox.Show("ProjectInfo: txtUsrEmail_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}

		}
		/// <summary>
		/// User phone edits mark the project changed in the usual way.
		/// </summary>
		private void txtUsrPhone_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtUsrPhone_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// User fax edits mark the project changed in the usual way.
		/// </summary>
		private void txtUserFaxNo_TextChanged(object sender, EventArgs e)
		{
			try
			{

				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtUserFaxNo_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}	
		}
	
		/// <summary>
		/// User address edits mark the project changed in the usual way.
		/// </summary>
		private void txtUserAddress_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
				frmMsgBox.Show("ProjectInfo: txtUserAddress_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// User country text edits are tracked the same as the customer country box.
		/// </summary>
		private void txtUserCountry_TextChanged(object sender, EventArgs e)
		{

			try
			{

				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtUserCountry_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// User region combo edits are tracked the same as the customer region combo.
		/// </summary>
		private void cboUserRegion_TextChanged(object sender, EventArgs e)
		{
			try
			{

				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: cboUserRegion_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Rep name edits set the shared flag unless bSetTextBlank is true.
		/// </summary>
		private void txtRepName_TextChanged(object sender, EventArgs e)
		{

			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtRepName_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Rep agent ID edits are tracked with no format or uniqueness check here.
		/// </summary>
		private void txtRepAgentID_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtRepAgentID_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Rep email edits are tracked. The email hint for this field comes from the
		/// pbxRepEmail_MouseMove tooltip.
		/// </summary>
		private void txtRepEmail_TextChanged(object sender, EventArgs e)
		{
			try
			{

				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtRepEmail_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}

		}
		/// <summary>
		/// Rep phone edits mark the project changed in the usual way.
		/// </summary>
		private void txtRepPhNo_TextChanged(object sender, EventArgs e)
		{

			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtRepPhNo_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Rep fax edits mark the project changed in the usual way.
		/// </summary>
		private void txtRepFaxNo_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtRepFaxNo_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Rep address edits mark the project changed in the usual way.
		/// </summary>
		private void txtRepAddress_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
				frmMsgBox.Show("ProjectInfo: txtRepAddress_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Rep region combo edits are tracked like the other region combos.
		/// </summary>
		private void cboRepRegion_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
						clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: cboRepRegion_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Rep country text edits are tracked like the other country boxes.
		/// </summary>
		private void txtRepCountry_TextChanged(object sender, EventArgs e)
		{

			try
			{
				if(bSetTextBlank == false)
				{
                        clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtRepCountry_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Engineering company name edits mark the project changed in the usual way.
		/// </summary>
		private void txtEnggCompany_TextChanged(object sender, EventArgs e)
		{

			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtEnggCompany_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Engineering contact name edits mark the project changed in the usual way.
		/// </summary>
		private void txtEngrContactName_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtEngrContactName_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Engineering email edits mark the project changed in the usual way.
		/// </summary>
		private void txtEngrEmail_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtEngrEmail_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Engineering phone edits mark the project changed in the usual way.
		/// </summary>
		private void txtEngrPhoneNo_TextChanged(object sender, EventArgs e)
		{
			try
			{

				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtEngrPhoneNo_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Engineering fax edits mark the project changed in the usual way.
		/// </summary>
		private void txtEngrFaxNo_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtEngrFaxNo_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Engineering address edits mark the project changed in the usual way.
		/// </summary>
		private void txtEngrAddress_TextChanged(object sender, EventArgs e)
		{

			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
				frmMsgBox.Show("ProjectInfo: txtEngrAddress_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Engineering country text edits mark the project changed in the usual way.
		/// </summary>
		private void txtEngCountry_TextChanged(object sender, EventArgs e)
		{

			try
			{
				if(bSetTextBlank == false)
				{
						clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtEngCountry_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Engineering region combo edits mark the project changed in the usual way.
		/// </summary>
		private void cboEngrRegion_TextChanged(object sender, EventArgs e)
		{

			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: cboEngrRegion_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// This is the free-text category box paired with cboCategory through SetOtherValue. Its
		/// edits are tracked like the other fields.
		/// </summary>
		private void txtCategory_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(txtCategory.Text == string.Empty)
				{
					btnSave.Enabled = false;
				}
				// The flag update is guarded by bSetTextBlank as in the other handlers. Whatever
				// the empty check above decided, Save ends up enabled once this block finishes.
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: txtCategory_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		   
		}
		/// <summary>
		/// Quote status combo changes, whether typed or selected, set the shared changed flag
		/// unless bSetTextBlank is true, and always enable Save.
		/// </summary>
		private void cboQuoteStatus_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(bSetTextBlank == false)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
			  	}
				btnSave.Enabled = true;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("ProjectInfo: cboQuoteStatus_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}

		}
   }
}
