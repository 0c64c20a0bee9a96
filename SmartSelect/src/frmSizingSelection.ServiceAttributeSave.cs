/*
 * Saves a single service-condition value, taken from a text box, a combo's SelectedValue, a
 * combo's displayed Text or a plain string, into the table named by sServiceTableName through
 * SaveFormData. Every overload follows the same path and does nothing while IsDataLoading is true.
 * Under some global states it first calls FillSizingGrid and then puts back the control value it
 * read before that call. It next compares the new value with row 0 of the stored table to set the
 * global change flags, and calls GetParentNode. Last, it fills the shared sServiceConditions
 * array, passes it to SaveFormData and clears it.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;


using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;


namespace SmartSelect
{
    public partial class frmSizingSelection : Form
    {
        #region SaveServiceAttribute

        /// <summary>
        /// SaveServiceAttributes
        /// </summary>
        /// <param name="txtBox"></param>
        /// <param name="sColName"></param>
        private void SaveServiceAttributes(ref TextBox txtBox, string sColName)
        {
            // The box text is read before FillSizingGrid runs, but only when bOrificeApplied is
            // set. A null here means there is nothing to put back later.
            string strOrificeValue = null;
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bOrificeApplied == true)
            {
                strOrificeValue = txtBox.Text;
            }

            // While IsDataLoading is true, nothing is saved and no flag is changed.
            // sServiceConditions is also left as it is.
            if (IsDataLoading == false)
            {
                // If this condition fails, G_bIsConfigurationChanged is reset to false, and only
                // the stored-value comparison below can set it again.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bFromOrifice == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 13)
                {                    
                    FillSizingGrid();    
                    // The text read before the refresh is written back. Boxes whose Name contains
                    // txtOutletPressure are the exception and keep whatever FillSizingGrid left in
                    // them.
                    if(strOrificeValue != null && !txtBox.Name.Contains("txtOutletPressure"))
                    { 
                        txtBox.Text = strOrificeValue; 
                    }
                    // Only this overload marks the configuration as changed whenever the grid
                    // refresh runs. The other overloads leave the flag alone in that branch.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
                else
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                }

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bFromOrifice == false)
                {
                    // For the CONTROLVALVE product type the stored-value comparison is skipped, so
                    // both flags keep the values they had before this point.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != MelvoLin.ProductType.CONTROLVALVE)
                    {
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceTableName].Rows.Count > 0)
                        {
                            // Only row 0 of the service table is read, and the values are compared
                            // as strings. For example, a stored "150" against the text "150.0"
                            // counts as a difference, so G_bIsConfigurationChanged becomes true.
                            string sCurrentVal = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceTableName].Rows[0][sColName].ToString();
                            // An empty stored value leaves both flags untouched. Any nonempty
                            // stored value sets G_bServiceConditionChanged, even when the text
                            // matches it.
                            if (sCurrentVal != "")
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged = true;
                                if (sCurrentVal != txtBox.Text)
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                                }
                            }
                        }
                    }

                    GetParentNode();

                    // sServiceConditions carries one entry to SaveFormData: the column name in
                    // slot 0, the value in slot 1, a flag as text in slot 2 and an empty string in
                    // slot 3.
                    sServiceConditions[0] = sColName;

                    if (txtBox.Text != "")
                    {
                        // The text goes through getTempfromText. If isTempFlg is false after that
                        // call, "0" replaces the converted result.
                        sServiceConditions[1] = getTempfromText(txtBox.Text.ToString());
                        if (!isTempFlg)
                        { sServiceConditions[1] = "0";   }                     
                    }
                    else
                    {
                        // An empty box is saved as the literal text "null", not as an empty
                        // string.
                        sServiceConditions[1] = "null";
                    }
                    sServiceConditions[2] = "false";
                    sServiceConditions[3] = "";

                    MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sServiceConditions, sServiceTableName);
                }

                // The shared array is cleared on every call made outside data loading, including
                // calls where bFromOrifice skipped the save. This stops slots carrying over into
                // the next call.
                Array.Clear(sServiceConditions, 0, sServiceConditions.Length);
            }
        }

        /// <summary>
        /// Follows the same flow as the first text-box overload, with these differences. The
        /// refresh depends only on G_iCurrentActiveForm being 1, and it does not set the
        /// configuration flag. The stored-value comparison runs for every product type. The raw
        /// text is saved with no conversion, and IsCustomValue goes into slot 2.
        /// </summary>
        private void SaveServiceAttributes(ref TextBox txtBox, string sColName,bool IsCustomValue)
        {
            string strOrificeValue = null;
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bOrificeApplied == true)
            {
                strOrificeValue = txtBox.Text;
            }
            

            if (IsDataLoading == false)
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bFromOrifice == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                {

                    FillSizingGrid();
                    if(strOrificeValue != null && !txtBox.Name.Contains("txtOutletPressure"))
                    { 
                        txtBox.Text = strOrificeValue; 
                    }

                }
                else
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                }

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bFromOrifice == false)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceTableName].Rows.Count > 0)
                    {
                        string sCurrentVal = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceTableName].Rows[0][sColName].ToString();
                        if (sCurrentVal != "")
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged = true;
                            if (sCurrentVal != txtBox.Text)
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                            }
                        }
                    }

                    GetParentNode();

                    sServiceConditions[0] = sColName;

                    if (txtBox.Text != "")
                    {
                        sServiceConditions[1] = (txtBox.Text);
                    }
                    else
                    {
                        sServiceConditions[1] = "null";
                    }
                    // bool.ToString gives "True" or "False" with a capital letter, whereas the
                    // other overloads write "false".
                    sServiceConditions[2] = IsCustomValue.ToString();
                    sServiceConditions[3] = "";

                    MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sServiceConditions, sServiceTableName);
                }

                Array.Clear(sServiceConditions, 0, sServiceConditions.Length);
            }
        }

        /// <summary>
        /// Compares and saves the combo's SelectedValue. The whole body sits in a try with an empty
        /// catch, so an exception ends the method without reporting an error, and any steps after
        /// the throw, including Array.Clear, do not run.
        /// </summary>
        private void SaveServiceAttributes(ref C1.Win.C1List.C1Combo cboCombo, string sColName)
        {
            try
            {
                object strOrificeValue = null;
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bOrificeApplied == true)
                {
                    // The selection is kept as an object and assigned back after FillSizingGrid,
                    // but only if it was not null.
                    strOrificeValue = cboCombo.SelectedValue;
                }
                
                if (IsDataLoading == false)
                {
                     if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bFromOrifice == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                {

                    FillSizingGrid();
                    if(strOrificeValue != null)
                    {
                        cboCombo.SelectedValue = strOrificeValue;
                    }

                }
                else
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                }
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bFromOrifice == false)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceTableName].Rows.Count > 0)
                    {
                        string sCurrentVal = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceTableName].Rows[0][sColName].ToString();
                        // The flags change only when the stored value is nonempty and a selection
                        // exists. A null selection leaves both flags as they were.
                        if (sCurrentVal != "" && cboCombo.SelectedValue != null)
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged = true;
                            if (sCurrentVal != cboCombo.SelectedValue.ToString())
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                            }
                        }
                    }

                    GetParentNode();
                    sServiceConditions[0] = sColName;
                    // When nothing is selected, an empty string is saved. The text-box overloads
                    // save "null" in that case.
                    if (cboCombo.SelectedValue != null)
                    {
                        sServiceConditions[1] = cboCombo.SelectedValue.ToString();
                    }
                    else {
                        sServiceConditions[1] = "";
                    }
                    
                    sServiceConditions[2] = "false";
                    sServiceConditions[3] = "";


                    MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sServiceConditions, sServiceTableName);
                }
                    Array.Clear(sServiceConditions, 0, sServiceConditions.Length);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves a value the caller has already prepared. There is no control, so no value is
        /// captured or restored around FillSizingGrid, and sInpValue is stored exactly as given.
        /// </summary>
        private void SaveServiceAttributes(string sInpValue, string sColName)
        {
            if (IsDataLoading == false)
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bFromOrifice == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                {

                    FillSizingGrid();

                }
                else
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                }

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bFromOrifice == false)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceTableName].Rows.Count > 0)
                    {
                        string sCurrentVal = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceTableName].Rows[0][sColName].ToString();
                        if (sCurrentVal != "")
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged = true;
                            // A null or empty sInpValue counts as different from any nonempty
                            // stored value, so G_bIsConfigurationChanged is set.
                            if (sCurrentVal != sInpValue)
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                            }
                        }
                    }

                    GetParentNode();
                    sServiceConditions[0] = sColName;
                    sServiceConditions[1] = sInpValue;
                    sServiceConditions[2] = "false";
                    sServiceConditions[3] = "";
                    MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sServiceConditions, sServiceTableName);
                }

                Array.Clear(sServiceConditions, 0, sServiceConditions.Length);
            }
        }

        /// <summary>
        /// Works like the SelectedValue combo overload, but compares and saves the combo's
        /// displayed Text. SelectedValue is still what gets captured and restored around
        /// FillSizingGrid.
        /// </summary>
        private void SaveServiceAttributesText(ref C1.Win.C1List.C1Combo cboCombo, string sColName)
        {
            try
            {
                object strOrificeValue = null;
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bOrificeApplied == true)
                {
                    strOrificeValue = cboCombo.SelectedValue;
                }
                

                if (IsDataLoading == false)
                {
                     if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bFromOrifice == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                {

                    FillSizingGrid();
                    if (strOrificeValue != null)
                    {
                        cboCombo.SelectedValue = strOrificeValue;
                    }

                }
                else
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                }
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bFromOrifice == false)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceTableName].Rows.Count > 0)
                    {
                        string sCurrentVal = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceTableName].Rows[0][sColName].ToString();
                        // An empty Text, like an empty stored value, leaves both change flags
                        // unchanged.
                        if (sCurrentVal != "" && cboCombo.Text != "")
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged = true;
                            if (sCurrentVal != cboCombo.Text)
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                            }
                        }
                    }

                    GetParentNode();
                    sServiceConditions[0] = sColName;
                    // An empty Text results in an empty string in slot 1, the same as the
                    // SelectedValue overload saves when nothing is selected.
                    if (cboCombo.Text != "")
                    {
                        sServiceConditions[1] = cboCombo.Text.ToString();
                    }
                    else
                    {
                        sServiceConditions[1] = "";
                    }
                    
                    sServiceConditions[2] = "false";
                    sServiceConditions[3] = "";


                    MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sServiceConditions, sServiceTableName);
                }
                    // Runs inside the try, so an exception thrown earlier skips this clear and
                    // leaves the array holding whatever slots were already filled.
                    Array.Clear(sServiceConditions, 0, sServiceConditions.Length);
                }
            }

            catch
            {
            }
        }
        #endregion SaveServiceAttribute
    }
}
