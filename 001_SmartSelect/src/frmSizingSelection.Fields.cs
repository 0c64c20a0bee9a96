using System.Data;

namespace SmartSelect
{
    public partial class frmSizingSelection
    {
        // Dependency rows (parent attributes) of the combo PopulateCombo is filling.
        private DataSet ds = new DataSet();
        // Position in the order code of the attribute OrderCode is writing.
        private int code_position;
        // Next free position while OrderCode builds str_orderCode.
        private int iCounter;
        // Raised while a selection combo refills the combos after it, so their own TextChanged
        // handlers do not start a second cascade.
        private bool bInComboCascade;
        // Value of each selection combo when it got the focus (index = combo number).
        private readonly object[] arrComboValueOnEnter = new object[25];
    }
}
