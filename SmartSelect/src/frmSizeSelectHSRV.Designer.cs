namespace SmartSelect {
    using System.Windows.Forms;
    using C1.Win.C1List;
    using System;
    using C1.Win.C1Input;
    using SmartSelect.Classes;
    using clsException = SmartSelect.Classes.clsException;
    using QuaroDor;
    using MelvoLin;

    public partial class frmSizeSelectHSRV : Form {
        private void cboHasRuptureDisk_TextChanged(object sender, System.EventArgs e) {
            if (!(IsDataLoading)) {
                ClearRequiredArea();
            }
            if (cboHasRuptureDisk.SelectedIndex == 0) {
                chkHasRuptureDisk.Checked = false;
            }
            else {
                chkHasRuptureDisk.Checked = true;
            }
            try {
                if (chkHasRuptureDisk.Checked) {
                    lblHasRuptureDisk.Text = "Kc =0.9";
                    objSizing_HydroPRV.b_isRupturedisk = true;
                    if ((!IsDataLoading)) {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Kc"] = 0.9;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["HasRuptureDisk"] = true;
                    }
                }
                else {
                    lblHasRuptureDisk.Text = "Kc =1.0";
                    objSizing_HydroPRV.b_isRupturedisk = false;
                    if ((!IsDataLoading)) {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Kc"] = 1.0;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["HasRuptureDisk"] = false;
                    }
                }
            }
            catch (System.Exception excep) {
                frmMsgBox.Show(excep.Message + "chkHasRuptureDisk_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(excep, "SizingSelectionHSRV", "chkHasRuptureDisk_Click");
            }
        }
        private void btnMultivalve_MouseHover(object sender, EventArgs e) {
            supValvetooltip.SetToolTip(btnMultivalve, "Single valve cannot fulfill the Area, so need to select Multivalve.");
        }
        private void c1Combo1_Click(object sender, EventArgs e) {
            if (txtSetPress.Text.Trim() == "" && c1Combo1.Text != "" && !IsDataLoading && chkNoServiceConditions.Checked) {
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Set Pressure before Model Selection.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void txtApplicationOtherName_TextChanged(object sender, EventArgs e) {
            if (!(IsDataLoading)) {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
            }
        }
        private void txtDescription_Leave(object sender, EventArgs e) {
            if (txtDescription.Text.Trim() == "") {
                txtDescription.Text = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"].ToString();
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
