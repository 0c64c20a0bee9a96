/*
 * Assembles the order code for the HSPRV selection in the str_orderCode array, which holds one
 * character per slot, and shows the joined result in txtOrderCode and txtOrderCodeDisplay. When a
 * combo changes, OrderCode first reloads the saved line item's code into the slots. It then writes
 * series, size and spring characters for particular valve model IDs, and finally looks up the
 * changed attribute's code in the order-code reference table and copies it in from that
 * attribute's code position. The lookup helpers each run a single-row query against the input
 * database and return an empty string or zero when a query fails. Accessory letters and the spring
 * code share slots 11 to 19, so SetAccessoriesOrderCode lays them out together, rebuilds the text
 * and may update pricing. The remaining helpers find the dynamic combos and labels on
 * pnlSelectionHSRV and write values back to the line item's selection table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using MelvoLin;
using QuaroDor;
using System.Web.Services;
using System.Management;

namespace SmartSelect
{ 
    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {
        #region "Attributes"

        #endregion

        /// <summary>
        /// Finds the combo that pairs with the direct child of pnlSelectionHSRV whose Text equals
        /// sComboName. It keeps everything in that control's Name after the first five characters
        /// and prefixes "c1Combo". A blank, unattached C1Combo is returned when nothing matches or
        /// when the search throws; in the second case the error is shown and logged.
        /// </summary>
        public C1.Win.C1List.C1Combo searchcombo(string sComboName)
        {

            int iTemp = Convert.ToInt32(c1Combo1.SelectedValue);
            C1.Win.C1List.C1Combo myDynCtrl = new C1.Win.C1List.C1Combo();

            try
            {

                foreach (Control Ctrl1 in pnlSelectionHSRV.Controls)
                {
                    if (Ctrl1.Text == sComboName)
                    {
                        // Example: a control named "lblHS3" has the suffix "3", so the search
                        // looks for "c1Combo3". Find searches nested controls too, and the first
                        // hit is taken.
                        string comboname = "c1Combo" + (Ctrl1.Name.ToString().Remove(0, 5));
                        myDynCtrl = (C1.Win.C1List.C1Combo)pnlSelectionHSRV.Controls.Find(comboname, true)[0];

                        break;
                    }
                }

            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "searchcombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                clsException.WriteErrorLog(Ex, "SizingSelectionHSRV", "searchcombo");

            }
            // Callers cannot tell "not found" from a real combo except by checking whether the
            // result belongs to the panel.
            return myDynCtrl;

        }

        /// <summary>
        /// Works like searchcombo, but returns the label named "lblHS" plus the suffix of the first
        /// matching control's Name, or a fresh unattached Label when there is no match or an error
        /// occurs.
        /// </summary>
        public Label searchLabel(string sLabelName)
        {
            Label myDynCtrl = new Label();

            try
            {

                foreach (Control Ctrl1 in pnlSelectionHSRV.Controls)
                {
                    // A control whose Text is "Screwed Connection" or "Flanged Connection" matches
                    // whatever sLabelName is passed. Whichever matching control comes first in the
                    // panel's order decides the result.
                    if (Ctrl1.Text == sLabelName || Ctrl1.Text == "Screwed Connection" || Ctrl1.Text == "Flanged Connection")
                    {
                        string comboname = "lblHS" + (Ctrl1.Name.ToString().Remove(0, 5));
                        myDynCtrl = (System.Windows.Forms.Label)pnlSelectionHSRV.Controls.Find(comboname, true)[0];
                        break;
                    }
                }

            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "searchLabel", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                clsException.WriteErrorLog(Ex, "SizingSelectionHSRV", "searchLabel");


            }
            return myDynCtrl;

        }


        
        /// <summary>
        /// Returns one row holding the separate inlet and outlet size IDs for a combined
        /// inlet-by-outlet size ID. Any failure, including a non-numeric argument, is swallowed,
        /// and the table from before the failure is returned, so it can be empty.
        /// </summary>
        public DataTable GetSeparateInletSizeAndOutletSize(string iInletxOutletSizeID)
        {
            DataTable dt = new DataTable();

            try
            {
                string sQuery = "";

                // Converting the argument to an integer before concatenating means only a number
                // ever reaches the SQL text. A non-numeric string throws here and leaves dt empty.
                sQuery = "Select InletSizeID,OutletSizeID From InletxOutletSizes_Ref Where InletxOutletSizesID=" + Convert.ToInt32(iInletxOutletSizeID);

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
            }
            catch
            {
            }
            // OrderCode reads Rows[0] from this result directly, so it relies on exactly one
            // matching reference row.
            return dt;
        }

        /// <summary>
        /// Looks up the order code for an inlet or an outlet size without filtering on valve model.
        /// The spelling "OutlettSize" must match exactly. Any other name leaves the query empty,
        /// the fill fails or returns nothing, and the result is "".
        /// </summary>
        public string GetInletOutletOrderCode(int iSizeID, String sattributeName)
        {
            DataTable dt = new DataTable();
            string strOrderCode = "";
            try
            {
                string sQuery = "";

                // The attribute name selects which size column the ID is compared against; both
                // branches read the same OrderCode column.
                if (sattributeName == "InletSize")
                {
                    sQuery = "Select OrderCode From OrderCodeInletxOutletSize_Ref Where InletSizeID=" + iSizeID;                  
                }

                else if (sattributeName == "OutlettSize")
                {
                    sQuery = "Select OrderCode From OrderCodeInletxOutletSize_Ref Where OutletSizeID=" + iSizeID;
                }

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                if (dt != null)
                {
                    // Only the first row is used. With no rows, Rows[0] throws, the empty catch
                    // swallows it, and "" comes back.
                    strOrderCode = dt.Rows[0][0].ToString();
                }
            }
            catch
            {
            }
            return strOrderCode;
        }


        /// <summary>
        /// Same lookup as GetInletOutletOrderCode, but restricted to the valve model currently
        /// selected in c1Combo1, so the same size ID can give different codes for different models.
        /// OrderCode uses this version for models 20 and 21.
        /// </summary>
        public string OrderCodeInletxOutlet(int iSizeID, String sattributeName)
        {
            DataTable dt = new DataTable();
            string strOrderCode = "";
            try
            {
                string sQuery = "";

                if (sattributeName == "InletSize")
                {
                    // c1Combo1's SelectedValue is read when the query is built, so it must hold
                    // the model already. A null value converts to 0 and matches no row.
                    sQuery = "Select OrderCode From OrderCodeInletxOutletSize_Ref Where InletSizeID=" + iSizeID + " And ValveModelID=" + Convert.ToInt32(c1Combo1.SelectedValue);
                }

                else if (sattributeName == "OutlettSize")
                {
                    sQuery = "Select OrderCode From OrderCodeInletxOutletSize_Ref Where OutletSizeID=" + iSizeID + " And ValveModelID=" + Convert.ToInt32(c1Combo1.SelectedValue);
                }

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                if (dt != null)
                {
                    strOrderCode = dt.Rows[0][0].ToString();
                }
            }
            catch
            {
            }
            return strOrderCode;
        }

        /// <summary>
        /// Sets slot 14 from the standard and fluid-type selections. Only standard 1 with fluid
        /// types 1 to 4 is handled; any other combination leaves slot 14 as it was.
        /// </summary>
        public void OrderCodeServiceCode()
        {
            // Fluid types 2 and 4 both give "A". SetAccessoriesOrderCode also writes slot 14, so
            // whichever of the two runs last decides that character.
            if (Convert.ToInt32(cboStandard.SelectedValue) == 1 && Convert.ToInt32(cboFluidType.SelectedValue) == 1)
            {
                str_orderCode[14] = "C";
            }
            else if (Convert.ToInt32(cboStandard.SelectedValue) == 1 && Convert.ToInt32(cboFluidType.SelectedValue) == 2)
            {
                str_orderCode[14] = "A";
            }

            else if (Convert.ToInt32(cboStandard.SelectedValue) == 1 && Convert.ToInt32(cboFluidType.SelectedValue) == 3)
            {
                str_orderCode[14] = "B";
            }

            else if (Convert.ToInt32(cboStandard.SelectedValue) == 1 && Convert.ToInt32(cboFluidType.SelectedValue) == 4)
            {
                str_orderCode[14] = "A";
            }
        }

        /// <summary>
        /// Returns the three-character spring code for valve model 19 from OrderCodeSpring_Ref,
        /// matching outlet size, valve model and a set-pressure band. Returns "" when no row
        /// matches or the query fails, and the caller then uses "/CF".
        /// </summary>
        public string OrderCodeSpring1500(int iValveModelID, int iOrificeAreaID, int iOutletSizeID, double SetPressure)
        {
            DataTable dt = new DataTable();
            string strOrderCode = "";
            try
            {
                string sQuery = "";
                
                // SQL BETWEEN includes both ends, so a pressure equal to LowSetPressure or
                // HighSetPressure matches. The caller truncates the pressure first, so 150.7 PSIG
                // is compared as 150.
                sQuery = "Select SplashCode from OrderCodeSpring_Ref Where OrificeAreaID=" + Convert.ToInt32(c1Combo2.SelectedValue) + " AND OutletSizeID=" + iOutletSizeID + " AND (" + SetPressure + " BETWEEN LowSetPressure AND HighSetPressure) AND ValveModelID=" + iValveModelID;

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                if (dt != null)
                {
                    strOrderCode = dt.Rows[0][0].ToString();
                }
            }
            catch
            {
            }
            return strOrderCode;
        }

        /// <summary>
        /// Spring code lookup used for valve model 20, keyed on orifice area, valve model and
        /// set-pressure band. Returns "" when nothing matches or an error occurs.
        /// </summary>
        public string OrderCodeSpring2500(int iValveModelID, int iOrificeAreaID, double SetPressure)
        {
            DataTable dt = new DataTable();
            string strOrderCode = "";
            try
            {
                string sQuery = "";

                sQuery = "Select SplashCode from OrderCodeSpring_Ref Where OrificeAreaID=" + iOrificeAreaID + " AND (" + SetPressure + " BETWEEN LowSetPressure AND HighSetPressure) AND ValveModelID=" + iValveModelID;

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                if (dt != null)
                {
                    strOrderCode = dt.Rows[0][0].ToString();
                }
            }
            catch
            {
            }
            return strOrderCode;
        }

        /// <summary>
        /// Spring code lookup used for valve model 21, keyed on valve action instead of orifice or
        /// size. OrderCode stores its result in sSpringCodeOrderCode for SetAccessoriesOrderCode
        /// rather than writing slots directly.
        /// </summary>
        public string OrderCodeSpring3500(int iValveModelID, int iValveActionID, double SetPressure)
        {
            DataTable dt = new DataTable();
            string strOrderCode = "";
            try
            {
                string sQuery = "";

                // If several pressure bands overlap at the given pressure, the row that comes
                // first in the result decides the code.
                sQuery = "Select SplashCode from OrderCodeSpring_Ref Where ValveActionID=" + iValveActionID + " AND (" + SetPressure + " BETWEEN LowSetPressure AND HighSetPressure) AND ValveModelID=" + iValveModelID;

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                if (dt != null)
                {
                    strOrderCode = dt.Rows[0][0].ToString();
                }
            }
            catch
            {
            }
            return strOrderCode;
        }

        
        /// <summary>
        /// Returns the outlet size ID for a combined inlet-by-outlet size ID, reading a single
        /// value through the connection string rather than the shared OleDb connection.
        /// </summary>
        public int GetOutletSizeID(int inletxOutletSizeID)
        {
            try
            {
                string sQuery = "SELECT OutletSizeID  FROM InletxOutletSizes_Ref WHERE InletxOutletSizesID = " + inletxOutletSizeID;
                return Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }
            catch (Exception)
            {
                // A failed query, no match, or a value that will not convert gives 0, which
                // matches no outlet size in the spring lookup.
                return 0;
            }
        }
        /// <summary>
        /// Builds the accessory part of the code as one letter per checked box, always in the fixed
        /// order B, F, L, S, T, U. For example, Filter and Snubber checked gives "FS", and nothing
        /// checked gives "". The result is at most six characters, which is the longest case
        /// SetAccessoriesOrderCode lays out.
        /// </summary>
        public string OrderCodeAccessory()
        {
            DataTable dt = new DataTable();
            string strOrderCode = "";
            try
            {
                //Backflow check valve
                if (chkBackflowPreventer.Checked == true)
                {                                        
                        strOrderCode = "B";                  
                }

                //Filter
                if (chkFilter.Checked == true)
                {
                    strOrderCode = strOrderCode + "F";                    
                }

                //Lift Lever
                if (chkLiftLever.Checked == true)
                {                    
                        strOrderCode = strOrderCode + "L";                   
                }

                //Snubber
                if (chkSnubber.Checked == true)
                {
                    strOrderCode = strOrderCode + "S";                   
                }

                //Test Connection
                 if (chkFieldTestConnection.Checked == true)
                {
                    strOrderCode = strOrderCode + "T";
                }

                //Unloader
                if (chkUnloader.Checked == true)
                {
                    strOrderCode = strOrderCode + "U";
                }
               
            }
            catch
            {
            }

            return strOrderCode;
        }

        /// <summary>
        /// Writes the accessory letters from slot 11 on, follows them directly with the three
        /// spring-code characters, and pads with spaces through slot 19. With n accessory letters,
        /// the spring code sits in slots 11+n to 13+n. sSpringCodeOrderCode must have at least
        /// three characters, or Substring throws and the exception is re-thrown.
        /// </summary>
        public void SetAccessoriesOrderCode()
        {
            try
            {
                    // No accessories: the spring code takes slots 11 to 13 and slots 14 to 19 are
                    // blanked, which overwrites any service code in slot 14.
                    if (sAccessoriesOrderCode.Length == 0)
                    {
                        str_orderCode[11] = sSpringCodeOrderCode.Substring(0, 1);
                        str_orderCode[12] = sSpringCodeOrderCode.Substring(1, 1);
                        str_orderCode[13] = sSpringCodeOrderCode.Substring(2, 1);
                        str_orderCode[14] = " ";
                        str_orderCode[15] = " ";
                        str_orderCode[16] = " ";
                        str_orderCode[17] = " ";
                        str_orderCode[18] = " ";
                        str_orderCode[19] = " ";
                    }
                    else if (sAccessoriesOrderCode.Length == 1)
                    {
                        // A single accessory letter is assigned whole and pushes the spring code
                        // to slots 12 to 14.
                        str_orderCode[11] = sAccessoriesOrderCode;
                        str_orderCode[12] = sSpringCodeOrderCode.Substring(0, 1);
                        str_orderCode[13] = sSpringCodeOrderCode.Substring(1, 1);
                        str_orderCode[14] = sSpringCodeOrderCode.Substring(2, 1);
                        str_orderCode[15] = " ";
                        str_orderCode[16] = " ";
                        str_orderCode[17] = " ";
                        str_orderCode[18] = " ";
                        str_orderCode[19] = " ";
                    }
                    else if (sAccessoriesOrderCode.Length == 2)
                    {
                        // Example: "FS" puts F in slot 11 and S in slot 12, the spring code in
                        // slots 13 to 15, and spaces in 16 to 19.
                        str_orderCode[11] = sAccessoriesOrderCode.Substring(0, 1);
                        str_orderCode[12] = sAccessoriesOrderCode.Substring(1, 1);
                        str_orderCode[13] = sSpringCodeOrderCode.Substring(0, 1);
                        str_orderCode[14] = sSpringCodeOrderCode.Substring(1, 1);
                        str_orderCode[15] = sSpringCodeOrderCode.Substring(2, 1);
                        str_orderCode[16] = " ";
                        str_orderCode[17] = " ";
                        str_orderCode[18] = " ";
                        str_orderCode[19] = " ";
                    }
                    else if (sAccessoriesOrderCode.Length == 3)
                    {
                        str_orderCode[11] = sAccessoriesOrderCode.Substring(0, 1);
                        str_orderCode[12] = sAccessoriesOrderCode.Substring(1, 1);
                        str_orderCode[13] = sAccessoriesOrderCode.Substring(2, 1);
                        str_orderCode[14] = sSpringCodeOrderCode.Substring(0, 1);
                        str_orderCode[15] = sSpringCodeOrderCode.Substring(1, 1);
                        str_orderCode[16] = sSpringCodeOrderCode.Substring(2, 1);
                        str_orderCode[17] = " ";
                        str_orderCode[18] = " ";
                        str_orderCode[19] = " ";
                    }
                    else if (sAccessoriesOrderCode.Length == 4)
                    {
                        str_orderCode[11] = sAccessoriesOrderCode.Substring(0, 1);
                        str_orderCode[12] = sAccessoriesOrderCode.Substring(1, 1);
                        str_orderCode[13] = sAccessoriesOrderCode.Substring(2, 1);
                        str_orderCode[14] = sAccessoriesOrderCode.Substring(3, 1);
                        str_orderCode[15] = sSpringCodeOrderCode.Substring(0, 1);
                        str_orderCode[16] = sSpringCodeOrderCode.Substring(1, 1);
                        str_orderCode[17] = sSpringCodeOrderCode.Substring(2, 1);
                        str_orderCode[18] = " ";
                        str_orderCode[19] = " ";
                    }
                    else if (sAccessoriesOrderCode.Length == 5)
                    {
                        str_orderCode[11] = sAccessoriesOrderCode.Substring(0, 1);
                        str_orderCode[12] = sAccessoriesOrderCode.Substring(1, 1);
                        str_orderCode[13] = sAccessoriesOrderCode.Substring(2, 1);
                        str_orderCode[14] = sAccessoriesOrderCode.Substring(3, 1);
                        str_orderCode[15] = sAccessoriesOrderCode.Substring(4, 1);
                        str_orderCode[16] = sSpringCodeOrderCode.Substring(0, 1);
                        str_orderCode[17] = sSpringCodeOrderCode.Substring(1, 1);
                        str_orderCode[18] = sSpringCodeOrderCode.Substring(2, 1);
                        str_orderCode[19] = " ";
                    }
                    else if (sAccessoriesOrderCode.Length == 6)
                    {
                        // Six letters fill slots 11 to 16 and the spring code ends exactly at slot
                        // 19, so no padding is needed. Lengths above six leave slots 11 to 19
                        // untouched.
                        str_orderCode[11] = sAccessoriesOrderCode.Substring(0, 1);
                        str_orderCode[12] = sAccessoriesOrderCode.Substring(1, 1);
                        str_orderCode[13] = sAccessoriesOrderCode.Substring(2, 1);
                        str_orderCode[14] = sAccessoriesOrderCode.Substring(3, 1);
                        str_orderCode[15] = sAccessoriesOrderCode.Substring(4, 1);
                        str_orderCode[16] = sAccessoriesOrderCode.Substring(5, 1);
                        str_orderCode[17] = sSpringCodeOrderCode.Substring(0, 1);
                        str_orderCode[18] = sSpringCodeOrderCode.Substring(1, 1);
                        str_orderCode[19] = sSpringCodeOrderCode.Substring(2, 1);
                    }

                    // Joins every slot in order, so earlier slots written by OrderCode stay in the
                    // text unchanged.
                    string orderCodeInfo = "";

                    if (str_orderCode != null)
                    {
                        foreach (string str in (System.Collections.Generic.IEnumerable<string>)str_orderCode)
                        {
                            orderCodeInfo = orderCodeInfo + str;
                        }
                    }

                    txtOrderCode.Text = orderCodeInfo;

                    // Only the first '#' is dropped from the display copy, while txtOrderCode
                    // keeps it; for example, "AB#C" is shown as "ABC".
                    if (txtOrderCode.Text.Contains('#'))
                    {
                        int hashIndex = txtOrderCode.Text.IndexOf('#');
                        txtOrderCodeDisplay.Text = txtOrderCode.Text.Remove(hashIndex, 1);
                    }
                    else
                    {
                        txtOrderCodeDisplay.Text = txtOrderCode.Text;
                    }

                    // The pricing object is created on first use, so the call below always has an
                    // instance.
                    if (clsObjectClass.objclsPricing == null)
                        clsObjectClass.clsPricing_Instance();

                    //Cost calculation
                    if (!isValveTagChanged && !IsDataLoading && !iquaroDorDataChanging_basesOnUnit)
                    {
                        // Cost is recalculated only when the valve tag is not changing, data is
                        // not loading and the unit-based change flag is clear, so a bulk refresh
                        // does not reprice on every slot change.
                        clsObjectClass.objclsPricing.SetPricingStatus_HSPRV_Accessory();
                    }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace for the caller's handler.
                throw;
            }
        }

        /// <summary>
        /// Recomputes the order code after comboBox changes. rowNo selects the attribute's row in
        /// dsRef, which gives the starting slot. The steps run in a fixed order: restore the saved
        /// code, apply series and model-specific characters, apply the reference-table code, then
        /// rebuild the text boxes. Later steps overwrite earlier ones in shared slots.
        /// </summary>
        private void OrderCode(ref C1.Win.C1List.C1Combo comboBox, int rowNo)
        {


            try
            {

                // The slot array and the combo value can still be unset while the form loads;
                // returning early avoids indexing an empty array.
                if (str_orderCode == null || str_orderCode.Length == 0)
                {
                    return;//While executing ComboChange event when MainInformation uc is laod 
                }
                if (comboBox.SelectedValue == null)
                {
                    return;//While executing ComboChange event when MainInformation uc is laod 
                }

                iCounter = 0;
                string sLineItemOrderCode = "";

                // Only a node with a parent has a saved line item, and its OrderCode column seeds
                // the slots before this change is applied.
                if (frmSmartSelectMain.ClickedNode.Parent != null)
                {
                    sLineItemOrderCode = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["OrderCode"].ToString();
                   
                }

                // assign prevoise ordercode identity and clear lineitrem value;
                try
                {
                    // The saved value uses the literal text "null" for "no code". Anything else is
                    // copied one character per slot from slot 0, so a saved "B25..." restores B, 2
                    // and 5 into slots 0 to 2.
                    if (sLineItemOrderCode != "null")
                    {

                        // If the saved code is longer than the array, the write past the end
                        // throws and the inner empty catch stops copying. The slots already
                        // written stay set.
                        foreach (char Str in sLineItemOrderCode)
                        {
                            str_orderCode[iCounter] = Str.ToString();
                            iCounter++;
                        }
                        txtOrderCode.Text = sLineItemOrderCode;

                        if (txtOrderCode.Text.Contains('#'))
                        {
                            int hashIndex = txtOrderCode.Text.IndexOf('#');
                            txtOrderCodeDisplay.Text = txtOrderCode.Text.Remove(hashIndex, 1);
                        }
                        else
                        {
                            txtOrderCodeDisplay.Text = txtOrderCode.Text;
                        }
                    }

                }
                catch (Exception) { }
                    sLineItemOrderCode = null;




            //==========================Ref Table Data

            string strCode = string.Empty;


            // The combo's ValueMember names both the reference-table column and the kind of
            // attribute, so every branch below is chosen by it.
            string strValueMember = comboBox.ValueMember.ToString();
            string strValue = comboBox.SelectedValue.ToString();
            // Builds a DataTable.Select filter; for example, ValueMember "OrificeAreaID" with
            // value 7 gives "OrificeAreaID=7".
            string strValueSearch = strValueMember + "=" + strValue;


            bool IsEqual = false;
            int TempCount = 0;


            int strFormat = 0;
            C1.Win.C1List.C1Combo TempCntrl = null;
            DataRow[] result = null;

            // The starting slot is read from column 6 of the attribute's dsRef row. For SeriesID
            // it is not reloaded, so code_position keeps its previous value.
            if (strValueMember != "SeriesID")
            {
                code_position = Convert.ToInt16(clsAttributeInfo.dsRef.Tables[0].Rows[rowNo][6].ToString());
            }

            //************************ Validation operation for serie 102 to map and assing order code identity.
            if (strValueMember == "SeriesID" && strValue == "102")
            {


                // Series 102 starts the code with "B25" in slots 0 to 2.
                str_orderCode[0] = "B";
                str_orderCode[1] = "2";
                str_orderCode[2] = "5";

            }
            else if (strValueMember == "SeriesID" && strValue == "101")
            {

                // Series 101 uses the same digits but leaves slot 0 blank, so the code keeps the
                // same width.
                str_orderCode[0] = " ";
                str_orderCode[1] = "2";
                str_orderCode[2] = "5";
            }
            
            if (strValueMember == "InletxOutletSizesID")
            {
                // Only models 20 and 21 split the combined size into separate inlet and outlet
                // codes. Other models take their size characters from the reference-table step
                // below.
                if (Convert.ToInt32(c1Combo1.SelectedValue) == 20 || Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                {
                    DataTable dt = GetSeparateInletSizeAndOutletSize(strValue);
                    iInletSizeID = Convert.ToInt32(dt.Rows[0]["InletSizeID"]);
                    iOutletSizeID = Convert.ToInt32(dt.Rows[0]["OutletSizeID"]);
                    string InletSize = OrderCodeInletxOutlet(iInletSizeID, "InletSize");
                    string OutletSize = OrderCodeInletxOutlet(iOutletSizeID, "OutlettSize");

                    // For model 21 the inlet code goes into slot 4 as a whole, and the two outlet
                    // characters go into slots 6 and 7.
                    if (Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                    {
                        str_orderCode[4] = InletSize;
                        str_orderCode[6] = OutletSize.Substring(0, 1);
                        str_orderCode[7] = OutletSize.Substring(1, 1);
                    }

                    else if (Convert.ToInt32(c1Combo1.SelectedValue) == 20)
                    {
                        // For model 20 the inlet and outlet codes take two slots each, 4–5 and
                        // 8–9. A code shorter than two characters throws and goes to the outer
                        // error handler.
                        str_orderCode[4] = InletSize.Substring(0, 1);
                        str_orderCode[5] = InletSize.Substring(1, 1);
                        str_orderCode[8] = OutletSize.Substring(0, 1);
                        str_orderCode[9] = OutletSize.Substring(1, 1);
                    }
                }
            }
            
            #region Spring

            if (strValueMember == "SpringCodeID" || strValueMember == "InletxOutletSizesID")
            {
                // Model 19 recomputes its spring code whenever the spring or the size changes,
                // because the lookup depends on the outlet size.
                if (Convert.ToInt32(c1Combo1.SelectedValue) == 19)
                {
                    object orificeValue = null;
                    object inletOutletValue = null;
                    int iOrificeAreaID = 0;
                    int iInletOutletSizeID = 0;
                    // The orifice and size are read from the saved line-item row, not from the
                    // combos. A null or DBNull value leaves the ID at 0.
                    orificeValue = clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["OrificeArea"];

                    if (orificeValue != null && orificeValue != DBNull.Value)
                    {
                        iOrificeAreaID = Convert.ToInt32(orificeValue); ;
                    }

                    int iValveModelID = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["ValveModel"]);

                    inletOutletValue = clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["InletxOutletSizes"];

                    if (inletOutletValue != null && inletOutletValue != DBNull.Value)
                    {
                        iInletOutletSizeID = Convert.ToInt32(inletOutletValue); ;
                    }

                    // Turns the combined size ID into the outlet size ID that the spring table is
                    // keyed on.
                    int iOutletSizeID = GetOutletSizeID(iInletOutletSizeID);

                    // A blank set-pressure box falls back to 15 PSIG. Otherwise the entered value
                    // is converted from the unit chosen in cboSetPUOM.
                    double setPressurePSIG = 15;//default value 15 PSIG

                    if (txtSetPress.Text != string.Empty)
                    {
                        double setPressure = Convert.ToDouble(txtSetPress.Text);
                        setPressurePSIG = objUnitsConversion.ConvertPressureToPSIG(setPressure, Convert.ToString(cboSetPUOM.SelectedValue));
                    }

                    // Truncation, not rounding, decides the pressure band; for example, 99.9 PSIG
                    // is looked up as 99.
                    setPressurePSIG = Math.Truncate(setPressurePSIG);
                    
                    string OrderCodeSpring = OrderCodeSpring1500(iValveModelID, iOrificeAreaID, iOutletSizeID, setPressurePSIG);

                    // "/CF" is used when no spring row matches, and it is exactly three characters
                    // like a real code, so the three Substring calls below still work.
                    if (OrderCodeSpring == string.Empty)
                        OrderCodeSpring = "/CF";

                    // For model 19 the spring code takes slots 9 to 11.
                    str_orderCode[9] = OrderCodeSpring.Substring(0, 1);
                    str_orderCode[10] = OrderCodeSpring.Substring(1, 1);
                    str_orderCode[11] = OrderCodeSpring.Substring(2, 1);                   
                    
                }                
            }

            if (strValueMember == "SpringCodeID" || strValueMember == "OrificeAreaID")
            {
                // Model 20 recomputes its spring code when the spring or the orifice area changes.
                if (Convert.ToInt32(c1Combo1.SelectedValue) == 20)
                {
                    object orificeValue = null;
                    int iOrificeAreaID = 0;

                    int iValveModelID = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["ValveModel"]);

                    orificeValue = clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["OrificeArea"];

                    if (orificeValue != null && orificeValue != DBNull.Value)
                    {
                        iOrificeAreaID = Convert.ToInt32(orificeValue); ;
                    }



                    double setPressurePSIG = 15;//default value 15 PSIG

                    if (txtSetPress.Text != string.Empty)
                    {
                        double setPressure = Convert.ToDouble(txtSetPress.Text);
                        setPressurePSIG = objUnitsConversion.ConvertPressureToPSIG(setPressure, Convert.ToString(cboSetPUOM.SelectedValue));                        
                        setPressurePSIG = Math.Truncate(setPressurePSIG);
                    }

                    

                    // Here truncation happens only for an entered pressure; the 15 PSIG default is
                    // already a whole number.
                    string OrderCodeSpring = OrderCodeSpring2500(iValveModelID, iOrificeAreaID, setPressurePSIG);

                    if (OrderCodeSpring == string.Empty)
                        OrderCodeSpring = "/CF";

                    // For model 20 the spring code takes slots 16 to 18.
                    str_orderCode[16] = OrderCodeSpring.Substring(0, 1);
                    str_orderCode[17] = OrderCodeSpring.Substring(1, 1);
                    str_orderCode[18] = OrderCodeSpring.Substring(2, 1);
                }
            }

            if (strValueMember == "SpringCodeID" || strValueMember == "ValveActionID")
            {
                
                // Model 21 recomputes its spring code when the spring or the valve action changes.
                // The model and action are read from the saved row, and a missing value gives 0.
                if (Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                {

                    object modelValue = null;
                    int iValveActionID = 0;
                    int iValveModelID = 0;

                    modelValue = clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["ValveModel"];

                    if (modelValue != null && modelValue != DBNull.Value)
                    {
                        iValveModelID = Convert.ToInt32(modelValue);
                    }

                    object actionValue = null;

                    actionValue = clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["ValveAction"];

                    if (actionValue != null && actionValue != DBNull.Value)
                    {
                        iValveActionID = Convert.ToInt32(actionValue);
                    }


                    double setPressurePSIG = 15;//default value 15 PSIG

                    if (txtSetPress.Text != string.Empty)
                    {
                        double setPressure = Convert.ToDouble(txtSetPress.Text);
                        // The converted, untruncated pressure is also kept in the dPressureInPSIG
                        // field, which other code of this form can read.
                        dPressureInPSIG = objUnitsConversion.ConvertPressureToPSIG(setPressure, Convert.ToString(cboSetPUOM.SelectedValue));
                        setPressurePSIG = Math.Truncate(dPressureInPSIG);
                    }

                    
                    // The spring code is stored in the shared field instead of being written to
                    // slots, because its position depends on how many accessory letters come
                    // before it.
                    sSpringCodeOrderCode = OrderCodeSpring3500(iValveModelID, iValveActionID, setPressurePSIG);
               
                    if (sSpringCodeOrderCode == string.Empty)
                        sSpringCodeOrderCode = "/CF";

                    // Lays out the accessories and the spring code in slots 11 to 19. This also
                    // rebuilds the text boxes and may trigger pricing.
                    SetAccessoriesOrderCode();
                }

              
            }
            #endregion

            // The generic lookup runs only when the order-code table has a column for this
            // attribute and the attribute has a code position. A code_position of -1 turns it off.
            if (clquaroDorSelectionHSPRV.dsOrderCode.Tables[0].Columns.Contains(strValueMember) && code_position != -1)
            {
                // Each returned row is a candidate code for the selected value. Its other ID
                // columns say which selections on other combos the code requires.
                result = clquaroDorSelectionHSPRV.dsOrderCode.Tables[0].Select(strValueSearch);
                if (result.Length > 0)
                {

                    //  Below loop search the drop down value that is match with ref table value and select entire order code string 
                    for (byte i = 0; i < result.Length; i++)
                    {
                        // Example: with five columns, j checks columns 1 to 3; column 0 and the
                        // final OrderCode column are skipped.
                        for (byte j = 1; j < result[i].ItemArray.Length - 1; j++)//-1 for ingnore orderCode  , 0 for ignore first ValveModelID comparison
                        {

                            string temp = result[i].ItemArray.GetValue(j).ToString();

                            if (temp != "" && temp != string.Empty)
                            {
                                // A blank cell, 0 or -1 puts no constraint on the row, so only the
                                // real IDs are compared against the combos.
                                TempCount = Convert.ToInt32(temp);

                                // For another option(Two combo box having based on one master)
                                // Here equal means combo box have value..It is by pass for another combo box ........       
                                if (TempCount != -1 && TempCount != 0)
                                {
                                    string colName = result[i].Table.Columns[j].ToString();
                                    // The column name is mapped to its dsRef row. Column 0 of that
                                    // row plus 1 gives the combo number, so attribute order 2
                                    // means control "c1Combo3".
                                    int attributeOrder = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + colName + "'")[0].ItemArray.GetValue(0)) + 1;
                                    TempCntrl = (C1.Win.C1List.C1Combo)pnlSelectionHSRV.Controls.Find("c1Combo" + attributeOrder, true)[0];

                                    // A mismatch in any constraining column ends the check for
                                    // this row, so a row is chosen only when all of its non-zero
                                    // columns match the current combos.
                                    if (TempCntrl.SelectedValue != null || TempCntrl.SelectedIndex != -1)
                                    {
                                        if (Convert.ToInt32(TempCntrl.SelectedValue.ToString()) == Convert.ToInt32(result[i].ItemArray.GetValue(j).ToString()))
                                        {
                                            IsEqual = true;



                                        }

                                        else
                                        {
                                            IsEqual = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        }



                        // The first row whose constraints all match is taken. If none is
                        // confirmed, strFormat keeps its default of 0, so the first candidate row
                        // is used.
                        if (IsEqual)
                        {
                            strFormat = i;
                            break;
                        }
                        IsEqual = false;
                        TempCntrl = null;

                    }


                    // The code is the last column of the chosen row. All rows come from the same
                    // table, so the width of row 0 gives the right index.
                    strCode = result[strFormat].ItemArray.GetValue(result[0].ItemArray.Length - 1).ToString();

                    if (strCode.Length > 1)
                    {
                        // A multi-character code fills consecutive slots from code_position and
                        // advances the field as it goes; for example, "AB" at position 5 fills
                        // slots 5 and 6.
                        for (byte StrOrder = 0; StrOrder < strCode.Length; StrOrder++)
                        {
                            str_orderCode[code_position] = strCode.Substring(StrOrder, 1);
                            code_position++;
                        }
                    }
                    else
                    {
                        str_orderCode[code_position] = strCode;
                    }

                }
                else
                {
                    // When no reference row matches the selection, the attribute's single slot is
                    // blanked.
                    str_orderCode[code_position] = " ";

                }


            }


            // The temporary match arrays and the combo reference are cleared before the text is
            // rebuilt.
            if (result != null)
                Array.Clear(result, 0, result.Length);

            result = null;

            if (cmbOrderCodeArr != null)
                Array.Clear(cmbOrderCodeArr, 0, cmbOrderCodeArr.Length);

            TempCntrl = null;



            // All slots are joined again here, so the result includes both the model-specific
            // writes and the reference-table writes made above.
            string orderCodeInfo = "";
     
            if (str_orderCode != null)
            {
                foreach (string str in (IEnumerable<string>)str_orderCode)
                {
                    orderCodeInfo = orderCodeInfo + str;
                }
            }

            txtOrderCode.Text = "";
            txtOrderCodeDisplay.Text = "";

            txtOrderCode.Text = orderCodeInfo;

            // As elsewhere, only the first '#' is removed for the display copy.
            if (txtOrderCode.Text.Contains('#'))
            {
                int hashIndex = txtOrderCode.Text.IndexOf('#');
                txtOrderCodeDisplay.Text = txtOrderCode.Text.Remove(hashIndex, 1);
            }
            else
            {
                txtOrderCodeDisplay.Text = txtOrderCode.Text;
            }

            }
            catch (Exception Ex)
            {
                // Any error in the steps above is shown and logged, and the cursor is reset, so
                // the text boxes may keep their values from before this call.
                frmMsgBox.Show(Ex.Message + " OrderCode(SizingSelection1) ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                clsException.WriteErrorLog(Ex, "SizingSelection", "PopulateCombo");
                this.Cursor = Cursors.Default;
            }


        }

        #region "Common Methods"
        /// <summary>
        /// Writes value into column colname of row 0 of the current selection table, whose name
        /// comes from the main SmartSelect object.
        /// </summary>
        public void InsertValueToSelection(int value, string colname)
        {

            try
            {

                if (c1Combo1.SelectedValue == null)
                {
                    return; // While executing ComboChange event when MainInformation uc is laod 
                }


                // The call returns before this point while c1Combo1 has no selected value, so
                // nothing is saved during form load. A bad column name or missing row is shown and
                // logged instead of thrown.
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0][colname] = Convert.ToInt32(value);

            }
            catch (Exception Ex)
            {

                frmMsgBox.Show(Ex.Message + "InsertValueToSelection", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                clsException.WriteErrorLog(Ex, "SizingSelectionHSRV", "InsertValueToSelection");
            }
        }

        /// <summary>
        /// Saves one text box through the shared sAttributeValues array: column name, value, the
        /// string "false" and an empty string, in that order.
        /// </summary>
        private void SaveSelectionAttributes(ref TextBox txtBox, string sColName)
        {
            sAttributeValues[0] = sColName;
            // Non-empty text is HTML-encoded, so "<" is stored as "&lt;". An empty box is saved as
            // the literal string "null", the same sentinel OrderCode checks for when it reads a
            // saved order code.
            if (txtBox.Text != "")
                sAttributeValues[1] = System.Web.HttpUtility.HtmlEncode(txtBox.Text);
            else
                sAttributeValues[1] = "null";
            sAttributeValues[2] = "false";
            sAttributeValues[3] = "";

            // The array is passed by reference and reused on each call, so its contents after the
            // call are whatever SaveFormData leaves in it.
            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection);
        }

        private void SetDefaultValue(string sDependentAttrValName, ref C1.Win.C1List.C1Combo cmbDependentAttrVal)
        {
        }
        #endregion //"Common Methods"
    }
}
