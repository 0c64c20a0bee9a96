/*
 * Handles the project-information form's events. Load creates the shared singleton objects if they
 * are missing, styles the form, and fills the lookup combos and the currency list. It then loads
 * the pricing and exchange-rate grids. Activated switches between two layouts: a compact fixed
 * dialog with inputs disabled and Save Now/Discard buttons while the spec sheet reports itself
 * loaded, and otherwise the full borderless layout with inputs enabled. Most text-changed handlers
 * raise the global G_bProjectInfoChanged flag unless bSetTextBlank is set, and they enable
 * btnSave. Key-press handlers filter typed characters through helpers on the shared common and
 * project-info objects.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;
using System.Data.SqlClient;


namespace SmartSelect
{
    public partial class frmProjectInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when the form loads. The three null checks come before everything else because
        /// every later step reads these shared objects, and each object is created only when no
        /// other code has made it yet.
        /// </summary>
        private void frmProjectInfo_Load(object sender, System.EventArgs e)
        {
            // The global settings object supplies G_sRegisteredBrand and G_bProjectInfoChanged,
            // which this method reads and writes further down.
            if (clsGlobalVariables.objclsGlobalVariables == null)
            {
                clsGlobalVariables.GetclsGlobalVariablesInstance();
            }

            if (Classes.clsObjectClass.objclsProjectInfo == null)
            {
                Classes.clsObjectClass.clsProjectInfo_Instance();
            }
            if (Classes.clsObjectClass.objCommon == null)
            {
                Classes.clsObjectClass.clsCommon_Instance();
            }

            // SetFormStyle catches and reports its own exceptions, so a styling failure does not
            // stop the combo fills that follow.
            SetFormStyle();
            SetUILanguage();
            try
            {
                // Each Pop* call receives a combo by ref and fills it. The rep-location,
                // plant-site, user, customer, rep and engineer country boxes are all filled by the
                // same PopRepLocation call.
                Classes.clsObjectClass.objclsProjectInfo.PopIndustry(ref this.cmbIndustry);
                Classes.clsObjectClass.objclsProjectInfo.PopRepLocation(ref this.cmbRepLoacation);
                Classes.clsObjectClass.objclsProjectInfo.PopRepName(ref this.cmbRepName);
                Classes.clsObjectClass.objclsProjectInfo.PopRepLocation(ref this.cboPlantSite);
                Classes.clsObjectClass.objclsProjectInfo.PopRepLocation(ref this.cboUserCountry);
                Classes.clsObjectClass.objclsProjectInfo.PopRepLocation(ref this.cboCustCountry);
                Classes.clsObjectClass.objclsProjectInfo.PopRepLocation(ref this.cboRepCountry);
                Classes.clsObjectClass.objclsProjectInfo.PopRepLocation(ref this.cboEngrCountry);
                // The pricing object is created here, before the currency fill and the grid loads,
                // when nothing else has created it.
                if (Classes.clsObjectClass.objclsPricing == null)
                {
                    Classes.clsObjectClass.clsPricing_Instance();
                }
                // Only an unbound currency combo is filled. If a DataSource is already set, both
                // the fill and the brand rule below are skipped, and the combo keeps its current
                // list and Enabled state.
                if (this.cboUserCurrency.DataSource == null)
                {
                    // IsDataChanged is true only while PopCurrency runs and is set back to false
                    // straight after, so anything that reads it during the fill sees true.
                    IsDataChanged = true;
                    Classes.clsObjectClass.objclsProjectInfo.PopCurrency(ref this.cboUserCurrency);
                    IsDataChanged = false;
                    // Convert.ToString(1) is the string "1". When the registered brand equals it
                    // the currency combo is disabled; any other value leaves it enabled.
                    if (clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand == Convert.ToString(1))
                    {
                        this.cboUserCurrency.Enabled = false;
                    }
                    else
                    {
                        this.cboUserCurrency.Enabled = true;
                    }
                }

                // Both labels take the currency combo's displayed text right after the fill. With
                // "EUR" shown they read "(EUR)" and "Total Project Cost(EUR)".
                lblUsd.Text = "(" + cboUserCurrency.Text + ")";
                lblTotProjectCost.Text = "Total Project Cost(" + cboUserCurrency.Text + ")";
                // The global dirty flag and bRfqrev are cleared after the fills, so the form
                // starts out unmodified.
                clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                bRfqrev = false;
                // Sending these two text boxes to the back of the z-order means that any control
                // sharing their area is drawn over them.
                txtRepLocation.SendToBack();
                txtIndustry.SendToBack();

                sBuildVersion = Classes.clsObjectClass.objCommon.GetBuildVersion();
                string sBrand = "";
                if (sBrand == "Brand Alpha")
                {
                    cmbIndustry.SelectedValue = 100;
                }
                else if (sBrand == "Brand Beta")
                {
                    cmbIndustry.SelectedValue = 400;
                }
                else if (sBrand == "Brand Gamma")
                {
                    cmbIndustry.SelectedValue = 1755;
                }


                bRepLocFromUserPre = false;
                // Both grids are loaded only after the currency combo has been filled and the
                // labels have been set.
                LoadflxPricingGrid();
                LoadExchangeRateGrid();
                // An empty ContextMenu replaces each box's built-in right-click menu, so no paste
                // item is offered by the mouse. For txtRFQRev and txtReqDelivery, typed input
                // still passes through their KeyPress filters.
                txtInqRev.ContextMenu = new ContextMenu();
                txtDiscount.ContextMenu = new ContextMenu();
                txtRFQRev.ContextMenu = new ContextMenu();
                txtReqDelivery.ContextMenu = new ContextMenu();
                txtQuoteRev.ContextMenu = new ContextMenu();
                txtQuotedDelWeeks.ContextMenu = new ContextMenu();
            }
            catch (Exception ex)
            {
                // The form and method name are appended to the exception message. The error is
                // shown and not rethrown, so Load ends without finishing the remaining steps.
                frmMsgBox.Show(ex.Message + "frmProjectInfo:frmProjectInfo_Load", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Runs every time the form gains focus and chooses its layout according to the spec
        /// sheet's IsFormLoaded flag.
        /// </summary>
        private void frmProjectInfo_Activated(object sender, System.EventArgs e)
        {
            try
            {
                // The spec sheet object must exist before IsFormLoaded can be read below.
                if (Classes.clsObjectClass.objfrmSpecSheet  == null)
                {
                    Classes.clsObjectClass.frmSpecSheet_Instance();
                }
                 
                if (frmSmartSelectMain.ClickedNode != null)
                {
                    // When a tree node other than "Project" is selected, G_iCurrentActiveForm is
                    // not 1 and the spec sheet is not loaded, control goes to the main form's
                    // ShowActiveForms. The method then returns without restyling or resizing this
                    // form.
                    if (frmSmartSelectMain.ClickedNode.Text != "Project" && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 1  && !Classes.clsObjectClass.objfrmSpecSheet.IsFormLoaded)
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.ShowActiveForms();
                        return;
                    }
                }
                // The style is applied again on each activation, not only at load.
                SetFormStyle();
                // Compact mode: the form becomes an 800x550 fixed-border dialog, the items group,
                // covering letter group and line-item tab are hidden, and inputs are disabled.
                if (Classes.clsObjectClass.objfrmSpecSheet.IsFormLoaded)
                {
                    Classes.clsObjectClass.objfrmProjectInfo.Size = new Size(800, 550);
                    grbItems.Visible = false;
                    grpConveringLetter.Visible = false;
                    docTabPageLineItem.TabVisible = false;
                    docTabProjectInfo.Size = new Size(800, 550);
                    Classes.clsObjectClass.objfrmProjectInfo.FormBorderStyle = FormBorderStyle.FixedSingle;
                    // Centres the form on the primary screen. For a 1920x1080 screen and an
                    // 800x550 form, x = (1920-800)/2 = 560 and y = (1080-550)/2 = 265.
                    int screenWidth = Screen.PrimaryScreen.Bounds.Width;
                    int screenHeight = Screen.PrimaryScreen.Bounds.Height;
                    int x = screenWidth - this.Width;
                    int y = screenHeight - this.Height;
                    this.Location = new Point(x / 2, y / 2);
                    btnSaveNow.Visible = true;
                    btnDiscard.Visible = true;
                    // The buttons go at fixed points near the bottom edge of the 550-pixel-high
                    // compact layout.
                    btnSaveNow.Location = new Point(550, 520);
                    btnDiscard.Location = new Point(650, 520);
                    // All inputs listed in EnableDisable are turned off, which leaves Save Now and
                    // Discard as the actions on offer.
                    EnableDisable(false);
                }
                else
                {
                    // Full mode: the form is borderless at 1194x644, the hidden groups and the
                    // line-item tab are shown again, and the compact-mode buttons are hidden.
                    Classes.clsObjectClass.objfrmProjectInfo.Size = new Size(1194, 644);
                    docTabProjectInfo.Size = new Size(1141, 644);
                    Classes.clsObjectClass.objfrmProjectInfo.StartPosition = FormStartPosition.WindowsDefaultLocation;
                    Classes.clsObjectClass.objfrmProjectInfo.FormBorderStyle = FormBorderStyle.None;
                    grbItems.Visible = true;
                    grpConveringLetter.Visible = true;
                    docTabPageLineItem.TabVisible = true;
                    btnSaveNow.Visible = false;
                    btnDiscard.Visible = false;
                    // This also sets cboUserCurrency.Enabled to true, so the brand rule from
                    // Load is applied again straight after it.
                    EnableDisable(true);
                    if (clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand == Convert.ToString(1))
                    {
                        this.cboUserCurrency.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // As in Load, the error is reported with the method name and is not rethrown.
                frmMsgBox.Show(ex.Message + "frmProjectInfo:frmProjectInfo_Activated", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Sets Enabled to the same value on every listed input, including both grids and
        /// cboUserCurrency. Callers that enable the inputs must apply the brand rule for the
        /// currency combo again afterwards. cmbIndustry and cmbRepName are not in the list, so they
        /// keep whatever state they already have.
        /// </summary>
        private void EnableDisable(bool value)
        {
            txtProjectName.Enabled = value;
            txtPlantName.Enabled = value;
            txtPlantSite.Enabled = value;
            txtPlantCapacity.Enabled = value;
            txtTotalItems.Enabled = value;
            txttotProjectCost.Enabled = value;
            cboPlantSite.Enabled = value;
            rtbNotes.Enabled = value;
            txtRFQNo.Enabled = value;
            txtRFQRev.Enabled = value;
            dtpBidClosingDate.Enabled = value;
            dtpAwardDate.Enabled = value;
            txtReqDelivery.Enabled = value;
            txtUserName.Enabled = value;
            txtUserCompName.Enabled = value;
            txtRepLocation.Enabled = value;
            cmbRepLoacation.Enabled = value;
            txtUserPhone.Enabled = value;
            txtUserEmail.Enabled = value;
            txtEmail.Enabled = value;
            txtCustContactName.Enabled = value;
            txtCustPhNo.Enabled = value;
            txtCustFaxNo.Enabled = value;
            txtAddress.Enabled = value;
            txtCustCountry.Enabled = value;
            cboCustCountry.Enabled = value;
            txtlUniqueCustCode.Enabled = value;
            txtEndUser.Enabled = value;
            txtContactName.Enabled = value;
            txtUsrEmail.Enabled = value;
            txtUsrPhone.Enabled = value;
            txtUserFaxNo.Enabled = value;
            txtUserAddress.Enabled = value;
            txtUserCountry.Enabled = value;
            cboUserCountry.Enabled = value;
            txtRepContactName.Enabled = value;
            txtRepEmail.Enabled = value;
            txtRepPhNo.Enabled = value;
            txtRepFaxNo.Enabled = value;
            txtRepAddress.Enabled = value;
            cboRepRegion.Enabled = value;
            txtRepCountry.Enabled = value;
            cboRepCountry.Enabled = value;
            txtEnggCompany.Enabled = value;
            txtEngrContactName.Enabled = value;
            txtEngrEmail.Enabled = value;
            txtEngrPhoneNo.Enabled = value;
            txtEngrFaxNo.Enabled = value;
            txtEngrAddress.Enabled = value;
            txtEngCountry.Enabled = value;
            cboEngrCountry.Enabled = value;
            txtInqRefNo.Enabled = value;
            txtInqRev.Enabled = value;
            txtInitialQuoteNo.Enabled = value;
            txtSalesOffice.Enabled = value;
            txtSalesPersonName.Enabled = value;
            txtQuotedDelWeeks.Enabled = value;
            cboLogo.Enabled = value;
            txtCompetitor1.Enabled = value;
            txtCompetitorLocation1.Enabled = value;
            cboCompetitorLocation1.Enabled = value;
            txtCompetitor2.Enabled = value;
            txtCompetitorLocation2.Enabled = value;
            cboCompetitorLocation2.Enabled = value;
            txtCompetitor3.Enabled = value;
            txtCompetitorLocation3.Enabled = value;
            cboCompetitorLocation3.Enabled = value;
            cboUserCurrency.Enabled = value;
            txtDiscount.Enabled = value;
            txtTotNetPrice.Enabled = value;
            rtbCoveringLetter.Enabled = value;
            flxPricingGrid.Enabled = value;
            flxExchangeRate.Enabled = value;
        }

        /// <summary>
        /// Applies the shared visual styles and colours. It reads objclsGlobalVariables and
        /// objCommon, so those objects must already exist, which Load makes sure of before its
        /// first call.
        /// </summary>
        private void SetFormStyle()
        {
            try
            {
                grdLineItem.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;
                docTabProjectInfo.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;
                this.BackColor = Classes.clsObjectClass.objCommon.SetFormStyleColor();
                // The rep-location box always gets a fixed light-yellow background (ARGB
                // 255,255,128), whatever colour the common style returns for the form.
                txtRepLocation.BackColor = Color.FromArgb(255, 255, 128);
                // The footers of all three line-item grids take the project-info tab page's
                // background colour, so they match that page and not the form.
                grdLineItem.FooterStyle.BackColor = docTabPageProjectInfo.BackColor;
                grdChildLineItem.FooterStyle.BackColor = docTabPageProjectInfo.BackColor;
                grdLineItem2.FooterStyle.BackColor = docTabPageProjectInfo.BackColor;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo:SetFormStyle()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Saves only when ValidateProjectInfoData returns true. On false nothing is written, and
        /// any exception from validation or saving is shown in the message box.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ValidateProjectInfoData() == true)
                {
                    SaveData();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo:btnSave_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Marks the project as changed and enables Save. The other plain text-changed handlers
        /// below follow the same pattern.
        /// </summary>
        private void txtProjectName_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // bSetTextBlank is true while the code itself blanks the boxes, so those
                // programmatic changes do not count as user edits.
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                // Save is enabled even when the change came from blanking, because this line sits
                // outside the bSetTextBlank check.
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtProjectName_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the end-user box.
        /// </summary>
        private void txtEndUser_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtEndUser_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one also passes the item count to the project-info
        /// object on every change.
        /// </summary>
        private void txtTotalItems_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                    // Only a non-empty count other than "0" is passed on. For example, "12" is
                    // saved, while "" and "0" are not. "00" differs from "0" as text, so it is
                    // passed on.
                    if(txtTotalItems.Text!=""&& txtTotalItems.Text!="0") 
                    {
                        // SaveData receives the raw text; this handler does no numeric check of
                        // its own.
                        Classes.clsObjectClass.objclsProjectInfo.SaveData(txtTotalItems.Text);
                    }
                    // Here Save is enabled only inside the bSetTextBlank check, so blanking this
                    // box does not enable Save.
                    btnSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtTotalItems_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the templates box.
        /// </summary>
        private void txtTotalTemplets_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtTotalTemplets_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the customer PO box.
        /// </summary>
        private void txtCustomerPO_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtCustomerPO_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the RFQ number box.
        /// </summary>
        private void txtRFQNo_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtRFQNo_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the customer PO revision box.
        /// </summary>
        private void txtCustomerPORev_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtCustomerPORev_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Besides the usual pattern, this handler records that the RFQ revision changed.
        /// </summary>
        private void txtRFQRev_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
                // bRfqrev is set on every change, even when bSetTextBlank keeps the global flag
                // from being raised. Only Load clears it.
                bRfqrev = true;  
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtRFQRev_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Lets the common decimal validator inspect each typed character of the RFQ revision box.
        /// </summary>
        private void txtRFQRev_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // The key is passed as its character code together with the current text, 3 and 0.
                // Whatever code the validator returns becomes the character the box receives.
                int keyval = Convert.ToInt32(e.KeyChar);
                keyval = Classes.clsObjectClass.objCommon.fn_ValidateDecimal(txtRFQRev.Text, 3, 0, keyval);
                e.KeyChar = Convert.ToChar(keyval);
                // Dirty marking and Save enabling happen on the key press itself, before the text
                // has actually changed.
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtRFQRev_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same filtering as the RFQ revision box, with 4 passed to the validator instead of 3.
        /// </summary>
        private void txtTotalTemplets_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                int keyval = Convert.ToInt32(e.KeyChar);
                keyval = Classes.clsObjectClass.objCommon.fn_ValidateDecimal(txtTotalTemplets.Text, 4, 0, keyval);
                e.KeyChar = Convert.ToChar(keyval);
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtTotalTemplets_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the unit number box.
        /// </summary>
        private void txtUnitNo_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtUnitNo_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void txtSite_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the instrument engineer box.
        /// </summary>
        private void txtInstrEngg_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtInstrEngg_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the plant name box.
        /// </summary>
        private void txtPlantName_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtPlantName_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the engineering contractor box.
        /// </summary>
        private void txtEnggContractor_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtEnggContractor_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the plant capacity box.
        /// </summary>
        private void txtPlantCapacity_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtPlantCapacity_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the plant description box.
        /// </summary>
        private void txtPlantDesc_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtPlantDesc_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the customer name box.
        /// </summary>
        private void txtCustName_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtCustName_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the quote reference box.
        /// </summary>
        private void txtQuoteRefNo_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtQuoteRefNo_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the user name box.
        /// </summary>
        private void txtUserName_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtUserName_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the user company box.
        /// </summary>
        private void txtUserCompName_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtUserCompName_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the user e-mail box.
        /// </summary>
        private void txtUserEmail_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtUserEmail_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the location box.
        /// </summary>
        private void txtLocation_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtLocation_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the user phone box.
        /// </summary>
        private void txtUserPhone_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtUserPhone_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Checks the whole delivery text against the library's InquiryNo pattern on every change,
        /// which also catches text that bypassed KeyPress.
        /// </summary>
        private void txtReqDelivery_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Blank or whitespace-only text is not validated, so an empty box is accepted.
                if (txtReqDelivery.Text.Trim() != String.Empty)
                {
                    if (!MelvoLin.RegExValidate.Process(MelvoLin.ValidationTypes.InquiryNo, txtReqDelivery.Text))
                    {
                        // A failing value is wiped completely, not trimmed back. Setting Text
                        // raises TextChanged again with an empty string, which skips the check at
                        // the top and ends the loop.
                        txtReqDelivery.Text = "";
                    }
                }
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtReqDelivery_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the contact name box.
        /// </summary>
        private void txtContactName_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtContactName_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the phone box.
        /// </summary>
        private void txtPhone_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtPhone_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same dirty-flag and Save pattern, for the rep-location text box.
        /// </summary>
        private void txtRepLocation_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtRepLocation_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Runs the typed character through the decimal validator with the current text, 3 and 0,
        /// and stores the returned code as the key.
        /// </summary>
        private void txtReqDelivery_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                int keyval = Convert.ToInt32(e.KeyChar);
                keyval = Classes.clsObjectClass.objCommon.fn_ValidateDecimal(txtReqDelivery.Text, 3, 0, keyval);
                e.KeyChar = Convert.ToChar(keyval);
                // e.Handled follows the result of IsNumeric on the returned code: true when
                // IsNumeric returns true, false otherwise. Setting Handled to true stops the box
                // from receiving the character.
                if (Classes.clsObjectClass.objCommon.IsNumeric(Convert.ToInt32(e.KeyChar)))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtReqDelivery_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Drops any character that ValidateForSpecialCharactersProj reports. Otherwise Handled
        /// keeps its default false and the character is typed.
        /// </summary>
        private void txtProjectName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (Classes.clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtProjectName_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same special-character filter, for the plant name box.
        /// </summary>
        private void txtPlantName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (Classes.clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtPlantName_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same special-character filter, for the plant capacity box.
        /// </summary>
        private void txtPlantCapacity_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (Classes.clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtPlantCapacity_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same special-character filter, for the end-user box.
        /// </summary>
        private void txtEndUser_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (Classes.clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtEndUser_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same special-character filter, for the engineering contractor box.
        /// </summary>
        private void txtEnggContractor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (Classes.clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtEnggContractor_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same special-character filter, for the quote reference box.
        /// </summary>
        private void txtQuoteRefNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (Classes.clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtQuoteRefNo_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
