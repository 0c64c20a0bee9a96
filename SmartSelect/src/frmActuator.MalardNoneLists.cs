/*
 * Fills the fail-position and actuator-action combos with a single fixed entry for the Malard-none
 * case. Each combo on this form is filled together with its matching combo on the sizing screen
 * (clsObjectClass.objfrmSizingSelection), and both are set to their first item. The fail-position
 * list is one row built in code; the action list is whatever the reference table holds for
 * ActActionID 3. Both methods clear the shared bIsInComboloop flag when they finish, and they set
 * IsCallTextchange only while the bindings are being changed.
 */
using System;
using System.Windows.Forms;
using MelvoLin;
using System.Data;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using System.Linq;
using System.Drawing;
using C1.Win.C1List;


namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        #region user define function
        private void popFailPosMalardNone(C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                sQuery = "";
                sQuery = "SELECT DISTINCT R.ActFailPosition,R.ActFailPositionId FROM ActFailPosition_Ref R";
                //will pop based on the return dat of sQuery;
                DataTable dtDetails = new DataTable();
                // The query result is used only for its two columns. Its rows are removed on the
                // next line, so the table ends up holding just the row added below.
                dtDetails = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                dtDetails.Rows.Clear();
                //now insert new record for mallard none
                DataRow dr = dtDetails.NewRow();
                // The display text is the resNotApp resource, formatted with the current culture
                // and given the culture symbol as its argument.
                dr["ActFailPosition"] = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resNotApp, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                // The id is fixed at 3. The action query below filters on the same value.
                dr["ActFailPositionId"] = 3;
                dtDetails.Rows.Add(dr);

                if (dtDetails == null || dtDetails.Rows.Count <= 0)
                {
                    //will disable the combo here
                    objActuator.DisableCombo(ref cmbBox);                  
                    //to set failposition combo box at sizing screen as default
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing);
                }
                else
                {
                    // IsCallTextchange stays true through the rebinding of both combos and is
                    // reset before the selection is changed.
                    IsCallTextchange = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = Color.White;
                    // Each combo gets its own Copy of the table. This lets dtDetails be disposed
                    // at the end without taking data away from either control.
                    cmbBox.DataSource = dtDetails.Copy();
                    cmbBox.DisplayMember = "ActFailPosition";
                    cmbBox.ValueMember = "ActFailPositionId";
                    cmbBox.ColumnHeaders = false;
                    // With headers hidden, the only column is made as wide as the combo.
                    cmbBox.ColumnWidth = cmbBox.Width;

                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.EditorBackColor = Color.White;
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.DataSource = dtDetails.Copy();
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.DisplayMember = "ActFailPosition";
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ValueMember = "ActFailPositionId";
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ColumnHeaders = false;
                    // The sizing combo takes its column width from this form's combo, not from its
                    // own width.
                    clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.ColumnWidth = cmbBox.Width;
                    IsCallTextchange = false;
                    // The selection is only set when the list has items and the first one is not
                    // already selected. Both combos are moved to index 0 together, which keeps
                    // them in step.
                    if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                        clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedIndex = 0;
                    }
                }
                if (dtDetails != null)
                {
                    dtDetails.Dispose();
                }
                // The combo-loop flag is cleared here even though this method never sets it.
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;

            }
            catch (Exception ex)
            {
                // The error is shown with the method name added, and it is not rethrown. A failure
                // leaves the combos as far as they had been filled, and bIsInComboloop is not
                // reset.
                frmMsgBox.Show(ex.Message + " popFailPosMalardNone", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void popActActionForMalardNone(C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                // The flag is raised before any work and lowered at the end. An exception skips
                // the reset, so the flag stays true.
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
                sQuery = "SELECT DISTINCT ActAction,ActActionID FROM ActAction_Ref WHERE  ActActionID = 3";
                //will pop based on the return dat of sQuery;
                DataTable dtDetails = new DataTable();
                // Only rows whose ActActionID is 3 are loaded. DISTINCT removes any duplicate
                // pairs.
                dtDetails = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // If nothing matches, both this combo and the sizing-screen action combo are
                // disabled instead of being filled.
                if (dtDetails == null || dtDetails.Rows.Count <= 0)
                {
                    objActuator.DisableCombo(ref cmbBox);                  
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing);
                }
                else
                {
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = Color.White;
                    // Here IsCallTextchange is set through clsObjectClass.objfrmActuator, not
                    // through this instance, and only around the DataSource assignment.
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    cmbBox.DataSource = dtDetails.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;

                    cmbBox.DisplayMember = "ActAction";
                    cmbBox.ValueMember = "ActActionID";
                    cmbBox.ColumnHeaders = false;
                    cmbBox.ColumnWidth = cmbBox.Width;                    

                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.EditorBackColor = Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    // The sizing combo is bound to a separate copy, just as in the fail-position
                    // method.
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DataSource = dtDetails.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DisplayMember = "ActAction";
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ValueMember = "ActActionID";
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ColumnHeaders = false;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ColumnWidth = cmbBox.Width;

                    // The first item is selected in both combos, but only when this combo is not
                    // already on it.
                    if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                        clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.SelectedIndex = 0;
                    }
                }
                // Disposing the query table leaves the bound copies untouched.
                if (dtDetails != null)
                {
                    dtDetails.Dispose();
                }
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
            }
            catch (Exception ex)
            {
                // The message carries the method name so the failing list can be identified.
                frmMsgBox.Show(ex.Message + " popActActionForMalardNone", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion        
    }
}
