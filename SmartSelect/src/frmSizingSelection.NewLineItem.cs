/*
 * Clears the description, order code and tag boxes and selects the first entry of each combo box,
 * so every combo box must already hold items.
 */
using System.Windows.Forms;
namespace SmartSelect
{
	public partial class frmSizingSelection : Form
	{
		public void NewLineItem()
		{
			
				ComboBox1.SelectedIndex = 0;

				txtDescription.Text = "";
				txtOrderCode.Text = "";
				txtTag.Text = "";
				cboPipeInSize.SelectedIndex = 0;
				cboPipeOutSize.SelectedIndex = 0;
				cboPipeInSch.SelectedIndex = 0;
				cboPipeOutSch.SelectedIndex = 0;
		}

	}
}
