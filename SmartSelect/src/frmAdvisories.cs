/*
 * Shows the advisory list in a read-only grid. On load it makes sure the shared global and
 * common-object instances exist, then binds the table returned by the common object's GetAdvisory
 * to the grid. The column layout is applied only after binding, because it addresses the bound
 * columns by position. Finally the configured visual styles are applied.
 */
using System;
using System.Data;
using C1.Win.C1Command;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Ribbon;
using Configuration = System.Configuration;
using System.Windows.Forms;

namespace SmartSelect
{
    /// <summary>
    /// Lists the advisories in a grid.
    /// </summary>
    public partial class frmAdvisories : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Display-column positions in the bound grid. They must match the column order of the
        /// table GetAdvisory returns, because the grid's columns are addressed by these numbers.
        /// </summary>
        public enum e_Advisory
        {
            AdvisoryId = 0,
            AdvisoryDesc = 1
        }

        Classes.clsTDB objTDB = new SmartSelect.Classes.clsTDB();

        public frmAdvisories()
        {
            InitializeComponent();
        }

        private void frmAdvisories_Load(object sender, EventArgs e)
        {
            // FillAdvisoryGrid and SetStyle read both shared instances, so each is created here if
            // it does not exist yet.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables == null)
                MelvoLin.clsGlobalVariables.GetclsGlobalVariablesInstance();

            if (SmartSelect.Classes.clsObjectClass.objCommon == null)
                Classes.clsObjectClass.clsCommon_Instance();

            FillAdvisoryGrid();
            SetStyle();
        }

        public void SetStyle()
        {
            docTabAdvisory.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs;
            this.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.vs;
            grdAdvisories.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.gridvs;
        }

        private void FillAdvisoryGrid()
        {
            DataTable dtAdvisory = new DataTable();
            string strColumn = "";
            string strWidthCol = "";
            string strMaxLength = "";

            MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
            try
            {
                dtAdvisory = Classes.clsObjectClass.objCommon.GetAdvisory();

                grdAdvisories.DataSource = dtAdvisory;
                grdAdvisories.Refresh();


                if (dtAdvisory.Rows.Count > 0)
                {
                    grdAdvisories.AllowAddNew = true;
                }

                // Headers, widths and maximum lengths are comma-separated lists paired by
                // position. For example, "Advisory ID" gets width 8 and length 10, and the
                // description gets width 15 and length 255.
                strColumn = "Advisory ID, Advisory Description";

                strWidthCol = "8,15";
                strMaxLength = "10,255";

                grdAdvisories.Splits[0].DisplayColumns[(int)e_Advisory.AdvisoryId].Style.HorizontalAlignment = AlignHorzEnum.Center;
                grdAdvisories.Splits[0].DisplayColumns[(int)e_Advisory.AdvisoryDesc].Style.HorizontalAlignment = AlignHorzEnum.Left;

                // The ID column is locked and neither column can be resized by the user.
                grdAdvisories.Splits[0].DisplayColumns[(int)e_Advisory.AdvisoryId].Locked = true;
                grdAdvisories.Splits[0].DisplayColumns[(int)e_Advisory.AdvisoryId].AllowSizing = false;
                grdAdvisories.Splits[0].DisplayColumns[(int)e_Advisory.AdvisoryDesc].AllowSizing = false;

                objTDB.setXArrayTdb(grdAdvisories, strColumn, strWidthCol, strMaxLength);

                // A row height of 50 leaves room for long descriptions, and turning off
                // AllowAddNew removes the new-row line from the grid.
                grdAdvisories.RowHeight = 50;
                grdAdvisories.AllowAddNew = false;
                dtAdvisory = null;
            }
            catch (Exception ex)
            {
                // Any failure while loading or laying out the grid is reported with the method
                // name appended. The grid keeps whatever state it had reached.
                frmMsgBox.Show(ex.Message + " FillAdvisoryGrid()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

    }
}
