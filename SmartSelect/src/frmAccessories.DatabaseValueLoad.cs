/*
 * Loads one line item's stored accessory choices into the accessories tab and writes normalised
 * values back to the line-item data set. Brand and valve model come from row 0 of the selection
 * table. Stored values are mostly read from dtAccessory, a copy of the accessories table, and
 * corrections go to row 0 of the live table. Each accessory group matches a model combo to its
 * stored code, restores most sub-fields only when the model resolved, passes custom text to
 * SetOtherValue, and fills quantity boxes by enabled state and the locked flag. A tubing upgrade,
 * a brand id sync and FillModelDependentAccessories follow, all while IsDataLoading is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using MelvoLin;
using SmartSelect.Classes;
using QuaroDor;

namespace SmartSelect
{
    public partial class frmAccessories : Form
    {
        //---------------------------------------------------------------------------------
        // This procedure initializes the accessories with values from Database.
        // If no values are present in the database then we set the default values.
        public void InitializeAccessoriesToDatabaseValues()
        {
            // All of the work runs inside one try block. An exception at any step, such as a
            // failed number conversion, skips whatever follows it, which can include the remaining
            // accessory groups, the brand id sync, FillModelDependentAccessories, ResumeLayout and
            // the bIsAccessoriesLoaded flag. The catch block only shows the message, and the
            // finally block re-enables the main form and clears IsDataLoading, so the caller gets
            // no exception back.
            try
            {
                // Layout is suspended during the many control changes and resumed at the end of
                // the successful path.
                SuspendLayout();
                // This stays true for the whole load, and the finally block resets it even when an
                // exception occurs.
                IsDataLoading = true;
                // The main form is disabled while loading, and the finally block re-enables it on
                // every path.
                clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(false);
                
                // SetTableName is called before the first table lookup. Every access below reaches
                // clsAttributeInfo.dsLineItem through the sSelectionTableName and
                // sAccessoriesTableName fields, and the brand tests all read row 0 of the
                // selection table, so that table is expected to hold at least one row.
                SetTableName();
                // The brand-specific captions and group visibility are only set when a brand is
                // stored. An unknown brand number leaves them unchanged.
                if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"] != DBNull.Value &&
                    clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"] != null)
                {
                    // Brand 2 is the only brand that shows the pressure controller group. The part
                    // number box is hidden and emptied.
                    if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == 2)
                    {
                        // Each brand branch builds the tab caption with string.Format. It passes
                        // the global culture info as the format provider and the global culture
                        // symbol as the only argument to a brand-specific resource string. The
                        // same pattern fills the part number label text for brands 2 and 1.
                        docTabPageAccessories.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMallardContAccess, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        // Making the group visible does not load it. The controller combos inside
                        // it are restored much later, in the block that runs only when the stored
                        // brand reads as "2".
                        grpPressController.Visible = true;
                        lblPartNo.Visible = false;
                        txtPartNo.Visible = false;
                        // Only brand 2 empties the part number box here. Brands 1 and 3 hide it
                        // but keep its text, and for brand 2 the part number block further down
                        // blanks it once more, whatever is stored.
                        txtPartNo.Text = "";
                        lblPartNo.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMallardPartNo, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == 1)
                    {
                        docTabPageAccessories.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resLeslieContAcc, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        grpPressController.Visible = false;
                        lblPartNo.Visible = false;
                        txtPartNo.Visible = false;
                        lblPartNo.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resLesliePartNo, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        // Brand 1 also runs SetLesliePartNo after its labels are set.
                        SetLesliePartNo();
                    }
                    else if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == 3)
                    {
                        // Brand 3 changes only the caption and the visibility flags. The part
                        // number label keeps its current text, and the part number method used for
                        // brand 1 is not called. A brand number other than 1, 2 or 3 changes none
                        // of these controls.
                        docTabPageAccessories.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resRTKContAcc, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        grpPressController.Visible = false;
                        lblPartNo.Visible = false;
                        txtPartNo.Visible = false;
                    }
                }

                // This processes pending window messages so the new caption and visibility are
                // painted before the long load.
                Application.DoEvents();

                // These three locals are reused for every field below. strValue holds the stored
                // code of the field being loaded and strCustValue its custom text, so each block
                // reloads them from the snapshot before use.
                string strValue = string.Empty;
                string strCustValue = string.Empty;
                string strStatusChars = string.Empty;

                // Setting combo values during the load can change this global. The value saved
                // here is restored near the end, so loading a line item does not by itself count
                // as a configuration change.
                bool IsConfigurationChanged = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;

                if (this == null)
                {
                    return;
                }

                // This is a snapshot of the accessories row. Every read below comes from the copy,
                // while normalised values are written to the live table. Because of that, a
                // write-back never changes a value that is read later in this method.
                dtAccessory = clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Copy();
                // InitializeControls runs immediately after the snapshot is taken and before any
                // list is filled, so whatever it prepares is in place before the first stored code
                // is assigned.
                InitializeControls();            

                FillModelComboBox();

                // The model lists, the brand-dependent lists and, for most brands, the data tag
                // material list are filled before the first stored code is assigned. The checks
                // below read SelectedValue back after each assignment and treat null as meaning
                // that no entry carries that code. That test only means something once the lists
                // are in place.
                FillDependentAccessories("BrandName");

                // These brands need no data tag material
                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != Convert.ToString(3) && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != Convert.ToString(5) && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != Convert.ToString(6))
                {
                    // For brands 3, 5 and 6 the material list is not filled here. The data tag
                    // material block further down then works with whatever the combo already
                    // holds, and clears it to -1 when it has no selection.
                    FillDataTagMatl();
                }


                // With no accessories row, none of the fields are populated. The brand sync and
                // the model-dependent fill below still run.
                if (dtAccessory.Rows.Count > 0)
                {
                    // The fourth character of StatusChars decides whether an unmatched stored
                    // value is painted red. '3' turns on the red marking in the checks below.
                    strStatusChars = Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["StatusChars"]).PadRight(4);
                    txtLineId.Text = dtAccessory.Rows[0]["LineIndexId"].ToString();
                    // The custom text column is found by putting "Custom" in front of the field's
                    // column name, while the write-back uses the separate
                    // CustomPositioner_MfrModel name. Example: if Pos_MfrModel held
                    // "Positioner_MfrModel", the custom text would be read from
                    // "CustomPositioner_MfrModel".
                    strValue = dtAccessory.Rows[0][objAccAttributes.Pos_MfrModel].ToString();
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.Pos_MfrModel].ToString();
                    // DBNull.ToString() returns an empty string, so a null column takes this
                    // branch just like a stored "0". The model combo then selects index 0, so its
                    // first list entry is shown instead of an empty combo.
                    if (strValue == "0" || strValue == "")
                    {
                        // Model combos use index 0 for "nothing stored", while dependent combos
                        // use -1 (no selection).
                        cboPositioner_MfrModel.SelectedIndex = 0;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            // After the assignment, SelectedValue is read back, and null is taken
                            // to mean the stored code matched no list entry. That result drives
                            // the red marking, the sub-field gates below and the DBNull write-back
                            // of the model.
                            cboPositioner_MfrModel.SelectedValue = strValue;
                            // The && checks bind tighter than ||. So stored value "5" turns the
                            // combo red even when it matched a list entry. Otherwise red needs an
                            // unmatched value together with '3' as the fourth status character.
                            if (cboPositioner_MfrModel.SelectedValue == null &&
                            !string.IsNullOrEmpty(strStatusChars) &&
                            Convert.ToString(strStatusChars[3]) == Convert.ToString(3) || 
                            strValue == "5")
                            {
                                // The red colour is set here and is not reset anywhere in this
                                // method for this combo, so a combo left red from earlier keeps
                                // that colour when no red condition holds now.
                                cboPositioner_MfrModel.EditorBackColor = Color.Red;
                            }
                        }
                    }
                    // SetOtherValue is given the combo and its companion text box by ref, together
                    // with the stored custom text. It runs after the selection is settled, so it
                    // sees the resolved model code.
                    SetOtherValue(ref cboPositioner_MfrModel, ref txtPosMfrModelOther, strCustValue);
                    // The normalised selection is written back to the live table. An empty
                    // selection is stored as DBNull rather than as an empty string.
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel] =
                        Convert.ToString(cboPositioner_MfrModel.SelectedValue) != "" ? (object)cboPositioner_MfrModel.SelectedValue : DBNull.Value;
                    // The custom model text is written back exactly as read from the snapshot,
                    // untrimmed, whatever selection the combo ended up with.
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_MfrModel] = strCustValue;
                    
                    strValue = dtAccessory.Rows[0][objAccAttributes.Pos_InputSignal].ToString();
                    // strCustValue now switches to the input signal's custom text, so the
                    // positioner model's custom text is no longer held after this point.
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.Pos_InputSignal].ToString();
                    // Positioner sub-fields depend on the model. When the model did not resolve to
                    // a list entry, they are cleared to -1 instead of keeping a stale value.
                    if (strValue == "0" || strValue == "" || cboPositioner_MfrModel.SelectedValue == null)
                    {
                        cboPositioner_InputSignal.SelectedIndex = -1;
                    }
                    else
                    {
                        // When the input signal list has no data source, the stored code is not
                        // applied at all. The combo keeps the selection it already had, and no red
                        // check runs.
                        if (!string.IsNullOrEmpty(strValue) && cboPositioner_InputSignal.DataSource != null)
                        {
                            cboPositioner_InputSignal.SelectedValue = strValue;
                            // strStatusChars was padded to four characters, so index 3 always
                            // exists here. Example: a stored status "AB" becomes "AB  ", and index
                            // 3 is a space, so there is no red marking. A stored "1203" has '3'
                            // there and marks an unmatched input signal red.
                            if (cboPositioner_InputSignal.SelectedValue == null &&
                            Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                cboPositioner_InputSignal.EditorBackColor = Color.Red;
                            }
                        }
                    }
                    // Only the custom input signal text is written back here. The input signal
                    // code itself stays in the live table as it was loaded.
                    SetOtherValue(ref cboPositioner_InputSignal, ref txtPosInputSignalOther, strCustValue);
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_InputSignal] = strCustValue;


                    // Type, on-increase signal, gauges, bypass and cam characteristic follow one
                    // pattern. Each is cleared to -1 when nothing is stored or the model did not
                    // resolve, and is otherwise assigned when its list is bound. None of them has
                    // red marking, custom text or a write-back in this method.
                    strValue = dtAccessory.Rows[0][objAccAttributes.Pos_Type].ToString();
                    if (strValue == "0" || strValue == "" || cboPositioner_MfrModel.SelectedValue == null)
                    {
                        cboPositioner_Type.SelectedIndex = -1;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboPositioner_Type.DataSource != null)
                        {
                            cboPositioner_Type.SelectedValue = strValue;
                        }
                    }


                    strValue = dtAccessory.Rows[0][objAccAttributes.Pos_OnIncSignal].ToString();
                    if (strValue == "0" || strValue == "" || cboPositioner_MfrModel.SelectedValue == null)
                    {
                        cboPos_OnIncSignal.SelectedIndex = -1;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboPos_OnIncSignal.DataSource != null)
                        {
                            cboPos_OnIncSignal.SelectedValue = strValue;
                        }
                    }

                    strValue = dtAccessory.Rows[0][objAccAttributes.Pos_Gauges].ToString();
                    if (strValue == "0" || strValue == "" || cboPositioner_MfrModel.SelectedValue == null)
                    {
                        cboPos_Gauges.SelectedIndex = -1;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboPos_Gauges.DataSource != null)
                        {
                            cboPos_Gauges.SelectedValue = strValue;
                        }
                    }

                    strValue = dtAccessory.Rows[0][objAccAttributes.Pos_Bypass].ToString();
                    if (strValue == "0" || strValue == "" || cboPositioner_MfrModel.SelectedValue == null)
                    {
                        cboPos_Bypass.SelectedIndex = -1;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboPos_Bypass.DataSource != null)
                        {
                            cboPos_Bypass.SelectedValue = strValue;
                        }
                    }


                    strValue = dtAccessory.Rows[0][objAccAttributes.Pos_CamChar].ToString();
                    if (strValue == "0" || strValue == "" || cboPositioner_MfrModel.SelectedValue == null)
                    {
                        cboPos_CamChar.SelectedIndex = -1;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboPos_CamChar.DataSource != null)
                        {
                            cboPos_CamChar.SelectedValue = strValue;
                        }
                    }

                    strValue = dtAccessory.Rows[0][objAccAttributes.Pos_PositionFeedback].ToString();
                    // Position feedback is the one positioner sub-field that is not gated on the
                    // model, so it is restored even when the positioner model did not resolve.
                    // Only an empty or "0" value clears it.
                    if (strValue == "0" || strValue == "")
                    {
                        cboPos_PositionFeedback.SelectedIndex = -1;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboPos_PositionFeedback.DataSource != null)
                        {
                            cboPos_PositionFeedback.SelectedValue = strValue;
                            // As with the positioner model, && binds before ||. Stored feedback
                            // "3" is always shown red, and any other value only when it is
                            // unmatched and the fourth status character is '3'.
                            if (cboPos_PositionFeedback.SelectedValue == null &&
                                !string.IsNullOrEmpty(strStatusChars) &&
                                Convert.ToString(strStatusChars[3]) == Convert.ToString(3) || 
                                strValue == "3")
                            {
                                cboPos_PositionFeedback.EditorBackColor = Color.Red;
                            }
                        }
                    }
                    // On valve model 25 with feedback "Yes", the yellow custom box replaces the
                    // combo and its text is written back.
                    if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "25" &&
                        cboPos_PositionFeedback.Text == "Yes")
                    {
                        // The custom feedback text is read through the CustomPositioner_Feedback
                        // column name rather than the "Custom" prefix rule. It is trimmed only for
                        // the text box, and the untrimmed text is written back.
                        strCustValue = dtAccessory.Rows[0][objAccAttributes.CustomPositioner_Feedback].ToString();
                        string str = strCustValue.Trim();
                        // The combo and the custom text box overlap, so swapping their z-order
                        // decides which one the user sees. RGB 255, 255, 128 is a light yellow.
                        // The airset filter and range boxes below use the same colour and the same
                        // swap.
                        cboPos_PositionFeedback.SendToBack();
                        txtPos_feedback_Other.BringToFront();
                        txtPos_feedback_Other.BackColor = Color.FromArgb(255, 255, 128);
                        txtPos_feedback_Other.Text = str;
                        // The custom feedback is saved only in this valve 25 case with feedback
                        // "Yes". On every other path the live column keeps the value it was loaded
                        // with.
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_Feedback] = strCustValue;
                    }

                    strValue = dtAccessory.Rows[0][objAccAttributes.Pos_ManufacturerCode].ToString();
                    // The manufacturer code is a plain text box, not a combo. Empty and "0" both
                    // blank it, and in either branch a disabled box keeps its previous text.
                    if (strValue == "" || strValue == "0")
                    {
                        // The manufacturer code is only written into the box when it is enabled.
                        if (txtMfrModel.Enabled)
                        {
                            txtMfrModel.Text = "";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            if (txtMfrModel.Enabled)
                            {
                                txtMfrModel.Text = strValue;
                            }
                        }
                    }

                    strValue = dtAccessory.Rows[0][objAccAttributes.Pos_LesliPartNo].ToString();
                    // Brand 2 never shows a stored part number.
                    if (strValue == "" || strValue == "0" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == Convert.ToString(2))
                    {
                        txtPartNo.Text = "";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            // For brands other than 2, any non-empty, non-zero stored part number
                            // is copied into the box whether or not the box is currently visible.
                            txtPartNo.Text = strValue;
                        }
                    }
                    strValue = dtAccessory.Rows[0][objAccAttributes.Pos_Qty].ToString();
                    // Quantity checks compare only against an empty string. So a stored "0"
                    // quantity is shown as "0" rather than blanked, unlike the model and code
                    // fields.
                    if (strValue == "")
                    {
                        // Quantity boxes are filled when they are enabled, or when the line item
                        // is locked and they are shown read-only.
                        if (txtPositionerQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            txtPositionerQty.Text = "";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            // A disabled box on an unlocked line item keeps its previous text. The
                            // positioner quantity has no fallback on the model index, unlike the
                            // airset, limit switch, lockup, booster, tank and controller
                            // quantities.
                            if (txtPositionerQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                            {
                                txtPositionerQty.Text = strValue;
                            }
                        }
                    }
                    // Airset
                    strValue = dtAccessory.Rows[0][objAccAttributes.Airset_MfrModel].ToString();
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.Airset_MfrModel].ToString();
                    if (strValue == "0" || strValue == "")
                    {
                        // Index 0 here also matters for the airset quantity further down. Its
                        // fallback needs an index other than -1 and 0, so an empty airset model
                        // never triggers it.
                        cboAirset_MfrModel.SelectedIndex = 0;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            cboAirset_MfrModel.SelectedValue = strValue;
                            if (cboAirset_MfrModel.SelectedValue == null &&
                            strStatusChars != "" &&
                            Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                // Red is set only when the model is unmatched and the status has
                                // '3'. An unmatched airset model is not reset to the first entry,
                                // unlike the solenoid and lockup models.
                                cboAirset_MfrModel.EditorBackColor = Color.Red;
                            }
                            // For the Mallard brand, airset models 5, 6 and 7 are marked red even
                            // when they resolve to a list entry.
                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand]) == Convert.ToString((int)eProductBrand.Mallard))
                            {
                                // The brand test just above casts the enum entry to int and then
                                // to string, so it can be compared with the stored brand's string
                                // form.
                                if (strValue == "5" || strValue == "6" || strValue == "7")
                                {
                                    cboAirset_MfrModel.EditorBackColor = Color.Red;
                                }
                            }
                        }
                    }

                    // Here the model is written back before SetOtherValue runs, the reverse of the
                    // positioner order, and the custom text is saved before SetOtherValue sees it.
                    // An unresolved model is stored as DBNull.
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel] =
                        Convert.ToString(cboAirset_MfrModel.SelectedValue) != "" ? (object)cboAirset_MfrModel.SelectedValue : DBNull.Value;
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_MfrModel] = strCustValue;
                    SetOtherValue(ref cboAirset_MfrModel, ref txtAirSetMfrModelOther, strCustValue);

                    strValue = dtAccessory.Rows[0][objAccAttributes.Airset_Filter].ToString();
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.Airset_Filter].ToString();
                    // Filter, gauge and range are cleared to -1 when the airset model did not
                    // resolve. That includes the case where the model was marked red for being
                    // unmatched.
                    if (strValue == "0" || strValue == "" || cboAirset_MfrModel.SelectedValue == null)
                    {
                        cboAirset_Filter.SelectedIndex = -1;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboAirset_Filter.SelectedValue != null)
                        {
                            cboAirset_Filter.SelectedValue = strValue;
                            if (cboAirset_Filter.SelectedValue == null &&
                            Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                cboAirset_Filter.EditorBackColor = Color.Red;
                            }
                        }
                    }
                    // Airset model 27 stores the filter choice. With valve model 25 and filter
                    // "Yes", a yellow free-text box is raised over the combo to show the custom
                    // filter text.
                    if (Convert.ToInt32(cboAirset_MfrModel.SelectedValue) == 27)
                    {
                        // Convert.ToInt32 of a null SelectedValue returns 0, so an unresolved
                        // airset model goes on to the filter-100 test instead. Only these two
                        // paths write the filter code back. On any other path the live filter
                        // column keeps its loaded value.
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_Filter] = Convert.ToString(cboAirset_Filter.SelectedValue) != "" ? (object)cboAirset_Filter.SelectedValue : DBNull.Value;

                        // This lookup takes the selection table name from the main class object,
                        // not from this form's sSelectionTableName field used elsewhere in the
                        // method.
                        if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"].ToString() == "25" &&
                            cboAirset_Filter.Text == "Yes")
                        {
                            // strCustValue still holds the custom filter text read at the start of
                            // the filter block. It is trimmed for the box and saved untrimmed.
                            string str = strCustValue.Trim();
                            cboAirset_Filter.SendToBack();
                            txtAirsetFilterOther.BringToFront();
                            txtAirsetFilterOther.BackColor = Color.FromArgb(255, 255, 128);
                            txtAirsetFilterOther.Text = str;
                            clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_Filter] = strCustValue;
                        }

                    }
                    else if (Convert.ToInt32(cboAirset_Filter.SelectedValue) == 100)
                    {
                        // Filter code 100 with a model other than 27 raises the custom box on
                        // valve model 25 without needing the filter text to read "Yes". Example:
                        // model 12, filter 100 and valve 25 show the yellow box.
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_Filter] = Convert.ToString(cboAirset_Filter.SelectedValue) != "" ? (object)cboAirset_Filter.SelectedValue : DBNull.Value;

                        if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"].ToString() == "25")
                        {
                            string str = strCustValue.Trim();
                            cboAirset_Filter.SendToBack();
                            txtAirsetFilterOther.BringToFront();
                            txtAirsetFilterOther.BackColor = Color.FromArgb(255, 255, 128);
                            txtAirsetFilterOther.Text = str;
                            clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_Filter] = strCustValue;
                        }

                    }

                    // The airset gauge has no custom text and no write-back in this method.
                    strValue = dtAccessory.Rows[0][objAccAttributes.Airset_Gauge].ToString();
                    if (strValue == "0" || strValue == "" || cboAirset_MfrModel.SelectedValue == null)
                    {
                        cboAirset_Gauge.SelectedIndex = -1;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboAirset_Gauge.SelectedValue != null)
                        {
                            cboAirset_Gauge.SelectedValue = strValue;
                            if (cboAirset_Gauge.SelectedValue == null &&
                               Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                cboAirset_Gauge.EditorBackColor = Color.Red;
                            }
                        }
                    }
                    strValue = dtAccessory.Rows[0][objAccAttributes.Airset_Range].ToString();
                    // strCustValue is reloaded with the custom range text here. It feeds both the
                    // SetOtherValue call and the range-100 box that follow.
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.Airset_Range].ToString();
                    if (strValue == "0" || strValue == "" || cboAirset_MfrModel.SelectedValue == null)
                    {
                        cboAirset_Range.SelectedIndex = -1;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboAirset_Range.SelectedValue != null)
                        {
                            cboAirset_Range.SelectedValue = strValue;
                            if (cboAirset_Range.SelectedValue == null &&
                                Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                cboAirset_Range.EditorBackColor = Color.Red;
                            }
                        }
                    }
                    // For airset model 27 the custom range is neither shown nor written back.
                    // Every other model keeps it.
                    if (Convert.ToInt32(cboAirset_MfrModel.SelectedValue) != 27)
                    {
                        // This test and the range-100 block below are independent. Example: model
                        // 27 with range 100 on valve model 25 skips SetOtherValue here, but the
                        // block below still shows the yellow box and saves the custom range.
                        SetOtherValue(ref cboAirset_Range, ref txtAirsetRangeOther, strCustValue);
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_Range] = strCustValue;
                    }

                    // Range value 100 is the custom-text choice. On valve model 25 the yellow box
                    // replaces the combo.
                    if (Convert.ToInt32(cboAirset_Range.SelectedValue) == 100)
                    {
                        // The range code is written back only when it reads 100. Any other range
                        // stays in the live table as loaded.
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_Range] = Convert.ToString(cboAirset_Range.SelectedValue) != "" ? (object)cboAirset_Range.SelectedValue : DBNull.Value;

                        if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"].ToString() == "25")
                        {
                            string str = strCustValue.Trim();
                            cboAirset_Range.SendToBack();
                            txtAirsetRangeOther.BringToFront();
                            txtAirsetRangeOther.BackColor = Color.FromArgb(255, 255, 128);
                            txtAirsetRangeOther.Text = str;
                            clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_Range] = strCustValue;
                        }

                    }
                    strValue = dtAccessory.Rows[0][objAccAttributes.Airset_Qty].ToString();
                    if (strValue == "")
                    {
                        // Most quantity boxes share this rule. An empty stored quantity blanks the
                        // box only when it is enabled or the line item is locked, and a disabled
                        // box on an unlocked line keeps its text.
                        if (txtAirSetQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            txtAirSetQty.Text = "";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            if (txtAirSetQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                            {
                                txtAirSetQty.Text = strValue;
                            }
                            else if (cboAirset_MfrModel.SelectedIndex != -1 && cboAirset_MfrModel.SelectedIndex != 0)
                            {
                                // This is reached when the box is disabled and the line item is
                                // unlocked. The stored quantity is still shown if an airset model
                                // beyond the first entry is selected. Example: index 2 shows the
                                // quantity, while index 0 or -1 leaves the box untouched.
                                txtAirSetQty.Text = strValue;
                            }
                        }
                    }

                    // Solenoid
                    strValue = dtAccessory.Rows[0][objAccAttributes.Solenoid_MfrModel].ToString();
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.Solenoid_MfrModel].ToString();
                    if (strValue == "0" || strValue == "")
                    {
                        cboSolenoid_MfrModel.SelectedIndex = 0;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            cboSolenoid_MfrModel.SelectedValue = strValue;
                            if (cboSolenoid_MfrModel.SelectedValue == null &&
                                Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                // A red solenoid model keeps a null selection. So the voltage
                                // below is cleared, and the model write-back stores DBNull.
                                cboSolenoid_MfrModel.EditorBackColor = Color.Red;
                            }
                            else if (cboSolenoid_MfrModel.SelectedValue == null)
                            {
                                cboSolenoid_MfrModel.SelectedIndex = 0;
                            }
                        }
                    }
                    // The solenoid model is written back. An unmatched value without the '3'
                    // status marking was reset to the first entry above.
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_MfrModel] =
                        Convert.ToString(cboSolenoid_MfrModel.SelectedValue) != "" ? (object)cboSolenoid_MfrModel.SelectedValue : DBNull.Value;
                    // The solenoid model is written back before SetOtherValue runs, and its custom
                    // text is saved after it.
                    SetOtherValue(ref cboSolenoid_MfrModel, ref txtSolenoidMfrModelOther, strCustValue);
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomSolenoid_MfrModel] = strCustValue;


                    strValue = dtAccessory.Rows[0][objAccAttributes.Solenoid_Voltage].ToString();
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.Solenoid_Voltage].ToString();
                    // With a resolved model, the voltage is applied only to a bound list and is
                    // marked red when unmatched under the '3' status.
                    if (strValue == "0" || strValue == "" || cboSolenoid_MfrModel.SelectedValue == null)
                    {
                        cboSolenoid_Voltage.SelectedIndex = -1;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboSolenoid_Voltage.DataSource != null)
                       {
                            cboSolenoid_Voltage.SelectedValue = strValue;
                            if (cboSolenoid_Voltage.SelectedValue == null &&
                                Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                cboSolenoid_Voltage.EditorBackColor = Color.Red;
                            }
                        }
                    }
                    SetOtherValue(ref cboSolenoid_Voltage, ref txtSolenoidVoltageOther, strCustValue);
                    // Only the custom voltage text is written back. The voltage code stays in the
                    // live table as loaded.
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomSolenoid_Voltage] = strCustValue;

                    strValue = dtAccessory.Rows[0][objAccAttributes.Solenoid_Qty].ToString();
                    if (strValue == "")
                    {
                        // The two solenoid quantities have no fallback on the model index. A
                        // disabled box on an unlocked line item keeps its previous text.
                        if (txtSolenoidQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            txtSolenoidQty.Text = "";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            if (txtSolenoidQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                            {
                                txtSolenoidQty.Text = strValue;
                            }
                        }
                    }
                    
                    strValue = dtAccessory.Rows[0][objAccAttributes.Solenoid_EnergizedQty].ToString();
                    if (strValue == "")
                    {
                        if (txtSolenoidEnergizedQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            txtSolenoidEnergizedQty.Text = "";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            if (txtSolenoidEnergizedQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                            {
                                txtSolenoidEnergizedQty.Text = strValue;
                            }
                        }
                    }
                    
                    strValue = dtAccessory.Rows[0][objAccAttributes.Solenoid_DeenergizedQty].ToString();
                    if (strValue == "")
                    {
                        // The de-energized quantity is only filled when its box is enabled, and
                        // the locked flag is ignored here.
                        if (txtSolenoidDeEnergizedQty.Enabled)
                        {
                            txtSolenoidDeEnergizedQty.Text = "";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            if (txtSolenoidDeEnergizedQty.Enabled)
                            {
                                txtSolenoidDeEnergizedQty.Text = strValue;
                            }
                        }
                    }

                    //LS
                    strValue = dtAccessory.Rows[0][objAccAttributes.LimitSwitch_MfrModel].ToString();                    
                    // This is set once before the empty check. The branches below either confirm
                    // it or reset it.
                    cboLimitSwitch_MfrModel.SelectedValue = strValue;                
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.LimitSwitch_MfrModel].ToString();
                    if (strValue == "0" || strValue == "")
                    {
                        // Index 0 is set after the earlier direct assignment, so an empty or "0"
                        // stored model ends on the first entry whatever that assignment did.
                        cboLimitSwitch_MfrModel.SelectedIndex = 0;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            cboLimitSwitch_MfrModel.SelectedValue = strValue;
                            if (cboLimitSwitch_MfrModel.SelectedValue == null &&
                            !string.IsNullOrEmpty(strStatusChars) &&
                            Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                // Like the solenoid, a red switch model keeps a null selection.
                                // That sends contacts, type and actuation points into their
                                // null-model branches.
                                cboLimitSwitch_MfrModel.EditorBackColor = Color.Red;
                            }
                            else if (cboLimitSwitch_MfrModel.SelectedValue == null)
                            {
                                cboLimitSwitch_MfrModel.SelectedIndex = 0;
                            }
                        }
                    }
                    // The limit switch model is written back, stored as DBNull when no entry is
                    // selected.
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_MfrModel] =
                        Convert.ToString(cboLimitSwitch_MfrModel.SelectedValue) != "" ?  (object) cboLimitSwitch_MfrModel.SelectedValue :  DBNull.Value;
                    // The switch model is saved before SetOtherValue runs. A red unmatched model
                    // is stored as DBNull.
                    SetOtherValue(ref cboLimitSwitch_MfrModel, ref txtSwitchMfrModelOther, strCustValue);
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_MfrModel] = strCustValue;


                    strValue = dtAccessory.Rows[0][objAccAttributes.LimitSwitch_ContactsRating].ToString();
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.LimitSwitch_ContactsRating].ToString();
                    if (strValue == "0" || strValue == "" || cboLimitSwitch_MfrModel.SelectedValue == null)
                    {
                        // If the switch model is not "1" and the list is bound, the first entry is
                        // selected. Otherwise the field is cleared.
                        if (Convert.ToString(cboLimitSwitch_MfrModel.SelectedValue) != "1" &&
                                cboLimitSwitch_ContactsRating.DataSource != null)
                        {
                            // Convert.ToString of a null SelectedValue returns an empty string,
                            // which differs from "1". Example: an unmatched switch model with a
                            // bound contacts list therefore selects the first contacts entry. Only
                            // a selected model "1" or an unbound list clears the rating to -1.
                            cboLimitSwitch_ContactsRating.SelectedIndex = 0;
                        }
                        else
                        {
                            cboLimitSwitch_ContactsRating.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboLimitSwitch_ContactsRating.DataSource != null)
                        {
                            // A rating code that does not match the bound list is marked red under
                            // the '3' status, like the other sub-fields.
                            cboLimitSwitch_ContactsRating.SelectedValue = strValue;
                            if (cboLimitSwitch_ContactsRating.SelectedValue == null &&
                                Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                cboLimitSwitch_ContactsRating.EditorBackColor = Color.Red;
                            }
                        }
                    }
                    // The custom contacts text is saved for every switch model, including when the
                    // rating was just cleared or set to its first entry.
                    SetOtherValue(ref cboLimitSwitch_ContactsRating, ref txtSwitchContactOther, strCustValue);
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_ContactsRating] = strCustValue;

                    strValue = dtAccessory.Rows[0][objAccAttributes.LimitSwitch_Type].ToString();
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.LimitSwitch_Type].ToString();
                    if (strValue == "0" || strValue == "" || cboLimitSwitch_MfrModel.SelectedValue == null)
                    {
                        if (Convert.ToString(cboLimitSwitch_MfrModel.SelectedValue) != "1" &&
                                cboLimitSwitch_Type.DataSource != null)
                        {
                            // Type and actuation points repeat the "1" rule of the contacts rating
                            // for their empty and null-model cases.
                            cboLimitSwitch_Type.SelectedIndex = 0;
                        }
                        else
                        {
                            cboLimitSwitch_Type.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboLimitSwitch_Type.SelectedValue != null)
                        {
                            cboLimitSwitch_Type.SelectedValue = strValue;
                        }
                    }
                    SetOtherValue(ref cboLimitSwitch_Type, ref txtSwitchTypeOther, strCustValue);
                    // The custom type text is saved for every switch model, as with the contacts
                    // rating.
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_Type] = strCustValue;

                    strValue = dtAccessory.Rows[0][objAccAttributes.LimitSwitch_ActuationPoints].ToString();
                    if (strValue == "0" || strValue == "" || cboLimitSwitch_MfrModel.SelectedValue == null)
                    {
                        if (Convert.ToString(cboLimitSwitch_MfrModel.SelectedValue) != "1" &&
                            cboLimitSwitch_ActuationPoints.DataSource != null)
                        {
                            cboLimitSwitch_ActuationPoints.SelectedIndex = 0;
                        }
                        else
                        {
                            cboLimitSwitch_ActuationPoints.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboLimitSwitch_ActuationPoints.DataSource != null)
                        {
                            // Actuation points has no red marking. Its selected code decides
                            // whether the quantity rule further down raises low values to 2.
                            cboLimitSwitch_ActuationPoints.SelectedValue = strValue;
                        }
                    }

                    // On other valve models, the voltage combo and the custom voltage column are
                    // left untouched.
                    if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "25")
                    {
                        //LS Voltage
                        strValue = dtAccessory.Rows[0][objAccAttributes.LimitSwitch_Voltage].ToString();
                        strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.LimitSwitch_Voltage].ToString();
                        // The voltage fields exist only for valve model 25.
                        if (strValue == "0" || strValue == "" || cboLimitSwitch_Voltage.SelectedValue == null)
                        {
                            if (Convert.ToString(cboLimitSwitch_Voltage.SelectedValue) != "1" &&
                                cboLimitSwitch_Voltage.DataSource != null)
                            {
                                cboLimitSwitch_Voltage.SelectedIndex = 0;
                            }
                            else
                            {
                                cboLimitSwitch_Voltage.SelectedIndex = -1;
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(strValue) && cboLimitSwitch_Voltage.SelectedValue != null)
                            {
                                cboLimitSwitch_Voltage.SelectedValue = strValue;
                            }
                        }
                        SetOtherValue(ref cboLimitSwitch_Voltage, ref txtCustomLimitSwitchVoltage, strCustValue);
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_Voltage] = strCustValue;
                    }

                    strValue = dtAccessory.Rows[0][objAccAttributes.LimitSwitch_Qty].ToString();
                    if (strValue == "")
                    {
                        if (txtLimitSwitchQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            // A blank stored quantity blanks the box only when it is enabled or
                            // the line item is locked. The minimum-of-two rule does not apply to a
                            // blank value.
                            txtLimitSwitchQty.Text = "";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            if (txtLimitSwitchQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                            {
                                // One actuation point needs at least two switches. Stored "1" is
                                // shown as "2", while stored "3" stays "3".
                                if (Convert.ToInt32(cboLimitSwitch_ActuationPoints.SelectedValue) == 1)
                                {
                                    // A non-numeric stored quantity makes Convert.ToInt32 throw.
                                    // That ends the load in the catch block, with the remaining
                                    // fields unset.
                                    if (strValue.Trim() != "" && Convert.ToInt32(strValue) >= 2)
                                    {
                                        txtLimitSwitchQty.Text = strValue;
                                    }
                                    else if (strValue.Trim() == "" || Convert.ToInt32(strValue) < 2)
                                    {
                                        // A stored "0" is also raised to "2" on this path.
                                        txtLimitSwitchQty.Text = "2";
                                    }

                                }
                                else
                                {
                                    // Any actuation point code other than 1 shows the stored
                                    // quantity unchanged. That includes an unresolved code, which
                                    // Convert.ToInt32 turns into 0.
                                    txtLimitSwitchQty.Text = strValue;
                                }
                            }
                            else if (cboLimitSwitch_MfrModel.SelectedIndex != -1 && cboLimitSwitch_MfrModel.SelectedIndex != 0)
                            {
                                // This is reached when the box is disabled and the line item is
                                // unlocked, but a switch model beyond the first entry is selected.
                                if (Convert.ToInt32(cboLimitSwitch_ActuationPoints.SelectedValue) == 1)
                                {
                                    // This branch tests the text already in the box, not the
                                    // stored value, before forcing the minimum of 2.
                                    if (txtLimitSwitchQty.Text.Trim() == "" || Convert.ToInt32(txtLimitSwitchQty.Text) < 2)
                                    {
                                        txtLimitSwitchQty.Text = "2";
                                    }
                                    else
                                    {
                                        txtLimitSwitchQty.Text = strValue;
                                    }

                                }
                                else
                                {
                                    txtLimitSwitchQty.Text = strValue;
                                }
                            }
                        }
                    }
                    // Value 100 shown as "Other" means the summary field shows the typed custom
                    // model instead of the list text.
                    if (Convert.ToInt32(cboLimitSwitch_MfrModel.SelectedValue) == 100 && cboLimitSwitch_MfrModel.Text == "Other")
                    {
                        txtLimitSwitchModel.Text = txtSwitchMfrModelOther.Text;
                    }
                    else
                    {
                    // When no custom model applies, the summary box copies whatever text the model
                    // combo currently shows, which may be the first entry's text.
                    txtLimitSwitchModel.Text = cboLimitSwitch_MfrModel.Text;
                    }
                    // Lockup Valve
                    strValue = dtAccessory.Rows[0][objAccAttributes.LockupValve_MfrModel].ToString();
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.LockupValve_MfrModel].ToString();
                    if (strValue == "0" || strValue == "")
                    {
                        // The lockup valve model follows the solenoid rule: an unmatched code
                        // without the '3' marking falls back to the first entry.
                        cboLockupValve_MfrModel.SelectedIndex = 0;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            cboLockupValve_MfrModel.SelectedValue = strValue;
                            if (cboLockupValve_MfrModel.SelectedValue == null &&
                                strStatusChars != "" &&
                                Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                cboLockupValve_MfrModel.EditorBackColor = Color.Red;
                            }
                            else if (cboLockupValve_MfrModel.SelectedValue == null)
                            {
                                cboLockupValve_MfrModel.SelectedIndex = 0;
                            }
                        }
                    }

                    // This is a second fallback, so the lockup model never stays without a
                    // selection before it is written back.
                    if (cboLockupValve_MfrModel.SelectedValue == null)
                    {
                        cboLockupValve_MfrModel.SelectedIndex = 0;
                    }
                    // After the fallback just above, DBNull is stored only when even index 0 gives
                    // no value.
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel] =
                        Convert.ToString(cboLockupValve_MfrModel.SelectedValue) != "" ? (object)cboLockupValve_MfrModel.SelectedValue : DBNull.Value;
                    SetOtherValue(ref cboLockupValve_MfrModel, ref txtLockupValveMfrModelOther, strCustValue);
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLockupValve_MfrModel] = strCustValue;


                    strValue = dtAccessory.Rows[0][objAccAttributes.LockupValve_Range].ToString();
                    // Range and connections are cleared when the lockup model has no value.
                    // Otherwise they are applied only to bound lists, with red marking under the
                    // '3' status.
                    if (strValue == "0" || strValue == "" || cboLockupValve_MfrModel.SelectedValue == null)
                    {
                        cboLockupValve_Range.SelectedIndex = -1;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboLockupValve_Range.DataSource != null)
                        {
                            cboLockupValve_Range.SelectedValue = strValue;
                            if (cboLockupValve_Range.SelectedValue == null &&
                                Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                cboLockupValve_Range.EditorBackColor = Color.Red;
                            }
                        }
                    }
                    strValue = dtAccessory.Rows[0][objAccAttributes.LockupValve_Connections].ToString();
                    if (strValue == "0" || strValue == "" || cboLockupValve_MfrModel.SelectedValue == null)
                    {
                        cboLockupValve_Connections.SelectedIndex = -1;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboLockupValve_Connections.DataSource != null)
                        {
                            cboLockupValve_Connections.SelectedValue = strValue;
                            if (cboLockupValve_Connections.SelectedValue == null &&
                                Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                cboLockupValve_Connections.EditorBackColor = Color.Red;
                            }
                        }
                    }
                    // On valve model 25 the connection selection is also stored in the custom
                    // connection column, and DBNull is stored when it is empty.
                    if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "25")
                    {
                        strCustValue = dtAccessory.Rows[0][objAccAttributes.CustomLockupValve_Connection].ToString();
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLockupValve_Connection] =
                        Convert.ToString(cboLockupValve_Connections.SelectedValue) != "" ? (object)cboLockupValve_Connections.SelectedValue : DBNull.Value;
                        SetOtherValue(ref cboLockupValve_Connections, ref txtLockupValve_OtherConnection, strCustValue);
                    }

                    strValue = dtAccessory.Rows[0][objAccAttributes.LockupValve_SetPressure].ToString();
                    if (strValue == "")
                    {
                        // An empty set pressure always blanks the box, whatever the model
                        // selection or enabled state.
                        txtLockupValve_SetPressure.Text = "";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            // A set pressure is only shown when a lockup valve model beyond the
                            // first entry is selected.
                            if (cboLockupValve_MfrModel.SelectedIndex > 0)
                            {
                                // Metric is decided by comparing the stored UOM with the global
                                // metric string. A set pressure is not shown at all when the
                                // lockup model index is 0 or -1, and the box then keeps its
                                // previous text.
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["UOM"]) == clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                                {
                                    // For metric lines the set pressure must be between 2 and 4
                                    // inclusive. Example: 3 is shown normally and 5 is shown red.
                                    // The value is displayed in both cases and is not altered.
                                    if ((2 <= Convert.ToDouble(strValue)) && (Convert.ToDouble(strValue) <= 4))
                                    {
                                        txtLockupValve_SetPressure.Text = strValue;
                                    }
                                    else
                                    {
                                        txtLockupValve_SetPressure.Text = strValue;
                                        txtLockupValve_SetPressure.BackColor = Color.Red;
                                    }
                                }
                                else
                                {
                                    // Set pressures on lines that are not metric are shown as
                                    // stored, with no range test and no colour change.
                                    txtLockupValve_SetPressure.Text = strValue;
                                }
                            }
                        }
                    }
                    strValue = dtAccessory.Rows[0][objAccAttributes.LockupValve_Qty].ToString();
                    if (strValue == "")
                    {
                        if (txtLockupQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            txtLockupQty.Text = "";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            if (txtLockupQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                            {
                                txtLockupQty.Text = strValue;
                            }
                            else if (cboLockupValve_MfrModel.SelectedIndex != -1 && cboLockupValve_MfrModel.SelectedIndex != 0)
                            {
                                // This is the same fallback as the airset quantity, keyed on the
                                // lockup valve model index.
                                txtLockupQty.Text = strValue;
                            }
                        }
                    }
                    // Data Tag
                    strValue = dtAccessory.Rows[0][objAccAttributes.DataTag_Material].ToString();
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == Convert.ToString(3) && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) == Convert.ToString(9))
                    {
                        strValue = "2";
                    }
                    else if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == Convert.ToString(3))
                    {
                        strValue = "4";
                    }
                    strValue = dtAccessory.Rows[0][objAccAttributes.DataTag_Information].ToString();
                    if (strValue == "")
                    {
                        // The data tag information is only filled when its box is enabled.
                        if (txtDataTag_Information.Enabled)
                        {
                            txtDataTag_Information.Text = "";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            if (txtDataTag_Information.Enabled)
                            {
                                txtDataTag_Information.Text = strValue;
                            }
                        }
                    }

                    //Tubing

                    strValue = dtAccessory.Rows[0][objAccAttributes.Tubing_MfrModel].ToString();
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.Tubing_MfrModel].ToString();
                    // If the tubing list has one entry or none, it is forced to index 0 whatever
                    // value is stored.
                    if (strValue == "0" || strValue == "" || cboTubing_MfrModel.ListCount <= 1)
                    {
                        // Example: a tubing list with a single entry selects it even when some
                        // other code is stored, and no red marking is applied.
                        cboTubing_MfrModel.SelectedIndex = 0;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            // An unmatched tubing code is marked red under the '3' status. Its
                            // null selection is then stored as DBNull by the write-back that
                            // follows.
                            cboTubing_MfrModel.SelectedValue = strValue;
                            if (cboTubing_MfrModel.SelectedValue == null &&
                                Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                cboTubing_MfrModel.EditorBackColor = Color.Red;
                            }
                        }
                    }
                    // The tubing model is written back before the tubing upgrade below may change
                    // it to 5.
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel] =
                        Convert.ToString(cboTubing_MfrModel.SelectedValue) != "" ? (object)cboTubing_MfrModel.SelectedValue : DBNull.Value;
                    // SetOtherValue sees the tubing model before the upgrade further down, so a
                    // later change to 5 does not pass through it.
                    SetOtherValue(ref cboTubing_MfrModel, ref txtTubingOther, strCustValue);
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomTubing_MfrModel] = strCustValue;

                    strValue = dtAccessory.Rows[0][objAccAttributes.Tubing_Fittings_Matl].ToString();
                    // Fittings material is cleared when the tubing model did not resolve. It has
                    // no custom text or red marking, and it is written back only by the tubing
                    // upgrade.
                    if (strValue == "0" || strValue == "" || cboTubing_MfrModel.SelectedValue == null)
                    {
                        cboTubing_Fittings_Matl.SelectedIndex = -1;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue) && cboTubing_Fittings_Matl.DataSource != null)
                        {
                            cboTubing_Fittings_Matl.SelectedValue = strValue;
                        }
                    }

                    strValue = dtAccessory.Rows[0][objAccAttributes.DataTag_Material].ToString();
                    // Data tag material is only applied when the combo already has a selection.
                    // Otherwise it is cleared to -1.
                    if (cboDataTag_Material.SelectedValue != null)
                    {
                        if (strValue == "0" || strValue == "")
                        {
                            cboDataTag_Material.SelectedIndex = 0;
                        }
                        else if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == Convert.ToString(3) && Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) == Convert.ToString(9))
                        {
                            // Brand 3 on valve model 9 takes the first material entry, whatever
                            // code is stored.
                            cboDataTag_Material.SelectedIndex = 0;
                        }
                        else if (!string.IsNullOrEmpty(strValue))
                        {
                            cboDataTag_Material.SelectedValue = strValue;
                        }
                        else if (cboTubing_MfrModel.ListCount > 0 && Convert.ToString(cboTubing_MfrModel.SelectedValue) == "0" || Convert.ToString(cboTubing_MfrModel.SelectedValue) == "1")
                        {
                            cboDataTag_Material.SelectedIndex = 1;
                        }
                    }
                    else if (cboDataTag_Material.SelectedValue == null)
                    {
                        // A material combo that had no selection before this block is cleared
                        // here. The valve 9 check below may still assign it.
                        cboDataTag_Material.SelectedIndex = -1;
                    }
                    // On valve model 9, an unmatched material other than "2" is kept as an integer
                    // attempt and marked red. In every other case the red marking is reset to
                    // white.
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) == Convert.ToString(9) && strValue != "2" && cboDataTag_Material.SelectedValue == null)
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            // The string match has failed, so the same code is tried again as an
                            // Int32. Non-numeric text makes Convert.ToInt32 throw and ends the
                            // load in the catch block. The red colour is set whether or not the
                            // retry matches.
                            cboDataTag_Material.SelectedValue = Convert.ToInt32(strValue);
                        }                            
                        cboDataTag_Material.EditorBackColor = Color.Red;
                    }
                    else
                    {
                        // Every case outside that condition sets the material colour to white, so
                        // this combo carries no red over from an earlier load.
                        cboDataTag_Material.EditorBackColor = Color.White;
                    }
                    // On valve model 25, a non-empty custom value forces the material to 100, the
                    // custom-text entry.
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) == Convert.ToString(25) && !String.IsNullOrEmpty(dtAccessory.Rows[0][objAccAttributes.CustomDataTag_Material].ToString()) && (cboDataTag_Material.SelectedValue != null && strValue != null) )
                    {
                        // Example: valve model 25 with custom material text and a current
                        // selection switches the combo to code 100. That 100 is what the next
                        // statement stores.
                        cboDataTag_Material.SelectedValue = 100;
                    }
                    
                        
                    // This is written after the valve 9 and valve 25 adjustments, so the stored
                    // material matches the combo's final state. The tubing upgrade may still
                    // replace it with "2".
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.DataTag_Material] =
                        Convert.ToString(cboDataTag_Material.SelectedValue) != "" ? (object)cboDataTag_Material.SelectedValue : DBNull.Value;

                    // Only valve model 25 keeps a custom data tag material.
                    if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "25")
                    {
                        strCustValue = dtAccessory.Rows[0][objAccAttributes.CustomDataTag_Material].ToString();
                        SetOtherValue(ref cboDataTag_Material, ref txtDataTag_MaterialOther, strCustValue);
                        // On other valve models, the custom material column keeps its loaded
                        // value.
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomDataTag_Material] = strCustValue;
                    }


                    // Volmume Booster
                    strValue = dtAccessory.Rows[0][objAccAttributes.VolumeBooster_MfrModel].ToString();
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.VolumeBooster_MfrModel].ToString();
                    if (strValue == "0" || strValue == "")
                    {
                        // An unbound booster list cannot take index 0, so it is cleared instead.
                        if (cboVolumeBooster_MfrModel.DataSource != null)
                        {
                            cboVolumeBooster_MfrModel.SelectedIndex = 0;
                        }else
                        {
                            cboVolumeBooster_MfrModel.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            cboVolumeBooster_MfrModel.SelectedValue = strValue;
                            if (cboVolumeBooster_MfrModel.SelectedValue == null &&
                                Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                cboVolumeBooster_MfrModel.EditorBackColor = Color.Red;
                            }
                            else if (cboVolumeBooster_MfrModel.SelectedValue == null)
                            {
                                // Unlike the tank model below, an unmatched booster code without
                                // the '3' marking falls back to the first entry.
                                cboVolumeBooster_MfrModel.SelectedIndex = 0;
                            }
                        }
                    }

                    // The booster model is written back, stored as DBNull when empty, before its
                    // custom text is applied.
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeBooster_MfrModel] =
                        Convert.ToString(cboVolumeBooster_MfrModel.SelectedValue) != "" ? (object)cboVolumeBooster_MfrModel.SelectedValue : DBNull.Value;
                    // The booster model is handed to SetOtherValue after its write-back, and the
                    // custom booster text is saved unchanged.
                    SetOtherValue(ref cboVolumeBooster_MfrModel, ref txtVolBoosterMfrModelOther, strCustValue);
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomVolumeBooster_MfrModel] = strCustValue;


                    strValue = dtAccessory.Rows[0][objAccAttributes.VolumeBooster_Qty].ToString();
                    if (strValue == "")
                    {
                        if (txtVolBoosterQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            txtVolBoosterQty.Text = "";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            if (txtVolBoosterQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                            {
                                txtVolBoosterQty.Text = strValue;
                            }
                            else if (cboVolumeBooster_MfrModel.SelectedIndex != -1 && cboVolumeBooster_MfrModel.SelectedIndex != 0)
                            {
                                // This is the same model-index fallback as the airset quantity.
                                txtVolBoosterQty.Text = strValue;
                            }
                        }
                    }

                    // Volmume Tank
                    strValue = dtAccessory.Rows[0][objAccAttributes.VolumeTank_MfrModel].ToString();
                    strCustValue = dtAccessory.Rows[0]["Custom" + objAccAttributes.VolumeTank_MfrModel].ToString();
                    if (strValue == "0" || strValue == "")
                    {
                        // An empty tank model selects the first entry, with no data source check,
                        // unlike the booster.
                        cboVolumeTank_MfrModel.SelectedIndex = 0;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            cboVolumeTank_MfrModel.SelectedValue = strValue;
                            if (cboVolumeTank_MfrModel.SelectedValue == null &&
                                Convert.ToString(strStatusChars[3]) == Convert.ToString(3))
                            {
                                // An unmatched tank code without the '3' marking is not reset
                                // here. Its null selection is stored as DBNull by the write-back
                                // that follows.
                                cboVolumeTank_MfrModel.EditorBackColor = Color.Red;
                            }
                        }
                    }
                    // The tank model is written back, stored as DBNull when empty.
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeTank_MfrModel] =
                        Convert.ToString(cboVolumeTank_MfrModel.SelectedValue) != "" ? (object)cboVolumeTank_MfrModel.SelectedValue : DBNull.Value;
                    SetOtherValue(ref cboVolumeTank_MfrModel, ref txtVolTankMfrModelOther, strCustValue);
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomVolumeTank_MfrModel] = strCustValue;

                    strValue = dtAccessory.Rows[0][objAccAttributes.VolumeTank_ManufacturerCode].ToString();
                    if (strValue == "")
                    {
                        // The tank manufacturer code is only filled when its box is enabled.
                        if (txtVolManufacturereCode.Enabled)
                        {
                            txtVolManufacturereCode.Text = "";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            if (txtVolManufacturereCode.Enabled)
                            {
                                txtVolManufacturereCode.Text = strValue;
                            }
                        }
                    }

                    strValue = dtAccessory.Rows[0][objAccAttributes.VolumeTank_Qty].ToString();
                    if (strValue == "")
                    {
                        if (txtVolTankQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            txtVolTankQty.Text = "";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            if (txtVolTankQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                            {
                                txtVolTankQty.Text = strValue;
                            }
                            else if (cboVolumeTank_MfrModel.SelectedIndex != -1 && cboVolumeTank_MfrModel.SelectedIndex != 0)
                            {
                                // This is the same model-index fallback as the airset quantity,
                                // keyed on the tank model.
                                txtVolTankQty.Text = strValue;
                            }
                        }
                    }


                    // Press Controller
                    if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "2")
                    {
                        // This block compares the brand as the string "2", whereas the caption
                        // code at the top converted it to an integer.
                        strValue = dtAccessory.Rows[0][objAccAttributes.PressController_MfrModel].ToString();
                        if (strValue == "0" || strValue == "")
                        {
                            cboPressController_MfrModel.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(strValue) && cboPressController_MfrModel.DataSource != null)
                            {
                                // With an unbound controller list the stored model is not applied,
                                // and the write-back below stores whatever selection the combo
                                // already had. No red marking applies to this group.
                                cboPressController_MfrModel.SelectedValue = strValue;
                            }
                        }
                        // The controller model is written back, stored as DBNull when the
                        // selection is empty.
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_MfrModel] =
                            Convert.ToString(cboPressController_MfrModel.SelectedValue) != "" ? (object)cboPressController_MfrModel.SelectedValue : DBNull.Value;

                        strValue = dtAccessory.Rows[0][objAccAttributes.PressController_Mode].ToString();
                        if (strValue == "0" || strValue == "" || cboPressController_MfrModel.SelectedValue == null)
                        {
                            // Mode, input signal, action, output, options and mounting all use the
                            // same test. Each is cleared when nothing is stored or the model has
                            // no value, and is applied when its list is bound and the model value
                            // is above 1.
                            cboPressController_Mode.SelectedIndex = -1;
                        }
                        else
                        {
                            // Press controller sub-fields are only restored when the controller
                            // model value is above 1. With model 0 or 1 they stay unselected.
                            if (!string.IsNullOrEmpty(strValue) && cboPressController_Mode.DataSource != null
                                && Convert.ToInt32(cboPressController_MfrModel.SelectedValue) > 1)
                            {
                                // Convert.ToInt32 accepts a numeric string as well as a number
                                // here. A non-numeric controller value would throw into the catch
                                // block.
                                cboPressController_Mode.SelectedValue = strValue;
                            }
                        }


                        strValue = dtAccessory.Rows[0][objAccAttributes.PressController_InputSignal].ToString();
                        if (strValue == "0" || strValue == "" || cboPressController_MfrModel.SelectedValue == null)
                        {
                            cboPressController_InputSignal.SelectedIndex = -1;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(strValue) && cboPressController_InputSignal.DataSource != null
                                && Convert.ToInt32(cboPressController_MfrModel.SelectedValue) > 1)
                            {
                                cboPressController_InputSignal.SelectedValue = strValue;

                            }
                        }

                        strValue = dtAccessory.Rows[0][objAccAttributes.PressController_Action].ToString();
                        if (strValue == "0" || strValue == "" || cboPressController_MfrModel.SelectedValue == null)
                        {
                            cboPressController_Action.SelectedIndex = -1;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(strValue) && cboPressController_Action.DataSource != null
                                && Convert.ToInt32(cboPressController_MfrModel.SelectedValue) > 1)
                            {
                                cboPressController_Action.SelectedValue = strValue;
                            }
                        }

                        strValue = dtAccessory.Rows[0][objAccAttributes.PressController_Output].ToString();
                        if (strValue == "0" || strValue == "" || cboPressController_MfrModel.SelectedValue == null)
                        {
                            cboPressController_Output.SelectedIndex = -1;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(strValue) && cboPressController_Output.DataSource != null
                                && Convert.ToInt32(cboPressController_MfrModel.SelectedValue) > 1)
                            {
                                cboPressController_Output.SelectedValue = strValue;
                            }
                        }

                        strValue = dtAccessory.Rows[0][objAccAttributes.PressController_Options].ToString();
                        if (strValue == "0" || strValue == "" || cboPressController_MfrModel.SelectedValue == null)
                        {
                            cboPressController_Options.SelectedIndex = -1;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(strValue) && cboPressController_Options.DataSource != null
                                && Convert.ToInt32(cboPressController_MfrModel.SelectedValue) > 1)
                            {
                                cboPressController_Options.SelectedValue = strValue;
                            }
                        }

                        strValue = dtAccessory.Rows[0][objAccAttributes.PressController_Mounting].ToString();
                        if (strValue == "0" || strValue == "" || cboPressController_MfrModel.SelectedValue == null)
                        {
                            cboPressController_Mounting.SelectedIndex = -1;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(strValue) && cboPressController_Mounting.DataSource != null
                                && Convert.ToInt32(cboPressController_MfrModel.SelectedValue) > 1)
                            {
                                cboPressController_Mounting.SelectedValue = strValue;
                            }
                        }

                        strValue = dtAccessory.Rows[0][objAccAttributes.PressController_Qty].ToString();
                        if (strValue == "")
                        {
                            if (txtPressControllerQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                            {
                                txtPressControllerQty.Text = "";
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                if (txtPressControllerQty.Enabled || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                                {
                                    txtPressControllerQty.Text = strValue;
                                }
                                else if (cboPressController_MfrModel.SelectedIndex != -1 && cboPressController_MfrModel.SelectedIndex != 0)
                                {
                                    // This is the same model-index fallback as the airset
                                    // quantity, keyed on the controller model.
                                    txtPressControllerQty.Text = strValue;
                                }
                            }
                        }

                        // A stored order code of "0" is shown as blank.
                        txtPressContrOrderCode.Text = dtAccessory.Rows[0]["PressControllerOrderCode"].ToString() == "0" ? "" : dtAccessory.Rows[0]["PressControllerOrderCode"].ToString();


                        // Each character of the order code goes into its own slot of arrOrderCode.
                        // The array must hold at least as many slots as the code has characters.
                        for (int iLen = 0; iLen < txtPressContrOrderCode.Text.Length; iLen++)
                        {
                            // Slots past the code's length keep whatever they held before, since
                            // nothing here clears them first.
                            arrOrderCode[iLen] = txtPressContrOrderCode.Text[iLen].ToString();
                        }
                    }
                    else
                    {
                        // Brands other than 2 have no pressure controller. The model is reset to
                        // the first entry and saved, so no controller choice is carried over.
                        cboPressController_MfrModel.SelectedIndex = 0;
                        // SaveAccessoriesAttributes receives the combo by ref together with the
                        // controller model column name.
                        SaveAccessoriesAttributes(ref cboPressController_MfrModel, objAccAttributes.PressController_MfrModel);
                    }

                    // The list is built from the live table after the write-backs above, so it
                    // sees normalised model codes rather than the snapshot. The limit switch and
                    // pressure controller models are not in it.
                    System.Collections.ArrayList al = new System.Collections.ArrayList();
                    // An empty or DBNull model is counted as 0, so "nothing chosen" never passes
                    // the "> 1" test below. Example: positioner DBNull and airset 3 gives [0, 3,
                    // ...], and only the airset entry triggers the upgrade.
                    al.Add(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel]) == "" ? 0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel]));
                    // A non-numeric code in any of these columns makes Convert.ToInt32 throw into
                    // the catch block.
                    al.Add(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel]) == "" ? 0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel]));
                    al.Add(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_MfrModel]) == "" ? 0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_MfrModel]));                    
                    al.Add(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel]) == "" ? 0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel]));
                    al.Add(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeBooster_MfrModel]) == "" ? 0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeBooster_MfrModel]));
                    al.Add(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeTank_MfrModel]) == "" ? 0 : Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeTank_MfrModel]));
                    // Go through the six model values in the order they were added. The first one
                    // above 1 triggers the tubing upgrade, and then the loop breaks, so the
                    // upgrade runs at most once.
                    for (int iLen = 0; iLen < al.Count; iLen++)
                    {
                        // Example: [0, 1, 4, 0, 0, 0] triggers on the solenoid entry, since 1 is
                        // not above 1 but 4 is.
                        if (Convert.ToInt32(al[iLen]) > 1)
                        {
                            // The upgrade only replaces tubing model "1". Any other stored tubing
                            // choice is left as the user set it.
                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Tubing_MfrModel"]) == "1")
                            {
                                // Tubing, fittings and data tag are set together, to 5, 3 and 2,
                                // in both the combos and the line-item table, so the screen and
                                // the stored row agree.
                                cboTubing_MfrModel.SelectedValue = 5;
                                // If 5 is not in the current tubing list, SelectedValue stays
                                // null. The combo then falls back to index 0 and the stored row
                                // keeps "1".
                                if (cboTubing_MfrModel.SelectedValue != null)
                                {
                                    // Fittings and data tag are changed only after tubing 5 was
                                    // found in the list, so the three values change together or
                                    // not at all.
                                    cboTubing_Fittings_Matl.SelectedValue = 3;
                                    cboDataTag_Material.SelectedValue = 2;
                                    // The combos received integers, while these table columns get
                                    // the string forms "5", "3" and "2".
                                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Tubing_MfrModel"] = "5";
                                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Tubing_Fittings_Matl"] = "3";
                                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["DataTag_Material"] = "2";
                                }
                                else
                                {
                                    cboTubing_MfrModel.SelectedIndex = 0;
                                }
                                // The break sits inside the tubing test. When tubing is not "1"
                                // the loop keeps scanning, but the same tubing value is tested
                                // each time, so nothing changes.
                                break;
                            }
                        }
                    }
                    al.Clear();
                    al = null;
                    // EnableDisableAccessories runs only when an accessories row existed, after
                    // every value above is in place.
                    EnableDisableAccessories();
                }

                // This processes pending window messages again before the brand check and the
                // model-dependent fill.
                Application.DoEvents();

                // If the stored brand differs from the selected brand, take over the selected brand
                if (dtAccessory != null && dtAccessory.Rows.Count > 0 && dtAccessory.Rows[0]["BrandId"].ToString() != clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString())
                {
                    // The brand id is stored as the string form of the selected brand. Example: a
                    // stored "1" with selected brand 2 becomes "2".
                    clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["BrandId"] = Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand]);
                    // This marks the accessories as changed, because the stored brand id was just
                    // replaced.
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                }
                // FillModelDependentAccessories runs on every load that gets this far, with or
                // without an accessories row. It runs after the brand id sync and while
                // IsDataLoading is still true.
                FillModelDependentAccessories();

                // The line id shown comes from the global index. It replaces the value read from
                // the accessories row.
                txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                // IsDataLoading is cleared before the configuration flag is restored and before
                // the main form is told the tab is loaded.
                IsDataLoading = false;
                // This releases the snapshot once the load is finished.
                dtAccessory = null;
                // This restores the configuration-changed flag captured before loading.
                // G_bAccessoriesChanged, set above when the brand differs, is not restored.
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = IsConfigurationChanged;
                // This tells the main form that the accessories tab has been loaded.
                clsObjectClass.objfrmSmartSelectMain.bIsAccessoriesLoaded = true;
                ResumeLayout();
                // The finally block still runs after this return and re-enables the main form.
                return;
            }
            catch (Exception ex)
            {
                // The error is shown to the user and not rethrown. The finally block still
                // restores the main form and the loading flag.
                frmMsgBox.Show(ex.Message + " : Accessories -InitializeAccessoriesToDatabaseValues()",
                    frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
                IsDataLoading = false;
            }
        }
    }
}
