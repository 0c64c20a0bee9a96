/*
 * Resets the fluid-parameter and flow-capacity group boxes to a minimal view by hiding every
 * control in each, then showing again only the fluid type and name selectors and the flow entry
 * fields.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {
        private void HideFormControls()
        {
            try
            {
                // Hiding every control first means any control in the group that isn't re-shown
                // below stays hidden.
                foreach (object item1 in grpFluidParams.Controls)
                    ((Control)item1).Visible = false;
                ((Control)this.cboFluidType).Visible = true;
                ((Control)this.cboFluidName).Visible = true;
                this.lblFluidType.Visible = true;
                this.lblFluidName.Visible = true;
                foreach (object item2 in grpFlowCapacity.Controls)
                    ((Control)item2).Visible = false;
                this.txtPreliminaryFlow.Visible = true;
                this.lblFlowCapacity1.Visible = true;
                this.txtReqPressFlow.Visible = true;
                ((Control)cboReqPFlowUOM).Visible = true;
            }
            catch (Exception exc)
            {
                // If a step throws, the groups are left partly hidden; the error is shown to the
                // user, then logged.
                frmMsgBox.Show(exc.Message + "HideFormControls", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exc, "SizingSelectionHSRV", "HideFormControls");
            }
        }

    }
}
