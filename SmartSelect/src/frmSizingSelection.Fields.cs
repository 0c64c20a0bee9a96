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

        // Entries of cboCalculationType, in list order: what the sizing run calculates.
        private enum e_CalculationTypeIndex { Cv = 0, Flow = 1, P1 = 2, P2 = 3 }

        // The same kinds as QuaroDor's calculationTypeID values.
        private enum e_CalculationType { Cv = 1, Flow = 2, P1 = 3, P2 = 4 }

        // Inlet temperature and pressure of one filled service condition.
        private class ServiceConditions
        {
            public double InTemperature { get; set; }
            public double InPressure { get; set; }
        }
    }
}
