/*
 * Moves the HSRV size-selection form's choices to and from row 0 of the line item's
 * "HSPRVSelection" table. Accessory checkboxes are written there as fixed codes 101 to 106 and
 * read back from those codes. A combo change repopulates dependent combos, saves the chosen
 * attribute value, and flags configuration and pricing changes. For valve models 19 to 21 it also
 * rebuilds the order code stored in the same row. Other helpers set c1Combo5's end-connection
 * tooltip and compare two tables on one column, and several writes are skipped while the
 * IsDataLoading field is true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : Form
    {
        #region Changes for Order Code

        /// <summary>
        /// Sets the tooltip of c1Combo5 to that combo's current text plus " Threaded" or " Threaded
        /// and Flanged", chosen by the orifice area ID and the selected inlet-by-outlet size ID.
        /// The selected size must also appear as an InletxOutletSizesID in dtInletXOutlet. If it
        /// does not, or the pair is not listed below, the existing tooltip stays as it is. For
        /// example, area 102 with size 103 gives " Threaded", and area 102 with size 106 gives "
        /// Threaded and Flanged".
        /// </summary>
        public void SetInletXOutletSizeTooltip(int iSelectedOrificeAreaID, DataTable dtInletXOutlet, int iSelectedInletXOutletSize)
        {
            try
            {
                // Only orifice areas 101 through 105 are handled; any other area ID matches no
                // case and changes nothing.
                switch (iSelectedOrificeAreaID)
                {
                    // Under area 101, sizes 101 and 104 are threaded only, while sizes 102, 103
                    // and 105 to 107 get the flanged wording.
                    case 101:
                        {
                            // Every row's ID is converted before the comparison, so a DBNull or
                            // non-numeric InletxOutletSizesID throws even before the matching row
                            // is reached, and the catch below passes it on.
                            foreach (DataRow InletXOutletValue in dtInletXOutlet.Rows)
                            {
                                // Duplicate rows with the selected ID only set the same tooltip
                                // again, so the result does not depend on how many times the ID
                                // appears.
                                if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == iSelectedInletXOutletSize)
                                {
                                    if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 101)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 102)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 103)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 104)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 105)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 106)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 107)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                }
                            }
                            break;
                        }

                    // Under area 102, only size 103 is threaded only, sizes 105 to 110 are
                    // threaded and flanged, and size 104 sets no tooltip.
                    case 102:
                        {
                            foreach (DataRow InletXOutletValue in dtInletXOutlet.Rows)
                            {
                                if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == iSelectedInletXOutletSize)
                                {
                                    if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 103)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 105)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 106)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 107)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 108)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 109)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 110)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                }
                            }
                            break;
                        }

                    // Area 103 lists sizes 108 to 113, all with the threaded-and-flanged wording.
                    case 103:
                        {
                            foreach (DataRow InletXOutletValue in dtInletXOutlet.Rows)
                            {
                                if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == iSelectedInletXOutletSize)
                                {
                                    if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 108)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 109)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 110)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 111)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 112)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 113)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                }
                            }
                            break;
                        }
                    // Area 104 lists sizes 109 to 113, all threaded and flanged.
                    case 104:
                        {
                            foreach (DataRow InletXOutletValue in dtInletXOutlet.Rows)
                            {
                                if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == iSelectedInletXOutletSize)
                                {
                                    if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 109)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 110)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 111)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 112)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 113)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                }
                            }
                            break;
                        }

                    // Area 105 lists sizes 112 to 115, all threaded and flanged.
                    case 105:
                        {
                            foreach (DataRow InletXOutletValue in dtInletXOutlet.Rows)
                            {
                                if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == iSelectedInletXOutletSize)
                                {
                                    if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 112)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 113)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 114)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                    else if (Convert.ToInt32(InletXOutletValue["InletxOutletSizesID"]) == 115)
                                    {
                                        supValvetooltip.SetToolTip((C1.Win.C1List.C1Combo)c1Combo5, ((C1.Win.C1List.C1Combo)c1Combo5).Text + " Threaded and Flanged");
                                    }
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // The catch only rethrows, so conversion or tooltip errors reach the caller
                // unchanged.
                throw;
            }
        }

        #endregion

        #region Accessories Events

        /// <summary>
        /// Writes the six accessory checkboxes into row 0 of HSPRVSelection. A checked box stores
        /// its fixed code as a string, from "101" for the backflow preventer up to "106" for the
        /// field test connection, and an unchecked box stores DBNull. SetAccessoriesValues reads
        /// these same codes back, so a code changed here must be changed there too.
        /// </summary>
        public void InsertAccessoriesValuesToHSPRVSelection()
        {
            try
            {
                // While IsDataLoading is true nothing is written, so checkbox changes made during
                // loading leave the stored row as it was.
                if (IsDataLoading == false)
                {
                    if (chkBackflowPreventer.Checked == true)
                    {
                        // Row 0 must already exist; on an empty table the indexer throws and the
                        // catch rethrows it.
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["BackflowPreventer"] = "101";
                    }
                    else
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["BackflowPreventer"] = DBNull.Value;
                    }

                    if (chkFilter.Checked == true)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Filter"] = "102";
                    }
                    else
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Filter"] = DBNull.Value;
                    }

                    if (chkLiftLever.Checked == true)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["LiftLever"] = "103";
                    }
                    else
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["LiftLever"] = DBNull.Value;
                    }

                    if (chkSnubber.Checked == true)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Snubber"] = "104";
                    }
                    else
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Snubber"] = DBNull.Value;
                    }

                    if (chkUnloader.Checked == true)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Unloader"] = "105";
                    }
                    else
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Unloader"] = DBNull.Value;
                    }

                    if (chkFieldTestConnection.Checked == true)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["FieldTestConnection"] = "106";
                    }
                    else
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["FieldTestConnection"] = DBNull.Value;
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }

        }


        /// <summary>
        /// Works in the opposite direction to InsertAccessoriesValuesToHSPRVSelection. Each
        /// accessory box is checked only when its column in row 0 holds exactly its own code (101
        /// to 106), and cleared for any other value, including another number. Each box's Tag is
        /// set to its e_HydrosealAccessories member in both branches, so the Tag is assigned
        /// whether or not the accessory is present.
        /// </summary>
        public void SetAccessoriesValues()
        {
            try
            {
                // DBNull turns into an empty string, so the first test sends a null column to the
                // unchecked branch without calling Convert.ToInt32. A non-empty, non-numeric value
                // throws FormatException, which the catch rethrows.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["BackflowPreventer"].ToString() != "" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["BackflowPreventer"]) == 101)
                {
                    chkBackflowPreventer.Checked = true;
                    chkBackflowPreventer.Tag = MelvoLin.clsGlobalVariables.e_HydrosealAccessories._BackflowPreventer;
                }
                else
                {
                    chkBackflowPreventer.Checked = false;
                    chkBackflowPreventer.Tag = MelvoLin.clsGlobalVariables.e_HydrosealAccessories._BackflowPreventer;
                }
                // Filter must match code 102, the same string
                // InsertAccessoriesValuesToHSPRVSelection writes for a checked filter.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Filter"].ToString() != "" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Filter"]) == 102)
                {
                    chkFilter.Checked = true;
                    chkFilter.Tag = MelvoLin.clsGlobalVariables.e_HydrosealAccessories._Filter;
                }
                else
                {
                    chkFilter.Checked = false;
                    chkFilter.Tag = MelvoLin.clsGlobalVariables.e_HydrosealAccessories._Filter;
                }
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["LiftLever"].ToString() != "" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["LiftLever"]) == 103)
                {
                    chkLiftLever.Checked = true;
                    chkLiftLever.Tag = MelvoLin.clsGlobalVariables.e_HydrosealAccessories._LiftLever;
                }
                else
                {
                    chkLiftLever.Checked = false;
                    chkLiftLever.Tag = MelvoLin.clsGlobalVariables.e_HydrosealAccessories._LiftLever;
                }
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Snubber"].ToString() != "" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Snubber"]) == 104)
                {
                    chkSnubber.Checked = true;
                    chkSnubber.Tag = MelvoLin.clsGlobalVariables.e_HydrosealAccessories._Snubber;
                }
                else
                {
                    chkSnubber.Checked = false;
                    chkSnubber.Tag = MelvoLin.clsGlobalVariables.e_HydrosealAccessories._Snubber;
                }
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Unloader"].ToString() != "" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Unloader"]) == 105)
                {
                    chkUnloader.Checked = true;
                    chkUnloader.Tag = MelvoLin.clsGlobalVariables.e_HydrosealAccessories._Unloader;
                }
                else
                {
                    chkUnloader.Checked = false;
                    chkUnloader.Tag = MelvoLin.clsGlobalVariables.e_HydrosealAccessories._Unloader;
                }
                // Field test connection is the last accessory, with code 106; the row must hold
                // all six columns or the indexer throws.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["FieldTestConnection"].ToString() != "" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["FieldTestConnection"]) == 106)
                {
                    chkFieldTestConnection.Checked = true;
                    chkFieldTestConnection.Tag = MelvoLin.clsGlobalVariables.e_HydrosealAccessories._FieldTestConnection;
                }
                else
                {
                    chkFieldTestConnection.Checked = false;
                    chkFieldTestConnection.Tag = MelvoLin.clsGlobalVariables.e_HydrosealAccessories._FieldTestConnection;
                }
            }
            catch (Exception)
            {
                // Rethrows, so a missing row or column or a bad code stops the remaining boxes
                // from being set and reaches the caller.
                throw;
            }

        }

        #endregion

        #region Other Functions

        /// <summary>
        /// For Document tab - HSPRV selection
        /// </summary>
        /// <param name="cboCombo">Combobox to be changed</param>
        private void ComboBoxChange(ref C1.Win.C1List.C1Combo cboCombo, int iComboNo, int iSequence, int iColumnNo)
        {
            // Order on each change: first repopulate the combos that depend on the changed
            // attribute, then save this combo's value unless data is loading, then rebuild the
            // order code for valve models 19, 20 and 21. Any exception is shown in a message box
            // tagged "(ComboBoxChange)" and the cursor is reset, so the caller never sees it.
            try
            {
                if (MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows.Count > 0)
                {
                    // The attribute ID is column 1 of the dsRef row at index iColumnNo. An index
                    // past the row count, or a value outside the Int16 range, throws into the
                    // catch below.
                    Int16 iattributeid = Convert.ToInt16(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[iColumnNo][1].ToString());
                    // Runs before SaveSelectionValues, so dependent combos are cleared and
                    // refilled before this combo's value is stored.
                    CheckToOtherPopulateCombo(iattributeid);

                    if (IsDataLoading == false)
                    {
                        SaveSelectionValues(ref cboCombo, iComboNo);
                    }

                    // Convert.ToInt32 turns a null SelectedValue into 0, so with no model chosen
                    // the order code boxes and column are left untouched.
                    if (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 20 || Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                    {
                        // The segments of str_orderCode are read after OrderCode runs and are
                        // joined in array order. A null array leaves both text boxes empty and
                        // stores an empty order code.
                        OrderCode(ref cboCombo, iColumnNo);
                        String astr = "";
                        txtOrderCode.Text = "";
                        txtOrderCodeDisplay.Text = "";
                        if (str_orderCode != null) 
                        {
                            foreach (String astr_orderCode in str_orderCode)
                            {
                                astr = astr + astr_orderCode;
                            }
                        }
                        txtOrderCode.Text = astr;
                        // Only the first '#' is removed, so "AB#C#D" displays as "ABC#D".
                        // txtOrderCode keeps the marker, and only the display form is written to
                        // the OrderCode column.
                        if (txtOrderCode.Text.Contains('#'))
                        {
                            int indxOfHash = txtOrderCode.Text.IndexOf('#');
                            txtOrderCodeDisplay.Text = txtOrderCode.Text.Remove(indxOfHash, 1);
                        }
                        else 
                        {
                            txtOrderCodeDisplay.Text = txtOrderCode.Text;
                        }
                        //change for displaying order code
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["OrderCode"] = txtOrderCodeDisplay.Text;
                       
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown rather than rethrown, so a failed change leaves the form
                // running with whatever steps finished before the failure.
                frmMsgBox.Show(ex.Message + "(ComboBoxChange)",frmMsgBox.Buttons.OK,frmMsgBox.Icons.Error);
                this.Cursor = Cursors.Default;
            }


        }

        /// <summary>
        /// Stores one combo's selection through SaveFormData, using the shared sAttributeValues
        /// array as attribute column name, value, and "false". The name comes from the dsRef row
        /// whose Sequence is ComboBoxNo - 1, so combo 5 uses Sequence 4. When nothing is selected
        /// but the list has items, the caption of the combo's first column is used instead and "0"
        /// is saved. Before saving, the new value is compared with the one already in row 0 to flag
        /// configuration and pricing changes.
        /// </summary>
        public void SaveSelectionValues(ref C1.Win.C1List.C1Combo cboCombo, Int32 ComboBoxNo)
        {
            try
            {
                if (MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows.Count > 0)
                {
                    // A combo with no DataSource is not saved at all, and the shared array is left
                    // untouched.
                    if (cboCombo.DataSource != null)
                    {
                        System.Data.DataRow[] dtrrows = null;
                        int i = 0;
                        i = ComboBoxNo - 1;
                        // The sequence number goes into the filter without quotes, which suits a
                        // numeric Sequence column.
                        dtrrows = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("Sequence = " + i.ToString());
                        if (cboCombo.SelectedValue != null)
                        {
                            // dtrrows[0] throws when no row has this Sequence. The empty catch at
                            // the end then ends the method silently with nothing saved.
                            sAttributeValues[0] = dtrrows[0][2].ToString();
                        }
                        else if(cboCombo.DataSource != null && cboCombo.ListCount > 0 && cboCombo.Columns[0] != null)
                        {
                            sAttributeValues[0] = cboCombo.Columns[0].Caption;
                        }

                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows.Count > 0)
                        {
                            String str = String.Empty;
                            if (cboCombo.SelectedValue != null)
                            {
                                // str is the previously stored value, read from the row 0 column
                                // named by the attribute column name taken from dsRef.
                                str = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][dtrrows[0][2].ToString()].ToString();
                            }
                            else if (cboCombo.DataSource != null && cboCombo.ListCount > 0 && cboCombo.Columns[0] != null)
                            {
                                str = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][cboCombo.Columns[0].Caption].ToString();
                            }

                            // Pricing is reset only for a real change: a stored value that is
                            // neither empty nor "0", that differs from the new selection, outside
                            // data loading. For example, stored "3" with 5 selected qualifies,
                            // while stored "0" with 5 selected does not.
                            if (cboCombo.SelectedValue != null && str != "" && str != "0" && str != cboCombo.SelectedValue.ToString() && IsDataLoading == false)
                            {
                                // Creates the shared pricing object on first use, because the
                                // check below calls it.
                                if (SmartSelect.Classes.clsObjectClass.objclsPricing == null)
                                    SmartSelect.Classes.clsObjectClass.clsPricing_Instance();

                                // Only attributes that this check marks as pricing attributes for
                                // the valve model reset the pricing document tab, set the line
                                // item status, and recompute the total price.
                                if (SmartSelect.Classes.clsObjectClass.objclsPricing.CheckIsPricingAttribute_HSPRV(Convert.ToInt16(dtrrows[0]["attributeid"].ToString()), Convert.ToInt16(dtrrows[0]["valvemodelid"].ToString())) == true)
                                {
                                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)MelvoLin.clsGlobalVariables.e_doctype.PrcBOM, 0, SmartSelect.Classes.clsObjectClass.objfrmPricing.docTabPageHSPRVPricing.Name);
                                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                                    SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                                }
                            }

                            // Unlike the pricing test, a stored "0" counts here, so changing from
                            // "0" to another value marks the configuration as changed without
                            // touching pricing.
                            if (str != "" && cboCombo.SelectedValue != null && str != cboCombo.SelectedValue.ToString() && IsDataLoading == false)
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                            }
                        }
                        if (cboCombo.SelectedValue != null)
                        {
                            sAttributeValues[1] = cboCombo.SelectedValue.ToString();
                        }
                        else
                        {
                            // With no selection the value is saved as "0", whichever name branch
                            // was taken above.
                            sAttributeValues[1] = "0";
                        }
                        sAttributeValues[2] = "false";
                        // sAttributeValues[0] stays null when neither name branch above set it,
                        // because the array is cleared after every save; SaveFormData is skipped
                        // in that case.
                        if (sAttributeValues[0] != null)
                        {
                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection);
                        }
                        // Clearing the shared array sets every entry back to null, so the next
                        // call starts empty and the null check above keeps its meaning.
                        Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
                        Array.Clear(dtrrows, 0, dtrrows.Length);
                        dtrrows = null;
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// Returns true only when every row of the larger table (dtSource when both have the same
        /// count) has its sColumnName value found in the other table, and stops at the first value
        /// not found. For example, source values {1, 2, 3} checked against destination {1, 2}
        /// return false at 3, while source {1, 2} against destination {2, 1} return true. Null
        /// tables or an empty larger table return false. If the searched table lacks the column,
        /// false is returned; if the other table lacks it, the exception is shown and false is
        /// returned.
        /// </summary>
        private Boolean ValueInDatable(ref DataTable dtSource, DataTable dtDestination, String sColumnName)
        {
            Boolean bRow = false;
            try
            {
                if (dtDestination != null && dtSource != null)
                {
                    // The larger table drives the loop, so each of its values must be present in
                    // the smaller one.
                    if (dtSource.Rows.Count >= dtDestination.Rows.Count)
                    {
                        if (dtDestination.Columns.Contains(sColumnName) == true)
                        {
                            foreach (DataRow drSourceRow in dtSource.Rows)
                            {
                                // The value goes into the filter without quotes, which suits
                                // numeric columns. A DBNull value gives the incomplete expression
                                // "column=", whose exception is shown by the catch, and the result
                                // reached so far is returned.
                                DataRow[] drrDestinationRow = dtDestination.Select(sColumnName + "=" + drSourceRow[sColumnName].ToString());
                                if (drrDestinationRow.Length != 0)
                                {
                                    bRow = true;
                                }
                                else
                                {
                                    bRow = false;
                                }
                               Array.Clear(drrDestinationRow, 0, drrDestinationRow.Length);
                                drrDestinationRow = null;

                                // The first missing value ends the loop with false.
                                if (bRow == false) break;
                            }
                        }
                    }
                    else if (dtSource.Rows.Count <= dtDestination.Rows.Count)
                    {
                        if (dtSource.Columns.Contains(sColumnName) == true)
                        {
                            foreach (DataRow drDestinationRow in dtDestination.Rows)
                            {
                                DataRow[] drrSourceRow = dtSource.Select(sColumnName + "=" + drDestinationRow[sColumnName].ToString());
                                if (drrSourceRow.Length != 0)
                                {
                                    bRow = true;
                                }
                                else
                                {
                                    bRow = false;
                                }
                               Array.Clear(drrSourceRow, 0, drrSourceRow.Length);
                                drrSourceRow = null;
                                if (bRow == false) break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and then execution falls through to return bRow, so the caller
                // gets a value even after a failure.
                frmMsgBox.Show(ex.Message + "ValueInDatatable ",frmMsgBox.Buttons.OK,frmMsgBox.Icons.Error);
            }
            dtDestination = null;
            return bRow;
        }

        #region CheckToOtherPopulateCombo

        /// <summary>
        /// For each dsCurrent row whose column 2 equals the changed attribute ID, finds the
        /// dependent combo and repopulates it. Column 0 gives the row number, and column 3 says
        /// whether the combo lives on the material tab (true) or in pnlSelectionHSRV (false). The
        /// combo's current value is kept in the iSelectedValue field and passed to PopulateCombo
        /// after the combo is cleared. Several rows can match, and each one repopulates its own
        /// combo.
        /// </summary>
        private void CheckToOtherPopulateCombo(int currentAttId)
        {
            try
            { 
                int iCnt = dsCurrent.Tables[0].Rows.Count;

                int i = 0;
                for (i = 0; i < iCnt; i++)
                {
                    // Column 2 is parsed as Int16, so a non-number or a value outside that range
                    // throws into the catch, which also skips all remaining rows.
                    if (currentAttId == Convert.ToInt16(dsCurrent.Tables[0].Rows[i][2].ToString()))
                    {
                        int iRow = 0;
                        int iColumn = 0;
                        Boolean bRes = false;

                        iRow = Convert.ToInt16(dsCurrent.Tables[0].Rows[i][0].ToString());
                        // Convert.ToBoolean on the string accepts only "True" or "False" in any
                        // case; any other text throws into the catch.
                        bRes = Convert.ToBoolean(dsCurrent.Tables[0].Rows[i][3].ToString());
                        iColumn = Convert.ToInt16(dsCurrent.Tables[0].Rows[i][1].ToString());

                        C1.Win.C1List.C1Combo cboCombo = null;
                        // Creates the material form on first use, because combos with column 3 set
                        // are looked up on its docTabPageMaterial.
                        if (SmartSelect.Classes.clsObjectClass.objHSRVMaterial == null)
                            SmartSelect.Classes.clsObjectClass.frmHSRVlMaterial_Instance();

                        if (bRes == false)
                        {
                            // Main-panel combos are numbered one higher than the row value, so row
                            // 4 finds c1Combo5. Find(...)[0] throws when no control has that name.
                            cboCombo = (C1.Win.C1List.C1Combo)pnlSelectionHSRV.Controls.Find("c1Combo" + (iRow + 1).ToString(), true)[0];
                        }
                        else if (Convert.ToInt32(c1Combo1.SelectedValue) == 21 && iRow >= 21)
                        {
                            // For model 21, material rows 21 and above use the ComboBoxPilot
                            // controls; other material rows use ComboBox followed by the row
                            // number.
                            cboCombo = (C1.Win.C1List.C1Combo)SmartSelect.Classes.clsObjectClass.objHSRVMaterial.docTabPageMaterial.Controls.Find("ComboBoxPilot" + iRow.ToString(), true)[0];
                        }
                        else
                        {
                            cboCombo = (C1.Win.C1List.C1Combo)SmartSelect.Classes.clsObjectClass.objHSRVMaterial.docTabPageMaterial.Controls.Find("ComboBox" + iRow.ToString(), true)[0];
                        }

                        iSelectedValue = 0;
                        if (cboCombo.SelectedValue != null)
                        {
                            // The selected value is parsed through its string, so a non-integer
                            // value throws and stops the loop.
                            iSelectedValue = Convert.ToInt32(cboCombo.SelectedValue.ToString());
                        }
                        else
                        {
                            iSelectedValue = 0;
                        }

                        // Clearing the DataSource and text before PopulateCombo rebuilds the combo
                        // from scratch, and the earlier choice survives only through
                        // iSelectedValue.
                        cboCombo.DataSource = null;
                        cboCombo.Text = "";
                        // The index passed to PopulateCombo is row - 1 in general, but row - 2 for
                        // material-tab combos of models 19 and 21. For example, material row 22
                        // under model 21 uses index 20.
                        if (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                        {
                            if (bRes == false)
                            {
                                PopulateCombo(iRow - 1, ref cboCombo, iSelectedValue);
                            }
                            else
                            {
                                PopulateCombo(iRow - 2 , ref cboCombo, iSelectedValue);
                            }
                               
                        }
                        else
                        {
                            PopulateCombo(iRow - 1, ref cboCombo, iSelectedValue);
                        }

                        // Only material-tab combos that received items are made white and enabled;
                        // main-panel combos and empty lists keep their current colors and state.
                        if (cboCombo.ListCount > 0)
                        {
                            if (bRes == true)
                            {
                                cboCombo.EditorBackColor = Color.White;
                                cboCombo.BackColor = Color.White;
                                cboCombo.Enabled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Besides the message box, the error is written to the log under
                // "SizingSelection", and processing of any later matching rows stops here.
                frmMsgBox.Show(ex.Message + "CheckToOtherPopulateCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelection", "CheckToOtherPopulateCombo");
            }
        }

       

        #endregion


        #endregion




    }
}
