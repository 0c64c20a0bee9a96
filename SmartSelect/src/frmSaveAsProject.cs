/*
 * Dialog that asks whether the project keeps its current quotation number and records the answer
 * on the main form's nullable bIsDiffQuotationNum flag. The flag is set to true for a different
 * number, false for keeping the current one and null for Cancel. GetQuotationNumber reads the
 * stored number from the project database.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace SmartSelect
{
    public partial class frmSaveAsProject : C1.Win.C1Ribbon.C1RibbonForm
    {
        public string sOldProjectFilePath = string.Empty;
        
        public frmSaveAsProject()
        {
            InitializeComponent();
            // Hiding the control box removes the title-bar close button, leaving Ok and Cancel as
            // the on-form ways to leave the dialog.
            this.ControlBox = false;
        }
        
        private void frmSaveAsProject_Load(object sender, EventArgs e)
        {
            this.ControlBox = false;
            this.btnOk.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Any state other than rbtnDiffQN being checked, including neither option selected,
            // records false.
            if (rbtnDiffQN.Checked == true)
            {
                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.bIsDiffQuotationNum = true;
            }
            else
            {
                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.bIsDiffQuotationNum = false;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // null marks a cancelled choice, distinct from both true and false.
            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.bIsDiffQuotationNum = null;
            this.Close();
        }

        private string GetQuotationNumber()
        {
            object objQNumber = null;
            string sQuerystring = string.Empty;
            try
            {
                // Access-style IIF/ISNULL turns a null QuotationNumber into 0; if the query
                // throws, the error is shown and Convert.ToString of the null object returns an
                // empty string.
                sQuerystring = "SELECT IIF(ISNULL(QuotationNumber),0,QuotationNumber)" +
                   "FROM PROJECTINFO";

                objQNumber = SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sQuerystring,
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                sQuerystring = string.Empty;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show((ex.Message + "Function: GetQuotationNumber()"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return Convert.ToString(objQNumber);

        }

    }
}
