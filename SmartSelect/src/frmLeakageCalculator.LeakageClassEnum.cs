/*
 * Defines, inside the leakage calculator form, a private enum of leakage classes, each given an
 * explicit integer code between 101 and 113.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Command;
using SmartSelect.Properties;

namespace SmartSelect
{
    public partial class frmLeakageCalculator : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Enums
        /// <summary>
        /// Casting between int and this enum goes through these codes, so changing a value changes
        /// which class a given number means; declaration order does not follow code order (III is
        /// 104).
        /// </summary>
        private enum e_LeakageClass
        {
            III = 104,
            IV = 101,
            V = 102,
            VI = 103,
            VellatraZero = 105,
            IIIMetalSeat = 106,
            IVMetalSeat = 107,
            VISoftSeat = 108,
            VMetalSeat = 109,
            VellatraZeroMetalSeat = 110,
            I = 111,
            II = 112,
            IVS1 = 113
        }
        #endregion

    }
}
