/*
 * Recalculates the price of the row currently being edited in the project information form's
 * pricing grid as soon as this dialog is shown. The Shown handler hides the Finish button and the
 * completion label, then calls ReCalculate. If ReCalculate reported an error it closes the dialog;
 * otherwise it shows those controls so the user can dismiss it. The outcome passes from
 * ReCalculate to the handler through the bReCalcFailed flag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmPricingReCalculate : C1.Win.C1Ribbon.C1RibbonForm
    {
        string sQuery = "";
        /// <summary>
        /// Set by ReCalculate's catch block and read by the Shown handler to choose between closing
        /// the dialog and showing Finish.
        /// </summary>
        bool bReCalcFailed = false;
        public frmPricingReCalculate()
        {
            InitializeComponent();
        }

        public void ReCalculate()
        {
            bReCalcFailed = false;
            try
            {
                // Creates the shared project info form on demand, since the grid is read from it.
                if (Classes.clsObjectClass.objfrmProjectInfo == null)
                {
                    Classes.clsObjectClass.frmProjectInfo_Instance();
                }


                if (Classes.clsObjectClass.objfrmProjectInfo.flxPricingGrid != null)
                {
                    string strRateCNMult = string.Empty;
                    strRateCNMult = Classes.clsObjectClass.objfrmProjectInfo.flxPricingGrid.Editor.Text;
                    // Round-trips the editor text through double, so "1.50" becomes "1.5"; text
                    // that does not parse throws, and the catch below sets the failure flag.
                    strRateCNMult = Convert.ToString(Convert.ToDouble(strRateCNMult));

                    int i = Classes.clsObjectClass.objfrmProjectInfo.flxPricingGrid.Row;
                    string ItemKey = Classes.clsObjectClass.objfrmProjectInfo.flxPricingGrid[i, 1].ToString();

                    i = Classes.clsObjectClass.objfrmProjectInfo.flxPricingGrid.Row;
                    Classes.clsObjectClass.objfrmProjectInfo.InvalidateLineOnCNMult(strRateCNMult, ItemKey, Classes.clsObjectClass.objfrmProjectInfo.flxPricingGrid[i, 5].ToString());
                }
            }
            catch (Exception ex)
            {
                bReCalcFailed = true;
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        private void frmPricingReCalculate_Shown(object sender, EventArgs e)
        { 
            // Lets pending messages run so the dialog paints before the recalculation starts.
            System.Windows.Forms.Application.DoEvents();
            btnOk.Visible = false;
            lblUpdaionComplet.Visible = false;
            ReCalculate();
            if (bReCalcFailed)
            {
                this.Close();
                return;
            }
            btnOk.Visible = true;
            lblUpdaionComplet.Visible = true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
