/*
 * Loads the stored PROJECTINFO record into the project information form and keeps its lookup
 * combos, free-text fallbacks and read-only states in line with it. SetData reads every row of
 * PROJECTINFO through the shared FillDataTable helper and writes each column into a text box, date
 * picker or combo. Combos are filled on demand when their DataSource is still null, and
 * FillCountry is called once per country combo, each call running its own query of the same table.
 * For several lookups one reserved code marks a custom value: the combo is pushed behind a yellow
 * text box that holds the custom text. SetTotalItems refreshes only the item count, and each
 * method catches its own exceptions and shows them through frmMsgBox with the method name.
 */
using SmartSelect.Classes;
using MelvoLin;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Web;
using System.Globalization;


namespace SmartSelect
{
    public partial class frmProjectInfo : Form
    {
        #region setdata
        /// <summary>
        /// Copies the PROJECTINFO table into the form. The query has no filter, so with more than
        /// one row each pass of the loop overwrites the same controls and the last row is what
        /// stays on screen. Most lookups follow one pattern: fill the combo if it has no
        /// DataSource, treat empty or "0" as not set, and treat one reserved code as custom text.
        /// Any exception, including a failed number or date conversion, stops the load at that
        /// field and is shown as a message.
        /// </summary>
        private void SetData()
        {      
            // Lets pending window messages run before the queries start, so the form can repaint
            // while it loads.
            Application.DoEvents();
            try
            {
                // bInsetData stays true while the controls are written and is cleared after the
                // loop finishes; bSetTextBlank stays true until the country combos have been
                // filled further down.
                bInsetData = true;
                string sID = "";
                this.bSetTextBlank = true;
                sQuery = "SELECT * from PROJECTINFO";
                // All columns of the table are read with no WHERE clause, so every row is loaded
                // in turn.
                DataTable dtProjInfo = clsObjectClass.objCommon.FillDataTable(sQuery,
                    clsGlobalVariables.objclsGlobalVariables.sProjectConnString); 

                foreach (DataRow row in dtProjInfo.Rows)
                {
                    this.txtProjectName.Text = row["Name"].ToString();
                    this.txtEndUser.Text = row["EndUser"].ToString();
                    // txtTotalItems is read-only, so the flag is lifted only for the assignment
                    // and restored at once; txtTotalTemplets is handled the same way but is always
                    // cleared.
                    this.txtTotalItems.ReadOnly = false;
                    this.txtTotalItems.Text = row["TotalItem"].ToString();
                    this.txtTotalItems.ReadOnly = true;
                    this.txtTotalTemplets.ReadOnly = false;
                    this.txtTotalTemplets.Text = "";
                    this.txtTotalTemplets.ReadOnly = true;
                    this.rtbNotes.Text = row["Notes"].ToString();
                    this.txtRFQNo.Text = row["RFQNo"].ToString();
                    // When bRfqrev is false, a stored revision of "0" is shown as an empty box.
                    // When it is true, the raw value, including "0", is shown.
                    if (!(this.bRfqrev))
                    {
                        if (row["RFQNoRev"].ToString() == "0")
                        {
                            this.txtRFQRev.Text = "";
                        }
                        else
                        {
                            this.txtRFQRev.Text = row["RFQNoRev"].ToString();
                        }
                    }
                    else if (this.bRfqrev)
                    {
                        this.txtRFQRev.Text = row["RFQNoRev"].ToString();
                    }
                    this.txtQuoteRefNo.Text = row["QuoteRefNo"].ToString();
                    this.txtQuoteRev.Text = row["QuoteRev"].ToString();
                    this.txtQuoteRefNo.ReadOnly = false;

                    // Values of four characters or fewer, including an empty column or DBNull,
                    // which gives an empty string, fall back to today's date.
                    if (row["QuoteRefDate"].ToString().Length > 4)
                    {
                        System.DateTime dtRefdate = new System.DateTime();
                        // This branch parses with the current culture. Formatting to dd-MMM-yyyy
                        // and parsing back drops the time of day, so the picker only receives a
                        // midnight value from this path.
                        if (System.DateTime.TryParse(row["QuoteRefDate"].ToString(), out dtRefdate) == true)
                        {
                            dtRefdate = Convert.ToDateTime(row["QuoteRefDate"].ToString());
                            string sQuoteRefDate = dtRefdate.ToString("dd-MMM-yyyy");
                            this.dtpQutRefDt.Value = Convert.ToDateTime(sQuoteRefDate);
                        }
                        else
                        {
                            // When the current culture cannot parse the text, it is parsed again
                            // with a provider whose short date pattern is dd-MMM-yyyy and whose
                            // separator is a dash. The result is then round-tripped through
                            // ToString and Convert.ToDateTime in the current culture. If this
                            // parse also fails, the exception ends SetData.
                            string odate = row["QuoteRefDate"].ToString();
                            DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
                            dtfi.ShortDatePattern = "dd-MMM-yyyy";
                            dtfi.DateSeparator = "-";
                            System.DateTime dnt = Convert.ToDateTime(odate, dtfi);
                            string odatenow = dnt.ToString();
                            this.dtpQutRefDt.Value = Convert.ToDateTime(odatenow);
                        }
                    }
                    else
                    {
                        this.dtpQutRefDt.Value = System.DateTime.Today;
                    }
                    // A literal "null" string and DBNull both mean no date: the picker's check box
                    // is cleared and its Value is left as it was. Otherwise the text is parsed
                    // with DateTime.Parse in the current culture and the picker is checked.
                    if (row["InquiryDate"].ToString() == "null" || row["InquiryDate"] == DBNull.Value)
                    {
                        this.dtpInqDt.Checked = false;
                    }
                    else
                    {
                        this.dtpInqDt.Checked = true;
                        this.dtpInqDt.Value = DateTime.Parse(row["InquiryDate"].ToString());
                    }
                    if ((row["ScheduleDate"].ToString() == "null") || (row["ScheduleDate"] == DBNull.Value))
                    {
                        this.dtpScheduledfDt.Checked = false;
                    }
                    else
                    {
                        dtpScheduledfDt.Checked = true;

                        this.dtpScheduledfDt.Value = DateTime.Parse(row["ScheduleDate"].ToString());
                    }

                    // RevisionDate has no else branch. When the column is "null" or DBNull, the
                    // picker's Checked state and value stay as they already were.
                    if ((row["RevisionDate"].ToString() != "null") && (row["RevisionDate"] != DBNull.Value))
                    {
                        dtpRevisionDate.Checked = true;
                        this.dtpRevisionDate.Value =  DateTime.Parse(row["RevisionDate"].ToString());
                    }

                    if (row["EstimatedAwardDate"].ToString() == "null" || row["EstimatedAwardDate"] == DBNull.Value)
                    {
                        this.dtpAwardDate.Checked = false;
                    }
                    else
                    {
                        this.dtpAwardDate.Checked = true;
                        // Only the date part of the award date is kept. The other date pickers
                        // receive the parsed value with its time.
                        this.dtpAwardDate.Value = DateTime.Parse(row["EstimatedAwardDate"].ToString()).Date;
                    }
                    if (row["BidClosingDate"].ToString() == "null" || row["BidClosingDate"] == DBNull.Value)
                    {
                        this.dtpBidClosingDate.Checked = false;
                    }
                    else
                    {
                        this.dtpBidClosingDate.Checked = true;
                        this.dtpBidClosingDate.Value = DateTime.Parse(row["BidClosingDate"].ToString());
                    }
                    this.txtPlantName.Text = row["PlantName"].ToString();
                    this.txtCustName.Text = row["CustomerName"].ToString();
                    this.txtEnggCompany.Text = row["EngCompName"].ToString();
                    this.txtPlantCapacity.Text = row["PlantCapacity"].ToString();
                    this.txtPlantDesc.Text = row["PlantDescription"].ToString();
                    //Industry Code
                    sID = "";
                    // IndustryCode selects from cmbIndustry. The code "1800" marks a custom
                    // industry: the text box is brought in front of the combo, filled from
                    // CustomIndustryCode and shaded yellow. The combo still gets 1800 as its
                    // value, so the code itself stays selected.
                    sID = row["IndustryCode"].ToString();
                    if (!string.IsNullOrEmpty(sID) && sID != "0")
                    {
                        if (sID != "1800")
                        {
                            // Convert.ToInt16 throws for text that is not a whole number or lies
                            // outside -32768..32767, which ends the load through the catch block.
                            this.cmbIndustry.SelectedValue = Convert.ToInt16(sID);
                            this.cmbIndustry.BringToFront();
                            this.txtIndustry.SendToBack();
                        }
                        else
                        {
                            this.cmbIndustry.SendToBack();
                            this.txtIndustry.BringToFront();
                            this.txtIndustry.Text = row["CustomIndustryCode"].ToString();
                            this.txtIndustry.BackColor = System.Drawing.Color.Yellow;
                            this.cmbIndustry.SelectedValue = sID;
                        }
                    }
                    else
                    {
                        // With no stored industry, a default is chosen by G_iBrandID, and brands
                        // 3, 4 and 5 share 1755. Any other brand ID leaves the combo's selection
                        // unchanged, though the combo is still brought to the front.
                        if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1)
                        {
                            this.cmbIndustry.SelectedValue = 100;
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
                        {
                            this.cmbIndustry.SelectedValue = 400;
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                        {
                            this.cmbIndustry.SelectedValue = 1755;
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 4)
                        {
                            this.cmbIndustry.SelectedValue = 1755;
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 5)
                        {
                            this.cmbIndustry.SelectedValue = 1755;
                        }
                        this.cmbIndustry.BringToFront();
                        this.txtIndustry.SendToBack();
                    }
                    // Rep Location 
                    sID = "0";
                    // A RepLocation that is empty or exactly "1" is treated as unset, and the
                    // location comes from GetUserLocation instead. bLocationFromUserPref records
                    // which source was used, so the custom branch below knows where to read its
                    // text.
                    if ((!string.IsNullOrEmpty(row["RepLocation"].ToString())) && (row["RepLocation"].ToString() != "1"))
                    {
                        sID = row["RepLocation"].ToString();
                        bLocationFromUserPref = false;
                    }
                    else
                    {
                        sID = clsObjectClass.objclsProjectInfo.GetUserLocation();
                        bLocationFromUserPref = true;
                    }

                    int iRepLocation = 0;
                    // An empty ID becomes 0 so Convert.ToInt32 does not throw; any other
                    // non-numeric text still throws.
                    iRepLocation = Convert.ToInt32(sID == "" ? "0" : sID);
                    // The combo is filled only when no list is bound yet, so a later call of
                    // SetData reuses the list already in place.
                    if(this.cmbRepLoacation.DataSource == null)
                    {
                        clsObjectClass.objclsProjectInfo.PopRepLocation(ref cmbRepLoacation);
                    }
                    // Code "248" is the custom location: the text box is shown over the combo with
                    // a yellow background, while the combo keeps 248 selected.
                    if ((!string.IsNullOrEmpty(sID)) && (sID != "0"))
                    {
                        if (sID != "248")
                        {
                            this.cmbRepLoacation.SelectedValue = iRepLocation;
                            this.cmbRepLoacation.BringToFront();
                            this.txtRepLocation.SendToBack();
                        }
                        else
                        {
                            this.cmbRepLoacation.SendToBack();
                            this.txtRepLocation.BringToFront();
                            // When the ID came from the user preferences, the custom text must
                            // come from there too. The flag is then reset so it does not carry
                            // into the next row.
                            if (bLocationFromUserPref == true)
                            {
                                this.txtRepLocation.Text = clsObjectClass.objclsProjectInfo.GetCustomUserLocation();
                                bLocationFromUserPref = false;
                            }
                            else
                            {
                                this.txtRepLocation.Text = row["CustomRepLocation"].ToString();
                            }
 
                            this.txtRepLocation.BackColor = System.Drawing.Color.Yellow;
                            this.cmbRepLoacation.SelectedValue = iRepLocation;
                        }
                    } 
                    else
                    {
                        // Here sID is empty or "0", so iRepLocation is 0 and the first list entry
                        // is selected by index, not by value.
                        this.cmbRepLoacation.SelectedIndex = iRepLocation;
                        this.cmbRepLoacation.BringToFront();
                        this.txtRepLocation.SendToBack();
                    }
                    //plant site
                    sID = "";
                    // Plant site uses the same location list as the rep location (PopRepLocation)
                    // and the same custom code "248", with its custom text from CustomPlantSite.
                    // Unlike RepLocation, an empty or "0" value has no user-preference fallback
                    // and selects the first list entry.
                    sID = row["PlantSite"].ToString();
                    int iPlantSite = 0;
                    iPlantSite = Convert.ToInt32(sID == "" ? "0" : sID);
                    if (this.cboPlantSite.DataSource == null)
                    {
                        clsObjectClass.objclsProjectInfo.PopRepLocation(ref cboPlantSite);
                    }
                    iPlantSite = Convert.ToInt32(sID == "" ? "0" : sID);
                    if ((!string.IsNullOrEmpty(sID)) && (sID != "0"))
                    {
                        if (sID != "248")
                        {
                            this.cboPlantSite.SelectedValue = iPlantSite;
                            this.cboPlantSite.BringToFront();
                            this.txtPlantSite.SendToBack();
                        }
                        else
                        {
                            this.cboPlantSite.SendToBack();
                            this.txtPlantSite.BringToFront();
                            this.txtPlantSite.Text = row["CustomPlantSite"].ToString();
                            this.txtPlantSite.BackColor = System.Drawing.Color.Yellow;
                            this.cboPlantSite.SelectedValue = iPlantSite;
                        }
                    }
                    else
                    {
                        this.cboPlantSite.SelectedIndex = iPlantSite;
                        this.cboPlantSite.BringToFront();
                        this.txtPlantSite.SendToBack();
                    }
                    //Rep Region
                    if (cboRepRegion.DataSource == null)
                    {
                        // The region is selected only when the row holds a non-empty, non-zero
                        // value. Otherwise any earlier selection remains.
                        FillRegion(ref cboRepRegion);
                    }

                    sID = row["SalesRepRegion"].ToString();
                    if ((!string.IsNullOrEmpty(sID)) && (sID != "0"))
                    {
                        cboRepRegion.SelectedValue = sID;
                    }
                    if(this.cboMarketSeg.DataSource == null)
                    {
                        // Market segments are list 1 of FillCombo, and code "35" switches to the
                        // custom text from CustomMarketSegment. The normal branch passes the value
                        // as a string, the custom branch as an integer.
                        FillCombo(ref cboMarketSeg, 1);
                    }
                    sID = row["MarketSegment"].ToString();
                    int m = Convert.ToInt32(sID == "" ? "0" : sID);
                    if ((!string.IsNullOrEmpty(sID)) && (sID != "0"))
                    {
                        if (sID != "35" )
                        {
                            this.cboMarketSeg.SelectedValue = sID;
                            this.cboMarketSeg.BringToFront();
                            this.txtMarketSeg.SendToBack();
                        }
                        else
                        {
                            this.cboMarketSeg.SendToBack();
                            this.txtMarketSeg.BringToFront();
                            this.txtMarketSeg.Text = row["CustomMarketSegment"].ToString();
                            this.txtMarketSeg.BackColor = System.Drawing.Color.Yellow;
                            this.cboMarketSeg.SelectedValue = Convert.ToInt32(sID);
                        }
                    }

                    else
                    {
                        // sID is empty or "0" on this path, so m is 0 and index 0 is selected.
                        this.cboMarketSeg.SelectedIndex = m;
                        this.cboMarketSeg.BringToFront();
                        this.txtMarketSeg.SendToBack();
                    }

                    #region aditional data
                    // Each call runs its own PROJECTINFO query and picks its columns from the
                    // combo's name, so the controls passed here decide which country fields load
                    // (see FillCountry).
                    this.FillCountry(ref this.cboCustCountry, ref this.txtCustCountry);
                    this.FillCountry(ref this.cboUserCountry, ref this.txtUserCountry);
                    this.FillCountry(ref this.cboRepCountry, ref this.txtRepCountry);
                    this.FillCountry(ref this.cboEngrCountry, ref this.txtEngCountry);
                    this.FillCountry(ref this.cboCompetitorLocation1, ref this.txtCompetitorLocation1);
                    this.FillCountry(ref this.cboCompetitorLocation2, ref this.txtCompetitorLocation2);
                    this.FillCountry(ref this.cboCompetitorLocation3, ref this.txtCompetitorLocation3);
                    #endregion
                    // bSetTextBlank is cleared only after every country combo has been filled.
                    bSetTextBlank = false;
                    #region sales rep,eng

                    // Each of the four user fields prefers the stored value. When the column is
                    // empty, it falls back to the value returned by the matching clsProjectInfo
                    // getter.
                    if (!string.IsNullOrEmpty(row["UserCompanyName"].ToString()))
                    {
                        txtUserCompName.Text = row["UserCompanyName"].ToString();
                    }
                    else
                    {
                        txtUserCompName.Text = clsObjectClass.objclsProjectInfo.GetCompanyName();
                    }
                    if (!string.IsNullOrEmpty(row["UserEmail"].ToString()))
                    {
                        txtUserEmail.Text = row["UserEmail"].ToString();
                    }
                    else
                    {
                        txtUserEmail.Text = clsObjectClass.objclsProjectInfo.GetUserEmail();
                    }
                    if (!string.IsNullOrEmpty(row["UserName"].ToString()))
                    {
                        txtUserName.Text = row["UserName"].ToString();
                    }
                    else
                    {
                        txtUserName.Text = clsObjectClass.objclsProjectInfo.GetUserName();
                    }
                    if (!string.IsNullOrEmpty(row["UserPhone"].ToString()))
                    {
                        txtUserPhone.Text = row["UserPhone"].ToString();
                    }
                    else
                    {
                        txtUserPhone.Text = clsObjectClass.objclsProjectInfo.GetUserPhone();
                    }

                this.txtEmail.Text = row["CustomerEmail"].ToString();
                this.txtLocation.Text = row["UserLocation"].ToString();
                this.txtCnMul.Text = row["CNMultiplier"].ToString();
                // sCNMultVal keeps a trimmed copy of the multiplier, taken after the text box has
                // been set.
                this.sCNMultVal = txtCnMul.Text.Trim();
                this.txtCustFaxNo.Text = row["CustomerFaxNo"].ToString();
                this.txtAddress.Text = row["CustomerAddress"].ToString();
                this.txtCustPhNo.Text = row["CustomerPhone"].ToString();
                this.txtEmail.Text = row["CustomerEmail"].ToString();
                this.txtCustContactName.Text = row["CustomerContactName"].ToString();
                this.txtContactName.Text = row["EndCustomerContactName"].ToString();
                this.txtUserFaxNo.Text = row["EndCustomerFaxNo"].ToString();
                this.txtUserAddress.Text = row["EndCustomerAddress"].ToString();
                this.txtUsrPhone.Text = row["EndCustomerPhone"].ToString();
                this.txtUsrEmail.Text = row["EndCustomerEmail"].ToString();
                this.txtRepAgentID.Text = row["SalesRepID"].ToString();
                this.txtRepAddress.Text = row["SalesRepAddress"].ToString();
                this.txtRepContactName.Text = row["SalesRepContactName"].ToString();
                this.txtRepName.Text = row["RepName"].ToString();
                this.txtRepFaxNo.Text = row["SalesRepFaxNo"].ToString();
                this.txtRepPhNo.Text = row["SalesRepPhone"].ToString();
                this.txtRepEmail.Text = row["SalesRepEmail"].ToString();
                this.txtEngrContactName.Text = row["EnggCompContactName"].ToString();
                this.txtEngrEmail.Text = row["EngCompEmail"].ToString();
                this.txtEngrPhoneNo.Text = row["EngCompPhone"].ToString();
                this.txtEngrFaxNo.Text = row["EngCompFaxNumber"].ToString();
                this.txtEngrAddress.Text = row["EngCompAddress"].ToString();
                this.txtEnggCompany.Text = row["EngCompName"].ToString();

                #endregion

                //Probability of winning
                if (this.cboProblWin.DataSource == null)
                {
                    FillCombo(ref this.cboProblWin, 5);
                }

                sID = row["ProbofWinning"].ToString();
                if ((!string.IsNullOrEmpty(sID)) && (sID != "0"))
                {
                    if (sID != "76" )
                    {
                        this.cboProblWin.SelectedValue = sID;
                        this.cboProblWin.BringToFront();
                        this.txtProbOfWin.SendToBack();
                    }
                    else
                    {
                        this.cboProblWin.SendToBack();
                        this.txtProbOfWin.BringToFront();
                        this.txtProbOfWin.Text = row["CustomProbOfWin"].ToString();
                        this.txtProbOfWin.BackColor = System.Drawing.Color.Yellow;
                        this.cboProblWin.SelectedValue = Convert.ToInt32(sID);
                    }
                }
                else
                {
                    this.cboProblWin.BringToFront();
                    this.txtProbOfWin.SendToBack();
                }
                //Validity days 
                if (this.cbovalidityDays.DataSource == null)
                {
                    FillCombo(ref this.cbovalidityDays, 9);
                }
                sID = row["Validity"].ToString();
                if ((!string.IsNullOrEmpty(sID)) && (sID != "0"))
                {
                    this.cbovalidityDays.SelectedValue = sID;
                }
                else
                {
                    this.cbovalidityDays.SelectedValue = "112";
                }
                //Quote Status
                if (this.cboQuoteStatus.DataSource == null)
                {
                    FillQuoteStatusCombo(ref this.cboQuoteStatus, 3);
                }
                sID = row["QuoteStatus"].ToString();
                if ((!string.IsNullOrEmpty(sID)) && (sID != "0"))
                {
                    if (sID == "51")
                    {
                        this.cboQuoteStatus.SelectedValue = "Open";
                    }
                    else if (sID == "52")
                    {
                        this.cboQuoteStatus.SelectedValue = "Budgetary";
                    }
                    else
                    {
                        this.cboQuoteStatus.SelectedValue = sID;
                    }
                }
                else
                {
                    this.cboQuoteStatus.SelectedValue = "Open";
                }
                // FOB
                if (this.cboFOB.DataSource == null)
                {
                    this.FillCombo(ref this.cboFOB, 10);
                }
                sID = row["FOB"].ToString();
                if ((!string.IsNullOrEmpty(sID)) && (sID != "0"))
                {
                    this.cboFOB.SelectedValue = sID;
                }
                else
                {
                    this.cboFOB.SelectedValue = "122";
                }
                // Payment Terms
                if (this.cboPaymentTerms.DataSource == null)
                {
                    FillCombo(ref this.cboPaymentTerms, 12);
                }

                sID = row["PaymentTerms"].ToString();
                if ((!string.IsNullOrEmpty(sID)) && (sID != "0"))
                {
                    this.cboPaymentTerms.SelectedValue = sID;
                }
                // Category uses list 6, with custom code "83" and its custom text from
                // CustomCategory.
                if (this.cboCategory.DataSource == null)
                {
                    FillCombo(ref this.cboCategory, 6);
                }
                sID = row["Category"].ToString();
                if ((!string.IsNullOrEmpty(sID)) && (sID != "0"))
                {
                    if (sID != "83" )
                    {
                        this.cboCategory.SelectedValue = sID;
                        this.cboCategory.BringToFront();
                        this.txtCategory.SendToBack();
                    }
                    else
                    {
                        this.cboCategory.SendToBack();
                        this.txtCategory.BringToFront();
                        this.txtCategory.Text = row["CustomCategory"].ToString();
                        this.txtCategory.BackColor = System.Drawing.Color.Yellow;
                        this.cboCategory.SelectedValue = Convert.ToInt32(sID);
                    }
                }
                else
                {
                    this.cboCategory.BringToFront();
                    this.txtCategory.SendToBack();
                }
                if (row["ReqDilivery"].ToString() == "0")
                {
                    this.txtReqDelivery.Text ="0";
                }
                else
                {
                    this.txtReqDelivery.Text = row["ReqDilivery"].ToString();
                }
                // An empty discount, which includes DBNull, is shown as "0".
                if (row["Discount"].ToString() != string.Empty)
                {
                    txtDiscount.Text = row["Discount"].ToString();
                } else txtDiscount.Text = "0" ;

                // PreparedBy is written only when the row has a value, so an empty column keeps
                // whatever the box already shows.
                if(row["PreparedBy"].ToString() != "")
                {
                    txtPreparedBy.Text = row["PreparedBy"].ToString();
                }
                txtSalesOffice.Text =  row["SalesOfficeName"].ToString();
                txtSalesPersonName.Text = row["SalesPersonName"].ToString();
                txtInitialQuoteNo.Text = row["InitialQuoteNo"].ToString();
                txtDestEmail.Text = row["DestinationEmail"].ToString();
                // The covering letter box is cleared first and the stored text appended, replacing
                // any text left from an earlier load.
                rtbCoveringLetter.Text = "";
                rtbCoveringLetter.AppendText(row["CoveringLetterContaint"].ToString());
                txtCompetitor1.Text = row["CompetitrName1"].ToString();
                txtCompetitor2.Text = row["CompetitrName2"].ToString();
                txtCompetitor3.Text = row["CompetitrName3"].ToString();
                txtInqRev.Text = row["InquiryRev"].ToString();
                txtInqRefNo.Text = row["InquiryNo"].ToString();
                txtQuotedDelWeeks.Text = row["QuotedDeliveryWeeks"].ToString();
                txtCustName.Text = row["CustomerName"].ToString();
                // LogoName holds a numeric logo ID. Listed IDs set cboLogo and point picLogo at an
                // image file in the SpecSheet_Images folder under the startup path, while ID 100
                // loads the image bytes stored in the Logo column instead. An empty or unlisted ID
                // leaves the logo controls unchanged, and non-numeric text throws.
                sID = row["LogoName"].ToString();
                if (sID != "")
                {
                                                   
                    if (Convert.ToInt32(sID) == Convert.ToInt32(e_LogoBrand.Mallard))
                    {
                        cboLogo.SelectedValue = 2;
                        picLogo.ImageLocation = Path.Combine(Application.StartupPath, "SpecSheet_Images", "MallardLogo.png");
                    }                    
                    else if (Convert.ToInt32(sID) == 100)
                    {
                        cboLogo.SelectedValue = 100;
                        if (row["Logo"] != DBNull.Value)
                        {
                            // The stored bytes are wrapped in a MemoryStream and decoded with
                            // Image.FromStream. When Logo is DBNull, the picture is left as it
                            // was.
                            System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])row["Logo"], true);
                            picLogo.Image = Image.FromStream(ms);
                        }
                    }
                    else if (Convert.ToInt32(sID) == 1)
                    {
                        cboLogo.SelectedValue = 1;
                        picLogo.ImageLocation = Path.Combine(Application.StartupPath, "SpecSheet_Images", "LeslieLogo.jpg");
                    }
                    else if (Convert.ToInt32(sID) == 6)
                    {
                        cboLogo.SelectedValue = 6;
                        picLogo.ImageLocation = Path.Combine(Application.StartupPath, "SpecSheet_Images", "QUAMEVANLogo.jpg");
                    }
                    else if (Convert.ToInt32(sID) == 3)
                    {
                        cboLogo.SelectedValue = 3;
                        picLogo.ImageLocation = Path.Combine(Application.StartupPath, "SpecSheet_Images", "NewRTKLogo.jpg");
                    }
                    else if (Convert.ToInt32(sID) == 4)
                    {
                        cboLogo.SelectedValue = 4;
                        picLogo.ImageLocation = Path.Combine(Application.StartupPath, "SpecSheet_Images", "MivazoLogo.png");
                    }
                    else if (Convert.ToInt32(sID) == 5)
                    {
                        cboLogo.SelectedValue = 5;
                        picLogo.ImageLocation = Path.Combine(Application.StartupPath, "SpecSheet_Images", "ZenmeliaLogo.jpg");
                    }
                }              
                // IsDataChanged is true only while the currency selection is being set and is
                // cleared right after, so code that reads it during that selection change sees
                // true.
                IsDataChanged = true;
                //set Currency in combobox from DB
                sID = row["PROJECTCURRENCY"].ToString();
                // An empty or "0" currency, or a registered brand of "1", selects 156. A brand of
                // "1" also disables the combo below, so the currency cannot be changed there.
                if (sID == string.Empty || sID == "0" || clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand == Convert.ToString(1))//set default currency USD
                {
                    this.cboUserCurrency.SelectedValue = 156;
                }
                else
                {
                    this.cboUserCurrency.SelectedValue =Convert.ToInt32(sID);
                }
                IsDataChanged = false;
                // Both labels read the combo's display text after the selection, so they show the
                // name of the currency just chosen.
                lblUsd.Text = "(" + cboUserCurrency.Text + ")";
                lblTotProjectCost.Text = "Total Project Cost" + "(" + cboUserCurrency.Text + ")";

                if (clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand == Convert.ToString(1))
                {
                    this.cboUserCurrency.Enabled = false;
                }
                else
                {
                    this.cboUserCurrency.Enabled = true;    
                }
                // IsProjectLocked is cast straight to bool, so a DBNull value throws an
                // InvalidCastException and ends the load.
                if ((bool)row["IsProjectLocked"] == true)
                {
                    this.txtCustName.Enabled = true;
                    this.txtProjectName.Enabled = true;
                }
                else 
                {
                    this.txtCustName.Enabled = true;
                    this.txtProjectName.Enabled = true;
                }
                // txtInitialQuoteNo stays editable only when the user type is "Rep",
                // InitialQuoteStatus is "0" or "False", and QuoteToRep is not "0". In that case
                // continue skips the line that makes it read-only; every other case ends
                // read-only.
                string sUserType = clsObjectClass.objclsUserPreferences.GetDefaultValueFromAppCtrl("UP_UserType");
                if (row["InitialQuoteStatus"].ToString() == "0" || row["InitialQuoteStatus"].ToString() == "False")
                {
                    if (sUserType == "Rep" && row["QuoteToRep"].ToString() != "0")
                    {
                        this.txtInitialQuoteNo.ReadOnly = false;
                        continue;
                    }
                }
                this.txtInitialQuoteNo.ReadOnly = true;
            }
                // Reached only after every row has been loaded; on an exception, control goes
                // straight to the catch block.
                dtProjInfo.Dispose();
                dtProjInfo = null;
                bInsetData = false; 

            }
            catch (Exception ex)
            {
                // The message is prefixed with the form and method name, so a failure here can be
                // told apart from FillCountry and SetTotalItems errors.
                frmMsgBox.Show("ProjectInfo:SetData " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }                 
        }
        #endregion

        #region FillCountry
        /// <summary>
        /// Fills one country combo and its companion text box from PROJECTINFO. The combo's Name
        /// decides the columns: it is tested for "Cust", "User", "Rep" and "Eng" in that order,
        /// then for the three competitor names, and the first match wins. Renaming a combo
        /// therefore changes which columns it shows. A name matching none reads no columns and ends
        /// up with the default ID "2".
        /// </summary>
        public void FillCountry(ref C1.Win.C1List.C1Combo cmbBox, ref TextBox txtbox)
        {
            try
            {
                sQuery = "SELECT * from PROJECTINFO";                
                DataTable dtProjInfo = clsObjectClass.objCommon.FillDataTable(sQuery,
                    clsGlobalVariables.objclsGlobalVariables.sProjectConnString); 
     
                foreach (DataRow row in dtProjInfo.Rows)
                {
                    string sID = "";
                    int iID = 0;
                    // The combo is bound to the location list only on first use, and it must hold
                    // that list before SelectedValue is set below.
                    if (cmbBox.DataSource == null)
                    {
                        clsObjectClass.objclsProjectInfo.PopRepLocation(ref cmbBox);
                    }
                    string sIDFrmDB="";
                    if (cmbBox.Name.Contains("Cust"))
                    {
                        sID = row["CustomCustomerCountry"].ToString();
                        sIDFrmDB = row["CustomerCountry"].ToString();
                    }
                    else if (cmbBox.Name.Contains("User"))
                    {
                        sID = row["CustomEndCustomerCountry"].ToString();
                        sIDFrmDB = row["EndCustomerCountry"].ToString();
                    }
                    else if (cmbBox.Name.Contains("Rep"))
                    {
                        sID = row["CustomSalesRepCountry"].ToString();
                        sIDFrmDB = row["SalesRepCountry"].ToString();
                    }
                    else if (cmbBox.Name.Contains("Eng"))
                    {
                        sID = row["CustomEngCompCountry"].ToString();
                        sIDFrmDB = row["EngCompCountry"].ToString();
                    }
                    else if (cmbBox.Name.Contains("cboCompetitorLocation1"))
                    {
                        sID = row["CustomCompetitorLocation1"].ToString();
                        sIDFrmDB = row["CompetitorLocation1"].ToString();
                    }
                    else if (cmbBox.Name.Contains("cboCompetitorLocation2"))
                    {
                        sID = row["CustomCompetitorLocation2"].ToString();
                        sIDFrmDB = row["CompetitorLocation2"].ToString();
                    }
                    else if (cmbBox.Name.Contains("cboCompetitorLocation3"))
                    {
                        sID = row["CustomCompetitorLocation3"].ToString();
                        sIDFrmDB = row["CompetitorLocation3"].ToString();
                    }

                    // An unset country is replaced by a default: "1" for competitor combos and "2"
                    // for all others. For example, cboCustCountry with an empty CustomerCountry
                    // selects "2", and the combo is brought to the front.
                    if ((sIDFrmDB == "0" || sIDFrmDB == "") )
                    {   // 1 selected country contains comp
                        if(cmbBox.Name.Contains("cboCompetitorLocation"))
                        {
                            sIDFrmDB = "1";
                        }
                        else
                        {
                            sIDFrmDB = "2";
                        }
                    }
                    // Convert.ToInt32 throws on a non-numeric ID, which the catch below reports.
                    iID= Convert.ToInt32(sIDFrmDB);
                    if ((!string.IsNullOrEmpty(sIDFrmDB)) && (sIDFrmDB != "0"))
                    {
                        // Code "248" is the custom country: the custom text goes into the text box
                        // with a yellow background, and the combo is set to 248 as an integer.
                        // This branch does not change which of the two controls is in front. Other
                        // IDs are selected as strings.
                        if (sIDFrmDB != "248")
                        {                            
                            cmbBox.SelectedValue = sIDFrmDB;
                            cmbBox.BringToFront();
                            txtbox.SendToBack();

                        }
                        else
                        {
                            txtbox.Text = sID;
                            txtbox.BackColor = Color.Yellow;
                            cmbBox.SelectedValue = iID ;
                        }
                    }

                    else
                    {
                        cmbBox.SelectedValue = iID ;
                        cmbBox.BringToFront();
                        txtbox.SendToBack();
                    }
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: FillCountry " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        #region SetTotalItems
        /// <summary>
        /// Shows the item count returned by GetTotalItems in txtTotalItems. The shared
        /// clsProjectInfo instance is created first if it does not exist yet, so this can run
        /// before anything else has created it. Errors are shown as a message.
        /// </summary>
        public void SetTotalItems()
        {
            if (clsObjectClass.objclsProjectInfo == null)
            {
                clsObjectClass.clsProjectInfo_Instance();
            }
            try
            {
                int iTotaAlItms = clsObjectClass.objclsProjectInfo.GetTotalItems();
                // The box is made writable only for the assignment and is locked again at once.
                this.txtTotalItems.ReadOnly = false;
                this.txtTotalItems.Text = iTotaAlItms.ToString();
                this.txtTotalItems.ReadOnly = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: SetTotalItems " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
    }
}
