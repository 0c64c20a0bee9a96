/*
 * Restores an accessory's earlier choices onto this form's combo boxes and text boxes, binds an
 * attribute list to a combo box, and records the parent of the clicked tree node in the global
 * variables object. SetPreviousSelectedValues first asks the database which attribute columns the
 * given accessory depends on. It then copies values from a saved accessory row into the matching
 * controls and into row 0 of the accessories table in clsAttributeInfo.dsLineItem, which it edits
 * in place. BindComboBox takes its display and value column names from the form fields
 * sAttributeColName and sAttributeIDColName, so these must be set before it is called.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using MelvoLin;
using SmartSelect.Classes;
using C1.Win.C1List;
using System.Resources;


namespace SmartSelect
{
   public partial class frmAccessories : Form
    {
        #region AccessoriesHandling

      /// <summary>
      /// Reads values from row 0 of dtTempAccessory, so that table must hold at least one row.
      /// sAccessoryID must parse as an integer, because it is converted both for the query and for
      /// the switch. For each dependent attribute, the method selects the saved value in the combo
      /// box named "cbo" plus the column name. It then fills the accessory's quantity and custom
      /// text boxes, or clears them, depending on what its manufacturer/model combo holds.
      /// </summary>
      private void SetPreviousSelectedValues(ref DataTable dtTempAccessory,string sAccessoryID)
       {
           try
           {

               DataTable dtAtt =new DataTable();
               string strAcc = string.Empty ;
               C1Combo cboCombo=null;

                // Writes the shared sql field. Converting sAccessoryID with Convert.ToInt32 before
                // concatenation means only an integer reaches the query text. A non-numeric ID
                // throws a FormatException, which the outer catch reports.
                sql = @" SELECT AttributeColName "
                            + @" FROM Attributes "
                            + @" WHERE AttributeID IN"
                            + @" ( SELECT AttributeID FROM AccDependency WHERE AccessoryID = " + Convert.ToInt32(sAccessoryID) + " )";

               // Holds one AttributeColName per attribute linked to this accessory in
               // AccDependency. If the accessory has no links, the loop below does nothing.
               dtAtt = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);


               // No ORDER BY is given, so rows arrive in whatever order the database returns them.
               // The manufacturer/model checks in the switch read the combo's value as it stands
               // at that point in the loop.
               for (int count = 0; count < dtAtt.Rows.Count; count++)
               {
                 // Each attribute gets its own try block. An attribute whose control is missing,
                 // or whose saved value is not numeric, is skipped silently, and the remaining
                 // attributes are still restored.
                 try
                   {
                       strAcc = dtAtt.Rows[count]["AttributeColName"].ToString();
                       // Controls.Find searches child controls recursively. If no control named
                       // "cbo" plus the column exists, indexing [0] throws, and the inner catch
                       // skips this attribute.
                       cboCombo = ((C1Combo)Controls.Find("cbo" + strAcc, true)[0]);
                       // Custom text is copied only when the line-item accessories table has a
                       // "Custom"-prefixed column for this attribute. For example, attribute
                       // Solenoid_Voltage copies dtTempAccessory's CustomSolenoid_Voltage into the
                       // same column of dsLineItem.
                       if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Columns.Contains("Custom" + strAcc) == true)
                       {
                           clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["Custom" + strAcc] = Convert.ToString(dtTempAccessory.Rows[0]["Custom" + strAcc]);

                       }
                       // Manufacturer/model attributes are selected here, for every accessory ID,
                       // before the switch runs. The switch branches then test the manufacturer
                       // combo's value.
                       if (strAcc == objAccAttributes.Pos_MfrModel || strAcc == objAccAttributes.Solenoid_MfrModel || strAcc == objAccAttributes.LimitSwitch_MfrModel || strAcc == objAccAttributes.Airset_MfrModel || strAcc == objAccAttributes.LockupValve_MfrModel || strAcc == objAccAttributes.VolumeBooster_MfrModel || strAcc == objAccAttributes.Tubing_MfrModel || strAcc == objAccAttributes.VolumeTank_MfrModel)
                       {

                           // An empty saved value maps to 0 before FindInCombo is called. For
                           // example, "" gives 0 and "12" gives 12. A non-numeric string throws
                           // and is skipped by the inner catch.
                           FindInCombo(ref cboCombo, Convert.ToString(dtTempAccessory.Rows[0][strAcc]) == "" ? 0 : Convert.ToInt32(Convert.ToString(dtTempAccessory.Rows[0][strAcc])));

                       }

                       // Each case handles one accessory ID: 1, 4, 2, 3, 5 and 8 share the same
                       // pattern, while 6 and 7 take a shorter path. Any other ID does nothing
                       // beyond the custom-column copy and the manufacturer selection above.
                       switch (Convert.ToInt16(sAccessoryID))
                       {

                           case 1:
                               // Other positioner attributes are restored only while the
                               // positioner manufacturer combo holds a value other than 1. When
                               // the current attribute is the manufacturer itself, the else branch
                               // runs instead.
                               if ((strAcc != objAccAttributes.Pos_MfrModel) && (Convert.ToString(cboPositioner_MfrModel.SelectedValue) != Convert.ToString(1)))
                               {
                                   FindInCombo(ref cboCombo, Convert.ToString(dtTempAccessory.Rows[0][strAcc]) == "" ? 0 : Convert.ToInt32(Convert.ToString(dtTempAccessory.Rows[0][strAcc])));

                                   // The quantity is reassigned once for every dependent attribute
                                   // that reaches this branch. The result is always the same saved
                                   // Pos_Qty value.
                                   txtPositionerQty.Text = Convert.ToString(dtTempAccessory.Rows[0]["Pos_Qty"]);

                                   // A selected value of 100 is the case in which the matching
                                   // Other text box is filled from the saved custom column.
                                   // DataMember identifies which positioner attribute this combo
                                   // is bound to.
                                   if (Convert.ToString(cboCombo.SelectedValue) == Convert.ToString(100) && cboCombo.DataMember == objAccAttributes.Pos_InputSignal)
                                   {
                                       txtPosInputSignalOther.Text = Convert.ToString(dtTempAccessory.Rows[0][objAccAttributes.CustomPositioner_InputSignal]);
                                       SetOtherValue(ref cboCombo, ref txtPosInputSignalOther, txtPosInputSignalOther.Text.Trim());
                                   }

                                   if (Convert.ToString(cboCombo.SelectedValue) == Convert.ToString(100) && cboCombo.DataMember == objAccAttributes.Pos_PositionFeedback)
                                   {
                                       txtPos_feedback_Other.Text = Convert.ToString(dtTempAccessory.Rows[0][objAccAttributes.CustomPositioner_Feedback]);
                                       SetOtherValue(ref cboCombo, ref txtPos_feedback_Other, txtPos_feedback_Other.Text.Trim());
                                   }


                               }

                               else
                               {
                                   // Reached for the manufacturer attribute itself, or when the
                                   // manufacturer value is 1. SetOtherValue receives the Other
                                   // text box's current trimmed text.
                                   SetOtherValue(ref cboPositioner_MfrModel, ref txtPosMfrModelOther, txtPosMfrModelOther.Text.Trim());
                               }

                               // Runs after either branch. A manufacturer value of 1 blanks the
                               // positioner's Other text boxes and nulls the matching custom
                               // columns in the line-item row, so stale custom text is not kept.
                               if (Convert.ToString(cboPositioner_MfrModel.SelectedValue) == Convert.ToString(1))
                               {
                                   txtPosMfrModelOther.Text = "";
                                   txtPosInputSignalOther.Text = "";
                                   txtPos_feedback_Other.Text = "";
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_MfrModel] = DBNull.Value;
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_InputSignal] = DBNull.Value;
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_Feedback] = DBNull.Value;
                               }
                               break;

                           case 4:
                               // Follows the positioner pattern for solenoids. Only
                               // Solenoid_Voltage has an Other text box handled here.
                               if ((strAcc != objAccAttributes.Solenoid_MfrModel) && (Convert.ToString(cboSolenoid_MfrModel.SelectedValue) != Convert.ToString(1)))
                               {
                                   FindInCombo(ref cboCombo, Convert.ToString(dtTempAccessory.Rows[0][strAcc]) == "" ? 0 : Convert.ToInt32(Convert.ToString(dtTempAccessory.Rows[0][strAcc])));
                                   txtSolenoidQty.Text = Convert.ToString(dtTempAccessory.Rows[0]["Solenoid_Qty"]);

                                   if (Convert.ToString(cboCombo.SelectedValue) == Convert.ToString(100) && cboCombo.DataMember == objAccAttributes.Solenoid_Voltage)
                                   {
                                       txtSolenoidVoltageOther.Text = Convert.ToString(dtTempAccessory.Rows[0][objAccAttributes.CustomSolenoid_Voltage]);
                                       SetOtherValue(ref cboCombo, ref txtSolenoidVoltageOther, txtSolenoidVoltageOther.Text.Trim());
                                   }

                               }

                               else
                               {
                                   SetOtherValue(ref cboSolenoid_MfrModel, ref txtSolenoidMfrModelOther, txtSolenoidMfrModelOther.Text.Trim());
                               }

                               // Unlike the positioner case, this also clears the solenoid
                               // quantity in both the text box and the line-item row.
                               if (Convert.ToString(cboSolenoid_MfrModel.SelectedValue) == Convert.ToString(1))
                               {
                                   txtSolenoidQty.Text = "";
                                   txtSolenoidVoltageOther.Text = "";
                                   txtSolenoidMfrModelOther.Text = "";
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_Qty] = DBNull.Value;
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomSolenoid_MfrModel] = DBNull.Value;
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomSolenoid_Voltage] = DBNull.Value;
                               }
                               break;

                           case 2:
                               // Follows the same pattern for limit switches. Contacts rating and
                               // switch type are exclusive checks, because one combo has only one
                               // DataMember.
                               if ((strAcc != objAccAttributes.LimitSwitch_MfrModel) && (Convert.ToString(cboLimitSwitch_MfrModel.SelectedValue) != Convert.ToString(1)))
                               {
                                   FindInCombo(ref cboCombo, Convert.ToString(dtTempAccessory.Rows[0][strAcc]) == "" ? 0 : Convert.ToInt32(Convert.ToString(dtTempAccessory.Rows[0][strAcc])));
                                   txtLimitSwitchQty.Text = Convert.ToString(dtTempAccessory.Rows[0]["LimitSwitch_Qty"]);

                                   if (Convert.ToString(cboCombo.SelectedValue) == Convert.ToString(100) && cboCombo.DataMember == objAccAttributes.LimitSwitch_ContactsRating)
                                   {
                                       txtSwitchContactOther.Text = Convert.ToString(dtTempAccessory.Rows[0][objAccAttributes.CustomLimitSwitch_ContactsRating]);
                                       SetOtherValue(ref cboCombo, ref txtSwitchContactOther, txtSwitchContactOther.Text.Trim());
                                   }
                                   else if (Convert.ToString(cboCombo.SelectedValue) == Convert.ToString(100) && cboCombo.DataMember == objAccAttributes.LimitSwitch_Type)
                                   {
                                       txtSwitchTypeOther.Text = Convert.ToString(dtTempAccessory.Rows[0][objAccAttributes.CustomLimitSwitch_Type]);
                                       SetOtherValue(ref cboCombo, ref txtSwitchTypeOther, txtSwitchTypeOther.Text.Trim());
                                   }
                               }

                               else
                               {
                                   SetOtherValue(ref cboLimitSwitch_MfrModel, ref txtSwitchMfrModelOther, txtSwitchMfrModelOther.Text.Trim());
                               }

                               // The limit-switch custom columns are set to an empty string rather
                               // than DBNull, while the quantity is set to DBNull.
                               if (Convert.ToString(cboLimitSwitch_MfrModel.SelectedValue) == Convert.ToString(1))
                               {
                                   txtLimitSwitchQty.Text = "";
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_Qty] = DBNull.Value;
                                   txtSwitchContactOther.Text = "";
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_ContactsRating] = "";
                                   txtSwitchMfrModelOther.Text = "";
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_MfrModel] = "";
                                   txtSwitchTypeOther.Text = "";
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_Type] = "";
                               }
                               break;

                           case 3:
                               // Follows the same pattern for airsets. Range and filter each have
                               // their own Other text box.
                               if ((strAcc != objAccAttributes.Airset_MfrModel) && (Convert.ToString(cboAirset_MfrModel.SelectedValue) != Convert.ToString(1)))
                               {
                                   FindInCombo(ref cboCombo, Convert.ToString(dtTempAccessory.Rows[0][strAcc]) == "" ? 0 : Convert.ToInt32(Convert.ToString(dtTempAccessory.Rows[0][strAcc])));
                                   txtAirSetQty.Text = Convert.ToString(dtTempAccessory.Rows[0]["Airset_Qty"]);

                                   if (Convert.ToString(cboCombo.SelectedValue) == Convert.ToString(100) && cboCombo.DataMember == objAccAttributes.Airset_Range)
                                   {
                                       txtAirsetRangeOther.Text = Convert.ToString(dtTempAccessory.Rows[0][objAccAttributes.CustomAirset_Range]);
                                       SetOtherValue(ref cboCombo, ref txtAirsetRangeOther, txtAirsetRangeOther.Text.Trim());
                                   }

                                   if (Convert.ToString(cboCombo.SelectedValue) == Convert.ToString(100) && cboCombo.DataMember == objAccAttributes.Airset_Filter)
                                   {
                                       txtAirsetFilterOther.Text = Convert.ToString(dtTempAccessory.Rows[0][objAccAttributes.CustomAirset_Filter]);
                                       SetOtherValue(ref cboCombo, ref txtAirsetFilterOther, txtAirsetFilterOther.Text.Trim());
                                   }

                               }

                               else
                               {
                                   SetOtherValue(ref cboAirset_MfrModel, ref txtAirSetMfrModelOther, txtAirSetMfrModelOther.Text.Trim());
                               }

                               // Clears quantity, manufacturer and range custom data. The filter
                               // Other text box and CustomAirset_Filter are left as they are.
                               if (Convert.ToString(cboAirset_MfrModel.SelectedValue) == Convert.ToString(1))
                               {
                                   txtAirSetQty.Text = "";
                                   txtAirSetMfrModelOther.Text = "";
                                   txtAirsetRangeOther.Text = "";
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_Qty] = DBNull.Value;
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_MfrModel] = DBNull.Value;
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_Range] = DBNull.Value;
                               }
                               break;

                           case 5:
                               // Lockup valves restore quantity and set pressure, and have no
                               // value-100 Other handling.
                               if ((strAcc != objAccAttributes.LockupValve_MfrModel) && (Convert.ToString(cboLockupValve_MfrModel.SelectedValue) != Convert.ToString(1)))
                               {
                                   FindInCombo(ref cboCombo, Convert.ToString(dtTempAccessory.Rows[0][strAcc]) == "" ? 0 : Convert.ToInt32(Convert.ToString(dtTempAccessory.Rows[0][strAcc])));
                                   txtLockupQty.Text = Convert.ToString(dtTempAccessory.Rows[0]["LockupValve_Qty"]);
                                   txtLockupValve_SetPressure.Text = Convert.ToString(dtTempAccessory.Rows[0]["LockupValve_SetPressure"]);
                               }

                               else
                               {
                                   SetOtherValue(ref cboLockupValve_MfrModel, ref txtLockupValveMfrModelOther, txtLockupValveMfrModelOther.Text.Trim());
                               }

                               // Only quantity and the manufacturer custom column are cleared. The
                               // set pressure text stays as restored.
                               if (Convert.ToString(cboLockupValve_MfrModel.SelectedValue) == Convert.ToString(1))
                               {
                                   txtLockupQty.Text = "";
                                   txtLockupValveMfrModelOther.Text = "";
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_Qty] = DBNull.Value;
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLockupValve_MfrModel] = DBNull.Value;
                               }
                               break;

                           case 6:
                               // Volume boosters skip the manufacturer guard. Quantity is restored
                               // and SetOtherValue is called for whichever dependent attribute's
                               // combo is current.
                               txtVolBoosterQty.Text = Convert.ToString(dtTempAccessory.Rows[0]["VolumeBooster_Qty"]);
                               SetOtherValue(ref cboCombo, ref txtVolBoosterMfrModelOther, txtVolBoosterMfrModelOther.Text.Trim());

                               // As in the other cases, a manufacturer value of 1 blanks the
                               // quantity and the custom manufacturer text and nulls both in the
                               // line-item row.
                               if (Convert.ToString(cboVolumeBooster_MfrModel.SelectedValue) == Convert.ToString(1))
                               {
                                   txtVolBoosterQty.Text = "";
                                   txtVolBoosterMfrModelOther.Text = "";
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeBooster_Qty] = DBNull.Value;
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomVolumeBooster_MfrModel] = DBNull.Value;
                               }
                               break;

                           case 7:
                               // Volume tanks mirror the volume booster case, using the tank's own
                               // quantity and Other text box.
                               txtVolTankQty.Text = Convert.ToString(dtTempAccessory.Rows[0]["VolumeTank_Qty"]);
                               SetOtherValue(ref cboCombo, ref txtVolTankMfrModelOther, txtVolTankMfrModelOther.Text.Trim());

                               if (Convert.ToString(cboVolumeTank_MfrModel.SelectedValue) == Convert.ToString(1))
                               {
                                   txtVolTankQty.Text = "";
                                   txtVolTankMfrModelOther.Text = "";
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeTank_Qty] = DBNull.Value;
                                   clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomVolumeTank_MfrModel] = DBNull.Value;
                               }
                               break;

                           case 8:
                               // Tubing restores the saved selection but sets no quantity text
                               // box.
                               if ((strAcc != objAccAttributes.Tubing_MfrModel) && (Convert.ToString(cboTubing_MfrModel.SelectedValue) != Convert.ToString(1)))
                               {
                                   FindInCombo(ref cboCombo, Convert.ToString(dtTempAccessory.Rows[0][strAcc]) == "" ? 0 : Convert.ToInt32(Convert.ToString(dtTempAccessory.Rows[0][strAcc])));
                               }

                               // The fitting material text is restored only when the selection
                               // table's ProductBrand is non-empty and equals 5, and the tubing
                               // manufacturer holds 100. The empty-string check avoids converting
                               // a blank brand.
                               if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() != "" && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == 5 && Convert.ToInt32(cboTubing_MfrModel.SelectedValue) == 100)
                               {
                                   txtTubingFittingMatl.Text = Convert.ToString(dtTempAccessory.Rows[0]["CustomTubing_Fittings_Matl"]);
                                   SetOtherValue(ref cboCombo, ref txtTubingFittingMatl, txtTubingFittingMatl.Text.Trim());
                               }

                               break;
                       }
                   }
                   catch
                   {

                   }
               }

           }
          catch (Exception ex)
          {
             // Errors outside the per-attribute loop, such as a bad ID or a failed query, are
             // shown in a message box tagged with the method name. The method then returns without
             // restoring anything further.
             frmMsgBox.Show( ex.Message + ": Accessories - SetPreviousSelectedValues",
                    frmMsgBox.Buttons.OK,
                   frmMsgBox.Icons.Error);
          }
       }

      /// <summary>
      /// dt supplies the list rows. The bound display column comes from sAttributeColName and the
      /// value column from sAttributeIDColName, which are read from form fields rather than passed
      /// in.
      /// </summary>
      private void BindComboBox(ref DataTable dt, ref C1Combo cmbBox)
        {
            try
            {

                // Lets pending window messages process before and after rebinding.
                Application.DoEvents();
                // Clearing DataSource first makes the combo drop its previous binding before the
                // new table is attached, even when dt is the same object.
                cmbBox.DataSource  =null;
                cmbBox.DataSource = dt;

                cmbBox.DataMember = sAttributeColName;
                cmbBox.ValueMember =sAttributeIDColName   ;
                // Making the single visible column as wide as the combo, and hiding headers, shows
                // the list as a plain drop-down.
                cmbBox.ColumnWidth = cmbBox.Width;
                cmbBox.ColumnHeaders = false;
                // Only the attributes listed here get their first row preselected. Pos_MfrModel is
                // not in the list, so the positioner manufacturer starts with no selection.
                if (sAttributeColName == objAccAttributes.Solenoid_MfrModel ||
                    sAttributeColName == objAccAttributes.LimitSwitch_MfrModel ||
                    sAttributeColName == objAccAttributes.Airset_MfrModel ||
                    sAttributeColName == objAccAttributes.LockupValve_MfrModel ||
                    sAttributeColName == objAccAttributes.VolumeTank_MfrModel ||
                    sAttributeColName == objAccAttributes.VolumeBooster_MfrModel ||
                    sAttributeColName == objAccAttributes.Tubing_MfrModel ||
                    sAttributeColName == objAccAttributes.DataTag_Material ||
                    sAttributeColName == objAccAttributes.PressController_MfrModel )
                {
                    // With an empty table no index is set, which avoids selecting index 0 in a
                    // list that has no rows.
                    if (dt.Rows.Count > 0)   //For non accessory combo box this shall remain blank
                    {
                        cmbBox.SelectedIndex = 0;
                    }
                }
                else
                {
                    // An index of -1 leaves the combo with no item selected.
                    cmbBox.SelectedIndex = -1;
                }
                Application.DoEvents();
             }
             catch (Exception ex)
             {
                 frmMsgBox.Show(ex.Message + ": Accessories - BindComboBox()",
                      frmMsgBox.Buttons.OK,
                     frmMsgBox.Icons.Error);
             }
         }
        #endregion


        #region Others

        /// <summary>
        /// Stores the clicked node's parent into sParenNode, or the node itself when it has no
        /// parent. Does nothing when no node has been clicked, so the previous value is kept.
        /// </summary>
        private void GetParentNode()
        {
            if (frmSmartSelectMain.ClickedNode != null)
            {
                // A top-level node has no parent, so it counts as its own parent here.
                if (frmSmartSelectMain.ClickedNode.Parent != null)
                {
                    clsGlobalVariables.objclsGlobalVariables.sParenNode = frmSmartSelectMain.ClickedNode.Parent.ToString();
                }
                else
                {
                    clsGlobalVariables.objclsGlobalVariables.sParenNode = frmSmartSelectMain.ClickedNode.ToString();
                }
            }
        }
        #endregion
    }
}
