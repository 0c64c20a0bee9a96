/*
 * Shows each material combo's or text box's current text as its hover tooltip, and handles the
 * user choosing "Other" in several combos by calling GetOtherValue with the combo, its paired text
 * box and a custom-material column name. Text box edits are written back through
 * SaveMaterialAttributes with the matching combo and attribute name. Every handler that is not
 * empty reads or writes state shared across the form: the single supMaterialtooltip component, the
 * first row of the selection table in MelvoLin.clsAttributeInfo.dsLineItem, the objAttributes
 * column names and the IsMaterialLoading flag. The sizing-selection form's IsDataLoading flag also
 * gates the saves. The "Other" handlers catch any exception and report it through frmMsgBox, while
 * the TextChanged handlers have no try/catch of their own.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1Input;
using System.IO.Ports;
using System.Management;


namespace SmartSelect
{
    public partial class frmMaterial : System.Windows.Forms.Form
    {
        /// <summary>
        /// Despite the text-box name, this targets cboRetainingRing and sets the same tooltip as
        /// cboRetainingRing_MouseMove further down. Wiring it to a text box does not make the text
        /// box show a tip.
        /// </summary>
        private void txtRetainingRing_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboRetainingRing, cboRetainingRing.Text);
        }       

        private void cboPlugMaterial_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void cboSeatRingMaterial_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void cboCageMaterial_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }


        /// <summary>
        /// The "_1" handlers are the ones that do the work for plug, seat ring and cage; the
        /// same-named handlers without the suffix above have empty bodies.
        /// </summary>
        private void cboPlugMaterial_MouseMove_1(object sender, MouseEventArgs e)
        {
            // SetToolTip runs on every mouse move and replaces the text stored for the control.
            // The tip therefore follows whatever the combo displays at that moment, including a
            // new selection made since the last hover.
            this.supMaterialtooltip.SetToolTip(cboPlugMaterial, cboPlugMaterial.Text);
        }

        private void cboSeatRingMaterial_MouseMove_1(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboSeatRingMaterial, cboSeatRingMaterial.Text);
        }

        private void cboCageMaterial_MouseMove_1(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboCageMaterial, cboCageMaterial.Text);
        }

        private void cboSeatRingGasket_MouseMove(object sender, MouseEventArgs e)
        {
            // One ToolTip component serves every material control; each call only changes the
            // entry for the control passed as the first argument.
            this.supMaterialtooltip.SetToolTip(cboSeatRingGasket, cboSeatRingGasket.Text);
        }

        private void cboSealRetainer_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboSealRetainer, cboSealRetainer.Text);
        }

        private void cboGuideBushing_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboGuideBushing, cboGuideBushing.Text);
        }

        private void cboShaftMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboShaftMaterial, cboShaftMaterial.Text);
        }

        private void cboSeatGasket_MouseMove(object sender, MouseEventArgs e)
        {
            // Same pattern as the others: the control and the text come from the same combo, so
            // the tip shows that combo's displayed text.
            this.supMaterialtooltip.SetToolTip(cboSeatGasket, cboSeatGasket.Text);

        }

        private void cboSeatMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboSeatMaterial, cboSeatMaterial.Text);
        }

        private void cboSpring_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboSpring, cboSpring.Text);
        }

        private void cboBearingMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboBearingMaterial, cboBearingMaterial.Text);
        }

        private void cboLoadScrews_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboLoadScrews, cboLoadScrews.Text);
        }

        private void cboLoadRing_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboLoadRing, cboLoadRing.Text);
        }

        private void cboPistonRing_MouseMove(object sender, MouseEventArgs e)
        {
            // Text is read at hover time, so an empty combo gets an empty tooltip string rather
            // than stale text from an earlier selection.
            this.supMaterialtooltip.SetToolTip(cboPistonRing, cboPistonRing.Text);
        }

        private void cboSeal_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboSeal, cboSeal.Text);
        }

        private void cboPilotPlug_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboPilotPlug, cboPilotPlug.Text);
        }

        private void cboPilotPlate_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboPilotPlate, cboPilotPlate.Text);
        }

        private void cboSocketHeadCapScrew_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboSocketHeadCapScrew, cboSocketHeadCapScrew.Text);
        }

        private void cboYoke_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboYoke, cboYoke.Text);
        }

        private void cboPacking_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboPacking, cboPacking.Text);
        }

        private void cboPackingFollower_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboPackingFollower, cboPackingFollower.Text);
        }

        private void cboPackingFlange_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboPackingFlange, cboPackingFlange.Text);
        }

        private void cboPackingStuds_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboPackingStuds, cboPackingStuds.Text);
        }

        private void cboPackingNuts_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboPackingNuts, cboPackingNuts.Text);
        }

        private void cboRetainingRing_MouseMove(object sender, MouseEventArgs e)
        {
            // Also reached from txtRetainingRing_MouseMove's target control, so both handlers keep
            // the same tooltip on cboRetainingRing.
            this.supMaterialtooltip.SetToolTip(cboRetainingRing, cboRetainingRing.Text);
        }

        private void cboBodyStuds_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboBodyStuds, cboBodyStuds.Text);
        }

        private void cboBodyNuts_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboBodyNuts, cboBodyNuts.Text);
        }

        private void cboBodyGasket_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboBodyGasket, cboBodyGasket.Text);
        }

        private void cboBonnet_Studs_MouseMove(object sender, MouseEventArgs e)
        {
            // The handler name has an underscore (cboBonnet_Studs) but the control it updates is
            // cboBonnetStuds; the same holds for the bonnet nuts and gasket handlers below.
            this.supMaterialtooltip.SetToolTip(cboBonnetStuds, cboBonnetStuds.Text);
        }

        private void cboBonnet_Nuts_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboBonnetNuts, cboBonnetNuts.Text);
        }

        private void cboBonnet_Gasket_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboBonnetGasket, cboBonnetGasket.Text);
        }

        private void cboBodyMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboBodyMaterial, cboBodyMaterial.Text);
        }

        private void cboSeatRingRetainer_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(cboSeatRingRetainer, cboSeatRingRetainer.Text);
        }
        /// <summary>
        /// Text-box variant: the tooltip is attached to txtSeatRingRetainer itself and shows the
        /// text typed or loaded into it.
        /// </summary>
        private void txtSeatRingRetainer_MouseMove(object sender, MouseEventArgs e)
        {
            this.supMaterialtooltip.SetToolTip(txtSeatRingRetainer, txtSeatRingRetainer.Text);
        }

        private void txtBodyMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows the full body material text on hover, so a value wider than the box can still
            // be read.
            this.supMaterialtooltip.SetToolTip(txtBodyMaterial, txtBodyMaterial.Text);
        }

        /// <summary>
        /// Runs when the plug material dropdown closes. It only acts when the user has just landed
        /// on "Other" and the id behind that choice differs from the stored one, so reopening and
        /// closing on an already-saved "Other" does not prompt again.
        /// </summary>
        private void cboPlugMaterial_Close(object sender, EventArgs e)
        {
            try
            {
                // The checks short-circuit left to right: ListCount above 1 and Text equal to
                // "Other" are tested before the dataset is read. Example: the stored PlugMaterial
                // id is 3 and "Other" has SelectedValue 12, so 3 != 12 and GetOtherValue runs;
                // with a stored 12 it is skipped. Convert.ToInt32 turns a null SelectedValue into
                // 0, but a DBNull cell throws and lands in the catch below.
                if (cboPlugMaterial.ListCount > 1 && cboPlugMaterial.Text == "Other" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.PlugMaterial]) != Convert.ToInt32(cboPlugMaterial.SelectedValue))
                {                    
                    // The (int) cast unboxes the ValveModel cell directly, so the column must hold
                    // a boxed Int32; any other stored type throws InvalidCastException, which the
                    // catch turns into a message. Model 2 stores the custom text under the shared
                    // CustomTrimMatl column instead of a plug-specific one.
                    if ((int)MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"] == 2)
                    {
                        // The combo and text box are passed by ref, so GetOtherValue may reassign
                        // these form fields, not only change their contents.
                        GetOtherValue(ref cboPlugMaterial, ref txtPlugMaterial, "CustomTrimMatl");
                    }
                    else
                    {
                        GetOtherValue(ref cboPlugMaterial, ref txtPlugMaterial, "CustomPlugMaterial");
                    }                    
                }
            }
            catch (Exception ex)
            {
                // The message appends the form and handler name to the exception text so the
                // dialog shows which dropdown failed; the exception is not rethrown, so the
                // dropdown closes normally.
                frmMsgBox.Show(ex.Message + " frmMaterial : cboPlugMaterial_Close()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboShaftMaterial_Close(object sender, EventArgs e)
        {
            try
            {
                // Same "Other" test as the plug handler, comparing the stored ShaftMaterial id
                // with the combo's SelectedValue.
                if (cboShaftMaterial.ListCount > 1 && cboShaftMaterial.Text == "Other" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ShaftMaterial]) != Convert.ToInt32(cboShaftMaterial.SelectedValue))
                {                    
                    // ValveModel 2 again redirects the custom value to CustomTrimMatl; any other
                    // model uses CustomShaftMaterial.
                    if ((int)MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"] == 2)
                    {
                        GetOtherValue(ref cboShaftMaterial, ref txtShaftMaterial, "CustomTrimMatl");
                    }
                    else
                    {
                        GetOtherValue(ref cboShaftMaterial, ref txtShaftMaterial, "CustomShaftMaterial");
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmMaterial : cboShaftMaterial_Close()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboSeatRingRetainer_Close(object sender, EventArgs e)
        {
            try
            {
                // Compares against the SeatRingRetainer column. The text box paired with the combo
                // is txtSeatRingRetainer, the same box whose TextChanged handler saves back to
                // SeatRingRetainer.
                if (cboSeatRingRetainer.ListCount > 1 && cboSeatRingRetainer.Text == "Other" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.SeatRingRetainer]) != Convert.ToInt32(cboSeatRingRetainer.SelectedValue))
                {                    
                    if ((int)MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"] == 2)
                    {
                        GetOtherValue(ref cboSeatRingRetainer, ref txtSeatRingRetainer, "CustomTrimMatl");
                    }
                    else
                    {
                        GetOtherValue(ref cboSeatRingRetainer, ref txtSeatRingRetainer, "CustomSeatRingRetainer");
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmMaterial : cboSeatRingRetainer_Close()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboBearingMaterial_Close(object sender, EventArgs e)
        {
            try
            {
                // Bearing material follows the same rule: nothing happens unless "Other" is newly
                // chosen and the list has more than one entry.
                if (cboBearingMaterial.ListCount > 1 && cboBearingMaterial.Text == "Other" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.BearingMaterial]) != Convert.ToInt32(cboBearingMaterial.SelectedValue))
                {                    
                    if ((int)MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"] == 2)
                    {
                        GetOtherValue(ref cboBearingMaterial, ref txtBearingMaterial, "CustomTrimMatl");
                    }
                    else
                    {
                        GetOtherValue(ref cboBearingMaterial, ref txtBearingMaterial, "CustomBearingMaterial");
                    } 
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmMaterial : cboBearingMaterial_Close()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboSeatRingMaterial_Close(object sender, EventArgs e)
        {
            try
            {
                // Seat ring material uses the SeatRingMaterial column for the comparison and
                // CustomSeatRingMaterial as the non-model-2 target.
                if (cboSeatRingMaterial.ListCount > 1 && cboSeatRingMaterial.Text == "Other" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.SeatRingMaterial]) != Convert.ToInt32(cboSeatRingMaterial.SelectedValue))
                {                   
                    if ((int)MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"] == 2)
                    {
                        GetOtherValue(ref cboSeatRingMaterial, ref txtSeatRingMaterial, "CustomTrimMatl");
                    }
                    else
                    {
                        GetOtherValue(ref cboSeatRingMaterial, ref txtSeatRingMaterial, "CustomSeatRingMaterial");
                    } 
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmMaterial : cboSeatRingMaterial_Close()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
               

        private void cboStemMaterial_Close(object sender, EventArgs e)
        {
            try
            {
                // The stem handler takes the custom column name for the non-matching model from
                // objAttributes.CustomStemMaterial instead of a string literal.
                if (cboStemMaterial.ListCount > 1 && cboStemMaterial.Text == "Other" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.StemMaterial]) != Convert.ToInt32(cboStemMaterial.SelectedValue))
                {                    
                    // Unlike the plug, shaft, seat ring retainer, bearing and seat ring handlers,
                    // this branch routes to CustomTrimMatl when ValveModel equals 1, not 2.
                    if ((int)MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"] == 1)
                    {
                        GetOtherValue(ref cboStemMaterial, ref txtStemMaterial, "CustomTrimMatl");
                    }
                    else
                    {
                        GetOtherValue(ref cboStemMaterial, ref txtStemMaterial, objAttributes.CustomStemMaterial);
                    } 
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmMaterial : cboStemMaterial_Close()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboCageMaterial_Close(object sender, EventArgs e)
        {
            try
            {
                if (cboCageMaterial.ListCount > 1 && cboCageMaterial.Text == "Other" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.CageMaterial]) != Convert.ToInt32(cboCageMaterial.SelectedValue))
                {                   
                    // Cage material also tests ValveModel == 1. Its CustomTrimMatl name comes from
                    // objAttributes.CustomTrimMatl rather than the literal used by the other
                    // handlers.
                    if ((int)MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"] == 1)
                    {
                        GetOtherValue(ref cboCageMaterial, ref txtCageMaterial, objAttributes.CustomTrimMatl);
                    }
                    else
                    {
                        GetOtherValue(ref cboCageMaterial, ref txtCageMaterial, objAttributes.CustomCageMaterial);
                    } 
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmMaterial : cboCageMaterial_Close()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Each edit to the text box is saved under the SeatRingRetainer attribute, together with
        /// the paired combo.
        /// </summary>
        private void txtSeatRingRetainer_TextChanged(object sender, EventArgs e)
        {
            // Both flags must be false. Text assigned while this form is loading materials, or
            // while the sizing-selection form is loading data, is therefore not written back. A
            // flag still set after loading finishes would make edits go unsaved.
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // The combo is passed by ref alongside the text box, so SaveMaterialAttributes can
                // see which list entry the typed text belongs to and may reassign the field.
                SaveMaterialAttributes(ref cboSeatRingRetainer, objAttributes.SeatRingRetainer, txtSeatRingRetainer);
            }
        }


        private void txtPlugMaterial_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // Saves the plug text under objAttributes.PlugMaterial; this is the box
                // GetOtherValue receives when cboPlugMaterial closes on "Other".
                SaveMaterialAttributes(ref cboPlugMaterial, objAttributes.PlugMaterial, txtPlugMaterial);
            }
        }

        private void txtCageMaterial_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // No try/catch here, so an exception from SaveMaterialAttributes propagates out of
                // the TextChanged event instead of being shown through frmMsgBox.
                SaveMaterialAttributes(ref cboCageMaterial, objAttributes.CageMaterial, txtCageMaterial);
            }
        }

        private void txtShaftMaterial_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // Shaft text is saved under ShaftMaterial, the same column the shaft Close handler
                // compares against.
                SaveMaterialAttributes(ref cboShaftMaterial, objAttributes.ShaftMaterial, txtShaftMaterial);
            }

        }

        private void txtBearingMaterial_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // Saves under BearingMaterial, the column read by cboBearingMaterial_Close for its
                // "Other" comparison.
                SaveMaterialAttributes(ref cboBearingMaterial, objAttributes.BearingMaterial, txtBearingMaterial);
            }
        }

        /// <summary>
        /// Actuator housing has no Close handler in this class, so its text box is saved on every
        /// change without an "Other" check.
        /// </summary>
        private void txtActHousing_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // The attribute name is the literal "ActHousing", not an objAttributes member;
                // renaming that column means changing this string too.
                SaveMaterialAttributes(ref cboActHousing, "ActHousing", txtActHousing);
            }
        }

        private void txtSeatMaterial_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // Seat material is saved under objAttributes.SeatMaterial with cboSeatMaterial as
                // the paired combo.
                SaveMaterialAttributes(ref cboSeatMaterial, objAttributes.SeatMaterial, txtSeatMaterial);
            }
        }

        private void txtStemMaterial_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // Stem text is saved under StemMaterial, the column cboStemMaterial_Close compares
                // to decide whether to ask for an "Other" value.
                SaveMaterialAttributes(ref cboStemMaterial, objAttributes.StemMaterial, txtStemMaterial);
            }
        }

        private void txtSeatRingGasket_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // Seat ring gasket has a tooltip handler and this save handler but no Close
                // handler, so "Other" is not handled through GetOtherValue here.
                SaveMaterialAttributes(ref cboSeatRingGasket, objAttributes.SeatRingGasket, txtSeatRingGasket);
            }
        }

        private void txtSeatRingMaterial_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // Saves under SeatRingMaterial, matching the column used in
                // cboSeatRingMaterial_Close.
                SaveMaterialAttributes(ref cboSeatRingMaterial, objAttributes.SeatRingMaterial, txtSeatRingMaterial);
            }
        }

        private void txtSealRetainer_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // Seal retainer text is saved under SealRetainer; the loading guard keeps values
                // filled in during load from being rewritten.
                SaveMaterialAttributes(ref cboSealRetainer, objAttributes.SealRetainer, txtSealRetainer);
            }
        }

        private void txtGuideBushing_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // Guide bushing edits are saved with cboGuideBushing as the paired combo.
                SaveMaterialAttributes(ref cboGuideBushing, objAttributes.GuideBushing, txtGuideBushing);
            }
        }

        private void txtSeatGasket_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // Seat gasket edits go to the SeatGasket attribute.
                SaveMaterialAttributes(ref cboSeatGasket, objAttributes.SeatGasket, txtSeatGasket);
            }
        }

        private void txtSpring_TextChanged(object sender, EventArgs e)
        {
            if (!IsMaterialLoading && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading)
            {
                // Spring text is saved under objAttributes.Spring; like the other TextChanged
                // handlers, it fires on each keystroke once both loading flags are clear.
                SaveMaterialAttributes(ref cboSpring, objAttributes.Spring, txtSpring);
            }
        }
    }
}
