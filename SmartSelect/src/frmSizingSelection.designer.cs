using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Command;

namespace SmartSelect
{
	public partial class frmSizingSelection : System.Windows.Forms.Form
	{

        private void txtVapourPressure2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtVapourPressure2.SelectionLength > 0)
            {
                str = txtVapourPressure2.Text.Replace(txtVapourPressure2.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtVapourPressure2.Text.Insert(txtVapourPressure2.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtVapourPressure2.Text, txtVapourPressure2.SelectionStart, 6, 2, Convert.ToInt32(e.KeyChar), isNegative);

            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtCriticalPressure2.Enabled && txtCriticalPressure2.Visible)
                    txtCriticalPressure2.Focus();
                else if (txtViscosity2.Enabled && txtViscosity2.Visible)
                    txtViscosity2.Focus();
                else if (txtLiquidGF2.Enabled && txtLiquidGF2.Visible)
                    txtLiquidGF2.Focus();
                else if (txtSpecificHeat2.Enabled && txtSpecificHeat2.Visible)
                    txtSpecificHeat2.Focus();
                else if (txtTotalFlowrate3.Enabled && txtTotalFlowrate3.Visible)
                    txtTotalFlowrate3.Focus();
                else
                    txtFlowrate3.Focus();
            }
        }

        private void txtVapourPressure3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtVapourPressure3.SelectionLength > 0)
            {
                str = txtVapourPressure3.Text.Replace(txtVapourPressure3.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtVapourPressure3.Text.Insert(txtVapourPressure3.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtVapourPressure3.Text, txtVapourPressure3.SelectionStart, 6, 2, Convert.ToInt32(e.KeyChar),isNegative);
            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtCriticalPressure3.Enabled && txtCriticalPressure3.Visible)
                    txtCriticalPressure3.Focus();
                else if (txtViscosity3.Enabled && txtViscosity3.Visible)
                    txtViscosity3.Focus();
                else if (txtLiquidGF3.Enabled && txtLiquidGF3.Visible)
                    txtLiquidGF3.Focus();
                else if (txtSpecificHeat3.Enabled && txtSpecificHeat3.Visible)
                    txtSpecificHeat3.Focus();
                else if (txtTotalFlowrate4.Enabled && txtTotalFlowrate4.Visible)
                    txtTotalFlowrate4.Focus();
                else
                    txtFlowrate4.Focus();
            }
        }

        private void txtVapourPressure4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtVapourPressure4.SelectionLength > 0)
            {
                str = txtVapourPressure4.Text.Replace(txtVapourPressure4.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtVapourPressure4.Text.Insert(txtVapourPressure4.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtVapourPressure4.Text, txtVapourPressure4.SelectionStart, 6, 2, Convert.ToInt32(e.KeyChar), isNegative);

            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtCriticalPressure4.Enabled && txtCriticalPressure4.Visible)
                    txtCriticalPressure4.Focus();
                else if (txtViscosity4.Enabled && txtViscosity4.Visible)
                    txtViscosity4.Focus();
                else if (txtLiquidGF4.Enabled && txtLiquidGF4.Visible)
                    txtLiquidGF4.Focus();
                else if (txtSpecificHeat4.Enabled && txtSpecificHeat4.Visible)
                    txtSpecificHeat4.Focus();
                else
                    txtFlowrate5.Focus();
            }
        }

        private void txtCriticalPressure1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtCriticalPressure1.SelectionLength > 0)
            {
                str = txtCriticalPressure1.Text.Replace(txtCriticalPressure1.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtCriticalPressure1.Text.Insert(txtCriticalPressure1.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtCriticalPressure1.Text, txtCriticalPressure1.SelectionStart, 6, 2, Convert.ToInt32(e.KeyChar), isNegative);

            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtViscosity1.Enabled && txtViscosity1.Visible)
                    txtViscosity1.Focus();
                else if (txtLiquidGF1.Enabled && txtLiquidGF1.Visible)
                    txtLiquidGF1.Focus();
                else if (txtSpecificHeat1.Enabled && txtSpecificHeat1.Visible)
                    txtSpecificHeat1.Focus();
                else if (txtTotalFlowrate2.Enabled && txtTotalFlowrate2.Visible)
                    txtTotalFlowrate2.Focus();
                else
                    txtFlowrate2.Focus();
            }
        }

        private void txtCriticalPressure2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtCriticalPressure2.SelectionLength > 0)
            {
                str = txtCriticalPressure2.Text.Replace(txtCriticalPressure2.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtCriticalPressure2.Text.Insert(txtCriticalPressure2.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtCriticalPressure2.Text, txtCriticalPressure2.SelectionStart, 6, 2, Convert.ToInt32(e.KeyChar), isNegative);

            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtViscosity2.Enabled && txtViscosity2.Visible)
                    txtViscosity2.Focus();
                else if (txtLiquidGF2.Enabled && txtLiquidGF2.Visible)
                    txtLiquidGF2.Focus();
                else if (txtSpecificHeat2.Enabled && txtSpecificHeat2.Visible)
                    txtSpecificHeat2.Focus();
                else if (txtTotalFlowrate3.Enabled && txtTotalFlowrate3.Visible)
                    txtTotalFlowrate3.Focus();
                else
                    txtFlowrate3.Focus();
            }
        }

        private void txtCriticalPressure3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtCriticalPressure3.SelectionLength > 0)
            {
                str = txtCriticalPressure3.Text.Replace(txtCriticalPressure3.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtCriticalPressure3.Text.Insert(txtCriticalPressure3.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtCriticalPressure3.Text, txtCriticalPressure3.SelectionStart, 6, 2, Convert.ToInt32(e.KeyChar), isNegative);

            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtViscosity3.Enabled && txtViscosity3.Visible)
                    txtViscosity3.Focus();
                else if (txtLiquidGF3.Enabled && txtLiquidGF3.Visible)
                    txtLiquidGF3.Focus();
                else if (txtSpecificHeat3.Enabled && txtSpecificHeat3.Visible)
                    txtSpecificHeat3.Focus();
                else if (txtTotalFlowrate4.Enabled && txtTotalFlowrate4.Visible)
                    txtTotalFlowrate4.Focus();
                else
                    txtFlowrate4.Focus();
            }
        }

        private void txtCriticalPressure4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtCriticalPressure4.SelectionLength > 0)
            {
                str = txtCriticalPressure4.Text.Replace(txtCriticalPressure4.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtCriticalPressure4.Text.Insert(txtCriticalPressure4.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtCriticalPressure4.Text, txtCriticalPressure4.SelectionStart, 6, 2, Convert.ToInt32(e.KeyChar), isNegative);

            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtViscosity4.Enabled && txtViscosity4.Visible)
                    txtViscosity4.Focus();
                else if (txtLiquidGF4.Enabled && txtLiquidGF4.Visible)
                    txtLiquidGF4.Focus();
                else if (txtSpecificHeat4.Enabled && txtSpecificHeat4.Visible)
                    txtSpecificHeat4.Focus();
                else
                    txtInletPressure5.Focus();
            }
        }

        private void txtViscosity1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtViscosity1.SelectionLength > 0)
            {
                str = txtViscosity1.Text.Replace(txtViscosity1.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtViscosity1.Text.Insert(txtViscosity1.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtViscosity1.Text, txtViscosity1.SelectionStart, 6, 3, Convert.ToInt32(e.KeyChar), false);
            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtLiquidGF1.Enabled && txtLiquidGF1.Visible)
                    txtLiquidGF1.Focus();
                else if (txtSpecificHeat1.Enabled && txtSpecificHeat1.Visible)
                    txtSpecificHeat1.Focus();
                else if (txtTotalFlowrate2.Enabled && txtTotalFlowrate2.Visible)
                    txtTotalFlowrate2.Focus();
                else
                    txtFlowrate2.Focus();

            }
        }

        private void txtViscosity2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtViscosity2.SelectionLength > 0)
            {
                str = txtViscosity2.Text.Replace(txtViscosity2.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtViscosity2.Text.Insert(txtViscosity2.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtViscosity2.Text, txtViscosity2.SelectionStart, 6, 3, Convert.ToInt32(e.KeyChar), false);
            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtLiquidGF2.Enabled && txtLiquidGF2.Visible)
                    txtLiquidGF2.Focus();
                else if (txtSpecificHeat2.Enabled && txtSpecificHeat2.Visible)
                    txtSpecificHeat2.Focus();
                else if (txtTotalFlowrate3.Enabled && txtTotalFlowrate3.Visible)
                    txtTotalFlowrate3.Focus();
                else
                    txtFlowrate3.Focus();

            }
        }

        private void txtViscosity3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtViscosity3.SelectionLength > 0)
            {
                str = txtViscosity3.Text.Replace(txtViscosity3.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtViscosity3.Text.Insert(txtViscosity3.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtViscosity3.Text, txtViscosity3.SelectionStart, 6, 3, Convert.ToInt32(e.KeyChar), false);
            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtLiquidGF3.Enabled && txtLiquidGF3.Visible)
                    txtLiquidGF3.Focus();
                else if (txtSpecificHeat3.Enabled && txtSpecificHeat3.Visible)
                    txtSpecificHeat3.Focus();
                else if (txtTotalFlowrate4.Enabled && txtTotalFlowrate4.Visible)
                    txtTotalFlowrate4.Focus();
                else
                    txtFlowrate4.Focus();

            }
        }

        private void txtViscosity4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtViscosity4.SelectionLength > 0)
            {
                str = txtViscosity4.Text.Replace(txtViscosity4.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtViscosity4.Text.Insert(txtViscosity4.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtViscosity4.Text, txtViscosity4.SelectionStart, 6, 3, Convert.ToInt32(e.KeyChar), false);
            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtLiquidGF4.Enabled && txtLiquidGF4.Visible)
                    txtLiquidGF4.Focus();
                else if (txtSpecificHeat4.Enabled && txtSpecificHeat4.Visible)
                    txtSpecificHeat4.Focus();
                else if (txtTotalFlowrate5.Enabled && txtTotalFlowrate5.Visible)
                    txtTotalFlowrate5.Focus();
                else
                    txtFlowrate5.Focus();
            }
        }

        private void txtLiquidGF1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtLiquidGF1.SelectionLength > 0)
            {
                str = txtLiquidGF1.Text.Replace(txtLiquidGF1.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtLiquidGF1.Text.Insert(txtLiquidGF1.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtLiquidGF1.Text, txtLiquidGF1.SelectionStart, 6, 3, Convert.ToInt32(e.KeyChar), false);
            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtSpecificHeat1.Enabled && txtSpecificHeat1.Visible)
                    txtSpecificHeat1.Focus();
                else if (txtTotalFlowrate2.Enabled && txtTotalFlowrate2.Visible)
                    txtTotalFlowrate2.Focus();
                else
                    txtFlowrate2.Focus();
            }
        }

        private void txtLiquidGF2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtLiquidGF2.SelectionLength > 0)
            {
                str = txtLiquidGF2.Text.Replace(txtLiquidGF2.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtLiquidGF2.Text.Insert(txtLiquidGF2.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtLiquidGF2.Text, txtLiquidGF2.SelectionStart, 6, 3, Convert.ToInt32(e.KeyChar), false);
            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtSpecificHeat2.Enabled && txtSpecificHeat2.Visible)
                    txtSpecificHeat2.Focus();
                else if (txtTotalFlowrate3.Enabled && txtTotalFlowrate3.Visible)
                    txtTotalFlowrate3.Focus();
                else
                    txtFlowrate3.Focus();
            }
        }

        private void txtLiquidGF3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtLiquidGF3.SelectionLength > 0)
            {
                str = txtLiquidGF3.Text.Replace(txtLiquidGF3.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtLiquidGF3.Text.Insert(txtLiquidGF3.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtLiquidGF3.Text, txtLiquidGF3.SelectionStart, 6, 3, Convert.ToInt32(e.KeyChar), false);
            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtSpecificHeat3.Enabled && txtSpecificHeat3.Visible)
                    txtSpecificHeat3.Focus();
                else if (txtTotalFlowrate4.Enabled && txtTotalFlowrate4.Visible)
                    txtTotalFlowrate4.Focus();
                else
                    txtFlowrate4.Focus();
            }
        }

        private void txtLiquidGF4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtLiquidGF4.SelectionLength > 0)
            {
                str = txtLiquidGF4.Text.Replace(txtLiquidGF4.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtLiquidGF4.Text.Insert(txtLiquidGF4.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtLiquidGF4.Text, txtLiquidGF4.SelectionStart, 6, 3, Convert.ToInt32(e.KeyChar), false);
            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtSpecificHeat4.Enabled && txtSpecificHeat4.Visible)
                    txtSpecificHeat4.Focus();
                else if(txtTotalFlowrate5.Enabled && txtTotalFlowrate5.Visible)
                    txtTotalFlowrate5.Focus();
                else
                    txtFlowrate5.Focus();
            }
        }

        private void txtSpecificHeat1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtSpecificHeat1.SelectionLength > 0)
            {
                str = txtSpecificHeat1.Text.Replace(txtSpecificHeat1.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtSpecificHeat1.Text.Insert(txtSpecificHeat1.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtSpecificHeat1.Text, txtSpecificHeat1.SelectionStart, 6, 3, Convert.ToInt32(e.KeyChar), false);
            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtTotalFlowrate2.Enabled && txtTotalFlowrate2.Visible)
                    txtTotalFlowrate2.Focus();
                else
                    txtFlowrate2.Focus();

            }
        }

        private void txtSpecificHeat2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtSpecificHeat2.SelectionLength > 0)
            {
                str = txtSpecificHeat2.Text.Replace(txtSpecificHeat2.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtSpecificHeat2.Text.Insert(txtSpecificHeat2.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtSpecificHeat2.Text, txtSpecificHeat2.SelectionStart, 6, 3, Convert.ToInt32(e.KeyChar), false);
            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtTotalFlowrate3.Enabled && txtTotalFlowrate3.Visible)
                    txtTotalFlowrate3.Focus();
                else 
                    txtFlowrate3.Focus();

            }
        }

        private void txtSpecificHeat3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtSpecificHeat3.SelectionLength > 0)
            {
                str = txtSpecificHeat3.Text.Replace(txtSpecificHeat3.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtSpecificHeat3.Text.Insert(txtSpecificHeat3.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtSpecificHeat3.Text, txtSpecificHeat3.SelectionStart, 6, 3, Convert.ToInt32(e.KeyChar), false);
            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtTotalFlowrate4.Enabled && txtTotalFlowrate4.Visible)
                    txtTotalFlowrate4.Focus();
                else
                    txtFlowrate4.Focus();

            }
        }

        private void txtSpecificHeat4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtSpecificHeat4.SelectionLength > 0)
            {
                str = txtSpecificHeat4.Text.Replace(txtSpecificHeat4.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtSpecificHeat4.Text.Insert(txtSpecificHeat4.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtSpecificHeat4.Text, txtSpecificHeat4.SelectionStart, 6, 3, Convert.ToInt32(e.KeyChar), false);
            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtTotalFlowrate5.Enabled && txtTotalFlowrate5.Visible)
                    txtTotalFlowrate5.Focus();
                else
                    txtFlowrate5.Focus();

            }
        }

        private void txtInletPressure5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtInletPressure5.SelectionLength > 0)
            {
                str = txtInletPressure5.Text.Replace(txtInletPressure5.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtInletPressure5.Text.Insert(txtInletPressure5.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtInletPressure5.Text, txtInletPressure5.SelectionStart, 6, 2, Convert.ToInt32(e.KeyChar), true);

            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                if (txtOutletPressure5.Enabled && txtOutletPressure5.Visible)
                    txtOutletPressure5.Focus();
                else
                    txtTemperature5.Focus();
            }
            
        }

        private void txtOutletPressure5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtOutletPressure5.SelectionLength > 0)
            {
                str = txtOutletPressure5.Text.Replace(txtOutletPressure5.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                str = txtOutletPressure5.Text.Insert(txtOutletPressure5.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(str, txtOutletPressure5.Text, txtOutletPressure5.SelectionStart, 6, 2, Convert.ToInt32(e.KeyChar), true);

            if (e.KeyChar == (char)Convert.ToInt16(Keys.Return))
            {
                 txtTemperature5.Focus();
            }

        }

        private void ClearSelectTextBoxes()
        {
            try
            {
               
                txtOther2.Text = "";
                txtOther3.Text = "";
                txtOther4.Text = "";
                txtOther5.Text = "";
                txtOther6.Text = "";
                txtOther7.Text = "";
                txtOther8.Text = "";
                txtOther9.Text = "";
                txtOther10.Text = "";
                txtOther11.Text = "";
                txtOther12.Text = "";
                txtOther13.Text = "";
                txtOther14.Text = "";
                txtOther15.Text = "";
                txtOther16.Text = "";
                txtOther17.Text = "";
                txtOther18.Text = "";
                txtOther19.Text = "";
                txtOther20.Text = "";
                txtOther21.Text = "";
                txtOther22.Text = "";
                txtOther23.Text = "";
                txtOther24.Text = "";
                
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "ClearSelectTextBoxes", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelection", "ClearSelectTextBoxes");
            }

        }

        public void SetStyle()
        {
            //Set BackGroundColor
            this.BackColor = SmartSelect.Classes.clsObjectClass.objCommon.SetFormStyleColor();
            //Set Visual Style
            docTabSelection.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs;
            docTabSizing.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs;

            foreach (Control childCtl in pnlSelection.Controls)
            {
                if (childCtl.Name.Contains("ComboBox") || childCtl.Name.Contains("cbo"))
                {
                    ((C1.Win.C1List.C1Combo)childCtl).VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cbovs;
                }
            }

            foreach (Control childCtl in pnlService.Controls)
            {
                if (childCtl.Name.Contains("ComboBox") || childCtl.Name.Contains("cbo"))
                {
                    ((C1.Win.C1List.C1Combo)childCtl).VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cbovs;
                }

                if(childCtl.Name.Contains("cmd") || childCtl.Name.Contains("btn"))
                {
                    ((C1.Win.C1Input.C1Button)childCtl).VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs;
                }
            }

            if (frmSmartSelectMain.ClickedNode != null)
            {
                if (frmSmartSelectMain.ClickedNode.Parent != null)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = frmSmartSelectMain.ClickedNode.Parent.ToString();
                else
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = frmSmartSelectMain.ClickedNode.ToString();
            }

            if (btnCalculate.Text == string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resReCalc))
            {
                btnCalculate.VisualStyle = C1.Win.C1Input.VisualStyle.System;
                btnCalculate.UseVisualStyleBackColor = false;
                btnCalculate.BackColor = Color.Red;
                btnCalculate.UseVisualStyleBackColor = false;
                btnCalculate.BackColor = Color.Red;
                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.mnuEngDetails.Enabled = false;
            }
        }
    }
}
