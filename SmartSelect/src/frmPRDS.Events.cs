/*
 * Holds the event handlers of the PRDS form. Only the Load handler does any work: it selects the
 * first tab page, overriding the designer's SelectedIndex of 1, and shows any error in a message
 * box. Every other handler is empty, so switching tabs, clicking labels or editing fields runs no
 * code beyond the controls' own behaviour.
 */
using System;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmPRDS : Form
    {
        // The PRDS station is a layout only: it keeps no line item, nothing on it is saved and no
        // calculation is wired to it. The handlers the designer wires therefore have nothing to
        // update; they are kept so that the wiring holds.

        private void frmPRDS_Load(object sender, EventArgs e)
        {
            // The page-count check skips the index assignment when the tab control holds no pages.
            try
            {
                // Open on the PRDS sizing page.
                if (docTabPRDQuaroDor.TabPages.Count > 0)
                {
                    // Index 0 is docTabPagePRDQuaroDor, the first page added and captioned "PRDS
                    // Sizing"; InitializeComponent leaves index 1 selected, so without this line
                    // the form would open on the second page.
                    docTabPRDQuaroDor.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so the Load handler returns normally.
                frmMsgBox.Show("frmPRDS - frmPRDS_Load() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Wired to the tab control in InitializeComponent; because the body is empty, switching
        /// pages loads and saves nothing.
        /// </summary>
        private void docTabPRDQuaroDor_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        // Label and group box clicks do nothing.
        private void grpValve_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// label59 sits in grpValve; like the other label handlers here, it reacts to nothing.
        /// </summary>
        private void label59_Click(object sender, EventArgs e)
        {
        }

        private void lblTag_Click(object sender, EventArgs e)
        {
        }

        private void lblDescription_Click(object sender, EventArgs e)
        {
        }

        private void label26_Click_1(object sender, EventArgs e)
        {
        }

        private void label27_Click_2(object sender, EventArgs e)
        {
        }

        private void label46_Click(object sender, EventArgs e)
        {
        }

        private void label55_Click(object sender, EventArgs e)
        {
        }

        private void label56_Click(object sender, EventArgs e)
        {
        }

        private void label57_Click(object sender, EventArgs e)
        {
        }

        private void label61_Click(object sender, EventArgs e)
        {
        }

        private void label64_Click(object sender, EventArgs e)
        {
        }

        private void label65_Click(object sender, EventArgs e)
        {
        }

        private void label68_Click(object sender, EventArgs e)
        {
        }

        private void label69_Click(object sender, EventArgs e)
        {
        }

        private void label72_Click(object sender, EventArgs e)
        {
        }

        // Text changes of the sizing and selection fields: no PRDS record to write to.
        private void cboPRDSService_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An application choice updates no other field.
        /// </summary>
        private void cboPRDSApplication_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Edits to pipe wall, outside diameter and schedule trigger no recalculation of the pipe
        /// data.
        /// </summary>
        private void txtPRDSPipeOutWall_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPRDSPipeInWall_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPRDSPipeOutOD_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPRDSPipeInOD_TextChanged(object sender, EventArgs e)
        {
        }

        private void cboPRDSPipeOutSch_TextChanged(object sender, EventArgs e)
        {
        }

        private void cboPRDSPipeInSch_TextChanged(object sender, EventArgs e)
        {
        }

        private void c1Combo6_TextChanged(object sender, EventArgs e)
        {
        }

        private void c1Combo19_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox71_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox72_TextChanged(object sender, EventArgs e)
        {
        }

        private void c1Combo10_TextChanged(object sender, EventArgs e)
        {
        }

        private void c1Combo11_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Tag and description edits stay only in their text boxes.
        /// </summary>
        private void txtTag_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox5_TextChanged_1(object sender, EventArgs e)
        {
        }

        private void textBox6_TextChanged_1(object sender, EventArgs e)
        {
        }

        private void c1Combo20_TextChanged(object sender, EventArgs e)
        {
        }

        private void c1Combo21_TextChanged(object sender, EventArgs e)
        {
        }

        private void c1Combo2_TextChanged(object sender, EventArgs e)
        {
        }

        private void c1Combo3_TextChanged(object sender, EventArgs e)
        {
        }

        private void c1Combo4_TextChanged(object sender, EventArgs e)
        {
        }

        private void c1Combo5_TextChanged(object sender, EventArgs e)
        {
        }

        private void c1Combo9_TextChanged(object sender, EventArgs e)
        {
        }

        private void c1Combo16_TextChanged(object sender, EventArgs e)
        {
        }

        private void c1Combo18_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A rated Cv or rating standard choice filters no other selection list.
        /// </summary>
        private void cboPRDSRatedCV_TextChanged(object sender, EventArgs e)
        {
        }

        private void cboPRDSRatingStd_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
