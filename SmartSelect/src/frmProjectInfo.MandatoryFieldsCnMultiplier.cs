#region
/*
    Calling Form: frmProjectInfo opens from Specification Design form. Sends Specification No and Line No from Line Index.
    On Load: Opens database and shows Project Information filled for the Line
    LostFocus of txtCustomerName
        1. GetCustomerInfo using the txtCustomerName. If value is not found, just leave the previous entries for Customer. Empty the RepId
        1.1 Instructions to the customers can be found in UserGuide. Also now you have Request Customer option to enter form here.
        2. Put focus on txtRepId.
        3. If the customer record is not found, the Focus shifts to txt Customer. Show messagebox" Customer not found. Make sure that the
            customer is in customer database. If there is deletion of Name, the Customer Code should also be cleared.
        4. If the user selects No from the messagebox shown in Step 3, the Customer name is retrived. Retrieve the Customer ID, put in 
            txt Customer Id and search for the Customer
    LostFocus of txt Rep code. Key in rep code and click next (Tab key).
        1. Focus should be put outside the control if the last character entered is 'tab'. It should not be put otherwise.
        2. Get the Rep Details into the respective text boxes.
        3. If the record is not found in database, set the Rep ID to Zero and leave other values as such. Make the Cursor to move to RepID, no automatic search.
            This is to ensure the Repcode is manually checked.
    LostFocus of Project name.
        Check whether the Project name is empty. Leave the Project Number if the 
        Projectname is empty. If both the values are empty, don't register change.
        Just go out.

    Manditory Fields That need to be filled before saving: quote No., Category, Prepared By, Quote Date, Revision Date, Inquiry Date
    Schedule Date, Quote Status, Problilibty of Win, Marketing Segment, Validity Days, Rep Name, Customer Name.

    If any of the dropdown boxes are to be left blank, the first line should be left blank. The filling and checking methods work based on that.
 */
#endregion



#region Using Directives

using System;

using System.Windows.Forms;
using System.Data;
using System.Linq;

using MelvoLin;
using FarPoint.Win.Spread;
using C1.Win.C1FlexGrid;
using FarPoint.Win.Spread.CellType;
using SmartSelect.Classes;

#endregion

namespace SmartSelect
{
    public partial class frmProjectInfo : Form
    {        
        #region ValidateManditoryFields
        /// <summary>
        /// This functions validate the manditory fields those have (*) sign
        /// </summary>
        /// <returns>Returns true, if all manditory fields have value,
        ///          returns false, if manditory fields are empty.
        /// </returns>
        public bool ValidateManditoryFields()
        {
            // bValidated starts true and is only ever set to false below. Every check still runs
            // after a failure, so each empty field gets its own label marked and is counted,
            // rather than stopping at the first one.
            bool bValidated = true;
            // iTabIndex counts failures that belong to the information page: rep agent ID, market
            // segment, rep name and customer name. The block at the end uses it to decide whether
            // to show lblManditory and switch to docTabPageProjectInfo.
            int iTabIndex = 0;
           
            // iGenerallTabIndex counts failures on the project details page, from quote reference
            // through payment terms. The block at the end uses it to decide whether lblManditory1
            // is shown.
            int iGenerallTabIndex = 0;
            try
            {
                // The project details checks, plus the rep agent ID check, only run when the local
                // privilege string is non-empty and contains a '1'. Without such a privilege, only
                // market segment, rep name and customer name are required. In that case the
                // details labels keep whatever colour they had before.
                if (clsGlobalVariables.G_sLocalPrivilegesStatus.Length != 0 && clsGlobalVariables.G_sLocalPrivilegesStatus != ""
                    && clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1"))
                    {
                
                    // Each check has two branches: on failure it paints the label red, and on
                    // success it paints it black. Calling the method again after the user fills a
                    // field therefore clears the red mark left by the earlier run.
                    if (txtQuoteRev.Text.Trim() == string.Empty)
                    {
                        bValidated = false;
                        docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                        lblQuoteRefNo.ForeColor = System.Drawing.Color.Red;
                        iGenerallTabIndex++;
                    }
                    else
                    {
                        lblQuoteRefNo.ForeColor = System.Drawing.Color.Black;
                    }
               
                    // Index 0 is the blank first entry that every required dropdown must carry.
                    // Leaving it selected counts as empty. A combo whose list starts with a real
                    // value could never fail this test.
                    if (cboCategory.SelectedIndex == 0)
                    {
                        bValidated = false;
                        lblCategory.ForeColor = System.Drawing.Color.Red;
                        docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                        iGenerallTabIndex++;

                    }
                    else
                    {
                        lblCategory.ForeColor = System.Drawing.Color.Black;
                    }
                    // For a DateTimePicker shown with a checkbox, Checked false means the user has
                    // not chosen a date. The revision, inquiry and scheduled dates are tested this
                    // way instead of by their text.
                    if (dtpRevisionDate.Checked == false)
                    {
                        bValidated = false;
                        lblRevisionDate.ForeColor = System.Drawing.Color.Red;
                        docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                        iGenerallTabIndex++;
                    }
                    else
                    {
                        lblRevisionDate.ForeColor = System.Drawing.Color.Black;
                    }
                    if (dtpInqDt.Checked == false)
                    {
                        bValidated = false;
                        lblinqDate.ForeColor = System.Drawing.Color.Red;
                        docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                        iGenerallTabIndex++;
                    }
                    else
                    {
                        lblinqDate.ForeColor = System.Drawing.Color.Black;
                    }
                    if (dtpScheduledfDt.Checked == false)
                    {
                        bValidated = false;
                        lblScheduledDate.ForeColor = System.Drawing.Color.Red;
                        docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                        iGenerallTabIndex++;
                    }
                    else
                    {
                        lblScheduledDate.ForeColor = System.Drawing.Color.Black;
                    }
                    if (txtPreparedBy.Text.Trim() == string.Empty)
                    {
                        bValidated = false;
                        lblPreparedBy.ForeColor = System.Drawing.Color.Red;
                        docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                        iGenerallTabIndex++;
                    }
                    else
                    {
                        lblPreparedBy.ForeColor = System.Drawing.Color.Black;
                    }
                    // The quote date is tested by its Text rather than by Checked. An unchecked
                    // picker that still shows a date therefore passes this check.
                    if (dtpQutRefDt.Text.Trim() == string.Empty)
                    {
                        bValidated = false;
                        lblQuoteDate.ForeColor = System.Drawing.Color.Red;
                        docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                        iGenerallTabIndex++;
                    }
                    else
                    {
                        lblQuoteDate.ForeColor = System.Drawing.Color.Black;
                    }
                    // Quote status is tested against the "--Select--" placeholder value instead of
                    // index 0. When SelectedValue is null, the condition is false and the field is
                    // treated as filled.
                    if (cboQuoteStatus.SelectedValue != null && cboQuoteStatus.SelectedValue.ToString().Trim() == "--Select--")
                    {
                        bValidated = false;
                        lblQuoteStatus.ForeColor = System.Drawing.Color.Red;
                        docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                        iGenerallTabIndex++;
                    }
                    else
                    {
                        lblQuoteStatus.ForeColor = System.Drawing.Color.Black;
                    }
                    // Probability of win and validity days follow the same rule as category: index
                    // 0 is the blank entry and counts as missing.
                    if (cboProblWin.SelectedIndex == 0)
                    {
                        bValidated = false;
                        lblprbofwin.ForeColor = System.Drawing.Color.Red;
                        docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                        iGenerallTabIndex++;
                    }
                    else
                    {
                        lblprbofwin.ForeColor = System.Drawing.Color.Black;
                    }
                    if (cbovalidityDays.SelectedIndex == 0)
                    {
                        bValidated = false;
                        lblValidity.ForeColor = System.Drawing.Color.Red;
                        docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                        iGenerallTabIndex++;
                    }
                    else
                    {
                        lblValidity.ForeColor = System.Drawing.Color.Black;
                    }
                    #region FOB
                    // The FOB check counts toward iGenerallTabIndex but does not switch tabs
                    // itself. When it fails, the block at the end still selects the details page,
                    // because the counter is non-zero.
                    if (cboFOB.SelectedIndex == 0)
                    {
                        bValidated = false;
                        lblFOB.ForeColor = System.Drawing.Color.Red;
                        iGenerallTabIndex++;
                    }
                    else
                    {
                        lblFOB.ForeColor = System.Drawing.Color.Black;
                    }
                    #endregion

                    // A missing payment term marks two labels red, the caption and the value
                    // label. Both are reset to black together when a term is chosen.
                    if (cboPaymentTerms.SelectedIndex == 0)
                    {
                        bValidated = false;
                        lblPaymentTerms.ForeColor = System.Drawing.Color.Red;
                        lblValPaymentTerms.ForeColor = System.Drawing.Color.Red;
                        docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                        iGenerallTabIndex++;
                    }
                    else
                    {
                        lblPaymentTerms.ForeColor = System.Drawing.Color.Black;
                        lblValPaymentTerms.ForeColor = System.Drawing.Color.Black;
                    }
                    // The rep agent ID sits on the rep tab of the information page. A failure here
                    // selects both the outer page and the inner tabRep, and is counted in
                    // iTabIndex, not in the details counter.
                    if (txtRepAgentID.Text.Trim() == string.Empty)
                    {
                        bValidated = false;
                        lblrepAgentID.ForeColor = System.Drawing.Color.Red;
                        docTabProjectInfo.SelectedTab = docTabPageProjectInfo;
                        docTabInformation.SelectedTab = tabRep;
                        iTabIndex++;
                    }
                    else
                    {
                        lblrepAgentID.ForeColor = System.Drawing.Color.Black;
                    }
                }

                #region Market Segment
                // Market segment, rep name and customer name are checked for every user, whatever
                // the privilege string holds. Market segment only counts the failure; it does not
                // change any tab selection.
                if (cboMarketSeg.SelectedIndex == 0)
                {
                    bValidated = false;
                    lblMarketSeg.ForeColor = System.Drawing.Color.Red;
                    iTabIndex++;
                }
                else
                {
                    lblMarketSeg.ForeColor = System.Drawing.Color.Black;
                }
                #endregion

                #region Rep Name
                // Besides the label, a missing rep name colours the tabRep header red so the
                // problem is visible from another tab. The header is reset to black once a name is
                // present.
                if (txtRepName.Text.Trim() == string.Empty)
                {
                    tabRep.ForeColor = System.Drawing.Color.Red;
                    bValidated = false;
                    lblRepName.ForeColor = System.Drawing.Color.Red;
                    docTabInformation.SelectedTab = tabRep;
                    iTabIndex++;
                }
                else
                {
                    tabRep.ForeColor = System.Drawing.Color.Black;
                    lblRepName.ForeColor = System.Drawing.Color.Black;
                }
                #endregion

                #region Customer Name
                // This check runs after the rep name check. When both names are empty, tabCustomer
                // is selected last and stays the visible inner tab.
                if (txtCustName.Text.Trim() == string.Empty)
                {
                    tabCustomer.ForeColor = System.Drawing.Color.Red;
                    bValidated = false;
                    lblCustName.ForeColor = System.Drawing.Color.Red;
                    docTabInformation.SelectedTab = tabCustomer;
                    iTabIndex++;
                }
                else
                {
                    tabCustomer.ForeColor = System.Drawing.Color.Black;
                    lblCustName.ForeColor = System.Drawing.Color.Black;
                }
                #endregion

                // The details page is chosen first when any details field failed, and the
                // information page is chosen after it when any information field failed. For
                // example, with an empty category and an empty customer name, both counters are 1.
                // Both mandatory labels are shown and the information page ends up selected.
                if (iGenerallTabIndex == 0)
                {
                    lblManditory1.Visible = false;
                }
                else
                {
                    lblManditory1.Visible = true;
                    docTabProjectInfo.SelectedTab = docTabPageProjectDtls;
                }

                if (iTabIndex == 0)
                {
                    lblManditory.Visible = false;
                }
                else
                {
                    lblManditory.Visible = true;
                    docTabProjectInfo.SelectedTab = docTabPageProjectInfo;
                }
            }
            catch (Exception ex)
            {
                // On an exception, the error is shown and bValidated is returned as it stood at
                // that moment. If the exception happened before any field failed, the caller still
                // receives true.
                frmMsgBox.Show("ProjectInfo:ValidateManditoryFields " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return bValidated;
        }
        #endregion

        #region InvalidateLineOnCNMult
        /// <summary>
        /// This function used to update line CNMultiplier value based on brand of the product
        /// sBrandId = 0    -   Both Design / Pricing and Sap
        /// sBrandId = 1    -   Design/Pricing Siemens and SAP Siemens
        /// sBrandId = 2    -   Design/Pricing AB and SAP AB
        /// sBrandId = 3    -   Design/Pricing HL(Standard Hartel) and SAP HL(Standard Hartel)
        /// sBrandId = 4    -   HL Dedicated and SAP HL Dedicated
        /// </summary>
        /// <param name="sCNMulti">Specification CNMultiplier value</param>
        /// <param name="sBrandId">Product Brand Id of the particular Line</param>
        /// <param name="sOldCNMultiplier">Previous Line CNMultiplier Value</param>
        /// <returns></returns>
        public bool InvalidateLineOnCNMult(string sCNMulti, string sBrandId, string sOldCNMultiplier)
        {
            try
            {
                // All work is skipped while bInUpdateFlexCNMultVal is true. This method itself
                // leaves the flag true after a successful update, so later calls do nothing until
                // the flag is cleared again.
                if (!bInUpdateFlexCNMultVal)
                {
                    // The local privilege string is read by character position. Brands 1 and 3 use
                    // the character at index 1, and brands 2 and 4 use index 3. A string shorter
                    // than four characters throws here, and the catch below shows the error.
                    char[] cPrivileges = clsGlobalVariables.G_sLocalPrivilegesStatus.ToCharArray();
                    string sPrivillages = "0";
                    // cStatus is sized for nine characters because index 8 of each line's status
                    // string is read further down.
                    char[] cStatus = new char[9];
                    DataTable dtPricing = new DataTable();
                    string sProductId = String.Empty;
                    string sPricingTableName = "";
                    bool bIsCNMul = false;
                    if (sBrandId == "1")
                    {
                        sPrivillages = cPrivileges[1].ToString();
                    }
                    if (sBrandId == "2")
                    {
                        sPrivillages = cPrivileges[3].ToString();
                    }
                    if (sBrandId == "3")
                    {
                        sPrivillages = cPrivileges[1].ToString();
                    }
                    if (sBrandId == "4")
                    {
                        sPrivillages = cPrivileges[3].ToString();
                    }
                    // A '0' privilege for the chosen brand, or a brand id other than 1 to 4, turns
                    // the brand into "0". For example, brand "2" with '0' at index 3 becomes "0".
                    // Its name from GetBrandNameFromId is then compared with each line's brand
                    // instead.
                    if (sPrivillages == "0")
                    {
                        sBrandId = "0";
                    }
                    string sLineIndexId = string.Empty;
                    sQuery = "";
                    // Only lines that are not locked take part. Locked lines keep their pricing
                    // when the multiplier changes.
                    sQuery = "SELECT * FROM LINEINDEX WHERE IsLocked = false ";
                    DataTable dtLines = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    // This first pass only asks whether at least one unlocked line has the target
                    // brand, and it stops at the first match. With no unlocked rows, the loop does
                    // nothing and bIsCNMul stays false, so nothing is updated even when the
                    // multiplier changed.
                    if (dtLines.Rows.Count > 0 || sCNMulti != sOldCNMultiplier)
                    {
                        foreach (DataRow drRows in dtLines.Rows)
                        {
                            sLineIndexId = drRows["LineIndexId"].ToString();
                            sProductId = drRows["ProductId"].ToString();
                            // Lines with product id "109" are left out of the brand match in both
                            // passes.
                            if (sProductId != "109")
                            {
                                sPricingTableName = clsObjectClass.objCommon.GetTableNameForProduct(Convert.ToInt32(sProductId));
                                // The line's brand, from its line index and product, is compared
                                // as text with the brand name for sBrandId. A line counts only
                                // when the two strings are equal.
                                if (clsObjectClass.objCommon.GetBrandForProduct(Convert.ToInt32(sLineIndexId), Convert.ToInt32(sProductId)).ToString() == clsObjectClass.objCommon.GetBrandNameFromId(sBrandId))
                                {
                                    bIsCNMul = true;
                                    break;
                                }
                            }
                        }
                    }
                    // The update below runs only when the first pass found a line of the target
                    // brand.
                    if (dtLines.Rows.Count > 0 || sCNMulti != sOldCNMultiplier)
                    {
                        if (bIsCNMul == true)
                        {
                            // The new multiplier is written into columns 3 and 5 of the pricing
                            // grid's current row. The grid's whole DataSource is then cast to a
                            // DataTable and passed by reference to SaveCnMultiplier. A DataSource
                            // of another type makes the cast throw, and the catch below handles
                            // it.
                            flxPricingGrid[flxPricingGrid.Row, 3] = sCNMulti;
                            flxPricingGrid[flxPricingGrid.Row, 5] = sCNMulti;
                            flxPricingGrid.Refresh();
                            dtPricing = (DataTable)flxPricingGrid.DataSource;
                            clsObjectClass.objclsProjectInfo.SaveCnMultiplier(ref dtPricing);
                            sOldCNMultiplier = sCNMulti;
                            // The second pass revisits every unlocked line, not just the first
                            // match, so each line of the target brand gets its prices recomputed.
                            foreach (DataRow drRows in dtLines.Rows)
                            {
                                sLineIndexId = drRows["LineIndexId"].ToString();
                                sProductId = drRows["ProductId"].ToString();
                                sPricingTableName = clsObjectClass.objCommon.GetTableNameForProduct(Convert.ToInt32(sProductId));
                                if (sProductId != "109")
                                {
                                    if (clsObjectClass.objCommon.GetBrandForProduct(Convert.ToInt32(sLineIndexId), Convert.ToInt32(sProductId)).ToString() == clsObjectClass.objCommon.GetBrandNameFromId(sBrandId))
                                    {
                                        // The ninth character of the line's status string, index
                                        // 8, is passed on as the pricing status. A status string
                                        // shorter than nine characters, including the empty string
                                        // GetStatusChar returns on failure, throws here and ends
                                        // the loop through the catch.
                                        cStatus = GetStatusChar(sLineIndexId, sPricingTableName).ToString().ToCharArray();
                                        UpdatePricingDataONCN(sLineIndexId, sCNMulti, cStatus[8].ToString(), sProductId);
                                    }
                                }
                            }
                            bInRefreshTree = true;
                            bInUpdateFlexCNMultVal = true;
                            bInUpdateFlexCNMultVal = false;
                            // When the global active-form value equals 8, column 3 is written
                            // again with the flag held true. If that write leads back into this
                            // method, the guard at the top makes it a no-op.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 8)
                            {
                                bInUpdateFlexCNMultVal = true;
                                flxPricingGrid[flxPricingGrid.Row, 3] = sCNMulti;
                                bInUpdateFlexCNMultVal = false;
                            }
                            // The global changed flag marks the project information as modified,
                            // so other code can see that the multipliers were rewritten.
                            clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;

                            // The flag is left true on the way out. This is what blocks further
                            // calls through the guard at the top.
                            bInUpdateFlexCNMultVal = true;
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:InvalidateLineOnCNMult " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // The result is true on every path, including after an error has been shown and when
            // no line matched the brand.
            return true;
        }
        
        /// <summary>
        /// This function used to Get statuschars for particular line id
        /// </summary>
        /// <param name="sLineIndexId">Specification Design Line Index Id</param>
        /// <param name="sTableName">Pricing Table Name to Get Statuschars</param>
        /// <returns>Returns string</returns>
        private string GetStatusChar(string sLineIndexId, string sTableName)
        {
            // sQuery is a member shared with the other methods in this class, so each method
            // rebuilds it from empty before use.
            sQuery = "";
            string sStatuschars = "";
            try
            {
                // The status string is read from the table named by the caller, filtered by the
                // line index id. Both values are joined directly into the SQL text.
                sQuery = "SELECT Statuschars " +
                " FROM " + sTableName + " WHERE LineIndexId = " + sLineIndexId;
                // Convert.ToString turns a null result into an empty string, so a missing row
                // yields "" rather than null.
                sStatuschars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, (clsGlobalVariables.objclsGlobalVariables.sProjectConnString)));
            }
            catch (Exception ex)
            {
                // On failure, the message is shown and an empty string is returned. The caller
                // then fails when it reads index 8 of that string.
                frmMsgBox.Show("ProjectInfo:GetStatusChar " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sStatuschars;
        }

        /// <summary>
        /// This functiob update Pricing data based on CnMultiplier Value changed
        /// </summary>
        /// <param name="sLineID">Selected LineID</param>
        /// <param name="sCnMultValue">Selected LineCnMultiplier value</param>
        /// <param name="sPricingStatus">Status of the Line</param>
        /// <param name="sProductId">Selected Specification ProductId</param>
        public void UpdatePricingDataONCN(string sLineID, string sCnMultValue, string sPricingStatus, string sProductId)
        {
            // The same recalculation is applied to four pricing table pairs in turn: PRICING,
            // DSHPRICING, NCPRICING, and the HSRVP pair named in the global settings. Each pair
            // has a header table holding the line's discount settings and a detail table holding
            // its priced rows.
            DataTable dtTable = new DataTable();            
            DataTable dtPricingHDR = new DataTable();
            // dTotalPrice collects the line total for one table pair. A value of -1 is a marker
            // meaning some row had a unit price of -1, in which case that pair's header total is
            // not written.
            double dListprice = 0;
            double dTotalPrice = 0;
            // iDiscount holds the percentage applied to each recomputed row. It stays 0 unless the
            // header asks for a percentage discount on list or total price.
            double iDiscount =0;
            String sAccName = "";
            String sPriceApplicable = "";    // 101:Listprice    102:Netprice    103:Totalprice
            String sDiscountType = "";    // 101:Percentage   102:Fixed value
            String sDiscountval = "";
            //Create Object the clsPricing class and check condition whether the 
            // Object is Nothing or Not
            if (clsObjectClass.objclsPricing == null)
            {
                //Create Object the clsPricing class
                clsObjectClass.clsPricing_Instance();
            }

            //Create Object the Import Form and check condition whether the 
            // Object is Nothing or Not
            if (clsObjectClass.objfrmImport == null)
            {
                //Create Object the Import Form 
                clsObjectClass.frmImport_Instance();
            }
            // The pricing helper created above must exist before the row loops, because they call
            // GetAttributeForCharge, AccAttributeArr and GetAccessoriesQty on it.
            string sPricingTableName = "PRICING";
            string sPricingHDRTableName = "PRICINGHDR";
            try
            {
                sPricingTableName = "PRICING";
                sPricingHDRTableName = "PRICINGHDR";
                sQuery = "";
                // The header row for the line supplies DiscountApplicableOn, DiscountType and
                // Discount. When no header row exists, the whole PRICING pair is skipped,
                // including its detail rows.
                sQuery = "SELECT * FROM " + sPricingHDRTableName + " WHERE LineId = " + sLineID;
                dtPricingHDR = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                if (dtPricingHDR != null && dtPricingHDR.Rows.Count > 0)
                {
                    sPriceApplicable = dtPricingHDR.Rows[0]["DiscountApplicableOn"].ToString();
                    sDiscountType = dtPricingHDR.Rows[0]["DiscountType"].ToString();
                    sDiscountval = dtPricingHDR.Rows[0]["Discount"].ToString();
                    // A percentage discount (101) is only used when it applies to list price (101)
                    // or total price (103). On net price (102) it is forced to 0, and a
                    // fixed-value discount (102) leaves it at 0. For example, type 101, applicable
                    // 101 and Discount "10" give iDiscount 10. Empty codes are read as 0.
                    if( Convert.ToInt32(string.IsNullOrEmpty(sDiscountType) ? "0" : sDiscountType) == 101)
                    {
                        if (Convert.ToInt32(string.IsNullOrEmpty(sPriceApplicable) ? "0" : sPriceApplicable) == 101 || Convert.ToInt32(string.IsNullOrEmpty(sPriceApplicable) ? "0" : sPriceApplicable) == 103)
                        {
                            iDiscount = Convert.ToDouble(sDiscountval == ""? "0" : sDiscountval);
                        }
                        if (Convert.ToInt32(string.IsNullOrEmpty(sPriceApplicable) ? "0" : sPriceApplicable) == 102)
                        {
                            iDiscount = 0;
                        }
                    }
                    sQuery = "";

                    // The detail rows for the same line are loaded and recomputed in place, then
                    // written back as a whole table.
                    sQuery = "SELECT * FROM " + sPricingTableName + " WHERE LineId = " + sLineID;
                    dtTable = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                    if (dtTable != null && dtTable.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtTable.Rows)
                        {
                            #region Attribute
                            // Attribute rows are those whose column 4 is not "0" and whose column
                            // 5 is not "-1". Their column 5 is treated as the base price that the
                            // multiplier scales.
                            if (dr[4].ToString() != "0" && dr[5].ToString() != "-1")
                            {
                                // For example, column 5 = 200 with multiplier "1.5" gives 300.
                                // Column 6 becomes "300.00", and with a 10 percent discount column
                                // 8 becomes 300 − 30 = "270.00". An empty multiplier is read as 0,
                                // which zeroes the row.
                                dListprice = Convert.ToDouble(string.IsNullOrEmpty(dr[5].ToString()) ? "0" : dr[5].ToString());
                                dListprice = dListprice * Convert.ToDouble(string.IsNullOrEmpty(sCnMultValue) ? "0" : sCnMultValue);
                                dr[6] = dListprice.ToString("0.00");
                                dr[8] = (dListprice - (dListprice * iDiscount / 100)).ToString("0.00");
                                
                                if (dr[6].ToString() != "" || dr[6].ToString() != "0" || dr[6].ToString() != "0.00")
                                {
                                    // When column 4 names a charge, its attribute name is looked
                                    // up. If that name is in AccAttributeArr, column 8 is
                                    // multiplied by the accessory quantity for the line. For
                                    // example, 270.00 × 2 = "540.00".
                                    if (dr[4].ToString() != "")
                                    {
                                        sAccName = clsObjectClass.objclsPricing.GetAttributeForCharge(Convert.ToInt32(dr[4].ToString()));

                                        if (clsObjectClass.objclsPricing.AccAttributeArr.Contains(sAccName))
                                        {
                                            dr[8] = Convert.ToDouble(clsObjectClass.objclsPricing.GetAccessoriesQty(sAccName, sLineID) * Convert.ToDouble(dr[8].ToString())).ToString("0.00");
                                        }
                                        sAccName = null;
                                    }
                                    else
                                    {
                                        // An empty column 4 zeroes the row's column 8, so the row
                                        // adds nothing to the total.
                                        dr[8] = 0.00;
                                    }
                                }
                                // The row's final column 8 is added to the running total unless
                                // the total already holds the -1 marker.
                                double dRowTotal = Convert.ToDouble(string.IsNullOrEmpty(dr[8].ToString()) ? "0" : dr[8].ToString());
                                if (dTotalPrice != -1) dTotalPrice = dTotalPrice + dRowTotal;
                            }
                            #endregion

                            #region Hardware
                            else if (dr[4].ToString() != "0")
                            {
                                // Rows whose column 4 is not "0" but whose column 5 is "-1" take
                                // this branch. The multiplier is not applied, and their existing
                                // column 8 is added to the total as it stands. Rows with column 4
                                // equal to "0" are in neither branch and add nothing.
                                if (dr[6].ToString() != "-1" || dr[6].ToString() != "")
                                {
                                    dListprice = Convert.ToDouble(string.IsNullOrEmpty(dr[6].ToString()) ? "0" : dr[6].ToString());
                                    dTotalPrice = dTotalPrice + Convert.ToDouble(string.IsNullOrEmpty(dr[8].ToString()) ? "0" : dr[8].ToString());
                                }
                            }
                            #endregion


                            //If the unit price found is -1, TotalPrice is Assigned -1
                            if (dr[6].ToString() == "-1")
                            {
                                // A unit price of -1 in column 6 sets the total to the -1 marker.
                                // Attribute rows that follow then stop adding to it.
                                dTotalPrice = -1;
                            }


                        }
                        // AcceptChanges commits the edited values in memory, leaving every row in
                        // the Unchanged state when the table is handed to UpdateInPricingDatabase.
                        dtTable.AcceptChanges();
                        UpdateInPricingDatabase(ref dtTable, sPricingTableName);
                    }

                    // The header is updated with the new total and multiplier only when no row set
                    // the -1 marker.
                    if (dTotalPrice != -1)
                    {
                        UpdateInPricingHDRDataBase(sLineID, dTotalPrice, sCnMultValue, sPricingHDRTableName);
                    }


                }

                // The total and the discount are reset before each table pair, so nothing from
                // PRICING carries into the DSH pair. The discount settings strings are not reset,
                // but they are reassigned whenever a header row exists.
                dTotalPrice = 0;
                iDiscount = 0;
                // The DSH pair is recomputed with exactly the same rules as PRICING, including
                // accessory quantities and the -1 marker.
                sPricingTableName = "DSHPRICING";
                sPricingHDRTableName = "DSHPRICINGHDR";

                sQuery = "";
                sQuery = "SELECT * FROM " + sPricingHDRTableName + " WHERE LineId = " + sLineID;
                dtPricingHDR = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                if (dtPricingHDR != null && dtPricingHDR.Rows.Count > 0)
                {
                    sPriceApplicable = dtPricingHDR.Rows[0]["DiscountApplicableOn"].ToString();
                    sDiscountType = dtPricingHDR.Rows[0]["DiscountType"].ToString();
                    sDiscountval = dtPricingHDR.Rows[0]["Discount"].ToString();
                    if (Convert.ToInt32(string.IsNullOrEmpty(sDiscountType) ? "0" : sDiscountType) == 101)
                    {
                        if (Convert.ToInt32(string.IsNullOrEmpty(sPriceApplicable) ? "0" : sPriceApplicable) == 101 || Convert.ToInt32(string.IsNullOrEmpty(sPriceApplicable) ? "0" : sPriceApplicable) == 103)
                        {
                            iDiscount = Convert.ToDouble(sDiscountval == "" ? "0" : sDiscountval);
                        }
                        if (Convert.ToInt32(string.IsNullOrEmpty(sPriceApplicable) ? "0" : sPriceApplicable) == 102)
                        {
                            iDiscount = 0;
                        }
                    }

                    sQuery = "";
                    sQuery = "SELECT * FROM " + sPricingTableName + " WHERE LineId = " + sLineID;
                    dtTable = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                    if (dtTable != null && dtTable.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtTable.Rows)
                        {
                            #region Attribute
                            // As above, column 5 is the base price scaled by the multiplier,
                            // column 6 receives the scaled list price and column 8 the discounted
                            // value.
                            if (dr[4].ToString() != "0" && dr[5].ToString() != "-1")
                            {
                                dListprice = Convert.ToDouble(string.IsNullOrEmpty(dr[5].ToString()) ? "0" : dr[5].ToString());
                                dListprice = dListprice * Convert.ToDouble(string.IsNullOrEmpty(sCnMultValue) ? "0" : sCnMultValue);
                                dr[6] = dListprice.ToString("0.00");
                                dr[8] = (dListprice - (dListprice * iDiscount / 100)).ToString("0.00");                                
                                if (dr[6].ToString() != "" || dr[6].ToString() != "0" || dr[6].ToString() != "0.00")
                                {
                                    if (dr[4].ToString() != "")
                                    {
                                        // Accessory charges are multiplied by the line's accessory
                                        // quantity, just as in the PRICING pair.
                                        sAccName = clsObjectClass.objclsPricing.GetAttributeForCharge(Convert.ToInt32(dr[4].ToString()));
                                        if (clsObjectClass.objclsPricing.AccAttributeArr.Contains(sAccName))
                                        {
                                            dr[8] = Convert.ToDouble(clsObjectClass.objclsPricing.GetAccessoriesQty(sAccName, sLineID) * Convert.ToDouble(dr[8].ToString())).ToString("0.00");
                                        }
                                        sAccName = null;
                                    }
                                    else
                                    {
                                        dr[8] = 0.00;
                                    }
                                }
                                double dRowTotal = Convert.ToDouble(string.IsNullOrEmpty(dr[8].ToString()) ? "0" : dr[8].ToString());
                                if (dTotalPrice != -1) dTotalPrice = dTotalPrice + dRowTotal;
                            }
                            #endregion

                            #region Hardware
                            else if (dr[4].ToString() != "0")
                            {
                                   if (dr[6].ToString() != "-1" || dr[6].ToString() != "")
                                    {
                                        dListprice = Convert.ToDouble(string.IsNullOrEmpty(dr[6].ToString()) ? "0" : dr[6].ToString());
                                        dTotalPrice = dTotalPrice + Convert.ToDouble(string.IsNullOrEmpty(dr[8].ToString()) ? "0" : dr[8].ToString());
                                    }                                                           
                            }
                            #endregion


                            //If the unit price found is -1, TotalPrice is Assigned -1
                            if (dr[6].ToString() == "-1")
                            {
                                dTotalPrice = -1;
                            }


                        }
                        dtTable.AcceptChanges();
                        UpdateInPricingDatabase(ref dtTable, sPricingTableName);
                    }

                    if (dTotalPrice != -1)
                    {
                        UpdateInPricingHDRDataBase(sLineID, dTotalPrice, sCnMultValue, sPricingHDRTableName);
                    }


                }
                dTotalPrice = 0;
                iDiscount = 0;
                // The NC pair repeats the same discount and total rules.
                sPricingTableName = "NCPRICING";
                sPricingHDRTableName = "NCPRICINGHDR";


                sQuery = "";
                sQuery = "SELECT * FROM " + sPricingHDRTableName + " WHERE LineId = " + sLineID;
                dtPricingHDR = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                if (dtPricingHDR != null && dtPricingHDR.Rows.Count > 0)
                {
                    sPriceApplicable = dtPricingHDR.Rows[0]["DiscountApplicableOn"].ToString();
                    sDiscountType = dtPricingHDR.Rows[0]["DiscountType"].ToString();
                    sDiscountval = dtPricingHDR.Rows[0]["Discount"].ToString();
                    if (Convert.ToInt32(string.IsNullOrEmpty(sDiscountType) ? "0" : sDiscountType) == 101)
                    {
                        if (Convert.ToInt32(string.IsNullOrEmpty(sPriceApplicable) ? "0" : sPriceApplicable) == 101 || Convert.ToInt32(string.IsNullOrEmpty(sPriceApplicable) ? "0" : sPriceApplicable) == 103)
                        {
                            iDiscount = Convert.ToDouble(sDiscountval == "" ? "0" : sDiscountval);
                        }
                        if (Convert.ToInt32(string.IsNullOrEmpty(sPriceApplicable) ? "0" : sPriceApplicable) == 102)
                        {
                            iDiscount = 0;
                        }
                    }

                    sQuery = "";
                    sQuery = "SELECT * FROM " + sPricingTableName + " WHERE LineId = " + sLineID;
                    dtTable = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                    if (dtTable != null && dtTable.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtTable.Rows)
                        {
                            #region Attribute
                            if (dr[4].ToString() != "0" && dr[5].ToString() != "-1")
                            {
                                dListprice = Convert.ToDouble(string.IsNullOrEmpty(dr[5].ToString()) ? "0" : dr[5].ToString());
                                dListprice = dListprice * Convert.ToDouble(string.IsNullOrEmpty(sCnMultValue) ? "0" : sCnMultValue);
                                dr[6] = dListprice.ToString("0.00");
                                dr[8] = (dListprice - (dListprice * iDiscount / 100)).ToString("0.00");                                
                                if (dr[6].ToString() != "" || dr[6].ToString() != "0" || dr[6].ToString() != "0.00")
                                {
                                    // In this pair, the inner test compares column 4 with "0".
                                    // Since the branch already requires column 4 to differ from
                                    // "0", the accessory lookup runs for every attribute row here.
                                    if (dr[4].ToString() != "0")
                                    {
                                        sAccName = clsObjectClass.objclsPricing.GetAttributeForCharge(Convert.ToInt32(dr[4].ToString()));

                                        if (clsObjectClass.objclsPricing.AccAttributeArr.Contains(sAccName))
                                        {
                                            dr[8] = Convert.ToDouble(clsObjectClass.objclsPricing.GetAccessoriesQty(sAccName, sLineID) * Convert.ToDouble(dr[8].ToString())).ToString("0.00");
                                        }
                                        sAccName = null;
                                    }
                                    else
                                    {
                                        dr[8] = 0.00;
                                    }
                                }
                                double dRowTotal = Convert.ToDouble(string.IsNullOrEmpty(dr[8].ToString()) ? "0" : dr[8].ToString());
                                if (dTotalPrice != -1) dTotalPrice = dTotalPrice + dRowTotal;
                            }
                            #endregion

                            #region Hardware
                            else if (dr[4].ToString() != "0")
                            {
                                if (dr[6].ToString() != "-1" || dr[6].ToString() != "")
                                    {
                                        dListprice = Convert.ToDouble(string.IsNullOrEmpty(dr[6].ToString()) ? "0" : dr[6].ToString());
                                        dTotalPrice = dTotalPrice + Convert.ToDouble(string.IsNullOrEmpty(dr[8].ToString()) ? "0" : dr[8].ToString());
                                    }                                                                
                            }
                            #endregion


                            //If the unit price found is -1, TotalPrice is Assigned -1
                            if (dr[6].ToString() == "-1")
                            {
                                dTotalPrice = -1;
                            }


                        }
                        dtTable.AcceptChanges();
                        UpdateInPricingDatabase(ref dtTable, sPricingTableName);
                    }

                    if (dTotalPrice != -1)
                    {
                        UpdateInPricingHDRDataBase(sLineID, dTotalPrice, sCnMultValue, sPricingHDRTableName);
                    }


                }

                dTotalPrice = 0;
                iDiscount = 0;
                // The HSRVP table names come from the global settings object rather than being
                // fixed strings, so whatever those members hold decides which tables are read and
                // written.
                sPricingTableName = clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing;
                sPricingHDRTableName = clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR;


                sQuery = "";
                sQuery = "SELECT * FROM " + sPricingHDRTableName + " WHERE LineId = " + sLineID;
                dtPricingHDR = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                if (dtPricingHDR != null && dtPricingHDR.Rows.Count > 0)
                {
                    sPriceApplicable = dtPricingHDR.Rows[0]["DiscountApplicableOn"].ToString();
                    sDiscountType = dtPricingHDR.Rows[0]["DiscountType"].ToString();
                    sDiscountval = dtPricingHDR.Rows[0]["Discount"].ToString();
                    if (Convert.ToInt32(string.IsNullOrEmpty(sDiscountType) ? "0" : sDiscountType) == 101)
                    {
                        if (Convert.ToInt32(string.IsNullOrEmpty(sPriceApplicable) ? "0" : sPriceApplicable) == 101 || Convert.ToInt32(string.IsNullOrEmpty(sPriceApplicable) ? "0" : sPriceApplicable) == 103)
                        {
                            iDiscount = Convert.ToDouble(sDiscountval == "" ? "0" : sDiscountval);
                        }
                        if (Convert.ToInt32(string.IsNullOrEmpty(sPriceApplicable) ? "0" : sPriceApplicable) == 102)
                        {
                            iDiscount = 0;
                        }
                    } 

                    sQuery = "";
                    sQuery = "SELECT * FROM " + sPricingTableName + " WHERE LineId = " + sLineID;
                    dtTable = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                    if (dtTable != null && dtTable.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtTable.Rows)
                        {
                            #region Attribute
                            // In this pair, a column 5 of "-2" also excludes a row from
                            // recomputation, as "-1" does. Such rows fall through to the branch
                            // below and add their existing column 8.
                            if (dr[4].ToString() != "0" && dr[5].ToString() != "-1" && dr[5].ToString() != "-2")
                            {
                                dListprice = Convert.ToDouble(string.IsNullOrEmpty(dr[5].ToString()) ? "0" : dr[5].ToString());
                                dListprice = dListprice * Convert.ToDouble(string.IsNullOrEmpty(sCnMultValue) ? "0" : sCnMultValue);
                                dr[6] = dListprice.ToString("0.00");
                                dr[8] = (dListprice - (dListprice * iDiscount / 100)).ToString("0.00");                                
                                // Rows in this pair are never multiplied by an accessory quantity.
                                // Only an empty column 4 zeroes column 8.
                                if (dr[6].ToString() != "" || dr[6].ToString() != "0" || dr[6].ToString() != "0.00")
                                {
                                    if (dr[4].ToString() == "")
                                    {
                                        dr[8] = 0.00;
                                    }
                                }
                                double dRowTotal = Convert.ToDouble(string.IsNullOrEmpty(dr[8].ToString()) ? "0" : dr[8].ToString());
                                if (dTotalPrice != -1) dTotalPrice = dTotalPrice + dRowTotal;
                            }
                            #endregion

                            #region Hardware
                            else if (dr[4].ToString() != "0")
                            {
                                // As in the other pairs, rows skipped above add their stored
                                // column 8 to the total without applying the multiplier.
                                if (dr[6].ToString() != "-1" || dr[6].ToString() != "" ||  dr[6].ToString() != "-2")
                                {
                                    dListprice = Convert.ToDouble(string.IsNullOrEmpty(dr[6].ToString()) ? "0" : dr[6].ToString());
                                    dTotalPrice = dTotalPrice + Convert.ToDouble(string.IsNullOrEmpty(dr[8].ToString()) ? "0" : dr[8].ToString());
                                }                                
                            }
                            #endregion


                            //If the unit price found is -1, TotalPrice is Assigned -1
                            if (dr[6].ToString() == "-1")
                            {
                                dTotalPrice = -1;
                            }


                        }
                        dtTable.AcceptChanges();
                        UpdateInPricingDatabase(ref dtTable, sPricingTableName);
                    }

                    // As before, the HSRVP header receives the new total and multiplier only when
                    // no row carried the -1 marker.
                    if (dTotalPrice != -1)
                    {
                        UpdateInPricingHDRDataBase(sLineID, dTotalPrice, sCnMultValue, sPricingHDRTableName);
                    }


                }

                // The line's overall total is refreshed once, after all four pairs are done. An
                // exception in any earlier pair skips this call and the pairs after it, while
                // updates already written remain.
                UpdateLineTotalPrice(sLineID);
            }
            catch (Exception ex)
            {
                // Errors are reported by message box only; nothing is returned, so the caller
                // keeps going with the next line.
                frmMsgBox.Show("ProjectInfo:UpdatePricingDataONCN " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

    }
}
